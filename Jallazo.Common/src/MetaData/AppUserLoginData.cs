namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Login profile for one user, holding platform, stock and futures account credentials as plain
    /// strings.
    /// </summary>
    public class AppUserLoginData
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 用户登录账号
        /// </summary>
        public string UserLoginAccount { get; set; }
        /// <summary>
        /// 用户登录密码
        /// </summary>
        public string UserLoginPass { get; set; }
        /// <summary>
        /// 用户股票账号
        /// </summary>
        public string UserStockAccountId { get; set; }
        /// <summary>
        /// 用户股票密码
        /// </summary>
        public string UserStockPass { get; set; }
        /// <summary>
        /// 用户期货账号
        /// </summary>
        public string UserFutureAccountId { get; set; }
        /// <summary>
        /// 用户期货账号密码
        /// </summary>
        public string UserFuturePass { get; set; }
        /// <summary>
        /// 用户期货账号认证码
        /// </summary>
        public string UserFutureAuthenCode { get; set; }
        /// <summary>
        /// 界面列表里面默认是否勾选让其自动登录
        /// </summary>
        public bool DefaultChecked { get; set; }
    }
}
