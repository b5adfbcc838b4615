using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询合约字段
    public struct CTORATstpSPQrySecurityField
    {
        /// 合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID; //[31];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID; // TTORATstpSPExchangeIDType;
    };
}
