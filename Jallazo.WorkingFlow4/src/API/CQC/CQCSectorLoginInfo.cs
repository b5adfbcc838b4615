namespace Jallazo.WorkingFlow4.API.CQC
{
    using Jallazo.Common;

    /// <summary>
    /// 天相板块登录所需信息
    /// </summary>
    internal struct CQCSectorLoginInfo
    {
        /// <summary>
        /// 原始服务器
        /// </summary>
        public string OriginalServer;
        /// <summary>
        /// 首个IP地址
        /// </summary>
        public string FirstIpAddress;
        /// <summary>
        /// 首个端口
        /// </summary>
        public int FirstPort;
        /// <summary>
        /// 第二个IP地址
        /// </summary>
        public string SecondIpAddress;
        /// <summary>
        /// 第二个端口
        /// </summary>
        public int SecondPort;
        /// <summary>
        /// 账户ID
        /// </summary>
        public string AccountID;
        /// <summary>
        /// 密码
        /// </summary>
        public string Password;
        /// <summary>
        /// 登录类型
        /// </summary>
        public ApiLoginType LoginType;
    }
}
