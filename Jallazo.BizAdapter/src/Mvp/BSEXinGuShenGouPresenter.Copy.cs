/*
 * Drives an IPO subscription screen for orders on exchange DefGlobal.CHAR_EXCHANGE_BJ. The
 * constructor creates a trade model and an asset model and subscribes to their update events and
 * to the shared AppProxyHandler.Instance.RtnManageTrade; Dispose detaches those same handlers.
 * Query and order methods only send requests and return nothing, so the view is fed from the event
 * handlers and from ReLoadIPOOrders. Every order shown is first matched against
 * Global.todayBSEXGList by the key SecurityID + "." + ExchangeIDStr, and only matches reach the
 * view.
 */
#region Using Directives



using System;

using System.Linq;



using System.Collections.Generic;


using Jallazo.Common;

using Jallazo.Common.structs;

using Jallazo.Common.RequestResponse;

using Jallazo.Common.Utility;

using Jallazo.Common.MetaData;

using Jallazo.Common.Mvp;

using Jallazo.Cache.Mvp;


using Jallazo.WorkingFlow;



#endregion



namespace Jallazo.BizAdapter.Mvp

{
    /// <summary>

    /// 新股申购

    /// </summary>

    public class BSEXinGuShenGouPresenter : IDisposable

    {
        #region Fields


        /// <summary>
        /// Receives order lists, match-number results and toasts; it is called only through ?., so
        /// a null view silently drops updates.
        /// </summary>
        Jallazo.Common.Mvp.IBSEXinGuShenGouView<BSEXinGuShenGouPresenter> xinguView;
        TradeUpdateModel mTradeModel;
        XtraMyAssetModel mAssetModel;
        #endregion

        #region Ctor


        /// <summary>
        /// Removes the three subscriptions added in the constructor so the shared
        /// AppProxyHandler.Instance no longer calls into this presenter.
        /// </summary>
        public void Dispose()
        {
            mTradeModel.Dispose();

            mTradeModel.evtToraOrderUpdated
                -= new DlgToraOrderUpdated(MTradeModel_evtToraOrderUpdated);
            mAssetModel.OnIPOMatchNumberResultUpdated
                            -= new DlgMvpAssetUpdated(MAssetModel_OnIPOMatchNumberResultUpdated);
            AppProxyHandler.Instance.RtnManageTrade
                -= new DlgHandleResponse(Instance_RtnManageTrade);
        }

        /// <summary>
        /// Handlers are attached here, so events can reach the view as soon as construction
        /// returns.
        /// </summary>
        public BSEXinGuShenGouPresenter(Jallazo.Common.Mvp.IBSEXinGuShenGouView<BSEXinGuShenGouPresenter> view)

        {
            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtToraOrderUpdated
                += new DlgToraOrderUpdated(MTradeModel_evtToraOrderUpdated);
            mAssetModel = new XtraMyAssetModel();
            mAssetModel.OnIPOMatchNumberResultUpdated
                            += new DlgMvpAssetUpdated(MAssetModel_OnIPOMatchNumberResultUpdated);
            this.xinguView = view;
            AppProxyHandler.Instance.RtnManageTrade
                += new DlgHandleResponse(Instance_RtnManageTrade);
        }

        #endregion
        #region Methods

        /// <summary>
        /// Only the working-flow type differs between credit and normal accounts; the method
        /// returns no result, and the view changes only through event handlers.
        /// </summary>
        public void QueryIPOMatchNumberResult(bool isCredit = false)
        {
            ManageQryTradingAccountRequest req = null;
            if (isCredit)
            {
                req = new ManageQryTradingAccountRequest(AppWorkingFlowType.CreditIPOMatchNumberReq);
                AppProxyHandler.Instance.ManageQueryTradingAccount(req);
            }
            else
            {
                req = new ManageQryTradingAccountRequest(AppWorkingFlowType.IPOMatchNumberReq);
                AppProxyHandler.Instance.ManageQueryTradingAccount(req);
            }
        }

        /// <summary>

        /// 已经发出并且计算过匹配号的委托

        /// </summary>

        private void MTradeModel_evtToraOrderUpdated(Jallazo.Common.MetaData.AppToraOrderData data)

        {
            // Only direction '4' is handled, the same direction ShenGouXinGu sets; each matching
            // update goes to the view as a one-element list.
            if (data.Direction == '4')

            {//新股申购

                if (IsMyOrder(data.SecurityID + "." + data.ExchangeIDStr) != null)

                    xinguView?.UpdateIPOOrders(new List<Jallazo.Common.MetaData.AppToraOrderData>() { data });

            }

        }

        /// <summary>
        /// Returns the name of the first issue in today's list whose purchaseId + "." + exchangeId
        /// equals pKey, or null when none matches; it copies the dictionary values on each call.
        /// </summary>
        private string IsMyOrder(string pKey)
        {
            var todayXinGu = Global.todayBSEXGList.Values.ToList().Find(x=>x.purchaseId+"."+x.exchangeId==pKey);
            if (todayXinGu!=null)
            return todayXinGu.name;
            return null;
        }



        public void ReLoadIPOOrders()
        {
            List<AppToraOrderData> orderlist = mTradeModel.GetToraOrdersByDirection('4');
            // orderlist may be null, hence ?.; only orders on the BJ exchange are kept.
            var xinGuList = orderlist?.FindAll(x => x.ExchangeID == DefGlobal.CHAR_EXCHANGE_BJ);
            if (xinGuList != null && xinGuList.Count > 0)
            {
                // The predicate also writes the matched name into SecurityName, so kept orders are
                // changed in place; showList may be empty and is still sent, while an empty
                // xinGuList skips the view entirely.
                var showList = xinGuList.FindAll(x =>
                {
                    string name = IsMyOrder(x.SecurityID + "." + x.ExchangeIDStr);
                    if (name != null)
                    {
                        x.SecurityName = name;
                        return true;
                    }
                    return false;
                });
                xinguView?.UpdateIPOOrders(showList);
            }
        }



        /// <summary>
        /// Builds a limit order with any-volume condition and direction '4'; the outcome is not
        /// returned here.
        /// </summary>
        public void ShenGouXinGu(string pSecurityId, char pExchangeId, int pVolume, double pPrice, string inversorId, string shareHolderId)

        {
            CTORATstpInputOrderField mOrderInsertField = new CTORATstpInputOrderField {
                SecurityID = pSecurityId,
                ExchangeID = pExchangeId,
                VolumeTotalOriginal = pVolume,
                LimitPrice = pPrice,
                Direction = '4',
                OrderPriceType = DefGlobal.CHAR_ORDERPRICETYPE_LIMITPRICE,
                Operway = '3',
                VolumeCondition = DefGlobal.CHAR_ORDERRVOLUMECONDITION_ANYVOLUME,
                InvestorID = inversorId,
                ShareholderID = shareHolderId
            };

            OrderInsertTemplatePresenter.Default.
               RequestOrderInsert(mOrderInsertField, AppWorkingFlowType.StockInsOrder4, null);

        }



        private void MAssetModel_OnIPOMatchNumberResultUpdated()

        {
            // An empty or null result leaves the view unchanged instead of clearing it.
            List<AppIPOMatchNumberResult> orderlist = mAssetModel.GetIPOMatchNumberResults(false);
            if (orderlist != null && orderlist.Count > 0)
                xinguView?.UpdateIPOMatchNumberResults(orderlist);



        }

        /// <summary>
        /// Only CrdStockInsOrder3 responses act; other flow types, including StockInsOrder4 used by
        /// ShenGouXinGu, fall through with no effect.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse response = rsp as ManageTradeResponse;

            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.CrdStockInsOrder3:
                    {
                        // A toast is shown only when the response carries an order that IsMyOrder
                        // finds in today's list.
                        if (response.toraOrder != null && IsMyOrder(response.toraOrder.SecurityID + "." + response.toraOrder.ExchangeIDStr) != null)
                            xinguView?.ShowToast(response.ResponseMessage);
                        break;
                    }
            }
        }
        /// <summary>
        /// Sends a position query under PositionQueryReq; any reply is handled elsewhere, not by
        /// this presenter.
        /// </summary>
        public void QryToraIpoInfo()
        {
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.PositionQueryReq);
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }
        #endregion
    }
}
