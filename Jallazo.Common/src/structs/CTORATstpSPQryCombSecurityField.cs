using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    //查询组合合约字段
    public struct CTORATstpSPQryCombSecurityField
    {
        /// 组合合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string CombSecurityID;   //  char[31];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;   //TTORATstpSPExchangeIDType;
        /// 组合策略类型
        public TTORATstpSPCombinationStrategyType CombinationStrategy;  //TTORATstpSPCombinationStrategyType
    };

}
