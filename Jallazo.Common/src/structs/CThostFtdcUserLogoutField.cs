/*
 * With no StructLayout attribute, default sequential marshalling applies: an 11-byte then a
 * 16-byte inline string.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 期货用户登出请求。
    /// </summary>
    public struct CThostFtdcUserLogoutField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BrokerID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
    }
}
