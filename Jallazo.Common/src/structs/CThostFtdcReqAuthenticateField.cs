/*
 * Futures client authentication request. Pack = 1 and Ansi give five back-to-back zero-terminated
 * buffers totalling 88 bytes (11+16+11+17+33), with no padding.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 期货客户端认证请求, 字段顺序同原生结构。
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct CThostFtdcReqAuthenticateField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BrokerID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string UserProductInfo;
        /// <summary>
        /// Seventeen bytes, so AuthCode keeps at most 16 characters and anything longer is cut off
        /// when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string AuthCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string AppID;
    }
}
