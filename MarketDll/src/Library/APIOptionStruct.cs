/*
 * Defines the option order and trade report structs. Market.Option_OnRtnOrder and
 * Option_OnRtnTrade take them by value and store boxed copies, each with its node ID, in the
 * shared report list. The sequential layout ties the declared field order to the marshaled order.
 */
using System.Runtime.InteropServices;

namespace MarketDll.Library.APIOptionStruct
{
    /// <summary> 期权委托回报, 字段同交易接口的同名域. </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpSPOrderField
    {
        public string TradingDay;
        /// <summary>
        /// ExchangeID and MarketID are single-char codes, while the ID, date and time fields are
        /// strings; OrderRef below is an int, unlike its string counterpart in the futures struct.
        /// </summary>
        public char ExchangeID;
        public string SecurityID;
        public int FrontID;
        public int SessionID;
        public int OrderRef;
        public string OrderSysID;
        public string PbuID;
        public string OrderLocalID;
        public char OrderPriceType;
        public char Direction;
        public string CombOffsetFlag;
        public string CombHedgeFlag;
        /// <summary>
        /// The order price field is named Price here, where the stock and credit structs name it
        /// LimitPrice, so shared handling code must read a different field for each kind.
        /// </summary>
        public double Price;
        public int VolumeTotalOriginal;
        public char TimeCondition;
        public char VolumeCondition;
        public int MinVolume;
        public int RequestID;
        public char MarketID;
        public string ShareholderID;
        public char OrderOperateStatus;
        public char OrderStatus;
        public int VolumeTraded;
        public string InsertDate;
        public string InsertTime;
        public string AcceptTime;
        public string CancelTime;
        public string InvestorID;
        public string StatusMsg;
        public int UserForceClose;
        public string InsertUserID;
        public string CancelUserID;
        public string BusinessUnitID;
        public string DepartmentID;
        public string AccountID;
        public char CurrencyID;
        public string InnerIPAddress;
        public string MacAddress;
        public string BInfo;
        public string SInfo;
        public int IInfo;
        public char ForceCloseReason;
        public string TerminalInfo;
        public char Operway;
        public string HDSerial;
        public int VolumeCanceled;
        public string ExchangeCombID;
        public string OuterIPAddress;
        public int OuterPort;
        public double TradeAmount;
    }

    /// <summary> 期权成交回报, 字段同交易接口的同名域. </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpSPTradeField
    {
        public string InvestorID;
        public string SecurityID;
        public string InsertUserID;
        public char ExchangeID;
        public string TradeID;
        public char Direction;
        public string OrderSysID;
        public char MarketID;
        public string ShareholderID;
        /// <summary>
        /// OffsetFlag and HedgeFlag are plain chars here, while the futures trade struct holds the
        /// same codes as byte enums; comparing the two kinds needs a cast on one side.
        /// </summary>
        public char OffsetFlag;
        public char HedgeFlag;
        public double Price;
        public int Volume;
        public string TradeDate;
        public string TradeTime;
        public string PbuID;
        public string OrderLocalID;
        public string TradingDay;
        public string BusinessUnitID;
        public string AccountID;
        public char CurrencyID;
        public int OrderRef;
        public string DepartmentID;
    }
}
