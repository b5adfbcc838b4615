/*
 * Receives the native order record for order returns and queries, and its layout must match that
 * record byte for byte. Without a StructLayout attribute it is sequential and Ansi, so each char
 * is one byte and each ByValTStr is an inline zero-terminated buffer. Default packing aligns the
 * Int32, double and Int64 fields, adding padding where needed.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 委托 (报单回报与查询), 字段顺序同原生记录 (见 TSTP_TraderAPI.CTORATstpOrderField)
    /// </summary>
    public struct CTORATstpOrderField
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
        /// The fields above end at byte 79 (1+16+16+11+31+4), so one padding byte puts LimitPrice
        /// at 80; CTORATstpConditionOrderField starts the same way.
        /// </summary>
        public double LimitPrice;
        public Int32 VolumeTotalOriginal;
        public char LotType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string GTDate;
        public char Operway;
        public char CondCheck;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string SInfo;
        public Int32 IInfo;
        public Int32 RequestID;
        public Int32 FrontID;
        public Int32 SessionID;
        /// <summary>
        /// OrderRef is an Int32 here, while the history records store it as a 13-byte string.
        /// </summary>
        public Int32 OrderRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderLocalID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string OrderSysID;
        public char OrderStatus;
        public char OrderSubmitStatus;
        /// <summary>
        /// Holds up to 80 characters; longer status text is cut off when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string StatusMsg;
        public Int32 VolumeTraded;
        public Int32 VolumeCanceled;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InsertUser;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string AcceptTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string CancelUser;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string CancelTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string AccountID;
        /// <summary>
        /// A single one-byte code, whereas CThostFtdcInputOrderField carries CurrencyID as a 4-byte
        /// string.
        /// </summary>
        public char CurrencyID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;
        public double Turnover;
        public char OrderType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string UserProductInfo;
        public char ForceCloseReason;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditQuotaID;
        public char CreditQuotaType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CreditDebtID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        /// <summary>
        /// RtnFloatInfo is followed by the Int32 RtnIntInfo, so default packing adds four padding
        /// bytes to bring RtnFloatInfo1 back onto an eight-byte boundary.
        /// </summary>
        public double RtnFloatInfo;
        public Int32 RtnIntInfo;
        public double RtnFloatInfo1;
        public double RtnFloatInfo2;
        public double RtnFloatInfo3;
        /// <summary>
        /// The only Int64 field, which default packing aligns to eight bytes like the doubles.
        /// </summary>
        public Int64 AcceptTimeStamp;
    }
}
