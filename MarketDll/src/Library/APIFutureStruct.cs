/*
 * Defines the futures order and trade report structs, together with the byte-backed enums their
 * code fields use. Market.Future_OnRtnOrder and Future_OnRtnTrade take these structs by value and
 * store boxed copies, each with its node ID, in the shared report list. Both structs use
 * sequential layout, so the declared field order is also the marshaled order.
 */
using System.Runtime.InteropServices;

namespace MarketDll.Library.APIFutureStruct
{
    /// <summary> 期货(CTP)委托回报, 字段同交易接口的同名域. </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CThostFtdcOrderField
    {
        /// <summary>
        /// Status and type codes are byte enums here rather than the char fields of the other
        /// report structs, so code that handles both kinds must cast, e.g. (char)OrderStatus to
        /// compare it with a char code.
        /// </summary>
        public TThostFtdcOrderStatusType OrderStatus;
        public TThostFtdcOrderSubmitStatusType OrderSubmitStatus;
        public string StatusMsg;
        public int VolumeTotalOriginal;
        public TThostFtdcOrderPriceTypeType OrderPriceType;
        public TThostFtdcDirectionType Direction;
        /// <summary>
        /// CombOffsetFlag and CombHedgeFlag are strings, while the trade struct holds OffsetFlag
        /// and HedgeFlag as single enum values.
        /// </summary>
        public string CombOffsetFlag;
        public string CombHedgeFlag;
        public TThostFtdcTimeConditionType TimeCondition;
        public TThostFtdcVolumeConditionType VolumeCondition;
        public TThostFtdcContingentConditionType ContingentCondition;
        public TThostFtdcForceCloseReasonType ForceCloseReason;
        public TThostFtdcOrderTypeType OrderType;
        public string BrokerID;
        public string InvestorID;
        public string InstrumentID;
        /// <summary>
        /// OrderRef is a string here but an int in the stock, credit and option structs, so any
        /// code keyed on OrderRef across report kinds needs a conversion.
        /// </summary>
        public string OrderRef;
        public string UserID;
        public double LimitPrice;
        public string GTDDate;
        public int MinVolume;
        public double StopPrice;
        public int IsAutoSuspend;
        public string BusinessUnit;
        public int RequestID;
        public string OrderLocalID;
        public string ExchangeID;
        public string ParticipantID;
        public string ClientID;
        public string ExchangeInstID;
        public string TraderID;
        public int InstallID;
        public int NotifySequence;
        public string TradingDay;
        public int SettlementID;
        public string OrderSysID;
        public int VolumeTraded;
        public int VolumeTotal;
        public string InsertDate;
        public string InsertTime;
        public string ActiveTime;
        public string UpdateTime;
        public string CancelTime;
        public string ActiveTraderID;
        public string ClearingPartID;
        public int SequenceNo;
        public int FrontID;
        public int SessionID;
        public string UserProductInfo;
        public int UserForceClose;
        public string ActiveUserID;
        public int IsSwapOrder;
        public string BranchID;
        public string InvestUnitID;
        public string AccountID;
        public string CurrencyID;
        public string IPAddress;
        public string MacAddress;
        public TThostFtdcOrderSourceType OrderSource;
        public string SuspendTime;
        public int BrokerOrderSeq;
        public string RelativeOrderSysID;
        public int ZCETotalTradedVolume;
    }

    /// <summary> 期货(CTP)成交回报, 字段同交易接口的同名域. </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CThostFtdcTradeField
    {
        /// <summary>
        /// OrderRef, OrderSysID, OrderLocalID, ExchangeID and InstrumentID are strings with the
        /// same names as in the order struct, so a trade can be linked to its order by equal
        /// values.
        /// </summary>
        public string InvestorID;
        public string OrderRef;
        public string OrderLocalID;
        public string OrderSysID;
        public string TradeID;
        public TThostFtdcDirectionType Direction;
        public TThostFtdcOffsetFlagType OffsetFlag;
        public TThostFtdcHedgeFlagType HedgeFlag;
        public string ExchangeID;
        public string InstrumentID;
        public int Volume;
        public double Price;
        public string TradingDay;
        public string TradeDate;
        public string TradeTime;
        public string BrokerID;
        public string InvestUnitID;
        public TThostFtdcTradeSourceType TradeSource;
        public int SettlementID;
        public int SequenceNo;
        public string BusinessUnit;
        public string ClearingPartID;
        public string TraderID;
        public TThostFtdcPriceSourceType PriceSource;
        public TThostFtdcTradeTypeType TradeType;
        public string ExchangeInstID;
        public TThostFtdcTradingRoleType TradingRole;
        public string ClientID;
        public string ParticipantID;
        public string UserID;
        public int BrokerOrderSeq;
    }

    // CTP 代码类型: 取值为交易接口字符代码的 ASCII 值, 由回报的 char 域直接转换而来.
    public enum TThostFtdcContingentConditionType : byte { }
    /// <summary>
    /// With byte as the underlying type, each enum can hold any value from 0 to 255, and a char
    /// code is stored by casting: (TThostFtdcDirectionType)'0' holds 48, and casting it back to
    /// char gives '0'. No members are named, so ToString prints the number, 48, rather than a name.
    /// </summary>
    public enum TThostFtdcDirectionType : byte { }
    public enum TThostFtdcForceCloseReasonType : byte { }
    public enum TThostFtdcHedgeFlagType : byte { }
    public enum TThostFtdcOffsetFlagType : byte { }
    public enum TThostFtdcOrderPriceTypeType : byte { }
    public enum TThostFtdcOrderSourceType : byte { }
    public enum TThostFtdcOrderStatusType : byte { }
    public enum TThostFtdcOrderSubmitStatusType : byte { }
    public enum TThostFtdcOrderTypeType : byte { }
    public enum TThostFtdcPriceSourceType : byte { }
    public enum TThostFtdcTimeConditionType : byte { }
    public enum TThostFtdcTradeSourceType : byte { }
    public enum TThostFtdcTradeTypeType : byte { }
    public enum TThostFtdcTradingRoleType : byte { }
    public enum TThostFtdcVolumeConditionType : byte { }
}
