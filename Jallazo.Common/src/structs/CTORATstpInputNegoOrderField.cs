/*
 * Describes a negotiated order: account and security fields, then direction, limit price and
 * volume, then counterparty details and a ConfirmID. Strings marshal as fixed inline buffers and
 * chars as single bytes, all in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputNegoOrderField
    {
        public char ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        public char Direction;
        public double LimitPrice;
        public Int32 VolumeTotalOriginal;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string Contractor;
        /// <summary>
        /// ContractorInfo is the widest string here at 65 slots, leaving 64 characters before the
        /// terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
        public string ContractorInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string ConfirmID;
        /// <summary>
        /// CounterpartyPbuID keeps at most 10 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string CounterpartyPbuID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        public char Operway;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
    };
}
