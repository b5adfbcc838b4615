using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 填充字段
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CTORATstpSPFensUserInfoField
    {
        /// <summary>
        /// 用户登录账户
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string LogInAccount;

        /// <summary>
        /// 登录账户类型
        /// </summary>
        public TTORATstpSPLogInAccountTypeType LogInAccountType;
    }
}
