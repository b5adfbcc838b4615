/*
 * Sends auto-debt order operations and QFII command requests through StCreditServerUtilityV2 and
 * logs the outcome, plus a few one-shot requests: login logging, init-status checks, market
 * subscription and conditional-order limit queries. Each request takes a fresh id from
 * SequenceManager.Instance.NextSkId, and the auto-debt and QFII paths publish a WaitSend event
 * carrying that id before anything is sent. Auto-debt requests are routed by IsS29 first and then
 * by AutoDebtPriority, with the same routing table in the send path and in the retry helper. A
 * failed first send falls into a blocking retry loop that reuses the original sequence id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Supplies the current stock (CurSkStkNodeTx) and credit (CurSkCrtNodeTx) node values read
        /// on each send, so it must be assigned before any of those methods run, or they throw a
        /// NullReferenceException.
        /// </summary>
        private StCreditServerEventHandler skywayHandler;

        /// <summary>
        /// Blocking retry loop run on the calling thread after the first send returned non-zero: up
        /// to five more attempts, stopping at the first zero result. Worst case it sleeps 20 + 100
        /// + 200 + 300 + 400 + 500 = 1520 ms, because the pause also follows the fifth failure.
        /// </summary>
        private void TrySkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            // Short fixed pause before the first retry so it does not fire straight after the
            // failed initial send.
            System.Threading.Thread.Sleep(20);

            // Counts i down from 4 to 0, giving exactly five attempts.
            for (int i = 4; i >= 0; i--)
            {
                int result = TrySkS21OperateStockAutoDebtOrdersFunc(orderData, operationType, seqId);
                // Turns the countdown into a 1-based attempt number for the log: i = 4 gives 1 and
                // i = 0 gives 5.
                int times = 5 - i;
                string logMsg = string.Format("远航-尝试第{0}次:{1}现货逆回购策略:[{2}]", times, operationType.ToString(), result);
                TraceHelper.Default.Trade(logMsg);

                // Zero is the only result treated as success. The helper also returns 0 for an
                // unrouted priority and for the query case, so those end the loop after one pass.
                if (result == 0)
                    break;
                // Linear backoff that grows with the attempt number: 100 ms after attempt 1, up to
                // 500 ms after attempt 5.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Sends one request and returns its result code without logging or events. The routing
        /// must stay identical to the switch in SkS21OperateStockAutoDebtOrders, since retries
        /// should hit the same endpoint as the first send.
        /// </summary>
        private int TrySkS21OperateStockAutoDebtOrdersFunc(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            int ret = 0;

            // Any operation type not listed leaves ret at 0, so the retry loop treats it as
            // success.
            switch (operationType)
            {
                case SKOperationType.SKOPRT_StockAutoDebtAdd:
                    // IsS29 is checked before the priority, so an S29 order uses the S29 calls
                    // whatever its AutoDebtPriority is. Add and Modify send the
                    // CreatestAutoDebtTrade3 payload.
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else
                    {
                        // r1Priority goes to the S21 calls with CreatestAutoDebtTrade, and
                        // r6Priority goes to the S28 calls with CreatestAutoDebtTrade2.
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                        }
                        else
                        {
                            // Any other priority sends nothing and reports 0, which stops the
                            // retry loop at once.
                            return 0;
                        }
                    }

                    break;

                // Run, Del and End send only szAutoDebtID rather than a full trade payload.
                case SKOperationType.SKOPRT_StockAutoDebtRun:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    break;

                case SKOperationType.SKOPRT_StockAutoDebtDel:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    break;
                case SKOperationType.SKOPRT_StockAutoDebtEnd:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    break;
                case SKOperationType.SKOPRT_StockAutoDebtModify:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    break;
                // Query sends nothing on this path and returns 0.
                case SKOperationType.SKOPRT_StockAutoDebtQry:
                    break;
            }

            // Result of the single send; in the caller, non-zero means try again.
            return ret;
        }

        /// <summary>
        /// Fills blank identity fields, takes a new sequence id and the current stock node,
        /// publishes a WaitSend event, and then sends the request. If the first send fails, it
        /// retries with the same sequence id, so one call can reach the server up to six times.
        /// </summary>
        public void SkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType)
        {
            // The shareholder is looked up by the exchange of the order, casting cExchangeID to
            // ToraExchangeType. It is only used if the order has no szShareholderID.
            var commonSvr = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            var stockAccountId = "";
            // If no asset model is returned, stockAccountId stays as the empty string.
            var appAssetData = new Jallazo.Cache.Mvp.XtraMyAssetModel().GetToraAsset();
            if (appAssetData != null)
            {
                stockAccountId = appAssetData.AccountId;
            }

            // Only blank fields are filled from the logged-in session, so values set by the caller
            // always win.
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
                orderData.szAccountID = stockAccountId;
            }

            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = commonSvr;
            }

            // This one id ties together the WaitSend event, the order's SeqId, the first send and
            // every retry.
            int stSeqId = SequenceManager.Instance.NextSkId;
            // The node is taken again on each call, so an order sent earlier on another node is
            // re-addressed to the current stock node.
            orderData.szNode = this.skywayHandler.CurSkStkNodeTx;

            // The event is published before the send with OprtSuccess already true, so listeners
            // see a pending operation before any server result exists.
            var backForward = new ManageSkS21Response(AppWorkingFlowType.SkS21_StockAutoDebt);
            backForward.OprtSequenceId = stSeqId;
            backForward.mOrderData = orderData;
            backForward.mOrderData.SeqId = stSeqId;
            // Sets the order status to 'D' in the event payload while the send is pending.
            backForward.mOrderData.cStatus = 'D';
            backForward.OprtType = operationType;
            backForward.OprtSuccess = true;
            // Raised for every operation type, including Query and orders whose priority later
            // causes an early return without sending.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkS21_StockAutoDebt_WaitSend, backForward);


            #region SendAction

            // Starts at -1, so an operation type not handled below leaves a non-success value that
            // is never sent or retried.
            int ret = -1;

            // Each case makes the first send directly and hands over to the retry helper only when
            // that send returns non-zero.
            switch (operationType)
            {
                case SKOperationType.SKOPRT_StockAutoDebtAdd:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), stSeqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), stSeqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), stSeqId);
                        }
                        else
                        {
                            // Leaves without sending or retrying when the priority is neither
                            // r1Priority nor r6Priority; the WaitSend event has already been
                            // raised.
                            return;
                        }
                    }

                    // The retry helper makes up to five further attempts with the same stSeqId and
                    // logs each one.
                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, stSeqId);
                    }

                    break;

                case SKOperationType.SKOPRT_StockAutoDebtRun:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, stSeqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, stSeqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, stSeqId);
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, stSeqId);
                    }

                    break;

                case SKOperationType.SKOPRT_StockAutoDebtDel:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, stSeqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, stSeqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, stSeqId);
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, stSeqId);
                    }

                    break;
                case SKOperationType.SKOPRT_StockAutoDebtEnd:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, stSeqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, stSeqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, stSeqId);
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, stSeqId);
                    }

                    break;
                case SKOperationType.SKOPRT_StockAutoDebtModify:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), stSeqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.r1Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), stSeqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.r6Priority)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), stSeqId);
                        }
                        else
                        {
                            return;
                        }
                    }

                    if (ret != 0)
                    {
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, stSeqId);
                    }
                    break;
                // Query sends nothing here either, though the WaitSend event has already gone out.
                case SKOperationType.SKOPRT_StockAutoDebtQry:
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Publishes a WaitSend event with a new sequence id and then sends one QFII command
        /// request for Add, Query or Delete. Failures are only asserted and never retried.
        /// </summary>
        public void OperateCommand(QFOrderData pOrder, SKOperationType oprtType)
        {
            // The same id is carried by the event and by the request, so later responses can be
            // matched to it.
            var seqID = SequenceManager.Instance.NextSkId;

            var backForward = new ManageSkS05Response(AppWorkingFlowType.SkS05_QFIICommand);
            backForward.OprtSequenceId = seqID;
            backForward.mQfiiOrder = pOrder;
            backForward.OprtType = oprtType;
            backForward.OprtSuccess = true;
            // Published for every oprtType, including ones that match none of the branches below
            // and so send nothing.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkS05_QFIICommand_WaitSend, backForward);

            // Add and Delete send the command built from pOrder. Query ignores pOrder and builds
            // its own request for the logged-in user.
            if (oprtType == SKOperationType.SKOPRT_QFICommandAdd)
            {
                var ret = StCreditServerUtilityV2.ReqSK_ACCT_AddCommand(pOrder.ToSkCommand(), seqID);
                TraceHelper.Default.Assert(ret == 0, "远航 - 请求添加QFII指令");
            }
            else if (oprtType == SKOperationType.SKOPRT_QFICommandQry)
            {
                var reqData = new reqSkywayCommand();
                // Type '0' is sent together with the logged-in user id as the account.
                reqData.iType = '0';
                reqData.szAccount = Global.LoginedStockUserIdAll;
                //查所有
                var ret = StCreditServerUtilityV2.ReqSK_ACCT_QryCommand(reqData, seqID);
                TraceHelper.Default.Assert(ret == 0, "远航 - 请求查询QFII指令");
            }
            else if (oprtType == SKOperationType.SKOPRT_QFICommandDel)
            {
                var ret = StCreditServerUtilityV2.ReqSK_ACCT_DelCommand(pOrder.ToSkCommand(), seqID);
                TraceHelper.Default.Assert(ret == 0, "远航 - 请求删除QFII指令");
            }
        }
        /// <summary>
        /// Empty body, so calling it sends nothing.
        /// </summary>
        public void SkQryInitDataStock()
        {
        }

        /// <summary>
        /// Sends the login record with a new sequence id and ignores the result code.
        /// </summary>
        public void SkLogStockLoginInfo(stLogSysLogin fld)
        {
            StCreditServerUtilityV2.ReqSK_LogSysLogin(fld, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Each of the three init checks sends one request and only logs whether the send was
        /// accepted (result 0). The initialised state itself must arrive through a later response.
        /// </summary>
        public void SkIsStockInit()
        {
            var ret = StCreditServerUtilityV2.ReqSK_ISSTOCKINIT(SequenceManager.Instance.NextSkId);
            string logMsg = ret == 0 ? "远航V2-发送查询现货交易初始化成功" : string.Format("远航V2-发送查询现货交易初始化失败:[{0}]", ret);
            TraceHelper.Default.Trade(logMsg);
        }

        public void SkIsFutureInit()
        {
            var ret = StCreditServerUtilityV2.ReqSK_ISFUTUREINIT(SequenceManager.Instance.NextSkId);
            string logMsg = ret == 0 ? "远航V2-发送查询期货交易初始化成功" : string.Format("远航V2-发送查询期货交易初始化失败:[{0}]", ret);
            TraceHelper.Default.Trade(logMsg);
        }

        public void SkIsCreditInit()
        {
            var ret = StCreditServerUtilityV2.ReqSK_ISMARGININIT(SequenceManager.Instance.NextSkId);
            string logMsg = ret == 0 ? "远航V2-发送查询两融交易初始化成功" : string.Format("远航V2-发送查询两融交易初始化失败:[{0}]", ret);
            TraceHelper.Default.Trade(logMsg);
        }

        /// <summary>
        /// Subscribes to quotes for a batch of securities in one request. Each tuple is a security
        /// id and an exchange char, and an empty list sends a zero-length array.
        /// </summary>
        public void SubStockMarket(List<Tuple<string, char>> stockAry)
        {
            // Builds the array before the call so its Length can be passed as the count, keeping
            // count and contents in step.
            var parAry = stockAry.Select(x => new stStockSubMarket() { szSecurityID = x.Item1, cExchangeID = x.Item2 }).ToArray();
            var ret = StCreditServerUtilityV2.ReqSK_StockSubMarket(parAry, parAry.Length, SequenceManager.Instance.NextSkId);
            string logMsg = ret == 0 ? "远航-发送订阅股票行情成功" : string.Format("远航-发送订阅股票行情失败:[{0}]", ret);
            TraceHelper.Default.Trade(logMsg);
        }

        /// <summary>
        /// The two stock limit queries go to the stock node (CurSkStkNodeTx). Their result codes
        /// are discarded.
        /// </summary>
        public void QryStockCondOrderLimit()
        {
            StCreditServerUtilityV2.ReqSK_S32_QryStockCondOrderLimit(this.skywayHandler.CurSkStkNodeTx, SequenceManager.Instance.NextSkId);
        }

        public void QryStockRapidCondOrderLimit()
        {
            StCreditServerUtilityV2.ReqSK_S32_QryStockRapidCondOrderLimit(this.skywayHandler.CurSkStkNodeTx, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// The two credit limit queries go to the credit node (CurSkCrtNodeTx) instead of the stock
        /// node, using the S33 calls.
        /// </summary>
        public void QryCreditCondOrderLimit()
        {
            StCreditServerUtilityV2.ReqSK_S33_QryMarginCondOrderLimit(this.skywayHandler.CurSkCrtNodeTx, SequenceManager.Instance.NextSkId);
        }

        public void QryCreditRapidCondOrderLimit()
        {
            StCreditServerUtilityV2.ReqSK_S33_QryMarginRapidCondOrderLimit(this.skywayHandler.CurSkCrtNodeTx, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Releases nothing; this part of the class holds no resources of its own.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
