/*
 * Holds one security line of a basket trade: its target and traded volumes, execution price,
 * selection, status text, the plain, conditional or algorithmic orders sent for it, and its fills.
 * Constructors build a line from a basket item, a live order, a conditional or comb order, or
 * saved data. SetPostionVolume then fixes ExcuteVolume from exeVolume, and AssignMarket derives
 * exePrice from a quote, before CreateOrder, MakeupCondOrderField or CreateStrategyOrder build a
 * request. Updates come back through the Assign methods, which recompute volumes, ExeStatus and
 * the ParamData rows. ExeStatus gates the flow: edits and sends need "新建", and "发送中" blocks
 * further sends.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 篮子中的子委托数据
    /// </summary>
    public class BasketChildOrderRecordData
    {
        /// <summary>
        /// Error text for an algorithmic line. ExeOrderResult shows it instead of
        /// orgPolicyOrder.result, but only while orgPolicyOrder is set and the text is not empty.
        /// </summary>
        public string suanfaErroRst;
        /// <summary>
        /// Price the line would be sent at. AssignMarket derives it from priceTypeEnum and the
        /// quote, and edits reset it to 0 so the next AssignMarket derives it again. CreateOrder
        /// copies it into LimitPrice for limit types, and for market types only on some exchanges.
        /// </summary>
        public double exePrice;
        /// <summary>
        /// Follow or user price. ChangeNormalTradeSetting sets it for WithPrice and UserPrice.
        /// AssignMarket seeds it from exePrice only while it is 0 or less.
        /// </summary>
        public double withPrice;
        /// <summary>
        /// Owning basket. It supplies the limit flags, auto-order limits, record id and default
        /// settings. Several members read it without a null check, so it must be set before they
        /// run. The parameterless constructor and the saved-data constructor leave it null.
        /// </summary>
        public BasketTradeRecordData parentBasket;
        /// <summary>
        /// Available position from the last SetPostionVolume call. The Volume property shows it,
        /// and SetPostionVolume compares it with the previous value to skip repeated updates.
        /// </summary>
        public int PostionVolume;
        /// <summary>
        /// Copied from the basket. ByPlaceVolume lets a constructor's targetVolume replace the item
        /// weight. NeedPaceMoneyReed reads it when the basket policy is Defent.
        /// </summary>
        public BasketTradePolicyType PolicyType;
        /// <summary>
        /// Last plain order request built by CreateOrder. Each call replaces it.
        /// </summary>
        private CTORATstpInputOrderField orgInputOrder;
        /// <summary>
        /// Current algorithmic comb order. CreateStrategyOrder sets it to a new request and
        /// AssignStrategyOrderStatus to server updates. Null means no algorithmic order yet, which
        /// IsNew, GetMixBasketDataStatus and the edit methods treat as a new line.
        /// </summary>
        public S05CombOrderData orgPolicyOrder;
        /// <summary>
        /// Most recent plain order update, from AssignChildOrder or AssignStockOrderStatus. Null
        /// means no plain order has been sent, which CanStartNewOrder and
        /// IsCreateStragegyOrderReady treat as ready to send.
        /// </summary>
        public AppToraOrderData LatestOrderStatus;
        /// <summary>
        /// When set, ExePrice and ExeOrderResult show the conditional order's values, and CanStart
        /// and CanStartContionalNewOrder return false.
        /// </summary>
        public AppConditionalOrderData conditionOrderData;
        /// <summary>
        /// Last quote passed to AssignMarket. The limit checks, LastPrice and PriceUpDownPercent
        /// return their fallbacks while it is null.
        /// </summary>
        public AppMarketData MarketData;
        /// <summary>
        /// Used by EndTime after the cancel time and the fills have been tried.
        /// </summary>
        public string EndTime_ESP;

        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        /// <summary>
        /// Exchange as text. Requests translate it to a char code through EnumTranslateHelper with
        /// the "ToraExchangeId" key.
        /// </summary>
        public string ExchangeID { get; set; }

        /// <summary>
        /// Joins security and exchange with a dot, for example "000001" and "X" give "000001.X".
        /// CanStartNewOrder matches siblings on the same two fields.
        /// </summary>
        public string SecurityIdKey
        {
            get { return SecurityID + "." + ExchangeID; }
        }

        /// <summary>
        /// Algorithmic lines show "/". Conditional orders show their own price. A live or final
        /// plain order shows the price it was actually sent with. Only a line that can still be
        /// sent shows the derived exePrice.
        /// </summary>
        public string ExePrice
        {
            get
            {
                // The switch compares the description text of ExetradeMethodType, so these labels
                // must match what GetEnumFieldDescription returns. Anything else falls through to
                // the checks below.
                switch (DspSuanfa)
                {
                    case "TWAP":
                    case "VWAP":
                    case "Iceberg":
                    case "POV":
                    case "TWAP+":
                        return "/";
                    default:
                        // A conditional order's price wins over every check that follows.
                        if (conditionOrderData != null)
                        {
                            return conditionOrderData.PriceStr;
                        }
                        break;
                }
                // LatestOrderStatus set while CanStartNewOrder is false means an order is live or
                // final, so the price it was sent with is shown. The two OrderType checks run
                // before the OrderPriceType check, so a matching OrderType wins.
                if (LatestOrderStatus != null && !CanStartNewOrder())
                {
                    if (LatestOrderStatus.OrderType == '4')
                    {
                        return "非限价";
                    }
                    if (LatestOrderStatus.OrderType == '5')
                    {
                        return "五档价";
                    }
                    if (LatestOrderStatus.OrderPriceType == '2')
                    {
                        // LimitPrice is cast to double and formatted with three decimals through
                        // GetDoubleStr.
                        return GetDoubleStr((double)LatestOrderStatus.LimitPrice, 3);
                    }
                    return LatestOrderStatus.OrderPriceStr;
                }
                // ErroneousPrice is set by AssignMarket when a limit-based price could not be
                // found.
                if (ErroneousPrice)
                {
                    return "/";
                }
                // Price types without a limit price of their own show nothing on this line's
                // exchange.
                if (IsSZSESepiclPriceType())
                {
                    return "/";
                }
                return GetDoubleStr(exePrice, 3);
            }
            // The setter discards any value, so the shown text is always computed.
            set { }
        }

        /// <summary>
        /// Shows exeVolume, the requested volume, not ExcuteVolume. It can read -1 when no volume
        /// was ever set.
        /// </summary>
        public string ExeVolume
        {
            get { return exeVolume.ToString(); }
            set { }
        }

        public string ExeTradeVolume
        {
            get { return exeTradeVolume.ToString(); }
        }

        /// <summary>
        /// Traded volume of the line. AssignStockOrderStatus sets it for plain lines and
        /// AssignStrategyOrderStatus for algorithmic ones; fills do not change it.
        /// </summary>
        public int exeTradeVolume { get; set; }

        /// <summary>
        /// The result is not clamped, so it goes negative whenever the traded volume exceeds
        /// ExcuteVolume. Callers test for &gt; 0 or &lt;= 0.
        /// </summary>
        private int exeLeftVolume
        {
            get { return ExcuteVolume - exeTradeVolume; }
        }

        public int GetExeLeftVol()
        {
            return exeLeftVolume;
        }

        public string ExeLeftVolume
        {
            get { return exeLeftVolume.ToString(); }
        }

        public string ExeOrderResult
        {
            // The first source that has something wins: an error order's message, the conditional
            // order's status, the algorithmic error or result text, the missing-price text, then
            // "".
            get
            {
                if (LatestOrderStatus != null && LatestOrderStatus.isErroOrder)
                {
                    return LatestOrderStatus.StatusMsg;
                }
                if (conditionOrderData != null)
                {
                    return conditionOrderData.CondStatus;
                }
                if (orgPolicyOrder != null)
                {
                    if (!string.IsNullOrEmpty(suanfaErroRst))
                    {
                        return suanfaErroRst;
                    }
                    return orgPolicyOrder.result;
                }
                if (ErroneousPrice)
                {
                    return "未取到价格";
                }
                return "";
            }
        }

        public string ExeMoney
        {
            // Fill money summed by AssignChildOrder, with two decimals.
            get { return GetDoubleStr(sum_trade_money, 2); }
        }

        /// <summary>
        /// With no fills this is 0/0, which gives NaN. NaN &gt; 0 is false, so "/" is shown; a
        /// non-positive average also shows "/".
        /// </summary>
        public string ExeAvgPrice
        {
            get
            {
                double avgPrice = sum_trade_money / sum_fill_amount;
                if (avgPrice > 0)
                {
                    return GetDoubleStr(avgPrice, 3);
                }
                return "/";
            }
        }

        /// <summary>
        /// The result is a percentage rounded to whole numbers, for example 250 of 1000 gives 25. A
        /// volume of 0 gives 0 instead of dividing by it.
        /// </summary>
        public double ExeProgress
        {
            get
            {
                if (ExcuteVolume == 0)
                {
                    return 0;
                }
                // The cast to double comes before the division, because integer division would
                // turn 250 / 1000 into 0.
                return Math.Round((double)exeTradeVolume / ExcuteVolume * 100, 0);
            }
        }

        public string DspSuanfa
        {
            // Several members compare this text, for example with "TWAP", "普通" or "预埋单", so a
            // changed enum description changes their behavior.
            get { return ExetradeMethodType.GetEnumFieldDescription(); }
        }

        public TradeMethodType ExetradeMethodType { get; set; }

        public string DspDirection
        {
            get
            {
                // The plain order's direction comes first, then the algorithmic order's, then the
                // line's own Direction code.
                if (LatestOrderStatus != null)
                {
                    return LatestOrderStatus.DirectionStr;
                }
                if (orgPolicyOrder != null)
                {
                    return orgPolicyOrder.DirectionStr;
                }
                // The line's char Direction is cast to ApiToraDirectionType to get its
                // description.
                return ((ApiToraDirectionType)Direction).GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// The order's server comes first, then the algorithmic order's, then the basket's.
        /// </summary>
        public string ServerId
        {
            get
            {
                if (LatestOrderStatus != null)
                    return LatestOrderStatus.ServerId;
                if (orgPolicyOrder != null && !string.IsNullOrEmpty(orgPolicyOrder.ServerId))
                    return orgPolicyOrder.ServerId;
                if (parentBasket != null)
                    return parentBasket.ServerId;
                return "";
            }
        }

        /// <summary>
        /// Target volume that orders are built from. SetPostionVolume fills it from exeVolume,
        /// ChangeStageSetting from an edit, and the status updates from order data. 0 means the
        /// line has no volume yet.
        /// </summary>
        public int ExcuteVolume { get; set; }

        /// <summary>
        /// Volume from the basket item or from the source order. exeVolume is seeded from it.
        /// </summary>
        public int weightVolume { get; set; }

        public string PriceTickStr
        {
            // A plain line shows its tick offset, for example PriceTick 2 gives "2Tick". The other
            // algorithms show an offset only for the four names listed; POV and all others show
            // "/".
            get
            {
                if (ExetradeMethodType == TradeMethodType.Normal)
                {
                    return string.Format("{0}Tick", PriceTick);
                }
                switch (DspSuanfa)
                {
                    case "TWAP":
                    case "VWAP":
                    case "Iceberg":
                    case "TWAP+":
                        // The latest algorithmic order wins over the settings. A float ratio of
                        // 1.005 shows "0.5%"; a ratio of exactly 1 falls back to the tick count.
                        if (orgPolicyOrderAG.Count > 0)
                        {
                            // A price type whose description contains "最优" has no offset to show.
                            if (PriceType.Contains("最优"))
                            {
                                return "/";
                            }
                            S05CombOrderData lastOrder = orgPolicyOrderAG[orgPolicyOrderAG.Count - 1];
                            if (lastOrder.dFloatRatio != 1)
                            {
                                // (dFloatRatio - 1) * 100 is rounded to two decimals before
                                // formatting.
                                return string.Format("{0}%", Math.Round((lastOrder.dFloatRatio - 1) * 100, 2));
                            }
                            if (lastOrder.iPriceTick != 0)
                            {
                                return string.Format("{0}Tick", lastOrder.iPriceTick);
                            }
                            return "/";
                        }
                        // Before any comb order arrives, the line's settings supply the same three
                        // checks.
                        if (childStragetSetting != null)
                        {
                            if (PriceType.Contains("最优"))
                            {
                                return "/";
                            }
                            if (childStragetSetting.folat != 1)
                            {
                                return string.Format("{0}%", Math.Round((childStragetSetting.folat - 1) * 100, 2));
                            }
                            if (childStragetSetting.PriceTick != 0)
                            {
                                return string.Format("{0}Tick", childStragetSetting.PriceTick);
                            }
                            return "/";
                        }
                        return "/";
                    default:
                        return "/";
                }
            }
        }

        public string PriceType
        {
            // For TWAP, TWAP+, VWAP and ICE the price type comes from the last comb order in
            // orgPolicyOrderAG, then from orgPolicyOrder, then from the settings. POV shows "/".
            // Other methods, and lines with no settings, show the description of priceTypeEnum.
            get
            {
                // The line's own settings win over the basket's.
                BTRStrategySetting setting = childStragetSetting != null ? childStragetSetting : parentBasket.strategySetting;
                if (setting != null)
                {
                    switch (ExetradeMethodType)
                    {
                        case TradeMethodType.TWAP:
                        case TradeMethodType.TWAPAdd:
                        case TradeMethodType.VWAP:
                        case TradeMethodType.ICE:
                            // The settings' char code is the default, and the received orders
                            // below replace it.
                            char priceType = setting.PriceType;
                            if (orgPolicyOrderAG.Count > 0)
                            {
                                priceType = orgPolicyOrderAG[orgPolicyOrderAG.Count - 1].PriceType;
                            }
                            else if (orgPolicyOrder != null)
                            {
                                priceType = orgPolicyOrder.PriceType;
                            }
                            // The char is cast to S05OrderPriceType to get its description.
                            return ((S05OrderPriceType)priceType).GetEnumFieldDescription();
                        case TradeMethodType.POV:
                            return "/";
                    }
                }
                return priceTypeEnum.GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// SetPostionVolume fills it from the position only while it is empty. AssignChildOrder
        /// fills it from an order only while it is null.
        /// </summary>
        public string investorID { get; set; }

        public string shareholderID { get; set; }

        /// <summary>
        /// Char side code. CreateOrder, CreateStrategyOrder and MakeupCondOrderField copy it. '0'
        /// selects the upper-limit side in the protective price rules.
        /// </summary>
        public char Direction { get; set; }

        public AppInstrumentData InstruData { get; set; }

        /// <summary>
        /// Volume still needs to be derived from money or position for these basket policies, until
        /// PaceByMoneyVolumeRead is set.
        /// </summary>
        public bool NeedPaceMoneyReed
        {
            get
            {
                // In a Defent basket, the line's own PolicyType decides. Only the two money-based
                // policies need the derivation.
                if (parentBasket != null && parentBasket.tradePolicyType == BasketTradePolicyType.Defent)
                {
                    if (PolicyType == BasketTradePolicyType.ByPlaceMoney || PolicyType == BasketTradePolicyType.ByBasketMoneyWeight)
                    {
                        return !PaceByMoneyVolumeRead;
                    }
                }
                // For the listed basket policies, the basket's policy decides regardless of the
                // line's own.
                if (parentBasket != null && (parentBasket.tradePolicyType == BasketTradePolicyType.ByPlaceMoney
                    || parentBasket.tradePolicyType == BasketTradePolicyType.ByBasketMoneyWeight
                    || parentBasket.tradePolicyType == BasketTradePolicyType.ByBasketPlaceVolume
                    || parentBasket.tradePolicyType == BasketTradePolicyType.ByUsefulPositionPercent
                    || parentBasket.tradePolicyType == BasketTradePolicyType.ByPositionPercent))
                {
                    return !PaceByMoneyVolumeRead;
                }
                return false;
            }
        }

        /// <summary>
        /// flot 2 or 3 uses the "N" format, which adds the culture's group separators; for example,
        /// 1234.5 with 3 gives "1,234.500" under a comma-grouping culture. Any other flot uses the
        /// default ToString.
        /// </summary>
        public string GetDoubleStr(double value, int flot)
        {
            if (flot == 2)
            {
                return string.Format("{0:N2}", value);
            }
            if (flot == 3)
            {
                return string.Format("{0:N3}", value);
            }
            return value.ToString();
        }

        /// <summary>
        /// Only lines that never started get marked as ended.
        /// </summary>
        public void SetEndFlag()
        {
            // An empty ExeStatus counts as not started too.
            if (ExeStatus == "新建" || string.IsNullOrEmpty(ExeStatus))
            {
                EndFlag = true;
            }
        }

        public string LastPrice
        {
            get
            {
                if (MarketData != null)
                {
                    return MarketData.LastPriceStr;
                }
                return "/";
            }
        }

        /// <summary>
        /// Exact double comparison of the last price with the upper limit. Without a quote it is
        /// false.
        /// </summary>
        public bool IsZTLimit()
        {
            if (MarketData != null && MarketData.LastPrice == MarketData.UpperLmtPrice)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same exact comparison against the lower limit.
        /// </summary>
        public bool ISDTLimit()
        {
            if (MarketData != null && MarketData.LastPrice == MarketData.LowerLmtPrice)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when bit 8 or bit 16 of InstruData.Status is set. Without instrument data it is
        /// false.
        /// </summary>
        public bool ISSTLimit()
        {
            if (InstruData != null)
            {
                if ((InstruData.Status & 8) > 0)
                {
                    return true;
                }
                if ((InstruData.Status & 16) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when bit 1 or bit 64 of InstruData.Status is set. Without instrument data it is
        /// false.
        /// </summary>
        public bool ISTPLimit()
        {
            if (InstruData != null)
            {
                if ((InstruData.Status & 1) > 0)
                {
                    return true;
                }
                if ((InstruData.Status & 64) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the quote's PriceUpDownPercent, or 0 without a quote.
        /// </summary>
        public double IsUpLimit()
        {
            if (MarketData != null)
            {
                return MarketData.PriceUpDownPercent;
            }
            return 0;
        }

        /// <summary>
        /// Price types with no limit price of their own. Exchange '2' treats all of them as
        /// special; exchange '1' treats only the any-price kinds that way.
        /// </summary>
        private bool IsYMDSepiclPriceType()
        {
            // The same market-type group is reset to exePrice 0 by ChangeNormalTradeSetting and
            // gets no LimitPrice of its own in CreateOrder.
            switch (priceTypeEnum)
            {
                case MonitorPriceType.AnyPrice:
                case MonitorPriceType.ZuiYouJia:
                case MonitorPriceType.WuDangJia:
                case MonitorPriceType.HomeBestPrice:
                case MonitorPriceType.WudangjiaToCancle:
                case MonitorPriceType.WudangjiaToLmtPrice:
                case MonitorPriceType.ComAnyPrc:
                case MonitorPriceType.ComFullAnyPrc:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Translates the text ExchangeID into the char code through the same lookup that the
        /// request builders use.
        /// </summary>
        public char GetExchangeId()
        {
            return EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
        }

        private bool IsSZSESepiclPriceType()
        {
            char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
            if (exchangeId == '2' && IsYMDSepiclPriceType())
            {
                return true;
            }
            if (exchangeId == '1')
            {
                switch (priceTypeEnum)
                {
                    case MonitorPriceType.AnyPrice:
                    case MonitorPriceType.ComAnyPrc:
                    case MonitorPriceType.ComFullAnyPrc:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The line's char code cast to the enum.
        /// </summary>
        public ApiToraDirectionType GetDirectionType()
        {
            return (ApiToraDirectionType)Direction;
        }

        /// <summary>
        /// An algorithmic order that ended with volume left can be resent.
        /// </summary>
        public bool SuanOrderAgain()
        {
            // Status 'E' with iLeft above 0 is what GetMixBasketDataStatus counts as redoable for
            // a Finished comb order.
            if (orgPolicyOrder != null && orgPolicyOrder.iStatus == 'E' && orgPolicyOrder.iLeft > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies only to lines without an algorithmic order; those defer to CanStartNewOrder.
        /// </summary>
        public bool NoramalOrderAgain()
        {
            if (orgPolicyOrder == null)
            {
                return CanStartNewOrder();
            }
            return false;
        }

        public string PriceUpDownPercent
        {
            get
            {
                // ToString("P") scales by 100, so 0.0123 shows as 1.23 with the culture's percent
                // sign, then gets the leading space.
                if (MarketData != null)
                {
                    // The leading space lines up non-negative values with negative ones in the
                    // grid.
                    string percent = MarketData.PriceUpDownPercent.ToString("P");
                    if (MarketData.PriceUpDownPercent >= 0)
                    {
                        percent = " " + percent;
                    }
                    return percent;
                }
                return "/";
            }
        }

        /// <summary>
        /// Shows the available position, not the order volume.
        /// </summary>
        public string Volume
        {
            get { return PostionVolume.ToString(); }
        }

        public string BeginTime
        {
            // An algorithmic order's start time comes first. Without one, the listed algorithms
            // use the settings' StartTime, and Normal shows "/". Only methods outside the switch,
            // such as YMD, reach the insert time of the latest order.
            get
            {
                string time = "";
                if (orgPolicyOrder != null)
                {
                    // An empty time becomes "/", which FormateTime returns unchanged because it is
                    // not six characters long.
                    time = string.IsNullOrEmpty(orgPolicyOrder.szStartTime) ? "/" : orgPolicyOrder.szStartTime;
                    return FormateTime(time);
                }
                switch (ExetradeMethodType)
                {
                    case TradeMethodType.POV:
                    case TradeMethodType.TWAP:
                    case TradeMethodType.TWAPAdd:
                    case TradeMethodType.VWAP:
                    case TradeMethodType.ICE:
                        // childStragetSetting is read without a check, so algorithmic lines
                        // without an order need settings here.
                        time = GetLoclStandString(childStragetSetting.StartTime);
                        return FormateTime(time);
                    case TradeMethodType.Normal:
                        return "/";
                }
                if (LatestOrderStatus != null)
                {
                    time = string.IsNullOrEmpty(LatestOrderStatus.InsertTime) ? "/" : LatestOrderStatus.InsertTime;
                    return FormateTime(time);
                }
                time = "/";
                return FormateTime(time);
            }
        }

        /// <summary>
        /// Maps null or empty to "/" and keeps any other text.
        /// </summary>
        public string GetLoclStandString(string dataInfo)
        {
            return string.IsNullOrEmpty(dataInfo) ? "/" : dataInfo;
        }

        public string EndTime
        {
            // Same order as BeginTime: the comb order's end time, the settings' EndTime for the
            // listed algorithms, "/" for Normal, and the chain below only for methods outside the
            // switch.
            get
            {
                string time = "";
                if (orgPolicyOrder != null)
                {
                    time = string.IsNullOrEmpty(orgPolicyOrder.szEndTime) ? "/" : orgPolicyOrder.szEndTime;
                    return FormateTime(time);
                }
                switch (ExetradeMethodType)
                {
                    case TradeMethodType.POV:
                    case TradeMethodType.TWAP:
                    case TradeMethodType.TWAPAdd:
                    case TradeMethodType.VWAP:
                    case TradeMethodType.ICE:
                        time = GetLoclStandString(childStragetSetting.EndTime);
                        return FormateTime(time);
                    case TradeMethodType.Normal:
                        return "/";
                }
                // For a plain line the end time comes from the cancel time, then the last fill,
                // then EndTime_ESP, and "/" otherwise.
                if (LatestOrderStatus != null && !string.IsNullOrEmpty(LatestOrderStatus.CancelTime))
                {
                    time = LatestOrderStatus.CancelTime;
                }
                else if (TradeList.Count > 0)
                {
                    // The last fill added to TradeList is taken, in arrival order, not sorted by
                    // trade time.
                    time = TradeList.ToArray()[TradeList.Count - 1].TradeTime;
                }
                else if (!string.IsNullOrEmpty(EndTime_ESP))
                {
                    time = EndTime_ESP;
                }
                else
                {
                    time = "/";
                }
                return FormateTime(time);
            }
        }

        /// <summary>
        /// Six-digit times get colons, for example "093000" becomes "09:30:00". Any other length or
        /// an empty value is returned unchanged.
        /// </summary>
        private string FormateTime(string pTime)
        {
            if (string.IsNullOrEmpty(pTime) || pTime.Length != 6)
            {
                return pTime;
            }
            // The first insert gives "09:3000". Because that shifts the text, the second insert at
            // index 5 gives "09:30:00".
            StringBuilder builder = new StringBuilder(pTime);
            builder.Insert(2, ':');
            builder.Insert(5, ':');
            return builder.ToString();
        }

        public string iInterTime
        {
            // Order frequency text. The comb order's iInterTime comes first, then the settings'
            // OrderInsertFreq for the listed algorithms, and "/" otherwise.
            get
            {
                if (orgPolicyOrder != null)
                {
                    return orgPolicyOrder.iInterTime.ToString();
                }
                switch (ExetradeMethodType)
                {
                    case TradeMethodType.POV:
                    case TradeMethodType.TWAP:
                    case TradeMethodType.TWAPAdd:
                    case TradeMethodType.VWAP:
                    case TradeMethodType.ICE:
                        if (childStragetSetting != null)
                        {
                            return childStragetSetting.OrderInsertFreq.ToString();
                        }
                        break;
                    case TradeMethodType.Normal:
                        return "/";
                }
                return "/";
            }
        }

        public bool IsSuanfaOrder()
        {
            // Every method other than Normal and YMD counts as algorithmic, including Suanfa, POV,
            // TWAP, TWAP+, VWAP and ICE.
            return ExetradeMethodType != TradeMethodType.Normal && ExetradeMethodType != TradeMethodType.YMD;
        }

        /// <summary>
        /// A new plain order is allowed only when nothing is being sent and the latest order either
        /// does not exist or failed (error, or status '7').
        /// </summary>
        public bool CanStartNewOrder()
        {
            // "发送中" is set by CreateOrder or CreateStrategyOrder when isNewOrder is true.
            if (ExeStatus.Equals("发送中"))
            {
                return false;
            }
            if (LatestOrderStatus == null)
            {
                return true;
            }
            if (LatestOrderStatus.isErroOrder || LatestOrderStatus.IsErrorOccured || LatestOrderStatus.OrderStatus == '7')
            {
                // When the latest order failed, another line in the same basket for the same
                // security that still has a live, non-error order blocks a resend.
                BasketChildOrderRecordData other = parentBasket.ChildOrderRecords.Find(x => x.SecurityID == SecurityID && x.ExchangeID == ExchangeID && x.LatestOrderStatus != null && !x.LatestOrderStatus.isErroOrder && x.LatestOrderStatus.OrderSysID != LatestOrderStatus.OrderSysID);
                if (other == null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A conditional order is allowed only while none is attached to the line.
        /// </summary>
        public bool CanStartContionalNewOrder()
        {
            return conditionOrderData == null;
        }

        /// <summary>
        /// Sets the flag directly, without the limit checks of the parameterless overload.
        /// </summary>
        public void SetSelceted(bool flag)
        {
            ExeSelected = flag;
        }

        /// <summary>
        /// Returns false when a limit condition the basket enables applies to this stock. Without
        /// market data there is no check.
        /// </summary>
        public bool doCheckLensceBeforeOrder()
        {
            // The four checks run in the order upper limit, lower limit, status bits 8/16, status
            // bits 1/64. Each applies only when the basket enables its flag. parentBasket must be
            // set.
            if (MarketData != null)
            {
                if (parentBasket.ZTLimitFlag && IsZTLimit())
                {
                    return false;
                }
                if (parentBasket.DTLimitFlag && ISDTLimit())
                {
                    return false;
                }
                if (parentBasket.STLimitFlag && ISSTLimit())
                {
                    return false;
                }
                if (parentBasket.TPLimitFlag && ISTPLimit())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Selects the line unless an enabled limit condition applies.
        /// </summary>
        public void SetSelceted()
        {
            // Uses the same four conditions as doCheckLensceBeforeOrder. Without market data the
            // line is selected, which overrides an earlier false.
            if (MarketData != null)
            {
                if ((parentBasket.ZTLimitFlag && IsZTLimit())
                    || (parentBasket.DTLimitFlag && ISDTLimit())
                    || (parentBasket.STLimitFlag && ISSTLimit())
                    || (parentBasket.TPLimitFlag && ISTPLimit()))
                {
                    ExeSelected = false;
                    return;
                }
            }
            ExeSelected = true;
        }

        /// <summary>
        /// Returns true while an algorithmic line has no order yet, or when its order is in a state
        /// outside C/I/R/S/T/E.
        /// </summary>
        public bool StageSettingStage()
        {
            if (orgPolicyOrder == null && ExetradeMethodType != TradeMethodType.Normal)
            {
                return true;
            }
            char status = orgPolicyOrder.iStatus;
            if (status != 'C' && status != 'I' && status != 'R' && status != 'S' && status != 'T' && status != 'E')
            {
                return true;
            }
            return false;
        }

        public bool StageSettingStayWay()
        {
            // Delegates to the comb order, so orgPolicyOrder must be set.
            return orgPolicyOrder.IsEditAllowdBakset();
        }

        /// <summary>
        /// TWAP+ slice sizes are recomputed unless the auto-volume index is 3, which means
        /// user-entered min and max sizes.
        /// </summary>
        /// <summary>
        /// 改算法设置时不必重算TWAP+最小/最大委托量: 未选中、不可执行或不是TWAP+的子单
        /// </summary>
        public bool CanBeSetForStrategy()
        {
            // Returns false only when all three hold: the line is selected, it can be executed,
            // and it uses TWAP+.
            return !(ExeSelected && CanBeExcute && ExetradeMethodType == TradeMethodType.TWAPAdd);
        }

        public bool NeedResertTwapAddMinAndMaxVol(BTRStrategySetting setting)
        {
            // This looks at the method of the incoming setting, while RestTwapAddMinAndMaxVol
            // looks at the line's own method. A line with no volume yet always needs the
            // recompute.
            if (setting.TradeMethod == TradeMethodType.TWAPAdd && setting._TwapAddAutoVolIndex != 3)
            {
                if (setting._StartTimeChanged || setting._EndTimeChanged || setting._OrderInsertFreqChanged || ExcuteVolume == 0 || setting._cAllocateTypeChanged || setting._TwapAddAutoVolIndexChanged)
                {
                    return true;
                }
            }
            return false;
        }

        public void RestTwapAddMinAndMaxVol(BTRStrategySetting setting)
        {
            // All four slice bounds are cleared, the recorded ones too, but only for timing or
            // auto-index changes. Allocation-type changes and a zero volume do not clear them
            // here.
            if (ExetradeMethodType == TradeMethodType.TWAPAdd)
            {
                if (setting._StartTimeChanged || setting._EndTimeChanged || setting._OrderInsertFreqChanged || setting._TwapAddAutoVolIndexChanged)
                {
                    SingleMinVol = 0;
                    SingleMaxVol = 0;
                    SingleRecordMinVol = 0;
                    SingleRecordMaxVol = 0;
                }
            }
        }

        public int GetTWAPAddAutoVolIndex()
        {
            // The comb order's index wins. Without one, childStragetSetting must be set.
            if (orgPolicyOrder != null)
            {
                return orgPolicyOrder.TwapAddAutoVolIndex;
            }
            return childStragetSetting.TwapAddAutoVolIndex;
        }

        /// <summary>
        /// Applies grid edits to this line. The volume and the iceberg min/max are applied even
        /// after the line has started. Everything else applies only while ExeStatus is "新建".
        /// </summary>
        public void ChangeStageSetting(BTRStrategySetting setting, string startTime = "", string endTime = "")
        {
            if (setting._VolumeChanged)
            {
                // setting.Volume means the volume still to do, so the trades already done are
                // added back. For example, 200 traded and a new volume of 800 give ExcuteVolume
                // 1000 and 800 left.
                ExcuteVolume = setting.Volume + exeTradeVolume;
            }
            // For ICE the min and max take effect even on a started line. The reset for new lines
            // below skips ICE, so these values stay.
            if (setting.TradeMethod == TradeMethodType.ICE)
            {
                if (setting._MaxVolumeChanged)
                {
                    SingleMaxVol = setting.MaxVolume;
                }
                if (setting._MinVolumeChanged)
                {
                    SingleMinVol = setting.MinVolume;
                }
            }
            if (ExeStatus != "新建")
            {
                return;
            }
            // SetPostionVolume reads this flag to copy the settings' Direction into Direction.
            ChdBasketPostionExcuteDirectionChanged = setting._DirectionChanged;
            if (setting.TradeMethod != TradeMethodType.TWAPAdd && setting.TradeMethod != TradeMethodType.ICE)
            {
                SingleMinVol = 0;
                SingleMaxVol = 0;
            }
            // With auto-index 3, the user's min and max are taken, and the placeholder row is
            // rebuilt right away so that it carries them.
            if (setting.TradeMethod == TradeMethodType.TWAPAdd && setting._TwapAddAutoVolIndexChanged && setting._TwapAddAutoVolIndex == 3)
            {
                SingleMinVol = setting.MinVolume;
                SingleMaxVol = setting.MaxVolume;
                AssignChildStrategyOrderStatus(null);
            }
            if (setting.TradeMethod == TradeMethodType.ICE)
            {
                if (setting._MinVolumeChanged) SingleMinVol = setting.MinVolume;
                if (setting._MaxVolumeChanged) SingleMaxVol = setting.MaxVolume;
            }
            // Switching to plain execution drops the pending algorithmic order, so the branch
            // below rebuilds the settings from scratch.
            if (setting.TradeMethod == TradeMethodType.Normal && orgPolicyOrder != null)
            {
                orgPolicyOrder = null;
            }
            // Without an algorithmic order, the settings and the line's own fields are updated
            // directly.
            if (orgPolicyOrder == null)
            {
                childStragetSetting.UpdateFrom(setting);
                if (setting.TradeMethod == TradeMethodType.Normal)
                {
                    if (setting.TickChanged) PriceTick = setting.Tick;
                }
                else
                {
                    // Algorithmic lines keep no plain tick offset.
                    PriceTick = 0;
                }
                // Non-empty times passed in override the times UpdateFrom just copied.
                if (!string.IsNullOrEmpty(startTime))
                {
                    childStragetSetting.StartTime = startTime;
                }
                if (!string.IsNullOrEmpty(endTime))
                {
                    childStragetSetting.EndTime = endTime;
                }
                if (setting._PriceTypeEnumChanged)
                {
                    priceTypeEnum = setting.PriceTypeEnum;
                    // A changed price type keeps a user price only when one was entered and is
                    // positive; otherwise exePrice is reset so that AssignMarket derives it again.
                    exePrice = setting._PriceChanged && setting.Price > 0 ? setting.Price : 0;
                }
                if (setting._DirectionChanged)
                {
                    Direction = setting.Direction;
                }
                ExetradeMethodType = setting.TradeMethod;
            }
            else if ((StServerS13CombOrderStatus)orgPolicyOrder.iStatus == StServerS13CombOrderStatus.Create)
            {
                // A comb order still in Create status is edited together with the settings through
                // ChangeOrder. In any other status only the placeholder rebuild below runs.
                childStragetSetting.UpdateFrom(setting);
                orgPolicyOrder.ChangeOrder(setting);
                if (setting._DirectionChanged)
                {
                    Direction = setting.Direction;
                }
                ExetradeMethodType = setting.TradeMethod;
                if (ExetradeMethodType == TradeMethodType.Normal)
                {
                    ChangeNormalTradeSetting(setting);
                }
            }
            // The placeholder row in ParamData is rebuilt, so the grid shows the edited values.
            if (IsSuanfaOrder())
            {
                AssignChildStrategyOrderStatus(null);
            }
            else
            {
                AssignNormalChildStrategyOrderStatus(null);
            }
        }

        /// <summary>
        /// Edit path for plain lines. It only applies before any order exists (LatestOrderStatus ==
        /// null) and while the status is "新建".
        /// </summary>
        public void ChangeNormalTradeSetting(BTRStrategySetting setting)
        {
            if (ExeStatus != "新建")
            {
                return;
            }
            // The tick is cleared before the LatestOrderStatus check, so it is cleared for
            // non-plain methods even after an order exists.
            if (setting.TradeMethod != TradeMethodType.Normal)
            {
                PriceTick = 0;
            }
            ChdBasketPostionExcuteDirectionChanged = setting._DirectionChanged;
            // Once an order exists, only the status check, the tick reset and the direction flag
            // above take effect.
            if (LatestOrderStatus != null) return;
            // This sets exeVolume, the requested volume. SetPostionVolume copies it into
            // ExcuteVolume only while ExcuteVolume is not yet positive.
            if (setting.Volume > 0) exeVolume = setting.Volume;
            if (setting.TickChanged) PriceTick = setting.Tick;
            // Ignore leaves the current price type as it is.
            if (setting.PriceTypeEnum != MonitorPriceType.Ignore) priceTypeEnum = setting.PriceTypeEnum;
            // Market-type prices have no limit price or tick of their own. AssignMarket sees
            // exePrice 0 and derives a protective price again.
            switch (setting.PriceTypeEnum)
            {
                case MonitorPriceType.ZuiYouJia:
                case MonitorPriceType.WuDangJia:
                case MonitorPriceType.HomeBestPrice:
                case MonitorPriceType.WudangjiaToCancle:
                case MonitorPriceType.WudangjiaToLmtPrice:
                    exePrice = 0;
                    PriceTick = 0;
                    break;
                case MonitorPriceType.ComAnyPrc:
                case MonitorPriceType.ComFullAnyPrc:
                    PriceTick = 0;
                    break;
                case MonitorPriceType.UserPrice:
                    exePrice = setting._PriceChanged && setting.Price > 0 ? setting.Price : 0;
                    break;
            }
            // WithPrice and UserPrice both end with setting.Price as exePrice and withPrice,
            // whatever the switch set above.
            if (setting.PriceTypeEnum == MonitorPriceType.WithPrice || setting.PriceTypeEnum == MonitorPriceType.UserPrice)
            {
                withPrice = setting.Price;
                exePrice = setting.Price;
            }
            // Trigger time applies only to YMD baskets. DateTime.MinValue means no time was given.
            if (parentBasket.tradeMethodType == TradeMethodType.YMD && setting.TriggerTime != DateTime.MinValue)
            {
                TgtTime = setting.TriggerTime;
            }
            if (setting._DirectionChanged)
            {
                Direction = setting.Direction;
                // Direction decides which side the protective price is taken from, so it is
                // cleared and AssignMarket derives it again for the new direction.
                switch (priceTypeEnum)
                {
                    case MonitorPriceType.ZuiYouJia:
                    case MonitorPriceType.WuDangJia:
                    case MonitorPriceType.HomeBestPrice:
                    case MonitorPriceType.WudangjiaToCancle:
                    case MonitorPriceType.WudangjiaToLmtPrice:
                        exePrice = 0;
                        break;
                }
            }
            ExetradeMethodType = setting.TradeMethod;
            childStragetSetting.UpdateFrom(setting);
            // A pending comb order, if there is one, is edited together with the settings.
            if (orgPolicyOrder != null)
            {
                orgPolicyOrder.ChangeOrder(setting);
            }
            // ICE lines are cleared here as well, then reset below, but only for the values marked
            // as changed.
            if (setting.TradeMethod != TradeMethodType.TWAPAdd)
            {
                SingleMinVol = 0;
                SingleMaxVol = 0;
            }
            if (setting.TradeMethod == TradeMethodType.TWAPAdd && setting._TwapAddAutoVolIndexChanged && setting._TwapAddAutoVolIndex == 3)
            {
                SingleMinVol = setting.MinVolume;
                SingleMaxVol = setting.MaxVolume;
            }
            if (setting.TradeMethod == TradeMethodType.ICE)
            {
                if (setting._MinVolumeChanged) SingleMinVol = setting.MinVolume;
                if (setting._MaxVolumeChanged) SingleMaxVol = setting.MaxVolume;
            }
            // This runs last, so a tick copied from the setting above does not stay on an
            // algorithmic line.
            if (setting.TradeMethod != TradeMethodType.Normal)
            {
                PriceTick = 0;
            }
            if (IsSuanfaOrder())
            {
                AssignChildStrategyOrderStatus(null);
            }
            else
            {
                AssignNormalChildStrategyOrderStatus(null);
            }
        }

        /// <summary>
        /// 执行状态
        /// </summary>
        public string ExeStatus { get; set; } = "";

        /// <summary>
        /// 执行状态(由 ExeStatus 与算法单状态得出): 已结束、用户暂停的算法、新建, 其余为执行中
        /// </summary>
        public BasketChildOrderExcuteStatus ExecuteStatus
        {
            get
            {
                // "已结束" is checked before the comb status, so a finished line reports Finished
                // even when its comb order is Stopped.
                if (ExeStatus == "已结束")
                    return BasketChildOrderExcuteStatus.Finished;
                if (orgPolicyOrder != null && orgPolicyOrder.iStatus == (char)StServerS13CombOrderStatus.Stopped)
                    return BasketChildOrderExcuteStatus.UserStop;
                if (ExeStatus == "新建")
                    return BasketChildOrderExcuteStatus.New;
                return BasketChildOrderExcuteStatus.Running;
            }
        }

        /// <summary>
        /// 执行方式(同 ExetradeMethodType)
        /// </summary>
        public TradeMethodType TradeMethodType => ExetradeMethodType;

        /// <summary>
        /// 可补单的算法子单: 选中且可执行
        /// </summary>
        public bool CanExcuteBD => ExeSelected && CanBeExcute;

        /// <summary>
        /// 可补单的普通子单(RunSupplementOrder 补的那些): 非算法、有剩余可补、选中且可执行
        /// </summary>
        public bool IsST005P => !IsSuanfaOrder() && AllBasketSupplement() && ExeSelected && CanBeExcute;

        /// <summary>
        /// 是否为开始后的重新执行的篮子数据
        /// </summary>
        public bool IsStartOrderElse = false;
        /// <summary>
        /// 是否被选中，是否会执行该委托
        /// </summary>
        public bool ExeSelected { get; set; } = true;
        /// <summary>
        /// 当为盘口价格时，给出Tick的偏移量
        /// </summary>
        public int PriceTick { get; set; } = 0;
        /// <summary>
        /// 是否能被执行
        /// </summary>
        public bool CanBeExcute = true;
        /// <summary>
        /// 是否需要分比
        /// </summary>
        public bool NeedSpitVolume = false;
        // 篮子执行方式
        public BasketPostionExcuteType ChdBasketPostionExcuteType = BasketPostionExcuteType.Order_ByVolume;
        // 子委托是否含有需改方向
        public bool ChdBasketPostionExcuteDirectionChanged = false;
        // 执行数量
        public int exeVolume = -1;
        // 子委托设置
        public BTRStrategySetting childStragetSetting = null;
        /// <summary>
        /// "0" means no record id. Otherwise AssignSinfo adds it after '#' in SInfo. The saved-data
        /// constructor restores it.
        /// </summary>
        public string BasketRecordId = "0";
        public bool isLoadBasketData = false;
        /// <summary>
        /// Drives price derivation in AssignMarket, the codes in CreateOrder and
        /// MakeupCondOrderField, and the tag char in AssignSinfo.
        /// </summary>
        public MonitorPriceType priceTypeEnum = MonitorPriceType.LastPrice;
        /// <summary>
        /// Set only by SetEndFlag, for lines that never started.
        /// </summary>
        public bool EndFlag = false;
        public double PreClosePirce = 0;
        /// <summary>
        /// Every comb order seen for the line, with one entry per szCombOrderID. Updates replace
        /// the entry in place, so the last entry is the id seen most recently for the first time.
        /// PriceType and PriceTickStr read that last entry.
        /// </summary>
        public List<S05CombOrderData> orgPolicyOrderAG = new List<S05CombOrderData>();
        // 下单参数对象，algo里下单参数为List
        public List<S05CombOrderParamData> ParamData { get; set; } = new List<S05CombOrderParamData>(1);
        // 添加股票后为分仓，生成委托后不再分仓
        public bool PaceVolumeRead = false;
        // 按照金额添加股票的时候，金额到达开启分仓，不再进行分仓
        public double CalculateMoney = 0.0;
        // 按照金额添加股票，不再进行分仓
        public bool PaceByMoneyVolumeRead = false;
        // 算法单是否拆分为 普通委托下单
        public bool EroSecurityID = false;
        // 天明单的时间
        public DateTime TgtTime = DateTime.MaxValue;
        public bool SplitComberOrder = false;

        //****** 如果是算法单, 这几个字段可以用来控制拆单的数量
        public int SingleMinVol { get; set; } = 0;
        /// <summary>
        /// ChangeStageSetting and ChangeNormalTradeSetting take them from edits.
        /// AssignChildStrategyOrderStatus writes them into the placeholder row.
        /// </summary>
        public int SingleMaxVol { get; set; } = 0;
        // 如果从组件加载了单子, 这两个字段会存储原始的根据委托构建的最大最小数量, 以便可以用来和界面修改的最大最小数量 对比
        public int SingleRecordMinVol { get; set; } = 0;
        /// <summary>
        /// RestTwapAddMinAndMaxVol clears them together with the live bounds.
        /// </summary>
        public int SingleRecordMaxVol { get; set; } = 0;
        //****** 
        /// <summary>
        /// 手续费
        /// </summary>
        private double sum_TotalFee = 0;
        /// <summary>
        /// 成交金额
        /// </summary>
        private double sum_trade_money = 0;
        /// <summary>
        /// 成交数量
        /// </summary>
        private int sum_fill_amount = 0;
        /// <summary>
        /// 盈亏
        /// </summary>
        private double sum_Profit = 0;
        /// <summary>
        ///没有获取到价格的委托 
        /// </summary>
        public bool ErroneousPrice = false;
        /// <summary>
        /// 订单
        /// </summary>
        public Dictionary<string, AppToraOrderData> OrderList = new Dictionary<string, AppToraOrderData>();
        /// <summary>
        /// OrderSysIDs in arrival order, checked by ContinsOrder. OrderList is keyed by CQCPKey
        /// instead, so the two collections use different keys.
        /// </summary>
        public List<string> OrderListKey = new List<string>();
        /// <summary>
        /// 成交列表
        /// </summary>
        public List<AppCommonFillData> TradeList = new List<AppCommonFillData>();

        /// <summary>
        /// 标记已经选择数量为0的计数
        /// </summary>
        public bool SetCheckedTage = false;
        /// <summary>
        /// Set once a placeholder row has been built with a positive volume. Nothing in this class
        /// clears it.
        /// </summary>
        public bool StopAsignParamData = false;

        /// <summary>
        /// 算法单运行标识，算法单不继续运行
        /// </summary>
        public bool SuanfaRunFlag = false;
        /// <summary>
        /// 发生自动下单的单子数
        /// </summary>
        public int AutoReOrderCnt = 0;

        /// <summary>
        /// Number of TWAP+ rounds. TwapAddRunlegal gives no warning while it is 0 or less.
        /// </summary>
        public int TwapAddRound = 0;

        #region 构造函数
        /// <summary>
        /// Leaves parentBasket and childStragetSetting null, ExeStatus "" and exeVolume -1.
        /// </summary>
        public BasketChildOrderRecordData()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="basketRecord"></param>
        /// <param name="item"></param>
        /// <param name="targetVolume">目标数量, 用于动态篮子, 未传入-1</param>
        public BasketChildOrderRecordData(BasketTradeRecordData basketRecord, GBasketItemData item, int targetVolume = 0)
        {
            // ExcuteVolume stays 0 here. SetPostionVolume later copies it from exeVolume.
            parentBasket = basketRecord;
            SecurityID = item.StockID;
            SecurityName = item.SecurityName;
            ExchangeID = item.ExchangeID;
            priceTypeEnum = parentBasket.priceType;
            shareholderID = basketRecord.shareholderID;
            investorID = basketRecord.investorID;
            weightVolume = item.Volume;
            Direction = (char)parentBasket.directionType;
            exeVolume = weightVolume;
            ExeStatus = "新建";
            TgtTime = parentBasket.TgtTime;
            // The basket's method, policy and position execution type become the line's defaults.
            ExetradeMethodType = basketRecord.tradeMethodType; //委托执行方式
            ChdBasketPostionExcuteType = basketRecord.PostionExcuteType;// 篮子对用户选择股票的执行方式
            PolicyType = basketRecord.tradePolicyType; // 委托算法 （按持仓比例等）
            // 创建子委托执行设置，从篮子里获取值为默认添加到子委托里
            if (ExetradeMethodType == TradeMethodType.Normal && childStragetSetting == null)
            {
                childStragetSetting = new BTRStrategySetting(Direction, exeVolume);
                childStragetSetting.PriceTypeEnum = priceTypeEnum;
            }

            // For lines added by volume, a non-zero target passed in replaces the basket item's
            // weight.
            if (PolicyType == BasketTradePolicyType.ByPlaceVolume && targetVolume != 0)
            {
                // Only the requested volume changes. weightVolume keeps the item's weight.
                exeVolume = targetVolume;
            }
        }

        public BasketChildOrderRecordData(BasketTradeRecordData basketRecord)
        {
            // Only the basket and the "新建" status are set; all other fields keep their defaults.
            parentBasket = basketRecord;
            ExeStatus = "新建";
        }

        public BasketChildOrderRecordData(BasketTradeRecordData basketRecord, AppToraOrderData toraData)
        {
            parentBasket = basketRecord;
            SecurityID = toraData.SecurityID;
            SecurityName = toraData.SecurityName;
            ExchangeID = toraData.ExchangeIDStr;
            // The order's limit price becomes exePrice as it is.
            exePrice = (double)toraData.LimitPrice;
            // weightVolume is still 0 here, so IInfo, when positive, takes precedence over
            // VolumeTotalOriginal. CreateOrder stores the requested volume in IInfo.
            if (weightVolume == 0 && toraData.IInfo > 0)
            {
                weightVolume = toraData.IInfo;
            }
            else
            {
                weightVolume = toraData.VolumeTotalOriginal;
            }
            exeVolume = weightVolume;
            // ExcuteVolume is set directly, so SetPostionVolume does not replace it.
            ExcuteVolume = exeVolume;
            // The order's status text replaces "新建", so the edit methods and CreateStrategyOrder
            // refuse this line.
            ExeStatus = toraData.OrderStatusStr;
            IsStartOrderElse = true;
            Direction = toraData.Direction;
            // The exchange's char price-type code is cast straight to MonitorPriceType.
            priceTypeEnum = (MonitorPriceType)toraData.OrderPriceType;

            // Only orders whose SInfo carries a '|' section are treated as plain basket orders.
            // That section restores the price type and tick offset. When it is absent or has no
            // '.', the OrderPriceType from the exchange and a PriceTick of 0 are kept.
            if (toraData.SInfo.Contains("|"))
            {
                // Split('|')[1] takes the part after the first '|', for example "<tag>.2" from
                // "12|<tag>.2" or from "12#5|<tag>.2".
                string sinfo_priceType  = toraData.SInfo.Split('|')[1];
                if (!string.IsNullOrEmpty(sinfo_priceType) && sinfo_priceType.Contains("."))
                {
                    char priceTypetag = sinfo_priceType[0];
                    priceTypeEnum = (MonitorPriceType)priceTypetag;
                    int tempint;
                    // int.TryParse also reads negative offsets such as "-1". Text that does not
                    // parse leaves PriceTick at 0.
                    if (int.TryParse(sinfo_priceType.Split('.')[1], out tempint))
                    {
                        PriceTick = tempint;
                    }
                }
                // Without a '|' in SInfo, ExetradeMethodType keeps its default.
                ExetradeMethodType = TradeMethodType.Normal;
            }

            if (childStragetSetting == null)
            {
                // The rebuilt settings carry the restored price type and tick, so later edits
                // start from them.
                childStragetSetting = new BTRStrategySetting(Direction, ExcuteVolume);
                childStragetSetting.PriceTypeEnum = priceTypeEnum;
                childStragetSetting.PriceTick = PriceTick;
            }
        }

        public BasketChildOrderRecordData(BasketTradeRecordData basketRecord, AppConditionalOrderData toraData)
        {
            parentBasket = basketRecord;
            SecurityID = toraData.SecurityID;
            SecurityName = toraData.SecurityName;
            ExchangeID = toraData.ExchangeIDStr;
            // int.Parse requires the conditional order's Volume text to be a plain integer, or it
            // throws.
            weightVolume = int.Parse(toraData.Volume);
            exeVolume = weightVolume;
            ExeStatus = toraData.CondStatus;
            IsStartOrderElse = true;
            // The conditional order carries its direction as text, which is translated to the char
            // code.
            Direction = EnumTranslateHelper.Instance.GetEnumByValue("ToraDirection", toraData.Direction);
            priceTypeEnum = (MonitorPriceType)toraData.cOrderPriceType;
        }

        public BasketChildOrderRecordData(BasketTradeRecordData basketRecord, S05CombOrderData s05CombOrder)
        {
            // orgPolicyOrder is not set and ExcuteVolume stays 0; only the display fields, the
            // volumes and the status text are copied.
            parentBasket = basketRecord;
            SecurityID = s05CombOrder.szSecurityID;
            SecurityName = s05CombOrder.SecurityName;
            ExchangeID = s05CombOrder.ExchangeID;
            ExetradeMethodType = s05CombOrder.MethodType;
            exePrice = s05CombOrder.dPrice;
            weightVolume = s05CombOrder.iTarget;
            exeVolume = weightVolume;
            ExeStatus = s05CombOrder.StatusMsg;
            IsStartOrderElse = true;
        }

        /// <summary>
        /// 从save的子委托保存的文本。新建一个子委托数据
        /// </summary>
        /// <param name="childData"></param>
        public BasketChildOrderRecordData(BasketChildOrderRecordDataSave childData)
        {
            // parentBasket stays null, so members that need the basket cannot run until it is set.
            SecurityID = childData.SecurityID;
            SecurityName = childData.SecurityName;
            ExchangeID = childData.ExchangeID;
            ExetradeMethodType = childData.ExetradeMethodType;
            exeVolume = childData.exeVolume;
            ExcuteVolume = childData.ExcuteVolume;
            weightVolume = childData.weightVolume;
            priceTypeEnum = childData.priceTypeEnum;
            // Restores a saved line as a new, unsent one. Prices for market-derived types are not
            // restored, because AssignMarket derives them again.
            childStragetSetting = new BTRStrategySetting(childData.childStragetSetting);
            // 盘口默认价因为时间会失效
            if (priceTypeEnum == MonitorPriceType.WithPrice || priceTypeEnum == MonitorPriceType.UserPrice)
            {
                exePrice = childData.exePrice;
            }
            PriceTick = childData.PriceTick;
            investorID = childData.investorID;
            shareholderID = childData.shareholderID;
            Direction = childData.Direction;
            // The saved volume is kept fixed instead of being recomputed from current positions or
            // market data.
            PolicyType = BasketTradePolicyType.ByPlaceVolume;// 按 remoteData 的话，数量可能会受当前市场数据影响
            SingleMinVol = childData.SingleMinVol;
            SingleMaxVol = childData.SingleMaxVol;
            SingleRecordMaxVol = childData.SingleRecordMaxVol;
            SingleRecordMinVol = childData.SingleRecordMinVol;
            // Saved plain settings without a price type take the line's own type.
            if (ExetradeMethodType == TradeMethodType.Normal && childStragetSetting != null && childStragetSetting.PriceTypeEnum == MonitorPriceType.Ignore)
            {
                childStragetSetting.PriceTypeEnum = priceTypeEnum;
            }
            // Restoring the record id makes AssignSinfo tag new orders with "#" and this id.
            BasketRecordId = childData.BaseketRecodId;
            ExeStatus = "新建";
        }
        #endregion

        #region  二次重构

        public S05CombOrderData GetCurrentOrderData()
        {
            return orgPolicyOrder;
        }

        /// <summary>
        /// Money summed from the fills recorded by AssignChildOrder.
        /// </summary>
        public double GetTradeMoney()
        {
            return sum_trade_money;
        }

        /// <summary>
        /// Fill volume summed from the same fills.
        /// </summary>
        public int GetFillAmount()
        {
            return sum_fill_amount;
        }

        /// <summary>
        /// Returns 1 when an order can be built for this line and 0 otherwise. checkCK false skips
        /// the selection and the limit checks for plain lines.
        /// </summary>
        public int IsCreateStragegyOrderReady(bool checkCK = true)
        {
            if (checkCK)
            {
                if (!ExeSelected || !CanBeExcute)
                {
                    return 0;
                }
            }
            if (ErroneousPrice)
            {
                return 0;
            }
            // A send in progress blocks building another order.
            if (ExeStatus.Equals("发送中"))
            {
                return 0;
            }

            // 算法单
            if (IsSuanfaOrder())
            {
                // 算法单不做执行，已经生成过则返回 true
                if (orgPolicyOrder != null)
                {
                    // 如果已成不再重复下单
                    if (ExeStatus == "新建")
                    {
                        return 1;
                    }
                    return 0;
                }
                // For an algorithmic line without an order, the limit checks run even when checkCK
                // is false.
                if (!doCheckLensceBeforeOrder())
                {
                    return 0;
                }
            }
            else
            {
                // Plain lines build only one order. Resends go through the auto-order and
                // supplement checks.
                if (LatestOrderStatus != null)
                {
                    return 0;
                }

                if (checkCK && !doCheckLensceBeforeOrder())
                {
                    return 0;
                }
                return 1;
            }
            return 1;
        }

        public void AssignInstrmnetData(AppInstrumentData data)
        {
            // data must not be null, because its name is read when SecurityName is empty.
            InstruData = data;
            if (string.IsNullOrEmpty(SecurityName))
            {
                // A name that is already set is kept.
                SecurityName = data.SecurityName;
            }
        }

        #region 赋值
        /// <summary>
        /// Recomputes the line's execution price from a fresh quote, also refreshes CalculateMoney
        /// and can mark the line ended. A null quote leaves everything unchanged. The order of
        /// steps matters: pick the base price for priceTypeEnum, fall back to LastPrice when that
        /// base is not positive, then add the tick offset last.
        /// </summary>
        public void AssignMarket(AppMarketData market)
        {
            if (market == null) return;
            // The quote is stored before the limit checks, because IsZTLimit reads MarketData.
            MarketData = market;
            // Money estimate at the last price. For example, 12.50 × 800 shares gives 10000.
            CalculateMoney = market.LastPrice * ExcuteVolume;
            // 计算用户当前默认选择
            if (parentBasket.ZTLimitFlag && IsZTLimit() && !ExeSelected)
            {
                ExeSelected = false;
            }

            // The book-level cases copy one side and level, for example AskPrice3. An empty level
            // is caught by the fallback after the switch.
            switch (priceTypeEnum)
            {
                case MonitorPriceType.AskPrice5:
                    exePrice = market.AskPrice5;
                    break;
                case MonitorPriceType.AskPrice4:
                    exePrice = market.AskPrice4;
                    break;
                case MonitorPriceType.AskPrice3:
                    exePrice = market.AskPrice3;
                    break;
                case MonitorPriceType.AskPrice2:
                    exePrice = market.AskPrice2;
                    break;
                case MonitorPriceType.AskPrice1:
                    exePrice = market.AskPrice1;
                    break;
                case MonitorPriceType.LastPrice:
                    exePrice = market.LastPrice;
                    break;
                case MonitorPriceType.BidPrice1:
                    exePrice = market.BidPrice1;
                    break;
                case MonitorPriceType.BidPrice2:
                    exePrice = market.BidPrice2;
                    break;
                case MonitorPriceType.BidPrice3:
                    exePrice = market.BidPrice3;
                    break;
                case MonitorPriceType.BidPrice4:
                    exePrice = market.BidPrice4;
                    break;
                case MonitorPriceType.BidPrice5:
                    exePrice = market.BidPrice5;
                    break;
                // Limit-price rules set PriceTick to 0, so the tick offset at the end never moves
                // a price that is already at the limit.
                case MonitorPriceType.UpperLimitPrice:
                    // Clearing PriceTick here also clears the user's tick offset for this line.
                    PriceTick = 0;
                    exePrice = market.UpperLmtPrice;
                    // A non-positive limit, or an instrument without price limits, ends a plain
                    // line here and flags ErroneousPrice. Algorithmic lines keep their status,
                    // because their price is derived elsewhere.
                    if (exePrice <= 0)
                    {
                        if (!IsSuanfaOrder())
                        {
                            ExeStatus = "已结束";
                            ErroneousPrice = true;
                        }
                    }
                    // IsLimitPrice false means the instrument has no price limits, so a
                    // limit-based price cannot be used.
                    if (InstruData != null && !InstruData.IsLimitPrice())
                    {
                        if (!IsSuanfaOrder())
                        {
                            ExeStatus = "已结束";
                            ErroneousPrice = true;
                        }
                    }
                    break;
                case MonitorPriceType.LowerLimitPrice:
                    PriceTick = 0;
                    exePrice = market.LowerLmtPrice;
                    if (exePrice <= 0)
                    {
                        if (!IsSuanfaOrder())
                        {
                            ExeStatus = "已结束";
                            ErroneousPrice = true;
                        }
                    }
                    if (InstruData != null && !InstruData.IsLimitPrice())
                    {
                        if (!IsSuanfaOrder())
                        {
                            ExeStatus = "已结束";
                            ErroneousPrice = true;
                        }
                    }
                    break;
                case MonitorPriceType.ZuiYouJia:
                case MonitorPriceType.WuDangJia:
                case MonitorPriceType.HomeBestPrice:
                case MonitorPriceType.WudangjiaToCancle:
                case MonitorPriceType.WudangjiaToLmtPrice:
                    PriceTick = 0;
                    // A price already derived for these market types is kept. This return also
                    // skips the fallback and tick steps below; PriceTick is already 0 at this
                    // point.
                    if (exePrice > 0) return;
                    // Without instrument data, exePrice stays 0 and the fallback after the switch
                    // uses LastPrice.
                    if (InstruData != null)
                    {
                        // Direction '0' takes the upper side and any other direction the lower
                        // side. Instruments without limits use ±10% of the previous close: for
                        // example, 10.00 gives 11.00 for direction '0' and 9.00 otherwise.
                        if (InstruData.IsLimitPrice())
                            exePrice = Direction == '0' ? market.UpperLmtPrice : market.LowerLmtPrice;
                        else
                            exePrice = Direction == '0' ? InstruData.PreClosePrice * 1.1 : InstruData.PreClosePrice * 0.9;
                    }
                    break;
                // CreateOrder sets no LimitPrice for these two types, so this value is not sent
                // with a plain order.
                case MonitorPriceType.ComAnyPrc:
                case MonitorPriceType.ComFullAnyPrc:
                    exePrice = market.LastPrice;
                    PriceTick = 0;
                    break;
                case MonitorPriceType.WithPrice:
                case MonitorPriceType.UserPrice:
                    // A user or follow price is kept as it is. withPrice is only seeded from
                    // exePrice when it has never been set.
                    if (withPrice <= 0)
                    {
                        withPrice = exePrice;
                        exePrice = withPrice;
                    }
                    break;
                // Types not listed above, for example AnyPrice, use the last price.
                default:
                    exePrice = market.LastPrice;
                    break;

            }

            // This catches an empty book level. For example, when AskPrice5 is 0, the line uses
            // LastPrice instead.
            if (exePrice <= 0)
            {
                exePrice = market.LastPrice;
            }

            double addPrice = 0;
            // The offset is counted in instrument ticks. For example, PriceTick 2 with a 0.01 tick
            // adds 0.02, so 12.50 becomes 12.52. A negative PriceTick lowers the price.
            if (InstruData != null && PriceTick != 0)
            {
                addPrice = (double)InstruData.PriceTick * PriceTick;
                exePrice += addPrice;
            }
        }

        /// <summary>
        /// 是否包含该委托
        /// </summary>
        /// <param name="orderSysId"></param>
        public bool ContinsOrder(string orderSysId)
        {
            // Linear search of the OrderSysIDs collected by AssignChildOrder.
            if (OrderListKey.Contains(orderSysId))
            {
                return true;
            }
            return false;
        }
        #endregion


        #region 委托状态
        public bool CanStart()
        {
            // A line with a conditional order can never be started here.
            if (conditionOrderData != null)
            {
                return false;
            }

            // Only comb orders in status 'S' or 'I' that run one of the five named algorithms can
            // be started.
            if (orgPolicyOrder != null && (orgPolicyOrder.iStatus == 'S' || orgPolicyOrder.iStatus == 'I'))
            {
                if (orgPolicyOrder.SuanFaMing == "TWAP" ||
                    orgPolicyOrder.SuanFaMing == "POV" ||
                    orgPolicyOrder.SuanFaMing == "VWAP" ||
                    orgPolicyOrder.SuanFaMing == "Iceberg" ||
                    orgPolicyOrder.SuanFaMing == "TWAP+")
                {
                    return true;
                }
            }
            return false;
        }

        public bool CanStop()
        {
            // Only the five named algorithms can be stopped, and only in status 'R' or 'T'.
            if (orgPolicyOrder != null)
            {
                if (orgPolicyOrder.SuanFaMing == "TWAP" ||
                    orgPolicyOrder.SuanFaMing == "POV" ||
                    orgPolicyOrder.SuanFaMing == "VWAP" ||
                    orgPolicyOrder.SuanFaMing == "Iceberg" ||
                    orgPolicyOrder.SuanFaMing == "TWAP+")
                {
                    if (orgPolicyOrder != null)
                    {
                        if (orgPolicyOrder.iStatus == 'R' || orgPolicyOrder.iStatus == 'T')
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public bool CanEnd()
        {
            // Lines whose method description contains "普通" can be ended when the order can be
            // cancelled and the line is selected. Others need a comb order in status 'R', 'T' or
            // 'S'.
            if (DspSuanfa.Contains("普通"))
            {
                if (CanBeCancelled() && ExeSelected)
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (orgPolicyOrder != null)
                {
                    if (orgPolicyOrder != null)
                    {
                        if (orgPolicyOrder.iStatus == 'R' || orgPolicyOrder.iStatus == 'T' || orgPolicyOrder.iStatus == 'S')
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        public bool IsEnd()
        {
            // Only the comb order's 'E' status counts. Plain lines never report ended here.
            if (orgPolicyOrder != null)
            {
                if (orgPolicyOrder.iStatus == 'E')
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 是否是新构建的
        /// </summary>
        /// <returns></returns>
        public bool IsNew()
        {
            // A comb order without an id that has not ended is still treated as new, because the
            // server has not acknowledged it yet.
            if (orgPolicyOrder == null)
            {
                return true;
            }
            else if (orgPolicyOrder != null && string.IsNullOrEmpty(orgPolicyOrder.szCombOrderID) && orgPolicyOrder.iStatus != 'E')
            {
                return true;
            }
            return false;
        }


        #endregion 
        #region 篮子操作执行状态

        /// <summary>
        /// Each of these counters returns 0 or 1 for this line. Plain lines look at every stored
        /// order, algorithmic lines only at the current one.
        /// </summary>
        public int GetRunOrderVolume()
        {
            switch (ExetradeMethodType)
            {
                case TradeMethodType.Normal:
                    // The values are copied into a new list before filtering, so OrderList is not
                    // enumerated while it is searched.
                    var toralist = OrderList.Values.ToArray().ToList();
                    return toralist.FindAll(x => x.OrderIsRuningStatus()).Count > 0 ? 1 : 0;
                case TradeMethodType.Suanfa:
                case TradeMethodType.POV:
                case TradeMethodType.TWAP:
                case TradeMethodType.TWAPAdd:
                case TradeMethodType.VWAP:
                case TradeMethodType.ICE:
                    if (orgPolicyOrder != null)
                    {
                        if (orgPolicyOrder.OrderIsRuningStatus())
                        {
                            return 1;
                        }
                    }
                    break;
            }
            return 0;
        }

        public int GetEndOrderVolume()
        {
            switch (ExetradeMethodType)
            {
                case TradeMethodType.Normal:
                    var toralist = OrderList.Values.ToArray().ToList();
                    // FindAll returns an empty list when nothing matches, never null.
                    var toralistSucced = toralist.FindAll(x => x.OrderIsEndStatus());
                    if (toralistSucced != null && toralistSucced.Count > 0)
                    {
                        return 1;
                    }
                    break;
                case TradeMethodType.Suanfa:
                case TradeMethodType.POV:
                case TradeMethodType.TWAP:
                case TradeMethodType.TWAPAdd:
                case TradeMethodType.VWAP:
                case TradeMethodType.ICE:
                    if (orgPolicyOrder != null)
                    {
                        if (orgPolicyOrder.OrderIsEndStatus())
                        {
                            return 1;
                        }
                    }
                    break;
            }
            return 0;
        }

        public int GetEroOrderVolume()
        {
            // Plain lines use the end status of their orders, algorithmic lines the failed status
            // of the comb order. Both count only when volume is left.
            switch (ExetradeMethodType)
            {
                case TradeMethodType.Normal:
                    var toralist = OrderList.Values.ToArray().ToList();
                    var toralistSucced = toralist.FindAll(x => x.OrderIsEndStatus());
                    if (toralistSucced != null && toralistSucced.Count > 0)
                    {
                        // A plain line counts as failed only when an order has ended and volume is
                        // still left.
                        if (exeLeftVolume > 0) return 1;
                    }
                    break;
                case TradeMethodType.Suanfa:
                case TradeMethodType.POV:
                case TradeMethodType.TWAP:
                case TradeMethodType.TWAPAdd:
                case TradeMethodType.VWAP:
                case TradeMethodType.ICE:
                    if (orgPolicyOrder != null)
                    {
                        if (orgPolicyOrder.OrderIsFailedStatus())
                        {
                            if (exeLeftVolume > 0) return 1;
                        }
                    }
                    break;
            }
            return 0;
        }

        public int GetFinishedOrderVolume()
        {
            // The line is finished when it had a volume and nothing is left.
            if (exeLeftVolume <= 0 && ExcuteVolume > 0)
            {
                return 1;
            }
            return 0;
        }
        #endregion 
        #region  组件交互
        /// <summary>
        /// Copies the order frequency into the unsent algorithmic row only.
        /// </summary>
        public void SetOrderInterTime()
        {
            // The row with SZCombOrderId "/" is the unsent algorithmic placeholder.
            // childStragetSetting must be set.
            int index = ParamData.FindIndex(x => x.SZCombOrderId == "/");
            if (index >= 0)
            {
                ParamData[index].InterTimeTx = childStragetSetting.OrderInsertFreq.ToString();
            }
        }

        public void AddSplitComberOrder(BasketChildOrderRecordData recordData)
        {
        }
        /// <summary>
        /// 处理可用持仓
        /// </summary>
        /// <param name="pos"></param>
        public int SetPostionVolume(AppCommonPositionData pos)
        {
            int IsCreateStrageOrderr = 0;
            // A null position counts as 0 available.
            int postionVol = pos == null ? 0 : pos.AvailablePosition;
            string investerOrder = "";
            string shareholder = string.Empty;

            // The logged-in user and current node form part of the default-shareholder key.
            string loginedUserId = Global.LoginedStockUserId;
            string stkNodeId = MtpNodeManger.Dft.CurSTKNode.nodeId;
            if (pos != null)
            {
                investerOrder = pos.InvestorID;
                shareholder = pos.ShareHolderID;

                // The key has the form asset_user_investor_node_exchange. A configured default
                // shareholder for that key replaces the one from the position, but only fills
                // shareholderID while it is empty.
                string id = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.AssetType_Stock, loginedUserId, investerOrder, stkNodeId, pos.ExchangeId);
                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(id))
                {
                    shareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[id];
                }

                // Only empty ids are filled, so an investor or shareholder set earlier stays.
                if (string.IsNullOrEmpty(investorID) && !string.IsNullOrEmpty(investerOrder))
                {
                    investorID = investerOrder;
                }
                if (string.IsNullOrEmpty(shareholderID) && !string.IsNullOrEmpty(shareholder))
                {
                    shareholderID = shareholder;
                }
            }
            else
            {
                // Without a position, the key uses the line's own investor and the translated
                // exchange code.
                char exchang = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);

                string id = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.AssetType_Stock, loginedUserId, investorID, stkNodeId, exchang);

                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(id))
                {
                    shareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[id];
                }

                if (string.IsNullOrEmpty(shareholderID) && !string.IsNullOrEmpty(shareholder))
                {
                    shareholderID = shareholder;
                }
            }


            #region 赋值可用持仓
            int OldPostionVol = PostionVolume;
            PostionVolume = postionVol;
            // Lines that have started only record the new position.
            if (ExeStatus != "新建")
            {
                return IsCreateStrageOrderr;
            }
            // After the line has a volume, a repeated position update with the same value is
            // ignored.
            if (ExcuteVolume > 0 && OldPostionVol == PostionVolume)
            {
                return IsCreateStrageOrderr;
            }

            #region 按百分比
            // Only the Order_ByVolume execution type sets the volume here. Other types only store
            // the position.
            if (ChdBasketPostionExcuteType == BasketPostionExcuteType.Order_ByVolume)
            {
                if (!(ExcuteVolume > 0))
                {
                    // exeVolume can be negative, or -1 when it was never set. Its absolute value
                    // becomes the target, and 0 leaves the line without a volume.
                    ExcuteVolume = Math.Abs(exeVolume);
                    // A plain new line that just got its volume asks the basket to generate an
                    // order, and that result is returned.
                    if (ExcuteVolume > 0 && ExetradeMethodType == TradeMethodType.Normal && ExeStatus.Equals("新建"))
                    {
                        if (parentBasket != null)
                        {
                            IsCreateStrageOrderr = parentBasket.GenChildOrderRecordV2(this);
                        }

                    }
                }


                if (ChdBasketPostionExcuteDirectionChanged)
                {
                    // childStragetSetting must be set when the direction-changed flag is true.
                    Direction = childStragetSetting.Direction;
                }


                // The first time the volume is found to be 0, the line is unselected once.
                // SetCheckedTage stops this from overriding the user's later choice.
                if (!SetCheckedTage)
                {
                    if (!(ExcuteVolume > 0))
                    {
                        ExeSelected = false;
                        SetCheckedTage = true;
                    }
                }
            }
            #endregion 
            #endregion

            return IsCreateStrageOrderr;
        }
        #endregion
        #region 赋值订单
        /// <summary>
        /// 添加订单处理对象
        /// </summary>
        /// <param name="para"></param>
        public void AssignChildOrder(AppToraOrderData para)
        {
            // LatestOrderStatus becomes whatever update arrived last, even an older order's.
            LatestOrderStatus = para;
            if (OrderList.ContainsKey(para.CQCPKey))
            {
                // One entry per CQCPKey, so repeated updates replace the earlier one.
                OrderList[para.CQCPKey] = para;
            }
            else
            {
                OrderList.Add(para.CQCPKey, para);
            }
            if (!OrderListKey.Contains(para.OrderSysID))
            {
                OrderListKey.Add(para.OrderSysID);
            }
            // Updates the grid row for this order. Algorithmic lines return without changes.
            AssignNormalChildStrategyOrderStatus(para);

            if (para != null && investorID == null)
            {
                investorID = para.InvestorID;
            }
            if (para != null && shareholderID == null)
            {
                shareholderID = para.ShareholderID;
            }
        }

        /// <summary>
        /// Adds a fill once per PmKey. Without this check, a repeated fill would be counted twice
        /// in the line totals and in the parent basket's buy and sell money.
        /// </summary>
        public void AssignChildOrder(AppCommonFillData para)
        {
            if (TradeList.Find(x => x.PmKey == para.PmKey) != null)
            {
                return;
            }
            // 总成交额
            TradeList.Add(para);
            // The line totals feed ExeMoney, ExeAvgPrice, GetTradeMoney and GetFillAmount.
            sum_trade_money += para.TradeMoney;
            sum_fill_amount += para.FillAmount;

            if (parentBasket != null)
            {
                parentBasket.tradeMoney += para.TradeMoney;
                // Direction '0' counts as buy money and '1' as sell money. Any other value adds
                // only to the basket total.
                if (para.Direction == '0')
                {
                    parentBasket.tradeBuyMoney += para.TradeMoney;
                }
                else if (para.Direction == '1')
                {
                    parentBasket.tradeSellMoney += para.TradeMoney;
                }
                // Called after the basket's money totals change, so it sees the new values.
                parentBasket.HandleVolumeProcess();
            }
        }
        #endregion

        #region 构建需要的数据

        /// <summary>
        /// 根据当前篮子数据构建条件委托单
        /// </summary>
        /// <returns></returns>
        public CTORATstpInputCondOrderField MakeupCondOrderField()
        {
            // Each price type maps to the same TimeCondition, OrderPriceType and VolumeCondition
            // codes as CreateOrder, with the last branch for all remaining types.
            CTORATstpInputCondOrderField toraField = new CTORATstpInputCondOrderField();
            toraField.SecurityID = this.SecurityID;
            toraField.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
            toraField.InvestorID = investorID;
            toraField.ShareholderID = shareholderID;
            toraField.Direction = this.Direction;

            if (priceTypeEnum == MonitorPriceType.WuDangJia)
            {
                toraField.TimeCondition = '1';
                toraField.OrderPriceType = '5';
                toraField.VolumeCondition = '1';

            }
            else if (priceTypeEnum == MonitorPriceType.WudangjiaToLmtPrice)
            {
                toraField.TimeCondition = '3';
                toraField.OrderPriceType = '5';
                toraField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.WudangjiaToCancle)
            {
                toraField.TimeCondition = '1';
                toraField.OrderPriceType = '5';
                toraField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.ZuiYouJia)
            {
                toraField.TimeCondition = '3';
                toraField.OrderPriceType = '3';
                toraField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.HomeBestPrice)
            {
                toraField.TimeCondition = '3';
                toraField.OrderPriceType = '6';
                toraField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.ComAnyPrc)
            {
                toraField.TimeCondition = '1';
                toraField.OrderPriceType = '1';
                toraField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.ComFullAnyPrc)
            {
                toraField.TimeCondition = '1';
                toraField.OrderPriceType = '1';
                toraField.VolumeCondition = '3';
            }

            else
            {
                toraField.TimeCondition = '3';
                toraField.OrderPriceType = '2';
                toraField.VolumeCondition = '1';
            }

            // Only WithPrice uses the line's own price as the trigger price. Other types use the
            // limit price on the order's side, or ±10% of the previous close when the instrument
            // has no limits.
            if (priceTypeEnum != MonitorPriceType.WithPrice)
            {
                // Without instrument data, ConditionPrice is not set.
                if (InstruData != null)
                {
                    if (InstruData.IsLimitPrice())
                        toraField.ConditionPrice = Direction == '0' ? InstruData.UpperLimitPrice : InstruData.LowerLimitPrice;
                    else
                        toraField.ConditionPrice = Direction == '0' ? InstruData.PreClosePrice * 1.1 : InstruData.PreClosePrice * 0.9;
                }
            }
            else
            {
                toraField.ConditionPrice = exePrice;
            }
            toraField.VolumeTotalOriginal = ExcuteVolume;
            // Unlike CreateOrder, every type sends exePrice as LimitPrice here.
            toraField.LimitPrice = exePrice;
            toraField.ContingentCondition = '2';
            // DateTime.MaxValue on the line means it has no trigger time of its own, so the
            // basket's time is used, formatted as HH:mm:ss.
            toraField.RelativeParam = TgtTime != DateTime.MaxValue ? TgtTime.ToString("HH:mm:ss") : parentBasket.TgtTime.ToString("HH:mm:ss");
            toraField.TriggerOrderVolumeType = '1';
            toraField.TriggerOrderPriceType = '1';
            // SInfo holds only the basket's record id, without the '|' section that AssignSinfo
            // adds.
            toraField.SInfo = parentBasket.BasketRecordID.ToString();
            toraField.IInfo = 1001;
            return toraField;
        }

        /// <summary>
        /// 根据当前篮子数据构建委托
        /// </summary>
        /// <returns></returns>
        public CTORATstpInputOrderField CreateOrder(bool isNewOrder = false)
        {
            orgInputOrder = new CTORATstpInputOrderField();
            orgInputOrder.InvestorID = investorID;
            orgInputOrder.ShareholderID = shareholderID;
            orgInputOrder.SecurityID = SecurityID;
            orgInputOrder.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
            orgInputOrder.Direction = Direction;
            // ExcuteVolume, not exeVolume, is the quantity sent.
            orgInputOrder.VolumeTotalOriginal = ExcuteVolume; // ExeVolume 和 ExcuteVolume 的区别

            if (priceTypeEnum == MonitorPriceType.WuDangJia)
            {
                orgInputOrder.TimeCondition = '1';
                orgInputOrder.OrderPriceType = '5';
                orgInputOrder.VolumeCondition = '1';
                // The market types send exePrice as LimitPrice only when the instrument's exchange
                // code is '1' or '4'; otherwise LimitPrice is not set.
                if (InstruData != null && (InstruData.exchangeId == '1' || InstruData.exchangeId == '4'))
                {
                    orgInputOrder.LimitPrice = exePrice;
                }
            }
            else if (priceTypeEnum == MonitorPriceType.WudangjiaToLmtPrice)
            {
                orgInputOrder.TimeCondition = '3';
                orgInputOrder.OrderPriceType = '5';
                orgInputOrder.VolumeCondition = '1';
                if (InstruData != null && (InstruData.exchangeId == '1' || InstruData.exchangeId == '4'))
                {
                    orgInputOrder.LimitPrice = exePrice;
                }
            }
            else if (priceTypeEnum == MonitorPriceType.WudangjiaToCancle)
            {
                orgInputOrder.TimeCondition = '1';
                orgInputOrder.OrderPriceType = '5';
                orgInputOrder.VolumeCondition = '1';
                if (InstruData != null && (InstruData.exchangeId == '1' || InstruData.exchangeId == '4'))
                {
                    orgInputOrder.LimitPrice = exePrice;
                }
            }
            else if (priceTypeEnum == MonitorPriceType.ZuiYouJia)
            {
                orgInputOrder.TimeCondition = '3';
                orgInputOrder.OrderPriceType = '3';
                orgInputOrder.VolumeCondition = '1';
                if (InstruData != null && (InstruData.exchangeId == '1' || InstruData.exchangeId == '4'))
                {
                    orgInputOrder.LimitPrice = exePrice;
                }
            }
            else if (priceTypeEnum == MonitorPriceType.HomeBestPrice)
            {
                orgInputOrder.TimeCondition = '3';
                orgInputOrder.OrderPriceType = '6';
                orgInputOrder.VolumeCondition = '1';
                if (InstruData != null && (InstruData.exchangeId == '1' || InstruData.exchangeId == '4'))
                {
                    orgInputOrder.LimitPrice = exePrice;
                }
            }
            else if (priceTypeEnum == MonitorPriceType.ComAnyPrc)
            {
                orgInputOrder.TimeCondition = '1';
                orgInputOrder.OrderPriceType = '1';
                orgInputOrder.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.ComFullAnyPrc)
            {
                orgInputOrder.TimeCondition = '1';
                orgInputOrder.OrderPriceType = '1';
                orgInputOrder.VolumeCondition = '3';
            }
            else
            {
                // Limit types send exePrice, which already includes the tick offset added by
                // AssignMarket.
                orgInputOrder.LimitPrice = exePrice;
                orgInputOrder.TimeCondition = '3';
                orgInputOrder.OrderPriceType = '2';
                orgInputOrder.VolumeCondition = '1';
            }
            orgInputOrder.SInfo = AssignSinfo();
            // Carries the requested volume back to the constructor that rebuilds a line from an
            // order.
            orgInputOrder.IInfo = orgInputOrder.VolumeTotalOriginal;
            orgInputOrder.Operway = '3';
            // Setting "发送中" blocks CanStartNewOrder, IsCreateStragegyOrderReady and
            // CreateStrategyOrder until a status update arrives.
            if (isNewOrder)
            {
                ExeStatus = "发送中";
            }
            return orgInputOrder;
        }

        /// <summary>
        /// Builds the tag that CreateOrder puts into SInfo. The constructor that takes an
        /// AppToraOrderData reads this tag back by taking the part after '|', its first char as the
        /// price type and the number after '.' as PriceTick. Keep this format and that parser in
        /// step.
        /// </summary>
        private string AssignSinfo()
        {
            // The enum value is cast to a single char, which the order constructor casts back.
            char tag = (char)priceTypeEnum;
            if (BasketRecordId.Equals("0"))
            {
                // For example, basket 12 with tick 2 gives "12|<tag>.2". When a record id is
                // present it gives "12#5|<tag>.2", and the part after '|' stays the same.
                return string.Format("{0}|{1}.{2}", parentBasket.BasketRecordID, tag, PriceTick);
            }
            return string.Format("{0}#{1}|{2}.{3}", parentBasket.BasketRecordID, BasketRecordId, tag, PriceTick);
        }

        #region 算法单
        /// <summary>
        /// 根据当前返回对象生成子委托设置存储
        /// </summary>
        public void GenStrageSettingFromS05Comboer()
        {
            // Replaces the line's settings with those rebuilt from the current comb order. Without
            // an order nothing changes.
            var thisOder = orgPolicyOrder;
            if (thisOder != null)
            {
                childStragetSetting = BTRStrategySetting.GetMyBTRStageSetingFromS05Comber(thisOder);
            }
        }
        /// <summary>
        /// 生成重新委托的数据
        /// </summary>
        /// <param name="setStrage"></param>
        /// <returns></returns>
        public S05CombOrderData CreateStrategyOrderAgain(BTRStrategySetting setStrage)
        {
            // Builds a new comb order for the volume still left, taking direction and algorithm
            // name from the current order and every other parameter from setStrage. orgPolicyOrder
            // is not changed.
            if (orgPolicyOrder == null)
            {
                return null;
            }
            string basketName = parentBasket.BasketName;
            if (basketName.Length > 15)
            {
                basketName = basketName.Substring(0, 15);
            }
            S05CombOrderData order = orgPolicyOrder;
            // The comb order's own iLeft decides whether a resend is possible at all.
            if (!(order.iLeft > 0))
            {
                return null;
            }
            S05CombOrderData returnCombOrderData = new S05CombOrderData();
            returnCombOrderData.szSecurityID = SecurityID;
            returnCombOrderData.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
            returnCombOrderData.iDirection = orgPolicyOrder.iDirection;
            // The target is the line's remaining volume, for example 1000 to do with 300 traded
            // gives 700.
            returnCombOrderData.iTarget = exeLeftVolume;
            returnCombOrderData.SuanFaMing = orgPolicyOrder.SuanFaMing;
            returnCombOrderData.szStartTime = setStrage.StartTime;
            returnCombOrderData.szEndTime = setStrage.EndTime;
            returnCombOrderData.iInterTime = setStrage.OrderInsertFreq;
            returnCombOrderData.iDepth = setStrage.TriggerDepth;
            returnCombOrderData.dRatio = setStrage.ExecutionRatio;
            returnCombOrderData.iCommand = parentBasket.basketRecordID;
            returnCombOrderData.InvestorID = investorID;
            returnCombOrderData.ShareHolderID = shareholderID;
            returnCombOrderData.szStartDate = setStrage.StartDate;
            returnCombOrderData.szEndDate = setStrage.EndDate;
            returnCombOrderData.szBasket = basketName;
            returnCombOrderData.PriceType = setStrage.PriceType;
            returnCombOrderData.Price = setStrage.Price;
            returnCombOrderData.OrderType = setStrage.OrderType;
            returnCombOrderData.Priority = setStrage.Priority;
            returnCombOrderData.VIPType = 'S';
            returnCombOrderData.SendType = setStrage.sendType;
            returnCombOrderData.dFloatRatio = setStrage.folat;
            returnCombOrderData.iMaxVolume = setStrage.MaxVolume;
            returnCombOrderData.iMinVolume = setStrage.MinVolume;
            returnCombOrderData.iErrorNumber = setStrage.iErrorNumber;
            returnCombOrderData.iPriceTick = setStrage.PriceTick;
            returnCombOrderData.cFinalOrder = setStrage.FinalTrade;
            returnCombOrderData.iVolumeMin = setStrage.VolumeCheckMin;
            return returnCombOrderData;
        }
        /// <summary>
        /// 当篮子的执行方式为算法时，生成篮子对应的算法下单参数
        /// </summary>
        /// <returns></returns>
        public S05CombOrderData CreateStrategyOrder(bool isNewOrder = false)
        {
            // Only ExeStatus "新建" passes, because "发送中" already differs from "新建".
            if (ExeStatus != "新建" || ExeStatus.Equals("发送中"))
            {
                return null;
            }
            string basketName = parentBasket.BasketName;
            // The basket name is cut to its first 15 characters, for example "ABCDEFGHIJKLMNOPQ"
            // becomes "ABCDEFGHIJKLMNO".
            if (basketName.Length > 15)
            {
                basketName = basketName.Substring(0, 15);
            }
            // The line's own settings win over the basket's.
            BTRStrategySetting setStrage = childStragetSetting != null ? childStragetSetting : parentBasket.strategySetting;

            // orgPolicyOrder is replaced before any reply, so IsNew and GetMixBasketDataStatus
            // already see this request.
            orgPolicyOrder = new S05CombOrderData();
            orgPolicyOrder.szSecurityID = this.SecurityID;
            orgPolicyOrder.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
            orgPolicyOrder.iDirection = this.Direction;
            // The target is the whole ExcuteVolume. AssignStrategyOrderStatus later adds the fills
            // of earlier comb orders to the target it reports.
            orgPolicyOrder.iTarget = ExcuteVolume;
            orgPolicyOrder.SuanFaMing = setStrage.TradeMethod.GetEnumFieldDescription();
            orgPolicyOrder.szStartTime = setStrage.StartTime;
            orgPolicyOrder.szEndTime = setStrage.EndTime;
            orgPolicyOrder.iInterTime = setStrage.OrderInsertFreq;
            orgPolicyOrder.iDepth = setStrage.TriggerDepth;
            orgPolicyOrder.dRatio = setStrage.ExecutionRatio;
            orgPolicyOrder.iCommand = parentBasket.basketRecordID;
            orgPolicyOrder.InvestorID = investorID;
            orgPolicyOrder.ShareHolderID = shareholderID;
            orgPolicyOrder.szStartDate = setStrage.StartDate;
            orgPolicyOrder.szEndDate = setStrage.EndDate;
            orgPolicyOrder.szBasket = basketName;
            orgPolicyOrder.PriceType = setStrage.PriceType;
            orgPolicyOrder.Price = setStrage.Price;
            orgPolicyOrder.OrderType = setStrage.OrderType;
            orgPolicyOrder.Priority = setStrage.Priority;
            orgPolicyOrder.VIPType = 'S';
            orgPolicyOrder.SendType = setStrage.sendType;
            orgPolicyOrder.dFloatRatio = setStrage.folat;
            orgPolicyOrder.iMaxVolume = setStrage.MaxVolume;
            orgPolicyOrder.iMinVolume = setStrage.MinVolume;
            orgPolicyOrder.cAllocateType = setStrage.cAllocateType;
            orgPolicyOrder.iErrorNumber = setStrage.iErrorNumber;
            orgPolicyOrder.iPriceTick = setStrage.PriceTick;
            orgPolicyOrder.cFinalOrder = setStrage.FinalTrade;
            orgPolicyOrder.cPriceLimitType = setStrage.PriceLimitType;
            orgPolicyOrder.dPriceUpperLimit = setStrage.dPriceUpperLimit;
            orgPolicyOrder.dPriceLowerLimit = setStrage.dPriceLowerLimit;
            orgPolicyOrder.iVolumeMin = setStrage.VolumeCheckMin;
            if (isNewOrder)
            {
                ExeStatus = "发送中";
            }
            return orgPolicyOrder;
        }
        #endregion

        #endregion

        #region 数据操作
        /// <summary>
        /// 指示委托能否取消
        /// </summary>
        /// <returns></returns>
        public bool CanBeCancelled()
        {
            // Plain orders are cancelled by their own status, conditional ones through their own
            // rules, algorithmic ones by whether a stop is allowed.
            if (IsNormalOrder())
            {
                // A plain line without any order cannot be cancelled.
                if (LatestOrderStatus != null)
                    return LatestOrderStatus.Cancellable();
            }
            else
            {
                if (IsConditionalOrder())
                {
                    if (conditionOrderData != null)
                        return conditionOrderData.CanBeCancel();
                    return false;
                }

                if (orgPolicyOrder != null)
                    return orgPolicyOrder.IsStopAllowed();
            }
            return false;
        }



        /// <summary>
        ///   指示是否为普通的证券委托
        /// </summary>
        /// <returns></returns>
        public bool IsNormalOrder()
        {
            return ExetradeMethodType == TradeMethodType.Normal;
        }

        /// <summary>
        /// 指示是否为预埋单
        /// </summary>
        /// <returns></returns>
        public bool IsConditionalOrder()
        {
            // Depends on the enum description being exactly "预埋单".
            if (DspSuanfa.Equals("预埋单"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 赋值托单执行状态
        /// </summary>
        /// <param name="para"></param>
        public void AssignStockOrderStatus(AppToraOrderData para)
        {
            LatestOrderStatus = para;
            // For a basket run at trigger time, ExeStatus is not overwritten by the order's
            // status.
            if (!(parentBasket.tradeMethodType == TradeMethodType.YMD))
            {
                // LatestOrderStatus must be set, because its status text is read here.
                ExeStatus = LatestOrderStatus.OrderStatusStr;
            }
            var sortedOrderList = OrderList.Values.ToArray();
            // Volumes are recomputed only when OrderList has at least one entry.
            if (sortedOrderList != null && sortedOrderList.Length > 0)
            {
                int ori = 0; // 所有子委托累计的已成交数量
                for (int i = 0; i < sortedOrderList.Length; i++)
                {
                    // Other orders are matched by OrderSysID, although OrderList is keyed by
                    // CQCPKey. para's own fill is taken from para, so a stored entry for it is not
                    // counted twice.
                    if (sortedOrderList[i].OrderSysID != para.OrderSysID)
                    {
                        ori += sortedOrderList[i].VolumeTraded;
                    }
                }

                if (!IsSuanfaOrder())
                {
                    // For example, an earlier order with 300 traded and this order with 700
                    // original and 200 traded give exeTradeVolume 500 and ExcuteVolume 1000.
                    exeTradeVolume = ori + para.VolumeTraded;
                    ExcuteVolume = ori + para.VolumeTotalOriginal;
                }
            }
        }

        /// <summary>
        /// 赋值托单执行状态
        /// </summary>
        /// <param name="para"></param>
        public void AssignNormalChildStrategyOrderStatus(AppToraOrderData para)
        {
            // The check reads as IsSuanfaOrder() || (ExeStatus != "新建" && para == null):
            // algorithmic lines always return here, and placeholder rebuilds happen only while the
            // line is new.
            if (IsSuanfaOrder() || ExeStatus != "新建" && para == null)
            {
                return;
            }
            if (para == null)
            {
                // A row with OrderSysId "/" marks the plain order that has not been sent yet.
                S05CombOrderParamData order = new S05CombOrderParamData();
                // ExePrice gives the display text, so the row shows "/" or the derived price.
                order.NormalPrice = ExePrice;
                order.OrderSysId = "/";
                order.VolumeTotal = ExcuteVolume;
                order.VolumeLeft = ExcuteVolume;
                order.VolumeTrade = 0;
                order.NormalStatusMsg = "未发送";
                order.NormalOrderTime = "/";
                // A leftover algorithmic placeholder (SZCombOrderId "/") is removed first, so a
                // line that switched mode does not show both kinds of row.
                int index = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                if (index >= 0)
                {
                    ParamData.RemoveAt(index);
                }
                int orderIndex = ParamData.FindIndex(x => x.OrderSysId == "/");
                if (orderIndex >= 0)
                {
                    ParamData[orderIndex] = order;
                }
                else
                {
                    ParamData.Add(order);
                }
                // Once a placeholder carries a positive volume, StopAsignParamData is set and
                // stays set.
                if (ExcuteVolume > 0)
                {
                    StopAsignParamData = true;
                }
            }
            else
            {
                // The first real order replaces the plain placeholder.
                int index = ParamData.FindIndex(x => x.OrderSysId == "/");
                if (index >= 0)
                {
                    ParamData.RemoveAt(index);
                }
                // Before the exchange assigns OrderSysID, the row is keyed by OrderRef. A later
                // update that carries OrderSysID therefore adds a new row.
                string orderId = string.IsNullOrEmpty(para.OrderSysID) ? para.OrderRef : para.OrderSysID;
                int orderIndex = ParamData.FindIndex(x => x.OrderSysId == orderId);
                // An existing row keeps its price, time and total; only the left and traded
                // volumes and the status text are refreshed.
                if (orderIndex >= 0)
                {
                    ParamData[orderIndex].VolumeLeft = para.VolumeTotal;
                    ParamData[orderIndex].VolumeTrade = para.VolumeTraded;
                    ParamData[orderIndex].NormalStatusMsg = para.OrderStatusStr;
                }
                else
                {
                    S05CombOrderParamData order = new S05CombOrderParamData()
                    {
                        NormalPrice = para.Pirce,
                        VolumeTotal = para.VolumeTotalOriginal,
                        VolumeLeft = para.VolumeTotal,
                        VolumeTrade = para.VolumeTraded,
                        NormalStatusMsg = para.OrderStatusStr,
                        NormalOrderTime = para.InsertTime,
                        OrderSysId = orderId,
                        EroMsg = para.StatusMsg,
                    };
                    ParamData.Add(order);
                }
            }
        }
        /// <summary>
        /// 赋值托单执行状态
        /// </summary>
        /// <param name="para"></param>
        public void AssignChildStrategyOrderStatus(S05CombOrderData para, string eroMsg)
        {
            // Runs only when both an order and a message are given and the order has at least one
            // row. Its first row is added.
            if (para != null && !string.IsNullOrEmpty(eroMsg))
            {
                if (para.ParamData.Count > 0)
                {
                    int index = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                    if (index >= 0)
                    {
                        ParamData.RemoveAt(index);
                    }
                    var param = para.ParamData[0];
                    // Failed sends get a unique id down to the millisecond ("NA-" plus HHmmssfff),
                    // so each failure stays as its own row and no later update replaces it.
                    param.SZCombOrderId = "NA-" + DateTime.Now.ToString("HHmmssfff");
                    param.EroMsg = eroMsg;
                    ParamData.Add(param);
                }
            }
        }
        /// <summary>
        /// 赋值托单执行状态
        /// </summary>
        /// <param name="para"></param>
        public void AssignChildStrategyOrderStatus(S05CombOrderData para)
        {
            // Plain lines never get algorithmic rows.
            if (!IsSuanfaOrder())
            {
                return;
            }
            if (para == null)
            {
                if (childStragetSetting != null)
                {
                    // The placeholder is rebuilt from the settings, then given the line's slice
                    // bounds and full volume as target, total and left.
                    S05CombOrderParamData order = childStragetSetting.genCombOrderPara();
                    order.iMaxVolume = SingleMaxVol;
                    order.iMinVolume = SingleMinVol;
                    order.VolumeTotal = ExcuteVolume;
                    order.iTarget = ExcuteVolume;
                    order.iLeft = ExcuteVolume;

                    // A plain placeholder is removed, so a line that switched mode shows only one
                    // kind of row.
                    int index = ParamData.FindIndex(x => x.OrderSysId == "/");
                    if (index >= 0)
                    {
                        ParamData.RemoveAt(index);
                    }
                    int orderIndex = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                    if (orderIndex >= 0)
                    {
                        ParamData[orderIndex] = order;
                    }
                    else
                    {
                        ParamData.Add(order);
                    }
                    if (ExcuteVolume > 0)
                    {
                        StopAsignParamData = true;
                    }
                }
            }
            else
            {
                // A real comb order replaces the algorithmic placeholder.
                int index = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                if (index >= 0)
                {
                    ParamData.RemoveAt(index);
                }
                // Rows are matched by SZCombOrderId. Only the first row of the order is used.
                int orderIndex = ParamData.FindIndex(x => x.SZCombOrderId == para.SZCombOrderId);
                if (orderIndex >= 0 && para.ParamData.Count > 0)
                {
                    ParamData[orderIndex] = para.ParamData[0];
                }
                else
                {
                    if (para.ParamData.Count > 0)
                    {
                        ParamData.Add(para.ParamData[0]);
                    }
                }
            }
        }

        /// <summary>
        /// 赋值托单执行状态
        /// </summary>
        /// <param name="para"></param>
        public void AssignStrategyOrderStatus(S05CombOrderData para)
        {
            // Entries are matched by szCombOrderID. All entries with an empty id match each other,
            // so a later unacknowledged update replaces an earlier one.
            int index = orgPolicyOrderAG.FindIndex(x => x.szCombOrderID == para.szCombOrderID);
            if (index >= 0)
            {
                orgPolicyOrderAG[index] = para;
            }
            else
            {
                orgPolicyOrderAG.Add(para);
            }

            if (orgPolicyOrder != null)
            {
                // Of two orders, the one with the greater or equal szCombOrderID (ordinal string
                // compare) becomes the current one.
                if (string.Compare(para.szCombOrderID, orgPolicyOrder.szCombOrderID) >= 0)
                {
                    orgPolicyOrder = para;
                }
            }
            else
            {
                orgPolicyOrder = para;
            }
            // Updates the grid row before the volumes are recomputed.
            AssignChildStrategyOrderStatus(para);
            var sortedOrderList = orgPolicyOrderAG.ToArray();
            int ori = 0; // 所有子委托累计的已成交数量
            if (sortedOrderList != null)
            {
                int exe = 0; // 执行的数量
                for (int i = 0; i < sortedOrderList.Length; i++)
                {
                    // exeTradeVolume counts fills of all comb orders. ExcuteVolume is the fills of
                    // the other orders plus the target of this one. For example, an earlier order
                    // with 300 traded and a resend with target 700 give 1000, so 700 is still
                    // left.
                    exe += sortedOrderList[i].iTrade;
                    // Entries without an id, or updates without an id, are not counted in ori,
                    // which keeps a not-yet-acknowledged order from counting twice.
                    if (!string.IsNullOrEmpty(sortedOrderList[i].szCombOrderID) && !string.IsNullOrEmpty(para.szCombOrderID) && sortedOrderList[i].szCombOrderID != para.szCombOrderID)
                    {
                        ori += sortedOrderList[i].iTrade;
                    }
                }
                // Plain lines keep the volumes from their order updates.
                if (IsSuanfaOrder())
                {
                    exeTradeVolume = exe;
                    ori += para.iTarget;
                    ExcuteVolume = ori;
                }
            }
            // ExeStatus follows orgPolicyOrder, which can be a different order than para when
            // para's id compares lower.
            ExeStatus = orgPolicyOrder.StatusMsg;
            // The result text is cleared on every update, so ExeOrderResult shows only text set
            // after this point.
            orgPolicyOrder.result = "";
        }

        public void GenExeVolumeByCD(int volume)
        {
            // weightVolume and exeVolume are set together; ExcuteVolume is left as it is.
            weightVolume = volume;
            exeVolume = weightVolume;
        }
        /// <summary>
        /// 生成代码是否需要继续运行的标记
        /// </summary>
        /// <returns></returns>
        public bool GenSuanfaRunFlag()
        {
            // True only when a comb order exists and SuanfaRunFlag is set.
            if (orgPolicyOrder == null)
            {
                return false;
            }
            if (!SuanfaRunFlag)
            {
                return false;
            }
            return true;
        }

        //是否要进行补单
        public bool AllBasketSupplement()
        {
            if (parentBasket != null)
            {
                // A supplement needs a plain order already sent.
                if (LatestOrderStatus == null)
                {
                    return false;
                }
                // The basket decides per security and exchange whether supplements are allowed.
                // Volume must also be left.
                var replnshEnable = parentBasket.AllBasketSupplement(this.SecurityID, this.ExchangeID);
                int exeLeft = exeLeftVolume;

                if (exeLeft > 0 && replnshEnable)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 查看当前的下单是否需要报资金不足
        /// </summary>
        /// <returns></returns>
        public bool CashErro()
        {
            // ExeOrderResult is checked first, then the StatusMsg of every stored order.
            if (ExeOrderResult.Contains("资金不足"))
            {
                return true;
            }
            var toraOrderDataList = OrderList.Values.ToList();
            var expOrderData = toraOrderDataList.Find(x => x.StatusMsg.Contains("资金不足"));
            if (expOrderData != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 根据买卖方向给出数量
        /// </summary>
        /// <returns></returns>
        public int OrderByDysing()
        {
            // 1 for Direction '1', otherwise 0.
            if (Direction == '1')
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Each slot holds 0 or 1 for this line. The slot meanings are listed below. Lines that are
        /// still being sent leave every slot at 0.
        /// </summary>
        public int[] GetMixBasketDataStatus()
        {
            // index = 0, 未执行中非运行状态, 总数量
            // index = 1, 未执行中非运行状态, 可操作数量
            // index = 2, 执行中未完成状态, 可操作数量
            // index = 3, 执行中未完成状态， 总数量
            // index = 4, 未完成的状态， 总数量
            // index = 5, 可重做的状态数量
            // index = 6, 普通单的完全未处理的数量
            // index = 7, 普通单的部分成交的数量
            // index = 8, 普通单的可操作的数量
            // 未 发送中的 index = 9: 未操作总数量 
            int[] cfgArry = new int[10];
            switch (ExetradeMethodType)
            {
                case TradeMethodType.POV:
                case TradeMethodType.TWAP:
                case TradeMethodType.TWAPAdd:
                case TradeMethodType.VWAP:
                case TradeMethodType.ICE:
                    if (!ExeStatus.Equals("发送中"))
                    {
                        if (orgPolicyOrder == null)
                        {
                            /// 刚新建， 未模拟过
                            cfgArry[0] = 1;
                            cfgArry[4] = 1;
                            cfgArry[9] = 1;
                        }
                        else
                        {
                            // The comb order's char status is cast to the server status enum.
                            StServerS13CombOrderStatus stonly = (StServerS13CombOrderStatus)orgPolicyOrder.iStatus;
                            switch (stonly)
                            {
                                case StServerS13CombOrderStatus.Create:
                                    cfgArry[0] = 1;
                                    cfgArry[4] = 1;
                                    cfgArry[9] = 1;
                                    break;
                                case StServerS13CombOrderStatus.UnTrigger:
                                    cfgArry[1] = 1;
                                    cfgArry[3] = 1;
                                    break;
                                case StServerS13CombOrderStatus.Running:
                                case StServerS13CombOrderStatus.Triggered:
                                    cfgArry[2] = 1;
                                    cfgArry[3] = 1;
                                    break;
                                case StServerS13CombOrderStatus.Finished:
                                    // A Finished comb order counts as redoable only with volume
                                    // left, while a Failed one always counts.
                                    if (SuanOrderAgain())
                                    {
                                        cfgArry[5] = 1;
                                    }
                                    break;
                                case StServerS13CombOrderStatus.Stopped:
                                    cfgArry[1] = 1;
                                    cfgArry[3] = 1;
                                    break;
                                case StServerS13CombOrderStatus.Failed:
                                    cfgArry[5] = 1;
                                    break;
                            }
                        }
                    }
                    break;
                case TradeMethodType.Normal:
                    {
                        if (!ExeStatus.Equals("发送中"))
                        {
                            if (LatestOrderStatus == null)
                            {
                                /// 刚新建， 未模拟过
                                cfgArry[0] = 1;
                                cfgArry[4] = 1;
                                cfgArry[9] = 1;
                            }
                            else
                            {
                                // The latest plain order's char status is cast to the order status
                                // enum. Statuses not listed leave every slot at 0.
                                Jallazo.Common4.TTORATstpOrderStatusType stken = (Jallazo.Common4.TTORATstpOrderStatusType)LatestOrderStatus.OrderStatus;
                                switch (stken)
                                {
                                    case Jallazo.Common4.TTORATstpOrderStatusType.TORA_TSTP_OST_Cached:
                                        cfgArry[6] = 1;
                                        break;
                                    case Jallazo.Common4.TTORATstpOrderStatusType.TORA_TSTP_OST_Accepted:
                                    case Jallazo.Common4.TTORATstpOrderStatusType.TORA_TSTP_OST_PartTraded:
                                        cfgArry[6] = 1;
                                        cfgArry[7] = 1;
                                        cfgArry[8] = 1;
                                        break;
                                    case Jallazo.Common4.TTORATstpOrderStatusType.TORA_TSTP_OST_AllTraded:
                                    case Jallazo.Common4.TTORATstpOrderStatusType.TORA_TSTP_OST_PartTradeCanceled:
                                    case Jallazo.Common4.TTORATstpOrderStatusType.TORA_TSTP_OST_AllCanceled:
                                    case Jallazo.Common4.TTORATstpOrderStatusType.TORA_TSTP_OST_Rejected:
                                        // A finished plain order can be redone only when the
                                        // basket allows a supplement and volume is left.
                                        if (AllBasketSupplement())
                                        {
                                            cfgArry[5] = 1;
                                        }
                                        break;
                                }
                            }
                        }
                        break;
                    }
            }
            return cfgArry;
        }


        public void SetAutoReOrderCnt()
        {
            // Resets the auto-order counter. RunAutoReOrderCnt adds one per automatic order.
            AutoReOrderCnt = 0;
        }

        public void RunAutoReOrderCnt()
        {
            AutoReOrderCnt++;
        }

        // 记录的AutoReOrderCnt达到需要自动下单的数量时，则结束自动下单
        public bool EndAutoOrder()
        {
            // Auto-ordering stops once the count exactly reaches the basket's limit, or when
            // nothing is left.
            if (AutoReOrderCnt == parentBasket.AutoOrderCount || GetExeLeftVol() <= 0)
            {
                // For example, with a limit of 3 this returns true once the counter is 3.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获得子委托数据的可删除委托数据
        /// </summary>
        /// <returns></returns>
        public List<AppToraOrderData> GetCancleToraOrderData()
        {
            var list = new List<AppToraOrderData>();
            // The values are copied to an array first, so OrderList is not enumerated directly.
            foreach (var itme in OrderList.Values.ToArray())
            {
                if (itme.Cancellable())
                {
                    list.Add(itme);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取处理过的自动下单次数
        /// </summary>
        /// <returns></returns>
        public int GetAutoOrderMaxIndex()
        {
            // Returns the same counter that RunAutoReOrderCnt increments.
            return AutoReOrderCnt;
        }
        /// <summary>
        ///  自动下期重复下单的情况
        /// </summary>
        /// <param name="UnTrade"></param>
        /// <param name="ParterTrade"></param>
        /// <param name="cancleTrade"></param>
        /// <param name="allCancle"></param>
        /// <returns></returns>
        public bool AutoOrderNoInitStatus(bool UnTrade, bool ParterTrade, bool cancleTrade, bool allCancle)
        {
            if (IsSuanfaOrder()) return false;
            // Only plain lines priced at the last, first ask or first bid price qualify. Each flag
            // then enables one status code of the latest order, and volume must be left.
            if (priceTypeEnum == MonitorPriceType.LastPrice || priceTypeEnum == MonitorPriceType.AskPrice1 || priceTypeEnum == MonitorPriceType.BidPrice1)
            {
                if (LatestOrderStatus != null)
                {
                    if (GetExeLeftVol() > 0)
                    {
                        if (UnTrade)
                        {
                            if (LatestOrderStatus.OrderStatus == '2')
                            {
                                return true;
                            }
                        }

                        if (ParterTrade)
                        {
                            if (LatestOrderStatus.OrderStatus == '3')
                            {
                                return true;
                            }
                        }

                        if (cancleTrade)
                        {
                            if (LatestOrderStatus.OrderStatus == '5')
                            {
                                return true;
                            }
                        }

                        if (allCancle)
                        {
                            if (LatestOrderStatus.OrderStatus == '6')
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        public bool AutoOrderInitStatus()
        {
            if (IsSuanfaOrder()) return false;

            // Auto-order must be on, an order must exist, and volume must be left.
            if (parentBasket.RunAutoOrder && LatestOrderStatus != null)
            {
                if (GetExeLeftVol() > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsRunAutoOrderDone()
        {
            if (parentBasket.RunAutoOrder)
            {
                // Counts as done when volume is left and the counter has reached or passed the
                // basket's limit.
                if (GetExeLeftVol() > 0 && AutoReOrderCnt >= parentBasket.AutoOrderCount)
                {
                    return true;
                }
            }
            return false;
        }
        public bool AutoOrderCanStopStatus()
        {
            if (IsSuanfaOrder()) return false;


            // The opposite of IsRunAutoOrderDone for plain lines: the counter is still below the
            // limit.
            if (parentBasket.RunAutoOrder && LatestOrderStatus != null && GetExeLeftVol() > 0 && AutoReOrderCnt < parentBasket.AutoOrderCount)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns 0 when no auto-order is needed, 1 to cancel an open basket order (SInfo starts
        /// with "BTR") and send again, and 2 to send again after a cancel. Only last and
        /// first-level prices take part.
        /// </summary>
        public int NeedAutoOrder()
        {
            if (IsSuanfaOrder()) return 0;

            if (!parentBasket.RunAutoOrder) return 0;

            if (priceTypeEnum == MonitorPriceType.LastPrice || priceTypeEnum == MonitorPriceType.AskPrice1 || priceTypeEnum == MonitorPriceType.BidPrice1)
            {
                bool hasOrderAwaitToAction = false;
                int autoOrderCount = parentBasket.AutoOrderCount;
                var tempListToraOrder = OrderList.Values.ToArray();
                if (tempListToraOrder.Length == 0)
                {
                    return 0;
                }
                for (int i = 0; i < tempListToraOrder.Length; i++)
                {
                    string tinfo = tempListToraOrder[i].SInfo;
                    // Only orders whose SInfo starts with "BTR" and can still be cancelled count
                    // as waiting.
                    if (tinfo.StartsWith(@"BTR"))
                    {
                        if (tempListToraOrder[i].Cancellable())
                        {
                            hasOrderAwaitToAction = true;
                        }
                    }
                }

                // The cancel-and-send case takes precedence over the send-after-cancel case.
                if (hasOrderAwaitToAction && AutoReOrderCnt < autoOrderCount)
                {
                    return 1;
                }

                if (LatestOrderStatus != null)
                {
                    // The latest order must be cancelled, have a VolumeTotal above 0, and have
                    // VolumeLeft equal to VolumeTraded.
                    if (LatestOrderStatus.IsCancled() && LatestOrderStatus.VolumeTotal > 0 && LatestOrderStatus.VolumeLeft == LatestOrderStatus.VolumeTraded)
                    {
                        if (AutoReOrderCnt < autoOrderCount)
                        {
                            return 2;
                        }
                        return 0;
                    }
                }
            }
            return 0;
        }


        /// <summary>
        /// Warns when the number of rounds times the maximum slice cannot reach the target. For
        /// example, 10 rounds × 500 = 5000 is less than 6000, so the warning is returned. With no
        /// rounds yet it returns "".
        /// </summary>
        public string TwapAddRunlegal()
        {
            if (TwapAddRound <= 0)
                return "";
            // SingleMaxVol 0 makes the product 0, so a line with a volume and rounds gets the
            // warning.
            if (TwapAddRound * SingleMaxVol < ExcuteVolume)
                return "最小和最大数量分布可能会导致在时间片内无法完成对应的数量，是否要继续？";
            return "";
        }
        #endregion
        #endregion



    }
}
