/*
 * Static helpers that call HTTP endpoints configured in AppConfig and report the outcome through
 * side effects rather than return values. Most build a ManageLoginResponse or
 * ManageJallazoResponse and raise it with AppProxyHandler.Instance.SendEvent, while
 * VerifyBigInvestor instead passes its result to Global.IsBigInvestor. Most take an object[] whose
 * positions carry typed arguments that each method casts itself. The access-token call posts JSON
 * with HttpWebRequest; the others issue requests through ApiHttpRequest.HttpRequestUrl with a 5000
 * ms timeout and parse the reply with JsonHelper. Exceptions are caught and logged through
 * TraceHelper; some methods then send a Failed response, others only log.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4
{
    internal class StandardAuthUtility
    {
        /// <summary>
        /// Posts para.BuildPostData() as a UTF-8 JSON body with a 5-second timeout, deserializes
        /// the reply into StandardAuthResponse and sends it together with the original request
        /// parameters. Any exception from connecting, timing out, an HTTP error status or parsing
        /// becomes a Failed response with a fixed message instead of propagating.
        /// </summary>
        public static void SAAccessToken(StandardAuthRequestPara para)
        {
            string url = AppConfig.Instance.StandardAuth_AccessToken;
            string postData = para.BuildPostData();
            TraceHelper.Default.Info("统一认证：" + url);
            try
            {
                HttpWebRequest wr = (HttpWebRequest)System.Net.HttpWebRequest.Create(url);
                wr.ContentType = "application/json";
                wr.Method = "POST";
                wr.Timeout = 5000;
                byte[] bs = System.Text.Encoding.UTF8.GetBytes(postData);
                // ContentLength must be the byte count, not the string length, and must be set
                // before writing; multi-byte UTF-8 characters make the two differ.
                wr.ContentLength = bs.Length;
                Stream requestStream = wr.GetRequestStream();
                requestStream.Write(bs, 0, bs.Length);
                requestStream.Close();

                var httpResponse = (HttpWebResponse)wr.GetResponse();
                var streamReader = new StreamReader(httpResponse.GetResponseStream()
                    ?? throw new InvalidOperationException(),
                    System.Text.Encoding.UTF8);
                string result = streamReader.ReadToEnd();
                httpResponse.Close();
                streamReader.Close();

                StandardAuthResponse responseData = JsonHelper.DeserializeAppData<StandardAuthResponse>(result);
                // On this path ResponseStatus is left at whatever the constructor sets; only the
                // catch branch assigns it.
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.StandardAuth_AccessToken);
                response.StandardAuthReqPara = para;
                response.standardAuthResponse = responseData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Common_Error, response);
            }
            catch (System.Exception ex)
            {
                TraceHelper.Default.Error("认证失败：" + ex.Message);
                ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.StandardAuth_AccessToken);
                response.StandardAuthReqPara = para;
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = "认证失败，服务器连接失败";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Common_Error, response);
            }
        }

        /// <summary>
        /// Returns immediately and does the work on a pool thread. para[0] is the investor id and
        /// para[1] the trade market code, both cast to string, so a wrong type throws inside the
        /// task, where it is caught and only logged.
        /// </summary>
        public static void SALoginRecord(object[] para)
        {
            Task.Run(() =>
            {
                try
                {
                    string url = AppConfig.Instance.StandardAuth_LoginRecord;
                    string investorId = (string)para[0];
                    string tradeMarket = (string)para[1];
                    string responseData = ApiHttpRequest.HttpRequestUrl(url + "?systemCode=0&investorId=" + investorId + "&tradeMarket=" + tradeMarket, 5000);
                    TraceHelper.Default.Info(responseData ?? "");

                    StandardAuthResponse_LoginRecord responseLoginData = JsonHelper.DeserializeAppData<StandardAuthResponse_LoginRecord>(responseData);
                    // The reply must be non-null, carry message exactly "SUCCESS" and have
                    // non-null data; otherwise no event is sent.
                    if (responseLoginData != null && "SUCCESS".Equals(responseLoginData.message))
                    {
                        if (responseLoginData.data != null)
                        {
                            ManageLoginResponse response = new ManageLoginResponse();
                            response.ResponseStatus = AppResponseStatus.Success;
                            // The market code selects the flow type: "1" SH, "2" SZ, "3" SM, "4"
                            // BJ. Any other code returns from the lambda without sending anything.
                            switch (tradeMarket)
                            {
                                case "1"://上交所
                                    response.workingFlowType = AppWorkingFlowType.SA_LoginRecord_SH;
                                    break;
                                case "2"://深交所
                                    response.workingFlowType = AppWorkingFlowType.SA_LoginRecord_SZ;
                                    break;
                                case "4":
                                    response.workingFlowType = AppWorkingFlowType.SA_LoginRecord_BJ;
                                    break;
                                case "3":
                                    response.workingFlowType = AppWorkingFlowType.SA_LoginRecord_SM;
                                    break;
                                default:
                                    return;
                            }

                            // Entries are filtered to the requested market, and the second one
                            // (index 1) supplies the last-login details. With fewer than two
                            // matching records, for example a single one, no event is sent.
                            var lastLoginDatas = responseLoginData.data.FindAll(x => x.tradeMarket == tradeMarket).ToList();
                            if (lastLoginDatas.Count >= 2)
                            {
                                AppAccLoginData data = new AppAccLoginData();
                                data.LastLoginDate = lastLoginDatas[1].loginDate;
                                data.LastLoginTime = lastLoginDatas[1].loginTime;
                                data.LastLoginIPAddr = lastLoginDatas[1].loginIp;
                                data.LastLoginMacAddr = lastLoginDatas[1].macAddr;
                                response.loginData = data;

                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Common_Error, response);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error(ex.Message);
                }
            });
        }

        /// <summary>
        /// para holds the investor id, node id and AppAssetType. The asset type maps to business 0
        /// for stock, 1 for option and 2 for future, and any other value keeps 0. An empty reply or
        /// a code other than 200 leaves Global untouched. With 200, the flag passed is true when
        /// the data list is null or empty, so a list of three entries passes false.
        /// </summary>
        public static void VerifyBigInvestor(object[] para)
        {
            try
            {
                string investorId = para[0] as string;
                string nodeId = para[1] as string;
                AppAssetType assetType = (AppAssetType)para[2];
                string url = AppConfig.Instance.BidInvestorUrl;
                int business = 0;
                switch (assetType)
                {
                    case AppAssetType.Stock:
                        business = 0;
                        break;
                    case AppAssetType.Option:
                        business = 1;
                        break;
                    case AppAssetType.Future:
                        business = 2;
                        break;
                }
                url += string.Format("?investorId={0}&nodeId={1}&address=&business={2}",
                    investorId, nodeId, business);
                string responseData = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (string.IsNullOrEmpty(responseData))
                {
                    return;
                }
                BigInvestorResponseData data = JsonHelper.DeserializeAppData<BigInvestorResponseData>(responseData);
                if (data.code == 200)
                {
                    Global.IsBigInvestor(investorId, nodeId, assetType,
                        (data.data == null || data.data.Count <= 0));
                }
            }
            catch
            {
                TraceHelper.Default.Error("验证大客户白名单出错.");
            }
        }

        public static void InnerTradeFrontMath(object[] para)
        {
            // The response is created before the try so that one event is sent after it in every
            // case: lookup succeeded, nothing was found, or an exception was caught.
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.QueryInnerTradeFrontMath);
            try
            {
                string tradeFrontUrl = para[0] as string;
                string nodeID = para[1] as string;
                AppAssetType assetType = (AppAssetType)para[2];
                int business = 0;
                switch (assetType)
                {
                    case AppAssetType.Stock:
                        business = 0;
                        break;
                    case AppAssetType.Option:
                        business = 1;
                        break;
                    case AppAssetType.Future:
                        business = 2;
                        break;
                }
                var url = Common.MetaData.AppConfig.Instance.QueryNodeInfo_Url;
                url += string.Format("?business={0}&type=1", business);
                string responseData = ApiHttpRequest.HttpRequestUrl(url, 5000);
                StringBuilder sb = new StringBuilder();
                sb.Append("内外网映射请求URL:");
                sb.Append(url);
                if (!string.IsNullOrEmpty(responseData))
                {
                    var data = JsonHelper.DeserializeAppData<QueryNodeInfoResponseData>(responseData);
                    sb.Append($";请求结果:{data.code},{data.message}");
                    if (data.code == 200)
                    {
                        // Success is set once the service answers 200, even if no inner address is
                        // found; in that case MatchedInnerTradeFront stays unset.
                        response.ResponseStatus = AppResponseStatus.Success;
                        var msg = "未取到内网地址";
                        var nodeIpList = data.data.FindAll(x => x.networkType == "0" && x.nodeId == nodeID);
                        if (nodeIpList != null && nodeIpList.Count > 0)
                        {
                            var lastIndex = tradeFrontUrl.LastIndexOf(":");
                            // lastIndex > 0 needs a colon that is not the first character; without
                            // one no address is matched and the message stays at its not-found
                            // text.
                            if (lastIndex > 0)
                            {
                                var port = tradeFrontUrl.Substring(lastIndex + 1, tradeFrontUrl.Length - lastIndex - 1);
                                var ip = nodeIpList.Find(x =>
                                {
                                    return x.port == port;
                                });
                                if (ip != null)
                                {
                                    response.MatchedInnerTradeFront = "tcp://" + ip.ip + ":" + ip.port;
                                }
                                else
                                {
                                    response.MatchedInnerTradeFront = "tcp://" + nodeIpList[0].ip + ":" + nodeIpList[0].port;
                                }
                                msg = "取到内网地址";
                            }
                        }

                        response.AssetType = assetType;
                        sb.Append(msg + "");
                        TraceHelper.Default.Error(sb.ToString());
                    }
                }
            }
            catch
            {
                TraceHelper.Default.Error("内外网地址映射失败.");
                response.ResponseStatus = AppResponseStatus.Failed;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Common_Error, response);
        }

        /// <summary>
        /// para[0] is an ApiLoginType mapped to business 0 for Stock, 1 for Option and 2 for CQC,
        /// with any other value keeping 0. para[1] is an app id sent as the type query parameter.
        /// On code 200 the whole node list and the login type go into the response. An empty reply
        /// or another code leaves the constructor's status in place, and the event is still sent.
        /// </summary>
        public static void QueryNodeInfo(object[] para)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.QuerySystemNetInfo);
            try
            {
                ApiLoginType loginType = (ApiLoginType)para[0];
                string appId = para[1] as string;
                int business = 0;
                switch (loginType)
                {
                    case ApiLoginType.Stock:
                        business = 0;
                        break;
                    case ApiLoginType.Option:
                        business = 1;
                        break;
                    case ApiLoginType.CQC:
                        business = 2;
                        break;
                }
                var url = Common.MetaData.AppConfig.Instance.QueryNodeInfo_Url;
                url += string.Format("?business={0}&type={1}", business, appId);
                string responseData = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (!string.IsNullOrEmpty(responseData))
                {
                    var data = JsonHelper.DeserializeAppData<QueryNodeInfoResponseData>(responseData);
                    if (data.code == 200)
                    {
                        response.ResponseStatus = AppResponseStatus.Success;
                        response.nodeInfoList = data.data;
                        response.apiLoginType = loginType;
                    }
                }
            }
            catch
            {
                TraceHelper.Default.Error("查询奇点柜台前置机地址表信息失败.");
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = "查询快速柜台前置机地址表信息失败";
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Common_Error, response);
        }

        /// <summary>
        /// Starts from a Failed response with an error message, so every path that does not
        /// explicitly succeed reports failure. Success needs code "200" and data.referencePrice
        /// parsing as a double. For example, {"code":200,"data":{"referencePrice":"1.25"}} yields
        /// Tuple(syscode, 1.25). A missing key makes the JObject indexer yield null and the
        /// following ToString throw, which the catch logs before the Failed response is sent.
        /// </summary>
        public static void QueryOptionRefPrice(string syscode)
        {
            var response = new ManageJallazoResponse();
            response.WfType = AppWorkingFlowType.QueryOptionRefPrice;
            response.ResponseStatus = AppResponseStatus.Failed;
            response.ResponseMessage = "查询" + syscode + "熔断参考价格出错.";
            try
            {
                string responseData = ApiHttpRequest.HttpRequestUrl(
                    AppConfig.Instance.OptionRefPrice + "?syscode=" + syscode, 5000);
                if (!string.IsNullOrEmpty(responseData))
                {
                    var data = JsonHelper.DeserializeAppData<Newtonsoft.Json.Linq.JObject>(responseData);
                    double refPrice;
                    // An integer JSON 200 and a string "200" both render as "200" through
                    // ToString, so either form passes this check.
                    if (data["code"].ToString() == "200" &&
                        double.TryParse(data["data"]["referencePrice"].ToString(), out refPrice))
                    {
                        response.ResponseStatus = AppResponseStatus.Success;
                        response.OptionRefPrice = Tuple.Create(syscode, refPrice);
                    }
                }
            }
            catch
            {
                TraceHelper.Default.Error("查询" + syscode + "熔断参考价格出错.");
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Business_OperationResult, response);
        }
    }
}
