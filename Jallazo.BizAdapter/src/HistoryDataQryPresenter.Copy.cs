/*
 * Runs history queries for stock, credit and option accounts and hands each result to the matching
 * registered view. Each query starts a thread-pool task that takes one of two routes. On the back
 * end, a one-off handler on AppProxyHandler.Instance.RspManageQueryPosition gathers one record per
 * response until a page ends. For non-product stock accounts on five of the stock queries, a
 * blocking HTTP GET returns a JSON reply that reaches the view in one step. Shared state is only
 * the three view fields and the investor IDs read from Global when the task runs. Each handler is
 * subscribed before its request is sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.StockMarketAdapter;
using Jallazo.Common.Data;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Runs history queries for stock, credit and option accounts and pushes the results to
    /// whichever view was registered for that asset type. Each query runs on a thread-pool task, so
    /// the view callbacks arrive off the UI thread. The view has to marshal them itself.
    /// </summary>
    public class HistoryDataQryPresenter
    {
        /// <summary>
        /// One view slot per asset type. Registering again replaces the previous view. A query
        /// whose view was never registered throws on the back-end path, which dereferences the
        /// field directly; the web-service path uses ?. and skips the call.
        /// </summary>
        IHistoryStockDataView<HistoryDataQryPresenter> hstyStockView = null;
        /// <summary>
        /// Only the credit queries read this slot, and they read it inside the response handler. So
        /// what matters is which view is registered when the response arrives, not which one was
        /// there when the query was called.
        /// </summary>
        IHistoryCreditDataView<HistoryDataQryPresenter> hstyCreditView = null;
        /// <summary>
        /// Only the option queries read this slot. Unlike the stock and credit views, it receives
        /// the raw back-end records, because the option handlers pass their lists on without
        /// converting them to display items.
        /// </summary>
        IHistoryOptionDataView<HistoryDataQryPresenter> hstyOptionView = null;

        /// <summary>
        /// The constructor sets nothing. The presenter keeps no connection or cache of its own, and
        /// every query reads AppProxyHandler.Instance, AppConfig.Instance and Global directly when
        /// its task runs.
        /// </summary>
        public HistoryDataQryPresenter() 
        { 
        }

        /// <summary>
        /// 注册查询结果接收视图
        /// </summary>
        /// <param name="view"></param>
        public void RegisterView(IHistoryStockDataView<HistoryDataQryPresenter> view)
        {
            // Replacing the view does not cancel requests already sent. Handlers read this field
            // only when a response arrives, so an in-flight stock query delivers to the newly
            // registered view rather than the one present when it started.
            hstyStockView = view;
        }
        /// <summary>
        /// The three overloads are picked by the argument's static type. An object whose static
        /// type implements more than one of the view interfaces must be cast to the intended one,
        /// or the call is ambiguous at compile time. Each interface then needs its own call.
        /// </summary>
        public void RegisterView(IHistoryCreditDataView<HistoryDataQryPresenter> view)
        {
            hstyCreditView = view;
        }
        public void RegisterView(IHistoryOptionDataView<HistoryDataQryPresenter> view)
        {
            hstyOptionView = view;
        }

        /// <summary>
        /// 查询现货订单结果
        /// </summary>
        public void QueryHstyOrder(string dtBgn, string dtEnd, int pageLocate)
        {
            // Product accounts are queried through the trading back end with a page size of 200.
            // All other accounts go to the web service with a page size of 2000.
            Task.Run(() =>
            {
                // The product-account check runs inside the task, so it reflects the login state
                // at the moment the task starts. It alone decides between the back end and the web
                // service for this query.
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Stock, Global.LoginedStockUserIdAll))
                {
                    // Each call creates a fresh list that is captured by the handler below. A
                    // later call therefore starts empty rather than appending to rows an earlier
                    // call already delivered.
                    var rsts = new List<AppCQCStockHistoryOrderData>();

                    // The handler is declared before it is assigned so the lambda can refer to
                    // itself and unsubscribe from inside its own body.
                    DlgHandleResponse dlg = null;
                    // pageLct starts at 0 and changes only when a response carries a record. A
                    // page that ends without any record hands the view 0 rather than the requested
                    // locator. For example, a request with pageLocate 4 that gets back only an
                    // empty final response reports 0.
                    int pageLct = 0;
                    // Every ManageQueryPosition response is raised on this one shared event. The
                    // handler therefore ignores other flow types. Two concurrent queries of the
                    // same flow type would both receive, and both collect, each other's rows.
                    dlg = (rsp) =>
                    {
                        // The cast assumes every payload raised on this event is a
                        // ManageQueryPositionResponse. Any other response type would throw an
                        // InvalidCastException here, before the flow-type filter runs.
                        var rspn = (ManageQueryPositionResponse)rsp;
                        // Filtering on WorkingFlowType keeps responses from other history queries,
                        // sharing the same event, out of this result list.
                        if (rspn.WorkingFlowType != AppWorkingFlowType.StockCQCHistoryOrder)
                            return;

                        // On failure the rows gathered so far are never shown and the view
                        // receives only the message. Removing the handler stops later responses
                        // for this flow type from being added to this call's list.
                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            // The text shown here is the back end's own ResponseMessage. The
                            // web-service route below shows either the payload's error field or a
                            // fixed message instead.
                            hstyStockView.UpdateErrMsg(rspn.ResponseMessage);
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            return;
                        }
                        // Each response carries one record. Records are gathered until IsPageLast,
                        // and the page locator from the latest record is kept to be handed back
                        // for the next page request.
                        if (rspn.stockCQCHstyOrder != null)
                        {
                            rsts.Add(rspn.stockCQCHstyOrder);
                            // The locator is overwritten for every record, so the value reported
                            // comes from the last one. For example, records arriving with
                            // PageLocate 201, 202 and 203 leave pageLct at 203.
                            pageLct = rspn.stockCQCHstyOrder.PageLocate;
                        }

                        // IsPageLast marks the end of one page. IsTotalLast, passed to the view,
                        // tells it whether any pages follow.
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            // The view receives pageLct, taken from the records, rather than the
                            // pageLocate argument; the web-service route reports pageLocate
                            // itself. Each back-end record is converted to an
                            // AppLiShiStockOrderDataItem, and ToList builds the list once, so the
                            // view never re-runs the projection.
                            this.hstyStockView.UpdateHstyOrder(rsts.Select(x => new AppLiShiStockOrderDataItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                        }
                    };

                    // The subscription must exist before the request is sent, or responses that
                    // arrive quickly would be lost.
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    // The flow type given to the constructor must be the same one the handler
                    // filters on. With a mismatch every response would be ignored by the filter
                    // and the view would never be updated.
                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.StockCQCHistoryOrder);
                    // Only the fields set here are sent. InvestorID is read from Global when the
                    // task runs, and dtBgn and dtEnd pass through in whatever string format the
                    // caller supplied.
                    req.stockCqcQryHstyOrder = new PELBELIX.CQCVDReqQryHistoryOrderEXField()
                    {
                        InvestorID = Global.LoginedStockUserIdAll,
                        PageCount = 200,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageLocate = pageLocate
                    };
                    // This call only sends the request, and the task finishes right after it. The
                    // rest of the work happens in the handler, which the event subscription keeps
                    // alive, on whatever thread raises the event.
                    AppProxyHandler.Instance.ManageQueryPosition(req);
                }
                else
                {
                    // Logs the requested page number before the web-service call.
                    TraceHelper.Default.Info($"{pageLocate}");

                    // api
                    var hstyOrderUrl = AppConfig.Instance.NSight_StockHisOrder_Url;
                    // Both routes use LoginedStockUserIdAll, so the same investor is queried
                    // whichever route the product-account check picked.
                    var investorId = Global.LoginedStockUserIdAll;
                    // The dates and the investor ID are put into the query string without
                    // encoding, so they must already be URL-safe. The parameter name here is
                    // investorId; the other stock endpoints use investorID.
                    var url = $"{hstyOrderUrl}?investorId={investorId}&sDay={dtBgn}&eDay={dtEnd}&pageNo={pageLocate}&pageSize=2000";
                    // The timeout of 30000 is in milliseconds, so 30 seconds.
                    var resp = ApiHttpRequest.HttpRequestUrl(url, 30000);
                    // The raw response is logged, with an empty string in place of null.
                    TraceHelper.Default.Info(resp ?? "");

                    var nsres = JsonHelper.DeserializeAppData<NSightStockHisOrder>(resp);
                    var rsts = new List<AppLiShiStockOrderDataItem>();
                    if (nsres != null)
                    {
                        // response may be missing from an error payload, so it is checked before
                        // content is read.
                        if (nsres.response?.content != null)
                        {
                            // Each web-service row goes through the AppLiShiStockOrderDataItem
                            // constructor that takes the service's row type. That overload differs
                            // from the one used for back-end records, so both routes end in the
                            // same display type.
                            foreach (var it in nsres.response.content)
                                rsts.Add(new AppLiShiStockOrderDataItem(it));
                        }

                        // Rows are built before the code is checked, but they are only shown when
                        // code is 0. Any other code shows the service's error text instead.
                        if (nsres.code == 0)
                        {
                            // The last page is reached when pageTotal is at most the requested
                            // page. For example, pageTotal 3 with pageLocate 3 gives true, and
                            // pageLocate 2 gives false.
                            hstyStockView?.UpdateHstyOrder(rsts, pageLocate, (nsres.response.pageTotal <= pageLocate));
                        }
                        else
                        {
                            // On this path no rows and no page state reach the view; it gets only
                            // the error text carried in the payload.
                            hstyStockView?.UpdateErrMsg(nsres.error);
                        }
                    }
                    else
                    {
                        // A null result covers both a failed request and a body that did not
                        // deserialize. Both cases show one fixed error message.
                        hstyStockView?.UpdateErrMsg("查询服务失败");
                    }
                }
            });
        }
        /// <summary>
        /// Fetches stock trade history using the same two routes as QueryHstyOrder. It differs in
        /// its flow type StockCQCHistoryTrade, its request and row types, and its view callback
        /// UpdateHstyTrade. Its web-service route writes no trace log.
        /// </summary>
        public void QueryHstyTrade(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
            {
                // Same split as QueryHstyOrder: product accounts use the back end, all others use
                // the web service.
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Stock, Global.LoginedStockUserIdAll))
                {
                    // Back-end trade records collect here for the duration of one page and are
                    // converted only when the page ends.
                    var rsts = new List<AppCQCStockHistoryTradeData>();

                    DlgHandleResponse dlg = null;
                    int pageLct = 0;
                    // The handler follows the same filter, collect and finish steps as the order
                    // handler above. Because it keys on StockCQCHistoryTrade, order responses
                    // raised on the shared event are ignored here.
                    dlg = (rsp) =>
                    {
                        var rspn = (ManageQueryPositionResponse)rsp;
                        if (rspn.WorkingFlowType != AppWorkingFlowType.StockCQCHistoryTrade)
                            return;

                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            hstyStockView.UpdateErrMsg(rspn.ResponseMessage);
                            return;
                        }
                        if (rspn.stockCQCHstyTrade != null)
                        {
                            rsts.Add(rspn.stockCQCHstyTrade);
                            pageLct = rspn.stockCQCHstyTrade.PageLocate;
                        }
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            // As with orders, the locator handed on is the one from the last trade
                            // record, not the pageLocate the caller asked for.
                            this.hstyStockView.UpdateHstyTrade(rsts.Select(x => new AppLiShiStockTradeDataItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                        }
                    };
                    // Subscribing must come before ManageQueryPosition below, for the same reason
                    // as in QueryHstyOrder.
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.StockCQCHistoryTrade);
                    // This request and the order request use the EX field types, while the
                    // capital, delivery, fund detail and hold requests use types without that
                    // suffix. All of them set PageCount to 200.
                    req.stockCqcQryHstyTrade = new PELBELIX.CQCVDReqQryHistoryTradeEXField()
                    {
                        InvestorID = Global.LoginedStockUserIdAll,
                        PageCount = 200,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageLocate = pageLocate
                    };
                    AppProxyHandler.Instance.ManageQueryPosition(req);

                }
                else
                {
                    // api
                    var hstyOrderUrl = AppConfig.Instance.NSight_StockHisTrade_Url;
                    var investorId = Global.LoginedStockUserIdAll;
                    // The pageSize is 2000 on the web-service path, against 200 on the back end,
                    // so the same page number covers different rows on the two paths.
                    var url = $"{hstyOrderUrl}?investorID={investorId}&sDay={dtBgn}&eDay={dtEnd}&pageNo={pageLocate}&pageSize=2000";
                    // The call blocks this pool thread for up to 30000 ms. Because it runs inside
                    // Task.Run, the caller of QueryHstyTrade has already returned by then.
                    var resp = ApiHttpRequest.HttpRequestUrl(url, 30000);

                    // The result type is NSightStockHisTrade. The members read below are code,
                    // error, response.content and response.pageTotal, the same shape the order
                    // query reads.
                    var nsres = JsonHelper.DeserializeAppData<NSightStockHisTrade>(resp);
                    var rsts = new List<AppLiShiStockTradeDataItem>();
                    if (nsres != null)
                    {
                        if (nsres.response.content != null)
                        {
                            foreach (var it in nsres.response.content)
                                rsts.Add(new AppLiShiStockTradeDataItem(it));
                        }

                        // A code of 0 is the only value treated as success; every other value,
                        // positive or negative, leads to the error branch.
                        if (nsres.code == 0)
                        {
                            // The last page is reached when pageTotal is at most the requested
                            // page.
                            hstyStockView?.UpdateHstyTrade(rsts, pageLocate, (nsres.response.pageTotal <= pageLocate));
                        }
                        else
                        {
                            // The error text is forwarded unchanged, and the rows built above are
                            // dropped.
                            hstyStockView?.UpdateErrMsg(nsres.error);
                        }
                    }
                    else
                    {
                        hstyStockView?.UpdateErrMsg("查询服务失败");
                    }
                }
            });
        }
        /// <summary>
        /// Queries the stock capital history. It is split between the back end and the web service
        /// the same way as orders and trades.
        /// </summary>
        public void QueryHstyCaptial(string dtBgn, string dtEnd, int pageLocate)
        {
            // The task is not returned, so the caller cannot await the query. Completion is
            // signalled only through the stock view's callbacks.
            Task.Run(() =>
            {
                // The account check is made per call, so switching the logged-in stock account
                // between calls can switch the route.
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Stock, Global.LoginedStockUserIdAll))
                {
                    var rsts = new List<AppCQCStockHistoryCapitalData>();

                    DlgHandleResponse dlg = null;
                    int pageLct = 0;
                    dlg = (rsp) =>
                    {
                        var rspn = (ManageQueryPositionResponse)rsp;
                        // This filter keeps the credit capital query out of this list. That query
                        // raises its responses on the same event under CreditCQCHistoryCapital.
                        if (rspn.WorkingFlowType != AppWorkingFlowType.StockCQCHistoryCapital)
                            return;

                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            hstyStockView.UpdateErrMsg(rspn.ResponseMessage);
                            return;
                        }
                        if (rspn.stockCQCHstyCapital != null)
                        {
                            rsts.Add(rspn.stockCQCHstyCapital);
                            pageLct = rspn.stockCQCHstyCapital.PageLocate;
                        }
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            // The paged result goes to UpdateHstyCaptial together with the last
                            // record's locator and IsTotalLast, the same three arguments every
                            // paged back-end query passes.
                            this.hstyStockView.UpdateHstyCaptial(rsts.Select(x => new AppLiShiStockCaptialItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                        }
                    };
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.StockCQCHistoryCapital);
                    // The capital request carries the same five fields as the order and trade
                    // requests, including the page size of 200.
                    req.stockCqcQryHstyCapital = new PELBELIX.CQCVDReqQryHistoryCapitalField()
                    {
                        InvestorID = Global.LoginedStockUserIdAll,
                        PageCount = 200,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageLocate = pageLocate
                    };
                    // As in the other back-end queries, the task ends here and the handler
                    // finishes the query when the page's last response arrives.
                    AppProxyHandler.Instance.ManageQueryPosition(req);

                }
                else
                {
                    // api
                    var hstyOrderUrl = AppConfig.Instance.NSight_StockHisAsset_Url;
                    var investorId = Global.LoginedStockUserIdAll;
                    // The parameter set is exactly the one used by the trade and holdings queries,
                    // so a change to the service's paging parameters affects all three URLs alike.
                    var url = $"{hstyOrderUrl}?investorID={investorId}&sDay={dtBgn}&eDay={dtEnd}&pageNo={pageLocate}&pageSize=2000";
                    var resp = ApiHttpRequest.HttpRequestUrl(url, 30000);

                    // The result type is NSightStockHisAsset. Its content rows are converted with
                    // the AppLiShiStockCaptialItem overload for that service type.
                    var nsres = JsonHelper.DeserializeAppData<NSightStockHisAsset>(resp);
                    var rsts = new List<AppLiShiStockCaptialItem>();
                    if (nsres != null)
                    {
                        if (nsres.response.content != null)
                        {
                            foreach (var it in nsres.response.content)
                                rsts.Add(new AppLiShiStockCaptialItem(it));
                        }

                        if (nsres.code == 0)
                        {
                            // The last page is reached when pageTotal is at most the requested
                            // page.
                            hstyStockView?.UpdateHstyCaptial(rsts, pageLocate, (nsres.response.pageTotal <= pageLocate));
                        }
                        else
                        {
                            hstyStockView?.UpdateErrMsg(nsres.error);
                        }
                    }
                    else
                    {
                        hstyStockView?.UpdateErrMsg("查询服务失败");
                    }
                }
            });
        }
        /// <summary>
        /// This query has no web-service branch. Every stock account, product or not, is sent to
        /// the back end.
        /// </summary>
        public void QueryHstyStmt(string dtBgn, string dtEnd, int pageLocate)
        {
            // The whole task body is the back-end route. A fresh list and handler are built on
            // each call, and the investor ID still comes from LoginedStockUserIdAll, whatever kind
            // of account it is.
            Task.Run(() =>
                {
                    var rsts = new List<AppCQCStockHistoryDeliveryData>();

                    DlgHandleResponse dlg = null;
                    int pageLct = 0;
                    dlg = (rsp) =>
                    {
                        var rspn = (ManageQueryPositionResponse)rsp;
                        // Filtering on StockCQCHistoryDelivery keeps this handler from collecting
                        // the credit statement's CreditCQCHistoryDelivery responses, which arrive
                        // on the same event.
                        if (rspn.WorkingFlowType != AppWorkingFlowType.StockCQCHistoryDelivery)
                            return;

                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            hstyStockView.UpdateErrMsg(rspn.ResponseMessage);
                            return;
                        }
                        if (rspn.stockCQCHstyDelivery != null)
                        {
                            rsts.Add(rspn.stockCQCHstyDelivery);
                            pageLct = rspn.stockCQCHstyDelivery.PageLocate;
                        }
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            // Stock statement records become AppLiShiJSDDataItem, the display type
                            // the credit statement query also produces.
                            this.hstyStockView.UpdateHstyStmt(rsts.Select(x => new AppLiShiJSDDataItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                        }
                    };
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.StockCQCHistoryDelivery);
                    // The delivery request takes the same date range and page fields as the other
                    // stock back-end requests.
                    req.stockCqcQryHstyDelivery = new PELBELIX.CQCVDReqQryHistoryDeliveryField()
                    {
                        InvestorID = Global.LoginedStockUserIdAll,
                        PageCount = 200,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageLocate = pageLocate
                    };
                    AppProxyHandler.Instance.ManageQueryPosition(req);
                });
        }
        /// <summary>
        /// This query also has no web-service branch and always goes to the back end.
        /// </summary>
        public void QueryHstyFundSrl(string dtBgn, string dtEnd, int pageLocate)
        {
            // Stock fund detail history follows the statement query's structure, using flow
            // StockCQCHistoryFundDetail and the view callback UpdateHstyFundSrl.
            Task.Run(() =>
                {
                    var rsts = new List<AppCQCStockHistoryFundDetailData>();

                    DlgHandleResponse dlg = null;
                    int pageLct = 0;
                    dlg = (rsp) =>
                    {
                        var rspn = (ManageQueryPositionResponse)rsp;
                        // Only StockCQCHistoryFundDetail responses pass; the credit fund detail
                        // query's responses use a different flow type and are ignored here.
                        if (rspn.WorkingFlowType != AppWorkingFlowType.StockCQCHistoryFundDetail)
                            return;

                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            hstyStockView.UpdateErrMsg(rspn.ResponseMessage);
                            return;
                        }
                        if (rspn.stockCQCHstyFundDetail != null)
                        {
                            rsts.Add(rspn.stockCQCHstyFundDetail);
                            pageLct = rspn.stockCQCHstyFundDetail.PageLocate;
                        }
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            // The records are projected to AppLiShiStockFundSerialItem just before
                            // delivery, together with the last record's locator.
                            this.hstyStockView.UpdateHstyFundSrl(rsts.Select(x => new AppLiShiStockFundSerialItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                        }
                    };
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.StockCQCHistoryFundDetail);
                    req.stockCqcQryHstyFundDetail = new PELBELIX.CQCVDReqQryHistoryFundDetailField()
                    {
                        InvestorID = Global.LoginedStockUserIdAll,
                        PageCount = 200,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageLocate = pageLocate
                    };

                    // The request is sent only after the handler is attached above, so even the
                    // first response finds a subscriber.
                    AppProxyHandler.Instance.ManageQueryPosition(req);
                });
        }
        /// <summary>
        /// Queries stock holdings history, split between the back end and the web service by
        /// account type.
        /// </summary>
        public void QueryHstyPost(string dtBgn, string dtEnd, int pageLocate)
        {
            // Stock holdings: back-end AppCQCStockHistoryHoldData records and web-service rows
            // both end up as AppLiShiHoldingDataItem.
            Task.Run(() =>
            {
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Stock, Global.LoginedStockUserIdAll))
                {
                    var rsts = new List<AppCQCStockHistoryHoldData>();

                    DlgHandleResponse dlg = null;
                    int pageLct = 0;
                    dlg = (rsp) =>
                    {
                        var rspn = (ManageQueryPositionResponse)rsp;
                        if (rspn.WorkingFlowType != AppWorkingFlowType.StockCQCHistoryHold)
                            return;

                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            hstyStockView.UpdateErrMsg(rspn.ResponseMessage);
                            return;
                        }
                        if (rspn.stockCQCHstyHold != null)
                        {
                            rsts.Add(rspn.stockCQCHstyHold);
                            pageLct = rspn.stockCQCHstyHold.PageLocate;
                        }
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            // The view receives the locator from the last holding record and the
                            // back end's IsTotalLast flag.
                            this.hstyStockView.UpdateHstyPost(rsts.Select(x => new AppLiShiHoldingDataItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                        }
                    };
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.StockCQCHistoryHold);
                    req.stockCqcQryHstyHold = new PELBELIX.CQCVDReqQryHistoryHoldField()
                    {
                        InvestorID = Global.LoginedStockUserIdAll,
                        PageCount = 200,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageLocate = pageLocate
                    };
                    AppProxyHandler.Instance.ManageQueryPosition(req);
                }
                else
                {
                    // api
                    var hstyOrderUrl = AppConfig.Instance.NSight_StockHisPosition_Url;
                    var investorId = Global.LoginedStockUserIdAll;
                    // The query string has the same form as the capital and trade URLs, only the
                    // configured base URL differs.
                    var url = $"{hstyOrderUrl}?investorID={investorId}&sDay={dtBgn}&eDay={dtEnd}&pageNo={pageLocate}&pageSize=2000";
                    var resp = ApiHttpRequest.HttpRequestUrl(url, 30000);

                    // The result type is NSightStockHisPosition. Its content rows use the
                    // AppLiShiHoldingDataItem overload for that service type.
                    var nsres = JsonHelper.DeserializeAppData<NSightStockHisPosition>(resp);
                    var rsts = new List<AppLiShiHoldingDataItem>();
                    if (nsres != null)
                    {
                        if (nsres.response.content != null)
                        {
                            foreach (var it in nsres.response.content)
                                rsts.Add(new AppLiShiHoldingDataItem(it));
                        }

                        if (nsres.code == 0)
                        {
                            // The last page is reached when pageTotal is at most the requested
                            // page.
                            hstyStockView?.UpdateHstyPost(rsts, pageLocate, (nsres.response.pageTotal <= pageLocate));
                        }
                        else
                        {
                            // A non-zero code shows only the service's error text; the holdings
                            // already converted are discarded.
                            hstyStockView?.UpdateErrMsg(nsres.error);
                        }
                    }
                    else
                    {
                        hstyStockView?.UpdateErrMsg("查询服务失败");
                    }
                }
            });
        }
        /// <summary>
        /// The profit query is not paged. Neither path sends a page size or a page locator, and the
        /// view receives only the list.
        /// </summary>
        public void QueryHstyPrft(string dtBgn, string dtEnd)
        {
            // Both routes deliver the full profit result in a single call to UpdateHstyPrft with
            // no page arguments.
            Task.Run(() =>
            {
                if (LoginAccountManager.Default.IsProductAccount(AppAssetType.Stock, Global.LoginedStockUserIdAll))
                {
                    var rsts = new List<AppCQCStockHistoryShareProfitData>();

                    DlgHandleResponse dlg = null;
                    // No page locator is kept here, since the view callback takes only the list.
                    dlg = (rsp) =>
                    {
                        var rspn = (ManageQueryPositionResponse)rsp;
                        if (rspn.WorkingFlowType != AppWorkingFlowType.StockCQCHistoryShareProfit)
                            return;

                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            hstyStockView.UpdateErrMsg(rspn.ResponseMessage);
                            return;
                        }

                        // A response with no record still reaches the IsPageLast check below. An
                        // empty result therefore ends with an empty list handed to the view, not
                        // with no call at all.
                        if (rspn.stockCQCHstyShareProfit != null)
                            rsts.Add(rspn.stockCQCHstyShareProfit);

                        // All records up to IsPageLast make up the whole result, since no page
                        // locator is tracked here.
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            // Back-end profit records become AppLiShiProfitDataItem, the same
                            // display type the web-service route and the credit profit query use.
                            this.hstyStockView.UpdateHstyPrft(rsts.Select(x => new AppLiShiProfitDataItem(x)).ToList());

                        }
                    };
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.StockCQCHistoryShareProfit);
                    req.stockCqcQryHstyShareProfit = new PELBELIX.CQCVDReqQryHisShareProfitField()
                    {
                        InvestorID = Global.LoginedStockUserIdAll,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                    };
                    AppProxyHandler.Instance.ManageQueryPosition(req);
                }
                else
                {
                    var hstyOrderUrl = AppConfig.Instance.NSight_StockHisShareProfit_Url;
                    var investorId = Global.LoginedStockUserIdAll;
                    // No paging parameters are sent, so the service decides how many rows come
                    // back.
                    var url = $"{hstyOrderUrl}?investorID={investorId}&sDay={dtBgn}&eDay={dtEnd}";
                    var resp = ApiHttpRequest.HttpRequestUrl(url, 30000);

                    // The result type is NSightStockHisProfit. Its content rows go through the
                    // AppLiShiProfitDataItem overload for that type.
                    var nsres = JsonHelper.DeserializeAppData<NSightStockHisProfit>(resp);
                    var rsts = new List<AppLiShiProfitDataItem>();
                    if (nsres != null)
                    {
                        if (nsres.response.content != null)
                        {
                            foreach (var it in nsres.response.content)
                                rsts.Add(new AppLiShiProfitDataItem(it));
                        }

                        if (nsres.code == 0)
                        {
                            // The view gets only the list, so this route makes no last-page
                            // decision and never reads pageTotal.
                            hstyStockView?.UpdateHstyPrft(rsts);
                        }
                        else
                        {
                            hstyStockView?.UpdateErrMsg(nsres.error);
                        }
                    }
                    else
                    {
                        hstyStockView?.UpdateErrMsg("查询服务失败");
                    }
                }
            });
        }


        // credit
        public void QueryCrtHstyOrder(string dtBgn, string dtEnd, int pageLocate)
        {
            // Credit queries have only the back-end route and read LoginedCreditUserIdAll, so no
            // product-account check is made. Results go to hstyCreditView.
            Task.Run(() =>
            {
                var rsts = new List<AppCQCCreditHistoryOrderData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    // Filtering on CreditCQCHistoryOrder also separates these responses from stock
                    // order responses, which use StockCQCHistoryOrder on the same event.
                    if (rspn.WorkingFlowType != AppWorkingFlowType.CreditCQCHistoryOrder)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyCreditView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }
                    if (rspn.creditCQCHstyOrder != null)
                    {
                        rsts.Add(rspn.creditCQCHstyOrder);
                        pageLct = rspn.creditCQCHstyOrder.PageLocate;
                    }
                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                        // Credit orders become AppLiShiCreditOrderDataItem and go to
                        // UpdateCrtHstyOrder, with the locator taken from the last record.
                        this.hstyCreditView.UpdateCrtHstyOrder(rsts.Select(x => new AppLiShiCreditOrderDataItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditCQCHistoryOrder);
                // The credit order request uses the EX field type, like the stock order request,
                // and sends the credit investor ID.
                req.creditCqcQryHstyOrder = new PELBELIX.CQCVDCreditQryHistoryOrderEXField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 200,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        /// <summary>
        /// Credit trade history follows the same pattern, with flow CreditCQCHistoryTrade and
        /// display type AppLiShiCreditTradeDataItem.
        /// </summary>
        public void QueryCrtHstyTrade(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
            {
                var rsts = new List<AppCQCCreditHistoryTradeData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    if (rspn.WorkingFlowType != AppWorkingFlowType.CreditCQCHistoryTrade)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyCreditView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }
                    if (rspn.creditCQCHstyTrade != null)
                    {
                        rsts.Add(rspn.creditCQCHstyTrade);
                        pageLct = rspn.creditCQCHstyTrade.PageLocate;
                    }
                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                        this.hstyCreditView.UpdateCrtHstyTrade(rsts.Select(x => new AppLiShiCreditTradeDataItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditCQCHistoryTrade);
                req.creditCqcQryHstyTrade = new PELBELIX.CQCVDCreditQryHistoryTradeEXField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 200,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        /// <summary>
        /// Credit capital history uses flow CreditCQCHistoryCapital; its records reach
        /// UpdateCrtHstyCaptial.
        /// </summary>
        public void QueryCrtHstyCaptial(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
            {
                var rsts = new List<AppCQCCreditHistoryCapitalData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    if (rspn.WorkingFlowType != AppWorkingFlowType.CreditCQCHistoryCapital)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyCreditView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }
                    if (rspn.creditCQCHstyCapital != null)
                    {
                        rsts.Add(rspn.creditCQCHstyCapital);
                        pageLct = rspn.creditCQCHstyCapital.PageLocate;
                    }
                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                        // Credit capital reuses the stock capital item type for display.
                        this.hstyCreditView.UpdateCrtHstyCaptial(rsts.Select(x => new AppLiShiStockCaptialItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditCQCHistoryCapital);
                req.creditCqcQryHstyCapital = new PELBELIX.CQCVDCreditQryHistoryCapitalField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 200,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        /// <summary>
        /// Credit statement history uses flow CreditCQCHistoryDelivery; its records reach
        /// UpdateCrtHstyStmt.
        /// </summary>
        public void QueryCrtHstyStmt(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
                {
                    var rsts = new List<AppCQCCreditHistoryDeliveryData>();

                    DlgHandleResponse dlg = null;
                    int pageLct = 0;
                    dlg = (rsp) =>
                    {
                        var rspn = (ManageQueryPositionResponse)rsp;
                        if (rspn.WorkingFlowType != AppWorkingFlowType.CreditCQCHistoryDelivery)
                            return;

                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            hstyCreditView.UpdateErrMsg(rspn.ResponseMessage);
                            return;
                        }
                        if (rspn.creditCQCHstyDelivery != null)
                        {
                            rsts.Add(rspn.creditCQCHstyDelivery);
                            pageLct = rspn.creditCQCHstyDelivery.PageLocate;
                        }
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            // Credit statement records use the AppLiShiJSDDataItem display type,
                            // the same one the stock statement query produces.
                            this.hstyCreditView.UpdateCrtHstyStmt(rsts.Select(x => new AppLiShiJSDDataItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                        }
                    };
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditCQCHistoryDelivery);
                    req.creditCqcQryHstyDelivery = new PELBELIX.CQCVDCreditQryHistoryDeliveryField()
                    {
                        InvestorID = Global.LoginedCreditUserIdAll,
                        PageCount = 200,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageLocate = pageLocate
                    };
                    AppProxyHandler.Instance.ManageQueryPosition(req);
                });
        }
        /// <summary>
        /// Credit fund detail history uses flow CreditCQCHistoryFundDetail; its records reach
        /// UpdateCrtHstyFundSrl.
        /// </summary>
        public void QueryCrtHstyFundSrl(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
                {
                    var rsts = new List<AppCQCCreditHistoryFundDetailData>();

                    DlgHandleResponse dlg = null;
                    int pageLct = 0;
                    dlg = (rsp) =>
                    {
                        var rspn = (ManageQueryPositionResponse)rsp;
                        if (rspn.WorkingFlowType != AppWorkingFlowType.CreditCQCHistoryFundDetail)
                            return;

                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            hstyCreditView.UpdateErrMsg(rspn.ResponseMessage);
                            return;
                        }
                        if (rspn.creditCQCHstyFundDetail != null)
                        {
                            rsts.Add(rspn.creditCQCHstyFundDetail);
                            pageLct = rspn.creditCQCHstyFundDetail.PageLocate;
                        }
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;

                            // Credit fund detail reuses the stock fund-serial item type.
                            this.hstyCreditView.UpdateCrtHstyFundSrl(rsts.Select(x => new AppLiShiStockFundSerialItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                        }
                    };
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditCQCHistoryFundDetail);
                    req.creditCqcQryHstyFundDetail = new PELBELIX.CQCVDCreditQryHistoryFundDetailField()
                    {
                        InvestorID = Global.LoginedCreditUserIdAll,
                        PageCount = 200,
                        BegDate = dtBgn,
                        EndDate = dtEnd,
                        PageLocate = pageLocate
                    };

                    AppProxyHandler.Instance.ManageQueryPosition(req);
                });
        }
        /// <summary>
        /// Credit holdings history uses flow CreditCQCHistoryHold; its records reach
        /// UpdateCrtHstyPost.
        /// </summary>
        public void QueryCrtHstyPost(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
            {
                var rsts = new List<AppCQCCreditHistoryHoldData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    if (rspn.WorkingFlowType != AppWorkingFlowType.CreditCQCHistoryHold)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyCreditView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }
                    if (rspn.creditCQCHstyHold != null)
                    {
                        rsts.Add(rspn.creditCQCHstyHold);
                        pageLct = rspn.creditCQCHstyHold.PageLocate;
                    }
                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                        // Holdings use the credit-specific AppLiShiCreditHoldingDataItem, unlike
                        // credit capital and fund detail, which reuse the stock item types.
                        this.hstyCreditView.UpdateCrtHstyPost(rsts.Select(x => new AppLiShiCreditHoldingDataItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditCQCHistoryHold);
                req.creditCqcQryHstyHold = new PELBELIX.CQCVDCreditQryHistoryHoldField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 200,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        /// <summary>
        /// Like the stock profit query, this is unpaged and only passes the list to the view.
        /// </summary>
        public void QueryCrtHstyPrft(string dtBgn, string dtEnd)
        {
            Task.Run(() =>
            {
                var rsts = new List<AppCQCCreditHistoryShareProfitData>();

                DlgHandleResponse dlg = null;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    if (rspn.WorkingFlowType != AppWorkingFlowType.CreditCQCHistoryShareProfit)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyCreditView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }

                    // As in the stock profit handler, a response without a record still counts
                    // toward IsPageLast, so an empty result reaches the view as an empty list.
                    if (rspn.creditCQCHstyShareProfit != null)
                        rsts.Add(rspn.creditCQCHstyShareProfit);

                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                        // Credit profit records become AppLiShiProfitDataItem, the display type
                        // stock profit uses on both of its routes.
                        this.hstyCreditView.UpdateCrtHstyPrft(rsts.Select(x => new AppLiShiProfitDataItem(x)).ToList());

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditCQCHistoryShareProfit);
                req.creditCqcQryHstyShareProfit = new PELBELIX.CQCVDCreditQryHisShareProfitField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        /// <summary>
        /// Credit debt history is paged like the others, using flow CreditCQCHistoryDebtInfo and
        /// display type AppLiShiCreditDebtDataItem.
        /// </summary>
        public void QueryCrtHstyDebt(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
            {
                var rsts = new List<AppCQCCreditHistoryDebtInfoData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    if (rspn.WorkingFlowType != AppWorkingFlowType.CreditCQCHistoryDebtInfo)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyCreditView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }
                    if (rspn.creditCQCHstyDebtInfo != null)
                    {
                        rsts.Add(rspn.creditCQCHstyDebtInfo);
                        pageLct = rspn.creditCQCHstyDebtInfo.PageLocate;
                    }
                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                        // The debt records are projected only once the page ends, and are
                        // delivered with the last record's locator and IsTotalLast.
                        this.hstyCreditView.UpdateCrtHstyDebt(rsts.Select(x => new AppLiShiCreditDebtDataItem(x)).ToList(), pageLct, rspn.IsTotalLast);

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.CreditCQCHistoryDebtInfo);
                // This request names its date fields BegTradingDay and EndTradingDay, instead of
                // BegDate and EndDate.
                req.creditCqcQryHstyDebtInfo = new PELBELIX.CQCVDCreditQryHistoryDebtInfoField()
                {
                    InvestorID = Global.LoginedCreditUserIdAll,
                    PageCount = 200,
                    BegTradingDay = dtBgn,
                    EndTradingDay = dtEnd,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }

        // option
        public void QueryHstyOptionOrder(string dtBgn, string dtEnd, int pageLocate)
        {
            // Option queries use only the back end, read LoginedOptionUserIdAll and report to
            // hstyOptionView. Their records go to the view as they arrived, with no conversion.
            Task.Run(() =>
            {
                var rsts = new List<AppCQCOptionHistoryOrderData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    if (rspn.WorkingFlowType != AppWorkingFlowType.OptionCQCHistoryOrder)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyOptionView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }
                    if (rspn.optionCQCHstyOrder != null)
                    {
                        rsts.Add(rspn.optionCQCHstyOrder);
                        pageLct = rspn.optionCQCHstyOrder.PageLocate;
                    }
                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                        // The list passed is the same List of AppCQCOptionHistoryOrderData the
                        // handler filled. No projection runs, so the view works with the back-end
                        // records themselves.
                        this.hstyOptionView.UpdateHstyOrder(rsts, pageLct, rspn.IsTotalLast);

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.OptionCQCHistoryOrder);
                req.optionCqcQryHstyOrder = new PELBELIX.CQCVDOptionQryHistoryOrderField()
                {
                    InvestorID = Global.LoginedOptionUserIdAll,
                    PageCount = 200,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        /// <summary>
        /// Option delivery history uses flow OptionCQCHistoryDelivery and is passed to
        /// UpdateHstyDelivery unconverted.
        /// </summary>
        public void QueryHstyOptionDelivery(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
            {
                var rsts = new List<AppCQCOptionHistoryDeliveryData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    if (rspn.WorkingFlowType != AppWorkingFlowType.OptionCQCHistoryDelivery)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyOptionView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }
                    if (rspn.optionCQCHstyDelivery != null)
                    {
                        rsts.Add(rspn.optionCQCHstyDelivery);
                        pageLct = rspn.optionCQCHstyDelivery.PageLocate;
                    }
                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                        // Delivery records reach the view as raw AppCQCOptionHistoryDeliveryData,
                        // with the last record's locator.
                        this.hstyOptionView.UpdateHstyDelivery(rsts, pageLct, rspn.IsTotalLast);

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.OptionCQCHistoryDelivery);
                req.optionCqcQryHstyDelivery = new PELBELIX.CQCVDOptionQryHistoryDeliveryField()
                {
                    InvestorID = Global.LoginedOptionUserIdAll,
                    PageCount = 200,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        /// <summary>
        /// Option position history uses flow OptionCQCHistoryPosition; its records reach
        /// UpdateHstyPosition unconverted.
        /// </summary>
        public void QueryHstyOptionPosition(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
            {
                var rsts = new List<AppCQCOptionHistoryPositionData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    if (rspn.WorkingFlowType != AppWorkingFlowType.OptionCQCHistoryPosition)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyOptionView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }
                    if (rspn.optionCQCHstyPosition != null)
                    {
                        rsts.Add(rspn.optionCQCHstyPosition);
                        pageLct = rspn.optionCQCHstyPosition.PageLocate;
                    }
                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                        this.hstyOptionView.UpdateHstyPosition(rsts, pageLct, rspn.IsTotalLast);

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.OptionCQCHistoryPosition);
                // The position query is sent with a variety-hold request structure.
                req.optionCqcQryHstyPosition = new PELBELIX.CQCVDOptionQryHistoryVarietyHoldField()
                {
                    InvestorID = Global.LoginedOptionUserIdAll,
                    PageCount = 200,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }
        /// <summary>
        /// Money detail is the only option query that changes its rows before delivery: it fills
        /// SubjectChn from a lookup file once the page ends.
        /// </summary>
        public void QueryHstyOptionMoneyDtl(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
            {
                var rsts = new List<AppCQCOptionHistoryMoneyDetailData>();

                DlgHandleResponse dlg = null;
                int pageLct = 0;
                dlg = (rsp) =>
                {
                    var rspn = (ManageQueryPositionResponse)rsp;
                    if (rspn.WorkingFlowType != AppWorkingFlowType.OptionCQCHistoryMoneyDetail)
                        return;

                    if (rspn.ResponseStatus == AppResponseStatus.Failed)
                    {
                        hstyOptionView.UpdateErrMsg(rspn.ResponseMessage);
                        return;
                    }
                    if (rspn.optionCQCHstyMoneyDtl != null)
                    {
                        rsts.Add(rspn.optionCQCHstyMoneyDtl);
                        // Records are added unmodified; SubjectChn stays as received until the
                        // whole page has arrived.
                        pageLct = rspn.optionCQCHstyMoneyDtl.PageLocate;
                    }
                    if (rspn.IsPageLast)
                    {
                        // remove handler
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlg;

                        // The translation runs once, after the last page arrives, so the rows
                        // handed to the view already carry SubjectChn.
                        translateSubjectToChn(rsts);
                        this.hstyOptionView.UpdateHstyMoneyDetail(rsts, pageLct, rspn.IsTotalLast);

                    }
                };
                AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                var req = new ManageQueryPositionRequest(AppWorkingFlowType.OptionCQCHistoryMoneyDetail);
                req.optionCqcQryHstyMoneyDtl = new PELBELIX.CQCVDOptionQryHistoryMoneyDetailField()
                {
                    InvestorID = Global.LoginedOptionUserIdAll,
                    PageCount = 200,
                    BegDate = dtBgn,
                    EndDate = dtEnd,
                    PageLocate = pageLocate
                };
                AppProxyHandler.Instance.ManageQueryPosition(req);
            });
        }

        /// <summary>
        /// Loads a lookup table from nativ\a5ywkm.csv and sets SubjectChn on each row whose Subject
        /// appears as a key. Rows with no match keep their existing SubjectChn. The file is read
        /// again on every call, so a missing or locked file throws inside the response handler.
        /// </summary>
        private void translateSubjectToChn(List<AppCQCOptionHistoryMoneyDetailData> data)
        {
            // The path is relative, so it resolves against the process's current working
            // directory, not the executable's folder. StreamReader without an explicit encoding
            // reads UTF-8 unless a byte-order mark says otherwise. The using block closes the file
            // when the lookup ends, also when an exception is thrown.
            using (var sr = new StreamReader(@"nativ\a5ywkm.csv"))
            {
                // The dictionary uses the default ordinal, case-sensitive string comparison. A
                // Subject that differs from a key only by letter case or surrounding spaces finds
                // no entry.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The first line is read and discarded as a header, so a file holding data from
                // its first line would lose that first entry.
                string line = sr.ReadLine();

                // For example, the line "K1","V1","a","b" becomes K1,V1,a,b, splits into four
                // parts and stores K1 with value V1. The line K1, V1,a,b stores " V1" with its
                // leading space, because Split does not trim.
                while ((line = sr.ReadLine()) != null)
                {
                    // Quotes are stripped before splitting on commas. A field that itself holds a
                    // comma therefore splits into extra parts, and the row is skipped by the
                    // length check below.
                    var tmps = line.Replace("\"", "").Split(',');
                    // Only rows with exactly four fields are used. Column 0 is the key and column
                    // 1 the value; the other two columns are ignored.
                    if (tmps.Length == 4)
                    {
                        // Assigning through the indexer means a duplicate key keeps the value from
                        // the last row instead of throwing.
                        dic[tmps[0]] = tmps[1];//0－代码?1－名称
                    }
                }


                // Rows are changed in place and nothing is returned. The caller's list, the one
                // later passed to the view, carries the new SubjectChn values.
                foreach (var d in data)
                {
                    string chn;
                    // TryGetValue throws if Subject is null, so every row is expected to carry a
                    // Subject.
                    if (dic.TryGetValue(d.Subject, out chn))
                        d.SubjectChn = chn;
                }
            }
        }

        /// <summary>
        /// Option deposit-application history uses flow OptionCQCHistoryDepositeAply, and its
        /// records reach UpdateHstyDepositAply unconverted.
        /// </summary>
        public void QueryHstyOptionDepositeAply(string dtBgn, string dtEnd, int pageLocate)
        {
            Task.Run(() =>
                {
                    var rsts = new List<AppCQCOptionHistoryDepositeAplyData>();

                    DlgHandleResponse dlg = null;
                    int pageLct = 0;
                    dlg = (rsp) =>
                    {
                        var rspn = (ManageQueryPositionResponse)rsp;
                        if (rspn.WorkingFlowType != AppWorkingFlowType.OptionCQCHistoryDepositeAply)
                            return;

                        if (rspn.ResponseStatus == AppResponseStatus.Failed)
                        {
                            hstyOptionView.UpdateErrMsg(rspn.ResponseMessage);
                            // Unlike most other back-end queries, this one also unsubscribes on
                            // failure, so a failed request leaves no handler behind. In most others
                            // a failed response returns while the handler stays attached until a
                            // response with IsPageLast arrives for the same flow type.
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;
                            return;
                        }
                        if (rspn.optionCQCHstyDepositeAply != null)
                        {
                            rsts.Add(rspn.optionCQCHstyDepositeAply);
                            pageLct = rspn.optionCQCHstyDepositeAply.PageLocate;
                        }
                        if (rspn.IsPageLast)
                        {
                            // remove handler
                            AppProxyHandler.Instance.RspManageQueryPosition -= dlg;

                            // The view gets the raw AppCQCOptionHistoryDepositeAplyData records
                            // together with the locator of the last one.
                            this.hstyOptionView.UpdateHstyDepositAply(rsts, pageLct, rspn.IsTotalLast);

                        }
                    };
                    AppProxyHandler.Instance.RspManageQueryPosition += dlg;

                    var req = new ManageQueryPositionRequest(AppWorkingFlowType.OptionCQCHistoryDepositeAply);
                    // The dates fill ApplyBegDate and ApplyEndDate, so the range filters by
                    // application date.
                    req.optionCqcQryHstyDepositAply = new PELBELIX.CQCVDOptionQryHistoryDepositApplyField()
                    {
                        InvestorID = Global.LoginedOptionUserIdAll,
                        PageCount = 200,
                        ApplyBegDate = dtBgn,
                        ApplyEndDate = dtEnd,
                        PageLocate = pageLocate
                    };
                    // As in every back-end query, the task ends after sending, and the handler
                    // delivers the page once IsPageLast arrives.
                    AppProxyHandler.Instance.ManageQueryPosition(req);

                });
        }



    }
}
