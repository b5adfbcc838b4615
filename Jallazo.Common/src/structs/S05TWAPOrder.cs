/*
 * Holds a sequential, ANSI-marshaled record with the same leading fields as S05TPOVOrder but
 * without iDepth and dRatio, so InvestorID comes straight after szAccountID, and it and every
 * later field sit at earlier native offsets than in that struct.
 */
using System;
using System.Runtime.InteropServices;


namespace Jallazo.Common.structs
{
    public struct S05TWAPOrder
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
        public UInt32 iLastTick;
        public int iTurn;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szBasket;
        public int iCommand;
        public char iPriceType;
        /// <summary>
        /// A double is aligned to eight bytes, so padding follows the one-byte iPriceType before
        /// dPrice begins.
        /// </summary>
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
