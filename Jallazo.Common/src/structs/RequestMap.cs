/*
 * Records what a sent request belongs to, as a packed 98-byte record: a 32-byte request ID string,
 * two one-byte type codes and two 32-byte combination-order ID strings.
 */
using System.Runtime.InteropServices;

using Jallazo.Common.Utility;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// Field order fixes the byte offsets. The ID strings sit at offsets 0, 34 and 66, and the two
    /// type bytes sit between them at 32 and 33.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct RequestMap
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32/*TThostFtdcRequestIDType*/)]
        public string nRequestID;                                                  // 请求Id。    

        public char iStrategyType;                                                 // 组合单类型.

        public char iStrategyOrderType;                                            // 下单指令类型，记录查询最优五档请求发送的接口类型.

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32/*TThostFtdcCombOrderIDType*/)]
        public string szCombOrderID;                                               // 下单的组合异步单编号。 

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32/*TThostFtdcCombOrderIDType*/)]
        public string szCombOrderVolumeID;                                         // 下单的组合异步单循环编号。 
    }
}
