/*
 * Holds the state of one security line inside a credit basket trade and turns that state into
 * outgoing requests: plain orders, conditional orders, algorithm (comb) orders, repayment orders
 * and debt transfers. A record is built from a basket item, a saved copy or a server reply.
 * AssignMarket and SetPostionVolume then fill in the price, the position and the volume to run.
 * The Create* and Make* methods read that state to build request fields. Replies come back through
 * AssignChildOrder, AssignStockOrderStatus, AssignStrategyOrderStatus and
 * AssignCreditTransfStatus, which update the order, trade and ParamData lists and the executed
 * volume. Most edits and sends only go ahead while ExeStatus still equals "新建", and parentBasket
 * supplies shared flags, IDs and the running money totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Each instance is one line of a parent basket. Its string properties use "/" for values that
    /// are missing or not applicable, and its counters (sum_fill_amount, sum_trade_money,
    /// ExcuteVolume) drive progress and leftover volume. Many members read parentBasket without a
    /// null check, so a record must be attached to a basket before orders are built or its display
    /// properties are read.
    /// </summary>
    public class BasketCreditChildOrderRecordData
    {
        public int CreditType;
        /// <summary>
        /// ExeOrderResult shows this text in place of orgPolicyOrder.result whenever it is
        /// non-empty and a policy order exists.
        /// </summary>
        public string suanfaErroRst;
        /// <summary>
        /// Quantity taken from the source item or order. Constructors copy it into exeVolume; it
        /// keeps the original figure while exeVolume and ExcuteVolume are changed later.
        /// </summary>
        public int weightVolume;
        /// <summary>
        /// Price written into LimitPrice of outgoing orders. AssignMarket recomputes it from market
        /// data unless the price type is WithPrice or UserPrice.
        /// </summary>
        public double exePrice;
        /// <summary>
        /// Fixed price for WithPrice and UserPrice. On the first AssignMarket with this still at
        /// zero or below it captures exePrice; on later calls exePrice is restored from it, so a
        /// fixed price survives market updates.
        /// </summary>
        public double withPrice;
        public BasketCreditTradeRecordData parentBasket;
        /// <summary>
        /// Last order built by CreateOrder, CreateOrderList or CreateOrderListForBuyRepay. Each
        /// call replaces it with a new object.
        /// </summary>
        private CTORATstpInputOrderField orgInputOrder;
        /// <summary>
        /// Current algorithm order. It stays null until CreateStrategyOrder builds one or a server
        /// reply is assigned. Start, stop, end and retry checks all read its iStatus.
        /// </summary>
        public S05CombOrderData orgPolicyOrder;
        /// <summary>
        /// Latest plain order reply, set by AssignChildOrder. While it is non-null, new plain
        /// orders are refused unless its status is '6' and no retry for it exists yet (see
        /// CanStartNewOrder).
        /// </summary>
        public AppCreditOrderData LatestOrderStatus;
        public AppConditionalOrderData conditionOrderData;
        public AppCreditTransferData transferOrderStatus;
        /// <summary>
        /// Debt records walked in list order by the repayment and transfer builders. Each debt
        /// contributes at most UnpaidVolume minus RepayUntradeVolume.
        /// </summary>
        public List<AppCreditCreditDebtData> CreditDebiIDList;
        /// <summary>
        /// When set, CreateOrderList splits ExcuteVolume between the remaining quota and a second
        /// order without that quota.
        /// </summary>
        public AppCreditPositionQuotaData CreditQuotaData;
        public BasketTradePolicyType PolicyType;

        public bool EndFlag = false;
        public string Erro = "";
        public bool PaceVolumeRead = false;
        public BasketSmartType SmartType = BasketSmartType.None;
        /// <summary>
        /// Debt ID copied into the order only by CreateOrder when the parent basket direction is
        /// BuyRepay.
        /// </summary>
        public string creditDebtID = "";
        public bool SplitComberOrder = false;
        public bool NeedSpitVolume = false;
        public MonitorPriceType priceTypeEnum = MonitorPriceType.LastPrice;
        public bool EroSecurityID = false;
        /// <summary>
        /// Number of instrument price ticks that AssignMarket adds to exePrice. It is forced to 0
        /// for algorithm methods and for limit, best-price and market-style price types.
        /// </summary>
        public int PriceTick { get; set; } = 0;
        /// <summary>
        /// IsCreateStragegyOrderReady returns 0 while this is false, whatever the other state is.
        /// </summary>
        public bool CanBeExcute = true;
        /// <summary>
        /// Chooses the branch in SetPostionVolume: Order_ByVolume trades exeVolume as given, while
        /// any other value treats exeVolume as a target position and derives both the side and the
        /// size.
        /// </summary>
        public BasketPostionExcuteType ChdBasketPostionExcuteType = BasketPostionExcuteType.Order_ByVolume;
        /// <summary>
        /// Set from the setting's _DirectionChanged flag. In the Order_ByVolume branch of
        /// SetPostionVolume it makes Direction follow childStragetSetting.Direction.
        /// </summary>
        public bool ChdBasketPostionExcuteDirectionChanged = false;

        public BasketCreditChildOrderRecordData()
        {

        }
        /// <summary>
        /// Minimal record attached to a basket, with no security data yet.
        /// </summary>
        public BasketCreditChildOrderRecordData(BasketCreditTradeRecordData basketRecord)
        {
            parentBasket = basketRecord;
            ExeStatus = "新建";
        }

        /// <summary>
        /// Rebuilds a record from a conditional order reply. int.Parse throws if Volume is not a
        /// plain integer string.
        /// </summary>
        public BasketCreditChildOrderRecordData(BasketCreditTradeRecordData basketRecord, AppConditionalOrderData toraData)
        {
            parentBasket = basketRecord;
            SecurityID = toraData.SecurityID;
            SecurityName = toraData.SecurityName;
            ExchangeID = toraData.ExchangeIDStr;
            weightVolume = int.Parse(toraData.Volume);
            exeVolume = weightVolume;
            ExeStatus = toraData.CondStatus;
            // The reply carries the direction in a form that the "CreditDirection" table of
            // EnumTranslateHelper maps to the single-char code stored in Direction.
            Direction = EnumTranslateHelper.Instance.GetEnumByValue(
                "CreditDirection", toraData.Direction);
            priceTypeEnum = (MonitorPriceType)toraData.cOrderPriceType;
            
        }
        /// <summary>
        /// Rebuilds a record from a credit transfer reply; ExeStatus keeps its default empty
        /// string.
        /// </summary>
        public BasketCreditChildOrderRecordData(BasketCreditTradeRecordData basketRecord,AppCreditTransferData item) {
            parentBasket = basketRecord;
            SecurityID = item.SecurityID;
            SecurityName = item.SecurityName;
            ExchangeID = item.ExchangeIDStr;
            weightVolume = item.VolumeTotalOriginal;
            exeVolume = weightVolume;
            Direction = item.Direction;
        }

        /// <summary>
        /// Main path for a new basket line. Account IDs, price type, side, target time, method,
        /// policy and smart type all come from the basket, while the security and quantity come
        /// from the item.
        /// </summary>
        public BasketCreditChildOrderRecordData(BasketCreditTradeRecordData basketRecord, GBasketItemData item,int targetVolume=0)
        {
            parentBasket = basketRecord;
            SecurityID = item.StockID;
            SecurityName = item.SecurityName;
            ExchangeID = item.ExchangeID;
            shareholderID = basketRecord.shareholderID;
            investorID = basketRecord.investorID;
           
            priceTypeEnum = parentBasket.priceType;
            weightVolume = item.Volume;
            exeVolume = weightVolume;
            Direction = (char)basketRecord.directionType;
            TgtTime = parentBasket.TgtTime;
            ExeStatus = "新建";
            ChdBasketPostionExcuteType = basketRecord.PostionExcuteType;
            ExetradeMethodType = basketRecord.tradeMethodType;
            PolicyType = basketRecord.tradePolicyType;
            SmartType = basketRecord.SmartType;
            // Plain orders need a strategy setting so that later edits (ChangeNormalTradeSetting,
            // PriceType) have an object to update.
            if (ExetradeMethodType == TradeMethodType.Normal && childStragetSetting == null)
            {
                childStragetSetting = new BTRStrategySetting(this.Direction, this.exeVolume);
                childStragetSetting.PriceTypeEnum = priceTypeEnum;
            }
            // Under ByPlaceVolume a non-zero targetVolume replaces the item quantity: item Volume
            // 1000 with targetVolume 600 leaves weightVolume at 1000 and sets exeVolume to 600.
            if (PolicyType == BasketTradePolicyType.ByPlaceVolume && targetVolume != 0)
            {
                exeVolume = targetVolume;

            }
        }

        /// <summary>
        /// Rebuilds a record from a plain order reply. ExcuteVolume is set to the full original
        /// volume, so progress is measured against it.
        /// </summary>
        public BasketCreditChildOrderRecordData(BasketCreditTradeRecordData basketRecord, AppCreditOrderData toraData )
        {
            parentBasket = basketRecord;
            SecurityID = toraData.SecurityID;
            SecurityName = toraData.SecurityName;
            ExchangeID = toraData.ExchangeIDStr;
            exePrice = (double)toraData.Price;
            weightVolume = toraData.VolumeTotalOriginal;
            exeVolume = weightVolume;
            ExcuteVolume = exeVolume;
            ExeStatus = toraData.OrderStatusStr;
            Direction = toraData.Direction;
            priceTypeEnum = (MonitorPriceType)toraData.OrderPriceType;
        }

        /// <summary>
        /// Rebuilds a record from an algorithm order. It keeps the order as orgPolicyOrder and
        /// derives childStragetSetting from it.
        /// </summary>
        public BasketCreditChildOrderRecordData(BasketCreditTradeRecordData basketRecord, S05CombOrderData s05CombOrder)
        {
            parentBasket = basketRecord;
            SecurityID = s05CombOrder.szSecurityID;
            SecurityName = s05CombOrder.SecurityName;
            ExchangeID = s05CombOrder.ExchangeID;
            exePrice = s05CombOrder.dPrice;
            weightVolume = s05CombOrder.iTarget;
            exeVolume = weightVolume;
            ExeStatus = s05CombOrder.StatusMsg;
            orgPolicyOrder = s05CombOrder;
            childStragetSetting = new BTRStrategySetting(s05CombOrder);
        }
        /// <summary>
        /// Restores a saved record. parentBasket is not set here, so it must be assigned before any
        /// member that reads the basket is used.
        /// </summary>
        public BasketCreditChildOrderRecordData(BasketCreditChildOrderRecordDataSave childData)
        {
            SecurityID = childData.SecurityID;
            SecurityName = childData.SecurityName;
            ExchangeID = childData.ExchangeID;
            ExetradeMethodType = childData.ExetradeMethodType;
            exeVolume = childData.exeVolume;
            ExcuteVolume = childData.ExcuteVolume;
            weightVolume = childData.weightVolume;
            priceTypeEnum = childData.priceTypeEnum;
            SmartType = childData.SmartType;
            if (childData.childStragetSetting != null)
            {
                // The saved setting is copied into a new object, so later edits do not touch the
                // saved instance.
                childStragetSetting = new BTRStrategySetting(childData.childStragetSetting);
            }
            // Only fixed prices are restored; every other price type is derived again by
            // AssignMarket.
            if (priceTypeEnum == MonitorPriceType.WithPrice || priceTypeEnum == MonitorPriceType.UserPrice)
            {
                exePrice = childData.exePrice;
            }
            PriceTick = childData.PriceTick;
            
            investorID = childData.investorID;
            shareholderID = childData.shareholderID;
            Direction = childData.Direction;
            // Restored records always use ByPlaceVolume and are flagged as having read their
            // placed volume.
            PolicyType = BasketTradePolicyType.ByPlaceVolume;
            this.PaceVolumeRead = true;
            this.BasketRecordId = childData.BasketRcdId;

            if (this.ExetradeMethodType == TradeMethodType.Normal &&  this.childStragetSetting != null )
            {
                // An Ignore price type in the restored setting is replaced by the record's own
                // price type, so the algorithm setting and the record agree.
                if (this.childStragetSetting.PriceTypeEnum == MonitorPriceType.Ignore)
                {
                    this.childStragetSetting.PriceTypeEnum = this.priceTypeEnum;
                }
            }
            // Restored records start again in the "新建" state, which reopens editing and sending.
            ExeStatus = "新建";
        }

       
        //为了兼容老单笔版本
        public int SingleMinVol { get; set; } = 0;
        /// <summary>
        /// Pair of per-order volume limits with SingleMinVol. ChangeStageSetting sets them for ICE,
        /// and for TWAPAdd when the auto-volume index changes to 3. RestTwapAddMinAndMaxVol clears
        /// them, and AssignChildStrategyOrderStatus(null) copies them into the unsent parameter
        /// row.
        /// </summary>
        public int SingleMaxVol { get; set; } = 0;

        /// <summary>
        /// Cleared together with the single-order limits by RestTwapAddMinAndMaxVol.
        /// </summary>
        public int SingleRecordMinVol { get; set; } = 0;
        public int SingleRecordMaxVol { get; set; } = 0;

        /// <summary>
        /// Picks the server from the live order first, then the policy order if it has a non-empty
        /// ID, then the basket. It returns an empty string when none of these is present.
        /// </summary>
        public string ServerId { get {
                if (LatestOrderStatus != null)
                    return LatestOrderStatus.ServerId;
                else if (orgPolicyOrder != null && !string.IsNullOrEmpty(orgPolicyOrder.ServerId))
                    return orgPolicyOrder.ServerId;
                else if (parentBasket != null) return parentBasket.ServerId;
                return "";

            } }


        public string SecurityID { get; set; }
        public string SecurityName { get; set; }
        public string ExchangeID { get; set; }

        /// <summary>
        /// Joins the security and exchange with a dot; neither part is escaped, so the key assumes
        /// neither contains a dot.
        /// </summary>
        public string SecurityIdKey
        {
            get { return SecurityID + "." + ExchangeID; }
        }

        /// <summary>
        /// Status text. The literals "新建" and "发送中" act as state gates: editing and sending need
        /// "新建", and "发送中" blocks a second send.
        /// </summary>
        public string ExeStatus
        {
            get;
            set;
        } = "";

        /// <summary>
        /// Display price, chosen in order: "/" for the algorithm names TWAP, VWAP, Iceberg and POV;
        /// the conditional order's price; then details of the live order; then "/" when the price
        /// failed or the price type is special; otherwise exePrice with three decimals.
        /// </summary>
        public string ExePrice { 
            get{
                 switch (this.DspSuanfa)
                 {
                            case "TWAP":
                            case "VWAP":
                            case "Iceberg":
                            case "POV":
                                return "/";
                 }

                if (conditionOrderData != null)
                {
                    return conditionOrderData.PriceStr;
                }

               

                if (LatestOrderStatus != null)
                {
                    // For a live order in status '6' the locally computed exePrice is shown
                    // instead of the order's own price fields.
                    if (LatestOrderStatus.OrderStatus == '6')
                    {
                        return GetDoubleStr(exePrice, 3);
                    }
                    // Price types '4' and '5' get fixed labels, and '2' shows the order's own
                    // price; any other type falls back to the order's price string.
                    if (LatestOrderStatus.OrderPriceType == '4')
                    {
                        return "非限价";
                    }
                    if (LatestOrderStatus.OrderPriceType == '5')
                    {
                        return "五档价";
                    }
                    if (LatestOrderStatus.OrderPriceType == '2')
                    {
                        return GetDoubleStr((double)LatestOrderStatus.Price, 3);
                    }
                    return  LatestOrderStatus.OrderPriceStr;
                } else if (ErroneousPrice)
                {
                    return "/";
                }
                else if (IsSZSESepiclPriceType())
                    return "/";
                return GetDoubleStr(exePrice, 3);
            } 
            // The setter ignores the value, so the grid cannot overwrite the computed price.
            set {
                return;
            } }

        /// <summary>
        /// String form of exeVolume; the setter ignores writes for the same reason as ExePrice.
        /// </summary>
        public string ExeVolume { get { return exeVolume.ToString(); }set { return; } }
        public double exeMoeny { get; set; }
        public TradeMethodType ExetradeMethodType { get; set; }

        /// <summary>
        /// Total traded money formatted with two decimals, taken from trades collected by
        /// AssignChildOrder(AppCreditTradeData).
        /// </summary>
        public string ExeMoney
        {
            get
            {
                return GetDoubleStr(sum_trade_money,2);    
            }
        }

        /// <summary>
        /// Result text, chosen in order: price failure, an error on the live order, the conditional
        /// status, the algorithm error or result, the transfer status, and finally Erro.
        /// </summary>
        public string ExeOrderResult { 
            get
            {
                if (ErroneousPrice)
                {
                    return "未取到价格";
                }
                if (LatestOrderStatus != null)
                {
                    if (LatestOrderStatus.IsErrorOccured)
                    {
                        return LatestOrderStatus.StatusMsg;
                    }
                }
                if (conditionOrderData != null)
                {
                    return conditionOrderData.CondStatus;
                }
                else if (orgPolicyOrder != null)
                {
                    if (!string.IsNullOrEmpty(suanfaErroRst))
                        return suanfaErroRst;
                    return orgPolicyOrder.result;
                } else if (transferOrderStatus != null)
                {
                    return transferOrderStatus.CreditTransferStatusStr;   
                }
               
                return Erro;
            } 
        }

        /// <summary>
        /// Average fill price is traded money divided by filled volume. With no fills this is 0.0 /
        /// 0, which gives NaN; the comparison below is false for NaN, so "/" is shown. For example,
        /// 20,000 over 2,000 shares gives "10.000".
        /// </summary>
        public string ExeAvgPrice
        {
            get
            {
                double money = sum_trade_money;int volume = sum_fill_amount;
                double avgmoeny = money / volume;

                if (avgmoeny > 0)
                { 
                return GetDoubleStr(avgmoeny, 3);
                }
                return "/";
            }
        }

        /// <summary>
        /// Percentage filled against ExcuteVolume, with a zero guard: 300 filled of 1000 gives
        /// 30.0. It can exceed 100 when fills pass ExcuteVolume.
        /// </summary>
        public double ExeProgress { get
            {
                if (ExcuteVolume == 0) return 0;
                
                double aa = (double)sum_fill_amount / (double)ExcuteVolume *100;
                
                return aa;
            } }
        /// <summary>
        /// Rounds the progress down: 29.97 becomes 29.
        /// </summary>
        public int iExeProgress { get {
                return (int)Math.Floor(ExeProgress);
            } }

        public string LastPrice { get
            {
                if (MarketData != null)
                {
                    return MarketData.LastPriceStr;
                }
                return "/";
            } }
       
        /// <summary>
        /// Sets the selection directly, without the limit checks that the parameterless overload
        /// applies.
        /// </summary>
        public void SetSelceted(bool flag)
        {
            this.ExeSelected = (flag);
        }

        /// <summary>
        /// Returns false when any limit check enabled on the parent basket matches: up limit, down
        /// limit, the 8/16 status bits or the 1/64 status bits. With no market data nothing is
        /// checked and it returns true.
        /// </summary>
        public bool doCheckLensceBeforeOrder()
        {
            if (MarketData != null)
            {
                if (this.parentBasket.ZTLimitFlag)
                {
                    if (IsZTLimit()) { return false; }
                }

                if (this.parentBasket.DTLimitFlag)
                {
                    if (ISDTLimit()) { return false; }
                }

                if (this.parentBasket.STLimitFlag)
                {
                    if (ISSTLimit()) { return false; }
                }

                if (this.parentBasket.TPLimitFlag)
                {
                    if (ISTPLimit()) { return false; }
                }
            }
            return true;

        }

        /// <summary>
        /// Same checks and order as doCheckLensceBeforeOrder, but the result goes into ExeSelected.
        /// The first match deselects and stops; otherwise the line is selected again.
        /// </summary>
        public void SetSelceted()
        {
            if (MarketData != null)
            {
                if (this.parentBasket.ZTLimitFlag)
                {
                   if ( IsZTLimit()) { ExeSelected = false; return; }
                }

                if (this.parentBasket.DTLimitFlag)
                {
                    if (ISDTLimit()) { ExeSelected = false; return; }
                }

                if (this.parentBasket.STLimitFlag)
                {
                    if (ISSTLimit()) { ExeSelected = false; return; }
                }

                if (this.parentBasket.TPLimitFlag)
                {
                    if (ISTPLimit()) { ExeSelected = false; return; }
                }
            }
            ExeSelected = true;
        }

        /// <summary>
        /// A new conditional order is allowed only while no conditional order is attached.
        /// </summary>
        public bool CanStartContionalNewOrder()
        {
            if (this.conditionOrderData == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses exact double equality between the last price and the upper limit price, so the two
        /// prices must come from the same feed values.
        /// </summary>
        public bool IsZTLimit()
        {
            if (MarketData != null)
            {
                if (MarketData.LastPrice == MarketData.UpperLmtPrice)
                {
                   return true;
                }
            }
            return false;
        }

        public bool ISDTLimit()
        {
            if (MarketData != null)
            {
                if (MarketData.LastPrice == MarketData.LowerLmtPrice)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when instrument status has bit 8 or bit 16 set; false when no instrument data is
        /// assigned.
        /// </summary>
        public bool ISSTLimit() {
            if (InstrumentData != null)
            {
                if ((InstrumentData.Status & 8) > 0)
                {
                    return true;
                }
                if ((InstrumentData.Status & 16) > 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True when instrument status has bit 1 or bit 64 set; false when no instrument data is
        /// assigned.
        /// </summary>
        public bool ISTPLimit()
        {
            if (InstrumentData != null)
            {
                if ((InstrumentData.Status & 1) > 0)
                {
                    return true;
                }
                if ((InstrumentData.Status & 64) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For exchange code '2', eight non-limit price types count as special; for code '1' only
        /// AnyPrice and the two WudangjiaTo types do. For these, ExePrice shows "/" instead of a
        /// number.
        /// </summary>
        private bool IsSZSESepiclPriceType()
        {
            char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
            if (exchangeId == '2')
            {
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
                }
            }
            if (exchangeId == '1')
            {
                switch (priceTypeEnum)
                {
                    case MonitorPriceType.AnyPrice:
                    case MonitorPriceType.WudangjiaToCancle:
                    case MonitorPriceType.WudangjiaToLmtPrice:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Formats with N2 or N3, which use the current culture's group separator: 1234.5 becomes
        /// "1,234.50" under an English culture. Any other digit count uses plain ToString.
        /// </summary>
        public string GetDoubleStr(double value, int flot)
        {
            if (flot == 2)
            {
                return string.Format("{0:N2}", value);
            }
            else if (flot == 3)
            {
                return string.Format("{0:N3}", value);
            }
            return value.ToString();
        }

        /// <summary>
        /// Translates the stored exchange string into the single-char code used in request fields.
        /// </summary>
        public char GetExchangeId()
        {
            return EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
        }

        /// <summary>
        /// Start is allowed only for a non-conditional line whose policy order uses one of the five
        /// named algorithms and is in status 'S' or 'I'.
        /// </summary>
        public bool CanStart() { 
                
                if (this.conditionOrderData != null) {
                    return false;
                }

                if (orgPolicyOrder != null)
            {
                if (orgPolicyOrder.SuanFaMing == "TWAP" ||
                    orgPolicyOrder.SuanFaMing == "VWAP" ||
                    orgPolicyOrder.SuanFaMing == "POV" ||
                    orgPolicyOrder.SuanFaMing == "Iceberg"
                    || orgPolicyOrder.SuanFaMing == "TWAP+")
                {
                    if (orgPolicyOrder.iStatus == 'S' ||
                        orgPolicyOrder.iStatus == 'I'

                        )
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Stop is allowed for the same five algorithms while the policy order is in status 'R' or
        /// 'T'.
        /// </summary>
        public bool CanStop()
        {
            if (orgPolicyOrder != null)
            {
                if (orgPolicyOrder.SuanFaMing == "TWAP" ||
                    orgPolicyOrder.SuanFaMing == "VWAP" ||
                    orgPolicyOrder.SuanFaMing == "POV" ||
                    orgPolicyOrder.SuanFaMing == "Iceberg"
                    || orgPolicyOrder.SuanFaMing == "TWAP+")
                {
                    if (orgPolicyOrder.iStatus == 'R' ||
                     orgPolicyOrder.iStatus == 'T'
                     )
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Non-algorithm lines can end only when they are cancellable and selected. Algorithm lines
        /// can end when the policy order status is 'R', 'T' or 'S'; with no policy order they
        /// cannot end.
        /// </summary>
        public bool CanEnd()
        {
            if (!IsSuanfaOrder())
            {
                if (CanBeCancelled() && ExeSelected) {
                  return true;
                }
                return false;
            }


            if ( orgPolicyOrder != null)
            {
                if (orgPolicyOrder.iStatus == 'R'
                   || orgPolicyOrder.iStatus == 'T'  ||
                   orgPolicyOrder.iStatus == 'S'
                   )
                {
                  return  true;
                }
            }

            return false;
        }

       /// <summary>
       /// Only a policy order in status 'E' counts as ended, so plain orders always return false
       /// here.
       /// </summary>
       public bool IsEnd()
        {
            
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
        /// Smart-buy modes override the displayed side. Otherwise the text comes from the live
        /// order, then the policy order, then the description of the Direction char cast to
        /// ApiCreditDirectionType.
        /// </summary>
        public string DspDirection { get
            {
                if (SmartType == BasketSmartType.FirstBuy)
                {
                    return "智能买入(先普通买入)";
                }else if (SmartType == BasketSmartType.FirstCreditBuy)
                {
                    return "智能买入(先融资买入)";
                }
                else if (LatestOrderStatus != null)
                {
                    return LatestOrderStatus.DirectionStr;
                }
                else if (orgPolicyOrder != null)
                {
                    return orgPolicyOrder.DirectionStr;
                }
                else return Utility.DescriptionHelper.GetEnumFieldDescription(
                    (ApiCreditDirectionType)Direction); 
            } }
       
        /// <summary>
        /// The string this returns is compared in ExePrice and PriceTickStr against "TWAP", "VWAP",
        /// "Iceberg", "POV" and "TWAP+", so those checks rely on the enum descriptions matching
        /// these texts exactly.
        /// </summary>
        public string DspSuanfa { get
            {
                return Jallazo.Common.Utility.DescriptionHelper
                    .GetEnumFieldDescription(ExetradeMethodType);
            } }

        /// <summary>
        /// A line counts as new when it has no policy order, or when its policy order has no comb
        /// ID yet and its status is not 'E'.
        /// </summary>
        public bool IsNew()
        {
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

        /// <summary>
        /// Every method except Normal and YMD is treated as an algorithm order, including
        /// TradeMethodType.Suanfa.
        /// </summary>
        public bool IsSuanfaOrder() {
            if (ExetradeMethodType != TradeMethodType.Normal
                && ExetradeMethodType != TradeMethodType.YMD) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the parent basket's price type, not this line's priceTypeEnum, and returns false
        /// without a parent.
        /// </summary>
        public bool IsLimitePrice() {
            if (parentBasket != null)
            {
                return this.parentBasket.priceType == MonitorPriceType.WithPrice;
            }
            return false;
        }
        /// <summary>
        /// New when there is no live order or the live order is in status '6', matching the case in
        /// which CreateOrder adds a retry tag.
        /// </summary>
        public bool ISNewStatus() {
            if (LatestOrderStatus == null)
            {
                return true;
            }
            else if (LatestOrderStatus != null && LatestOrderStatus.OrderStatus== '6')
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only before any plain order reply has been assigned.
        /// </summary>
        public bool CountOrderVolume()
        {
            if (LatestOrderStatus == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A policy order in status 'E' or 'F' with volume still left (iLeft &gt; 0) can be placed
        /// again; GetMixBasketDataStatus uses this for the Finished state.
        /// </summary>
        public bool SuanOrderAgain()
        {
            if (orgPolicyOrder != null)
            {
                if ((orgPolicyOrder.iStatus == 'E' || orgPolicyOrder.iStatus == 'F') && orgPolicyOrder.iLeft > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A plain order may be sent when the line is not "发送中" and has no live order. When the
        /// live order is in status '6', sending is allowed only if no sibling line already carries
        /// a retry of it.
        /// </summary>
        public bool CanStartNewOrder()
        {
            if (ExeStatus.Equals("发送中"))
            {
                return false;
            }
            if (LatestOrderStatus == null)
            {
                return true;
            }
            if (LatestOrderStatus.OrderStatus == '6')
            {
                int failedRef = LatestOrderStatus.OrderRef;
                // A retry is recognised by its IInfo digits: "135789" followed by the failed
                // OrderRef. With OrderRef 42, IInfo 13578942 matches, because it has at least 7
                // digits, its first six are "135789" and the rest is "42". A retry that is itself
                // in status '6' does not count.
                BasketCreditChildOrderRecordData retryRecord = parentBasket.ChildOrderRecords.Find(x =>
                    x.SecurityID == SecurityID && x.ExchangeID == ExchangeID
                    && x.LatestOrderStatus != null
                    && x.LatestOrderStatus.IInfo.ToString().Length >= 7
                    && x.LatestOrderStatus.IInfo.ToString().Substring(0, 6) == "135789"
                    && x.LatestOrderStatus.IInfo.ToString().Substring(6) == failedRef.ToString()
                    && x.LatestOrderStatus.OrderStatus != '6');
                if (retryRecord == null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Formats the change with the "P" specifier, so 0.0123 shows as about "1.23%" depending on
        /// culture. Non-negative values get a leading space so they line up with negative values
        /// that start with a minus sign.
        /// </summary>
        public string PriceUpDownPercent
        {
            get
            {
                if (MarketData != null) {
                    string upRateStr = MarketData.PriceUpDownPercent.ToString("P");
                    if (MarketData.PriceUpDownPercent >= 0)
                        upRateStr = " " + upRateStr;
                    return upRateStr;
                }
                else
                {
                    return "/";
                }
            }
        }

        /// <summary>
        /// Returns the raw change ratio, or 0 when no market data is assigned.
        /// </summary>
        public double IsUpLimit()
        {
            if (MarketData != null )
            {
                return this.MarketData.PriceUpDownPercent;
            }
            return 0;
        }

        public string WeightVolume
        {
            get
            {
                return weightVolume.ToString();
               
            }
        }


        /// <summary>
        /// Volume this line actually executes; it is the base for progress, leftover volume and
        /// outgoing orders. SetPostionVolume, ChangeStageSetting and the reply handlers all rewrite
        /// it.
        /// </summary>
        public int ExcuteVolume { get; set; }

        /// <summary>
        /// Requested volume, or the target position in position mode. The default -1 marks it as
        /// unset; SetPostionVolume takes its absolute value when it copies it into ExcuteVolume.
        /// </summary>
        public int exeVolume = -1;
  
        /// <summary>
        /// Sub-record ID. When it is not "0", CreateOrder appends it to SInfo after a "#".
        /// </summary>
        public string BasketRecordId = "0";

        /// <summary>
        /// ExcuteVolume minus filled volume; it goes negative if fills ever exceed ExcuteVolume.
        /// </summary>
        public int exeLeftVolume
        {
            get{
                return ExcuteVolume - sum_fill_amount;  
            }
        }

        public string ExeLeftVolume
        {
            get
            {
                return this.exeLeftVolume.ToString();
            }
            
        }


        public int ExeTradeVolume
        {
            get
            {
                return sum_fill_amount;
            }
        }

        /// <summary>
        /// True only when the live order's direction is '0', '1' or 'i'; with no live order it is
        /// false.
        /// </summary>
        public bool isNormalOrder
        {
            get
            {
                if (LatestOrderStatus != null)
                {
                    if (LatestOrderStatus.Direction == '0'
                         || LatestOrderStatus.Direction == '1'
                         || LatestOrderStatus.Direction == 'i'
                        )
                    {
                        return true;

                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Available position last given to SetPostionVolume. The transfer builders also lower it
        /// as they allocate volume.
        /// </summary>
        public int PostionVolume { get; set; }

        /// <summary>
        /// Uses the line's own strategy setting, or the basket's when the line has none, so
        /// parentBasket must be set whenever childStragetSetting is null. TWAP, TWAPAdd, VWAP and
        /// ICE describe the setting's S05 price type, POV shows "/", and everything else describes
        /// priceTypeEnum.
        /// </summary>
        public string PriceType
        {
            get
            {
        var thisSetting = this.childStragetSetting != null ? this.childStragetSetting : this.parentBasket.strategySetting;
                if (thisSetting != null)
                {
                    switch (this.ExetradeMethodType)
                    {
                        case TradeMethodType.TWAP:
                        case TradeMethodType.TWAPAdd:
                        case TradeMethodType.VWAP:
                        case TradeMethodType.ICE:
                            return Jallazo.Common.Utility.DescriptionHelper
                                .GetEnumFieldDescription((structs.S05OrderPriceType)thisSetting.PriceType);
                        case TradeMethodType.POV:
                            return "/";
                    }
                }

                return Jallazo.Common.Utility.DescriptionHelper
                    .GetEnumFieldDescription(priceTypeEnum);
            }
        }

        public string investorID { get; set; }
        public string shareholderID { get; set; }

        public char Direction {
            get;
            set;
            
        }

        /// <summary>
        /// Makes sure SetPostionVolume deselects a zero-volume line only once, so a later manual
        /// reselect is not undone.
        /// </summary>
        public bool SetCheckedTage = false;

        /// <summary>
        /// Set by AssignMarket when a limit price cannot be used for a non-algorithm order. It
        /// blocks order creation and makes the result text report the price failure.
        /// </summary>
        public bool ErroneousPrice = false;
       
        /// <summary>
        /// Normal lines show "{PriceTick}Tick". For TWAP, VWAP, Iceberg and TWAP+, best-price types
        /// show "/", a float ratio other than 1 shows a percentage, and otherwise the setting's
        /// tick is shown.
        /// </summary>
        public string PriceTickStr
        {
            get
            {
                if (ExetradeMethodType == TradeMethodType.Normal)
                {
                    return string.Format("{0}Tick", PriceTick);
                }
                else
                {

                    switch (this.DspSuanfa)
                    {
                        case "TWAP":
                        case "VWAP":
                        case "Iceberg":
                        case "TWAP+":
                            if (this.PriceType.Contains("最优"))
                            {
                                return "/";
                            }
                            if (this.childStragetSetting != null)
                            {
                                if (this.childStragetSetting.folat != 1)
                                {
                                    // The float is a multiplier around 1: folat 1.005 gives (1.005
                                    // - 1) * 100 = 0.5, shown as "0.5%", and 0.99 gives "-1%".
                                    return string.Format("{0}%", (Math.Round((this.childStragetSetting.folat - 1) * 100, 2)));
                                }
                                else
                                {
                                    if (this.childStragetSetting.PriceTick != 0)
                                    {
                                       return string.Format("{0}Tick", childStragetSetting.PriceTick);
                                    }
                                    return "/";
                                }
                            }
                            break;
                    }

                    return "/";
                }
            }
        }


        /// <summary>
        /// Start time, taken in order from the newest comb order in orgPolicyOrderAG, then
        /// orgPolicyOrder, then the algorithm setting, then the live order's insert time. Normal
        /// lines without a policy order show "/".
        /// </summary>
        public string BeginTime
        {

            get
            {
                string str = "";
                if (orgPolicyOrderAG.Count > 0)
                {
                    str = String.IsNullOrEmpty(orgPolicyOrderAG[orgPolicyOrderAG.Count - 1].szStartTime) ? "/" : orgPolicyOrderAG[orgPolicyOrderAG.Count - 1].szStartTime;
                        return FormateTime(str);
                }

                else if (orgPolicyOrder != null)
                {
                    str = String.IsNullOrEmpty(orgPolicyOrder.szStartTime) ? "/" : orgPolicyOrder.szStartTime;

                       return  FormateTime(str);
                }

                switch (this.ExetradeMethodType)
                {
                    case TradeMethodType.POV:
                    case TradeMethodType.TWAP:
                    case TradeMethodType.TWAPAdd:
                    case TradeMethodType.VWAP:
                    case TradeMethodType.ICE:
                        // This branch reads childStragetSetting without a null check, so algorithm
                        // lines need a setting before this property is read.
                        str = GetLoclStandString(childStragetSetting.StartTime);
                        return FormateTime(str);
                    case TradeMethodType.Normal:
                        return "/";
                }

                if (LatestOrderStatus != null)
                {
                    str = (!String.IsNullOrEmpty(LatestOrderStatus.InsertTime))
                        ? LatestOrderStatus.InsertTime
                        : "/";
                    return FormateTime(str);

                }
                else
                {
                    str = "/";
                    return FormateTime(str);
                }


            }
        }

        /// <summary>
        /// Turns a null or empty value into "/" so that display fields never show blanks.
        /// </summary>
        public string GetLoclStandString(string dataInfo)
        {
            return string.IsNullOrEmpty(dataInfo)?"/":dataInfo;
        }

        /// <summary>
        /// End time follows the same order as BeginTime. For non-algorithm, non-Normal lines it
        /// then falls back to the cancel time, the last trade time and EndTime_ESP.
        /// </summary>
        public string EndTime
        {
            get
            {
                string str = "";
                if (orgPolicyOrderAG.Count > 0)
                {
                    str = String.IsNullOrEmpty(orgPolicyOrderAG[orgPolicyOrderAG.Count - 1].szEndTime) ? "/" : orgPolicyOrderAG[orgPolicyOrderAG.Count - 1].szEndTime;
                        return FormateTime(str);
                }

                else if (this.orgPolicyOrder != null)
                {
                    str = String.IsNullOrEmpty(orgPolicyOrder.szEndTime) ? "/" : orgPolicyOrder.szEndTime;
                        return FormateTime(str);
                }

                switch (this.ExetradeMethodType)
                {
                    case TradeMethodType.POV:
                    case TradeMethodType.TWAP:
                    case TradeMethodType.TWAPAdd:
                    case TradeMethodType.VWAP:
                    case TradeMethodType.ICE:
                        str = GetLoclStandString(childStragetSetting.EndTime);
                        return FormateTime(str);
                    case TradeMethodType.Normal:
                        return "/";
                }

                if (LatestOrderStatus != null && !string.IsNullOrEmpty(LatestOrderStatus.CancelTime))
                {
                    str = LatestOrderStatus.CancelTime;
                    return FormateTime(str);
                }
                else if (TradeList.Count > 0)
                {
                    str = TradeList[TradeList.Count - 1].TradeTime;
                    return FormateTime(str);
                }

                else if (!string.IsNullOrEmpty(EndTime_ESP))
                {
                    str = EndTime_ESP;
                    return FormateTime(str);
                }

                str = "/";
                return FormateTime(str);
            }
          
        }

        /// <summary>
        /// Last fallback end time for EndTime when there is no cancel time and no trade.
        /// </summary>
        public string EndTime_ESP = "";

        /// <summary>
        /// Trigger time for conditional orders. DateTime.MaxValue means unset, in which case
        /// MakeupCondOrderField uses the basket's time.
        /// </summary>
        public DateTime TgtTime = DateTime.MaxValue;

        public int TwapAddRound = 0;

        /// <summary>
        /// Only 6-char values are reformatted; empty values, "/" and strings of any other length
        /// come back unchanged.
        /// </summary>
        private string FormateTime(string pTime)
        {
            if (!String.IsNullOrEmpty(pTime))
            {
                if (pTime.Length != 6) return pTime;
                StringBuilder strBud = new StringBuilder(pTime);
                // The second insert goes at index 5 because the first colon has shifted the text:
                // "093015" becomes "09:3015", then "09:30:15".
                strBud.Insert(2, ':');
                strBud.Insert(5, ':');
                return strBud.ToString();
            }
            return pTime;
        }

        /// <summary>
        /// Order interval, taken from the newest comb order, then orgPolicyOrder, then the
        /// algorithm setting's insert frequency; Normal lines and lines without a setting show "/".
        /// </summary>
        public string iInterTime
        {
            get {
                    if (orgPolicyOrderAG.Count > 0)
                    {
                        return orgPolicyOrderAG[orgPolicyOrderAG.Count - 1].iInterTime.ToString();
                    }else
                    if (orgPolicyOrder != null)
                    {
                        return orgPolicyOrder.iInterTime.ToString();
                    }

                    switch (this.ExetradeMethodType)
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

        public int GetExeLeftVol()
        {
            return exeLeftVolume;
        }

        /// <summary>
        /// Builds ten 0/1 flags from the line's state. Algorithm lines use the policy order status,
        /// Normal lines use the live order status, and any other method leaves all ten at 0. With
        /// no order yet, flags 0, 4 and 9 are set.
        /// </summary>
        public int[] GetMixBasketDataStatus()
        {
            int[] status = new int[10];
            switch (ExetradeMethodType)
            {
                case TradeMethodType.POV:
                case TradeMethodType.TWAP:
                case TradeMethodType.TWAPAdd:
                case TradeMethodType.VWAP:
                case TradeMethodType.ICE:
                    if (orgPolicyOrder == null)
                    {
                        status[0] = 1;
                        status[4] = 1;
                        status[9] = 1;
                    }
                    else
                    {
                        switch ((StServerS13CombOrderStatus)orgPolicyOrder.iStatus)
                        {
                            case StServerS13CombOrderStatus.Create:
                                status[0] = 1;
                                status[4] = 1;
                                break;
                            case StServerS13CombOrderStatus.UnTrigger:
                                status[1] = 1;
                                status[3] = 1;
                                break;
                            case StServerS13CombOrderStatus.Running:
                            case StServerS13CombOrderStatus.Triggered:
                                status[2] = 1;
                                status[3] = 1;
                                break;
                            case StServerS13CombOrderStatus.Finished:
                                // A finished policy order sets flag 5 only if SuanOrderAgain
                                // reports volume left to place again.
                                if (SuanOrderAgain())
                                {
                                    status[5] = 1;
                                }
                                break;
                            case StServerS13CombOrderStatus.Stopped:
                                status[1] = 1;
                                status[3] = 1;
                                break;
                            case StServerS13CombOrderStatus.Failed:
                                status[5] = 1;
                                break;
                        }
                    }
                    break;
                case TradeMethodType.Normal:
                    if (LatestOrderStatus == null)
                    {
                        status[0] = 1;
                        status[4] = 1;
                        status[9] = 1;
                    }
                    else
                    {
                        switch ((TTORATstpOrderStatusType)LatestOrderStatus.OrderStatus)
                        {
                            case TTORATstpOrderStatusType.TORA_TSTP_OST_Cached:
                                status[6] = 1;
                                break;
                            case TTORATstpOrderStatusType.TORA_TSTP_OST_Accepted:
                            case TTORATstpOrderStatusType.TORA_TSTP_OST_PartTraded:
                                status[6] = 1;
                                status[7] = 1;
                                status[8] = 1;
                                break;
                            case TTORATstpOrderStatusType.TORA_TSTP_OST_AllTraded:
                            case TTORATstpOrderStatusType.TORA_TSTP_OST_PartTradeCanceled:
                            case TTORATstpOrderStatusType.TORA_TSTP_OST_AllCanceled:
                            case TTORATstpOrderStatusType.TORA_TSTP_OST_Rejected:
                                // Ended plain orders set flag 5 only when the basket reports
                                // supplement mode and the line still has volume left.
                                if (AllBasketSupplement())
                                {
                                    status[5] = 1;
                                }
                                break;
                        }
                    }
                    break;
            }
            return status;
        }

        /// <summary>
        /// Returns 1 when the line has running volume: for Normal, running orders with a positive
        /// sum of VolumeUnsettled; for algorithm methods, a running policy order. Otherwise it
        /// returns 0, so callers can count lines by summing.
        /// </summary>
        public int GetRunOrderVolume()
        {
            switch (ExetradeMethodType)
            {
                case TradeMethodType.Normal:
                    List<AppCreditOrderData> orders = OrderList.Values.ToArray().ToList();
                    return orders.FindAll(x => x.OrderIsRuningStatus()).Sum(x => x.VolumeUnsettled) > 0 ? 1 : 0;
                case TradeMethodType.Suanfa:
                case TradeMethodType.POV:
                case TradeMethodType.TWAP:
                case TradeMethodType.TWAPAdd:
                case TradeMethodType.VWAP:
                case TradeMethodType.ICE:
                    if (orgPolicyOrder != null && orgPolicyOrder.OrderIsRuningStatus())
                    {
                        return 1;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 if any plain order has ended, or if the policy order has ended, and 0
        /// otherwise.
        /// </summary>
        public int GetEndOrderVolume()
        {
            switch (ExetradeMethodType)
            {
                case TradeMethodType.Normal:
                    List<AppCreditOrderData> orders = OrderList.Values.ToArray().ToList();
                    List<AppCreditOrderData> endOrders = orders.FindAll(x => x.OrderIsEndStatus());
                    if (endOrders != null && endOrders.Count > 0)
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

        /// <summary>
        /// Counts the line as failed (1) only when it has ended or failed and volume is still left;
        /// a fully filled end returns 0.
        /// </summary>
        public int GetEroOrderVolume()
        {
            switch (ExetradeMethodType)
            {
                case TradeMethodType.Normal:
                    List<AppCreditOrderData> orders = OrderList.Values.ToArray().ToList();
                    List<AppCreditOrderData> endOrders = orders.FindAll(x => x.OrderIsEndStatus());
                    if (endOrders != null && endOrders.Count > 0)
                    {
                        if (exeLeftVolume > 0)
                        {
                            return 1;
                        }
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
                            if (exeLeftVolume > 0)
                            {
                                return 1;
                            }
                        }
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Stores the available position and, while the line is still "新建", derives ExcuteVolume
        /// and possibly Direction from it. A null pos counts as zero position. Account IDs are
        /// copied from pos only where the line has none yet.
        /// </summary>
        public void SetPostionVolume(AppCreditPositionData pos)
        {
            int availPostion = pos == null ? 0 : pos.AvailablePosition;
            int extCmd = 0;
            string invstID = "";
            string sheldID = "";
            if (pos != null)
            {
                invstID = pos.InvestorID;
                sheldID = pos.ShareholderID;
                if (string.IsNullOrEmpty(this.investorID) && !string.IsNullOrEmpty(invstID))
                {
                    this.investorID = invstID;
                }
                if (string.IsNullOrEmpty(this.shareholderID) && !string.IsNullOrEmpty(sheldID))
                {
                    this.shareholderID = sheldID;
                }
            }
            int posOld = PostionVolume;
            this.PostionVolume = availPostion;
            // PostionVolume is stored before this gate, so sent or finished lines still see
            // position updates but keep their volume and side.
            if (this.ExeStatus != "新建")
                return;
            // When a volume is already set and the position has not changed, nothing needs to be
            // derived again.
            if (this.ExcuteVolume > 0 && posOld == PostionVolume)
            {
                return;
            }
            // By-volume mode trades exeVolume as given; it is copied only when ExcuteVolume is
            // still zero or below.
            if (this.ChdBasketPostionExcuteType == BasketPostionExcuteType.Order_ByVolume)
            {

                if (this.ExcuteVolume <= 0)
                {
                    this.ExcuteVolume = Math.Abs(exeVolume);
                }


                if (ChdBasketPostionExcuteDirectionChanged)
                {
                    // Reads childStragetSetting without a null check, so the direction-changed
                    // flag must only be set on lines that have a setting.
                    this.Direction = this.childStragetSetting.Direction;
                }
                // A line with nothing to trade is deselected once, and the tag stops this from
                // happening again.
                if(!this.SetCheckedTage && ExcuteVolume <= 0)
                {
                    ExeSelected = false;
                    SetCheckedTage = true;
                }
                if (this.ExcuteVolume>0 && this.ExetradeMethodType == TradeMethodType.Normal)
                {
                    if (parentBasket != null)
                    {
                        // For plain lines with volume, the basket may derive further child records
                        // from this one.
                        extCmd = this.parentBasket.GenChildOrderRecordV2(this);
                    }
                }


            }
            else
            {
                // Position mode treats exeVolume as the target holding and trades the gap between
                // target and position, choosing the side from the sign.
                if (exeVolume > 0)
                {
                    // Target 1000 with position 1500 gives ExcuteVolume 500 and Direction '1';
                    // target 1000 with position 400 gives 600 and Direction '0'. A target equal to
                    // the position gives 0 with Direction '0'.
                    this.ExcuteVolume = Math.Abs(exeVolume - PostionVolume);
                    if (exeVolume < PostionVolume)
                    {
                        Direction= (char)'1';
                    }
                    else
                    {
                        Direction = (char)'0';
                    }

                    // The new side is pushed into the strategy setting and the policy order so
                    // that a later algorithm order uses it.
                    if (this.childStragetSetting != null)
                    {
                        this.childStragetSetting.Direction = Direction;
                    }

                    if (this.orgPolicyOrder != null)
                    {
                        orgPolicyOrder.iDirection = Direction;
                    }
                }
                else
                {
                    // A target of zero or below closes the whole position on side '1'.
                    this.ExcuteVolume = PostionVolume;
                    Direction = (char)'1';      
                }


               
            }
            

        }

        /// <summary>
        /// Selection flag. Unselected lines return null from the order builders and 0 from
        /// IsCreateStragegyOrderReady.
        /// </summary>
        public bool ExeSelected { get;set; } = true;

        /// <summary>
        /// Returns 1 when a line with a positive ExcuteVolume has nothing left; lines with no
        /// volume return 0.
        /// </summary>
        public int GetFinishedOrderVolume()
        {
            if (exeLeftVolume <= 0 && ExcuteVolume>0)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// True only when a plain reply exists, the basket reports supplement mode for this
        /// security, and volume is still left.
        /// </summary>
        public bool AllBasketSupplement() {
            if (this.parentBasket != null){
                if (this.LatestOrderStatus == null){ return false; }
                var tmp = this.parentBasket.AllBasketSupplement(this.SecurityID, this.ExchangeID); ;
                if (this.exeLeftVolume > 0 && tmp)
                {
                    return true;
                }
            }
            return false;
        }

        public AppCreditSecurityData InstrumentData;

        /// <summary>
        /// Instrument data is stored as given; its name is used only when the line has none. A null
        /// data value throws on the name lookup when SecurityName is empty.
        /// </summary>
        public void AssignInstrmnetData(AppCreditSecurityData data)
        {
            this.InstrumentData = data;
            if (string.IsNullOrEmpty(this.SecurityName))
            {
                this.SecurityName = data.SecurityName;
            }
        }

        public double GetTradeMoney() {
            return this.sum_trade_money;
        }
        /// <summary>
        /// Running totals of trade money and filled volume. AssignChildOrder(AppCreditTradeData)
        /// adds to them once per distinct TradeID.
        /// </summary>
        public double sum_trade_money = 0;
        public int sum_fill_amount = 0;

        /// <summary>
        /// Last price times ExcuteVolume at the last AssignMarket call.
        /// </summary>
        public double CalculateMoney = 0.0;

        public  AppMarketData MarketData;

        /// <summary>
        /// Line-level strategy setting. It is copied into new algorithm orders and updated by the
        /// ChangeStageSetting and ChangeNormalTradeSetting methods, which read it without null
        /// checks.
        /// </summary>
        public BTRStrategySetting childStragetSetting = null;

        /// <summary>
        /// Derives exePrice from a market snapshot according to priceTypeEnum. It then falls back
        /// to the last price if the result is not positive, and adds PriceTick instrument ticks. A
        /// null market is ignored.
        /// </summary>
        public void AssignMarket(AppMarketData market) {
            if (market == null) return;
            this.MarketData = market;
            CalculateMoney = market.LastPrice * ExcuteVolume;
            if (this.priceTypeEnum != MonitorPriceType.WithPrice && this.priceTypeEnum != MonitorPriceType.UserPrice)
            {
                switch (this.priceTypeEnum)
                {
                    case MonitorPriceType.AskPrice5:
                        this.exePrice = market.AskPrice5;
                        break;
                    case MonitorPriceType.AskPrice4:
                        this.exePrice = market.AskPrice4;
                        break;
                    case MonitorPriceType.AskPrice3:
                        this.exePrice = market.AskPrice3;
                        break;
                    case MonitorPriceType.AskPrice2:
                        this.exePrice = market.AskPrice2;
                        break;
                    case MonitorPriceType.AskPrice1:
                        this.exePrice = market.AskPrice1;
                        break;
                    case MonitorPriceType.LastPrice:
                        this.exePrice = market.LastPrice;
                        break;
                    case MonitorPriceType.BidPrice1:
                        this.exePrice = market.BidPrice1;
                        break;
                    case MonitorPriceType.BidPrice2:
                        this.exePrice = market.BidPrice2;
                        break;
                    case MonitorPriceType.BidPrice3:
                        this.exePrice = market.BidPrice3;
                        break;
                    case MonitorPriceType.BidPrice4:
                        this.exePrice = market.BidPrice4;
                        break;
                    case MonitorPriceType.BidPrice5:
                        this.exePrice = market.BidPrice5;
                        break;
                    // Limit-price types need a real limit: a price of zero or below, or an
                    // instrument without limits, ends a non-algorithm line with ErroneousPrice
                    // set.
                    case MonitorPriceType.UpperLimitPrice:
                        PriceTick = 0;
                        this.exePrice = market.UpperLmtPrice;
                        if (this.exePrice <= 0.0)
                        {
                            if (!IsSuanfaOrder())
                            {
                                ExeStatus = "已结束";
                                ErroneousPrice = true;
                            }
                        }
                        if (InstrumentData != null && !this.InstrumentData.IsLimitPrice())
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
                        this.exePrice = market.LowerLmtPrice;
                        if (this.exePrice <= 0.0)
                        {
                            if (!IsSuanfaOrder())
                            {
                                ExeStatus = "已结束";
                                ErroneousPrice = true;
                            }
                        }
                        if (InstrumentData != null && !this.InstrumentData.IsLimitPrice())
                        {
                            if (!IsSuanfaOrder())
                            {
                                ExeStatus = "已结束";
                                ErroneousPrice = true;
                            }
                        }
                        break;
                    // Best-price and five-level types send no tick offset and keep an already
                    // positive exePrice. Only the first call picks a protective price, and
                    // ChangeNormalTradeSetting resets exePrice to 0 when needed to force a new
                    // pick.
                    case MonitorPriceType.ZuiYouJia:
                    case MonitorPriceType.WuDangJia:
                    case MonitorPriceType.HomeBestPrice:
                    case MonitorPriceType.WudangjiaToCancle:
                    case MonitorPriceType.WudangjiaToLmtPrice:
                        PriceTick = 0;
                        if (this.exePrice > 0.0)
                            return;
                        if (this.InstrumentData != null)
                        {
                            // With limits the protective price is the limit on the trade's side;
                            // without limits it is 10% from the last price. Directions '0' and 'i'
                            // count as buys here.
                            if (this.InstrumentData.IsLimitPrice())
                            {
                                if (this.Direction == '0' || this.Direction == 'i')
                                {
                                    this.exePrice = market.UpperLmtPrice;
                                }
                                else
                                {
                                    this.exePrice = market.LowerLmtPrice;
                                }
                            }
                            else
                            {
                                // A last price of 20.00 gives 22.00 for a buy and 18.00 for any
                                // other side. With no instrument data exePrice stays 0 and the
                                // last-price fallback below applies.
                                if (this.Direction == '0' || this.Direction == 'i')
                                {
                                    this.exePrice = market.LastPrice * 1.1;
                                }
                                else
                                {
                                    this.exePrice = market.LastPrice * 0.9;
                                }
                            }
                        }
                        break;
                    case MonitorPriceType.ComFullAnyPrc:
                    case MonitorPriceType.CustomPrice:
                        PriceTick = 0;
                        this.exePrice = market.LastPrice;
                        break;
                    default:
                        this.exePrice = market.LastPrice;
                        break;
                }
            }
            else
            {
                // The first call with a fixed type captures exePrice into withPrice; each later
                // call restores exePrice from withPrice.
                if (this.withPrice <= 0.0)
                {
                    this.withPrice = this.exePrice;
                }
                else
                {
                    this.exePrice = this.withPrice;
                }
            }
            // Any type that produced no positive price sends at the last price rather than at
            // zero.
            if (this.exePrice <= 0.0)
            {
                this.exePrice = market.LastPrice;
            }
            double extPrice = 0.0;
            // Instrument tick 0.01 with PriceTick 3 lifts 10.00 to 10.03; a negative PriceTick
            // lowers the price.
            if (InstrumentData != null && this.PriceTick != 0)
            {
                extPrice = (double)this.InstrumentData.PriceTick * this.PriceTick;
                this.exePrice = this.exePrice + extPrice;
            }

        }

        /// <summary>
        /// Looks up the exchange order IDs gathered by AssignChildOrder(AppCreditOrderData).
        /// </summary>
        public bool ContinsOrder(string orderSysId) {
            if (OrderListKey.Contains(orderSysId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces the line's strategy setting with one derived from the current policy order.
        /// </summary>
        public void GenStrageSettingFromS05Comboer()
        {
            childStragetSetting = BTRStrategySetting.GetMyBTRStageSetingFromS05Comber(orgPolicyOrder);
        }
        /// <summary>
        /// Plain order replies keyed by CQCPKey; a later reply with the same key replaces the
        /// earlier one.
        /// </summary>
        public Dictionary<string, AppCreditOrderData> OrderList = new Dictionary<string, AppCreditOrderData>();
        /// <summary>
        /// Order system IDs seen so far, kept without duplicates, for ContinsOrder.
        /// </summary>
        public List<string> OrderListKey = new List<string>();
        public List<AppCreditTradeData> TradeList = new List<AppCreditTradeData>();
        /// <summary>
        /// Records a trade once per TradeID and adds its money and volume to this line and to the
        /// basket. It returns false when the trade was new and true when it was a duplicate. Buy
        /// sides '0' and 'i' feed tradeBuyMoney and side '1' feeds tradeSellMoney; other sides add
        /// only to the basket total.
        /// </summary>
        public bool AssignChildOrder(AppCreditTradeData para) {
           AppCreditTradeData tmp = TradeList.Find(x=>x.TradeID == para.TradeID );
           if (tmp == null)
           {
                TradeList.Add(para);

                sum_trade_money += para.TradeMoney;
                sum_fill_amount += para.Volume;

                if (this.parentBasket != null)
                {
                    this.parentBasket.tradeMoney += para.TradeMoney;
                    switch (para.Direction)
                    {
                        case '0':
                        case 'i':
                            this.parentBasket.tradeBuyMoney += para.TradeMoney;
                            break;
                        case '1':
                            this.parentBasket.tradeSellMoney += para.TradeMoney;
                            break;
                    }

                    // The basket's volume handling runs after each new trade, once the totals
                    // already include it.
                    parentBasket.HandleVolumeProcess();
                }
                return false;
           }
           return true;
            
        }

        /// <summary>
        /// History of comb orders for this line keyed by szCombOrderID. Its last entry takes
        /// precedence over orgPolicyOrder for the time fields.
        /// </summary>
        public List<S05CombOrderData> orgPolicyOrderAG = new List<S05CombOrderData>();

        /// <summary>
        /// Returns true for an algorithm line with no policy order, or for a policy order whose
        /// status is outside C, I, R, S, T and E. For Normal or YMD lines it reads orgPolicyOrder,
        /// so one must exist.
        /// </summary>
        public bool StageSettingStage()
        {
            if (orgPolicyOrder == null)
            {
                if (ExetradeMethodType != TradeMethodType.Normal
                    && ExetradeMethodType != TradeMethodType.YMD)
                {
                    return true;
                }
            }
            if (orgPolicyOrder.iStatus != 'C'
                && orgPolicyOrder.iStatus != 'I'
                && orgPolicyOrder.iStatus != 'R'
                && orgPolicyOrder.iStatus != 'S'
                && orgPolicyOrder.iStatus != 'T'
                && orgPolicyOrder.iStatus != 'E')
            

            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Passes through the policy order's own edit permission; orgPolicyOrder must be non-null.
        /// </summary>
        public bool StageSettingStayWay()
        {
            if (orgPolicyOrder.IsEditAllowdBakset())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// TWAPAdd lines with an auto-volume index other than 3 need their volume limits recomputed
        /// when the time window, interval, allocation type or index changes, or when ExcuteVolume
        /// is zero.
        /// </summary>
        public bool NeedResertTwapAddMinAndMaxVol (BTRStrategySetting setting)
        {
            if (setting.TradeMethod == TradeMethodType.TWAPAdd && setting._TwapAddAutoVolIndex != 3)
            {
                if (setting._StartTimeChanged || setting._EndTimeChanged
                    || setting._OrderInsertFreqChanged || ExcuteVolume == 0
                    || setting._cAllocateTypeChanged || setting._TwapAddAutoVolIndexChanged)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears all four volume limits of a TWAPAdd line when its time window, interval or
        /// auto-volume index changes; the allocation type and volume do not trigger this.
        /// </summary>
        public void RestTwapAddMinAndMaxVol(BTRStrategySetting setting)
        {
            if (ExetradeMethodType == TradeMethodType.TWAPAdd)
            {
                if (setting._StartTimeChanged || setting._EndTimeChanged
                    || setting._OrderInsertFreqChanged || setting._TwapAddAutoVolIndexChanged)
                {
                    SingleMinVol = 0;
                    SingleMaxVol = 0;
                    SingleRecordMinVol = 0;
                    SingleRecordMaxVol = 0;


                }
            }
        }

        /// <summary>
        /// Prefers the index stored on the policy order; without one it reads childStragetSetting,
        /// which must then exist.
        /// </summary>
        public int GetTWAPAddAutoVolIndex()
        {
            if (orgPolicyOrder != null)
            {
                return orgPolicyOrder.TwapAddAutoVolIndex;
            }
            return childStragetSetting.TwapAddAutoVolIndex;
        }

        /// <summary>
        /// Applies an edited setting to the line. Volume and ICE limits apply in any state, while
        /// everything else needs "新建". Without a policy order the setting is copied locally; with
        /// one it is edited only while the order is still in the Create state.
        /// </summary>
        public void ChangeStageSetting(BTRStrategySetting setting,string startTime="",string endTime="")
        {
           
            //判断本身是否存在参考量更新参考量
            if (setting._VolumeChanged)
            {
                // The new volume is added on top of what has already traded: 200 traded plus a new
                // volume of 800 gives ExcuteVolume 1000.
                this.ExcuteVolume = setting.Volume + ExeTradeVolume;
            }
            if (setting.TradeMethod == TradeMethodType.ICE)
            {
                if (setting._MaxVolumeChanged)
                {
                    this.SingleMaxVol = setting.MaxVolume;
                }
                if (setting._MinVolumeChanged)
                {
                    this.SingleMinVol = setting.MinVolume;
                }
            }

            // From here on only unsent lines change; sent lines keep only the volume and ICE limit
            // updates.
            if (ExeStatus != "新建")
            {
                return;
            }
            ChdBasketPostionExcuteDirectionChanged = setting._DirectionChanged;
    
            // Only TWAPAdd and ICE use single-order limits, so every other method clears them.
            if (setting.TradeMethod != TradeMethodType.TWAPAdd 
                        && setting.TradeMethod != TradeMethodType.ICE
                 )
            {
                this.SingleMinVol = 0;
                this.SingleMaxVol = 0;
            }
            if (setting.TradeMethod == TradeMethodType.TWAPAdd)
            {
                if (setting._TwapAddAutoVolIndexChanged)
                {
                    // Index 3 means the limits come directly from the setting, and the unsent
                    // parameter row is rebuilt with them.
                    if (setting._TwapAddAutoVolIndex == 3)
                    {
                        SingleMinVol = setting.MinVolume;
                        SingleMaxVol = setting.MaxVolume;

                        this.AssignChildStrategyOrderStatus(null);
                    }
                }
            }
            if (setting.TradeMethod == TradeMethodType.ICE)
            {
                if (setting._MinVolumeChanged)
                    this.SingleMinVol = setting.MinVolume;
                if (setting._MaxVolumeChanged)
                    this.SingleMaxVol = setting.MaxVolume;

            }
            if(setting.TradeMethod == TradeMethodType.Normal && this.orgPolicyOrder != null)
            {
                // Switching to Normal drops the pending policy order, so the local branch below
                // handles the change.
                this.orgPolicyOrder = null;
            }

            if (this.orgPolicyOrder == null)
            {
                // Without a policy order the setting is copied into childStragetSetting, which
                // must exist. Explicit start and end times then override the copied ones.
                this.childStragetSetting.UpdateFrom(setting);
                if (setting.TradeMethod != TradeMethodType.Normal)
                {
                    this.PriceTick = 0;
                }
                if (!string.IsNullOrEmpty(startTime))
                {
                    this.childStragetSetting.StartTime = startTime;
                }
                if (!string.IsNullOrEmpty(endTime))
                {
                    this.childStragetSetting.EndTime = endTime;
                }
                if (setting._PriceTypeEnumChanged)
                {
                    this.priceTypeEnum = setting.PriceTypeEnum;
                }

                if (setting._DirectionChanged)
                {
                    this.Direction = setting.Direction;
                }

                this.ExetradeMethodType = setting.TradeMethod;
                if (this.ExetradeMethodType == TradeMethodType.Normal)
                {
                    ChangeNormalTradeSetting(setting);
                }
                else
                {
                    // Algorithm lines rebuild their unsent parameter row from the new setting.
                    this.AssignChildStrategyOrderStatus(null);
                }
            }
            else if (this.orgPolicyOrder != null)
            {
                if ((StServerS13CombOrderStatus)this.orgPolicyOrder.iStatus != StServerS13CombOrderStatus.Create)
                {
                    return; //原策略已经发出就无需要修改
                }
                // The setting is applied both to the local copy and to the unsent policy order, so
                // the two stay in step.
                this.childStragetSetting.UpdateFrom(setting);
                orgPolicyOrder.ChangeOrder(setting);
                if (setting._DirectionChanged)
                {
                    this.Direction = setting.Direction;
                }

                this.ExetradeMethodType = setting.TradeMethod;
                if (this.ExetradeMethodType == TradeMethodType.Normal)
                {
                    ChangeNormalTradeSetting(setting);
                }
                 
            }
        }

        /// <summary>
        /// Insufficient funds is recognised by the text "资金不足" appearing in the result text or in
        /// any order's status message.
        /// </summary>
        public bool CashErro()
        {
            if (ExeOrderResult.Contains("资金不足"))
            {
                return true;
            }
            else if (OrderList.Values.ToList().Find(x=>x.StatusMsg.Contains("资金不足")) != null)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Applies an edited setting to an unsent plain line that has no live order yet. It updates
        /// volume, tick, price type, price, trigger time and side, then copies the setting and
        /// rebuilds the parameter row.
        /// </summary>
        public void ChangeNormalTradeSetting(BTRStrategySetting  setting)
        {
            if (ExeStatus != "新建")
            {
                return;
            }

            if (setting.TradeMethod != TradeMethodType.Normal)
            {
                PriceTick = 0;
            }

            ChdBasketPostionExcuteDirectionChanged = setting._DirectionChanged;
            // The direction-changed flag is recorded before this check, so it is stored even when
            // a live order blocks the rest of the edit.
            if (LatestOrderStatus != null)
            { return; }            
            if (setting.Volume > 0)
                this.exeVolume = setting.Volume;
            if (setting.TickChanged)
                this.PriceTick = setting.Tick;
            if (setting.PriceTypeEnum != MonitorPriceType.Ignore)
                this.priceTypeEnum = setting.PriceTypeEnum;
            // Best-price and five-level types clear exePrice so that the next AssignMarket picks a
            // new protective price; fixed types take the edited price into both withPrice and
            // exePrice.
            switch (setting.PriceTypeEnum)
            {
                case MonitorPriceType.ZuiYouJia:
                case MonitorPriceType.WuDangJia:
                case MonitorPriceType.HomeBestPrice:
                case MonitorPriceType.WudangjiaToCancle:
                case MonitorPriceType.WudangjiaToLmtPrice:
                    this.exePrice = 0;
                    this.PriceTick = 0;
                    break;
                case MonitorPriceType.ComAnyPrc:
                case MonitorPriceType.ComFullAnyPrc:
                    this.PriceTick = 0;
                    break;
                case MonitorPriceType.WithPrice:
                case MonitorPriceType.UserPrice:
                    this.withPrice = setting.Price;
                    this.exePrice = setting.Price;
                    break;
                case MonitorPriceType.PHFixPrice:
                case MonitorPriceType.QueuePrice:
                case MonitorPriceType.RivalPrice:
                case MonitorPriceType.MarketPrice:
                    break;


            }

            // Only baskets of conditional (YMD) orders take a trigger time, and only when the
            // setting carries one.
            if (this.parentBasket.tradeMethodType == TradeMethodType.YMD
                && setting.TriggerTime != DateTime.MinValue)
                this.TgtTime = setting.TriggerTime;


            if (setting._DirectionChanged)
            {
                this.Direction = setting.Direction;

                
                // Side '1' cancels any smart-buy mode.
                if (Direction == '1' && SmartType != BasketSmartType.None)
                {
                    SmartType = BasketSmartType.None;
                }
                else if (Direction == '[')
                {
                    // The '[' side selects the basket's smart mode and is replaced by a real side
                    // code: '0' for FirstBuy and 'i' for FirstCreditBuy. Any other mode leaves
                    // Direction as '['.
                    SmartType = parentBasket.SmartType;
                    if (SmartType == BasketSmartType.FirstBuy)
                    {
                        Direction = '0';
                    }
                    else if (SmartType == BasketSmartType.FirstCreditBuy)
                    {
                        Direction = 'i';
                    }
                }

                // A change of side invalidates a best-price protective price chosen for the old
                // side, so it is cleared to be picked again.
                switch (this.priceTypeEnum)
                {
                    case MonitorPriceType.ZuiYouJia:
                    case MonitorPriceType.WuDangJia:
                    case MonitorPriceType.HomeBestPrice:
                    case MonitorPriceType.WudangjiaToCancle:
                    case MonitorPriceType.WudangjiaToLmtPrice:
                        this.exePrice = 0;
                        break;
                }
            }
            this.ExetradeMethodType = setting.TradeMethod;
            childStragetSetting.UpdateFrom(setting);
            
            if (orgPolicyOrder != null)
            {
                this.orgPolicyOrder.ChangeOrder(setting);
            }
            if (setting.TradeMethod != TradeMethodType.Normal)
            {
                this.PriceTick = 0;
            }
            // Rebuilds the unsent plain parameter row with the new price and volume.
            this.AssignChildStrategyOrder(null,null);
            
        }

        /// <summary>
        /// Reinterprets the Direction char as the credit direction enum by its code value.
        /// </summary>
        public ApiCreditDirectionType GetDirectionType() {
            return (ApiCreditDirectionType)this.Direction;

        }

        /// <summary>
        /// Builds a time-triggered conditional order from the line. The price-type fields follow
        /// the same mapping as CreateOrder, the limit price is exePrice and the volume is
        /// exeVolume.
        /// </summary>
        public CTORATstpInputCondOrderField MakeupCondOrderField() {
            CTORATstpInputCondOrderField orderField = new CTORATstpInputCondOrderField();
            orderField.SecurityID = this.SecurityID;
            orderField.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
            orderField.InvestorID = this.investorID;
            orderField.ShareholderID = this.shareholderID;
            orderField.Direction = this.Direction;
            //特殊类型价格类型直接赋值
            if (priceTypeEnum == MonitorPriceType.WuDangJia)
            {
                orderField.TimeCondition = '1';
                orderField.OrderPriceType = '5';
                orderField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.WudangjiaToLmtPrice)
            {
                orderField.TimeCondition = '3';
                orderField.OrderPriceType = '5';
                orderField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.WudangjiaToCancle)
            {
                orderField.TimeCondition = '1';
                orderField.OrderPriceType = '5';
                orderField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.ZuiYouJia)
            {
                orderField.TimeCondition = '3';
                orderField.OrderPriceType = '3';
                orderField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.HomeBestPrice)
            {
                orderField.TimeCondition = '3';
                orderField.OrderPriceType = '6';
                orderField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.ComAnyPrc)
            {
                orderField.TimeCondition = '1';
                orderField.OrderPriceType = '1';
                orderField.VolumeCondition = '1';
            }
            else if (priceTypeEnum == MonitorPriceType.ComFullAnyPrc)
            {
                orderField.TimeCondition = '1';
                orderField.OrderPriceType = '1';
                orderField.VolumeCondition = '3';
            }
            else
            {
                // All other price types, including WithPrice and the market-snapshot types, are
                // sent as type '2' with the same time and volume conditions as ordinary orders.
                orderField.TimeCondition = '3';
                orderField.OrderPriceType = '2';
                orderField.VolumeCondition = '1';
            }

            // Any type other than WithPrice gets a protective condition price. It is the up or
            // down limit when the instrument has limits, otherwise ±10% of the previous close.
            // Directions '0' and 'i' count as buys here. With no
            // instrument data the condition price is left unset.
            if (priceTypeEnum != MonitorPriceType.WithPrice)
            {
                if (InstrumentData != null)
                {
                    if (InstrumentData.IsLimitPrice())
                        orderField.ConditionPrice = (Direction == '0' || Direction == 'i') ? InstrumentData.UpperLimitPrice : InstrumentData.LowerLimitPrice;
                    else
                        orderField.ConditionPrice = (Direction == '0' || Direction == 'i') ? InstrumentData.PreClosePrice * 1.1 : InstrumentData.PreClosePrice * 0.9;
                }
            }
            else
            {
                // A fixed price is used as its own condition price.
                orderField.ConditionPrice = exePrice;
            }
             // Conditional orders use exeVolume, while CreateOrder uses ExcuteVolume; the two can
             // differ after SetPostionVolume or edits.
             orderField.VolumeTotalOriginal = this.exeVolume;
            orderField.LimitPrice = this.exePrice;
            orderField.ContingentCondition = '2';
            // The trigger time is the line's TgtTime unless it is still DateTime.MaxValue,
            // otherwise the basket's, formatted as 24-hour HH:mm:ss.
            orderField.RelativeParam = this.TgtTime != DateTime.MaxValue ? this.TgtTime.ToString("HH:mm:ss") : this.parentBasket.TgtTime.ToString("HH:mm:ss");
            orderField.TriggerOrderVolumeType = '1';
            orderField.TriggerOrderPriceType = '1';


            // The basket record ID goes into SInfo unprefixed and IInfo is 1001; plain orders use
            // 135789 instead, which keeps the two kinds apart when replies are matched.
            orderField.SInfo = this.parentBasket.BasketRecordID.ToString();
            orderField.IInfo = 1001;
            orderField.ForceCloseReason = '0';

            return orderField;
        }

        

        /// <summary>
        /// Builds one plain order for ExcuteVolume at exePrice. Fields start as a limit order and
        /// are then adjusted for BuyRepay and for the special price types. With isNewOrder the line
        /// moves to "发送中", which blocks further sends until a reply updates ExeStatus.
        /// </summary>
        public CTORATstpInputOrderField CreateOrder(bool isNewOrder=false) {
            orgInputOrder = new CTORATstpInputOrderField();
            orgInputOrder.InvestorID = this.investorID;
            orgInputOrder.ShareholderID = this.shareholderID;
            orgInputOrder.SecurityID = this.SecurityID;
            orgInputOrder.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
            orgInputOrder.Direction = this.Direction;
            orgInputOrder.VolumeTotalOriginal = this.ExcuteVolume;
            orgInputOrder.LimitPrice = this.exePrice;
            orgInputOrder.TimeCondition = '3';
            orgInputOrder.OrderPriceType = '2';
            orgInputOrder.VolumeCondition = '1';
            orgInputOrder.ForceCloseReason = '0';
            // SInfo carries "BTR." and the basket record ID, plus "#" and the sub-record ID when
            // it is not "0": basket 7 with sub-record "3" gives "BTR.7#3".
            orgInputOrder.SInfo = "BTR." + this.parentBasket.basketRecordID.ToString();
            if (!BasketRecordId.Equals("0"))
            {
                orgInputOrder.SInfo = "BTR." + this.parentBasket.basketRecordID.ToString() + "#" + BasketRecordId;
            }
            orgInputOrder.IInfo = 135789;
            if (LatestOrderStatus != null)
            {
                if (LatestOrderStatus.OrderStatus == '6')
                {
                    // A resend after a status '6' reply tags IInfo with "135789" followed by the
                    // failed OrderRef: OrderRef 42 gives 13578942. The result must fit in an int:
                    // a four-digit OrderRef gives 1357891234, which fits, but int.Parse throws for
                    // longer references.
                    orgInputOrder.IInfo = int.Parse("135789" + LatestOrderStatus.OrderRef.ToString());
                }
            }
            // BuyRepay orders carry Operway '3' and the line's creditDebtID.
            if (parentBasket.directionType == ApiCreditDirectionType.BuyRepay)
            {
                orgInputOrder.TimeCondition = '3';
                orgInputOrder.VolumeCondition = '1';
                orgInputOrder.Operway = '3';
                orgInputOrder.CreditDebtID = creditDebtID;
            }
            if (priceTypeEnum == MonitorPriceType.WuDangJia)
            {
                orgInputOrder.TimeCondition = '1';
                orgInputOrder.OrderPriceType = '5';
                orgInputOrder.VolumeCondition = '1';
                if (InstrumentData != null)
                {
                    // LimitPrice already holds exePrice from above; for these exchange codes it is
                    // set to the same value again.
                    if (InstrumentData.ExchangeID == '1' ||
                            InstrumentData.ExchangeID == '4')
                    {
                        orgInputOrder.LimitPrice = this.exePrice;
                    }
                }

            }else if (priceTypeEnum == MonitorPriceType.WudangjiaToLmtPrice)
            {
                orgInputOrder.TimeCondition = '3';
                orgInputOrder.OrderPriceType = '5';
                orgInputOrder.VolumeCondition = '1';
                if (InstrumentData != null)
                {
                    if (InstrumentData.ExchangeID == '1' ||
                            InstrumentData.ExchangeID == '4')
                    {
                        orgInputOrder.LimitPrice = this.exePrice;
                    }
                }
            }else if (priceTypeEnum == MonitorPriceType.WudangjiaToCancle)
            {
                orgInputOrder.TimeCondition = '1';
                orgInputOrder.OrderPriceType = '5';
                orgInputOrder.VolumeCondition = '1';
                if (InstrumentData != null)
                {
                    if (InstrumentData.ExchangeID == '1' 
                        || InstrumentData.ExchangeID == '4')
                    {
                        orgInputOrder.LimitPrice = this.exePrice;
                    }
                }
            }
            else if (priceTypeEnum == MonitorPriceType.ZuiYouJia)
            {
                orgInputOrder.TimeCondition = '3';
                orgInputOrder.OrderPriceType = '3';
                orgInputOrder.VolumeCondition = '1';
                if (InstrumentData != null)
                {
                    if (this.InstrumentData.ExchangeID == '1' 
                        || InstrumentData.ExchangeID == '4')
                    {
                        orgInputOrder.LimitPrice = this.exePrice;
                    }
                }
            }
            else if (priceTypeEnum == MonitorPriceType.HomeBestPrice)
            {
                orgInputOrder.TimeCondition = '3';

                orgInputOrder.OrderPriceType = '6';

                orgInputOrder.VolumeCondition = '1';
                if (InstrumentData != null)
                {
                    if (this.InstrumentData.ExchangeID == '1' 
                        || InstrumentData.ExchangeID == '4')
                    {
                        orgInputOrder.LimitPrice = this.exePrice;
                    }
                }
            }
            else if (priceTypeEnum == MonitorPriceType.ComAnyPrc)
            {
                // ComAnyPrc and ComFullAnyPrc differ only in volume condition, '1' versus '3'.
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
                orgInputOrder.LimitPrice = this.exePrice;
                orgInputOrder.TimeCondition = '3';
                orgInputOrder.OrderPriceType = '2';
                orgInputOrder.VolumeCondition = '1';
            }


            if (isNewOrder)
            {
                ExeStatus = "发送中";
            }
            return orgInputOrder;
        }

        

        public S05CombOrderData GetCurrentOrderData()
        {
            return orgPolicyOrder;
        }

        /// <summary>
        /// Splits exeVolume across the line's debts into one repayment order per debt, each capped
        /// at the debt's unpaid minus pending volume. It returns null when the line is unselected,
        /// the price failed or there is no debt list.
        /// </summary>
        public List<CTORATstpInputOrderField> CreateOrderListForBuyRepay()
        {
            if (!ExeSelected)
            {
                return null;
            }

                if (ErroneousPrice)
            {
                return null;
            }
            if (CreditDebiIDList == null)
            {
                return null;
            }
            bool isbFirst = false;
            List<CTORATstpInputOrderField> ret = new List<CTORATstpInputOrderField>();
            int orderTotal = 0;
            int orgVol = exeVolume;
            foreach (AppCreditCreditDebtData creditDebiID in CreditDebiIDList)
            {
                if (orderTotal >= orgVol)
                {
                    break;
                }
                int remainOrdervol = orgVol - orderTotal;
                // With exeVolume 500 and debts repayable 300 and 400, the first order is 300 and
                // the second 200; a debt with nothing repayable is skipped.
                int totalVol = remainOrdervol >= creditDebiID.UnpaidVolume - creditDebiID.RepayUntradeVolume ? creditDebiID.UnpaidVolume - creditDebiID.RepayUntradeVolume : remainOrdervol;
                if (totalVol <= 0)
                {
                    continue;
                }


                if (!isbFirst)
                {
                    orgInputOrder = new CTORATstpInputOrderField();

                    orgInputOrder.InvestorID = this.investorID;
                    orgInputOrder.ShareholderID = this.shareholderID;
                    orgInputOrder.SecurityID = this.SecurityID;
                    orgInputOrder.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
                    orgInputOrder.Direction = this.Direction;
                    // The order volume is rounded by GetMinOrderVolume, but orderTotal adds the
                    // unrounded amount, so the sum of order volumes can exceed exeVolume.
                    orgInputOrder.VolumeTotalOriginal = GetMinOrderVolume(totalVol);

                    orgInputOrder.LimitPrice = this.exePrice;
                    orgInputOrder.TimeCondition = '3';
                    orgInputOrder.OrderPriceType = '2';
                    orgInputOrder.VolumeCondition = '1';
                    orgInputOrder.ForceCloseReason = '0';



                    orgInputOrder.SInfo = parentBasket.basketRecordID.ToString();
                    orgInputOrder.IInfo = 135789;
                    if (LatestOrderStatus != null)
                    {
                    if (LatestOrderStatus.OrderStatus == '6')
                    {
                     orgInputOrder.IInfo = int.Parse("135789" + LatestOrderStatus.OrderRef.ToString());
                    }
                    }


                    orgInputOrder.Operway = '3';
                    orgInputOrder.CreditDebtID = creditDebiID.CreditDebtID;
                    // exeVolume is overwritten with the first slice; the loop uses orgVol, which
                    // was captured earlier, so the split itself is not affected.
                    this.exeVolume = totalVol;
                    isbFirst = true;
                    ret.Add(orgInputOrder);
                }
                else
                {
                    CTORATstpInputOrderField tmp = new CTORATstpInputOrderField();
                    tmp.InvestorID = this.investorID;
                    tmp.ShareholderID = this.shareholderID;
                    tmp.SecurityID = this.SecurityID;
                    tmp.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
                    tmp.Direction = this.Direction;
                    tmp.VolumeTotalOriginal = GetMinOrderVolume(totalVol); ;

                    tmp.LimitPrice = this.exePrice;
                    tmp.TimeCondition = '3';
                    tmp.OrderPriceType = '2';
                    tmp.VolumeCondition = '1';
                    tmp.ForceCloseReason = '0';
                    tmp.SInfo = parentBasket.basketRecordID.ToString();
                    tmp.IInfo = 135789;
                    if (LatestOrderStatus != null)
                    {
                        if (LatestOrderStatus.OrderStatus == '6')
                        {
                            tmp.IInfo = int.Parse("135789" + LatestOrderStatus.OrderRef.ToString());
                        }
                    }
                    tmp.Operway = '3';
                    tmp.CreditDebtID = creditDebiID.CreditDebtID;
                    ret.Add(tmp);
                }
                orderTotal += totalVol;
            }
            // When no debt produced an order, the line is marked ended with an error text; callers
            // get an empty list, not null.
            if (ret == null || ret.Count <= 0)
            {
                Erro = "无负债记录，无须还券";
                EndFlag = true;
            }
            return ret;
        }

        //为解决数量不足1000无法成交问题
        private int GetMinOrderVolume(int orderVolume)
        {
            // Raises the volume to the instrument's minimum (the larger of minimum limit-buy
            // volume and buy unit) and then rounds it up to a whole number of buy units. Without
            // instrument data the volume is returned unchanged.
            int ret = orderVolume;
            AppCreditSecurityData tmpInstrumentData = null;
            if (parentBasket.allToraInstrumentData != null) {
                tmpInstrumentData = parentBasket.allToraInstrumentData.Find(x=>x.SecurityID == SecurityID && x.ExchangeIDStr == ExchangeID);
                if (tmpInstrumentData != null)
                {
                    // Minimum 100 and unit 100: an input of 50 becomes 100, and an input of 150
                    // passes this step unchanged.
                    int standVol = Math.Max(tmpInstrumentData.MinLimitOrderBuyVolume, tmpInstrumentData.BuyTradingUnit);
                    if (orderVolume < standVol)
                    {
                        ret = standVol;     
                    }

                }

            }
            if (tmpInstrumentData != null)
            {
                // Rounding up to the buy unit: 150 with unit 100 gives 1 unit with 50 left over,
                // so 2 units, which is 200. A buy unit of zero would make this division throw.
                int lineI = ret / tmpInstrumentData.BuyTradingUnit;
                int leftI = ret % tmpInstrumentData.BuyTradingUnit;
                if (leftI > 0)
                {
                    lineI += 1;
                }
                ret = lineI * tmpInstrumentData.BuyTradingUnit;
            }

            return ret;


        }

        /// <summary>
        /// Builds one transfer ('m' direction) per debt for up to ExcuteVolume, each capped at the
        /// debt's repayable volume. It stops once PostionVolume, which is lowered by each transfer,
        /// reaches zero. It returns null when the line is unselected or has no debt list.
        /// </summary>
        public List<CTORATstpInputCreditTransferField> CreditTransfer()
        {
            if (!ExeSelected)
            {
                return null;
            }
            if (CreditDebiIDList == null)
            {
                return null;
            }

            List<CTORATstpInputCreditTransferField> ret = new List<CTORATstpInputCreditTransferField>();
            int orderTotal = 0;
            int orgVol = ExcuteVolume;
            foreach (AppCreditCreditDebtData creditDebiID in CreditDebiIDList)
            {
                if (orderTotal >= orgVol )
                {
                    break;
                }
                if (PostionVolume <= 0)
                {
                    break;
                }

                int remainOrdervol = orgVol - orderTotal;
                // Same cap as the repayment builder: ExcuteVolume 500 against debts repayable 300
                // and 400 gives transfers of 300 and 200.
                int totalVol = remainOrdervol >= creditDebiID.UnpaidVolume - creditDebiID.RepayUntradeVolume ? creditDebiID.UnpaidVolume - creditDebiID.RepayUntradeVolume : remainOrdervol;
                if (totalVol <= 0)
                {
                    continue;
                }
                CTORATstpInputCreditTransferField tmp = new CTORATstpInputCreditTransferField();
                tmp.SecurityID = this.SecurityID;
                tmp.Direction = 'm';
                tmp.VolumeTotalOriginal = totalVol;
                tmp.InvestorID = this.investorID;
                tmp.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
                tmp.CreditDebtID = creditDebiID.CreditDebtID;
                tmp.ForceCloseReason = '0';
                tmp.ShareholderID = this.shareholderID;
                tmp.IInfo = 135789;
                tmp.SInfo = parentBasket.basketRecordID.ToString();
                tmp.Operway = '3';
                ret.Add(tmp);
                orderTotal += totalVol;
                // PostionVolume is reduced as volume is allocated, so it no longer holds the raw
                // position after this call.
                PostionVolume -= totalVol;
            }
            // An empty result ends the line with a reason: no debts at all, position used up, or
            // no repayable debt left.
            if (CreditDebiIDList.Count <= 0)
            {
                ExeStatus = "已结束";
                Erro = "无负债头寸";
            }
            else
            {
                if (ret.Count <= 0)
                {
                    if (this.PostionVolume <= 0)
                    {
                        ExeStatus = "已结束";
                        Erro = "可用持仓不足";
                    }
                    else
                    {
                        ExeStatus = "已结束";
                        Erro = "无可还负债";
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// A transfer reply has already been recorded for this line; IsCreateStragegyOrderReady
        /// refuses a new 'm' order while this is true.
        /// </summary>
        public bool CreditTransOrderRun()
        {
            if (CreditTransferList.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Variant of CreditTransfer without the selection check, in which the first transfer also
        /// takes the retry tag when the live order is in status '6'. The debt cap, position stop
        /// and empty-result reasons are the same.
        /// </summary>
        public List<CTORATstpInputCreditTransferField>
            CreateOrderListForRepayTransfer()
        {
            if (CreditDebiIDList == null)
            {
                return null;
            }

            bool isbFirst = false;

            List<CTORATstpInputCreditTransferField> ret = new List<CTORATstpInputCreditTransferField>();
            int orderTotal = 0;
            int orgVol = ExcuteVolume;
            foreach (AppCreditCreditDebtData creditDebiID in CreditDebiIDList)
            {
                if (orderTotal >= orgVol)
                {
                    break;
                }
                if (PostionVolume <= 0)
                {
                    break;
                }

                int remainOrdervol = orgVol - orderTotal;
                int totalVol = remainOrdervol >= creditDebiID.UnpaidVolume - creditDebiID.RepayUntradeVolume ? creditDebiID.UnpaidVolume - creditDebiID.RepayUntradeVolume : remainOrdervol;
                if (totalVol <= 0)
                {
                    continue;
                }
                if (!isbFirst)
                {
                    CTORATstpInputCreditTransferField tmp = new CTORATstpInputCreditTransferField();
                    tmp.SecurityID = this.SecurityID;
                    tmp.Direction = 'm';
                    tmp.VolumeTotalOriginal = totalVol;
                    tmp.InvestorID = this.investorID;
                    tmp.ShareholderID = this.shareholderID;
                    tmp.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
                    tmp.CreditDebtID = creditDebiID.CreditDebtID;
                    tmp.ForceCloseReason = '0';
                    tmp.Operway = '3';
                    tmp.IInfo = 135789;
                    if (LatestOrderStatus != null)
                    {
                        if (LatestOrderStatus.OrderStatus == '6')
                        {
                            tmp.IInfo = int.Parse("135789" + LatestOrderStatus.OrderRef.ToString());
                        }
                    }
                    tmp.SInfo = parentBasket.basketRecordID.ToString();
                    isbFirst = true;
                    ret.Add(tmp);
                }
                else
                {
                    CTORATstpInputCreditTransferField tmp = new CTORATstpInputCreditTransferField();
                    tmp.InvestorID = this.investorID;
                    tmp.ShareholderID = this.shareholderID;
                    tmp.SecurityID = this.SecurityID;
                    tmp.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
                    tmp.Direction = this.Direction;
                    tmp.VolumeTotalOriginal = totalVol;
                    tmp.ForceCloseReason = '0';
                    tmp.SInfo = parentBasket.basketRecordID.ToString();
                    tmp.IInfo = 135789;
                    if (LatestOrderStatus != null)
                    {
                        if (LatestOrderStatus.OrderStatus == '6')
                        {
                            tmp.IInfo = int.Parse("135789" + LatestOrderStatus.OrderRef.ToString());
                        }
                    }
                    tmp.SInfo = parentBasket.basketRecordID.ToString();
                    tmp.Operway = '3';
                    tmp.CreditDebtID = creditDebiID.CreditDebtID;
                    ret.Add(tmp);
                }
                orderTotal += totalVol;
                PostionVolume -= totalVol;
            }
            if (CreditDebiIDList.Count <= 0)
            {
                ExeStatus = "已结束";
                Erro = "无负债头寸";
            }
            else
            {
                if (ret.Count <= 0)
                {
                    if (this.PostionVolume <= 0)
                    {
                        ExeStatus = "已结束";
                        Erro = "可用持仓不足";
                    }
                    else
                    {
                        ExeStatus = "已结束";
                        Erro = "无可还负债";
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Sort key: 1 for side '1' and 0 for any other side.
        /// </summary>
        public int OrderByDysing() {
            if (Direction == '1') { return 1; }
            return 0;
        }


        

        /// <summary>
        /// Builds the plain order or orders for ExcuteVolume, splitting across the credit quota
        /// when quota data is present. It returns null when the line is unselected or its price
        /// failed.
        /// </summary>
        public List<CTORATstpInputOrderField> CreateOrderList()
        {
            if (!ExeSelected)
            {
                return null;
            }
            if (ErroneousPrice)
            {
                return null;
            }

            // The quota type for volume outside the credit quota depends on the basket's
            // CreditSellType: '0' when it is 0 and '1' otherwise.
            char hadCredit = parentBasket.CreditSellType == 0 ? '0' : '1';
            
            List<CTORATstpInputOrderField> retList = new List<CTORATstpInputOrderField>(); ;


            orgInputOrder = new CTORATstpInputOrderField();

            orgInputOrder.InvestorID = this.investorID;
            orgInputOrder.ShareholderID = this.shareholderID;
            orgInputOrder.SecurityID = this.SecurityID;
            orgInputOrder.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
            orgInputOrder.Direction = this.Direction;

            orgInputOrder.LimitPrice = this.exePrice;
            orgInputOrder.TimeCondition = '3';
            orgInputOrder.OrderPriceType = '2';
            orgInputOrder.VolumeCondition = '1';
            orgInputOrder.ForceCloseReason = '0';
            orgInputOrder.SInfo = parentBasket.basketRecordID.ToString();
            orgInputOrder.IInfo = 135789;
            if (LatestOrderStatus != null)
            {
                if (LatestOrderStatus.OrderStatus == '6')
                {
                    orgInputOrder.IInfo = int.Parse("135789" + LatestOrderStatus.OrderRef.ToString());
                }
            }

            // Without quota data, or with no quota left, the whole volume goes in one order of the
            // fallback type.
            if (CreditQuotaData == null) {
                orgInputOrder.VolumeTotalOriginal = ExcuteVolume;
                orgInputOrder.CreditQuotaType = hadCredit;
                retList.Add(orgInputOrder);
                return retList;
            }


            // Quota left is total minus consumed minus frozen: 1000 - 300 - 200 = 500.
            int remainsCreditQuota = this.CreditQuotaData.TotalVolume - this.CreditQuotaData.ConsumeVolume - this.CreditQuotaData.FrozenVolume;
        
            if (remainsCreditQuota <= 0)
            {
                orgInputOrder.VolumeTotalOriginal = ExcuteVolume;
                orgInputOrder.CreditQuotaType = hadCredit;
                retList.Add(orgInputOrder);
                return retList;
            }
            // With 500 left and ExcuteVolume 800 this is -300, so the order is split; with
            // ExcuteVolume 400 it is 100 and one quota order covers everything.
            int remainingOrderVol = remainsCreditQuota - this.ExcuteVolume;

            if (remainingOrderVol >= 0)
            {
                orgInputOrder.CreditQuotaType = this.CreditQuotaData.CreditQuotaType;
                orgInputOrder.VolumeTotalOriginal = ExcuteVolume;
                retList.Add(orgInputOrder);
                return retList;
            }

            // The first order uses the remaining quota (500) under the quota's own type, and a
            // second order carries the overflow (300) under the fallback type.
            orgInputOrder.CreditQuotaType = this.CreditQuotaData.CreditQuotaType;
            orgInputOrder.VolumeTotalOriginal = remainsCreditQuota;
            retList.Add(orgInputOrder);
        
            CTORATstpInputOrderField tmpOrderfield = new CTORATstpInputOrderField();
            tmpOrderfield.InvestorID = this.investorID;
            tmpOrderfield.ShareholderID = this.shareholderID;
            tmpOrderfield.SecurityID = this.SecurityID;
            tmpOrderfield.ExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
            // The overflow order takes its side from the basket's direction type, not from this
            // line's Direction.
            tmpOrderfield.Direction = (char)parentBasket.directionType;

            tmpOrderfield.LimitPrice = this.exePrice;
            tmpOrderfield.TimeCondition = '3';
            tmpOrderfield.OrderPriceType = '2';
            tmpOrderfield.VolumeCondition = '1';
            tmpOrderfield.ForceCloseReason = '0';
            tmpOrderfield.SInfo = parentBasket.basketRecordID.ToString();
            tmpOrderfield.IInfo = 135789;
            if (LatestOrderStatus != null)
            {
                if (LatestOrderStatus.OrderStatus == '6')
                {
                    tmpOrderfield.IInfo = int.Parse("135789" + LatestOrderStatus.OrderRef.ToString());
                }
            }

            tmpOrderfield.CreditQuotaType = hadCredit;
            tmpOrderfield.VolumeTotalOriginal = Math.Abs(remainingOrderVol);
            retList.Add(tmpOrderfield);
            return retList;
        }

        /// <summary>
        /// Returns 1 when the line can send now and 0 otherwise. Unselected, non-executable,
        /// price-failed and "发送中" lines always return 0. Algorithm lines need "新建" when a policy
        /// order exists, and otherwise must pass the limit checks. Plain lines need no live order
        /// and no pending transfer for 'm', and run the limit checks only when isParentSum is true.
        /// </summary>
        public int IsCreateStragegyOrderReady(bool isParentSum = false) {
            if (!ExeSelected || !CanBeExcute) { return 0; }
            if (ErroneousPrice)
            {
                return 0;
            }
            if (ExeStatus.Equals("发送中")) { return 0; }
            if (IsSuanfaOrder())
            {
                if (orgPolicyOrder != null) {
                    if (ExeStatus != "新建") { return 0; }
                    return 1;
                }else if (!doCheckLensceBeforeOrder())
                {
                    return 0;
                }
            }
            else
            {
                if (LatestOrderStatus != null)
                {
                    return 0;
                }
                else if (Direction == 'm' && CreditTransOrderRun())
                {
                    return 0;
                }
                if (isParentSum)
                {
                    if (!doCheckLensceBeforeOrder())
                    {
                        return 0;
                    }
                }
                return 1;
            }
            return 1;
        }

        /// <summary>
        /// 1 when the line can be cancelled now, 0 otherwise.
        /// </summary>
        public int IsCreateStragegyCancle() {
            if (CanBeCancelled()) { return 1; }
            return 0;
        }

        /// <summary>
        /// Builds a follow-up algorithm order for the volume still left (exeLeftVolume). It keeps
        /// the previous order's side and algorithm name and takes the timing and price parameters
        /// from setStrage. It returns null when there is no previous policy order.
        /// </summary>
        public S05CombOrderData CreateStrategyOrderAgain(BTRStrategySetting setStrage) {
            if (orgPolicyOrder == null)
            {
                return null;
            }
            String basketName = this.parentBasket.BasketName;
            // The basket name is cut to its first 15 chars before being copied into the order.
            if (basketName.Length > 15)
            {
                basketName = basketName.Substring(0, 15);
            }
            S05CombOrderData tmpOrder = new S05CombOrderData();

            tmpOrder.szSecurityID = SecurityID;
            tmpOrder.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
            tmpOrder.iDirection = orgPolicyOrder.iDirection;
            tmpOrder.iTarget = this.exeLeftVolume;


            tmpOrder.SuanFaMing = orgPolicyOrder.SuanFaMing;
            tmpOrder.szStartTime = setStrage.StartTime;
            tmpOrder.szEndTime = setStrage.EndTime;
            tmpOrder.iInterTime = setStrage.OrderInsertFreq;
            tmpOrder.iDepth = setStrage.TriggerDepth;
            tmpOrder.dRatio = setStrage.ExecutionRatio;
            tmpOrder.iCommand = this.parentBasket.basketRecordID;
            tmpOrder.InvestorID = this.investorID;
            tmpOrder.ShareHolderID = this.shareholderID;
            tmpOrder.szStartDate = setStrage.StartDate;
            tmpOrder.szEndDate = setStrage.EndDate;
            tmpOrder.szBasket = basketName;
            tmpOrder.PriceType = setStrage.PriceType;
            tmpOrder.Price = setStrage.Price;
            tmpOrder.OrderType = setStrage.OrderType;
            tmpOrder.Priority = setStrage.Priority;
            tmpOrder.VIPType = 'M';
            tmpOrder.SendType = setStrage.sendType;
            tmpOrder.iMaxVolume = setStrage.MaxVolume;
            tmpOrder.iMinVolume = setStrage.MinVolume;
            tmpOrder.dFloatRatio = setStrage.folat;
            tmpOrder.iPriceTick = setStrage.PriceTick;
            tmpOrder.cFinalOrder = setStrage.FinalTrade;
            tmpOrder.iVolumeMin = setStrage.VolumeCheckMin;

            // For credit-sell baskets iDepth carries the basket's CreditSellType instead of the
            // setting's trigger depth.
            if (parentBasket.directionType == ApiCreditDirectionType.CreditSell)
            {
                tmpOrder.iDepth = this.parentBasket.CreditSellType;
            }
            tmpOrder.iErrorNumber = setStrage.iErrorNumber;

            return tmpOrder;
        }

        /// <summary>
        /// Returns the newest comb order in the history, or orgPolicyOrder when the history is
        /// empty.
        /// </summary>
        public S05CombOrderData GetorgPolicyOrder()
        {
            if (orgPolicyOrderAG.Count > 0)
            {
                return orgPolicyOrderAG[orgPolicyOrderAG.Count-1];
            }
            return orgPolicyOrder;
        }

        /// <summary>
        /// Builds a new algorithm order from childStragetSetting for ExcuteVolume and stores it as
        /// orgPolicyOrder. It returns null without a setting, while "发送中", or once the line has
        /// left "新建". With isNewOrder the line moves to "发送中".
        /// </summary>
        public S05CombOrderData CreateStrategyOrder(bool isNewOrder=false) {
            if (childStragetSetting == null || ExeStatus.Equals("发送中"))
            {
                return null;
            }
          
                if (ExeStatus != "新建")
                {
                    return null;
                }
          
                String basketName = this.parentBasket.BasketName;
                if (basketName.Length > 15)
                {
                    basketName = basketName.Substring(0, 15);
                }
                BTRStrategySetting tmp = childStragetSetting;
                // The previous orgPolicyOrder is replaced, so state from an earlier order on this
                // line no longer applies to it.
                orgPolicyOrder = new S05CombOrderData();

                orgPolicyOrder.szSecurityID = SecurityID;
                orgPolicyOrder.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", this.ExchangeID);
                orgPolicyOrder.iDirection = this.Direction;
                orgPolicyOrder.iTarget = this.ExcuteVolume;


                orgPolicyOrder.SuanFaMing = Jallazo.Common.Utility.DescriptionHelper
               .GetEnumFieldDescription(tmp.TradeMethod);
                orgPolicyOrder.szStartTime = tmp.StartTime;
                orgPolicyOrder.szEndTime = tmp.EndTime;
                orgPolicyOrder.iInterTime = tmp.OrderInsertFreq;
                orgPolicyOrder.iDepth = tmp.TriggerDepth;
                orgPolicyOrder.dRatio = tmp.ExecutionRatio;
                orgPolicyOrder.iCommand = this.parentBasket.basketRecordID;
                orgPolicyOrder.InvestorID = this.investorID;
                orgPolicyOrder.ShareHolderID = this.shareholderID;
                orgPolicyOrder.szStartDate = tmp.StartDate;
                orgPolicyOrder.szEndDate = tmp.EndDate;
                orgPolicyOrder.szBasket = basketName; 
                orgPolicyOrder.PriceType = tmp.PriceType;
                orgPolicyOrder.Price = tmp.Price;
                orgPolicyOrder.OrderType = tmp.OrderType;
                orgPolicyOrder.Priority = tmp.Priority;
                orgPolicyOrder.VIPType = 'M';
                orgPolicyOrder.SendType = tmp.sendType;
                orgPolicyOrder.iMaxVolume = tmp.MaxVolume;
                orgPolicyOrder.iMinVolume = tmp.MinVolume;
                orgPolicyOrder.iPriceTick = tmp.PriceTick;
                orgPolicyOrder.dFloatRatio = tmp.folat;
                orgPolicyOrder.cFinalOrder = tmp.FinalTrade;
                orgPolicyOrder.cPriceLimitType = tmp.PriceLimitType;
                orgPolicyOrder.dPriceUpperLimit = tmp.dPriceUpperLimit;
                orgPolicyOrder.dPriceLowerLimit = tmp.dPriceLowerLimit;

                // Credit-sell baskets send CreditSellType in iDepth, overriding the trigger depth
                // set just above.
                if (parentBasket.directionType == ApiCreditDirectionType.CreditSell)
                {
                    orgPolicyOrder.iDepth = this.parentBasket.CreditSellType;
                }

                orgPolicyOrder.cAllocateType = tmp.cAllocateType;
                orgPolicyOrder.iErrorNumber = tmp.iErrorNumber;
                orgPolicyOrder.iVolumeMin = tmp.VolumeCheckMin;
            if (isNewOrder)
            {
                ExeStatus = "发送中";
            }

                return orgPolicyOrder;
        }


        /// <summary>
        /// Plain lines ask their live order, conditional lines their conditional order, and
        /// algorithm lines whether stopping is allowed; a missing order means not cancellable.
        /// </summary>
        public bool CanBeCancelled() { 

             if (IsNormalOrder())
            {
                if (LatestOrderStatus != null)
                    return LatestOrderStatus.Cancellable();
            }
            else if (IsConditionalOrder())
            {
                if (conditionOrderData != null)
                    return conditionOrderData.CanBeCancel();
                return false;
            } else
            {
                if (orgPolicyOrder != null)
                    return orgPolicyOrder.IsStopAllowed();
            }
            return false;
         }

        public bool IsNormalOrder() { return ExetradeMethodType == TradeMethodType.Normal; }


        public bool IsConditionalOrder() { return ExetradeMethodType == TradeMethodType.YMD; }

        /// <summary>
        /// Rows for the line's detail grid. An unsent plain order is the row with OrderSysId "/"
        /// and an unsent algorithm order is the row with SZCombOrderId "/"; the assign methods swap
        /// these rows for real ones as replies arrive.
        /// </summary>
        public List<S05CombOrderParamData> ParamData { get; set; } = new List<S05CombOrderParamData>(1);


        /// <summary>
        /// Copies the setting's insert frequency into the unsent algorithm row, if there is one;
        /// childStragetSetting must exist.
        /// </summary>
        public  void SetOrderInterTime() {
            int findPos = ParamData.FindIndex(x => x.SZCombOrderId == "/");
            {
                if (findPos >= 0)
                {
                    ParamData[findPos].InterTimeTx = childStragetSetting.OrderInsertFreq.ToString(); 
                }
            }
        }
        
        /// <summary>
        /// Set once an unsent row has been built with a positive ExcuteVolume.
        /// </summary>
        public bool StopAsignParamData = false;

        /// <summary>
        /// Keeps ParamData in step with the line. Without a reply it writes an unsent row for the
        /// current mode and removes the other mode's row. With a reply it updates or adds the row
        /// for that order. Lines past "新建" skip the unsent case.
        /// </summary>
        public void AssignChildStrategyOrder(AppCreditOrderData order = null, S05CombOrderData comData=null) {

           

            if (this.ExeStatus != "新建" && (order == null && comData == null))
                return;
            if (this.IsSuanfaOrder())
            {
                // An algorithm line without a reply builds its row from the setting, using
                // ExcuteVolume as total, target and left.
                if (comData == null)
                {
                    if (this.childStragetSetting != null)
                    {
                        S05CombOrderParamData tmp = childStragetSetting.genCombOrderPara();
                        tmp.VolumeTotal = this.ExcuteVolume;
                        tmp.iTarget = this.ExcuteVolume;
                        tmp.iLeft = tmp.VolumeTotal;
                        int findPos = ParamData.FindIndex(x => x.OrderSysId == "/");
                        if (findPos >= 0)
                        {
                            ParamData.RemoveAt(findPos);
                        }
                        findPos = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                        if (findPos >= 0)
                        {
                            ParamData[findPos] = tmp;
                        }
                        else
                        {
                            ParamData.Add(tmp);
                        }
                        if (ExcuteVolume>0)
                        {
                            StopAsignParamData = true;
                        }
                       
                    }

                }
                else
                {
                    // A comb reply replaces the unsent row and updates or appends the row with the
                    // same comb ID, using the reply's first parameter row; replies without rows
                    // change nothing.
                    int findPos = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                    if (findPos >= 0)
                    {
                        ParamData.RemoveAt(findPos);
                    }
                    findPos = ParamData.FindIndex(x => x.SZCombOrderId == comData.SZCombOrderId);
                    if (findPos >= 0 && comData.ParamData.Count > 0)
                    {
                        ParamData[findPos] = comData.ParamData[0];
                    }
                    else
                    {
                        if (comData.ParamData.Count > 0)
                        {
                            ParamData.Add(comData.ParamData[0]);
                        }
                    }
                }


            }else
            {

                // A plain line without a reply shows its current price, volume and side as one row
                // marked "未发送".
                if (order == null)
                {//order is no packed
                    S05CombOrderParamData tmp = new S05CombOrderParamData();
                    tmp.NormalPrice = this.ExePrice;
                    tmp.OrderSysId = "/";
                    tmp.VolumeTotal = this.ExcuteVolume;
                    tmp.VolumeLeft = this.ExcuteVolume;
                    tmp.VolumeTrade = 0;
                    tmp.NormalStatusMsg = "未发送";
                    tmp.NormalOrderTime = "/";
                    tmp.OrderDirection = this.DspDirection;

                    int findPos = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                    if (findPos >= 0)
                    {
                        ParamData.RemoveAt(findPos);
                    }
                    findPos = ParamData.FindIndex(x => x.OrderSysId == "/");
                    if (findPos >= 0)
                    {
                        ParamData[findPos] = tmp;
                    }
                    else
                    {
                        ParamData.Add(tmp);
                    }
                    if (ExcuteVolume > 0)
                    {
                        StopAsignParamData = true;
                    }
                }
                else 
                {//后面用订单编号就可以唯一确定了，不需要再通过证券、交易所、价格进行判断

                    int findPos = ParamData.FindIndex(x => x.OrderSysId == "/");
                    if (findPos >= 0)
                    {
                        ParamData.RemoveAt(findPos);
                    }

                    // Rows are keyed by the exchange order ID, or by OrderRef as text while the
                    // exchange has not assigned one yet. A reply that later gains an OrderSysID
                    // therefore adds a new row rather than updating the OrderRef row.
                    string orderSysId = string.IsNullOrEmpty(order.OrderSysID) ? order.OrderRef.ToString() : order.OrderSysID;


                    findPos = ParamData.FindIndex(x => x.OrderSysId == orderSysId);
                    if (findPos >= 0)
                    {
                        // An existing row only has its leftover volume, traded volume and status
                        // updated; price, time and side keep their first values.
                        ParamData[findPos].VolumeLeft = order.VolumeUnsettled;
                        ParamData[findPos].VolumeTrade = order.VolumeTraded;
                        ParamData[findPos].NormalStatusMsg = order.OrderStatusStr;

                    }
                    else
                    {
                        S05CombOrderParamData tmp = new S05CombOrderParamData();
                        tmp.NormalPrice = order.PriceDispStr;
                        tmp.OrderSysId = orderSysId;
                        tmp.VolumeTotal = order.VolumeTotalOriginal;
                        tmp.VolumeLeft = order.VolumeUnsettled;
                        tmp.VolumeTrade = order.VolumeTraded;
                        tmp.NormalStatusMsg = order.OrderStatusStr;
                        tmp.NormalOrderTime = order.InsertTime;
                        tmp.OrderDirection = order.DirectionStr;




                        tmp.EroMsg = order.StatusMsg;


                        ParamData.Add(tmp);
                    }
                }
            }

        }


        /// <summary>
        /// Adds the first row of a failed algorithm order with its error text, replacing any unsent
        /// row. The row gets its own ID, "NA-" plus the current time to milliseconds, so repeated
        /// failures stay separate.
        /// </summary>
        public void AssignChildStrategyOrderStatus(S05CombOrderData para, string eroMsg)
        {
            if (para != null && !string.IsNullOrEmpty(eroMsg))
            {
                if (para.ParamData.Count > 0)
                {
                    int findPos = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                    if (findPos >= 0)
                    {
                        ParamData.RemoveAt(findPos);
                    }
                    S05CombOrderParamData tmpParaData = para.ParamData[0];
                    //策略报单错误采用本次报单时间加毫秒表示
                    tmpParaData.SZCombOrderId = "NA-"+DateTime.Now.ToString("HHmmssfff");
                    tmpParaData.EroMsg = eroMsg;
                    ParamData.Add(tmpParaData);
                }
            }
        }
        /// <summary>
        /// Handles a plain order reply. It records the order, refreshes its row, copies the status
        /// (except for YMD baskets) and, for non-algorithm lines, recomputes ExcuteVolume from this
        /// order and the others.
        /// </summary>
        public void AssignStockOrderStatus(AppCreditOrderData para) {

            this.AssignChildOrder(para);
            this.AssignChildStrategyOrder(para,null);
            if (this.parentBasket.tradeMethodType != TradeMethodType.YMD)
            {
                // AssignChildOrder above has just set LatestOrderStatus to para, so this reads the
                // status of the same reply.
                this.ExeStatus = this.LatestOrderStatus.OrderStatusStr;
            }
            if (!IsSuanfaOrder())
            {
              AppCreditOrderData[] tmpList = OrderList.Values.ToArray();
              if (tmpList != null && tmpList.Length > 0)
              {
                  int total = 0;
                  for (int i = 0; i < tmpList.Length; i++)
                  {
                      if (tmpList[i].OrderSysID != para.OrderSysID)
                      {
                          total += tmpList[i].VolumeTraded;
                      }
                  }
                  // Volume traded on the line's other orders plus this order's full size: another
                  // order that traded 300 plus this order of 700 gives 1000.
                  this.ExcuteVolume = total + para.VolumeTotalOriginal;
              }
            }
        }

        /// <summary>
        /// Makes the reply the live order and stores it by CQCPKey, replacing an earlier reply with
        /// the same key. Its exchange ID is added to the lookup list, and non-algorithm lines
        /// refresh their detail row.
        /// </summary>
        public void AssignChildOrder(AppCreditOrderData para) {
            this.LatestOrderStatus = para;
            if (OrderList.ContainsKey(para.CQCPKey))
            {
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
            if (!IsSuanfaOrder())
            {
                this.AssignChildStrategyOrder(para,null);
            }
        }

        /// <summary>
        /// Algorithm lines only. Without a reply it rebuilds the unsent row from the setting with
        /// the line's single-order limits; with a reply it behaves like the comb branch of
        /// AssignChildStrategyOrder.
        /// </summary>
        public void AssignChildStrategyOrderStatus(S05CombOrderData para) {
            if (!IsSuanfaOrder())
            {
                return;
            }
            if (para == null) {//childorder is no packed
                if (this.childStragetSetting != null)
                {
                    S05CombOrderParamData tmp = childStragetSetting.genCombOrderPara();
                    tmp.iMaxVolume = this.SingleMaxVol;
                    tmp.iMinVolume = this.SingleMinVol;
                    int findPos = ParamData.FindIndex(x => x.OrderSysId == "/");
                    if (findPos >= 0)
                    {
                        ParamData.RemoveAt(findPos);
                    }
                    findPos = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                    if (findPos >= 0)
                    {
                        ParamData[findPos] = tmp;
                    }
                    else
                    {
                        ParamData.Add(tmp);
                    }
                }

            }
            else
            {
                int findPos = ParamData.FindIndex(x => x.SZCombOrderId == "/");
                if (findPos >= 0)
                {
                    ParamData.RemoveAt(findPos);
                }
                findPos = ParamData.FindIndex(x => x.SZCombOrderId == para.SZCombOrderId);
                if (findPos >= 0 && para.ParamData.Count > 0)
                {
                    ParamData[findPos] = para.ParamData[0];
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
        /// Handles an algorithm order reply. It becomes orgPolicyOrder, its status text is copied,
        /// it is stored in the history by comb ID, ExcuteVolume is recomputed for algorithm lines,
        /// and the detail row is refreshed.
        /// </summary>
        public void AssignStrategyOrderStatus(S05CombOrderData para) {

           
            orgPolicyOrder = para;
            ExeStatus = orgPolicyOrder.StatusMsg;
            // Replies without a comb ID are not stored in the history, and the sum below then
            // counts nothing from earlier orders.
            if (!string.IsNullOrEmpty(para.szCombOrderID))
            {
                int pos = orgPolicyOrderAG.FindIndex(x=>x.szCombOrderID == para.szCombOrderID);
                if (pos >= 0)
                {
                    this.orgPolicyOrderAG[pos] = para;
                }else
                {
                    orgPolicyOrderAG.Add(para);
                }
            }

            S05CombOrderData[] tmpList = this.orgPolicyOrderAG.ToArray();
            int total = 0;
            if (tmpList != null)
            {
                for (int i = 0; i < tmpList.Length; i++)
                {
                    if (!string.IsNullOrEmpty(tmpList[i].szCombOrderID) &&
                        !string.IsNullOrEmpty(para.szCombOrderID) &&
                        tmpList[i].szCombOrderID != para.szCombOrderID)
                    {
                        total += tmpList[i].iTrade;
                    }
                }
                if (IsSuanfaOrder())
                {
                    // Traded volume of earlier comb orders plus this order's target: an earlier
                    // order that traded 400 and a new target of 600 give ExcuteVolume 1000.
                    total += para.iTarget;
                    this.ExcuteVolume = total;
                }
            }
            

            this.AssignChildStrategyOrder(null,para);
        }

       

        

        /// <summary>
        /// 還券划轉
        /// </summary>
        public List<AppCreditTransferData> CreditTransferList = new List<AppCreditTransferData>();
        /// <summary>
        /// Matches transfers by exchange order ID only.
        /// </summary>
        public bool ContinsCreditTrans(AppCreditTransferData para)
        {

           AppCreditTransferData tmpHisPara = CreditTransferList.Find(x=>x.OrderSysID == para.OrderSysID );
            if (tmpHisPara != null)
            {
                return true;

            }
            return false;
        }
        /// <summary>
        /// Replaces the stored transfer with the same exchange order ID or appends a new one, then
        /// takes its status text as the line status.
        /// </summary>
        public void AssignCreditTransfStatus(AppCreditTransferData para)
        {
            int hisPos = CreditTransferList.FindIndex(x => x.OrderSysID == para.OrderSysID);
            if (hisPos >= 0)
            {
                CreditTransferList[hisPos] = para;


            }else
            {
                this.CreditTransferList.Add(para);
            }

            ExeStatus = para.StatusMsg;
            
        }



        // 自动计算多空后补单可执行、分配的持仓量（BasketTradeControl.ChangeStageSetting 用）
        public bool canBeExcute_Supplement = false;
        public int PositionAllocate = 0;
    }
}
