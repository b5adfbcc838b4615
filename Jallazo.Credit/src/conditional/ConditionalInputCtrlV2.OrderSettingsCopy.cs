/*
 * Builds the pieces that a credit conditional-order input control needs before it submits an
 * order, and refreshes the captions and visible fields around it. GetOrderPriceType combines the
 * selected price type, the order and protect price boxes, the order direction and the current
 * security (LKCreditSecurity). From these it returns the price, time-condition and
 * volume-condition types along with the price to send. InitQueueAmount runs whenever the
 * queue-volume text changes and rewrites the trigger-condition captions for the current CondCase.
 * SetOrderSetting and SetCancelSetting switch the layout between order entry and cancel entry, and
 * they add or remove the OM_PROXY entry in cbeCacheSpot. UpdateCancelOrders fills both
 * cancel-order lookups from the presenter's order list.
 */
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework.Logging;
using Jallazo.TradeX.Control;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Jallazo.Common.ApiConst;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 信用条件单子ui
    /// </summary>
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        #region private method

        /// <summary>
        /// 获取订单价格类型
        /// </summary>
        /// <returns></returns>
        private AppOrderPriceTypeData GetOrderPriceType(out double orderPrice)
        {
            // TryParse leaves orderPrice at 0 when the text is empty or not a number, so the
            // caller gets 0 unless a branch below replaces it.
            double.TryParse(teOrderPrice.Text, out orderPrice);

            // An empty or invalid protect price becomes 0, which sends the first case below to the
            // limit-price fallback.
            double.TryParse(teProtectPrice.Text, out double protectPrice);

            AppOrderPriceTypeData conditionPriceType = new AppOrderPriceTypeData();
            var security = LKCreditSecurity;
            if (security == null)
            {
                // With no security there are no limit prices to fall back on, so orderPrice keeps
                // its parsed value and all three condition fields stay at their defaults.
                return conditionPriceType;
            }

            // Matching is by display description; when nothing matches, FirstOrDefault yields the
            // enum's default value and control goes to the first case.
            var order_price_type = TrgOrderPriceTypes.FirstOrDefault(x => x.GetEnumFieldDescription() == SelectedOrderPriceType);

            // IsLimitPrice overrides whatever the lookup found, so the second case handles it.
            if (IsLimitPrice())
            {
                //特殊此处限价显示对应值2（最优价）要转成 限价
                order_price_type = Common4.TTORATstpTriggerOrderPriceTypeType.FT_TRGPRICE_LIMITPRICE;
            }

            switch (order_price_type)
            {
                // The default enum value means the selection is not a trigger price type, so the
                // triple comes from creditOPTHelper.UsingCombination, looked up by the same
                // display name. If no combination matches, the fields stay default, but orderPrice
                // is still replaced below.
                case default(Common4.TTORATstpTriggerOrderPriceTypeType):
                    {
                        CreditOrderPriceTypeCombination typeCombination = creditOPTHelper.UsingCombination.Find(x => x.SOPT_Name == SelectedOrderPriceType);
                        if (typeCombination != null)
                        {
                            conditionPriceType.OrderPriceType = typeCombination.SOPT_OrderPriceType;
                            conditionPriceType.TimeConditionType = typeCombination.SOPT_TimeConditionType;
                            conditionPriceType.VolumeConditionType = typeCombination.SOPT_VolumeConditionType;
                        }
                        // Example: a buy with protect price 10.50 sends 10.50; the same buy with
                        // an empty protect box sends the security's UpperLimitPriceEx.
                        if (protectPrice > 0)
                        {
                            orderPrice = protectPrice;
                        }
                        else
                        {
                            // Buy and buy-return-stock use the upper limit; every other direction
                            // uses the lower limit.
                            orderPrice = condOrderDirection == TTORATstpDirectionType.FT_DIRECTION_BUY ||
                                condOrderDirection == TTORATstpDirectionType.FT_DIRECTION_BUYReturnStock
                                ? security.UpperLimitPriceEx
                                : security.LowerLimitPriceEx;
                        }
                        break;
                    }
                // Only this case keeps the price typed in teOrderPrice. It is sent as a fixed
                // price, immediate-or-cancel, with any volume.
                case Jallazo.Common4.TTORATstpTriggerOrderPriceTypeType.FT_TRGPRICE_LIMITPRICE:
                    {
                        conditionPriceType.OrderPriceType = MonitorPriceType.MonitorPriceTypeFixedPrice;
                        conditionPriceType.TimeConditionType = ApiStockTimeConditionType.ApiStockTimeConditionIOC;
                        conditionPriceType.VolumeConditionType = ApiStockVolumeConditionType.ApiStockVolumeConditionAny;
                        break;
                    }
                // Other trigger price types use the same fixed-price IOC triple, but the typed and
                // protect prices are ignored in favour of the limit price for the direction.
                default:
                    {
                        conditionPriceType.OrderPriceType = MonitorPriceType.MonitorPriceTypeFixedPrice;
                        conditionPriceType.TimeConditionType = ApiStockTimeConditionType.ApiStockTimeConditionIOC;
                        conditionPriceType.VolumeConditionType = ApiStockVolumeConditionType.ApiStockVolumeConditionAny;
                        orderPrice = condOrderDirection == TTORATstpDirectionType.FT_DIRECTION_BUY ||
                               condOrderDirection == TTORATstpDirectionType.FT_DIRECTION_BUYReturnStock
                            ? security.UpperLimitPriceEx
                            : security.LowerLimitPriceEx;
                        break;
                    }
            }

            return conditionPriceType;
        }

        /// <summary>
        /// Enter jumps to the insert button; disableCkBtn runs on every key press, not only on
        /// Enter.
        /// </summary>
        private void TeOrderVolume_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnInsert.Focus();
            }
            disableCkBtn();

        }

        private void TeQueVolume_TextChanged(object sender, EventArgs e)
        {
            InitQueueAmount();
        }

        /// <summary>
        /// Each branch first writes generic captions, then replaces them with real prices only when
        /// the control is not in basket mode, a security is loaded and bPriceLimit is set. Queue
        /// amount is the limit price times the queue volume. It is shown in units of 100,000,000
        /// when at least that large, otherwise in units of 10,000.
        /// </summary>
        private void InitQueueAmount()
        {
            var security = LKCreditSecurity;
            if (CondCase == CondTriggerType.LimitDownSell3 ||
                CondCase == CondTriggerType.BuyAtDownLimitPrice ||
                CondCase == CondTriggerType.BuyAtDownLimitPriceWithHave)
            {
                lcQueAmount.Text = "排队金额 ≤ 0.00";
                teMonitorPrice.Text = "跌停价时 开始监控 ";
                lcVolumeTrgCond.Text = "卖一价=跌停价 且  排队量 ≤";
                lcVolumeTrgCond2.Text = "或 卖一价 > 跌停价 ";
                if (!isBasket && security != null && security.bPriceLimit)
                {
                    lcVolumeTrgCond.Text = $"卖一价={security.LowerLimitPrice} 且  排队量 ≤";
                    teMonitorPrice.Text = $"跌停价【{security.LowerLimitPrice}】 时 开始监控 ";

                    // Example: pre-close 10.00 and lower limit 9.00 give a diff of 1.00, rounded
                    // to security.Digits, and 1.00/10.00 formatted with P2 shows as 10.00%.
                    var diffPrice = Math.Round(security.PreClosePrice - security.LowerLimitPrice, security.Digits);
                    lcVolumeTrgCond2.Text = $"或 卖一价 > {security.LowerLimitPrice}({diffPrice}, {(diffPrice / security.PreClosePrice).ToString("P2")}) ";

                    // An unparsable volume becomes 0, so the amount shows as 0.00 in the 10,000
                    // unit. Example: limit 9.00 × 20,000,000 = 180,000,000 shows 1.80; × 100,000 =
                    // 900,000 shows 90.00.
                    int.TryParse(teQueVolume.Text, out int v);
                    double d = (security.LowerLimitPrice * v);

                    if (d >= 100000000)
                    {
                        lcQueAmount.Text = "排队金额 ≤ " + (d / 100000000).ToString("N2") + "亿";
                    }
                    else
                    {
                        lcQueAmount.Text = "排队金额 ≤ " + (d / 10000).ToString("N2") + "万";
                    }
                }
            }
            else if (CondCase == CondTriggerType.SellAtDownLimitPrice)
            {
                // This case watches for the queue growing, so it uses ≥. It never sets
                // lcVolumeTrgCond2, so that label keeps whatever text an earlier call left.
                lcQueAmount.Text = "排队金额 ≤ 0.00";
                teMonitorPrice.Text = "跌停价时 开始监控 ";
                lcVolumeTrgCond.Text = "卖一价=跌停价 且  排队量 ≥";
                if (!isBasket && security != null && security.bPriceLimit)
                {
                    lcVolumeTrgCond.Text = $"卖一价={security.LowerLimitPrice} 且  排队量 ≥";
                    teMonitorPrice.Text = $"跌停价【{security.LowerLimitPrice}】 时 开始监控 ";

                    int.TryParse(teQueVolume.Text, out int v);
                    double d = (security.LowerLimitPrice * v);
                    if (d >= 100000000)
                    {
                        lcQueAmount.Text = "排队金额 ≤ " + (d / 100000000).ToString("N2") + "亿";
                    }
                    else
                    {
                        lcQueAmount.Text = "排队金额 ≤ " + (d / 10000).ToString("N2") + "万";
                    }
                }
            }
            else
            {
                // Every other CondCase monitors the bid side at the upper limit.
                lcQueAmount.Text = "排队金额 ≤ 0.00";
                teMonitorPrice.Text = "涨停价时 开始监控 ";
                lcVolumeTrgCond.Text = "买一价=涨停价 且  排队量 ≤";
                lcVolumeTrgCond2.Text = "或 买一价 < 涨停价 ";
                if (!isBasket && security != null && security.bPriceLimit)
                {
                    lcVolumeTrgCond.Text = $"买一价={security.UpperLimitPrice} 且  排队量 ≤";
                    teMonitorPrice.Text = $"涨停价【{security.UpperLimitPrice}】 时 开始监控 ";

                    // Here the diff is measured upward from pre-close; e.g. upper 11.00 and
                    // pre-close 10.00 give 1.00, shown as 10.00%.
                    var diffPrice = Math.Round(security.UpperLimitPrice - security.PreClosePrice, security.Digits);
                    lcVolumeTrgCond2.Text = $"或 买一价 < {security.UpperLimitPrice}({diffPrice}, {(diffPrice / security.PreClosePrice).ToString("P2")}) ";

                    int.TryParse(teQueVolume.Text, out int v);
                    double d = (security.UpperLimitPrice * v);
                    if (d >= 100000000)
                    {
                        lcQueAmount.Text = "排队金额 ≤ " + (d / 100000000).ToString("N2") + "亿";
                    }
                    else
                    {
                        lcQueAmount.Text = "排队金额 ≤ " + (d / 10000).ToString("N2") + "万";
                    }
                }
            }
        }

        /// <summary>
        /// Clamps the end time into 09:30:03–14:56:57 by comparing only TimeOfDay, because
        /// DateTime.Parse on a time-only string adds the current date. If writing EditValue raises
        /// this handler again, the clamped value passes both checks and nothing further changes.
        /// </summary>
        private void TeEndTime_EditValueChanged(object sender, EventArgs e)
        {
            var limitTime = (DateTime)teEndTime.EditValue;
            var startTime = DateTime.Parse("09:30:03");
            var endTime = DateTime.Parse("14:56:57");
            if (limitTime.TimeOfDay > endTime.TimeOfDay)
                teEndTime.EditValue = endTime;
            if (limitTime.TimeOfDay < startTime.TimeOfDay)
                teEndTime.EditValue = startTime;
        }

        /// <summary>
        /// Same clamp for the start time; nothing here checks that the start time comes before the
        /// end time.
        /// </summary>
        private void TeStartTime_EditValueChanged(object sender, EventArgs e)
        {
            var limitTime = (DateTime)teStartTime.EditValue;
            var startTime = DateTime.Parse("09:30:03");
            var endTime = DateTime.Parse("14:56:57");
            if (limitTime.TimeOfDay > endTime.TimeOfDay)
                teStartTime.EditValue = endTime;
            if (limitTime.TimeOfDay < startTime.TimeOfDay)
                teStartTime.EditValue = startTime;
        }


        /// <summary>
        /// Shows the price-type row and puts OM_PROXY back at the top of cbeCacheSpot. The Contains
        /// check stops repeated calls from adding duplicates.
        /// </summary>
        private void SetOrderSetting()
        {
            lciOrderPriceType.Visibility = LayoutVisibility.Always;
            labelControl4.ToolTip = "快速柜台条件单：预埋在交易系统后台，普通行情触发后通过交易系统报送到交易所" +
               "\r\n极星后台条件单：预埋在极星后台，普通行情触发后通过交易系统报送到交易所" +
               "\r\n极星快速后台条件单：预埋在极星后台，快速行情触发后通过交易系统报送到交易所";

            if (!cbeCacheSpot.Properties.Items.Contains(CondOrderService.OM_PROXY.GetEnumFieldDescription()))
            {
                cbeCacheSpot.Properties.Items.Insert(0, CondOrderService.OM_PROXY.GetEnumFieldDescription());
            }
        }

        /// <summary>
        /// Hides every order-entry row, leaving the security row and the cancel choices. It removes
        /// OM_PROXY from cbeCacheSpot, which SetOrderSetting adds back.
        /// </summary>
        public void SetCancelSetting()
        {
            lciSecurity.Visibility = LayoutVisibility.Always;
            lciOrderPriceType.Visibility = LayoutVisibility.Never;
            lciOrderPrice.Visibility = LayoutVisibility.Never;
            lciOrderVolume.Visibility = LayoutVisibility.Never;
            lciMaxVolume.Visibility = LayoutVisibility.Never;
            lcickbtnAll.Visibility = LayoutVisibility.Never;
            lcickbtnHalf.Visibility = LayoutVisibility.Never;
            lcickbtnOneThird.Visibility = LayoutVisibility.Never;
            lcickbtnQuarter.Visibility = LayoutVisibility.Never;
            lcickbtnOneFive.Visibility = LayoutVisibility.Never;
            lcickbtnTip.Visibility = LayoutVisibility.Never;
            labelControl4.ToolTip = "极星后台条件单：预埋在极星后台，普通行情触发后通过交易系统报送到交易所" +
               "\r\n极星快速后台条件单：预埋在极星后台，快速行情触发后通过交易系统报送到交易所";
            lciCondOrderHelp.Visibility = LayoutVisibility.Never;
            lciVolumeUnit.Visibility = LayoutVisibility.Never;
            lciPriceTip.Visibility = LayoutVisibility.Never;
            lciProtectPrice.Visibility = LayoutVisibility.Never;
            lciPriceTicks.Visibility = LayoutVisibility.Never;
            lciTickCount.Visibility = LayoutVisibility.Never;
            lciTick.Visibility = LayoutVisibility.Never;
            if (cbeCacheSpot.Properties.Items.Contains(CondOrderService.OM_PROXY.GetEnumFieldDescription()))
            {
                cbeCacheSpot.Properties.Items.Remove(CondOrderService.OM_PROXY.GetEnumFieldDescription());
                if (cbeCacheSpot.SelectedItem != null && cbeCacheSpot.SelectedItem.ToString() == CondOrderService.OM_PROXY.GetEnumFieldDescription())
                {
                    // If the removed entry was selected, the first remaining item is chosen so the
                    // box does not keep a value that is no longer in its list.
                    cbeCacheSpot.SelectedIndex = 0;
                }
            }
            lciBasket.Visibility = LayoutVisibility.Never;
            lciBasetSet.Visibility = LayoutVisibility.Never;
            lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
            lciBasketOrderPolicy.Visibility = LayoutVisibility.Never;
            lciBasketVol.Visibility = LayoutVisibility.Never;
            emptySpaceItem1.Visibility = LayoutVisibility.Never;
            emptySpaceItem5.Visibility = LayoutVisibility.Never;
            emptySpaceItem6.Visibility = LayoutVisibility.Never;
            emptySpaceItem7.Visibility = LayoutVisibility.Never;
            emptySpaceItem8.Visibility = LayoutVisibility.Never;
            emptySpaceItem10.Visibility = LayoutVisibility.Never;
        }

        #endregion

        /// <summary>
        /// 刷新当前证券的可撤委托列表
        /// </summary>
        /// <param name="security"></param>
        /// <param name="securityChanged"></param>
        private void UpdateCancelOrders(AppCreditSecurityData security, bool securityChanged = false)
        {
            // security must be non-null; only cancellable orders for the same exchange and
            // security ID are kept.
            var allorders = presenter.LoadAllOrders().FindAll(m => m.ExchangeID == security.ExchangeID
                && m.SecurityID == security.SecurityID && m.Cancellable());
            if (CondCase == CondTriggerType.BuyAtDownLimitPrice)
            {
                // For BuyAtDownLimitPrice the list is narrowed further to orders whose Direction
                // is '1' or 'j'.
                allorders = allorders?.FindAll(m => (m.Direction == '1' ||
                m.Direction == 'j'));
            }
            // Both lookups share the same list, so they always offer the same orders.
            lue_CancelOrder.Properties.DataSource = allorders;
            glue_CancelOrder.Properties.DataSource = allorders;
            // Clears the selection when there is nothing to cancel or the security changed, so an
            // order from the previous security is not left selected. Only lue_CancelOrder is
            // cleared here.
            if ((allorders == null || allorders.Count == 0) | securityChanged)
            {
                lue_CancelOrder.EditValue = null;
            }
        }

        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
