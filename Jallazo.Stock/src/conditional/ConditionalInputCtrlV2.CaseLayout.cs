/*
 * Sets up the conditional-order input form for the current case and fills it with starting values.
 * ReInitPriceType rebuilds the order price type list. For a basket it uses a fixed set of items;
 * for a single security it uses the helper's combinations for LKStockSecurity. It then calls the
 * price-type handler directly. UpdateLayoutForCase first shows or hides layout items for basket
 * versus single-security entry. It then sets each case's items, condOrderCaseID and sometimes a
 * fixed direction, and applies the direction at the end. ShowDefaultData fills the editors from
 * monitorPosition, which CheckPosition may pick from the investor's positions, and from
 * monitorCondOrder.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// 初始化订单价格类型
        /// </summary>
        private void ReInitPriceType()
        {
            // In the basket path the list does not depend on any security. The selection is always
            // reset to the first item, so an earlier choice is not kept.
            if (isBasket)
            {
                this.cbeOrderPriceType.Properties.BeginUpdate();
                cbeOrderPriceType.Properties.Items.Clear();
                // When the basket name is 可转债, the two five-level items are left out. The list
                // then starts with the trigger price type descriptions.
                if (!basketName.Equals("可转债"))
                {
                    this.cbeOrderPriceType.Properties.Items.Add("最优五档即时成交剩余撤销");
                    this.cbeOrderPriceType.Properties.Items.Add("最优五档成交转限价");
                }
                // TOPT_AssignValue is dropped only for baskets; the single-security path below
                // adds every TrgOrderPriceTypes entry. Items are stored as description text, so
                // later IndexOf lookups only work while the descriptions stay the same.
                this.cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes.Where(x => x != TTORATstpTriggerOrderPriceTypeType.TOPT_AssignValue)
                                                .Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
                // Baskets always get the limit-up and limit-down items, with no check of
                // bPriceLimit.
                this.cbeOrderPriceType.Properties.Items.Add("涨停价");
                this.cbeOrderPriceType.Properties.Items.Add("跌停价");
                this.cbeOrderPriceType.Properties.EndUpdate();
                this.cbeOrderPriceType.SelectedIndex = 0;
            }
            else
            {
                // With no security loaded, the method returns here. The list keeps its old items
                // and the price-type handler at the end is not called.
                AppInstrumentData securityData = LKStockSecurity;
                if (securityData == null) { return; }
                // The helper is refreshed with this security first, so UsingCombination lists the
                // combinations for it and not for an earlier one.
                stockOPTHelper.UpdateSecurity(securityData);
                // The current text is read before Clear so the same choice can be selected again
                // if it is still offered.
                string currentType = this.cbeOrderPriceType.Text;
                this.cbeOrderPriceType.Properties.BeginUpdate();
                cbeOrderPriceType.Properties.Items.Clear();
                foreach (var entity in stockOPTHelper.UsingCombination)
                {
                    // These three names are never offered here, whatever the condition type.
                    if (entity.SOPT_Name != "跨日委托" && entity.SOPT_Name != "盘后定价交易" && entity.SOPT_Name != "限价")
                    {
                        // For these three condition types, only combinations whose name contains
                        // 五档 are kept. Other types keep every combination that passed the filter
                        // above.
                        if (condOrderType == CondOrderType.StopProfitLossTrigger || condOrderType == CondOrderType.CrossCancelTrigger || condOrderType == CondOrderType.LimitStopTrigger)
                        {
                            if (entity.SOPT_Name.Contains("五档"))
                            {
                                this.cbeOrderPriceType.Properties.Items.Add(entity.SOPT_Name);
                            }
                        }
                        else
                        {
                            this.cbeOrderPriceType.Properties.Items.Add(entity.SOPT_Name);
                        }
                    }
                }
                this.cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes
                           .Select(x => DescriptionHelper.GetEnumFieldDescription(x)).ToList());
                // The limit-up and limit-down items are added only when the security has a price
                // limit.
                if (securityData.bPriceLimit)
                {
                    cbeOrderPriceType.Properties.Items.Add("涨停价");
                    cbeOrderPriceType.Properties.Items.Add("跌停价");
                }
                this.cbeOrderPriceType.Properties.EndUpdate();
                // Example: the previous choice was 涨停价 and the new security has bPriceLimit false.
                // IndexOf returns -1, so the first item is selected.
                var oldIndex = this.cbeOrderPriceType.Properties.Items.IndexOf(currentType);
                if (oldIndex >= 0)
                {
                    this.cbeOrderPriceType.SelectedIndex = oldIndex;
                }
                else
                {
                    this.cbeOrderPriceType.SelectedIndex = 0;
                }
            }
            // The handler is called with null sender and args so dependent controls are refreshed
            // even when the selected index stays the same.
            this.CbeOrderPriceType_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Sets visibility in two stages: basket or single security first, then the condition type.
        /// DoCondOrderDirectionChanged runs last so it sees any direction a case has just forced.
        /// </summary>
        private void UpdateLayoutForCase()
        {
            // The market book item is hidden in every case.
            this.lciMarketBook.Visibility = LayoutVisibility.Never;
            // A basket gives no single security or volume. The code, volume, unit, available
            // amount and quick-fraction buttons are hidden, along with the spacer items between
            // the buttons.
            if (isBasket)
            {
                //篮子下单调用界面需要修改容器内部显隐关系
                this.lciSecurity.Visibility = LayoutVisibility.Never;   //隐藏代码
                this.lciOrderVolume.Visibility = LayoutVisibility.Never; //委托数量
                this.lciVolumeUnit.Visibility = LayoutVisibility.Never;  //委托数量单位
                this.lciMaxVolume.Visibility = LayoutVisibility.Never;   //可用余额
                this.lcickbtnAll.Visibility = LayoutVisibility.Never;//全部
                this.emptySpaceItem5.Visibility = LayoutVisibility.Never;//全部--半部
                this.lcickbtnHalf.Visibility = LayoutVisibility.Never;//半部
                this.emptySpaceItem1.Visibility = LayoutVisibility.Never;//半部--三分之一
                this.lcickbtnOneThird.Visibility = LayoutVisibility.Never;//三分之
                this.emptySpaceItem7.Visibility = LayoutVisibility.Never;//三分之--四分之
                this.lcickbtnQuarter.Visibility = LayoutVisibility.Never;//四分之
                this.emptySpaceItem8.Visibility = LayoutVisibility.Never;//四分之 -- 五分之
                this.lcickbtnOneFive.Visibility = LayoutVisibility.Never;//五分之
                this.emptySpaceItem10.Visibility = LayoutVisibility.Never;//五分之 -- 提示
                this.lcickbtnTip.Visibility = LayoutVisibility.Never;//五分之 --提示
                // The basket volume unit is shown only for these two policies; every other policy
                // hides it.
                if (TgtOrderPolicyType == BasketTradePolicyType.OrderByMarketValueTime || TgtOrderPolicyType == BasketTradePolicyType.AmountPercentageOrderByVolume) //按交易时间、按比例
                { this.lciBasketVolUnit.Visibility = LayoutVisibility.Always; }
                else
                { this.lciBasketVolUnit.Visibility = LayoutVisibility.Never; }
                // A showType of 2 hides the basket selection and basket settings items; any other
                // value shows them.
                this.lciBasket.Visibility = showType == 2 ? LayoutVisibility.Never : LayoutVisibility.Always;//一篮子下单
                this.lciBasetSet.Visibility = showType == 2 ? LayoutVisibility.Never : LayoutVisibility.Always;//一篮子设定
                this.lciBasketOrderPolicy.Visibility = LayoutVisibility.Always;//下单策略
                this.lciBasketVol.Visibility = LayoutVisibility.Always;//可用余额
            }
            else
            {
                // This mirrors the basket branch. lciOrderPriceTypeTip is hidden only here; the
                // basket branch leaves it in whatever state it was in.
                this.lciBasket.Visibility = LayoutVisibility.Never;//一篮子下单
                this.lciBasetSet.Visibility = LayoutVisibility.Never;//一篮子设定
                this.lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                this.lciBasketOrderPolicy.Visibility = LayoutVisibility.Never;//下单策略
                this.lciBasketVol.Visibility = LayoutVisibility.Never;//可用余额
                this.lciBasketVolUnit.Visibility = LayoutVisibility.Never;//单位
                this.lciSecurity.Visibility = LayoutVisibility.Always;//代码
                this.lciOrderVolume.Visibility = LayoutVisibility.Always; //委托数量
                this.lciVolumeUnit.Visibility = LayoutVisibility.Always;  //委托数量单位
                this.lciMaxVolume.Visibility = LayoutVisibility.Always;   //可用余额
                this.lcickbtnAll.Visibility = LayoutVisibility.Always;//全部
                this.emptySpaceItem5.Visibility = LayoutVisibility.Always;//全部--半部
                this.lcickbtnHalf.Visibility = LayoutVisibility.Always;//半部
                this.emptySpaceItem1.Visibility = LayoutVisibility.Always;//半部--三分之一
                this.lcickbtnOneThird.Visibility = LayoutVisibility.Always;//三分之
                this.emptySpaceItem7.Visibility = LayoutVisibility.Always;//三分之--四分之
                this.lcickbtnQuarter.Visibility = LayoutVisibility.Always;//四分之
                this.emptySpaceItem8.Visibility = LayoutVisibility.Always;//四分之 -- 五分之
                this.lcickbtnOneFive.Visibility = LayoutVisibility.Always;//五分之
                this.emptySpaceItem10.Visibility = LayoutVisibility.Always;//五分之 -- 提示
                this.lcickbtnTip.Visibility = LayoutVisibility.Always;//五分之 --提示
            }
            // Each case sets condOrderCaseID, which condition items are shown, and the
            // trigger-type value passed to DoCondTriggerTypeChanged. A condOrderType outside these
            // four leaves those items and the case ID unchanged.
            switch (condOrderType)
            {
                // In the base-price case the trigger type selector and the buy, sell and cancel
                // items are shown, and the condition-case items are hidden.
                case CondOrderType.BasePriceTrigger:
                    this.condOrderCaseID = 1001;
                    //初始化下单条件中的价格类型选项
                    this.InitCondBasePriceType();
                    //涨跌跟随
                    this.lciAutoAdjustIncrease.Visibility = LayoutVisibility.Never;
                    this.lciAutoAdjustIncreaseTip.Visibility = LayoutVisibility.Never;

                    this.lciCondCase.Visibility = LayoutVisibility.Never;
                    this.lciCondCaseTip.Visibility = LayoutVisibility.Never;

                    this.lciTriggerType.Visibility = LayoutVisibility.Always;
                    this.lciCondBuy.Visibility = LayoutVisibility.Always;
                    this.lciCondSell.Visibility = LayoutVisibility.Always;
                    this.lciCondCancel.Visibility = LayoutVisibility.Always;
                    this.emptySpaceItem6.Visibility = LayoutVisibility.Always;
                    this.lciCondOrderHelp.Visibility = LayoutVisibility.Always;
                    // Each case passes its own current value: CondTrgType here, then
                    // StopProfitLossType, PriceCondType and LimitCondType in the cases below.
                    this.DoCondTriggerTypeChanged(CondTrgType);
                    break;
                case CondOrderType.StopProfitLossTrigger:
                    this.condOrderCaseID = 1002;
                    // CheckPosition runs only in this case. It may set monitorPosition, which
                    // ShowDefaultData later uses to preselect the security.
                    this.CheckPosition();
                    //初始化下单条件中的价格类型选项
                    this.InitCondBasePriceType();
                    this.lciTriggerType.Visibility = LayoutVisibility.Never;
                    //持仓管理入口
                    this.lciGotoPosMan.Visibility = LayoutVisibility.Never;
                    this.lciCondBuy.Visibility = LayoutVisibility.Never;
                    this.lciCondSell.Visibility = LayoutVisibility.Never;
                    this.lciCondCancel.Visibility = LayoutVisibility.Never;
                    this.emptySpaceItem6.Visibility = LayoutVisibility.Never;
                    this.lciCondOrderHelp.Visibility = LayoutVisibility.Never;
                    this.lciCondCase.Visibility = LayoutVisibility.Always;
                    this.lciCondCaseTip.Visibility = LayoutVisibility.Always;
                    this.DoCondTriggerTypeChanged(StopProfitLossType);
                    // The direction items are hidden in this case, so the direction is fixed to
                    // sell here.
                    this.condOrderDirection = TTORATstpDirectionType.TORATstpDirectionTypeType_Sell;//单向下单
                    break;
                case CondOrderType.CrossCancelTrigger:
                    // The cross case fills the cross and rebound condition type lists instead of
                    // calling InitCondBasePriceType. It shows buy and sell but hides cancel, and
                    // does not force a direction.
                    this.InitCrossCondType();
                    this.InitReboundCondType();
                    this.condOrderCaseID = 1005;
                    this.lciTriggerType.Visibility = LayoutVisibility.Never;
                    //持仓管理入口
                    this.lciGotoPosMan.Visibility = LayoutVisibility.Never;
                    this.emptySpaceItem6.Visibility = LayoutVisibility.Never;
                    this.lciCondOrderHelp.Visibility = LayoutVisibility.Never;
                    this.lciAutoAdjustIncrease.Visibility = LayoutVisibility.Never;//涨跌跟随
                    this.lciAutoAdjustIncreaseTip.Visibility = LayoutVisibility.Never;
                    this.lciCondBuy.Visibility = LayoutVisibility.Always;
                    this.lciCondCancel.Visibility = LayoutVisibility.Never;
                    this.lciCondSell.Visibility = LayoutVisibility.Always;
                    this.lciCondCase.Visibility = LayoutVisibility.Always;
                    this.lciCondCaseTip.Visibility = LayoutVisibility.Always;
                    this.DoCondTriggerTypeChanged(PriceCondType);
                    break;
                case CondOrderType.LimitStopTrigger:
                    // The limit case hides the direction items like the stop case, and fixes the
                    // direction to buy below.
                    this.condOrderCaseID = 1009;
                    //初始化下单条件中的价格类型选项
                    this.InitCondBasePriceType();
                    this.lciTriggerType.Visibility = LayoutVisibility.Never;
                    //持仓管理入口
                    this.lciGotoPosMan.Visibility = LayoutVisibility.Never;

                    this.lciCondBuy.Visibility = LayoutVisibility.Never;
                    this.lciCondSell.Visibility = LayoutVisibility.Never;
                    this.lciCondCancel.Visibility = LayoutVisibility.Never;
                    this.emptySpaceItem6.Visibility = LayoutVisibility.Never;
                    this.lciCondOrderHelp.Visibility = LayoutVisibility.Never;
                    this.lciCondCase.Visibility = LayoutVisibility.Always;
                    this.lciCondCaseTip.Visibility = LayoutVisibility.Always;
                    this.DoCondTriggerTypeChanged(LimitCondType);
                    this.condOrderDirection = TTORATstpDirectionType.TORATstpDirectionTypeType_Buy;//单向下单
                    if (this.condOrderType == CondOrderType.LimitStopTrigger)
                    {
                        // The tooltip holds one line per limit condition, describing the
                        // queue-volume and best-price rule that fires each one.
                        StringBuilder sbTip = new StringBuilder();
                        sbTip.AppendLine("翘板买入：跌停价的排队量小于或等于指定数量或者卖一价大于跌停价时，买入");
                        sbTip.AppendLine("破板卖出：涨停价的排队量小于或等于指定数量或者买一价小于涨停价时，卖出");
                        sbTip.AppendLine("跌停卖出：跌停价的排队量大于指定数量，卖出");
                        sbTip.AppendLine("翘板撤单：跌停价的排队量小于或等于指定数量或者卖一价大于跌停价时，撤销卖单");
                        this.lcCondCaseTip.ToolTip = sbTip.ToString();
                    }
                    break;
            }
            // Applied after the switch, so the forced sell or buy direction and the chosen case
            // reach the direction-dependent controls.
            this.DoCondOrderDirectionChanged();
        }

        /// <summary>
        /// Picks a position to pre-fill only once. It returns at once if monitorPosition is already
        /// set. It only searches when no security is loaded and the form is not a basket, and it
        /// takes the first position the presenter returns. An empty list leaves monitorPosition
        /// null.
        /// </summary>
        private void CheckPosition()
        {
            if (this.monitorPosition != null)
            {
                return;
            }
            if (this.LKStockSecurity == null && !isBasket)
            {
                var positions = this.presenter.GetStockPosition(this.InvestorID);
                if (positions.Count > 0)
                {
                    this.monitorPosition = positions[0];
                }
            }
        }
        /// <summary>
        /// Fills the form in order: security and shareholder from monitorPosition, then the default
        /// trigger type, then values from monitorCondOrder. A later step can overwrite what an
        /// earlier one set.
        /// </summary>
        private void ShowDefaultData()
        {
            if (this.monitorPosition != null && !isBasket)
            {
                // The shareholder is updated for the position's exchange before the security is
                // set. The lookup-closed handler is then called directly, as if the user had
                // picked that security.
                this.UpdateShareholder(monitorPosition.ExchangeId);
                // The edit value is built as SecurityID, a dot, then the exchange string, matching
                // the form the security lookup is given here.
                this.lueSecurity.SetupEditValue(this.monitorPosition.SecurityID + "." + this.monitorPosition.ExchangeIdStr);
                this.LueSecurity_OnLookUpEditorClosed(null, null);
                this.ShowDefaultInvestorShareholder(this.monitorPosition, this.monitorCondOrder);
            }
            int index = -1;

            // Invalid means no trigger type is preselected. Base-price orders select in
            // cbeTriggerType and all other cases in cbeCondCase; a description not in the list
            // leaves the selection unchanged.
            if (defaultCondTrgType != CondTriggerType.Invalid)
            {
                if (condOrderType == CondOrderType.BasePriceTrigger)
                {
                    index = this.cbeTriggerType.Properties.Items.IndexOf(DescriptionHelper.GetEnumFieldDescription(defaultCondTrgType));
                    if (index >= 0)
                    {
                        this.cbeTriggerType.SelectedIndex = index;
                    }
                }
                else
                {
                    index = this.cbeCondCase.Properties.Items.IndexOf(DescriptionHelper.GetEnumFieldDescription(defaultCondTrgType));
                    if (index >= 0)
                    {
                        this.cbeCondCase.SelectedIndex = index;
                    }
                }
            }

            if (monitorCondOrder != null)
            {
                // A partial copy fills only the trigger price, the queue volume (for limit trigger
                // types) and the order volume. Security, direction and price type stay as already
                // set.
                if (monitorCondOrder.IsCopyPart)
                {
                    this.teTriggerPrice.Text = monitorCondOrder.dCondPrice.ToString();
                    if (CondOrderHelper.IsLimitCondTriggerType(monitorCondOrder.CondTriggerType))
                    {
                        this.teQueVolume.Text = monitorCondOrder.RelativeParam;
                    }
                    this.teOrderVolume.Text = monitorCondOrder.iVolume.ToString();
                }
                else
                {
                    // A full restore reloads the order's own security and shareholder first, the
                    // same way as for a position, before the condition fields are filled.
                    this.UpdateShareholder(monitorCondOrder.cExchangeID);
                    this.lueSecurity.SetupEditValue(monitorCondOrder.SecurityID + "." + monitorCondOrder.ExchangeIDStr);
                    this.LueSecurity_OnLookUpEditorClosed(null, null);
                    this.ShowDefaultInvestorShareholder(this.monitorPosition, this.monitorCondOrder);

                    switch (monitorCondOrder.CondTriggerType)
                    {
                        case CondTriggerType.BasePrice:
                        case CondTriggerType.StopProfitLoss:
                        case CondTriggerType.Timing:
                        case CondTriggerType.AutoReduceRisk:
                            // The stored condition code is a char cast to the condition enum, and
                            // its description is looked up in cbeTriggerPriceType.
                            TTORATstpContingentConditionType condTypeValue = (TTORATstpContingentConditionType)monitorCondOrder.cCondType;
                            //自动跟风下单
                            if (monitorCondOrder.CondTriggerType == CondTriggerType.AutoReduceRisk)
                            {
                                // AutoReduceRisk is shown as the rebound condition, with its tick
                                // count taken from RelativeParam.
                                condTypeValue = TTORATstpContingentConditionType.TORATstpContingentConditionType_Rebound;
                                this.seReboundTick.Text = monitorCondOrder.RelativeParam;
                            }
                            index = this.cbeTriggerPriceType.Properties.Items.IndexOf(DescriptionHelper.GetEnumFieldDescription(condTypeValue));
                            if (index >= 0)
                            {
                                this.cbeTriggerPriceType.SelectedIndex = index;
                            }
                            index = this.cbeCondPriceType.Properties.Items.IndexOf(DescriptionHelper.GetEnumFieldDescription((CondBasePriceType)monitorCondOrder.cCondBasePriceType));
                            if (index >= 0)
                            {
                                this.cbeCondPriceType.SelectedIndex = index;
                            }

                            // For a fixed base price the editor shows dCondPrice; every other base
                            // price type shows Rate in the same editor.
                            if (monitorCondOrder.cCondBasePriceType == (char)CondBasePriceType.FixedPrice)
                            {
                                this.teTriggerPrice.Text = monitorCondOrder.dCondPrice.ToString();
                            }
                            else
                            {
                                this.teTriggerPrice.Text = monitorCondOrder.Rate.ToString();
                            }
                            break;
                        case CondTriggerType.QueSemaphore:
                        case CondTriggerType.QueHalt:
                        case CondTriggerType.GrabCover:
                        case CondTriggerType.AntiJitter:
                            // Queue-based conditions keep their volume threshold as text in
                            // RelativeParam, which is copied as is.
                            this.teQueVolume.Text = monitorCondOrder.RelativeParam;
                            break;
                        case CondTriggerType.DailyDelivery:
                            // The format has no date part, so a text such as 09:30:00 parses to
                            // that time on the current date. If parsing fails, trgTime is
                            // DateTime's default value and the editor receives that.
                            DateTime.TryParseExact(monitorCondOrder.sTrgTime, "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime trgTime);
                            this.teTriggerTime.EditValue = trgTime;
                            break;
                        case CondTriggerType.Cross:
                        case CondTriggerType.EqualRise:
                            // The decimal cast is needed because the spin editor takes decimal
                            // while dCondPrice is cast from a floating value.
                            seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                            break;
                        case CondTriggerType.Rebound:
                        case CondTriggerType.EqualFall:
                            // The second (rebound) price comes from the child conditional order
                            // when IsSkCond is true, and otherwise from AppendConditionPrice.
                            if (monitorCondOrder.IsSkCond())
                            {
                                seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                                seReboundPrice.Value = (decimal)monitorCondOrder.childCondintialOrderData.dCondPrice;
                            }
                            else
                            {
                                seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                                seReboundPrice.Value = (decimal)monitorCondOrder.condOrderdata.AppendConditionPrice;
                            }
                            break;
                        case CondTriggerType.VerticalFall:
                        case CondTriggerType.VerticalRise:
                            seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                            seReboundTick.Text = monitorCondOrder.RelativeParam;
                            break;
                    }

                    // The presenter maps the four stored price fields to one description. This
                    // selects an item only if it matches text that ReInitPriceType placed in
                    // cbeOrderPriceType.
                    var orderPriceType = presenter.GetCondOrderPriceTypeDesc(monitorCondOrder.cOrderPriceType,
                                monitorCondOrder.cTimeCondition,
                                monitorCondOrder.cVolumeCondition,
                                monitorCondOrder.cTrgOrderPriceType);
                    index = this.cbeOrderPriceType.Properties.Items.IndexOf(orderPriceType);
                    if (index >= 0)
                    {
                        this.cbeOrderPriceType.SelectedIndex = index;
                    }

                    // A limit price with assigned-value trigger pricing means dPrice is the order
                    // price. Otherwise, for SSE and BSE orders dPrice fills the protection price;
                    // other exchanges leave both editors as they were.
                    if (monitorCondOrder.cTrgOrderPriceType == (char)TTORATstpTriggerOrderPriceTypeType.TOPT_AssignValue
                        && monitorCondOrder.cOrderPriceType == (char)TTORATstpOrderPriceTypeType.TORATstpOrderPriceTypeType_LimitPrice)
                    {
                        this.teOrderPrice.Text = monitorCondOrder.dPrice.ToString();
                    }
                    else if (monitorCondOrder.cExchangeID == (char)TTORATstpExchangeIDType.TORATstpExchangeIDType_SSE
                        || monitorCondOrder.cExchangeID == (char)TTORATstpExchangeIDType.TORATstpExchangeIDType_BSE)
                    {
                        this.teProtectPrice.Text = monitorCondOrder.dPrice.ToString();
                    }

                    this.sePriceTicks.Value = (decimal)monitorCondOrder.PriceTicks;

                    // Cancel is recognised by comparing the Direction text with the Cancel
                    // description; every other direction is taken from cDirection.
                    if (monitorCondOrder.Direction == DescriptionHelper.GetEnumFieldDescription(Jallazo.Common4.TTORATstpDirectionType.TORATstpDirectionTypeType_Cancel))
                    {
                        this.condOrderDirection = TTORATstpDirectionType.TORATstpDirectionTypeType_Cancel;
                    }
                    else
                    {
                        this.condOrderDirection = (TTORATstpDirectionType)monitorCondOrder.cDirection;
                    }
                    this.teOrderVolume.Text = monitorCondOrder.iVolume.ToString();

                    if (monitorCondOrder.IsSkCond())
                    {
                        // Start and end times use the compact form, so 093000 becomes 09:30:00
                        // today. A failed parse leaves the default value, which the checks below
                        // skip so the editors keep their current times.
                        DateTime.TryParseExact(monitorCondOrder.StartTime, "HHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime startTime);
                        DateTime.TryParseExact(monitorCondOrder.EndTime, "HHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime endTime);

                        if (startTime != default(DateTime))
                        {
                            this.teStartTime.EditValue = startTime;
                        }

                        if (endTime != default(DateTime))
                        {
                            this.teEndTime.EditValue = endTime;
                        }
                    }

                    // The direction is applied before the cancel settings, so the cancel controls
                    // are set up after the direction-dependent layout.
                    this.DoCondOrderDirectionChanged();
                    if (this.condOrderDirection == Jallazo.Common4.TTORATstpDirectionType.TORATstpDirectionTypeType_Cancel)
                    {
                        SetCancelSetting();
                        //下单时已经填写了撤单信息
                        var unFinishedOrders = this.presenter.LoadAllOrders().FindAll(m =>
                            (m.ExchangeID == this.LKStockSecurity.exchangeId && m.SecurityID == this.LKStockSecurity.SecurityId && m.Cancellable()));
                        if (unFinishedOrders != null && unFinishedOrders.Count > 0)
                        {
                            var order = unFinishedOrders.FirstOrDefault(m => m.OrderSysID == this.monitorCondOrder.OrderSysID);
                            if (order != null)
                            {
                                this.lue_CancelOrder.EditValue = order.PrimaryKey;
                            }
                        }
                    }
                }
            }
        }
    }
}
