using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 可转债券信息
    /// </summary>
    public struct CTORATstpConversionBondInfoField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>

        public char ExchangeID;
        /// <summary>
        /// 市场代码
        /// </summary>

        public char MarketId;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 可转股委托代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string ConvertOrderID;
        /// <summary>
        /// 可转股价格
        /// </summary>

        public double ConvertPrice;
        /// <summary>
        /// 可转股申报单位数
        /// </summary>

        public int ConvertVolUnit;
        /// <summary>
        /// 单笔可转股申报数量上限
        /// </summary>

        public int ConvertVolMax;
        /// <summary>
        /// 单笔可转股申报数量下限
        /// </summary>

        public int ConvertVolMin;
        /// <summary>
        /// 生效起始日
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string BeginDate;
        /// <summary>
        /// 生效截止日
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string EndDate;
        /// <summary>
        /// 是否支持撤单申报
        /// </summary>

        public int IsSupportCancel;
        /// <summary>
        /// 转股委托名称
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string ConvertName;
        /// <summary>
        /// 非交易过户是否支持转股
        /// </summary>

        public int IsSupportConvert;
    }
}
