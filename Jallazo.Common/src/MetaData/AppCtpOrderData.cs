/*
 * Models one futures order as the app shows it, built from a CTP order return, from a rejected
 * input order plus its error text, or from another instance. Constructors copy the CTP struct
 * fields flat into properties, keeping the order enums as raw chars; the paired *Str properties
 * translate those chars to and from display text through EnumTranslateHelper. Derived members then
 * read the stored values: PrmKey and BasketId read the identity fields, GetCtpDir reads direction
 * and offset, and the status checks decide whether a row is still working, finished or
 * cancellable. Nothing is validated, so each char holds whatever the source struct carried.
 */
namespace Jallazo.Common.MetaData {
    using Jallazo.Common.Utility;
    using System;
    using FTDC_TraderApi;
    using Jallazo.Common.MetaData;
    using Jallazo.Common;
    using System.Linq;

    /// <summary>
    /// A plain mutable holder: the private chars can be changed only through their *Str setters or
    /// a constructor, while Direction, OffsetFlag, HedgeFlag and OrderStatus are public fields that
    /// any caller can assign directly.
    /// </summary>
    public class AppCtpOrderData {
        //以下为报单请求字段 OrderInsert  OrderAction 共有

        // 报单价格条件
        private char OrderPriceType;
        // 买卖方向
        public char Direction;
        // 组合开平标志
        public char OffsetFlag;
        // 组合投机套保标志
        public char HedgeFlag;
        // 有效期类型
        private char TimeCondition;
        // 成交量类型
        private char VolumeCondition;
        // 触发条件
        private char ContingentCondition;
        // 强平原因
        private char ForceCloseReason;
        // 报单类型
        private char OrderType;
        // 报单来源
        private char OrderSource;

        //以下为 Rsp  可能可以公用的字段   不放到Entity中

        // 操作提示状态
        private char OrderSubmitStatus;
        // 报单状态
        public char OrderStatus;
        // 错误报单消息
        public string OrderEroMsg;

        /// <summary>
        /// Text view of the private OrderPriceType char. The getter asks EnumTranslateHelper for
        /// the label registered under the CtpOrderPriceType category, and the setter maps a label
        /// back to its char, so the char stays the only stored state. Price and IsLimitOrder below
        /// read that same char.
        /// </summary>
        public string OrderPriceStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderPriceType", OrderPriceType);
            }
            set {
                OrderPriceType = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderPriceType", value);
            }
        }

        /// <summary>
        /// Setting this rewrites the public Direction field, which changes what GetCtpDir and
        /// IsABuyOrder return for the row.
        /// </summary>
        public string DirectionStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraDirection", Direction);
            }
            set {
                Direction = EnumTranslateHelper.Instance.GetEnumByValue("ToraDirection", value);
            }
        }

        /// <summary>
        /// Writes OffsetFlag, the second input to GetCtpDir, so setting it can move the row to
        /// another combined direction code.
        /// </summary>
        public string OffsetFlagStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraOffsetFlag", OffsetFlag);
            }
            set {
                OffsetFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraOffsetFlag", value);
            }
        }

        public string HedgeFlagStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraHedgeFlag", HedgeFlag);
            }
            set {
                HedgeFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraHedgeFlag", value);
            }
        }

        /// <summary>
        /// The remaining *Str pairs follow the same get/set pattern, each bound to its own category
        /// string. Some keys start with Tora and some with Ctp, and they are passed exactly as
        /// written, so a changed key string looks up a different category.
        /// </summary>
        public string TimeConditionStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraTimeCondition", TimeCondition);
            }
            set {
                TimeCondition = EnumTranslateHelper.Instance.GetEnumByValue("ToraTimeCondition", value);
            }
        }

        public string VolumeConditionStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraVolumeCondition", VolumeCondition);
            }
            set {
                VolumeCondition = EnumTranslateHelper.Instance.GetEnumByValue("ToraVolumeCondition", value);
            }
        }

        public string ContingentConditionStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpContingentCondition", ContingentCondition);
            }
            set {
                ContingentCondition = EnumTranslateHelper.Instance.GetEnumByValue("CtpContingentCondition", value);
            }
        }

        public string ForceCloseReasonStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("ToraForceCloseReason", ForceCloseReason);
            }
            set {
                ForceCloseReason = EnumTranslateHelper.Instance.GetEnumByValue("ToraForceCloseReason", value);
            }
        }

        public string OrderSourceStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderSource", OrderSource);
            }
            set {
                OrderSource = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderSource", value);
            }
        }

        /// <summary>
        /// Writing this changes OrderStatus, the one field that Cancellable, OrderIsRuningStatus
        /// and OrderIsEndStatus all switch on.
        /// </summary>
        public string OrderStatusStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderStatus", OrderStatus);
            }
            set {
                OrderStatus = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderStatus", value);
            }
        }

        public string OrderTypeStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderType", OrderType);
            }
            set {
                OrderType = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderType", value);
            }
        }

        public string OrderSubmitStatusStr {
            get {
                return EnumTranslateHelper.Instance.GetValueByEnum("CtpOrderSubmitStatus", OrderSubmitStatus);
            }
            set {
                OrderSubmitStatus = EnumTranslateHelper.Instance.GetEnumByValue("CtpOrderSubmitStatus", value);
            }
        }

        /// <summary>
        /// 经纪公司代码
        /// </summary>
        public string BrokerID {
            get;
            set;
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID {
            get;
            set;
        }

        /// <summary>
        /// 合约代码
        /// </summary>
        public string InstrumentID {
            get;
            set;
        }

        /// <summary>
        /// 合约名称
        /// </summary>
        public string InstrumentName {
            get;
            set;
        }

        /// <summary>
        /// 报单引用
        /// </summary>
        public string OrderRef {
            get;
            set;
        }

        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID {
            get;
            set;
        }

        /// <summary>
        /// 委托价格
        /// </summary>
        public decimal LimitPrice {
            get;
            set;
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int VolumeTotalOriginal {
            get;
            set;
        }

        /// <summary>
        /// GTD日期
        /// </summary>
        public string GTDDate {
            get;
            set;
        }

        /// <summary>
        /// 最小成交量
        /// </summary>
        public int MinVolume {
            get;
            set;
        }

        /// <summary>
        /// 止损价
        /// </summary>
        public decimal StopPrice {
            get;
            set;
        }

        /// <summary>
        /// 自动挂起标志
        /// </summary>
        public int IsAutoSuspend {
            get;
            set;
        }

        /// <summary>
        /// 业务单元
        /// </summary>
        public string BusinessUnit {
            get;
            set;
        }

        /// <summary>
        /// 请求编号
        /// </summary>
        public int RequestID {
            get;
            set;
        }


        //以下为手工报单操作字段,查询相关    OrderInsert  OrderAction  OrderRsp  OrderQry 共有

        /// <summary>
        /// 本地报单编号
        /// </summary>
        public string OrderLocalID {
            get;
            set;
        }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID {
            get;
            set;
        }

        /// <summary>
        /// 交易所名称
        /// </summary>
        public string CtpExchangeChn {
            // Read-only. It looks ExchangeID up in Global.CtpExchangeIdDic and returns the mapped
            // name; when the code is not a key, it falls back to the raw ExchangeID, so an
            // unmapped exchange still shows its code.
            get {
                if (Global.CtpExchangeIdDic.Keys.Contains(ExchangeID)) {
                    return Global.CtpExchangeIdDic[ExchangeID];
                } else {
                    return ExchangeID;
                }
            }
            
        }

        /// <summary>
        /// 会员代码
        /// </summary>
        public string ParticipantID {
            get;
            set;
        }

        /// <summary>
        /// 客户代码
        /// </summary>
        public string ClientID {
            get;
            set;
        }

        /// <summary>
        /// 合约在交易所的代码
        /// </summary>
        public string ExchangeInstID {
            get;
            set;
        }

        /// <summary>
        /// 交易所交易员代码
        /// </summary>
        public string TraderID {
            get;
            set;
        }

        /// <summary>
        /// 安装编号
        /// </summary>
        public int InstallID {
            get;
            set;
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int NotifySequence {
            get;
            set;
        }

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay {
            get;
            set;
        }

        /// <summary>
        /// 结算编号
        /// </summary>
        public int SettlementID {
            get;
            set;
        }

        /// <summary>
        /// 报单编号
        /// </summary>
        public string OrderSysID {
            get;
            set;
        }

        /// <summary>
        /// 今成交数量
        /// </summary>
        public int VolumeTraded {
            get;
            set;
        }

        /// <summary>
        /// 剩余数量
        /// </summary>
        public int VolumeTotal {
            get;
            set;
        }

        /// <summary>
        /// 报单日期
        /// </summary>
        public string InsertDate {
            get;
            set;
        }

        /// <summary>
        /// 委托时间
        /// </summary>
        public string InsertTime {
            get;
            set;
        }

        /// <summary>
        /// 激活时间
        /// </summary>
        public string ActiveTime {
            get;
            set;
        }

        /// <summary>
        /// 挂起时间
        /// </summary>
        public string SuspendTime {
            get;
            set;
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public string UpdateTime {
            get;
            set;
        }

        /// <summary>
        /// 撤销时间
        /// </summary>
        public string CancelTime {
            get;
            set;
        }

        /// <summary>
        /// 激活交易员代码
        /// </summary>
        public string ActiveTraderID {
            get;
            set;
        }

        /// <summary>
        /// 结算会员编号
        /// </summary>
        public string ClearingPartID {
            get;
            set;
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int SequenceNo {
            get;
            set;
        }

        /// <summary>
        /// 前置编号
        /// </summary>
        public int FrontID {
            get;
            set;
        }

        /// <summary>
        /// 会话编号
        /// </summary>
        public int SessionID {
            get;
            set;
        }

        /// <summary>
        /// 用户端产品信息
        /// </summary>
        public string UserProductInfo {
            get;
            set;
        }

        /// <summary>
        /// 状态信息
        /// </summary>
         public string StatusMsg {
            get;
            set;
        }

        /// <summary>
        /// 用户强评标志
        ///  0   否
        /// </summary>
        public int UserForceClose {
            get;
            set;
        }

        /// <summary>
        /// 操作用户代码
        /// </summary>
        public string ActiveUserID {
            get;
            set;
        }

        /// <summary>
        /// 经纪公司报单编号
        /// </summary>
        public int BrokerOrderSeq {
            get;
            set;
        }

        /// <summary>
        /// 相关报单
        /// </summary>
        public string RelativeOrderSysID {
            get;
            set;
        }

        /// <summary>
        /// 郑商所成交数量
        /// </summary>
        public int ZCETotalTradedVolume {
            get;
            set;
        }

        /// <summary>
        /// 互换单标志
        /// </summary>
        public int IsSwapOrder {
            get;
            set;
        }

        /// <summary>
        /// 营业部编号
        /// </summary>
        public string BranchID {
            get;
            set;
        }

        /// <summary>
        /// 投资单元代码
        /// </summary>
        public string InvestUnitID {
            get;
            set;
        }

        /// <summary>
        /// 资金账号
        /// </summary>
        public string AccountID {
            get;
            set;
        }

        /// <summary>
        /// 币种代码
        /// </summary>
        public string CurrencyID {
            get;
            set;
        }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IPAddress {
            get;
            set;
        }

        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress {
            get;
            set;
        }

        //以下为API策略成交有关  
        public char SkStrategyType {
            get; set;
        }
        /// <summary>
        /// SkCombOrderId, SkCombOrderRound and SkStrategyType are carried over only by the copy
        /// constructor. Rows built from CTP structs keep null or '\0' in them until their setters
        /// are called.
        /// </summary>
        public string SkCombOrderId {
            get; set;
        }
        public string SkCombOrderRound {
            get; set;
        }



        //与界面交互属性


        /// <summary>
        /// 主键 frontId sesssionId orderRef
        /// </summary>
        public string PrmKey {
            // Joins FrontID, SessionID and OrderRef with underscores. For example, FrontID 1,
            // SessionID 12345 and OrderRef "7" give "1_12345_7". A null OrderRef formats as empty,
            // giving "1_12345_".
            get {
                return String.Format("{0}_{1}_{2}", FrontID, SessionID, OrderRef);
            }
        }

        /// <summary>
        /// Returns the basket part of OrderRef for basket orders and an empty string, never null,
        /// for the rest.
        /// </summary>
        public string BasketId {
            get {
                // Contains matches "BTR" anywhere in OrderRef, not only at the start, so "X|BTR9"
                // also counts and yields "X". A null or empty OrderRef skips the split entirely.
                if (!String.IsNullOrEmpty(OrderRef) && OrderRef.Contains("BTR")) {
                    // Without a '|', Split returns a one-element array holding the whole string,
                    // so arr[0] is then OrderRef itself. For example, "BTR01|5" gives "BTR01" and
                    // "BTR01" gives "BTR01".
                    var arr = OrderRef.Split('|');
                    return arr[0];
                }

                return "";
            }
        }

        /// <summary>
        /// 获取CTP期货中对应的买卖开平
        /// </summary>
        public char GetCtpDir {
            // Folds Direction and OffsetFlag into one char. Under Direction '0' (buy), offsets
            // '0', '3' and '4' return themselves and any other offset returns '2'. Under '1'
            // (sell), they return '1', '7' and '8', and any other offset returns '5'. For example,
            // Direction '1' with OffsetFlag '4' returns '8'.
            get {

                if (Direction == '0') {
                    // 买
                    if (OffsetFlag == '0') {
                        return '0';
                    }
                    else if (OffsetFlag == '3') {
                        return '3';
                    }
                    else if (OffsetFlag == '4') {
                        return '4';
                    }
                    else {
                        // Every offset other than '0', '3' and '4' lands here, including '\0' when
                        // the source's combined flag string was empty.
                        return '2';
                    }
                }
                else if (Direction == '1') {
                    // 卖
                    if (OffsetFlag == '0') {
                        return '1';
                    }
                    else if (OffsetFlag == '3') {
                        return '7';
                    }
                    else if (OffsetFlag == '4') {
                        return '8';
                    }
                    else {
                        return '5';
                    }
                }

                // Reached for any Direction other than '0' or '1', which includes the '\0' of a
                // default-constructed instance.
                return '\0';
            }
        }

        /// <summary>
        /// New rows start selected; only the copy constructor changes this, by taking the source's
        /// value.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        /// <summary>
        /// Starts false. Of the constructors, only the copy constructor assigns it, copying the
        /// source's value together with OrderEroMsg.
        /// </summary>
        public bool IsErroOrder = false;

        // 初始化
        public AppCtpOrderData() {

        }

        /// <summary>
        /// Builds a row from a CTP order return, copying every field the two types share.
        /// InstrumentName, the Sk* fields and OrderEroMsg are not assigned here and stay null or
        /// '\0'.
        /// </summary>
        public AppCtpOrderData(CThostFtdcOrderField ctpOrder) {
            OrderPriceType = ctpOrder.OrderPriceType;
            Direction = ctpOrder.Direction;
            // Only the first char of each combined flag string is kept. A null or empty string
            // leaves the field at '\0', which GetCtpDir then maps to '2' for a buy or '5' for a
            // sell.
            if (!String.IsNullOrEmpty(ctpOrder.CombOffsetFlag)) this.OffsetFlag = ctpOrder.CombOffsetFlag[0];
            if (!String.IsNullOrEmpty(ctpOrder.CombHedgeFlag)) this.HedgeFlag = ctpOrder.CombHedgeFlag[0];
            TimeCondition = ctpOrder.TimeCondition;
            VolumeCondition = ctpOrder.VolumeCondition;
            ContingentCondition = ctpOrder.ContingentCondition;
            ForceCloseReason = ctpOrder.ForceCloseReason;
            OrderSource = ctpOrder.OrderSource;
            OrderStatus = ctpOrder.OrderStatus;
            OrderType = ctpOrder.OrderType;
            OrderSubmitStatus = ctpOrder.OrderSubmitStatus;


            this.BrokerID = ctpOrder.BrokerID;
            this.InvestorID = ctpOrder.InvestorID;
            this.InstrumentID = ctpOrder.InstrumentID;
            this.OrderRef = ctpOrder.OrderRef;
            this.UserID = ctpOrder.UserID;
            // Convert.ToDecimal throws OverflowException for NaN, infinities or doubles outside
            // decimal's range, so such a price aborts construction of the row; StopPrice below
            // converts the same way.
            this.LimitPrice = Convert.ToDecimal(ctpOrder.LimitPrice);
            this.VolumeTotalOriginal = ctpOrder.VolumeTotalOriginal;
            this.GTDDate = ctpOrder.GTDDate;
            this.MinVolume = ctpOrder.MinVolume;
            this.StopPrice = Convert.ToDecimal(ctpOrder.StopPrice);
            this.IsAutoSuspend = ctpOrder.IsAutoSuspend;
            this.BusinessUnit = ctpOrder.BusinessUnit;
            this.RequestID = ctpOrder.RequestID;
            this.OrderLocalID = ctpOrder.OrderLocalID;
            this.ExchangeID = ctpOrder.ExchangeID;
            this.ParticipantID = ctpOrder.ParticipantID;
            this.ClientID = ctpOrder.ClientID;
            this.ExchangeInstID = ctpOrder.ExchangeInstID;
            this.TraderID = ctpOrder.TraderID;
            this.InstallID = ctpOrder.InstallID;
            this.NotifySequence = ctpOrder.NotifySequence;
            this.TradingDay = ctpOrder.TradingDay;
            this.SettlementID = ctpOrder.SettlementID;
            this.OrderSysID = ctpOrder.OrderSysID;
            this.VolumeTraded = ctpOrder.VolumeTraded;
            this.VolumeTotal = ctpOrder.VolumeTotal;
            this.InsertDate = ctpOrder.InsertDate;
            this.InsertTime = ctpOrder.InsertTime;
            this.ActiveTime = ctpOrder.ActiveTime;
            this.SuspendTime = ctpOrder.SuspendTime;
            this.UpdateTime = ctpOrder.UpdateTime;
            this.CancelTime = ctpOrder.CancelTime;
            this.ActiveTraderID = ctpOrder.ActiveTraderID;
            this.ClearingPartID = ctpOrder.ClearingPartID;
            this.SequenceNo = ctpOrder.SequenceNo;
            // FrontID and SessionID, together with OrderRef above, make up PrmKey, so these three
            // determine which key the row is filed under.
            this.FrontID = ctpOrder.FrontID;
            this.SessionID = ctpOrder.SessionID;
            this.UserProductInfo = ctpOrder.UserProductInfo;
            this.StatusMsg = ctpOrder.StatusMsg;
            this.UserForceClose = ctpOrder.UserForceClose;
            this.ActiveUserID = ctpOrder.ActiveUserID;
            this.BrokerOrderSeq = ctpOrder.BrokerOrderSeq;
            this.RelativeOrderSysID = ctpOrder.RelativeOrderSysID;
            this.ZCETotalTradedVolume = ctpOrder.ZCETotalTradedVolume;
            this.IsSwapOrder = ctpOrder.IsSwapOrder;
            this.BranchID = ctpOrder.BranchID;
            this.InvestUnitID = ctpOrder.InvestUnitID;
            this.AccountID = ctpOrder.AccountID;
            this.CurrencyID = ctpOrder.CurrencyID;
            this.IPAddress = ctpOrder.IPAddress;
            this.MacAddress = ctpOrder.MacAddress;
        }

        /// <summary>
        /// Builds a row for an order insert that was answered with an error, storing errMsg in
        /// OrderEroMsg. Exchange-side values such as OrderSysID, the times, the traded volumes,
        /// FrontID and SessionID are not set here and stay default, so PrmKey reads "0_0_" followed
        /// by OrderRef. OrderSource, OrderType and OrderSubmitStatus stay '\0'.
        /// </summary>
        public AppCtpOrderData(CThostFtdcInputOrderField ctpOrder, string errMsg) {

            OrderPriceType = ctpOrder.OrderPriceType;
            Direction = ctpOrder.Direction;

            // The first char is read with no empty check, so CombOffsetFlag and CombHedgeFlag must
            // both be non-empty here. A null string throws NullReferenceException and "" throws
            // IndexOutOfRangeException.
            this.OffsetFlag = ctpOrder.CombOffsetFlag[0];
            this.HedgeFlag = ctpOrder.CombHedgeFlag[0];

            TimeCondition = ctpOrder.TimeCondition;
            VolumeCondition = ctpOrder.VolumeCondition;
            ContingentCondition = ctpOrder.ContingentCondition;
            ForceCloseReason = ctpOrder.ForceCloseReason;
            // Fixed to '5', the value OrderIsEndStatus treats as cancelled, so the rejected row
            // counts as finished and Cancellable returns false for it.
            OrderStatus = '5';

            this.BrokerID = ctpOrder.BrokerID;
            this.InvestorID = ctpOrder.InvestorID;
            this.InstrumentID = ctpOrder.InstrumentID;
            this.OrderRef = ctpOrder.OrderRef;
            this.UserID = ctpOrder.UserID;
            this.LimitPrice = Convert.ToDecimal(ctpOrder.LimitPrice);
            this.VolumeTotalOriginal = ctpOrder.VolumeTotalOriginal;
            this.GTDDate = ctpOrder.GTDDate;
            this.MinVolume = ctpOrder.MinVolume;
            this.StopPrice = Convert.ToDecimal(ctpOrder.StopPrice);
            this.IsAutoSuspend = ctpOrder.IsAutoSuspend;
            this.BusinessUnit = ctpOrder.BusinessUnit;
            this.RequestID = ctpOrder.RequestID;
            this.ExchangeID = ctpOrder.ExchangeID;

            this.ClientID = ctpOrder.ClientID;
            this.UserForceClose = ctpOrder.UserForceClose;
            this.IsSwapOrder = ctpOrder.IsSwapOrder;
            this.InvestUnitID = ctpOrder.InvestUnitID;
            this.AccountID = ctpOrder.AccountID;
            this.CurrencyID = ctpOrder.CurrencyID;
            this.IPAddress = ctpOrder.IPAddress;
            this.MacAddress = ctpOrder.MacAddress;

            this.OrderEroMsg = errMsg;
        }

        /// <summary>
        /// Field-by-field copy of another instance, including the private chars, the Sk* strategy
        /// fields, IsSelected and the error state. Every member is a value type or an immutable
        /// string, so the copy shares nothing mutable with the source. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public AppCtpOrderData(AppCtpOrderData ctpOrder) {

            OrderPriceType = ctpOrder.OrderPriceType;
            Direction = ctpOrder.Direction;
            OffsetFlag = ctpOrder.OffsetFlag;
            HedgeFlag = ctpOrder.HedgeFlag;
            TimeCondition = ctpOrder.TimeCondition;
            VolumeCondition = ctpOrder.VolumeCondition;
            ContingentCondition = ctpOrder.ContingentCondition;
            ForceCloseReason = ctpOrder.ForceCloseReason;
            OrderSource = ctpOrder.OrderSource;
            OrderStatus = ctpOrder.OrderStatus;
            OrderType = ctpOrder.OrderType;
            OrderSubmitStatus = ctpOrder.OrderSubmitStatus;


            this.BrokerID = ctpOrder.BrokerID;
            this.InvestorID = ctpOrder.InvestorID;
            this.InstrumentID = ctpOrder.InstrumentID;
            this.InstrumentName = ctpOrder.InstrumentName;

            this.OrderRef = ctpOrder.OrderRef;
            this.UserID = ctpOrder.UserID;
            this.LimitPrice = ctpOrder.LimitPrice;
            this.VolumeTotalOriginal = ctpOrder.VolumeTotalOriginal;
            this.GTDDate = ctpOrder.GTDDate;
            this.MinVolume = ctpOrder.MinVolume;
            this.StopPrice = ctpOrder.StopPrice;
            this.IsAutoSuspend = ctpOrder.IsAutoSuspend;
            this.BusinessUnit = ctpOrder.BusinessUnit;
            this.RequestID = ctpOrder.RequestID;
            this.OrderLocalID = ctpOrder.OrderLocalID;
            this.ExchangeID = ctpOrder.ExchangeID;
            this.ParticipantID = ctpOrder.ParticipantID;
            this.ClientID = ctpOrder.ClientID;
            this.ExchangeInstID = ctpOrder.ExchangeInstID;
            this.TraderID = ctpOrder.TraderID;
            this.InstallID = ctpOrder.InstallID;
            this.NotifySequence = ctpOrder.NotifySequence;
            this.TradingDay = ctpOrder.TradingDay;
            this.SettlementID = ctpOrder.SettlementID;
            this.OrderSysID = ctpOrder.OrderSysID;
            this.VolumeTraded = ctpOrder.VolumeTraded;
            this.VolumeTotal = ctpOrder.VolumeTotal;
            this.InsertDate = ctpOrder.InsertDate;
            this.InsertTime = ctpOrder.InsertTime;
            this.ActiveTime = ctpOrder.ActiveTime;
            this.SuspendTime = ctpOrder.SuspendTime;
            this.UpdateTime = ctpOrder.UpdateTime;
            this.CancelTime = ctpOrder.CancelTime;
            this.ActiveTraderID = ctpOrder.ActiveTraderID;
            this.ClearingPartID = ctpOrder.ClearingPartID;
            this.SequenceNo = ctpOrder.SequenceNo;
            this.FrontID = ctpOrder.FrontID;
            this.SessionID = ctpOrder.SessionID;
            this.UserProductInfo = ctpOrder.UserProductInfo;
            this.StatusMsg = ctpOrder.StatusMsg;
            this.UserForceClose = ctpOrder.UserForceClose;
            this.ActiveUserID = ctpOrder.ActiveUserID;
            this.BrokerOrderSeq = ctpOrder.BrokerOrderSeq;
            this.RelativeOrderSysID = ctpOrder.RelativeOrderSysID;
            this.ZCETotalTradedVolume = ctpOrder.ZCETotalTradedVolume;
            this.IsSwapOrder = ctpOrder.IsSwapOrder;
            this.BranchID = ctpOrder.BranchID;
            this.InvestUnitID = ctpOrder.InvestUnitID;
            this.AccountID = ctpOrder.AccountID;
            this.CurrencyID = ctpOrder.CurrencyID;
            this.IPAddress = ctpOrder.IPAddress;
            this.MacAddress = ctpOrder.MacAddress;

            this.SkCombOrderId = ctpOrder.SkCombOrderId;
            this.SkCombOrderRound = ctpOrder.SkCombOrderRound;
            this.SkStrategyType = ctpOrder.SkStrategyType;

            this.IsSelected = ctpOrder.IsSelected;

            this.IsErroOrder = ctpOrder.IsErroOrder;
            this.OrderEroMsg = ctpOrder.OrderEroMsg;
        }


        /// <summary>
        /// 是否可以撤单
        /// </summary>
        /// <returns></returns>
        public bool Cancellable() {
            // 未全部成交且未撤销状态时有效
            if (OrderStatus != '0' && OrderStatus != '5') {
                // Any status except '0' and '5' returns true. This is exactly the negation of
                // OrderIsEndStatus and covers more than OrderIsRuningStatus, because statuses that
                // fall to that method's default branch still pass here.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否可以重试
        /// </summary>
        /// <returns></returns>
        public bool RePlacable() {
            // Returns false for every order, whatever its status.
            return false;
        }

        public bool IsShfe() {
            // True for "SHFE" and also for "INE". String.Compare is case-sensitive, so "shfe" does
            // not match, and a null ExchangeID compares unequal and gives false.
            return String.Compare(ExchangeID, "SHFE") == 0 || String.Compare(ExchangeID, "INE") == 0;
        }

        public bool IsCffex() {
            return String.Compare(ExchangeID, "CFFEX") == 0;
        }

        public bool IsLimitOrder() {
            // Uses the same '2' test that Price uses to choose between the numeric LimitPrice and
            // the price-type label.
            return OrderPriceType == '2';
        }

		public string Price {
			get { 
				// A limit order shows LimitPrice through decimal ToString in the current culture,
				// so a price of 3521.2 shows as "3521.2". Any other price type shows the
				// translated OrderPriceStr label instead of a number.
				if (OrderPriceType == '2') {
					return LimitPrice.ToString();
				} else {
					return OrderPriceStr;
				}
			}
		}

        // 订单是否为可撤单状态
        public bool OrderIsRuningStatus() {
            // '1', '2', '3', '4' and 'a' count as working. '0', '5' and every other char,
            // including '\0' on a default instance, return false.
            switch (this.OrderStatus) {
                case '1': // 部成
                case '2': // 未成
                case '3': // 未发送到交易所
                case '4': // 修改
                case 'a': // 已报入交易所未应答
                    return true;
                default: // 全成、已撤销、被拒绝、未知
                    return false;
            }

        }

        // 订单是否为结束状态
        public bool OrderIsEndStatus() {
            // Only '0' and '5' count as ended. Statuses on both default branches, such as rejected
            // or unknown per the comments, are neither running nor ended.
            switch (this.OrderStatus) {
                case '0': // 全成
                case '5': // 已撤销
                    return true;
                default: // 部成、未成、未发送到交易所、修改、已报入交易所未应答、被拒绝、未知
                    return false;
            }

        }

        public char GetOrderPriceType() {
            // Gives read access to the private price-type char, which otherwise is reachable only
            // as translated text.
            return OrderPriceType;
        }

        /// <summary>
        /// 买单返回true
        /// </summary>
        /// <returns></returns>
        public bool IsABuyOrder() {
            // Only '0' counts as a buy; '1' and any unset or other value return false.
            return Direction == '0';
        }
    }
}
