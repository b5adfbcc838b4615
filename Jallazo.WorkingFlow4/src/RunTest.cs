/*
 * Runs a console entry point and a set of manual test routines, and holds StandardAuthUtility,
 * which calls configured HTTP endpoints and reports the results. The routines cover a
 * market-sector query, JSON serialization, repeated market logins, an HTTPS list fetch and
 * unzipping. The utility covers an access token, login records, a whitelist check, node address
 * tables and an option reference price. Each utility method parses the JSON reply and passes the
 * outcome on, either by storing it in Global or by sending an event through
 * AppProxyHandler.Instance. Methods taking object[] read positional arguments whose order and
 * types must match the casts.
 */
using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.CQC;
using Jallazo.WorkingFlow4.API.stock;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4
{
    public class RunTest
    {
        /// <summary>
        /// Main only calls JxBasedataHTTP, whose body is empty, so the other routines run only if
        /// they are called here. ReadKey keeps the console open.
        /// </summary>
        static void Main(string[] args)
        {
            JxBasedataHTTP();
            Console.ReadKey();
        }

        static void testCQCMarketSector()
        {
            CQCMarketSectorHandler cqcMarketSectorHandler = new CQCMarketSectorHandler();

            // The connection must be opened before the query below; AbortConnection at the end
            // closes it.
            cqcMarketSectorHandler.Connect("203.0.113.10:25559", "<username>", "<password>", ApiLoginType.JiuZiJin2);

            // With no braces, the if guards only the next call, so the query is sent only when the
            // typed line is exactly "q". Otherwise the routine goes straight to waiting for a key
            // and aborting.
            if (Console.ReadLine()=="q")
            cqcMarketSectorHandler.QryIndustryIndexMinKData(new Dictionary<string, string>() { { "IndexID", "886032.WI" } });
            Console.ReadKey();
            cqcMarketSectorHandler.AbortConnection();
        }

        static string testJson()
        {
            // Both keys are serialized with empty-string values.
            return JsonHelper.SerializeAppData(new Dictionary<string, string>() { {"BeginDate","" },{ "EndDate","" } });
        }

        static void testXmd()
        {
            StockApiAdapter stockApiAdapter = new StockApiAdapter(null);
            int i = 1;
            string input = Console.ReadLine();
            // The line read before the loop is never checked, so at least one login always
            // happens. The counter prints 1 on the first attempt, and the loop repeats until "e"
            // is typed after a login.
            do
            {
                Console.WriteLine(string.Format("第{0}次登录", i));
                stockApiAdapter.LoginMarket(AppLoginEnvironment.Test, new string[] { "tcp://203.0.113.11:7701" }, true);
                ++i;
                input = Console.ReadLine();
            } while (input != "e");
        }

        /// <summary>
        /// Being async void, callers cannot await this or catch its exceptions. Of the five URLs,
        /// only urls[0] is fetched.
        /// </summary>
        static async void test_jsl_https()
        {
            string[] urls = new string[]
            {
                "https://www.jisilu.cn/data/qdii/qdii_list/E",
                "https://www.jisilu.cn/data/qdii/qdii_list/A",
                "https://www.jisilu.cn/data/etf/etf_list/",
                "https://www.jisilu.cn/data/etf/gold_list/",
                "https://www.jisilu.cn/data/etf/money_list/"
            };
            await Task.Run(() =>
            {
                string responseJson = ApiHttpRequest.HttpsWithSSLForJSL(urls[0]);
                Console.WriteLine(responseJson);
                var data = JsonHelper.DeserializeAppData<JiSiLuData>(responseJson);
            });
        }

        static void unzip()
        {
            UnzipUtility unzipUtility = new UnzipUtility();
            // The first argument is the zip file and the second the directory to extract into.
            unzipUtility.Extracte(@"D:\Data\basedata20241021.zip", @"D:\Data");
        }

        static void JxBasedataHTTP()
        {
        }
    }

    class StandardAuthUtility
    {
        /// <summary>
        /// Posts para.BuildPostData() as a UTF-8 JSON body with a 5-second timeout and stores the
        /// parsed reply in Global.StandardAuthData. When para.isNeedRsp is set, a Login event
        /// carries the request and the reply. Any exception, including a timeout or the
        /// WebException GetResponse raises for an error status, is logged, and a Rejected event is
        /// sent only if isNeedRsp is set.
        /// </summary>
        public static void SAAccessToken(StandardAuthRequestPara para)
        {
            string url = AppConfig.Instance.StandardAuth_AccessToken;
            string postData = para.BuildPostData();
            TraceHelper.Default.Info($"统一认证：{url}");
            try
            {
                HttpWebRequest hwr = (HttpWebRequest)HttpWebRequest.Create(url);
                hwr.ContentType = "application/json";
                hwr.Method = "POST";
                hwr.Timeout = 5000;
                byte[] byteArray = Encoding.UTF8.GetBytes(postData);
                // ContentLength must be the byte count, not the character count, because multibyte
                // characters make the two differ. It has to be set before GetRequestStream.
                hwr.ContentLength = byteArray.Length;

                Stream requestStream = hwr.GetRequestStream();
                requestStream.Write(byteArray, 0, byteArray.Length);
                // Closing the request stream before GetResponse finishes sending the body.
                requestStream.Close();
                HttpWebResponse response = (HttpWebResponse)hwr.GetResponse();
                // A null response stream becomes an InvalidOperationException, which the catch
                // reports as an authentication failure.
                StreamReader streamReader = new StreamReader(response.GetResponseStream() ?? throw new InvalidOperationException(), Encoding.UTF8);
                string retString = streamReader.ReadToEnd();
                response.Close();
                streamReader.Close();
                TraceHelper.Default.Info($"统一认证：{retString}");
                var data = JsonHelper.DeserializeAppData<StandardAuthResponse>(retString);
                // Global is set before the event is sent, so handlers can read it.
                Global.StandardAuthData = data;
                if (para.isNeedRsp)
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, new ManageLoginResponse(AppWorkingFlowType.StandardAuth_Access_Token)
                    {
                        StandardAuthReqPara = para,
                        standardAuthResponse = data
                    });
            }
            catch (Exception e)
            {
                TraceHelper.Default.Error($"认证失败：{e.Message}");
                if (para.isNeedRsp)
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, new ManageLoginResponse(AppWorkingFlowType.StandardAuth_Access_Token)
                    {
                        StandardAuthReqPara = para,
                        ResponseStatus = AppResponseStatus.Rejected,
                        ResponseMessage = "认证失败，服务器连接失败",
                    });
            }
        }

        /// <summary>
        /// Runs on the thread pool, so the caller returns at once; para[0] is the investor id and
        /// para[1] the trade market code. Failures are only logged and no event is sent.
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
                    string reval = ApiHttpRequest.HttpRequestUrl(url + "?systemCode=0&investorId=" + investorId + "&tradeMarket=" + tradeMarket, 5000);
                    TraceHelper.Default.Info(reval ?? "");

                    var data = JsonHelper.DeserializeAppData<StandardAuthResponse_LoginRecord>(reval);
                    if (data != null && data.message == "SUCCESS" && data.data != null)
                    {
                        var asn = new ManageLoginResponse();
                        asn.ResponseStatus = AppResponseStatus.Approved;
                        // Maps market codes "1", "2", "3" and "4" to the securities, ETF, option
                        // and bond flows. Any other code returns without sending anything.
                        switch (tradeMarket)
                        {
                            case "1":
                                asn.workingFlowType = AppWorkingFlowType.LastConnectRec_SecuritiesTrading;
                                break;
                            case "2":
                                asn.workingFlowType = AppWorkingFlowType.LastConnectRec_ETFTrading;
                                break;
                            case "4":
                                asn.workingFlowType = AppWorkingFlowType.LastConnectRec_BondTrading;
                                break;
                            case "3":
                                asn.workingFlowType = AppWorkingFlowType.LastConnectRec_OptioneTrading;
                                break;
                            default:
                                return;
                        }

                        // FindAll already yields a List; ToList copies it. At least two matching
                        // records are needed, and the one at index 1 becomes the last-login data.
                        // With fewer than two, no event is sent.
                        var lst = data.data.FindAll(x => x.tradeMarket == tradeMarket).ToList();
                        if (lst.Count >= 2)
                        {
                            asn.loginData = new AppAccLoginData()
                            {
                                LastLoginDate = lst[1].loginDate,
                                LastLoginTime = lst[1].loginTime,
                                LastLoginIPAddr = lst[1].loginIp,
                                LastLoginMacAddr = lst[1].macAddr
                            };

                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, asn);
                        }
                    }
                }
                catch (Exception e)
                {
                    TraceHelper.Default.Error(e.Message);
                }
            });
        }

        /// <summary>
        /// para[0] is the investor id, para[1] the node id and para[2] an AppAssetType. Casting
        /// para[2] to the wrong type throws into the catch, which logs a fixed message; this method
        /// never sends an event.
        /// </summary>
        public static void VerifyBigInvestor(object[] para)
        {
            try
            {
                string investorID = para[0] as string;
                string nodeId = para[1] as string;
                AppAssetType assetType = (AppAssetType)para[2];

                string url = AppConfig.Instance.BidInvestorUrl;
                int business = 0;
                // Asset types other than the three listed keep business 0, the same value as
                // securities.
                switch (assetType)
                {
                    case AppAssetType.SecuritiesTrading:
                        business = 0;
                        break;
                    case AppAssetType.ETFTrading:
                        business = 1;
                        break;
                    case AppAssetType.FundsTrading:
                        business = 2;
                        break;
                }
                // The address parameter is always sent empty.
                url += $"?investorId={investorID}&nodeId={nodeId}&address=&business={business}";

                string reval = ApiHttpRequest.HttpRequestUrl(url, 5000);
                // An empty or null reply returns silently, leaving Global untouched.
                if (string.IsNullOrEmpty(reval))
                    return;
                var data = JsonHelper.DeserializeAppData<BigInvestorResponseData>(reval);
                if (data.code == 200)
                {
                    // The last argument is true when the returned list is null or empty, and false
                    // when it holds at least one entry.
                    Global.IsBigInvestor(investorID, nodeId, assetType, data.data == null || !(data.data.Count > 0));
                }

            }
            catch
            {
                TraceHelper.Default.Error("验证大客户白名单出错.");
            }
        }

        /// <summary>
        /// para[0] is a front address ending in ":port", para[1] a node id and para[2] an
        /// AppAssetType. The event at the end is always sent. It is Approved on a 200 reply and
        /// Rejected on an exception; otherwise it keeps the status ManageLoginResponse starts with.
        /// </summary>
        public static void InnerTradeFrontMath(object[] para)
        {
            var asn = new ManageLoginResponse(AppWorkingFlowType.InnerTradeFrontMath);
            try
            {
                string innerTradeFront = para[0] as string;
                string nodeID = para[1] as string;
                AppAssetType assetType = (AppAssetType)para[2];

                int business = 0;
                switch (assetType)
                {
                    case AppAssetType.SecuritiesTrading:
                        business = 0;
                        break;
                    case AppAssetType.ETFTrading:
                        business = 1;
                        break;
                    case AppAssetType.FundsTrading:
                        business = 2;
                        break;
                }

                string url = AppConfig.Instance.QueryNodeInfo_Url;
                // type=1 is fixed here, unlike QueryNodeInfo, which takes the type from its
                // caller.
                url += $"?business={business}&type=1";


                string reval = ApiHttpRequest.HttpRequestUrl(url, 5000);
                StringBuilder sb = new StringBuilder();
                sb.Append("内外网映射请求URL:");
                sb.Append(url);
                if (!string.IsNullOrEmpty(reval))
                {
                    //取当前节点内网柜台前置地址给macd 认证服务器
                    var data = JsonHelper.DeserializeAppData<QueryNodeInfoResponseData>(reval);
                    sb.Append($";请求结果:{ data.code},{ data.message}");
                    if (data.code == 200)
                    {
                        asn.ResponseStatus = AppResponseStatus.Approved;
                        string msg = "未取到内网地址";
                        // Only entries with networkType "0" for the same node are candidates.
                        var innerTradeFrontLST = data.data.FindAll(x => x.networkType == "0" && x.nodeId == nodeID);
                        if (innerTradeFrontLST != null && innerTradeFrontLST.Count > 0)
                        {
                            int i = innerTradeFront.LastIndexOf(":");
                            if (i > 0)
                            {
                                var port = innerTradeFront.Substring(i + 1, innerTradeFront.Length - i - 1);
                                var address = innerTradeFrontLST.Find(x => x.port == port);
                                if (address != null)
                                    asn.MatchedInnerTradeFront = $"tcp://{ address.ip}:{address.port}";
                                else
                                    asn.MatchedInnerTradeFront = $"tcp://{ innerTradeFrontLST[0].ip}:{innerTradeFrontLST[0].port}";
                                msg = "取到内网地址";
                            }
                        }
                        // AssetType is filled only on the 200 path, so other replies send the
                        // event without it.
                        asn.AssetType = assetType;
                        sb.Append(msg);
                        TraceHelper.Default.Error(sb.ToString());
                    }
                }
            }
            catch
            {
                TraceHelper.Default.Error("内外网地址映射失败.");
                asn.ResponseStatus = AppResponseStatus.Rejected;
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, asn);
        }

        /// <summary>
        /// para[0] is an ApiLoginType and para[1] the query type string appended as type. On a 200
        /// reply the node list and login type go into the event, which is sent on every path.
        /// </summary>
        public static void QueryNodeInfo(object[] para)
        {
            var asn = new ManageLoginResponse(AppWorkingFlowType.QueryNodeInfo);
            try
            {
                ApiLoginType apiLoginType = (ApiLoginType)para[0];
                string queryType = para[1] as string;

                string url = AppConfig.Instance.QueryNodeInfo_Url;
                int business = 0;
                // Login types other than the three listed keep business 0.
                switch (apiLoginType)
                {
                    case ApiLoginType.JiuZiJin2: //交易柜台
                        business = 0;
                        break;
                    case ApiLoginType.CQC_ComUser: //ETF交易柜台
                        business = 1;
                        break;
                    case ApiLoginType.CQC_FacManager: //资金
                        business = 2;
                        break;
                }
                url += $"?business={business}&type={queryType}";
                string reval = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (!string.IsNullOrEmpty(reval))
                {
                    //取当前节点内网柜台数据给macd 认证服务器
                    var data = JsonHelper.DeserializeAppData<QueryNodeInfoResponseData>(reval);
                    if (data.code == 200)
                    {
                        asn.ResponseStatus = AppResponseStatus.Approved;
                        asn.nodeInfoList = data.data;
                        asn.apiLoginType = apiLoginType;
                    }
                }
            }
            catch
            {
                TraceHelper.Default.Error("查询奇点柜台前置机地址表信息失败.");
                asn.ResponseStatus = AppResponseStatus.Rejected;
                asn.ResponseMessage = "查询快速柜台前置机地址表信息失败";
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, asn);
        }

        /// <summary>
        /// The response starts as Rejected with an error message, so an empty reply, a non-200
        /// code, an unparsable price or an exception all send a rejection. Only a full success
        /// switches it to Approved, and that path keeps the preset message. The result goes out as
        /// a Datagram event rather than a Login event.
        /// </summary>
        public static void QueryOptionRefPrice(string syscode)
        {
            var asn = new ManageJallazoResponse();
            asn.WfType = AppWorkingFlowType.QueryOptionRefPrice;
            asn.ResponseStatus = AppResponseStatus.Rejected;
            asn.ResponseMessage = $"查询{syscode}熔断参考价格出错.";
            try
            {
                string reval = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.OptionRefPrice + "?syscode=" + syscode, 5000);
                if (!string.IsNullOrEmpty(reval))
                {
                    var jo = JsonHelper.DeserializeAppData<Newtonsoft.Json.Linq.JObject>(reval);
                    // A missing "code" or "data" field throws and ends in the catch. TryParse uses
                    // the current culture, so the decimal separator depends on the machine
                    // settings.
                    if (jo["code"].ToString() == "200" && double.TryParse(jo["data"]["referencePrice"].ToString(), out double refPrice))
                    {
                        asn.ResponseStatus = AppResponseStatus.Approved;
                        // The tuple pairs the requested syscode with its price, so receivers can
                        // tell which code the price belongs to.
                        asn.OptionRefPrice = new Tuple<string, double>(syscode, refPrice);
                    }
                }
            }
            catch
            {
                TraceHelper.Default.Error($"查询{syscode}熔断参考价格出错.");
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Datagram, asn);
        }
    }

}
