using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询投资者合约限仓字段
    public struct CTORATstpSPQryInvestorLimitPositionField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;  //char[13];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;  //TTORATstpSPExchangeIDType;
        /// 合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;   //char[31];
    };
}
