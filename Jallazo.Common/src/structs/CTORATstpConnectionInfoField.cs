using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 客户端连接信息
    /// </summary>
    public struct CTORATstpConnectionInfoField
    {
        /// <summary>
        /// 内部IP地址
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InnerIPAddress;
        /// <summary>
        /// 内部端口
        /// </summary>

        public int InnerPort;
        /// <summary>
        /// 外部IP地址
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string OuterIPAddress;
        /// <summary>
        /// 外部端口
        /// </summary>

        public int OuterPort;
        /// <summary>
        /// Mac地址
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string MacAddress;
    }
}
