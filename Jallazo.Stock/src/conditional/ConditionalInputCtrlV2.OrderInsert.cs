/*
 * Validates the condition-order form and turns it into CondOrderInputParam records, one per basket
 * member or one for the single selected security, then passes them to listeners through
 * OnCreateCondOrder. DoCondOrderInsert first reads the effective time window. It then picks a
 * contingent condition type, a second condition code and one or two trigger parameters from the
 * trigger type, the order type and CondOrderService, and stops with a message box on invalid
 * input. When condOrderFunc is Interval it also asks for confirmation, builds
 * AppConditionalOrderData records and submits them through the presenter, using CreateField or
 * CreateSkField depending on the service. GetCrossPrice and GetReboundPrice turn the cross and
 * rebound spin editors into prices, either as entered or as a percentage of the previous close.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Reads the whole form and builds the records that OnCreateCondOrder receives. Every early
        /// return exits before that event, so listeners only see records when all checks have
        /// passed and the user has confirmed every prompt that was shown. stockDirectionType is the
        /// order direction that is passed to the records.
        /// </summary>
        public void DoCondOrderInsert(TTORATstpDirectionType stockDirectionType)
        {
            // Working copy of the direction. In basket mode the loop may replace it with the
            // direction returned by TransferPriceToYield, and that replacement carries over to
            // later members.
            TTORATstpDirectionType cachedDirectionType = stockDirectionType;
            // EditValue is cast directly, so both time editors must hold DateTime values when this
            // runs.
            DateTime startTime = (DateTime)teStartTime.EditValue;
            DateTime endTime = (DateTime)teEndTime.EditValue;
            // Formatting to "HH:mm:ss" and parsing again keeps only the time of day and places it
            // on today's date, so the values can be compared with DateTime.Now. For example, an
            // editor value of 09:30:00 on any stored date becomes 09:30:00 today.
            startTime = DateTime.Parse(startTime.ToString("HH:mm:ss"));
            endTime = DateTime.Parse(endTime.ToString("HH:mm:ss"));
            // The window check applies only to SK conditions whose trigger is not timed. The end
            // must still lie ahead of now and strictly after the start, so a start of 10:00 with
            // an end of 10:00 is rejected.
            if (IsSkCond())
            {
                if (CurCondTrgType != CondTriggerType.定时触发)
                {
                    if (endTime < DateTime.Now || startTime >= endTime)
                    {
                        MessageBox.Show("无效的生效时间");
                        return;
                    }
                }
            }
            // Collects every record built below. In single mode it ends up holding one record.
            List<CondOrderInputParam> inputParams = new List<CondOrderInputParam>();
            // Basket mode builds one record for each basket member, and all members share the
            // trigger settings read from the form. The else branch builds one record for
            // LKStockSecurity.
            if (isBasket)
            {
                string basketName = cmb_allBasket.Text;
                List<GBasketItemData> basketItems = null;
                // When showType is 2, the items come from monitorBasketData as they are. This
                // skips the name lookup and the emptiness check that named baskets go through.
                if (showType == 2)
                {
                    basketItems = monitorBasketData.BasketItems;
                }
                else if (basketSrc.ContainsKey(basketName))
                {
                    // The position basket is rebuilt from the presenter on every insert. The flag
                    // is false only when TgtOrderPolicyType is O_SaleStockPositionPolicy. A
                    // non-null result is stored under its own BasketName, and a null result leaves
                    // basketSrc unchanged.
                    if ("我的持仓".Equals(basketName))
                    {
                        var data1 = presenter.GenStockPositionBasket(!(TgtOrderPolicyType == BasketTradePolicyType.O_SaleStockPositionPolicy));
                        if (data1 != null)
                        {
                            basketSrc[data1.BasketName] = data1;
                        }
                    }
                    basketItems = basketSrc[basketName].BasketItems;
                    // An empty named basket ends the whole insert before any trigger settings are
                    // read.
                    if (basketItems.Count <= 0)
                    {
                        MessageBox.Show("篮子成分股为空");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请选择篮子");
                    return;
                }

                // The risk warning applies only to buy orders. If warnBasketRETTsRisk returns
                // false, the insert ends before any record is built.
                if (cachedDirectionType == TTORATstpDirectionType.TTORA_D_Buy)
                {
                    if (!warnBasketRETTsRisk(basketItems))
                    {
                        return;
                    }
                }

                // A failed parse leaves 0 in both values. A queVolume of 0 is rejected later for
                // limit-queue triggers.
                double.TryParse(teTriggerPrice.Text, out double contingentParam);
                // double.MinValue marks the second trigger parameter as unset. Only the two-stage
                // cross/rebound cases and the limit-queue conversion inside the loop replace it.
                double contingentParam1 = double.MinValue;
                int.TryParse(teQueVolume.Text, out int queVolume);
                // 'c' is the default second condition code. The branches below overwrite it where
                // their trigger type needs another code, and the value is passed on to the record
                // as it is.
                char c4 = 'c';
                TTORATstpContingentConditionType contingentType = TTORATstpContingentConditionType.TTORA_CC_LastPriceGreaterEqualThanStopPrice;
                // trgTime stays DateTime.MinValue for every trigger type except 定时触发.
                DateTime trgTime = DateTime.MinValue;
                if (CurCondTrgType == CondTriggerType.定时触发)
                {
                    contingentType = TTORATstpContingentConditionType.TTORA_CC_Time;
                    // Only the time of day from teTriggerTime is kept and placed on today's date.
                    // A time that has already been reached is refused.
                    trgTime = DateTime.Today.Add(((DateTime)teTriggerTime.EditValue).TimeOfDay);
                    if (DateTime.Now >= trgTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间.");
                        return;
                    }
                }
                else
                {
                    // 区间交易 orders take the cross price spin value as the main trigger parameter.
                    // 价格下破 and 价格下破上穿反弹回落 first switch the default greater-or-equal condition to
                    // less-or-equal.
                    if (this.condOrderType == CondOrderType.区间交易)
                    {
                        if (CurCondTrgType == CondTriggerType.价格下破 || CurCondTrgType == CondTriggerType.价格下破上穿反弹回落)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_PriceLesserEqualThanStopPrice;
                        }
                        contingentParam = (double)seCrossPrice.Value;
                        // The Login service accepts only the two two-stage triggers, and any other
                        // trigger type ends the insert. The cross price is stored first and the
                        // rebound price second. For example, 价格下破上穿反弹回落 with a cross of 9.50 and a
                        // rebound of 9.80 passes, because 9.50 is below 9.80.
                        if (CondOrderService == CondOrderService.Login)
                        {
                            switch (CurCondTrgType)
                            {
                                case CondTriggerType.价格下破上穿反弹回落:
                                    contingentParam1 = (double)seReboundPrice.Value;
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_PriceLesserEqualThanStopPrice;
                                    c4 = '4';
                                    if (contingentParam >= contingentParam1)
                                    {
                                        MessageBox.Show("反弹价格应高于下破价格");
                                        return;
                                    }

                                    break;
                                case CondTriggerType.价格上穿下破回落反弹:
                                    contingentParam1 = (double)seReboundPrice.Value;
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_LastPriceGreaterEqualThanStopPrice;
                                    c4 = '5';
                                    if (contingentParam <= contingentParam1)
                                    {
                                        MessageBox.Show("上穿价格应高于回落价格");
                                        return;
                                    }

                                    break;
                                default:
                                    MessageBox.Show("快速柜台不支持当前条件单类型");
                                    return;
                            }
                        }
                        else if (IsSkCond())
                        {
                            // SK conditions store the prices the other way round from Login: the
                            // rebound price comes first and the cross price second, and the
                            // condition types are swapped to match. The price-order rule enforced
                            // is the same as in the Login branch. The two 时间价差 types change only
                            // contingentType, and other trigger types keep the values set above.
                            switch (CurCondTrgType)
                            {
                                case CondTriggerType.价格下破上穿反弹回落:
                                    contingentParam = (double)seReboundPrice.Value;
                                    contingentParam1 = (double)seCrossPrice.Value;
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_LastPriceGreaterEqualThanStopPrice;
                                    c4 = 'c';
                                    if (contingentParam1 >= contingentParam)
                                    {
                                        MessageBox.Show("反弹价格应高于下破价格");
                                        return;
                                    }

                                    break;
                                case CondTriggerType.价格上穿下破回落反弹:
                                    contingentParam = (double)seReboundPrice.Value;
                                    contingentParam1 = (double)seCrossPrice.Value;
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_PriceLesserEqualThanStopPrice;
                                    c4 = 'c';
                                    if (contingentParam1 <= contingentParam)
                                    {
                                        MessageBox.Show("上穿价格应高于回落价格");
                                        return;
                                    }

                                    break;
                                case CondTriggerType.时间价差系数拉升:
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_TimePriceRate1;
                                    break;
                                case CondTriggerType.时间价差系数打压:
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_TimePriceRate2;
                                    break;

                            }
                        }
                    }
                    else if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                    {
                        // Limit-queue triggers need a positive queue volume. The contingentType
                        // and c4 chosen in this chain are provisional, because the loop below sets
                        // them again for each security that matches one of its four cases.
                        if (queVolume <= 0)
                        {
                            MessageBox.Show("排队数量不合法.");
                            return;
                        }

                        if (CurCondTrgType == CondTriggerType.当日一字涨停排单数量触发)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingVolume;
                            c4 = 'a';
                        }
                        else if (CurCondTrgType == CondTriggerType.触及涨停价排单数量触发)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingQueueOverStock;
                            c4 = 'a';
                        }
                        else if (CurCondTrgType == CondTriggerType.当日一字跌停排单数量触发)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingPriceVolumeDvalue;
                            c4 = 'a';
                        }
                        else if (CurCondTrgType == CondTriggerType.触及跌停价排单数量触发)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingVolume;
                            c4 = 'b';
                        }
                    }
                    else if (this.condOrderType == CondOrderType.买入 || this.condOrderType == CondOrderType.卖出)
                    {
                        // The condition type is taken from priceTriggerTypes at the combo box's
                        // selected index, so that list and the combo items must stay in the same
                        // order. 自定义 overrides the choice.
                        contingentType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                        if (CurCondTrgType == CondTriggerType.自定义)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_TimePriceRate1;
                        }
                    }
                    if (!CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                    {
                        // A percentage-based (涨跌幅) trigger needs some text in the trigger price
                        // box. Only the presence of text is checked here, so text that cannot be
                        // parsed passes this check and becomes 0.
                        if (CondBasePriceType == CondBasePriceType.涨跌幅 && string.IsNullOrWhiteSpace(teTriggerPrice.Text))
                        {
                            MessageBox.Show("请指定幅度.");
                            return;
                        }
                    }
                }

                // When a trigger price type was found, the order is limit-priced GFD with any
                // volume. The two five-level branches apply only when that type is
                // TTORA_TORPT_NULL. Any other selection leaves orderPriceType as it was
                // constructed.
                AppOrderPriceTypeData orderPriceType = new AppOrderPriceTypeData();
                // FirstOrDefault gives AnyPrice when TrgOrderPriceTypes contains it, and the
                // enum's default value otherwise. IsLimitPrice then forces LimitPrice.
                TTORATstpTriggerOrderPriceTypeType trgPriceType = TrgOrderPriceTypes.FirstOrDefault(t1 => t1 == TTORATstpTriggerOrderPriceTypeType.TTORA_TORPT_AnyPrice);
                if (this.IsLimitPrice())
                {
                    trgPriceType = TTORATstpTriggerOrderPriceTypeType.TTORA_TORPT_LimitPrice;
                }

                if (trgPriceType != TTORATstpTriggerOrderPriceTypeType.TTORA_TORPT_NULL)
                {
                    orderPriceType.OrderPriceType = MonitorPriceType.TOP_LimitPriceType;
                    orderPriceType.TimeConditionType = ApiStockTimeConditionType.TTORA_TC_GFD;
                    orderPriceType.VolumeConditionType = ApiStockVolumeConditionType.TTORA_VC_AV;
                }
                else if (this.SelectedOrderPriceType == "最优五档即时成交剩余撤销")
                {
                    orderPriceType.OrderPriceType = MonitorPriceType.TOP_FiveLevelPriceType;
                    orderPriceType.TimeConditionType = ApiStockTimeConditionType.TTORA_TC_IOC;
                    orderPriceType.VolumeConditionType = ApiStockVolumeConditionType.TTORA_VC_AV;
                }
                else if (this.SelectedOrderPriceType == "最优五档成交转限价")
                {
                    orderPriceType.OrderPriceType = MonitorPriceType.TOP_FiveLevelPriceType;
                    orderPriceType.TimeConditionType = ApiStockTimeConditionType.TTORA_TC_GFD;
                    orderPriceType.VolumeConditionType = ApiStockVolumeConditionType.TTORA_VC_AV;
                }

                // Set when at least one member is not IsKindOfSK. Such members are left out of
                // inputParams, and the user is asked about them after the loop.
                bool isUnSuppoortSKOrder = false;
                // Runs synchronously over the basket. contingentType, c4, contingentParam,
                // contingentParam1 and cachedDirectionType are captured locals, so a value set for
                // one member carries over to the next member and to the code after the loop. A
                // return inside the lambda skips only the current member.
                basketItems.ForEach(bd =>
                {
                    CondOrderInputParam param1;
                    double orderPrice1;
                    // A security that is not found locally gets a minimal record built from the
                    // basket item's fields, initialised through the presenter, so that the member
                    // can still be processed.
                    AppInstrumentData data = PresenterHelper.FindSecurity(bd.PrmKey);
                    if (data == null)
                    {
                        AppInstrumentData bad = new AppInstrumentData() { SecurityId = bd.StockID, SecurityName = bd.SecurityName, Symbol = bd.StockID, ExchangeId = bd.ExchangeID };
                        presenter.InitNoLocalInstrumentData(bad);
                        data = bad;
                    }
                    if (!data.IsKindOfSK())
                    {
                        isUnSuppoortSKOrder = true;
                        return;
                    }
                    // Limit-queue triggers use each security's own lower and upper limit prices,
                    // together with the jump counts the presenter computes for those prices, as
                    // input to TransferPriceToYield.
                    if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                    {
                        double upperLmtPice = data.UpperLimitPrice;
                        double lowerLmtPice = data.LowerLimitPrice;
                        int upperTriggerJump = presenter.GetPriceJumpCount(data.UpperLimitPrice, data);
                        int lowerTriggerJump = presenter.GetPriceJumpCount(data.LowerLimitPrice, data);

                        // cType is the condition handed to the conversion and is separate from
                        // contingentType, which goes into the record. It stays
                        // TTORA_CC_Immediately if the trigger type matches none of the four cases.
                        TTORATstpContingentConditionType cType = TTORATstpContingentConditionType.TTORA_CC_Immediately;
                        switch (CurCondTrgType)
                        {
                            case CondTriggerType.当日一字涨停排单数量触发:
                                {
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingVolume;
                                    c4 = '1';
                                    // The 一字 cases require the lower and upper limits to be equal,
                                    // for example both 11.00. A mismatch shows a message and skips
                                    // only this member. contingentType and c4 keep the values
                                    // assigned just above for the members that follow.
                                    if (lowerLmtPice != upperLmtPice)
                                    {
                                        MessageBox.Show(data.SecurityName + "必须只存在唯一的涨停价格.");
                                        return;
                                    }

                                    cType = TTORATstpContingentConditionType.TTORA_CC_BiddingVolumeExEqual;
                                    break;
                                }

                            case CondTriggerType.触及涨停价排单数量触发:
                                {
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingPriceVolumeDvalue;
                                    c4 = '1';
                                    // The touch cases require different lower and upper limits.
                                    // Equal limits show a message and skip the member.
                                    if (lowerLmtPice == upperLmtPice)
                                    {
                                        MessageBox.Show(data.SecurityName + "的涨停价格可以比较或进行大小运算.");
                                        return;
                                    }

                                    cType = TTORATstpContingentConditionType.TTORA_CC_BiddingPriceVolumeDvalueExEqual;
                                    break;
                                }

                            case CondTriggerType.当日一字跌停排单数量触发:
                                {
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingRoute;
                                    c4 = '1';
                                    if (lowerLmtPice != upperLmtPice)
                                    {
                                        MessageBox.Show(data.SecurityName + "必须只存在唯一的跌停价格.");
                                        return;
                                    }

                                    cType = TTORATstpContingentConditionType.TTORA_CC_BiddingRouteExEqual;
                                    break;
                                }

                            case CondTriggerType.触及跌停价排单数量触发:
                                {
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingPriceVolumeDvalue;
                                    c4 = '3';
                                    if (lowerLmtPice == upperLmtPice)
                                    {
                                        MessageBox.Show(data.SecurityName + "的跌停价格可以比较或进行大小运算.");
                                        return;
                                    }

                                    cType = TTORATstpContingentConditionType.TTORA_CC_BiddingPriceVolumeDvalueExEqual;
                                    break;
                                }
                        }

                        // The base price is passed as 0 here. The outputs replace both trigger
                        // parameters, and also the direction, which applies to this member and
                        // carries over to later ones.
                        CondOrderHelper.TransferPriceToYield(cType,
                           0, lowerLmtPice, upperLmtPice, upperTriggerJump, lowerTriggerJump, queVolume, out param1, out orderPrice1);

                        contingentParam = param1.ContingentParam;
                        contingentParam1 = param1.ContingentParam1;
                        cachedDirectionType = param1.StockDirectionType;
                    }
                    else if (this.condOrderType == CondOrderType.区间交易)
                    {
                    }
                    else if (this.condOrderType == CondOrderType.买入 || this.condOrderType == CondOrderType.卖出)
                    {
                        // For 买入/卖出 members, the member field triggerPrice is converted against
                        // each security's limits with one jump on each side. Only ContingentParam
                        // from the result is used, and contingentParam1 keeps its earlier value.
                        CondOrderHelper.TransferPriceToYield(contingentType,
                         triggerPrice, data.LowerLimitPrice, data.UpperLimitPrice, 1, 1, queVolume, out param1, out orderPrice1);
                        contingentParam = param1.ContingentParam;
                    }
                    // Each member that was not skipped adds one record with its own code, exchange
                    // and volume. All members share the order price type, time window and queue
                    // volume, and the last out value is discarded.
                    inputParams.Add(MakeupCondOrderBasketInputParam(bd.StockID, bd.ExchangeID, cachedDirectionType, contingentType, contingentParam, orderPriceType, bd.Volume, trgTime,
                        c4, contingentParam1, trgPriceType, (int)sePriceTicks.Value, CondBasePriceType, queVolume, startTime, endTime, out _));
                });
                // The confirmation comes after the loop, so the skipped members are already absent
                // from inputParams. Answering anything but Yes ends the insert without submitting
                // anything or raising OnCreateCondOrder.
                if (isUnSuppoortSKOrder && MessageBox.Show("部分非沪、深两市证券不支持示例快速条件单，确认继续吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                // Orders are run immediately only for Interval. For any other condOrderFunc the
                // records go straight to OnCreateCondOrder.
                if (condOrderFunc == CondOrderFunc.Interval)
                {
                    List<AppConditionalOrderData> condOrderDatas = new List<AppConditionalOrderData>();
                    // Hold security names for the warning prompts below. Because they are sets, a
                    // name appears once even if the basket lists the security twice.
                    HashSet<string> overVolumeOrders = new HashSet<string>();
                    HashSet<string> noUpperLmtOrders = new HashSet<string>();
                    HashSet<string> satisfiedCondOrders = new HashSet<string>();
                    // Warning data is collected only for non-SK conditions. SK records are still
                    // counted and submitted.
                    inputParams?.ForEach(t =>
                    {
                        AppConditionalOrderData data = new AppConditionalOrderData(t);
                        condOrderDatas.Add(data);
                        if (!data.IsSkCond())
                        {
                            if (presenter.IsOverMaxLimitOrderVolume(data))
                            {
                                overVolumeOrders.Add(data.SecurityName);
                            }

                            // For the touch-upper-limit trigger, a cached quote whose last price
                            // differs from the upper limit adds the name. When there is no cached
                            // quote, no warning is added.
                            if (data.CondTriggerType == CondTriggerType.触及涨停价排单数量触发)
                            {
                                AppMarketData market = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr);
                                if (market != null && market.LastPrice != market.UpperLmtPrice)
                                {
                                    noUpperLmtOrders.Add(data.SecurityName);
                                }
                            }
                            // For the two 一字 triggers the last price is compared with the lower
                            // limit, and the names go into the same noUpperLmtOrders set.
                            if (data.CondTriggerType == CondTriggerType.当日一字涨停排单数量触发 || data.CondTriggerType == CondTriggerType.当日一字跌停排单数量触发)
                            {
                                AppMarketData market = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeIDStr);
                                if (market != null && market.LastPrice != market.LowerLmtPrice)
                                {
                                    noUpperLmtOrders.Add(data.SecurityName);
                                }
                            }

                            if (presenter.IsCurMarketSatisfiedCondition(data))
                            {
                                satisfiedCondOrders.Add(data.SecurityName);
                            }
                        }
                    });
                    // This can only happen when every basket member was skipped in the loop.
                    if (condOrderDatas.Count <= 0)
                    {
                        MessageBox.Show("请选择需要运行的条件单.");
                        return;
                    }
                    // The prompts run in a fixed order: total count, order volume, limit state,
                    // then conditions already satisfied. Each of the last three appears only when
                    // its set has entries, and declining any prompt stops before submission.
                    if (MessageBox.Show($"确定运行{condOrderDatas.Count}条条件单吗？", "运行提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                    if ((overVolumeOrders.Count > 0) && MessageBox.Show($"{PresenterHelper.GetLowerTips(overVolumeOrders)}的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                    if ((noUpperLmtOrders.Count > 0) && MessageBox.Show($"{PresenterHelper.GetLowerTips(noUpperLmtOrders)}当前未涨停，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }

                    if ((satisfiedCondOrders.Count > 0) && MessageBox.Show($"{PresenterHelper.GetLowerTips(satisfiedCondOrders)}当前已满足触发条件，运行条件单可能会立即触发，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }

                    // Submission runs on a thread-pool task. DoCondOrderInsert does not wait for
                    // it, so OnCreateCondOrder is raised right after the task is scheduled,
                    // possibly before these checks have finished.
                    Task.Run(() =>
                    {
                        // The non-SK path requires presenter.IsUserLogin, every record's
                        // InstrumentStatus to equal NoTrading, and every record to be logged in.
                        // The first check that fails stops all submissions, so no record is sent.
                        if (!IsSkCond())
                        {
                            if (!presenter.IsUserLogin)
                            {
                                MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                                return;
                            }

                            if (condOrderDatas.Any(t => t.InstrumentStatus != (int)TTORATstpInstrumentStatusType.NoTrading))
                            {
                                MessageBox.Show("当前交易时间，不能运行条件单！");
                                return;
                            }

                            if (condOrderDatas.Any(t => t.Logined == false))
                            {
                                MessageBox.Show("交易账号没有成功登录，不能运行条件单！");
                                return;
                            }

                            // Each record is converted with CreateField(false, condOrderFunc) and
                            // sent together with its own ServerId.
                            condOrderDatas.ForEach(t => presenter.InputConditionalOrder(t.CreateField(false, condOrderFunc), t.ServerId));
                        }
                        else
                        {
                            // The argument is true only when the form's service is Skyoption.
                            // Records whose CType is Xtp or XTPLock are exempt from the NoTrading
                            // check below.
                            if (!presenter.IsSKStockInit(CondOrderService == CondOrderService.Skyoption))
                            {
                                MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                                return;
                            }

                            if (condOrderDatas.Any(t => t.InstrumentStatus != (int)TTORATstpInstrumentStatusType.NoTrading && t.CType != UnitUI.Xtp && t.CType != UnitUI.XTPLock))
                            {
                                MessageBox.Show("当前交易时间，不能运行条件单！");
                                return;
                            }

                            if (condOrderDatas.Any(t => t.Logined == false))
                            {
                                MessageBox.Show("交易账号没有成功登录，不能运行条件单！");
                                return;
                            }

                            // SK records are sent without a server id, after being converted
                            // through CreateSkField(false, condOrderFunc).
                            condOrderDatas.ForEach(t => presenter.InputConditionalOrder(t.CreateSkField(false, condOrderFunc)));
                        }
                    });
                }
            }
            else
            {
                // Single mode works on LKStockSecurity, and the insert stops when it is null.
                AppInstrumentData security = LKStockSecurity;
                if (security == null)
                {
                    MessageBox.Show("无效的合约.");
                    return;
                }
                // The trigger type's description, used only in the message texts below.
                string condTriggerType = DescriptionHelper.GetEnumFieldDescription(CurCondTrgType);
                // Limit-queue triggers require a security that has price limits.
                if (!security.bPriceLimit && CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                {
                    MessageBox.Show(security.LkDisplayMember + "不支持" + condTriggerType + ".");
                    return;
                }

                // The XTP service accepts only securities for which IsSHOrSZ is true.
                if (CondOrderService == CondOrderService.XTP && !security.IsSHOrSZ)
                {
                    MessageBox.Show("非沪、深两市证券不支持示例快速后台条件单.");
                    return;
                }

                // The buy-side risk warning runs only for buy orders, and a false result ends the
                // insert.
                if (cachedDirectionType == TTORATstpDirectionType.TTORA_D_Buy)
                {
                    if (!warnRETTsRisk(security))
                    {
                        return;
                    }
                }

                // The position check runs for 卖出, and for 限价撤买 with the two listed trigger types.
                // A missing cached position only prompts the user, and OK continues.
                if (this.condOrderType == CondOrderType.卖出 || (this.condOrderType == CondOrderType.限价撤买 && (CurCondTrgType == CondTriggerType.触及涨停价排单数量触发 || CurCondTrgType == CondTriggerType.当日一字跌停排单数量触发)))
                {
                    var position = PresenterHelper.FindStockCachePosition(this.InvestorID, security.SecurityId, security.ExchangeId);
                    if (position == null && MessageBox.Show("没有对应的持仓信息，确定要建立" + condTriggerType + "么？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                }

                // A failed parse gives 0. A zero order volume is always rejected below, and a zero
                // order price is rejected only for limit-priced orders.
                double.TryParse(teTriggerPrice.Text, out double contingentParam);
                double.TryParse(teOrderPrice.Text, out double orderPrice);
                double.TryParse(teProtectPrice.Text, out double protectPrice);
                int.TryParse(teOrderVolume.Text, out int orderVolume);
                int.TryParse(teQueVolume.Text, out int queVolume);

                // contingentParam1 starts from the trigger price text and is replaced by the
                // branches below. contingentParam keeps the raw text value and is passed
                // separately to MakeupCondOrderInputParam.
                double contingentParam1 = contingentParam;
                // contingentParam2 stays double.MinValue unless a two-stage trigger sets it.
                double contingentParam2 = double.MinValue;
                char contingentCondition2 = 'c';
                TTORATstpContingentConditionType contingentType = TTORATstpContingentConditionType.TTORA_CC_LastPriceGreaterEqualThanStopPrice;
                DateTime triggerTime = DateTime.MinValue;
                if (CurCondTrgType == CondTriggerType.定时触发)
                {
                    contingentType = TTORATstpContingentConditionType.TTORA_CC_Time;
                    triggerTime = DateTime.Today.Add(((DateTime)teTriggerTime.EditValue).TimeOfDay);
                    if (DateTime.Now >= triggerTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间.");
                        return;
                    }
                }
                else
                {
                    // Follows the same rules as basket mode, but the prices go through
                    // GetCrossPrice and GetReboundPrice, so percentage inputs are converted
                    // against the previous close. For example, Login with 价格下破上穿反弹回落, a cross of
                    // 9.50 and a rebound of 9.80 is accepted.
                    if (this.condOrderType == CondOrderType.区间交易)
                    {
                        if (CurCondTrgType == CondTriggerType.价格下破 || CurCondTrgType == CondTriggerType.价格下破上穿反弹回落)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_PriceLesserEqualThanStopPrice;
                        }
                        contingentParam1 = GetCrossPrice();
                        if (CondOrderService == CondOrderService.Login)
                        {
                            switch (CurCondTrgType)
                            {
                                case CondTriggerType.价格下破上穿反弹回落:
                                    contingentParam2 = GetReboundPrice();
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_PriceLesserEqualThanStopPrice;
                                    contingentCondition2 = '4';
                                    if (contingentParam1 >= contingentParam2)
                                    {
                                        MessageBox.Show("反弹价格应高于下破价格");
                                        return;
                                    }

                                    break;
                                case CondTriggerType.价格上穿下破回落反弹:
                                    contingentParam2 = GetReboundPrice();
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_LastPriceGreaterEqualThanStopPrice;
                                    contingentCondition2 = '5';
                                    if (contingentParam1 <= contingentParam2)
                                    {
                                        MessageBox.Show("上穿价格应高于回落价格");
                                        return;
                                    }

                                    break;
                                default:
                                    MessageBox.Show("快速柜台不支持当前条件单类型");
                                    return;
                            }
                        }
                        else if (IsSkCond())
                        {
                            switch (CurCondTrgType)
                            {
                                case CondTriggerType.价格下破上穿反弹回落:
                                    contingentParam1 = GetReboundPrice();
                                    contingentParam2 = GetCrossPrice();
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_LastPriceGreaterEqualThanStopPrice;
                                    contingentCondition2 = 'c';
                                    if (contingentParam2 >= contingentParam1)
                                    {
                                        MessageBox.Show("反弹价格应高于下破价格");
                                        return;
                                    }

                                    break;
                                case CondTriggerType.价格上穿下破回落反弹:
                                    contingentParam1 = GetReboundPrice();
                                    contingentParam2 = GetCrossPrice();
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_PriceLesserEqualThanStopPrice;
                                    contingentCondition2 = 'c';
                                    if (contingentParam2 <= contingentParam1)
                                    {
                                        MessageBox.Show("上穿价格应高于回落价格");
                                        return;
                                    }

                                    break;
                                case CondTriggerType.时间价差系数拉升:
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_TimePriceRate1;
                                    break;
                                case CondTriggerType.时间价差系数打压:
                                    contingentType = TTORATstpContingentConditionType.TTORA_CC_TimePriceRate2;
                                    break;
                            }
                        }
                    }
                    else if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                    {
                        // Unlike basket mode, the trigger parameter here is taken directly from
                        // the security's own limit price. It is not converted through
                        // TransferPriceToYield.
                        if (queVolume <= 0)
                        {
                            MessageBox.Show("排队数量不合法.");
                            return;
                        }

                        if (CurCondTrgType == CondTriggerType.当日一字涨停排单数量触发)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingVolume;
                            contingentCondition2 = 'a';
                            contingentParam1 = security.LowerLimitPrice;
                        }
                        else if (CurCondTrgType == CondTriggerType.触及涨停价排单数量触发)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingQueueOverStock;
                            contingentCondition2 = 'a';
                            contingentParam1 = security.UpperLimitPrice;
                        }
                        else if (CurCondTrgType == CondTriggerType.当日一字跌停排单数量触发)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingPriceVolumeDvalue;
                            contingentCondition2 = 'a';
                            contingentParam1 = security.LowerLimitPrice;
                        }
                        else if (CurCondTrgType == CondTriggerType.触及跌停价排单数量触发)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_BiddingVolume;
                            contingentCondition2 = 'b';
                            contingentParam1 = security.LowerLimitPrice;
                        }
                    }
                    else if (this.condOrderType == CondOrderType.买入 || this.condOrderType == CondOrderType.卖出)
                    {
                        // The member field triggerPrice becomes the trigger parameter. The
                        // condition type uses the same combo-index lookup as in basket mode.
                        contingentParam1 = triggerPrice;
                        contingentType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                        if (CurCondTrgType == CondTriggerType.自定义)
                        {
                            contingentType = TTORATstpContingentConditionType.TTORA_CC_TimePriceRate1;
                        }
                    }
                    // Applies to every trigger type except 定时触发. For example, a cross base type
                    // other than the two handled in GetCrossPrice yields 0 and is rejected here.
                    if (contingentParam1 <= 0)
                    {
                        MessageBox.Show("触发价格不合法.");
                        return;
                    }
                }

                // A non-positive order price is accepted unless the selected price type is the
                // limit-price description or IsLimitPrice is true. In the non-limit case a
                // replacement price is chosen below.
                if (orderPrice <= 0)
                {
                    if (this.SelectedOrderPriceType == DescriptionHelper.GetEnumFieldDescription(TTORATstpTriggerOrderPriceTypeType.TTORA_TORPT_LimitPrice) || this.IsLimitPrice())
                    {
                        MessageBox.Show("无效的条件单价格.");
                        return;
                    }
                }

                // Single mode needs a positive volume. In basket mode the volumes come from the
                // basket items instead.
                if (orderVolume <= 0)
                {
                    MessageBox.Show("无效的条件单数量.");
                    return;
                }

                // Starts from the presenter's buy-side price type for the security. The switch
                // below overwrites all three fields, except in the TTORA_TORPT_NULL case when no
                // combination matches.
                AppOrderPriceTypeData priceTypeData = PresenterHelper.GetOrderPriceType(security, ApiToraDirectionType.TTORA_D_Buy);
                TTORATstpTriggerOrderPriceTypeType trgPriceType = TrgOrderPriceTypes.FirstOrDefault(t => t == TTORATstpTriggerOrderPriceTypeType.TTORA_TORPT_AnyPrice);
                if (this.IsLimitPrice())
                {
                    trgPriceType = TTORATstpTriggerOrderPriceTypeType.TTORA_TORPT_LimitPrice;
                }
                switch (trgPriceType)
                {
                    case TTORATstpTriggerOrderPriceTypeType.TTORA_TORPT_NULL:
                        // When a combination in use matches, its three values are copied. A price
                        // type whose text lacks 限价 is then refused if the security does not allow
                        // market orders.
                        StockOrderPriceTypeCombination stockOrderPriceTypeCombination = stockOPTHelper.UsingCombination.Find(c2 => (ApiToraDirectionType)c2.Direction == (ApiToraDirectionType)TTORATstpDirectionType.TTORA_D_Buy ? c2.UpperLimited() : c2.LowerLimited());
                        if (stockOrderPriceTypeCombination != null)
                        {
                            priceTypeData.OrderPriceType = stockOrderPriceTypeCombination.SOPT_OrderPriceType;
                            priceTypeData.TimeConditionType = stockOrderPriceTypeCombination.SOPT_TimeConditionType;
                            priceTypeData.VolumeConditionType = stockOrderPriceTypeCombination.SOPT_VolumeConditionType;
                            if (!this.SelectedOrderPriceType.Contains("限价") && !security.AllowMarketOrder())
                            {
                                MessageBox.Show("不支持的报价类型.");
                                return;
                            }
                        }

                        // The order price comes from the protect price when it is positive.
                        // Otherwise it is the extended upper limit for buys or the extended lower
                        // limit for sells; for example, a buy with protect price 0 and
                        // UpperLimitPriceEx 11.00 gets 11.00.
                        orderPrice = protectPrice > 0?(protectPrice): cachedDirectionType == TTORATstpDirectionType.TTORA_D_Buy ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                        break;
                    default:
                        // Any trigger price type other than LimitPrice replaces the entered price
                        // with the extended limit on the order's side, while LimitPrice keeps the
                        // entered price. Every non-NULL type sends a limit GFD order with any
                        // volume.
                        if (trgPriceType != TTORATstpTriggerOrderPriceTypeType.TTORA_TORPT_LimitPrice)
                        {
                            orderPrice = cachedDirectionType == TTORATstpDirectionType.TTORA_D_Buy ? security.UpperLimitPriceEx : security.LowerLimitPriceEx;
                        }

                        priceTypeData.OrderPriceType = MonitorPriceType.TOP_LimitPriceType;
                        priceTypeData.TimeConditionType = ApiStockTimeConditionType.TTORA_TC_GFD;
                        priceTypeData.VolumeConditionType = ApiStockVolumeConditionType.TTORA_VC_AV;
                        break;
                }

                // Builds the single record. The trailing "" and ' ' arguments are passed as given.
                CondOrderInputParam param = MakeupCondOrderInputParam(security, cachedDirectionType, contingentType, contingentParam1, priceTypeData, orderVolume, orderPrice, triggerTime, contingentCondition2, contingentParam2, trgPriceType, (int)sePriceTicks.Value, this.CondBasePriceType, contingentParam, queVolume, startTime, endTime, "", ' ');

                inputParams.Add(param);

                // In Interval mode the user is asked whether to run now. Answering No returns
                // without raising OnCreateCondOrder, unlike basket mode, where the event is still
                // raised.
                if (condOrderFunc == CondOrderFunc.Interval)
                {
                    if (MessageBox.Show("确定要立即运行吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        AppConditionalOrderData condOrderData = new AppConditionalOrderData(param);
                        // These are the same warnings as in basket mode, asked one at a time for
                        // this record. The volume warning applies only to non-SK records.
                        if (!condOrderData.IsSkCond() && presenter.IsOverMaxLimitOrderVolume(condOrderData) && MessageBox.Show($"{condOrderData.SecurityName}的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return;
                        }

                        // The quote lookups here pass true as the third argument. When no quote is
                        // found, no limit warning is shown.
                        if (condOrderData.CondTriggerType == CondTriggerType.触及涨停价排单数量触发)
                        {
                            AppMarketData market = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);
                            if (market != null && market.LastPrice != market.UpperLmtPrice && MessageBox.Show($"{condOrderData.SecurityName}当前未涨停，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        if (condOrderData.CondTriggerType == CondTriggerType.当日一字涨停排单数量触发 || condOrderData.CondTriggerType == CondTriggerType.当日一字跌停排单数量触发)
                        {
                            AppMarketData market = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);
                            // For the two 一字 triggers the last price is compared with the lower
                            // limit.
                            if (market != null && market.LastPrice != market.LowerLmtPrice && MessageBox.Show($"{condOrderData.SecurityName}当前未跌停，确认要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // A condition that the current market already satisfies may trigger as
                        // soon as it runs, so the user must confirm.
                        if (presenter.IsCurMarketSatisfiedCondition(condOrderData) && MessageBox.Show("当前已满足触发条件，运行条件单可能会立即触发，确定继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return;
                        }

                        // Submission here runs on the calling thread, unlike basket mode. Login
                        // records must pass CanRunning(true) and are sent with their ServerId.
                        // Skyoption and XTP records also need SK initialisation, with the argument
                        // true only for XTP. Any other service sends nothing, but the event is
                        // still raised.
                        switch (condOrderData.CondOrderService)
                        {
                            case CondOrderService.Login:
                                if (!condOrderData.CanRunning(true))
                                {
                                    return;
                                }

                                presenter.InputConditionalOrder(condOrderData.CreateField(false, condOrderFunc), condOrderData.ServerId);
                                break;

                            case CondOrderService.Skyoption:
                            case CondOrderService.XTP:
                                if (!presenter.IsSKStockInit(condOrderData.CondOrderService == CondOrderService.XTP))
                                {
                                    MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                                    return;
                                }

                                if (!condOrderData.CanRunning(true))
                                {
                                    return;
                                }

                                presenter.InputConditionalOrder(condOrderData.CreateSkField(false, condOrderFunc));
                                break;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // Raised with every record built in this call, whether or not anything was submitted.
            this.OnCreateCondOrder?.Invoke(this, (new CondOrderCreateEventArgs
            {
                InputParams = inputParams,
            }));
        }

        /// <summary>
        /// Returns the spin value as it is for 绝对价格. For 涨跌幅 it shifts the previous close by the
        /// spin value as a percent and rounds to security.Digits; for example, a close of 10.00 and
        /// a value of -5 with 2 digits gives 9.50. A null security or any other base type gives 0.
        /// </summary>
        double GetCrossPrice()
        {
            double crossPrice = 0;
            AppInstrumentData security = LKStockSecurity;
            if (CrossCondType == CondBasePriceType.绝对价格)
            {
                crossPrice = (double)seCrossPrice.Value;
            }
            else if (CrossCondType == CondBasePriceType.涨跌幅)
            {
                if (security != null)
                {
                    crossPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * (double)seCrossPrice.Value / 100, security.Digits);
                }
            }

            return crossPrice;
        }

        /// <summary>
        /// Applies the same conversion as GetCrossPrice, using ReboundCondType and seReboundPrice.
        /// For example, a close of 8.00 and +2.5 with 2 digits gives 8.20, and a null security or
        /// any other base type gives 0.
        /// </summary>
        double GetReboundPrice()
        {
            double reboundPrice = 0;
            AppInstrumentData security = LKStockSecurity;
            if (ReboundCondType == CondBasePriceType.绝对价格)
            {
                reboundPrice = (double)seReboundPrice.Value;
            }
            else if (ReboundCondType == CondBasePriceType.涨跌幅)
            {
                if (security != null)
                {
                    reboundPrice = Math.Round(security.PreClosePrice + security.PreClosePrice * (double)seReboundPrice.Value / 100, security.Digits);
                }
            }

            return reboundPrice;
        }

        /// <summary>
        /// 显示后台条件单专属条件单
        /// </summary>
        public void InitComboxVisable(bool isVisable)
        {
            // lciGotoPosMan is shown only when visibility is requested, the trigger is 定时触发 and
            // the service is Skyoption. In every other case it is hidden.
            if (isVisable && CurCondTrgType == CondTriggerType.定时触发 && CondOrderService == CondOrderService.Skyoption)
            {
                lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lciGotoPosMan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Re-applies the stored showCacheSpot flag after the layout change.
            this.ShowCacheSpot(this.showCacheSpot);
        }

        /// <summary>
        /// 条件单新增
        /// </summary>
        private void BtnInsert_MouseClick(object sender, MouseEventArgs e)
        {
            // In cancel mode this button cancels instead of inserting.
            if (this.condOrderDirection == TTORATstpDirectionType.撤单)
            {
                this.DoCondOrderCancel(this.condOrderDirection);
                return;
            }

            // Any direction other than 撤单 creates condition orders from the current form values.
            this.DoCondOrderInsert(this.condOrderDirection);
        }
    }
}
