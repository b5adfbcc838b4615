using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// ETF基础篮子
    /// </summary>
    public struct CTORATstpETFBasketField
    {
        /// <summary>
        /// 交易日
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        /// <summary>
        /// 交易所代码
        /// </summary>

        public char ExchangeID;
        /// <summary>
        /// ETF证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string ETFSecurityID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 证券简称
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string SecurityName;
        /// <summary>
        /// 数量
        /// </summary>

        public int Volume;
        /// <summary>
        /// [v3.0.0.6]ETF现金替代标志
        /// </summary>

        public char ETFCurrenceReplaceStatus;
        /// <summary>
        /// [v3.0.0.6]现金替代溢价比例
        /// </summary>

        public double Premium;
        /// <summary>
        /// [v3.0.0.6]申购替代金额
        /// </summary>

        public double CreationReplaceAmount;
        /// <summary>
        /// [v3.0.0.6]赎回替代金额
        /// </summary>

        public double RedemptionReplaceAmount;
        /// <summary>
        /// [v3.0.0.16]市场代码
        /// </summary>

        public char MarketID;
        /// <summary>
        /// [v3.0.0.23]ETF篮子类型
        /// </summary>

        public char ETFCreRedType;
    }
}
