/*
 * Drives a stock order-entry panel: its event handlers show and hide layout items, reset input
 * fields and rebuild dropdowns whenever the price type, volume type, direction, float mode,
 * replace count, investor or node changes. Several handlers share a tail of helpers:
 * updatePositionLabel, UpdatePosManTimeTip and InitPriceTp refresh the labels, the default order
 * times and the price preview. Most work depends on LKStockSecurity being set; while it is null
 * the time, preview, price-range and shareholder helpers return early or fall back to defaults.
 * Shareholder lists come from LoginAccountManager and are filtered by investor, exchange and a
 * saved default whose key includes the current node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Stock.conditional
{
    public partial class SkPosManInputCtrl : UserControl
    {
        #region 控件事件

        #region 价格类型

        /// <summary>
        /// Each price type picks a visible set of fields. Limit shows the limit-price field and
        /// hides the float items. The two range types and any other type show the float type, the
        /// float value and the preview instead. Only the limit and range branches reset the float
        /// value to zero, formatted for the current float mode. InitPriceTp runs last so that its
        /// own visibility decision for lciPriceTp wins over the Always set here. If LKStockSecurity
        /// is null it returns early, and the visibility set here stays.
        /// </summary>
        private void CbePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var priceType = this.getCurSelectedSPMPriceType();
            if (priceType == SKPosMan_PriceType.SKPosMan_PriceType_Limit)
            {
                this.tePriceRatio.Text = this.rgFloatType.SelectedIndex == 0 ? "0.000" : "0";
                this.lciLmtPrice.Visibility = LayoutVisibility.Always;
                this.lciFloatType.Visibility = LayoutVisibility.Never;
                this.lciFloatValue.Visibility = LayoutVisibility.Never;
                this.lciPriceTp.Visibility = LayoutVisibility.Never;
            }
            else if (priceType == SKPosMan_PriceType.SKPosMan_PriceType_PricePriceRange ||
                     priceType == SKPosMan_PriceType.SKPosMan_PriceType_TransPriceRange)
            {
                this.tePriceRatio.Text = this.rgFloatType.SelectedIndex == 0 ? "0.000" : "0";
                this.lciLmtPrice.Visibility = LayoutVisibility.Never;
                this.lciFloatType.Visibility = LayoutVisibility.Always;
                this.lciFloatValue.Visibility = LayoutVisibility.Always;
                this.lciPriceTp.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciLmtPrice.Visibility = LayoutVisibility.Never;
                this.lciFloatType.Visibility = LayoutVisibility.Always;
                this.lciFloatValue.Visibility = LayoutVisibility.Always;
                this.lciPriceTp.Visibility = LayoutVisibility.Always;
            }

            this.InitPriceTp();
        }

        /// <summary>
        /// Maps the combo's selected position straight into spmPriceTypes, so the combo items must
        /// be in the same order as that list and a selection must exist.
        /// </summary>
        private Jallazo.Common.structs.SKPosMan_PriceType getCurSelectedSPMPriceType()
        {
            return spmPriceTypes[this.cbePriceType.SelectedIndex];
        }

        #endregion

        #region 下单数量类型

        /// <summary>
        /// 仓位数量和委托数量类型显示
        /// </summary>
        private void VolumeTypeTipSet()
        {
            // Index 0 is target-position mode: the volume label switches to target-position text
            // and the position tips are shown. Any other index is a plain quantity with the tips
            // hidden. The direction item is hidden in both branches.
            if (this.rgVolumeType.SelectedIndex == 0)
            {
                this.LciVolmeTip.Visibility = LayoutVisibility.Always;
                this.LciSKVolume.Text = "目标仓位";
                this.LciDirectio.Visibility = LayoutVisibility.Never;
                this.LciOrderHndTypeTip.Visibility = LayoutVisibility.Always;
                this.layoutControlItem2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.LciVolmeTip.Visibility = LayoutVisibility.Never;
                this.LciSKVolume.Text = "数量";
                this.LciDirectio.Visibility = LayoutVisibility.Never;
                this.LciOrderHndTypeTip.Visibility = LayoutVisibility.Never;
                this.layoutControlItem2.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Switching the volume type changes labels, default times and the price preview, so all
        /// four refreshes run in sequence.
        /// </summary>
        private void rgVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.VolumeTypeTipSet();
            this.updatePositionLabel();
            this.UpdatePosManTimeTip();
            this.InitPriceTp();
        }

        #endregion

        #region 交易方向
        /// <summary>
        /// When isTargetFg is set, the direction comes from tgtActionDirection rather than this
        /// radio group, so the position label is left alone.
        /// </summary>
        private void rgDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            //当下单方向为买入/卖出 切换更新gtyLabel中的标签
            if (!this.isTargetFg)
            {
                this.updatePositionLabel();
            }

            this.UpdatePosManTimeTip();
            this.InitPriceTp();
        }
        #endregion

        #region 时间显示
        /// <summary>
        /// 根据当前下单方向 当前时间 更新下单时间提示/改单时间提示
        /// </summary>
        public void UpdatePosManTimeTip()
        {
            // 买入下单用正序时间，卖出下单用反序时间
            var isOrderDirBuy = true;

            // DateTime.Parse of a bare time yields that time on today's date, so isBefore is true
            // for any moment earlier than 09:24 today.
            var dtNow = DateTime.Now;
            var timeNow = dtNow.ToString("HH:mm");
            var isBefore = dtNow < DateTime.Parse("09:24:00") ? true : false;

            // 异常情况判定，时间默认为后延时间
            if (this.LKStockSecurity == null)
            {
                // With no security selected, the default times are only written before 09:24.
                // After that the editors keep whatever values they already had.
                if (isBefore)
                {
                    this.tePlaceOrderTime.EditValue = this.orderTimeStand;
                    this.teFinishOrderTime.EditValue = this.CancelOrderTimeStand;
                    this.teReplaceOrderTime.EditValue = this.ReplaceOrderTimeStand;
                }
                return;
            }

            // In the non-target flow the radio group sets tgtActionDirection: index 0 is open-buy,
            // anything else is close-sell. In the target flow the existing value is used.
            if (!this.isTargetFg)
            {
                this.tgtActionDirection = this.rgDirection.SelectedIndex == 0
                    ? ApiToraDirectionType.ApiToraOptDirection_Open_Buy
                    : ApiToraDirectionType.ApiToraOptDirection_Close_Sell;
            }

            // Any direction other than these two leaves isOrderDirBuy at its initial true, so it
            // is timed like a buy.
            if (this.tgtActionDirection == ApiToraDirectionType.ApiToraOptDirection_Open_Buy)
            {
                isOrderDirBuy = true;
            }
            else if (this.tgtActionDirection == ApiToraDirectionType.ApiToraOptDirection_Close_Sell)
            {
                isOrderDirBuy = false;
            }

            // 集合竞价阶段, 时间默认为后延时间
            if (isBefore)
            {
                this.tePlaceOrderTime.EditValue = this.orderTimeStand;
                this.teFinishOrderTime.EditValue = this.CancelOrderTimeStand;
                this.teReplaceOrderTime.EditValue = this.ReplaceOrderTimeStand;
            }
            else
            {
                // Rounds the current time to the nearest whole minute. At 10:15:45 (seconds above
                // 30) dtOrigin is 10:16:00; at 10:15:20 it is 10:15:00. Exactly 30 seconds rounds
                // down.
                var dtOrigin = dtNow.Second > 30
                    ? DateTime.Parse($"{dtNow.AddMinutes(1).ToString("HH:mm")}:00")
                    : DateTime.Parse($"{timeNow}:00");
                var dtNext = dtOrigin.AddMinutes(1);

                // Buys are placed one minute later than sells. From dtOrigin 10:16:00 a buy gets
                // place 10:17:00, replace 10:17:20 and cancel 10:17:30. A sell gets place
                // 10:16:00, replace 10:16:20 and cancel 10:16:30.
                var dtCancelTime = isOrderDirBuy ? dtNext.AddSeconds(30) : dtOrigin.AddSeconds(30);
                var dtReplaceTime = isOrderDirBuy ? dtNext.AddSeconds(20) : dtOrigin.AddSeconds(20);
                this.tePlaceOrderTime.EditValue = isOrderDirBuy ? dtNext : dtOrigin;
                this.teFinishOrderTime.EditValue = dtCancelTime;
                this.teReplaceOrderTime.EditValue = dtReplaceTime;
            }
        }
        #endregion

        #region 帮助提示
        private void lblHelp_Click(object sender, EventArgs e)
        {
            // Tab 0 opens one guide PDF and every other tab opens the second. Process.Start hands
            // the built path to the shell.
            if (this.belongTabPageID == 0)
            {
                System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + @"/guide/PosUtl.pdf");
            }
            else
            {
                System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + @"/guide/PosUtl2.pdf");
            }
        }
        #endregion

        #region 预计价格提示
        /// <summary>
        /// Builds a readable expression for the expected order price and shows it in parentheses.
        /// The expression is the base price followed by a ratio multiplier or a tick offset whose
        /// sign depends on direction.
        /// </summary>
        private void InitPriceTp()
        {
            if (this.LKStockSecurity == null)
            {
                return;
            }

            var priceTp = "";
            // For non-limit types the base is the combo item's display text. For limit type it is
            // the typed limit price, which becomes 0 if the text fails to parse.
            var price = this.cbePriceType.SelectedItem.ToString();
            double floatValue = 0;
            double lmtPrice = 0;
            // A failed parse leaves floatValue at 0, which later hides the preview.
            double.TryParse(this.tePriceRatio.Text, out floatValue);
            if (this.getCurSelectedSPMPriceType() == SKPosMan_PriceType.SKPosMan_PriceType_Limit)
            {
                double.TryParse(this.teLmtPrice.Text, out lmtPrice);
                price = lmtPrice.ToString();
            }

            // The target flow reads the direction from tgtActionDirection; the normal flow reads
            // the radio index, 0 for buy and 1 for sell. The two switches build the same formats,
            // except for how the non-target sell ratio is printed.
            if (this.isTargetFg)
            {
                switch (this.tgtActionDirection)
                {
                    case ApiToraDirectionType.ApiToraOptDirection_Open_Buy:
                        // Float mode 0 is a ratio: a buy multiplies by 1 + ratio, so 0.02 gives
                        // "price*1.02".
                        if (this.rgFloatType.SelectedIndex == 0)
                        {
                            if (floatValue == 0)
                            {
                                priceTp = price ?? "";
                            }
                            else
                            {
                                var val = 1 + floatValue;
                                priceTp = $"{price}*{val}";
                            }
                        }
                        else
                        {
                            // Tick mode truncates toward zero, so 2.7 becomes 2 and -2.7 becomes
                            // -2. The truncated value is also what the final visibility check
                            // sees.
                            floatValue = (int)floatValue;
                            if (floatValue == 0)
                            {
                                priceTp = price ?? "";
                            }
                            else if (floatValue > 0)
                            {
                                priceTp = $"{price}+{floatValue * (double)LKStockSecurity.PriceTick}";
                            }
                            else
                            {
                                // A negative offset carries its own minus sign, so no operator is
                                // written. For example, -2 ticks of 0.005 gives "price-0.01".
                                priceTp = $"{price}{floatValue * (double)LKStockSecurity.PriceTick}";
                            }
                        }

                        break;
                    case ApiToraDirectionType.ApiToraOptDirection_Close_Sell:
                        if (this.rgFloatType.SelectedIndex == 0)
                        {
                            if (floatValue == 0)
                            {
                                priceTp = price ?? "";
                            }
                            else
                            {
                                // A sell moves the price the other way: ratio 0.02 gives
                                // "price*0.98".
                                var val = 1 - floatValue;
                                priceTp = $"{price}*{val}";
                            }
                        }
                        else
                        {
                            floatValue = (int)floatValue;
                            if (floatValue == 0)
                            {
                                priceTp = price ?? "";
                            }
                            else if (floatValue > 0)
                            {
                                // For a sell a positive tick count is subtracted, and a negative
                                // one is printed as an addition of its absolute value.
                                priceTp = $"{price}-{floatValue * (double)LKStockSecurity.PriceTick}";
                            }
                            else
                            {
                                priceTp = $"{price}+{Math.Abs(floatValue) * (double)LKStockSecurity.PriceTick}";
                            }
                        }

                        break;
                }
            }
            else
            {
                switch (this.rgDirection.SelectedIndex)
                {
                    case 0:
                        if (this.rgFloatType.SelectedIndex == 0)
                        {
                            if (floatValue == 0)
                            {
                                priceTp = price ?? "";
                            }
                            else
                            {
                                var val = 1 + floatValue;
                                priceTp = $"{price}*{val}";
                            }
                        }
                        else
                        {
                            // Same truncation as the target flow. A value such as 0.5 in tick mode
                            // becomes 0 and hides the preview.
                            floatValue = (int)floatValue;
                            if (floatValue == 0)
                            {
                                priceTp = price ?? "";
                            }
                            else if (floatValue > 0)
                            {
                                priceTp = $"{price}+{floatValue * (double)LKStockSecurity.PriceTick}";
                            }
                            else
                            {
                                priceTp = $"{price}{floatValue * (double)LKStockSecurity.PriceTick}";
                            }
                        }

                        break;
                    case 1:
                        if (this.rgFloatType.SelectedIndex == 0)
                        {
                            if (floatValue == 0)
                            {
                                priceTp = price ?? "";
                            }
                            else
                            {
                                var val = 1 - floatValue;
                                // The non-target sell ratio is converted to float before
                                // formatting, so the multiplier prints at single precision.
                                priceTp = $"{price}*{(float)val}";
                            }
                        }
                        else
                        {
                            floatValue = (int)floatValue;
                            if (floatValue == 0)
                            {
                                priceTp = price ?? "";
                            }
                            else if (floatValue > 0)
                            {
                                priceTp = $"{price}-{floatValue * (double)LKStockSecurity.PriceTick}";
                            }
                            else
                            {
                                priceTp = $"{price}+{Math.Abs(floatValue) * (double)LKStockSecurity.PriceTick}";
                            }
                        }

                        break;
                }
            }

            // A zero float value hides the preview even when a base price exists, because the
            // expression would only repeat the price.
            if (string.IsNullOrEmpty(priceTp) || floatValue == 0)
            {
                this.lciPriceTp.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lblPriceTp.Text = "(" + priceTp + ")";
                this.lciPriceTp.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Input containing an uppercase E is parsed with NumberStyles.Float, which accepts an
        /// exponent, so "1E-05" becomes 0.00001. Other text goes through the default decimal.Parse
        /// style, and invalid text throws FormatException.
        /// </summary>
        private decimal ChangeDataToD(string strData)
        {
            decimal dData = new decimal();
            if (strData.Contains("E"))
            {
                decimal mydata1 = decimal.Parse(strData.ToString(),
                    System.Globalization.NumberStyles.Float);
                dData = Convert.ToDecimal(mydata1);
            }
            else
            {
                dData = decimal.Parse(strData);
            }

            return dData;
        }
        #endregion

        #region 限价和浮动数值监听

        /// <summary>
        /// Both value editors refresh the preview on every edit, so it tracks typing.
        /// </summary>
        private void teLmtPrice_EditValueChanged(object sender, EventArgs e)
        {
            this.InitPriceTp();
        }

        private void tePriceRatio_EditValueChanged(object sender, EventArgs e)
        {
            this.InitPriceTp();
        }
        #endregion

        #region 快捷下单页签样式修改

        /// <summary>
        ///根据页签类型设置页面显示
        /// </summary>
        private void updateLayoutForCase()
        {
            // Tab 0 is the quick-order layout: the price-range, replace and separator items are
            // hidden, and float mode is forced to ratio. Tab 1 shows them all. Any other tab ID
            // leaves the layout unchanged.
            switch (this.belongTabPageID)
            {
                case 0:
                    // 快捷下单        :快单
                    this.lciFloatType.Visibility = LayoutVisibility.Never;
                    this.lciPlaceOrderLowestPrice.Visibility = LayoutVisibility.Never;
                    this.lciPlaceOrderSign.Visibility = LayoutVisibility.Never;
                    this.lciPlaceOrderUpperPrice.Visibility = LayoutVisibility.Never;
                    this.lciReplaceOrderLowestPrice.Visibility = LayoutVisibility.Never;
                    this.lciReplaceOrderSign.Visibility = LayoutVisibility.Never;
                    this.lciReplaceOrderUpperPrice.Visibility = LayoutVisibility.Never;
                    this.lciReplaceInterval.Visibility = LayoutVisibility.Never;
                    this.lciReplaceCount.Visibility = LayoutVisibility.Never;
                    this.lciReplaceIntervalUnit.Visibility = LayoutVisibility.Never;
                    this.lciLine1.Visibility = LayoutVisibility.Never;
                    this.lciLine2.Visibility = LayoutVisibility.Never;
                    this.lciLine3.Visibility = LayoutVisibility.Never;
                    this.lciPlaceOrder.Visibility = LayoutVisibility.Never;
                    this.lciReplaceOrder.Visibility = LayoutVisibility.Never;

                    this.rgFloatType.SelectedIndex = 0;
                    this.lblHelp.Text = "什么是定时单？";

                    this.lciPlaceOrderTime.Text = "下单时间";
                    this.lciReplaceOrderTime.Text = "补单时间";
                    // Trimming here and re-adding exactly three spaces for tab 1 keeps repeated
                    // calls from stacking indentation on the float label.
                    this.lciFloatValue.Text = this.lciFloatValue.Text.Trim();
                    break;
                case 1:
                    // 持仓仓位单       :扫货
                    this.lciFloatType.Visibility = LayoutVisibility.Never;
                    this.lciPlaceOrderLowestPrice.Visibility = LayoutVisibility.Always;
                    this.lciPlaceOrderSign.Visibility = LayoutVisibility.Always;
                    this.lciPlaceOrderUpperPrice.Visibility = LayoutVisibility.Always;
                    this.lciReplaceOrderLowestPrice.Visibility = LayoutVisibility.Always;
                    this.lciReplaceOrderSign.Visibility = LayoutVisibility.Always;
                    this.lciReplaceOrderUpperPrice.Visibility = LayoutVisibility.Always;
                    this.lciReplaceInterval.Visibility = LayoutVisibility.Always;
                    this.lciReplaceCount.Visibility = LayoutVisibility.Always;
                    this.lciReplaceIntervalUnit.Visibility = LayoutVisibility.Always;
                    this.lciLine1.Visibility = LayoutVisibility.Always;
                    this.lciLine2.Visibility = LayoutVisibility.Always;
                    this.lciLine3.Visibility = LayoutVisibility.Always;
                    this.lciPlaceOrder.Visibility = LayoutVisibility.Always;
                    this.lciReplaceOrder.Visibility = LayoutVisibility.Always;

                    this.lblHelp.Text = "什么是定时单？";

                    this.lciPlaceOrderTime.Text = "   下单时间";
                    this.lciReplaceOrderTime.Text = "   补单时间";
                    this.lciFloatValue.Text = "   " + this.lciFloatValue.Text.Trim();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 浮动方式监听与浮动方式更改带来的影响
        /// <summary>
        /// 浮动方式监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RgFloatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the float mode relabels the field and resets its value to zero in the
            // matching format: three decimals for a ratio, an integer for ticks. The preview is
            // then rebuilt.
            if (this.rgFloatType.SelectedIndex == 0)
            {
                this.lciFloatValue.Text = "   浮动比例";
                this.tePriceRatio.Text = "0.000";
            }
            else
            {
                this.lciFloatValue.Text = "   浮动值";
                this.tePriceRatio.Text = "0";
            }

            this.InitPriceTp();
        }
        #endregion

        /// <summary>
        /// 修改涨跌幅设置
        /// </summary>
        private void UpdatePriceRange()
        {
            // Fills both price-range pairs, place and replace, with the same bounds. Without a
            // security nothing is changed.
            if (this.LKStockSecurity == null)
            {
                return;
            }

            // When the security has exchange price limits, those are used directly. Otherwise a
            // ±10% band around the previous close is rounded to the security's Digits: a close of
            // 10.00 with 2 digits gives 9 and 11.
            if (this.LKStockSecurity.bPriceLimit)
            {
                this.tePlaceOrderLower.Text = this.LKStockSecurity.LowerLimitPrice.ToString();
                this.tePlaceOrderUpper.Text = this.LKStockSecurity.UpperLimitPrice.ToString();

                this.teReplaceOrderLower.Text = this.LKStockSecurity.LowerLimitPrice.ToString();
                this.teReplaceOrderUpper.Text = this.LKStockSecurity.UpperLimitPrice.ToString();
            }
            else
            {
                var cal9 = Math.Round(this.LKStockSecurity.PreClosePrice * 0.9,
                    this.LKStockSecurity.Digits);
                var cal10 = Math.Round(this.LKStockSecurity.PreClosePrice * 1.1,
                    this.LKStockSecurity.Digits);
                this.tePlaceOrderLower.Text = cal9.ToString();
                this.tePlaceOrderUpper.Text = cal10.ToString();

                this.teReplaceOrderLower.Text = cal9.ToString();
                this.teReplaceOrderUpper.Text = cal10.ToString();
            }
        }

        /// <summary>
        /// 补单次数校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeReplaceCount_ValueChanged(object sender, EventArgs e)
        {
            // Each change of the replace count re-applies the visibility of the replace settings.
            this.InitReplaceOrderConfig();
        }

        /// <summary>
        /// 补单配置初始化
        /// </summary>
        private void InitReplaceOrderConfig()
        {
            // A count above zero shows the replace time, price bounds, range tip and interval;
            // zero hides them. The count editor itself stays visible so it can be raised again.
            // updateLayoutForCase also sets some of these same items, so whichever of the two runs
            // last decides.
            if (this.seReplaceCount.Value > decimal.Zero)
            {
                this.lciReplaceOrderTime.Visibility = LayoutVisibility.Always;
                this.lciReplaceOrderLowestPrice.Visibility = LayoutVisibility.Always;
                this.lciReplaceOrderUpperPrice.Visibility = LayoutVisibility.Always;
                this.lciReplaceOrderSign.Visibility = LayoutVisibility.Always;
                this.lciReplacePriceRangeTip.Visibility = LayoutVisibility.Always;
                this.lciReplaceInterval.Visibility = LayoutVisibility.Always;
                this.lciReplaceIntervalUnit.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.lciReplaceOrderTime.Visibility = LayoutVisibility.Never;
                this.lciReplaceOrderLowestPrice.Visibility = LayoutVisibility.Never;
                this.lciReplaceOrderUpperPrice.Visibility = LayoutVisibility.Never;
                this.lciReplaceOrderSign.Visibility = LayoutVisibility.Never;
                this.lciReplacePriceRangeTip.Visibility = LayoutVisibility.Never;
                this.lciReplaceInterval.Visibility = LayoutVisibility.Never;
                this.lciReplaceIntervalUnit.Visibility = LayoutVisibility.Never;
            }
        }
        #endregion

        #region 投资者/股东账户 多账户
        /// <summary>
        /// 投资者账户切换更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With a security known, the shareholder list is narrowed to its exchange; without
            // one, all shareholders of the investor are listed.
            if (this.LKStockSecurity != null)
            {
                this.UpdateShareholder(this.LKStockSecurity.exchangeId);
            }
            else
            {
                this.InitShareHolderByInvertId(this.InvestorID);
            }
        }

        /// <summary>
        /// 初始化投资者账户下拉框
        /// </summary>
        private void InitInvestors()
        {
            // If GetInvestors returns null, the dropdown and the shareholders are left unchanged.
            // Otherwise the list is rebuilt inside BeginUpdate/EndUpdate so the editor redraws
            // once.
            var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            if (investors != null)
            {
                this.multiInvestor.Properties.BeginUpdate();
                this.multiInvestor.Properties.Items.Clear();
                this.multiInvestor.Properties.Items.AddRange(investors);
                this.multiInvestor.Properties.EndUpdate();
                // Preselects the currently logged-in investor by text. The selector is only shown
                // when there is more than one investor to choose from.
                this.multiInvestor.Text = LoginAccountManager.Default.CurrentInvestorID;
                if (investors.Count > 1)
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiInvestor.Visibility = LayoutVisibility.Never;
                }

                this.InitShareHolderByInvertId(this.InvestorID);
            }
        }

        /// <summary>
        /// 根据查账户 初始化股东账户
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId)
        {
            // Loads every shareholder of the investor without an exchange filter and selects the
            // first.
            List<string> shareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);

            this.multiShareholder.Properties.BeginUpdate();
            this.multiShareholder.Properties.Items.Clear();
            this.multiShareholder.Properties.Items.AddRange(shareholders);
            this.multiShareholder.Properties.EndUpdate();
            this.multiShareholder.SelectedIndex = 0;
        }

        /// <summary>
        /// 根据交易所Code和当前投资者查询可用股东账户 天软规则股东账户和交易所逐笔
        /// </summary>
        /// <param name="exchangeId"> 合法值为32 83 </param>
        public void UpdateShareholder(char exchangeId)
        {
            // An exchangeId of 32 falls back to the unfiltered list. Any other value filters by
            // exchange and then tries to restore a saved default.
            if (exchangeId != 32)
            {
                List<string> shareholders =
                    LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, this.InvestorID,
                        exchangeId);
                this.multiShareholder.Properties.BeginUpdate();
                this.multiShareholder.Properties.Items.Clear();
                this.multiShareholder.Properties.Items.AddRange(shareholders);
                this.multiShareholder.Properties.EndUpdate();
                this.multiShareholder.SelectedIndex = 0;

                //. 优先使用保存下来的股东账户
                string loginedStockUserIdAll = Global.LoginedStockUserIdAll;
                string curNodeID = this.CurrentNodeID;
                if (!string.IsNullOrEmpty(loginedStockUserIdAll) && !string.IsNullOrEmpty(curNodeID))
                {
                    // The saved-default key joins the asset type, the logged-in user IDs, the
                    // investor, the current node and the exchange with underscores, so each
                    // combination keeps its own choice.
                    string key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Stock, loginedStockUserIdAll,
                        this.InvestorID, curNodeID, exchangeId);
                    string savedShareholder = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        savedShareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder
                            .ShareholderDict[key];
                    }

                    // The saved shareholder is applied only if it is still in the fresh list;
                    // otherwise the first entry is selected. With no logged-in users or no node,
                    // the first entry chosen earlier stays selected.
                    if (!string.IsNullOrEmpty(savedShareholder) && shareholders.Contains(savedShareholder))
                    {
                        this.multiShareholder.EditValue = savedShareholder;
                    }
                    else
                    {
                        this.multiShareholder.SelectedIndex = 0;
                    }
                }

                // The shareholder selector is hidden when there is no real choice, meaning zero or
                // one entries.
                if (shareholders.Count > 1)
                {
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.lciMultiShareholder.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                this.InitShareHolderByInvertId(this.InvestorID);
            }
        }

        /// <summary>
        /// 当账户登录状态发生变动时 更新投资者账户和股东账户
        /// </summary>
        public void UpdateInvestor()
        {
            // InitInvestors loads the full shareholder list first; the exchange-filtered update
            // then narrows it when a security is known.
            this.InitInvestors();
            if (this.LKStockSecurity != null)
            {
                this.UpdateShareholder(this.LKStockSecurity.exchangeId);
            }
        }
        #endregion

        #region 节点相关
        public void SetByNodeChanged()
        {
            // The node list is rebuilt before visibility is set, because both depend on
            // Global.IsSTKMultiNode.
            this.InitNodes();
            this.SetControlShowType();
        }

        /// <summary>
        /// 初始化节点列表
        /// </summary>
        private void InitNodes()
        {
            if (Global.IsSTKMultiNode)
            {
                // Multi-node mode lists every stock node in sorted order. The item text is the
                // node ID plus a fixed suffix, and SetNodeValueBySecurity looks items up by
                // building that same text.
                var nodeIds = MtpNodeManger.Dft.StkNodes.Select(node => node.nodeId).ToList();
                nodeIds.Sort();
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                foreach (var iter in nodeIds)
                {
                    this.cbeNode.Properties.Items.Add(iter + "号节点");
                }

                this.cbeNode.Properties.EndUpdate();
                // Clearing the selection with -1 leaves the editor empty until
                // SetNodeValueBySecurity or the user picks a node.
                this.cbeNode.SelectedIndex = -1; //复位以便显示默认节点
            }
            else
            {
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                // Single-node mode shows only the current node and always selects it.
                this.cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点");
                this.cbeNode.Properties.EndUpdate();
                this.cbeNode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 控制节点控件的显示形式
        /// </summary>
        private void SetControlShowType()
        {
            // The node selector is only shown in multi-node mode. layoutControlItem110 is hidden
            // in both modes.
            if (Global.IsSTKMultiNode)
            {
                this.lciNode.Visibility = LayoutVisibility.Always;
                this.layoutControlItem110.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.lciNode.Visibility = LayoutVisibility.Never;
                this.layoutControlItem110.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 根据证券信息更改默认节点
        /// 默认上交所节点 深交所节点
        /// </summary>
        public void SetNodeValueBySecurity()
        {
            if (Global.IsSTKMultiNode)
            {
                // With no instrument selected, the node selection is cleared.
                AppInstrumentData instrumentData = (AppInstrumentData)this.lueSecurity.SelectedData;
                if (instrumentData == null)
                {
                    this.cbeNode.SelectedIndex = -1;
                    return;
                }

                // Picks the node mapped to the instrument's exchange in STKExchangeNodeDict. If
                // there is no mapping, or the node is not in the list, the selection is cleared.
                if (Global.STKExchangeNodeDict.ContainsKey(instrumentData.exchangeId))
                {
                    int index = this.cbeNode.Properties.Items.IndexOf(Global.STKExchangeNodeDict[instrumentData.exchangeId] + "号节点");
                    if (index != -1)
                    {
                        this.cbeNode.SelectedIndex = index;
                        return;
                    }
                }

                this.cbeNode.SelectedIndex = -1;
            }
            else
            {
                this.cbeNode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The saved-shareholder key in UpdateShareholder includes CurrentNodeID, so a node change
        /// re-runs the shareholder lookup when a security is set.
        /// </summary>
        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.LKStockSecurity != null)
            {
                this.UpdateShareholder(this.LKStockSecurity.exchangeId);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose, not during
            // finalization, and the base class then releases the control itself.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
