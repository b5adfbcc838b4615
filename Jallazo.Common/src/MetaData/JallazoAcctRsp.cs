/*
 * Wraps the user service's account list reply: a status, a message and the account list.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 用户服务接口：账户列表应答
    /// </summary>
    public class JallazoAcctRsp
    {
        public int status { get; set; }
        public string msg { get; set; }
        public List<JallazoApiAccountData> Data { get; set; }

        /// <summary>
        /// Returns msg as it is, null included; status is never consulted.
        /// </summary>
        public string GetErrMsg()
        {
            return msg;
        }
    }
}
