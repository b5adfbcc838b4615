using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询投资者保证金/费率字段
    public struct CTORATstpSPQryInvestorMarginFeeField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;    //char[13];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;  //TTORATstpSPExchangeIDType;
        /// 客户类代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;   //char[11];
        /// 产品类业务类型
        public TTORATstpSPProductIDType ProductID;  //TTORATstpSPProductIDType;
        /// 合约分类类型
        public TTORATstpSPSecurityTypeType SecurityType;   //TTORATstpSPSecurityTypeType;
        /// 合约业务类型
        public TTORATstpSPBusinessClassType BusinessClass;  //TTORATstpSPBusinessClassType;
        /// 合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;  //char[31];
    };
}
