/*
 * Connects an order-management view and an optional smart-order view to the trade model, the S05
 * model and the application proxy. The constructor hooks the model events and the proxy's S05
 * response event, and Dispose unhooks them. OprtQFRecord handles record operations: when logged in
 * it builds a ManageSkS05Request for the operation type and sends it through the proxy, and
 * otherwise it refreshes the view or writes the record to the cache. Insert and cancel responses
 * come back through Instance_RspManageSkS05 and are written to the S05 model. A combination-order
 * insert update that matches a QF record triggers a verify request.
 */
using System;
using System.Collections.Generic;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    public class QFOrderManagePresenter : IDisposable
    {
        private IQFOrderManageView<BizAdapter.Mvp.QFOrderManagePresenter> orderManageView;
        /// <summary>
        /// Only set by RegisterSmartOrderView, so it may be null; every use goes through ?. and
        /// then does nothing if no smart view is registered.
        /// </summary>
        private IQFSmartOrderView<BizAdapter.Mvp.QFOrderManagePresenter> smartOrderView;
        private TradeUpdateModel tradeModel = new TradeUpdateModel();
        private XtraMyAssetModel assetModel = new XtraMyAssetModel();
        private XtraLoginModel userModel = new XtraLoginModel();
        private S05Model s5Model = new S05Model(true);

        /// <summary>
        /// The proxy handler is a shared instance that holds a delegate to this presenter, so
        /// Dispose must be called to unsubscribe these handlers.
        /// </summary>
        public QFOrderManagePresenter(IQFOrderManageView<QFOrderManagePresenter> pView)
        {
            orderManageView = pView;
            tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;
            s5Model.evtQFIIRecordUpdated += S5Model_evtQFIIRecordUpdated;
            s5Model.evtS05CombOrderUpdated += S5Model_evtS05CombOrderUpdated;
            s5Model.OnS05CombOrderFailed += S5Model_OnS05CombOrderFailed;
            AppProxyHandler.Instance.RspManageSkS05 += Instance_RspManageSkS05;
        }

        private void S5Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            // A message is shown only when the target's iCommand is positive; failures with zero
            // or a negative iCommand are not reported.
            if (e.target.iCommand > 0)
            {
                smartOrderView?.ShowMessageBox(e.message);
            }
        }

        private void S5Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            if (optType == SKOperationType.Mixed_Insert_Order && data.IsRunAllowed())
            {
                // The combination order's iCommand is matched against QFOrderRecordID, so only
                // combination orders tied to an existing QF record get verified.
                QFOrderData qfData = s5Model.GetQFOrders().Find(x => x.QFOrderRecordID == data.iCommand);
                if (qfData != null) //组合订单
                {
                    // The Mixed_Verify_Order branch of SendS05PolicyOrder sends through
                    // OrderInsertTemplatePresenter instead of the proxy.
                    SendS05PolicyOrder(data, SKOperationType.Mixed_Verify_Order); //发送自动策略一组合订单测算
                }
            }
        }

        private void S5Model_evtQFIIRecordUpdated(System.Object sender, EventArgs e)
        {
            List<QFOrderData> qfOrders = s5Model.GetQFOrders();
            orderManageView?.UpdateQFIIOrders(qfOrders);
        }

        private void Instance_RspManageSkS05(AppResponse rsp)
        {
            ManageSkS05Response s05Rsp = rsp as ManageSkS05Response;
            // Only single insert and single cancel responses are handled, so
            // SKS05_QF_ORDER_CANCEL_ALL and combination-order responses fall through. A failure
            // only shows the error, and only a success is written back to the model.
            if (s05Rsp.mWorkingFlowType == AppWorkingFlowType.SKS05_QF_ORDER_INSERT ||
                s05Rsp.mWorkingFlowType == AppWorkingFlowType.SKS05_QF_ORDER_CANCEL)
            {
                if (!s05Rsp.OprtSuccess)
                {
                    orderManageView?.ShowError(s05Rsp.OprtErrMsg);
                }
                else
                {
                    s5Model.WriteQFIIOrderOprtRsp(s05Rsp.OprtSequenceId, s05Rsp.OprtSuccess, s05Rsp.OprtErrMsg, s05Rsp.OprtType);
                }
            }
        }

        private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            orderManageView?.UpdateStockOrder(data);
        }

        /// <summary>
        /// 对期股期权记录进行操作
        /// </summary>
        public void OprtQFRecord(QFOrderData data, SKOperationType optType, bool directToCache = false)
        {
            // Writing to the cache happens before, and independently of, the login check.
            if (directToCache)
            {
                s5Model.WriteQFIIOrderToCache(data, optType);
            }
            // When logged in, Qh_Record_Cancel sends a cancel-all request with no record attached,
            // and Qh_Record_Delete sends a single cancel carrying the record. Any other type
            // leaves req null and sends nothing.
            if (Global.SkStockLogined())
            {
                ManageSkS05Request req = null;
                if (optType == SKOperationType.Qh_Record_New)
                {
                    req = new ManageSkS05Request(AppWorkingFlowType.SKS05_QF_ORDER_INSERT);
                    req.mQFOrderToOprt = data;
                }
                else if (optType == SKOperationType.Qh_Record_Cancel)
                {
                    req = new ManageSkS05Request(AppWorkingFlowType.SKS05_QF_ORDER_CANCEL_ALL);
                }
                else if (optType == SKOperationType.Qh_Record_Delete)
                {
                    req = new ManageSkS05Request(AppWorkingFlowType.SKS05_QF_ORDER_CANCEL);
                    req.mQFOrderToOprt = data;
                }
                if (req != null)
                    AppProxyHandler.Instance.ManageSkS05(req);
            }
            else
            {
                // When offline, Cancel only re-pushes the model's current list to the view. New is
                // cached here only if it was not already cached above, so a call with
                // Qh_Record_New and directToCache = true writes once.
                if (optType == SKOperationType.Qh_Record_Cancel)
                {
                    List<QFOrderData> recordData = s5Model.GetQFOrders();
                    orderManageView?.UpdateQFIIOrders(recordData);
                }
                else if (optType == SKOperationType.Qh_Record_New && !directToCache)
                {
                    s5Model.WriteQFIIOrderToCache(data, SKOperationType.Qh_Record_New);
                }
            }
        }

        public List<AppToraOrderData> GetStockOrders()
        {
            return tradeModel.GetToraOrders();
        }

        public void RegisterSmartOrderView(IQFSmartOrderView<QFOrderManagePresenter> pView)
        {
            this.smartOrderView = pView;
        }

        public void GetAccountInfo()
        {
            // Empty defaults mean the view still receives strings when the investor or the asset
            // is missing. Only accountId and username are passed, in that order.
            string accountId = string.Empty;
            string username = string.Empty;
            string assetTotal = string.Empty;
            string assetAvail = string.Empty;
            AppStockInvestorData qfInvestor = userModel.StockInvestorInfo;
            if (qfInvestor != null)
                username = qfInvestor.InvestorName;
            AppAssetData qfAsset = assetModel.GetToraAsset();
            if (qfAsset != null)
            {
                accountId = qfAsset.AccountId;
                assetTotal = qfAsset.AssetTotal.ToString();
                assetAvail = qfAsset.AssetAvailable.ToString();
            }
            smartOrderView?.UpdateAccountID(new object[]{ accountId, username });
        }

        /// <summary>
        /// QH(S5000)自动策略-组合订单挂单、暂停、启动、撤销请求
        /// </summary>
        public void SendS05PolicyOrder(S05CombOrderData data, SKOperationType oprtType = SKOperationType.Qh_Record_New)
        {
            // The default Qh_Record_New inserts the combination order, verify goes through the
            // template presenter, and cancel goes through the proxy. Other types send nothing.
            if (oprtType == SKOperationType.Qh_Record_New)
            {
                ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.SKS05_COMB_ORDER_INSERT);
                req.mCombOrderToOprt = data;
                AppProxyHandler.Instance.ManageSkS05(req);
            }
            else if (oprtType == SKOperationType.Mixed_Verify_Order)
            {
                ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.SKS05_COMB_ORDER_VERIFY);
                req.mCombOrderToOprt = data;
                OrderInsertTemplatePresenter.Default.ManageSkRunRequest(req);
            }
            else if (oprtType == SKOperationType.Mixed_Cancel_Order)
            {
                ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.SKS05_COMB_ORDER_CANCEL);
                req.mCombOrderToOprt = data;
                AppProxyHandler.Instance.ManageSkS05(req);
            }
        }

        /// <summary>
        /// Removes the five handlers added in the constructor before disposing the trade model.
        /// </summary>
        public void Dispose()
        {
            tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;
            s5Model.evtQFIIRecordUpdated -= S5Model_evtQFIIRecordUpdated;
            s5Model.evtS05CombOrderUpdated -= S5Model_evtS05CombOrderUpdated;
            s5Model.OnS05CombOrderFailed -= S5Model_OnS05CombOrderFailed;
            AppProxyHandler.Instance.RspManageSkS05 -= Instance_RspManageSkS05;
            tradeModel.Dispose();
        }
    }
}
