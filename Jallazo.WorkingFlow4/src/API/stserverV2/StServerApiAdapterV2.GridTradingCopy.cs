/*
 * Sends create, update, run, stop, delete and end requests for the server's position-management
 * and grid-trading strategies through StServerUtilityV2, each tagged with a sequence id from
 * SequenceManager. Each public entry method follows the same path: it fills empty investor, user,
 * account and shareholder fields on the order from the logged-in stock or credit account, sets the
 * node from skywayHandler, and for most families raises a status event through AppProxyHandler
 * before sending. The request is then chosen by SKOperationType. For the S12, S15 and S19 families
 * a nonzero return code leads to a retry under the same sequence id. The retry helpers block the
 * calling thread with Thread.Sleep between attempts.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.structs.Stnode.Messages;
using Jallazo.Common.structs.Stnode.Structs;
using Jallazo.Common.Utility;
using Jallazo.Common.MVP.Models;
using Jallazo.Cache.Mvp;
using Jallazo.Cache;
using Jallazo.WorkingFlow4.command;
using Jallazo.WorkingFlow4.test.Command;
using Jallazo.WorkingFlow4.API.stserver;
using Jallazo.WorkingFlow4.manager;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// 星途 api 的 c# v2 封装
    internal partial class StServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Supplies the node identifiers written into szNode before every request: CurSkCrtNodeTx
        /// for the credit paths and CurSkStkNodeTx for the stock paths. It starts as null, so it
        /// must be assigned before any method here runs, or reading the node throws a
        /// NullReferenceException.
        /// </summary>
        private StServerEventHandler skywayHandler = null;

        #region 仓位管理

        /// <summary>
        /// Dispatches one credit position-management operation. IsNormal() on the order selects the
        /// S12 request family or the S27 family, and any nonzero return code is passed on for retry
        /// with the same sequence id. The status event is sent before the request for every
        /// operation type, including Query.
        /// </summary>
        public void SkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType)
        {
            int seqId = 0;
            // An Add that already carries a positive seqId keeps it, so a re-sent Add reuses its
            // earlier id. Example: an Add with seqId 57 is sent as 57. Every other case, including
            // an Add with seqId 0 or any Upt, Run, Del or Stop, draws a new id from
            // SequenceManager.
            if (operationType == SKOperationType.Operate_Add && orderData.seqId > 0)
            {
                seqId = orderData.seqId;
            }
            else
            {
                seqId = SequenceManager.Instance.NextSkId;
            }
            // The node has to be set before the requests below, because each one takes
            // orderData.szNode as its first argument.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            // The shareholder is looked up for the credit asset type, the logged-in credit
            // investor and the order's own exchange, so it can differ from one exchange to
            // another.
            string shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID,orderData.cExchangeID);
            string accountId = "";
            // If there is no credit asset, accountId stays empty. The empty value is then written
            // only when the order's own szAccountID is also empty.
            var acc = new XtraMyAssetModel().GetCreditAsset();
            if (acc != null)
            {
                accountId = acc.AccountID;
            }
            // Each default is applied only when the caller left the field null or empty, so values
            // supplied by the caller are kept as they are.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = accountId;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholder;
            }
            // The event reports the operation as pending (SKTASK_STATUS_P) with OprtSuccess true
            // before any request is sent. It is therefore raised even when the send below fails or
            // the operation is only a Query.
            ManageSkS12Response responseData = new ManageSkS12Response(AppWorkingFlowType.Manage_Sk_S12);
            responseData.OprtSequenceId = seqId;
            responseData.CreditPosMan = orderData;
            responseData.CreditPosMan.cStatus = SKPosManOrder_Status.SKTASK_STATUS_P;
            responseData.OprtType = operationType;
            responseData.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_OperateCreditPosMan,responseData);
            // A Query ends here once the event has been raised, and no request goes to the server.
            if (operationType == SKOperationType.Operate_Query)
            {
                return;
            }
            else if (operationType == SKOperationType.Operate_Add)
            {
                int ret = -1;
                string txt = string.Empty;
                // IsNormal() picks the request family. A true value sends the S12 request built
                // from ToSkPosMan(), and a false value sends the S27 request built from
                // ToSkPosMan2().
                if (orderData.IsNormal())
                {
                    // Add and Upt send the whole converted strategy. Run, Del and Stop send only
                    // PrmKey.
                    ret = StServerUtilityV2.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                    txt = (ret == 0) ? "星途-发送创建并运行两融普通仓位管理策略成功" : string.Format("星途-发送创建并运行两融普通仓位管理策略失败:[{0}]", ret);
                }
                else
                {
                    ret = StServerUtilityV2.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                    txt = (ret == 0) ? "星途-发送创建并运行两融开盘仓位管理策略成功" : string.Format("星途-发送创建并运行两融开盘仓位管理策略失败:[{0}]", ret);
                }
                TraceHelper.Default.Trade(txt);
                // A return code of 0 is treated as success. Any other code passes the same order,
                // operation and seqId to TrySkS12OperateCreditPosManOrders, so a retry carries the
                // id that the event above already reported.
                if (ret != 0)
                {
                    TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Upt)
            {
                int ret = -1;
                string txt = string.Empty;
                if (orderData.IsNormal())
                {
                    // The update follows the same S12/S27 split as Add and also sends the full
                    // converted strategy.
                    ret = StServerUtilityV2.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                    txt = (ret == 0) ? "星途-发送更新两融普通仓位管理策略成功" : string.Format("星途-发送更新两融普通仓位管理策略失败:[{0}]", ret);
                }
                else
                {
                    ret = StServerUtilityV2.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                    txt = (ret == 0) ? "星途-发送更新两融开盘仓位管理策略成功" : string.Format("星途-发送更新两融开盘仓位管理策略失败:[{0}]", ret);
                }
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                }
            }   
            else if (operationType == SKOperationType.Operate_Run)
            {
                int ret = -1;
                string txt = string.Empty;
                if (orderData.IsNormal())
                {
                    // The run request identifies the existing strategy only by PrmKey, so PrmKey
                    // must already be set on orderData.
                    ret = StServerUtilityV2.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                    txt = (ret == 0) ? "星途-发送执行两融普通仓位管理策略成功" : string.Format("星途-发送执行两融普通仓位管理策略失败:[{0}]", ret);
                }
                else
                {
                    ret = StServerUtilityV2.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                    txt = (ret == 0) ? "星途-发送执行两融开盘仓位管理策略成功" : string.Format("星途-发送执行两融开盘仓位管理策略失败:[{0}]", ret);
                }
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Del)
            {
                int ret = -1;
                string txt = string.Empty;
                if (orderData.IsNormal())
                {
                    // Delete, like Run and Stop, sends only PrmKey and relies on the same
                    // nonzero-return retry.
                    ret = StServerUtilityV2.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                    txt = (ret == 0) ? "星途-发送删除两融普通仓位管理策略成功" : string.Format("星途-发送删除两融普通仓位管理策略失败:[{0}]", ret);
                }
                else
                {
                    ret = StServerUtilityV2.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                    txt = (ret == 0) ? "星途-发送删除两融开盘仓位管理策略成功" : string.Format("星途-发送删除两融开盘仓位管理策略失败:[{0}]", ret);
                }
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                }
            }         
            else if (operationType == SKOperationType.Operate_Stop)
            {
                int ret = -1;
                string txt = string.Empty;
                if (orderData.IsNormal())
                {
                    // Stop uses the same S12/S27 split and the same retry path as the other
                    // operations.
                    ret = StServerUtilityV2.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                    txt = (ret == 0) ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                }
                else
                {
                    ret = StServerUtilityV2.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                    txt = (ret == 0) ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", ret);
                }
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                }
            }
        }

        #endregion

        #region 现货网格交易

        /// <summary>
        /// Retries a failed stock grid-trade request up to five more times, using the same sequence
        /// id each time. It blocks the calling thread for the whole retry schedule.
        /// </summary>
        private void TrySkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            // The short 20 ms pause runs before the first retry, right after the inline send has
            // failed.
            Thread.Sleep(20);
            // x counts down from 4 to 0, and n = 5 - x numbers the attempts 1 to 5 in the trade
            // log.
            for(int x = 4; x >= 0; x--)
            {
                int ret = TrySkS15GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                int n = 5 - x;
                string msg = string.Format("星途-尝试第{0}次:{1}现货网格交易策略:[{2}]", n, operationType.ToString(), ret);
                TraceHelper.Default.Trade(msg);
                // The first zero return code stops the loop, so the remaining attempts and their
                // sleeps are skipped.
                if (ret == 0)
                {
                    break;
                }
                // The wait grows by 100 ms per attempt: 100, 200, 300, 400, then 500 ms. It also
                // runs after the fifth failure, so five failed retries block for about 1520 ms,
                // including the first 20 ms pause.
                Thread.Sleep(100*(5-x));
            }
        }

        /// <summary>
        /// Sends one stock grid-trade request for the given operation and logs the result. It
        /// returns the server's code, where 0 means success.
        /// </summary>
        private int TrySkS15GTStockGridTradeOrdersFunc(stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            // ret starts at 0, so an operation type that matches no branch below sends nothing and
            // returns success. The retry loop then stops after its first attempt.
            int ret = 0;
            if (operationType == SKOperationType.Operate_Add)
            {
                // Add and Upt send the whole stGridTrade. Run, Del, Liquidation and Stop identify
                // the strategy only by szCondOrderID.
                ret = StServerUtilityV2.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
                string txt = (ret == 0) ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Run)
            {
                ret = StServerUtilityV2.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Del)
            {
                ret = StServerUtilityV2.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Liquidation)
            {
                ret = StServerUtilityV2.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Stop)
            {
                ret = StServerUtilityV2.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Upt)
            {
                ret = StServerUtilityV2.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                string txt = (ret == 0) ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            return ret;
        }

        /// <summary>
        /// Dispatches one stock grid-trade operation. It fills defaults from the stock account,
        /// raises a status event, sends the request once and hands any nonzero return code to the
        /// retry loop.
        /// </summary>
        public void SkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            // cExchangeID is cast through int to ToraExchangeType so the shareholder lookup uses
            // the exchange enum for the cash asset type.
            string shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Cash, Global.LoginedStockInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string accountId = "";
            // The stock path reads the account id from the Tora asset (AccountId), while the
            // credit paths read AccountID from the credit asset.
            var acc = new XtraMyAssetModel().GetToraAsset();
            if (acc != null)
            {
                accountId = acc.AccountId;
            }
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
                orderData.szAccountID = accountId;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholder;
            }
            // Every stock grid operation draws a new sequence id. No id that the caller already
            // holds is reused.
            int seqId = SequenceManager.Instance.NextSkId;
            // Stock grid orders are sent to the stock node, unlike the position-management and
            // S16/S20 methods, which use the credit node.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            //发送委托状态事件
            ManageSkS15Response responseData = new ManageSkS15Response(AppWorkingFlowType.Manage_Sk_S15);
            responseData.OprtSequenceId = seqId;
            // The event carries a BelsaRioRecordData built from the order after its defaults were
            // filled. SeqId is stamped with the new id and status is set to 'D'.
            responseData.mOrderData = new BelsaRioRecordData(orderData);
            responseData.mOrderData.SeqId = seqId;
            responseData.mOrderData.cStatus = 'D';
            responseData.OprtType = operationType;
            responseData.OprtSuccess = true;
            // The status event is raised before the request is sent, so listeners see the
            // operation with OprtSuccess true whatever the send returns.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SkS15GTStockGridTrade, responseData);
            if (operationType == SKOperationType.Operate_Add)
            {
                // The first attempt is made inline. The retry helper runs only when it returns
                // nonzero, which allows at most six sends in total.
                int ret = StServerUtilityV2.ReqSK_S15_AddGridTrade(orderData.szNode, orderData,seqId);
                string txt = (ret == 0) ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Run)
            {
                int ret = StServerUtilityV2.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Del)
            {
                int ret = StServerUtilityV2.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Liquidation)
            {
                int ret = StServerUtilityV2.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Stop)
            {
                int ret = StServerUtilityV2.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Upt)
            {
                int ret = StServerUtilityV2.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                string txt = (ret == 0) ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
        }

        #endregion 现货网格交易

        #region 两融网格交易

        /// <summary>
        /// Applies the same five-attempt schedule as the stock grid retry (20 ms pause, then waits
        /// of 100 to 500 ms) to the S19 grid requests. It reuses the original sequence id.
        /// </summary>
        private void TrySkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            Thread.Sleep(20);
            for (int x = 4; x >= 0; x--)
            {
                int ret = TrySkS19GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
                int n = 5 - x;
                string msg = string.Format("星途-尝试第{0}次:{1}两融网格交易策略:[{2}]", n, operationType.ToString(), ret);
                TraceHelper.Default.Trade(msg);
                if (ret == 0)
                {
                    break;
                }
                Thread.Sleep(100 * (5 - x));
            }
        }

        /// <summary>
        /// Sends one S19 grid request and returns its code. As in the stock variant, an operation
        /// type that matches no branch returns 0 without sending anything.
        /// </summary>
        private int TrySkS19GTStockGridTradeOrdersFunc(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            int ret = 0;
            if (operationType == SKOperationType.Operate_Add)
            {
                // Add and Upt pass the full stGridTrade2. The other operations pass only
                // szCondOrderID.
                ret = StServerUtilityV2.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                string txt = (ret == 0) ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Run)
            {
                ret = StServerUtilityV2.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Del)
            {
                ret = StServerUtilityV2.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Liquidation)
            {
                ret = StServerUtilityV2.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Stop)
            {
                ret = StServerUtilityV2.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            else if (operationType == SKOperationType.Operate_Upt)
            {
                ret = StServerUtilityV2.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                string txt = (ret == 0) ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
            }
            return ret;
        }
        /// <summary>
        /// Dispatches one S19 grid operation on the stock node, using the stock investor and Tora
        /// account defaults. It has the same inline send and nonzero-return retry as the stock grid
        /// method.
        /// </summary>
        public void SkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            int seqId = SequenceManager.Instance.NextSkId;
            orderData.szNode = skywayHandler.CurSkStkNodeTx;
            //发送委托状态事件
            ManageSkS15Response responseData = new ManageSkS15Response(AppWorkingFlowType.Manage_Sk_S15);
            responseData.OprtSequenceId = seqId;
            // This record is built from orderData before the default fields below are filled in.
            responseData.mOrderData = new BelsaRioRecordData(orderData);
            responseData.mOrderData.SeqId = seqId;
            responseData.mOrderData.cStatus = 'D';
            responseData.OprtType = operationType;
            responseData.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SkS15GTStockGridTrade, responseData);
            // The defaults come from the cash asset type, the logged-in stock investor and the
            // Tora asset, the same sources the stock grid method uses.
            string shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Cash, Global.LoginedStockInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string accountId = "";
            var acc = new XtraMyAssetModel().GetToraAsset();
            if (acc != null)
            {
                accountId = acc.AccountId;
            }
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
                orderData.szAccountID = accountId;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholder;
            }
            // Each branch makes one inline S19 send and falls back to
            // TrySkS19GTStockGridTradeOrders on any nonzero code.
            if (operationType == SKOperationType.Operate_Add)
            {
                int ret = StServerUtilityV2.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
                string txt = (ret == 0) ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Run)
            {
                int ret = StServerUtilityV2.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Del)
            {
                int ret = StServerUtilityV2.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Liquidation)
            {
                int ret = StServerUtilityV2.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Stop)
            {
                int ret = StServerUtilityV2.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                string txt = (ret == 0) ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
            else if (operationType == SKOperationType.Operate_Upt)
            {
                int ret = StServerUtilityV2.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                string txt = (ret == 0) ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", ret);
                TraceHelper.Default.Trade(txt);
                if (ret != 0)
                {
                    TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                }
            }
        }

        #endregion 两融网格交易

        /// <summary>
        /// Dispatches an S16 grid operation on the credit node with credit-account defaults. It
        /// raises the RSP_SkS16GTStockGridTrade status event, then sends the request once. Return
        /// codes are neither logged nor retried.
        /// </summary>
        public void SkS16GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            int seqId = SequenceManager.Instance.NextSkId;
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            //发送委托状态事件
            ManageSkS16Response responseData = new ManageSkS16Response(AppWorkingFlowType.Manage_Sk_S16);
            responseData.OprtSequenceId = seqId;
            responseData.mOrderData = new BelsaRioRecordData(orderData);
            responseData.mOrderData.SeqId = seqId;
            responseData.mOrderData.cStatus = 'D';
            responseData.OprtType = operationType;
            responseData.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SkS16GTStockGridTrade, responseData);

            // The shareholder lookup uses the credit asset type and the logged-in credit investor,
            // with the exchange cast through int to ToraExchangeType.
            string shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string accountId = "";
            var acc = new XtraMyAssetModel().GetCreditAsset();
            if (acc != null)
            {
                accountId = acc.AccountID;
            }
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = accountId;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholder;
            }
            // szNode is assigned the credit node again, the same value it was given above.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            if (operationType == SKOperationType.Operate_Add)
            {
                // The return value of each S16 request is discarded, so a failed send has no
                // further effect here.
                StServerUtilityV2.ReqSK_S16_AddGridTrade(orderData.szNode, orderData,seqId);
            }
            else if (operationType == SKOperationType.Operate_Run)
            {
                StServerUtilityV2.ReqSK_S16_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
            }
            else if (operationType == SKOperationType.Operate_Del)
            {
                StServerUtilityV2.ReqSK_S16_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
            }
            else if (operationType == SKOperationType.Operate_Liquidation)
            {
                StServerUtilityV2.ReqSK_S16_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
            }
            else if (operationType == SKOperationType.Operate_Stop)
            {
                StServerUtilityV2.ReqSK_S16_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
            }
            else if (operationType == SKOperationType.Operate_Upt)
            {
                StServerUtilityV2.ReqSK_S16_UptGridTrade(orderData.szNode, orderData, seqId);
            }
        }

        #region 指数网格交易

        /// <summary>
        /// Sends an S20 grid operation on the credit node with credit-account defaults. No status
        /// event is raised and there is no retry. Only Add, Run, Del, Liquidation and Stop send
        /// anything, so Upt or any other type returns without a request.
        /// </summary>
        public void SkS20GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            // A new sequence id is drawn for every call, even when the operation matches no
            // branch.
            int seqId = SequenceManager.Instance.NextSkId;
            string shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string accountId = "";
            var acc = new XtraMyAssetModel().GetCreditAsset();
            if (acc != null)
            {
                accountId = acc.AccountID;
            }
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                orderData.szAccountID = accountId;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholder;
            }
            // The node is set after the defaults, just before dispatch, because each request takes
            // orderData.szNode.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            if (operationType == SKOperationType.Operate_Add)
            {
                // Add sends the whole stGridTrade2. The other branches send only szCondOrderID.
                StServerUtilityV2.ReqSK_S20_AddGridTrade(orderData.szNode, orderData,seqId);
            }
            else if (operationType == SKOperationType.Operate_Run)
            {
                StServerUtilityV2.ReqSK_S20_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
            }
            else if (operationType == SKOperationType.Operate_Del)
            {
                StServerUtilityV2.ReqSK_S20_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
            }
            else if (operationType == SKOperationType.Operate_Liquidation)
            {
                StServerUtilityV2.ReqSK_S20_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
            }
            else if (operationType == SKOperationType.Operate_Stop)
            {
                StServerUtilityV2.ReqSK_S20_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
            }
        }

        #endregion 

        #region 现货逆回购

        /// <summary>
        /// Retries a failed stock auto-debt request with the same schedule as the grid retries: a
        /// 20 ms pause, then up to five attempts with waits of 100 to 500 ms, stopping at the first
        /// zero return. It calls TrySkS21OperateStockAutoDebtOrdersFunc with the original sequence
        /// id on each attempt.
        /// </summary>
        private void TrySkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            Thread.Sleep(20);
            for (int x = 4; x >= 0; x--)
            {
                int ret = TrySkS21OperateStockAutoDebtOrdersFunc(orderData, operationType, seqId);
                int n = 5 - x;
                string msg = string.Format("星途-尝试第{0}次:{1}现货逆回购策略:[{2}]", n, operationType.ToString(), ret);
                TraceHelper.Default.Trade(msg);
                if (ret == 0)
                {
                    break;
                }
                Thread.Sleep(100 * (5 - x));
            }
        }
        #endregion
    }
}
