/*
 * Keeps one StockTraderHandler per selected market node, built on demand with the shared
 * ApiDownloadHandler. DoLogin creates or reuses the node's handler and starts DoLoginQuick on it.
 * If creation fails, DoLogin sends a failed LoginResult event to the app instead. Exit and ExitAll
 * call Exit on handlers and then drop them from the dictionary.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.downloaddll;
using Jallazo.WorkingFlow4.API.stock;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.WorkingFlow4.API
{
    internal sealed class MtpNodeTraderManager
    {
        private ApiDownloadHandler downloadHandler;
        /// <summary>
        /// One handler per node key, using the dictionary's default equality for the node type.
        /// </summary>
        private readonly Dictionary<StandardAuthResponse_MarketItem_SelectedMarketItem, StockTraderHandler> traders = new Dictionary<StandardAuthResponse_MarketItem_SelectedMarketItem, StockTraderHandler>();

        public MtpNodeTraderManager(ApiDownloadHandler dnlHandler)
        {
            downloadHandler = dnlHandler;
        }

        /// <summary>
        /// The node must not be null, because TryGetValue throws ArgumentNullException for a null
        /// key. This returns the cached handler, or a new one when create is true. It returns null
        /// if create is false and none exists, or if the constructor throws (the error is logged
        /// and nothing is cached, so the next call retries).
        /// </summary>
        public StockTraderHandler GetStockTrader(StandardAuthResponse_MarketItem_SelectedMarketItem node, bool create = true)
        {
            StockTraderHandler traderHandler = (StockTraderHandler)null;
            if (!this.traders.TryGetValue(node, out traderHandler) && create)
            {
                try
                {
                    traderHandler = new StockTraderHandler(downloadHandler);
                    this.traders[node] = traderHandler;
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error("现货，创建API，失败：" + ex.ToString());
                }
            }
            return traderHandler;
        }

        public void Exit(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            if (para == null)
                return;
            // Lookup only, so exiting a node without a handler does nothing.
            StockTraderHandler traderHandler = this.GetStockTrader(para, false);
            if (traderHandler == null)
                return;
            traderHandler.Exit();
            this.traders.Remove(para);
        }

        public void ExitAll()
        {
            // The values are copied first so each Exit runs over the list, then the dictionary is
            // emptied.
            List<StockTraderHandler> stockTraderHandlerList = Enumerable.ToList<StockTraderHandler>((IEnumerable<StockTraderHandler>)this.traders.Values);
            if (stockTraderHandlerList != null && stockTraderHandlerList.Count > 0)
                stockTraderHandlerList.ForEach((Action<StockTraderHandler>)(x => x.Exit()));
            this.traders.Clear();
        }

        /// <summary>
        /// Returns a fresh list copy of the current handlers.
        /// </summary>
        public List<StockTraderHandler> GetAllStcokTrader()
        {
            return Enumerable.ToList<StockTraderHandler>((IEnumerable<StockTraderHandler>)this.traders.Values);
        }

        public void DoLogin(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // A null result means the constructor failed, so the failure becomes a LoginResult
            // event for the app.
            StockTraderHandler stockTrader = this.GetStockTrader(para, true);
            if (stockTrader == null)
            {
                ManageLoginResponse manageLoginResponse = new ManageLoginResponse(AppWorkingFlowType.RPX_EVENT_LOGIN__STOCK);
                manageLoginResponse.ResponseStatus = AppResponseStatus.Failed;
                manageLoginResponse.ResponseMessage = "创建现货连接失败，请重新尝试";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoginResult, manageLoginResponse);
            }
            else
                stockTrader.DoLoginQuick(para);
        }
    }
}
