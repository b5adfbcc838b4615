/*
 * Holds a sequential, ANSI-marshaled record whose fields match S05TPOVOrder in name, type, width
 * and order, so the two produce identical native layouts even though neither type refers to the
 * other.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct S05TWAPOVOrder
    {
        /// <summary>
        /// A SizeConst of 32 reserves 32 bytes including the terminating null, so at most 31
        /// characters reach native memory and longer strings are cut off when marshaled.
        /// </summary>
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
