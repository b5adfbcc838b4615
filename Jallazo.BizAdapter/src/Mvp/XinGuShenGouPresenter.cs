/*
 * Fetches new-issue lists over HTTP and forwards quota, allotment-number and winning-number
 * results from XtraMyAssetModel. It also tracks subscription orders from TradeUpdateModel and
 * places subscription orders, pushing everything to one view. The list loaders run on the thread
 * pool and call the view from there, while quota is read synchronously on the caller's thread.
 * Allotment and match queries only send a request; their answers come back later as asset-model
 * events. The constructor wires every model and AppProxyHandler event, and Dispose must run to
 * remove them again.
 */
using System;
using System.Collections.Generic;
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
    /// 新股/新债申购主持者(现货与两融): 新股列表、额度、配号与中签、申购委托推给视图, 申购下单.
    /// </summary>
    public class XinGuShenGouPresenter : IDisposable
    {
        /// <summary>
        /// The view may be null; every call to it goes through ?. so pushes to a missing view do
        /// nothing.
        /// </summary>
        private IXinGuShenGouView<XinGuShenGouPresenter> xinguView;
        private TradeUpdateModel mTradeModel;
        private XtraMyAssetModel mAssetModel;
        /// <summary>
        /// Fixed at construction, it decides whether the result and live-order handlers read spot
        /// or credit data, independent of the isCredit argument callers pass to the public methods.
        /// </summary>
        private bool isStock;

        public XinGuShenGouPresenter(IXinGuShenGouView<XinGuShenGouPresenter> view, bool pIsStock)
        {
            this.xinguView = view;
            this.isStock = pIsStock;
            // The view is handed to AppGuiDataSourceDisposer before any model or proxy event can
            // reach it.
            AppGuiDataSourceDisposer.AddView(view);

            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtToraOrderUpdated += MTradeModel_evtToraOrderUpdated;
            mTradeModel.evtCreditOrderUpdated += MTradeModel_evtCreditOrderUpdated;
            mAssetModel = new XtraMyAssetModel();
            // The spot and credit variants of each asset-model event are bound to the same
            // handler, which picks its data set from isStock rather than from which event fired.
            mAssetModel.OnIPONumberResultUpdated += MAssetModel_OnIPONumberResultUpdated;
            mAssetModel.OnCreditIPONumberResultUpdated += MAssetModel_OnIPONumberResultUpdated;
            mAssetModel.OnIPOMatchNumberResultUpdated += MAssetModel_OnIPOMatchNumberResultUpdated;
            mAssetModel.OnCreditIPOMatchNumberResultUpdated += MAssetModel_OnIPOMatchNumberResultUpdated;

            // Subscription confirmations arrive on the shared trade-return stream and are filtered
            // in Instance_RtnManageTrade.
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        #region 新股列表
        public void GetTodayXinGuData(bool isCredit)
        {
            LoadXinGu<TodayXinGuData>(AppConfig.Instance.XinGu_Today, data => xinguView?.UpdateTodayXinGu(data));
        }

        public void GetFutureXinGuData(bool isCredit)
        {
            LoadXinGu<FutureXinGuData>(AppConfig.Instance.XinGu_Future, data => xinguView?.UpdateFutureXinGu(data));
        }

        public void GetUnListedXinGuData(bool isCredit)
        {
            LoadXinGu<UnListedXinGuData>(AppConfig.Instance.XinGu_UnListed, data => xinguView?.UpdateUnListedXinGu(data));
        }

        public void GetListedXinGuData(bool isCredit)
        {
            LoadXinGu<ListedXinGuData>(AppConfig.Instance.XinGu_Listed, data => xinguView?.UpdateListedXinGu(data));
        }

        /// <summary>
        /// 后台线程请求(5 秒超时), 有数据才推给视图
        /// </summary>
        private void LoadXinGu<T>(string url, Action<List<T>> update)
        {
            // The HTTP call blocks, so it runs on the thread pool; update is therefore invoked on
            // that worker thread, not the caller's.
            Task.Run(() =>
            {
                try
                {
                    string value = ApiHttpRequest.HttpRequestUrl(url, 5000);
                    // An empty body, a null result or a null data list leaves the view untouched,
                    // so it keeps whatever it last showed.
                    if (string.IsNullOrEmpty(value)) return;
                    var rlt = JsonHelper.DeserializeAppData<XinGuJsonData<List<T>>>(value);
                    if (rlt != null && rlt.data != null) update(rlt.data);
                }
                catch (Exception ex)
                {
                    // Any failure, including a timeout or bad JSON, is only logged; the caller
                    // gets no signal.
                    TraceHelper.Default.Error("查询新股数据出错:" + ex.Message);
                }
            });
        }
        #endregion

        #region 额度、配号、中签
        public void GetIpoAllQuota(bool isCredit)
        {
            // Quota comes straight from the asset model, with no server round trip.
            xinguView?.UpdateIpoAllQuota(mAssetModel.GetIpoAllQuota(isCredit));
        }

        /// <summary>
        /// 结果由 OnIPONumberResultUpdated 推回
        /// </summary>
        public void QueryIPONumberResult(bool isCredit)
        {
            ManageQryTradingAccountRequest req = new ManageQryTradingAccountRequest(isCredit ? AppWorkingFlowType.CreditQryIPONumberResult : AppWorkingFlowType.QueryIPONumberResult);
            AppProxyHandler.Instance.ManageQueryTradingAccount(req);
        }

        /// <summary>
        /// 结果由 OnIPOMatchNumberResultUpdated 推回
        /// </summary>
        public void QueryIPOMatchNumberResult(bool isCredit)
        {
            ManageQryTradingAccountRequest req = new ManageQryTradingAccountRequest(isCredit ? AppWorkingFlowType.CreditIPOMatchNumberReq : AppWorkingFlowType.IPOMatchNumberReq);
            AppProxyHandler.Instance.ManageQueryTradingAccount(req);
        }

        private void MAssetModel_OnIPONumberResultUpdated()
        {
            // !isStock selects the credit results; a null or empty list is not pushed, so this
            // handler never clears the view.
            var res = mAssetModel.GetIPONumberResults(!isStock);
            if (res != null && res.Count > 0) xinguView?.UpdateIPONumberResults(res);
        }

        private void MAssetModel_OnIPOMatchNumberResultUpdated()
        {
            var res = mAssetModel.GetIPOMatchNumberResults(!isStock);
            if (res != null && res.Count > 0) xinguView?.UpdateIPOMatchNumberResults(res);
        }
        #endregion

        #region 申购委托
        /// <summary>
        /// 今日申购委托(方向 '4'), 不含北交所(交易所 '4', 由北交所申购单独列出)
        /// </summary>
        public void ReLoadIPOOrders(bool isCredit)
        {
            // Rebuilds the full list from the trade model's cached orders; the ExchangeID filter
            // keeps it consistent with the live handlers below.
            if (isCredit)
                xinguView?.UpdateIPOOrders(mTradeModel.GetCreditOrdersByDirection('4').FindAll(x => x.ExchangeID != '4'));
            else
                xinguView?.UpdateIPOOrders(mTradeModel.GetToraOrdersByDirection('4').FindAll(x => x.ExchangeID != '4'));
        }

        /// <summary>
        /// 查询智能申购的预约委托
        /// </summary>
        public void GetMyIPOOrder()
        {
            // Nothing is sent when no mobile number is logged in.
            if (string.IsNullOrEmpty(Global.LoginedMobileNo)) return;
            var para = new SmartIPOPara();
            para.phone = Global.LoginedMobileNo;
            para.token = Global.LoginedApiToken;
            para.investorID = Global.LoginedStockInvestorID;
            var req = new ManageJallazoRequest(AppWorkingFlowType.QryIPOAppointmentOrder);
            req.smartIPOPara = para;
            AppProxyHandler.Instance.ManageJallazo(req);
        }

        private void MTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Live updates push a one-item list, so UpdateIPOOrders receives both full reloads and
            // single changed orders; a spot presenter ignores credit orders and a credit presenter
            // ignores spot ones.
            if (isStock && data.Direction == '4' && data.ExchangeID != '4')
                xinguView?.UpdateIPOOrders(new List<AppToraOrderData> { data });
        }

        private void MTradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (!isStock && data.Direction == '4' && data.ExchangeID != '4')
                xinguView?.UpdateIPOOrders(new List<AppCreditOrderData> { data });
        }

        /// <summary>
        /// 申购: 两融走信用下单, 现货走新股申购下单; serverId 为节点
        /// </summary>
        public void ShenGouXinGu(string pSecurityId, char pExchangeId, int pVolume, double pPrice, string inversorId, string shareHolderId, bool isCredit, string serverId = null)
        {
            // Both routes share this one order field; only the way it is submitted differs.
            Common.structs.CTORATstpInputOrderField orderField = new Common.structs.CTORATstpInputOrderField
            {
                SecurityID = pSecurityId,
                ExchangeID = pExchangeId,
                VolumeTotalOriginal = pVolume,
                LimitPrice = pPrice,
                Direction = '4',
                OrderPriceType = '2',
                Operway = '3',
                VolumeCondition = '1',
                InvestorID = inversorId,
                ShareholderID = shareHolderId
            };
            if (isCredit)
            {
                // Credit orders go through the generic OrderInsertRequest with the node set on the
                // request, while spot orders pass serverId as an argument to RequestOrderInsert.
                ManageOrderRequest request = new ManageOrderRequest(AppWorkingFlowType.CreditOrderInsert);
                request.mCreditOrderToPlc = orderField;
                request.nodeId = serverId;
                OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
            }
            else
            {
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderField, AppWorkingFlowType.IPOOrderInsert, serverId);
            }
        }

        /// <summary>
        /// 不指定投资者与股东的申购(新债申购)
        /// </summary>
        public void ShenGouXinGu(string pSecurityId, char pExchangeId, int pVolume, double pPrice, bool isCredit)
        {
            // Investor, shareholder and serverId are all null on this path.
            ShenGouXinGu(pSecurityId, pExchangeId, pVolume, pPrice, null, null, isCredit);
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            var response = rsp as ManageTradeResponse;
            // Other trade returns are ignored; only this workflow produces a toast, showing the
            // server's message unchanged.
            if (response != null && response.WorkingFlowType == AppWorkingFlowType.ManagedIPOShenGou)
                xinguView?.ShowToast(response.ResponseMessage);
        }
        #endregion

        public void Dispose()
        {
            // Handlers are removed before each model is disposed; the AppProxyHandler.Instance
            // event would otherwise keep referencing this presenter.
            mTradeModel.evtToraOrderUpdated -= MTradeModel_evtToraOrderUpdated;
            mTradeModel.evtCreditOrderUpdated -= MTradeModel_evtCreditOrderUpdated;
            mTradeModel.Dispose();
            mAssetModel.OnIPONumberResultUpdated -= MAssetModel_OnIPONumberResultUpdated;
            mAssetModel.OnCreditIPONumberResultUpdated -= MAssetModel_OnIPONumberResultUpdated;
            mAssetModel.OnIPOMatchNumberResultUpdated -= MAssetModel_OnIPOMatchNumberResultUpdated;
            mAssetModel.OnCreditIPOMatchNumberResultUpdated -= MAssetModel_OnIPOMatchNumberResultUpdated;
            mAssetModel.Dispose();
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
    }
}
