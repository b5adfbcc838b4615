using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询投资者限额字段
    public struct CTORATstpSPQryInvestorLimitAmountField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID; //char[13];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID; // TTORATstpSPExchangeIDType;
    };
}
