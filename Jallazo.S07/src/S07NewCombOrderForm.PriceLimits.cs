/*
 * Drives the algorithm-parameter panels of the S07 combined-order dialog, a partial of the form
 * class, by showing, hiding and enabling layout items as the user changes combo boxes and radio
 * groups. The price-limit part works as a pair: SetPriceLimitType reads an algorithm's limit-type
 * index (0 none, 1 upper, 2 lower, 3 both) and sets the layout, then, when asked, calls
 * SetLimitPriceValue. That method fills or clears the price boxes from the market data the
 * presenter returns for mTargetSecurity. Other handlers pick help text or guide documents by a
 * control's Tag, cap retry counts, reload saved strategy settings on tab change, and check the ICE
 * volume range before an order is sent.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework.CommonPart;
using Timer = System.Windows.Forms.Timer;

namespace Jallazo.S07
{
    /// <summary>
    /// 实现：显示对话窗，允许用户输入并发出新的S07组合单
    /// </summary>
    public partial class S07NewCombOrderForm : DevExpress.XtraEditors.XtraForm, IS07CreditEditView<S07CreditPresenter>,ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        #region 算法提示
        /// <summary>
        /// 说明
        /// </summary>
        private void labelDeclar_Click(object sender, EventArgs e)
        {
            // The sender's Tag must carry one of the case keys below; a Tag that matches no case
            // leaves the builder empty, so the help window opens with an empty string.
            string suanfaType = ((Control)sender).Tag.ToString();
            // AppendLine ends each sentence with a newline, so every parameter explanation shows
            // on its own line in the help window.
            StringBuilder sbValue = new StringBuilder();
            switch (suanfaType)
            {
                // The POV text gives the per-order size as the sum of the trigger depth times the
                // ratio; for example, 5000 at the trigger depth with a ratio of 0.2 gives orders
                // of 1000.
                case "POV":
                    sbValue.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
                    sbValue.AppendLine("触发深度：行情对手价触发。");
                    sbValue.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                    sbValue.AppendLine("下单间隔：下单的最小间隔。");
                    break;

                // The TWAP text describes two target modes: the full-fill mode ignores pauses, and
                // the time-ratio mode scales the target by the share of the window actually run.
                case "TWAP":
                    sbValue.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                    sbValue.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    sbValue.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                    sbValue.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                    // Worked case of the time-ratio rule: 30 minutes actually run in a 60-minute
                    // window with a target of 10000 gives 30/60*10000 = 5000 to send.
                    sbValue.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                    break;

                case "TWAPPLUS":
                    sbValue.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                    sbValue.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
                    sbValue.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    break;

                case "VWAP":
                    sbValue.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    sbValue.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    sbValue.AppendLine("开始日期：样本开始日期。  结束日期：样本结束日期。");
                    break;

                case "VWAPPLUS":
                    sbValue.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    sbValue.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                    sbValue.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    sbValue.AppendLine("开始日期：样本开始日期。  结束日期：样本结束日期。");
                    break;

                case "ICE":
                    sbValue.AppendLine("ICE：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                    sbValue.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                    sbValue.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                    sbValue.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                    break;
            }

            // Show opens the help window modeless, so the order form stays usable and each click
            // creates another instance.
            SuanfaDeclareFrm dlg1 = new SuanfaDeclareFrm(sbValue.ToString());
            dlg1.Show();
        }

        #endregion

        #region vwap算法

        /// <summary>
        /// vwap价格类型改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The frequency bounds are set before the index is normalized, so a selection of -1
            // takes the non-6 branch of SetVWAPOrderInsertFreqTime and gets the minimum of 10.
            SetVWAPOrderInsertFreqTime();
            // An index of -1 means nothing is selected; forcing 0 keeps the suanfaPriceType lookup
            // below within range.
            if (cbVWAPPriceType.SelectedIndex == -1)
            {
                cbVWAPPriceType.SelectedIndex = 0;
            }

            // suanfaPriceType maps the combo position to an S05OrderPriceType, so the combo items
            // and that table must stay in the same order and length.
            S05OrderPriceType OrderPriceType = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            // When RadioTypeShow rejects the price type, the limit type is forced back to 0 and
            // locked, every limit and float row is hidden, and spVWAPRatio is set to 0.
            if (!RadioTypeShow(OrderPriceType))
            {
                cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                cmbLimitPriceTypeVWAP.Enabled = false;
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
                spVWAPRatio.Value = 0;
            }
            else
            {
                // This branch shows the type and float rows but not the upper and lower price
                // rows; those stay as they were until SetPriceLimitType("VWAP") sets them from the
                // limit-type index.
                cmbLimitPriceTypeVWAP.Enabled = true;
                this.LciVwapType.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloatTip.Visibility = LayoutVisibility.Always;
                this.layoutControlItem97.Visibility = LayoutVisibility.Always;
                this.LciVWAPDFloat.Visibility = LayoutVisibility.Always;
                this.layoutControlItem98.Visibility = LayoutVisibility.Always;
            }

            // Only when cbeVwapInterTime sits at index 1 is the interval recomputed after a
            // price-type change, through CalcateInterTime(true).
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        /// <summary>
        /// Sets the allowed range of spinVWAPFreq from the VWAP price type: the maximum is 600 in
        /// both branches, and the minimum is 3 when the price type index is 6 and 10 for any other
        /// index, including -1.
        /// </summary>
        private void SetVWAPOrderInsertFreqTime()
        {
            bool isChinaType = true;
            if (cbVWAPPriceType.SelectedIndex == 6)
            {
                isChinaType = false;
            }

            if (isChinaType)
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
        /// 拆分方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rg_InterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 writes "0" into spinICEFreq, then disables it and hides its row; the other
            // index re-enables and shows the row but does not restore the earlier value.
            if (rg_InterTimeType.SelectedIndex == 1)//均匀拆分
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
        /// 每次委托数量类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rg_VolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 reuses the minimum field as the single fixed quantity and hides the maximum
            // row; index 1 relabels it as the minimum and shows the maximum.
            if (rg_VolumeType.SelectedIndex == 0) //固定数量
            {
                lc_ICEMinVolume.Text = "固定数量";
                lc_ICEMaxVolume.Visibility = LayoutVisibility.Never;
            }
            else//自定义数量
            {
                lc_ICEMinVolume.Text = "最小数量";
                lc_ICEMaxVolume.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Returns false, after a message box, only when cbICEVolumeType is at index 1 and the
        /// maximum is below the minimum; equal values and every other index pass.
        /// </summary>
        private bool DoCheckOrderMaxAndMinVolume()
        {
            // The decimal-to-int casts truncate toward zero, so 100.9 and 100 both compare as 100
            // and pass the check.
            int minvalue = (int)spinICEMinVolume.Value;
            int maxvalue = (int)spinICEMaxVolume.Value;
            if (cbICEVolumeType.SelectedIndex == 1 && maxvalue < minvalue)
            {
                MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                return false;
            }
            return true;
        }

        #endregion

        #region 价格限制

        /// <summary>
        /// suanfa selects which algorithm's limit combo is read: index 0 hides both price rows, 1
        /// shows only the upper, 2 only the lower, and 3 both. With setPrice false only the layout
        /// changes and the box text is left alone. An unknown key or an index outside 0–3 changes
        /// nothing.
        /// </summary>
        private void SetPriceLimitType(string suanfa, bool setPrice = true)
        {

            switch (suanfa)
            {
                case "TWAP":
                    // The TWAP branch also toggles Enabled on the two price boxes, so a hidden box
                    // is also not editable.
                    switch (cmbLimitPriceTypeTWAP.SelectedIndex)
                    {
                        case 0:
                            txtTWAPUPPrice.Enabled = false;
                            txtTWAPDOWNPrice.Enabled = false;
                            this.LciTwap_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Down.Visibility = LayoutVisibility.Never;
                            this.LciTwap_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TWAP", false, false);
                            break;

                        case 1:
                            txtTWAPUPPrice.Enabled = true;
                            txtTWAPDOWNPrice.Enabled = false;
                            this.LciTwap_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Down.Visibility = LayoutVisibility.Never;
                            this.LciTwap_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TWAP", true, false);
                            break;

                        case 2:
                            txtTWAPUPPrice.Enabled = false;
                            txtTWAPDOWNPrice.Enabled = true;
                            this.LciTwap_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapTip_Down.Visibility = LayoutVisibility.Always;
                            this.LciTwap_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TWAP", false, true);
                            break;

                        case 3:
                            txtTWAPUPPrice.Enabled = true;
                            txtTWAPDOWNPrice.Enabled = true;
                            this.LciTwap_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapTip_Down.Visibility = LayoutVisibility.Always;
                            this.LciTwap_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TWAP", true, true);
                            break;
                    }

                    break;

                // The TWAPAdd branch changes only the visibility of the layout items and does not
                // touch the Enabled state of its text boxes.
                case "TWAPAdd":
                    switch (this.cmbLimitPriceTypeTWAPAdd.SelectedIndex)
                    {
                        case 0:
                            this.LciTwapAdd_UP.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                            this.LicTwapAdd_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TWAPAdd", false, false);
                            break;

                        case 1:
                            this.LciTwapAdd_UP.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                            this.LicTwapAdd_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TWAPAdd", true, false);
                            break;

                        case 2:
                            this.LciTwapAdd_UP.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                            this.LicTwapAdd_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TWAPAdd", false, true);
                            break;

                        case 3:
                            this.LciTwapAdd_UP.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Always;
                            this.LicTwapAdd_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TWAPAdd", true, true);
                            break;
                    }
                    break;

                // TPOV follows the same four-way index rule as TWAP, with the price boxes enabled
                // to match the rows shown.
                case "TPOV":
                    switch (cmbLimitPriceTypeTPOV.SelectedIndex)
                    {
                        case 0:
                            txtTPOVUPPrice.Enabled = false;
                            txtTPOVDOWNPrice.Enabled = false;
                            this.LciTpovTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTpov_Up.Visibility = LayoutVisibility.Never;
                            this.LciTpovTip_Down.Visibility = LayoutVisibility.Never;
                            this.LciTpov_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TPOV", false, false);
                            SetLimitPriceValue("TPOV", false, false);

                            break;

                        case 1:
                            txtTPOVUPPrice.Enabled = true;
                            txtTPOVDOWNPrice.Enabled = false;
                            this.LciTpovTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTpov_Up.Visibility = LayoutVisibility.Always;
                            this.LciTpovTip_Down.Visibility = LayoutVisibility.Never;
                            this.LciTpov_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("TPOV", true, false);
                            break;

                        case 2:
                            txtTPOVUPPrice.Enabled = false;
                            txtTPOVDOWNPrice.Enabled = true;
                            this.LciTpovTip_Up.Visibility = LayoutVisibility.Never;
                            this.LciTpov_Up.Visibility = LayoutVisibility.Never;
                            this.LciTpovTip_Down.Visibility = LayoutVisibility.Always;
                            this.LciTpov_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TPOV", false, true);
                            break;

                        case 3:
                            txtTPOVUPPrice.Enabled = true;
                            txtTPOVDOWNPrice.Enabled = true;
                            this.LciTpovTip_Up.Visibility = LayoutVisibility.Always;
                            this.LciTpov_Up.Visibility = LayoutVisibility.Always;
                            this.LciTpovTip_Down.Visibility = LayoutVisibility.Always;
                            this.LciTpov_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("TPOV", true, true);
                            break;
                    }
                    break;

                // VWAP uses the same mapping; cbVWAPPriceType_SelectedIndexChanged can force this
                // combo to index 0 and disable it, which makes the case 0 layout the only one the
                // user can reach.
                case "VWAP":
                    switch (cmbLimitPriceTypeVWAP.SelectedIndex)
                    {
                        case 0:
                            txtVWAPUPPrice.Enabled = false;
                            txtVWAPDOWNPrice.Enabled = false;
                            this.LciVwap_UP.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_UP.Visibility = LayoutVisibility.Never;
                            this.LciVwap_Down.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("VWAP", false, false);

                            break;

                        case 1:
                            txtVWAPUPPrice.Enabled = true;
                            txtVWAPDOWNPrice.Enabled = false;
                            this.LciVwap_UP.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_UP.Visibility = LayoutVisibility.Always;
                            this.LciVwap_Down.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Never;
                            if (setPrice)
                                SetLimitPriceValue("VWAP", true, false);
                            break;

                        case 2:
                            txtVWAPUPPrice.Enabled = false;
                            txtVWAPDOWNPrice.Enabled = true;
                            this.LciVwap_UP.Visibility = LayoutVisibility.Never;
                            this.LciVwapTip_UP.Visibility = LayoutVisibility.Never;
                            this.LciVwap_Down.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("VWAP", false, true);
                            break;

                        case 3:
                            txtVWAPUPPrice.Enabled = true;
                            txtVWAPDOWNPrice.Enabled = true;
                            this.LciVwap_UP.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_UP.Visibility = LayoutVisibility.Always;
                            this.LciVwap_Down.Visibility = LayoutVisibility.Always;
                            this.LciVwapTip_Down.Visibility = LayoutVisibility.Always;
                            if (setPrice)
                                SetLimitPriceValue("VWAP", true, true);
                            break;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// All three limit-type handlers pass setPrice true, so changing the limit type refills the
        /// shown boxes from current market data and clears the others.
        /// </summary>
        private void cmbLimitPriceTypeTPOV_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("TPOV", true);
        }

        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void cmbLimitPriceTypeVWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("VWAP", true);
        }

        private void cmbLimitPriceTypeTWAP_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPriceLimitType("TWAP", true);
        }

        /// <summary>
        /// 设置价格限制范围的值
        /// </summary>
        /// <param name="suanfaType">当前算法类型</param>
        /// <param name="upperLimit">是否要设置上限价（买价触发）</param>
        /// <param name="lowerLimit">是否要设置下限价（卖价触发）</param>
        private void SetLimitPriceValue(string suanfaType, bool upperLimit, bool lowerLimit)
        {
            // With no selected security the method returns early, so the boxes keep whatever text
            // they held even though the caller has already changed the layout.
            if (mTargetSecurity == null)
            {
                return;
            }

            // Market data is looked up fresh on each call by security ID and exchange; a null
            // result also leaves every box unchanged.
            AppMarketData aq = this.presenter.GetMarketDataByInst(mTargetSecurity.SecurityID, mTargetSecurity.ExchangeIDStr);
            if (aq == null)
            {
                return;
            }

            // For each key the upper box gets UpperLmtPrice when upperLimit is true and an empty
            // string otherwise, and the lower box is handled the same way with LowerLmtPrice; for
            // example, (true, false) fills the upper box and clears the lower one.
            switch (suanfaType)
            {
                case "TPOV":
                    if (upperLimit)
                    {
                        txtTPOVUPPrice.Text = aq.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        txtTPOVUPPrice.Text = "";
                    }

                    if (lowerLimit)
                    {
                        txtTPOVDOWNPrice.Text = aq.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        txtTPOVDOWNPrice.Text = "";
                    }
                    break;

                case "TWAP":
                    if (upperLimit)
                    {
                        txtTWAPUPPrice.Text = aq.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        txtTWAPUPPrice.Text = "";
                    }

                    if (lowerLimit)
                    {
                        txtTWAPDOWNPrice.Text = aq.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        txtTWAPDOWNPrice.Text = "";
                    }
                    break;

                case "TWAPAdd":
                    if (upperLimit)
                    {
                        txtTWAPAddUPPrice.Text = aq.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        txtTWAPAddUPPrice.Text = "";
                    }

                    if (lowerLimit)
                    {
                        txtTWAPAddDOWNPrice.Text = aq.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        txtTWAPAddDOWNPrice.Text = "";
                    }
                    break;

                case "VWAP":
                    if (upperLimit)
                    {
                        txtVWAPUPPrice.Text = aq.UpperLmtPrice.ToString();
                    }
                    else
                    {
                        txtVWAPUPPrice.Text = "";
                    }

                    if (lowerLimit)
                    {
                        txtVWAPDOWNPrice.Text = aq.LowerLmtPrice.ToString();
                    }
                    else
                    {
                        txtVWAPDOWNPrice.Text = "";
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 策略配置保存

        /// <summary>
        /// Any page change in the strategy tab panel reloads the saved combined-order settings
        /// through LoadS05ComborderCfg.
        /// </summary>
        private void sfTabPanel_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            LoadS05ComborderCfg();
        }

        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            // Values above 1,000,000 are set back to exactly 1,000,000, for example 1,500,000
            // becomes 1,000,000. The reassignment can only lower the value to the cap, so a
            // re-raised event finds nothing more to change.
            if (spVWAPErroNum.Value > 1000000m)
            {
                spVWAPErroNum.Value = 1000000m;
            }
        }

        /// <summary>
        /// Same cap as the VWAP retry count, applied to the TWAP retry count.
        /// </summary>
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spTWAPErroNum.Value > 1000000m)
            {
                spTWAPErroNum.Value = 1000000m;
            }
        }
        #endregion


        /// <summary>
        /// The label's Tag, "1" to "4", selects the POV, TWAP, VWAP or ICE guide. The document path
        /// is DownloadDll_ServerPath plus "/guide/&lt;name&gt;.pdf", and Process.Start hands that
        /// path to the shell to open with its default handler.
        /// </summary>
        private void labelControl8_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lab = sender as DevExpress.XtraEditors.LabelControl;
            string apiUrl = AppConfig.Instance.APPHelpUrl;
            // A Tag outside "1"–"4" matches no case, so no document is opened.
            switch (lab.Tag.ToString())
            {
                case "1"://POV
                    apiUrl += "#/POV/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/POV.pdf");
                    break;
                case "2"://TWAP
                    apiUrl += "#/TWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
                    break;
                case "3"://VWAP
                    apiUrl += "#/VWAP/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
                    break;
                case "4"://ICE
                    apiUrl += "#/Iceberg/index";
                    System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ICEBERG.pdf");
                    break;
            }
        }

        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the retry tip row, and any other index, including -1, shows it.
            lciTwapErroTryTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cmbVwapErroTryType_Click(object sender, EventArgs e)
        {
        }

    }
}
