/*
 * Carries trade concentration figures for one security, identified by exchange, market, investor,
 * business unit, account and shareholder. The two ratios are doubles at the end of the layout.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInquiryTradeConcentrationField
    {
        public char ExchangeID;
        public char MarketID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        public double ConcentrationRatio1;
        public double ConcentrationRatio2;
    };
}
