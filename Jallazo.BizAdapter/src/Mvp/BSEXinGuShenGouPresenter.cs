/*
 * Links an IPO subscription view to a trade model, an asset model and the shared AppProxyHandler
 * singleton, and routes their callbacks back to the view. The constructor subscribes to order
 * updates, IPO match-number results and manage-trade replies, and Dispose detaches them. Query and
 * order methods only send requests and return nothing, so their results reach the view later
 * through those handlers. An order counts as relevant only when its "SecurityID.ExchangeIDStr" key
 * matches "purchaseId.exchangeId" of an entry in Global.todayBSEXGList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Mvp;
using Jallazo.Cache.Mvp;

namespace Jallazo.BizAdapter.Mvp
{
    public class BSEXinGuShenGouPresenter : IDisposable
    {
        #region 变量
        /// <summary>
        /// Every view call goes through ?., so a null view makes the handlers no-ops instead of
        /// throwing.
        /// </summary>
        private IBSEXinGuShenGouView<BSEXinGuShenGouPresenter> xinguView;
        private TradeUpdateModel mTradeModel;
        private XtraMyAssetModel mAssetModel;
        #endregion
        #region 回收资源
        public void Dispose()
        {
            // Handlers are removed from the models and from the singleton so that AppProxyHandler
            // no longer holds a reference to this presenter or calls into it once it is disposed.
            mTradeModel.Dispose();
            mTradeModel.evtToraOrderUpdated -= MTradeModel_evtToraOrderUpdated;
            mAssetModel.OnIPOMatchNumberResultUpdated -= MAssetModel_OnIPOMatchNumberResultUpdated;
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
        }
        #endregion
        #region 构造函数
        public BSEXinGuShenGouPresenter(IBSEXinGuShenGouView<BSEXinGuShenGouPresenter> view)
        {
            mTradeModel = new TradeUpdateModel();
            mTradeModel.evtToraOrderUpdated += MTradeModel_evtToraOrderUpdated;
            mAssetModel = new XtraMyAssetModel();
            mAssetModel.OnIPOMatchNumberResultUpdated += MAssetModel_OnIPOMatchNumberResultUpdated;
            this.xinguView = view;

            // The subscription is on a process-wide singleton, so each constructed presenter must
            // be disposed to drop it.
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }
        #endregion
        #region 查询中签信息
        /// <summary>
        /// 查询申购代码的信用和现货客户交易账户中信息,触发中签的回复,查询权限ControlViewHelper.CanShowJiShimingGuGeng()
        /// </summary>
        public void QueryIPOMatchNumberResult(bool isCredit = false)
        {
            // The flag only chooses the working-flow type of the account query; the reply arrives
            // asynchronously, not as a return value.
            if (isCredit)
            {
                ManageQryTradingAccountRequest req = new ManageQryTradingAccountRequest((AppWorkingFlowType)AppWorkingFlowType.ManagedCreditQryInvestoridAndShareHolderidFor_创建持仓BS87手新股配号调数);//ControlViewHelper.CanShowJiShimingGuGeng自己创建的进程类型
                AppProxyHandler.Instance.ManageQueryTradingAccount(req);
            }
            else
            {
                ManageQryTradingAccountRequest req = new ManageQryTradingAccountRequest(AppWorkingFlowType.ManagedQryInvestoridAndShareHolderid);
                AppProxyHandler.Instance.ManageQueryTradingAccount(req);
            }
        }

        #endregion
        #region 报单更新
        /// <summary>
        /// Only orders with Direction '4' whose key is found in today's list reach the view, each
        /// pushed as a one-item list.
        /// </summary>
        private void MTradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if (data.Direction == '4')
            {
                var res = IsMyOrder(data.SecurityID + "." + data.ExchangeIDStr);
                if (res != null)
                {
                    xinguView?.UpdateIPOOrders(new List<AppToraOrderData> { data });
                }
            }
        }

        /// <summary>
        /// 是否是申购新股的委托单
        /// </summary>
        /// <param name="pKey"></param>
        /// <returns></returns>
        private String IsMyOrder(String pKey)
        {

            // The dictionary values are copied to a list and scanned on every call, and the first
            // entry whose "purchaseId.exchangeId" equals pKey wins; callers treat a null result as
            // "not one of ours".
            var model = Global.todayBSEXGList.Values.ToList().Find(x => x.purchaseId + "." + x.exchangeId == pKey);
            if (model != null)
                return model.name;
            return null;
        }
        #endregion
        #region 加载委托
        public void ReLoadIPOOrders()
        {
            // Takes orders with Direction '4' from the trade model and keeps only those whose
            // ExchangeID is '4'.
            var orders = mTradeModel.GetToraOrdersByDirection('4').FindAll(x => x.ExchangeID == '4');
            if (orders != null && orders.Count > 0)
            {
                // The predicate also writes the name from today's list into SecurityName, so the
                // kept orders carry display names. If orders exist but none match, the view still
                // receives an empty list; with no orders at all the view is not called.
                var res = orders.FindAll(x =>
                {
                    var name = IsMyOrder(x.SecurityID + "." + x.ExchangeIDStr);
                    if (name == null) return false;
                    x.SecurityName = name;
                    return true;
                });
                xinguView?.UpdateIPOOrders(res);
            }
        }
        #endregion
        #region 申购新股
        /// <summary>
        /// This overload uses the DefGlobal price-type and volume-condition constants, the
        /// StockInsOrder4 flow and a null server id.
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

        /// <summary>
        /// 申购新股
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <param name="pExchangeId"></param>
        /// <param name="pVolume"></param>
        /// <param name="pPrice"></param>
        /// <param name="inversorId"></param>
        /// <param name="shareHolderId"></param>
        public void ShenGouXinGu(string pSecurityId, char pExchangeId, int pVolume, double pPrice, string inversorId, string shareHolderId, string serverID)
        {
            // Unlike the other overload, it sets price type '2' and volume condition '1' as
            // literals and sends through the ManagedBatchOrder flow to the given serverID.
            CTORATstpInputOrderField orderField = new CTORATstpInputOrderField()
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
                ShareholderID = shareHolderId,
            };
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderField, AppWorkingFlowType.ManagedBatchOrder, serverID);
        }
        #endregion
        #region 中签更新
        private void MAssetModel_OnIPOMatchNumberResultUpdated()
        {
            // A null or empty result leaves the view untouched, so it keeps showing the previous
            // results.
            var res = mAssetModel.GetIPOMatchNumberResults(false);
            if (res != null && res.Count > 0) xinguView?.UpdateIPOMatchNumberResults(res);
        }
        #endregion
        #region 申购新股回复
        /// <summary>
        /// 新股申购回复
        /// </summary>
        /// <param name="rsp"></param>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            // Only ManagedIPOShenGou replies carrying an order whose key is in today's list
            // produce a toast; replies of any other flow type are ignored.
            var response = rsp as ManageTradeResponse;
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.ManagedIPOShenGou://新股申购
                    if (response.toraOrder != null && this.IsMyOrder(response.toraOrder.SecurityID + "." + response.toraOrder.ExchangeIDStr) != null)
                        xinguView?.ShowToast(response.ResponseMessage);
                    break;

            }

        }
        #endregion
        #region 查询ipo配号
        /// <summary>
        /// 查询ipo配号
        /// </summary>
        public void QryToraIpoInfo()
        {
            // Sends a position query with the RQ_QryPCIPOInfo flow through the singleton; nothing
            // is returned here.
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.RQ_QryPCIPOInfo);
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }
        #endregion
    }
}
