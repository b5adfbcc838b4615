namespace Jallazo.Common.structs
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// 交易用户信息
    /// </summary>
    public struct CTORATstpFensUserInfoField
    {
        /// <summary>
        /// 登录账号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        public string LogInAccount;
        /// <summary>
        /// 登录账号类型
        /// </summary>
        public char LogInAccountType;
    }
}
