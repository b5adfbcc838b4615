/*
 * Keeps one OptionTraderHandler per selected market node, built on demand with the shared
 * ApiDownloadHandler. DoLogin creates or reuses the node's handler and calls LoginQuick on it. If
 * no handler can be obtained, DoLogin sends a failed LoginResult event instead. Exit removes one
 * node's handler after calling its Exit; ExitAll does the same for every handler.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.downloaddll;
using Jallazo.WorkingFlow4.API.option;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.WorkingFlow4.API
{
    internal sealed class MtpNodeOptionTraderManager
    {
        private ApiDownloadHandler downloadHandler;
        /// <summary>
        /// One handler per node key, using the dictionary's default equality for the node type.
        /// </summary>
        private readonly Dictionary<StandardAuthResponse_MarketItem_SelectedMarketItem, OptionTraderHandler> traders = new Dictionary<StandardAuthResponse_MarketItem_SelectedMarketItem, OptionTraderHandler>();

        public MtpNodeOptionTraderManager(ApiDownloadHandler dnlHandler)
        {
            downloadHandler = dnlHandler;
        }

        /// <summary>
        /// The node must not be null, because TryGetValue throws ArgumentNullException for a null
        /// key. Otherwise this returns the existing handler, or a new one when create is true. It
        /// returns null if the constructor throws (the error is logged and nothing is stored) or if
        /// create is false and none exists.
        /// </summary>
        public OptionTraderHandler GetOptionTrader(StandardAuthResponse_MarketItem_SelectedMarketItem node, bool create = true)
        {
            OptionTraderHandler optionTraderHandler = (OptionTraderHandler)null;
            if (!this.traders.TryGetValue(node, out optionTraderHandler) && create)
            {
                try
                {
                    optionTraderHandler = new OptionTraderHandler(downloadHandler);
                    this.traders[node] = optionTraderHandler;
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error("期权，创建API失败，" + ex.ToString());
                }
            }
            return optionTraderHandler;
        }

        public void Exit(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            if (para == null)
                return;
            // Lookup only, so an unknown node is a no-op.
            OptionTraderHandler optionTrader = this.GetOptionTrader(para, false);
            if (optionTrader == null)
                return;
            optionTrader.Exit();
            this.traders.Remove(para);
        }

        public void ExitAll()
        {
            // Exit is called over a copied list, and the dictionary is cleared afterwards.
            List<OptionTraderHandler> optionTraderHandlerList = Enumerable.ToList<OptionTraderHandler>((IEnumerable<OptionTraderHandler>)this.traders.Values);
            if (optionTraderHandlerList != null && optionTraderHandlerList.Count > 0)
                optionTraderHandlerList.ForEach((Action<OptionTraderHandler>)(x => x.Exit()));
            this.traders.Clear();
        }

        /// <summary>
        /// A snapshot copy; adding or removing handlers later does not change it.
        /// </summary>
        public List<OptionTraderHandler> GetAllOptionTrader()
        {
            return Enumerable.ToList<OptionTraderHandler>((IEnumerable<OptionTraderHandler>)this.traders.Values);
        }

        public void DoLogin(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // A null result here means the constructor failed, so the failure is reported as a
            // login event rather than thrown.
            OptionTraderHandler optionTrader = this.GetOptionTrader(para, true);
            if (optionTrader == null)
            {
                ManageLoginResponse manageLoginResponse = new ManageLoginResponse(AppWorkingFlowType.RPX_EVENT_LOGIN__OPTION);
                manageLoginResponse.ResponseStatus = AppResponseStatus.Failed;
                manageLoginResponse.ResponseMessage = "创建期权连接失败，请重新尝试";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoginResult, manageLoginResponse);
            }
            else
                optionTrader.LoginQuick(para);
        }
    }
}
