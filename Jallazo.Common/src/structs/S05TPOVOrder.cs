/*
 * Holds one record laid out for native interop: with no StructLayout attribute the struct is
 * sequential with ANSI characters, so each char field marshals as one byte, each ByValTStr string
 * as an inline buffer of SizeConst bytes that includes the terminating null, and declaration order
 * alone fixes every native offset.
 */
using System;
using System.Runtime.InteropServices;


namespace Jallazo.Common.structs
{
    public struct S05TPOVOrder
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
        /// <summary>
        /// The fields above take 83 bytes (32+1+31+1+9+9), so iInterTime is padded from offset 83
        /// up to 84, its four-byte boundary.
        /// </summary>
        public int iInterTime;
        public int iTarget;
        public int iTrade;
        public int iSend;
        public char iStatus;
        public UInt32 iLastTick;
        public int iTurn;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szBasket;
        public int iCommand;
        public char iPriceType;
        public double dPrice;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szAccountID;
        public int iDepth;
        public double dRatio;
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
