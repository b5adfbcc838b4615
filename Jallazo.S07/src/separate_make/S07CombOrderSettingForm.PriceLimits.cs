/*
 * Handles the algorithmic-order parameter panels (VWAP, TWAP, TWAP-add, TPOV and iceberg) inside
 * the settings control by reacting to combo, radio and spinner changes. Each limit-price selector
 * calls SetPriceLimitType with an algorithm key. That method shows or hides the matching upper and
 * lower price rows and, unless told not to, calls SetLimitPriceValue to prefill those boxes from
 * the selected security's market data. SetLimitPriceValue depends on mTargetSecurity and on
 * presenter market data, and it leaves the boxes untouched when either is missing. The remaining
 * handlers set the VWAP frequency range, switch the iceberg interval and volume modes, check
 * iceberg volumes, cap retry counts and open guide PDFs.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;

using Jallazo.Common.MetaData;
using Jallazo.Common.structs;


namespace Jallazo.S07.separate_make
{
    /// <summary>
    /// 自制v2.0算法交易窗口
    /// </summary>
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Runs when the VWAP price type changes. It sets the frequency range first and then
        /// reconciles the limit-price widgets and the even-interval timing with the new selection.
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs before the -1 reset below. With no selection, the index is not 6, so the
            // range becomes 10 to 600.
            SetVWAPOrderInsertFreqTime();
            // An empty selection is forced to the first entry so that the suanfaPriceType lookup
            // below never receives index -1.
            if (cbVWAPPriceType.SelectedIndex == -1)
            {
                cbVWAPPriceType.SelectedIndex = 0;
            }

            // suanfaPriceType is indexed by combo position, so its order must match the combo
            // items. The entry is cast to S05OrderPriceType, and RadioTypeShow decides which of
            // the two widget layouts below is used.
            var selectItem = suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            // When RadioTypeShow returns true, the limit-type selector is enabled and the type and
            // float rows are shown. The up and down price rows stay as SetPriceLimitType last left
            // them.
            if (RadioTypeShow((S05OrderPriceType)selectItem))
            {
                this.cmbLimitPriceTypeVWAP.Enabled = true;              
                this.LciVwapType.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloatTip.Visibility = LayoutVisibility.Always;
                this.layoutControlItem97.Visibility = LayoutVisibility.Always;

                this.LciVWAPDFloat.Visibility = LayoutVisibility.Always;
                this.layoutControlItem98.Visibility = LayoutVisibility.Always;
            }
            else
            {
                // In this branch the limit type is reset to index 0, which SetPriceLimitType
                // treats as no upper and no lower bound. The up and down rows are hidden here
                // directly, and spVWAPRatio is zeroed, so no stale bound or ratio stays behind the
                // hidden widgets.
                cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                this.cmbLimitPriceTypeVWAP.Enabled = false;
                this.LciVwapType.Visibility = LayoutVisibility.Never;
                this.LciVwap_UP.Visibility = LayoutVisibility.Never;
                this.LciVwapTip_UP.Visibility = LayoutVisibility.Never;
                this.LciVwap_Down.Visibility = LayoutVisibility.Never;
                this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloatTip.Visibility = LayoutVisibility.Never;
                this.layoutControlItem97.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Never;
                this.layoutControlItem98.Visibility = LayoutVisibility.Never;
                this.spVWAPRatio.Value = 0;
            }
            // Only in mode index 1 of cbeVwapInterTime is CalcateInterTime(true) run again after
            // the price type changes. Other modes keep their current interval.
            if (cbeVwapInterTime.SelectedIndex == 1)//均匀间隔
            {
                CalcateInterTime(true);
            }
        }


        /// <summary>
        /// VWAP频率可修改范围，虽然modeltype已经支持分钟级别的算法，但毕竟VWap一般是用历史曲线
        /// </summary>
        private void SetVWAPOrderInsertFreqTime()
        {
            // Index 6 is the only position that lowers the minimum. For example, index 6 gives 3
            // to 600 and index 2 gives 10 to 600. The maximum is 600 in both branches.
            bool isCnExchangeS06 = true;

            if (cbVWAPPriceType.SelectedIndex == 6)
            {
                isCnExchangeS06 = false;
            }

            if (isCnExchangeS06)//设置freq可用范围10～600
            {
                this.spinVWAPFreq.Properties.MaxValue = Convert.ToDecimal(600);
                this.spinVWAPFreq.Properties.MinValue = Convert.ToDecimal(10);
            }
            else
            {
                this.spinVWAPFreq.Properties.MaxValue = Convert.ToDecimal(600);
                this.spinVWAPFreq.Properties.MinValue = Convert.ToDecimal(3);
            }
        }



        /// <summary>
        /// Index 1 sets the iceberg frequency text to "0", disables the spinner and hides the
        /// interval row. Any other index re-enables and shows them, but it does not restore the
        /// earlier value, so "0" stays until the user edits it.
        /// </summary>
        private void rg_InterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rg_InterTimeType.SelectedIndex == 1)
            {
                this.spinICEFreq.Text = "0";
                this.spinICEFreq.Enabled = false;
                this.lc_IntertTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.spinICEFreq.Enabled = true;
                this.lc_IntertTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// In index 0 the minimum spinner serves as the single fixed quantity and the maximum row
        /// is hidden. In any other index the min and max pair is shown.
        /// </summary>
        private void rg_VolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rg_VolumeType.SelectedIndex == 0)
            {
                this.lc_ICEMinVolume.Text = "固定数量";
                this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lc_ICEMinVolume.Text = "最小数量";
                this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Returns false after a message box only in custom mode (index 1) when max is below min.
        /// Equal values pass. For example, min 500 and max 300 fail, while in fixed mode the
        /// maximum is ignored. Spinner values are truncated to int by the cast before the
        /// comparison.
        /// </summary>
        private bool DoCheckOrderMaxAndMinVolume()
        {
            int miniVol = (int)this.spinICEMinVolume.Value;
            int maxVol = (int)this.spinICEMaxVolume.Value;
            if (rg_VolumeType.SelectedIndex == 1 && maxVol < miniVol)
            {
                MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Recognises the keys "TWAP", "TWAPAdd", "TPOV" and "VWAP", and any other string does
        /// nothing. In every branch the selector index maps as 0 = no bounds, 1 = upper only, 2 =
        /// lower only and 3 = both. An index outside 0 to 3, such as -1, leaves the widgets
        /// unchanged. Passing setPrice = false adjusts visibility without overwriting prices the
        /// user typed.
        /// </summary>
        private void SetPriceLimitType(string suanfa, bool setPrice = true)
        {
            switch (suanfa)
            {
                case "TWAP":
                    // In the TWAP branch the Enabled state of the two price boxes also changes,
                    // matching which rows are visible.
                    switch (this.cmbLimitPriceTypeTWAP.SelectedIndex)
                    {
                        case 0:
                            this.txtTWAPUPPrice.Enabled = false;
                            this.txtTWAPDOWNPrice.Enabled = false;
                            // Each chained assignment hides the main row and its companion "2" row
                            // in one statement.
                            this.LciTwap_Up.Visibility = this.LciTwap_Up2.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Never;

                            this.LciTwap_Down.Visibility = this.LciTwap_Down2.Visibility = LayoutVisibility.Never;
                            // With setPrice true, both boxes are cleared for index 0, because
                            // SetLimitPriceValue writes empty text for each false flag.
                            if (setPrice)
                                SetLimitPriceValue("TWAP", false, false);
                            break;
                        // Upper only: the upper box is enabled and prefilled with the upper limit,
                        // and the lower box is disabled and cleared.
                        case 1:

                            this.txtTWAPUPPrice.Enabled = true;
                            this.txtTWAPDOWNPrice.Enabled = false;
                            this.LciTwap_Up.Visibility = this.LciTwap_Up2.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Always;

                            this.LciTwap_Down.Visibility = this.LciTwap_Down2.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TWAP", true, false);

                            break;
                        case 2:
                            this.txtTWAPUPPrice.Enabled = false;
                            this.txtTWAPDOWNPrice.Enabled = true;

                            this.LciTwap_Up.Visibility = this.LciTwap_Up2.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Never;

                            this.LciTwap_Down.Visibility = this.LciTwap_Down2.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TWAP", false, true);
                            break;
                        // Both bounds: both boxes are enabled and shown, and with setPrice true
                        // they are filled with the upper and lower limit prices.
                        case 3:
                            this.txtTWAPUPPrice.Enabled = true;
                            this.txtTWAPDOWNPrice.Enabled = true;

                            this.LciTwap_Up.Visibility = this.LciTwap_Up2.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Always;

                            this.LciTwap_Down.Visibility = this.LciTwap_Down2.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TWAP", true, true);
                            break;
                    }

                    break;
                // The TWAP-add branch only toggles row visibility and, unlike the other three,
                // never changes the Enabled state of its price boxes. It also shows a separate tip
                // row for the lower bound.
                case "TWAPAdd":
                    switch (this.cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                    {
                        case 0:                           
                            this.LciTwapAdd_UP.Visibility = this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                            this.LicTwapAdd_Down.Visibility = this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TWAPAdd", false, false);
                            break;
                        case 1:                            
                            this.LciTwapAdd_UP.Visibility = this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                            this.LicTwapAdd_Down.Visibility = this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TWAPAdd", true, false);
                            break;
                        case 2:                            
                            this.LciTwapAdd_UP.Visibility = this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                            this.LicTwapAdd_Down.Visibility = this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TWAPAdd", false, true);
                            break;
                        case 3:
                            this.LciTwapAdd_UP.Visibility = this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                            this.LicTwapAdd_Down.Visibility = this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TWAPAdd", true, true);
                            break;
                    }
                    break;
                // The TPOV branch follows the same index mapping as TWAP and also toggles the
                // separate up and down tip rows.
                case "TPOV":
                    switch (this.cmbLimitPriceTypeTPOV.SelectedIndex)
                    {
                        case 0:
                            this.txtTPOVUPPrice.Enabled = false;
                            this.txtTPOVDOWNPrice.Enabled = false;

                            this.LciTpovTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTpov_Up.Visibility = this.LciTpov_Up2.Visibility = LayoutVisibility.Never;
                            this.LciTpovTip_Down.Visibility = LayoutVisibility.Never;
                            this.LciTpov_Down.Visibility = this.LciTpov_Down2.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TPOV", false, false);
                            // This call has no setPrice check, so for index 0 the TPOV boxes are
                            // cleared even when setPrice is false, provided a security and market
                            // data exist.
                            SetLimitPriceValue("TPOV", false, false);
                            break;
                        case 1:
                            this.txtTPOVUPPrice.Enabled = true;
                            this.txtTPOVDOWNPrice.Enabled = false;

                            this.LciTpovTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTpov_Up.Visibility = this.LciTpov_Up2.Visibility = LayoutVisibility.Always;
                            this.LciTpovTip_Down.Visibility = LayoutVisibility.Never;
                            this.LciTpov_Down.Visibility = this.LciTpov_Down2.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TPOV", true, false);
                            break;
                        case 2:
                            this.txtTPOVUPPrice.Enabled = false;
                            this.txtTPOVDOWNPrice.Enabled = true;

                            this.LciTpovTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTpov_Up.Visibility = this.LciTpov_Up2.Visibility = LayoutVisibility.Never;
                            this.LciTpovTip_Down.Visibility = LayoutVisibility.Always;
                            this.LciTpov_Down.Visibility = this.LciTpov_Down2.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TPOV", false, true);
                            break;
                        case 3:
                            this.txtTPOVUPPrice.Enabled = true;
                            this.txtTPOVDOWNPrice.Enabled = true;

                            this.LciTpovTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTpov_Up.Visibility = this.LciTpov_Up2.Visibility = LayoutVisibility.Always;
                            this.LciTpovTip_Down.Visibility = LayoutVisibility.Always;
                            this.LciTpov_Down.Visibility = this.LciTpov_Down2.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TPOV", true, true);
                            break;
                    }
                    break;
                // The VWAP branch also toggles both tip rows. Its case 0 matches the rows that
                // cbVWAPPriceType_SelectedIndexChanged hides directly in its else branch.
                case "VWAP":
                    switch (this.cmbLimitPriceTypeVWAP.SelectedIndex)
                    {
                        case 0:
                            this.txtVWAPUPPrice.Enabled = false;
                            this.txtVWAPDOWNPrice.Enabled = false;

                            this.LciVwap_UP.Visibility = this.LciVwap_UP2.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_UP.Visibility = LayoutVisibility.Never;

                            this.LciVwap_Down.Visibility = this.LciVwap_Down2.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("VWAP", false, false);
                            break;
                        case 1:
                            this.txtVWAPUPPrice.Enabled = true;
                            this.txtVWAPDOWNPrice.Enabled = false;

                            this.LciVwap_UP.Visibility = this.LciVwap_UP2.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_UP.Visibility = LayoutVisibility.Always;

                            this.LciVwap_Down.Visibility = this.LciVwap_Down2.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("VWAP", true, false);
                            break;
                        case 2:
                            this.txtVWAPUPPrice.Enabled = false;
                            this.txtVWAPDOWNPrice.Enabled = true;

                            this.LciVwap_UP.Visibility = this.LciVwap_UP2.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_UP.Visibility = LayoutVisibility.Never;

                            this.LciVwap_Down.Visibility = this.LciVwap_Down2.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("VWAP", false, true);
                            break;
                        case 3:
                            this.txtVWAPUPPrice.Enabled = true;
                            this.txtVWAPDOWNPrice.Enabled = true;

                            this.LciVwap_UP.Visibility = this.LciVwap_UP2.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_UP.Visibility = LayoutVisibility.Always;

                            this.LciVwap_Down.Visibility = this.LciVwap_Down2.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("VWAP", true, true);
                            break;
                    }
                    break;
            }
        }


        /// <summary>
        /// Each selector handler passes only the key and relies on the default setPrice = true, so
        /// every user change to a limit type refills or clears that algorithm's price boxes.
        /// </summary>
        private void cmbLimitPriceTypeTPOV_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("TPOV");
        }

        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void cmbLimitPriceTypeVWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("VWAP");
        }

        private void cmbLimitPriceTypeTWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("TWAP");
        }



        /// <summary>
        /// Returns early, leaving the existing text, when no target security is set or no market
        /// data is found. Otherwise each true flag writes the instrument's limit price as text and
        /// each false flag empties the box. For example, ("VWAP", true, false) puts
        /// UpperLmtPrice.ToString() into txtVWAPUPPrice and empties txtVWAPDOWNPrice.
        /// </summary>
        private void SetLimitPriceValue(string suanfaType, bool upperLimit, bool lowerLimit)
        {
            if (this.mTargetSecurity == null)
            {
                return;
            }

            // Market data is looked up by security ID and exchange ID string through the
            // presenter, so the filled limits come from the instrument selected at the time of the
            // change.
            AppMarketData marketData = presenter.GetMarketDataByInst(mTargetSecurity.SecurityID, mTargetSecurity.ExchangeIDStr);
            if (marketData == null)
            {
                return;
            }

            // An unknown algorithm key falls through the switch, and no box is changed.
            switch (suanfaType)
            {
                case "TPOV":
                    if (upperLimit)
                        this.txtTPOVUPPrice.Text = marketData.UpperLmtPrice.ToString();
                    else
                        this.txtTPOVUPPrice.Text = "";
                    if (lowerLimit)
                        this.txtTPOVDOWNPrice.Text = marketData.LowerLmtPrice.ToString();
                    else
                        this.txtTPOVDOWNPrice.Text = "";
                    break;
                case "TWAP":
                    if (upperLimit)
                        this.txtTWAPUPPrice.Text = marketData.UpperLmtPrice.ToString();
                    else
                        this.txtTWAPUPPrice.Text = "";
                    if (lowerLimit)
                        this.txtTWAPDOWNPrice.Text = marketData.LowerLmtPrice.ToString();
                    else
                        this.txtTWAPDOWNPrice.Text = "";
                    break;
                case "TWAPAdd":
                    if (upperLimit)
                        this.txtTWAPAddUPPrice.Text = marketData.UpperLmtPrice.ToString();
                    else
                        this.txtTWAPAddUPPrice.Text = "";
                    if (lowerLimit)
                        this.txtTWAPAddDOWNPrice.Text = marketData.LowerLmtPrice.ToString();
                    else
                        this.txtTWAPAddDOWNPrice.Text = "";
                    break;
                case "VWAP":
                    if (upperLimit)
                        this.txtVWAPUPPrice.Text = marketData.UpperLmtPrice.ToString();
                    else
                        this.txtVWAPUPPrice.Text = "";
                    if (lowerLimit)
                        this.txtVWAPDOWNPrice.Text = marketData.LowerLmtPrice.ToString();
                    else
                        this.txtVWAPDOWNPrice.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Switching algorithm tabs reloads the stored configuration through LoadS05ComborderCfg,
        /// so each page shows its saved settings.
        /// </summary>
        private void sfTabPanel_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            LoadS05ComborderCfg();
        }

        /// <summary>
        /// Values above 1,000,000 are pulled back to exactly 1,000,000. For example, 1,500,000
        /// becomes 1,000,000, and smaller values pass unchanged.
        /// </summary>
        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum.Value > 1000000)
            {
                spVWAPErroNum.Value = 1000000;
            }
        }

        /// <summary>
        /// Applies the same 1,000,000 cap to the TWAP count spinner as the VWAP handler above.
        /// </summary>
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spTWAPErroNum.Value > 1000000)
            {
                spTWAPErroNum.Value = 1000000;
            }
        }

        /// <summary>
        /// Shared click handler for the guide labels. The sender's Tag, from "1" to "5", selects
        /// which PDF under the download server's /guide/ path is opened through Process.Start. A
        /// Tag outside those values opens nothing.
        /// </summary>
        private void labelControl8_Click(object sender, EventArgs e)
        {
            LabelControl lb = sender as LabelControl;
            string url = AppConfig.Instance.APPHelpUrl;
            switch (lb.Tag.ToString())
            {
                // Tag "1" opens the POV guide. The TPOV settings page has no guide of its own.
                case "1":
                    {
                        url += "#/POV/index";
                        System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + @"/guide/POV.pdf");
                        break;
                    }
                case "2":
                    url += "#/TWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + @"/guide/TWAP.pdf");
                    break;
                case "3":
                    url += "#/VWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + @"/guide/VWAP.pdf");
                    break;
                case "4":
                    url += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + @"/guide/ICEBERG.pdf");
                    break;
                case "5":
                    url += "#/TWAP+/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + @"/guide/TWAP+.pdf");
                    break;
            }            
        }

        /// <summary>
        /// The retry tip row is visible only when the TWAP retry type is anything other than index
        /// 0. With no selection (-1), the tip is also shown.
        /// </summary>
        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciTwapErroTryTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cmbVwapErroTryType_Click(object sender, EventArgs e)
        {

        }
    }
}
