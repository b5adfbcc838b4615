/*
 * Describes a new regular order: account, shareholder and security, then direction, limit price,
 * volume, and the price, time and volume conditions, followed by credit fields. Many of these
 * fields also appear in the conditional-order input, but in a different order, so the two layouts
 * are not interchangeable.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputOrderField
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
        /// <summary>
        /// LimitPrice is a double and marshals as 8 bytes.
        /// </summary>
        public double LimitPrice;
        public Int32 VolumeTotalOriginal;
        public char OrderPriceType;
        public char TimeCondition;
        public char VolumeCondition;
        public char Operway;
        public Int32 OrderRef;
        public char LotType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        public char CondCheck;
        /// <summary>
        /// GTDate has 9 slots, so it keeps at most 8 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string GTDate;
        public char ForceCloseReason;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        public char CreditQuotaType;
        public Int32 DiscountCouponID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
    };
}
