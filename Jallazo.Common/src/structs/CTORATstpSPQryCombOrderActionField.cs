using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询组合报单操作记录字段
    public struct CTORATstpSPQryCombOrderActionField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;//char[13];
        /// 交易所代码
        public TTORATstpSPExchangeIDType ExchangeID;//TTORATstpSPExchangeIDType;
        /// 交易市场
        public TTORATstpSPMarketIDType MarketID;//TTORATstpSPMarketIDType;
        /// 股东代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ShareholderID;//char[11];
        /// 交易单元代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string BusinessUnitID;//char[17];
        /// 席位代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string PbuID;//char[11];
        /// 撤销的组合报单本地编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CancelCombOrderLocalID;//char[13];
        /// 组合报单本地编号
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string CombOrderLocalID;//char[13];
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
