/*
 * Carries one IPO number result per record, laid out in declaration order for marshaling. Unlike
 * the match-number result, it has BeginNumberID and no Price or Amout fields.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpIPONumberResultField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public char MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string Day;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string SecurityName;
        public char SecurityType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string BeginNumberID;
        public int Volume;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
    };
}
