/*
 * Describes a new conditional order. It starts with the ordinary order fields (account, security,
 * direction, price, volume, and time and volume conditions) and then adds trigger settings, a
 * primary condition and an appended condition. Each condition has its own price and its own
 * relative front, session and parameter. Fields marshal in declaration order, so inserting or
 * reordering one shifts every later offset.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    public struct CTORATstpInputCondOrderField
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
        public char OrderPriceType;
        public char TimeCondition;
        public char VolumeCondition;
        /// <summary>
        /// LimitPrice and ConditionPrice are doubles, so prices travel as binary floating point
        /// rather than as scaled integers.
        /// </summary>
        public double LimitPrice;
        public Int32 VolumeTotalOriginal;
        public char Operway;
        public char LotType;
        public char CondCheck;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string GTDate;
        public char ForceCloseReason;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        public char CreditQuotaType;
        public Int32 DiscountCouponID;
        public Int32 CondOrderRef;
        public Int32 CondOrderID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
        public char TriggerOrderVolumeType;
        public char TriggerOrderPriceType;
        public char ContingentCondition;
        public double ConditionPrice;
        public Int32 PriceTicks;
        public Int32 VolumeMultiple;
        public Int32 RelativeFrontID;
        public Int32 RelativeSessionID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string RelativeParam;
        /// <summary>
        /// The Append group mirrors ContingentCondition, ConditionPrice, RelativeFrontID,
        /// RelativeSessionID and RelativeParam field for field, describing a second condition.
        /// </summary>
        public char AppendContingentCondition;
        public double AppendConditionPrice;
        public Int32 AppendRelativeFrontID;
        public Int32 AppendRelativeSessionID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string AppendRelativeParam;
    };
}
