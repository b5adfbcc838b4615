/*
 * Adapts the conditional-order input control to the chosen case. It rebuilds the order price type
 * list, shows or hides layout items for basket or single-security entry and for each conditional
 * order type, and fills the form from a monitored position or an existing conditional order.
 * UpdateLayoutForCase sets condOrderCaseID and condOrderDirection for the order type and then
 * calls DoCondOrderDirectionChanged. ShowDefaultData reads monitorPosition, monitorCondOrder and
 * defaultCondTrgType, and CheckPosition may fill monitorPosition before that. ReInitPriceType
 * keeps the earlier price type when the new list still has it, then reruns the price-type change
 * handler so the dependent fields follow the selection.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using DevExpress.Utils;
using Jallazo.Common4;
using DevExpress.XtraEditors.Repository;

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Handles a price click on the market book. The clicked price arrives as the double e.
        /// </summary>
        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            // The order price box is written only when IsLimitPrice() returns false; in every
            // other case the click is ignored.
            if (!IsLimitPrice())
            {
                // double.ToString() formats with the current culture, so the decimal separator
                // depends on the machine's settings.
                teOrderPrice.Text = e.ToString();
            }
        }

        /// <summary>
        /// Rebuilds the cbeOrderPriceType items. Basket mode uses a fixed list. Single-security
        /// mode needs LKCreditSecurity, and when that is null it returns early: the combo is left
        /// untouched and the change handler at the end is not called.
        /// </summary>
        private void ReInitPriceType()
        {
            if (isBasket)
            {
                // Every change to Items must stay between this BeginUpdate and the matching
                // EndUpdate, so the editor refreshes once for the whole batch.
                cbeOrderPriceType.Properties.BeginUpdate();
                cbeOrderPriceType.Properties.Items.Clear();
                // A basket named "可转债" gets no five-level entries. Any other basket gets the two
                // five-level entries at the top of the list.
                if (!basketName.Equals("可转债"))
                {
                    cbeOrderPriceType.Properties.Items.Add("最优五档即时成交剩余撤销");
                    cbeOrderPriceType.Properties.Items.Add("最优五档成交转限价");
                }
                // Adds every trigger price type except WnbPrice, using each one's enum description
                // as the item text.
                cbeOrderPriceType.Properties.Items.AddRange(TrgOrderPriceTypes
                    .Where(x => x != TTORATstpTriggerOrderPriceTypeType.WnbPrice)
                    .Select(x => x.GetEnumFieldDescription()).ToList());
                cbeOrderPriceType.Properties.Items.Add("涨停价");
                cbeOrderPriceType.Properties.Items.Add("跌停价");
                cbeOrderPriceType.Properties.EndUpdate();
                // The basket branch always selects the first item. It does not keep the previous
                // selection, unlike the single-security branch.
                cbeOrderPriceType.SelectedIndex = 0;
            }
            else
            {
                var security = LKCreditSecurity;

                // Returning here also skips CbeOrderPriceType_SelectedIndexChanged at the end of
                // the method.
                if (security == null) return;

                //reset price
                creditOPTHelper.UpdateSecurity(security);
                //preserve older value
                string orderPriceTypeID = cbeOrderPriceType.Text;

                cbeOrderPriceType.Properties.BeginUpdate();
                cbeOrderPriceType.Properties.Items.Clear();

                // UsingCombination is read after UpdateSecurity has reset the helper for this
                // security. The three names tested below are skipped for every order type.
                foreach (var opt in creditOPTHelper.UsingCombination)
                {
                    if (opt.SOPT_Name == "跨日委托" || opt.SOPT_Name == "盘后定价交易" || opt.SOPT_Name == "限价") continue;
                    // Stop-profit-loss, cross and convertible orders keep only names that contain
                    // "五档". Every other order type keeps all the remaining names.
                    if (condOrderType == CondOrderType.CondOrderStopProfitLoss
                        || condOrderType == CondOrderType.CondOrderCross
                        || condOrderType == CondOrderType.CondOrderConvertible)
                    {
                        if (opt.SOPT_Name.Contains("五档"))
                        {
                            cbeOrderPriceType.Properties.Items.Add(opt.SOPT_Name);
                        }
                    }
                    else
                    {
                        cbeOrderPriceType.Properties.Items.Add(opt.SOPT_Name);
                    }
                }

                // Here all trigger price types are appended, WnbPrice included. The basket branch
                // leaves WnbPrice out.
                cbeOrderPriceType.Properties.Items.AddRange(
                       TrgOrderPriceTypes.Select(x => x.GetEnumFieldDescription()).ToList()
                     );

                //UpLimitPriceType和DownLimitPriceType都不可用时则过滤掉UpLimitPriceType和DownLimitPriceType
                if (security.bPriceLimit)
                {
                    // The two limit-price entries are offered only when security.bPriceLimit is
                    // true.
                    cbeOrderPriceType.Properties.Items.Add("涨停价");
                    cbeOrderPriceType.Properties.Items.Add("跌停价");
                }

                cbeOrderPriceType.Properties.EndUpdate();

                //filter
                int idx = cbeOrderPriceType.Properties.Items.IndexOf(orderPriceTypeID);
                // For example, if the previous text was "涨停价" and the new security has bPriceLimit
                // false, IndexOf returns -1 and the selection falls back to index 0.
                if (idx >= 0)
                    cbeOrderPriceType.SelectedIndex = idx;
                else
                    cbeOrderPriceType.SelectedIndex = 0;
            }
            // The handler is called with null sender and args, so it must not depend on them. It
            // runs even when the index did not change, which keeps the dependent controls in step
            // with the rebuilt list.
            CbeOrderPriceType_SelectedIndexChanged(null, null);
        }


        /// <summary>
        /// Sets the form layout in two passes. The first pass toggles basket items against
        /// single-security items. The second pass switches on condOrderType: it sets the case ID,
        /// initializes the combos that type uses, toggles the condition items and calls
        /// DoCondTriggerTypeChanged with that type's trigger value. It ends with
        /// DoCondOrderDirectionChanged so the UI reflects the final condOrderDirection.
        /// </summary>
        private void UpdateLayoutForCase()
        {
            // This method hides the market book in every case.
            lciMarketBook.Visibility = LayoutVisibility.Never;
            if (isBasket)
            {
                // Basket mode hides the single-security entry items.
                lciSecurity.Visibility = LayoutVisibility.Never;
                lciOrderVolume.Visibility = LayoutVisibility.Never;
                lciVolumeUnit.Visibility = LayoutVisibility.Never;

                lciMaxVolume.Visibility = LayoutVisibility.Never;

                // Each quick-volume button is toggled together with the empty space item after it.
                // The non-basket branch repeats this list with Always, so an item added to one
                // branch must also be added to the other.
                lcickbtnAll.Visibility = LayoutVisibility.Never;
                emptySpaceItem5.Visibility = LayoutVisibility.Never;
                lcickbtnHalf.Visibility = LayoutVisibility.Never;
                emptySpaceItem1.Visibility = LayoutVisibility.Never;
                lcickbtnOneThird.Visibility = LayoutVisibility.Never;
                emptySpaceItem7.Visibility = LayoutVisibility.Never;
                lcickbtnQuarter.Visibility = LayoutVisibility.Never;
                emptySpaceItem8.Visibility = LayoutVisibility.Never;
                lcickbtnOneFive.Visibility = LayoutVisibility.Never;
                emptySpaceItem10.Visibility = LayoutVisibility.Never;
                lcickbtnTip.Visibility = LayoutVisibility.Never;
                // The basket volume unit is shown only for the SingleTraceOrder and
                // MultiTraceOrder policies.
                if (TgtOrderPolicyType == BasketTradePolicyType.SingleTraceOrder || TgtOrderPolicyType == BasketTradePolicyType.MultiTraceOrder)
                {
                    lciBasketVolUnit.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lciBasketVolUnit.Visibility = LayoutVisibility.Never;
                }
                // When showType is 2, the basket chooser and the basket settings are hidden. The
                // basket order policy and basket volume are shown whatever showType is.
                lciBasket.Visibility = showType == 2 ? LayoutVisibility.Never : LayoutVisibility.Always;
                lciBasetSet.Visibility = showType == 2 ? LayoutVisibility.Never : LayoutVisibility.Always;
                lciBasketOrderPolicy.Visibility = LayoutVisibility.Always;
                lciBasketVol.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciBasket.Visibility = LayoutVisibility.Never;
                lciBasetSet.Visibility = LayoutVisibility.Never;
                // lciOrderPriceTypeTip is hidden here, but the basket branch never sets it, so in
                // basket mode it keeps whatever visibility it had before.
                lciOrderPriceTypeTip.Visibility = LayoutVisibility.Never;
                lciBasketOrderPolicy.Visibility = LayoutVisibility.Never;
                lciBasketVol.Visibility = LayoutVisibility.Never;
                lciBasketVolUnit.Visibility = LayoutVisibility.Never;
                
                lciSecurity.Visibility = LayoutVisibility.Always;
                lciOrderVolume.Visibility = LayoutVisibility.Always;
                lciVolumeUnit.Visibility = LayoutVisibility.Always;

                lciMaxVolume.Visibility = LayoutVisibility.Always;

                lcickbtnAll.Visibility = LayoutVisibility.Always;
                emptySpaceItem5.Visibility = LayoutVisibility.Always;
                lcickbtnHalf.Visibility = LayoutVisibility.Always;
                emptySpaceItem1.Visibility = LayoutVisibility.Always;
                lcickbtnOneThird.Visibility = LayoutVisibility.Always;
                emptySpaceItem7.Visibility = LayoutVisibility.Always;
                lcickbtnQuarter.Visibility = LayoutVisibility.Always;
                emptySpaceItem8.Visibility = LayoutVisibility.Always;
                lcickbtnOneFive.Visibility = LayoutVisibility.Always;
                emptySpaceItem10.Visibility = LayoutVisibility.Always;
                lcickbtnTip.Visibility = LayoutVisibility.Always;
            }

            // There is no default case. Any other condOrderType leaves condOrderCaseID and the
            // condition items as they were, yet DoCondOrderDirectionChanged still runs afterwards.
            switch (condOrderType)
            {
                case CondOrderType.CondOrderStandard:
                    {
                        // The case IDs are 1001 for standard, 1002 for stop-profit-loss, 1005 for
                        // cross and 1009 for convertible.
                        condOrderCaseID = 1001;
                        InitCondBasePriceType();
                        // Only the standard and cross cases hide the auto-adjust items. The
                        // stop-profit-loss and convertible cases leave them unchanged.
                        lciAutoAdjustIncrease.Visibility = LayoutVisibility.Never;
                        lciAutoAdjustIncreaseTip.Visibility = LayoutVisibility.Never;

                        lciCondCase.Visibility = LayoutVisibility.Never;
                        lciCondCaseTip.Visibility = LayoutVisibility.Never;

                        lciTriggerType.Visibility = LayoutVisibility.Always;
                        lciCondBuy.Visibility = LayoutVisibility.Always;
                        lciCondSell.Visibility = LayoutVisibility.Always;
                        lciCondCreditBuy.Visibility = LayoutVisibility.Always;
                        lciCondCancel.Visibility = LayoutVisibility.Always;
                        emptySpaceItem6.Visibility = LayoutVisibility.Always;
                        lciCondOrderHelp.Visibility = LayoutVisibility.Always;

                        DoCondTriggerTypeChanged(CondTrgType);
                    }
                    break;
                case CondOrderType.CondOrderStopProfitLoss:
                    {
                        condOrderCaseID = 1002;

                        // CheckPosition runs before InitCondBasePriceType, so a monitored position
                        // may be picked up when no security is chosen yet.
                        CheckPosition();
                        InitCondBasePriceType();

                        lciTriggerType.Visibility = LayoutVisibility.Never;
                        lciGotoPosMan.Visibility = LayoutVisibility.Never;
                        lciCondBuy.Visibility = LayoutVisibility.Never;
                        lciCondSell.Visibility = LayoutVisibility.Never;
                        lciCondCreditBuy.Visibility = LayoutVisibility.Never;
                        lciCondCancel.Visibility = LayoutVisibility.Never;
                        emptySpaceItem6.Visibility = LayoutVisibility.Never;
                        lciCondOrderHelp.Visibility = LayoutVisibility.Never;

                        lciCondCase.Visibility = LayoutVisibility.Always;
                        lciCondCaseTip.Visibility = LayoutVisibility.Always;

                        DoCondTriggerTypeChanged(StopProfitLossType);
                        // The direction is forced to sell after the trigger-type change. The
                        // DoCondOrderDirectionChanged call at the end of the method then applies
                        // it.
                        condOrderDirection = TTORATstpDirectionType.TstpDirectionSell;
                    }
                    break;
                case CondOrderType.CondOrderCross:
                    {
                        // The cross case initializes the cross and rebound combos instead of
                        // calling InitCondBasePriceType. It never sets condOrderDirection, so the
                        // earlier direction carries over.
                        InitCrossCondType();
                        InitReboundCondType();
                        condOrderCaseID = 1005;

                        lciTriggerType.Visibility = LayoutVisibility.Never;
                        lciGotoPosMan.Visibility = LayoutVisibility.Never;
                        emptySpaceItem6.Visibility = LayoutVisibility.Never;
                        lciCondOrderHelp.Visibility = LayoutVisibility.Never;

                        lciAutoAdjustIncrease.Visibility = LayoutVisibility.Never;
                        lciAutoAdjustIncreaseTip.Visibility = LayoutVisibility.Never;

                        lciCondBuy.Visibility = LayoutVisibility.Always;
                        lciCondSell.Visibility = LayoutVisibility.Always;
                        lciCondCreditBuy.Visibility = LayoutVisibility.Always;
                        // In the cross case, buy, sell and credit buy are shown while cancel is
                        // hidden.
                        lciCondCancel.Visibility = LayoutVisibility.Never;

                        lciCondCase.Visibility = LayoutVisibility.Always;
                        lciCondCaseTip.Visibility = LayoutVisibility.Always;
                        DoCondTriggerTypeChanged(PriceCondType);
                    }
                    break;
                case CondOrderType.CondOrderConvertible:
                    {
                        condOrderCaseID = 1009;
                        InitCondBasePriceType();
                        lciTriggerType.Visibility = LayoutVisibility.Never;
                        lciGotoPosMan.Visibility = LayoutVisibility.Never;

                        lciCondBuy.Visibility = LayoutVisibility.Never;
                        lciCondSell.Visibility = LayoutVisibility.Never;
                        lciCondCancel.Visibility = LayoutVisibility.Never;
                        lciCondCreditBuy.Visibility = LayoutVisibility.Never;

                        emptySpaceItem6.Visibility = LayoutVisibility.Never;
                        lciCondOrderHelp.Visibility = LayoutVisibility.Never;

                        lciCondCase.Visibility = LayoutVisibility.Always;
                        lciCondCaseTip.Visibility = LayoutVisibility.Always;

                        DoCondTriggerTypeChanged(LimitCondType);
                        // The convertible case forces the buy direction after the trigger-type
                        // change.
                        condOrderDirection = TTORATstpDirectionType.TstpDirectionBuy;
                        // This test is always true inside this case. The tooltip lists the five
                        // condition choices with their trigger rules.
                        if (condOrderType == CondOrderType.CondOrderConvertible)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("翘板买入：跌停价的排队量小于或等于指定数量或者卖一价大于跌停价时，买入");
                            sb.AppendLine("翘板融资买入：跌停价的排队量小于或等于指定数量或者卖一价大于跌停价时，融资买入");
                            sb.AppendLine("破板卖出：涨停价的排队量小于或等于指定数量或者买一价小于涨停价时，卖出");
                            sb.AppendLine("跌停卖出：跌停价的排队量大于指定数量，卖出");
                            sb.AppendLine("翘板撤单：跌停价的排队量小于或等于指定数量或者卖一价大于跌停价时，撤销卖单");
                            lcCondCaseTip.ToolTip = sb.ToString();
                        }

                    }
                    break;
            }
            DoCondOrderDirectionChanged();
        }
        /// <summary>
        /// Fills monitorPosition only when it is still null and no security is selected. It takes
        /// the first credit position returned for InvestorID, and an empty list leaves
        /// monitorPosition null.
        /// </summary>
        private void CheckPosition()
        {
            if (monitorPosition != null) return;

            if (this.LKCreditSecurity == null)
            {
                var posList = presenter.GetCreditPosition(InvestorID);

                if (posList.Count > 0)
                {
                    monitorPosition = posList[0];
                }
            }
        }

        /// <summary>
        /// Fills the form in a fixed order: position data first, then the default trigger type,
        /// then monitorCondOrder. A conditional order can therefore replace the security and
        /// settings taken from the position.
        /// </summary>
        private void ShowDefaultData()
        {
            // Basket mode skips position data, because the security items are hidden there.
            if (monitorPosition != null && !isBasket)
            {
                this.UpdateShareholder(monitorPosition.ExchangeID);
                // The lookup key is SecurityID + "." + ExchangeIDStr. The closed handler is called
                // by hand with null arguments so the security-dependent state loads as if the user
                // had picked the security.
                lueSecurity.SetupEditValue(monitorPosition.SecurityID + "." + monitorPosition.ExchangeIDStr);
                LueSecurity_OnLookUpEditorClosed(null, null);
                
                this.ShowDefaultInvestorShareholder(monitorPosition, monitorCondOrder);
                this.UpdatePositionCost();
                this.UpdateVolumeTip(false);
            }

            int idx = -1;

            // Unknown means there is no default. The standard type looks up the description in
            // cbeTriggerType and the other types look it up in cbeCondCase; no match leaves the
            // selection as it is.
            if (defaultCondTrgType != CondTriggerType.Unknown)
            {
                if (condOrderType == CondOrderType.CondOrderStandard)
                {
                    idx = cbeTriggerType.Properties.Items.IndexOf(defaultCondTrgType.GetEnumFieldDescription());
                    if (idx >= 0)
                        cbeTriggerType.SelectedIndex = idx;
                }
                else
                {
                    idx = cbeCondCase.Properties.Items.IndexOf(defaultCondTrgType.GetEnumFieldDescription());
                    if (idx >= 0)
                        cbeCondCase.SelectedIndex = idx;
                }
            }

            if (monitorCondOrder != null)
            {

                // A copy-part order restores only the trigger price, the queue volume (for limit
                // trigger types) and the volume. It returns before the security, price type and
                // direction are restored.
                if (monitorCondOrder.IsCopyPart)
                {
                    teTriggerPrice.Text = monitorCondOrder.dCondPrice.ToString();
                    if (CondOrderHelper.IsLimitCondTriggerType(monitorCondOrder.CondTriggerType))
                    {
                        teQueVolume.Text = monitorCondOrder.RelativeParam;
                    }
                    teOrderVolume.Text = monitorCondOrder.iVolume.ToString();
                    return;
                }
                else
                {
                    this.UpdateShareholder(monitorCondOrder.cExchangeID);
                    lueSecurity.SetupEditValue(monitorCondOrder.SecurityID + "." + monitorCondOrder.ExchangeIDStr);
                    LueSecurity_OnLookUpEditorClosed(null, null);

                    this.ShowDefaultInvestorShareholder(monitorPosition, monitorCondOrder);
                    this.UpdatePositionCost();
                    this.UpdateVolumeTip(false);

                }

                idx = -1;

                // Restores the fields for each trigger type. Trigger types not listed here restore
                // nothing in this switch.
                switch (monitorCondOrder.CondTriggerType)
                {
                    case CondTriggerType.TransGreaterEq:
                    case CondTriggerType.TransGreater:
                    case CondTriggerType.TransLessEq:
                    case CondTriggerType.ReboundTick:
                        {
                            // The stored cCondType is cast to the contingent condition type.
                            // ReboundTick overrides that cast and also restores the tick count.
                            TTORATstpContingentConditionType condType = (TTORATstpContingentConditionType)monitorCondOrder.cCondType;
                            if (monitorCondOrder.CondTriggerType == CondTriggerType.ReboundTick)
                            {
                                condType = TTORATstpContingentConditionType.ReboundTick;
                                seReboundTick.Text = monitorCondOrder.RelativeParam;
                            }

                            idx = cbeTriggerPriceType.Properties.Items.IndexOf(condType.GetEnumFieldDescription());
                            if (idx >= 0)
                                cbeTriggerPriceType.SelectedIndex = idx;

                            idx = cbeCondPriceType.Properties.Items.IndexOf(((CondBasePriceType)monitorCondOrder.cCondBasePriceType).GetEnumFieldDescription());
                            if (idx >= 0)
                                cbeCondPriceType.SelectedIndex = idx;

                            // A base price type of '0' shows the absolute dCondPrice. Any other
                            // base shows Rate instead.
                            if (monitorCondOrder.cCondBasePriceType == '0')
                            {
                                teTriggerPrice.Text = monitorCondOrder.dCondPrice.ToString();
                            }
                            else
                            {
                                teTriggerPrice.Text = monitorCondOrder.Rate.ToString();
                            }

                        }
                        break;
                    case CondTriggerType.InsQueBuyGreater:
                    case CondTriggerType.InsQueBuyGreaterEq:
                    case CondTriggerType.InsQueSellLess:
                    case CondTriggerType.InsQueSellLessEq:
                    case CondTriggerType.BreadDecline:
                        teQueVolume.Text = monitorCondOrder.RelativeParam;
                        break;
                    case CondTriggerType.Time:
                        DateTime tm;
                        // If parsing fails, tm stays default(DateTime) and is still written to the
                        // editor.
                        DateTime.TryParseExact(monitorCondOrder.sTrgTime, "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out tm);

                        this.teTriggerTime.EditValue = tm;
                        break;
                    case CondTriggerType.LeadDealAmtGreaterEq:
                    case CondTriggerType.LeadDealAmtLessEq:
                        seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                        break;
                    case CondTriggerType.TwapFitVol:
                    case CondTriggerType.TwapLeadDealAmt:
                        // For an IsSkCond order, the second price comes from the child conditional
                        // order. Otherwise it comes from condCreditOrderdata.AppendConditionPrice.
                        if (monitorCondOrder.IsSkCond())
                        {
                            seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                            seReboundPrice.Value = (decimal)monitorCondOrder.childCondintialOrderData.dCondPrice;
                        }
                        else
                        {
                            seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                            seReboundPrice.Value = (decimal)monitorCondOrder.condCreditOrderdata.AppendConditionPrice;
                        }
                        break;
                    case CondTriggerType.WavedTwapFitVol:
                    case CondTriggerType.WavedTwapLeadDealAmt:
                        seCrossPrice.Value = (decimal)monitorCondOrder.dCondPrice;
                        seReboundTick.Text = monitorCondOrder.RelativeParam;
                        break;
                }

                // The description is built from four character codes and matched against the items
                // ReInitPriceType created. No match keeps the current selection.
                string orderPriceTypeID = presenter.GetCondOrderPriceTypeDesc(monitorCondOrder.cOrderPriceType,
                    monitorCondOrder.cTimeCondition, monitorCondOrder.cVolumeCondition, monitorCondOrder.cTrgOrderPriceType);

                idx = cbeOrderPriceType.Properties.Items.IndexOf(orderPriceTypeID);
                if (idx >= 0)
                    cbeOrderPriceType.SelectedIndex = idx;

                // A trigger price type '1' with order price type '2' fills the order price.
                // Otherwise, exchange '1' or '4' fills the protect price, and any other exchange
                // fills neither box.
                if (monitorCondOrder.cTrgOrderPriceType == '1'
                    && monitorCondOrder.cOrderPriceType == '2')
                {
                    teOrderPrice.Text = monitorCondOrder.dPrice.ToString();
                }
                else if (monitorCondOrder.cExchangeID == '1'
                    || monitorCondOrder.cExchangeID == '4')
                {
                    teProtectPrice.Text = monitorCondOrder.dPrice.ToString();
                }

                sePriceTicks.Value = (decimal)monitorCondOrder.PriceTicks;

                // The cash-back-repay direction is recognized by comparing description strings.
                // Every other direction is cast straight from cDirection.
                if (monitorCondOrder.Direction == TTORATstpDirectionType.TstpDirectionCashBackRepay.GetEnumFieldDescription())
                {
                    condOrderDirection = TTORATstpDirectionType.TstpDirectionCashBackRepay;
                }
                else
                {
                    condOrderDirection = (TTORATstpDirectionType)monitorCondOrder.cDirection;
                }

                teOrderVolume.Text = monitorCondOrder.iVolume.ToString();

                if (monitorCondOrder.IsSkCond())
                {
                    DateTime stime;
                    // Start and end times use "HHmmss", while the trigger time uses "HH:mm:ss". A
                    // failed parse gives default(DateTime), and that value is not written to the
                    // editor.
                    DateTime.TryParseExact(monitorCondOrder.StartTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out stime);
                    DateTime etime;
                    DateTime.TryParseExact(monitorCondOrder.EndTime, "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out etime);
                    
                    if (stime != default(DateTime))
                    {
                        this.teStartTime.EditValue = stime;
                    }
                    if(etime != default(DateTime))
                    {
                        this.teEndTime.EditValue = etime;
                    }
                }

                // Runs after condOrderDirection is restored, so the direction-dependent items
                // match the order.
                DoCondOrderDirectionChanged();

                if (condOrderDirection == TTORATstpDirectionType.TstpDirectionCashBackRepay)
                {
                    // For cash back repay, the cancel settings are set up first. Then the
                    // cancellable orders for the security that LueSecurity_OnLookUpEditorClosed
                    // loaded are searched, and the one whose OrderSysID matches is preselected by
                    // its PrimaryKey.
                    SetCancelSetting();
                    var securDatas = presenter.LoadAllOrders()
                        .FindAll(m => m.ExchangeID == LKCreditSecurity.ExchangeID && m.SecurityID == LKCreditSecurity.SecurityID && m.Cancellable());
                    if (securDatas != null && securDatas.Count > 0)
                    {
                        var data = securDatas.FirstOrDefault(m => m.OrderSysID == monitorCondOrder.OrderSysID);
                        if (data != null)
                        {
                            this.lue_CancelOrder.EditValue = data.PrimaryKey;
                        }
                    }
                }
            }
        }
    }
}
