using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询组合持仓明细字段
    public struct CTORATstpSPQryCombPosDetailField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;//char[13];
        /// 组合合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string CombSecurityID;  //char[31];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;  // TTORATstpSPExchangeIDType;
        /// 交易市场
        public TTORATstpSPMarketIDType MarketID;  // TTORATstpSPMarketIDType;
        /// 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID; //   char[11];
        /// 交易单元代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID; //   char[17];
        /// 组合策略类型
        public TTORATstpSPCombinationStrategyType CombinationStrategy;  //TTORATstpSPCombinationStrategyType
        /// 交易所组合编码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string ExchangeCombID;    //  char[21];
        /// 组合持仓状态类型
        public TTORATstpSPCombinationStatusType CombinationStatus; //   TTORATstpSPCombinationStatusType
    };

}
