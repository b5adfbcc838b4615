/*
 * Receives the native trade record for trade returns and queries, with every field in native order
 * and size. It marshals sequentially, with one-byte Ansi chars and inline zero-terminated strings.
 * Default packing aligns Price, Volume and OrderRef, inserting padding where needed.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 成交 (回报与查询), 字段顺序同原生记录 (见 TSTP_TraderAPI.CTORATstpTradeField)
    /// </summary>
    public struct CTORATstpTradeField
    {
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string TradeID;
        public char Direction;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderLocalID;
        /// <summary>
        /// The fields before Price end at byte 142 (1+11+16+16+11+31+21+1+21+13), so two padding
        /// bytes place it at 144.
        /// </summary>
        public double Price;
        public Int32 Volume;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradeDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradeTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;
        /// <summary>
        /// OrderRef is an Int32 here, while CTORATstpHistoryTradeField stores it as a 13-byte
        /// string.
        /// </summary>
        public Int32 OrderRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        public char CurrencyID;
    }
}
