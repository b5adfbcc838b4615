/*
 * Routes auto-debt strategy operations (create, execute, cancel, end, modify) to one of three
 * server request families, and also handles QFII command requests, trading-initialization checks,
 * stock market subscriptions and condition-order limit queries. The family is picked the same way
 * everywhere: S29 when IsS29 is set, otherwise S21 for AutoDebtPriority.lowtree and S28 for
 * lowfour. SkS21OperateStockAutoDebtOrders fills in missing identity fields, takes one sequence id
 * and publishes a pending event before it sends anything. If the send returns a non-zero code, it
 * hands the same data and sequence id to TrySkS21OperateStockAutoDebtOrders for exactly one more
 * attempt. Every request draws its sequence id from SequenceManager.Instance.NextSkId, and the
 * node comes from skywayHandler's current stock or credit node.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Second attempt for an auto-debt operation, called only by
        /// SkS21OperateStockAutoDebtOrders after a non-zero first result. It receives the
        /// already-completed orderData, including szNode, and the original seqId, so the retry goes
        /// out under the same sequence id. It returns the server code from the chosen request. It
        /// returns 0 without sending when the order is not S29 and its priority is neither lowtree
        /// nor lowfour. It also returns 0 for an operation type the switch does not handle, because
        /// iRet is never reassigned from 0.
        /// </summary>
        private int TrySkS21OperateStockAutoDebtOrdersFunc(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            int iRet = 0;
            // Label used in the status messages. Example: an AutoDebtPriorityTx of "X" becomes
            // "S29X" for an S29 order and stays "X" otherwise.
            string algo = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
            {
                algo = "S29" + algo;
            }
            switch (operationType)
            {
                case SKOperationType.Create:
                    // IsS29 is tested before AutoDebtPriority, so an S29 order always takes the
                    // S29 request whatever its priority value is.
                    if (orderData.IsS29)
                    {
                        // Create and Modify send a full trade struct, and each family has its own
                        // builder: CreatestAutoDebtTrade3 for S29, CreatestAutoDebtTrade for
                        // lowtree and CreatestAutoDebtTrade2 for lowfour. The other operations
                        // send only szAutoDebtID.
                        iRet = StServerUtilityV2.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);                        
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    } else
                    {
                        // No matching family means nothing is sent, and 0 comes back to the
                        // caller.
                        return 0;
                    }                    
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送创建现货逆回购{0}策略失败:[{1}]", algo, iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送创建现货逆回购" + algo + "策略成功";
                    }
                    break;
                // Exec, Cancel and EndOrder identify the existing strategy only by szNode and
                // szAutoDebtID, so the ID must already be set on orderData.
                case SKOperationType.Exec:
                    if (orderData.IsS29)
                    {
                        iRet = StServerUtilityV2.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        return 0;
                    }                    
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送执行现货逆回购{0}策略失败:[{1}]", algo, iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送执行现货逆回购" + algo + "策略成功";
                    }
                    break;
                case SKOperationType.Cancel:
                    if (orderData.IsS29)
                    {
                        iRet = StServerUtilityV2.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        return 0;
                    }
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送删除现货逆回购{0}策略失败:[{1}]", algo, iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送删除现货逆回购" + algo + "策略成功";
                    }
                    break;
                case SKOperationType.EndOrder:
                    if (orderData.IsS29)
                    {
                        iRet = StServerUtilityV2.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        return 0;
                    }
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送结束现货逆回购{0}策略失败:[{1}]", algo, iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送结束现货逆回购" + algo + "策略成功";
                    }
                    break;
                case SKOperationType.Modify:
                    if (orderData.IsS29)
                    {
                        iRet = StServerUtilityV2.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    }
                    else
                    {
                        return 0;
                    }
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送更新现货逆回购{0}策略失败:[{1}]", algo, iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送更新现货逆回购" + algo + "策略成功";
                    }
                    break;
                // Any other operation type sends nothing and leaves iRet at its initial 0.
                default:
                    break;
            }
            return iRet;
        }
        /// <summary>
        /// Public entry point for auto-debt operations. It fills in identity fields, stamps the
        /// node and a new sequence id, and publishes a pending MANAGE_SKS21 event. It then sends
        /// the request for the chosen family and operation. If the send returns non-zero, it
        /// retries once through TrySkS21OperateStockAutoDebtOrders and ignores that retry's result.
        /// </summary>
        public void SkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType)
        {
            //交易员
            string sAcct = LoginAccountManager.Default.GetStockShareholder(AppAssetType.XTSK, Global.LoginedStockInvestorID , (ToraExchangeType)orderData.cExchangeID);
            // The account ID stays empty when GetToraAsset returns null, and that empty value may
            // then be copied into szAccountID below. The shareholder lookup above is keyed by the
            // order's exchange, cast from cExchangeID to ToraExchangeType.
            string sTraderAccountID = "";
            AppAssetData assetData = new XtraMyAssetModel().GetToraAsset();
            if (assetData != null)
            {
                sTraderAccountID = assetData.AccountId;
            }
            // Each identity field is filled only when it is null or empty, so values the caller
            // already set are kept. The lookups above still run every time.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = sTraderAccountID;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = sAcct;
            }
            // One sequence id per call. The event, the first request and any retry all carry this
            // same value.
            int seqId = SequenceManager.Instance.NextSkId;
            // Overwrites any node the caller set with the current stock trading node, read at call
            // time. The retry later reuses this stored value.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            // The event goes out before any request, with cStatus 'D' and OprtSuccess true. It is
            // published even when the send later fails, no family matches or the operation type is
            // not handled. OprtSequenceId and mOrderData.SeqId both carry seqId.
            ManageSkS21Response response = new ManageSkS21Response(AppWorkingFlowType.MANAGE_SKS21);
                response.OprtSequenceId = seqId;
                response.mOrderData = orderData;
                response.mOrderData.SeqId = seqId;
                response.mOrderData.cStatus = 'D';
                response.OprtType = operationType;
                response.OprtSuccess = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_STKNODE_AUTODEBT, response);
            // Same label rule as in the retry method, for example "S29X" for an S29 order with
            // AutoDebtPriorityTx "X".
            string policy = orderData.AutoDebtPriorityTx;            
            if (orderData.IsS29)
            {
                policy = "S29" + policy;
            }
            // Starts at -1, but every case either assigns iRet from a request or returns before
            // reading it.
            int iRet = -1;
            switch (operationType)
            {
                case SKOperationType.Create:
                    if (orderData.IsS29)
                    {
                        iRet = StServerUtilityV2.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    } else
                    {
                        // No matching family means nothing is sent and no retry happens. The
                        // pending event above has still been published.
                        return;
                    }
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送创建现货逆回购{0}策略失败:[{1}]", policy, iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送创建现货逆回购" + policy + "策略成功";
                    }
                    // A zero result ends the call. Any non-zero result triggers exactly one retry,
                    // whose return value is discarded, so a second failure goes no further.
                    if (iRet == 0)
                    {                        
                        return;
                    }
                    else
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    }
                    break;
                // Same selection, status message and single-retry pattern as Create, but only the
                // strategy ID is sent.
                case SKOperationType.Exec:
                    if (orderData.IsS29)
                    {
                        iRet = StServerUtilityV2.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        return;
                    }
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送执行现货逆回购{0}策略失败:[{1}]", policy, iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送执行现货逆回购" + policy + "策略成功";
                    }
                    if (iRet == 0)
                    {
                        return;
                    }
                    else
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    }
                    break;
                // Cancel deletes the strategy by ID, with the same single retry on a non-zero
                // result.
                case SKOperationType.Cancel:
                    if (orderData.IsS29)
                    {
                        iRet = StServerUtilityV2.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    } else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    } else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    } else
                    {
                        return;
                    }                    
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送删除现货逆回购{0}策略失败:[{1}]", policy, iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送删除现货逆回购" + policy + "策略成功";
                    }
                    if (iRet == 0)
                    {                        
                        return;
                    }
                    else
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    }
                    break;
                // EndOrder ends the strategy by ID and follows the same single-retry rule.
                case SKOperationType.EndOrder:
                    if (orderData.IsS29)
                    {
                        iRet = StServerUtilityV2.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    } else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    } else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        return;
                    }                    
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送结束现货逆回购{0}策略失败:[{1}]", policy, iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送结束现货逆回购" + policy + "策略成功";
                    }
                    if (iRet == 0)
                    {                        
                        return;
                    }
                    else
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    }
                    break;
                // Modify sends a freshly built trade struct from the family's builder, just as
                // Create does.
                case SKOperationType.Modify:
                    if (orderData.IsS29)
                    {
                        iRet = StServerUtilityV2.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowtree)
                    {
                        iRet = StServerUtilityV2.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                    }
                    else if (orderData.AutoDebtPriority == AutoDebtPriority.lowfour)
                    {
                        iRet = StServerUtilityV2.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                    }
                    else
                    {
                        return;
                    }
                    if (iRet != 0)
                    {
                        string sMessage = string.Format("远航-发送更新现货逆回购{0}策略失败:[{1}]", policy ,iRet);
                    }
                    else
                    {
                        string sMessage = "远航-发送更新现货逆回购" + policy + "策略成功";
                    }
                    // Tests only for non-zero, which gives the same outcome as the return-on-zero
                    // form in the other cases: one retry on failure.
                    if (iRet != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                    }
                    break;
                // Other operation types, such as Query, send nothing here, even though the pending
                // event has already been published.
                default:
                    break;
            }
        }

        /// <summary>
        /// Publishes a MANAGE_SKS05 event that carries the QFII order and operation, again before
        /// sending and with OprtSuccess set to true. It then sends an add, query or delete command
        /// under the same sequence id. A non-zero result is reported only through
        /// TraceHelper.Assert, and there is no retry.
        /// </summary>
        public void OperateCommand(QFOrderData pOrder, SKOperationType oprtType)
        {
            int seqId = SequenceManager.Instance.NextSkId;
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.MANAGE_SKS05);
            response.OprtSequenceId = seqId;
            response.mQfiiOrder = pOrder;
            response.OprtType = oprtType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK_COMM_PROT, response);

            switch (oprtType)
            {
                case SKOperationType.Create:
                    {
                        // Create and Cancel both convert pOrder with ToSkCommand, so pOrder must
                        // be set for these two operations.
                        int iRet = StServerUtilityV2.ReqSK_ACCT_AddCommand(pOrder.ToSkCommand(), seqId);
                        TraceHelper.Default.Assert(iRet == 0, "远航 - 请求添加QFII指令");
                    }
                    break;
                case SKOperationType.Query:
                    {
                        // Query does not use pOrder. It asks for commands with iType '0' for the
                        // logged-in stock user ID.
                        int iRet = StServerUtilityV2.ReqSK_ACCT_QryCommand(new reqSkywayCommand() { iType = '0', szAccount = Global.LoginedStockUserIdAll }, seqId);
                        TraceHelper.Default.Assert(iRet == 0, "远航 - 请求查询QFII指令");
                    }
                    break;
                case SKOperationType.Cancel:
                    {
                        int iRet = StServerUtilityV2.ReqSK_ACCT_DelCommand(pOrder.ToSkCommand(), seqId);
                        TraceHelper.Default.Assert(iRet == 0, "远航 - 请求删除QFII指令");
                    }
                    break;
                default:
                    break;
            }
        }

        public void SkQryInitDataStock()
        {
        }

        public void SkLogStockLoginInfo(stLogSysLogin fld)
        {
            // Forwards the login record under a fresh sequence id.
            StServerUtilityV2.ReqSK_LogSysLogin(fld, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Asks the server whether stock trading is initialized, then traces success or the
        /// returned code. The futures and credit checks below follow the same pattern with their
        /// own request calls.
        /// </summary>
        public void SkIsStockInit()
        {
            int iRet = StServerUtilityV2.ReqSK_ISSTOCKINIT(SequenceManager.Instance.NextSkId);
            string sMessage = (iRet == 0) ? "远航V2-发送查询现货交易初始化成功" : string.Format("远航V2-发送查询现货交易初始化失败:[{0}]", iRet);
            TraceHelper.Default.Trade(sMessage);
        }

        public void SkIsFutureInit()
        {
            int iRet = StServerUtilityV2.ReqSK_ISFUTUREINIT(SequenceManager.Instance.NextSkId);
            string sMessage = (iRet == 0) ? "远航V2-发送查询期货交易初始化成功" : string.Format("远航V2-发送查询期货交易初始化失败:[{0}]", iRet);
            TraceHelper.Default.Trade(sMessage);
        }

        /// <summary>
        /// The credit check uses the margin initialization request.
        /// </summary>
        public void SkIsCreditInit()
        {
            int iRet = StServerUtilityV2.ReqSK_ISMARGININIT(SequenceManager.Instance.NextSkId);
            string sMessage = (iRet == 0) ? "远航V2-发送查询两融交易初始化成功" : string.Format("远航V2-发送查询两融交易初始化失败:[{0}]", iRet);
            TraceHelper.Default.Trade(sMessage);
        }

        /// <summary>
        /// Subscribes to market data for a batch of securities in a single request. Each tuple's
        /// Item1 is the security ID and Item2 the exchange character. The array length is passed as
        /// the count, so two tuples produce a two-element array and a count of 2. An empty list
        /// sends a zero-length array. A null list makes LINQ's Select throw ArgumentNullException
        /// before anything is sent.
        /// </summary>
        public void SubStockMarket(List<Tuple<string, char>> stockAry)
        {
            var vArray = stockAry.Select(x => (new stStockSubMarket { szSecurityID = x.Item1, cExchangeID = x.Item2 })).ToArray();
            int iRet = StServerUtilityV2.ReqSK_StockSubMarket(vArray, vArray.Length, SequenceManager.Instance.NextSkId);
            string sMessage = (iRet == 0) ? "远航-发送订阅股票行情成功" : string.Format("远航-发送订阅股票行情失败:[{0}]", iRet);
            TraceHelper.Default.Trade(sMessage);
        }

        /// <summary>
        /// Stock condition-order limit queries go through the S32 calls on the current stock node.
        /// The credit versions below use the S33 margin calls on the current credit node.
        /// </summary>
        public void QryStockCondOrderLimit()
        {
            StServerUtilityV2.ReqSK_S32_QryStockCondOrderLimit(skywayHandler.CurSkStkNodeTx, SequenceManager.Instance.NextSkId);
        }

        public void QryStockRapidCondOrderLimit()
        {
            StServerUtilityV2.ReqSK_S32_QryStockRapidCondOrderLimit(skywayHandler.CurSkStkNodeTx, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Uses CurSkCrtNodeTx, not the stock node, because this query belongs to the credit
        /// (margin) side.
        /// </summary>
        public void QryCreditCondOrderLimit()
        {
            StServerUtilityV2.ReqSK_S33_QryMarginCondOrderLimit(skywayHandler.CurSkCrtNodeTx, SequenceManager.Instance.NextSkId);
        }

        public void QryCreditRapidCondOrderLimit()
        {
            StServerUtilityV2.ReqSK_S33_QryMarginRapidCondOrderLimit(skywayHandler.CurSkCrtNodeTx, SequenceManager.Instance.NextSkId);
        }

        #region IDisposable Support

        public void Dispose()
        {
        }

        #endregion
    }
}
