/*
 * Loads credit-account history for four kinds of screen (orders, trades, debts and holdings) and
 * passes the rows to whichever view built the presenter. The order, trade and debt history queries
 * run on a background task: they fetch one page of JSON, fill in derived display fields on each
 * row and report either the rows or an error message. Live debts and holdings come from a
 * PositionModel event, and its handler rebuilds the whole list as a single page. Each instance
 * serves only the view given to its constructor, so the other view fields stay null and every view
 * call is null-conditional.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Four constructors each bind one view type; only the debt and holding constructors create a
    /// position model and subscribe to its update event.
    /// </summary>
    public class LiShiCreditPresenter
    {
        /// <summary>
        /// Exactly one of these four view fields is set, by the constructor that was used; the
        /// others stay null for the life of the presenter.
        /// </summary>
        private ILiShiCreditOrderView<LiShiCreditPresenter> lsCreditOrderView;

        private ILiShiCreditTradeView<LiShiCreditPresenter> lsCreditTradeView;

        private ILiShiCreditDebtView<LiShiCreditPresenter> lsCreditDebtView;

        private ILiShiCreditHoldingView<LiShiCreditPresenter> lsCreditHoldingView;

        private MvpInstrumentModel securityModel;

        /// <summary>
        /// Created and subscribed only by the holding-view constructor; LoadCreditPositions and the
        /// position handler depend on it.
        /// </summary>
        private PositionModel positionModel;

        /// <summary>
        /// Separate model used only by the debt-view constructor; QueryCreditDebt and the debt
        /// handler depend on it, so they need a presenter built for the debt view.
        /// </summary>
        PositionModel m_PositionModel = null;
        /// <summary>
        /// Order-history presenter: only lsCreditOrderView is set, so QueryCreditHistoryOrder with
        /// isTrade false is the path that reaches a view.
        /// </summary>
        public LiShiCreditPresenter(ILiShiCreditOrderView<LiShiCreditPresenter> pView)
        {
            this.lsCreditOrderView = pView;
            this.securityModel = new MvpInstrumentModel();
        }

        /// <summary>
        /// Trade-history presenter: results reach a view only when QueryCreditHistoryOrder is
        /// called with isTrade true.
        /// </summary>
        public LiShiCreditPresenter(ILiShiCreditTradeView<LiShiCreditPresenter> pView)
        {
            this.lsCreditTradeView = pView;
            this.securityModel = new MvpInstrumentModel();
        }

        public LiShiCreditPresenter(ILiShiCreditDebtView<LiShiCreditPresenter> pView)
        {
            this.lsCreditDebtView = pView;
            this.securityModel = new MvpInstrumentModel();

            m_PositionModel = new PositionModel();
            // The subscription is what later delivers debt rows to the view after QueryCreditDebt
            // clears the cache and sends its request.
            m_PositionModel.OnMvpCreditDebtUpdated += M_PositionModel_OnMvpCreditDebtUpdated;
        }

        public LiShiCreditPresenter(ILiShiCreditHoldingView<LiShiCreditPresenter> pView)
        {
            this.lsCreditHoldingView = pView;
            this.securityModel = new MvpInstrumentModel();

            positionModel = new PositionModel();
            this.positionModel.OnMvpCreditPositionUpdated += this.PositionModel_OnMvpCreditPositionUpdated;
        }
        /// <summary>
        /// Runs asynchronously and returns at once; results and errors reach the view only through
        /// its Update methods, from a background thread. isTrade picks both the URL and the
        /// response type.
        /// </summary>
        public void QueryCreditHistoryOrder(string begDate, string endDate, int pageLocate, bool isTrade = false)
        {
            Task.Run(() =>
            {
                string sUrl = isTrade ? AppConfig.Instance.Credit_HistoryDeal_Url : AppConfig.Instance.Credit_HistoryOrder_Url;
                string contractid = Global.LoginedStockUserId;
                // Requests up to 200 rows of the given page for the logged-in user; for example
                // pageLocate 3 becomes page=3 in the query string.
                string myParam = string.Format("{0}?count=200&endDate={1}&investorId={2}&page={3}&startDate={4}", sUrl, endDate, contractid, pageLocate, begDate);
                // The response text is passed straight to the deserializer with no status check; a
                // null result from deserialization is reported as a query failure.
                string json = ApiHttpRequest.HttpRequestUrl(myParam, 5000);
                // total and l stay 0 when data is null or empty, so total == l then reports the
                // last page.
                int total = 0;
                int l = 0;
                if (isTrade)
                {
                    AppLiShiCreditTradeData historyTrade = JsonHelper.DeserializeAppData<AppLiShiCreditTradeData>(json);
                    if (historyTrade != null)
                    {
                        if (historyTrade.data != null)
                        {
                            foreach (AppLiShiCreditTradeDataItem item in historyTrade.data)
                            {
                                // Only an exact "SH" maps to '1'; any other value, including null,
                                // becomes '2'.
                                item.ExchangeId = item.exchangeId == "SH"?'1':'2';
                                // Missing names are looked up by security id joined to the
                                // exchange string with a dot. If nothing is found, the id itself
                                // is used. If the lookup throws, the exception is swallowed and
                                // the name is left empty.
                                if (string.IsNullOrEmpty(item.securityName))
                                {
                                    try
                                    {
                                        var security = PresenterHelper.FindCreditSecurity(item.securityId + "." + item.ExchangeStr);
                                        if (security != null)
                                            item.securityName = security.SecurityName;
                                        else
                                            item.securityName = item.securityId;
                                    }
                                    catch { }
                                }
                            }
                            // Paging comes from the last row: with pageLocate 2 and pageTotal 5,
                            // the view gets false and 2; with 5 and 5 it gets true.
                            l = historyTrade.data.LastOrDefault()?.pageLocate ?? 0;
                            total = historyTrade.data.LastOrDefault()?.pageTotal ?? 0;
                        }
                        // The comparison is exact and case-sensitive; on success the data list is
                        // passed even when it is null.
                        if (historyTrade.message == "SUCCESS")
                        {
                            lsCreditTradeView?.UpdateLiShiTrade(historyTrade.data, total == l, l);
                        }
                        else
                        {
                            lsCreditTradeView?.UpdateErrMsg(historyTrade.message);
                        }
                    }
                    else
                    {
                        lsCreditTradeView?.UpdateErrMsg("查询服务失败");
                    }
                }
                else
                {
                    AppLiShiCreditOrderData historyOrder = JsonHelper.DeserializeAppData<AppLiShiCreditOrderData>(json);
                    if (historyOrder != null)
                    {
                        if (historyOrder.data != null)
                        {
                            foreach (AppLiShiCreditOrderDataItem item in historyOrder.data)
                            {
                                item.ExchangeId = item.exchangeId == "SH" ? '1' : '2';
                                // Unfinished volume is derived as total minus traded; for example,
                                // 1000 ordered and 300 traded gives 700.
                                item.VolumeUnfinished = item.volumeTotal - item.volumeTraded;
                                // Only order type "0" shows its numeric price; every other type
                                // shows the fixed market-price label.
                                if ("0".Equals(item.orderType))
                                {
                                    item.PriceStr = item.price.ToString();
                                }
                                else
                                {
                                    item.PriceStr = "市价";
                                }
                                if (!string.IsNullOrEmpty(item.operSite))
                                {
                                    // operSite holds semicolon-separated entries. Each entry is
                                    // trimmed and checked for the two markers independently.
                                    // Substring(4) drops the first four characters of the entry,
                                    // and a later matching entry overwrites an earlier one.
                                    string[] array = item.operSite.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                    foreach (string arrItem in array)
                                    {
                                        string sIp = arrItem.Trim();
                                        if(sIp.Contains("IIP"))
                                        {
                                            item.IPAddress = sIp.Substring(4);
                                        }
                                        if (sIp.Contains("MAC"))
                                        {
                                            item.MacAddress = sIp.Substring(4);
                                        }
                                    }
                                }
                                if (string.IsNullOrEmpty(item.securityName))
                                {
                                    try
                                    {
                                        var security = PresenterHelper.FindCreditSecurity(item.securityId + "." + item.ExchangeStr);
                                        if (security != null)
                                            item.securityName = security.SecurityName;
                                        else
                                            item.securityName = item.securityId;
                                    }
                                    catch { }
                                }
                            }
                            l = historyOrder.data.LastOrDefault()?.pageLocate ?? 0;
                            total = historyOrder.data.LastOrDefault()?.pageTotal ?? 0;
                        }
                        if (historyOrder.message == "SUCCESS")
                        {
                            lsCreditOrderView?.UpdateLiShiOrder(historyOrder.data, total == l, l);
                        }
                        else
                        {
                            lsCreditOrderView?.UpdateErrMsg(historyOrder.message);
                        }
                    }
                    else
                    {
                        lsCreditOrderView?.UpdateErrMsg("查询服务失败");
                    }
                }
            });
        }

        /// <summary>
        /// Same page request, paging rule and success check as the order query, but it always uses
        /// the debt URL and reports only to lsCreditDebtView.
        /// </summary>
        public void QueryCreditHistoryDebt(string begDate, string endDate, int pageLocate)
        {
            Task.Run(() =>
            {
                string sUrl = AppConfig.Instance.Credit_HistoryDebt_Url;
                string contractid = Global.LoginedStockUserId;
                string myParam = string.Format("{0}?count=200&endDate={1}&investorId={2}&page={3}&startDate={4}", sUrl, endDate, contractid, pageLocate, begDate);
                string json = ApiHttpRequest.HttpRequestUrl(myParam, 5000);
                int total = 0;
                int l = 0;
                AppLiShiCreditDebtData historyDebt = JsonHelper.DeserializeAppData<AppLiShiCreditDebtData>(json);
                if (historyDebt!=null)
                {
                    if (historyDebt.data != null)
                    {
                        foreach (AppLiShiCreditDebtDataItem item in historyDebt.data)
                        {
                            item.ExchangeId = item.exchangeId == "SH" ? '1' : '2';
                            // The numeric sequence number is copied into its string form for
                            // display.
                            item.SeqNo = item.seqNo.ToString();
                            if (string.IsNullOrEmpty(item.securityName))
                            {
                                try
                                {
                                    var security = PresenterHelper.FindCreditSecurity(item.securityId + "." + item.ExchangeStr);
                                    if (security != null)
                                        item.securityName = security.SecurityName;
                                    else
                                        item.securityName = item.securityId;
                                }
                                catch { }
                            }
                        }
                        l = historyDebt.data.LastOrDefault()?.pageLocate ?? 0;
                        total = historyDebt.data.LastOrDefault()?.pageTotal ?? 0;
                    }
                    if (historyDebt.message == "SUCCESS")
                    {
                        lsCreditDebtView?.UpdateLiShiDebt(historyDebt.data, total == l, l);
                    }
                    else
                    {
                        lsCreditDebtView?.UpdateErrMsg(historyDebt.message);
                    }
                }
                else
                {
                    lsCreditDebtView?.UpdateErrMsg("查询服务失败");
                }
            });
        }

        /// <summary>
        /// Requires the debt-view constructor, since m_PositionModel is null otherwise. Cached
        /// debts are cleared before the query is sent, so rows from a previous query are dropped.
        /// </summary>
        public void QueryCreditDebt()
        {
            this.m_PositionModel.ClearCreditDebt();
            ManageQueryPositionRequest myRequest = new ManageQueryPositionRequest(AppWorkingFlowType.查询授信负债);

            AppProxyHandler.Instance.ManageQueryPosition(myRequest);
        }

        /// <summary>
        /// Converts the cached credit debts into history rows for the debt view. A null list
        /// returns without touching the view; an empty list clears the view.
        /// </summary>
        void M_PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            List<AppCreditCreditDebtData> lstCreditDeal = this.m_PositionModel.GetCreditDebts(true);
            if (lstCreditDeal == null)
                return;
            if (lstCreditDeal.Count == 0)
            {
                // An empty result is shown as a finished single page: the last-page flag is true
                // and the page is 1.
                lsCreditDebtView?.UpdateLiShiDebt(new List<AppLiShiCreditDebtDataItem>(), true, 1);
                return;
            }
            List<AppLiShiCreditDebtDataItem> tmpHoldings = new List<AppLiShiCreditDebtDataItem>();
            // Each cached debt record is converted through the item's constructor, one row per
            // record, keeping their order.
            tmpHoldings.AddRange(lstCreditDeal.Select(x =>
            {
                AppLiShiCreditDebtDataItem holding = new AppLiShiCreditDebtDataItem(x);
                return holding;
            }));

            foreach (var item in tmpHoldings)
            {
                if (string.IsNullOrEmpty(item.securityName))
                {
                    try
                    {
                        var security = PresenterHelper.FindCreditSecurity(item.securityId + "." + item.ExchangeStr);
                        if (security != null)
                            item.securityName = security.SecurityName;
                        else
                            item.securityName = item.securityId;
                    }
                    catch
                    {
                        // A failed lookup skips to the next row and leaves this row's name empty;
                        // the row is still kept.
                        continue;
                    }

                }
            }
            // Live debts always arrive as one complete page, so the flag is true and the page is
            // 1.
            lsCreditDebtView?.UpdateLiShiDebt(tmpHoldings, true, 1);
        }

        /// <summary>
        /// As in the debt handler, an empty list still reaches the view, so the screen is cleared.
        /// Only null is skipped.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            // Unlike the debt handler, the name lookup here has no try/catch, so an exception from
            // it propagates out of the event handler.
            var lstPosition = positionModel.GetCreditPositions(true);
            if (lstPosition == null)
                return;
            List<AppLiShiCreditHoldingDataItem> tmpHoldings = new List<AppLiShiCreditHoldingDataItem>();
            foreach (var item in lstPosition)
            {
                AppLiShiCreditHoldingDataItem holding = new AppLiShiCreditHoldingDataItem(item);
                var security = PresenterHelper.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                if (security != null)
                {
                    holding.instrumentName = security.SecurityName;
                }
                else
                {
                    holding.instrumentName = item.SecurityID;
                }
                tmpHoldings.Add(holding);
            }
            // The whole position list is sent as one final page, always with true and 1.
            lsCreditHoldingView?.UpdateLiShiHolding(tmpHoldings, true, 1);
        }

        /// <summary>
        /// Returns the position model's current credit positions directly; this needs the
        /// holding-view constructor, since positionModel is null otherwise.
        /// </summary>
        public List<AppCreditPositionData> LoadCreditPositions()
        {
            return positionModel.GetCreditPositions(true);
        }
    }
}
