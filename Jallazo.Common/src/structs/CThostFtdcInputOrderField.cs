/*
 * Futures order input laid out to match the native structure byte for byte. Pack = 1 removes all
 * padding, so each field starts right after the previous one. CharSet.Ansi makes every ByValTStr
 * an inline zero-terminated single-byte buffer. Each enum field marshals at its enum's underlying
 * size, which those enum types define.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 期货输入报单。按原生结构的字段顺序排列，组合开平/投机套保标志拆成 _0 至 _4 五个字节。
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct CThostFtdcInputOrderField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BrokerID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string InstrumentID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string OrderRef;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        public TThostFtdcOrderPriceTypeType OrderPriceType;
        public TThostFtdcDirectionType Direction;
        /// <summary>
        /// Pack = 1 keeps CombOffsetFlag_0 to _4 contiguous, so together they occupy the same bytes
        /// as a five-character array; the hedge flags below work the same way.
        /// </summary>
        public TThostFtdcOffsetFlagType CombOffsetFlag_0;
        public TThostFtdcOffsetFlagType CombOffsetFlag_1;
        public TThostFtdcOffsetFlagType CombOffsetFlag_2;
        public TThostFtdcOffsetFlagType CombOffsetFlag_3;
        public TThostFtdcOffsetFlagType CombOffsetFlag_4;
        public TThostFtdcHedgeFlagType CombHedgeFlag_0;
        public TThostFtdcHedgeFlagType CombHedgeFlag_1;
        public TThostFtdcHedgeFlagType CombHedgeFlag_2;
        public TThostFtdcHedgeFlagType CombHedgeFlag_3;
        public TThostFtdcHedgeFlagType CombHedgeFlag_4;
        /// <summary>
        /// With no padding, LimitPrice's offset is the plain sum of every width above it, so any
        /// change to a field width moves it.
        /// </summary>
        public double LimitPrice;
        public int VolumeTotalOriginal;
        public TThostFtdcTimeConditionType TimeCondition;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string GTDDate;
        public TThostFtdcVolumeConditionType VolumeCondition;
        public int MinVolume;
        public TThostFtdcContingentConditionType ContingentCondition;
        public double StopPrice;
        public TThostFtdcForceCloseReasonType ForceCloseReason;
        public int IsAutoSuspend;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string BusinessUnit;
        public int RequestID;
        public int UserForceClose;
        public int IsSwapOrder;
        /// <summary>
        /// Nine bytes hold an exchange code of at most eight characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string ExchangeID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string InvestUnitID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string AccountID;
        /// <summary>
        /// Four bytes hold a currency code of up to three characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string CurrencyID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ClientID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
    }
}
