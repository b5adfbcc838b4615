using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询组合报单回报字段
    public struct CTORATstpSPQryCombOrderField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;//char[13];
        /// 组合合约代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;//char[31];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;//TTORATstpSPExchangeIDType;
        /// 交易市场
        public TTORATstpSPMarketIDType MarketID;//TTORATstpSPMarketIDType;
        /// 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;//char[11];
        /// 组合报单系统编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string CombOrderSysID;//char[21];
        /// 申报时间起
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTimeStart;//char[9];
        /// 申报时间止
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string InsertTimeEnd;//char[9];
        /// 交易单元代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;//char[17];
        /// 组合策略类型
        public TTORATstpSPCombinationStrategyType CombinationStrategy;//TTORATstpSPCombinationStrategyType
        /// 组合方向
        public TTORATstpSPCombDirectionType CombDirection;//TTORATstpSPCombDirectionType
        /// 业务标识
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string BInfo;//char[33];
        /// 保留字符串参数
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string SInfo;//char[9];
        /// 保留整型参数
        public Int32 IInfo;//int;
    };

}
