/*
 * Holds an investor's conditional-order cap, MaxCondOrderLimitCnt, next to the current count,
 * CurrCondOrderCnt.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInvestorCondOrderLimitParamField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        public Int32 MaxCondOrderLimitCnt;
        public Int32 CurrCondOrderCnt;
    };
}
