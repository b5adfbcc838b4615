/*
 * Packs a credit-transfer cancel request into a sequential marshaling layout. It carries its own
 * OrderActionRef alongside OrderRef, FrontID, SessionID, ExchangeID and OrderSysID, plus
 * CancelOrderLocalID and ActionFlag.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputCancelCreditTransferField
    {
        public Int32 OrderActionRef;
        public Int32 OrderRef;
        public Int32 FrontID;
        public Int32 SessionID;
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        public char ActionFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelOrderLocalID;
        public char Operway;
        /// <summary>
        /// SInfo holds up to 32 characters plus the terminating null; the IInfo field beside it is
        /// a plain Int32.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
    };
}
