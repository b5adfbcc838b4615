/*
 * Acts as the presenter for Hong Kong stock deep-order basket trading. Outbound calls build a
 * ManageSkS07Request tagged with the HKStock asset type and a workflow type, then pass it to
 * AppProxyHandler.Instance.ManageSkS07. Inbound updates arrive through the S05Model
 * evtDeepOrderUpdated event, are filtered by IsStockDeepOrderEvent, and are forwarded to the view.
 * The constructor attaches that handler and Dispose detaches it. The static OnStockSkywayLogined
 * needs no instance: it sends a permission query and, if a setting allows, parent-order queries.
 */
using System;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 股票Basket交易-深度算法 表示器实现类
    /// </summary>
    public class BasketStockDeepOrderPresenter
    {
        /// <summary>
        /// Receives every accepted deep-order update. It is assigned only in the constructor and is
        /// not null-checked before UpdateDeepOrder is called, so a null view throws on the first
        /// accepted event.
        /// </summary>
        private IBasketCreditDeepOrderView<BasketStockDeepOrderPresenter> basketTradeView = null;

        private MvpInstrumentModel instModel;
        private S05Model s5Model = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public BasketStockDeepOrderPresenter(IBasketCreditDeepOrderView<BasketStockDeepOrderPresenter> view)
        {
            //将三方系统的View传到中间层，中间层持有View属性
            basketTradeView = view;

            // Used only by GetStockName for instrument name lookups.
            instModel = new MvpInstrumentModel();

            s5Model = new S05Model(false);

            // This handler stays attached until Dispose removes it, so updates keep reaching the
            // view until then.
            s5Model.evtDeepOrderUpdated += S5Model_evtDeepOrderUpdated;

        }

        private void S5Model_evtDeepOrderUpdated(BasketDeepOrderRecordData data, SKOperationType optType, string msg, bool isLast)
        {
            // Rejected events, including null records, are dropped silently and the view never
            // sees them.
            if (!IsStockDeepOrderEvent(data)) return;
            basketTradeView.UpdateDeepOrder(data, optType, msg, isLast);
        }

        /// <summary>
        /// 仅处理股票深度算法相关事件
        /// </summary>
        private static bool IsStockDeepOrderEvent(BasketDeepOrderRecordData data)
        {
            if (data == null) return false;
            // The order of these checks matters. HKUS is rejected before anything else, even when
            // the account would pass the permission check. HKStock is accepted outright. Any other
            // asset type falls through to the account-based check.
            if (data.DeepOrderAssetType == AppAssetType.HKUS) return false;
            if (data.DeepOrderAssetType == AppAssetType.HKStock) return true;
            return JxBizRuleHelper.IsDeepOrderQryAccountAllowed(false, data.AccountId);
        }

        /// <summary>
        /// 获取合约名称
        /// </summary>
        public string GetStockName(string pSecurityId, string pExchangeId)
        {
            // Builds a key of the form security id, dot, exchange id; for example, "123" and "X"
            // give "123.X". A null part concatenates as empty, so a null security id with "X"
            // gives ".X".
            var securityIdKey = pSecurityId + "." + pExchangeId;
            return instModel.GetToraInstrumentName(securityIdKey);
        }

        #region DeepOrder
        /// <summary>
        /// When isStart is true, an add request is sent and cancleAll is ignored. Otherwise the
        /// call is delegated as a deep operate with operateType 0.
        /// </summary>
        public void HandleDeepOrder(BasketDeepOrderRecordData record, bool isStart, bool cancleAll)
        {
            //新增深度算法订单
            if (isStart)
            {
                ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.HkStockAddDeepOrder);
                request.mDeepOrder = record;
                request.DeepOrderAssetType = AppAssetType.HKStock; 
                AppProxyHandler.Instance.ManageSkS07(request);
            }
            else//下发深度算法子单
            {
                HandleDeepOperate(record, 0, cancleAll);
            }
        }

        /// <summary>
        /// operateType is copied into DeepOperateType without validation, so the caller chooses the
        /// operation code.
        /// </summary>
        public void HandleDeepOperate(BasketDeepOrderRecordData record, int operateType, bool cancleAll)
        {
            ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.HkStockDeepOperate);
            request.mDeepOrder = record;
            request.cancleAll = cancleAll;
            request.DeepOperateType = operateType;
            request.DeepOrderAssetType = AppAssetType.HKStock;
            AppProxyHandler.Instance.ManageSkS07(request);
        }

        /// <summary>
        /// isChildQry only selects between the child-order and parent-order query workflows; the
        /// rest of the request is identical.
        /// </summary>
        public void QryDeepOrder(BasketDeepOrderRecordData record, bool isChildQry = false)
        {
            ManageSkS07Request request;
            if (isChildQry)
            {
                request = new ManageSkS07Request(AppWorkingFlowType.HkStockQryDeepChildOrder);
            }
            else
            {
                request = new ManageSkS07Request(AppWorkingFlowType.HkStockQryDeepOrder);
            }
            request.mDeepOrder = record;
            request.DeepOrderAssetType = AppAssetType.HKStock;
            AppProxyHandler.Instance.ManageSkS07(request);
        }

        public void QryDeepPermission(BasketDeepOrderRecordData record = null)
        {
            ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.HkStockQryDeepPermission);
            // A null record is replaced by a new record that carries only the logged-in stock
            // account id, so callers can query the current account without building a record.
            request.mDeepOrder = record ?? new BasketDeepOrderRecordData { AccountId = Global.LoginedStockAccountId };
            request.DeepOrderAssetType = AppAssetType.HKStock;
            AppProxyHandler.Instance.ManageSkS07(request);
        }

        public void QryDeepPerfTZero(BasketDeepOrderRecordData record = null)
        {
            ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.HkStockQryPerfTZero);
            // Uses the same null fallback to the logged-in stock account as the permission query.
            request.mDeepOrder = record ?? new BasketDeepOrderRecordData { AccountId = Global.LoginedStockAccountId };
            request.DeepOrderAssetType = AppAssetType.HKStock;
            AppProxyHandler.Instance.ManageSkS07(request);
        }

        public void QryDeepPerfTwap(BasketDeepOrderRecordData record = null)
        {
            ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.HkStockQryPerfTwap);
            // Uses the same null fallback to the logged-in stock account as the permission query.
            request.mDeepOrder = record ?? new BasketDeepOrderRecordData { AccountId = Global.LoginedStockAccountId };
            request.DeepOrderAssetType = AppAssetType.HKStock;
            AppProxyHandler.Instance.ManageSkS07(request);
        }

        public void QryDeepParentFinalVerified(BasketDeepOrderRecordData record)
        {
            // Unlike the query methods, a null record sends nothing instead of substituting a
            // default.
            if (record == null) return;
            ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.HkStockQryDeepParentFinalVerified);
            request.mDeepOrder = record;
            request.DeepOrderAssetType = AppAssetType.HKStock;
            AppProxyHandler.Instance.ManageSkS07(request);
        }

        public void ModifyDeepParentOrder(BasketDeepOrderRecordData record)
        {
            // A null record sends nothing.
            if (record == null) return;
            ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.HkStockModifyDeepParentOrder);
            request.mDeepOrder = record;
            request.DeepOrderAssetType = AppAssetType.HKStock;
            AppProxyHandler.Instance.ManageSkS07(request);
        }

        public static void OnStockSkywayLogined()
        {
            try
            {
                ManageSkS07Request request = new ManageSkS07Request(AppWorkingFlowType.HkStockQryDeepPermission);
                request.mDeepOrder = new BasketDeepOrderRecordData { AccountId = Global.LoginedStockAccountId };
                request.DeepOrderAssetType = AppAssetType.HKStock;
                AppProxyHandler.Instance.ManageSkS07(request);

                // The null-conditional chain yields false when the private setting or its Stock
                // section is missing.
                bool needQryParentOrder = PrivateSettingConfigManager.PrivateSetting?.Stock?.DeepCheck ?? false;
                if (needQryParentOrder)
                {
                    // Sends two parent-order queries that differ only in the second argument to
                    // ParentQuery, which is n = 1 and then n = 2.
                    for (int n = 1; n <= 2; n++)
                    {
                        ManageSkS07Request qryRequest = new ManageSkS07Request(AppWorkingFlowType.HkStockQryDeepOrder);
                        qryRequest.mDeepOrder = BasketDeepOrderRecordData.ParentQuery(Global.LoginedStockAccountId, n, null, 0);
                        qryRequest.DeepOrderAssetType = AppAssetType.HKStock;
                        AppProxyHandler.Instance.ManageSkS07(qryRequest);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged by message only and swallowed. If the permission request
                // throws, the parent-order queries are skipped.
                TraceHelper.Default.Error("OnStockSkywayLogined DeepOrder 初始化异常:" + ex.Message);
            }
        }
        #endregion

        public void Dispose()
        {
            // A second call is harmless, because removing a handler that is no longer attached
            // leaves the event unchanged.
            if (s5Model != null) s5Model.evtDeepOrderUpdated -= S5Model_evtDeepOrderUpdated;
        }
    }
}
