/*
 * Describes a second native record as a sequentially laid out value type for marshaling to and
 * from unmanaged memory, using the same string-buffer and enum conventions as the disposal-action
 * record. Many field names match the action struct, but they sit at different offsets; ExchangeID,
 * for example, comes second here and much later there. One struct therefore cannot be copied byte
 * for byte onto the other, and values have to be moved field by field. Any change to field order
 * or to a SizeConst moves every later field.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPStockDisposalField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        public TTORATstpSPExchangeIDType ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public int FrontID;
        public int SessionID;
        public int StockDisposalRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string StockDisposalSysID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string StockDisposalLocalID;
        public TTORATstpSPStockDisposalTypeType StockDisposalType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;
        /// <summary>
        /// Volume and VolumeCanceled are plain 32-bit ints, so each is limited to about 2.1 billion
        /// and is marshaled as four bytes with no conversion.
        /// </summary>
        public int Volume;
        public int VolumeCanceled;
        public TTORATstpSPMarketIDType MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        public TTORATstpSPShareholderIDTypeType ShareholderIDType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        /// <summary>
        /// These two enum-typed fields sit side by side, and each takes the size of its own
        /// underlying type. Changing either underlying type moves StatusMsg and every field after
        /// it.
        /// </summary>
        public TTORATstpSPStockDisposalStatusType StockDisposalStatus;
        public TTORATstpSPOrderOperateStatusType StockDisposalOperateStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 121)]
        public string StatusMsg;
        public int ErrorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BranchID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;
        public int InsertMillisec;
        /// <summary>
        /// AcceptTime and CancelTime use the same 9-slot size as InsertTime, which leaves 8 usable
        /// characters each.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string AcceptTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string CancelTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string CancelUserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        public int RequestID;
        /// <summary>
        /// TerminalInfo is the largest buffer in the struct, with up to 255 characters plus the
        /// null. A longer string is truncated when it is marshaled out.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string TerminalInfo;
        public int RecordNumber;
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
