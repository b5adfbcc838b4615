/*
 * Carries one IPO match-number result per record, laid out in declaration order for marshaling.
 * String fields are fixed inline buffers whose SizeConst includes the terminating null, so the
 * 31-slot SecurityID keeps at most 30 characters.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpIPOMatchNumberResultField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public char MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string MatchNumberID;
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string Day;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string SecurityName;
        public char SecurityType;
        /// <summary>
        /// Volume is 32-bit, so values above 2,147,483,647 cannot be represented.
        /// </summary>
        public int Volume;
        public double Price;
        public double Amout;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
    };
}
