/*
 * Receives the native condition-order record, so each field's type, size and position must stay
 * exactly as declared or every later value shifts. Without a StructLayout attribute the struct
 * marshals sequentially with the Ansi character set. Each char therefore takes one byte and each
 * ByValTStr string becomes an inline zero-terminated buffer. Default packing aligns doubles and
 * Int32 values to their own size, inserting padding.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 条件单 (回报与查询), 字段顺序同原生记录 (见 TSTP_TraderAPI.CTORATstpConditionOrderField)
    /// </summary>
    public struct CTORATstpConditionOrderField
    {
        public char ExchangeID;
        /// <summary>
        /// SizeConst counts the terminator: 16 bytes hold at most 15 characters, and longer text is
        /// cut off when marshalled.
        /// </summary>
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
        /// The fields above end at byte 79 (1+16+16+11+31+4), so default packing adds one padding
        /// byte and LimitPrice starts at 80.
        /// </summary>
        public double LimitPrice;
        public Int32 VolumeTotalOriginal;
        public char Operway;
        public char LotType;
        public char CondCheck;
        /// <summary>
        /// Nine bytes leave room for eight characters, the same width as TradingDay and the insert,
        /// active and cancel dates and times.
        /// </summary>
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
        /// <summary>
        /// ConditionPrice and AppendConditionPrice each pair with their own condition char and
        /// their own relative front, session and parameter fields; the append group repeats the
        /// first group's shape.
        /// </summary>
        public double ConditionPrice;
        public Int32 PriceTicks;
        public Int32 VolumeMultiple;
        public Int32 RelativeFrontID;
        public Int32 RelativeSessionID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string RelativeParam;
        public char AppendContingentCondition;
        public double AppendConditionPrice;
        public Int32 AppendRelativeFrontID;
        public Int32 AppendRelativeSessionID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string AppendRelativeParam;
        public Int32 RequestID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        public char CondOrderStatus;
        /// <summary>
        /// The widest buffer here, holding at most 80 characters of status text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string StatusMsg;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUser;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ActiveDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ActiveTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string CancelUser;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string CancelTime;
        public Int32 FrontID;
        public Int32 SessionID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string UserProductInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
    }
}
