/*
 * Describes one native stock-position transfer record as a sequentially laid out value type for
 * marshaling. It matches the position-transfer record up to MarketID, but it has no PosiDirection,
 * HedgeFlag or TransferDirection fields. It also adds a transfer reason and splits today's volume
 * into two fields.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPTransferStockPositionField
    {
        public int PositionSerial;
        public int ApplySerial;
        public int FrontID;
        public int SessionID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;
        public TTORATstpSPExchangeIDType ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        public TTORATstpSPMarketIDType MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        public TTORATstpSPSPStockTransferReasonType SPStockTransferReason;
        public TTORATstpSPTransferPositionTypeType TransferPositionType;
        public int HistoryVolume;
        /// <summary>
        /// TodayBSVolume and TodayPRVolume take the place of the single TodayVolume field in the
        /// position-transfer record. The record therefore carries three volume ints in total.
        /// </summary>
        public int TodayBSVolume;
        public int TodayPRVolume;
        public TTORATstpSPTransferStatusType TransferStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OperatorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateTime;
    }
}
