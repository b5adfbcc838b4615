/*
 * Packed login request laid out in declaration order: fixed inline ANSI string buffers followed by
 * one int and one last string.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 期货用户登录请求 (经策略服务器登录期货节点时传给原生库), 字段顺序同原生结构。
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct CThostFtdcReqUserLoginField
    {
        /// <summary>
        /// SizeConst counts the terminating null, so 9 leaves room for eight characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string TradingDay;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BrokerID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string Password;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string UserProductInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string InterfaceProductInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string ProtocolInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string OneTimePassword;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string reserve1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
        public string LoginRemark;
        /// <summary>
        /// The eleven preceding buffers add up to 224 bytes, so this int sits at offset 224 and
        /// ClientIPAddress at 228, giving 261 bytes in all.
        /// </summary>
        public int ClientIPPort;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string ClientIPAddress;
    }
}
