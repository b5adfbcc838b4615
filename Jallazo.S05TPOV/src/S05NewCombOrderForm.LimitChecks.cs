/*
 * Drives the price-limit, frequency, volume and help controls of the order form's algorithm panels
 * for TWAP, TWAPAdd, TPOV, VWAP and ICE. Combo and radio-group handlers switch layout rows between
 * Always and Never and then call ResertGroupBoxHeight so the panel's group box fits the rows that
 * remain. SetPriceLimitType maps a limit-type index to the upper and lower limit rows. Unless told
 * not to, it also calls SetLimitPriceValue, which fills those boxes from the presenter's market
 * data for mTargetSecurity. The remaining methods bound or check user input, reload configuration
 * on page change, and open a help window.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework.CommonPart;
using System;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05NewCombOrderForm : XtraForm, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Calls SetVWAPOrderInsertFreqTime first so the frequency spinner's bounds already match
        /// the new price type before anything else runs. The selected index is then mapped through
        /// suanfaPriceType into an S05OrderPriceType. RadioTypeShow decides whether the limit-type,
        /// float and ratio rows apply to that price type at all.
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetVWAPOrderInsertFreqTime();
            // This relies on suanfaPriceType listing its entries in the same order as the items of
            // cbVWAPPriceType.
            var priceType = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            bool isRadio = RadioTypeShow(priceType);
            if (!isRadio)
            {
                // Resetting to index 0 raises cmbLimitPriceTypeVWAP_SelectedIndexChanged only if
                // the index actually changes. The rows are hidden directly below, so they end up
                // hidden either way.
                cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                cmbLimitPriceTypeVWAP.Enabled = false;
                this.LciVWAPType.Visibility = LayoutVisibility.Never;
                this.LciVwap_UP.Visibility = LayoutVisibility.Never;
                this.LciVwapTip_Up.Visibility = LayoutVisibility.Never;
                this.LciVwap_Down.Visibility = LayoutVisibility.Never;
                this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Never;
                this.LciVWAPDFloatTip.Visibility = LayoutVisibility.Never;
                this.lciVWAPRadioType.Visibility = LayoutVisibility.Never;
                this.LciVWAPRadioTypePencet.Visibility = LayoutVisibility.Never;
                // Zeroing the ratio means a hidden row cannot carry an old value into the order.
                spVWAPRatio.Value = 0;
            }
            else
            {
                // The upper and lower limit rows are not shown here. Their visibility is left to
                // whatever SetPriceLimitType last set for the current limit-type index.
                cmbLimitPriceTypeVWAP.Enabled = true;
                this.LciVWAPType.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloatTip.Visibility = LayoutVisibility.Always;
                this.lciVWAPRadioType.Visibility = LayoutVisibility.Always;
                this.LciVWAPRadioTypePencet.Visibility = LayoutVisibility.Always;
            }

            // This runs after every visibility change above, so the height is computed from the
            // final set of visible rows.
            ResertGroupBoxHeight(TradeMethodType.VWAP);
            // When the interval mode is at index 1, the interval is recomputed, because the
            // frequency bounds may just have changed.
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// The maximum is 600 in both branches; only the minimum depends on the selection. For
        /// example, index 2 gives a range of 10 to 600, and index 6 gives 3 to 600.
        /// </summary>
        private void SetVWAPOrderInsertFreqTime()
        {
            bool isLow = true;
            if (cbVWAPPriceType.SelectedIndex == 6)
            {
                isLow = false;
            }
            if (isLow)
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 3;
            }
        }

        /// <summary>
        /// Shared click handler for the help labels. The sender's Tag is read as a string key: POV,
        /// TWAP, TWAPPLUS, VWAP, VWAPPLUS or ICE. Each key appends its own lines of explanatory
        /// text. Every sender therefore needs a non-null Tag. A Tag that matches no case still
        /// opens the window, with empty text.
        /// </summary>
        private void labelControl4_Click(object sender, EventArgs e)
        {
            string type = ((Control)sender).Tag.ToString();
            StringBuilder sb = new StringBuilder();
            switch (type)
            {
                case "POV":
                    sb.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");

                    sb.AppendLine("触发深度：行情对手价触发。");
                    sb.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                    sb.AppendLine("下单间隔：下单的最小间隔。");
                    break;
                case "TWAP":

                    sb.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    sb.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                    sb.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                    sb.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                    break;
                case "TWAPPLUS":
                    sb.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                    sb.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    break;
                case "VWAP":
                    sb.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    sb.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");
                    break;
                case "VWAPPLUS":

                    sb.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    sb.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    sb.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");

                    break;
                case "ICE":

                    sb.AppendLine("ICE：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                    sb.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                    sb.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                    break;
            }
            // The window is shown modeless, and a new one opens on each click.
            SuanfaDeclareFrm frm = new SuanfaDeclareFrm(sb.ToString());
            frm.Show();
        }

        /// <summary>
        /// At index 1 the ICE frequency is forced to "0" through Text, disabled, and its row
        /// hidden. Any other index re-enables the spinner and shows the row, without restoring a
        /// previous value.
        /// </summary>
        private void rg_InterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rg_InterTimeType.SelectedIndex == 1)
            {
                spinICEFreq.Text = "0";
                spinICEFreq.Enabled = false;
                lc_IntertTime.Visibility = LayoutVisibility.Never;
            }
            else
            {
                spinICEFreq.Enabled = true;
                lc_IntertTime.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// At index 0 one quantity field is used and relabelled as a fixed amount, and the maximum
        /// field is hidden. At other indexes the same field becomes the minimum, and the maximum
        /// row appears. The height is recalculated afterwards, as the row count changed.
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
            ResertGroupBoxHeight(TradeMethodType.ICE);
        }

        /// <summary>
        /// Returns false after showing a message only when cbICEVolumeType is at index 1 and the
        /// maximum is below the minimum. Values are truncated to int first. For example, min 500
        /// and max 300 fail, while min 500 and max 500 pass. Index 0 always passes, whatever the
        /// maximum holds.
        /// </summary>
        private bool DoCheckOrderMaxAndMinVolume()
        {
            int minVolume = (int)this.spinICEMinVolume.Value;
            int maxVolume = (int)this.spinICEMaxVolume.Value;
            if ((this.cbICEVolumeType.SelectedIndex == 1) && (maxVolume < minVolume))
            {
                MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Each algorithm uses the same index rules. 0 means no limit, 1 means upper only, 2 means
        /// lower only, and 3 means both. For example, index 2 hides the upper rows, shows the lower
        /// rows, and asks SetLimitPriceValue to fill only the lower box. With islimit false, only
        /// the layout changes and the text boxes keep their contents. An unknown algorithm key, or
        /// an index outside 0 to 3, does nothing.
        /// </summary>
        private void SetPriceLimitType(string suanfa, bool islimit = true)
        {
            switch (suanfa)
            {
                case "TWAP":
                    switch (cmbLimitPriceTypeTWAP.SelectedIndex)
                    {
                        case 0:
                            this.txtTWAPUPPrice.Enabled = false;
                            this.txtTWAPDOWNPrice.Enabled = false;
                            this.LciTwap_UP.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwap_Down.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (islimit) SetLimitPriceValue("TWAP", false, false);
                            break;
                        case 1:
                            this.txtTWAPUPPrice.Enabled = true;
                            this.txtTWAPDOWNPrice.Enabled = false;
                            this.LciTwap_UP.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwap_Down.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (islimit) SetLimitPriceValue("TWAP", true, false);
                            break;
                        case 2:
                            this.txtTWAPUPPrice.Enabled = false;
                            this.txtTWAPDOWNPrice.Enabled = true;
                            this.LciTwap_UP.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwap_Down.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (islimit) SetLimitPriceValue("TWAP", false, true);
                            break;
                        case 3:
                            this.txtTWAPUPPrice.Enabled = true;
                            this.txtTWAPDOWNPrice.Enabled = true;
                            this.LciTwap_UP.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwap_Down.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (islimit) SetLimitPriceValue("TWAP", true, true);
                            break;
                    }
                    break;
                // This branch only toggles layout rows. Unlike the other branches, it does not
                // change the Enabled state of the price boxes.
                case "TWAPAdd":
                    switch (cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                    {
                        case 0:
                            this.LciTwapAdd_UP.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                            this.LicTwapAdd_Down.Visibility = LayoutVisibility.Never;
                            if (islimit) SetLimitPriceValue("TWAPAdd", false, false);
                            break;
                        case 1:
                            this.LciTwapAdd_UP.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                            this.LicTwapAdd_Down.Visibility = LayoutVisibility.Never;
                            if (islimit) SetLimitPriceValue("TWAPAdd", true, false);
                            break;
                        case 2:
                            this.LciTwapAdd_UP.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                            this.LicTwapAdd_Down.Visibility = LayoutVisibility.Always;
                            if (islimit) SetLimitPriceValue("TWAPAdd", false, true);
                            break;
                        case 3:
                            this.LciTwapAdd_UP.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                            this.LicTwapAdd_Down.Visibility = LayoutVisibility.Always;
                            if (islimit) SetLimitPriceValue("TWAPAdd", true, true);
                            break;
                    }
                    break;
                case "TPOV":
                    switch (cmbLimitPriceTypeTPOV.SelectedIndex)
                    {
                        case 0:
                            this.txtTPOVUPPrice.Enabled = false;
                            this.txtTPOVDOWNPrice.Enabled = false;
                            this.lciTPOV_UP.Visibility = LayoutVisibility.Never;
                            this.LciTPOVTIP_UP.Visibility = LayoutVisibility.Never;
                            this.LciTPOV_Down.Visibility = LayoutVisibility.Never;
                            this.LciTPOVTIP_Down.Visibility = LayoutVisibility.Never;
                            if (islimit) SetLimitPriceValue("TPOV", false, false);
                            break;
                        case 1:
                            this.txtTPOVUPPrice.Enabled = true;
                            this.txtTPOVDOWNPrice.Enabled = false;
                            this.lciTPOV_UP.Visibility = LayoutVisibility.Always;
                            this.LciTPOVTIP_UP.Visibility = LayoutVisibility.Always;
                            this.LciTPOV_Down.Visibility = LayoutVisibility.Never;
                            this.LciTPOVTIP_Down.Visibility = LayoutVisibility.Never;
                            if (islimit) SetLimitPriceValue("TPOV", true, false);
                            break;
                        case 2:
                            this.txtTPOVUPPrice.Enabled = false;
                            this.txtTPOVDOWNPrice.Enabled = true;
                            this.lciTPOV_UP.Visibility = LayoutVisibility.Never;
                            this.LciTPOVTIP_UP.Visibility = LayoutVisibility.Never;
                            this.LciTPOV_Down.Visibility = LayoutVisibility.Always;
                            this.LciTPOVTIP_Down.Visibility = LayoutVisibility.Always;
                            if (islimit) SetLimitPriceValue("TPOV", false, true);
                            break;
                        case 3:
                            this.txtTPOVUPPrice.Enabled = true;
                            this.txtTPOVDOWNPrice.Enabled = true;
                            this.lciTPOV_UP.Visibility = LayoutVisibility.Always;
                            this.LciTPOVTIP_UP.Visibility = LayoutVisibility.Always;
                            this.LciTPOV_Down.Visibility = LayoutVisibility.Always;
                            this.LciTPOVTIP_Down.Visibility = LayoutVisibility.Always;
                            if (islimit) SetLimitPriceValue("TPOV", true, true);
                            break;
                    }
                    break;
                case "VWAP":
                    switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                    {
                        case 0:
                            this.txtVWAPUPPrice.Enabled = false;
                            this.txtVWAPDOWNPrice.Enabled = false;
                            this.LciVwap_UP.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciVwap_Down.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (islimit) SetLimitPriceValue("VWAP", false, false);
                            break;
                        case 1:
                            this.txtVWAPUPPrice.Enabled = true;
                            this.txtVWAPDOWNPrice.Enabled = false;
                            this.LciVwap_UP.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciVwap_Down.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (islimit) SetLimitPriceValue("VWAP", true, false);
                            break;
                        case 2:
                            this.txtVWAPUPPrice.Enabled = false;
                            this.txtVWAPDOWNPrice.Enabled = true;
                            this.LciVwap_UP.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciVwap_Down.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (islimit) SetLimitPriceValue("VWAP", false, true);
                            break;
                        case 3:
                            this.txtVWAPUPPrice.Enabled = true;
                            this.txtVWAPDOWNPrice.Enabled = true;
                            this.LciVwap_UP.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciVwap_Down.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (islimit) SetLimitPriceValue("VWAP", true, true);
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Direction index 0 sets the TWAP, TWAPAdd and VWAP ratio spinners to 1. Any other index
        /// sets them to -1.
        /// </summary>
        private void SetPriceTickValue()
        {
            if (this.rdDirection.SelectedIndex == 0)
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
        /// Limit rows change first, and then the TWAP group box is resized to fit them.
        /// </summary>
        private void cmbLimitPriceTypeTWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetPriceLimitType("TWAP");
            ResertGroupBoxHeight(TradeMethodType.TWAP);
        }

        /// <summary>
        /// The limit rows are updated, but no group box height is recalculated for TPOV here.
        /// </summary>
        private void cmbLimitPriceTypeTPOV_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetPriceLimitType("TPOV");
        }

        /// <summary>
        /// Same order as the TWAP handler: rows first, then the VWAP group box height.
        /// </summary>
        private void cmbLimitPriceTypeVWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetPriceLimitType("VWAP");
            ResertGroupBoxHeight(TradeMethodType.VWAP);
        }
        /// <summary>
        /// Returns silently, leaving the boxes untouched, when no security is selected or the
        /// presenter has no market data for it. Otherwise each box whose flag is set gets the
        /// instrument's UpperLmtPrice or LowerLmtPrice, formatted with ToString in the current
        /// culture. Each box whose flag is clear is set to an empty string. An unknown algorithm
        /// key changes nothing.
        /// </summary>
        private void SetLimitPriceValue(string suanfaType, bool upperLimit, bool lowerLimit)
        {
            if (this.mTargetSecurity == null)
            {
                return;
            }
            // Market data is looked up by both security id and exchange id, so the same id on two
            // exchanges gives separate results.
            AppMarketData appmd = this.presenter.GetMarketDataByInst(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId);
            if (appmd == null)
            {
                return;
            }

            switch (suanfaType)
            {
                case "TPOV":
                    if (upperLimit)
                    {
                        this.txtTPOVUPPrice.Text = appmd.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTPOVUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        this.txtTPOVDOWNPrice.Text = appmd.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTPOVDOWNPrice.Text = "";
                    }
                    break;
                case "TWAP":
                    if (upperLimit)
                    {
                        this.txtTWAPUPPrice.Text = appmd.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTWAPUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        this.txtTWAPDOWNPrice.Text = appmd.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTWAPDOWNPrice.Text = "";
                    }
                    break;
                case "TWAPAdd":
                    if (upperLimit)
                    {
                        this.txtTWAPAddUPPrice.Text = appmd.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTWAPAddUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        this.txtTWAPAddDOWNPrice.Text = appmd.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtTWAPAddDOWNPrice.Text = "";
                    }
                    break;
                case "VWAP":
                    if (upperLimit)
                    {
                        this.txtVWAPUPPrice.Text = appmd.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtVWAPUPPrice.Text = "";
                    }
                    if (lowerLimit)
                    {
                        this.txtVWAPDOWNPrice.Text = appmd.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        this.txtVWAPDOWNPrice.Text = "";
                    }

                    break;
            }
        }

        /// <summary>
        /// Any page switch reloads the combined-order configuration through LoadS05ComborderCfg.
        /// </summary>
        private void PPLUSStart_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            LoadS05ComborderCfg();
        }

        /// <summary>
        /// Clamps the value into the range 0 to 1,000,000. For example, 1,500,000 becomes 1,000,000
        /// and -5 becomes 0. Assigning Value here can raise this event again, but the new value is
        /// already in range, so the second pass changes nothing.
        /// </summary>
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spTWAPErroNum.Value < 0)
            { spTWAPErroNum.Value = 0; }
            if (spTWAPErroNum.Value > 1000000)
            { spTWAPErroNum.Value = 1000000; }
        }

        /// <summary>
        /// Same clamp for the VWAP spinner. A value of 2,000,000 becomes 1,000,000, and negatives
        /// become 0.
        /// </summary>
        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum.Value < 0)
            { spVWAPErroNum.Value = 0; }
            if (spVWAPErroNum.Value > 1000000)
            { spVWAPErroNum.Value = 1000000; }
        }
    }
}
