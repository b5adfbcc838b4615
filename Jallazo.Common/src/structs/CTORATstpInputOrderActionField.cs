/*
 * Describes an action on a regular order, naming the target by FrontID, SessionID and OrderRef and
 * also by OrderSysID. It adds OrderActionRef and CancelOrderSysID, and all fields are marshaled in
 * declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputOrderActionField
    {
        public char ExchangeID;
        public Int32 FrontID;
        public Int32 SessionID;
        public Int32 OrderRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        public char ActionFlag;
        public Int32 OrderActionRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CancelOrderSysID;
        public char Operway;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
    };
}
