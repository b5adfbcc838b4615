/*
 * Defines the credit order and trade report structs. Market.Credit_OnRtnOrder and
 * Credit_OnRtnTrade take them by value and store boxed copies, each paired with its node ID, in
 * the shared report list.
 */
using System.Runtime.InteropServices;

namespace MarketDll.Library.APICreditStructs
{
    /// <summary> 信用委托回报, 字段同交易接口的同名域. </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpCreditOrderField
    {
        /// <summary>
        /// Codes such as ExchangeID, Direction and OrderStatus are single chars, while IDs and
        /// times are strings; the sequential layout keeps the declared order when the struct is
        /// marshaled, so inserting or reordering fields changes the layout.
        /// </summary>
        public char ExchangeID;
        public string InvestorID;
        public string BusinessUnitID;
        public string ShareholderID;
        public string SecurityID;
        public char Direction;
        public char OrderPriceType;
        public char TimeCondition;
        public char VolumeCondition;
        public double LimitPrice;
        public int VolumeTotalOriginal;
        public char LotType;
        public string GTDate;
        public char Operway;
        public char CondCheck;
        public string SInfo;
        public int IInfo;
        public int RequestID;
        public int FrontID;
        public int SessionID;
        /// <summary>
        /// FrontID, SessionID and OrderRef are ints here, as in the stock and option structs, but
        /// OrderRef is a string in the futures struct.
        /// </summary>
        public int OrderRef;
        public string OrderLocalID;
        public string OrderSysID;
        public char OrderStatus;
        public char OrderSubmitStatus;
        public string StatusMsg;
        public int VolumeTraded;
        public int VolumeCanceled;
        public string TradingDay;
        public string InsertUser;
        public string InsertDate;
        public string InsertTime;
        public string AcceptTime;
        public string CancelUser;
        public string CancelTime;
        public string DepartmentID;
        public string AccountID;
        public char CurrencyID;
        public string PbuID;
        public double Turnover;
        public char OrderType;
        public string UserProductInfo;
        public char ForceCloseReason;
        public string CreditQuotaID;
        public char CreditQuotaType;
        public string CreditDebtID;
        public string IPAddress;
        public string MacAddress;
        public double RtnFloatInfo;
        public int RtnIntInfo;
    }

    /// <summary> 信用成交回报, 字段同交易接口的同名域. </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpCreditTradeField
    {
        /// <summary>
        /// OrderSysID, OrderLocalID and OrderRef have the same names and types as in the order
        /// struct, so a trade can be paired with its order by equal values.
        /// </summary>
        public char ExchangeID;
        public string DepartmentID;
        public string InvestorID;
        public string BusinessUnitID;
        public string ShareholderID;
        public string SecurityID;
        public string TradeID;
        public char Direction;
        public string OrderSysID;
        public string OrderLocalID;
        public double Price;
        public int Volume;
        public string TradeDate;
        public string TradeTime;
        public string TradingDay;
        public string PbuID;
        public int OrderRef;
        public string AccountID;
        public char CurrencyID;
    }
}
