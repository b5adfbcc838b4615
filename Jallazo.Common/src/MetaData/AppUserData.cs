namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Basic user identity: id, mobile number and account name.
    /// </summary>
    public class AppUserData
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { set; get; }
        /// <summary>
        /// 用户手机号码
        /// </summary>
        public string UserMobileNo { set; get; }
        /// <summary>
        /// 用户帐号
        /// </summary>
        public string UserName { get; set; }
    }
}
