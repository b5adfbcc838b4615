using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询股东账户字段
    public struct CTORATstpSPQryShareholderAccountField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;  // 13
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;
        /// 交易市场
        public TTORATstpSPMarketIDType MarketID;
        /// 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;   //11
        /// 股东账户类型
        public TTORATstpSPShareholderIDTypeType ShareholderIDType;
    };
}
