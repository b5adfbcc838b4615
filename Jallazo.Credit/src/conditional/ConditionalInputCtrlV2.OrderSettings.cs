/*
 * Backs the order-settings side of the credit conditional-order input control. It turns the chosen
 * trigger price type into order price, time and volume conditions, and writes the limit-price
 * queue trigger labels. It also switches the layout between order and cancel modes and fills the
 * investor, shareholder and counter-node pickers. Choosing an investor reloads the shareholder
 * list, and choosing a shareholder refreshes the position cost. Changing the node or security
 * reloads shareholders for the exchange and applies a saved default, keyed by asset type, user,
 * investor, node and exchange. Node and layout updates are wrapped in a MethodInvoker and passed
 * to XtraGridHelper.UpdateGuiByInvoker with this control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Common4;
using Jallazo.SharedControls;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 信用-条件单录入
    /// </summary>
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Returns the price, time and volume conditions for the order and outputs the order price.
        /// orderPrice starts as the parsed order price text. With no security selected, the method
        /// returns an empty type with that price and does not look at the price type.
        /// </summary>
        private AppOrderPriceTypeData GetOrderPriceType(out double orderPrice)
        {
            // TryParse leaves 0 on empty or bad text, so a blank price field yields orderPrice 0
            // instead of an exception; the protect price behaves the same way.
            double.TryParse(teOrderPrice.Text, out orderPrice);
            double dProtectPrice;
            double.TryParse(teProtectPrice.Text, out dProtectPrice);
            AppOrderPriceTypeData type = new AppOrderPriceTypeData();
            AppCreditSecurityData pSecurity = LKCreditSecurity;
            if (pSecurity == null)
            {
                return type;
            }

            // FirstOrDefault yields default(TTORATstpTriggerOrderPriceTypeType) when no
            // description matches SelectedOrderPriceType, and the switch sends that value to the
            // combination case.
            var s_OPT_Type = TrgOrderPriceTypes.FirstOrDefault(x => DescriptionHelper.GetEnumFieldDescription(x) == SelectedOrderPriceType);
            // In limit-price mode the dropdown text is ignored and LimitPrice is forced.
            if (IsLimitPrice())
            {
                s_OPT_Type = TTORATstpTriggerOrderPriceTypeType.LimitPrice;
            }
            switch (s_OPT_Type)
            {
                // Handles a name with no trigger-type match. The three conditions come from the
                // creditOPTHelper combination with the same name, and stay unset if there is none.
                // The price is the protect price when positive, else the upper limit for Buy or
                // CreditBorrow and the lower limit otherwise. Example: protect price 0, direction
                // Sell, lower limit 9.00 gives orderPrice 9.00.
                case default(TTORATstpTriggerOrderPriceTypeType):
                    var combination = creditOPTHelper.UsingCombination.Find(x => x.SOPT_Name == SelectedOrderPriceType);
                    if (combination != null)
                    {
                        type.OrderPriceType = combination.SOPT_OrderPriceType;
                        type.TimeConditionType = combination.SOPT_TimeConditionType;
                        type.VolumeConditionType = combination.SOPT_VolumeConditionType;
                    }
                    if (dProtectPrice > 0)
                    {
                        orderPrice = dProtectPrice;
                    }
                    else
                    {
                        orderPrice = condOrderDirection == TTORATstpDirectionType.Buy || condOrderDirection == TTORATstpDirectionType.CreditBorrow ? pSecurity.UpperLimitPriceEx : pSecurity.LowerLimitPriceEx;
                    }
                    break;
                // This is the only case that keeps the orderPrice parsed from the order price text
                // box.
                case TTORATstpTriggerOrderPriceTypeType.LimitPrice:
                    type.OrderPriceType = MonitorPriceType.laterAsync;
                    type.TimeConditionType = ApiStockTimeConditionType.GFD;
                    type.VolumeConditionType = ApiStockVolumeConditionType.AV;
                    break;
                // Stop-profit, stop-loss and any other type ignore both text fields and price at
                // the daily limit chosen by direction, with the same fixed conditions as the
                // limit-price case.
                case TTORATstpTriggerOrderPriceTypeType.StopProfit:
                case TTORATstpTriggerOrderPriceTypeType.StopLoss:
                default:
                    type.OrderPriceType = MonitorPriceType.laterAsync;
                    type.TimeConditionType = ApiStockTimeConditionType.GFD;
                    type.VolumeConditionType = ApiStockVolumeConditionType.AV;
                    orderPrice = condOrderDirection == TTORATstpDirectionType.Buy || condOrderDirection == TTORATstpDirectionType.CreditBorrow ? pSecurity.UpperLimitPriceEx : pSecurity.LowerLimitPriceEx;
                    break;
            }
            return type;
        }
        /// <summary>
        /// Enter moves focus to the insert button; any key also resets the ratio check buttons,
        /// since a typed volume replaces a ratio choice.
        /// </summary>
        private void TeOrderVolume_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnInsert.Focus();
            }
            // The shared handler is detached from all five ratio buttons while DisableCkBtn runs.
            // Any CheckedChanged it raises then does not reach CkbtnAll_CheckedChanged. The
            // handler is reattached afterwards, so a button subscribed once on entry is subscribed
            // once on exit.
            ckbtnAll.CheckedChanged -= CkbtnAll_CheckedChanged;
            ckbtnHalf.CheckedChanged -= CkbtnAll_CheckedChanged;
            ckbtnOneThird.CheckedChanged -= CkbtnAll_CheckedChanged;
            ckbtnQuarter.CheckedChanged -= CkbtnAll_CheckedChanged;
            ckbtnOneFive.CheckedChanged -= CkbtnAll_CheckedChanged;
            DisableCkBtn();
            ckbtnAll.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnHalf.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnOneThird.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnQuarter.CheckedChanged += CkbtnAll_CheckedChanged;
            ckbtnOneFive.CheckedChanged += CkbtnAll_CheckedChanged;
        }
        private void TeQueVolume_TextChanged(object sender, EventArgs e)
        {
            InitQueueAmount();
        }
        /// <summary>
        /// Rebuilds the queue trigger labels and the queue amount for the current CondCase. Each
        /// branch first writes generic text. Then, for a single (non-basket) security with price
        /// limits, it substitutes the real limit price and converts teQueVolume into money at that
        /// price.
        /// </summary>
        private void InitQueueAmount()
        {
            var pSecurity = LKCreditSecurity;
            // Closing at the limit and sell stop-profit or stop-loss monitor the lower limit on
            // the ask side, with a queue volume upper bound.
            if (CondCase == CondTriggerType.STOCK_CLOSED_LIMIT || CondCase == CondTriggerType.STOCK_SELL_STOP_PRO || CondCase == CondTriggerType.STOCK_SELL_STOP_LOSS)
            {
                lcQueAmount.Text = "排队金额 ≤ 0.00";
                teMonitorPrice.Text = "跌停价时 开始监控 ";
                lcVolumeTrgCond.Text = "卖一价=跌停价 且  排队量 ≤";
                lcVolumeTrgCond2.Text = "或 卖一价 > 跌停价 ";
                if (!isBasket)
                {

                    if (pSecurity != null && pSecurity.bPriceLimit)
                    {
                        lcVolumeTrgCond.Text = string.Format("卖一价={0} 且  排队量 ≤", pSecurity.LowerLimitPrice);
                        teMonitorPrice.Text = string.Format("跌停价【{0}】 时 开始监控 ", pSecurity.LowerLimitPrice);
                        // This is the gap from previous close to the lower limit, rounded to the
                        // security's digits and shown with its share of the close. Example: close
                        // 10.00, lower limit 9.00 gives 1.00 and 10.00%.
                        double tick = Math.Round(pSecurity.PreClosePrice - pSecurity.LowerLimitPrice, pSecurity.Digits);
                        lcVolumeTrgCond2.Text = string.Format("或 卖一价 > {0}({1}, {2}) ",
                                              pSecurity.LowerLimitPrice, tick, (tick / pSecurity.PreClosePrice).ToString("P2"));
                        int queue;
                        // An unparsable or empty queue volume becomes 0, so the amount shows as
                        // 0.00万.
                        int.TryParse(teQueVolume.Text, out queue);
                        double result = pSecurity.LowerLimitPrice * queue;
                        // Amounts of at least 100,000,000 are shown in 亿, smaller ones in 万.
                        // Example: 9.00 × 20,000,000 = 180,000,000 shows 1.80亿; 9.00 × 50,000 =
                        // 450,000 shows 45.00万.
                        if (result >= 100000000)
                        {
                            lcQueAmount.Text = "排队金额 ≤ " + (result / 100000000).ToString("N2") + "亿";
                        }
                        else
                        {
                            lcQueAmount.Text = "排队金额 ≤ " + (result / 10000).ToString("N2") + "万";
                        }
                    }
                }
            }
            else if (CondCase == CondTriggerType.STOCK_BUY_OPEN_DOWN)
            {
                // Open-down buy also monitors the lower limit, but with a queue volume lower
                // bound. This branch writes no second-condition text, so lcVolumeTrgCond2 keeps
                // whatever it held before.
                lcQueAmount.Text = "排队金额 ≤ 0.00";
                teMonitorPrice.Text = "跌停价时 开始监控 ";
                lcVolumeTrgCond.Text = "卖一价=跌停价 且  排队量 ≥";
                if (!isBasket)
                {

                    if (pSecurity != null && pSecurity.bPriceLimit)
                    {
                        lcVolumeTrgCond.Text = string.Format("卖一价={0} 且  排队量 ≥", pSecurity.LowerLimitPrice);
                        teMonitorPrice.Text = string.Format("跌停价【{0}】 时 开始监控 ", pSecurity.LowerLimitPrice);
                        int queue;
                        int.TryParse(teQueVolume.Text, out queue);
                        double result = pSecurity.LowerLimitPrice * queue;
                        if (result >= 100000000)
                        {
                            lcQueAmount.Text = "排队金额 ≤ " + (result / 100000000).ToString("N2") + "亿";
                        }
                        else
                        {
                            lcQueAmount.Text = "排队金额 ≤ " + (result / 10000).ToString("N2") + "万";
                        }
                    }
                }
            }
            else
            {
                // All remaining cases monitor the upper limit on the bid side.
                lcQueAmount.Text = "排队金额 ≤ 0.00";
                teMonitorPrice.Text = "涨停价时 开始监控 ";
                lcVolumeTrgCond.Text = "买一价=涨停价 且  排队量 ≤";
                lcVolumeTrgCond2.Text = "或 买一价 < 涨停价 ";
                if (!isBasket)
                {

                    if (pSecurity != null && pSecurity.bPriceLimit)
                    {
                        lcVolumeTrgCond.Text = string.Format("买一价={0} 且  排队量 ≤", pSecurity.UpperLimitPrice);
                        teMonitorPrice.Text = string.Format("涨停价【{0}】 时 开始监控 ", pSecurity.UpperLimitPrice);
                        // This is the gap from previous close up to the upper limit. Example:
                        // close 10.00, upper limit 11.00 gives 1.00 and 10.00%.
                        double tick = Math.Round(pSecurity.UpperLimitPrice - pSecurity.PreClosePrice, pSecurity.Digits);
                        lcVolumeTrgCond2.Text = string.Format("或 买一价 < {0}({1}, {2}) ",
                                              pSecurity.UpperLimitPrice, tick, (tick / pSecurity.PreClosePrice).ToString("P2"));
                        int queue;
                        int.TryParse(teQueVolume.Text, out queue);
                        // The queue amount is priced at the upper limit here, with the same 亿/万
                        // split as above.
                        double result = pSecurity.UpperLimitPrice * queue;
                        if (result >= 100000000)
                        {
                            lcQueAmount.Text = "排队金额 ≤ " + (result / 100000000).ToString("N2") + "亿";
                        }
                        else
                        {
                            lcQueAmount.Text = "排队金额 ≤ " + (result / 10000).ToString("N2") + "万";
                        }
                    }
                }
            }
        }
        private void TeEndTime_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void TeStartTime_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Restores order mode: the price type row is shown and the service tooltip lists three
        /// services. The StargateStub entry goes back to the top of cbeCacheSpot after
        /// SetCancelSetting removed it; the Contains check stops a second insert.
        /// </summary>
        private void SetOrderSetting()
        {
            lciOrderPriceType.Visibility = LayoutVisibility.Always;
            labelControl4.ToolTip = "快速柜台条件单：预埋在交易系统后台，普通行情触发后通过交易系统报送到交易所\r\n极星后台条件单：预埋在极星后台，普通行情触发后通过交易系统报送到交易所\r\n极星快速后台条件单：预埋在极星后台，快速行情触发后通过交易系统报送到交易所";
            if (!cbeCacheSpot.Properties.Items.Contains(DescriptionHelper.GetEnumFieldDescription(CondOrderService.StargateStub)))
            {
                cbeCacheSpot.Properties.Items.Insert(0, DescriptionHelper.GetEnumFieldDescription(CondOrderService.StargateStub));
            }
        }
        /// <summary>
        /// 多合一界面设置
        /// </summary>
        public void SetCancelSetting()
        {
            // Leaves only the security picker among the input rows. Order price, volume, ratio
            // buttons, ticks, help and basket rows are all hidden for the cancel layout.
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
            labelControl4.ToolTip = "极星后台条件单：预埋在极星后台，普通行情触发后通过交易系统报送到交易所\r\n极星快速后台条件单：预埋在极星后台，快速行情触发后通过交易系统报送到交易所";
            lciCondOrderHelp.Visibility = LayoutVisibility.Never;
            lciVolumeUnit.Visibility = LayoutVisibility.Never;
            lciPriceTip.Visibility = LayoutVisibility.Never;
            lciProtectPrice.Visibility = LayoutVisibility.Never;
            lciPriceTicks.Visibility = LayoutVisibility.Never;
            lciTickCount.Visibility = LayoutVisibility.Never;
            lciTick.Visibility = LayoutVisibility.Never;
            // StargateStub is dropped from the service list in cancel mode. If it is still the
            // selected item afterwards, index 0 is chosen so the box does not show a value that is
            // gone from its items.
            if (cbeCacheSpot.Properties.Items.Contains(DescriptionHelper.GetEnumFieldDescription(CondOrderService.StargateStub)))
            {
                cbeCacheSpot.Properties.Items.Remove(DescriptionHelper.GetEnumFieldDescription(CondOrderService.StargateStub));
                if (cbeCacheSpot.SelectedItem != null && cbeCacheSpot.SelectedItem.ToString() == DescriptionHelper.GetEnumFieldDescription(CondOrderService.StargateStub))
                {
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

        /// <summary>
        /// Fills both cancel-order pickers with the presenter's cancellable orders for this
        /// security, so security must not be null. For CREDIT_CLOSED_LIMIT only sell and
        /// credit-sell orders remain. The lookup value is cleared when nothing is listed or the
        /// security changed, so an order of an earlier security cannot stay selected.
        /// </summary>
        private void UpdateCancelOrders(AppCreditSecurityData security, bool securityChanged = false)
        {
            var orders = presenter.LoadAllOrders().FindAll(m => m.ExchangeID == security.ExchangeID && m.SecurityID == security.SecurityID && m.Cancellable());
            if (CondCase == CondTriggerType.CREDIT_CLOSED_LIMIT)
            {
                orders = orders?.FindAll(m => m.Direction == TTORATstpDirectionTypeString.SELL || m.Direction == TTORATstpDirectionTypeString.CREDITSELL);
            }
            lue_CancelOrder.Properties.DataSource = orders;
            glue_CancelOrder.Properties.DataSource = orders;

            if (orders == null || orders.Count == 0 || securityChanged)
            {
                lue_CancelOrder.EditValue = null;
            }
        }

        /// <summary>
        /// On investor change, shareholders are reloaded for the selected security's exchange, or
        /// investor-wide when no security is chosen. The cached max-order result is then dropped
        /// before the volume tip updates, and the security list is rebuilt for the new investor.
        /// </summary>
        private void MultiInvestor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LKCreditSecurity != null)
            {
                UpdateShareholder(LKCreditSecurity.ExchangeID);
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
            lastMaxOrderFiledData = null;
            UpdateVolumeTip(false);
            InitSecurityDataSource();
        }

        /// <summary>
        /// A different shareholder can hold a different position, so the position cost is
        /// recomputed.
        /// </summary>
        private void MultiShareholder_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePositionCost();
        }

        /// <summary>
        /// Lists the credit investors, preselects the current credit investor and shows the picker
        /// only when there is more than one. It then loads that investor's shareholders. A null
        /// list leaves all pickers untouched.
        /// </summary>
        private void InitInvestors()
        {
            var listInvestors = LoginAccountManager.Default.GetInvestors(AppAssetType.credit, true);
            if (listInvestors != null)
            {
                multiInvestor.Properties.BeginUpdate();
                multiInvestor.Properties.Items.Clear();
                multiInvestor.Properties.Items.AddRange(listInvestors);
                multiInvestor.Properties.EndUpdate();
                multiInvestor.Text = LoginAccountManager.Default.CurrentCreditInverstorId;
                if (listInvestors.Count > 1)
                {
                    lciMultiInvestor.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lciMultiInvestor.Visibility = LayoutVisibility.Never;
                }
                InitShareHolderByInvertId(InvestorID);
            }
        }


        /// <summary>
        /// Replaces the shareholder items with the investor's credit shareholders across exchanges
        /// and selects the first entry.
        /// </summary>
        private void InitShareHolderByInvertId(string inverId)
        {
            var listShareholders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.credit, inverId);
            multiShareholder.Properties.BeginUpdate();
            multiShareholder.Properties.Items.Clear();
            multiShareholder.Properties.Items.AddRange(listShareholders);
            multiShareholder.Properties.EndUpdate();

            multiShareholder.SelectedIndex = 0;
        }

        /// <summary>
        /// For a real exchange id, this lists the investor's shareholders on that exchange. It
        /// applies the saved default when that default is in the list, and otherwise keeps the
        /// first entry. A blank exchange id (' ') falls back to the investor-wide list.
        /// </summary>
        public void UpdateShareholder(char exchangeId)
        {
            if (exchangeId != ' ')
            {
                var listShareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.credit, InvestorID, exchangeId);
                multiShareholder.Properties.BeginUpdate();
                multiShareholder.Properties.Items.Clear();
                multiShareholder.Properties.Items.AddRange(listShareholders);
                multiShareholder.Properties.EndUpdate();

                // The first entry is selected before the default lookup, so a value is present
                // even when the user or node id is empty and the lookup is skipped.
                multiShareholder.SelectedIndex = 0;

                string userId = Global.LoginedCreditUserIdAll;
                string creditCondCaseId = CurrentNodeID;
                if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(creditCondCaseId))
                {
                    // Example: asset credit, user u1, investor i1, node id 2 and exchange '1' give
                    // the key "credit_u1_i1_2_1".
                    string marketKey = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.credit, userId, InvestorID, creditCondCaseId, exchangeId);//默认股东按不同账号，不同交易所来设置
                    string defaultShareholder = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(marketKey))
                    {
                        defaultShareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[marketKey];
                    }
                    if (!string.IsNullOrEmpty(defaultShareholder) && listShareholders.Contains(defaultShareholder))
                    {
                        multiShareholder.EditValue = defaultShareholder;
                    }
                    else
                    {
                        multiShareholder.SelectedIndex = 0;
                        // The handler is called directly because SelectedIndex was already set to
                        // 0 above. Setting it again may not raise the change event, and the
                        // position cost still needs a refresh.
                        MultiShareholder_SelectedIndexChanged(null, null);
                    }
                }

                // The shareholder row is shown only when the exchange has more than one
                // shareholder for this investor.
                if (listShareholders.Count > 1)
                {
                    lciMultiShareholder.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lciMultiShareholder.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
        }


        /// <summary>
        /// Tab 0 shows the shareholder picker only when a security is chosen and more than one
        /// shareholder is listed. Tab 1 always hides it, and any other index leaves it unchanged.
        /// </summary>
        public void SetMultiShareholderVisibility(int selectedTabPageIndex)
        {
            //Ⅰ.限定到委卖：只有选择＊标的证券，才会显示出来多股东的控制按钮：
            if (selectedTabPageIndex == 0)
            {
                if (LKCreditSecurity != null && multiShareholder.Properties.Items.Count > 1)
                {
                    lciMultiShareholder.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lciMultiShareholder.Visibility = LayoutVisibility.Never;
                }
            }
            else if (selectedTabPageIndex == 1)
            {
                //Ⅱ.担保品追保/融资买入/卖券还款/买券还券 会隐藏掉多股东控制按钮；
                lciMultiShareholder.Visibility = LayoutVisibility.Never;
            }

        }
        /// <summary>
        /// Starts from the investor's shareholder on the exchange. It returns the saved default
        /// under the same key format as UpdateShareholder when that key exists and the starting
        /// shareholder is among all shareholders allocated on that exchange.
        /// </summary>
        private string GetDefaultShareholder(string investorID, char exchangeID)
        {
            string shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.credit, investorID, (ToraExchangeType)exchangeID);
            string marketKey = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.credit,
                                                                      Global.LoginedCreditUserIdAll,
                                                                      investorID, CurrentNodeID, exchangeID);//默认股东按不同账号，不同交易所来设置
            var hasAllocatedHolders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.credit, investorID, exchangeID);
            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(marketKey) && hasAllocatedHolders.Contains(shareHolder))
            {
                shareHolder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[marketKey];
            }

            return shareHolder;
        }
        /// <summary>
        /// Investor and shareholder come from the monitored position when it is given, else from
        /// the monitored conditional order. With both null the pickers keep their values.
        /// </summary>
        private void ShowDefaultInvestorShareholder(AppCreditPositionData pMonitorPosition, AppConditionalOrderData pMonitorCondOrder)
        {
            if (pMonitorPosition != null)
            {
                multiInvestor.Text = pMonitorPosition.InvestorID;
                multiShareholder.Text = pMonitorPosition.ShareholderID;
            }
            else if (pMonitorCondOrder != null)
            {
                multiInvestor.Text = pMonitorCondOrder.InvestorID;
                multiShareholder.Text = pMonitorCondOrder.ShareholderID;
            }
        }
        /// <summary>
        /// InitInvestors loads the investor-wide shareholder list, so the exchange-specific list
        /// and saved default are reapplied when a security is selected.
        /// </summary>
        public void UpdateInvestor()
        {
            InitInvestors();
            if (LKCreditSecurity != null)
            {
                UpdateShareholder(LKCreditSecurity.ExchangeID);
            }
        }

        /// <summary>
        /// The security list is rebuilt only for the sell direction; other directions keep their
        /// current source.
        /// </summary>
        internal void UpdateSecuritySource()
        {
            if (this.condOrderDirection == TTORATstpDirectionType.Sell)
            {
                TraceHelper.Default.Info("UpdateSecuritySource()");
                InitSecurityDataSource();
            }
        }

        /// <summary>
        /// Multi-node mode lists one entry per counter node and selects none, leaving the choice to
        /// SetNodeValueBySecurity. Otherwise only the current node is listed and selected. The "id
        /// + 号节点" text must match the lookups in SetNodeValueBySecurity and SetNodeID.
        /// </summary>
        void InitNodes()
        {
            if (Global.IsCRTMultiNode)
            {
                // Node ids are collected before building the delegate, so the invoked code only
                // touches the combo box.
                var nodeIds = MtpNodeManger.Dft.CrtNodes.Select(node => node.nodeId).ToList();
                MethodInvoker method = () =>
                {
                    cbeNode.Properties.BeginUpdate();
                    cbeNode.Properties.Items.Clear();
                    foreach (var n in nodeIds)
                    {
                        cbeNode.Properties.Items.Add(n + "号节点");
                    }
                    cbeNode.Properties.EndUpdate();
                    cbeNode.SelectedIndex = -1;
                };
                XtraGridHelper.UpdateGuiByInvoker(this, method);
            }
            else
            {//非多机房只显示当前节点：
                MethodInvoker method = () =>
                {
                    cbeNode.Properties.BeginUpdate();
                    cbeNode.Properties.Items.Clear();
                    cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点");
                    cbeNode.Properties.EndUpdate();
                    cbeNode.SelectedIndex = 0;
                };
                XtraGridHelper.UpdateGuiByInvoker(this, method);
            }
        }

        /// <summary>
        /// The node row and its companion layout item are visible only in multi-node mode.
        /// </summary>
        private void SetControlShowType()
        {
            MethodInvoker method = () =>
            {
                //设置柜台节点控件风格
                if (Global.IsCRTMultiNode)
                {
                    lciNode.Visibility = LayoutVisibility.Always;
                    layoutControlItem110.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lciNode.Visibility = LayoutVisibility.Never;
                    layoutControlItem110.Visibility = LayoutVisibility.Never;
                }
            };
            XtraGridHelper.UpdateGuiByInvoker(this, method);
        }
        /// <summary>
        /// 节点值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Max order volume depends on the node, so it is queried again. Shareholders are then
            // reloaded because the default-shareholder key includes CurrentNodeID.
            QueryMaxOrderVolumeNoCheck();
            if (LKCreditSecurity != null)
            {
                UpdateShareholder(LKCreditSecurity.ExchangeID);
            }
        }
        /// <summary>
        /// 根据证券，自动设置节点值
        /// </summary>
        public void SetNodeValueBySecurity()
        {
            // Picks the node that CRTExchangeNodeDict maps to the security's exchange. No
            // security, no mapping or a node missing from the list clears the selection to -1. In
            // single-node mode the one listed entry is selected.
            if (Global.IsCRTMultiNode)
            {
                AppCreditSecurityData securityData = (AppCreditSecurityData)lueSecurity.SelectedData;
                if (securityData == null)
                {//先置空已选择的节点
                    cbeNode.SelectedIndex = -1;
                    return;
                }
                if (Global.CRTExchangeNodeDict.ContainsKey(securityData.ExchangeID))
                {
                    string nodeId = Global.CRTExchangeNodeDict[securityData.ExchangeID];
                    int index = cbeNode.Properties.Items.IndexOf(nodeId + "号节点");
                    if (index != -1)
                    {
                        cbeNode.SelectedIndex = index;
                        return;
                    }
                }
                cbeNode.SelectedIndex = -1;
            }
            else
            {
                cbeNode.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Selects the node whose item text is serverId plus 号节点; an unknown id leaves the current
        /// selection unchanged.
        /// </summary>
        public void SetNodeID(string serverId)
        {
            int index = cbeNode.Properties.Items.IndexOf(serverId + "号节点");
            if (index != -1)
            {
                cbeNode.SelectedIndex = index;
            }
        }
    }
}
