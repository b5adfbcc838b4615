/*
 * Describes an action on a conditional order, with Int32 identifiers and the 33-slot SInfo as its
 * only string. Fields marshal in declaration order, so their order and types fix the byte layout.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputCondOrderActionField
    {
        public char ExchangeID;
        public Int32 FrontID;
        public Int32 SessionID;
        public Int32 CondOrderRef;
        public Int32 CondOrderID;
        public char ActionFlag;
        public char Operway;
        public Int32 CondOrderActionRef;
        public Int32 CancelCondOrderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
    };
}
