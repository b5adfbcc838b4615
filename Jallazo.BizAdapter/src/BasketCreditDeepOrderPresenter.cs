/*
 * Drives a view of credit-account deep (split) orders. Update events from an S05Model are filtered
 * to credit orders and forwarded to the view. Start, pause, query, permission, performance and
 * modify actions become ManageSkS07Request messages tagged with the Credit asset type and are sent
 * through the proxy singleton. A static login hook queries permission and, when a private setting
 * allows it, the parent-order lists. Dispose detaches the model event that the constructor
 * attaches.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter
{
    public class BasketCreditDeepOrderPresenter
    {
        IBasketCreditDeepOrderView<BasketCreditDeepOrderPresenter> basketTradeView;
        MvpInstrumentModel instModel;
        S05Model s5Model = null;
        public BasketCreditDeepOrderPresenter(IBasketCreditDeepOrderView<BasketCreditDeepOrderPresenter> view)
        {
            this.basketTradeView = view;
            instModel = new MvpInstrumentModel();
            s5Model = new S05Model(false);
            // The model keeps this presenter alive through the handler until Dispose removes it.
            s5Model.evtDeepOrderUpdated += S5Model_evtDeepOrderUpdated;
        }

        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurity()
        {
            return instModel.GetCreditBrokerSecurities();
        }

        private void S5Model_evtDeepOrderUpdated(BasketDeepOrderRecordData data, SKOperationType optType, string msg, bool isLast)
        {
            // Updates for stock or non-matching accounts stop here and never reach the view.
            if (!IsCreditDeepOrderEvent(data))
                return;
            basketTradeView.UpdateDeepOrder(data, optType, msg, isLast);
        }

        private static bool IsCreditDeepOrderEvent(BasketDeepOrderRecordData data)
        {
            // Checks run in order: null is rejected, Stock is rejected and Credit is accepted. Any
            // other asset type is decided by JxBizRuleHelper, called with true and the record's
            // account ID.
            if (data == null)
                return false;
            if (data.DeepOrderAssetType == AppAssetType.Stock)
                return false;
            if (data.DeepOrderAssetType == AppAssetType.Credit)
                return true;
            return JxBizRuleHelper.IsDeepOrderQryAccountAllowed(true, data.AccountId);
        }

        public string GetStockName(string pSecurityId, string pExchangeId)
        {
            // The name is looked up by a "security.exchange" key.
            string strKey = pSecurityId + "." + pExchangeId;
            return instModel.GetCreditInstrumentName(strKey);
        }

        /// <summary>
        /// 开始拆分，需要后台判断之前是否已经拆分过，若拆分过则只需要重新计算并下发子单即可
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isStart">True则开始拆分，false则暂停拆分</param>
        /// <param name="cancleAll">true则撤所有委托</param>
        public void HandleDeepOrder(BasketDeepOrderRecordData record,bool isStart,bool cancleAll)
        {
            // Starting sends AddDeepOrder and ignores cancleAll. Pausing sends PauseDeepOrder and
            // passes cancleAll along.
            if (isStart)
            {
                ManageSkS07Request skReq = null;
                var record1 = record;
                {
                    skReq = new ManageSkS07Request(AppWorkingFlowType.AddDeepOrder)
                    {
                        mDeepOrder = record1, DeepOrderAssetType = AppAssetType.Credit
                    };
                }
                AppProxyHandler.Instance.ManageSkS07(skReq);
            }
            else
            {
                ManageSkS07Request skReq = null;
                var record1 = record;
                {
                    skReq = new ManageSkS07Request(AppWorkingFlowType.PauseDeepOrder)
                    {
                        mDeepOrder = record1, cancleAll = cancleAll,DeepOrderAssetType = AppAssetType.Credit
                    };
                }
                AppProxyHandler.Instance.ManageSkS07(skReq);
            }
        }

        /// <summary>
        /// 主动查询 深度下单父单订阅列表
        /// </summary>
        /// <param name="record"></param>
        public void QryDeepOrder(BasketDeepOrderRecordData record, bool isChildQry = false)
        {
            ManageSkS07Request skReq = null;
            // The flag only chooses between the child-order and the parent-order query flow.
            if (isChildQry)
            {
                skReq = new ManageSkS07Request(AppWorkingFlowType.QryDeepChildOrder);
            }
            else
            {
                skReq = new ManageSkS07Request(AppWorkingFlowType.QryDeepOrder);
            }
            skReq.mDeepOrder = record;
            skReq.DeepOrderAssetType = AppAssetType.Credit;
            AppProxyHandler.Instance.ManageSkS07(skReq);
        }
        /// <summary>
        /// 查询当前权限是否开启深度下单功能
        /// </summary>
        public void QryDeepPermission(BasketDeepOrderRecordData record = null)
        {
            ManageSkS07Request skReq = new ManageSkS07Request(AppWorkingFlowType.QryDeepPermission);
            // A null record is replaced by one carrying only the logged-in credit account ID, so
            // the query targets that account.
            skReq.mDeepOrder = record??new BasketDeepOrderRecordData(){AccountId = Global.LoginedCreditAccountId};
            skReq.DeepOrderAssetType = AppAssetType.Credit;
            AppProxyHandler.Instance.ManageSkS07(skReq);
        }
        
        /// <summary>
        /// 查询d分笔成交性能分析
        /// </summary>
        public void QryDeepPerfTZero(BasketDeepOrderRecordData record = null)
        {
            ManageSkS07Request skReq = new ManageSkS07Request(AppWorkingFlowType.QryDeepPerfTZero);
            // Same null-record default as QryDeepPermission.
            skReq.mDeepOrder = record??new BasketDeepOrderRecordData(){AccountId = Global.LoginedCreditAccountId};
            skReq.DeepOrderAssetType = AppAssetType.Credit;
            AppProxyHandler.Instance.ManageSkS07(skReq);
        }
        /// <summary>
        /// 查询twap性能分析
        /// </summary>
        public void QryDeepPerfTwap(BasketDeepOrderRecordData record = null)
        {
            ManageSkS07Request skReq = new ManageSkS07Request(AppWorkingFlowType.QryDeepPerfTwap);
            // Same null-record default as QryDeepPermission.
            skReq.mDeepOrder = record??new BasketDeepOrderRecordData(){AccountId = Global.LoginedCreditAccountId};
            skReq.DeepOrderAssetType = AppAssetType.Credit;
            AppProxyHandler.Instance.ManageSkS07(skReq);
        }
        
        /// <summary>
        /// 查询最近一次父母单是否允许修改
        /// </summary>
        /// <param name="record"></param>
        public void QryDeepParentFinalVerified(BasketDeepOrderRecordData record)
        {
            // A null record returns without sending anything.
            if (record == null)
                return;
            ManageSkS07Request skReq = new ManageSkS07Request(AppWorkingFlowType.QryDeepParFinalVerify);
            skReq.mDeepOrder = record;
            skReq.DeepOrderAssetType = AppAssetType.Credit;
            AppProxyHandler.Instance.ManageSkS07(skReq);
        }
        /// <summary>
        /// 修改最近一次父母单
        /// </summary>
        /// <param name="record"></param>
        public void ModifyDeepParentOrder(BasketDeepOrderRecordData record)
        {
            // A null record returns without sending anything.
            if (record == null)
                return;
            ManageSkS07Request skReq = new ManageSkS07Request(AppWorkingFlowType.ModifyDeepParentOrder);
            skReq.mDeepOrder = record;
            skReq.DeepOrderAssetType = AppAssetType.Credit;
            AppProxyHandler.Instance.ManageSkS07(skReq);
        }
        public static void OnCreditSkywayLogined()
        {
            // Any exception is logged and swallowed, so it never reaches the login caller.
            try
            {
                
                //主动查询权限
                ManageSkS07Request qry = new ManageSkS07Request(AppWorkingFlowType.QryDeepPermission);
                qry.mDeepOrder = new BasketDeepOrderRecordData(){AccountId = Global.LoginedCreditAccountId};
                qry.DeepOrderAssetType = AppAssetType.Credit;
                AppProxyHandler.Instance.ManageSkS07(qry);
                //主动查询我的深度下单订阅列表
                
                var isDeepCheck = PrivateSettingConfigManager.PrivateSetting?.Credit?.DeepCheck ?? false;
                if(isDeepCheck)
                {
                    // Sends two QryDeepOrder requests, passing 1 and then 2 as ParentQuery's
                    // second argument.
                    for (int i = 1; i <= 2; i++)
                    {
                        ManageSkS07Request skReq = new ManageSkS07Request(AppWorkingFlowType.QryDeepOrder);
                        skReq.mDeepOrder = BasketDeepOrderRecordData.ParentQuery(Global.LoginedCreditAccountId, i, null, 0);
                        skReq.DeepOrderAssetType = AppAssetType.Credit;
                        AppProxyHandler.Instance.ManageSkS07(skReq);
                    }
                }
            }
            catch (Exception e)
            {
                TraceHelper.Default.Error("OnCreditSkywayLogined DeepOrder 初始化异常:" + e.Message);
            }
        }

        public void Dispose()
        {
            // Removes only the handler added in the constructor.
            s5Model.evtDeepOrderUpdated -= S5Model_evtDeepOrderUpdated;
        }
    }
}
