/*
 * Feeds a view with instruments, orders of price type '4', and live market data for one monitored
 * key. The constructor subscribes to market updates, order updates and trade-management returns.
 * LoadLkSecurity and LoadPHOrders do their initial fills on thread-pool threads. TryGetMarket
 * returns cached market data, asks for a subscription when none is cached, and sets the key that
 * the market handler filters on, so only one security is watched at a time. Dispose detaches the
 * handlers.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common4;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// PH 委托，普通账号版本
    /// </summary>
    public class PHPresenter : System.IDisposable
    {
        #region Constructor

        private IPHView<PHPresenter> phView;
        private MvpInstrumentModel securityModel;
        private TradeUpdateModel orderModel;
        private MarketUpdateModel marketModel;

        public PHPresenter(IPHView<PHPresenter> pView)
        {
            phView = pView;

            securityModel = new MvpInstrumentModel();

            marketModel = new MarketUpdateModel();
            marketModel.OnToraMarketUpdated += MarketModel_OnToraMarketUpdated;

            orderModel = new TradeUpdateModel();
            orderModel.evtToraOrderUpdated += OrderModel_evtToraOrderUpdated;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            //这里暂时也不用
        }

        /// <summary>
        /// Stays null until TryGetMarket runs. string.Compare ranks null below any string, so no
        /// update is forwarded before then, except one whose PrmKey is also null.
        /// </summary>
        private string monitorMarketSecurityKey = null;
        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            // An ordinal-sensitive match is not required here; string.Compare uses
            // culture-sensitive comparison, and only a zero result forwards the update.
            if (string.Compare(data.PrmKey, monitorMarketSecurityKey) == 0)
            {
                phView?.UpdateMonitorMarket(data);
            }
        }

        private void OrderModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Only price type '4' orders reach the view, the same filter LoadPHOrders uses.
            if (data.OrderPriceType == '4')
            {
                phView?.UpdatePHOrders(new List<AppToraOrderData> { data });
            }
        }
        #endregion

        #region  Action

        #endregion

        #region Interface

        /// <summary>
        /// 加载 转股代码
        /// </summary>
        public async void LoadLkSecurity()
        {
            // async void with Task.Run means the view is updated off the caller's thread, and the
            // caller cannot await or catch failures.
            await System.Threading.Tasks.Task.Run(() =>
            {
                var list = securityModel.GetToraInstruments();
                phView?.UpdateLKSecurity(list);
            });
        }

        /// <summary>
        /// 加载 转股记录
        /// </summary>
        public async void LoadPHOrders()
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                // Initial order list uses price type '4', matching the live order handler.
                var orders = orderModel.GetToraOrdersByPriceType('4');
                phView?.UpdatePHOrders(orders);
            });
        }

        /// <summary>
        /// 查找 股票
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public AppInstrumentData FindSecurity(string pKey)
        {
            return securityModel.FindSecurity(pKey);
        }

        /// <summary>
        /// 查找 市场
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        public AppMarketData TryGetMarket(string pKey, string pSecurityId, char pExchangeId)
        {
            var data = marketModel.GetMarketByInst(pKey, false, true);

            // On a cache miss this call returns null but requests a subscription for the single
            // security on its exchange. For example, pSecurityId "X1" with pExchangeId '0' sends
            // SubStockMap['0'] = ["X1"], and later data arrives through
            // MarketModel_OnToraMarketUpdated.
            if (data == null)
            {
                var req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.AfMdSubscribeWF);
                req.SubStockMap[pExchangeId] = new List<string> { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }

            // Set whether or not data was cached. This replaces any earlier key, so the previously
            // watched security's updates stop reaching the view.
            this.monitorMarketSecurityKey = pKey;

            return data;
        }
        #endregion

        #region Proc

        public void Dispose()
        {
            // Removes every subscription this presenter added in its constructor, so no further
            // market, order or proxy events reach it.
            this.marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
            this.orderModel.evtToraOrderUpdated -= OrderModel_evtToraOrderUpdated;
            this.securityModel.Dispose();

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
        #endregion
    }
}
