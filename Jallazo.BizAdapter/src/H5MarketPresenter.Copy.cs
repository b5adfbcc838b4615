/*
 * Fetches a security's trade history across paged back-end queries and hands the combined rows,
 * serialized to JSON, to WebMarketHandler.Market_OnQryHistoryTrade keyed by sysCode. Each public
 * method starts a thread-pool task and returns at once. The proxy paths attach a per-page callback
 * to AppProxyHandler.RspManageQueryPosition, send one ManageQueryPosition request, and poll until
 * the callback advances the page counter or sets the stop flag. The callback and the loop share
 * the page counter, the row list and the stop flag through closure capture. GetExchangeID turns
 * the suffix after the dot in sysCode into the exchange character the filters compare against.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Static methods only; each query keeps its state in locals captured by its own task and
    /// callbacks.
    /// </summary>
    public class H5MarketPresenter
    {
        /// <summary>
        /// 查询股票历史成交
        /// </summary>
        /// <param name="sysCode">code</param>
        /// <param name="sys">股票名称</param>
        /// <param name="startDate">开始时间</param>
        public static void QryStockHistoryTrade(string sysCode, string sys, string startDate, string endDate)
        {
            // The caller gets no return value; the rows arrive later through
            // Market_OnQryHistoryTrade.
            Task.Run(() => 
            {

                // Product accounts read the history through the proxy, one request per page; every
                // other account uses the paged HTTP endpoint in the else branch.
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Asset_Stock, Global.LoginedStockUserIdAll))//专业账户查询
                {
                    int pageLocate = 1;
                    // sysCode must contain a dot. For "600000.SH", securityId is "600000" and the
                    // suffix "SH" maps to exchange '1'. Without a dot, Split yields one element
                    // and the [1] index throws inside the task.
                    string securityId = sysCode.Split('.')[0];
                    char exchangeId = GetExchangeID(sysCode.Split('.')[1]);

                    List<object> fields = new List<object>();
                    bool isTotalLast = false;
                    // lastPage starts at -1, so the first pass of the loop always sends page 1.
                    int lastPage = -1;
                    while (!isTotalLast)
                    {
                        // A request goes out only after the callback has moved pageLocate past the
                        // last page requested, so each page is asked for once while the loop
                        // waits.
                        if (lastPage != pageLocate)
                        {
                            DlgHandleResponse dlg = null;
                            // dlg is declared as null first so the lambda can refer to itself when
                            // it unsubscribes.
                            dlg = (rsp) =>
                            {
                                ManageQueryPositionResponse response = rsp as ManageQueryPositionResponse;
                                // Replies for other working-flow types raised on the same event
                                // are ignored by this handler.
                                if (response.WorkingFlowType == AppWorkingFlowType.ManageQueryStockCQCHistoryTradeData)
                                {
                                    if (response.ResponseStatus == AppResponseStatus.OK)
                                    {
                                        if (response.stockCQCHstyTrade != null)
                                        {
                                            AppCQCStockHistoryTradeData appCQCStockHistoryTradeData = response.stockCQCHstyTrade;
                                            // Each callback carries at most one record. Only
                                            // records on the requested exchange with direction '0'
                                            // or '1' are kept, and '0' sets hsBuy.
                                            if (appCQCStockHistoryTradeData.ExchangeID == exchangeId && new char[] { '0', '1' }.Contains(appCQCStockHistoryTradeData.Direction))
                                            {
                                                bool hsBuy = appCQCStockHistoryTradeData.Direction == '0';
                                                fields.Add(new { sysCode, sys, createDate = appCQCStockHistoryTradeData.TradeDate, hsBuy, price = appCQCStockHistoryTradeData.Price, volume = appCQCStockHistoryTradeData.Volume });
                                            }

                                        }
                                        // On the last record of a page, the handler advances
                                        // pageLocate and detaches itself. The waiting loop then
                                        // sends the next page with a fresh handler.
                                        if (response.IsPageLast)
                                        {
                                            pageLocate += 1;
                                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                            if (response.IsTotalLast)
                                            {
                                                // Rows are delivered once, when the last page of the
                                                // whole result set arrives.
                                                WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData(fields));
                                            }
                                            isTotalLast = response.IsTotalLast;
                                        }
                                    }
                                    else
                                    {
                                        // A non-OK status ends the query. The rows gathered so far
                                        // are still delivered, and the loop stops.
                                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                        WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData(fields));
                                        isTotalLast = true;
                                    }
                                }
                            };
                            // The handler is attached before the request is sent, so an early
                            // reply still reaches it.
                            AppProxyHandler.Instance.RspManageQueryPosition += dlg;
                            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.ManageQueryStockCQCHistoryTradeData);
                            // Pages hold 200 rows. The request filters by security, and the
                            // exchange check is done in the handler.
                            request.stockCqcQryHstyTrade = new PELBELIX.CQCVDReqQryHistoryTradeEXField()
                            {
                                InvestorID = MtpNodeManger.Dft.CurSTKNode.tradeAccount,
                                PageCount = 200,
                                BegDate = startDate,
                                EndDate = endDate,
                                PageLocate = pageLocate,
                                SecurityID = securityId
                            };
                            // lastPage is set before sending, so the loop does not resend this
                            // page while its reply is pending.
                            lastPage = pageLocate;
                            AppProxyHandler.Instance.ManageQueryPosition(request);
                        }
                        // The loop checks every millisecond until the callback sets isTotalLast.
                        Thread.Sleep(1);
                    }
                }
                else
                {
                    // pageTotal starts at int.MaxValue, so paging continues until the first reply
                    // reports the real page count.
                    int pageNo = 1;
                    int pageTotal = int.MaxValue;
                    List<object> list = new List<object>();
                    while (pageNo <= pageTotal)
                    {
                        string url = AppConfig.Instance.NSight_StockHisTrade_Url;
                        string userId = Global.LoginedStockUserIdAll;
                        // The full sysCode, suffix included, is passed as stockId, with 200 rows
                        // per page.
                        string httpRequestUrl = $"{url}?investorID={userId}&sDay={startDate}&eDay={endDate}&pageNo={pageNo}&pageSize=200&stockId={sysCode}";
                        string httpResult = ApiHttpRequest.HttpRequestUrl(httpRequestUrl, 5000);

                        NSightStockHisTrade responseObj = JsonHelper.DeserializeAppData<NSightStockHisTrade>(httpResult);
                        // A null body, a non-zero code or an empty page ends paging. For example,
                        // with pageTotal 3, pages 1 to 3 are read and pageNo 4 exits the loop.
                        if (responseObj != null && responseObj.code == 0 && responseObj.response?.content != null && responseObj.response.content.Count > 0)
                        {
                            foreach (var item in responseObj.response.content)
                            {
                                if (new char[] { '0', '1' }.Contains(item.Direction))
                                {
                                    bool hsBuy = item.Direction == '0';
                                    list.Add(new { sysCode, sys, createDate = item.TradeDate, hsBuy, price = item.Price, volume = item.Volume });
                                }
                            }
                            // pageTotal is refreshed from every reply, so the count on the latest
                            // page decides when to stop.
                            pageTotal = responseObj.response.pageTotal;
                            pageNo++;
                        }
                        else
                        {
                            // Breaking still delivers the rows gathered from earlier pages.
                            break;
                        }
                    }
                    // The list is sent once after paging, even when it is empty.
                    WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData(list));
                }
            });
        }

        /// <summary>
        /// 查询担保物股票历史成交
        /// </summary>
        /// <param name="sysCode">code</param>
        /// <param name="sys">股票名称</param>
        /// <param name="startDate">开始时间</param>
        public static void QryCreditHistoryTrade(string sysCode, string sys, string startDate, string endDate)
        {
            // Uses the same paged proxy flow as the product-account branch of
            // QryStockHistoryTrade, with the credit history working flow.
            Task.Run(() => 
            {
                int pageLocate = 1;
                string securityId = sysCode.Split('.')[0];
                char exchangeId = GetExchangeID(sysCode.Split('.')[1]);

                List<object> fields = new List<object>();
                bool isTotalLast = false;
                int lastPage = -1;
                while (!isTotalLast)
                {
                    if (lastPage != pageLocate)
                    {
                        DlgHandleResponse dlg = null;
                        dlg = (rsp) =>
                        {
                            ManageQueryPositionResponse response = rsp as ManageQueryPositionResponse;
                            if (response.WorkingFlowType == AppWorkingFlowType.ManageQueryCreditCQCHistoryTradeData)
                            {
                                if (response.ResponseStatus == AppResponseStatus.OK)
                                {
                                    if (response.creditCQCHstyTrade != null)
                                    {
                                        AppCQCCreditHistoryTradeData appCQCCreditHistoryTradeData = response.creditCQCHstyTrade;
                                        // Credit records also accept directions 'i' and 'j'. A
                                        // record with 'i' counts as a buy like '0', while '1' and
                                        // 'j' give hsBuy false.
                                        if (appCQCCreditHistoryTradeData.ExchangeID == exchangeId && (new char[] { '0', '1', 'i', 'j' }.Contains(appCQCCreditHistoryTradeData.Direction)))
                                        {
                                            bool hsBuy = appCQCCreditHistoryTradeData.Direction == '0' || appCQCCreditHistoryTradeData.Direction == 'i';
                                            fields.Add(new { sysCode, sys, createDate = appCQCCreditHistoryTradeData.TradeDate, hsBuy, price = appCQCCreditHistoryTradeData.Price, volume = appCQCCreditHistoryTradeData.Volume });
                                        }

                                    }
                                    if (response.IsPageLast)
                                    {
                                        pageLocate += 1;
                                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                        if (response.IsTotalLast)
                                        {
                                            WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData(fields));
                                        }
                                        isTotalLast = response.IsTotalLast;
                                    }
                                }
                                else
                                {
                                    AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                    WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData(fields));
                                    isTotalLast = true;
                                }
                            }
                        };
                        AppProxyHandler.Instance.RspManageQueryPosition += dlg;
                        ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.ManageQueryCreditCQCHistoryTradeData);
                        // The investor is the current credit node's trade account, not the stock
                        // node's.
                        request.creditCqcQryHstyTrade = new PELBELIX.CQCVDCreditQryHistoryTradeEXField()
                        {
                            InvestorID = MtpNodeManger.Dft.CurCRTNode.tradeAccount,
                            PageCount = 200,
                            BegDate = startDate,
                            EndDate = endDate,
                            PageLocate = pageLocate,
                            SecurityID = securityId
                        };
                        lastPage = pageLocate;
                        AppProxyHandler.Instance.ManageQueryPosition(request);
                    }
                    Thread.Sleep(1);
                }
            });
        }

        public static void QryOptionHistoryTrade(string sysCode, string sys, string startDate, string endDate)
        {
            // Option deliveries are requested page by page for the whole account. The request
            // names no security, so matching on securityId happens in the handler.
            Task.Run(() =>
            {
                int pageLocate = 1;
                var sys_codes = sysCode.Split('.');
                string securityId = sys_codes[0];
                // Without an exchange suffix, exchangeId stays '\0', and the handler's filter then
                // accepts any exchange.
                char exchangeId = '\0';
                if (sys_codes.Length > 1)
                {
                    exchangeId = GetExchangeID(sys_codes[1], true);
                }

                List<object> fields = new List<object>();
                bool isTotalLast = false;
                int lastPage = -1;
                while (!isTotalLast)
                {
                    if (lastPage != pageLocate)
                    {
                        DlgHandleResponse dlg = null;
                        dlg = (rsp) =>
                        {
                            ManageQueryPositionResponse response = rsp as ManageQueryPositionResponse;
                            if (response.WorkingFlowType == AppWorkingFlowType.ManageQueryOptionCQCHistoryDeliveryData)
                            {
                                if (response.ResponseStatus == AppResponseStatus.OK)
                                {
                                    if (response.optionCQCHstyDelivery != null)
                                    {
                                        AppCQCOptionHistoryDeliveryData appCQCOptionHistoryTradeData = response.optionCQCHstyDelivery;
                                        // For example, sysCode "10004567" keeps records whose
                                        // SecurityID is "10004567" on any exchange, while
                                        // "10004567.SH" also requires exchange '1'.
                                        if (appCQCOptionHistoryTradeData.SecurityID == securityId && (appCQCOptionHistoryTradeData.ExchangeID == exchangeId || exchangeId == '\0') && new char[] { '0', '1' }.Contains(appCQCOptionHistoryTradeData.Direction))
                                        {
                                            bool hsBuy = appCQCOptionHistoryTradeData.Direction == '0';
                                            fields.Add(new { sysCode, sys, createDate = appCQCOptionHistoryTradeData.TradeDate, hsBuy, price = appCQCOptionHistoryTradeData.Price, volume = appCQCOptionHistoryTradeData.Volume });
                                        }

                                    }
                                    if (response.IsPageLast)
                                    {
                                        pageLocate += 1;
                                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                        if (response.IsTotalLast)
                                        {
                                            WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData(fields));
                                        }
                                        isTotalLast = response.IsTotalLast;
                                    }
                                }
                                else
                                {
                                    AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                                    WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData(fields));
                                    isTotalLast = true;
                                }
                            }
                        };
                        AppProxyHandler.Instance.RspManageQueryPosition += dlg;
                        ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.ManageQueryOptionCQCHistoryDeliveryData);
                        // The delivery request carries no SecurityID, unlike the stock and credit
                        // requests.
                        request.optionCqcQryHstyDelivery = new PELBELIX.CQCVDOptionQryHistoryDeliveryField()
                        {
                            InvestorID = MtpNodeManger.Dft.CurOPTNode.tradeAccount,
                            PageCount = 200,
                            BegDate = startDate,
                            EndDate = endDate,
                            PageLocate = pageLocate
                        };
                        lastPage = pageLocate;
                        AppProxyHandler.Instance.ManageQueryPosition(request);
                    }
                    Thread.Sleep(1);
                }
            });
        }

        /// <summary>
        /// Maps the web exchange suffix to the exchange character found in trade records: SH to
        /// '1', SZ to '2', BJ to '4', HK to '3'. Any other text, including lowercase, returns '\0',
        /// which only QryOptionHistoryTrade treats as matching every exchange.
        /// </summary>
        private static char GetExchangeID(string webExchange, bool isOption = false)
        {
            char result = '\0';
            switch (webExchange)
            {
                case "SH":
                    result = '1';
                    break;
                case "SZ":
                    result = '2';
                    break;
                case "BJ":
                    result = '4';
                    break;
                case "HK":
                    result = '3';
                    break;
                default:
                    break;
            }
            return result;
        }
    }
}
