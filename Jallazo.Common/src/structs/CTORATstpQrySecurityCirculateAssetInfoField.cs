using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// PlanType is a one-byte char after BusinessUnitID. It is the last field, so the native size
    /// ends there. Fields follow the pledge position order and then add PlanType.
    /// </summary>
    public struct CTORATstpQrySecurityCirculateAssetInfoField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;
        /// <summary>
        /// 交易单元
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string BusinessUnitID;
        /// <summary>
        /// 方案类型
        /// </summary>
        public char PlanType;
    }
}
