/*
 * Receives one history-order row from a paged query. With no StructLayout attribute it marshals
 * sequentially, with one-byte Ansi chars, inline zero-terminated ByValTStr buffers and default
 * alignment. Reordering, resizing or inserting a field therefore moves every later offset and
 * corrupts the values after it. PageLocate closes the record and shares its name with the paging
 * field of CTORATstpQryHistoryOrderField.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 历史委托 (查询应答), 字段顺序同 PELBELIX.CQCVDHistoryOrderField
    /// </summary>
    public struct CTORATstpHistoryOrderField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// Unlike CTORATstpOrderField, where OrderRef is an Int32, here it is a 13-byte string of
        /// at most 12 characters, so values moved between the two must be converted.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        public char OrderPriceType;
        public char Direction;
        /// <summary>
        /// Five bytes hold up to four flag characters plus the terminator; CombHedgeFlag has the
        /// same width.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string CombOffsetFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string CombHedgeFlag;
        /// <summary>
        /// Everything before this field totals 88 bytes (16+31+13+16+1+1+5+5), already a multiple
        /// of eight, so no padding precedes LimitPrice.
        /// </summary>
        public double LimitPrice;
        public Int32 VolumeTotalOriginal;
        public char TimeCondition;
        public char VolumeCondition;
        public Int32 MinVolume;
        public char ForceCloseReason;
        public Int32 RequestID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderLocalID;
        /// <summary>
        /// ExchangeID and MarketID are single one-byte characters under the Ansi default, not
        /// strings.
        /// </summary>
        public char ExchangeID;
        public char MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string ExchangeInstID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string TraderID;
        public char OrderSubmitStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        public char OrderStatus;
        public char OrderType;
        public Int32 VolumeTraded;
        public Int32 VolumeTotal;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string CancelTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string ActiveTraderID;
        public Int32 FrontID;
        public Int32 SessionID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string UserProductInfo;
        /// <summary>
        /// Up to 80 characters of status text; longer text is cut off when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string StatusMsg;
        public Int32 UserForceClose;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string ActiveUserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        public char LotType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string TransfereePbuID;
        public char Operway;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        public char ProperCtrlBusinessType;
        public char ProperCtrlPassFlag;
        public char CondCheck;
        /// <summary>
        /// IsCacheOrder is an Int32 rather than a char, so it takes four bytes and is aligned to
        /// four.
        /// </summary>
        public Int32 IsCacheOrder;
        public double Turnover;
        public double RtnFloatInfo;
        public Int32 RtnIntInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string Mobile;
        /// <summary>
        /// GTDate, like the date and time fields above, is nine bytes wide: eight characters plus
        /// the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string GTDate;
        public Int32 PageLocate;
    }
}
