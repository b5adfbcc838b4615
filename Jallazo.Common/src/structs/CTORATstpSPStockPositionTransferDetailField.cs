/*
 * Describes one native position-transfer detail record as a sequentially laid out value type for
 * marshaling. Its fields from PositionSerial through OperateTime follow the same order as the
 * transfer-stock-position record, except that three Outer identifier buffers are inserted after
 * ShareholderID. Trailing fields such as StatusMsg, bRepeal and BizRef then follow. Every offset
 * depends on field order and SizeConst.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPStockPositionTransferDetailField
    {
        public int PositionSerial;
        public int ApplySerial;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// The Outer identifiers use the same buffer sizes (13, 17 and 11) as InvestorID,
        /// BusinessUnitID and ShareholderID above, so a value that fits one of those fields also
        /// fits its Outer counterpart.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OuterInvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string OuterBusinessUnitID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string OuterShareholderID;
        public TTORATstpSPExchangeIDType ExchangeID;
        public TTORATstpSPMarketIDType MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        public TTORATstpSPSPStockTransferReasonType SPStockTransferReason;
        public TTORATstpSPTransferPositionTypeType TransferPositionType;
        public int HistoryVolume;
        public int TodayBSVolume;
        public int TodayPRVolume;
        public TTORATstpSPTransferStatusType TransferStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OperatorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateTime;
        /// <summary>
        /// This StatusMsg buffer is 81 slots, not 121 as in the disposal records, so it holds at
        /// most 80 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string StatusMsg;
        public int StockPositionSerial;
        /// <summary>
        /// bRepeal is declared as an int, not a bool, so it marshals as a plain four-byte integer.
        /// </summary>
        public int bRepeal;
        public int OriginPositionSerial;
        public TTORATstpSPOperateSourceType OperateSource;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string BizRef;
    }
}
