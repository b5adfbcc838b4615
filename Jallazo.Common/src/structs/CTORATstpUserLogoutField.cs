/*
 * Spot user logout request carrying only the user ID, at most 15 characters in its 16-byte buffer.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 现货用户登出请求。
    /// </summary>
    public struct CTORATstpUserLogoutField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string UserID;
    }
}
