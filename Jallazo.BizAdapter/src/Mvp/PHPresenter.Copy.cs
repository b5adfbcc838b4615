/*
 * Drives a view that lists instruments, orders with price type '4', and the market of one
 * monitored security. The constructor subscribes to market and order events. Market updates are
 * forwarded only when their PrmKey equals the key last passed to TryGetMarket, and order updates
 * only when their price type is '4'. LoadLkSecurity and LoadPHOrders fill the view on thread-pool
 * threads.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using Jallazo.Common.Utility;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class PHPresenter : IDisposable
    {
        private IPHView<PHPresenter> phView = null;
        private MvpInstrumentModel securityModel = null;
        private TradeUpdateModel orderModel = null;
        private MarketUpdateModel marketModel = null;

        /// <summary>
        /// Set by TryGetMarket and read by the market handler. While it is null, only an update
        /// whose PrmKey is also null passes the comparison.
        /// </summary>
        private string monitorMarketSecurityKey = null;

        public PHPresenter(IPHView<PHPresenter> pView)
        {
            phView = pView;
            securityModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            marketModel.OnToraMarketUpdated += MarketModel_OnToraMarketUpdated; ;
            orderModel = new TradeUpdateModel();
            orderModel.evtToraOrderUpdated += OrderModel_evtToraOrderUpdated;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        private void Instance_RtnManageTrade(AppResponse rsp)
        { }


        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            // A zero result means the update belongs to the security last chosen through
            // TryGetMarket. Updates for every other security are dropped here.
            if (string.Compare(data.PrmKey, monitorMarketSecurityKey) == 0)
            {
                phView?.UpdateMonitorMarket(data);
            }
        }

        private void OrderModel_evtToraOrderUpdated(AppToraOrderData data)
        {

            if (data.OrderPriceType == '4')
            {
                phView?.UpdatePHOrders(new List<AppToraOrderData>() { data });
            }
        }

        public async void LoadLkSecurity()
        {
            // Runs on a thread-pool thread, so the view receives the instrument list off the
            // caller's thread.
            await Task.Run(() =>
            {
                var securityList = securityModel.GetToraInstruments();
                
                phView?.UpdateLKSecurity(securityList);
            });
        }

        public async void LoadPHOrders()
        {

            await Task.Run(() =>
            {
                // Uses the same price type that the order handler filters on, so the initial list
                // and later single updates cover the same kind of order.
                var phOrders = orderModel.GetToraOrdersByPriceType('4');

                phView?.UpdatePHOrders(phOrders);
            });
        }

        public AppInstrumentData FindSecurity(string pKey)
        {
            return securityModel.FindSecurity(pKey);
        }

        /// <summary>
        /// 获取盘面行情 如果行情服务器没有证券行情推送 需要调用接口获取
        /// </summary>
        public AppMarketData TryGetMarket(string pKey, string pSecurityId, char pExchangeId)
        {
            // When no market is found, a subscription is requested for this one security on its
            // exchange, and null is returned to the caller.
            var secMarket = marketModel.GetMarketByInst(pKey, false, true);

            if (secMarket == null)
            {
                var req = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.ReqBizOrder);
                req.SubStockMap[pExchangeId] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(req);
            }

            // The key is set on both branches, so later pushes for this security reach the view
            // even when no market was found yet. The security monitored before stops receiving
            // updates.
            monitorMarketSecurityKey = pKey;
            return secMarket;
        }

        public void Dispose()
        {
            // Removes the handlers added in the constructor. AppProxyHandler.Instance is shared,
            // and while its handler stays attached its event keeps a reference to this presenter.
            marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
            orderModel.evtToraOrderUpdated -= OrderModel_evtToraOrderUpdated;

            securityModel.Dispose();
            

            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }

    }
}
