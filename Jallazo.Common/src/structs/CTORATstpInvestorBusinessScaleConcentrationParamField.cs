/*
 * Holds one business-scale concentration parameter for an investor and security. It holds a
 * reference range given by ReferenceUpperLimit and ReferenceLowerLimit, a Value, an IsValid char
 * flag, a ReferenceType and a LowestAsset, marshaled in declaration order.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInvestorBusinessScaleConcentrationParamField
    {
        public char InvestorRiskScaleIndicator;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        public char SecurityType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public double ReferenceUpperLimit;
        public double ReferenceLowerLimit;
        public double Value;
        public char IsValid;
        public char ReferenceType;
        public double LowestAsset;
    };
}
