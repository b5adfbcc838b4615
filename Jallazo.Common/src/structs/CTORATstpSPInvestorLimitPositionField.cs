using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 投资者限仓额度
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CTORATstpSPInvestorLimitPositionField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public String InvestorID;
        /// <summary>
        /// 交易所ID
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String SecurityID;
        /// <summary>
        /// 总持仓额度
        /// </summary>
        public Int32 TotalPositionLimit;
        /// <summary>
        /// 多头持仓额度（股票）
        /// </summary>
        public Int32 LongPositionLimit;
        /// <summary>
        /// 当日买开仓限额
        /// </summary>
        public Int32 TodayBuyOpenLimit;
        /// <summary>
        /// 当日卖开仓限额
        /// </summary>
        public Int32 TodaySellOpenLimit;
        /// <summary>
        /// 当日备兑开仓限额
        /// </summary>
        public Int32 TodayCoveredOpenLimit;
        /// <summary>
        /// 当日总开仓限额
        /// </summary>
        public Int32 TodayOpenLimit;
        /// <summary>
        /// call 持仓额度
        /// </summary>
        public Int32 LongCallPositionLimit;
        /// <summary>
        /// put 持仓额度
        /// </summary>
        public Int32 LongPutPositionLimit;
        /// <summary>
        /// 标的持仓额度
        /// </summary>
        public Int32 LongUnderlyingPositionLimit;
        /// <summary>
        /// 空头标的持仓额度
        /// </summary>
        public Int32 ShortUnderlyingPositionLimit;
        /// <summary>
        /// 总冻结持仓额度
        /// </summary>
        public Int32 TotalPositionFrozen;
        /// <summary>
        /// 多头持仓冻结额度
        /// </summary>
        public Int32 LongPositionFrozen;
        /// <summary>
        /// 当日买开仓冻结额度
        /// </summary>
        public Int32 TodayBuyOpenFrozen;
        /// <summary>
        /// 当日卖开仓冻结额度
        /// </summary>
        public Int32 TodaySellOpenFrozen;
        /// <summary>
        /// 当日备兑开仓冻结额度
        /// </summary>
        public Int32 TodayCoveredOpenFrozen;
        /// <summary>
        /// 当日总开仓冻结额度
        /// </summary>
        public Int32 TodayOpenFrozen;
        /// <summary>
        /// call 冻结持仓额度
        /// </summary>
        public Int32 LongCallPositionFrozen;
        /// <summary>
        /// put 冻结持仓额度
        /// </summary>
        public Int32 LongPutPositionFrozen;
        /// <summary>
        /// 标的持仓冻结额度
        /// </summary>
        public Int32 LongUnderlyingPositionFrozen;
        /// <summary>
        /// 空头标的持仓冻结额度
        /// </summary>
        public Int32 ShortUnderlyingPositionFrozen;
    }
}
