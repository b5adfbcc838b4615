using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// ETF清单信息，按原生记录的字段顺序排列；嵌在 XTP 的 ETF 行情记录中。
    /// </summary>
    public struct CTORATstpETFFileField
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
        /// ETF申赎证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string ETFCreRedSecurityID;
        /// <summary>
        /// 最小申购赎回单位份数
        /// </summary>
        public int CreationRedemptionUnit;
        /// <summary>
        /// 最大现金替代比例
        /// </summary>
        public double Maxcashratio;
        /// <summary>
        /// 是否允许申购
        /// </summary>
        public int CreationStatus;
        /// <summary>
        /// 是否允许赎回
        /// </summary>
        public int RedemptionStatus;
        /// <summary>
        /// 预估现金差额
        /// </summary>
        public double EstimateCashComponent;
        /// <summary>
        /// 前一交易日现金差额
        /// </summary>
        public double CashComponent;
        /// <summary>
        /// 前一交易日基金单位净值
        /// </summary>
        public double NAV;
        /// <summary>
        /// 前一交易日申赎基准单位净值
        /// </summary>
        public double NAVperCU;
        /// <summary>
        /// 当日申购赎回基准单位的红利金额
        /// </summary>
        public double DividendPerCU;
        /// <summary>
        /// ETF申赎类型
        /// </summary>
        public char ETFCreRedType;
        /// <summary>
        /// ETF证券名称
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string ETFSecurityName;
    }
}
