/*
 * Keeps one CreditTraderHandler per selected market node, creating it on demand with the shared
 * ApiDownloadHandler and removing it when it exits. DoLogin goes through GetCreditTrader with
 * creation on, so the first login for a node builds its handler and later logins reuse it. If no
 * handler can be obtained, DoLogin reports a failed LoginResult event to the app. Exit and ExitAll
 * call Exit on each handler before dropping it from the dictionary.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.credit;
using Jallazo.WorkingFlow4.API.downloaddll;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.WorkingFlow4.API
{
    internal sealed class MtpNodeCreditTraderManager
    {
        private ApiDownloadHandler downloadHandler;
        /// <summary>
        /// Keyed by the node object using the dictionary's default equality for that type, with one
        /// handler per key.
        /// </summary>
        private readonly Dictionary<StandardAuthResponse_MarketItem_SelectedMarketItem, CreditTraderHandler> traders = new Dictionary<StandardAuthResponse_MarketItem_SelectedMarketItem, CreditTraderHandler>();

        public MtpNodeCreditTraderManager(ApiDownloadHandler dnlHandler)
        {
            downloadHandler = dnlHandler;
        }

        /// <summary>
        /// Returns null for a null node, or when create is false and no handler exists. If the
        /// constructor throws, the error is logged, nothing is stored and null is returned, so a
        /// later call will try again.
        /// </summary>
        public CreditTraderHandler GetCreditTrader(StandardAuthResponse_MarketItem_SelectedMarketItem node, bool create = true)
        {
            if (node == null)
                return (CreditTraderHandler)null;
            CreditTraderHandler creditTraderHandler = (CreditTraderHandler)null;
            if (!this.traders.TryGetValue(node, out creditTraderHandler) && create)
            {
                try
                {
                    creditTraderHandler = new CreditTraderHandler(downloadHandler);
                    this.traders[node] = creditTraderHandler;
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Error("两融，创建API失败，" + ex.ToString());
                }
            }
            return creditTraderHandler;
        }

        public void Exit(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            if (para == null)
                return;
            // Passing create false means exiting an unknown node does not build a handler only to
            // exit it.
            CreditTraderHandler creditTrader = this.GetCreditTrader(para, false);
            if (creditTrader == null)
                return;
            creditTrader.Exit();
            this.traders.Remove(para);
        }

        public void ExitAll()
        {
            // The values are copied to a list first, so Exit runs over the copy rather than the
            // live dictionary, and Clear then empties it.
            List<CreditTraderHandler> source = Enumerable.ToList<CreditTraderHandler>((IEnumerable<CreditTraderHandler>)this.traders.Values);
            if (source != null && source.Count > 0)
                source.ForEach((Action<CreditTraderHandler>)(x => x.Exit()));
            this.traders.Clear();
        }

        /// <summary>
        /// Returns a new list, so later changes to the manager are not reflected in it.
        /// </summary>
        public List<CreditTraderHandler> GetCreditTrader()
        {
            if (this.traders != null)
                return Enumerable.ToList<CreditTraderHandler>((IEnumerable<CreditTraderHandler>)this.traders.Values);
            return (List<CreditTraderHandler>)null;
        }

        public void DoLogin(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Null here means no handler could be made, because the node was null or the
            // constructor failed.
            CreditTraderHandler creditTrader = this.GetCreditTrader(para, true);
            if (creditTrader == null)
            {
                ManageLoginResponse manageLoginResponse = new ManageLoginResponse(AppWorkingFlowType.RPX_EVENT_LOGIN__CREDIT);
                manageLoginResponse.ResponseStatus = AppResponseStatus.Failed;
                manageLoginResponse.ResponseMessage = "创建两融连接失败，请重新尝试";
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LoginResult, manageLoginResponse);
            }
            else
                creditTrader.LoginQuick(para);
        }
    }
}
