using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询行情字段
    public struct CTORATstpSPQryMarketDataField
    {
        /// 合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;   //    char[31];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;  // TTORATstpSPExchangeIDType;  
    };
}
