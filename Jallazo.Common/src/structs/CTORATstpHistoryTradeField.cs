/*
 * Receives one history-trade row from a paged query. It marshals sequentially, with one-byte Ansi
 * chars, inline zero-terminated strings and default alignment, so every field must keep its native
 * type, size and order. The closing PageLocate shares its name with the paging field of
 * CTORATstpQryHistoryTradeField.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 历史成交 (查询应答), 字段顺序同 PELBELIX.CQCVDHistoryTradeField
    /// </summary>
    public struct CTORATstpHistoryTradeField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string TradeID;
        public char Direction;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        public char MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string ExchangeInstID;
        public char OffsetFlag;
        public char HedgeFlag;
        /// <summary>
        /// The fields before Price total 152 bytes (16+31+16+1+21+1+21+1+11+31+1+1), a multiple of
        /// eight, so Price needs no padding.
        /// </summary>
        public double Price;
        public Int32 Volume;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradeDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradeTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string TraderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderLocalID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        /// <summary>
        /// OrderRef is a 13-byte string here, while CTORATstpTradeField keeps it as an Int32, so
        /// values moved between the two must be converted.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        public double ActualBrokerage;
        public Int32 PageLocate;
    }
}
