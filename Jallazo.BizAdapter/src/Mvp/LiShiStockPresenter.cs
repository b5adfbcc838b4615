/*
 * Fetches stock history over HTTP on thread-pool tasks and hands the results to the one view this
 * instance was built for. Order and trade history are requested directly by QueryStockHistoryOrder
 * with a page number. Profit, holding and settlement lists start from the shared
 * RspManageQueryPosition handler, whose response message supplies the date range. Each query
 * builds a URL from AppConfig and the logged-in user id, deserializes the JSON, adjusts the rows,
 * and then calls either the view's update method or UpdateErrMsg. View calls go through ?., so a
 * call aimed at a view that this instance did not set does nothing.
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
    /// Serves one of five stock history screens. Each constructor sets only its own view field and
    /// subscribes to the shared RspManageQueryPosition event, so every instance receives every
    /// response on that event.
    /// </summary>
    public class LiShiStockPresenter
    {
        /// <summary>
        /// Only the constructor matching this view type sets this field. The other four view fields
        /// stay null for the life of the instance.
        /// </summary>
        private ILiShiOrderView<LiShiStockPresenter> lsOrderView;

        private ILiShiTradeView<LiShiStockPresenter> lsTradeView;

        private ILiShiProfitView<LiShiStockPresenter> lsProfitView;

        private ILiShJSDView<LiShiStockPresenter> lsSettleView;

        private ILiShiHoldingView<LiShiStockPresenter> lsHoldingView;

        /// <summary>
        /// Each constructor creates its own model. It is read only through FindSecurity when
        /// security names are filled in.
        /// </summary>
        private MvpInstrumentModel securityModel;

        public LiShiStockPresenter(ILiShiOrderView<LiShiStockPresenter> pView)
        {
            this.lsOrderView = pView;
            this.securityModel = new MvpInstrumentModel();
            // Every constructor makes this same subscription. Each new instance adds one more
            // handler to the singleton's event, and that handler then sees responses to all
            // requests.
            AppProxyHandler.Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;
        }

        public LiShiStockPresenter(ILiShiTradeView<LiShiStockPresenter> pView)
        {
            this.lsTradeView = pView;
            this.securityModel = new MvpInstrumentModel();
            AppProxyHandler.Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;
        }
        public LiShiStockPresenter(ILiShiHoldingView<LiShiStockPresenter> pView)
        {
            this.lsHoldingView = pView;
            this.securityModel = new MvpInstrumentModel();
            AppProxyHandler.Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;
        }
        public LiShiStockPresenter(ILiShJSDView<LiShiStockPresenter> pView)
        {
            this.lsSettleView = pView;
            this.securityModel = new MvpInstrumentModel();
            AppProxyHandler.Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;
        }

        public LiShiStockPresenter(ILiShiProfitView<LiShiStockPresenter> pView)
        {
            this.lsProfitView = pView;
            this.securityModel = new MvpInstrumentModel();
            AppProxyHandler.Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;
        }

        /// <summary>
        /// 股票盈亏展示
        /// </summary>
        private void GetStockProfitList(string begTime, string endTime)
        {
            //1.发送http请求
            //2.解析数据
            //3.赋值给profit列表
            //4.调用方法更新view
            Task.Run(() =>
            {
                List<AppLiShiProfitDataUser> lsDataList = new List<AppLiShiProfitDataUser>();
                string url = AppConfig.Instance.Stock_Profit_Url;
                string contractid = Global.LoginedStockUserId;
                // No separator is inserted before investorId, so Stock_Profit_Url is used as the
                // query prefix exactly as configured. The holding and settlement queries build
                // their URLs the same way.
                string myParam = url + "investorId=" + contractid + "&startDate=" + begTime + "&endDate=" + endTime;
                string json = ApiHttpRequest.HttpRequestUrl(myParam, 5000);
                AppLiShiProfitData dataList = null;
                dataList = JsonHelper.DeserializeAppData<AppLiShiProfitData>(json);
                // A null result means the JSON could not be turned into AppLiShiProfitData. The
                // view then gets the fixed error text instead of a server message.
                if(dataList!=null)
                {
                    if (dataList.message == "SUCCESS")
                    {
                        // On success with a null or empty data list, neither an update nor an
                        // error reaches the view, so the screen keeps whatever it showed before.
                        if (dataList.data != null && dataList.data.Count > 0)
                        {
                            for (int i = 0; i < dataList.data.Count; i++)
                            {
                                // Each server row becomes one display row. The instrument name and
                                // total profit are copied unchanged, and no security lookup is
                                // made for the name.
                                AppLiShiProfitDataUser profitItem = new AppLiShiProfitDataUser();
                                profitItem.instrumentName = dataList.data[i].instrumentName;
                                // Values are joined as "begin/end"; for example, 10000 and 20000
                                // become "10000/20000". Open and close amounts are shown the same
                                // way.
                                profitItem.begEndAmount = dataList.data[i].marketValueBeg.ToString() + "/" + dataList.data[i].marketValueEnd.ToString();
                                profitItem.openCloseAmount = dataList.data[i].openAmount.ToString() + "/" + dataList.data[i].closeAmount.ToString();
                                profitItem.totalProfit = dataList.data[i].totalProfit;
                                lsDataList.Add(profitItem);
                            }
                            // Profit results are not paged, so they are always marked as the last
                            // page, page 0.
                            lsProfitView?.UpdateLiShiProfit(lsDataList, true, 0);
                        }
                    }
                    else
                    {
                        lsProfitView?.UpdateErrMsg(dataList.message);
                    }
                }
                else
                {
                    lsProfitView?.UpdateErrMsg("查询服务失败");
                }
                
            });
        }

        /// <summary>
        /// 股票历史持仓展示
        /// </summary>
        private void GetStockHoldingList(string begTime, string endTime)
        {
            //1.发送http请求
            //2.解析数据
            //3.赋值给holding列表
            //4.调用方法更新view
            Task.Run(() =>
            {
                List<AppLiShiProfitDataUser> lsDataList = new List<AppLiShiProfitDataUser>();
                string url = AppConfig.Instance.Stock_Holding_Url;
                string contractid = Global.LoginedStockUserId;
                // Same URL shape and date parameters as the profit query, but sent to the holding
                // endpoint.
                string myParam = url + "investorId=" + contractid + "&startDate=" + begTime + "&endDate=" + endTime;
                string json = ApiHttpRequest.HttpRequestUrl(myParam, 5000);
                AppLiShiHoldingData dataList = null;
                dataList = JsonHelper.DeserializeAppData<AppLiShiHoldingData>(json);

                if (dataList != null)
                {
                    if(dataList.message=="SUCCESS")
                    {
                        // Rows go to the view exactly as deserialized, with no name lookup or
                        // reshaping. A null data list on success is passed through as null, and
                        // the result is always marked as the last page, page 0.
                        lsHoldingView?.UpdateLiShiHolding(dataList.data, true, 0);
                    }
                    else
                    {
                        lsHoldingView?.UpdateErrMsg(dataList.message);
                    }
                }
                else
                {
                    lsHoldingView?.UpdateErrMsg("查询服务失败");
                }
            });
        }

        /// <summary>
        /// 股票交收单展示
        /// </summary>
        public void GetStockJSDList(string begTime, string endTime)
        {
            //1.发送http请求
            //2.解析数据
            //3.赋值给JSD列表
            //4.调用方法更新view
            Task.Run(() =>
            {
                List<AppLiShiJSDDataItem> lsDataList = new List<AppLiShiJSDDataItem>();
                string url = AppConfig.Instance.Stock_JSD_Url;
                string contractid = Global.LoginedStockUserId;
                // Same URL shape as the profit and holding queries, but sent to the settlement
                // endpoint.
                string myParam = url + "investorId=" + contractid + "&startDate=" + begTime + "&endDate=" + endTime;
                string json = ApiHttpRequest.HttpRequestUrl(myParam, 5000);
                AppLiShiJSDData dataList = null;
                dataList = JsonHelper.DeserializeAppData<AppLiShiJSDData>(json);

                if (dataList != null)
                {
                    if (dataList.message == "SUCCESS")
                    {
                        // As with holdings, the deserialized rows are handed over unchanged as a
                        // single last page, page 0.
                        lsSettleView?.UpdateLiShiJSD(dataList.data, true, 0);
                    }
                    else
                    {
                        lsSettleView?.UpdateErrMsg(dataList.message);
                    }
                }
                else
                {
                    lsSettleView?.UpdateErrMsg("查询服务失败");
                }
            });
        }

        /// <summary>
        /// 模拟数据：盈亏单
        /// </summary>
        /// <returns></returns>
        private List<AppLiShiProfitDataItem> AddStockPrit()
        {
            // Builds a fixed two-row list in memory from literal values. No request is made and no
            // view is updated.
            AppLiShiProfitDataItem profitDataItem = new AppLiShiProfitDataItem();
            profitDataItem.instrumentName = "600000";
            profitDataItem.marketValueBeg = 10000;
            profitDataItem.marketValueEnd = 20000;
            profitDataItem.openAmount = 10000;
            profitDataItem.closeAmount = 0;
            profitDataItem.totalProfit = 10000;//总盈亏
            AppLiShiProfitDataItem profitDataItem2 = new AppLiShiProfitDataItem();
            profitDataItem2.instrumentName = "300001";
            profitDataItem2.marketValueBeg = 20000;
            profitDataItem2.marketValueEnd = 30000;
            profitDataItem2.openAmount = 20000;
            profitDataItem2.closeAmount = 0;
            profitDataItem2.totalProfit = 10000;//总盈亏
            List<AppLiShiProfitDataItem> tmplsHolding = new List<AppLiShiProfitDataItem>();
            tmplsHolding.Add(profitDataItem);
            tmplsHolding.Add(profitDataItem2);
            return tmplsHolding;
        }

        /// <summary>
        /// 模拟数据：历史持仓
        /// </summary>
        /// <returns></returns>
        private List<AppLiShiHoldingDataItem> AddStockHolding()
        {
            // Returns two literal holding rows built in memory. Nothing here reads the date
            // arguments or any server data.
            AppLiShiHoldingDataItem holding = new AppLiShiHoldingDataItem();
            holding.instrumentName = "600000";
            holding.tradingDay = "2020-05-05";
            holding.volume = 20000;
            holding.openAvg = 10;
            AppLiShiHoldingDataItem holding2 = new AppLiShiHoldingDataItem();
            holding2.instrumentName = "600020";
            holding2.tradingDay = "2020-05-05";
            holding2.volume = 30000;
            holding2.openAvg = 20;
            List<AppLiShiHoldingDataItem> tmplsHolding = new List<AppLiShiHoldingDataItem>();
            tmplsHolding.Add(holding);
            tmplsHolding.Add(holding2);
            return tmplsHolding;
        }

        /// <summary>
        /// 模拟数据:交收单
        /// </summary>
        /// <returns></returns>
        private List<AppLiShiJSDDataItem> AddStockJSD()
        {
            // Returns two settlement rows with identical literal values, built in memory without
            // any request.
            AppLiShiJSDDataItem jsdDataItem = new AppLiShiJSDDataItem();

            jsdDataItem.securityName = "600000";
            jsdDataItem.tradeDate = "2020-05-05";
            jsdDataItem.entrustTypeName = "买入";
            jsdDataItem.actuallyPayMoney = -10000;
            jsdDataItem.volume = 500;
            AppLiShiJSDDataItem jsdDataItem2 = new AppLiShiJSDDataItem();

            jsdDataItem2.securityName = "600000";
            jsdDataItem2.tradeDate = "2020-05-05";
            jsdDataItem2.entrustTypeName = "买入";
            jsdDataItem2.actuallyPayMoney = -10000;
            jsdDataItem2.volume = 500;
            List<AppLiShiJSDDataItem> tmplsHolding = new List<AppLiShiJSDDataItem>();
            tmplsHolding.Add(jsdDataItem);
            tmplsHolding.Add(jsdDataItem2);
            return tmplsHolding;
        }

        /// <summary>
        /// Looks up an instrument by a "securityId.exchange" key in this presenter's own instrument
        /// model.
        /// </summary>
        public AppInstrumentData FindSecurity(string prmKey)
        {
            // A null result makes every caller in this class fall back to showing the security id
            // as the name.
            return securityModel.FindSecurity(prmKey);
        }

        /// <summary>
        /// Receives every response raised on the shared handler, whichever presenter sent the
        /// request. The response is cast with as, and its workflow type decides what runs.
        /// </summary>
        private void Instance_RspManageQueryPosition(AppResponse rsp)
        {
            ManageQueryPositionResponse _rsp = rsp as ManageQueryPositionResponse;
            switch (_rsp.WorkingFlowType)
            {
                case AppWorkingFlowType.查询两融负债:
                    // Only the status 成功 counts as success here. Any other status sends
                    // ResponseMessage to the view as the error text.
                    if (_rsp.ResponseStatus == AppResponseStatus.成功)
                    {
                        // On success, this only fills in security names on the response's own
                        // rows. Nothing is sent to the order view, which hears back only on
                        // failure.
                        if (_rsp.stockLSOrder != null && _rsp.stockLSOrder.Count > 0)
                        {
                            // Names are overwritten even when already set, unlike the HTTP
                            // queries, which only fill empty names. If the lookup throws for a
                            // row, that row keeps its previous name and the loop moves on.
                            foreach (AppLiShiOrderData item in _rsp.stockLSOrder)
                            {
                                try
                                {
                                    var security = FindSecurity(item.SecurityID + "." + item.ExchangeStr);
                                    if (security != null)
                                        item.SecurityName = security.SecurityName;
                                    else
                                        item.SecurityName = item.SecurityID;
                                }
                                catch { }
                            }
                        }
                    }
                    else
                    {
                        lsOrderView?.UpdateErrMsg(_rsp.ResponseMessage);
                    }
                    break;
                case AppWorkingFlowType.查询两融成交:
                    // Same as the order case: names are filled in on the response rows, and only a
                    // failure reaches the trade view.
                    if (_rsp.ResponseStatus == AppResponseStatus.成功)
                    {
                        if (_rsp.stockLSTrade != null && _rsp.stockLSTrade.Count > 0)
                        {
                            // Trade rows follow the same rule as order rows. Every name is
                            // overwritten, and a lookup exception leaves that row unchanged.
                            foreach (AppLiShiTradeData item in _rsp.stockLSTrade)
                            {
                                try
                                {
                                    var security = FindSecurity(item.SecurityID + "." + item.ExchangeStr);
                                    if (security != null)
                                        item.SecurityName = security.SecurityName;
                                    else
                                        item.SecurityName = item.SecurityID;
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                    }
                    else
                    {
                        lsTradeView?.UpdateErrMsg(_rsp.ResponseMessage);
                    }

                    break;
                case AppWorkingFlowType.SkStockProfitAnalyze:
                    // For the three history queries, ResponseMessage carries "begin_end", and the
                    // two parts become the date range. For example, "A_B" queries from A to B. A
                    // message without '_' has no second part, so indexing [1] throws.
                    var dataProfit = _rsp.ResponseMessage.Split(new[] { '_' });
                    // The profit query starts its own task, so this handler returns before the
                    // HTTP request finishes, and the view is updated later from that task.
                    GetStockProfitList(dataProfit[0], dataProfit[1]);
                    break;
                case AppWorkingFlowType.SkStockHoldingAnalyze:
                    // Parts after the second are ignored. For example, "A_B_C" still queries from
                    // A to B.
                    var dataHolding = _rsp.ResponseMessage.Split(new[] { '_' });
                    GetStockHoldingList(dataHolding[0], dataHolding[1]);
                    break;
                case AppWorkingFlowType.SkStockJsdAnalyze:
                    var dataJSD = _rsp.ResponseMessage.Split(new[] { '_' });
                    GetStockJSDList(dataJSD[0], dataJSD[1]);
                    break;
                // Any other workflow type is ignored, including responses to requests meant for
                // other presenters.
                default:
                    break;
            }
        }

        /// <summary>
        /// Stock counterpart of the credit history query: same paging, the same 200-row page size,
        /// and the same "SUCCESS" check, but it uses this presenter's FindSecurity instead of the
        /// credit lookup.
        /// </summary>
        public void QueryStockHistoryOrder(string begDate, string endDate, int pageLocate, bool isTrade = false)
        {
            Task.Run(() =>
            {
                // isTrade selects the deal endpoint and the trade view. Otherwise the order
                // endpoint and the order view are used.
                string sUrl = isTrade ? AppConfig.Instance.Stock_HistoryDeal_Url : AppConfig.Instance.Stock_HistoryOrder_Url;
                string contractid = Global.LoginedStockUserId;
                // Unlike the profit, holding and settlement URLs, this format adds the '?' itself,
                // so the configured URL is a bare path. The parameters are listed in alphabetical
                // order.
                string myParam = string.Format("{0}?count=200&endDate={1}&investorId={2}&page={3}&startDate={4}", sUrl, endDate, contractid, pageLocate, begDate);
                string json = ApiHttpRequest.HttpRequestUrl(myParam, 5000);
                // l is the current page and total is the page count. Both stay 0 unless a row
                // supplies them.
                int total = 0;
                int l = 0;
                if (isTrade)
                {
                    AppLiShiStockTradeData historyTrade = JsonHelper.DeserializeAppData<AppLiShiStockTradeData>(json);
                    if (historyTrade != null)
                    {
                        if (historyTrade.data != null)
                        {
                            foreach (AppLiShiStockTradeDataItem item in historyTrade.data)
                            {
                                // Only "SH" maps to '1'. Any other exchange text, including null,
                                // maps to '2'.
                                item.ExchangeId = item.exchangeId == "SH" ? '1' : '2';
                                // A name is looked up only when the service left it empty. If the
                                // security is not found, its id is shown; if the lookup throws,
                                // the name stays empty.
                                if (string.IsNullOrEmpty(item.securityName))
                                {
                                    try
                                    {
                                        var security = FindSecurity(item.securityId + "." + item.ExchangeStr);
                                        if (security != null)
                                            item.securityName = security.SecurityName;
                                        else
                                            item.securityName = item.securityId;
                                    }
                                    catch { }
                                }
                            }
                            // Paging comes from the last row, so each row is expected to carry the
                            // same pageLocate and pageTotal.
                            l = historyTrade.data.LastOrDefault()?.pageLocate ?? 0;
                            total = historyTrade.data.LastOrDefault()?.pageTotal ?? 0;
                        }
                        if (historyTrade.message == "SUCCESS")
                        {
                            // A page is reported as the last one when it equals the page count.
                            // For example, page 3 of 3 gives true, and page 2 of 3 gives false.
                            lsTradeView?.UpdateLiShiTrade(historyTrade.data, total == l, l);
                        }
                        else
                        {
                            lsTradeView?.UpdateErrMsg(historyTrade.message);
                        }
                    }
                    else
                    {
                        // A null result means the response could not be deserialized, so the fixed
                        // error text is shown instead of a server message.
                        lsTradeView?.UpdateErrMsg("查询服务失败");
                    }
                }
                else
                {
                    AppLiShiStockOrderData historyOrder = JsonHelper.DeserializeAppData<AppLiShiStockOrderData>(json);
                    if (historyOrder != null)
                    {
                        if (historyOrder.data != null)
                        {
                            foreach (AppLiShiStockOrderDataItem item in historyOrder.data)
                            {
                                item.ExchangeId = item.exchangeId == "SH" ? '1' : '2';
                                // Unfinished volume is the total minus the traded volume. For
                                // example, 1000 ordered with 300 traded leaves 700.
                                item.VolumeUnfinished = item.volumeTotal - item.volumeTraded;
                                // Only order type "0" shows a number. A null or any other order
                                // type shows the fixed text instead of a price.
                                if ("0".Equals(item.orderType))
                                {
                                    // Stock prices are shown with three decimals; for example,
                                    // 12.5 shows as "12.500". The credit order query uses default
                                    // formatting instead.
                                    item.PriceStr = item.price.ToString("0.000");
                                }
                                else
                                {
                                    item.PriceStr = "市价";
                                }
                                if (!string.IsNullOrEmpty(item.operSite))
                                {
                                    // Entries are trimmed, and the text after the first four
                                    // characters is kept as the IP or MAC value.
                                    string[] array = item.operSite.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                    // When several entries match, later ones overwrite earlier
                                    // ones, so the last IIP entry and the last MAC entry win.
                                    foreach (string arrItem in array)
                                    {
                                        string sIp = arrItem.Trim();
                                        // Both checks run on every entry, so an entry containing
                                        // both "IIP" and "MAC" sets both fields to the same text.
                                        if (sIp.Contains("IIP"))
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
                                        var security = FindSecurity(item.securityId + "." + item.ExchangeStr);
                                        if (security != null)
                                            item.securityName = security.SecurityName;
                                        else
                                            item.securityName = item.securityId;
                                    }
                                    catch { }
                                }
                            }
                            // Reading paging from the last row means an empty page gives 0 of 0,
                            // which is reported as the last page, page 0.
                            l = historyOrder.data.LastOrDefault()?.pageLocate ?? 0;
                            total = historyOrder.data.LastOrDefault()?.pageTotal ?? 0;
                        }
                        if (historyOrder.message == "SUCCESS")
                        {
                            // Failed lookups still reach the view, showing the id or an empty name
                            // rather than being removed from the list.
                            lsOrderView?.UpdateLiShiOrder(historyOrder.data, total == l, l);
                        }
                        else
                        {
                            lsOrderView?.UpdateErrMsg(historyOrder.message);
                        }
                    }
                    else
                    {
                        lsOrderView?.UpdateErrMsg("查询服务失败");
                    }
                    
                }

            });

        }



    }
}
