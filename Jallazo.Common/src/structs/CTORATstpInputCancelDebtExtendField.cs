/*
 * Describes a request to cancel a debt extension, marshaled in declaration order. ApplySerial,
 * ExtendSerial and CancelExtendSerial are separate Int32 serials, and each string is a fixed
 * inline buffer whose SizeConst includes the null.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputCancelDebtExtendField
    {
        public Int32 ApplySerial;
        public Int32 ExtendSerial;
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        public char Operway;
        public Int32 CancelExtendSerial;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
    };
}
