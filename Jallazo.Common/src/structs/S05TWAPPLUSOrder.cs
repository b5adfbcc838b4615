/*
 * Holds a sequential, ANSI-marshaled record that repeats S05TWAPOrder field for field, so both
 * types map to the same native layout, and a change to that layout must be made in each type
 * separately.
 */
using System;
using System.Runtime.InteropServices;


namespace Jallazo.Common.structs
{
    public struct S05TWAPPLUSOrder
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
        public double dPrice;
        /// <summary>
        /// szAccountID (32 bytes) and the later AccountID (21 bytes) are two separate buffers at
        /// different offsets; writing one leaves the other as it was.
        /// </summary>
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
