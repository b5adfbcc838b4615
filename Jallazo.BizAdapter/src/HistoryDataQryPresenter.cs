/*
 * Runs history queries for stock, credit and option accounts on background tasks and sends the
 * rows or an error message to the registered view for that account kind. For five stock queries,
 * non-product accounts are served from HTTP endpoints named in AppConfig, and the JSON reply is
 * parsed in one step. Every other query goes out through AppProxyHandler.ManageQueryPosition, and
 * its answer comes back as a stream of RspManageQueryPosition events. Only one handler is attached
 * through _activeQryPositionDlg at a time, so starting any feed query stops delivery to the one
 * before it. A failed feed query is retried once.
 */
#region using
using System;
using System.Collections.Generic;
using System.Linq;

using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common;

#endregion

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Holds one registered view per account kind and one active feed subscription. Every public
    /// Query method returns as soon as it has started a Task, so callers get results only through
    /// the view callbacks.
    /// </summary>
    public class HistoryDataQryPresenter
    {
        #region fields
        /// <summary>
        /// Handler now attached to RspManageQueryPosition, or null when none is attached. Only
        /// SubscribeQryPosition sets it and only UnsubscribeQryPosition clears it, so the delegate
        /// instance that was added is the same one later removed.
        /// </summary>
        DlgHandleResponse _activeQryPositionDlg;
        /// <summary>
        /// Fixed message passed to a view's UpdateErrMsg in two cases: the HTTP reply cannot be
        /// deserialized, or a feed query fails again on its retry. When an HTTP reply carries a
        /// nonzero code, the server's own error text is shown instead.
        /// </summary>
        private const string HstyQryServiceUnavailableMsg = "查询服务不可用";
        #endregion

        #region ctor
        public HistoryDataQryPresenter()
        {
        }
        #endregion

        #region view
        /// <summary>
        /// Views that receive results: stock queries report to hstyStockView, QueryCrt* methods to
        /// hstyCreditView and QueryHstyOption* methods to hstyOptionView. Each starts null. The
        /// HTTP branches skip the update while the stock view is null, but the feed handlers call
        /// their view directly.
        /// </summary>
        IHistoryStockDataView<HistoryDataQryPresenter> hstyStockView = null;
        IHistoryCreditDataView<HistoryDataQryPresenter> hstyCreditView = null;
        IHistoryOptionDataView<HistoryDataQryPresenter> hstyOptionView = null;
        /// <summary>
        /// Each overload replaces the view of its own kind; registering again drops the earlier
        /// view of that kind and keeps the other two.
        /// </summary>
        public void RegisterView(IHistoryStockDataView<HistoryDataQryPresenter> view)
        {
            this.hstyStockView = view;
        }
        public void RegisterView(IHistoryCreditDataView<HistoryDataQryPresenter> view)
        {
            this.hstyCreditView = view;
        }
        public void RegisterView(IHistoryOptionDataView<HistoryDataQryPresenter> view)
        {
            this.hstyOptionView = view;
        }
        #endregion

        // 同時間只有一個主動查詢在進行。取消或新查詢都會先解除前一個訂閱
        void SubscribeQryPosition(DlgHandleResponse dlg)
        {
            // Any previous handler is detached first. A query started while another is still
            // streaming therefore takes over the event, and the earlier handler stops seeing
            // responses for its own query.
            UnsubscribeQryPosition();
            // The field is set before attaching, so it always names the handler that is attached.
            _activeQryPositionDlg = dlg;
            // The query methods call this before sending their request, so responses raised as
            // soon as the request goes out still reach the new handler.
            AppProxyHandler.Instance.RspManageQueryPosition += _activeQryPositionDlg;
        }
        void UnsubscribeQryPosition()
        {
            // With nothing attached this does nothing. Handlers, CancelActiveQuery and
            // SubscribeQryPosition can therefore all call it freely, even twice in a row.
            if (_activeQryPositionDlg == null) return;
            AppProxyHandler.Instance.RspManageQueryPosition -= _activeQryPositionDlg;
            _activeQryPositionDlg = null;
        }
        /// <summary>
        /// Stops listening for the current feed query. The request already sent is not withdrawn;
        /// its remaining responses are ignored, and no view update or error follows for it. HTTP
        /// queries already running are not affected, since they use no subscription.
        /// </summary>
        public void CancelActiveQuery()
        {
            UnsubscribeQryPosition();
        }

        /// <summary>
        /// Calls ApiHttpRequest.HttpRequestUrl with a default timeout of 30000 and returns the text
        /// it gives back. Only an empty-string result triggers the one second attempt. A null
        /// result is returned as it is, and the second attempt's result is returned whatever it
        /// holds.
        /// </summary>
        string HttpRequestUrlRetryOnce(string url, int timeout = 30000)
        {
            var r = ApiHttpRequest.HttpRequestUrl(url, timeout);
            // Example: the first call returns "", so the request is sent again and its reply,
            // empty or not, becomes the result; a first reply with content is returned without a
            // second call.
            if (r == "") r = ApiHttpRequest.HttpRequestUrl(url, timeout);
            return r;
        }

        #region 订单

        /// <summary>
        /// Starts a stock order history query for one date range and page and returns before any
        /// result arrives. Product accounts use the feed and report through UpdateHstyOrder once
        /// the page is complete; other accounts fetch the page over HTTP. errorRetry counts feed
        /// retries already made: callers use the default 0, and the error handler calls again with
        /// 1, so one page request is sent at most twice.
        /// </summary>
        public void QueryHstyOrder(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            // All the work, including the blocking HTTP call, runs on a thread-pool task. The Task
            // is neither awaited nor returned, so exceptions inside it do not reach the caller.
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                // This account check picks the path: product stock accounts go through the feed,
                // and any other stock account goes to the HTTP endpoint.
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.股票, Global.LoginedStockUserIdAll))
                {
                #region 产品账户
                // Collects the raw records of this one page. Each feed response adds at most one
                // record, so the list grows by one per response until the page-last flag arrives.
                List<AppCQCStockHistoryOrderData> rsts = new List<AppCQCStockHistoryOrderData>();

                DlgHandleResponse dlg = null;
                // Page number copied from the latest record received. It stays 0 when the page
                // ends with no record, and 0 is then what the view receives as the page.
                int pageLct = 0;

                // Runs once for each RspManageQueryPosition event while attached. The cast assumes
                // every response raised on that event is a ManageQueryPositionResponse.
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    // All flows share this event, so responses with another working flow type are
                    // ignored and leave rsts untouched.
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCStockQryHstyOrder)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            // Detaching before the retry stops the failed attempt from gathering
                            // more responses. The retry builds a fresh handler and list, so
                            // records received before the error are dropped.
                            UnsubscribeQryPosition();
                            // Example: the first call runs with errorRetry 0, so an error starts
                            // the query again with 1. An error on that run fails 1 < 1 and shows
                            // the fixed message.
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyOrder] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                // The retry returns as soon as it has started its own task, so
                                // this handler finishes without waiting for the second attempt.
                                QueryHstyOrder(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyOrder] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyStockView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            // A response may close the page without carrying a record; it is then
                            // only checked for the page-last flag.
                            if (rspInfo.stockCQCHstyOrder != null)
                            {
                                rsts.Add(rspInfo.stockCQCHstyOrder);
                                pageLct = rspInfo.stockCQCHstyOrder.PageLocate;
                            }

                            // Nothing reaches the view until the page-last response; only then is
                            // the whole page handed over.
                            if (rspInfo.IsPageLast == true)
                            {
                                // Detaching before the view call ends this query, so any further
                                // responses for the same flow are not gathered.
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyOrder] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // Records are converted to AppLiShiStockOrderDataItem for the
                                // view. IsTotalLast tells the view whether more pages remain, and
                                // the page total is read from the last record, or is 0 when the
                                // page had none.
                                hstyStockView.UpdateHstyOrder(rsts.Select(x => new AppLiShiStockOrderDataItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                // Subscribing here also detaches whatever query was active before, of any kind.
                SubscribeQryPosition(dlg);
                // The working flow type given here must be the same one the handler above filters
                // on; otherwise the handler never sees its responses.
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCStockQryHstyOrder);
                // Asks for up to 2000 records per page starting at pageLocate, with OrderType sent
                // as the character '1', the same page size and order type that the HTTP query
                // string uses.
                req.stockCqcQryHstyOrder = new PELBELIX.CQCVDReqQryHistoryOrderEXField()
                {
                    InvestorID = Global.LoginedStockUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyOrder] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                // Returns without waiting; the results come later through the handler above.
                AppProxyHandler.Instance.ManageQueryPosition(req);
                #endregion
                }
                else
                {
                #region 收市账户
                // Only the page number is logged before the HTTP request.
                TraceHelper.Default.Info($"{pageLocate}");
                string url = AppConfig.Instance.NSight_StockHisOrder_Url;
                string userId = Global.LoginedStockUserIdAll;
                // The query string carries the same date strings, page number, page size 2000 and
                // order type 1 as the feed request, appended to the configured base URL.
                string urlReq = $"{url}?investorId={userId}&sDay={dtBgn}&eDay={dtEnd}&pageNo={pageLocate}&pageSize=2000&orderType=1";
                // Blocks the task thread until the reply arrives, with at most one second attempt
                // when the reply is empty.
                string urlRsp = HttpRequestUrlRetryOnce(urlReq);
                // Logs the whole reply text; for a null reply an empty entry is written.
                TraceHelper.Default.Info(urlRsp ?? "");
                // A null object here is reported as service unavailable. An error reply may lack
                // the response part, so it is checked for null before content is read.
                NSightStockHisOrder rstOrder = JsonHelper.DeserializeAppData<NSightStockHisOrder>(urlRsp);
                // View rows are built straight from the HTTP items here. The feed path instead
                // converts its raw records only when the page ends.
                List<AppLiShiStockOrderDataItem> rsts = new List<AppLiShiStockOrderDataItem>();
                if (rstOrder != null)
                {
                    if (rstOrder.response?.content != null)
                    {
                        // Each content item becomes one row, in the order the reply lists them.
                        foreach (NSightStockHisOrderItem item in rstOrder.response.content)
                        {
                            rsts.Add(new AppLiShiStockOrderDataItem(item));
                        }
                    }

                    // Code 0 means success. Any other code shows the server's error text instead
                    // of the rows, even when content was present.
                    if (rstOrder.code == 0)
                    {
                        // The test pageTotal <= pageLocate marks the last page. Example: with
                        // pageTotal 5, pageLocate 5 gives true, while pageLocate 3 gives false and
                        // leaves the view free to ask for page 4. The requested page number is
                        // passed back, not a value from the reply.
                        hstyStockView?.UpdateHstyOrder(rsts, pageLocate, rstOrder.response.pageTotal <= pageLocate, rstOrder.response.pageTotal);
                    }
                    else
                    {
                        // The rows parsed from content are dropped, and the server's error text is
                        // shown unchanged.
                        hstyStockView?.UpdateErrMsg(rstOrder.error);
                    }
                }
                else
                {
                    hstyStockView?.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                }
                #endregion
                }
            });
        }

        #endregion

        #region 历史成交
        /// <summary>
        /// Trade history version of QueryHstyOrder, with the same routing, single retry and
        /// per-page handling. The feed flow is SwfCQCStockQryHstyTrade, and both paths report
        /// through UpdateHstyTrade.
        /// </summary>
        public void QueryHstyTrade(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.股票, Global.LoginedStockUserIdAll))
                {
                #region 产品账户
                List<AppCQCStockHistoryTradeData> rsts = new List<AppCQCStockHistoryTradeData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                // Same shape as the order handler, reading stockCQCHstyTrade from each response of
                // the trade flow.
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCStockQryHstyTrade)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyTrade] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                // The retry runs this whole method again, so the account check is
                                // repeated before the second request is built.
                                QueryHstyTrade(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyTrade] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyStockView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.stockCQCHstyTrade != null)
                            {
                                rsts.Add(rspInfo.stockCQCHstyTrade);
                                pageLct = rspInfo.stockCQCHstyTrade.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyTrade] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // Rows become AppLiShiStockTradeDataItem. As in every feed handler
                                // in this class, PageTotal comes from the last record of the page,
                                // not from the response.
                                hstyStockView.UpdateHstyTrade(rsts.Select(x => new AppLiShiStockTradeDataItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCStockQryHstyTrade);
                req.stockCqcQryHstyTrade = new PELBELIX.CQCVDReqQryHistoryTradeEXField()
                {
                    InvestorID = Global.LoginedStockUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyTrade] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
                #endregion
                }
                else
                {
                #region 收市账户
                string url = AppConfig.Instance.NSight_StockHisTrade_Url;
                string userId = Global.LoginedStockUserIdAll;
                // Sent to NSight_StockHisTrade_Url with the same dates, page, page size 2000 and
                // order type. Unlike the order query, neither the page nor the reply is logged.
                string urlReq = $"{url}?investorID={userId}&sDay={dtBgn}&eDay={dtEnd}&pageNo={pageLocate}&pageSize=2000&orderType=1";
                string urlRsp = HttpRequestUrlRetryOnce(urlReq);
                NSightStockHisTrade rstOrder = JsonHelper.DeserializeAppData<NSightStockHisTrade>(urlRsp);
                List<AppLiShiStockTradeDataItem> rsts = new List<AppLiShiStockTradeDataItem>();
                if (rstOrder != null)
                {
                    if (rstOrder.response?.content != null)
                    {
                        foreach (NSightStockHisTradeItem item in rstOrder.response.content)
                        {
                            rsts.Add(new AppLiShiStockTradeDataItem(item));
                        }
                    }

                    if (rstOrder.code == 0)
                    {
                        // Same last-page test as for orders: pageTotal <= pageLocate.
                        hstyStockView?.UpdateHstyTrade(rsts, pageLocate, rstOrder.response.pageTotal <= pageLocate, rstOrder.response.pageTotal);
                    }
                    else
                    {
                        hstyStockView?.UpdateErrMsg(rstOrder.error);
                    }
                }
                else
                {
                    hstyStockView?.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                }
                #endregion
                }
            });
        }
        #endregion

        #region 历史资金
        /// <summary>
        /// Capital history version of QueryHstyOrder. The feed sends a
        /// CQCVDReqQryHistoryCapitalField under SwfCQCStockQryHstyCapital, and both paths report
        /// through UpdateHstyCaptial.
        /// </summary>
        public void QueryHstyCaptial(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.股票, Global.LoginedStockUserIdAll))
                {
                #region 产品账户
                List<AppCQCStockHistoryCapitalData> rsts = new List<AppCQCStockHistoryCapitalData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCStockQryHstyCapital)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyCaptial] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryHstyCaptial(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyCaptial] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyStockView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.stockCQCHstyCapital != null)
                            {
                                rsts.Add(rspInfo.stockCQCHstyCapital);
                                pageLct = rspInfo.stockCQCHstyCapital.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyCaptial] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // Capital records become AppLiShiStockCaptialItem, the same row
                                // type the credit capital query builds.
                                hstyStockView.UpdateHstyCaptial(rsts.Select(x => new AppLiShiStockCaptialItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCStockQryHstyCapital);
                req.stockCqcQryHstyCapital = new PELBELIX.CQCVDReqQryHistoryCapitalField()
                {
                    InvestorID = Global.LoginedStockUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyCaptial] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
                #endregion
                }
                else
                {
                #region 收市账户
                // Non-product capital history comes from NSight_StockHisAsset_Url and is parsed as
                // NSightStockHisAsset.
                string url = AppConfig.Instance.NSight_StockHisAsset_Url;
                string userId = Global.LoginedStockUserIdAll;
                string urlReq = $"{url}?investorID={userId}&sDay={dtBgn}&eDay={dtEnd}&pageNo={pageLocate}&pageSize=2000&orderType=1";
                string urlRsp = HttpRequestUrlRetryOnce(urlReq);
                NSightStockHisAsset rstOrder = JsonHelper.DeserializeAppData<NSightStockHisAsset>(urlRsp);
                List<AppLiShiStockCaptialItem> rsts = new List<AppLiShiStockCaptialItem>();
                if (rstOrder != null)
                {
                    if (rstOrder.response?.content != null)
                    {
                        foreach (NSightStockHisAssetItem item in rstOrder.response.content)
                        {
                            rsts.Add(new AppLiShiStockCaptialItem(item));
                        }
                    }

                    if (rstOrder.code == 0)
                    {
                        // The last-page flag again comes from pageTotal <= pageLocate, with the
                        // requested page passed back.
                        hstyStockView?.UpdateHstyCaptial(rsts, pageLocate, rstOrder.response.pageTotal <= pageLocate, rstOrder.response.pageTotal);
                    }
                    else
                    {
                        hstyStockView?.UpdateErrMsg(rstOrder.error);
                    }
                }
                else
                {
                    hstyStockView?.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                }
                #endregion
                }
            });
        }

        #endregion

        #region 历史交收

        /// <summary>
        /// Settlement history with no account check: every stock account, product or not, goes
        /// through the feed with SwfCQCStockQryHstyDelivery and reports through UpdateHstyStmt.
        /// This query has no HTTP path.
        /// </summary>
        public void QueryHstyStmt(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCStockHistoryDeliveryData> rsts = new List<AppCQCStockHistoryDeliveryData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCStockQryHstyDelivery)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyStmt] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryHstyStmt(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyStmt] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyStockView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.stockCQCHstyDelivery != null)
                            {
                                rsts.Add(rspInfo.stockCQCHstyDelivery);
                                pageLct = rspInfo.stockCQCHstyDelivery.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyStmt] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // Delivery records become AppLiShiJSDDataItem, the same row type
                                // the credit settlement query uses.
                                hstyStockView.UpdateHstyStmt(rsts.Select(x => new AppLiShiJSDDataItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCStockQryHstyDelivery);
                req.stockCqcQryHstyDelivery = new PELBELIX.CQCVDReqQryHistoryDeliveryField()
                {
                    InvestorID = Global.LoginedStockUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyStmt] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion

        #region 历史银证转账
        /// <summary>
        /// Fund transfer history for stock accounts, also feed-only for every account. It has the
        /// same single retry and one-page-per-call handling as the other feed queries and reports
        /// through UpdateHstyFundSrl.
        /// </summary>
        public void QueryHstyFundSrl(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCStockHistoryFundDetailData> rsts = new List<AppCQCStockHistoryFundDetailData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCStockQryHstyFundDetail)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyFundSrl] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryHstyFundSrl(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyFundSrl] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyStockView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.stockCQCHstyFundDetail != null)
                            {
                                rsts.Add(rspInfo.stockCQCHstyFundDetail);
                                pageLct = rspInfo.stockCQCHstyFundDetail.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyFundSrl] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // Converted to AppLiShiStockFundSerialItem, the row type
                                // QueryCrtHstyFundSrl also builds.
                                hstyStockView.UpdateHstyFundSrl(rsts.Select(x => new AppLiShiStockFundSerialItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCStockQryHstyFundDetail);
                req.stockCqcQryHstyFundDetail = new PELBELIX.CQCVDReqQryHistoryFundDetailField()
                {
                    InvestorID = Global.LoginedStockUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyFundSrl] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }

        #endregion

        #region 历史持仓
        /// <summary>
        /// Holding history with the same product/HTTP split as QueryHstyOrder: feed flow
        /// SwfCQCStockQryHstyHold, HTTP endpoint NSight_StockHisPosition_Url and view method
        /// UpdateHstyPost.
        /// </summary>
        public void QueryHstyPost(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.股票, Global.LoginedStockUserIdAll))
                {
                #region 产品账户
                List<AppCQCStockHistoryHoldData> rsts = new List<AppCQCStockHistoryHoldData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCStockQryHstyHold)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyPost] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryHstyPost(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyPost] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyStockView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.stockCQCHstyHold != null)
                            {
                                rsts.Add(rspInfo.stockCQCHstyHold);
                                pageLct = rspInfo.stockCQCHstyHold.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyPost] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // Rows become AppLiShiHoldingDataItem on both paths: here they are
                                // built from the feed record, and on the other branch from the
                                // HTTP item.
                                hstyStockView.UpdateHstyPost(rsts.Select(x => new AppLiShiHoldingDataItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCStockQryHstyHold);
                req.stockCqcQryHstyHold = new PELBELIX.CQCVDReqQryHistoryHoldField()
                {
                    InvestorID = Global.LoginedStockUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyPost] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
                #endregion
                }
                else
                {
                #region 收市账户
                string url = AppConfig.Instance.NSight_StockHisPosition_Url;
                string userId = Global.LoginedStockUserIdAll;
                string urlReq = $"{url}?investorID={userId}&sDay={dtBgn}&eDay={dtEnd}&pageNo={pageLocate}&pageSize=2000&orderType=1";
                string urlRsp = HttpRequestUrlRetryOnce(urlReq);
                NSightStockHisPosition rstOrder = JsonHelper.DeserializeAppData<NSightStockHisPosition>(urlRsp);
                List<AppLiShiHoldingDataItem> rsts = new List<AppLiShiHoldingDataItem>();
                if (rstOrder != null)
                {
                    if (rstOrder.response?.content != null)
                    {
                        foreach (NSightStockHisPositionItem item in rstOrder.response.content)
                        {
                            rsts.Add(new AppLiShiHoldingDataItem(item));
                        }
                    }

                    if (rstOrder.code == 0)
                    {
                        // Same last-page test: pageTotal <= pageLocate, with the requested page
                        // passed back.
                        hstyStockView?.UpdateHstyPost(rsts, pageLocate, rstOrder.response.pageTotal <= pageLocate, rstOrder.response.pageTotal);
                    }
                    else
                    {
                        hstyStockView?.UpdateErrMsg(rstOrder.error);
                    }
                }
                else
                {
                    hstyStockView?.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                }
                #endregion
                }
            });
        }
        #endregion

        #region 历史分润
        /// <summary>
        /// Profit-sharing history takes no page number. The feed request carries only the investor
        /// and the dates, and the view receives just the list, with no page, last-page flag or
        /// total. Routing and the single retry otherwise match QueryHstyOrder.
        /// </summary>
        public void QueryHstyPrft(string dtBgn, string dtEnd, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.股票, Global.LoginedStockUserIdAll))
                {
                #region 产品账户
                List<AppCQCStockHistoryShareProfitData> rsts = new List<AppCQCStockHistoryShareProfitData>();

                DlgHandleResponse dlg = null;
                // No page number is tracked in this handler. Records are still collected until the
                // page-last response, and IsTotalLast is only written to the log.
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCStockQryHstyShareProfit)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info("历史查询-实盘失败将重试[QueryHstyPrft] beg=" + dtBgn + " end=" + dtEnd + " msg=" + rspInfo.ResponseMessage);
                                QueryHstyPrft(dtBgn, dtEnd, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info("历史查询-实盘最终失败[QueryHstyPrft] beg=" + dtBgn + " end=" + dtEnd + " msg=" + rspInfo.ResponseMessage);
                                hstyStockView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            // Profit records are only added; nothing else is read from them per
                            // response.
                            if (rspInfo.stockCQCHstyShareProfit != null)
                            {
                                rsts.Add(rspInfo.stockCQCHstyShareProfit);
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyPrft] count={rsts.Count} totalLast={rspInfo.IsTotalLast}");
                                hstyStockView.UpdateHstyPrft(rsts.Select(x => new AppLiShiProfitDataItem(x)).ToList());
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCStockQryHstyShareProfit);
                // Only InvestorID and the date range are set, so page size, page number and order
                // type keep whatever defaults the request type has.
                req.stockCqcQryHstyShareProfit = new PELBELIX.CQCVDReqQryHisShareProfitField()
                {
                    InvestorID = Global.LoginedStockUserIdAll,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyPrft] beg={dtBgn} end={dtEnd} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
                #endregion
                }
                else
                {
                #region 收市账户
                string url = AppConfig.Instance.NSight_StockHisShareProfit_Url;
                string userId = Global.LoginedStockUserIdAll;
                // The HTTP query sends only the investor and the dates, with no page, page size or
                // order type.
                string urlReq = $"{url}?investorID={userId}&sDay={dtBgn}&eDay={dtEnd}";
                string urlRsp = HttpRequestUrlRetryOnce(urlReq);
                NSightStockHisProfit rstOrder = JsonHelper.DeserializeAppData<NSightStockHisProfit>(urlRsp);
                List<AppLiShiProfitDataItem> rsts = new List<AppLiShiProfitDataItem>();
                if (rstOrder != null)
                {
                    if (rstOrder.response?.content != null)
                    {
                        foreach (NSightStockHisProfitItem item in rstOrder.response.content)
                        {
                            rsts.Add(new AppLiShiProfitDataItem(item));
                        }
                    }

                    if (rstOrder.code == 0)
                    {
                        // The whole parsed list goes to UpdateHstyPrft; this path has no last-page
                        // test.
                        hstyStockView?.UpdateHstyPrft(rsts);
                    }
                    else
                    {
                        hstyStockView?.UpdateErrMsg(rstOrder.error);
                    }
                }
                else
                {
                    hstyStockView?.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                }
                #endregion
                }
            });
        }
        #endregion

        #region 信用

        #region 历史查询-委托
        /// <summary>
        /// Credit order history, feed only, for Global.LoginedCreditUserIdAll. Results and errors
        /// go to hstyCreditView through UpdateCrtHstyOrder, so the credit view must be registered
        /// before the page ends, because the handler calls it directly.
        /// </summary>
        public void QueryCrtHstyOrder(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCCreditHistoryOrderData> rsts = new List<AppCQCCreditHistoryOrderData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCCreditQryHstyOrder)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryCrtHstyOrder] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryCrtHstyOrder(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryCrtHstyOrder] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyCreditView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.creditCQCHstyOrder != null)
                            {
                                rsts.Add(rspInfo.creditCQCHstyOrder);
                                pageLct = rspInfo.creditCQCHstyOrder.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryCrtHstyOrder] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                hstyCreditView.UpdateCrtHstyOrder(rsts.Select(x => new AppLiShiCreditOrderDataItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCCreditQryHstyOrder);
                // This request asks for pages of 200 records, a tenth of the 2000 the other paged
                // history requests ask for.
                req.creditCqcQryHstyOrder = new PELBELIX.CQCVDCreditQryHistoryOrderEXField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 200,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryCrtHstyOrder] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion

        #region 历史成交
        /// <summary>
        /// Credit trade history, feed only. It runs like QueryCrtHstyOrder apart from the working
        /// flow type SwfCQCCreditQryHstyTrade, the page size of 2000 and the view method
        /// UpdateCrtHstyTrade.
        /// </summary>
        public void QueryCrtHstyTrade(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCCreditHistoryTradeData> rsts = new List<AppCQCCreditHistoryTradeData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCCreditQryHstyTrade)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryCrtHstyTrade] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryCrtHstyTrade(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryCrtHstyTrade] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyCreditView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.creditCQCHstyTrade != null)
                            {
                                rsts.Add(rspInfo.creditCQCHstyTrade);
                                pageLct = rspInfo.creditCQCHstyTrade.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryCrtHstyTrade] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                hstyCreditView.UpdateCrtHstyTrade(rsts.Select(x => new AppLiShiCreditTradeDataItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCCreditQryHstyTrade);
                req.creditCqcQryHstyTrade = new PELBELIX.CQCVDCreditQryHistoryTradeEXField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryCrtHstyTrade] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion

        #region 历史资金
        /// <summary>
        /// Credit capital history, feed only, reporting through UpdateCrtHstyCaptial with the same
        /// single retry and page handling.
        /// </summary>
        public void QueryCrtHstyCaptial(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCCreditHistoryCapitalData> rsts = new List<AppCQCCreditHistoryCapitalData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCCreditQryHstyCapital)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryCrtHstyCaptial] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryCrtHstyCaptial(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryCrtHstyCaptial] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyCreditView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.creditCQCHstyCapital != null)
                            {
                                rsts.Add(rspInfo.creditCQCHstyCapital);
                                pageLct = rspInfo.creditCQCHstyCapital.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryCrtHstyCaptial] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // Credit capital records are turned into AppLiShiStockCaptialItem,
                                // the stock capital row type, so both views receive the same row
                                // shape.
                                hstyCreditView.UpdateCrtHstyCaptial(rsts.Select(x => new AppLiShiStockCaptialItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCCreditQryHstyCapital);
                req.creditCqcQryHstyCapital = new PELBELIX.CQCVDCreditQryHistoryCapitalField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryCrtHstyCaptial] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion
        #region 历史交收

        /// <summary>
        /// Credit settlement history, feed only, using SwfCQCCreditQryHstyDelivery and
        /// UpdateCrtHstyStmt.
        /// </summary>
        public void QueryCrtHstyStmt(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCCreditHistoryDeliveryData> rsts = new List<AppCQCCreditHistoryDeliveryData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCCreditQryHstyDelivery)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryCrtHstyStmt] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryCrtHstyStmt(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryCrtHstyStmt] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyCreditView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.creditCQCHstyDelivery != null)
                            {
                                rsts.Add(rspInfo.creditCQCHstyDelivery);
                                pageLct = rspInfo.creditCQCHstyDelivery.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryCrtHstyStmt] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                hstyCreditView.UpdateCrtHstyStmt(rsts.Select(x => new AppLiShiJSDDataItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCCreditQryHstyDelivery);
                req.creditCqcQryHstyDelivery = new PELBELIX.CQCVDCreditQryHistoryDeliveryField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryCrtHstyStmt] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion
        #region 历史银证转账
        /// <summary>
        /// Credit fund transfer history, feed only, using SwfCQCCreditQryHstyFundDetail and
        /// UpdateCrtHstyFundSrl.
        /// </summary>
        public void QueryCrtHstyFundSrl(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCCreditHistoryFundDetailData> rsts = new List<AppCQCCreditHistoryFundDetailData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCCreditQryHstyFundDetail)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryCrtHstyFundSrl] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryCrtHstyFundSrl(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryCrtHstyFundSrl] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyCreditView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.creditCQCHstyFundDetail != null)
                            {
                                rsts.Add(rspInfo.creditCQCHstyFundDetail);
                                pageLct = rspInfo.creditCQCHstyFundDetail.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryCrtHstyFundSrl] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                hstyCreditView.UpdateCrtHstyFundSrl(rsts.Select(x => new AppLiShiStockFundSerialItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCCreditQryHstyFundDetail);
                req.creditCqcQryHstyFundDetail = new PELBELIX.CQCVDCreditQryHistoryFundDetailField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryCrtHstyFundSrl] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }

        #endregion

        #region 历史持仓
        /// <summary>
        /// Credit holding history, feed only. Rows become AppLiShiCreditHoldingDataItem for
        /// UpdateCrtHstyPost.
        /// </summary>
        public void QueryCrtHstyPost(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCCreditHistoryHoldData> rsts = new List<AppCQCCreditHistoryHoldData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCCreditQryHstyHold)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryCrtHstyPost] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryCrtHstyPost(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryCrtHstyPost] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyCreditView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.creditCQCHstyHold != null)
                            {
                                rsts.Add(rspInfo.creditCQCHstyHold);
                                pageLct = rspInfo.creditCQCHstyHold.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryCrtHstyPost] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                hstyCreditView.UpdateCrtHstyPost(rsts.Select(x => new AppLiShiCreditHoldingDataItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCCreditQryHstyHold);
                req.creditCqcQryHstyHold = new PELBELIX.CQCVDCreditQryHistoryHoldField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryCrtHstyPost] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion

        #region 历史分润
        /// <summary>
        /// Credit profit-sharing history. Like the feed path of QueryHstyPrft, it sends no page
        /// number, and UpdateCrtHstyPrft receives only the list of AppLiShiProfitDataItem rows.
        /// </summary>
        public void QueryCrtHstyPrft(string dtBgn, string dtEnd, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCCreditHistoryShareProfitData> rsts = new List<AppCQCCreditHistoryShareProfitData>();

                DlgHandleResponse dlg = null;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCCreditQryHstyShareProfit)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info("历史查询-实盘失败将重试[QueryCrtHstyPrft] beg=" + dtBgn + " end=" + dtEnd + " msg=" + rspInfo.ResponseMessage);
                                QueryCrtHstyPrft(dtBgn, dtEnd, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info("历史查询-实盘最终失败[QueryCrtHstyPrft] beg=" + dtBgn + " end=" + dtEnd + " msg=" + rspInfo.ResponseMessage);
                                hstyCreditView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.creditCQCHstyShareProfit != null)
                            {
                                rsts.Add(rspInfo.creditCQCHstyShareProfit);
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryCrtHstyPrft] count={rsts.Count} totalLast={rspInfo.IsTotalLast}");
                                hstyCreditView.UpdateCrtHstyPrft(rsts.Select(x => new AppLiShiProfitDataItem(x)).ToList());
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCCreditQryHstyShareProfit);
                req.creditCqcQryHstyShareProfit = new PELBELIX.CQCVDCreditQryHisShareProfitField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryCrtHstyPrft] beg={dtBgn} end={dtEnd} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion

        #region 历史负债
        /// <summary>
        /// Credit debt history, feed only. Rows become AppLiShiCreditDebtDataItem for
        /// UpdateCrtHstyDebt.
        /// </summary>
        public void QueryCrtHstyDebt(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCCreditHistoryDebtInfoData> rsts = new List<AppCQCCreditHistoryDebtInfoData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCCreditQryHstyDebtInfo)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryCrtHstyDebt] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryCrtHstyDebt(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryCrtHstyDebt] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyCreditView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.creditCQCHstyDebtInfo != null)
                            {
                                rsts.Add(rspInfo.creditCQCHstyDebtInfo);
                                pageLct = rspInfo.creditCQCHstyDebtInfo.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryCrtHstyDebt] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                hstyCreditView.UpdateCrtHstyDebt(rsts.Select(x => new AppLiShiCreditDebtDataItem(x)).ToList(), pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCCreditQryHstyDebtInfo);
                // This request names its date range BegTradingDay and EndTradingDay rather than
                // BegDate and EndDate; page size 2000 and order type '1' are the same as in the
                // other credit requests.
                req.creditCqcQryHstyDebtInfo = new PELBELIX.CQCVDCreditQryHistoryDebtInfoField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 2000,
                    BegTradingDay = dtBgn,
                    EndTradingDay = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1',
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryCrtHstyDebt] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion
        #endregion

        #region 期权

        #region 历史查询-委托
        /// <summary>
        /// Option order history for Global.LoginedOptionUserIdAll, feed only, reported to
        /// hstyOptionView. Unlike the stock and credit queries, the option view receives the raw
        /// AppCQCOptionHistoryOrderData records with no conversion to a row type.
        /// </summary>
        public void QueryHstyOptionOrder(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCOptionHistoryOrderData> rsts = new List<AppCQCOptionHistoryOrderData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCOptionQryHstyOrder)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyOptionOrder] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryHstyOptionOrder(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyOptionOrder] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyOptionView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.optionCQCHstyOrder != null)
                            {
                                rsts.Add(rspInfo.optionCQCHstyOrder);
                                pageLct = rspInfo.optionCQCHstyOrder.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyOptionOrder] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // The handler's own list is handed over. The handler has already
                                // detached, so nothing adds to the list afterwards.
                                hstyOptionView.UpdateHstyOrder(rsts, pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCOptionQryHstyOrder);
                req.optionCqcQryHstyOrder = new PELBELIX.CQCVDOptionQryHistoryOrderField()
                {
                    InvestorID = Global.LoginedOptionUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1'
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyOptionOrder] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion

        #region 历史查询-交割
        /// <summary>
        /// Option delivery history, using the same flow under SwfCQCOptionQryHstyDelivery and
        /// passing raw records to UpdateHstyDelivery.
        /// </summary>
        public void QueryHstyOptionDelivery(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCOptionHistoryDeliveryData> rsts = new List<AppCQCOptionHistoryDeliveryData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCOptionQryHstyDelivery)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyOptionDelivery] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryHstyOptionDelivery(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyOptionDelivery] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyOptionView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.optionCQCHstyDelivery != null)
                            {
                                rsts.Add(rspInfo.optionCQCHstyDelivery);
                                pageLct = rspInfo.optionCQCHstyDelivery.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyOptionDelivery] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                hstyOptionView.UpdateHstyDelivery(rsts, pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCOptionQryHstyDelivery);
                req.optionCqcQryHstyDelivery = new PELBELIX.CQCVDOptionQryHistoryDeliveryField()
                {
                    InvestorID = Global.LoginedOptionUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1'
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyOptionDelivery] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion

        #region 历史持仓
        /// <summary>
        /// Option position history. The request type is CQCVDOptionQryHistoryVarietyHoldField, and
        /// raw records go to UpdateHstyPosition.
        /// </summary>
        public void QueryHstyOptionPosition(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCOptionHistoryPositionData> rsts = new List<AppCQCOptionHistoryPositionData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCOptionQryHstyPosition)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyOptionPosition] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryHstyOptionPosition(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyOptionPosition] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyOptionView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.optionCQCHstyPosition != null)
                            {
                                rsts.Add(rspInfo.optionCQCHstyPosition);
                                pageLct = rspInfo.optionCQCHstyPosition.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyOptionPosition] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                hstyOptionView.UpdateHstyPosition(rsts, pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCOptionQryHstyPosition);
                req.optionCqcQryHstyPosition = new PELBELIX.CQCVDOptionQryHistoryVarietyHoldField()
                {
                    InvestorID = Global.LoginedOptionUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1'
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyOptionPosition] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion

        #region 历史资金流水
        /// <summary>
        /// Option money detail history. Before the page is shown, translateSubjectToChn fills each
        /// record's SubjectChn from a local CSV lookup.
        /// </summary>
        public void QueryHstyOptionMoneyDtl(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCOptionHistoryMoneyDetailData> rsts = new List<AppCQCOptionHistoryMoneyDetailData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCOptionQryHstyMoneyDtl)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyOptionMoneyDtl] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryHstyOptionMoneyDtl(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyOptionMoneyDtl] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyOptionView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.optionCQCHstyMoneyDtl != null)
                            {
                                rsts.Add(rspInfo.optionCQCHstyMoneyDtl);
                                pageLct = rspInfo.optionCQCHstyMoneyDtl.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyOptionMoneyDtl] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // Runs on the thread that raises the event, after the handler has
                                // detached. If reading the file throws, the view update below does
                                // not run for this page.
                                translateSubjectToChn(rsts);
                                hstyOptionView.UpdateHstyMoneyDetail(rsts, pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCOptionQryHstyMoneyDtl);
                req.optionCqcQryHstyMoneyDtl = new PELBELIX.CQCVDOptionQryHistoryMoneyDetailField()
                {
                    InvestorID = Global.LoginedOptionUserIdAll,
                    PageCount = 2000,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1'
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyOptionMoneyDtl] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }

        /// <summary>
        /// On every call, reads a lookup table from the CSV path given below, which is relative to
        /// the process working directory, and sets SubjectChn on each record whose Subject is a key
        /// in that table. Records with no match keep their current SubjectChn. The list is changed
        /// in place, and an empty list still causes the file to be read.
        /// </summary>
        private void translateSubjectToChn(List<AppCQCOptionHistoryMoneyDetailData> data)
        {
            // The using block closes the file once lookup and assignment are done. A missing file
            // throws here, inside the calling handler.
            using (System.IO.StreamReader sr = new System.IO.StreamReader("nativ\\a5ywkm.csv"))
            {
                // Built fresh on each call; nothing is cached between pages.
                Dictionary<string, string> kmDict = new Dictionary<string, string>();
                // The first line is read and discarded as a header before the loop starts.
                string line = sr.ReadLine();
                while ((line = sr.ReadLine()) != null)
                {
                    // Double quotes are removed before splitting on commas. Example: a line
                    // "A","B","C","D" becomes A,B,C,D and yields four fields, but a quoted field
                    // that itself holds a comma splits into extra fields.
                    string[] t = line.Replace("\"", "").Split(',');
                    // Only lines with exactly four fields are used, so blank lines and lines with
                    // more or fewer fields are skipped. Column 0 is the key and column 1 the text;
                    // columns 2 and 3 are not read.
                    if (t.Length == 4)
                    {
                        // Assigning through the indexer lets a key that appears again later in the
                        // file overwrite the earlier text instead of throwing.
                        kmDict[t[0]] = t[1];
                    }
                }

                foreach (var item in data)
                {
                    // TryGetValue leaves a record without a matching key untouched instead of
                    // throwing.
                    if (kmDict.TryGetValue(item.Subject, out string cn))
                        item.SubjectChn = cn;
                }
            }
        }
        #endregion

        #region 历史入金
        /// <summary>
        /// Option deposit application history. The request uses ApplyBegDate and ApplyEndDate for
        /// the range, and raw records go to UpdateHstyDepositAply.
        /// </summary>
        public void QueryHstyOptionDepositeAply(string dtBgn, string dtEnd, int pageLocate, int errorRetry = 0)
        {
            var th = System.Threading.Tasks.Task.Run(() =>
            {
                List<AppCQCOptionHistoryDepositeAplyData> rsts = new List<AppCQCOptionHistoryDepositeAplyData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = new DlgHandleResponse((AppResponse rsp) =>
                {
                    ManageQueryPositionResponse rspInfo = (ManageQueryPositionResponse)rsp;
                    if (rspInfo.WorkingFlowType == AppWorkingFlowType.SwfCQCOptionQryHstyDepositeAply)
                    {
                        if (rspInfo.ResponseStatus == AppResponseStatus.Error)
                        {
                            UnsubscribeQryPosition();
                            if (errorRetry < 1)
                            {
                                TraceHelper.Default.Info($"历史查询-实盘失败将重试[QueryHstyOptionDepositeAply] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                QueryHstyOptionDepositeAply(dtBgn, dtEnd, pageLocate, errorRetry + 1);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"历史查询-实盘最终失败[QueryHstyOptionDepositeAply] beg={dtBgn} end={dtEnd} page={pageLocate} msg={rspInfo.ResponseMessage}");
                                hstyOptionView.UpdateErrMsg(HstyQryServiceUnavailableMsg);
                            }
                        }
                        else
                        {
                            if (rspInfo.optionCQCHstyDepositeAply != null)
                            {
                                rsts.Add(rspInfo.optionCQCHstyDepositeAply);
                                pageLct = rspInfo.optionCQCHstyDepositeAply.PageLocate;
                            }

                            if (rspInfo.IsPageLast == true)
                            {
                                UnsubscribeQryPosition();
                                TraceHelper.Default.Info($"历史查询-实盘本页完成[QueryHstyOptionDepositeAply] count={rsts.Count} pageLct={pageLct} totalLast={rspInfo.IsTotalLast}");
                                // As in the other option queries, the handler's own list of raw
                                // records is passed on, together with the page number from the
                                // last record and its PageTotal, or 0 when the page had no record.
                                hstyOptionView.UpdateHstyDepositAply(rsts, pageLct, rspInfo.IsTotalLast, rsts.LastOrDefault()?.PageTotal ?? 0);
                            }
                        }
                    }
                });
                SubscribeQryPosition(dlg);
                ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.SwfCQCOptionQryHstyDepositeAply);
                req.optionCqcQryHstyDepositAply = new PELBELIX.CQCVDOptionQryHistoryDepositApplyField()
                {
                    InvestorID = Global.LoginedOptionUserIdAll,
                    PageCount = 2000,
                    ApplyBegDate = dtBgn,
                    ApplyEndDate = dtEnd,
                    PageLocate = pageLocate,
                    OrderType = '1'
                };

                TraceHelper.Default.Info($"历史查询-实盘请求[QueryHstyOptionDepositeAply] beg={dtBgn} end={dtEnd} page={pageLocate} retry={errorRetry}");
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        #endregion
        #endregion
    }
}
