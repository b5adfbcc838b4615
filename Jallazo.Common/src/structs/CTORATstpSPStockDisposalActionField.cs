/*
 * Describes one native record as a plain value type so it can be marshaled field by field to and
 * from unmanaged memory. With no explicit layout attribute the struct is laid out sequentially, so
 * the field order and each SizeConst fix the byte offsets; reordering, inserting or resizing a
 * field shifts every later offset and misreads the native data. Each string is an inline
 * fixed-size character buffer, not a pointer, and each enum-typed field takes the size of its
 * underlying integer type.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPStockDisposalActionField
    {
        /// <summary>
        /// A ByValTStr buffer of 9 holds at most 8 characters plus the terminating null. When
        /// marshaling to unmanaged memory a longer string is cut to 8 characters, and a shorter one
        /// is copied and null-terminated inside the same 9 slots.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BranchID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelStockDisposalLocalID;
        /// <summary>
        /// This triple and the FrontID, SessionID and StockDisposalRef triple further down are
        /// separate fields at different offsets, so setting one triple leaves the other unchanged.
        /// </summary>
        public int ActionFrontID;
        public int ActionSessionID;
        public int StockDisposalActionRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string StockDisposalLocalID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string StockDisposalSysID;
        public int FrontID;
        public int SessionID;
        public int StockDisposalRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;
        public TTORATstpSPMarketIDType MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        public TTORATstpSPExchangeIDType ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public TTORATstpSPOrderActionFlagType StockDisposalActionFlag;
        public TTORATstpSPCancelOrderStatusType CancelStockDisposalStatus;
        public int VolumeCanceled;
        /// <summary>
        /// StatusMsg is the largest buffer here, holding up to 120 characters before the null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
        public string StatusMsg;
        public int ErrorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;
        public int InsertMillisec;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        public int RequestID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;
        public int IInfo;
        public TTORATstpSPOperwayType Operway;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string HDSerial;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Mobile;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;
        public int OuterPort;
    }
}
