using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// Fixed-layout definition of a two-leg combination contract. Its sequential default layout
    /// fixes the field order, which has to match the native record. Each leg has a 31-slot ID,
    /// holding up to 30 characters, and a 41-slot name, holding up to 40. Both counts include the
    /// null terminator.
    /// </summary>
    public struct CTORATstpSPCombSecurityField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public TTORATstpSPExchangeIDType ExchangeID;

        /// <summary>
        /// 组合合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string CombSecurityID;

        /// <summary>
        /// 组合策略
        /// </summary>
        public TTORATstpSPCombinationStrategyType CombinationStrategy;

        /// <summary>
        /// 第一腿合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string Leg1SecurityID;

        /// <summary>
        /// 第一腿合约名称
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Leg1SecurityName;

        /// <summary>
        /// 第一腿推荐持仓方向
        /// </summary>
        public TTORATstpSPPosiDirectionType RequiredLeg1PosiDirection;

        /// <summary>
        /// 第二腿合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string Leg2SecurityID;

        /// <summary>
        /// 第二腿合约名称
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Leg2SecurityName;

        /// <summary>
        /// 第二推荐持仓方向
        /// </summary>
        public TTORATstpSPPosiDirectionType RequiredLeg2PosiDirection;
    }
}
