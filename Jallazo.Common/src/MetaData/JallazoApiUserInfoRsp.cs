/*
 * Maps the user info reply; the nested UserInfo carries only the numeric user id.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 用户服务接口：用户信息应答
    /// </summary>
    public class JallazoApiUserInfoRsp
    {
        public int status { get; set; }
        public string msg { get; set; }
        public UserInfo data { get; set; }

        public class UserInfo
        {
            public int userId { get; set; }
        }
    }
}
