using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询投资者交易费用字段
    public struct CTORATstpSPQryInvestorTradingFeeField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;    //char[13];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;  //TTORATstpSPExchangeIDType;
        /// 客户类代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string DepartmentID;
    };
}
