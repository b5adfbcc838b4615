/*
 * Fetches a security's historical trades for a date range and hands them to the web market layer
 * as one JSON list. Each public method does its work on a pool thread. Stock, margin and option
 * queries page through an event-based proxy: each page subscribes a handler to
 * RspManageQueryPosition, sends a request, and the caller spins until the handler marks the last
 * page. Stock logins not flagged as product accounts page through an HTTP endpoint instead. Every
 * path filters rows by direction, maps each to an anonymous record of code, date, side, price and
 * volume, and ends by calling Market_OnQryHistoryTrade with what it gathered, even when that is
 * empty.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Holds no static fields; the list, page counter and flags of a query are locals captured by
    /// that call's lambdas, so two queries running at once never share them.
    /// </summary>
    public class H5MarketPresenter
    {
        /// <summary>
        /// 查询股票历史成交
        /// </summary>
        public static void QryStockHistoryTrade(string sysCode, string sys, string startDate, string endDate)
        {
            // Returns before any data is fetched; results reach the caller only later, through
            // Market_OnQryHistoryTrade.
            Task.Run(()=> {
                // Product accounts use the paged proxy query; every other stock login takes the
                // HTTP branch below.
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.STOCK, Global.LoginedStockUserIdAll))
                {
                    int pageLocate = 1;
                    // sysCode must contain a dot-separated suffix. For example, "600000.SH" gives
                    // securityId "600000" and exchangeId '1'. Without a dot, the [1] index throws
                    // inside the task.
                    string securityId = sysCode.Split('.')[0];
                    char exchangeId = GetExchangeID(sysCode.Split('.')[1]);
                    List<object> fields = new List<object>();
                    // isTotalLast and pageLocate are written by the response handler and read by
                    // this loop; that shared state is how the handler drives paging.
                    bool isTotalLast = false;
                    // Remembers the page last requested so that each page is sent only once;
                    // starting at -1 makes the first pass request page 1.
                    int queryflag = -1;
                    while (!isTotalLast)
                    {
                        // Becomes true only after the handler has advanced pageLocate, meaning the
                        // previous page has fully arrived.
                        if (queryflag != pageLocate)
                        {
                            DlgHandleResponse handler = null;
                            // Declared as null first so the lambda can refer to itself when
                            // unsubscribing.
                            handler = (rsp) =>
                            {
                                var response = rsp as ManageQueryPositionResponse;
                                // The event is shared by all proxy queries, so responses of other
                                // work-flow types are ignored here.
                                if (response.WorkingFlowType == AppWorkingFlowType.funid22)
                                {
                                    if (response.ResponseStatus == AppResponseStatus.AppSuccess)
                                    {
                                        // Each callback carries at most one trade row; a page
                                        // arrives as many callbacks, the last flagged IsPageLast.
                                        if (response.stockCQCHstyTrade != null)
                                        {
                                            var t = response.stockCQCHstyTrade;
                                            // Rows from other exchanges are dropped, and so are
                                            // directions other than '0' and '1'. '0' becomes isBuy
                                            // true and '1' isBuy false.
                                            if (t.ExchangeID == exchangeId && new[] { '0', '1' }.Contains(t.Direction))
                                            {
                                                bool isBuy = t.Direction == '0';
                                                fields.Add(new
                                                {
                                                    sysCode = sysCode,
                                                    sys = sys,
                                                    date = t.TradeDate,
                                                    isBuy = isBuy,
                                                    price = t.Price,
                                                    quantity = t.Volume
                                                });
                                            }
                                        }
                                        // Only the final callback of a page moves paging forward.
                                        if (response.IsPageLast)
                                        {
                                            // Advancing the page before isTotalLast is set lets
                                            // the loop send the next request when more pages
                                            // remain.
                                            pageLocate++;
                                            // Removing this page's handler means the next request
                                            // gets its own handler, so no later row is added
                                            // twice.
                                            AppProxyHandler.Instance.RspManageQueryPosition -= handler;
                                            if (response.IsTotalLast)
                                            {
                                                // The report is sent only when the whole result set
                                                // is in. isTotalLast is assigned just after, so the
                                                // loop exits once reporting is done.
                                                WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData<List<dynamic>>(fields));
                                            }
                                            isTotalLast = response.IsTotalLast;
                                        }
                                    }
                                    else
                                    {
                                        // A non-success response ends the query, but rows from
                                        // earlier pages are still reported.
                                        AppProxyHandler.Instance.RspManageQueryPosition -= handler;
                                        WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData<List<dynamic>>(fields));
                                        isTotalLast = true;
                                    }
                                }
                            };
                            // Subscribing before the request is sent means no response to it can
                            // arrive unheard.
                            AppProxyHandler.Instance.RspManageQueryPosition += handler;
                            ManageQueryPositionRequest Request = new ManageQueryPositionRequest(AppWorkingFlowType.funid22);
                            Request.stockCqcQryHstyTrade = new PELBELIX.CQCVDReqQryHistoryTradeEXField()
                            {
                                InvestorID = MtpNodeManger.Dft.CurSTKNode.tradeAccount,
                                PageCount = 200,
                                BegDate = startDate,
                                EndDate = endDate,
                                PageLocate = pageLocate,
                                SecurityID = securityId
                            };
                            // Recorded before sending. If it were recorded afterwards and the
                            // handler had already advanced pageLocate, queryflag would equal the
                            // new page and that page would never be requested.
                            queryflag = pageLocate;
                            AppProxyHandler.Instance.ManageQueryPosition(Request);
                        }

                        // Polls about every millisecond until the handler sets isTotalLast; the
                        // task keeps running until the proxy delivers the last page or a failure.
                        System.Threading.Thread.Sleep(1);
                    }
                }
                else
                {
                    // Page numbers here start at 1, and rows accumulate across pages into one
                    // list.
                    int pageNo = 1;
                    // int.MaxValue lets the first request go out before the real page total is
                    // known.
                    int pageTotal = int.MaxValue;
                    List<dynamic> fields = new List<dynamic>();
                    // For example, if responses report pageTotal 3, pages 1, 2 and 3 are fetched,
                    // and pageNo 4 ends the loop.
                    while (pageNo <= pageTotal)
                    {
                        string url = AppConfig.Instance.NSight_StockHisTrade_Url;
                        string investorID = Global.LoginedStockUserIdAll;
                        // Unlike the proxy path, the whole sysCode is sent as stockId and rows are
                        // not filtered by exchange. Each page asks for 200 rows, the same size the
                        // proxy requests use.
                        string queryUrl = string.Format("{0}?investorID={1}&sDay={2}&eDay={3}&pageNo={4}&pageSize=200&stockId={5}", url, investorID, startDate, endDate, pageNo, sysCode);
                        // Blocks the pool thread for each page; 5000 is passed as HttpRequestUrl's
                        // second argument.
                        string rspjson = ApiHttpRequest.HttpRequestUrl(queryUrl, 5000);
                        var rsp = JsonHelper.DeserializeAppData<NSightStockHisTrade>(rspjson);
                        // A null reply, a non-zero code or an empty page stops paging; rows
                        // already collected are still reported.
                        if (rsp != null && rsp.code == 0 && (rsp.response?.content?.Count ?? 0) > 0)
                        {
                            foreach (var t in rsp.response.content)
                            {
                                // Only directions '0' and '1' are kept; '0' becomes a buy.
                                if (new[] { '0', '1' }.Contains(t.Direction))
                                {
                                    bool isBuy = t.Direction == '0';
                                    fields.Add(new
                                    {
                                        sysCode = sysCode,
                                        sys = sys,
                                        date = t.TradeDate,
                                        isBuy = isBuy,
                                        price = t.Price,
                                        quantity = t.Volume
                                    });
                                }
                            }
                            // The total is re-read from every page, so the latest response decides
                            // when the loop stops.
                            pageTotal = rsp.response.pageTotal;
                            pageNo++;
                        }
                        else
                        {
                            // Leaving here still falls through to the report below.
                            break;
                        }
                    }

                    // Reached on every exit from the loop, so the caller always receives a list,
                    // possibly empty.
                    WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData<List<dynamic>>(fields));
                }
            });
        }

        /// <summary>
        /// 查询融资融券历史成交
        /// </summary>
        public static void QryCreditHistoryTrade(string sysCode, string sys, string startDate, string endDate)
        {
            // Uses the same paging protocol as the stock proxy path, but against the credit node's
            // account and the funid23 flow, with no HTTP alternative.
            Task.Run(()=> {
                int pageLocate = 1;
                string securityId = sysCode.Split('.')[0];
                // As in the stock query, sysCode must carry a dotted exchange suffix.
                char exchangeId = GetExchangeID(sysCode.Split('.')[1]);
                List<object> fields = new List<object>();
                bool isTotalLast = false;
                int queryflag = -1;
                while (!isTotalLast)
                {
                    if (queryflag != pageLocate)
                    {
                        DlgHandleResponse handler = null;
                        handler = (rsp) =>
                        {
                            var response = rsp as ManageQueryPositionResponse;
                            if (response.WorkingFlowType == AppWorkingFlowType.funid23)
                            {
                                if (response.ResponseStatus == AppResponseStatus.AppSuccess)
                                {
                                    if (response.creditCQCHstyTrade != null)
                                    {
                                        var t = response.creditCQCHstyTrade;
                                        // Four directions are kept here. '0' and 'i' become buys;
                                        // '1' and 'j' are recorded as not buys.
                                        if (t.ExchangeID == exchangeId && new[] { '0', '1', 'i', 'j' }.Contains(t.Direction))
                                        {
                                            bool isBuy = (t.Direction == '0' || t.Direction == 'i');
                                            fields.Add(new
                                            {
                                                sysCode = sysCode,
                                                sys = sys,
                                                date = t.TradeDate,
                                                isBuy = isBuy,
                                                price = t.Price,
                                                quantity = t.Volume
                                            });
                                        }
                                    }
                                    // A page's final callback advances pageLocate and drops this
                                    // handler, so the loop sends the next page.
                                    if (response.IsPageLast)
                                    {
                                        pageLocate++;
                                        AppProxyHandler.Instance.RspManageQueryPosition -= handler;
                                        if (response.IsTotalLast)
                                        {
                                            WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData<List<dynamic>>(fields));
                                        }
                                        isTotalLast = response.IsTotalLast;
                                    }
                                }
                                else
                                {
                                    // On failure the query stops and reports what it has gathered
                                    // so far.
                                    AppProxyHandler.Instance.RspManageQueryPosition -= handler;
                                    WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData<List<dynamic>>(fields));
                                    isTotalLast = true;
                                }
                            }
                        };
                        // The handler is subscribed before the request is sent, as in the stock
                        // query.
                        AppProxyHandler.Instance.RspManageQueryPosition += handler;
                        ManageQueryPositionRequest Request = new ManageQueryPositionRequest(AppWorkingFlowType.funid23);
                        Request.creditCqcQryHstyTrade = new PELBELIX.CQCVDCreditQryHistoryTradeEXField()
                        {
                            InvestorID = MtpNodeManger.Dft.CurCRTNode.tradeAccount,
                            PageCount = 200,
                            BegDate = startDate,
                            EndDate = endDate,
                            PageLocate = pageLocate,
                            SecurityID = securityId
                        };
                        // Recorded before sending, for the same reason as in the stock query.
                        queryflag = pageLocate;
                        AppProxyHandler.Instance.ManageQueryPosition(Request);
                    }
                    // Waits until the handler reports the last page or a failure.
                    System.Threading.Thread.Sleep(1);
                }
            });
        }

        /// <summary>
        /// 查询期权历史成交
        /// </summary>
        public static void QryOptionHistoryTrade(string sysCode, string sys, string startDate, string endDate)
        {
            Task.Run(()=> {
                int pageLocate = 1;
                // Unlike the other queries, a sysCode without a dot is accepted here.
                var codeArray = sysCode.Split('.');
                string securityId = codeArray[0];
                // '\0' means "no exchange filter". For example, "10004567" with no suffix matches
                // that code on any exchange.
                char exchangeId = '\0';
                if (codeArray.Length > 1)
                {
                    // Passes isOption as true, but the mapping below gives the same id either way.
                    exchangeId = GetExchangeID(codeArray[1], true);
                }
                List<object> fields = new List<object>();
                bool isTotalLast = false;
                int queryflag = -1;
                while (!isTotalLast)
                {
                    if (queryflag != pageLocate)
                    {
                        DlgHandleResponse handler = null;
                        handler = (rsp) =>
                        {
                            var response = rsp as ManageQueryPositionResponse;
                            // Only responses of this query's funid24 flow are handled; others on
                            // the shared event are skipped.
                            if (response.WorkingFlowType == AppWorkingFlowType.funid24)
                            {
                                if (response.ResponseStatus == AppResponseStatus.AppSuccess)
                                {
                                    if (response.optionCQCHstyDelivery != null)
                                    {
                                        var t = response.optionCQCHstyDelivery;
                                        // The request is not narrowed to one security, so rows are
                                        // matched on code and exchange here. Only directions '0'
                                        // and '1' are kept.
                                        if (t.SecurityID == securityId && (t.ExchangeID == exchangeId || exchangeId == '\0') && new[] { '0', '1' }.Contains(t.Direction))
                                        {
                                            bool isBuy = t.Direction == '0';
                                            fields.Add(new
                                            {
                                                sysCode = sysCode,
                                                sys = sys,
                                                date = t.TradeDate,
                                                isBuy = isBuy,
                                                price = t.Price,
                                                quantity = t.Volume
                                            });
                                        }
                                    }
                                    // As in the other queries, only the last callback of a page
                                    // advances paging and drops the handler.
                                    if (response.IsPageLast)
                                    {
                                        pageLocate++;
                                        AppProxyHandler.Instance.RspManageQueryPosition -= handler;
                                        if (response.IsTotalLast)
                                        {
                                            WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData<List<dynamic>>(fields));
                                        }
                                        isTotalLast = response.IsTotalLast;
                                    }
                                }
                                else
                                {
                                    // A failed response reports the rows gathered so far and ends
                                    // the loop.
                                    AppProxyHandler.Instance.RspManageQueryPosition -= handler;
                                    WebMarketHandler.Instance.Market_OnQryHistoryTrade(sysCode, JsonHelper.SerializeAppData<List<dynamic>>(fields));
                                    isTotalLast = true;
                                }
                            }
                        };
                        AppProxyHandler.Instance.RspManageQueryPosition += handler;
                        ManageQueryPositionRequest Request = new ManageQueryPositionRequest(AppWorkingFlowType.funid24);
                        // Uses the option node's account. SecurityID is not set, so each page may
                        // include other securities that the handler discards.
                        Request.optionCqcQryHstyDelivery = new PELBELIX.CQCVDOptionQryHistoryDeliveryField()
                        {
                            InvestorID = MtpNodeManger.Dft.CurOPTNode.tradeAccount,
                            PageCount = 200,
                            BegDate = startDate,
                            EndDate = endDate,
                            PageLocate = pageLocate
                        };
                        // Recorded before sending so each page is requested exactly once.
                        queryflag = pageLocate;
                        AppProxyHandler.Instance.ManageQueryPosition(Request);
                    }
                    // Waits for the handler to set isTotalLast.
                    System.Threading.Thread.Sleep(1);
                }
            });
        }

        /// <summary>
        /// Maps a web exchange suffix to the one-character id compared against trade rows: "SH"
        /// gives '1', "SZ" '2', "HK" '3' and "BJ" '4'. Matching is exact and case-sensitive.
        /// </summary>
        private static char GetExchangeID(string webExchange, bool isOption = false)
        {
            // Any suffix not listed, including lowercase, returns '\0'. In the stock and credit
            // queries that then matches only rows whose ExchangeID is '\0'.
            char exchangeId = '\0';
            switch (webExchange)
            {
                case "SH":
                    {
                        // Both branches assign the same value, so isOption has no effect for "SH".
                        if (isOption)
                            exchangeId = '1';
                        else
                            exchangeId = '1';
                        break;
                    }
                case "SZ":
                    {
                        // Both branches assign the same value, so isOption has no effect for "SZ".
                        if (isOption)
                            exchangeId = '2';
                        else
                            exchangeId = '2';
                        break;
                    }
                case "HK":
                    {
                        // Both branches assign the same value, so isOption has no effect for "HK".
                        if (isOption)
                            exchangeId = '3';
                        else
                            exchangeId = '3';
                        break;
                    }
                // "BJ" does not consult isOption.
                case "BJ":
                    {
                        exchangeId = '4';
                        break;
                    }
            }
            return exchangeId;
        }
    }
}
