using System;
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 头寸划转请求
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct CTORATstpSPInputTransferPositionField
    {
        /// <summary>
        /// 请求序列号
        /// </summary>
        public Int32 ApplySerial;
        /// <summary>
        /// 用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public String InvestorID;
        /// <summary>
        /// 席位编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public String BusinessUnitID;
        /// <summary>
        /// 交易所ID
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;
        /// <summary>
        /// 证券市场ID
        /// </summary>
        public TTORATstpSPMarketIDType MarketID;
        /// <summary>
        /// 股东代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public String ShareholderID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public String SecurityID;
        /// <summary>
        /// 转账方向
        /// </summary>
        public TTORATstpSPTransferDirectionType TransferDirection;
        /// <summary>
        /// 数量
        /// </summary>
        public Int32 Volume;
        /// <summary>
        /// 头寸划转类型
        /// </summary>
        public TTORATstpSPTransferPositionTypeType TransferPositionType;
        /// <summary>
        /// 持仓多空方向
        /// </summary>
        public TTORATstpSPPosiDirectionType PosiDirection;
        /// <summary>
        /// 投机套保标志
        /// </summary>
        public TTORATstpSPHedgeFlagType HedgeFlag;
        /// <summary>
        /// 请求编号
        /// </summary>
        public Int32 RequestID;
    }
}
