/*
 * Static wrappers around a remote user and watchlist service, each of which builds a request,
 * sends it through ApiHttpRequest and reduces the JSON reply to a bool, string, id or list. The
 * user calls (captcha, verify, account save and load, info, logout) put a plain query such as
 * phone=...&authkey=... through AESCoder.encrypt, URL-encode the ciphertext as UTF-8 and append it
 * as the single content parameter of a service path. The watchlist calls instead post JSON bodies
 * to endpoints from AppConfig.Instance. All replies pass through DeSerializeJsonData, and callers
 * treat a null result as a failed or unreadable reply.
 */
using Newtonsoft.Json;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace Jallazo.API
{
	/// <summary>
	/// 专家与自选股API
	/// </summary>
	class APIJallazoUtility
	{
        /// <summary>
        /// 请求验证码
        /// </summary>
        /// <param name="phone"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool JallazoReqAuthKey(string phone,out string errMsg)
        {
            // Only the ciphertext is URL-encoded, so the server receives one opaque content value;
            // encoding is needed because the encrypted text may contain characters that are not
            // safe in a query string.
            String reqparams = "/user/captcha?content=";
            string content = "phone=" + phone;
            reqparams += HttpUtility.UrlEncode(AESCoder.encrypt(content), Encoding.UTF8);

            // HttpRequest is given only the path, so the base address must come from
            // ApiHttpRequest itself.
            string result = ApiHttpRequest.HttpRequest(reqparams);
            errMsg=String.Empty;
            // A null result covers an empty or unparseable reply. Only status 0 counts as a server
            // rejection here, so any other status returns true.
            var value = DeSerializeJsonData<JallazoApiRspInfo>(result);
            if (value == null)
            {
                errMsg = "请求验证码失败";    
                return false;
            }
            else if (value.status == 0)
            {
                errMsg="请求验证码失败，"+value.GetErrMsg();
                return false;
            }


             return true;
        }

        /// <summary>
        ///登陆验证 
        /// </summary>
        /// <param name="phone"></param>
        /// <param name="captcha"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static String JallazoVerify(string phone,string captcha,out string errMsg)
        {
            String reqparams = "/user/verify?content=";
            // Phone and captcha go in one encrypted query, so neither appears in the URL as plain
            // text.
            string content = "phone=" + phone + "&captcha=" + captcha;
            reqparams += HttpUtility.UrlEncode(AESCoder.encrypt(content), Encoding.UTF8);

            string result = ApiHttpRequest.HttpRequest(reqparams);
            errMsg = string.Empty;
            var value = DeSerializeJsonData<JallazoApiRspInfo>(result);
            if (value == null)
            {
                errMsg = "登陆验证失败";
                return string.Empty;
            }
            if (value.status == 0)
            {
                errMsg = "登陆验证失败，" + value.GetErrMsg();
                return string.Empty;
            }

            // Any nonzero status returns Data as is. Failures return an empty string, so callers
            // must check errMsg or test for an empty result.
            return value.Data; 
        }

        /// <summary>
        /// 保存信鸽账户
        /// </summary>
        /// <param name="brokerType"></param>
        /// <param name="brokerCode"></param>
        /// <param name="phone"></param>
        /// <param name="account"></param>
        /// <param name="accountType"></param>
        /// <param name="key"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static bool JallazoSaveAccount(int brokerType, String brokerCode, string phone, string account, int accountType, string key, out string errMsg)
        {
            String reqparams = "/user/account/save?content=";
            var item = new SaveAccountItem();
            item.brokerType = brokerType;
            item.brokerCode = brokerCode;
            item.mobileNo = phone;
            item.account = account;
            item.accountType = accountType;
            // The account fields are serialized to JSON, and that text is embedded as the data
            // value before the whole query is encrypted.
            string dataContent = JsonConvert.SerializeObject(item);

            string content = "phone=" + phone + "&authkey=" + key + "&data=" + dataContent;
            reqparams += HttpUtility.UrlEncode(AESCoder.encrypt(content), Encoding.UTF8);
            // Unlike the other user calls, this one builds an absolute URL from
            // Jallazo_MobileLogin_Url and sends it with HttpRequestUrl.
            var url = AppConfig.Instance.Jallazo_MobileLogin_Url + reqparams;
             string result = ApiHttpRequest.HttpRequestUrl(url);
            errMsg = String.Empty;
            var value = DeSerializeJsonData<JallazoApiRspInfo>(result);
            if (value == null)
            {
                errMsg = "保存账户失败";
                return false;
            }
            else if (value.status == 0)
            {
                // A status 0 rejection returns false but leaves errMsg empty, so the message alone
                // cannot tell it apart from success.
                return false;
            }


            return true;
        }



        /// <summary>
        /// 信鸽获取用户信息
        /// </summary>
        /// <param name="phone"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static int JallazoInfo(string phone, string authCode, out string errMsg)
        {
            String reqparams = "/user/info?content=";
            string content = "phone=" + phone + "&authkey=" + authCode;
            reqparams += HttpUtility.UrlEncode(AESCoder.encrypt(content), Encoding.UTF8);


            string result = ApiHttpRequest.HttpRequest(reqparams);
            errMsg = string.Empty;
            // This check is stricter than the others: only status exactly 1 with non-null data
            // yields a userId. A null reply, any other status or missing data all fall through to
            // -1.
            var value = DeSerializeJsonData<JallazoApiUserInfoRsp>(result);
            if (value != null)
            {
                if (value.status == 1)
                {
                    if (value.data != null)
                        return value.data.userId;
                }
            }

            // The same message is used for every failure case, so a user who is not registered
            // cannot be told apart from a failed request.
            errMsg = "该用户未注册或查询用户信息失败.";
            return -1;
        }

        /// <summary>
        /// 信鸽退出登录
        /// </summary>
        /// <param name="phone"></param>
        /// <param name="authCode"></param>
        public static void JallazoLogout(string phone, string authCode)
        {
            String reqparams = "/user/logout?content=";
            string content = "phone=" + phone + "&authkey=" + authCode;
            reqparams += HttpUtility.UrlEncode(AESCoder.encrypt(content), Encoding.UTF8);


            // The reply is read but never checked, so logout reports neither success nor failure.
            string result = ApiHttpRequest.HttpRequest(reqparams);
        }


        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="phone"></param>
        /// <param name="authCode"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public static List<JallazoApiAccountData> JallazoLoadAccount(string phone, string authCode, out String errMsg)
        {
            errMsg = string.Empty;
            String reqparams = "/user/account/load?content=";
            string content = "phone=" + phone + "&authkey=" + authCode;
            reqparams += HttpUtility.UrlEncode(AESCoder.encrypt(content), Encoding.UTF8);



            string result = ApiHttpRequest.HttpRequest(reqparams);
            // The reply type carries a list of accounts in Data.
            var value = DeSerializeJsonData<JallazoAcctRsp>(result);
            if (value == null)
            {
                errMsg = "请求失败";
                return null;
            }
            if (value.status == 0)
            {
                errMsg = "请求失败，" + value.GetErrMsg();
                return null;
            }
            else if (value.Data == null || value.Data.Count <= 0)
            {
                errMsg = "返回账户信息为空";
                return null;
            }

            return value.Data;
        }





        /// <summary>
        /// 获取用户自选股
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<JallazoApiUdSecurityData> LoadUdSecurity(string userId)
        {
            // This call sends userId as a plain query parameter on a configured URL, with no
            // encryption.
            var uriStr = AppConfig.Instance.Jallazo_UdPortfolio_Load_get + "?userid="+userId;
            string result = ApiHttpRequest.HttpRequestUrl(uriStr);

            var rsp = DeSerializeJsonData<JallazoApiUdSecurityRsp>(result);
            // Returns null on any failure, including a reply with status 0 or a missing list. Any
            // nonzero status with data returns the list.
            if (rsp != null && rsp.data != null && rsp.status != 0)
                return rsp.data;

            return null;
        }

        /// <summary>
        /// 保存自选股
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SaveUdSecurity(List<JallazoApiUdSecurityData> data)
        {
            // The whole list is serialized as the JSON body of a single POST.
            var reqStr = SerializeJsonData(data);
            var aaa = ApiHttpRequest.HttpPostUrl(AppConfig.Instance.Jallazo_UdPortfolio_Save_post, reqStr, null);

            JallazoApiRspInfo rsp = DeSerializeJsonData<JallazoApiRspInfo>(aaa);
            if (rsp == null)
                rsp = new JallazoApiRspInfo { status = 99999999, Data = String.Empty };

            // Success requires status exactly 1, which is stricter than the user calls that accept
            // any nonzero status.
            return rsp.status == 1;
        }

        /// <summary>
        /// 添加自选股
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool AddUdSecurity(List<JallazoApiUdSecurityData> data)
        {
            // Same request shape as SaveUdSecurity but sent to the add endpoint, so the list is
            // added to the existing entries rather than saved as a whole.
            var reqStr = SerializeJsonData(data);
            string result = ApiHttpRequest.HttpPostUrl(AppConfig.Instance.Jallazo_UdPortfolio_Add_post, reqStr, null);
          
            JallazoApiRspInfo rsp = DeSerializeJsonData<JallazoApiRspInfo>(result);
            if (rsp == null)
                rsp = new JallazoApiRspInfo { status = 99999999, Data = String.Empty };

            return rsp.status == 1;
        }

        /// <summary>
        /// 删除自选股接口
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static  bool RemUdSecurity(int userId, JallazoApiUdSecurityData data, bool rmvAll = false)
        {
            // When rmvAll is true, data is never read and may be null. The single-stock branch
            // reads data.instrumentId and needs a non-null item.
            if (rmvAll)
            {
                #region 自选股移除所有股票接口

                StringBuilder sb = new StringBuilder();
                // The body is built by hand with userId quoted as a string. For example, userId 42
                // gives {"userId":"42"}.
                sb.Append("{\"userId\":\"");
                sb.Append(userId);
                sb.Append("\"}");
                var reqStr = sb.ToString();
                string result = ApiHttpRequest.HttpPostUrl(AppConfig.Instance.Jallazo_UdPortfolio_RmvAll_post, reqStr, null);

                JallazoApiRspInfo rsp = DeSerializeJsonData<JallazoApiRspInfo>(result);
                if (rsp == null)
                    rsp = new JallazoApiRspInfo { status = 99999999, Data = string.Empty };

                return rsp.status == 1;
                #endregion
            }
            else
            {
                #region 自选股删除单只股票接口
                StringBuilder sb = new StringBuilder();
                // For example, instrumentId X and userId 42 give
                // {"instrumentId":"X","userId":"42"}. The values are inserted without JSON
                // escaping.
                sb.Append("{\"instrumentId\":\"");
                sb.Append(data.instrumentId);
                sb.Append("\",\"userId\":\"");
                sb.Append(userId);
                sb.Append("\"}");
                var reqStr = sb.ToString();
                string result = ApiHttpRequest.HttpPostUrl(AppConfig.Instance.Jallazo_UdPortfolio_Rmv_post, reqStr, null);

                JallazoApiRspInfo rsp = DeSerializeJsonData<JallazoApiRspInfo>(result);
                if (rsp == null)
                    rsp = new JallazoApiRspInfo { status = 99999999, Data = string.Empty };

                return rsp.status == 1;
                #endregion
            }
        }

        //查询手机是否绑定N视界账户
        public static void GetNSightAccounts(string phone,out NSightAccountData pOutAccount)
        {
            // pOutAccount stays null unless the reply parses and its code is "0", so callers
            // detect "no bound account" by checking for null.
            pOutAccount = null;

            // The phone number is sent as id, and reqClient always carries the same fixed value.
            string apiUrl = "?id=" + phone + "&reqClient=jixing";

            string result = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.Jallazo_NSight_OpenAccount + apiUrl);

            // The raw reply is logged before parsing, so even unreadable responses appear in the
            // trace.
            TraceHelper.Default.Info("查询手机号绑定账户结束:" + result);

            var value = DeSerializeJsonData<NSightOpenAccountRsp>(result);
            if (value != null)
            {
                // code is compared as a string, so only the exact text "0" counts as success.
                if (value.code == "0")
                {
                    TraceHelper.Default.Info("查询手机号绑定账户结束，结果--成功:" + value.response.account);
                    pOutAccount = value.response;
                }
            }
        }

        /// <summary>
        /// Thin pass-through to JsonHelper. The class constraint lets every caller test the result
        /// against null.
        /// </summary>
        private static T DeSerializeJsonData<T>(string pJsonText) where T : class
        {
            return JsonHelper.DeserializeAppData<T>(pJsonText);
        }

        /// <summary>
        /// Mirror of DeSerializeJsonData, used for the POST bodies of SaveUdSecurity and
        /// AddUdSecurity.
        /// </summary>
        private static string SerializeJsonData<T>(T data) where T : class
        {
            return JsonHelper.SerializeAppData<T>(data);
        }
	}
}
