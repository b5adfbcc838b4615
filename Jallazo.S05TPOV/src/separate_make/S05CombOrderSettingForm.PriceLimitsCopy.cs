/*
 * Keeps the algorithm-order settings panel in step with the user's choices for the TWAP, TWAP+,
 * TPOV, VWAP and Iceberg sections. The limit-type combo boxes drive SetPriceLimitType, which shows
 * or hides the upper and lower price rows. Unless told not to, it then calls SetLimitPriceValue,
 * which fills those rows from the market data that presenter returns for mTargetSecurity. A change
 * of direction flips the ratio spinners between +1 and -1, and DoDirectionChanged restores
 * defaults only for algorithms that have no saved entry in Cfg. The remaining handlers clamp the
 * error-count spinners, switch ratio units between percent and whole ticks, toggle tip rows and
 * open the PDF guides.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Enums;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using Jallazo.Sharpek.FtdcEntensions;

using TPOV.MetaData;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>,
        IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        #region 价格限制类型

        /// <summary>
        /// 价格限制类型
        /// </summary>
        /// <param name="suanfa"></param>
        /// <param name="islimit">true 降到初始化默认值</param>
        void SetPriceLimitType(string suanfa, bool islimit = true)
        {
            #region 配置价格限制类型UI
            // Dispatches on the algorithm key string. Keys other than TWAP, TWAPAdd, TPOV and VWAP
            // match no case, so nothing changes.
            switch (suanfa)
            {
                case "TWAP":
                    // SelectedIndex maps to four limit modes: 0 is no limit, 1 is upper only, 2 is
                    // lower only and 3 is both. Each bound has a price-box row, a second row and a
                    // tip row that are shown or hidden together.
                    switch (cmbLimitPriceTypeTWAP.SelectedIndex)
                    {
                        // A SelectedIndex of -1 (nothing chosen) or above 3 returns at once, so
                        // controls and prices stay as they were.
                        default:
                            return;
                        case 0:     //不带限价
                            // The boxes are disabled as well as hidden, so they cannot be edited
                            // while no limit applies.
                            this.txtTWAPUPPrice.Enabled = this.txtTWAPDOWNPrice.Enabled = false;
                            LciTwap_UP.Visibility = LciTwap_UP2.Visibility = LayoutVisibility.Never;
                            LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                            LciTwap_Down.Visibility = LciTwap_Down2.Visibility = LayoutVisibility.Never;
                            LciTwapTip_Down.Visibility = LayoutVisibility.Never;
                            // With islimit false the text already in the price boxes is kept, so a
                            // caller can lay out the rows without overwriting values it has set.
                            if (islimit)
                            {
                                // Passing false for both bounds clears both boxes to empty text.
                                SetLimitPriceValue("TWAP", false, false);
                            }
                            break;
                        case 1:     //带上限
                            // Only the upper box is editable; the lower box is disabled and its
                            // rows are hidden.
                            this.txtTWAPUPPrice.Enabled = true;
                            this.txtTWAPDOWNPrice.Enabled = false;
                            LciTwap_UP.Visibility = LciTwap_UP2.Visibility = LayoutVisibility.Always;
                            LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                            LciTwap_Down.Visibility = LciTwap_Down2.Visibility = LayoutVisibility.Never;
                            LciTwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (islimit)
                            {
                                // Fills the upper box with the market's upper limit price and
                                // empties the lower box.
                                SetLimitPriceValue("TWAP", true, false);
                            }
                            break;
                        case 2:     //带下限
                            this.txtTWAPUPPrice.Enabled = false;
                            this.txtTWAPDOWNPrice.Enabled = true;
                            LciTwap_UP.Visibility = LciTwap_UP2.Visibility = LayoutVisibility.Never;
                            LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                            LciTwap_Down.Visibility = LciTwap_Down2.Visibility = LayoutVisibility.Always;
                            LciTwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (islimit)
                            {
                                // Fills the lower box from LowerLmtPrice and empties the upper
                                // box.
                                SetLimitPriceValue("TWAP", false, true);
                            }
                            break;
                        case 3:     //带上限加下限
                            this.txtTWAPUPPrice.Enabled = true;
                            this.txtTWAPDOWNPrice.Enabled = true;
                            LciTwap_UP.Visibility = LciTwap_UP2.Visibility = LayoutVisibility.Always;
                            LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                            LciTwap_Down.Visibility = LciTwap_Down2.Visibility = LayoutVisibility.Always;
                            LciTwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (islimit)
                            {
                                // Fills both boxes, upper from UpperLmtPrice and lower from
                                // LowerLmtPrice.
                                SetLimitPriceValue("TWAP", true, true);
                            }
                            break;
                    }
                    break;
                case "TWAPAdd":
                    // Uses the same index-to-mode mapping as TWAP, applied to the TWAPAdd rows and
                    // the "TWAPAdd" key.
                    switch (cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                    {
                        default:
                            return;
                        case 0:     //不带限价
                            // This branch sets only the layout visibility of the TWAPAdd rows,
                            // hiding both bounds.
                            LciTwapAdd_UP.Visibility = LciTwapAdd_UP2.Visibility = LayoutVisibility.Never;
                            LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                            LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                            LicTwapAdd_Down.Visibility = LicTwapAdd_Down2.Visibility = LayoutVisibility.Never;
                            if (islimit)
                            {
                                SetLimitPriceValue("TWAPAdd", false, false);
                            }
                            break;
                        case 1:     //带上限
                            LciTwapAdd_UP.Visibility = LciTwapAdd_UP2.Visibility = LayoutVisibility.Always;
                            LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                            LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                            LicTwapAdd_Down.Visibility = LicTwapAdd_Down2.Visibility = LayoutVisibility.Never;
                            if (islimit)
                            {
                                SetLimitPriceValue("TWAPAdd", true, false);
                            }
                            break;
                        case 2:     //带下限
                            LciTwapAdd_UP.Visibility = LciTwapAdd_UP2.Visibility = LayoutVisibility.Never;
                            LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                            LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                            LicTwapAdd_Down.Visibility = LicTwapAdd_Down2.Visibility = LayoutVisibility.Always;
                            if (islimit)
                            {
                                SetLimitPriceValue("TWAPAdd", false, true);
                            }
                            break;
                        case 3:     //带上限加下限
                            LciTwapAdd_UP.Visibility = LciTwapAdd_UP2.Visibility = LayoutVisibility.Always;
                            LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                            LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                            LicTwapAdd_Down.Visibility = LicTwapAdd_Down2.Visibility = LayoutVisibility.Always;
                            if (islimit)
                            {
                                SetLimitPriceValue("TWAPAdd", true, true);
                            }
                            break;
                    }
                    break;
                case "TPOV":
                    // Uses the TPOV combo box with the same four modes, enabling and showing the
                    // TPOV up and down boxes to match.
                    switch (cmbLimitPriceTypeTPOV.SelectedIndex)
                    {
                        default:
                            return;
                        case 0:     //不带限价
                            this.txtTPOVUPPrice.Enabled = this.txtTPOVDOWNPrice.Enabled = false;
                            lciTPOV_UP.Visibility = lciTPOV_UP2.Visibility = LayoutVisibility.Never;
                            LciTPOVTIP_UP.Visibility = LayoutVisibility.Never;
                            LciTPOV_Down.Visibility = LciTPOV_Down2.Visibility = LayoutVisibility.Never;
                            LciTPOVTIP_Down.Visibility = LayoutVisibility.Never;
                            if (islimit)
                            {
                                SetLimitPriceValue("TPOV", false, false);
                            }
                            break;
                        case 1:     //带上限
                            this.txtTPOVUPPrice.Enabled = true;
                            this.txtTPOVDOWNPrice.Enabled = false;
                            lciTPOV_UP.Visibility = lciTPOV_UP2.Visibility = LayoutVisibility.Always;
                            LciTPOVTIP_UP.Visibility = LayoutVisibility.Always;
                            LciTPOV_Down.Visibility = LciTPOV_Down2.Visibility = LayoutVisibility.Never;
                            LciTPOVTIP_Down.Visibility = LayoutVisibility.Never;
                            if (islimit)
                            {
                                SetLimitPriceValue("TPOV", true, false);
                            }
                            break;
                        case 2:     //带下限
                            this.txtTPOVUPPrice.Enabled = false;
                            this.txtTPOVDOWNPrice.Enabled = true;
                            lciTPOV_UP.Visibility = lciTPOV_UP2.Visibility = LayoutVisibility.Never;
                            LciTPOVTIP_UP.Visibility = LayoutVisibility.Never;
                            LciTPOV_Down.Visibility = LciTPOV_Down2.Visibility = LayoutVisibility.Always;
                            LciTPOVTIP_Down.Visibility = LayoutVisibility.Always;
                            if (islimit)
                            {
                                SetLimitPriceValue("TPOV", false, true);
                            }
                            break;
                        case 3:     //带上限加下限
                            this.txtTPOVUPPrice.Enabled = true;
                            this.txtTPOVDOWNPrice.Enabled = true;
                            lciTPOV_UP.Visibility = lciTPOV_UP2.Visibility = LayoutVisibility.Always;
                            LciTPOVTIP_UP.Visibility = LayoutVisibility.Always;
                            LciTPOV_Down.Visibility = LciTPOV_Down2.Visibility = LayoutVisibility.Always;
                            LciTPOVTIP_Down.Visibility = LayoutVisibility.Always;
                            if (islimit)
                            {
                                SetLimitPriceValue("TPOV", true, true);
                            }
                            break;
                    }
                    break;
                case "VWAP":
                    // Uses the VWAP combo box with the same four modes, enabling and showing the
                    // VWAP up and down boxes to match.
                    switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                    {
                        default:
                            return;
                        case 0:     //不带限价
                            this.txtVWAPUPPrice.Enabled = this.txtVWAPDOWNPrice.Enabled = false;
                            LciVwap_UP.Visibility = LciVwap_UP2.Visibility = LayoutVisibility.Never;
                            LciVwapTip_Up.Visibility = LayoutVisibility.Never;
                            LciVwap_Down.Visibility = LciVwap_Down2.Visibility = LayoutVisibility.Never;
                            LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (islimit)
                            {
                                SetLimitPriceValue("VWAP", false, false);
                            }
                            break;
                        case 1:     //带上限
                            this.txtVWAPUPPrice.Enabled = true;
                            this.txtVWAPDOWNPrice.Enabled = false;
                            LciVwap_UP.Visibility = LciVwap_UP2.Visibility = LayoutVisibility.Always;
                            LciVwapTip_Up.Visibility = LayoutVisibility.Always;
                            LciVwap_Down.Visibility = LciVwap_Down2.Visibility = LayoutVisibility.Never;
                            LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (islimit)
                            {
                                SetLimitPriceValue("VWAP", true, false);
                            }
                            break;
                        case 2:     //带下限
                            this.txtVWAPUPPrice.Enabled = false;
                            this.txtVWAPDOWNPrice.Enabled = true;
                            LciVwap_UP.Visibility = LciVwap_UP2.Visibility = LayoutVisibility.Never;
                            LciVwapTip_Up.Visibility = LayoutVisibility.Never;
                            LciVwap_Down.Visibility = LciVwap_Down2.Visibility = LayoutVisibility.Always;
                            LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (islimit)
                            {
                                SetLimitPriceValue("VWAP", false, true);
                            }
                            break;
                        case 3:     //带上限加下限
                            this.txtVWAPUPPrice.Enabled = true;
                            this.txtVWAPDOWNPrice.Enabled = true;
                            LciVwap_UP.Visibility = LciVwap_UP2.Visibility = LayoutVisibility.Always;
                            LciVwapTip_Up.Visibility = LayoutVisibility.Always;
                            LciVwap_Down.Visibility = LciVwap_Down2.Visibility = LayoutVisibility.Always;
                            LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (islimit)
                            {
                                SetLimitPriceValue("VWAP", true, true);
                            }
                            break;
                    }
                    break;
            }
            #endregion
        }
        #endregion 价格限制类型

        /// <summary>
        /// 买卖方向变动联动涨跌价Tick
        /// </summary>
        void SetPriceTickValue()
        {
            // Index 0 of rdDirection is buy. Any other index, including -1, is treated as sell.
            if (rdDirection.SelectedIndex == 0)//买
            {
                // The sign of the TWAP, TWAP+ and VWAP ratios follows the direction: +1 when
                // buying, -1 when selling. The TPOV and Iceberg spinners are not touched here.
                spTWAPRatio.Value = 1;
                spTWAPAddRatio.Value = 1;
                spVWAPRatio.Value = 1;
            }
            else
            {
                spTWAPRatio.Value = -1;
                spTWAPAddRatio.Value = -1;
                spVWAPRatio.Value = -1;
            }
        }

        #region 价格限制联动

        //UI价格类型发生变化
        private void cmbLimitPriceTypeTWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // islimit defaults to true here, so every mode change also refills or clears the TWAP
            // limit boxes from market data.
            SetPriceLimitType("TWAP");
            // Showing or hiding rows changes how much the section needs, so the group box height
            // is recomputed after the layout change.
            ResertGroupBoxHeight(TradeMethodType.TWAP);
        }
        private void cmbLimitPriceTypeTPOV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The TPOV change refills the limit boxes the same way but does not recompute any
            // group box height.
            SetPriceLimitType("TPOV");
        }
        private void cmbLimitPriceTypeVWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The VWAP limit rows are laid out first, and the group box height is recomputed
            // afterwards to fit them.
            SetPriceLimitType("VWAP");
            ResertGroupBoxHeight(TradeMethodType.VWAP);
        }

        /// <summary>
        /// Writes the market's upper and lower limit prices into one algorithm's boxes, using the
        /// flags chosen by SetPriceLimitType. A flag set to false clears its box.
        /// </summary>
        void SetLimitPriceValue(string suanfaType, bool upperLimit, bool lowerLimit)
        {
            // With no target security selected, the method returns before touching any box, so
            // earlier text stays.
            if (mTargetSecurity == null)
            {
                return;
            }

            // The lookup uses both the security id and the exchange id on every call. If no market
            // data is found, the boxes are left unchanged.
            var _marketdata = presenter.GetMarketDataByInst(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId);
            if (_marketdata == null)
            {
                return;
            }
            // An unknown algorithm key matches no case and writes nothing.
            switch (suanfaType)
            {
                case "TPOV":
                    if (upperLimit)
                    {
                        // Example: with upperLimit true, lowerLimit false and UpperLmtPrice 10.5,
                        // the up box shows 10.5 (via ToString) and the down box becomes empty.
                        this.txtTPOVUPPrice.Text = _marketdata.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTPOVUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        this.txtTPOVDOWNPrice.Text = _marketdata.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTPOVDOWNPrice.Text = "";
                    }
                    break;
                case "TWAP":
                    if (upperLimit)
                    {
                        this.txtTWAPUPPrice.Text = _marketdata.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTWAPUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        this.txtTWAPDOWNPrice.Text = _marketdata.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTWAPDOWNPrice.Text = "";
                    }
                    break;
                case "TWAPAdd":
                    if (upperLimit)
                    {
                        this.txtTWAPAddUPPrice.Text = _marketdata.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTWAPAddUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        this.txtTWAPAddDOWNPrice.Text = _marketdata.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTWAPAddDOWNPrice.Text = "";
                    }
                    break;
                case "VWAP":
                    if (upperLimit)
                    {
                        this.txtVWAPUPPrice.Text = _marketdata.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtVWAPUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        this.txtVWAPDOWNPrice.Text = _marketdata.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtVWAPDOWNPrice.Text = "";
                    }
                    break;
            }
        }
        #endregion 价格限制联动

        #region 加载算法配置

        /// <summary>
        /// Reloads the combined-order settings through LoadS05ComborderCfg each time the selected
        /// navigation page changes.
        /// </summary>
        private void PPLUSStart_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            LoadS05ComborderCfg();
        }

        #endregion 加载算法配置

        /// <summary>
        /// numberic最小0
        /// </summary>
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            // Clamps the count to the range 0 to 1000000; for example -5 becomes 0 and 2000000
            // becomes 1000000. Assigning Value raises EditValueChanged again, but the clamped
            // value is already in range, so the second pass changes nothing.
            if (spTWAPErroNum.Value < 0)
                spTWAPErroNum.Value = 0;
            if (spTWAPErroNum.Value > 1000000)
                spTWAPErroNum.Value = 1000000;
        }
        /// <summary>
        /// Applies the same 0 to 1000000 clamp to the VWAP error count.
        /// </summary>
        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum.Value < 0)
                spVWAPErroNum.Value = 0;
            if (spVWAPErroNum.Value > 1000000)
                spVWAPErroNum.Value = 1000000;
        }
    
        private void labelControl8_Click(object sender, EventArgs e)
        {
            // The clicked label's Tag selects the guide: 1 POV, 2 TWAP, 3 VWAP, 4 Iceberg, 5
            // TWAP+.
            LabelControl obj = sender as LabelControl;
            string url = Jallazo.Common.MetaData.AppConfig.Instance.APPHelpUrl;
            // The handler expects a LabelControl with a Tag set. Tag values other than 1 to 5 open
            // nothing.
            switch (obj.Tag.ToString())
            {
                case "1":
                    url += "#/POV/index";
                    // The guide path is the configured DownloadDll_ServerPath joined with a fixed
                    // /guide file name, and Process.Start opens it.
                    System.Diagnostics.Process.Start(string.Concat(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath, "/guide/POV.pdf"));
                    break;
                case "2":
                    url += "#/TWAP/index";
                    System.Diagnostics.Process.Start(string.Concat(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath, "/guide/TWAP.pdf"));
                    break;
                case "3":
                    url += "#/VWAP/index";
                    System.Diagnostics.Process.Start(string.Concat(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath, "/guide/VWAP.pdf"));
                    break;
                case "4":
                    url += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(string.Concat(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath, "/guide/ICEBERG.pdf"));
                    break;
                case "5":
                    url += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(string.Concat(Jallazo.Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath, "/guide/TWAP+.pdf"));
                    break;
            }
        }

        /// <summary>
        /// 选择完异常挂单策略取消
        /// </summary>
        private void cmbTryErroType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the TWAP tip row and layoutControlItem50. Any other choice, including
            // -1, shows both.
            this.lcTryErroTip.Visibility = this.layoutControlItem50.Visibility = (this.cmbTwapTryErroType.SelectedIndex == 0) ? LayoutVisibility.Never : LayoutVisibility.Always;
        }
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the same rule to the VWAP tip row and layoutControlItem75: hidden for index
            // 0, shown otherwise.
            this.lciVwapTryErroTip.Visibility = this.layoutControlItem75.Visibility = (this.cmbVwapTryErroType.SelectedIndex == 0) ? LayoutVisibility.Never : LayoutVisibility.Always;
            // Choosing index 1 also raises the VWAP error count to at least 0.
            if (cmbVwapTryErroType.SelectedIndex == 1)
            {
                if (spVWAPErroNum.Value < 0)
                    spVWAPErroNum.Value = 0;
            }

        }

        /// <summary>
        /// 类型改变触发值类型改变
        /// </summary>  
        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means percent and allows fractional values. Any other index means whole
            // ticks.
            if (cmbTwapRadioType.SelectedIndex == 0)
            {
                this.lciTwapRadioTip.Text = "%";
                this.spTWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                // The label beside the spinner switches to show the current unit.
                this.lciTwapRadioTip.Text = "Tick";
                this.spTWAPRatio.Properties.IsFloatValue = false;
                // Switching to ticks truncates toward zero, so 1.7 becomes 1 and -1.5 becomes -1.
                // Setting IsFloatValue to false first means the spinner accepts the whole number.
                this.spTWAPRatio.Value = (int)spTWAPRatio.Value;
            }
        }
        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The VWAP ratio follows the same percent-or-tick rule as TWAP.
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                this.lciVwapRadioTip.Text = "%";
                this.spVWAPRatio.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciVwapRadioTip.Text = "Tick";
                this.spVWAPRatio.Properties.IsFloatValue = false;
                this.spVWAPRatio.Value = (int)spVWAPRatio.Value;
            }
        }
        private void cmbIceRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Iceberg price offset uses the same rule: percent allows fractions, and tick mode
            // truncates the current value to an integer.
            if (cmbIceRadioType.SelectedIndex == 0)
            {
                this.lciIceRadioTip.Text = "%";
                this.spinICEPriceTick.Properties.IsFloatValue = true;
            }
            else
            {
                this.lciIceRadioTip.Text = "Tick";
                this.spinICEPriceTick.Properties.IsFloatValue = false;
                this.spinICEPriceTick.Value = (int)spinICEPriceTick.Value;
            }
        }

        #region 顶部方向触发器

        /// <summary>
        /// 顶部方向改变触发器-如果本地没存过对应算法的话
        /// </summary>
        void DoDirectionChanged()
        {
            // An algorithm's defaults are restored only when Cfg is null or has no entry whose
            // SuanFaMing matches the key exactly, so saved settings survive a change of direction.
            if (this.Cfg?.dataist.Find(p => p.SuanFaMing == "TWAP")==null)
            {
                // The price type is set to the position of N_excutePrice_With_LimitPrice within
                // suanfaPriceType.
                this.cbTwapPriceType.SelectedIndex = (int)this.suanfaPriceType.FindIndex(S05OrderPriceType.N_excutePrice_With_LimitPrice);
                // Index 1 puts the ratio in tick mode first, through
                // cmbTwapRadioType_SelectedIndexChanged when the index actually changes. The ratio
                // is then set to +1 for buy or -1 for sell.
                cmbTwapRadioType.SelectedIndex = 1;
                spTWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            }
            if (this.Cfg?.dataist.Find(p => p.SuanFaMing == "VWAP") == null)
            {
                // VWAP receives the same defaults: limit-price execution type, tick mode and a
                // one-unit ratio signed by direction.
                this.cbVWAPPriceType.SelectedIndex = (int)this.suanfaPriceType.FindIndex(S05OrderPriceType.N_excutePrice_With_LimitPrice);
                cmbVwapRadioType.SelectedIndex = 1;
                spVWAPRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            }
            if (this.Cfg?.dataist.Find(p => p.SuanFaMing == "Iceberg") == null)
            {
                // For Iceberg the price type is set to the fixed index 1 instead of a lookup, and
                // the volume type goes to index 0.
                this.cbICEPriceType.SelectedIndex = 1;
                cmbIceRadioType.SelectedIndex = 1;
                spinICEPriceTick.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
                this.rg_VolumeType.SelectedIndex = 0;//动态量
            }
            if (this.Cfg?.dataist.Find(p => p.SuanFaMing == "TWAP+") == null)
            {
                // Saved TWAP+ settings are looked up under "TWAP+". When none exist, TWAP+
                // receives the same defaults as TWAP on its own controls.
                this.cbTwapAddPriceType.SelectedIndex = (int)this.suanfaPriceType.FindIndex(S05OrderPriceType.N_excutePrice_With_LimitPrice);
                cmbTwapAddRadioType.SelectedIndex = 1;
                spTWAPAddRatio.Value = rdDirection.SelectedIndex == 0 ? 1 : -1;
            }
        }
        #endregion
    }
}
