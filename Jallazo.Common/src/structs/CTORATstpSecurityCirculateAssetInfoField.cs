/*
 * Describes one native record about circulating and non-circulating holdings of a security as a
 * sequentially laid out value type for marshaling. The identifiers are inline string buffers, and
 * market, exchange and plan type are single chars rather than enums. The position counts are ints,
 * and the values, assets and rates are doubles.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpSecurityCirculateAssetInfoField
    {
        /// <summary>
        /// InvestorID and BusinessUnitID are both 16-slot buffers here, unlike the 13 and 17 used
        /// in the other records. A 16-character business unit ID that fits elsewhere would be cut
        /// to 15 characters here.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        /// <summary>
        /// Because the struct sets no CharSet, this char marshals as one ANSI byte, so a character
        /// outside that code page does not survive the round trip.
        /// </summary>
        public char MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string SecurityName;
        /// <summary>
        /// CirculatePos and NonCirculatePos are ints, while the matching market values, assets and
        /// rates are doubles. Mixing the two types in one calculation needs an explicit conversion
        /// to double to avoid integer arithmetic.
        /// </summary>
        public int CirculatePos;
        public double CirculateMarketValue;
        public double CirculateAsset;
        public double CirculateRate;
        public int NonCirculatePos;
        public double NonCirculateMarketValue;
        public double NonCirculateAsset;
        public double NonCirculateRate;
        public double LastPrice;
        public char PlanType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string UpdateTime;
    }
}
