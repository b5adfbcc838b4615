/*
 * Combines order records from several trading back ends into one order object: TORA order and
 * input-order structures, several APEX message and query types, and a CQCVD order. From that
 * object it derives display text, keys and status tests out of single-character codes and the
 * free-form SInfo tag. Most constructors map their source's fields and stamp ServerId and
 * InnerMarkId from Global. AssignValue copies one instance into another for the copy constructor
 * and MergeToraOrder. AssignAPEXTrade accumulates fills under a lock and recomputes volumes and
 * OrderStatus from them. TryCalcStrategyInfo parses SInfo into SkStrategyType and
 * toraOrderFuncType, so OrderFuncType and the predicates that read toraOrderFuncType reflect SInfo
 * only after it has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using TSTP_TraderAPI;
using PELBELIX;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// One order as the rest of the program sees it, whatever back end produced it; it overrides
    /// the AbsMetaData primary key with ServerId, FrontID, SessionID and OrderRef, the same string
    /// PrmKey builds.
    /// </summary>
    public class AppToraOrderData : Jallazo.Common.Mvp.AbsMetaData
    {
        /// <summary>
        /// Set to true only by the error-input constructor below; AssignValue carries it across
        /// copies alongside IsErrorOccured.
        /// </summary>
        public bool isErroOrder = false;

        /// <summary>
        /// Raw price-type code; OrderPriceStr and Pirce cast it to TTORATstpOrderPriceTypeType, and
        /// IsLimitOrder treats '2' as a limit order.
        /// </summary>
        public char OrderPriceType;

        public char Direction;

        public char OffsetFlag;

        public char HedgeFlag;

        /// <summary>
        /// Only affects the five-level price label: OrderPriceStr compares it with '3' and Pirce
        /// compares it with '1' when choosing between the two five-level texts.
        /// </summary>
        public char TimeCondition;

        public char VolumeCondition;

        public char ForceCloseReason;

        /// <summary>
        /// Single-character exchange code; SysCode maps '1' to '4' onto .SH, .SZ, .HK and .BJ
        /// suffixes, and IsSZSECanceled tests '2'.
        /// </summary>
        public char ExchangeID;

        public bool IsErrorOccured;

        /// <summary>
        /// Original volume minus canceled volume, unlike VolumeTotal, which subtracts traded
        /// volume; e.g. 1000 ordered, 300 canceled gives 700 here regardless of fills.
        /// </summary>
        public int VolumeLeft;

        /// <summary>
        /// Read from Global.NextInnerMarkIdRef by most constructors and again by AssignValue, so a
        /// copy or merge gets a fresh value instead of keeping the source's.
        /// </summary>
        public int InnerMarkId;

        /// <summary>
        /// Filled only by TryCalcStrategyInfo, from the text after the first '|' when SInfo starts
        /// with "wave".
        /// </summary>
        public string TimeId;

        /// <summary>
        /// Written on every AssignAPEXTrade call that is not skipped; the value 'S' wins over every
        /// volume-derived status.
        /// </summary>
        public char CancleStatus;

        /// <summary>
        /// Defaults to FromRtnOrder, is changed only by AssignToraOrderType, and is what
        /// IsFromRspQryOrder and IsFromRtnOrder compare.
        /// </summary>
        private ToraOrderSourceType toraOrderSource = ToraOrderSourceType.FromRtnOrder;

        /// <summary>
        /// Defaults to AOFT_Normal; TryCalcStrategyInfo and handleInfo overwrite it, and
        /// OrderFuncType, GetOrderFuncType and the IsA… type predicates read it. AssignValue does
        /// not copy it.
        /// </summary>
        private AppOrderFuncType toraOrderFuncType = AppOrderFuncType.AOFT_Normal;

        public bool FormAPEXCancleOrder = false;

        /// <summary>
        /// When true, AssignAPEXTrade returns at once, so neither fills nor CancleStatus are
        /// applied.
        /// </summary>
        public bool NeedMergerOrder = false;

        /// <summary>
        /// Fills keyed by TradeId, so a repeated TradeId replaces the earlier fill instead of
        /// adding to it; AssignAPEXTrade locks on this dictionary while updating and summing.
        /// </summary>
        public Dictionary<string, AppCommonFillData> ApexOrderList = new Dictionary<string, AppCommonFillData>();


        #region 界面显示属性
        /// <summary>
        /// 是否被页面选中
        /// </summary>
        public bool IsSelected { get; set; } = true;

        /// <summary>
        /// Example: OrderPriceType '5' with TimeCondition '3' gives "五档转限价", '5' with any other
        /// TimeCondition gives "五档转撤销", and any other price type uses its enum description.
        /// </summary>
        public string OrderPriceStr
        {
            get
            {
                string orderPriceStr = string.Empty;

                if (OrderPriceType == '5')
                {
                    if (TimeCondition == '3')
                        orderPriceStr = "五档转限价";
                    else
                        orderPriceStr = "五档转撤销";
                }
                else
                {
                    orderPriceStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderPriceTypeType)OrderPriceType);
                }

                return orderPriceStr;
            }
        }

        public string DirectionStr { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction); } }

        /// <summary>
        /// Two-way mapping through the "ToraOffsetFlag" table of EnumTranslateHelper: the getter
        /// turns the stored char into text, and the setter turns text back into the char. The Str
        /// properties below work the same way with their own table names.
        /// </summary>
        public string OffsetFlagStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraOffsetFlag", OffsetFlag);
            }
            set
            {
                OffsetFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraOffsetFlag", value);
            }
        }

        public string HedgeFlagStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraHedgeFlag", HedgeFlag);
            }
            set
            {
                HedgeFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraHedgeFlag", value);
            }
        }

        public string TimeConditionStr { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpTimeConditionType)TimeCondition); } }

        public string VolumeConditionStr { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpVolumeConditionType)VolumeCondition); } }

        public string ForceCloseReasonStr { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpForceCloseReasonType)ForceCloseReason); } }

        public string ExchangeIDStr { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID); } }
 
        /// <summary>
        /// Same exchange enum as ExchangeIDStr but uses the Chinese description lookup instead of
        /// the plain one.
        /// </summary>
        public string ExchangeChn { get { return DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID); } }


        /// <summary>
        /// Private; set only by constructors, AssignValue and the LotTypeStr setter.
        /// </summary>
        private char LotType;

        public string LotTypeStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraLotType", LotType);
            }
            set
            {
                LotType = EnumTranslateHelper.Instance.GetEnumByValue("ToraLotType", value);
            }
        }

        public char Operway;

        public string OperwayStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraOperway", Operway);
            }
            set
            {
                Operway = EnumTranslateHelper.Instance.GetEnumByValue("ToraOperway", value);
            }
        }

        public char CondCheck;

        public string CondCheckStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraCondCheck", CondCheck);
            }
            set
            {
                CondCheck = EnumTranslateHelper.Instance.GetEnumByValue("ToraCondCheck", value);
            }
        }

        public char OrderSubmitStatus;

        public string OrderSubmitStatusStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderSubmitStatus", OrderSubmitStatus);
            }
            set
            {
                OrderSubmitStatus = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderSubmitStatus", value);
            }
        }

        /// <summary>
        /// Status code also written directly by AssignAPEXTrade ('3', '4', '5', '6' or 'S') and by
        /// the input-order constructors ('6' or '7').
        /// </summary>
        public char OrderStatus;

        public string OrderStatusStr
        {
            // A subscription order (Direction '4', the same code IsIPO tests) with submit status
            // '1' and status '2' shows "申购中"; every other combination falls back to the enum
            // description.
            get
            {
                // 申购
                if (Direction == '4' &&
                    OrderSubmitStatus == '1' &&
                    OrderStatus == '2')
                {
                    return "申购中";
                }

                return DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderStatusType)OrderStatus);
            }
        }

        public char OrderType;

        public string OrderTypeStr { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderTypeType)OrderType); } }

        /// <summary>
        /// Separate from the StatusMsg property; no constructor sets it, and only AssignValue
        /// copies it.
        /// </summary>
        public string statusMsg;

        /// <summary>
        /// 输入即报错的委托，转换为报单对象
        /// </summary>
        /// <param name="toraOrder"></param>
        public AppToraOrderData(CTORATstpInputOrderField toraOrder, string errMsg)
        {
            // Builds the record for an order rejected on input: status is forced to '6',
            // IsErrorOccured and isErroOrder are set, and StatusMsg takes the caller's errMsg.
            // OrderSubmitStatus, OrderType and InnerMarkId keep their defaults.
            OrderPriceType = toraOrder.OrderPriceType;
            Direction = toraOrder.Direction;
            TimeCondition = toraOrder.TimeCondition;
            VolumeCondition = toraOrder.VolumeCondition;
            ForceCloseReason = toraOrder.ForceCloseReason;
            ExchangeID = toraOrder.ExchangeID;
            LotType = toraOrder.LotType;
            Operway = toraOrder.Operway;
            CondCheck = toraOrder.CondCheck;
            OrderStatus = '6';

            InvestorID = toraOrder.InvestorID;
            SecurityID = toraOrder.SecurityID;
            OrderRef = toraOrder.OrderRef.ToString();
            LimitPrice = (Decimal)toraOrder.LimitPrice;
            VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            // Nothing has traded, so the remaining volume equals the full original volume.
            VolumeTotal = toraOrder.VolumeTotalOriginal;
            OrderSysID = toraOrder.OrderSysID;
            BusinessUnitID = toraOrder.BusinessUnitID;
            SInfo = toraOrder.SInfo;
            IInfo = toraOrder.IInfo;
            StatusMsg = errMsg;
            ShareholderID = toraOrder.ShareholderID;

            IsErrorOccured = true;
            ServerId = Global.StockLoginedNodeID;
            isErroOrder = true;
            handleInfo();
        }


        #endregion

        #region 自身数据处理

        /// <summary>
        /// Leaves every field at its default; callers fill the fields they need and may use
        /// MergeToraOrder.
        /// </summary>
        public AppToraOrderData()
        {

        }


        /// <summary>
        /// Maps a TORA order return field by field; ServerId comes from the current login node, not
        /// from the record.
        /// </summary>
        public AppToraOrderData(CTORATstpOrderField toraOrder)
        {
            OrderPriceType = toraOrder.OrderPriceType;
            Direction = toraOrder.Direction;
            TimeCondition = toraOrder.TimeCondition;
            VolumeCondition = toraOrder.VolumeCondition;
            ForceCloseReason = toraOrder.ForceCloseReason;
            ExchangeID = toraOrder.ExchangeID;
            LotType = toraOrder.LotType;
            Operway = toraOrder.Operway;
            CondCheck = toraOrder.CondCheck;
            OrderSubmitStatus = toraOrder.OrderSubmitStatus;
            OrderStatus = toraOrder.OrderStatus;
            OrderType = toraOrder.OrderType;

            InvestorID = toraOrder.InvestorID;
            SecurityID = toraOrder.SecurityID;
            OrderRef = toraOrder.OrderRef.ToString();
            LimitPrice = (Decimal)toraOrder.LimitPrice;
            VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            RequestID = toraOrder.RequestID;
            OrderLocalID = toraOrder.OrderLocalID;
            // Example: VolumeTotalOriginal 1000 and VolumeCanceled 300 give VolumeLeft 700.
            VolumeLeft = toraOrder.VolumeTotalOriginal - toraOrder.VolumeCanceled;
            ShareholderID = toraOrder.ShareholderID;
            TradingDay = toraOrder.TradingDay;
            OrderSysID = toraOrder.OrderSysID;
            VolumeTraded = toraOrder.VolumeTraded;
            // Example: 1000 ordered and 200 traded leaves VolumeTotal 800; cancellations are not
            // subtracted here.
            VolumeTotal = toraOrder.VolumeTotalOriginal - toraOrder.VolumeTraded;

            InsertDate = toraOrder.InsertDate;
            InsertTime = toraOrder.InsertTime;
            CancelTime = toraOrder.CancelTime;

            FrontID = toraOrder.FrontID;
            SessionID = toraOrder.SessionID;
            UserProductInfo = toraOrder.UserProductInfo;
            StatusMsg = toraOrder.StatusMsg;
            BusinessUnitID = toraOrder.BusinessUnitID;
            AccountID = toraOrder.AccountID;
            IPAddress = toraOrder.IPAddress;
            MacAddress = toraOrder.MacAddress;
            SInfo = toraOrder.SInfo;
            IInfo = toraOrder.IInfo;
            RtnFloatInfo2 = toraOrder.RtnFloatInfo2;
            DepartmentID = toraOrder.DepartmentID;
            Turnover = (Decimal)toraOrder.Turnover;
            RtnFloatInfo = (Decimal)toraOrder.RtnFloatInfo;
            RtnIntInfo = toraOrder.RtnIntInfo;
            ServerId = Global.StockLoginedNodeID;

            InnerMarkId = Global.NextInnerMarkIdRef;
        }

        #region 服务器ID

        /// <summary>
        /// First segment of GetPrimaryKey, PrmKey, CQCPKey and FundKey, so orders from different
        /// login nodes do not collide.
        /// </summary>
        public string ServerId { get; set; }

        #endregion

        /// <summary>
        /// Strategy character parsed from SInfo by TryCalcStrategyInfo; a nonzero value is cast
        /// straight to AppOrderFuncType by handleInfo, and zero means no strategy.
        /// </summary>
        public char SkStrategyType { get; set; }

        public string SkCombOrderId { get; set; }

        public string SkCombOrderRound { get; set; }

        public string SecurityName { get; set; }

        public string RatSecurityID { get; set; }

        public double BondExpProfit { get; set; }

        /// <summary>
        /// Two fixed decimals, e.g. 3.5 becomes "3.50".
        /// </summary>
        public string BondExpProfitStr { get { return BondExpProfit.ToString("f2"); } }

        public string BondExpProfitRateTx { get; set; }

        public string BondFillPrice { get; set; }

        public int CancleType { get; set; } = 0;

        /// <summary>
        /// Returns the text after the first '#' when SInfo contains "etfbasket", e.g.
        /// "etfbasket#ABC" gives "ABC"; a null or empty SInfo, or one without the marker, gives "".
        /// </summary>
        public string ETFBasketETFCode
        {
            get
            {
                if (string.IsNullOrEmpty(SInfo))
                    return "";
                else if (SInfo.Contains("etfbasket"))
                {
                    return SInfo.Split('#')[1];
                }
                else
                    return "";
            }
        }

        public string BasketSInfo
        {
            // Example: "bsk#12|x" gives "bsk", "bsk|x" gives "bsk", and an SInfo with no '|' is
            // returned whole even if it contains '#'.
            get
            {
                if (SInfo.Contains("|"))
                {
                    string head = SInfo.Split('|')[0];
                    if (head.Contains("#"))
                        return head.Split('#')[0];
                    else
                        return head;
                }
                else
                {
                    return SInfo;
                }
            }
        }

        public string BasketSinfoRcId
        {
            // Example: "bsk#12|x" gives "12"; "a#b#c|x" splits into three parts and gives "0", as
            // does any SInfo without '|'.
            get
            {
                if (SInfo.Contains("|"))
                {
                    string head = SInfo.Split('|')[0];
                    if (head.Contains("#"))
                    {
                        string[] parts = head.Split('#');
                        if (parts.Length == 2)
                        {
                            return parts[1];
                        }
                    }
                    return "0";
                }
                else
                {
                    return "0";
                }
            }
        }

        /// <summary>
        /// Builds the record for an input order refused by flow control: OrderStatus '7' with a
        /// fixed message. VolumeTotal, VolumeTraded and InnerMarkId stay at their defaults.
        /// </summary>
        public AppToraOrderData(CTORATstpInputOrderField toraOrder)
        {
            OrderPriceType = toraOrder.OrderPriceType;
            Direction = toraOrder.Direction;
            TimeCondition = toraOrder.TimeCondition;
            VolumeCondition = toraOrder.VolumeCondition;
            ForceCloseReason = toraOrder.ForceCloseReason;
            ExchangeID = toraOrder.ExchangeID;
            LotType = toraOrder.LotType;
            Operway = toraOrder.Operway;
            CondCheck = toraOrder.CondCheck;

            InvestorID = toraOrder.InvestorID;
            SecurityID = toraOrder.SecurityID;
            OrderRef = toraOrder.OrderRef.ToString();
            LimitPrice = (Decimal)toraOrder.LimitPrice;
            VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            ShareholderID = toraOrder.ShareholderID;
            OrderSysID = toraOrder.OrderSysID;
            OrderStatus = '7';
            StatusMsg = "流控委托失败";
            BusinessUnitID = toraOrder.BusinessUnitID;
            SInfo = toraOrder.SInfo;
            IInfo = toraOrder.IInfo;
            ServerId = Global.StockLoginedNodeID;

            InnerMarkId = Global.NextInnerMarkIdRef;
        }

        /// <summary>
        /// Maps only the few fields an APEX message carries; price, volumes and OrderRef stay
        /// unset, and OrderType is fixed at '0'.
        /// </summary>
        public AppToraOrderData(ApesRespMsgMom toraOrder)
        {
            Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.jylb);
            // Finds the APEXTradeMarketType member whose description matches the market text and
            // stores its numeric value as the exchange char.
            ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.jys);
            OrderType = '0';
            SecurityID = toraOrder.zqdm;
            StatusMsg = toraOrder.rtn.RETNOTE;
            ShareholderID = toraOrder.gdh;
            ServerId = Global.StockLoginedNodeID;

            InnerMarkId = Global.NextInnerMarkIdRef;
        }

        /// <summary>
        /// Maps an APEX order message; both OrderRef and OrderSysID come from WTH, and OrderLocalID
        /// repeats OrderSysID.
        /// </summary>
        public AppToraOrderData(ApexRespOrderMsg toraOrder, int type)
        {
            OrderPriceType = DescriptionApexHelper.GetPriceTypeChar(toraOrder.DDLX);
            Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.JYLB);
            ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.JYS);
            OrderStatus = DescriptionApexHelper.GetOrderStatus(toraOrder.SBJG);
            OrderType = '0';

            InvestorID = toraOrder.KHH;
            SecurityID = toraOrder.ZQDM;
            OrderRef = toraOrder.WTH.ToString();
            LimitPrice = (Decimal)toraOrder.WTJG;
            VolumeTotalOriginal = toraOrder.WTSL;
            TradingDay = toraOrder.QRSJ;
            OrderSysID = toraOrder.WTH.ToString();
            OrderLocalID = OrderSysID;
            // Only type 8 keeps ZCJSL as sent; other types clamp it at zero. Example: ZCJSL -1
            // with WTSL 100 gives VolumeTotal 101 for type 8 and 100 otherwise.
            if (type == 8)
                VolumeTraded = toraOrder.ZCJSL;
            else
                VolumeTraded = Math.Max(0, toraOrder.ZCJSL);
            VolumeTotal = toraOrder.WTSL - VolumeTraded;
            VolumeLeft = toraOrder.WTSL - toraOrder.CDSL;
            // Unlike the other constructors, this one fills VolumeCancle, which AssignAPEXTrade
            // later uses for VolumeLeft and the cancel statuses.
            VolumeCancle = toraOrder.CDSL;
            InsertTime = toraOrder.QRSJ;
            UserProductInfo = toraOrder.KFSDM;
            StatusMsg = toraOrder.JGSM;
            AccountID = toraOrder.KHH;
            Turnover = (Decimal)toraOrder.CJJE;
            ServerId = Global.StockLoginedNodeID;

            InnerMarkId = Global.NextInnerMarkIdRef;
            // Numeric tag stored as text; under an APEX login, OrderFuncType reads a 16-character
            // tag starting with '9' as ETF arbitrage.
            SInfo = toraOrder.KFSBDBH.ToString();
            CancleOrderId = toraOrder.CXWTH;
        }

        /// <summary>
        /// Maps an APEX trade message with the same shape as the order message, but takes the time
        /// from CJSJ and the traded volume from CJSL. VolumeCancle and OrderLocalID are left unset.
        /// </summary>
        public AppToraOrderData(ApexRespTradeMsg toraOrder)
        {
            OrderPriceType = DescriptionApexHelper.GetPriceTypeChar(toraOrder.DDLX);
            Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.JYLB);
            ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.JYS);
            OrderStatus = DescriptionApexHelper.GetOrderStatus(toraOrder.SBJG);
            OrderType = '0';

            InvestorID = toraOrder.KHH;
            SecurityID = toraOrder.ZQDM;
            OrderRef = toraOrder.WTH.ToString();
            LimitPrice = (Decimal)toraOrder.WTJG;
            VolumeTotalOriginal = toraOrder.WTSL;
            TradingDay = toraOrder.QRSJ;
            OrderSysID = toraOrder.WTH.ToString();
            VolumeTraded = toraOrder.CJSL;
            VolumeTotal = toraOrder.WTSL - VolumeTraded;
            VolumeLeft = toraOrder.WTSL - toraOrder.CDSL;
            InsertTime = toraOrder.CJSJ;
            StatusMsg = toraOrder.JGSM;
            AccountID = toraOrder.KHH;
            Turnover = (Decimal)toraOrder.CJJE;
            ServerId = Global.StockLoginedNodeID;

            InnerMarkId = Global.NextInnerMarkIdRef;
            SInfo = toraOrder.KFSBDBH.ToString();
            CancleOrderId = toraOrder.CXWTH;
        }

        /// <summary>
        /// Quantities arrive in wider numeric types and are cast to int after subtraction, e.g.
        /// OrderQty 500 and MatchQty 200 give VolumeTotal 300.
        /// </summary>
        public AppToraOrderData(ITPDKWrapper.ITPDK_DRWT toraOrder)
        {
            OrderPriceType = DescriptionApexHelper.GetPriceTypeChar(toraOrder.OrderType);
            Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.EntrustType);
            ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.Market);
            OrderStatus = DescriptionApexHelper.GetOrderStatus(toraOrder.OrderStatus);
            OrderType = '0';

            InvestorID = toraOrder.AccountId;
            SecurityID = toraOrder.StockCode;
            OrderRef = toraOrder.OrderId.ToString();
            LimitPrice = (Decimal)toraOrder.OrderPrice;
            VolumeTotalOriginal = (int)toraOrder.OrderQty;
            TradingDay = toraOrder.EntrustDate.ToString();
            OrderSysID = toraOrder.OrderId.ToString();
            OrderLocalID = OrderSysID;
            VolumeTraded = (int)toraOrder.MatchQty;
            VolumeTotal = (int)(toraOrder.OrderQty - toraOrder.MatchQty);
            VolumeLeft = (int)(toraOrder.OrderQty - toraOrder.WithdrawQty);
            InsertDate = toraOrder.EntrustDate.ToString();
            InsertTime = toraOrder.EntrustTime;
            UserProductInfo = toraOrder.EntrustNode;
            StatusMsg = toraOrder.ResultInfo;
            AccountID = toraOrder.AccountId;
            Turnover = (Decimal)toraOrder.MatchAmt;
            ServerId = Global.StockLoginedNodeID;

            InnerMarkId = Global.NextInnerMarkIdRef;
            SInfo = toraOrder.KFSBDBH.ToString();
            CancleOrderId = toraOrder.CXOrderId;
        }

        /// <summary>
        /// Same mapping as the DRWT constructor, except TradingDay is taken from EntrustTime and
        /// OrderLocalID and UserProductInfo are not set.
        /// </summary>
        public AppToraOrderData(QueryOrderRoot toraOrder)
        {
            OrderPriceType = DescriptionApexHelper.GetPriceTypeChar(toraOrder.OrderType);
            Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.EntrustType);
            ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.Market);
            OrderStatus = DescriptionApexHelper.GetOrderStatus(toraOrder.OrderStatus);
            OrderType = '0';

            InvestorID = toraOrder.AccountId;
            SecurityID = toraOrder.StockCode;
            OrderRef = toraOrder.OrderId.ToString();
            LimitPrice = (Decimal)toraOrder.OrderPrice;
            VolumeTotalOriginal = (int)toraOrder.OrderQty;
            TradingDay = toraOrder.EntrustTime;
            OrderSysID = toraOrder.OrderId.ToString();
            VolumeTraded = (int)toraOrder.MatchQty;
            VolumeTotal = (int)(toraOrder.OrderQty - toraOrder.MatchQty);
            VolumeLeft = (int)(toraOrder.OrderQty - toraOrder.WithdrawQty);
            InsertDate = toraOrder.EntrustDate.ToString();
            InsertTime = toraOrder.EntrustTime;
            StatusMsg = toraOrder.ResultInfo;
            AccountID = toraOrder.AccountId;
            Turnover = (Decimal)toraOrder.MatchAmt;
            ServerId = Global.StockLoginedNodeID;

            InnerMarkId = Global.NextInnerMarkIdRef;
            SInfo = toraOrder.KFSBDBH.ToString();
            CancleOrderId = (long)toraOrder.CXOrderId;
        }

        /// <summary>
        /// Copies a CQCVD order: SInfo comes from StrInfo and ServerId from the record's own
        /// ServerID instead of the login node. InnerMarkId and VolumeLeft are not set.
        /// </summary>
        public AppToraOrderData(CQCVDOrderField toraOrder)
        {
            OrderPriceType = toraOrder.OrderPriceType;
            Direction = toraOrder.Direction;
            TimeCondition = toraOrder.TimeCondition;
            VolumeCondition = toraOrder.VolumeCondition;
            ExchangeID = toraOrder.ExchangeID;
            LotType = toraOrder.LotType;
            Operway = toraOrder.Operway;
            CondCheck = toraOrder.CondCheck;
            OrderSubmitStatus = toraOrder.OrderSubmitStatus;
            OrderStatus = toraOrder.OrderStatus;
            OrderType = toraOrder.OrderType;

            InvestorID = toraOrder.InvestorID;
            SecurityID = toraOrder.SecurityID;
            OrderRef = toraOrder.OrderRef.ToString();
            LimitPrice = (Decimal)toraOrder.LimitPrice;
            VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            RequestID = toraOrder.RequestID;
            OrderLocalID = toraOrder.OrderLocalID;
            ShareholderID = toraOrder.ShareholderID;
            TradingDay = toraOrder.TradingDay;
            OrderSysID = toraOrder.OrderSysID;
            VolumeTraded = toraOrder.VolumeTraded;
            VolumeTotal = toraOrder.VolumeTotalOriginal - toraOrder.VolumeTraded;

            InsertDate = toraOrder.InsertDate;
            InsertTime = toraOrder.InsertTime;
            CancelTime = toraOrder.CancelTime;

            FrontID = toraOrder.FrontID;
            SessionID = toraOrder.SessionID;
            UserProductInfo = toraOrder.UserProductInfo;
            StatusMsg = toraOrder.StatusMsg;
            BusinessUnitID = toraOrder.BusinessUnitID;
            AccountID = toraOrder.AccountID;
            IPAddress = toraOrder.IPAddress;
            MacAddress = toraOrder.MacAddress;
            SInfo = toraOrder.StrInfo;
            IInfo = toraOrder.IInfo;
            RtnFloatInfo2 = toraOrder.RtnFloatInfo2;
            DepartmentID = toraOrder.DepartmentID;
            Turnover = (Decimal)toraOrder.Turnover;
            RtnFloatInfo = (Decimal)toraOrder.RtnFloatInfo;
            RtnIntInfo = toraOrder.RtnIntInfo;
            ServerId = toraOrder.ServerID.ToString();
        }

        public AppToraOrderData(AppToraOrderData toraOrder)
        {
            // New instance with fields copied by AssignValue; ApexOrderList starts empty rather
            // than being shared.
            AssignValue(toraOrder);
        }

        /// <summary>
        /// Overwrites this instance's fields with those of another order. ApexOrderList,
        /// VolumeCancle, CancleOrderId, CancleStatus, toraOrderFuncType and the APEX flags are kept
        /// from this instance.
        /// </summary>
        public void MergeToraOrder(AppToraOrderData toraOrder)
        {
            AssignValue(toraOrder);
        }

        private void AssignValue(AppToraOrderData source)
        {
            OrderPriceType = source.OrderPriceType;
            Direction = source.Direction;
            OffsetFlag = source.OffsetFlag;
            HedgeFlag = source.HedgeFlag;
            TimeCondition = source.TimeCondition;
            VolumeCondition = source.VolumeCondition;
            ForceCloseReason = source.ForceCloseReason;
            ExchangeID = source.ExchangeID;
            LotType = source.LotType;
            Operway = source.Operway;
            CondCheck = source.CondCheck;
            OrderSubmitStatus = source.OrderSubmitStatus;
            OrderStatus = source.OrderStatus;
            OrderType = source.OrderType;

            InvestorID = source.InvestorID;
            SecurityID = source.SecurityID;
            OrderRef = source.OrderRef;
            UserID = source.UserID;
            LimitPrice = source.LimitPrice;
            VolumeTotalOriginal = source.VolumeTotalOriginal;
            MinVolume = source.MinVolume;
            RequestID = source.RequestID;
            OrderLocalID = source.OrderLocalID;
            ShareholderID = source.ShareholderID;
            ExchangeInstID = source.ExchangeInstID;
            TraderID = source.TraderID;
            TradingDay = source.TradingDay;
            OrderSysID = source.OrderSysID;
            VolumeTraded = source.VolumeTraded;
            // Recomputed from the source's original and traded volumes instead of copied, so it
            // stays consistent with them even if the source's value drifted.
            VolumeTotal = source.VolumeTotalOriginal - source.VolumeTraded;
            VolumeLeft = source.VolumeLeft;

            InsertDate = source.InsertDate;
            InsertTime = source.InsertTime;
            CancelTime = source.CancelTime;

            ActiveTraderID = source.ActiveTraderID;
            FrontID = source.FrontID;
            SessionID = source.SessionID;
            UserProductInfo = source.UserProductInfo;
            StatusMsg = source.StatusMsg;
            UserForceClose = source.UserForceClose;
            ActiveUserID = source.ActiveUserID;
            BusinessUnitID = source.BusinessUnitID;
            AccountID = source.AccountID;
            IPAddress = source.IPAddress;
            MacAddress = source.MacAddress;
            SInfo = source.SInfo;
            IInfo = source.IInfo;
            TransfereePbuID = source.TransfereePbuID;
            DepartmentID = source.DepartmentID;
            IsCacheOrder = source.IsCacheOrder;
            Turnover = source.Turnover;
            RtnFloatInfo = source.RtnFloatInfo;
            RtnIntInfo = source.RtnIntInfo;
            GTDate = source.GTDate;

            SkCombOrderId = source.SkCombOrderId;
            SkCombOrderRound = source.SkCombOrderRound;
            SkStrategyType = source.SkStrategyType;
            toraOrderSource = source.toraOrderSource;
            ServerId = source.ServerId;
            // Reads a new mark rather than copying source.InnerMarkId.
            InnerMarkId = Global.NextInnerMarkIdRef;
            TimeId = source.TimeId;
            RtnFloatInfo2 = source.RtnFloatInfo2;
            statusMsg = source.statusMsg;
            SecurityName = source.SecurityName;
            RatSecurityID = source.RatSecurityID;
            IsErrorOccured = source.IsErrorOccured;
            IsSelected = source.IsSelected;
            BondExpProfit = source.BondExpProfit;
            BondExpProfitRateTx = source.BondExpProfitRateTx;
            BondFillPrice = source.BondFillPrice;
            isErroOrder = source.isErroOrder;
        }

        /// <summary>
        /// Applies one APEX fill and an optional cancel-status char, then re-derives OrderStatus.
        /// Example: 1000 ordered, fills of 300 and 200, VolumeCancle 500: traded 500, 500 + 500
        /// equals 1000, so '5' with "部成部撤".
        /// </summary>
        public void AssignAPEXTrade(AppCommonFillData trade, char statuse = '\0')
        {
            if (NeedMergerOrder)
                return;

            CancleStatus = statuse;
            if (trade != null)
            {
                lock (ApexOrderList)
                {
                    // Adds a placeholder and then overwrites it, so the net effect is
                    // insert-or-replace by TradeId.
                    if (!ApexOrderList.ContainsKey(trade.TradeId))
                    {
                        ApexOrderList.Add(trade.TradeId, new AppCommonFillData());
                    }
                    ApexOrderList[trade.TradeId] = trade;

                    // Traded volume is recomputed from all stored fills on every call, so
                    // replaying the same TradeId does not double-count it.
                    VolumeTraded = ApexOrderList.Values.Sum(x => x.FillAmount);
                    VolumeTotal = VolumeTotalOriginal - VolumeTraded;
                    // VolumeCancle is not changed here; it must already hold the canceled amount
                    // from the APEX order message.
                    VolumeLeft = VolumeTotalOriginal - VolumeCancle;
                }
            }

            // Order of checks matters: an 'S' status wins, then a full fill, then cancel totals,
            // then a partial fill. Cancels that do not add up to the original volume leave
            // OrderStatus unchanged.
            if (CancleStatus == 'S')
            {
                OrderStatus = CancleStatus;
            }
            else if (VolumeTotalOriginal == VolumeTraded)
            {
                OrderStatus = '4';
                StatusMsg = "全部成交";
            }
            else if (VolumeCancle > 0)
            {
                if (VolumeTotalOriginal == VolumeCancle + VolumeTraded)
                {
                    if (VolumeTraded > 0)
                    {
                        OrderStatus = '5';
                        StatusMsg = "部成部撤";
                    }
                    else
                    {
                        OrderStatus = '6';
                        StatusMsg = "全部撤单";
                    }
                }
            }
            else if (VolumeTraded > 0)
            {
                OrderStatus = '3';
                StatusMsg = "部分成交";
            }
        }

        /// <summary>
        /// Only changes the source tag that IsFromRspQryOrder and IsFromRtnOrder compare.
        /// </summary>
        public void AssignToraOrderType(ToraOrderSourceType orderSourceType)
        {
            toraOrderSource = orderSourceType;
        }

        public bool IsFromRspQryOrder()
        {
            return toraOrderSource == ToraOrderSourceType.FromRspQryOrder;
        }

        public bool IsFromRtnOrder()
        {
            return toraOrderSource == ToraOrderSourceType.FromRtnOrder;
        }

        public string OrderFuncType
        {
            // Builds "productLabel.functionLabel". Example: a UserProductInfo starting with a map
            // key uses that key's value, otherwise the raw UserProductInfo; the function label
            // comes from toraOrderFuncType or the APEX rules below.
            get
            {
                // Reapplies a nonzero SkStrategyType to toraOrderFuncType, so this getter reflects
                // the strategy even on copies that did not carry the function type.
                handleInfo();

                string userProductInfoType = "";
                if (UserProductInfo != null)
                {
                    foreach (KeyValuePair<string, string> kp in AppMapping.Instance.UserProductInfoMap)
                    {
                        // Case-insensitive prefix match; the first matching entry in dictionary
                        // enumeration order wins.
                        if (UserProductInfo.ToLower().StartsWith(kp.Key.ToLower()))
                        {
                            userProductInfoType = kp.Value;
                            break;
                        }
                    }
                }

                if (string.IsNullOrEmpty(userProductInfoType))
                {
                    userProductInfoType = UserProductInfo;
                }

                var str = DescriptionHelper.GetEnumFieldDescription(toraOrderFuncType);

                // Under an APEX login, the SInfo tag replaces the function label. An "mm." tag
                // with a digit other than 1 to 4 keeps the label computed from toraOrderFuncType
                // above.
                if (Global.LoginApexSys)
                {
                    if (!string.IsNullOrEmpty(SInfo) && SInfo.Length == 16 && SInfo.StartsWith("9"))
                    {
                        str = "ETF套利";
                    }
                    else if (!string.IsNullOrEmpty(SInfo) && SInfo.StartsWith("mm."))
                    {
                        if (SInfo.StartsWith("mm.1"))
                        {
                            str = DescriptionHelper.GetEnumFieldDescription(AppOrderFuncType.AOFT_GridTrade_Stock);
                        }
                        else if (SInfo.StartsWith("mm.2"))
                        {
                            str = DescriptionHelper.GetEnumFieldDescription(AppOrderFuncType.AOFT_S24TWAPAdd);
                        }
                        else if (SInfo.StartsWith("mm.3"))
                        {
                            str = DescriptionHelper.GetEnumFieldDescription(AppOrderFuncType.AOFT_S30TWAP);
                        }
                        else if (SInfo.StartsWith("mm.4"))
                        {
                            str = DescriptionHelper.GetEnumFieldDescription(AppOrderFuncType.AOFT_S22TPOV);
                        }
                    }
                    else
                    {
                        str = "普通交易";
                    }
                }

                var orderFuncType = userProductInfoType + "." + str;

                // When either side is empty the joined text starts or ends with '.', and every dot
                // is then removed. Example: ".X.Y" becomes "XY", so dots inside a label are lost
                // too.
                if (orderFuncType.EndsWith(".") || orderFuncType.StartsWith("."))
                {
                    return orderFuncType.Replace(".", "");
                }
                else
                    return orderFuncType;
            }
        }

        public AppOrderFuncType GetOrderFuncType()
        {
            return toraOrderFuncType;
        }

        public bool IsSKOrderFuncType()
        {
            // Matches substrings of the built label text, so the result depends on the enum
            // descriptions and on the product-label mapping as well.
            var skOrderFuncType = OrderFuncType;

            if (skOrderFuncType.Contains("算法")
                || skOrderFuncType.Contains("定时单")
                || skOrderFuncType.Contains("网格交易"))
            {
                return true;
            }

            return false;
        }
       

        protected override string GetPrimaryKey()
        {
            // Example: ServerId "n1", FrontID 2, SessionID 345, OrderRef "17" gives "n1_2_345_17",
            // the same format as PrmKey and CQCPKey.
            return String.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, OrderRef);
        }

        #endregion

        #region 界面显示字段

        public string BinfoOrderId
        {
            // SInfo must split on '.' into exactly four parts: "sk.W.88.3" gives "88", while three
            // or five parts give "".
            get
            {
                string[] key = SInfo.Split('.');
                if (key.Length == 4)
                {
                    string orderId = key[2];
                    return orderId;
                }
                else
                    return "";
            }
        }

        public string BinfoOrderRund
        {
            // Same four-part rule as BinfoOrderId, taking the last part: "sk.W.88.3" gives "3".
            get
            {
                string[] key = SInfo.Split('.');
                if (key.Length == 4)
                {
                    string orderRund = key[3];
                    return orderRund;
                }
                else
                    return "";
            }
        }

        public int IBinfoOrderRund
        {
            // Empty or non-numeric rounds give 0 because the TryParse result is ignored, e.g. "3"
            // gives 3 and "x" gives 0.
            get
            {
                if (string.IsNullOrEmpty(BinfoOrderRund))
                {
                    return 0;
                }
                else
                {
                    int trund;
                    int.TryParse(BinfoOrderRund, out trund);
                    return trund;
                }
            }
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }

        /// <summary>
        /// 股票代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 报单引用（报单引用用来唯一标识用户的一个委托）
        /// </summary>
        public string OrderRef { get; set; }

        public string UserID { get; set; }

        /// <summary>
        /// 报价
        /// </summary>
        public decimal LimitPrice { get; set; }

        /// <summary>
        /// 委托金额
        /// </summary>
        public double OrderAmount { get { return (double)Math.Round(LimitPrice * VolumeTotalOriginal, 3); } }

        /// <summary>
        /// 委托数量
        /// </summary>
        public int VolumeTotalOriginal { get; set; }

        /// <summary>
        /// 最小成交量
        /// </summary>
        public int MinVolume { get; set; }

        public int RequestID { get; set; }

        public string OrderLocalID { get; set; }

        public string ShareholderID { get; set; }

        public string ExchangeInstID { get; set; }

        public string TraderID { get; set; }

        public string TradingDay { get; set; }

        /// <summary>
        /// 交易所返回报单编号,在同一个交易所内是唯一的
        /// </summary>
        public string OrderSysID { get; set; }

        /// <summary>
        /// 待撤单边的报单委托号 
        /// 主要APEX委托回报使用
        /// </summary>
        public long CancleOrderId { get; set; }

        /// <summary>
        /// 成交数量
        /// </summary>
        public int VolumeTraded { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        public int VolumeTotal { get; set; }

        /// <summary>
        /// 委託日期
        /// </summary>
        public string InsertDate { get; set; }

        /// <summary>
        /// 委托时间
        /// </summary>
        public string InsertTime { get; set; }

        public string CancelTime { get; set; }

        public string ActiveTraderID { get; set; }

        public int FrontID { get; set; }

        public int SessionID { get; set; }

        /// <summary>
        /// 用户端产品信息，在Jallazo-Ctp-PC与tora不能区分的时候，在登录的时候由界面发起传入的一个标识。
        /// </summary>
        public string UserProductInfo { get; set; }

        /// <summary>
        /// The message shown for the order, filled from the back end or the error path; separate
        /// from the lowercase statusMsg field.
        /// </summary>
        public string StatusMsg { get; set; }

        public int UserForceClose { get; set; }

        public string ActiveUserID { get; set; }

        public string BusinessUnitID { get; set; }

        /// <summary>
        /// 账户编码
        /// </summary>
        public string AccountID { get; set; }

        public string IPAddress { get; set; }

        public string MacAddress { get; set; }

        #region 自定义信息字段

        /// <summary>
        /// Free-form tag parsed by TryCalcStrategyInfo, OrderFuncType, the basket and Binfo
        /// properties and the IsA… prefix predicates.
        /// </summary>
        public string SInfo { get; set; }

        public int IInfo { get; set; }

        #endregion

        public string TransfereePbuID { get; set; }

        public string DepartmentID { get; set; }

        public int IsCacheOrder { get; set; }

        public decimal Turnover { get; set; }

        /// <summary>
        /// 业务参数1
        /// </summary>
        public decimal RtnFloatInfo { get; set; }

        public double RtnFloatInfo2 { get; set; }

        /// <summary>
        /// 业务参数2
        /// </summary>
        public int RtnIntInfo { get; set; }

        /// <summary>
        /// Canceled volume; among these constructors only the APEX order-message one sets it, and
        /// AssignValue does not copy it.
        /// </summary>
        public int VolumeCancle { get; set; }

        public string GTDate { get; set; }

        public DateTime InsertComparTime
        {
            get
            {
                // Only an eight-character time text such as "09:30:15" is parsed, which gives
                // today's date at that time; anything else gives DateTime.MinValue.
                if (!string.IsNullOrEmpty(InsertTime) && InsertTime.Length == 8)
                    return DateTime.Parse(InsertTime);
                else
                    return DateTime.MinValue;
            }
        }

        #endregion

        public string PrmKey
        {
            get { return String.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, OrderRef); }
        }

        public string CQCPKey
        {
            get { return String.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, OrderRef); }
        }

        /// <summary>
        /// Pairs the login node with the exchange order number, e.g. "n1_12345".
        /// </summary>
        public string FundKey
        {
            get { return ServerId + "_" + OrderSysID; }
        }

        public string DispPrmKey
        {
            // Uses the enum description of the exchange, not the short suffixes that SysCode
            // produces.
            get { return SecurityID + "." + ExchangeIDStr; }
        }

        public string SysCode
        {
            // Example: SecurityID "600000" with ExchangeID '1' gives "600000.SH"; any code outside
            // '1' to '4' returns the bare SecurityID.
            get
            {
                if (ExchangeID == '1')
                    return SecurityID + ".SH";
                else if (ExchangeID == '2')
                    return SecurityID + ".SZ";
                else if (ExchangeID == '3')
                    return SecurityID + ".HK";
                else if (ExchangeID == '4')
                    return SecurityID + ".BJ";
                else
                    return SecurityID;
            }
        }

        public string Pirce
        {
            get
            {
                // Limit and unknown price types both show LimitPrice with three decimals, e.g.
                // 12.5 becomes "12.500". Five-level orders show the cancel label only when
                // TimeCondition is '1'.
                switch ((TTORATstpOrderPriceTypeType)OrderPriceType)
                {
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_AnyPrice:
                        return "任意价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice:
                        return LimitPrice.ToString("F3");
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_BestPrice:
                        return "最优价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_FixPrice:
                        return "盘后定价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_FiveLevelPrice:
                    {
                        if (TimeCondition == '1')
                            return "五档转撤销";
                        return "五档转限价";
                    }
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_HomeBestPrice:
                        return "本方最优";
                    default:
                        return LimitPrice.ToString("F3");
                }
            }
        }

        public bool OrderIsRuningStatus()
        {
            // Only '#', '0', '2' and '3' count as running; '1' and the 'S' that AssignAPEXTrade
            // can set count as neither running nor ended.
            switch (OrderStatus)
            {
                case '#':
                case '0':
                case '2':
                case '3':
                    return true;
                default:
                    return false;
            }
        }

        public bool OrderIsEndStatus()
        {
            // Ended means '4' to '7', the same set Cancellable excludes and IsCancled plus
            // AllTraded together cover.
            switch (OrderStatus)
            {
                case '4':
                case '5':
                case '6':
                case '7':
                    return true;
                default:
                    return false;
            }
        }

        public bool AllTraded()
        {
            return OrderStatus == '4';
        }

        public bool Cancellable()
        {
            // Any status outside '4' to '7' is cancellable, including '1' and 'S'.
            return OrderStatus != '5' && OrderStatus != '4' && OrderStatus != '6' && OrderStatus != '7';
        }

        public bool GetETFDispNameByBInfo(string etfName)
        {
            // Example: with etfName "ABC", "etfbasket#ABC" gives true, but "etfbasket#ABC#1"
            // splits into three parts and gives false.
            if (string.IsNullOrEmpty(etfName))
                return false;

            if (!SInfo.Contains("etfbasket"))
                return false;

            string[] parts = SInfo.Split('#');
            return parts.Length == 2 && parts[1] == etfName;
        }

        public bool IsSZSECanceled()
        {
            // True for any status except '4' and '6' on exchange '2', so '5' and '7' orders there
            // also qualify.
            return OrderStatus != '4' && OrderStatus != '6' && ExchangeID == '2';
        }

        public bool IsUnTraded()
        {
            // Only '4', '6' and '7' are excluded, so a partly filled and partly canceled '5' still
            // counts here.
            return OrderStatus != '4' && OrderStatus != '6' && OrderStatus != '7';
        }

        public bool IsPartTraded()
        {
            return OrderStatus == '5' || OrderStatus == '3';
        }

        public bool IsCancled()
        {
            // Treats partial cancels ('5') and rejections ('7') as canceled alongside full cancels
            // ('6').
            return OrderStatus == '6' || OrderStatus == '5' || OrderStatus == '7';
        }

        public bool Traded()
        {
            return OrderStatus == '4';
        }

        public bool IsRejected()
        {
            return OrderStatus == '7';
        }

        public char GetExchangeId()
        {
            return ExchangeID;
        }

        public bool IsLimitOrder()
        {
            return OrderPriceType == '2';
        }

        public bool IsIPO()
        {
            return Direction == '4';
        }

        public bool IsShow()
        {
            // Hides subscription orders (Direction '4', as in IsIPO) and the 'f' and 't'
            // directions from display.
            if (Direction == '4' || Direction == 'f' || Direction == 't')
                return false;
            return true;
        }

        public bool IsLimitOrderType()
        {
            // Same test as the first check in IsAConditionalOrder.
            return OrderType == '4';
        }

        public void TryCalcStrategyInfo()
        {
            // Sets the function type from UserProductInfo first, then lets the first matching
            // SInfo prefix set SkStrategyType, and finally handleInfo casts it into
            // toraOrderFuncType. Any exception is logged and stops further parsing.
            try
            {
                // "starpc" is checked after this test, so it turns the Other set here back to
                // Normal. Every other product except "Jallazo-PC" stays Other.
                if (UserProductInfo != "Jallazo-PC")
                {
                    // "starpc" is checked after this test, so it turns the Other set here back to
                    // Normal, and every product except "Jallazo-PC" stays Other unless SInfo
                    // decides later.
                    toraOrderFuncType = AppOrderFuncType.AOFT_Other;
                }

                if (UserProductInfo == "starpc")
                {
                    toraOrderFuncType = AppOrderFuncType.AOFT_Normal;
                }

                if (!String.IsNullOrEmpty(SInfo))
                {
                    //算法
                    if (SInfo.StartsWith("sk"))
                    {
                        // Only the part before the first '|' is parsed: "sk.W.88.3|x" gives 'W',
                        // "88" and "3". "sk.AB" makes Convert.ToChar throw, which is caught and
                        // logged, and handleInfo is never reached.
                        String[] tempP = SInfo.Split('|')[0].Split('.');
                        if (tempP.Length >= 2)
                        {
                            SkStrategyType = Convert.ToChar(tempP[1]);
                        }

                        if (tempP.Length >= 3)
                        {
                            SkCombOrderId = tempP[2].Trim();
                        }

                        if (tempP.Length >= 4)
                        {
                            SkCombOrderRound = tempP[3].Trim();
                        }
                    }
                    else if (SInfo.StartsWith("mm."))
                    {
                        // Example: "mm.3.77.2" gives '1', AOFT_S30TWAP, id "77" and round "2". The
                        // handleInfo call at the end replaces toraOrderFuncType with the cast of
                        // the character chosen here.
                        string[] data = SInfo.Split('.');
                        if (data.Length >= 2)
                        {
                            if (SInfo.StartsWith("mm.1"))
                            {
                                SkStrategyType = '\x0013';
                                toraOrderFuncType = AppOrderFuncType.AOFT_GridTrade_Stock;
                            }
                            else if (SInfo.StartsWith("mm.2"))
                            {
                                SkStrategyType = 'W';
                                toraOrderFuncType = AppOrderFuncType.AOFT_S24TWAPAdd;
                            }
                            else if(SInfo.StartsWith("mm.3"))
                            {
                                SkStrategyType = '1';
                                toraOrderFuncType = AppOrderFuncType.AOFT_S30TWAP;
                            }
                            else if (SInfo.StartsWith("mm.4"))
                            {
                                SkStrategyType = 'P';
                                toraOrderFuncType = AppOrderFuncType.AOFT_S22TPOV;
                            }

                        }

                        if (data.Length >= 3)
                        {
                            SkCombOrderId = data[2].Trim();
                        }

                        if (data.Length >= 4)
                        {
                            SkCombOrderRound = data[3].Trim();
                        }
                    }
                    else if (SInfo.StartsWith("HLX") || SInfo.StartsWith("hlx"))
                    {
                        SkStrategyType = '\x0002';
                    }
                    else if (SInfo.StartsWith("wave"))
                    {
                        SkStrategyType = '\x0004';
                        string[] data = SInfo.Split('|');
                        if (data.Length > 1)
                            TimeId = data[1];
                    }
                    else if (SInfo.StartsWith("BTR") && IInfo == 1001)
                    {
                        //<BT_REISSUESELL, 'p'> 券商回售业务
                        SkStrategyType = 'p';
                    }
                    else if (SInfo.StartsWith("etf.yjtl") || SInfo.StartsWith("etfarb"))
                    {
                        SkStrategyType = '\x0003';
                    }
                    else if (SInfo.StartsWith("etfbasket"))
                    {
                        SkStrategyType = '\x0005';
                    }
                    else if (SInfo.StartsWith("stkcomb"))
                    {
                        SkStrategyType = '\x000F';
                    }
                    else if (SInfo.StartsWith("stkymd"))
                    {
                        SkStrategyType = '\x0010';
                    }
                    else if (SInfo.StartsWith("stkcnrg"))
                    {
                        SkStrategyType = '\x0011';
                    }
                    else if (SInfo.StartsWith("stklofpr"))
                    {
                        SkStrategyType = '\x0012';
                    }
                    else if(SInfo.StartsWith("gt.stk"))
                    {
                        // Same strategy char as the "mm.1" branch and the "ZNDWGISW" prefix below.
                        SkStrategyType = '\x0013';
                    }
                    else if (SInfo.StartsWith("ZNDWGISW"))
                    {
                        SkStrategyType = '\x0013';
                    }

                    // An unmatched prefix leaves SkStrategyType at zero on a fresh order, so
                    // handleInfo returns and the product-based type from above stays.
                    handleInfo();
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
        }

        private void handleInfo()
        {
            // Zero means no strategy was parsed, and the current toraOrderFuncType is kept.
            if (SkStrategyType == 0x0)
                return;

            // Relies on the strategy chars matching AppOrderFuncType numeric values, as the "mm."
            // branches assume.
            toraOrderFuncType = (AppOrderFuncType)SkStrategyType;
        }

        public bool IsAOtherPlatformOrder()
        {
            return toraOrderFuncType == AppOrderFuncType.AOFT_Other;
        }

        public bool IsANormalOrder()
        {
            return toraOrderFuncType == AppOrderFuncType.AOFT_Normal;
        }

        public bool IsAHLXOrder()
        {
            return toraOrderFuncType == AppOrderFuncType.AOFT_HLX;
        }

        public bool IsAETFHedgeOrder()
        {
            return toraOrderFuncType == AppOrderFuncType.AOFT_ETFArbitrage;
        }

        public bool IsASuanFaOrder()
        {
            // Reads SkStrategyType directly, so it works even when toraOrderFuncType was not
            // refreshed, but needs TryCalcStrategyInfo to have parsed SInfo.
            if (SkStrategyType == '5' ||
                SkStrategyType == '6' ||
                SkStrategyType == '7' ||
                SkStrategyType == 'k' ||
                SkStrategyType == 'j' ||
                SkStrategyType == 'n' ||
                SkStrategyType == 't' ||
                SkStrategyType == 'u' ||
                SkStrategyType == 'v' ||
                SkStrategyType == 'z' ||
            SkStrategyType == 'u' ||
            SkStrategyType == 'D' ||
            SkStrategyType == 'F' ||
            SkStrategyType == 'O' ||
            SkStrategyType == 'P' ||
            SkStrategyType == 'Q' ||
            SkStrategyType == 'R' ||
            SkStrategyType == 'W')
                return true;
            else
                return false;
        }

        public bool IsARemotePolicyOrder()
        {
            // True if any of the four policy checks holds; three of them read SInfo directly and
            // the grid check reads toraOrderFuncType.
            return IsAConditionalOrder() || IsACombCondOrder() || IsAPosManOrder()|| IsAGridOrder();
        }

        //条件单
        public bool IsAConditionalOrder()
        {
            // Conditional means OrderType '4', or a "BTR" tag with IInfo 1001, or one of the
            // listed "sk.", "wave" prefixes.
            var r = OrderType == '4';
            if (r)
            {
                return true;
            }
            else if (SInfo.StartsWith("BTR") && IInfo == 1001)
            {
                //<BT_REISSUESELL, 'p'> 券商回售业务
                return true;
            }

            return SInfo.StartsWith("sk.p") ||
                    SInfo.StartsWith("sk.6") ||
                    SInfo.StartsWith("wave") ||
                    SInfo.StartsWith("sk.N") ||
                    SInfo.StartsWith("sk.4") || SInfo.StartsWith("sk.9");
        }

        //组合条件单
        public bool IsACombCondOrder()
        {
            return SInfo.StartsWith("stkcomb");
        }

        //拆单B-Info-Prefix = "sk.r"
        //委托负仓 Info-Prefix = "sk.Y"
        public bool IsAPosManOrder()
        {
            // Prefix-only checks; they assume SInfo is set, since they call StartsWith on it.
            return SInfo.StartsWith("sk.r") ||
                    SInfo.StartsWith("sk.Y") ||SInfo.StartsWith("pmd");
        }

        public bool IsAGridOrder()
        {
            // Depends on toraOrderFuncType, so it only reflects SInfo after TryCalcStrategyInfo or
            // OrderFuncType has run on this instance.
            return AppOrderFuncType.GT_S15 == toraOrderFuncType ||
            AppOrderFuncType.GT_S19 == toraOrderFuncType ||
            AppOrderFuncType.AOFT_GridTrade_Stock == toraOrderFuncType;
        }

        /// <summary>
        /// 交易类别：买入
        /// </summary>
        public bool IsABuyOrder()
        {
            return Direction == '0';
        }

        /// <summary>
        /// 交易类别：卖出
        /// </summary>
        public bool IsASellOrder()
        {
            return Direction == '1';
        }
    }
}
