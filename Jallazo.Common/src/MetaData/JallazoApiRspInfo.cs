/*
 * Wraps a generic user service reply whose payload is one string; GetErrMsg returns msg unchanged.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 用户服务接口的通用应答：status 为1表示成功，Data 为返回内容
    /// </summary>
    public class JallazoApiRspInfo
    {
        public int status { get; set; }
        public string msg { get; set; }
        public string Data { get; set; }

        public string GetErrMsg()
        {
            return msg;
        }
    }
}
