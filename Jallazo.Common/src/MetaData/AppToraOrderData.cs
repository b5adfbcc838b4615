/*
 * Holds one stock order in a single mutable shape, whichever feed it came from, and derives
 * display text, lookup keys and status tests from it. Each constructor copies one source record
 * (CTORATstpOrderField, CTORATstpInputOrderField, the Apex response messages, ITPDK_DRWT,
 * QueryOrderRoot or CQCVDOrderField) into the shared char codes and fields. Most constructors
 * stamp ServerId from Global.StockLoginedNodeID and draw InnerMarkId from
 * Global.NextInnerMarkIdRef. After SInfo, IInfo and UserProductInfo are set, TryCalcStrategyInfo
 * parses the SInfo prefix into SkStrategyType and combination ids, and handleInfo turns
 * SkStrategyType into the function type that the classification methods and OrderFuncType read.
 * AssignAPEXTrade then folds in fills keyed by trade id and recomputes volumes and OrderStatus.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using System;

using System.Collections.Generic;
using System.Linq;
using TSTP_TraderAPI;
using PELBELIX;
using ITPDKWrapper;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// The constructors do not chain to each other, so each one sets only the fields its source can
    /// supply; every other field keeps its default ('\0' for chars, null for strings, 0 for
    /// numbers). GetPrimaryKey, PrmKey and CQCPKey all build the same key, so a record that lacks
    /// FrontID or SessionID still gets a key with zeros in those slots.
    /// </summary>
    public class AppToraOrderData : AbsMetaData
    {
        /// <summary>
        /// Leaves every field at its default: InnerMarkId 0, OrderStatus '\0', the function type
        /// AOFT_Normal, the source FromRtnOrder and IsSelected true.
        /// </summary>
        public AppToraOrderData()
        {
        }
        /// <summary>
        /// Maps an exchange order return field by field. The doubles are turned into decimals and
        /// OrderRef into a string, so every key built from OrderRef has the same type whichever
        /// feed filled it.
        /// </summary>
        public AppToraOrderData(CTORATstpOrderField toraOrder)
        {
            this.OrderPriceType = toraOrder.OrderPriceType;
            this.Direction = toraOrder.Direction;
            this.TimeCondition = toraOrder.TimeCondition;
            this.VolumeCondition = toraOrder.VolumeCondition;
            this.ForceCloseReason = toraOrder.ForceCloseReason;
            this.ExchangeID = toraOrder.ExchangeID;
            this.LotType = toraOrder.LotType;
            this.Operway = toraOrder.Operway;
            this.CondCheck = toraOrder.CondCheck;
            this.OrderSubmitStatus = toraOrder.OrderSubmitStatus;
            this.OrderStatus = toraOrder.OrderStatus;
            this.OrderType = toraOrder.OrderType;
            this.InvestorID = toraOrder.InvestorID;
            this.SecurityID = toraOrder.SecurityID;
            this.OrderRef = toraOrder.OrderRef.ToString();
            // An explicit double-to-decimal conversion throws OverflowException for NaN, infinity
            // or values beyond the decimal range, so a corrupt price fails here rather than later.
            this.LimitPrice = (Decimal)toraOrder.LimitPrice;
            this.VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            this.RequestID = toraOrder.RequestID;
            this.OrderLocalID = toraOrder.OrderLocalID;
            this.ShareholderID = toraOrder.ShareholderID;
            this.TradingDay = toraOrder.TradingDay;
            this.OrderSysID = toraOrder.OrderSysID;
            this.VolumeTraded = toraOrder.VolumeTraded;
            // Remaining quantity is the original minus what traded, e.g. 1000 original and 300
            // traded gives VolumeTotal 700.
            this.VolumeTotal = toraOrder.VolumeTotalOriginal - toraOrder.VolumeTraded;
            // VolumeLeft takes off only the cancelled quantity and ignores fills, e.g. 1000
            // original and 200 cancelled gives 800 whatever VolumeTraded is.
            this.VolumeLeft = toraOrder.VolumeTotalOriginal - toraOrder.VolumeCanceled;
            this.InsertDate = toraOrder.InsertDate;
            this.InsertTime = toraOrder.InsertTime;
            this.CancelTime = toraOrder.CancelTime;
            this.FrontID = toraOrder.FrontID;
            this.SessionID = toraOrder.SessionID;
            this.UserProductInfo = toraOrder.UserProductInfo;
            this.StatusMsg = toraOrder.StatusMsg;
            this.BusinessUnitID = toraOrder.BusinessUnitID;
            this.AccountID = toraOrder.AccountID;
            this.IPAddress = toraOrder.IPAddress;
            this.MacAddress = toraOrder.MacAddress;
            this.SInfo = toraOrder.SInfo;
            this.IInfo = toraOrder.IInfo;
            this.RtnFloatInfo2 = toraOrder.RtnFloatInfo2;
            this.DepartmentID = toraOrder.DepartmentID;
            this.Turnover = (Decimal)toraOrder.Turnover;
            this.RtnFloatInfo = (Decimal)toraOrder.RtnFloatInfo;
            this.RtnIntInfo = toraOrder.RtnIntInfo;
            // ServerId comes from the logged-in node rather than from the record, so the same
            // order received on another node gets a different PrmKey and FundKey.
            this.ServerId = Global.StockLoginedNodeID;
            InnerMarkId = Global.NextInnerMarkIdRef;
        }
        /// <summary>
        /// Builds a record from the outgoing request itself, so no exchange values such as
        /// VolumeTraded, FrontID, SessionID or InsertTime are available and they stay at their
        /// defaults.
        /// </summary>
        public AppToraOrderData(CTORATstpInputOrderField toraOrder)
        {
            this.OrderPriceType = toraOrder.OrderPriceType;
            this.Direction = toraOrder.Direction;
            this.TimeCondition = toraOrder.TimeCondition;
            this.VolumeCondition = toraOrder.VolumeCondition;
            this.ForceCloseReason = toraOrder.ForceCloseReason;
            this.ExchangeID = toraOrder.ExchangeID;
            this.LotType = toraOrder.LotType;
            this.Operway = toraOrder.Operway;
            this.CondCheck = toraOrder.CondCheck;
            this.InvestorID = toraOrder.InvestorID;
            this.SecurityID = toraOrder.SecurityID;
            this.OrderRef = toraOrder.OrderRef.ToString();
            this.LimitPrice = (Decimal)toraOrder.LimitPrice;
            this.VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            this.ShareholderID = toraOrder.ShareholderID;
            this.OrderSysID = toraOrder.OrderSysID;
            // Status '7' puts the record in the end set: IsRejected, IsCancled and
            // OrderIsEndStatus return true, Cancellable returns false, and IsUnTraded returns
            // false.
            this.OrderStatus = '7';
            this.StatusMsg = "流控委托失败";
            this.BusinessUnitID = toraOrder.BusinessUnitID;
            this.SInfo = toraOrder.SInfo;
            this.IInfo = toraOrder.IInfo;
            this.ServerId = Global.StockLoginedNodeID;
            InnerMarkId = Global.NextInnerMarkIdRef;
        }
        /// <summary>
        /// Builds a failed-order record with the caller's message. OrderStatus is '6', VolumeTotal
        /// equals the whole original quantity because nothing traded, and both error flags are
        /// raised. InnerMarkId is not drawn here, so it stays 0.
        /// </summary>
        public AppToraOrderData(CTORATstpInputOrderField toraOrder,string errMsg)
        {
            this.OrderPriceType = toraOrder.OrderPriceType;
            this.Direction = toraOrder.Direction;
            this.TimeCondition = toraOrder.TimeCondition;
            this.VolumeCondition = toraOrder.VolumeCondition;
            this.ForceCloseReason = toraOrder.ForceCloseReason;
            this.ExchangeID = toraOrder.ExchangeID;
            this.LotType = toraOrder.LotType;
            this.Operway = toraOrder.Operway;
            this.CondCheck = toraOrder.CondCheck;
            this.OrderStatus = '6';
            this.InvestorID = toraOrder.InvestorID;
            this.SecurityID = toraOrder.SecurityID;
            this.OrderRef = toraOrder.OrderRef.ToString();
            this.LimitPrice = (Decimal)toraOrder.LimitPrice;
            this.VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            // With nothing traded, the remaining quantity is the full order, e.g. 500 original
            // gives VolumeTotal 500.
            this.VolumeTotal = toraOrder.VolumeTotalOriginal;
            this.OrderSysID = toraOrder.OrderSysID;
            this.BusinessUnitID = toraOrder.BusinessUnitID;
            this.SInfo = toraOrder.SInfo;
            this.IInfo = toraOrder.IInfo;
            this.StatusMsg = errMsg;
            this.ShareholderID = toraOrder.ShareholderID;
            this.IsErrorOccured = true;
            this.ServerId = Global.StockLoginedNodeID;
            isErroOrder = true;
            // Nothing in this constructor sets SkStrategyType, so it is still '\0'. handleInfo
            // therefore returns at once and the function type stays AOFT_Normal.
            handleInfo();
        }
        /// <summary>
        /// Copies through AssignValue, so the new object gets its own InnerMarkId and only the
        /// members that AssignValue lists.
        /// </summary>
        public AppToraOrderData(AppToraOrderData toraOrder)
        {
            AssignValue(toraOrder);
        }
        /// <summary>
        /// Overwrites this record with every member that AssignValue copies. Members it does not
        /// copy keep this record's values: CancleOrderId, VolumeCancle, CancleStatus, CancleType,
        /// ApexOrderList, NeedMergerOrder and the function type. InnerMarkId is drawn anew instead
        /// of being kept or copied.
        /// </summary>
        public void MergeToraOrder(AppToraOrderData toraOrder)
        {
            this.AssignValue(toraOrder);
        }
        /// <summary>
        /// Builds a minimal record from this response: only direction, exchange, order type,
        /// security, shareholder and the return note are filled. OrderStatus stays '\0', which lies
        /// outside both the running and end sets, so Cancellable still returns true.
        /// </summary>
        public AppToraOrderData(ApesRespMsgMom toraOrder)
        {
            // 委托方向
            this.Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.jylb);
            // 交易所
            this.ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.jys);
            
            // All Apex-based constructors fix OrderType at '0', so IsAConditionalOrder and
            // IsLimitOrderType can only be true for them after a later change to OrderType.
            this.OrderType = '0';
            // 证券代码
            this.SecurityID = toraOrder.zqdm;

            // The note is read through toraOrder.rtn, so this response must carry a non-null rtn
            // or the constructor throws NullReferenceException.
            StatusMsg = toraOrder.rtn.RETNOTE;
            this.ShareholderID = toraOrder.gdh;
            this.ServerId = Global.StockLoginedNodeID;
            InnerMarkId = Global.NextInnerMarkIdRef;
        }
        /// <summary>
        /// Maps an Apex order message. The type argument only decides whether the traded quantity
        /// may go negative. WTH fills both OrderRef and OrderSysID, and QRSJ fills both TradingDay
        /// and InsertTime.
        /// </summary>
        public AppToraOrderData(ApexRespOrderMsg toraOrder, int type)
        {
            // 委托价格类型
            this.OrderPriceType = DescriptionApexHelper.GetPriceTypeChar(toraOrder.DDLX);
            // 委托方向
            this.Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.JYLB);
            // 交易所
            this.ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.JYS);
            // 委托状态
            this.OrderStatus = DescriptionApexHelper.GetOrderStatus(toraOrder.SBJG);
            this.OrderType = '0';
            // 投资者代码:资金帐户
            this.InvestorID = toraOrder.KHH;
            // 证券代码
            this.SecurityID = toraOrder.ZQDM;
            // 委托引用号
            this.OrderRef = toraOrder.WTH.ToString();
            // 委托价格
            this.LimitPrice = (Decimal)toraOrder.WTJG;
            // 委托数量
            this.VolumeTotalOriginal = toraOrder.WTSL;
            // 委托日期
            this.TradingDay = toraOrder.QRSJ;
            //  序号/唯一标识
            this.OrderSysID = toraOrder.WTH.ToString();
            // OrderLocalID mirrors OrderSysID here, so a lookup by either id finds the same value.
            this.OrderLocalID= this.OrderSysID;

            // 成交数量
            if (type == 8)
            {
                VolumeTraded = toraOrder.ZCJSL;
            }
            else
            {
                VolumeTraded = Math.Max(0, toraOrder.ZCJSL);
            }
            // Computed from the already clamped VolumeTraded, so a clamped record never reports
            // more remaining than WTSL.
            VolumeTotal = toraOrder.WTSL - VolumeTraded;
            VolumeLeft = toraOrder.WTSL - toraOrder.CDSL;
            //已撤数量
            VolumeCancle = toraOrder.CDSL;
            // 委托时间
            this.InsertTime = toraOrder.QRSJ;
            // 用户端产品信息
            this.UserProductInfo = toraOrder.KFSDM;
            // 状态信息
            this.StatusMsg = toraOrder.JGSM;
            // 股东帐号
            this.AccountID = toraOrder.KHH;
            // 成交金额
            this.Turnover = (Decimal)toraOrder.CJJE;
            this.ServerId = Global.StockLoginedNodeID;
            InnerMarkId = Global.NextInnerMarkIdRef;
            // SInfo comes from the numeric KFSBDBH turned into a string, so TryCalcStrategyInfo
            // only finds an all-digit text here; OrderFuncType treats a 16-digit value starting
            // with 9 specially.
            this.SInfo = toraOrder.KFSBDBH.ToString();
            this.CancleOrderId = toraOrder.CXWTH;
        }
        /// <summary>
        /// Maps an Apex trade message the same way as the order message, except that CJSL is taken
        /// unclamped, the time comes from CJSJ, and OrderLocalID, UserProductInfo and VolumeCancle
        /// are left unset.
        /// </summary>
        public AppToraOrderData(ApexRespTradeMsg toraOrder)
        {
            // 委托价格类型
            this.OrderPriceType = DescriptionApexHelper.GetPriceTypeChar(toraOrder.DDLX);
            // 委托方向
            this.Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.JYLB);
            // 交易所
            this.ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.JYS);
            // 委托状态
            this.OrderStatus = DescriptionApexHelper.GetOrderStatus(toraOrder.SBJG);
            this.OrderType = '0';
            // 投资者代码:资金帐户
            this.InvestorID = toraOrder.KHH;
            // 证券代码
            this.SecurityID = toraOrder.ZQDM;
            // 委托引用号
            this.OrderRef = toraOrder.WTH.ToString();
            // 委托价格
            this.LimitPrice = (Decimal)toraOrder.WTJG;
            // 委托数量
            this.VolumeTotalOriginal = toraOrder.WTSL;
            // 委托日期
            this.TradingDay = toraOrder.QRSJ;
            //  序号/唯一标识
            this.OrderSysID = toraOrder.WTH.ToString();
            // 成交数量
            this.VolumeTraded = toraOrder.CJSL;
            // 未成交数量
            this.VolumeTotal = toraOrder.WTSL - VolumeTraded;
            //未撤销数量
            this.VolumeLeft = toraOrder.WTSL - toraOrder.CDSL;
            // 委托时间
            this.InsertTime = toraOrder.CJSJ;
            // 状态信息
            this.StatusMsg = toraOrder.JGSM;
            // 股东帐号
            this.AccountID = toraOrder.KHH;
            // 成交金额
            this.Turnover = (Decimal)toraOrder.CJJE;
            this.ServerId = Global.StockLoginedNodeID;
            InnerMarkId = Global.NextInnerMarkIdRef;
            this.SInfo = toraOrder.KFSBDBH.ToString();
            this.CancleOrderId = toraOrder.CXWTH;
        }
        /// <summary>
        /// Maps an ITPDK_DRWT order. Quantities are narrowed with explicit int casts after the
        /// subtractions, e.g. OrderQty 500, MatchQty 200 and WithdrawQty 100 give VolumeTotal 300
        /// and VolumeLeft 400.
        /// </summary>
        public AppToraOrderData(ITPDK_DRWT toraOrder)
        {
            // 委托价格类型
            this.OrderPriceType = DescriptionApexHelper.GetPriceTypeChar(toraOrder.OrderType);
            // 委托方向
            this.Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.EntrustType);
            // 交易所
            this.ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.Market);
            // 委托状态
            this.OrderStatus = DescriptionApexHelper.GetOrderStatus(toraOrder.OrderStatus);
            this.OrderType = '0';
            // 投资者代码:资金帐户
            this.InvestorID = toraOrder.AccountId;
            // 证券代码
            this.SecurityID = toraOrder.StockCode;
            // 委托引用号
            this.OrderRef = toraOrder.OrderId.ToString();
            // 委托价格
            this.LimitPrice = (Decimal)toraOrder.OrderPrice;
            // 委托数量
            this.VolumeTotalOriginal = (int)toraOrder.OrderQty;
            // 委托日期
            this.TradingDay = toraOrder.EntrustDate.ToString();
            //  序号/唯一标识
            this.OrderSysID = toraOrder.OrderId.ToString();
            // As in the Apex order mapping, OrderLocalID repeats OrderSysID.
            this.OrderLocalID = this.OrderSysID;
            // 成交数量
            this.VolumeTraded = (int)toraOrder.MatchQty;
            // 未成交数量
            this.VolumeTotal = (int)(toraOrder.OrderQty - toraOrder.MatchQty);
            //未撤销数量
            this.VolumeLeft = (int)(toraOrder.OrderQty - toraOrder.WithdrawQty);
            // 委托时间
            this.InsertDate = toraOrder.EntrustDate.ToString();
            this.InsertTime = toraOrder.EntrustTime;
            // 用户端产品信息
            this.UserProductInfo = toraOrder.EntrustNode;
            // 状态信息
            this.StatusMsg = toraOrder.ResultInfo;
            // 股东帐号
            this.AccountID = toraOrder.AccountId;
            // 成交金额
            this.Turnover = (Decimal)toraOrder.MatchAmt;
            this.ServerId = Global.StockLoginedNodeID;
            InnerMarkId = Global.NextInnerMarkIdRef;
            this.SInfo = toraOrder.KFSBDBH.ToString();
            this.CancleOrderId = toraOrder.CXOrderId;
        }
        /// <summary>
        /// Maps a QueryOrderRoot like ITPDK_DRWT, except that TradingDay is taken from EntrustTime,
        /// no OrderLocalID or UserProductInfo is set, and CXOrderId is cast to long for
        /// CancleOrderId.
        /// </summary>
        public AppToraOrderData(QueryOrderRoot toraOrder)
        {
            // 委托价格类型
            this.OrderPriceType = DescriptionApexHelper.GetPriceTypeChar(toraOrder.OrderType);
            // 委托方向
            this.Direction = DescriptionApexHelper.GetTradeTypeChar(toraOrder.EntrustType);
            // 交易所
            this.ExchangeID = (char)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(toraOrder.Market);
            // 委托状态
            this.OrderStatus = DescriptionApexHelper.GetOrderStatus(toraOrder.OrderStatus);
            this.OrderType = '0';
            // 投资者代码:资金帐户
            this.InvestorID = toraOrder.AccountId;
            // 证券代码
            this.SecurityID = toraOrder.StockCode;
            // 委托引用号
            this.OrderRef = toraOrder.OrderId.ToString();
            // 委托价格
            this.LimitPrice = (Decimal)toraOrder.OrderPrice;
            // 委托数量
            this.VolumeTotalOriginal = (int)toraOrder.OrderQty;
            // 委托日期
            this.TradingDay = toraOrder.EntrustTime;
            //  序号/唯一标识
            this.OrderSysID = toraOrder.OrderId.ToString();
            // 成交数量
            this.VolumeTraded = (int)toraOrder.MatchQty;
            // 未成交数量
            this.VolumeTotal = (int)(toraOrder.OrderQty - toraOrder.MatchQty);
            //未撤销数量
            this.VolumeLeft = (int)(toraOrder.OrderQty - toraOrder.WithdrawQty);
            // 委托时间
            this.InsertDate = toraOrder.EntrustDate.ToString(); 
            this.InsertTime = toraOrder.EntrustTime;
            // 状态信息
            this.StatusMsg = toraOrder.ResultInfo;
            // 股东帐号
            this.AccountID = toraOrder.AccountId;
            // 成交金额
            this.Turnover = (Decimal)toraOrder.MatchAmt;
            this.ServerId = Global.StockLoginedNodeID;
            InnerMarkId = Global.NextInnerMarkIdRef;
            this.SInfo = toraOrder.KFSBDBH.ToString();
            // CancleOrderId is a long, so the explicit cast is needed when CXOrderId has another
            // numeric type.
            this.CancleOrderId = (long)toraOrder.CXOrderId;
        }
        /// <summary>
        /// Maps a CQCVDOrderField much like the exchange return constructor. ForceCloseReason and
        /// VolumeLeft are not set, so VolumeLeft stays 0, SInfo comes from StrInfo, and InnerMarkId
        /// is not drawn.
        /// </summary>
        public AppToraOrderData(CQCVDOrderField toraOrder)
        {
            this.OrderPriceType = toraOrder.OrderPriceType;
            this.Direction = toraOrder.Direction;
            this.TimeCondition = toraOrder.TimeCondition;
            this.VolumeCondition = toraOrder.VolumeCondition;
            this.ExchangeID = toraOrder.ExchangeID;
            this.LotType = toraOrder.LotType;
            this.Operway = toraOrder.Operway;
            this.CondCheck = toraOrder.CondCheck;
            this.OrderSubmitStatus = toraOrder.OrderSubmitStatus;
            this.OrderStatus = toraOrder.OrderStatus;
            this.OrderType = toraOrder.OrderType;
            this.InvestorID = toraOrder.InvestorID;
            this.SecurityID = toraOrder.SecurityID;
            this.OrderRef = toraOrder.OrderRef.ToString();
            this.LimitPrice = (Decimal)toraOrder.LimitPrice;
            this.VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            this.RequestID = toraOrder.RequestID;
            this.OrderLocalID = toraOrder.OrderLocalID;
            this.ShareholderID = toraOrder.ShareholderID;
            this.TradingDay = toraOrder.TradingDay;
            this.OrderSysID = toraOrder.OrderSysID;
            this.VolumeTraded = toraOrder.VolumeTraded;
            this.VolumeTotal = toraOrder.VolumeTotalOriginal - toraOrder.VolumeTraded;         
            this.InsertDate = toraOrder.InsertDate;
            this.InsertTime = toraOrder.InsertTime;
            this.CancelTime = toraOrder.CancelTime;
            this.FrontID = toraOrder.FrontID;
            this.SessionID = toraOrder.SessionID;
            this.UserProductInfo = toraOrder.UserProductInfo;
            this.StatusMsg = toraOrder.StatusMsg;
            this.BusinessUnitID = toraOrder.BusinessUnitID;
            this.AccountID = toraOrder.AccountID;
            this.IPAddress = toraOrder.IPAddress;
            this.MacAddress = toraOrder.MacAddress;
            this.SInfo = toraOrder.StrInfo;
            this.IInfo = toraOrder.IInfo;
            this.RtnFloatInfo2 = toraOrder.RtnFloatInfo2;
            this.DepartmentID = toraOrder.DepartmentID;
            this.Turnover = (Decimal)toraOrder.Turnover;
            this.RtnFloatInfo = (Decimal)toraOrder.RtnFloatInfo;
            this.RtnIntInfo = toraOrder.RtnIntInfo;
            // Unlike the other constructors, ServerId comes from the record's own ServerID, so
            // keys follow the server that produced the record rather than the logged-in node.
            this.ServerId = toraOrder.ServerID.ToString();
        }
        /// <summary>
        /// Shared body of the copy constructor and MergeToraOrder. It copies field by field from
        /// the other record, with two exceptions: it recomputes VolumeTotal and draws a new
        /// InnerMarkId.
        /// </summary>
        private void AssignValue(AppToraOrderData toraOrder)
        {
            this.OrderPriceType = toraOrder.OrderPriceType;
            this.Direction = toraOrder.Direction;
            this.OffsetFlag = toraOrder.OffsetFlag;
            this.HedgeFlag = toraOrder.HedgeFlag;
            this.TimeCondition = toraOrder.TimeCondition;
            this.VolumeCondition = toraOrder.VolumeCondition;
            this.ForceCloseReason = toraOrder.ForceCloseReason;
            this.ExchangeID = toraOrder.ExchangeID;
            this.LotType = toraOrder.LotType;
            this.Operway = toraOrder.Operway;
            this.CondCheck = toraOrder.CondCheck;
            this.OrderSubmitStatus = toraOrder.OrderSubmitStatus;
            this.OrderStatus = toraOrder.OrderStatus;
            this.OrderType = toraOrder.OrderType;
            this.InvestorID = toraOrder.InvestorID;
            this.SecurityID = toraOrder.SecurityID;
            this.OrderRef = toraOrder.OrderRef;
            this.UserID = toraOrder.UserID;
            this.LimitPrice = toraOrder.LimitPrice;
            this.VolumeTotalOriginal = toraOrder.VolumeTotalOriginal;
            this.MinVolume = toraOrder.MinVolume;
            this.RequestID = toraOrder.RequestID;
            this.OrderLocalID = toraOrder.OrderLocalID;
            this.ShareholderID = toraOrder.ShareholderID;
            this.ExchangeInstID = toraOrder.ExchangeInstID;
            this.TraderID = toraOrder.TraderID;
            this.TradingDay = toraOrder.TradingDay;
            this.OrderSysID = toraOrder.OrderSysID;
            this.VolumeTraded = toraOrder.VolumeTraded;
            // Recomputed from the source's original and traded quantities instead of copied, e.g.
            // 1000 and 400 give 600 even if the source held a stale VolumeTotal.
            this.VolumeTotal = toraOrder.VolumeTotalOriginal - toraOrder.VolumeTraded;
            this.VolumeLeft = toraOrder.VolumeLeft;
            this.InsertDate = toraOrder.InsertDate;
            this.InsertTime = toraOrder.InsertTime;
            this.CancelTime = toraOrder.CancelTime;
            this.ActiveTraderID = toraOrder.ActiveTraderID;
            this.FrontID = toraOrder.FrontID;
            this.SessionID = toraOrder.SessionID;
            this.UserProductInfo = toraOrder.UserProductInfo;
            this.StatusMsg = toraOrder.StatusMsg;
            this.UserForceClose = toraOrder.UserForceClose;
            this.ActiveUserID = toraOrder.ActiveUserID;
            this.BusinessUnitID = toraOrder.BusinessUnitID;
            this.AccountID = toraOrder.AccountID;
            this.IPAddress = toraOrder.IPAddress;
            this.MacAddress = toraOrder.MacAddress;
            this.SInfo = toraOrder.SInfo;
            this.IInfo = toraOrder.IInfo;
            this.TransfereePbuID = toraOrder.TransfereePbuID;
            this.DepartmentID = toraOrder.DepartmentID;
            this.IsCacheOrder = toraOrder.IsCacheOrder;
            this.Turnover = toraOrder.Turnover;
            this.RtnFloatInfo = toraOrder.RtnFloatInfo;
            this.RtnIntInfo = toraOrder.RtnIntInfo;
            this.GTDate = toraOrder.GTDate;
            this.SkCombOrderId = toraOrder.SkCombOrderId;
            this.SkCombOrderRound = toraOrder.SkCombOrderRound;
            this.SkStrategyType = toraOrder.SkStrategyType;
            this.toraOrderSource = toraOrder.toraOrderSource;
            this.ServerId = toraOrder.ServerId;
            // Each copy or merge draws a fresh InnerMarkId, so the id tells instances apart even
            // when all order fields match.
            this.InnerMarkId = Global.NextInnerMarkIdRef;
            this.TimeId = toraOrder.TimeId;
            this.RtnFloatInfo2 = toraOrder.RtnFloatInfo2;
            // The lowercase statusMsg field is a separate member from the StatusMsg property, and
            // both have to be copied to keep them in step.
            this.statusMsg = toraOrder.statusMsg;
            this.SecurityName = toraOrder.SecurityName;
            this.RatSecurityID = toraOrder.RatSecurityID;           
            this.IsErrorOccured = toraOrder.IsErrorOccured;
            this.IsSelected = toraOrder.IsSelected;
            this.VolumeLeft = toraOrder.VolumeLeft;
            BondExpProfit = toraOrder.BondExpProfit;
            BondExpProfitRateTx = toraOrder.BondExpProfitRateTx;
            BondFillPrice = toraOrder.BondFillPrice;
            isErroOrder= toraOrder.isErroOrder;

        }
        /// <summary>
        /// Key of the form ServerId_FrontID_SessionID_OrderRef, e.g. ServerId "7", FrontID 3,
        /// SessionID 12, OrderRef "100" gives "7_3_12_100". Apex-mapped records leave FrontID and
        /// SessionID at 0, so their keys read "7_0_0_" followed by the entrust number.
        /// </summary>
        public string PrmKey
        {
            get
            {
                return string.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, OrderRef);
            }
        }
        /// <summary>
        /// Same format and fields as PrmKey and GetPrimaryKey, so all three give the same string
        /// for a given record.
        /// </summary>
        public string CQCPKey
        {
            get
            {
                return string.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, OrderRef);
            }
        }
        /// <summary>
        /// Joins ServerId and OrderSysID with an underscore. String concatenation treats null as
        /// empty, so a missing OrderSysID gives "7_" rather than throwing.
        /// </summary>
        public string FundKey
        {
            get
            {
                return ServerId + "_" + OrderSysID;
            }
        }
        /// <summary>
        /// Price type '5' is shown by TimeCondition: '3' gives the limit-conversion text and any
        /// other value the cancel-conversion text. All other types use the enum description.
        /// </summary>
        public string OrderPriceStr// 委托价格类型
        {
            get
            {
                string priceStr = string.Empty;
                if (OrderPriceType == '5')
                {
                    if (TimeCondition == '3')
                        priceStr = "五档转限价";
                    else
                        priceStr = "五档转撤销";
                }
                else
                {
                    // The char is cast straight to the enum, so OrderPriceType must hold the
                    // enum's underlying code for the description lookup to find a member.
                    priceStr = DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderPriceTypeType)OrderPriceType);
                }
                return priceStr;
            }
        }
        public string DirectionStr// 买卖方向
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpDirectionType)Direction);
            }
        }
        /// <summary>
        /// Two-way mapping through EnumTranslateHelper under the named table, so the setter can
        /// change OffsetFlag from display text. The other table-backed string properties work the
        /// same way.
        /// </summary>
        public string OffsetFlagStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraOffsetFlag", OffsetFlag); }
            set { OffsetFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraOffsetFlag", value); }
        }
        public string HedgeFlagStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraHedgeFlag", HedgeFlag); }
            set { HedgeFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraHedgeFlag", value); }
        }
        public string TimeConditionStr
        {
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpTimeConditionType)TimeCondition); }
        }
        public string VolumeConditionStr
        {
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpVolumeConditionType)VolumeCondition); }
        }
        public string ForceCloseReasonStr
        {
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpForceCloseReasonType)ForceCloseReason); }
        }
        public string ExchangeIDStr
        {
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID); }
        }
        /// <summary>
        /// Uses the Chinese-description lookup for the same exchange code that ExchangeIDStr
        /// describes.
        /// </summary>
        public string ExchangeChn
        {
            get { return DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID); }
        }
        public string LotTypeStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraLotType", LotType); }
            set { LotType = EnumTranslateHelper.Instance.GetEnumByValue("ToraLotType", value); }
        }
        public string OperwayStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraOperway", Operway); }
            set { Operway = EnumTranslateHelper.Instance.GetEnumByValue("ToraOperway", value); }
        }
        public string CondCheckStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("ToraCondCheck", CondCheck); }
            set { CondCheck = EnumTranslateHelper.Instance.GetEnumByValue("ToraCondCheck", value); }
        }
        public string OrderSubmitStatusStr
        {
            get { return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderSubmitStatus", OrderSubmitStatus); }
            set { OrderSubmitStatus = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderSubmitStatus", value); }
        }
        /// <summary>
        /// One combination gets its own text: direction '4' (the code IsIPO checks) with submit
        /// status '1' and order status '2'. Every other state falls back to the enum description.
        /// </summary>
        public string OrderStatusStr
        {
            get
            {
                if (Direction == '4' && OrderSubmitStatus == '1' && OrderStatus == '2')
                {
                    return "申购中";
                }
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderStatusType)OrderStatus);
            }
        }
        public string OrderTypeStr
        {
            get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpOrderTypeType)OrderType); }
        }
        /// <summary>
        /// Reads the third '.' segment of SInfo, and only when there are exactly four segments,
        /// e.g. "sk.5.A12.3" gives "A12" while "sk.5.A12" gives "". SInfo must not be null.
        /// </summary>
        public string BinfoOrderId
        {
            get
            {
                var parts = SInfo.Split('.');
                if (parts.Length == 4)
                {
                    return parts[2];
                }
                return "";
            }
        }
        /// <summary>
        /// Same split as BinfoOrderId but returns the fourth segment, e.g. "sk.5.A12.3" gives "3".
        /// </summary>
        public string BinfoOrderRund
        {
            get
            {
                var parts = SInfo.Split('.');
                if (parts.Length == 4)
                {
                    return parts[3];
                }
                return "";
            }
        }
        /// <summary>
        /// Parses BinfoOrderRund as an int. Empty gives 0, and non-numeric text also gives 0
        /// because TryParse leaves the result at 0 when it fails, e.g. "3" gives 3 and "x" gives 0.
        /// Each read splits SInfo twice.
        /// </summary>
        public int IBinfoOrderRund
        {
            get
            {
                if (string.IsNullOrEmpty(BinfoOrderRund))
                {
                    return 0;
                }
                int round;
                int.TryParse(BinfoOrderRund, out round);
                return round;
            }
        }
        /// <summary>
        /// The char codes below are cast directly to their enums by the *Str properties, so they
        /// must hold the enums' underlying codes.
        /// </summary>
        public char OrderPriceType;// 委托价格类型
        public char Direction;// 买卖方向
        public char OffsetFlag;// 开平标志
        public char HedgeFlag;// 投机套保标志
        public char TimeCondition;// 有效期类型
        public char VolumeCondition;// 成交量类型
        public char ForceCloseReason;// 强平原因
        public char ExchangeID;// 交易所代码
        
        /// <summary>
        /// Private, so code outside this class reads or writes it only as text through LotTypeStr.
        /// </summary>
        private char LotType;// 交易单元

        public char Operway;
        public char CondCheck;
        public char OrderSubmitStatus;// 报单提交状态
        public char OrderStatus;// 报单状态
        public char OrderType;// 报单类型
        /// <summary>
        /// Raised by the error constructor and carried across by AssignValue.
        /// </summary>
        public bool IsErrorOccured;
        public string statusMsg;
        /// <summary>
        /// Original quantity minus cancelled quantity, set by several constructors and recomputed
        /// by AssignAPEXTrade.
        /// </summary>
        public int VolumeLeft;
        public int InnerMarkId;
        /// <summary>
        /// Filled from the second '|' segment of a "wave" SInfo in TryCalcStrategyInfo.
        /// </summary>
        public string TimeId;
        /// <summary>
        /// Overwritten on every AssignAPEXTrade call. 'S' there overrides the computed status.
        /// </summary>
        public char CancleStatus;
        public string InvestorID { get; set; }// 投资者代码
        public string SecurityID { get; set; }// 证券代码
        public string OrderRef { get; set; }// 报单引用
        public string UserID { get; set; }// 用户代码
        public decimal LimitPrice { get; set; }// 委托价格
        public int VolumeTotalOriginal { get; set; }// 数量
        /// <summary>
        /// Price times quantity rounded to three places with decimal Math.Round's default to-even
        /// rule, then turned into double, e.g. 1.2345 × 1 gives 1.234.
        /// </summary>
        public double OrderAmount
        {
            get
            {
                return (double)Math.Round(LimitPrice * VolumeTotalOriginal, 3);
            }
        }
        public int MinVolume { get; set; }// 最小成交量
        public int RequestID { get; set; }// 请求序列号
        public string OrderLocalID { get; set; }// 本地报单编号
        public string ShareholderID { get; set; }// 股东代码        
        public string ExchangeInstID { get; set; }// 合约在交易所的代码
        public string TraderID { get; set; }// 交易所交易员代码
        public string TradingDay { get; set; }// 报单日期
        public string OrderSysID { get; set; }// 序列号/唯一标识
        /// <summary>
        /// Filled from the cancel-order number of the Apex and ITPDK sources. AssignValue does not
        /// copy it.
        /// </summary>
        public long CancleOrderId { get; set; }
        public int VolumeTraded { get; set; }// 成交数量
        public int VolumeTotal { get; set; }// 剩余数量
        public string InsertDate { get; set; }// 插入日期
        public string InsertTime { get; set; }// 自动补全后的委托时间，格式：HH:MM:SS
        public string CancelTime { get; set; }// 撤销时间
        public string ActiveTraderID { get; set; }// 激活交易员代码
        public int FrontID { get; set; }// 前置编号
        public int SessionID { get; set; }// 会话编号
        public string UserProductInfo { get; set; }//用户端产品信息
        public string StatusMsg { get; set; }//状态信息
        public int UserForceClose { get; set; }//用户强评标志
        public string ActiveUserID { get; set; }// 激活用户代码
        public string BusinessUnitID { get; set; }// 业务单元代码
        public string AccountID { get; set; }// 用户资金明细 账户，确认的时候赋值
        public string IPAddress { get; set; }// 用户端IP地址
        public string MacAddress { get; set; }// Mac地址

        public string SInfo { get; set; }
        public int IInfo { get; set; }
        public string TransfereePbuID { get; set; }// 转单资金账户
        public string DepartmentID { get; set; }// 营业部编码
        public int IsCacheOrder { get; set; }// 标识

        public decimal Turnover { get; set; }// 成交金额

        public decimal RtnFloatInfo { get; set; }// 浮点参数1
        public double RtnFloatInfo2 { get; set; }// 浮点参数2
        public int RtnIntInfo { get; set; }// 整型参数

        /// <summary>
        /// Set only by the Apex order mapping; AssignAPEXTrade uses it to tell cancelled states
        /// apart.
        /// </summary>
        public int VolumeCancle { get; set; }// 已撤单数量

        public string GTDate { get; set; }// GT或DAY（当天有效时）的日期

        /// <summary>
        /// First part of every key, taken from the logged-in node or, for CQCVD records, from the
        /// record.
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// handleInfo casts this char's code value straight to AppOrderFuncType, so each code set
        /// in TryCalcStrategyInfo must equal the matching enum member's value; '\0' means "none"
        /// and leaves the function type alone.
        /// </summary>
        public char SkStrategyType { get; set; }

        public string SkCombOrderId { get; set; }

        public string SkCombOrderRound { get; set; }

        //本金保护挂单的名称
        public string SecurityName { get; set; }

        public string RatSecurityID { get; set; }

        public double BondExpProfit { get; set; }//预期收益
        public string BondExpProfitStr {
            get {
                // Two-decimal fixed-point text in the current culture, e.g. 3.14159 gives "3.14".
                return BondExpProfit.ToString("f2");
            }
        }

        public string BondExpProfitRateTx { get; set; }//预计浮动收益

        public string BondFillPrice { get; set; }//成交价格

        public int CancleType { get; set; }

        /// <summary>
        /// Returns the second '#' segment when SInfo contains "etfbasket" anywhere, e.g.
        /// "etfbasket#NAME" gives "NAME"; any number of '#' segments above one is accepted, and
        /// null or empty SInfo gives "".
        /// </summary>
        public string ETFBasketETFCode
        {
            get
            {
                if (string.IsNullOrEmpty(SInfo))
                {
                    return "";
                }
                if (SInfo.Contains("etfbasket"))
                {
                    var parts = SInfo.Split('#');
                    return parts.Length > 1 ? parts[1] : "";
                }
                return "";
            }
        }

        /// <summary>
        /// Joins the security code and the exchange's enum description with a dot.
        /// </summary>
        public string DispPrmKey
        {
            get
            {
                return string.Format("{0}.{1}", SecurityID, this.ExchangeIDStr);
            }
        }
        /// <summary>
        /// Appends a suffix by exchange code: '1' .SH, '2' .SZ, '3' .HK, '4' .BJ; any other code
        /// returns the bare security code.
        /// </summary>
        public string SysCode
        {
            get
            {
                if (ExchangeID == '1')
                    return this.SecurityID + ".SH";
                else if (ExchangeID == '2')
                    return this.SecurityID + ".SZ";
                else if (ExchangeID == '3')
                    return this.SecurityID + ".HK";
                else if (ExchangeID == '4')
                    return this.SecurityID + ".BJ";
                else
                    return this.SecurityID;
            }
        }

        /// <summary>
        /// Price column text. Limit and unknown types show LimitPrice to three decimals, e.g. 10.5
        /// as "10.500"; the market types show fixed words.
        /// </summary>
        public string Pirce
        {
            get
            {

                switch ((TTORATstpOrderPriceTypeType)this.OrderPriceType)
                {
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_AnyPrice:
                        return "任意价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_LimitPrice:
                        return this.LimitPrice.ToString("F3");
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_BestPrice:
                        return "最优价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_FixPrice:
                        return "盘后定价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_FiveLevelPrice:
                        // Here TimeCondition '1' selects the cancel-conversion text and any other
                        // value the limit-conversion text, a different test from OrderPriceStr's
                        // check on '3'.
                        if (TimeCondition == '1')
                        {
                            return "五档转撤销";
                        }
                        return "五档转限价";
                    case TTORATstpOrderPriceTypeType.TORA_TSTP_OPT_HomeBestPrice:
                        return "本方最优";
                    default:
                        return this.LimitPrice.ToString("F3");
                }

            }
        }
        #region 新界面添加显示数据
        /// <summary>
        /// Builds "product.function" text. The getter calls handleInfo first, so reading it can
        /// change the stored function type whenever SkStrategyType is set.
        /// </summary>
        public string OrderFuncType // 下单类型（普通交易、算法交易、第三方）
        {

            get
            {
                handleInfo();

                string funcType2nd = "";
                // Prefix match against the mapping, ignoring case; the first match in dictionary
                // enumeration order wins.
                foreach (var productMapping in AppMapping.Instance.UserProductInfoMap)
                {
                    if (this.UserProductInfo != null && this.UserProductInfo.ToLower().StartsWith(productMapping.Key.ToLower()))
                    {
                        funcType2nd = productMapping.Value;
                        break;
                    }
                }

                // With no mapping match, the raw UserProductInfo is shown, which may be null.
                if (string.IsNullOrEmpty(funcType2nd))
                {
                    funcType2nd = this.UserProductInfo;
                }
                var strFuncType = DescriptionHelper.GetEnumFieldDescription(this.toraOrderFuncType);

                // Under the Apex login, SInfo alone decides the function text and replaces the
                // enum description; SInfo that matches no rule gives the plain trading text.
                if (Global.LoginApexSys)
                {
                    // A 16-character SInfo starting with '9' is labelled ETF arbitrage.
                    if (!string.IsNullOrEmpty(this.SInfo) && this.SInfo.Length == 16 && this.SInfo.StartsWith("9"))
                    {
                        strFuncType = "ETF套利";//特殊业务的赋值位置
                    }
                    else if ((!string.IsNullOrEmpty(this.SInfo) && this.SInfo.StartsWith("mm.")))
                    {
                        // Same mm.1 to mm.4 mapping as TryCalcStrategyInfo. Any other "mm." value
                        // keeps the enum description.
                        if (this.SInfo.StartsWith("mm.1"))
                        {
                            strFuncType = DescriptionHelper.GetEnumFieldDescription(AppOrderFuncType.AOFT_GridTrade_Stock);
                        }
                        else if (this.SInfo.StartsWith("mm.2"))
                        {
                            strFuncType = DescriptionHelper.GetEnumFieldDescription(AppOrderFuncType.AOFT_S24TWAPAdd);
                        }
                        else if (this.SInfo.StartsWith("mm.3"))
                        {
                            strFuncType = DescriptionHelper.GetEnumFieldDescription(AppOrderFuncType.AOFT_S30TWAP);
                        }
                        else if (this.SInfo.StartsWith("mm.4"))
                        {
                            strFuncType = DescriptionHelper.GetEnumFieldDescription(AppOrderFuncType.AOFT_S22TPOV);
                        }
                    }
                    else
                    {
                        strFuncType = "普通交易";
                    }
                }


                var result = funcType2nd + "." + strFuncType;

                // When either half is empty the joining dot sits at an end, e.g. "" and X give
                // ".X". Replace then removes every dot in the text, including any inside the
                // names, giving "X".
                if (result.EndsWith(".") || result.StartsWith("."))
                {
                    return result.Replace(".", "");
                }
                else
                    return result;
            }

        }
        #endregion

        /// <summary>
        /// Returns the stored function type as last set, without the handleInfo refresh that
        /// OrderFuncType performs.
        /// </summary>
        public AppOrderFuncType GetOrderFuncType()
        {
            return toraOrderFuncType;
        }

        /// <summary>
        /// Tests substrings of the display text, so the result depends on the enum descriptions and
        /// product mapping; the getter may run up to three times.
        /// </summary>
        public bool IsSKOrderFuncType()
        {
            return OrderFuncType.Contains("算法") || OrderFuncType.Contains("定时单") || OrderFuncType.Contains("网格交易");
        }

        /// <summary>
        /// Same format as PrmKey, so the base class and callers of PrmKey agree on identity.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return string.Format("{0}_{1}_{2}_{3}", ServerId, FrontID, SessionID, OrderRef);
        }

        /// <summary>
        /// Only an 8-character InsertTime such as "12:30:05" is parsed, giving today's date at that
        /// time. Any other length gives DateTime.MinValue, which sorts before all real times. An
        /// 8-character string that is not a time makes DateTime.Parse throw FormatException.
        /// </summary>
        public DateTime InsertComparTime
        {
            get
            {

                if (!string.IsNullOrEmpty(InsertTime) && InsertTime.Length == 8)
                {
                    return DateTime.Parse(InsertTime);
                }
                else
                {
                    return DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Starts true, so new records are selected until cleared; AssignValue copies it.
        /// </summary>
        bool _isSelected = true;
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        /// <summary>
        /// Set by the error constructor and copied by AssignValue; separate from IsErrorOccured.
        /// </summary>
        public bool isErroOrder = false;

        #region 状态
        /// <summary>
        /// Statuses '#', '0', '2' and '3' count as running. Codes in neither this set nor the end
        /// set, such as '\0', '1' or 'S', make both tests false.
        /// </summary>
        public bool OrderIsRuningStatus()
        {
            switch (this.OrderStatus)
            {
                case '#':
                case '0':
                case '2':
                case '3':
                    return true;
            }
            return false;
        }
        /// <summary>
        /// The four terminal codes; Cancellable is exactly the negation of this set.
        /// </summary>
        public bool OrderIsEndStatus()
        {
            switch (this.OrderStatus)
            {

                case '4'://全部成交
                case '5'://部分成交不在队列中
                case '6'://未成交不在队列中
                case '7':
                    return true;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Must run after SInfo, IInfo and UserProductInfo are filled. Prefixes are tested in order
        /// and only the first match applies. Any exception is logged and swallowed, which leaves
        /// fields set before the throw in place and skips the closing handleInfo.
        /// </summary>
        public void TryCalcStrategyInfo()
        {
            try
            {
                // The two checks run in this order so that "starpc" first becomes AOFT_Other and
                // is then moved to AOFT_Normal. "Jallazo-PC" keeps whatever function type is
                // already set, which defaults to AOFT_Normal.
                if (this.UserProductInfo != "Jallazo-PC")
                {
                    toraOrderFuncType = AppOrderFuncType.AOFT_Other;
                }
                if (this.UserProductInfo == "starpc")
                {
                    toraOrderFuncType = AppOrderFuncType.AOFT_Normal;
                }
                if (string.IsNullOrEmpty(this.SInfo))
                {
                    return;
                }
                if (this.SInfo.StartsWith("sk"))
                {
                    // Only the text before the first '|' is split on '.', e.g. "sk.5.C7.2|x" gives
                    // strategy '5', combination "C7" and round "2". Convert.ToChar throws when the
                    // second segment is not exactly one character, e.g. "sk.12", and the catch
                    // below then leaves the ids unset.
                    string[] strs = this.SInfo.Split('|')[0].Split('.');
                    if (strs.Length >= 2)
                    {
                        this.SkStrategyType = Convert.ToChar(strs[1]);
                    }
                    if (strs.Length >= 3)
                    {
                        this.SkCombOrderId = strs[2].Trim();
                    }
                    if (strs.Length >= 4)
                    {
                        this.SkCombOrderRound = strs[3].Trim();
                    }
                }
                else if (this.SInfo.StartsWith("mm."))
                {
                    // The whole SInfo is split on '.', and the prefix "mm." always gives at least
                    // two segments, e.g. "mm.3.G1.4" gives strategy '1', combination "G1" and
                    // round "4". An "mm." digit other than 1 to 4 leaves SkStrategyType unchanged.
                    string[] strs = this.SInfo.Split('.');
                    if (strs.Length >= 2)
                    {
                        if (this.SInfo.StartsWith("mm.1"))
                        {
                            this.SkStrategyType = '\u0013';
                            // The closing handleInfo casts SkStrategyType again, so the function
                            // type that finally remains comes from that cast.
                            this.toraOrderFuncType = AppOrderFuncType.AOFT_GridTrade_Stock;
                        }
                        else if (this.SInfo.StartsWith("mm.2"))
                        {
                            this.SkStrategyType = 'W';
                            this.toraOrderFuncType = AppOrderFuncType.AOFT_S24TWAPAdd;
                        }
                        else if (this.SInfo.StartsWith("mm.3"))
                        {
                            this.SkStrategyType = '1';
                            this.toraOrderFuncType = AppOrderFuncType.AOFT_S30TWAP;
                        }
                        else if (this.SInfo.StartsWith("mm.4"))
                        {
                            this.SkStrategyType = 'P';
                            this.toraOrderFuncType = AppOrderFuncType.AOFT_S22TPOV;
                        }
                    }
                    if (strs.Length >= 3)
                    {
                        this.SkCombOrderId = strs[2].Trim();
                    }
                    if (strs.Length >= 4)
                    {
                        this.SkCombOrderRound = strs[3].Trim();
                    }
                }
                else if (this.SInfo.StartsWith("HLX") || this.SInfo.StartsWith("hlx"))
                {
                    // Both letter cases of the prefix are accepted; only the strategy code is set.
                    this.SkStrategyType = '\u0002';
                }
                else if (this.SInfo.StartsWith("wave"))
                {
                    this.SkStrategyType = '\u0004';
                    // The second '|' segment becomes TimeId, e.g. "wave|T9" gives "T9"; without a
                    // '|' TimeId is left as it was.
                    string[] strs = this.SInfo.Split('|');
                    if (strs.Length > 1)
                        this.TimeId = strs[1];
                }
                else if (SInfo.StartsWith("BTR") && IInfo == 1001)
                {
                    SkStrategyType = 'p';
                }
                else if (this.SInfo.StartsWith("etf.yjtl")|| this.SInfo.StartsWith("etfarb"))
                {
                    this.SkStrategyType = '\u0003';
                }
                else if (this.SInfo.StartsWith("etfbasket"))
                {
                    this.SkStrategyType = '\u0005';
                }
                else if (this.SInfo.StartsWith("stkcomb"))
                {
                    this.SkStrategyType = '\u000F';
                }
                else if (this.SInfo.StartsWith("stkymd"))
                {
                    this.SkStrategyType = '\u0010';
                }
                else if (this.SInfo.StartsWith("stkcnrg"))
                {
                    this.SkStrategyType = '\u0011';
                }
                else if (this.SInfo.StartsWith("stklofpr"))
                {
                    this.SkStrategyType = '\u0012';
                }
                else if (this.SInfo.StartsWith("gt.stk"))
                {
                    // Three prefixes set the same code as mm.1, so they end with the same function
                    // type after handleInfo.
                    this.SkStrategyType = '\u0013';
                }
                else if (this.SInfo.StartsWith("ZNDWGISW"))
                {
                    this.SkStrategyType = '\u0013';
                }
                else if (this.SInfo.StartsWith("myasset"))
                {
                    this.SkStrategyType = 'd';
                    // Set directly, then recast from 'd' by the handleInfo call that follows.
                    this.toraOrderFuncType = AppOrderFuncType.AOFT_MyAsset;
                }

                //新界面添加显示数据
                handleInfo();
            }
            catch (Exception ex)
            {
                // Only the message is logged; the stack trace is lost and the caller is not told.
                TraceHelper.Default.Error(ex.Message);
            }
        }
        /// <summary>
        /// Leaves the function type alone when no strategy code is set; otherwise the code's char
        /// value becomes the enum value.
        /// </summary>
        private void handleInfo()
        {
            if (this.SkStrategyType == 0) return;
            this.toraOrderFuncType = (AppOrderFuncType)SkStrategyType;

        }
        /// <summary>
        /// These tests read the stored function type as last set by TryCalcStrategyInfo, handleInfo
        /// or an OrderFuncType read.
        /// </summary>
        public bool IsAOtherPlatformOrder()
        {
            return this.toraOrderFuncType == AppOrderFuncType.AOFT_Other;
        }
        public bool IsANormalOrder()
        {
            return this.toraOrderFuncType == AppOrderFuncType.AOFT_Normal;
        }
        public bool IsAHLXOrder()
        {
            return this.toraOrderFuncType == AppOrderFuncType.AOFT_HLX;
        }
        public bool IsAETFHedgeOrder()
        {
            return this.toraOrderFuncType == AppOrderFuncType.AOFT_ETFArbitrage;
        }
        /// <summary>
        /// Membership test on the strategy code. It includes 'W' and 'P', which mm.2 and mm.4 set,
        /// but not '1', which mm.3 sets.
        /// </summary>
        public bool IsASuanFaOrder()
        {
            return (this.SkStrategyType == '5' || this.SkStrategyType == '6'
                   || this.SkStrategyType == '7' || this.SkStrategyType == 'k'
                   || this.SkStrategyType == 'j' || this.SkStrategyType == 'n'
                   || this.SkStrategyType == 't' || this.SkStrategyType == 'u'
                   || this.SkStrategyType == 'v' || this.SkStrategyType == 'z'
                   || this.SkStrategyType == 'u' || this.SkStrategyType == 'D'
                   || this.SkStrategyType == 'F' || this.SkStrategyType == 'O'
                   || this.SkStrategyType == 'P' || this.SkStrategyType == 'Q'
                   || this.SkStrategyType == 'R' || this.SkStrategyType == 'W');
        }

        /// <summary>
        /// The SInfo null check guards IsACombCondOrder and IsAPosManOrder, which call
        /// SInfo.StartsWith without their own check. IsAConditionalOrder checks for null itself,
        /// and IsAGridOrder reads only the function type.
        /// </summary>
        public bool IsARemotePolicyOrder()
        {
            return this.IsAConditionalOrder() || (this.SInfo != null && (this.IsACombCondOrder() || this.IsAPosManOrder())) || this.IsAGridOrder();
        }
        public bool IsAConditionalOrder()
        {
            // OrderType '4' alone decides it, the same test IsLimitOrderType makes.
            bool isConditionalOrderType = OrderType == '4';
            if (isConditionalOrderType)
            {
                return true;
            }

            // A null SInfo is not a conditional order unless OrderType is '4'.
            if (SInfo == null)
            {
                return false;
            }
            if (SInfo.StartsWith("BTR") && IInfo == 1001)
            {

                return true;
            }

            // Prefix list, e.g. "sk.6.x" and "wave|T9" count while "sk.5" does not.
            return this.SInfo.StartsWith("sk.p") || this.SInfo.StartsWith("sk.6")
                || this.SInfo.StartsWith("wave") || this.SInfo.StartsWith("sk.N")
                || this.SInfo.StartsWith("sk.4") || this.SInfo.StartsWith("sk.9");
        }
        /// <summary>
        /// SInfo must be non-null, as IsARemotePolicyOrder ensures before calling this.
        /// </summary>
        public bool IsACombCondOrder()
        {
            return this.SInfo.StartsWith("stkcomb");
        }
        /// <summary>
        /// Same non-null precondition; any of the three prefixes qualifies.
        /// </summary>
        public bool IsAPosManOrder()
        {
            return this.SInfo.StartsWith("sk.r") || this.SInfo.StartsWith("sk.Y") || this.SInfo.StartsWith("pmd");
        }
        /// <summary>
        /// True for either grid function type or for the stock grid type that mm.1 and several
        /// SInfo prefixes lead to.
        /// </summary>
        public bool IsAGridOrder()
        {
            return this.toraOrderFuncType == AppOrderFuncType.GT_S15 || this.toraOrderFuncType == AppOrderFuncType.GT_S19 || this.toraOrderFuncType == AppOrderFuncType.AOFT_GridTrade_Stock;
        }
        /// <summary>
        /// Direction '0' is buy and '1' is sell; other directions such as '4' make both tests
        /// false.
        /// </summary>
        public bool IsABuyOrder()
        {
            return this.Direction == '0';
        }
        public bool IsASellOrder()
        {
            return this.Direction == '1';
        }

        public bool FormAPEXCancleOrder = false;

        /// <summary>
        /// When true, AssignAPEXTrade leaves the record untouched.
        /// </summary>
        public bool NeedMergerOrder = false;

        /// <summary>
        /// Fills keyed by TradeId. AssignAPEXTrade locks on this dictionary instance while it
        /// updates it and sums it.
        /// </summary>
        public Dictionary<string, AppCommonFillData> ApexOrderList = new Dictionary<string, AppCommonFillData>();
        /// <summary>
        /// Records one fill and recomputes the status. Storing the fill under its TradeId replaces
        /// an earlier copy, so resending the same fill is not counted twice. A null trade skips the
        /// volume update but still runs the status rules on the current values. Example: original
        /// 1000 with fills of 300 and 200 gives traded 500 and remaining 500, and with VolumeCancle
        /// 0 the status becomes '3'.
        /// </summary>
        public void AssignAPEXTrade(AppCommonFillData trade, char statuse = '\0')
        {
            if (NeedMergerOrder)
            {
            }
            else
            {
                CancleStatus = statuse;

                if (trade != null)
                {
                    lock (ApexOrderList)
                    {
                        if (!ApexOrderList.ContainsKey(trade.TradeId))
                        {
                            ApexOrderList.Add(trade.TradeId, new AppCommonFillData());
                        }
                        ApexOrderList[trade.TradeId] = trade;
                        // Traded quantity is the sum over distinct trade ids, recomputed in full
                        // each time rather than added to.
                        VolumeTraded = ApexOrderList.Values.Sum(x => x.FillAmount);


                        VolumeTotal = VolumeTotalOriginal - VolumeTraded;
                        // Uses VolumeCancle as the Apex mapping set it; this method never changes
                        // VolumeCancle.
                        VolumeLeft = VolumeTotalOriginal - VolumeCancle;
                    }
                }

                // A cancel status of 'S' wins over every computed status.
                if (CancleStatus == 'S')
                {
                    OrderStatus = CancleStatus;
                }
                else if (VolumeTotalOriginal == VolumeTraded)
                {
                    OrderStatus = '4';
                    this.StatusMsg = "全部成交";
                }
                else if (VolumeCancle > 0)
                {
                    // Only when cancelled plus traded covers the whole order does the status move,
                    // e.g. 1000 original, 500 traded and 500 cancelled gives '5', and 0 traded
                    // with 1000 cancelled gives '6'. Totals that do not add up leave the status
                    // unchanged.
                    if (VolumeTotalOriginal == VolumeCancle + VolumeTraded)
                    {
                        if (VolumeTraded > 0)
                        {
                            OrderStatus = '5';
                            this.StatusMsg = "部成部撤";
                        }
                        else
                        {
                            OrderStatus = '6';
                            this.StatusMsg = "全部撤单";
                        }

                    }
                }
                else
                {
                    // With nothing cancelled and some quantity traded the status becomes '3'; with
                    // nothing traded it stays as it was.
                    if (VolumeTraded > 0)
                    {
                        OrderStatus = '3';
                        this.StatusMsg = "部分成交";
                    }
                }
            }       
        }

        /// <summary>
        /// Records which feed path produced the order; it starts as FromRtnOrder and AssignValue
        /// copies it.
        /// </summary>
        public void AssignToraOrderType(ToraOrderSourceType orderSourceType)
        {
            this.toraOrderSource = orderSourceType;
        }
        public bool IsFromRspQryOrder()
        {
            return this.toraOrderSource == ToraOrderSourceType.FromRspQryOrder;
        }
        public bool IsFromRtnOrder()
        {
            return this.toraOrderSource == ToraOrderSourceType.FromRtnOrder;
        }
        /// <summary>
        /// Same test as Traded: only status '4'.
        /// </summary>
        public bool AllTraded()
        {
            if (this.OrderStatus == '4') return true;
            return false;
        }
        /// <summary>
        /// Everything outside '4', '5', '6' and '7' counts as cancellable, including '\0', '1' and
        /// 'S'.
        /// </summary>
        public bool Cancellable()
        {
            if (this.OrderStatus != '5' && this.OrderStatus != '4' && this.OrderStatus != '6'
                && this.OrderStatus != '7')
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Defaults to the return-feed source until AssignToraOrderType changes it.
        /// </summary>
        private ToraOrderSourceType toraOrderSource = ToraOrderSourceType.FromRtnOrder;

        /// <summary>
        /// Defaults to AOFT_Normal. The UserProductInfo checks in TryCalcStrategyInfo and
        /// handleInfo change it.
        /// </summary>
        private AppOrderFuncType toraOrderFuncType = AppOrderFuncType.AOFT_Normal;

        /// <summary>
        /// 根据查询页面 B附加信息 etfbasket#etfName的形式查找对应的委托
        /// </summary>
        /// <param name="etfName"></param>
        /// <returns></returns>
        public bool GetETFDispNameByBInfo(string etfName)
        {
            // Requires SInfo to be non-null and to split into exactly two '#' parts, so
            // "etfbasket#A" matches "A" but "etfbasket#A#B" matches nothing, although
            // ETFBasketETFCode would still return "A" for it.
            if (string.IsNullOrEmpty(etfName))
            {
                return false;
            }
            if (!this.SInfo.Contains("etfbasket"))
            {
                return false;
            }
            var parts = this.SInfo.Split('#');
            if (parts.Length == 2 && parts[1] == etfName)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exchange code '2' (the .SZ suffix in SysCode) with a status other than '4' or '6', so
        /// running, '5' and '7' orders all qualify.
        /// </summary>
        public bool IsSZSECanceled()
        {
            if (this.OrderStatus != '4' && this.OrderStatus != '6' && this.ExchangeID == '2')
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True for any status except '4', '6' and '7', so a '5' order counts as untraded here
        /// while IsCancled also counts it.
        /// </summary>
        public bool IsUnTraded()
        {
            return this.OrderStatus != '4' && this.OrderStatus != '6' && this.OrderStatus != '7';
        }
        /// <summary>
        /// Status '3' or '5', the two codes AssignAPEXTrade sets when some quantity traded but not
        /// all.
        /// </summary>
        public bool IsPartTraded()
        {
            return this.OrderStatus == '5' || this.OrderStatus == '3';
        }
        /// <summary>
        /// Statuses '5', '6' and '7', the terminal states other than full fill.
        /// </summary>
        public bool IsCancled()
        {
            var isFilterOrder = (this.OrderStatus == '6' || this.OrderStatus == '5') || (this.OrderStatus == '7');
            return isFilterOrder;
        }
        public bool Traded()
        {
            return this.OrderStatus == '4';
        }
        public bool IsRejected()
        {
            return this.OrderStatus == '7';
        }

        public char GetExchangeId()
        {
            return this.ExchangeID;
        }
        /// <summary>
        /// Tests the price type '2', a different field from IsLimitOrderType's OrderType '4'.
        /// </summary>
        public bool IsLimitOrder()
        {
            return this.OrderPriceType == '2';
        }

        public bool IsIPO()
        {
            return this.Direction == '4';
        }

        /// <summary>
        /// Hides directions '4', 'f' and 't'; all other directions are shown.
        /// </summary>
        public bool IsShow()
        {
            if (this.Direction == '4' || this.Direction == 'f' || this.Direction == 't')
                return false;
            return true;
        }
        public bool IsLimitOrderType()
        {
            return this.OrderType == '4';
        }

        /// <summary>
        /// Text before the first '|', cut again at the first '#', e.g. "B1#7|x" gives "B1" and
        /// "B1|x" gives "B1". Without a '|' the whole SInfo is returned, even "B1#7". SInfo must be
        /// non-null.
        /// </summary>
        public string BasketSInfo
        {
            get
            {
                if (SInfo.Contains("|"))
                {
                    var strInfo = SInfo.Split('|')[0];
                    if (strInfo.Contains("#"))
                    {
                        return strInfo.Split('#')[0];
                    }
                    else
                        return strInfo;
                }
                else
                {
                    return SInfo;
                }
            }
        }

        /// <summary>
        /// The part after '#' in the text before the first '|', e.g. "B1#7|x" gives "7". It gives
        /// "0" when there is no '|', no '#', or more than one '#', as in "a#b#c|x".
        /// </summary>
        public string BasketSinfoRcId
        {
            get
            {
                if (SInfo.Contains("|"))
                {
                    var strInfo = SInfo.Split('|')[0];
                    if (strInfo.Contains("#"))
                    {
                        var hashParts = strInfo.Split('#');
                        if (hashParts.Length == 2)
                        {
                            return hashParts[1];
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

    }
}
