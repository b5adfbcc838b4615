/*
 * Describes one native position-transfer record as a sequentially laid out value type for
 * marshaling. It opens with the same four ints as the fund-transfer record, then investor and
 * security identifiers, direction, volumes and status. PosiDirection and HedgeFlag are present
 * here but not in the stock-position transfer record, so the two layouts differ from MarketID
 * onward.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSPTransferPositionField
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
        public TTORATstpSPPosiDirectionType PosiDirection;
        public TTORATstpSPHedgeFlagType HedgeFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        public TTORATstpSPTransferDirectionType TransferDirection;
        public TTORATstpSPTransferPositionTypeType TransferPositionType;
        /// <summary>
        /// The volume is split into HistoryVolume and TodayVolume, both 32-bit ints. Callers that
        /// need a total have to add the two themselves.
        /// </summary>
        public int HistoryVolume;
        public int TodayVolume;
        public TTORATstpSPTransferStatusType TransferStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OperatorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string OperateTime;
    }
}
