/*
 * Checks the conditional-order form and turns it into CondOrderInputParam values: one for each
 * item of a chosen basket, or one for the single selected security. Both paths first work out a
 * contingent condition type, a second condition character and one or two trigger prices. These
 * come from the trigger type, order type and service chosen in the form; an order price type then
 * comes from the price combo box. When condOrderFunc is InsertAndRun, the orders are checked
 * against cached market data and volume limits, confirmed with the user and submitted through the
 * presenter. A failed check or a declined prompt returns early, so only a run that passes them all
 * reaches the final OnCreateCondOrder invocation.
 */
using DevExpress.XtraEditors;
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

namespace Jallazo.Credit.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// 没有多条腿的条件单或者非多头条件单（例如选股条件单）.
        /// </summary>
        /// <param name="stockDirectionType"></param>
        public void DoCondOrderInsert(TTORATstpDirectionType stockDirectionType)
        {
            // Both editor values are unboxed straight to DateTime, so the start and end editors
            // must hold DateTime values before this runs.
            var startTime = (DateTime)teStartTime.EditValue;
            var endTime = (DateTime)teEndTime.EditValue;
            // Formatting as HH:mm:ss and parsing again keeps only the time of day and puts it on
            // today's date, so a stored value of an earlier day at 14:30:00 becomes today at
            // 14:30:00. This is what makes the comparison with DateTime.Now below compare times of
            // day only.
            startTime = DateTime.Parse(startTime.ToString("HH:mm:ss"));
            endTime = DateTime.Parse(endTime.ToString("HH:mm:ss"));
            // The effective window is checked only for SK conditions that are not time-triggered.
            // The end must still lie ahead of the current time and must be strictly after the
            // start: 10:00 to 09:00 is rejected, and so is 10:00 to 10:00.
            if (IsSkCond() && CurCondTrgType != CondTriggerType.TimeTrigger)
            {
                if (endTime < DateTime.Now || startTime >= endTime)
                {
                    MessageBox.Show("无效的生效时间");
                    return;
                }
            }
            // This list collects every built parameter on both paths and is handed to
            // OnCreateCondOrder at the end, even when nothing is run.
            var inputParams = new List<CondOrderInputParam>();
            // Basket path: one conditional order is built per basket item, and all items share the
            // same trigger settings read from the form.
            if (isBasket)
            {
                string basketName = cmb_allBasket.Text;
                List<GBasketItemData> basketItemList = null;
                // When showType is 2, the items of monitorBasketData are taken as they stand,
                // without the name lookup in basketSrc or the empty-basket check done in the next
                // branch.
                if (showType == 2)
                {
                    basketItemList = monitorBasketData.BasketItems;
                }
                else if (basketSrc.ContainsKey(basketName))
                {
                    // The positions basket is rebuilt through the presenter and stored in
                    // basketSrc under the name the result carries, before the lookup by basketName
                    // that follows. If the presenter returns null, the entry already in basketSrc
                    // is used. The argument is true unless the target policy is PositionReduce.
                    if ("我的持仓".Equals(basketName))
                    {
                        var positionBasket = presenter.GenCreditPositionBasket(TgtOrderPolicyType != BasketTradePolicyType.PositionReduce);
                        if (positionBasket != null) basketSrc[positionBasket.BasketName] = positionBasket;
                    }
                    basketItemList = basketSrc[basketName].BasketItems;
                    // An empty basket stops the insert here with a message, before any trigger
                    // values are read.
                    if (basketItemList.Count <= 0)
                    {
                        MessageBox.Show("篮子成分股为空");
                        return;
                    }
                }
                else
                {
                    // A basket name that is neither monitored nor present in basketSrc also stops
                    // the insert.
                    MessageBox.Show("请选择篮子");
                    return;
                }

                // A trigger price or rate that fails to parse leaves condPriceRate at 0.
                // condPriceRate2 keeps double.MinValue unless a two-price trigger below sets it.
                double.TryParse(teTriggerPrice.Text, out double condPriceRate);
                double condPriceRate2 = double.MinValue;
                // A queue volume that fails to parse becomes 0, which the limit-trigger branch
                // below rejects; other trigger types pass it through unchecked.
                int.TryParse(teQueVolume.Text, out int queVolume);

                // These defaults are used whenever none of the branches below overrides them, for
                // example a Skyrocket order with a plain UpToCrossPrice-style trigger on the
                // Normal service.
                char cContingentCondition2 = 'c';
                var condType = TTORATstpContingentConditionType.LastPriceLesserThanStopPrice;
                var trgTime = DateTime.MinValue;

                // For a time trigger, the full date and time from teTriggerTime is compared with
                // the current time. Unlike the window above, the date is kept, so a trigger time
                // that is already past is rejected.
                if (CurCondTrgType == CondTriggerType.TimeTrigger)
                {//定时触发
                    condType = TTORATstpContingentConditionType.CreditProgramStartTrigger;
                    trgTime = (DateTime)teTriggerTime.EditValue;
                    if (DateTime.Now >= trgTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间.");
                        return;
                    }
                }
                else
                {
                    // Skyrocket orders take their first price from the cross-price spin editor and
                    // replace any value parsed from teTriggerPrice. The two downward-crossing
                    // trigger types start from LastPriceGreaterThanStopPrice.
                    if (condOrderType == CondOrderType.Skyrocket)
                    {//快速
                        if (CurCondTrgType == CondTriggerType.DownToCrossPrice || CurCondTrgType == CondTriggerType.DownToCrossPriceAndThenReboundPrice)
                        {
                            condType = TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice;
                        }

                        condPriceRate = (double)seCrossPrice.Value;
                        // On the Normal service the cross price is the first price and the rebound
                        // or drop-back price is the second. With a cross at 10.00 and a rebound at
                        // 9.50 in the down-then-rebound case, 10.00 >= 9.50 fails the check. The
                        // up-then-drop-back case needs the cross price strictly above the
                        // drop-back price.
                        switch (CondOrderService)
                        {
                            case CondOrderService.Normal:
                                switch (CurCondTrgType)
                                {
                                    case CondTriggerType.DownToCrossPriceAndThenReboundPrice:
                                        condPriceRate2 = (double)seReboundPrice.Value;
                                        condType = TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice;
                                        cContingentCondition2 = '4';
                                        if (condPriceRate >= condPriceRate2)
                                        {
                                            MessageBox.Show("反弹价格应高于下破价格");
                                            return;
                                        }
                                        break;
                                    case CondTriggerType.UpToCrossPriceAndThenDropBackPrice:
                                        condPriceRate2 = (double)seReboundPrice.Value;
                                        condType = TTORATstpContingentConditionType.LastPriceLesserThanStopPrice;
                                        cContingentCondition2 = '5';
                                        if (condPriceRate <= condPriceRate2)
                                        {
                                            MessageBox.Show("上穿价格应高于回落价格");
                                            return;
                                        }
                                        break;
                                }
                                break;
                            default:
                                // On other services with an SK condition the two prices are
                                // swapped: the rebound price goes first and the cross price
                                // second. The comparisons are mirrored, so the same pair of form
                                // values is accepted or rejected as on the Normal service. The
                                // condition types are the opposite of those in the Normal branch,
                                // and the character stays 'c'.
                                if (IsSkCond())
                                {
                                    switch (CurCondTrgType)
                                    {
                                        case CondTriggerType.DownToCrossPriceAndThenReboundPrice:
                                            condPriceRate = (double)seReboundPrice.Value;
                                            condPriceRate2 = (double)seCrossPrice.Value;
                                            condType = TTORATstpContingentConditionType.LastPriceLesserThanStopPrice;
                                            cContingentCondition2 = 'c';

                                            if (condPriceRate2 >= condPriceRate)
                                            {
                                                MessageBox.Show("反弹价格应高于下破价格");
                                                return;
                                            }
                                            break;
                                        case CondTriggerType.UpToCrossPriceAndThenDropBackPrice:
                                            condPriceRate = (double)seReboundPrice.Value;
                                            condPriceRate2 = (double)seCrossPrice.Value;
                                            condType = TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice;
                                            cContingentCondition2 = 'c';

                                            if (condPriceRate2 <= condPriceRate)
                                            {
                                                MessageBox.Show("上穿价格应高于回落价格");
                                                return;
                                            }
                                            break;
                                        // The MA cross triggers only change the condition type;
                                        // the first price stays the cross price read above.
                                        case CondTriggerType.PriceMa5Cross:
                                            condType = TTORATstpContingentConditionType.Ma5Cross;
                                            break;
                                        case CondTriggerType.PriceMa20Cross:
                                            condType = TTORATstpContingentConditionType.Ma20Cross;
                                            break;

                                    }
                                }
                                break;

                        }


                    }
                    else if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                    {//涨跌停
                        // All limit-type triggers need a positive queue volume, including one of 0
                        // from unparsable text.
                        if (queVolume <= 0)
                        {
                            MessageBox.Show("排队数量不合法.");
                            return;
                        }

                        // Each limit trigger type maps to its own queue-out condition type with
                        // character 'a'. The UpperLimit case below is different: it uses
                        // LowerLimitQueOutAutoCancel with character 'b'.
                        if (CurCondTrgType == CondTriggerType.LowerLimit || CurCondTrgType == CondTriggerType.DurationLowerLimit)
                        {//当日跌停
                            condType = TTORATstpContingentConditionType.LowerLimitQueOutAutoCancel;
                            cContingentCondition2 = 'a';
                        }
                        else if (CurCondTrgType == CondTriggerType.DailyUpperLimit)
                        {//当日涨停
                            condType = TTORATstpContingentConditionType.UpperLimitQueOutAutoCancel;
                            cContingentCondition2 = 'a';
                        }
                        else if (CurCondTrgType == CondTriggerType.DailyLowerLimit)
                        {//连续跌停
                            condType = TTORATstpContingentConditionType.ContinueLowerLimitQueOutAutoCancel;
                            cContingentCondition2 = 'a';
                        }
                        else if (CurCondTrgType == CondTriggerType.UpperLimit)
                        {
                            condType = TTORATstpContingentConditionType.LowerLimitQueOutAutoCancel;
                            cContingentCondition2 = 'b';
                        }
                    }
                    else if (condOrderType == CondOrderType.Multileg || condOrderType == CondOrderType.Stoploss)
                    {//多条腿	
                        // Multileg and Stoploss orders take their condition type from
                        // priceTriggerTypes at the combo box's selected index, so that index must
                        // fall within the list. An Ma5Cross trigger then overrides the choice.
                        condType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];

                        if (CurCondTrgType == CondTriggerType.Ma5Cross)
                        {
                            condType = TTORATstpContingentConditionType.Ma5Cross;
                        }
                    }

                    // For percentage-change base prices, the amplitude text must not be blank
                    // unless the trigger is a limit type. Text that is present but fails to parse
                    // was already turned into 0 above.
                    if (!CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType) && CondBasePriceType == CondBasePriceType.eBasePriceChange && string.IsNullOrWhiteSpace(teTriggerPrice.Text))
                    {
                        MessageBox.Show("请指定幅度.");
                        return;
                    }
                } //end if

                // One price-type object is built here and passed for every basket item, unlike the
                // single path, which asks PresenterHelper for a type based on the security.
                var PriceType = new AppOrderPriceTypeData();

                // The trigger price type is the first enum value whose description appears inside
                // the combo text, or the enum's default value if none matches. IsLimitPrice forces
                // LimitPrice whatever the text says.
                TTORATstpTriggerOrderPriceTypeType trgPriceType = TrgOrderPriceTypes.FirstOrDefault(p => cbeOrderPriceType.Text.Contains(DescriptionHelper.GetEnumFieldDescription(p)));
                if (IsLimitPrice()) trgPriceType = TTORATstpTriggerOrderPriceTypeType.LimitPrice;
                // Every type other than AnyPrice is sent as a declared price, valid for the day,
                // with any volume.
                if (trgPriceType != TTORATstpTriggerOrderPriceTypeType.AnyPrice)//限价
                {
                    PriceType.OrderPriceType = MonitorPriceType.ShortOption;  // 申报价                   
                    PriceType.TimeConditionType = ApiStockTimeConditionType.TICT_GFD; //当日有效
                    PriceType.VolumeConditionType = ApiStockVolumeConditionType.AnyVolume;// 任意数量                   
                }
                else if ("最优五档即时成交剩余撤销".Equals(SelectedOrderPriceType))
                {
                    PriceType.OrderPriceType = MonitorPriceType.BestFive;                                                                                            //最优五档即时成交剩余撤销
                    PriceType.TimeConditionType = ApiStockTimeConditionType.TICT_IOC; //立即成交剩余撤销
                    PriceType.VolumeConditionType = ApiStockVolumeConditionType.AnyVolume; //任意数量
                }
                else if ("最优五档成交转限价".Equals(SelectedOrderPriceType))
                {
                    PriceType.OrderPriceType = MonitorPriceType.BestFive;                                                                                // 最优五档成交转限价                   
                    PriceType.TimeConditionType = ApiStockTimeConditionType.TICT_GFD; //当日有效
                    PriceType.VolumeConditionType = ApiStockVolumeConditionType.AnyVolume;//任意数量
                }

                // Set when at least one item resolves to a security outside the SH or SZ markets.
                // It is read after the loop, so the user sees at most one prompt for the whole
                // basket.
                var flag = false;
                // Each item's parameters are built and collected here, and the item's own security
                // is checked. If any item triggers the check, a single prompt covers the whole
                // basket, and declining it stops the whole insert.
                basketItemList.ForEach(ss =>
                {
                    // Each item brings its own stock, exchange and volume; all other arguments are
                    // shared. The tick count is truncated from the spin editor's decimal value.
                    inputParams.Add(MakeupCondOrderBasketInputParam(ss.StockID, ss.ExchangeID, stockDirectionType, condType, condPriceRate, PriceType, ss.Volume, trgTime,
                        cContingentCondition2, condPriceRate2, trgPriceType, (int)sePriceTicks.Value, CondBasePriceType, queVolume, startTime, endTime, out var newSec));
                    if (newSec != null && !newSec.IsSHOrSZ)
                    {
                        flag = true;
                    }
                });
                if (flag == true)
                {
                    if (MessageBox.Show("部分非沪、深两市证券不支持极星快速条件单，确认继续吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // With any other function the parameters are only collected and handed to the
                // event; nothing is submitted here.
                if (condOrderFunc == CondOrderFunc.InsertAndRun)
                {
                    var condOrderDatas = new List<AppConditionalOrderData>();
                    var overVolumeOrders = new HashSet<string>();
                    var noUpperLmtOrders = new HashSet<string>();
                    var satisfiedCondOrders = new HashSet<string>();
                    // The three HashSets gather security names per warning, so a security that
                    // appears twice in the basket is listed once in each prompt.
                    inputParams?.ForEach(ss =>
                    {
                        var condOrderData = new AppConditionalOrderData(ss);
                        condOrderDatas.Add(condOrderData);

                        // The single-order volume limit is checked only for non-SK conditions.
                        if (!condOrderData.IsSkCond() && presenter.IsOverMaxLimitOrderVolume(condOrderData))
                        {
                            overVolumeOrders.Add(condOrderData.SecurityName);
                        }
                        if (condOrderData.CondTriggerType == CondTriggerType.DailyUpperLimit)
                        {
                            // A security with no cached market data never produces a warning. The
                            // daily upper-limit check and the lower-limit check below both add to
                            // noUpperLmtOrders, so their names appear together in one prompt.
                            var md = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);
                            if (md != null && md.LastPrice != md.UpperLmtPrice) noUpperLmtOrders.Add(condOrderData.SecurityName);
                        }
                        if ((condOrderData.CondTriggerType == CondTriggerType.DailyLowerLimit || condOrderData.CondTriggerType == CondTriggerType.LowerLimit))
                        {
                            var md = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);
                            if (md != null && md.LastPrice != md.LowerLmtPrice) noUpperLmtOrders.Add(condOrderData.SecurityName);
                        }

                        // Orders whose trigger condition the current market already meets are
                        // collected so the user can be told they may fire at once.
                        if (presenter.IsCurMarketSatisfiedCondition(condOrderData)) satisfiedCondOrders.Add(condOrderData.SecurityName);

                    });

                    // This is reached only when the basket produced no parameters, for example an
                    // empty monitored basket on the showType 2 path.
                    if (condOrderDatas.Count <= 0)
                    {
                        MessageBox.Show("请选择需要运行的条件单.");
                        return;
                    }
                    
                    // The overall confirmation comes before the specific warnings. Declining it or
                    // any later prompt returns without raising OnCreateCondOrder, so nothing from
                    // the basket is handed on.
                    if (MessageBox.Show(string.Format("确定运行{0}条条件单吗？", condOrderDatas.Count), "运行提示", MessageBoxButtons.OKCancel)
                        != DialogResult.OK)
                    {
                        return;
                    }

                    if (overVolumeOrders.Count > 0 &&
                        MessageBox.Show(string.Format("{0}的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", PresenterHelper.GetLowerTips(overVolumeOrders)), "提示", MessageBoxButtons.YesNo)
                         != DialogResult.Yes)
                    {
                        return;
                    }

                    if (noUpperLmtOrders.Count > 0 &&
                       MessageBox.Show(string.Format("{0}当前未涨停，确认要继续么？", PresenterHelper.GetLowerTips(noUpperLmtOrders)), "提示", MessageBoxButtons.YesNo)
                        != DialogResult.Yes)
                    {
                        return;
                    }

                    if (satisfiedCondOrders.Count > 0 &&
                       MessageBox.Show(string.Format("{0}当前已满足触发条件，运行条件单可能会立即触发，确认要继续么？", PresenterHelper.GetLowerTips(satisfiedCondOrders)), "提示", MessageBoxButtons.YesNo)
                        != DialogResult.Yes)
                    {
                        return;
                    }
                    // Submission runs on a thread-pool task, and the method goes on to raise
                    // OnCreateCondOrder without waiting for it. Inside the ForEach lambda, return
                    // ends only the current item, so later items are still attempted.
                    Task.Run(() =>
                    {//使用多线程请求，提高插入速度
                        condOrderDatas.ForEach(condOrderData =>
                        {
                            switch (condOrderData.CondOrderService)
                            {
                                case CondOrderService.Normal:
                                    {
                                        // Normal-service orders are submitted with their ServerId.
                                        // The parameterless CanRunning call here differs from the
                                        // single path, which calls CanRunning(true).
                                        if (!condOrderData.CanRunning()) return;
                                        presenter.InputConditionalOrder(condOrderData.CreateField(true, condOrderFunc), condOrderData.ServerId);
                                    }
                                    break;
                                case CondOrderService.SKBask:
                                case CondOrderService.SK:
                                    {
                                        // The SK initialization check is repeated for each item,
                                        // and the flag passed says whether the service is SKBask.
                                        // A failure shows a message and skips just that item.
                                        if (!presenter.IsSKCreditInit(condOrderData.CondOrderService == CondOrderService.SKBask))
                                        {
                                            MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                                            return;
                                        }
                                        if (!condOrderData.CanRunning()) return;
                                        presenter.InputConditionalOrder(condOrderData.CreateSkField(true, condOrderFunc));
                                    }
                                    break;
                            }
                          
                        });
                    });

                }
            }
            else
            {
                //
                // 单条腿的条件单.
                //

                var newSecurity = LKCreditSecurity;
                // Single-security path: everything below works on LKCreditSecurity, which must be
                // set.
                if (newSecurity == null)
                {
                    MessageBox.Show("无效的合约.");
                    return;
                }

                // The trigger type's description text is used only in the messages and prompts
                // below.
                var condTriggerType = DescriptionHelper.GetEnumFieldDescription(CurCondTrgType);
                // Limit-type triggers need a security marked with bPriceLimit.
                if (!newSecurity.bPriceLimit && CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                {
                    MessageBox.Show($"{ newSecurity.LkDisplayMember }不支持{ condTriggerType }.");
                    return;
                }

                // SKBask on the single path refuses a security outside SH or SZ outright, where
                // the basket path only asks for confirmation.
                if (CondOrderService == CondOrderService.SKBask && !newSecurity.IsSHOrSZ)
                {
                    MessageBox.Show("非沪、深两市证券不支持极星快速后台条件单.");
                    return;
                }

                // Stoploss orders, and Profit orders on daily limit triggers, look up a cached
                // credit position. A missing position only asks for confirmation; it does not
                // block the order.
                if (condOrderType == CondOrderType.Stoploss
                    || (condOrderType == CondOrderType.Profit && (CurCondTrgType == CondTriggerType.DailyUpperLimit || CurCondTrgType == CondTriggerType.DailyLowerLimit)))
                {//止损单
                    var cachePosition = PresenterHelper.FindCreditCachePosition(InvestorID, newSecurity.SecurityID, newSecurity.ExchangeIDStr);
                    if (cachePosition == null &&
                        MessageBox.Show(string.Format("没有对应的持仓信息，确定要建立{0}么？", condTriggerType), "提示", MessageBoxButtons.OKCancel)
                        != DialogResult.OK)
                    {
                        return;
                    }
                }

                // Unparsable fields become 0. A zero trigger price is caught by the check after
                // the trigger branches, a zero order price by the limit-price check, and a zero
                // volume by the volume check; a zero protect price means none is used.
                double.TryParse(teTriggerPrice.Text, out double condTriggerPrice);
                double.TryParse(teOrderPrice.Text, out double orderPrice);
                double.TryParse(teProtectPrice.Text, out double protectPrice);
                int.TryParse(teOrderVolume.Text, out int volume);
                int.TryParse(teQueVolume.Text, out int queVolume);

                // PriceRate starts as the typed trigger value. condTriggerPrice is still passed
                // unchanged to MakeupCondOrderInputParam as its own argument.
                double PriceRate = condTriggerPrice;
                double PriceRate2 = double.MinValue;
                char cContingentCondition2 = 'c';
                TTORATstpContingentConditionType condType = TTORATstpContingentConditionType.LastPriceLesserThanStopPrice;
                DateTime trgTime = DateTime.MinValue;

                // A time trigger skips the trigger-price check below, because that check sits
                // inside the else branch.
                if (CurCondTrgType == CondTriggerType.TimeTrigger)
                {
                    //定时触发
                    condType = TTORATstpContingentConditionType.CreditProgramStartTrigger;
                    trgTime = (DateTime)teTriggerTime.EditValue;
                    if (DateTime.Now >= trgTime)
                    {
                        MessageBox.Show("触发时间不能早于当前时间.");
                        return;
                    }
                }
                else
                {
                    if (condOrderType == CondOrderType.Skyrocket)
                    {
                        //快速追进
                        if (CurCondTrgType == CondTriggerType.DownToCrossPrice || CurCondTrgType == CondTriggerType.DownToCrossPriceAndThenReboundPrice)
                        {
                            condType = TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice;
                        }
                        // This mirrors the basket path, but the prices come from GetCrossPrice and
                        // GetReboundPrice instead of reading the spin editors directly.
                        PriceRate = GetCrossPrice();

                        switch (CondOrderService)
                        {
                            case CondOrderService.Normal:
                                switch (CurCondTrgType)
                                {
                                    case CondTriggerType.DownToCrossPriceAndThenReboundPrice:
                                        PriceRate2 = GetReboundPrice();
                                        condType = TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice;
                                        cContingentCondition2 = '4';
                                        if (PriceRate >= PriceRate2)
                                        {
                                            MessageBox.Show("反弹价格应高于下破价格");
                                            return;
                                        }
                                        break;
                                    case CondTriggerType.UpToCrossPriceAndThenDropBackPrice:
                                        PriceRate2 = GetReboundPrice();
                                        condType = TTORATstpContingentConditionType.LastPriceLesserThanStopPrice;
                                        cContingentCondition2 = '5';
                                        if (PriceRate <= PriceRate2)
                                        {
                                            MessageBox.Show("上穿价格应高于回落价格");
                                            return;
                                        }
                                        break;
                                }
                                break;
                            // As on the basket path, other SK services swap the two prices and
                            // mirror the ordering checks.
                            default:
                                if (IsSkCond())
                                {
                                    switch (CurCondTrgType)
                                    {
                                        case CondTriggerType.DownToCrossPriceAndThenReboundPrice:
                                            PriceRate = GetReboundPrice();
                                            PriceRate2 = GetCrossPrice();
                                            condType = TTORATstpContingentConditionType.LastPriceLesserThanStopPrice;
                                            cContingentCondition2 = 'c';

                                            if (PriceRate2 >= PriceRate)
                                            {
                                                MessageBox.Show("反弹价格应高于下破价格");
                                                return;
                                            }
                                            break;
                                        case CondTriggerType.UpToCrossPriceAndThenDropBackPrice:
                                            PriceRate = GetReboundPrice();
                                            PriceRate2 = GetCrossPrice();
                                            condType = TTORATstpContingentConditionType.LastPriceGreaterThanStopPrice;
                                            cContingentCondition2 = 'c';

                                            if (PriceRate2 <= PriceRate)
                                            {
                                                MessageBox.Show("上穿价格应高于回落价格");
                                                return;
                                            }
                                            break;
                                        case CondTriggerType.PriceMa5Cross:
                                            condType = TTORATstpContingentConditionType.Ma5Cross;
                                            break;
                                        case CondTriggerType.PriceMa20Cross:
                                            condType = TTORATstpContingentConditionType.Ma20Cross;
                                            break;

                                    }
                                }
                                break;
                        }
                    }
                    else if (CondOrderHelper.IsLimitCondTriggerType(CurCondTrgType))
                    {
                        //涨跌停
                        if (queVolume <= 0)
                        {
                            MessageBox.Show("排队数量不合法.");
                            return;
                        }

                        // On the single path the limit triggers also set PriceRate to the
                        // security's own limit price, which replaces the typed trigger value.
                        if (CurCondTrgType == CondTriggerType.LowerLimit || CurCondTrgType == CondTriggerType.DurationLowerLimit)
                        {//当日跌停
                            condType = TTORATstpContingentConditionType.LowerLimitQueOutAutoCancel;
                            cContingentCondition2 = 'a';
                            PriceRate = newSecurity.LowerLimitPrice;
                        }
                        else if (CurCondTrgType == CondTriggerType.DailyUpperLimit)
                        {//当日涨停
                            condType = TTORATstpContingentConditionType.UpperLimitQueOutAutoCancel;
                            cContingentCondition2 = 'a';
                            PriceRate = newSecurity.UpperLimitPrice;
                        }
                        else if (CurCondTrgType == CondTriggerType.DailyLowerLimit)
                        {//连续跌停
                            condType = TTORATstpContingentConditionType.ContinueLowerLimitQueOutAutoCancel;
                            cContingentCondition2 = 'a';
                            PriceRate = newSecurity.LowerLimitPrice;
                        }
                        else if (CurCondTrgType == CondTriggerType.UpperLimit)
                        {
                            condType = TTORATstpContingentConditionType.LowerLimitQueOutAutoCancel;
                            cContingentCondition2 = 'b';
                            PriceRate = newSecurity.LowerLimitPrice;

                        }

                    }
                    else if (condOrderType == CondOrderType.Multileg || condOrderType == CondOrderType.Stoploss)
                    {
                        // Multileg and Stoploss orders use the triggerPrice member, not
                        // condTriggerPrice parsed from the text box.
                        PriceRate = triggerPrice;
                        condType = priceTriggerTypes[cbeTriggerPriceType.SelectedIndex];
                        if (CurCondTrgType == CondTriggerType.Ma5Cross)
                        {
                            condType = TTORATstpContingentConditionType.Ma5Cross;
                        }
                    }

                    // Every non-time trigger must end with a positive first price, including
                    // Skyrocket MA-cross triggers, whose first price is the cross price.
                    if (PriceRate <= 0.0)
                    {
                        MessageBox.Show("触发价格不合法.");
                        return;
                    }
                }
                
                // A zero order price is rejected only for limit-price selections, because the
                // market-style branches below fill in the order price themselves.
                if (orderPrice <= 0.0)
                {
                    if (SelectedOrderPriceType == DescriptionHelper.GetEnumFieldDescription(TTORATstpTriggerOrderPriceTypeType.LimitPrice) || IsLimitPrice())
                    {
                        MessageBox.Show("无效的条件单价格.");
                        return;
                    }
                }

                if (volume <= 0)
                {
                    MessageBox.Show("无效的条件单数量.");
                    return;
                }
                // The base price type is requested for the financing-buy direction whatever
                // stockDirectionType is; the switch below may overwrite its fields.
                var PriceType = PresenterHelper.GetOrderPriceType(newSecurity, ApiCreditDirectionType.Credit_FinancingBuy);

                var trgPriceType = TrgOrderPriceTypes.FirstOrDefault(p => cbeOrderPriceType.Text.Contains(DescriptionHelper.GetEnumFieldDescription(p)));
                if (IsLimitPrice()) trgPriceType = TTORATstpTriggerOrderPriceTypeType.LimitPrice;
                switch (trgPriceType)
                {
                    case TTORATstpTriggerOrderPriceTypeType.AnyPrice:
                        {//最新价
                            // The selected name is matched against the helper's current
                            // combinations. With no match, the fields from GetOrderPriceType are
                            // kept, and the market-order support check is skipped.
                            var combination = creditOPTHelper.UsingCombination.Find(listItem =>
                                listItem.SOPT_Name == SelectedOrderPriceType);
                            if (combination != null)
                            {
                                PriceType.OrderPriceType = combination.SOPT_OrderPriceType;
                                PriceType.TimeConditionType = combination.SOPT_TimeConditionType;
                                PriceType.VolumeConditionType = combination.SOPT_VolumeConditionType;
                                if (!SelectedOrderPriceType.Contains("限价") && !newSecurity.AllowMarketOrder())
                                {
                                    MessageBox.Show("不支持的报价类型.");
                                    return;
                                }
                            }
                            // A positive protect price becomes the order price. Otherwise Buying
                            // and CollateralBuying use UpperLimitPriceEx and every other direction
                            // uses LowerLimitPriceEx, so a Buying order with no protect price is
                            // priced at UpperLimitPriceEx.
                            if (protectPrice > 0.0)
                            {
                                orderPrice = protectPrice;
                            }
                            else
                            {
                                orderPrice = stockDirectionType == TTORATstpDirectionType.Buying || stockDirectionType == TTORATstpDirectionType.CollateralBuying ?
                                             newSecurity.UpperLimitPriceEx : newSecurity.LowerLimitPriceEx;
                            }
                        }
                        break;
                    default:
                        {//限价
                            // Types other than LimitPrice and AnyPrice replace the typed order
                            // price with the direction's limit price in the same way; LimitPrice
                            // keeps the typed value.
                            if (trgPriceType != TTORATstpTriggerOrderPriceTypeType.LimitPrice)
                            {
                                orderPrice = stockDirectionType == TTORATstpDirectionType.Buying || stockDirectionType == TTORATstpDirectionType.CollateralBuying ?
                                                newSecurity.UpperLimitPriceEx : newSecurity.LowerLimitPriceEx;
                            }
                            PriceType.OrderPriceType = MonitorPriceType.ShortOption;  // 申报价                   
                            PriceType.TimeConditionType = ApiStockTimeConditionType.TICT_GFD; //当日有效
                            PriceType.VolumeConditionType = ApiStockVolumeConditionType.AnyVolume;// 任意数量

                        }
                        break;
                }

                // The trigger price is passed twice: PriceRate is the resolved value, and
                // condTriggerPrice is the raw parsed text.
                var condOrderInputParam = MakeupCondOrderInputParam(
                    newSecurity,
                    stockDirectionType,
                    condType, PriceRate, 
                    PriceType, 
                    volume, 
                    orderPrice,
                    trgTime, 
                    cContingentCondition2, 
                    PriceRate2, 
                    trgPriceType, 
                    (int)sePriceTicks.Value, 
                    CondBasePriceType, 
                    condTriggerPrice, 
                    queVolume, 
                    startTime, 
                    endTime, "", ' ', CurrentNodeID);

                // The parameter is added before the run prompt, so when condOrderFunc is not
                // InsertAndRun it still reaches OnCreateCondOrder.
                inputParams.Add(condOrderInputParam);
                if (condOrderFunc == CondOrderFunc.InsertAndRun)
                {
                    // Declining the run prompt returns at once, so this order is not handed to
                    // OnCreateCondOrder either.
                    if (MessageBox.Show("确定要立即运行吗？", "提示", MessageBoxButtons.YesNo)
                         == DialogResult.Yes)
                    {
                        var condOrderData = new AppConditionalOrderData(condOrderInputParam);
                        // Unlike the basket path, each warning is shown on its own for the one
                        // security, and submission below happens on the calling thread.
                        if (!condOrderData.IsSkCond() && presenter.IsOverMaxLimitOrderVolume(condOrderData))
                        {
                            if (MessageBox.Show(
                                string.Format("{0}的委托数量超出单笔委托上限，可能导致触发时委托失败。确认要继续么？", condOrderData.SecurityName)
                                , "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        if (condOrderData.CondTriggerType == CondTriggerType.DailyUpperLimit)
                        {
                            // As on the basket path, missing cached market data skips the warning;
                            // only a last price that differs from the cached limit price prompts.
                            var md = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);
                            if (md != null && md.LastPrice != md.UpperLmtPrice && MessageBox.Show(string.Format("{0}当前未涨停，确认要继续么？", condOrderData.SecurityName), "提示", MessageBoxButtons.YesNo)
                                != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        if ((condOrderData.CondTriggerType == CondTriggerType.DailyLowerLimit || condOrderData.CondTriggerType == CondTriggerType.LowerLimit))
                        {
                            var md = PresenterHelper.FindCacheMarket(condOrderData.SecurityID, condOrderData.ExchangeIDStr, true);
                            if (md != null && md.LastPrice != md.LowerLmtPrice && MessageBox.Show(string.Format("{0}当前未跌停，确认要继续么？", condOrderData.SecurityName), "提示", MessageBoxButtons.YesNo)
                                != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // A market that already meets the condition triggers a final confirmation
                        // before submission.
                        if (presenter.IsCurMarketSatisfiedCondition(condOrderData) &&
                            MessageBox.Show("当前已满足触发条件，运行条件单可能会立即触发，确定继续么？", "提示", MessageBoxButtons.YesNo)
                            != DialogResult.Yes)
                        {
                            return;
                        }

                        switch (condOrderData.CondOrderService)
                        {
                            case CondOrderService.Normal:
                                {
                                    // CanRunning is called with true here; a false result ends the
                                    // method without raising OnCreateCondOrder.
                                    if (!condOrderData.CanRunning(true)) return;
                                    presenter.InputConditionalOrder(
                                                condOrderData.CreateField(true, condOrderFunc), condOrderData.ServerId);
                                }
                                break;
                            case CondOrderService.SKBask:
                            case CondOrderService.SK:
                                {
                                    // SK submission requires the presenter's credit initialization
                                    // for the matching service. A failure shows a message and
                                    // returns before the event is raised.
                                    if (!presenter.IsSKCreditInit(condOrderData.CondOrderService == CondOrderService.SKBask))
                                    {
                                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                                        return;
                                    }
                                    if (!condOrderData.CanRunning(true)) return;
                                    presenter.InputConditionalOrder(
                                                condOrderData.CreateSkField(true, condOrderFunc));
                                }
                                break;
                        }

                    }
                    else
                    {
                        return;
                    }                  

                } //end if-condOrderInsertType

            }
            //======输入结束
            OnCreateCondOrder?.Invoke(this, new CondOrderCreateEventArgs() { InputParams = inputParams });
        }//end if-void DoCondOrderInsert()
    }
}
