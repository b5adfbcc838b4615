using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{/// <summary>
    /// 投资者保证金费用规则
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CTORATstpSPInvestorMarginFeeField
    {
        /// <summary>
        /// 席位代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public String DepartmentID;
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
        /// 产品ID
        /// </summary>
        public TTORATstpSPProductIDType ProductID;
        /// <summary>
        /// 证券类型
        /// </summary>
        public TTORATstpSPSecurityTypeType SecurityType;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String SecurityID;
        /// <summary>
        /// 业务分类
        /// </summary>
        public TTORATstpSPBusinessClassType BusinessClass;
        /// <summary>
        /// 按交易量百分比的费用
        /// </summary>
        public Double FeeByVolume;
        /// <summary>
        /// 按最高保证金比例上限
        /// </summary>
        public Double UpperRatio;
    }
}
