/*
 * Describes an action on a negotiated order identified by ExchangeID and OrderSysID, with no front
 * or session fields. Fields marshal in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputNegoOrderActionField
    {
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        public char ActionFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CancelOrderSysID;
        public char Operway;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
    };
}
