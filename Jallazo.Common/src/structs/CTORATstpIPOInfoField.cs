/*
 * Holds one IPO security record for passing across the native boundary. Fields marshal in
 * declaration order, and char fields marshal as single bytes under the default ANSI char set. Each
 * ByValTStr string becomes an inline buffer of SizeConst bytes, and that count includes the
 * terminating null.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpIPOInfoField
    {
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public char MarketID;
        public char ProductID;
        public char SecurityType;
        public double Price;
        public char CurrencyID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string SecurityName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string UnderlyingSecurityID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string UnderlyingSecurityName;
        /// <summary>
        /// These volume limits are 32-bit, unlike the 64-bit limits in the quota struct.
        /// </summary>
        public Int32 MinVolume;
        public Int32 MaxVolume;
        public Int32 VolumeUnit;
        public char IssueMode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
    };
}
