/*
 * Drives the algorithmic order panels of a combined order form: it shows or hides layout items,
 * enables editors and fills fields as the user changes combo boxes and radio groups for the TWAP,
 * TWAPAdd, TPOV, VWAP and ICE settings. A limit-type combo's change handler calls
 * SetPriceLimitType, which sets which upper and lower price editors are visible and then asks
 * SetLimitPriceValue to fill them from the current security's market data. Handlers that change
 * visibility then call ResertGroupBoxHeight so the group box fits its new content. The file also
 * opens help text for each algorithm, clamps two error-count spinners, checks the ICE minimum and
 * maximum volumes, and reloads the saved configuration when the page changes.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Controller;
using Jallazo.BizAdapter.DbEntity.BaseData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter.Service;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Controler;
using Jallazo.Framework.CustomControl;
using Jallazo.Framework.Forms;
using Jallazo.Framework.Properties;
using Jallazo.Framework.TemplateForm;
using Jallazo.SharedControls;
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Framework.PubDialog;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm
    {    
        #region UI 相关
       
        /// <summary>
        /// Handles a change of VWAP price type. It first resets the order-interval limits, then
        /// maps the selected index through suanfaPriceType to an S05OrderPriceType and lets
        /// RadioTypeShow decide whether the price-limit and float controls apply to that type. The
        /// group height is recalculated after the visibility changes, because the new height
        /// depends on them.
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs first so the frequency spinner's minimum already matches the new price type
            // before any layout work happens.
            SetVWAPOrderInsertFreqTime();

            // The combo index is not used as the enum value directly; it is an index into
            // suanfaPriceType, so that array and the combo's items must stay in the same order and
            // length.
            Jallazo.Common.structs.S05OrderPriceType suanfaType = (Jallazo.Common.structs.S05OrderPriceType)(suanfaPriceType[cbVWAPPriceType.SelectedIndex]);
            if (RadioTypeShow(suanfaType) == false)
            {
                // Forcing the limit type back to 0 means no upper or lower limit applies to a
                // price type that cannot use one. Setting SelectedIndex raises
                // SelectedIndexChanged only when the index actually changes, so the up and down
                // items are also hidden explicitly below.
                cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                cmbLimitPriceTypeVWAP.Enabled = false;
                this.LciVWAPType.Visibility = LayoutVisibility.Never;
                this.LciVwap_UP.Visibility = LayoutVisibility.Never;
                this.LciVwapTip_Up.Visibility = LayoutVisibility.Never;
                this.LciVwap_Down.Visibility = LayoutVisibility.Never;
                this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloatTip.Visibility = LayoutVisibility.Never;

                // The ratio row is hidden as well, and its value is set to 0 so a hidden ratio
                // cannot carry a leftover value such as 1 or -1 from SetPriceTickValue.
                this.lciVWAPRadioType.Visibility = LayoutVisibility.Never;
                this.LciVWAPRadioTypePencet.Visibility = LayoutVisibility.Never;
                spVWAPRatio.Value = 0;
            }
            else
            {
                // Only the type, float and ratio rows are shown again; the up and down price rows
                // stay as they were and follow the current cmbLimitPriceTypeVWAP selection through
                // SetPriceLimitType.
                cmbLimitPriceTypeVWAP.Enabled = true;
                this.LciVWAPType.Visibility = LayoutVisibility.Always;

                this.LciVWAPDFloat.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloatTip.Visibility = LayoutVisibility.Always;

                this.lciVWAPRadioType.Visibility = LayoutVisibility.Always;
                this.LciVWAPRadioTypePencet.Visibility = LayoutVisibility.Always;
            }
            ResertGroupBoxHeight(TradeMethodType.VWAP);
            // When interval mode 1 is selected, the interval is derived from other settings, so it
            // is recomputed whenever the price type changes.
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Sets the allowed range of the VWAP order-frequency spinner from the price-type
        /// selection. The maximum is 600 in both cases; only the minimum changes.
        /// </summary>
        private void SetVWAPOrderInsertFreqTime()
        {
            bool isPreFroze = true;
            // Index 6 is the only selection that lowers the minimum. For example, index 6 gives a
            // range of 3 to 600, and any other index gives 10 to 600.
            if (cbVWAPPriceType.SelectedIndex == 6)
            {
                isPreFroze = false;
            }

            if (isPreFroze)
            {
                this.spinVWAPFreq.Properties.MaxValue = 600;
                this.spinVWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinVWAPFreq.Properties.MaxValue = 600;
                this.spinVWAPFreq.Properties.MinValue = 3;
            } 
        }

        /// <summary>
        /// Shows a help dialog for an algorithm. It reads the Tag of whichever LabelControl raised
        /// the click, so one handler can serve several labels, and the tag text picks the section
        /// to build.
        /// </summary>
        private void labelControl4_Click(object sender, EventArgs e)
        {
            // The sender must be a LabelControl with a non-null Tag; the tag must match one of the
            // case labels exactly, including letter case.
            string txt = ((LabelControl)sender).Tag.ToString();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            switch (txt)
            {
                case "POV":
                    {
                        sb.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
                        sb.AppendLine("触发深度：行情对手价触发。");
                        sb.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                        sb.AppendLine("下单间隔：下单的最小间隔。");
                    }
                    break;
                case "TWAP":
                    {
                        sb.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                        sb.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                        sb.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                        sb.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                    }
                    break;
                case "TWAPPLUS":
                    {
                        sb.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                        sb.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    }
                    break;
                case "VWAP":
                    {
                        sb.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                        sb.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");
                    }
                    break;
                case "VWAPPLUS":
                    {
                        sb.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                        sb.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                        sb.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");
                    }
                    break;
                case "ICE":
                    {
                        sb.AppendLine("ICE：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                        sb.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                        sb.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                    }
                    break;
                // An unrecognised tag adds no lines, so the dialog still opens but with empty
                // text.
                default:
                    break;
            }
            // Show is non-modal, so each click opens a further independent help window instead of
            // reusing an open one.
            SuanfaDeclareFrm frm = new SuanfaDeclareFrm(sb.ToString());
            frm.Show();
        }

        /// <summary>
        /// Switches the ICE interval between a user-entered value and none. Index 1 zeroes and
        /// disables the frequency spinner and hides its row; any other index enables and shows it
        /// again.
        /// </summary>
        private void rg_InterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rg_InterTimeType.SelectedIndex == 1)
            {
                // The spinner is zeroed through its Text, so no stale interval is sent while the
                // row is hidden.
                spinICEFreq.Text = "0";
                spinICEFreq.Enabled = false;
                lc_IntertTime.Visibility = LayoutVisibility.Never;
            }
            else
            {
                // Switching back does not restore the previous value, so after a trip through
                // index 1 the spinner shows 0 until the user edits it.
                spinICEFreq.Enabled = true;
                lc_IntertTime.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Switches the ICE volume entry between one fixed quantity and a min/max range. Index 0
        /// relabels the minimum field as the fixed quantity and hides the maximum; other indexes
        /// restore the minimum label and show the maximum.
        /// </summary>
        private void rg_VolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rg_VolumeType.SelectedIndex == 0)
            {
                lc_ICEMinVolume.Text = "      固定数量";
                lc_ICEMaxVolume.Visibility = LayoutVisibility.Never;
            }
            else
            {
                lc_ICEMinVolume.Text = "      最小委托数量";
                lc_ICEMaxVolume.Visibility = LayoutVisibility.Always;
            }
            // Called after the maximum row's visibility changes so the ICE group resizes to fit.
            ResertGroupBoxHeight(TradeMethodType.ICE);
        }

        /// <summary>
        /// Validates the ICE volume range before an order is built, and returns false after showing
        /// a message box when the range is reversed, so a caller has to stop on false.
        /// </summary>
        private bool DoCheckOrderMaxAndMinVolume()
        {
            // The decimal spinner values are truncated to int, so 100.9 becomes 100 before
            // comparison.
            int mix = (int)spinICEMinVolume.Value;
            int max = (int)spinICEMaxVolume.Value;

            // Only custom-volume mode (cbICEVolumeType index 1) is checked, and equal values pass.
            // For example, min 500 and max 300 fail, while min 500 and max 500 pass; in any other
            // mode the maximum is ignored.
            if (cbICEVolumeType.SelectedIndex == 1 && max < mix)
            {
                MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the selected limit-price type of one algorithm to its editors. In every branch
        /// the combo index means: 0 no limit, 1 upper only, 2 lower only, 3 both. With islimit true
        /// the shown fields are also filled from market data through SetLimitPriceValue; with
        /// islimit false only visibility and enabled state change, and any existing text is left as
        /// it is.
        /// </summary>
        private void SetPriceLimitType(string suanfa, bool islimit = true)
        {
            // The algorithm is matched by exact string; a name outside TWAP, TWAPAdd, TPOV and
            // VWAP changes nothing.
            if (suanfa == "TWAP")
            {
                switch (cmbLimitPriceTypeTWAP.SelectedIndex)
                {
                    // Index 0 disables both price boxes and hides the up and down rows with their
                    // tips.
                    case 0:
                        this.txtTWAPUPPrice.Enabled = false;
                        this.txtTWAPDOWNPrice.Enabled = false;

                        LciTwap_UP.Visibility = LayoutVisibility.Never;
                        LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                        LciTwap_Down.Visibility = LayoutVisibility.Never;
                        LciTwapTip_Down.Visibility = LayoutVisibility.Never;
                        // The two flags passed on match the rows just shown, so hidden fields are
                        // cleared and shown fields get the exchange limits.
                        if (islimit)
                        {
                            SetLimitPriceValue("TWAP", false, false);
                        }
                        break;
                    // Index 1 keeps only the upper price row; the lower one is disabled and
                    // hidden.
                    case 1:
                        this.txtTWAPUPPrice.Enabled = true;
                        this.txtTWAPDOWNPrice.Enabled = false;

                        LciTwap_UP.Visibility = LayoutVisibility.Always;
                        LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                        LciTwap_Down.Visibility = LayoutVisibility.Never;
                        LciTwapTip_Down.Visibility = LayoutVisibility.Never;
                        if (islimit)
                        {
                            SetLimitPriceValue("TWAP", true, false);
                        }
                        break;
                    // Index 2 is the reverse of index 1: only the lower price row is enabled and
                    // shown.
                    case 2:
                        this.txtTWAPUPPrice.Enabled = false;
                        this.txtTWAPDOWNPrice.Enabled = true;

                        LciTwap_UP.Visibility = LayoutVisibility.Never;
                        LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                        LciTwap_Down.Visibility = LayoutVisibility.Always;
                        LciTwapTip_Down.Visibility = LayoutVisibility.Always;
                        if (islimit)
                        {
                            SetLimitPriceValue("TWAP", false, true);
                        }
                        break;
                    // Index 3 enables and shows both rows, and both are filled from market data.
                    case 3:
                        this.txtTWAPUPPrice.Enabled = true;
                        this.txtTWAPDOWNPrice.Enabled = true;

                        LciTwap_UP.Visibility = LayoutVisibility.Always;
                        LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                        LciTwap_Down.Visibility = LayoutVisibility.Always;
                        LciTwapTip_Down.Visibility = LayoutVisibility.Always;
                        if (islimit)
                        {
                            SetLimitPriceValue("TWAP", true, true);
                        }
                        break;
                    // Indexes outside 0 to 3, including -1 when nothing is selected, leave the
                    // controls unchanged.
                    default:
                        break;
                }
            }
            else if (suanfa == "TWAPAdd")
            {
                // The TWAPAdd branch uses the same index meaning but only sets layout visibility;
                // the enabled state of its price boxes is not changed here.
                switch (cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                {
                    case 0:
                        LciTwapAdd_UP.Visibility = LayoutVisibility.Never;
                        LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                        LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                        LicTwapAdd_Down.Visibility = LayoutVisibility.Never;
                        if (islimit)
                        {
                            SetLimitPriceValue("TWAPAdd", false, false);
                        }
                        break;
                    case 1:
                        LciTwapAdd_UP.Visibility = LayoutVisibility.Always;
                        LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                        LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                        LicTwapAdd_Down.Visibility = LayoutVisibility.Never;
                        if (islimit)
                        {
                            SetLimitPriceValue("TWAPAdd", true, false);
                        }
                        break;
                    case 2:
                        LciTwapAdd_UP.Visibility = LayoutVisibility.Never;
                        LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                        LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                        LicTwapAdd_Down.Visibility = LayoutVisibility.Always;
                        if (islimit)
                        {
                            SetLimitPriceValue("TWAPAdd", false, true);
                        }
                        break;
                    case 3:
                        LciTwapAdd_UP.Visibility = LayoutVisibility.Always;
                        LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                        LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                        LicTwapAdd_Down.Visibility = LayoutVisibility.Always;
                        if (islimit)
                        {
                            SetLimitPriceValue("TWAPAdd", true, true);
                        }
                        break;
                    default:
                        break;
                }
            }
            else if (suanfa == "TPOV")
            {
                // TPOV follows the same 0 to 3 mapping as TWAP, for its own price boxes and layout
                // items.
                switch (cmbLimitPriceTypeTPOV.SelectedIndex)
                {
                    case 0:
                        this.txtTPOVUPPrice.Enabled = false;
                        this.txtTPOVDOWNPrice.Enabled = false;
                        lciTPOV_UP.Visibility = LayoutVisibility.Never;
                        LciTPOVTIP_UP.Visibility = LayoutVisibility.Never;
                        LciTPOV_Down.Visibility = LayoutVisibility.Never;
                        LciTPOVTIP_Down.Visibility = LayoutVisibility.Never;
                        if (islimit)
                        {
                            SetLimitPriceValue("TPOV", false, false);
                        }
                        break;
                    case 1:
                        this.txtTPOVUPPrice.Enabled = true;
                        this.txtTPOVDOWNPrice.Enabled = false;
                        lciTPOV_UP.Visibility = LayoutVisibility.Always;
                        LciTPOVTIP_UP.Visibility = LayoutVisibility.Always;
                        LciTPOV_Down.Visibility = LayoutVisibility.Never;
                        LciTPOVTIP_Down.Visibility = LayoutVisibility.Never;
                        if (islimit)
                        {
                            SetLimitPriceValue("TPOV", true, false);
                        }
                        break;
                    case 2:
                        this.txtTPOVUPPrice.Enabled = false;
                        this.txtTPOVDOWNPrice.Enabled = true;
                        lciTPOV_UP.Visibility = LayoutVisibility.Never;
                        LciTPOVTIP_UP.Visibility = LayoutVisibility.Never;
                        LciTPOV_Down.Visibility = LayoutVisibility.Always;
                        LciTPOVTIP_Down.Visibility = LayoutVisibility.Always;
                        if (islimit)
                        {
                            SetLimitPriceValue("TPOV", false, true);
                        }
                        break;
                    case 3:
                        this.txtTPOVUPPrice.Enabled = true;
                        this.txtTPOVDOWNPrice.Enabled = true;
                        lciTPOV_UP.Visibility = LayoutVisibility.Always;
                        LciTPOVTIP_UP.Visibility = LayoutVisibility.Always;
                        LciTPOV_Down.Visibility = LayoutVisibility.Always;
                        LciTPOVTIP_Down.Visibility = LayoutVisibility.Always;
                        if (islimit)
                        {
                            SetLimitPriceValue("TPOV", true, true);
                        }
                        break;
                    default:
                        break;
                }
            }
            else if (suanfa == "VWAP")
            {
                // VWAP follows the same 0 to 3 mapping; the VWAP price-type handler also hides
                // these rows directly when limits do not apply.
                switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                {
                    case 0:
                        this.txtVWAPUPPrice.Enabled = false;
                        this.txtVWAPDOWNPrice.Enabled = false;

                        LciVwap_UP.Visibility = LayoutVisibility.Never;
                        LciVwapTip_Up.Visibility = LayoutVisibility.Never;
                        LciVwap_Down.Visibility = LayoutVisibility.Never;
                        LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                        if (islimit)
                        {
                            SetLimitPriceValue("VWAP", false, false);
                        }
                        break;
                    case 1:
                        this.txtVWAPUPPrice.Enabled = true;
                        this.txtVWAPDOWNPrice.Enabled = false;

                        LciVwap_UP.Visibility = LayoutVisibility.Always;
                        LciVwapTip_Up.Visibility = LayoutVisibility.Always;
                        LciVwap_Down.Visibility = LayoutVisibility.Never;
                        LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                        if (islimit)
                        {
                            SetLimitPriceValue("VWAP", true, false);
                        }
                        break;
                    case 2:
                        this.txtVWAPUPPrice.Enabled = false;
                        this.txtVWAPDOWNPrice.Enabled = true;
                        LciVwap_UP.Visibility = LayoutVisibility.Never;
                        LciVwapTip_Up.Visibility = LayoutVisibility.Never;
                        LciVwap_Down.Visibility = LayoutVisibility.Always;
                        LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                        if (islimit)
                        {
                            SetLimitPriceValue("VWAP", false, true);
                        }
                        break;
                    case 3:
                        this.txtVWAPUPPrice.Enabled = true;
                        this.txtVWAPDOWNPrice.Enabled = true;

                        LciVwap_UP.Visibility = LayoutVisibility.Always;
                        LciVwapTip_Up.Visibility = LayoutVisibility.Always;
                        LciVwap_Down.Visibility = LayoutVisibility.Always;
                        LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                        if (islimit)
                        {
                            SetLimitPriceValue("VWAP", true, true);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the default ratio of the TWAP, TWAPAdd and VWAP panels from the direction radio
        /// group: index 0 gives 1 to all three, and any other index gives -1.
        /// </summary>
        void SetPriceTickValue()
        {
            if (rdDirection.SelectedIndex == 0)
            {
                this.spTWAPRatio.Value = 1;
                this.spTWAPAddRatio.Value = 1;
                this.spVWAPRatio.Value = 1;
            }
            else
            {
                this.spTWAPRatio.Value = -1;
                this.spTWAPAddRatio.Value = -1;
                this.spVWAPRatio.Value = -1;
            }
        }
        /// <summary>
        /// After the TWAP limit type changes, the group height is recalculated because rows may
        /// have appeared or disappeared.
        /// </summary>
        private void cmbLimitPriceTypeTWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("TWAP");
            this.ResertGroupBoxHeight(TradeMethodType.TWAP);
        }
        /// <summary>
        /// Applies the TPOV limit type; no group height recalculation follows here.
        /// </summary>
        private void cmbLimitPriceTypeTPOV_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("TPOV");
        }

        /// <summary>
        /// Same as the TWAP handler, for the VWAP panel and its group height.
        /// </summary>
        private void cmbLimitPriceTypeVWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("VWAP");
            this.ResertGroupBoxHeight(TradeMethodType.VWAP);
        }

        /// <summary>
        /// Fills or clears one algorithm's upper and lower limit-price boxes. A true flag writes
        /// the exchange's upper or lower limit price from market data; a false flag empties that
        /// box.
        /// </summary>
        private void SetLimitPriceValue(string suanfaType, bool upperLimit, bool lowerLimit)
        {
            //涨跌停
            if (mTargetSecurity == null) return;

            // Market data is looked up by the target security's id and exchange id together.
            AppMarketData appMarketData = presenter.GetMarketDataByInst(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId);
            // With no target security or no market data, the method returns before touching any
            // box, so boxes keep their previous text even when a flag asks for a clear.
            if (appMarketData == null)
                return;
            // An algorithm name that matches none of the four branches leaves every box unchanged.
            if (suanfaType == "TPOV")
            {
                if (upperLimit)
                {
                    // The price is written with ToString, so its text format follows the current
                    // culture.
                    this.txtTPOVUPPrice.Text = appMarketData.UpperLmtPrice.ToString();
                }
                else
                {
                    this.txtTPOVUPPrice.Text = "";
                }
                if (lowerLimit)
                {
                    this.txtTPOVDOWNPrice.Text = appMarketData.LowerLmtPrice.ToString();
                }
                else
                {
                    this.txtTPOVDOWNPrice.Text = "";
                }
            }
            else if (suanfaType == "TWAP")
            {
                if (upperLimit)
                {
                    txtTWAPUPPrice.Text = appMarketData.UpperLmtPrice.ToString();
                }
                else
                {
                    txtTWAPUPPrice.Text = "";
                }
                if (lowerLimit)
                {
                    txtTWAPDOWNPrice.Text = appMarketData.LowerLmtPrice.ToString();
                }
                else
                {
                    txtTWAPDOWNPrice.Text = "";
                }
            }
            else if (suanfaType == "TWAPAdd")
            {
                if (upperLimit)
                {
                    txtTWAPAddUPPrice.Text = appMarketData.UpperLmtPrice.ToString();
                }
                else
                {
                    txtTWAPAddUPPrice.Text = "";
                }
                if (lowerLimit)
                {
                    txtTWAPAddDOWNPrice.Text = appMarketData.LowerLmtPrice.ToString();
                }
                else
                {
                    txtTWAPAddDOWNPrice.Text = "";
                }
            }
            else if (suanfaType == "VWAP")
            {
                if (upperLimit)
                {
                    txtVWAPUPPrice.Text = appMarketData.UpperLmtPrice.ToString();
                }
                else
                {
                    txtVWAPUPPrice.Text = "";
                }
                if (lowerLimit)
                {
                    txtVWAPDOWNPrice.Text = appMarketData.LowerLmtPrice.ToString();
                }
                else
                {
                    txtVWAPDOWNPrice.Text = "";
                }
            }
        }

        #region SXX5P
        /// <summary>
        /// 分页页面切换
        /// </summary>
        private void PPLUSStart_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Reloads the combined-order configuration on every page switch, so each page shows
            // the saved settings, not edits left on another page.
            LoadS05ComborderCfg();
        }

        #endregion



        /// <summary>
        /// Keeps the TWAP error count within 0 to 1000000. Assigning Value inside its own change
        /// handler raises the event once more, but the new value is in range, so it ends there; for
        /// example, -5 becomes 0 and the second call changes nothing.
        /// </summary>
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spTWAPErroNum.Value < 0)
            {
                spTWAPErroNum.Value = 0;
            }
            if (spTWAPErroNum.Value > 1000000)
            {
                spTWAPErroNum.Value = 1000000;
            }
        }
        /// <summary>
        /// Same 0 to 1000000 clamp for the VWAP error count; for example, 2000000 is pulled back to
        /// 1000000.
        /// </summary>
        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum.Value < 0)
            {
                spVWAPErroNum.Value = 0;
            }
            if (spVWAPErroNum.Value > 1000000)
            {
                spVWAPErroNum.Value = 1000000;
            }
        }
        #endregion
    }
}
