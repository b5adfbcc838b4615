/*
 * Describes a credit transfer request for one security and shareholder, marshaled in declaration
 * order. Direction is a single char code and VolumeTotalOriginal is a 32-bit count.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputCreditTransferField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public Int32 OrderRef;
        public char Direction;
        public Int32 VolumeTotalOriginal;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        /// <summary>
        /// OrderSysID has 21 slots, so at most 20 characters fit; CreditDebtID uses the same size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        public char Operway;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
        /// <summary>
        /// ForceCloseReason comes after IInfo, so it sits last in the marshaled layout.
        /// </summary>
        public char ForceCloseReason;
    };
}
