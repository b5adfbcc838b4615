/*
 * Holds a collateral conversion rate for one investor and security, keyed by department, exchange,
 * product and security type. ConversionRate is the only numeric field.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInvestorCollateralConversionRateField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        public char ExchangeID;
        public char ProductID;
        public char SecurityType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public double ConversionRate;
    };
}
