/*
 * Holds the event handlers and helpers of a DevExpress settings control for algorithm orders
 * (TWAP, TWAPAdd, TPOV, VWAP and Iceberg). Each limit-price combo handler calls SetPriceLimitType.
 * That method shows or hides the matching layout items and, unless told not to, calls
 * SetLimitPriceValue. SetLimitPriceValue asks the presenter for market data on mTargetSecurity and
 * fills or clears the upper and lower price boxes. The other handlers cap spin values, switch
 * ratio editors between percent and whole Tick values, and toggle tip items. They also open guide
 * PDFs and apply defaults for each buy/sell direction that has no saved configuration.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using Jallazo.Framework.Extension;
using Jallazo.Common;
using Jallazo.Common.Command;
using Jallazo.Framework.ConstDef;
using Jallazo.Common.MetaData;
using Jallazo.Common.Manager;
using Jallazo.Common.structs;
using Jallazo.Framework.Notification;
using Jallazo.Common.MVP.DataSource;
using Jallazo.S07.Task;
using Jallazo.Common.Task;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>,
        IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// 根据选择类型，控制窗口元素是否可见
        /// </summary>
        /// <param name="suanfa"></param>
        /// <param name="setPrice">是否设置限价价格</param>
        private void SetPriceLimitType(string suanfa, bool setPrice = true)
        {
            // The algorithm name picks which combo and which set of controls to change. Each combo
            // index is a limit mode: 0 means no limit, 1 upper only, 2 lower only, 3 both. Any
            // other name, or an index outside 0 to 3 (such as -1 when nothing is selected), leaves
            // the layout and the prices unchanged.
            switch (suanfa)
            {
                case "TWAP":
                    {
                        // For example, index 2 disables the upper box, enables the lower box,
                        // hides the three upper layout items, shows the lower ones, and then asks
                        // SetLimitPriceValue to clear the upper price and fill the lower price.
                        switch (cmbLimitPriceTypeTWAP.SelectedIndex)
                        {
                            case 0:
                                txtTWAPUPPrice.Enabled = false;
                                txtTWAPDOWNPrice.Enabled = false;
                                LciTwap_Up.Visibility = LciTwap_Up2.Visibility = LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                                LciTwap_Down.Visibility = LciTwap_Down2.Visibility = LayoutVisibility.Never;
                                // With setPrice false, only the layout changes, so any price text
                                // already in the boxes is kept.
                                if (setPrice) { SetLimitPriceValue("TWAP", false, false); }
                                break;
                            case 1:
                                txtTWAPUPPrice.Enabled = true;
                                txtTWAPDOWNPrice.Enabled = false;
                                LciTwap_Up.Visibility = LciTwap_Up2.Visibility = LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                                LciTwap_Down.Visibility = LciTwap_Down2.Visibility = LayoutVisibility.Never;
                                if (setPrice) { SetLimitPriceValue("TWAP", true, false); }
                                break;
                            case 2:
                                txtTWAPUPPrice.Enabled = false;
                                txtTWAPDOWNPrice.Enabled = true;
                                LciTwap_Up.Visibility = LciTwap_Up2.Visibility = LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                                LciTwap_Down.Visibility = LciTwap_Down2.Visibility = LayoutVisibility.Always;
                                if (setPrice) { SetLimitPriceValue("TWAP", false, true); }
                                break;
                            case 3:
                                txtTWAPUPPrice.Enabled = true;
                                txtTWAPDOWNPrice.Enabled = true;
                                LciTwap_Up.Visibility = LciTwap_Up2.Visibility = LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                                LciTwap_Down.Visibility = LciTwap_Down2.Visibility = LayoutVisibility.Always;
                                if (setPrice) { SetLimitPriceValue("TWAP", true, true); }
                                break;
                        }
                    }
                    break;
                case "TWAPAdd":
                    {
                        switch (cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                        {
                            // This branch only changes layout visibility. It never sets Enabled on
                            // the TWAPAdd price boxes. Unlike the other algorithms, it has
                            // separate up and down tip items that follow their own flags.
                            case 0:
                                LciTwapAdd_UP.Visibility = LciTwapAdd_UP2.Visibility = LciTwapAddTip_Down.Visibility = LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                                LicTwapAdd_Down.Visibility = LicTwapAdd_Down2.Visibility = LayoutVisibility.Never;
                                if (setPrice) { SetLimitPriceValue("TWAPAdd", false, false); }
                                break;
                            case 1:
                                LciTwapAdd_UP.Visibility = LciTwapAdd_UP2.Visibility = LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                                LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                                LicTwapAdd_Down.Visibility = LicTwapAdd_Down2.Visibility = LayoutVisibility.Never;
                                if (setPrice) { SetLimitPriceValue("TWAPAdd", true, false); }
                                break;
                            case 2:
                                LciTwapAdd_UP.Visibility = LciTwapAdd_UP2.Visibility = LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                                LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                                LicTwapAdd_Down.Visibility = LicTwapAdd_Down2.Visibility = LayoutVisibility.Always;
                                if (setPrice) { SetLimitPriceValue("TWAPAdd", false, true); }
                                break;
                            case 3:
                                LciTwapAdd_UP.Visibility = LciTwapAdd_UP2.Visibility = LciTwapAddTip_Down.Visibility = LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                                LicTwapAdd_Down.Visibility = LicTwapAdd_Down2.Visibility = LayoutVisibility.Always;
                                if (setPrice) { SetLimitPriceValue("TWAPAdd", true, true); }
                                break;
                        }
                    }
                    break;
                case "TPOV":
                    {
                        switch (cmbLimitPriceTypeTPOV.SelectedIndex)
                        {
                            case 0:
                                txtTPOVUPPrice.Enabled = false;
                                txtTPOVDOWNPrice.Enabled = false;
                                LciTpovTip_Up.Visibility = LayoutVisibility.Never;
                                LciTpov_Up.Visibility = LciTpov_Up2.Visibility = LayoutVisibility.Never;
                                LciTpovTip_Down.Visibility = LayoutVisibility.Never;
                                LciTpov_Down.Visibility = LciTpov_Down2.Visibility = LayoutVisibility.Never;
                                if (setPrice) { SetLimitPriceValue("TPOV", false, false); }
                                SetLimitPriceValue("TPOV", false, false);
                                break;
                            case 1:
                                txtTPOVUPPrice.Enabled = true;
                                txtTPOVDOWNPrice.Enabled = false;
                                LciTpovTip_Up.Visibility = LayoutVisibility.Always;
                                LciTpov_Up.Visibility = LciTpov_Up2.Visibility = LayoutVisibility.Always;
                                LciTpovTip_Down.Visibility = LayoutVisibility.Never;
                                LciTpov_Down.Visibility = LciTpov_Down2.Visibility = LayoutVisibility.Never;
                                if (setPrice) { SetLimitPriceValue("TPOV", true, false); }
                                break;
                            case 2:
                                txtTPOVUPPrice.Enabled = false;
                                txtTPOVDOWNPrice.Enabled = true;
                                LciTpovTip_Up.Visibility = LayoutVisibility.Never;
                                LciTpov_Up.Visibility = LciTpov_Up2.Visibility = LayoutVisibility.Never;
                                LciTpovTip_Down.Visibility = LayoutVisibility.Always;
                                LciTpov_Down.Visibility = LciTpov_Down2.Visibility = LayoutVisibility.Always;
                                if (setPrice) { SetLimitPriceValue("TPOV", false, true); }
                                break;
                            case 3:
                                txtTPOVUPPrice.Enabled = true;
                                txtTPOVDOWNPrice.Enabled = true;
                                LciTpovTip_Up.Visibility = LayoutVisibility.Always;
                                LciTpov_Up.Visibility = LciTpov_Up2.Visibility = LayoutVisibility.Always;
                                LciTpovTip_Down.Visibility = LayoutVisibility.Always;
                                LciTpov_Down.Visibility = LciTpov_Down2.Visibility = LayoutVisibility.Always;
                                if (setPrice) { SetLimitPriceValue("TPOV", true, true); }
                                break;
                        }
                    }
                    break;
                case "VWAP":
                    {
                        switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                        {
                            case 0:
                                txtVWAPUPPrice.Enabled = false;
                                txtVWAPDOWNPrice.Enabled = false;
                                LciVwap_UP.Visibility = LciVwap_UP2.Visibility = LciVwapTip_UP.Visibility = LayoutVisibility.Never;
                                LciVwap_Down.Visibility = LciVwap_Down2.Visibility = LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                                if (setPrice) { SetLimitPriceValue("VWAP", false, false); }
                                break;
                            case 1:
                                txtVWAPUPPrice.Enabled = true;
                                txtVWAPDOWNPrice.Enabled = false;
                                LciVwap_UP.Visibility = LciVwap_UP2.Visibility = LciVwapTip_UP.Visibility = LayoutVisibility.Always;
                                LciVwap_Down.Visibility = LciVwap_Down2.Visibility = LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                                if (setPrice) { SetLimitPriceValue("VWAP", true, false); }
                                break;
                            case 2:
                                txtVWAPUPPrice.Enabled = false;
                                txtVWAPDOWNPrice.Enabled = true;
                                LciVwap_UP.Visibility = LciVwap_UP2.Visibility = LciVwapTip_UP.Visibility = LayoutVisibility.Never;
                                LciVwap_Down.Visibility = LciVwap_Down2.Visibility = LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                                if (setPrice) { SetLimitPriceValue("VWAP", false, true); }
                                break;
                            case 3:
                                txtVWAPUPPrice.Enabled = true;
                                txtVWAPDOWNPrice.Enabled = true;
                                LciVwap_UP.Visibility = LciVwap_UP2.Visibility = LciVwapTip_UP.Visibility = LayoutVisibility.Always;
                                LciVwap_Down.Visibility = LciVwap_Down2.Visibility = LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                                if (setPrice) { SetLimitPriceValue("VWAP", true, true); }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Like the VWAP and TWAP handlers below, this uses the default setPrice of true. Picking a
        /// new limit mode therefore overwrites any typed limit prices with the current exchange
        /// limits, or clears them.
        /// </summary>
        private void cmbLimitPriceTypeTPOV_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("TPOV");
        }

        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        ///VWAP
        /// </summary>
        private void cmbLimitPriceTypeVWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("VWAP");
        }

        private void cmbLimitPriceTypeTWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("TWAP");
        }


        /// <summary>
        /// 设置价格：根据选择的算法类型和限价参数，填写上下限价格框
        /// </summary>
        /// <param name="suanfaType"></param>
        /// <param name="upperLimit">是否设置上限价格 </param>
        /// <param name="lowerLimit">是否设置下限价格</param>
        private void SetLimitPriceValue(string suanfaType, bool upperLimit, bool lowerLimit)
        {
            // With no target security, or no market data for it, the method returns at once. The
            // price boxes then keep their previous text even though the layout may have just
            // changed.
            if (mTargetSecurity == null) return;
            // Market data is looked up by security ID together with its exchange ID string, and
            // the result is read for each call rather than cached.
            var mdata = presenter.GetMarketDataByInst(mTargetSecurity.SecurityID, mTargetSecurity.ExchangeIDStr);
            if (mdata == null) return;
            // Each flag works the same way for every algorithm. True writes the market data's
            // UpperLmtPrice or LowerLmtPrice using its default ToString, and false writes an empty
            // string. For example, TWAP with (true, false) fills txtTWAPUPPrice and clears
            // txtTWAPDOWNPrice. An unknown algorithm name changes nothing.
            switch (suanfaType)
            {
                case "TPOV":
                    if (upperLimit)
                    {
                        txtTPOVUPPrice.Text = mdata.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        txtTPOVUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        txtTPOVDOWNPrice.Text = mdata.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        txtTPOVDOWNPrice.Text = "";
                    }
                    break;
                case "TWAP":
                    if (upperLimit)
                    {
                        txtTWAPUPPrice.Text = mdata.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        txtTWAPUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        txtTWAPDOWNPrice.Text = mdata.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        txtTWAPDOWNPrice.Text = "";
                    }
                    break;
                case "TWAPAdd":
                    if (upperLimit)
                    {
                        txtTWAPAddUPPrice.Text = mdata.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        txtTWAPAddUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        txtTWAPAddDOWNPrice.Text = mdata.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        txtTWAPAddDOWNPrice.Text = "";
                    }
                    break;
                case "VWAP":
                    if (upperLimit)
                    {
                        txtVWAPUPPrice.Text = mdata.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        txtVWAPUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        txtVWAPDOWNPrice.Text = mdata.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        txtVWAPDOWNPrice.Text = "";
                    }
                    break;

            }

        }

        /// <summary>
        /// Every change of tab page reloads the order configuration through LoadS05ComborderCfg.
        /// </summary>
        private void sfTabPanel_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            LoadS05ComborderCfg();
        }

        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            // Caps the count at 1000000 and sets no lower bound here. For example, typing 1500000
            // becomes 1000000. The reassignment raises this event again, and the second pass finds
            // the value no longer greater and stops.
            if (spVWAPErroNum.Value > 1000000)
                spVWAPErroNum.Value = 1000000;
        }

        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            // The same upper cap of 1000000 applies to the TWAP count.
            if (spTWAPErroNum.Value > 1000000)
                spTWAPErroNum.Value = 1000000;
        }

        private void labelControl8_Click(object sender, EventArgs e)
        {
            // The clicked label's Tag picks the guide. Tags "1" to "5" map to POV, TWAP, VWAP,
            // Iceberg and TWAP+. Each opens a PDF under the configured DownloadDll_ServerPath
            // through Process.Start. Any other Tag opens nothing.
            var label = sender as LabelControl;
            var url = AppConfig.Instance.APPHelpUrl;

            switch (label.Tag.ToString())
            {
                case "1":
                    url += "#/POV/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/POV.pdf");
                    break;
                case "2":
                    url += "#/TWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
                    break;
                case "3":
                    url += "#/VWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
                    break;
                case "4":
                    url += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ICEBERG.pdf");
                    break;
                case "5":
                    url += "#/TWAP+/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP+.pdf");
                    break;
            }
        }

        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the tip item, and every other index shows it.
            lciTwapErroTryTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cmbVwapErroTryType_Click(object sender, EventArgs e)
        {

        }

        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is percent mode and allows fractional ratios. Any other index is Tick mode,
            // which allows only whole numbers, and the current value is truncated toward zero by
            // the int cast. For example, 2.7 becomes 2 and -1.5 becomes -1.
            if (cmbTwapRadioType.SelectedIndex == 0)
            {
                lciTwapRadioTip.Text = "%";
                spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                spTWAPRatio.Properties.IsFloatValue = false;
                spTWAPRatio.Value = (int)spTWAPRatio.Value;
            }
        }

        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                // The same percent or Tick switch and truncation applies to the VWAP ratio.
                lciVwapRadioTip.Text = "%";
                spVWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                lciVwapRadioTip.Text = "Tick";
                spVWAPRatio.Properties.IsFloatValue = false;
                spVWAPRatio.Value = (int)spVWAPRatio.Value;
            }
        }

        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                // The same percent or Tick switch and truncation applies to the Iceberg price
                // offset.
                lciIceRadioTip.Text = "%";
                spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                lciIceRadioTip.Text = "Tick";
                spinICEPriceTick.Properties.IsFloatValue = false;
                spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
            }
        }

        private void cmbVwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the tip. At index 1, a negative count is raised to 0, for example -3
            // becomes 0. Other indexes leave the value as it is.
            lciVwapErroTryTip.Visibility = cmbVwapErroTryType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
            if (cmbVwapErroTryType.SelectedIndex == 1 && spVWAPErroNum.Value < 0)
            {
                spVWAPErroNum.Value = 0;
            }
        }

        /// <summary>
        /// 买卖方向变化处理，修改默认值
        /// </summary>
        private void DoDirectionChanged()
        {
            // Defaults are applied per algorithm only when Cfg is null or its list holds no entry
            // with that SuanFaMing. A saved TWAP entry keeps the user's TWAP settings, while VWAP
            // and Iceberg can still be reset independently.
            if (Cfg?.dataist.Find(x => x.SuanFaMing == "TWAP") == null)
            {
                cbTwapPriceType.SelectedIndex = suanfaPriceType.FindIndex(S05OrderPriceType.TWAPProfit);
                // The radio type is set before the ratio. When the index actually changes, its
                // handler switches the spin to whole Tick values first, so the following plus or
                // minus 1 fits Tick mode.
                cmbTwapRadioType.SelectedIndex = 1;
                // Direction indexes 0 and 2 give a ratio of +1, and every other index gives -1.
                // For example, index 1 sets -1 Tick.
                spTWAPRatio.Value = rdDirection.SelectedIndex == 0 || rdDirection.SelectedIndex == 2 ? 1 : -1;
            }
            if (Cfg?.dataist.Find(x => x.SuanFaMing == "VWAP") == null)
            {
                cbVWAPPriceType.SelectedIndex = suanfaPriceType.FindIndex(S05OrderPriceType.VWAPProfit);
                cmbVwapRadioType.SelectedIndex = 1;
                spVWAPRatio.Value = rdDirection.SelectedIndex == 0 || rdDirection.SelectedIndex == 2 ? 1 : -1;
            }
            if (Cfg?.dataist.Find(x => x.SuanFaMing == "Iceberg") == null)
            {
                // Iceberg sets its price type by the fixed index 1, not by a FindIndex lookup.
                cbICEPriceType.SelectedIndex = 1;
                cmbIceRadioType.SelectedIndex = 1;
                spinICEPriceTick.Value = rdDirection.SelectedIndex == 0 || rdDirection.SelectedIndex == 2 ? 1 : -1;
            }
        }

        private void SpinVolume_ValueChanged(object sender, EventArgs e)
        {
            // Volume changes recompute the TWAPAdd min and max volumes before UpdateDefaultBtn
            // runs.
            CalcAutoTWAPAddMinAndMaxVol();
            UpdateDefaultBtn();
        }

        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // Index 0 shows the interval-seconds items and resets the TWAP frequency spin to 30.
            // Any other index hides them and lets CalcateInterTime(true) derive the interval.
            // Inside each branch the ternary always gives that branch's result.
            if (cbeTwapInterTime.SelectedIndex == 0)
            {
                clTwapInterSecond.Visibility = layoutControlItem68.Visibility = cbeTwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                spinNTWAPreq.Value = 30;
            }
            else
            {
                clTwapInterSecond.Visibility = layoutControlItem68.Visibility = cbeTwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }

        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This follows the same pattern as the TWAP handler: index 0 shows the seconds items
            // and sets 30, and other indexes hide them and call CalcateInterTime(true).
            if (cbeVwapInterTime.SelectedIndex == 0)
            {
                clVwapInterSecond.Visibility = layoutControlItem13.Visibility = cbeVwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                spinVWAPFreq.Value = 30;
            }
            else
            {
                clVwapInterSecond.Visibility = layoutControlItem13.Visibility = cbeVwapInterTime.SelectedIndex == 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }
    }
}
