/*
 * Reports IPO quota for one investor and shareholder account. Its two limits, MaxVolume and
 * KCMaxVolume, are Int64 values that marshal as 8-byte fields.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpIPOQuotaField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        public char ExchangeID;
        public char MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        public Int64 MaxVolume;
        public Int64 KCMaxVolume;
    };
}
