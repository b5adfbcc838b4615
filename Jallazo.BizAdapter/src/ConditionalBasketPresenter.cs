/*
 * Prepares and sends conditional basket orders for either a normal stock account or a credit
 * account, chosen once in the constructor through IsCredit. Almost every lookup branches on that
 * flag and searches either allToraInstrumentData or creditInstrumentData by security ID plus
 * exchange ID; these are public lists the caller must fill. A typical flow builds a basket from
 * positions with GenStockPositionBasket, sizes cloned items with CalcVolumeByPolicy, and derives
 * prices and display types with the price helpers. It then either sends each line with OrderInsert
 * or builds the order field with the public MakeupCondOrderField. RegisterView must run before
 * InitSecurity, and Dispose must come last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 条件篮子
    /// </summary>
    public class ConditionalBasketPresenter
    {
        /// <summary>
        /// Supplies stock and credit positions to GenStockPositionBasket; Dispose clears it.
        /// </summary>
        private PositionModel positionModel = null;
        /// <summary>
        /// Supplies saved baskets to GetExistingBaskets; Dispose detaches its evtQryBasket event
        /// from BasketModel_evtQryBasket before clearing it.
        /// </summary>
        private GBasketModel basketModel = null;
        /// <summary>
        /// Backs GetWholeInstruments, which returns the model's full instrument list without
        /// consulting IsCredit.
        /// </summary>
        private MvpInstrumentModel instModel = null;

        /// <summary>
        /// Instrument list for normal accounts, matched on SecurityId and ExchangeId. While it is
        /// null, normal-account lookups fall back: the order unit is 100, the name is the stock ID,
        /// prices are 0, and the order price type comes back unchanged.
        /// </summary>
        public List<AppInstrumentData> allToraInstrumentData;

        /// <summary>
        /// Instrument list for credit accounts, matched on SecurityID and ExchangeIDStr instead. It
        /// has the same fallbacks as the normal list when null, and no method here fills it.
        /// </summary>
        public List<AppCreditSecurityData> creditInstrumentData;

        /// <summary>
        /// 是否信用账户
        /// </summary>
        private bool IsCredit = false;

        /// <summary>
        /// IsCredit is fixed here for the life of the presenter. Each account-dependent method
        /// reads it to choose the instrument list, position source, field builder and workflow, so
        /// one instance never mixes account types.
        /// </summary>
        public ConditionalBasketPresenter(bool isCredit)
        {
            IsCredit = isCredit;
        }


        /// <summary>
        /// Candidate trigger price types for OrderInsert and the public MakeupCondOrderField. An
        /// order price type string equal to one of their descriptions selects that entry, and its
        /// enum value, cast to char, becomes the trigger price type. FirstOrDefault takes the first
        /// match in this order.
        /// </summary>
        TTORATstpTriggerOrderPriceTypeType[] TrgOrderPriceTypes = {
        TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_ExecTimes,
         TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_PriceTicks,
          TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_Immediately,
        TTORATstpTriggerOrderPriceTypeType.TORA_TSTP_TOPT_Plan
        };

        /// <summary>
        /// Receives basket source refreshes and security lists. RegisterView sets it, and nothing
        /// here clears it.
        /// </summary>
        IConditionalBasketTradeView<ConditionalBasketPresenter> basketTradeView = null;

        /// <summary>
        /// Handler for basketModel.evtQryBasket. Because of the null-conditional call, it does
        /// nothing when no view has been registered yet.
        /// </summary>
        private void BasketModel_evtQryBasket(object sender, EventArgs e)
        {
            // 更新界面显示的条件篮子数据源
            basketTradeView?.UpdateGBaksetSrc();
        }

        /// <summary>
        /// 生成 ”我的持仓“ 篮子
        /// </summary>
        /// <param name="weightVolumeFromUsefulPosition">是否按可用数量来来计算权重 --信用条件下单应该按照可用数量计算权重， 股票条件下单按照持仓数量计算权重</param>
        /// <returns>我的持仓 篮子(GBasketData类型) </returns>
        public GBasketData GenStockPositionBasket(bool weightVolumeFromUsefulPosition)
        {
            GBasketData gbasket = null;

            // Normal accounts read stock positions and credit accounts read credit positions. When
            // there are no positions the result is null, not an empty basket.
            if (!IsCredit)
            {
                // Both position calls pass true. Each list is checked for null and for a zero
                // count before a basket is created, so an empty list also yields null.
                var positions = positionModel.GetToraPositions(true);

                if (positions != null && positions.Count > 0)
                {
                    // Both branches give the basket the same fixed name, so callers cannot tell
                    // from the name which account type built it.
                    gbasket = new GBasketData("我的持仓");
                    // Capacity equals the position count, the upper bound, since each position
                    // yields at most one item.
                    List<GBasketItemData> items = new List<GBasketItemData>(positions.Count);
                    positions.ForEach(x =>
                    {
                        // The flag passed through decides whether ToBasketItem weights by usable
                        // volume or by held volume, as the parameter description states.
                        GBasketItemData item = x.ToBasketItem(weightVolumeFromUsefulPosition);
                        // Lines whose computed volume is 0 or less are left out, so a basket can
                        // have no items.
                        if (item.Volume > 0)
                            items.Add(item);
                    });

                    // Items are added in one call after filtering and keep the order of the
                    // positions list.
                    gbasket.AddItems(items);
                }
            }
            else
            {
                // Credit positions come from GetCreditPositions, and each is converted with the
                // credit record's own ToBasketItem. The filtering and naming are the same as in
                // the normal branch.
                var positions = positionModel.GetCreditPositions(true);
                if (positions != null && positions.Count > 0)
                {
                    gbasket = new GBasketData("我的持仓");
                    List<GBasketItemData> items = new List<GBasketItemData>(positions.Count);
                    positions.ForEach(x =>
                    {
                        GBasketItemData item = x.ToBasketItem(weightVolumeFromUsefulPosition);
                        if (item.Volume > 0)
                            items.Add(item);
                    });

                    gbasket.AddItems(items);
                }
            }


            // Returns null, an empty basket or a filled basket, so callers must handle all three.
            return gbasket;
        }

        /// <summary>
        /// 取交易篮子
        /// </summary>
        /// <returns></returns>
        public List<GBasketData> GetExistingBaskets()
        {
            // Passes true to GetGBasketData and returns the model's list directly, with no
            // IsCredit branch.
            return basketModel.GetGBasketData(true);
        }

        /// <summary>
        /// 计算一手股票数量
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        /// <returns></returns>
        private int GetOrderUnit(string stockId, string exchangeId)
        {
            // Default unit used when the list for the account type is null or holds no matching
            // instrument.
            int Point = 100;

            if (!IsCredit)
            {
                if (allToraInstrumentData != null)
                {
                    // Find returns the first instrument that matches both the security ID and the
                    // exchange ID. Any later duplicates are ignored.
                    var Inst_Index = allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                    // Takes the larger of the two fields. Example: minimum limit buy volume 200
                    // and buy unit 100 give 200; 100 and 100 give 100.
                    if (Inst_Index != null)
                        return Math.Max(Inst_Index.MinLimitOrderBuyVolume, Inst_Index.OrderBuyUnit);
                }
            }
            else
            {
                if (creditInstrumentData != null)
                {
                    // Credit records expose OrderUnit as a different type, which is cast to int
                    // before it is compared with MinLimitOrderBuyVolume.
                    var Inst_Index = creditInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);
                    if (Inst_Index != null)
                        return Math.Max(Inst_Index.MinLimitOrderBuyVolume, (int)Inst_Index.OrderUnit);
                }
            }

            return Point;
        }
        /// <summary>
        /// 
        /// </summary>  
        /// <param name="view">策略下单的View </param>
        public void RegisterView(IConditionalBasketTradeView<ConditionalBasketPresenter> view)
        {
            // Replaces any earlier view. Only one view is held at a time, and InitSecurity and the
            // basket event both use whichever one is current.
            this.basketTradeView = view;
        }

        /// <summary>
        /// 计算交易数量
        /// </summary>
        /// <param name="gbasket">持仓篮子</param>
        /// <param name="pType">交易标准</param>
        /// <param name="targetVolume">表示手数</param>
        /// <param name="Ratio">表示按比例</param>
        /// <param name="tgMoney">目标金额</param>
        /// <returns></returns>
        public List<GBasketItemData> CalcVolumeByPolicy(GBasketData gbasket, BasketTradePolicyType pType, int targetVolume = 1, double Ratio = 0, double tgMoney = 0)
        {
            // A new list is built on each call, with one entry per basket item in the same order.
            List<GBasketItemData> getItemData = new List<GBasketItemData>();
            // Items are cloned so that sizing never changes the volumes stored in the source
            // basket.
            gbasket.BasketItems.ForEach(x =>
            {
                GBasketItemData clone = x.Clone();
                getItemData.Add(clone);
            });

            // Only Volume is changed. Each case rewrites it on the clones and leaves the rest of
            // each clone as copied.
            switch (pType)
            {
                case BasketTradePolicyType.btpByVolume:
                    // A targetVolume of 0 or less leaves the volumes as cloned. Example: weight 3
                    // with targetVolume 2 gives 6.
                    if (targetVolume > 0)
                    {
                        // 按固定手数作为权重      
                        getItemData.ForEach(x => x.Volume = x.Volume * targetVolume);
                    }
                    break;
                case BasketTradePolicyType.btpByTargetAmount:
                    // This branch runs when targetVolume is positive, which, with its default of
                    // 1, it is unless a caller passes 0 or less. Every item then gets the same
                    // Volume, the target amount truncated to int: 12345.9 becomes 12345.
                    if (targetVolume > 0)
                    {
                        //目标金额
                        getItemData.ForEach(x => x.Volume = (int)tgMoney);
                    }
                    break;
                // Target position and change rate share one path. Each volume is multiplied by
                // Ratio and rounded down to whole order units. A Ratio of 0 or less leaves the
                // volumes as cloned.
                case BasketTradePolicyType.btpByTargetPosition:
                // 按目标仓位
                case BasketTradePolicyType.btpByPositionChangeRate:
                    // 按比例变化
                    if (Ratio > 0)
                    {
                        // 根据比率计算相应仓位
                        getItemData.ForEach(x =>
                        {
                            // The product stays a double until the cast below, so fractional
                            // ratios such as 0.35 act on the full weight before truncation.
                            double volume = x.Volume * Ratio;

                            // The unit is the larger of the minimum limit buy volume and the buy
                            // unit, or 100 when the instrument is not found.
                            int OrderUnit = GetOrderUnit(x.StockID, x.ExchangeID);
                            // Integer division truncates to whole order units. Example: volume
                            // 1234.5, unit 100 gives (int)1234.5 = 1234, then 1234/100 = 12, then
                            // 12*100 = 1200. A line below one unit becomes 0.
                            x.Volume = (int)volume / OrderUnit * OrderUnit;
                        });
                    }
                    break;
                default:
                    break;
            }
            // Items whose volume became 0 after rounding are still in the returned list, and the
            // other cases return every clone as well.
            return getItemData;
        }

        public List<AppInstrumentData> GetWholeInstruments()
        {
            // Delegates to instModel. This is the only instrument query here that does not branch
            // on IsCredit.
            return instModel.GetWholeInstruments();
        }

        /// <summary>
        /// 计算委托类型(类型有区分沪深可减少模型显示的条件类型)
        /// </summary>
        /// <param name="stockId">证券代码</param>
        /// <param name="exchangeId">交易所</param>
        /// <param name="orderPriceType">委托类型</param>
        /// <returns></returns>
        public string GetOrderPriceType(string stockId, string exchangeId, string orderPriceType)
        {
            //具体计算哪些类型可点击可进行复设计。要实盘及现网行情，目前先考虑设计成五档价，涨跌停的都设置，涨跌停与五档价有关的都是现网行情
            //可以参照AllowdWuDangJiaPriceOrder(),和参照行情订阅时的权限计算形成设计计算
            if (orderPriceType.Contains("五档价"))
            {
                // The type is replaced only when the list is loaded, the instrument is found and
                // five-level orders are not allowed. A missing list or instrument leaves the input
                // to the later checks.
                if (!IsCredit)
                {
                    if (allToraInstrumentData != null)
                    {
                        var Inst_Index = allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                        if (Inst_Index != null)
                        {
                            // Uses the public AppInstrumentData overload of the status-bit and
                            // bond check.
                            if (!AllowdWuDangJiaPriceOrder(Inst_Index))
                            {
                                return "自定义价格";
                            }
                        }
                    }
                }
                else
                {
                    if (creditInstrumentData != null)
                    {
                        var Inst_Index = creditInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);
                        if (Inst_Index != null)
                        {
                            // Uses the private credit overload, which applies the same status bits
                            // and bond rule.
                            if (!AllowdWuDangJiaPriceOrder(Inst_Index))
                            {
                                return "自定义价格";
                            }
                        }
                    }
                }
            }

            // This check runs even after the five-level check has passed, so a type naming both is
            // tested against both rules.
            if (orderPriceType.Contains("涨停价") || orderPriceType.Contains("跌停价"))
            {
                if (!IsCredit)
                {
                    if (allToraInstrumentData != null)
                    {
                        var Inst_Index = allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                        if (Inst_Index != null)
                        {
                            // When IsLimitPrice is false, any limit-up or limit-down type becomes
                            // a custom price. When it is true, the type goes on unchanged.
                            if (!Inst_Index.IsLimitPrice())
                            {
                                return "自定义价格";
                            }
                        }
                    }
                }
                else
                {
                    if (creditInstrumentData != null)
                    {
                        var Inst_Index = creditInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);
                        if (Inst_Index != null)
                        {
                            if (!Inst_Index.IsLimitPrice())
                            {
                                return "自定义价格";
                            }
                        }
                    }
                }
            }

            // Percentage-change types are always shown as a custom price, whatever the instrument
            // allows.
            if (orderPriceType.Contains("涨跌幅"))
            {
                return "自定义价格";
            }

            // Reached when no rule replaced the type. The input is returned as it was, so an
            // unknown type string passes through untouched.
            return orderPriceType;
        }

        /// <summary>
        /// 根据nStatus判断该股票可以选择的价格属性
        /// </summary>
        /// <param name="appInstrumentData"></param>
        /// <returns></returns>
        public bool AllowdWuDangJiaPriceOrder(AppInstrumentData appInstrumentData)
        {
            // Status is widened to long so the bit masks can be applied. Example: Status 0x04
            // clears all three masks, so only the bond test can still return false.
            long nStatus = (long)(appInstrumentData.Status);
            // Any one of status bits 0x08, 0x10 or 0x20, or a bond, rules out market-style
            // five-level orders. The bits are checked in order and the first one set decides.
            if ((nStatus & 8) > 0)            //不允许下市价单
                return false;
            else if ((nStatus & 0x10) > 0)    //竞价不允许下市价
                return false;
            else if ((nStatus & 0x20) > 0)    //连续交易不允许下市价单
                return false;
            else if (appInstrumentData.IsBond())
                return false;
            else
                return true;
        }

        /// <summary>
        /// 根据nStatus判断该股票可以选择的价格属性
        /// </summary>
        /// <param name="appInstrumentData"></param>
        /// <returns></returns>
        private bool AllowdWuDangJiaPriceOrder(AppCreditSecurityData appInstrumentData)
        {
            // Same rules as the public overload, applied to credit records. It is private, and
            // within this class only GetOrderPriceType calls it.
            long nStatus = (long)(appInstrumentData.Status);
            if ((nStatus & 8) > 0)            //不允许下市价单
                return false;
            else if ((nStatus & 0x10) > 0)    //竞价不允许下市价
                return false;
            else if ((nStatus & 0x20) > 0)    //连续交易不允许下市价单
                return false;
            else if (appInstrumentData.IsBond())
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns an AppCreditSecurityData or an AppInstrumentData depending on IsCredit, or null.
        /// Callers use type checks or casts on the result.
        /// </summary>
        public object GetInstrumentData(string stockId, string exchangeId)
        {
            // The list is chosen by IsCredit alone. A null list for the current account type
            // returns null even when the other list is loaded.
            if (IsCredit)
            {
                if (creditInstrumentData != null)
                {
                    var data = creditInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);
                    // Find gives null when nothing matches, so a null result means either no list
                    // or no matching instrument.
                    return data;
                }
            }
            else
            {
                if (allToraInstrumentData != null)
                {
                    var data = allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                    return data;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取一档价的价格
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        /// <param name="orderType"></param>
        /// <param name="radion"></param>
        /// <returns></returns>
        public double GetOrderPric(string stockId, string exchangeId, int orderType, double radion, bool isBuy)
        {
            // The result is an AppInstrumentData or an AppCreditSecurityData, depending on
            // IsCredit, and the cases below tell them apart with is checks.
            var p = GetInstrumentData(stockId, exchangeId);

#pragma warning disable format
            // orderType is a numeric code whose cases are named by the comments beside them.
            // Unknown codes and every missing-instrument path return 0.
            switch (orderType)
            {
                case 0:         // 最优五档
                case 1:         // 即时最优价
                    // A null instrument, from a null list or no match, skips to the return of 0
                    // below.
                    if (p != null)
                    {
                        if (p is AppInstrumentData)
                        {
                            //市价限制只针对上交所和北交所

                            AppInstrumentData data = p as AppInstrumentData;
                            if (data != null && ((data.IsSSE()) || (data.IsBSE)))
                            {
                                // For market-type orders on SSE or BSE, a buy uses the upper limit
                                // and a sell uses the lower limit as a protective price. Other
                                // exchanges return 0.
                                return isBuy ? data.UpperLimitPrice : data.LowerLimitPrice;
                            }
                            else
                            {
                                // A normal-account instrument on any other exchange gets no
                                // protective price.
                                return 0;
                            }
                        }
                        else
                        {
                            //市价限制只针对上交所

                            AppCreditSecurityData data = p as AppCreditSecurityData;
                            // The credit branch checks only SSE. BSE credit instruments fall
                            // through to 0.
                            if (data != null && (data.IsSSE()))
                            {
                                return isBuy ? data.UpperLimitPrice : data.LowerLimitPrice;
                            }
                            else
                            {
                                return 0;
                            }
                        }
                    }
                    return 0;
                // Despite its label, this case derives the price from PreClosePrice scaled by
                // radion percent, not from a live quote.
                case 2:                         //最新价

                    // A null instrument returns 0, the same as an unknown order type.
                    if (p != null)
                    {
                        if (p is AppInstrumentData)
                        {
                            var data = p as AppInstrumentData;
                            if (data != null)
                            {
                                string[] szZhiBiao = data.PriceTick.ToString().Split('.');
                                int Digits = 0;
                                if (szZhiBiao.Length == 2)
                                {
                                    Digits = szZhiBiao[1].Length;
                                }
                                else if (data.IsSZHK)
                                {
                                    Digits = 3;
                                }
                                // The rounding precision comes from the text form of PriceTick.
                                // Example: PriceTick 0.01 gives "0.01", two decimals, so a 10.00
                                // close with radion 5 gives 10.50. A whole-number tick has no '.',
                                // so it rounds to 0 digits, or to 3 for IsSZHK.
                                var price = Math.Round(data.PreClosePrice * (1 + radion / 100), Digits);

                                return price;
                            }
                            return 0;
                        }
                        else
                        {
                            // Credit records have no IsSZHK fallback, so a whole-number tick
                            // always rounds to 0 digits here.
                            AppCreditSecurityData data = p as AppCreditSecurityData;
                            if (data != null)
                            {
                                string[] szZhiBiao = data.PriceTick.ToString().Split('.');
                                int Digits = 0;
                                if (szZhiBiao.Length == 2)
                                {
                                    Digits = szZhiBiao[1].Length;
                                }

                                // Example: close 8.00, radion -10, tick 0.01: 8.00 × 0.9 = 7.20,
                                // rounded to two decimals.
                                var price = Math.Round(data.PreClosePrice * (1 + radion / 100), Digits);

                                return price;
                            }
                            return 0;
                        }
                    }
                    return 0;

                case 3:			            // 昨收价
                case 4:				        // 持仓成本价
                case 5:				        // 持仓均价
                    // These base types are priced elsewhere, by GetPrice, so this method returns 0
                    // for them.
                    return 0;
                // orderType 6 selects the upper limit and 7 the lower; the ternary below tests
                // only for 6.
                case 6:         // 涨停价
                case 7:         // 跌停价
                    if (p != null)
                    {
                        if (p is AppInstrumentData)
                        {
                            AppInstrumentData data = p as AppInstrumentData;
                            // The limit price is returned only when bPriceLimit is set. Otherwise
                            // it is 0, which the caller sees the same as "no price".
                            if ((data != null) && (data.bPriceLimit))
                            {
                                // Both record types are handled the same way: the limit is
                                // returned only when bPriceLimit is set.
                                return orderType == 6 ? data.UpperLimitPrice : data.LowerLimitPrice;
                            }
                        }
                        else
                        {
                            AppCreditSecurityData data = p as AppCreditSecurityData;
                            if ((data != null) && (data.bPriceLimit))
                            {
                                return orderType == 6 ? data.UpperLimitPrice : data.LowerLimitPrice;
                            }
                        }
                    }
                    // Also reached when p is null or when bPriceLimit is clear on either record
                    // type.
                    return 0;
                default:
                    return 0;

            };
#pragma warning restore format
        }

        public double GetPrice(string stockId, string exchangeId, double radion, int condPriceType, double positionHoldingCostPrice, double positionCostPrice)
        {
            // Rounding here uses the instrument's Digits field, not the PriceTick text that the
            // last-price case of GetOrderPric uses, so the two can differ for one instrument.
            double price = 0.0;
            if (!IsCredit)
            {
                if (allToraInstrumentData != null)
                {
                    var data = allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);

                    if (data != null)
                    {
                        switch (condPriceType)
                        {
                            // condPriceType 0 uses the previous close, 1 the holding cost and 2
                            // the position cost, each scaled by radion percent. Any other value,
                            // or a missing instrument, leaves the price at 0.0.
                            case 0: price = Math.Round(data.PreClosePrice * (1 + radion / 100), data.Digits); break;
                            // Example: holding cost 12.34, radion 10, Digits 2: 12.34 × 1.1 =
                            // 13.574, rounded to 13.57.
                            case 1: price = Math.Round(positionHoldingCostPrice * (1 + radion / 100), data.Digits); break;
                            // The cost prices come from the caller, so cases 1 and 2 need the
                            // instrument only for its Digits. Without the instrument the result
                            // stays 0.0.
                            case 2: price = Math.Round(positionCostPrice * (1 + radion / 100), data.Digits); break;
                            default: break;
                        }
                    }
                }
            }
            else
            {
                if (creditInstrumentData != null)
                {
                    var data = creditInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);

                    if (data != null)
                    {
                        switch (condPriceType)
                        {
                            // Credit records use the same three cases and the same percent
                            // formula, rounded to the credit record's Digits.
                            case 0: price = Math.Round(data.PreClosePrice * (1 + radion / 100), data.Digits); break;
                            case 1: price = Math.Round(positionHoldingCostPrice * (1 + radion / 100), data.Digits); break;
                            case 2: price = Math.Round(positionCostPrice * (1 + radion / 100), data.Digits); break;
                            default: break;
                        }
                    }
                }

            }


            return price;
        }

        public string GetInstrumentName(string stockId, string exchangeId)
        {
            // The name lookup follows IsCredit like the other queries, so a loaded list for the
            // other account type is never consulted.
            if (!IsCredit)
            {
                if (allToraInstrumentData != null)
                {
                    var Inst_Index = allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                    if (Inst_Index != null)
                        return Inst_Index.SecurityName;
                }
            }
            else
            {
                if (creditInstrumentData != null)
                {
                    var Inst_Index = creditInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);
                    if (Inst_Index != null)
                        return Inst_Index.SecurityName;
                }
            }

            // Falls back to the stock ID when the name cannot be found.
            return stockId;
        }

        /// <summary>
        /// 编辑已经存在条件篮子这里计算百分比
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="exchangeId"></param>
        /// <param name="parameter"></param>
        /// <param name="isPriceparameter"></param>
        /// <param name="basePriceType"></param>
        /// <returns></returns>
        public double GetPencentOrPrice(string stockId, string exchangeId, double parameter, bool isPriceparameter, CondBasePriceType basePriceType, double positionHoldingCostPrice, double positionCostPrice)
        {
            // What the result means depends on isPriceparameter: a signed fraction when parameter
            // is a price, and a price when parameter is a percent. Callers must know which one
            // they asked for.
            if (!IsCredit)
            {
                if (allToraInstrumentData != null)
                {
                    var data = allToraInstrumentData.Find(x => x.SecurityId == stockId && x.ExchangeId == exchangeId);
                    if (data != null)
                    {
                        switch (basePriceType)
                        {
                            case CondBasePriceType.cbpReferencePrice:
                                if (isPriceparameter)
                                {
                                    // In price mode this returns a fraction rounded to 4 places,
                                    // not a percentage. Example: price 11 against a close of 10
                                    // gives 0.1. A zero base price divides by zero and gives
                                    // Infinity or NaN, not an exception.
                                    var fualtPrice = Math.Round((parameter - data.PreClosePrice) / data.PreClosePrice, 4);
                                    return fualtPrice;
                                }
                                else
                                {
                                    // In percent mode parameter is a percentage. Example: a close
                                    // of 10 with parameter 5 gives 10.5, rounded to the
                                    // instrument's Digits.
                                    var price = Math.Round(data.PreClosePrice * (1 + parameter / 100), data.Digits);
                                    return price;
                                }
                            case CondBasePriceType.cbpHoldingCost:
                                if (isPriceparameter)
                                {
                                    // Example: price 9.5 against a holding cost of 10 gives (9.5 −
                                    // 10) / 10 = −0.05, rounded to four places.
                                    var fualtPrice = Math.Round((parameter - positionHoldingCostPrice) / positionHoldingCostPrice, 4);
                                    return fualtPrice;
                                }
                                else
                                {
                                    // Example: holding cost 20 with parameter −3 gives 20 × 0.97 =
                                    // 19.4, rounded to the instrument's Digits.
                                    var price = Math.Round(positionHoldingCostPrice * (1 + parameter / 100), data.Digits);
                                    return price;
                                }
                            case CondBasePriceType.cbpPostionCost:
                                if (isPriceparameter)
                                {
                                    // Same fraction formula, measured against the position cost
                                    // the caller passed in.
                                    var fualtPrice = Math.Round((parameter - positionCostPrice) / positionCostPrice, 4);
                                    return fualtPrice;
                                }
                                else
                                {
                                    var price = Math.Round(positionCostPrice * (1 + parameter / 100), data.Digits);
                                    return price;
                                }
                            // An unknown base type breaks out of the switch and reaches the final
                            // 0.0 return.
                            default: break;
                        }
                    }

                }
            }
            else
            {
                if (creditInstrumentData != null)
                {
                    var data = creditInstrumentData.Find(x => x.SecurityID == stockId && x.ExchangeIDStr == exchangeId);

                    if (data != null)
                    {
                        switch (basePriceType)
                        {
                            case CondBasePriceType.cbpReferencePrice:
                                if (isPriceparameter)
                                {
                                    var fualtPrice = Math.Round((parameter - data.PreClosePrice) / data.PreClosePrice, 4);
                                    return fualtPrice;
                                }
                                else
                                {
                                    var price = Math.Round(data.PreClosePrice * (1 + parameter / 100), data.Digits);
                                    return price;
                                }
                            case CondBasePriceType.cbpHoldingCost:
                                if (isPriceparameter)
                                {
                                    var fualtPrice = Math.Round((parameter - positionHoldingCostPrice) / positionHoldingCostPrice, 4);
                                    return fualtPrice;
                                }
                                else
                                {
                                    var price = Math.Round(positionHoldingCostPrice * (1 + parameter / 100), data.Digits);
                                    return price;
                                }
                            case CondBasePriceType.cbpPostionCost:
                                if (isPriceparameter)
                                {
                                    var fualtPrice = Math.Round((parameter - positionCostPrice) / positionCostPrice, 4);
                                    return fualtPrice;
                                }
                                else
                                {
                                    var price = Math.Round(positionCostPrice * (1 + parameter / 100), data.Digits);
                                    return price;
                                }
                            // As in the normal branch, an unknown base type falls through to 0.0.
                            default: break;
                        }
                    }
                }

            }

            // Returns 0.0 when the instrument list is null, the instrument is not found, or the
            // base type is unknown.
            return 0.0;
        }

        /// <summary>
        /// 条件篮子下单
        /// </summary>
        /// <param name="conditionData"></param>
        public void OrderInsert(AppContitonBasketOrderData conditionData)
        {
            // '\0' means no trigger price type. It changes only in the default case below, and
            // only when a description matches.
            char TrgOrderPriceType = '\0';

            // Instruments are looked up only when at least one list is loaded. If nothing is
            // loaded or found, nothing is sent.
            if (allToraInstrumentData != null || creditInstrumentData != null)
            {

                var data = GetInstrumentData(conditionData.SecurityID, conditionData.ExchangeID);

                if (data != null)
                {
                    // Collects the price, time and volume condition enums, which the builders then
                    // cast to chars for the order field.
                    AppOrderPriceTypeData OrderPriceTypeData = new AppOrderPriceTypeData();
                    switch (conditionData.OrderPriceType)
                    {
                        // Five-level best price with an immediate-or-cancel time condition. This
                        // case and the next leave the trigger price type at '\0'.
                        case "最优五档成交转撤销":
                            OrderPriceTypeData.OrderPriceType = MonitorPriceType.opFiveLevel;
                            OrderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.TC_IOC;
                            OrderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.VC_AV;
                            break;
                        // Same five-level price, but with TC_GFD, so the unfilled part stays as a
                        // day order instead of being cancelled.
                        case "最优五档成交转限价":
                            OrderPriceTypeData.OrderPriceType = MonitorPriceType.opFiveLevel;
                            OrderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.TC_GFD;
                            OrderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.VC_AV;
                            break;
                        default:
                            // The description text of each trigger price type is matched against
                            // OrderPriceType. With no match, FirstOrDefault yields enum value 0,
                            // which casts to '\0' and means no trigger price type is set.
                            TrgOrderPriceType = (char)TrgOrderPriceTypes.Where(x => x.GetEnumFieldDescription() == conditionData.OrderPriceType).FirstOrDefault();
                            // Every other type is sent as opBuild with TC_GFD and VC_AV, whether
                            // or not a trigger description matched.
                            OrderPriceTypeData.OrderPriceType = MonitorPriceType.opBuild;
                            OrderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.TC_GFD;
                            OrderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.VC_AV;
                            break;
                    }

                    CTORATstpInputCondOrderField inputCondOrderField;
                    // An empty second condition type selects the single-condition field. Otherwise
                    // a field with an appended second condition is built, and that path carries no
                    // base price type or float rate.
                    if (string.IsNullOrEmpty(conditionData.ContionOrderTypeStr2))
                    {
                        if (IsCredit)
                        {
                            // The cast follows IsCredit, so the loaded list must match the account
                            // type or this cast throws.
                            inputCondOrderField = MakeupCondOrderField((AppCreditSecurityData)data, conditionData.cDirection, conditionData.cContingentCondition, conditionData.ContionPrice, OrderPriceTypeData,
                                                                       conditionData.Volume, conditionData.OrderPrice,
                                                                       DateTime.MinValue, conditionData.ConseId, TrgOrderPriceType, conditionData.PriceTicks, conditionData.CondBasePriceType, conditionData.ContionPecent);
                        }
                        else
                        {
                            inputCondOrderField = MakeupCondOrderField((AppInstrumentData)data, conditionData.cDirection, conditionData.cContingentCondition, conditionData.ContionPrice, OrderPriceTypeData,
                                                                       conditionData.Volume, conditionData.OrderPrice,
                                                                       DateTime.MinValue, conditionData.ConseId, TrgOrderPriceType, conditionData.PriceTicks, conditionData.CondBasePriceType, conditionData.ContionPecent);
                        }
                    }
                    else
                    {
                        if (IsCredit)
                        {
                            inputCondOrderField = MakeupCondOrderField2((AppCreditSecurityData)data, conditionData.cDirection, conditionData.cContingentCondition, conditionData.ContionPrice, OrderPriceTypeData,
                                                                      conditionData.Volume, conditionData.OrderPrice,
                                                                      DateTime.MinValue, conditionData.ConseId, conditionData.cContingentCondition2,
                                                                      conditionData.ContionPrice2, TrgOrderPriceType, conditionData.PriceTicks);
                        }
                        else
                        {
                            inputCondOrderField = MakeupCondOrderField2((AppInstrumentData)data, conditionData.cDirection, conditionData.cContingentCondition, conditionData.ContionPrice, OrderPriceTypeData,
                                                                        conditionData.Volume, conditionData.OrderPrice,
                                                                        DateTime.MinValue, conditionData.ConseId, conditionData.cContingentCondition2,
                                                                        conditionData.ContionPrice2, TrgOrderPriceType, conditionData.PriceTicks);
                        }
                    }


                    // Credit orders go through the credit workflow and normal orders through the
                    // stock workflow. Each puts the field on its own request property.
                    if (!IsCredit)
                    {
                        // Normal orders use the workflow type for stock conditional orders, with
                        // the field placed on ToraCondOrderToPlc.
                        ManageOrderRequest req1 = new ManageOrderRequest(AppWorkingFlowType.insert_tora_cond_order_in_basket_plc);
                        req1.ToraCondOrderToPlc = inputCondOrderField;
                        OrderInsertTemplatePresenter.Default.OrderInsertRequest(req1);
                    }
                    else
                    {
                        // Credit orders use the credit workflow type, with the field placed on
                        // mCreditCondOrderToPlc.
                        ManageOrderRequest req2 = new ManageOrderRequest(AppWorkingFlowType.insert_credit_cond_order_in_basket_plc);
                        req2.mCreditCondOrderToPlc = inputCondOrderField;
                        // Both paths go through the shared OrderInsertTemplatePresenter.Default.
                        // This method returns nothing and reports no outcome to its caller.
                        OrderInsertTemplatePresenter.Default.OrderInsertRequest(req2);
                    }
                }
            }
        }
        /// <summary>
        /// 策略下单中，一次下多个单，目前只处理一个单
        /// </summary>
        /// <param name="conditionData"></param>
        public CTORATstpInputCondOrderField MakeupCondOrderField(AppContitonBasketOrderData conditionData)
        {
            // If no instrument is found this returns the default struct, with every field unset.
            CTORATstpInputCondOrderField inputCondOrderField = default(CTORATstpInputCondOrderField);

            // The mapping and builder choice match OrderInsert step for step. The difference is
            // that the field is returned here rather than sent.
            char TrgOrderPriceType = '\0';
            if (allToraInstrumentData != null || creditInstrumentData != null)
            {
                // The instrument type follows IsCredit, and the casts below depend on it, as they
                // do in OrderInsert.
                var data = GetInstrumentData(conditionData.SecurityID, conditionData.ExchangeID);

                if (data != null)
                {
                    AppOrderPriceTypeData OrderPriceTypeData = new AppOrderPriceTypeData();
                    switch (conditionData.OrderPriceType)
                    {
                        // 以下功能选项只有最优五档买有，最优五档卖没有该属性
                        case "最优五档成交转撤销":
                            OrderPriceTypeData.OrderPriceType = MonitorPriceType.opFiveLevel;
                            OrderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.TC_IOC;
                            OrderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.VC_AV;
                            break;
                        case "最优五档成交转限价":
                            OrderPriceTypeData.OrderPriceType = MonitorPriceType.opFiveLevel;
                            OrderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.TC_GFD;
                            OrderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.VC_AV;
                            break;
                        default:
                            // The same description match as in OrderInsert. With no match the
                            // value is enum 0, cast to '\0'.
                            TrgOrderPriceType = (char)TrgOrderPriceTypes.Where(x => x.GetEnumFieldDescription() == conditionData.OrderPriceType).FirstOrDefault();
                            OrderPriceTypeData.OrderPriceType = MonitorPriceType.opBuild;
                            OrderPriceTypeData.TimeConditionType = ApiStockTimeConditionType.TC_GFD;
                            OrderPriceTypeData.VolumeConditionType = ApiStockVolumeConditionType.VC_AV;
                            break;
                    }

                    // 有两个触发条件时，条件2只有触发条件类型和触发价
                    if (string.IsNullOrEmpty(conditionData.ContionOrderTypeStr2))
                    {
                        if (IsCredit)
                        {
                            inputCondOrderField = MakeupCondOrderField((AppCreditSecurityData)data, conditionData.cDirection, conditionData.cContingentCondition, conditionData.ContionPrice, OrderPriceTypeData,
                                                                    conditionData.Volume, conditionData.OrderPrice,
                                                                    DateTime.MinValue, conditionData.ConseId, TrgOrderPriceType, conditionData.PriceTicks, conditionData.CondBasePriceType, conditionData.ContionPecent);
                        }
                        else
                        {
                            inputCondOrderField = MakeupCondOrderField((AppInstrumentData)data, conditionData.cDirection, conditionData.cContingentCondition, conditionData.ContionPrice, OrderPriceTypeData,
                                                                    conditionData.Volume, conditionData.OrderPrice,
                                                                    DateTime.MinValue, conditionData.ConseId, TrgOrderPriceType, conditionData.PriceTicks, conditionData.CondBasePriceType, conditionData.ContionPecent);
                        }
                    }
                    else
                    {
                        if (IsCredit)
                        {
                            inputCondOrderField = MakeupCondOrderField2((AppCreditSecurityData)data, conditionData.cDirection, conditionData.cContingentCondition, conditionData.ContionPrice, OrderPriceTypeData,
                                                                      conditionData.Volume, conditionData.OrderPrice,
                                                                      DateTime.MinValue, conditionData.ConseId, conditionData.cContingentCondition2,
                                                                      conditionData.ContionPrice2, TrgOrderPriceType, conditionData.PriceTicks);
                        }
                        else
                        {
                            inputCondOrderField = MakeupCondOrderField2((AppInstrumentData)data, conditionData.cDirection, conditionData.cContingentCondition, conditionData.ContionPrice, OrderPriceTypeData,
                                                                        conditionData.Volume, conditionData.OrderPrice,
                                                                        DateTime.MinValue, conditionData.ConseId, conditionData.cContingentCondition2,
                                                                        conditionData.ContionPrice2, TrgOrderPriceType, conditionData.PriceTicks);
                        }
                    }

                }
            }

            // With no instrument the default struct is returned, so callers cannot tell a failed
            // lookup from an empty field unless they check its contents.
            return inputCondOrderField;
        }
        private CTORATstpInputCondOrderField MakeupCondOrderField(AppInstrumentData security, char Direction, char condType, double condPrice, AppOrderPriceTypeData orderPriceTypeData,
                                                                  int volume, double price, DateTime trgTime, int condOrderCaseID, char trgOrderPriceType, int priceTicks, CondBasePriceType basePriceType, double floatRate)
        {
            // Fields not assigned below keep their struct defaults. This normal-account builder
            // never sets ForceCloseReason, which the credit builders set to '0'.
            CTORATstpInputCondOrderField field = default(CTORATstpInputCondOrderField);
            field.SecurityID = security.SecurityId;
            // The normal record's exchange is read from its exchangeId member, not from the
            // ExchangeId member the lookups compare against.
            field.ExchangeID = security.exchangeId;
            field.Direction = Direction;                    // 买方向
            // Each enum value is cast straight to char, so its underlying value is the character
            // written into the field.
            field.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            field.VolumeTotalOriginal = volume;
            field.LimitPrice = price;
            field.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            field.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            field.ContingentCondition = condType;
            field.ConditionPrice = condPrice;
            // Callers in this class always pass DateTime.MinValue, so RelativeParam is always
            // empty here.
            if (trgTime == DateTime.MinValue)
                field.RelativeParam = "";         // 永不停用
            else
                field.RelativeParam = trgTime.ToString("HH:mm:ss");
            // The volume type is fixed at '1' on this path; '6' is never chosen by this class.
            field.TriggerOrderVolumeType = '1';     // 手数类型: 1:全部买入, '6':买入金额
            // The default trigger price type is '1'. It is overwritten below only when a matching
            // trigger price type was found.
            field.TriggerOrderPriceType = '1';

            // IInfo carries the caller's ConseId through unchanged.
            field.IInfo = condOrderCaseID;

            // '\0' keeps the default '1'. PriceTicks is copied only for types other than '1', so
            // for '1' it keeps its default value.
            if (trgOrderPriceType != 0)
            {
                field.TriggerOrderPriceType = trgOrderPriceType;
                if (trgOrderPriceType != '1')
                    field.PriceTicks = priceTicks;
            }

            // A time ID is taken once per field while it is built and becomes the last SInfo
            // segment.
            int tid = TimeToIDUtility.GetCurrentTimeID();
            // SInfo is returned by the API unparsed, so its layout
            // "sk.p|basePriceType|floatRate|timeId" is what later code reads back; keep the field
            // order and the '|' separator.
            field.SInfo = string.Format("{0}|{1}|{2}|{3}", "sk.p", (char)basePriceType, floatRate, tid);

            return field;
        }
        private CTORATstpInputCondOrderField MakeupCondOrderField(AppCreditSecurityData security, char Direction, char condType, double condPrice, AppOrderPriceTypeData orderPriceTypeData,
                                                                      int volume, double price, DateTime trgTime, int condOrderCaseID, char trgOrderPriceType, int priceTicks, CondBasePriceType basePriceType, double floatRate)
        {
            CTORATstpInputCondOrderField field = default(CTORATstpInputCondOrderField);
            // Credit records expose ExchangeID directly, and the field takes it from there.
            field.SecurityID = security.SecurityID;
            field.ExchangeID = security.ExchangeID;
            field.Direction = Direction;                    // 买方向
            field.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            field.VolumeTotalOriginal = volume;
            field.LimitPrice = price;
            field.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            field.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            field.ContingentCondition = condType;
            field.ConditionPrice = condPrice;
            // Every caller here passes DateTime.MinValue, so as in the normal builder
            // RelativeParam ends up empty.
            if (trgTime == DateTime.MinValue)
                field.RelativeParam = "";         // 永不停用
            else
                field.RelativeParam = trgTime.ToString("HH:mm:ss");
            // For credit, the volume type is always '1'.
            field.TriggerOrderVolumeType = '1';     // 手数类型: 1:全部买入, '6':买入金额,信用篮子作为保留协议自动为1
            field.TriggerOrderPriceType = '1';

            // IInfo carries the caller's ConseId, as it does for normal orders.
            field.IInfo = condOrderCaseID;
            // ForceCloseReason '0' is set only on credit fields.
            field.ForceCloseReason = '0';

            if (trgOrderPriceType != 0)
            {
                field.TriggerOrderPriceType = trgOrderPriceType;
                if (trgOrderPriceType != '1')
                    field.PriceTicks = priceTicks;
            }

            // The time ID is taken while the field is built, as in the normal builder.
            int tid = TimeToIDUtility.GetCurrentTimeID();
            // Credit orders tag SInfo with "sk.q" instead of "sk.p", with the same four
            // '|'-separated fields, so the prefix tells credit and normal basket orders apart.
            field.SInfo = string.Format("{0}|{1}|{2}|{3}", "sk.q", (char)basePriceType, floatRate, tid);

            return field;
        }

        private CTORATstpInputCondOrderField MakeupCondOrderField2(AppInstrumentData security, char Direction, char condType, double condPrice, AppOrderPriceTypeData orderPriceTypeData,
                                                                   int volume, double price, DateTime trgTime, int condOrderCaseID, char condTyp2, double condPrice2, char trgOrderPriceType, int priceTicks)
        {
            // The two-condition builder fills the same base fields as the single-condition one. It
            // then adds the appended condition, and its SInfo carries no base price type or float
            // rate.
            CTORATstpInputCondOrderField field = default(CTORATstpInputCondOrderField);
            field.SecurityID = security.SecurityId;
            field.ExchangeID = security.exchangeId;
            field.Direction = Direction;					//	买方向
            field.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            field.VolumeTotalOriginal = volume;
            field.LimitPrice = price;
            field.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            field.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            field.ContingentCondition = condType;
            field.ConditionPrice = condPrice;
            if (trgTime == DateTime.MinValue)
                field.RelativeParam = "";         // 永不停用
            else
                field.RelativeParam = trgTime.ToString("HH:mm:ss");
            field.TriggerOrderVolumeType = '1';		// 手数类型: 1:全部买入, '6':买入金额
            field.TriggerOrderPriceType = '1';
            //***设置信息 API不解析，保持原样返回***
            int tid = TimeToIDUtility.GetCurrentTimeID();
            // With two conditions no base price type or float rate is carried, so both fields are
            // written as literal 0.
            field.SInfo = string.Format("{0}|0|0|{1}", "sk.p", tid);
            field.IInfo = condOrderCaseID;

            // The second condition carries only its type and its trigger price.
            field.AppendContingentCondition = condTyp2;
            field.AppendConditionPrice = condPrice2;
            // The appended relative parameter is always empty, matching the empty RelativeParam
            // that MinValue produces for the first condition.
            field.AppendRelativeParam = "";

            if (trgOrderPriceType != 0)
            {
                field.TriggerOrderPriceType = trgOrderPriceType;
                if (trgOrderPriceType != '1')
                    field.PriceTicks = priceTicks;
            }

            return field;
        }

        private CTORATstpInputCondOrderField MakeupCondOrderField2(AppCreditSecurityData security, char Direction, char condType, double condPrice, AppOrderPriceTypeData orderPriceTypeData,
                                                                   int volume, double price, DateTime trgTime, int condOrderCaseID, char condTyp2, double condPrice2, char trgOrderPriceType, int priceTicks)
        {
            // Combines the credit specifics, the "sk.q" tag and ForceCloseReason '0', with the
            // appended second condition.
            CTORATstpInputCondOrderField field = default(CTORATstpInputCondOrderField);
            field.SecurityID = security.SecurityID;
            field.ExchangeID = security.ExchangeID;
            field.Direction = Direction;                    // 买方向
            field.OrderPriceType = (char)orderPriceTypeData.OrderPriceType;
            field.VolumeTotalOriginal = volume;
            field.LimitPrice = price;
            field.TimeCondition = (char)orderPriceTypeData.TimeConditionType;
            field.VolumeCondition = (char)orderPriceTypeData.VolumeConditionType;
            field.ContingentCondition = condType;
            field.ConditionPrice = condPrice;
            if (trgTime == DateTime.MinValue)
                field.RelativeParam = "";         // 永不停用
            else
                field.RelativeParam = trgTime.ToString("HH:mm:ss");
            field.TriggerOrderVolumeType = '1';     // 手数类型: 1:全部买入, '6':买入金额
            field.TriggerOrderPriceType = '1';
            //***设置信息 API不解析，保持原样返回***
            int tid = TimeToIDUtility.GetCurrentTimeID();
            // Unlike the normal two-condition field, the second segment here is the quoted text
            // '0', not 0; anything that parses SInfo sees those three characters.
            field.SInfo = string.Format("{0}|'0'|0|{1}", "sk.q", tid);

            field.IInfo = condOrderCaseID;

            field.AppendContingentCondition = condTyp2;
            field.AppendConditionPrice = condPrice2;
            field.AppendRelativeParam = "";

            // Set as in the single-condition credit builder, so every credit field carries
            // ForceCloseReason '0'.
            field.ForceCloseReason = '0';

            if (trgOrderPriceType != 0)
            {
                field.TriggerOrderPriceType = trgOrderPriceType;
                if (trgOrderPriceType != '1')
                    field.PriceTicks = priceTicks;
            }

            return field;
        }

        public void UpdatePositionCostPrice(bool isAutoAdjustIncrease, ref AppContitonBasketOrderData data)
        {
            // If the instrument is not found, the security ID is used as the name and the percent
            // is left unchanged.
            string securityName = data.SecurityID;
            // Both cost prices start at 0.0 and are written back even when no position is found,
            // replacing whatever values data held before.
            double positionHoldingCostPrice = 0.0;
            double positionCostPrice = 0.0;

            if (IsCredit)
            {
                // The instrument is found by the key SecurityID.ExchangeID through
                // PresenterHelper, so this method does not depend on allToraInstrumentData or
                // creditInstrumentData being loaded.
                var Inst_Index = PresenterHelper.FindCreditSecurity(data.SecurityID + "." + data.ExchangeID);

                // The position lookup takes the security ID and the exchange ID as separate
                // arguments, not the joined key.
                var CreditPosition = PresenterHelper.FindCreditCachePosition(data.SecurityID,data.ExchangeID);

                if (Inst_Index != null)
                {
                    securityName = Inst_Index.SecurityName;
                    if (isAutoAdjustIncrease)
                    {
                        if (Inst_Index.IsKCOrCY)
                        {
                            // Auto adjustment doubles the trigger percent for KC or CY instruments
                            // and halves it for ST ones. It changes the caller's data through ref,
                            // so calling it twice compounds the change. Example: 5 becomes 10,
                            // then 20.
                            data.ContionPecent = data.ContionPecent * 2;
                        }
                        else if (Inst_Index.IsST())
                        {
                            // KC or CY is tested first, so an instrument reporting both flags is
                            // only doubled. Example: 6 becomes 3 for an ST instrument.
                            data.ContionPecent = data.ContionPecent / 2;
                        }
                    }
                }

                if (CreditPosition != null)
                {
                    // Cost prices round to the instrument's Digits, or to 2 when the instrument is
                    // not found.
                    var Digits = Inst_Index?.Digits ?? 2;
                    positionHoldingCostPrice = Math.Round(CreditPosition.PositionHoldingCostPrice, Digits);
                    positionCostPrice = Math.Round(CreditPosition.PositionCostPrice, Digits);
                }

            }
            else
            {
                // Normal accounts use FindSecurity and FindStockCachePosition with the same key
                // and arguments as the credit branch.
                var Inst_Index = PresenterHelper.FindSecurity(data.SecurityID + "." + data.ExchangeID);

                var StockPosition = PresenterHelper.FindStockCachePosition(data.SecurityID,data.ExchangeID);

                if (Inst_Index != null)
                {
                    // The name comes from the instrument record. The adjustment rules below are
                    // the same as in the credit branch.
                    securityName = Inst_Index.SecurityName;
                    if (isAutoAdjustIncrease)
                    {
                        if (Inst_Index.IsKCOrCY)
                        {
                            data.ContionPecent = data.ContionPecent * 2;
                        }
                        else if (Inst_Index.IsST())
                        {
                            data.ContionPecent = data.ContionPecent / 2;
                        }
                    }
                }

                if (StockPosition != null)
                {
                    var Digits = Inst_Index?.Digits ?? 2;
                    positionHoldingCostPrice = Math.Round(StockPosition.PositionHoldingCostPrice, Digits);
                    positionCostPrice = Math.Round(StockPosition.PositionCostPrice, Digits);
                }
            }

            // Name and both cost prices are written back at the end, whichever branch ran and
            // whether or not anything was found.
            data.SecurityName = securityName;
            data.PositionHoldingCostPrice = positionHoldingCostPrice;
            data.PositionCostPrice = positionCostPrice;
        }

        public void UpdatePositionCostPrice(ref AppContitonBasketOrderData data)
        {
            // Unlike the overload above, this one leaves SecurityName and ContionPecent alone and
            // copies the instrument's KC/CY and ST flags onto data instead.
            double positionHoldingCostPrice = 0.0;
            double positionCostPrice = 0.0;

            if (IsCredit)
            {
                var Inst_Index = PresenterHelper.FindCreditSecurity(data.SecurityID + "." + data.ExchangeID);

                var CreditPosition = PresenterHelper.FindCreditCachePosition(data.SecurityID,data.ExchangeID);

                if(CreditPosition != null)
                {
                    var Digits = Inst_Index?.Digits ?? 2;
                    positionHoldingCostPrice = Math.Round(CreditPosition.PositionHoldingCostPrice, Digits);
                    positionCostPrice = Math.Round(CreditPosition.PositionCostPrice, Digits);
                }

                // IsKCOrCY and IsST are set only when the instrument is found. Otherwise the
                // previous values on data stay as they were.
                if (Inst_Index != null)
                {
                    // These flags record the instrument's KC/CY and ST status on data without
                    // changing any percent.
                    data.IsKCOrCY = Inst_Index.IsKCOrCY;
                    data.IsST = Inst_Index.IsST();
                }
            }
            else
            {
                var Inst_Index = PresenterHelper.FindSecurity(data.SecurityID + "." + data.ExchangeID);

                var StockPosition = PresenterHelper.FindStockCachePosition(data.SecurityID,data.ExchangeID);
                if (StockPosition != null)
                {
                    var Digits = Inst_Index?.Digits ?? 2;
                    positionHoldingCostPrice = Math.Round(StockPosition.PositionHoldingCostPrice, Digits);
                    positionCostPrice = Math.Round(StockPosition.PositionCostPrice, Digits);
                }
                if (Inst_Index != null)
                {
                    data.IsKCOrCY = Inst_Index.IsKCOrCY;
                    data.IsST = Inst_Index.IsST();
                }
            }

            // Both cost prices are overwritten even when no position was found, so they become 0.0
            // in that case.
            data.PositionHoldingCostPrice = positionHoldingCostPrice;
            data.PositionCostPrice = positionCostPrice;
        }

        /// <summary>
        /// async void, so exceptions inside the task are not observed by any caller. UpdateSecurity
        /// is called from a thread-pool thread, not the calling thread.
        /// </summary>
        public async void InitSecurity()
        {
            // The lookup and the view update both run on a thread-pool thread. The method returns
            // to its caller at this await, before the list is loaded.
            await System.Threading.Tasks.Task.Run(() =>
            {
                if (IsCredit)
                {
                    // A null result skips the view update and leaves the view's security list as
                    // it was.
                    var m_CreditInstrumentData = PresenterHelper.GetLkCreditSecurity();
                    if (m_CreditInstrumentData != null)
                    {
                        // basketTradeView is dereferenced without a null check here, unlike in the
                        // event handler, so RegisterView must run before this method.
                        basketTradeView.UpdateSecurity(m_CreditInstrumentData.ToList());
                    }
                }
                else
                {
                    // Normal accounts load the AppAT_STOCKHUSHEN asset type only. The list goes to
                    // the view, and allToraInstrumentData is not set here.
                    var m_allToraInstrumentData = PresenterHelper.GetLkSecurity(AppAssetType.AppAT_STOCKHUSHEN);
                    if (m_allToraInstrumentData != null)
                    {
                        // ToList gives the view a new list built from the helper's result.
                        basketTradeView.UpdateSecurity(m_allToraInstrumentData.ToList());
                    }
                }
            });

        }

        public void Dispose()
        {
            // Only the three model references are cleared. The instrument lists and the view stay
            // as they are.
            positionModel = null;
            // The handler is detached before basketModel is cleared. Calling Dispose twice throws,
            // because basketModel is then null.
            basketModel.evtQryBasket -= BasketModel_evtQryBasket;
            // Dispose must be the last call, because the basket, position and instrument-model
            // methods dereference these fields without null checks.
            basketModel = null;
            instModel = null;
        }
    }
}
