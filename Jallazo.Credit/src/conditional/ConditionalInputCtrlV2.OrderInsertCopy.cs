/*
 * Validates the conditional-order form and turns it into one CondOrderInputParam per security:
 * either one for every member of a selected basket, or one for the security in LKCreditSecurity.
 * Both paths read the same controls. They map the chosen trigger type onto a contingent condition,
 * a secondary condition character and one or two trigger prices, then resolve the order price
 * type. In create mode the basket path runs warning prompts and submits every order on a
 * background task under one batch number. The single path asks whether to run, repeats the
 * warnings and submits through the cloud or Sk presenter call. A failed check shows a message box
 * and returns early; otherwise OnCreateCondOrder is raised with the collected parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Jallazo.SharedControls;
using Jallazo.Credit.conditional;
using Jallazo.BizAdapter;

namespace Jallazo.Credit.conditional {
    public partial class ConditionalInputCtrlV2 : UserControl {
        /// <summary>
        /// stockDirectionType is passed into every parameter. In the single path it also picks the
        /// upper or lower limit price when a fallback order price is needed. Every validation
        /// message ends the method without raising OnCreateCondOrder.
        /// </summary>
        public void DoCondOrderInsert(TTORATstpDirectionType stockDirectionType) {
            DateTime startTime = (DateTime)teStartTime.EditValue, endTime = (DateTime)teEndTime.EditValue;
            // Formatting to a time string and parsing it back drops the editor's date part, so
            // both bounds land on today's date. For example, an end editor holding any day at
            // 14:57:00 becomes today 14:57:00, which the check below can compare with
            // DateTime.Now.
            startTime = DateTime.Parse(startTime.ToString("HH:mm:ss"));
            endTime = DateTime.Parse(endTime.ToString("HH:mm:ss"));
            // The effective window is enforced only for Sk conditional orders that are not
            // delay-time triggers. The end must still be in the future and strictly after the
            // start, so 09:30:00 to 09:30:00 is rejected.
            if (this.IsSkCond() && CurCondTrgType != CondTriggerType.DelayTime) {
                if (endTime < DateTime.Now || startTime >= endTime) {
                    MessageBox.Show("无效的生效时间");
                    return;
                }
            }
            // Checked on both paths; the single path uses the node for the position lookup, for
            // the Sk initialisation check and inside the built parameter.
            if (string.IsNullOrWhiteSpace(CurrentNodeID)) {
                MessageBox.Show("无效的节点.");
                return;
            }
            // Collects every parameter built below. The list is handed to OnCreateCondOrder at the
            // end, including when condOrderFunc is not Create and nothing is submitted.
            var inputParams = new List<CondOrderInputParam>();
            if (isBasket) {
                // The combo text is the key into basketSrc; the showType 2 branch ignores it.
                var destBasketName = cmb_allBasket.Text;
                List<GBasketItemData> basketItemDatas;
                // showType 2 takes the members straight from monitorBasketData and skips the
                // empty-basket check used in the other branch. An empty list there only surfaces
                // later, at the count check in create mode.
                if (showType == 2) {
                    //看板查看
                    basketItemDatas = monitorBasketData.BasketItems;
                } else if (basketSrc.ContainsKey(destBasketName)) {
                    // For this basket name the position basket is regenerated before use, so its
                    // members follow the current credit positions. The flag passed is true for
                    // every policy except FollowPrice. A null result leaves the cached basket in
                    // place.
                    if ("我的持仓".Equals(destBasketName)) {
                        GBasketData creditPositionBasket = presenter.GenCreditPositionBasket(TgtOrderPolicyType != BasketTradePolicyType.FollowPrice);
                        if (creditPositionBasket != null) {
                            basketSrc[creditPositionBasket.BasketName] = creditPositionBasket;
                        }
                    }
                    basketItemDatas = basketSrc[destBasketName].BasketItems;
                    // An empty basket stops here instead of producing zero parameters.
                    if (basketItemDatas.Count <= 0) {
                        MessageBox.Show("篮子成分股为空");
                        return;
                    }
                } else {
                    MessageBox.Show("请选择篮子");
                    return;
                }
                // A failed parse leaves condPriceRate at 0. Several trigger branches below
                // overwrite it anyway; cross triggers, for example, take the spin edit value.
                Double.TryParse(teTriggerPrice.Text, out double condPriceRate);
                // double.MinValue marks the secondary price as unset; only the rebound trigger
                // branches give it a real value.
                double condPriceRate2 = double.MinValue;
                int.TryParse(teQueVolume.Text, out int queVolume);
                // Default secondary condition character and contingent condition; each trigger
                // branch below may replace either one.
                char contingentCondition2 = 'c';
                TTORATstpContingentConditionType condType = TTORATstpContingentConditionType.LastPriceLesserEqualStopPrice;
                // Stays DateTime.MinValue unless the trigger is a delay time.
                DateTime trgTime = DateTime.MinValue;
                if (CurCondTrgType == CondTriggerType.DelayTime) {
                    condType = TTORATstpContingentConditionType.Time;
                    trgTime = (DateTime)teTriggerTime.EditValue;
                    // The trigger time must be strictly later than now. Unlike the window times,
                    // it keeps the editor's own date.
                    if (DateTime.Now >= trgTime) {
                        MessageBox.Show("触发时间不能早于当前时间.");
                        return;
                    }
                } else {
                    // Down-break style triggers default to a greater-or-equal comparison; the
                    // service-specific switches may replace it.
                    if (condOrderType == CondOrderType.CrossTrigger) {
                        if (CurCondTrgType == CondTriggerType.DownBreakTrigger || CurCondTrgType == CondTriggerType.DownBreakThenReboundTrigger) {
                            condType = TTORATstpContingentConditionType.LastPriceGreaterEqualStopPrice;
                        }
                        condPriceRate = (double)seCrossPrice.Value;
                        // The cloud service supports only the two rebound trigger types; the
                        // default case rejects every other cross trigger type.
                        if (CondOrderService == CondOrderService.CloudService) {
                            switch (CurCondTrgType) {
                                case CondTriggerType.DownBreakThenReboundTrigger: //下破后反弹触发
                                    condPriceRate2 = (double)seReboundPrice.Value;
                                    condType = TTORATstpContingentConditionType.LastPriceGreaterEqualStopPrice;
                                    contingentCondition2 = '4';
                                    // In the cloud down-break-then-rebound case the break price is
                                    // the primary rate and the rebound is the secondary, and the
                                    // rebound must be strictly higher. Cross 9.80 with rebound
                                    // 10.20 passes; cross 10.20 with rebound 10.20 is rejected.
                                    if (condPriceRate >= condPriceRate2) {
                                        MessageBox.Show("反弹价格应高于下破价格");
                                        return;
                                    }
                                    break;
                                case CondTriggerType.ReboundPriceTrigger: //反弹触发
                                    condPriceRate2 = (double)seReboundPrice.Value;
                                    condType = TTORATstpContingentConditionType.LastPriceLesserEqualStopPrice;
                                    contingentCondition2 = '5';
                                    // Here the rule is reversed: the cross price must be strictly
                                    // above the rebound price, so cross 10.50 with rebound 10.20
                                    // passes.
                                    if (condPriceRate <= condPriceRate2) {
                                        MessageBox.Show("上穿价格应高于回落价格");
                                        return;
                                    }
                                    break;
                                default:
                                    MessageBox.Show("快速柜台不支持当前条件单类型");
                                    return;
                            }
                        } else {
                            // The Sk branch stores the two prices the other way round, rebound as
                            // primary and cross as secondary, yet enforces the same ordering as
                            // the cloud branch. Cross triggers that are neither cloud nor Sk skip
                            // both switches and keep the condition chosen above. Trigger types not
                            // listed in this switch leave everything unchanged.
                            if (this.IsSkCond()) {
                                switch (CurCondTrgType) {
                                    case CondTriggerType.DownBreakThenReboundTrigger: //下破后反弹触发
                                        condPriceRate = (double)seReboundPrice.Value;
                                        condPriceRate2 = (double)seCrossPrice.Value;
                                        condType = TTORATstpContingentConditionType.LastPriceLesserEqualStopPrice;
                                        contingentCondition2 = 'c';
                                        // With rebound 10.20 as primary and cross 9.80 as
                                        // secondary, 9.80 >= 10.20 is false, so the order passes,
                                        // matching the cloud rule.
                                        if (condPriceRate2 >= condPriceRate) {
                                            MessageBox.Show("反弹价格应高于下破价格");
                                            return;
                                        }
                                        break;
                                    case CondTriggerType.ReboundPriceTrigger: //反弹触发
                                        condPriceRate = (double)seReboundPrice.Value;
                                        condPriceRate2 = (double)seCrossPrice.Value;
                                        condType = TTORATstpContingentConditionType.LastPriceGreaterEqualStopPrice;
                                        contingentCondition2 = 'c';
                                        if (condPriceRate2 <= condPriceRate) {
                                            MessageBox.Show("上穿价格应高于回落价格");
                                            return;
                                        }
                                        break;
                                    // The one-minute break triggers change only the condition; the
                                    // primary rate keeps the cross price set above.
                                    case CondTriggerType.UpBreak1MTrigger: //最优五档卖一价和最新价一分钟突破价格
                                        condType = TTORATstpContingentConditionType.BidPriceMaxThanSale1PriceM;
                                        break;
                                    case CondTriggerType.DownBreak1MTrigger: //最优五档买一价和最新价一分钟跌破价格
                                        condType = TTORATstpContingentConditionType.SalePriceMinThanBid1PriceM;
                                        break;
                                }
                            }
                        }
                    } else if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType)) {
                        // Limit-queue triggers need a positive queue volume; a failed parse gives
                        // 0 and is rejected here.
                        if (queVolume <= 0) {
                            MessageBox.Show("排队数量不合法.");
                            return;
                        }
                        // Each limit trigger picks its own condition. PreLmtWithdrawTrigger shares
                        // the condition of DownLmtTrigger and differs only in the secondary
                        // character. Limit trigger types outside these four keep the defaults.
                        if (CurCondTrgType == CondTriggerType.DownLmtTrigger || CurCondTrgType == CondTriggerType.UpLmtWithdrawTrigger) {
                            condType = TTORATstpContingentConditionType.BidPriceGreaterEqualLowerLimitPriceQueueListed;
                            contingentCondition2 = 'a';
                        } else if (CurCondTrgType == CondTriggerType.UpLmtTrigger) {
                            condType = TTORATstpContingentConditionType.BidPriceLesserEqualUpperLimitPriceQueueListed;
                            contingentCondition2 = 'a';
                        } else if (CurCondTrgType == CondTriggerType.DownLmtWithdrawTrigger) {
                            condType = TTORATstpContingentConditionType.BidPriceGreaterEqualLowerLimitPriceTradeOut;
                            contingentCondition2 = 'a';
                        } else if (CurCondTrgType == CondTriggerType.PreLmtWithdrawTrigger) {
                            condType = TTORATstpContingentConditionType.BidPriceGreaterEqualLowerLimitPriceQueueListed;
                            contingentCondition2 = 'b';
                        }
                    } else if (condOrderType == CondOrderType.MarketData || condOrderType == CondOrderType.MarketDataCycle) {
                        // The trigger price combo's index selects from priceTriggerTypes, so the
                        // combo items and that list must stay in the same order.
                        condType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                        // The fall-back rate trigger replaces the combo's choice with a fixed
                        // condition.
                        if (CurCondTrgType == CondTriggerType.LastPriceFallBackRate) //跌幅
                        {
                            condType = TTORATstpContingentConditionType.BidPriceMaxThanSale1PriceM;
                        }
                    }
                    // Applies to every non-limit trigger that is not a delay time, including cross
                    // triggers whose rate came from the spin edit. When the base price type is
                    // Price, the trigger price text must still be filled in.
                    if (!CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType) && this.CondBasePriceType == CondBasePriceType.Price && string.IsNullOrWhiteSpace(teTriggerPrice.Text)) {
                        MessageBox.Show("请指定幅度.");
                        return;
                    }
                }
                AppOrderPriceTypeData orderPriceTypeData = new AppOrderPriceTypeData();
                // Matches the combo text against each enum description. When nothing matches,
                // FirstOrDefault yields the enum's zero value, which the test below treats as no
                // trigger price type.
                TTORATstpTriggerOrderPriceTypeType trgPriceType = TrgOrderPriceTypes.FirstOrDefault((TTORATstpTriggerOrderPriceTypeType item) => item.Description() == this.cbeOrderPriceType.Text);
                // Limit-price mode forces the LimitPrice trigger price type whatever the combo
                // shows.
                if (this.IsLimitPrice()) {
                    trgPriceType = TTORATstpTriggerOrderPriceTypeType.LimitPrice;
                }
                // Every matched trigger price type shares the same market-price, GFD and
                // any-volume settings.
                if (trgPriceType != 0) {
                    orderPriceTypeData.OrderPriceType = MonitorPriceType.MonitorPriceTypeMarketPrice;//触发时立即委托
                    orderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.ApiStockTimeConditionTypeGFD;
                    orderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.ApiStockVolumeConditionTypeAny;
                } else if ("最优五档即时成交剩余撤销".Equals(this.SelectedOrderPriceType)) {
                    orderPriceTypeData.OrderPriceType = MonitorPriceType.MonitorPriceTypeOptimalFive;
                    orderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.ApiStockTimeConditionTypeIOC;
                    orderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.ApiStockVolumeConditionTypeAny;
                } else if ("最优五档成交转限价".Equals(this.SelectedOrderPriceType)) {
                    orderPriceTypeData.OrderPriceType = MonitorPriceType.MonitorPriceTypeOptimalFive;
                    orderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.ApiStockTimeConditionTypeGFD;
                    orderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.ApiStockVolumeConditionTypeAny;
                }
                bool flag = false;
                // Every member's parameters are collected. Only basket members found in the stock
                // cache are counted for the prompt. The check is skipped entirely for the two
                // listed order price types. One unsupported member is enough to raise the prompt,
                // and any answer other than Yes aborts the whole basket.
                basketItemDatas.ForEach(delegate (GBasketItemData basketItemData) {
                    // The builder's out value is discarded. Only security, exchange and volume
                    // come from the item; trigger settings, ticks, base price type, queue volume
                    // and window times are shared by all members.
                    inputParams.Add(MakeupCondOrderBasketInputParam(basketItemData.StockID, basketItemData.ExchangeID, stockDirectionType, condType, condPriceRate, orderPriceTypeData, basketItemData.Volume, trgTime,
                        contingentCondition2, condPriceRate2, trgPriceType, (int)sePriceTicks.Value, this.CondBasePriceType, queVolume, startTime, endTime, out _));
                    GSecurityData gSecurityData = presenter.FindCacheStock(basketItemData.SecurityID, basketItemData.ExchangeIDStr);
                    if (!"对手方最优价格委托增强版-GFD".Equals(this.SelectedOrderPriceType) && !"下单迟滞1-3-IOC".Equals(this.SelectedOrderPriceType)) {
                        if (gSecurityData != null && !gSecurityData.AllowFastConditionOrder()) {
                            flag = true;
                        }
                    }
                });
                if (flag && MessageBox.Show("部分非沪、深两市证券不支持极星快速条件单，确认继续吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                    return;
                }
                // In any other mode the basket parameters are only passed to OnCreateCondOrder,
                // with no prompts and no submission.
                if (condOrderFunc == CondOrderFunc.Create) {
                    var condOrderDatas = new List<AppConditionalOrderData>();
                    var overVolumeOrders = new HashSet<string>();
                    var noUpperLmtOrders = new HashSet<string>();
                    var satisfiedCondOrders = new HashSet<string>();
                    // Each parameter becomes an AppConditionalOrderData. The three hash sets
                    // gather display labels for the warnings, so a repeated label appears once in
                    // a prompt.
                    inputParams?.ForEach(delegate (CondOrderInputParam inputParam) {
                        var condOrderData = new AppConditionalOrderData(inputParam);
                        // The over-limit warning is skipped for Sk orders. For other orders it is
                        // recorded only when GetOrderVolume minus VolumeLeft is zero or less.
                        if (!condOrderData.IsSkCond() && presenter.IsOverMaxLimitOrderVolume(condOrderData)) {
                            if (condOrderData.GetOrderVolume() - condOrderData.VolumeLeft <= 0) {
                                overVolumeOrders.Add(condOrderData.SecurityName + "[" + condOrderData.GetDirection().Description() + "]");
                            }
                        }
                        // An up-limit trigger is flagged when the refreshed last price differs
                        // from the upper limit; a null market entry is not flagged.
                        if (condOrderData.CondTriggerType == CondTriggerType.UpLmtTrigger) {
                            var securityData = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true); //需重新加载一次 否则查询到的可能是申报异常的涨跌停价
                            if (securityData != null && securityData.LastPrice != securityData.UpperLmtPrice) {
                                noUpperLmtOrders.Add(string.Format("{0}({1})", condOrderData.SecurityName, condOrderData.SecurityCode));
                            }
                        }
                        // Down-limit triggers get the same check against the lower limit and are
                        // recorded in the same set as the up-limit case.
                        if (condOrderData.CondTriggerType == CondTriggerType.DownLmtTrigger || condOrderData.CondTriggerType == CondTriggerType.DownLmtWithdrawTrigger) {
                            var securityData = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true); //需重新加载一次 否则查询到的可能是申报异常的涨跌停价
                            if (securityData != null && securityData.LastPrice != securityData.LowerLmtPrice) {
                                noUpperLmtOrders.Add(string.Format("{0}({1})", condOrderData.SecurityName, condOrderData.SecurityCode));
                            }
                        }
                        // Orders whose condition already holds on current market data are listed,
                        // so the prompt can name those that may fire at once.
                        if (presenter.IsCurMarketSatisfiedCondition(condOrderData)) {
                            satisfiedCondOrders.Add(condOrderData.SecurityName + "[" + condOrderData.GetCondTriggerPriceDesc() + "]");
                        }
                        condOrderDatas.Add(condOrderData);
                    });
                    // Reached only when the basket produced no parameters, which the showType 2
                    // path allows.
                    if (condOrderDatas.Count <= 0) {
                        MessageBox.Show("请选择需要运行的条件单.");
                        return;
                    }
                    // The count confirmation comes first. Each later prompt appears only if its
                    // set is non-empty. Any answer other than OK or Yes ends the method with no
                    // submission and no event.
                    if (MessageBox.Show(string.Format("确定运行{0}条条件单吗？", condOrderDatas.Count), "运行提示", MessageBoxButtons.OKCancel) != DialogResult.OK) {
                        return;
                    }
                    if (overVolumeOrders.Count > 0) {
                        if (MessageBox.Show(PresenterHelper.GetLowerTips(overVolumeOrders) + "的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                            return;
                        }
                    }
                    if (noUpperLmtOrders.Count > 0) {
                        if (MessageBox.Show(PresenterHelper.GetLowerTips(noUpperLmtOrders) + "当前未涨停，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                            return;
                        }
                    }
                    if (satisfiedCondOrders.Count > 0) {
                        if (MessageBox.Show(PresenterHelper.GetLowerTips(satisfiedCondOrders) + "当前已满足触发条件，运行条件单可能会立即触发，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                            return;
                        }
                    }
                    // Submission runs off the UI thread after all prompts, so the method goes on
                    // to raise OnCreateCondOrder without waiting for it. All orders share one
                    // batch number taken from BatchNumGen.
                    Task.Run(() => {
                        var batchNum = presenter.BatchNumGen.IncretId();
                        foreach (var condOrderData in condOrderDatas) {
                            try {
                                // Uses CreateField(false, Create), whereas the single path passes
                                // true; each order is sent with its own ServerId.
                                presenter.InputConditionalRuningOrder(condOrderData.CreateField(false, CondOrderFunc.Create), condOrderData.ServerId, batchNum);
                            } catch (ResultException rex) {
                                // A cloud conditional-order failure is swallowed and the loop
                                // moves on to the next order. Any other ResultException stops the
                                // remaining orders, while those already sent stay sent. Exceptions
                                // of other types are not caught here and end the task.
                                if (rex.Code != ResultException.CLOUD_CONDORDER_FAILED) {
                                    break;
                                }
                            }
                        }
                    });
                }
            } else {
                // Single-security path: a selected credit security is required.
                var curSecutityData = LKCreditSecurity;
                if (curSecutityData == null) {
                    MessageBox.Show("无效的合约.");
                    return;
                }
                var desConstStr = DescriptionHelper.GetEnumFieldDescription(CurCondTrgType);
                // Securities without a price limit cannot use limit-queue triggers; the message
                // names the security and the trigger's description.
                if (!curSecutityData.bPriceLimit && CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType)) {
                    MessageBox.Show(curSecutityData.LkDisplayMember + "不支持" + desConstStr + ".");
                    return;
                }
                // The Sk synchronous service accepts only Shanghai or Shenzhen securities.
                if (CondOrderService == CondOrderService.SkSyn && !curSecutityData.IsSHOrSZ) {
                    MessageBox.Show("非沪、深两市证券不支持极星快速后台条件单.");
                    return;
                }
                // Cycle orders, and accumulate orders on up-limit or down-limit-withdraw triggers,
                // look for an existing position under the current investor and node. When none
                // exists, the user must confirm with OK.
                if (condOrderType == CondOrderType.MarketDataCycle || (condOrderType == CondOrderType.AccumulateInvestment && (CurCondTrgType == CondTriggerType.UpLmtTrigger || CurCondTrgType == CondTriggerType.DownLmtWithdrawTrigger))) {
                    var creditPositionDetailData = PresenterHelper.FindCreditCachePositionByServerID(this.InvestorID, curSecutityData.SecurityID, curSecutityData.ExchangeIDStr, CurrentNodeID);
                    if (creditPositionDetailData == null && MessageBox.Show("没有对应的持仓信息，确定要建立" + desConstStr + "么？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) {
                        return;
                    }
                }

                // orderUpperPrice starts at double.MinValue and is set only by the rebound cases;
                // the other defaults mirror the basket path.
                double orderPrice, protectPrice;
                double orderUpperPrice = double.MinValue;
                char contingentCondition2 = 'c';
                TTORATstpContingentConditionType contingentCondition = TTORATstpContingentConditionType.LastPriceLesserEqualStopPrice;
                DateTime timeCondition = DateTime.MinValue;
                // Parse failures leave these values at 0, which the price, order price and volume
                // checks below treat as invalid where they apply.
                Double.TryParse(teTriggerPrice.Text, out double price);
                Double.TryParse(teOrderPrice.Text, out orderPrice);
                Double.TryParse(teProtectPrice.Text, out protectPrice);
                int.TryParse(teOrderVolume.Text, out int orderVolume);
                int.TryParse(teQueVolume.Text, out int queVolume);
                // Snapshots the typed trigger price before the branches below replace price. For
                // example, text 10.5 with a cross trigger keeps 10.5 here while price becomes
                // GetCrossPrice().
                double triggerPriceEx = price;//冗余字段 在需要计算触发价格的时候进行赋值

                if (CurCondTrgType == CondTriggerType.DelayTime) {
                    contingentCondition = TTORATstpContingentConditionType.Time;
                    timeCondition = (DateTime)teTriggerTime.EditValue;
                    // The trigger time must be strictly later than now.
                    if (DateTime.Now >= timeCondition) {
                        MessageBox.Show("触发时间不能早于当前时间.");
                        return;
                    }
                } else {
                    if (condOrderType == CondOrderType.CrossTrigger) {
                        if (CurCondTrgType == CondTriggerType.DownBreakTrigger || CurCondTrgType == CondTriggerType.DownBreakThenReboundTrigger) {
                            contingentCondition = TTORATstpContingentConditionType.LastPriceGreaterEqualStopPrice;
                        }
                        // Unlike the basket path, prices come from GetCrossPrice and
                        // GetReboundPrice. The same cloud and Sk ordering rules apply, with
                        // orderUpperPrice holding the second price.
                        price = GetCrossPrice();
                        if (CondOrderService == CondOrderService.CloudService) {
                            switch (CurCondTrgType) {
                                case CondTriggerType.DownBreakThenReboundTrigger: //下破后反弹触发
                                    orderUpperPrice = GetReboundPrice();
                                    contingentCondition = TTORATstpContingentConditionType.LastPriceGreaterEqualStopPrice;
                                    contingentCondition2 = '4';
                                    // In the cloud down-break-then-rebound case, price is the
                                    // break level and orderUpperPrice is the rebound level, which
                                    // must be strictly higher.
                                    if (price >= orderUpperPrice) {
                                        MessageBox.Show("反弹价格应高于下破价格");
                                        return;
                                    }
                                    break;
                                case CondTriggerType.ReboundPriceTrigger: //反弹触发
                                    orderUpperPrice = GetReboundPrice();
                                    contingentCondition = TTORATstpContingentConditionType.LastPriceLesserEqualStopPrice;
                                    contingentCondition2 = '5';
                                    if (price <= orderUpperPrice) {
                                        MessageBox.Show("上穿价格应高于回落价格");
                                        return;
                                    }
                                    break;
                                // Any other cross trigger type is rejected for the cloud service.
                                default:
                                    MessageBox.Show("快速柜台不支持当前条件单类型");
                                    return;
                            }
                        } else {
                            // As in the basket path, the Sk branch swaps the roles: price becomes
                            // the rebound level and orderUpperPrice the cross level.
                            if (this.IsSkCond()) {
                                switch (CurCondTrgType) {
                                    case CondTriggerType.DownBreakThenReboundTrigger: //下破后反弹触发
                                        price = GetReboundPrice();
                                        orderUpperPrice = GetCrossPrice();
                                        contingentCondition = TTORATstpContingentConditionType.LastPriceLesserEqualStopPrice;
                                        contingentCondition2 = 'c';
                                        // Rebound 10.20 in price and cross 9.80 in orderUpperPrice
                                        // passes, because 9.80 is below 10.20.
                                        if (orderUpperPrice >= price) {
                                            MessageBox.Show("反弹价格应高于下破价格");
                                            return;
                                        }
                                        break;
                                    case CondTriggerType.ReboundPriceTrigger: //反弹触发
                                        price = GetReboundPrice();
                                        orderUpperPrice = GetCrossPrice();
                                        contingentCondition = TTORATstpContingentConditionType.LastPriceGreaterEqualStopPrice;
                                        contingentCondition2 = 'c';
                                        // Here the cross level must be strictly above the rebound
                                        // level, as with cross 10.50 over rebound 10.20.
                                        if (orderUpperPrice <= price) {
                                            MessageBox.Show("上穿价格应高于回落价格");
                                            return;
                                        }
                                        break;
                                    case CondTriggerType.UpBreak1MTrigger: //最优五档卖一价和最新价一分钟突破价格 
                                        contingentCondition = TTORATstpContingentConditionType.BidPriceMaxThanSale1PriceM;
                                        break;
                                    case CondTriggerType.DownBreak1MTrigger: //最优五档买一价和最新价一分钟跌破价格  
                                        contingentCondition = TTORATstpContingentConditionType.SalePriceMinThanBid1PriceM;
                                        break;
                                }
                            }
                        }
                    } else if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType)) {
                        // Same positive queue volume rule as the basket path; an unparsable entry
                        // is 0 and fails.
                        if (queVolume <= 0) {
                            MessageBox.Show("排队数量不合法.");
                            return;
                        }
                        // Limit triggers take the trigger price from the security's own limit
                        // price: the lower limit in every case except UpLmtTrigger, which uses the
                        // upper limit.
                        if (CurCondTrgType == CondTriggerType.DownLmtTrigger || CurCondTrgType == CondTriggerType.UpLmtWithdrawTrigger) {
                            contingentCondition = TTORATstpContingentConditionType.BidPriceGreaterEqualLowerLimitPriceQueueListed;
                            contingentCondition2 = 'a';
                            price = curSecutityData.LowerLimitPrice;
                        } else if (CurCondTrgType == CondTriggerType.UpLmtTrigger) {
                            contingentCondition = TTORATstpContingentConditionType.BidPriceLesserEqualUpperLimitPriceQueueListed;
                            contingentCondition2 = 'a';
                            price = curSecutityData.UpperLimitPrice;
                        } else if (CurCondTrgType == CondTriggerType.DownLmtWithdrawTrigger) {
                            contingentCondition = TTORATstpContingentConditionType.BidPriceGreaterEqualLowerLimitPriceTradeOut;
                            contingentCondition2 = 'a';
                            price = curSecutityData.LowerLimitPrice;
                        } else if (CurCondTrgType == CondTriggerType.PreLmtWithdrawTrigger) {
                            contingentCondition = TTORATstpContingentConditionType.BidPriceGreaterEqualLowerLimitPriceQueueListed;
                            contingentCondition2 = 'b';
                            price = curSecutityData.LowerLimitPrice;
                        }
                    } else if (condOrderType == CondOrderType.MarketData || condOrderType == CondOrderType.MarketDataCycle) {
                        // Market-data triggers use the triggerPrice member rather than the parsed
                        // text.
                        price = triggerPrice;
                        contingentCondition = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                        if (CurCondTrgType == CondTriggerType.LastPriceFallBackRate) //跌幅
                        {
                            contingentCondition = TTORATstpContingentConditionType.BidPriceMaxThanSale1PriceM;
                        }
                    }
                    // Every trigger that is not a delay time must end with a positive price,
                    // whichever branch set it. A limit trigger on a security whose limit price is
                    // 0 fails here.
                    if (price <= 0) {
                        MessageBox.Show("触发价格不合法.");
                        return;
                    }
                }
                // A missing order price is an error only when the selected type is limit price;
                // other types fill it in below.
                if (orderPrice <= 0) { //指定价
                    if (this.SelectedOrderPriceType == DescriptionHelper.GetEnumFieldDescription(TTORATstpTriggerOrderPriceTypeType.LimitPrice) || this.IsLimitPrice()) {
                        MessageBox.Show("无效的条件单价格.");
                        return;
                    }
                }
                // A volume of 0 from a failed parse is rejected here as well.
                if (orderVolume <= 0) {
                    MessageBox.Show("无效的条件单数量.");
                    return;
                }
                // Starts from the helper's order price type for the security; the branches below
                // may overwrite it with the credit combination or the trigger price type settings.
                AppOrderPriceTypeData orderPriceTypeData = PresenterHelper.GetOrderPriceType(curSecutityData, ApiCreditDirectionType.ApiCreditDirectionTypeBuy);
                TTORATstpTriggerOrderPriceTypeType trgPriceType = TrgOrderPriceTypes.FirstOrDefault((TTORATstpTriggerOrderPriceTypeType item) => item.Description() == this.cbeOrderPriceType.Text);
                if (this.IsLimitPrice())//新增 默认限价
                {
                    trgPriceType = TTORATstpTriggerOrderPriceTypeType.LimitPrice;
                }
                // With no trigger price type, the credit order price combination whose description
                // matches the selection supplies the three settings. If none matches, the helper
                // defaults stand.
                if (trgPriceType == 0) {
                    var combination = this.creditOPTHelper.UsingCombination.Find(delegate (CreditOrderPriceTypeCombination one) {
                        return one.Description == this.SelectedOrderPriceType;
                    });
                    if (combination != null) {
                        orderPriceTypeData.OrderPriceType = combination.SOPT_OrderPriceType;
                        orderPriceTypeData.TimeConditionType = combination.SOPT_TimeConditionType;
                        orderPriceTypeData.VolumeConditionType = combination.SOPT_VolumeConditionType;
                        // A matched combination whose description lacks the limit-price term
                        // requires the security to allow market orders.
                        if (!this.SelectedOrderPriceType.Contains("限价") && !curSecutityData.AllowMarketOrder()) {
                            MessageBox.Show("不支持的报价类型.");
                            return;
                        }
                    }
                    // A positive protect price becomes the order price. Otherwise buys and margin
                    // buys use UpperLimitPriceEx and every other direction uses LowerLimitPriceEx,
                    // so a sell with no protect price is priced at LowerLimitPriceEx.
                    if (protectPrice > 0) {
                        orderPrice = protectPrice;
                    } else {
                        orderPrice = (stockDirectionType == TTORATstpDirectionType.Buy || stockDirectionType == TTORATstpDirectionType.MarginBuy) ? curSecutityData.UpperLimitPriceEx : curSecutityData.LowerLimitPriceEx;
                    }
                } else {
                    // For a matched trigger price type, only LimitPrice keeps the typed order
                    // price; the others are priced at the directional limit described above.
                    if (trgPriceType != TTORATstpTriggerOrderPriceTypeType.LimitPrice) {
                        orderPrice = (stockDirectionType == TTORATstpDirectionType.Buy || stockDirectionType == TTORATstpDirectionType.MarginBuy) ? curSecutityData.UpperLimitPriceEx : curSecutityData.LowerLimitPriceEx;
                    }
                    orderPriceTypeData.OrderPriceType = MonitorPriceType.MonitorPriceTypeMarketPrice;//触发时立即委托
                    orderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.ApiStockTimeConditionTypeGFD;
                    orderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.ApiStockVolumeConditionTypeAny;
                }
                // The same object is both collected for the event and, in create mode, run below.
                CondOrderInputParam obj = MakeupCondOrderInputParam(curSecutityData, stockDirectionType,
                    contingentCondition, price, orderPriceTypeData, orderVolume, orderPrice, timeCondition, contingentCondition2, orderUpperPrice,
                    trgPriceType, (int)sePriceTicks.Value, this.CondBasePriceType, triggerPriceEx, queVolume,
                    startTime, endTime, string.Empty, ' ', CurrentNodeID);
                inputParams.Add(obj);
                // Only create mode runs the order now. Declining the run prompt returns before the
                // event, while other modes go straight to it.
                if (condOrderFunc == CondOrderFunc.Create) {
                    var choice = MessageBox.Show("确定要立即运行吗？", "提示", MessageBoxButtons.YesNo);
                    if (choice == DialogResult.Yes) {
                        var condOrderData = new AppConditionalOrderData(obj);
                        // The warnings follow the basket order: the volume limit for non-Sk
                        // orders, the not-at-limit checks, then the already-satisfied condition,
                        // each as a separate Yes/No prompt. Unlike the basket path, the volume
                        // warning does not look at VolumeLeft.
                        if (!condOrderData.IsSkCond() && presenter.IsOverMaxLimitOrderVolume(condOrderData)) {
                            choice = MessageBox.Show(condOrderData.SecurityName + "的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", "提示", MessageBoxButtons.YesNo);
                            if (choice != DialogResult.Yes) {
                                return;
                            }
                        }
                        if (condOrderData.CondTriggerType == CondTriggerType.UpLmtTrigger) {
                            var securityData = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);//需重新加载一次 否则查询到的可能是申报异常的涨跌停价
                            if (securityData != null && securityData.LastPrice != securityData.UpperLmtPrice) {
                                choice = MessageBox.Show(condOrderData.SecurityName + "当前未涨停，确认要继续么？", "提示", MessageBoxButtons.YesNo);
                                if (choice != DialogResult.Yes) {
                                    return;
                                }
                            }
                        }
                        if (condOrderData.CondTriggerType == CondTriggerType.DownLmtTrigger || condOrderData.CondTriggerType == CondTriggerType.DownLmtWithdrawTrigger) {
                            var securityData = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);//需重新加载一次 否则查询到的可能是申报异常的涨跌停价
                            if (securityData != null && securityData.LastPrice != securityData.LowerLmtPrice) {
                                choice = MessageBox.Show(condOrderData.SecurityName + "当前未跌停，确认要继续么？", "提示", MessageBoxButtons.YesNo);
                                if (choice != DialogResult.Yes) {
                                    return;
                                }
                            }
                        }
                        if (presenter.IsCurMarketSatisfiedCondition(condOrderData)) {
                            choice = MessageBox.Show("当前已满足触发条件，运行条件单可能会立即触发，确定继续么？", "提示", MessageBoxButtons.YesNo);
                            if (choice != DialogResult.Yes) {
                                return;
                            }
                        }
                        // Cloud orders go through CreateField with the server id. Both Sk services
                        // first require credit initialisation for the node, then use
                        // CreateSkField. Any other service value submits nothing but still reaches
                        // the event.
                        switch (condOrderData.CondOrderService) {
                            case CondOrderService.CloudService:
                                // CanRunning(true) is the final gate; on a false result this
                                // method returns without a message of its own.
                                if (!condOrderData.CanRunning(true)) {
                                    return;
                                }
                                presenter.InputConditionalOrder(condOrderData.CreateField(true, condOrderFunc), condOrderData.ServerId);
                                break;
                            case CondOrderService.SkDirect:
                            case CondOrderService.SkSyn:
                                // The first argument tells the presenter whether the synchronous
                                // Sk service is meant.
                                var isSKCreditInit = presenter.IsSKCreditInit(condOrderData.CondOrderService == CondOrderService.SkSyn, this.CurrentNodeID);
                                if (!isSKCreditInit) {
                                    MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                                    return;
                                }
                                if (!condOrderData.CanRunning(true)) {
                                    return;
                                }
                                presenter.InputConditionalOrder(condOrderData.CreateSkField(true, condOrderFunc));
                                break;
                        }
                    } else {
                        return;
                    }
                }
            }
            // Raised after a successful run, after the background basket submission has started,
            // or in non-create modes after validation alone. Subscribers get the list built above:
            // one entry per basket member, or a single entry.
            OnCreateCondOrder?.Invoke(this, new CondOrderCreateEventArgs {
                InputParams = inputParams
            });
        }
    }
}
