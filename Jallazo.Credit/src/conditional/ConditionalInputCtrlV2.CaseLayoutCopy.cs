/*
 * Shapes the conditional-order input control for the current case and fills it with starting
 * values. UpdateLayoutForCase shows or hides layout items for basket versus single-security entry
 * and for each conditional order type; it also sets the case ID and forces the trade direction for
 * some types, then lets the trigger-type and direction handlers refresh the dependent controls.
 * ReInitPriceType rebuilds the order-price-type list for the basket, the security and the order
 * type, then fires its change handler. ShowDefaultData copies values from a monitored position or
 * an existing conditional order. It picks combo entries by matching their display text, so those
 * combos must already hold their items. The methods share the fields isBasket, condOrderType,
 * condOrderDirection, monitorPosition and monitorCondOrder.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Managers;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Protobuf;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.GlobalMessages;
using Jallazo.Common4;
using Jallazo.Credit.ConditionalOrderCtrls;
using Jallazo.Framework;
using Jallazo.Market.Common;
using Jallazo.NetWork;
using Jallazo.StockPublic.Constants;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        #region 功能函数

        /// <summary>
        /// Rebuilds the order-price-type combo. Basket mode uses a fixed list. Single-security mode
        /// builds the list from the helper's combinations for the selected security. Each path ends
        /// by calling the selection handler directly.
        /// </summary>
        private void ReInitPriceType()
        {
            // In basket mode the list does not depend on a security, so the current selection is
            // always replaced by the first entry.
            if (isBasket)
            {//一篮子交易
                // BeginUpdate/EndUpdate group the clear and the adds into one refresh of the
                // combo.
                this.cbeOrderPriceType.Properties.BeginUpdate();
                this.cbeOrderPriceType.Properties.Items.Clear();
                // The two five-level entries are left out only when the basket name equals that
                // exact literal. In that case the first entry, and so the default, becomes the
                // first trigger price type.
                if (!basketName.Equals("可转债"))
                {
                    // 五档价格策略需转化为实际申报价格
                    cbeOrderPriceType.Properties.Items.Add("最优五档即时成交剩余撤销");
                    // Under the existing comment, these two entries are display text only. Turning
                    // them into a real declared price happens elsewhere.
                    cbeOrderPriceType.Properties.Items.Add("最优五档成交转限价");
                }
                // Baskets get every trigger order price type except GZSJ, which is dropped here.
                // The single-security path below keeps it.
                cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes.Where(x => x != TTORATstpTriggerOrderPriceTypeType.GZSJ).Select(x => x.GetEnumFieldDescription()).ToList());
                cbeOrderPriceType.Properties.Items.Add("涨停价");
                cbeOrderPriceType.Properties.Items.Add("跌停价");
                this.cbeOrderPriceType.Properties.EndUpdate();
                // Index 0 is the first five-level entry unless the name check above removed those
                // entries.
                cbeOrderPriceType.SelectedIndex = 0;
            }
            else
            {
                // With no security chosen there is nothing to build from, so the method returns
                // early. The combo keeps its old items, and the selection handler at the end is
                // not called.
                AppCreditSecurityData security = this.LKCreditSecurity;
                if (security == null)
                    return;

                // The helper has to be updated before UsingCombination is read, because the loop
                // below lists the combinations for this security.
                creditOPTHelper.UpdateSecurity(security);

                // The current text is saved before Clear so the same choice can be restored if it
                // is still offered after the rebuild.
                var selectText = this.cbeOrderPriceType.Text;
                this.cbeOrderPriceType.Properties.BeginUpdate();
                this.cbeOrderPriceType.Properties.Items.Clear();

                // Three combination names are never offered here. The remaining names are added in
                // the helper's order, subject to the five-level filter below.
                foreach (var item in creditOPTHelper.UsingCombination)
                {
                    if (item.SOPT_Name != "跨日委托"
                        && item.SOPT_Name != "盘后定价交易"
                        && item.SOPT_Name != "限价")
                    {

                        // 止盈止损、条件交叉、价格排队监控只能选择五档价格类型
                        if (this.condOrderType == CondOrderType.LOSSPROFIT || this.condOrderType == CondOrderType.CROSS || this.condOrderType == CondOrderType.KEEPPRICE)
                        {
                            // For these three order types only names containing "五档" go in. For
                            // example, a helper list of three non-excluded names where just one
                            // contains "五档" gives a single entry before the trigger types are
                            // added.
                            if (item.SOPT_Name.Contains("五档"))
                            {
                                this.cbeOrderPriceType.Properties.Items.Add(item.SOPT_Name);
                            }
                            // The continue skips the unconditional Add below, so a filtered-out
                            // name is not added anyway.
                            continue;
                        }

                        this.cbeOrderPriceType.Properties.Items.Add(item.SOPT_Name);
                    }
                }

                // 最后加上触发价格委托类型
                cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes.Select(x => x.GetEnumFieldDescription()).ToList());

                // Limit-up and limit-down entries only make sense when the security has a price
                // limit, so they are offered only when bPriceLimit is set.
                if (security.bPriceLimit)
                {
                    this.cbeOrderPriceType.Properties.Items.Add("涨停价");
                    this.cbeOrderPriceType.Properties.Items.Add("跌停价");
                }

                this.cbeOrderPriceType.Properties.EndUpdate();
                // The saved text is matched against the new items. If the old choice has been
                // removed, for example a limit-up entry after switching to a security without
                // limits, IndexOf returns -1 and the first entry is selected.
                var selectIndex = this.cbeOrderPriceType.Properties.Items.IndexOf(selectText);
                if (selectIndex >= 0)
                {
                    this.cbeOrderPriceType.SelectedIndex = selectIndex;
                }
                else
                {
                    this.cbeOrderPriceType.SelectedIndex = 0;
                }
            }

            // The handler is called directly with null sender and args. Dependent inputs therefore
            // refresh even when SelectedIndex ends up the same and the control raises no change
            // event.
            this.CbeOrderPriceType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Sets which layout items are visible for the current mode and conditional order type. It
        /// assigns condOrderCaseID, initializes the combos each case needs, and forces a trade
        /// direction for stop-profit/loss and queue monitoring. Items that a case does not touch
        /// keep whatever visibility they had before.
        /// </summary>
        private void UpdateLayoutForCase()
        {
            // The market book item is hidden in every case before the mode-specific settings are
            // applied.
            lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Basket entry hides everything tied to one security: the security box, volume fields
            // and the quick-fraction buttons with their spacers. The else branch shows the same
            // items again.
            if (isBasket)
            {
                this.lciSecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciOrderVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciVolumeUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcickbtnAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcickbtnHalf.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcickbtnOneThird.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcickbtnQuarter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcickbtnOneFive.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lcickbtnTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                //设置下拉框
                if (this.TgtOrderPolicyType == BasketTradePolicyType.Arbitrage
                    || this.TgtOrderPolicyType == BasketTradePolicyType.Swap)//套利交易和转换交易
                {
                    // The basket volume-unit selector appears only for the arbitrage and swap
                    // policies.
                    this.lciBasketVolUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.lciBasketVolUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                // When showType is 2, both the basket picker and the basket settings item are
                // hidden, while the basket policy and volume items stay visible.
                this.lciBasket.Visibility = showType == 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciBasetSet.Visibility = showType == 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciBasketOrderPolicy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciBasket.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciBasetSet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // The price-type tip is hidden only in this branch; the basket branch leaves its
                // visibility unchanged.
                this.lciOrderPriceTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciBasketOrderPolicy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciBasketVolUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                this.lciSecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciOrderVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciVolumeUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcickbtnAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcickbtnHalf.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcickbtnOneThird.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcickbtnQuarter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcickbtnOneFive.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lcickbtnTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Each case sets a numeric case ID. Any other condOrderType leaves condOrderCaseID and
            // the condition items as they were, and goes straight to the direction refresh.
            switch (this.condOrderType)
            {
                case CondOrderType.PRICE:
                    // Price monitoring keeps the separate trigger-type selector and the
                    // buy/sell/credit-buy/cancel options. It hides the condition-case selector
                    // used by the other types.
                    condOrderCaseID = 1001; //价格监控
                    this.InitCondBasePriceType(); //价格监控可以选择涨跌幅
                    this.lciAutoAdjustIncrease.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciAutoAdjustIncreaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondCase.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondCaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    this.lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondCreditBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondOrderHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // The trigger-type handler receives the value currently selected for this
                    // order type, so the fields below the selector match it.
                    DoCondTriggerTypeChanged(CondTrgType);
                    break;
                case CondOrderType.LOSSPROFIT:
                    condOrderCaseID = 1002; //止盈止损
                    // CheckPosition runs before the combos are set up, so a position can be chosen
                    // when no security has been picked yet.
                    CheckPosition();
                    InitCondBasePriceType(); //止盈止损可以选择涨跌幅
                    this.lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondCreditBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondOrderHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondCase.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondCaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // The direction is forced to Sell after the trigger handler runs.
                    // DoCondOrderDirectionChanged at the end then sees Sell, even if the handler
                    // used the earlier direction.
                    DoCondTriggerTypeChanged(StopProfitLossType);
                    condOrderDirection = TTORATstpDirectionType.Sell;
                    break;
                case CondOrderType.CROSS:
                    // The cross and rebound condition lists are filled before the case ID and
                    // visibility are set. The trigger handler below reads PriceCondType, which
                    // depends on them.
                    InitCrossCondType();
                    InitReboundCondType();
                    condOrderCaseID = 1005; //条件交叉
                    this.lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondOrderHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciAutoAdjustIncrease.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciAutoAdjustIncreaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;                    
                    this.lciCondBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondCreditBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Cross orders allow buy, sell and credit buy but not cancel, so only the
                    // cancel option is hidden.
                    this.lciCondCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondCase.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondCaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    DoCondTriggerTypeChanged(PriceCondType);
                    break;
                case CondOrderType.KEEPPRICE:
                    this.condOrderCaseID = 1009;//价格排队监控
                    InitCondBasePriceType();
                    this.lciTriggerType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondCreditBuy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondOrderHelp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciCondCase.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciCondCaseTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Queue monitoring drives the fields from LimitCondType, then forces Buy as
                    // the starting direction.
                    DoCondTriggerTypeChanged(LimitCondType);
                    this.condOrderDirection = TTORATstpDirectionType.Buy;

                    // This check always holds inside the KEEPPRICE case, so the tooltip is rebuilt
                    // whenever this layout is applied. Each line describes one queue-based
                    // condition and its action.
                    if (condOrderType == CondOrderType.KEEPPRICE)
                    {//说明条件触发是翘板买入
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("翘板买入：跌停价的排队量小于或等于指定数量或者卖一价大于跌停价时，买入");
                        sb.AppendLine("翘板融资买入：跌停价的排队量小于或等于指定数量或者卖一价大于跌停价时，融资买入");
                        sb.AppendLine("破板卖出：涨停价的排队量小于或等于指定数量或者买一价小于涨停价时，卖出");
                        sb.AppendLine("跌停卖出：跌停价的排队量大于指定数量，卖出");
                        sb.AppendLine("翘板撤单：跌停价的排队量小于或等于指定数量或者卖一价大于跌停价时，撤销卖单");
                        this.lcCondCaseTip.ToolTip = sb.ToString();
                    }

                    break;
            }
            // Runs after the switch so the direction-dependent controls use the direction just
            // forced, or the existing one for the other types.
            this.DoCondOrderDirectionChanged();
        }

        // 检查持仓
        private void CheckPosition()
        {
            //止盈止损，需要先判断持仓情况
            if (this.monitorPosition != null)
                return;

            // Only used when no position is already being monitored. A position is fetched only if
            // no security has been chosen either, so the user's security choice takes priority.
            if (this.LKCreditSecurity == null)
            {
                // Positions are loaded for the investor currently selected in multiShareholder, so
                // that selection has to be set before this runs.
                var pos = presenter.GetCreditPosition(this.multiShareholder.InverstorId);
                // The first returned position is used. With an empty list monitorPosition stays
                // null, and ShowDefaultData then skips its position step.
                if (pos.Count > 0)
                {
                    this.monitorPosition = pos[0];
                }
            }
        }

        /// <summary>
        /// Fills the form in three steps: account and security from a monitored position, the
        /// default trigger type, then the fields of an existing conditional order. Each combo value
        /// is chosen by display text, and a text that is not found leaves that combo's selection
        /// unchanged.
        /// </summary>
        private void ShowDefaultData()
        {
            //第一步：默认数据
            if (monitorPosition != null && !isBasket)
            {
                // Basket entry has no single security, so the position's account and security are
                // applied only outside basket mode.
                this.multiShareholder.SetupInvestorAndShareholder(monitorPosition.InvestorID, monitorPosition.ShareholderID);
                // The security is set as "SecurityID.ExchangeIDStr", for example "600000" on
                // exchange string "SH" gives "600000.SH".
                this.lueSecurity.SetupEditValue($"{monitorPosition.SecurityID}.{monitorPosition.ExchangeIDStr}");
                // The editor-closed handler is called directly because setting the value in code
                // does not go through the user closing the lookup. That handler is what loads the
                // chosen security.
                this.LueSecurity_OnLookUpEditorClosed(null, null);
            }
            int selectedIndex = -1;

            //股价交叉和成交量交叉都需要
            if (defaultCondTrgType != CondTriggerType.None)
            {
                // Price monitoring selects the default in its trigger-type combo. Every other type
                // selects it in the condition-case combo, matching the layout split in
                // UpdateLayoutForCase.
                if (this.condOrderType == CondOrderType.PRICE)
                {
                    selectedIndex = this.cbeTriggerType.Properties.Items.IndexOf(defaultCondTrgType.GetEnumFieldDescription());
                    if (selectedIndex >= 0)
                    {
                        cbeTriggerType.SelectedIndex = selectedIndex;
                    }
                }
                else
                {
                    selectedIndex = this.cbeCondCase.Properties.Items.IndexOf(defaultCondTrgType.GetEnumFieldDescription());
                    if (selectedIndex >= 0)
                    {
                        cbeCondCase.SelectedIndex = selectedIndex;
                    }
                }
            }

            //第二步：监控委托数据
            if (monitorCondOrder != null)
            {
                //复制的默认不复制费额类型
                if (monitorCondOrder.IsCopyPart)
                {
                    // For a partial copy only the trigger price, the queue volume for limit-type
                    // triggers, and the order volume are carried over. Account, security, price
                    // type and direction stay as they are.
                    this.teTriggerPrice.Text = monitorCondOrder.dCondPrice.ToString();

                    // 非股价交叉（交叉数量），都有队列数字段要复制
                    if (monitorCondOrder.CondTriggerType.IsLimitCondTriggerType())
                    {
                        this.teQueVolume.Text = monitorCondOrder.RelativeParam;
                    }

                    this.teOrderVolume.Text = monitorCondOrder.iVolume.ToString();
                    // The early return skips the full restore below, including the security reload
                    // and the cancel-order lookup.
                    return;
                }

                // For a full restore the order's account and security are applied, and the
                // security is reloaded the same way as in the position step. The fields below
                // depend on that reload, and so does the cancel lookup that reads
                // LKCreditSecurity.
                this.multiShareholder.SetupInvestorAndShareholder(monitorCondOrder.InvestorID, monitorCondOrder.ShareholderID);
                this.lueSecurity.SetupEditValue($"{monitorCondOrder.SecurityID}.{monitorCondOrder.ExchangeIDStr}");
                this.LueSecurity_OnLookUpEditorClosed(null, null);

                selectedIndex = -1;
                //条件触发价格（含价格）
                switch (monitorCondOrder.CondTriggerType)
                {
                    case CondTriggerType.TRG_PRICE_GTE:
                    case CondTriggerType.TRG_PRICE_LTE:
                    case CondTriggerType.TRG_REBOUND_GE:
                    case CondTriggerType.TRG_REBOUND_LE:
                        // cCondType is cast straight to the contingent-condition enum to find the
                        // matching description in the price-type combo.
                        var condType = (TTORATstpContingentConditionType)monitorCondOrder.cCondType;
                        // For the rebound-down trigger the stored cCondType is replaced by
                        // LastPriceLesserThanStopLoss, and RelativeParam holds the rebound tick
                        // count.
                        if (monitorCondOrder.CondTriggerType == CondTriggerType.TRG_REBOUND_LE)
                        {
                            condType = TTORATstpContingentConditionType.LastPriceLesserThanStopLoss;
                            this.seReboundTick.Text = monitorCondOrder.RelativeParam;
                        }
                        // Each combo is matched by the enum's description text, so a changed
                        // description would leave that combo unselected.
                        selectedIndex = this.cbeTriggerPriceType.Properties.Items.IndexOf(condType.GetEnumFieldDescription());
                        if (selectedIndex >= 0)
                        {
                            cbeTriggerPriceType.SelectedIndex = selectedIndex;
                        }

                        //涨跌幅比例
                        selectedIndex = this.cbeCondPriceType.Properties.Items.IndexOf(((CondBasePriceType)monitorCondOrder.cCondBasePriceType).GetEnumFieldDescription());
                        if (selectedIndex >= 0)
                        {
                            cbeCondPriceType.SelectedIndex = selectedIndex;
                        }

                        // A base-price type of '0' means the trigger field shows the absolute
                        // condition price. Any other base type shows Rate instead, for example 3
                        // rather than the price that 3 works out to.
                        if (monitorCondOrder.cCondBasePriceType == '0')
                        {
                            this.teTriggerPrice.Text = monitorCondOrder.dCondPrice.ToString();
                        }
                        else
                        {
                            //涨幅
                            this.teTriggerPrice.Text = monitorCondOrder.Rate.ToString();
                        }

                        break;
                    //排队量
                    case CondTriggerType.TRG_SELLONECNT_GTE:
                    case CondTriggerType.TRG_SELLONECNT_LTE:
                    case CondTriggerType.TRG_BUYONECNT_GTE:
                    case CondTriggerType.TRG_BUYONECNT_LTE:
                    case CondTriggerType.TRG_LASTPRICE_ONECNT:
                        // For queue-volume triggers RelativeParam holds the queue size and goes to
                        // the text field unchanged.
                        this.teQueVolume.Text = monitorCondOrder.RelativeParam;
                        break;
                    case CondTriggerType.TRG_TIME:
                        // The trigger time is stored as "HH:mm:ss", for example "09:35:00".
                        // Because there is no date part, a successful parse gets the current date.
                        var time = DateTime.TryParseExact(monitorCondOrder.sTrgTime, "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime trgTime);
                        this.teTriggerTime.EditValue = trgTime;
                        break;
                    // 条件交叉
                    case CondTriggerType.TRG_PRICE_VOLUME_GTE:
                    case CondTriggerType.TRG_PRICE_VOLUME_LTE:
                        // Both volume-cross triggers keep the cross price in dCondPrice, converted
                        // to decimal for the spin editor.
                        this.seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                        break;
                    case CondTriggerType.TRG_PRICE_TICK_GTE:
                    case CondTriggerType.TRG_PRICE_TICK_LTE:
                        // The rebound value is stored in a different place depending on IsSkCond:
                        // the child conditional order's dCondPrice, or the credit order data's
                        // AppendConditionPrice. The cross price is always dCondPrice.
                        if (monitorCondOrder.IsSkCond())
                        {
                            // 股价
                            this.seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                            // 反弹价格跳数
                            this.seReboundPrice.Value = (decimal)monitorCondOrder.childCondintialOrderData.dCondPrice;
                        }
                        else
                        {
                            // 股价
                            this.seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                            // 反弹价格跳数
                            this.seReboundPrice.Value = (decimal)monitorCondOrder.condCreditOrderdata.AppendConditionPrice;
                        }

                        break;
                    // For time-off-tick crosses, RelativeParam holds the tick count and goes to
                    // the rebound-tick field.
                    case CondTriggerType.TRG_PRICE_TICKOFFTIME_GTE:
                    case CondTriggerType.TRG_PRICE_TICKOFFTIME_LTE:
                        // 股价
                        this.seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                        // 交叉条件跳数
                        this.seReboundTick.Text = monitorCondOrder.RelativeParam;

                        break;
                    default://没有设置条件
                        break;
                }

                //委托属性
                //新委托价格类型
                var priceTypeDesc = this.presenter.GetCondOrderPriceTypeDesc(monitorCondOrder.cOrderPriceType, monitorCondOrder.cTimeCondition, monitorCondOrder.cVolumeCondition, monitorCondOrder.cTrgOrderPriceType);

                // The presenter turns the four stored price-type codes into one description. That
                // description only selects an entry if ReInitPriceType currently offers it;
                // otherwise the selection is left as is.
                selectedIndex = this.cbeOrderPriceType.Properties.Items.IndexOf(priceTypeDesc);
                if (selectedIndex >= 0)
                {
                    cbeOrderPriceType.SelectedIndex = selectedIndex;
                }

                // dPrice goes to the order-price box for GZSJ with a limit price. Otherwise, for
                // exchange codes '1' and '4', it goes to the protection-price box. Any other
                // exchange gets neither box.
                if (monitorCondOrder.cTrgOrderPriceType == (char)TTORATstpTriggerOrderPriceTypeType.GZSJ && monitorCondOrder.cOrderPriceType == (char)TTORATstpOrderPriceTypeType.LimitPrice) // 挂造市价
                {
                    this.teOrderPrice.Text = monitorCondOrder.dPrice.ToString();
                }
                else if (monitorCondOrder.cExchangeID == '1' || monitorCondOrder.cExchangeID == '4')
                {
                    // 保护价限价
                    teProtectPrice.Text = monitorCondOrder.dPrice.ToString();
                }

                //最小价格单位
                this.sePriceTicks.Value = monitorCondOrder.PriceTicks;
                //交易方向
                if (monitorCondOrder.Direction == TTORATstpDirectionType.Cancel.GetEnumFieldDescription())
                {
                    condOrderDirection = TTORATstpDirectionType.Cancel;
                }
                else
                {
                    // Cancel is detected by comparing the Direction text with the Cancel
                    // description. Any other order uses its cDirection character cast to the
                    // direction enum.
                    condOrderDirection = (TTORATstpDirectionType)monitorCondOrder.cDirection;
                }

                //委托数量
                teOrderVolume.Text = monitorCondOrder.iVolume.ToString();

                // 跨日
                if (monitorCondOrder.IsSkCond())
                {
                    // Start and end times use the compact "HHmmss" form, for example "093000". A
                    // successful parse is never default(DateTime) because it gets today's date, so
                    // the checks below leave an editor unchanged when its parse fails.
                    var st_time = DateTime.TryParseExact(monitorCondOrder.StartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime stime);
                    var et_time = DateTime.TryParseExact(monitorCondOrder.EndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime etime);

                    if (stime != default(DateTime))
                    {
                        teStartTime.EditValue = stime;
                    }

                    if (etime != default(DateTime))
                    {
                        teEndTime.EditValue = etime;
                    }
                }

                // Runs after direction, volume and times are set so the direction-dependent layout
                // reflects the restored order.
                this.DoCondOrderDirectionChanged();

                // Cancel orders also need to point at the order being cancelled. SetCancelSetting
                // switches the form into that mode before the target is looked up.
                if (condOrderDirection == TTORATstpDirectionType.Cancel)
                {
                    this.SetCancelSetting();
                    // Only cancellable orders on the same exchange and security are candidates.
                    // This relies on LKCreditSecurity having been loaded by the security step
                    // above.
                    var allOrders = this.presenter.LoadAllOrders().FindAll(m => m.ExchangeID == LKCreditSecurity.ExchangeID && m.SecurityID == LKCreditSecurity.SecurityID && m.Cancellable());

                    if (allOrders != null && allOrders.Count > 0)
                    {
                        // The target is found by OrderSysID, and the lookup stores its PrimaryKey.
                        // If no cancellable order matches, the lookup keeps its previous value.
                        AppCreditOrderData order = allOrders.FirstOrDefault(m => m.OrderSysID == monitorCondOrder.OrderSysID);
                        if (order != null)
                            this.lue_CancelOrder.EditValue = order.PrimaryKey;
                    }
                }
            }
        }
        #endregion
    }
}
