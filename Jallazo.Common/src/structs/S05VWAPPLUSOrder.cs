/*
 * Holds a sequential, ANSI-marshaled record identical to S05VWAPOrder field for field, including
 * the date buffers after szBasket, so reordering or resizing any field here shifts the native
 * offset of every field after it.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct S05VWAPPLUSOrder
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szCombOrderID;
        public char iExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string szSecurityID;
        public char iDirection;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndTime;
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public char iStatus;
        /// <summary>
        /// iLastTick is an unsigned 32-bit value ranging from 0 to 4294967295, while the counters
        /// around it are signed ints; iStatus above it is one byte at offset 100, so three bytes of
        /// padding put iLastTick at 104.
        /// </summary>
        public UInt32 iLastTick;
        public int iTurn;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szBasket;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szStartDate;//YYMMDD
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string szEndDate;//YYMMDD
        public int iCommand;
        public char iPriceType;
        public double dPrice;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szAccountID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
    }
}
