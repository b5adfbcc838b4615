/*
 * Wraps calls to the user service for captcha login, user and account data, and new-stock
 * appointments. Most calls build a key=value string, AES-encrypt it, URL-encode the ciphertext
 * into one content parameter and deserialize the JSON reply through Request. Account save and
 * delete instead build the full URL against the mobile-login address, and the bound-account query
 * sends its parameters in plain text. Login and account methods return their result with an errMsg
 * out parameter. The appointment methods return nothing and raise a RspManageJallazo event
 * carrying a ManageJallazoResponse. All members are static and keep no state between calls.
 */
using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// 用户服务API：验证码登录、账户、N视界账户与新股预约（请求内容 AES 加密后放在 content 参数里）
    /// </summary>
    class APIJallazoUtility
    {
        #region 用户与账户

        /// <summary>
        /// 请求验证码
        /// </summary>
        public static bool JallazoReqAuthKey(string phone, out string errMsg)
        {
            // The phone number goes into the plaintext before encryption, so it needs no URL
            // escaping of its own; for phone 123 the text that gets encrypted is "phone=123".
            var value = Request<JallazoApiRspInfo>("/user/captcha", "phone=" + phone);
            errMsg = string.Empty;
            if (value == null)
            {
                errMsg = "请求验证码失败";
                return false;
            }
            // Only status 0 counts as a refusal here, and any other status counts as success,
            // whereas JallazoInfo below demands exactly 1.
            if (value.status == 0)
            {
                errMsg = "请求验证码失败，" + value.GetErrMsg();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 登陆验证，成功返回令牌，失败返回空串
        /// </summary>
        public static string JallazoVerify(string phone, string captcha, out string errMsg)
        {
            var value = Request<JallazoApiRspInfo>("/user/verify", "phone=" + phone + "&captcha=" + captcha);
            errMsg = string.Empty;
            // When value is null the ?. yields null and string concatenation treats it as empty,
            // so errMsg ends with the bare prefix and its trailing comma.
            if (value == null || value.status == 0)
            {
                errMsg = "登陆验证失败，" + value?.GetErrMsg();
                return string.Empty;
            }
            return value.Data;
        }

        /// <summary>
        /// 获取用户Id，失败返回 -1
        /// </summary>
        public static int JallazoInfo(string phone, string authCode, out string errMsg)
        {
            var value = Request<JallazoApiUserInfoRsp>("/user/info", "phone=" + phone + "&authkey=" + authCode);
            errMsg = string.Empty;
            // All three conditions must hold: a reply, status exactly 1 and a data object. A
            // missing reply, any other status or null data all give -1 with the same message, so
            // callers cannot tell an unregistered user from a failed request.
            if (value != null && value.status == 1 && value.data != null)
                return value.data.userId;

            errMsg = "该用户未注册或查询用户信息失败.";
            return -1;
        }

        /// <summary>
        /// 获取账户信息
        /// </summary>
        public static List<JallazoApiAccountData> JallazoLoadAccount(string phone, string authCode, out string errMsg)
        {
            var value = Request<JallazoAcctRsp>("/user/account/load", "phone=" + phone + "&authkey=" + authCode);
            errMsg = string.Empty;
            if (value == null || value.status == 0)
            {
                errMsg = "请求失败，" + value?.GetErrMsg();
                return null;
            }
            // A successful reply with a null or empty account list also yields null, so callers
            // get null both on failure and when no account exists and must read errMsg to tell
            // them apart.
            if (value.Data == null || value.Data.Count <= 0)
            {
                errMsg = "返回账户信息为空";
                return null;
            }
            return value.Data;
        }

        /// <summary>
        /// 保存账户
        /// </summary>
        public static bool JallazoSaveAccount(int brokerType, string brokerCode, string phone, string account, int accountType, string key, out string errMsg)
        {
            return OperateAccount("/user/account/save", "保存账户失败", brokerType, brokerCode, phone, account, accountType, key, out errMsg);
        }

        /// <summary>
        /// 删除账户
        /// </summary>
        public static bool JallazoDeleteAccount(int brokerType, string brokerCode, string phone, string account, int accountType, string key, out string errMsg)
        {
            return OperateAccount("/user/account/delete", "删除账户失败", brokerType, brokerCode, phone, account, accountType, key, out errMsg);
        }

        /// <summary>
        /// Shared body of save and delete, which differ only in path and failure prefix, so a
        /// delete sends exactly the fields a save would.
        /// </summary>
        private static bool OperateAccount(string path, string failMsg, int brokerType, string brokerCode, string phone, string account, int accountType, string key, out string errMsg)
        {
            var item = new SaveAccountItem
            {
                brokerType = brokerType,
                brokerCode = brokerCode,
                mobileNo = phone,
                account = account,
                accountType = accountType
            };
            // The account is serialized to JSON and appended after data= without escaping, with
            // key sent as the authkey parameter; the whole string is then encrypted as one unit.
            string content = "phone=" + phone + "&authkey=" + key + "&data=" + JsonConvert.SerializeObject(item);
            // 账户的保存与删除走手机登录服务地址
            string url = AppConfig.Instance.Jallazo_MobileLogin_Url + path + "?content=" + HttpUtility.UrlEncode(AESCoder.encrypt(content), Encoding.UTF8);
            // Unlike Request, the complete URL is built here and passed to HttpRequestUrl.
            var value = JsonHelper.DeserializeAppData<JallazoApiRspInfo>(ApiHttpRequest.HttpRequestUrl(url));
            errMsg = string.Empty;
            if (value == null || value.status == 0)
            {
                // With a reply the server message is appended after a Chinese comma, giving
                // "保存账户失败，" followed by that message; with no reply only the prefix is used.
                errMsg = failMsg + (value == null ? string.Empty : "，" + value.GetErrMsg());
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查询手机是否绑定N视界账户，未绑定或失败时为 null
        /// </summary>
        public static void GetNSightAccounts(string phone, out NSightAccountData pOutAccount)
        {
            // Cleared first so every outcome other than success leaves the caller with null.
            pOutAccount = null;
            // The phone travels in clear as the id query parameter next to a fixed reqClient
            // value; nothing is encrypted on this path.
            string result = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.Jallazo_NSight_OpenAccount + "?id=" + phone + "&reqClient=jixing");
            TraceHelper.Default.Info("查询手机号绑定账户结束:" + result);

            var value = JsonHelper.DeserializeAppData<NSightOpenAccountRsp>(result);
            // Success requires the string code "0" and a non-null response object. The raw text
            // has already been logged whatever the outcome.
            if (value != null && value.code == "0" && value.response != null)
            {
                TraceHelper.Default.Info("查询手机号绑定账户结束，结果--成功:" + value.response.account);
                pOutAccount = value.response;
            }
        }

        #endregion

        #region 新股预约（结果经 RspManageJallazo 送回）

        /// <summary>
        /// 查询预约设置；byOrderNumber 时按委托编号查
        /// </summary>
        public static void IPOAppointmentGetOrder(SmartIPOPara para, bool byOrderNumber = false)
        {
            // Both paths share the same reply shape and workflow type, and only the server path
            // differs.
            var value = IPORequest<IPOAppointment_GetOrderData>(byOrderNumber ? "/ipo/appointment/order/number" : "/ipo/appointment/order", para);
            var rsp = IPOResponse(AppWorkingFlowType.StockSmartIPO, value);
            // Assigned after IPOResponse, so data is copied whatever the status: on a failed reply
            // it is whatever the server sent, and with no reply it is null.
            rsp.ipoAppointment_Order = value?.data;
            SendIPOResponse(rsp);
        }

        public static void IPOAppointmentPostOrder(SmartIPOPara para)
        {
            // object is the data type because create, delete, update and filter replies carry
            // nothing that is read; only status and msg reach the response.
            SendIPOResponse(IPOResponse(AppWorkingFlowType.StockNewSmartIPO, IPORequest<object>("/ipo/appointment/order/create", para)));
        }

        public static void IPOAppointmentDeleteOrder(SmartIPOPara para)
        {
            SendIPOResponse(IPOResponse(AppWorkingFlowType.StockDelSmartIPO, IPORequest<object>("/ipo/appointment/order/delete", para)));
        }

        public static void IPOAppointmentUpdateOrder(SmartIPOPara para)
        {
            SendIPOResponse(IPOResponse(AppWorkingFlowType.StockMdySmartIPO, IPORequest<object>("/ipo/appointment/order/update", para)));
        }

        public static void IPOAppointmentUpdateOrderFilter(SmartIPOPara para)
        {
            SendIPOResponse(IPOResponse(AppWorkingFlowType.StockMdyFilterSmartIPO, IPORequest<object>("/ipo/appointment/order/filter", para)));
        }

        public static void IPOAppointmentQueryQuota(SmartIPOPara para)
        {
            var value = IPORequest<List<IPOAppointment_SecurityQuotaData>>("/ipo/appointment/quota", para);
            var rsp = IPOResponse(AppWorkingFlowType.StockSmartIPO_Quota, value);
            rsp.ipoAppointment_Quotas = value?.data;
            SendIPOResponse(rsp);
        }

        public static void IPOAppointmentQueryTodayOrder(SmartIPOPara para)
        {
            var value = IPORequest<List<IPOAppointment_OrderLogData>>("/ipo/appointment/log/today", para);
            var rsp = IPOResponse(AppWorkingFlowType.StockSmartIPO_LogToday, value);
            rsp.ipoAppointment_LogOrders = value?.data;
            SendIPOResponse(rsp);
        }

        public static void IPOAppointmentQueryHistoryOrder(SmartIPOPara para)
        {
            var value = IPORequest<List<IPOAppointment_OrderLogData>>("/ipo/appointment/log/history", para);
            var rsp = IPOResponse(AppWorkingFlowType.StockSmartIPO_LogHstry, value);
            rsp.ipoAppointment_LogOrders = value?.data;
            SendIPOResponse(rsp);
        }

        public static void IPOAppointmentQueryUpcomingSecurity()
        {
            // A default SmartIPOPara is sent, so phone and token are null and concatenate as empty
            // strings, giving content that starts "phone=&authkey=&data=" followed by the
            // serialized defaults.
            var value = IPORequest<List<IPOAppointment_UpcomingSecurityData>>("/ipo/appointment/upcoming", new SmartIPOPara());
            var rsp = IPOResponse(AppWorkingFlowType.StockSmartIPO_Upcoming, value);
            rsp.ipoAppointment_UpcomingStocks = value?.data;
            SendIPOResponse(rsp);
        }

        /// <summary>
        /// 撤销预约委托记录（jobLogID）
        /// </summary>
        public static void IPOAppointmentCancelOrder(SmartIPOPara para)
        {
            SendIPOResponse(IPOResponse(AppWorkingFlowType.StockSmartIPO_CancleLogA, IPORequest<object>("/ipo/appointment/log/cancel", para)));
        }

        /// <summary>
        /// Common reply envelope for appointment calls: status carries the outcome, msg the server
        /// text and data the typed payload.
        /// </summary>
        private class IPORsp<T>
        {
            public int status { get; set; }
            public string msg { get; set; }
            public T data { get; set; }
        }

        private static IPORsp<T> IPORequest<T>(string path, SmartIPOPara para)
        {
            // para is sent twice: its phone and token as separate parameters, and the whole object
            // again as JSON in data.
            return Request<IPORsp<T>>(path, "phone=" + para.phone + "&authkey=" + para.token + "&data=" + JsonConvert.SerializeObject(para));
        }

        private static ManageJallazoResponse IPOResponse<T>(AppWorkingFlowType wfType, IPORsp<T> value)
        {
            var rsp = new ManageJallazoResponse();
            rsp.wfType = wfType;
            // Only status exactly 1 maps to OK, while a missing reply or any other status maps to
            // Error.
            rsp.ResponseStatus = value != null && value.status == 1 ? AppResponseStatus.OK : AppResponseStatus.Error;
            // The server msg is used even on success, and only a missing reply gets the fixed
            // failure text.
            rsp.ResponseMessage = value == null ? "新股预约请求失败" : value.msg;
            return rsp;
        }

        private static void SendIPOResponse(ManageJallazoResponse rsp)
        {
            // Raised for every appointment call whatever the status, so listeners must check
            // ResponseStatus and wfType.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RspManageJallazo, rsp);
        }

        #endregion

        /// <summary>
        /// 向主服务发 GET 请求；应答为空或解析失败时返回 null
        /// </summary>
        private static T Request<T>(string path, string content) where T : class
        {
            // Only the path and the encoded content are handed to HttpRequest, and no base address
            // is added here, unlike OperateAccount.
            string reqparams = path + "?content=" + HttpUtility.UrlEncode(AESCoder.encrypt(content), Encoding.UTF8);
            return JsonHelper.DeserializeAppData<T>(ApiHttpRequest.HttpRequest(reqparams));
        }
    }
}
