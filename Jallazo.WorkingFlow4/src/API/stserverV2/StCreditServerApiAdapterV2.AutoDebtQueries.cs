/*
 * Sends auto-debt strategy commands, QFII command requests, trading-init checks, market
 * subscriptions and condition-order-limit queries through StCreditServerUtilityV2, and does the
 * caller-side bookkeeping around them. For auto-debt strategies, SkS21OperateStockAutoDebtOrders
 * fills blank identity fields, stamps a sequence id and a node, and raises a Submitting event. It
 * then routes by operation type and by variant: S29 first, otherwise S21 or S28 chosen by
 * AutoDebtPriority. When that first send returns nonzero, it passes the same data and sequence id
 * to TrySkS21OperateStockAutoDebtOrders, which resends through
 * TrySkS21OperateStockAutoDebtOrdersFunc with growing pauses. The remaining methods each send one
 * request tagged with an id from SequenceManager, and at most log or assert on the send's return
 * code.
 */
using Newtonsoft.Json;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerApiAdapterV2 : IDisposable
    {

        /// <summary>
        /// Resends one auto-debt operation until a send returns 0, for at most five attempts. It
        /// blocks the calling thread for the whole time and only logs each attempt's result; the
        /// caller gets nothing back. The caller's seqId goes to every attempt, so all resends carry
        /// the id of the first send.
        /// </summary>
        private void TrySkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            // Short pause before the first resend, because the caller has just had a failed send.
            System.Threading.Thread.Sleep(20);
            // Counts i down from 4 to 0, which gives exactly five iterations; the attempt number
            // and the backoff are both derived from 5 - i.
            for (int i = 4; i >= 0; --i)
            {
                var ret = TrySkS21OperateStockAutoDebtOrdersFunc(orderData, operationType, seqId);
                // k is the 1-based attempt number used in the log line: i=4 gives k=1, and i=0
                // gives k=5.
                int k = 5 - i;

                var retMsg = $"星途-尝试第{k}次:{operationType.ToString()}现货逆回购策略:[{ret}]";
                TraceHelper.Default.Trade(retMsg);
                // A zero return code ends the retries. That includes the 0 that
                // TrySkS21OperateStockAutoDebtOrdersFunc returns when it sends nothing (unknown
                // priority or unhandled operation type).
                if (ret == 0)
                {
                    break;
                }

                // Linear backoff after each failed attempt: 100, 200, 300, 400 and then 500 ms.
                // The sleep also runs after the fifth failure, so five failures block for 20 +
                // 1500 = 1520 ms in total, plus the time spent in the sends.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Makes a single send of an auto-debt operation and returns the send's return code,
        /// choosing the request by operation type and variant just as
        /// SkS21OperateStockAutoDebtOrders does. Unlike that method, it raises no event and does
        /// not retry.
        /// </summary>
        private int TrySkS21OperateStockAutoDebtOrdersFunc(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            var ret = 0;

            // The priority label is used only inside the message strings. S29 strategies get an
            // "S29" prefix so the text names the variant.
            var autoDebtPriorityTx = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
            {
                autoDebtPriorityTx = "S29" + autoDebtPriorityTx;
            }

            // Add and Upt send a trade struct built from orderData. Run, Del and End send only
            // szAutoDebtID, so those three need the strategy id to be set already.
            switch (operationType)
            {
                case SKOperationType.Add:
                    // IsS29 is checked first, so an S29 strategy ignores AutoDebtPriority
                    // completely. S29 builds its payload with CreatestAutoDebtTrade3.
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else
                    {
                        // For non-S29 strategies, price priority goes to the S21 request with
                        // CreatestAutoDebtTrade, and volume priority goes to the S28 request with
                        // CreatestAutoDebtTrade2.
                        if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                        }
                        else
                        {
                            // Any other priority value sends nothing and reports 0. The retry loop
                            // counts that as success and stops.
                            return 0;
                        }
                    }

                    if (ret != 0)
                    {
                        var itemMsg = $"星途-发送创建现货逆回购{autoDebtPriorityTx}策略失败:[{ret}]";
                    }
                    else
                    {
                        var itemMsg = $"星途-发送创建现货逆回购{autoDebtPriorityTx}策略成功";
                    }

                    break;
                // Run, Del and End repeat the same three-way routing, but pass only the node and
                // the strategy id.
                case SKOperationType.Run:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    if (ret != 0)
                    {
                        var itemMsg = $"星途-发送执行现货逆回购{autoDebtPriorityTx}策略失败:[{ret}]";
                    }
                    else
                    {
                        var itemMsg = $"星途-发送执行现货逆回购{autoDebtPriorityTx}策略成功";
                    }

                    break;
                case SKOperationType.Del:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    if (ret != 0)
                    {
                        var itemMsg = $"星途-发送删除现货逆回购{autoDebtPriorityTx}策略失败:[{ret}]";
                    }
                    else
                    {
                        var itemMsg = $"星途-发送删除现货逆回购{autoDebtPriorityTx}策略成功";
                    }

                    break;
                case SKOperationType.End:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    if (ret != 0)
                    {
                        var itemMsg = $"星途-发送结束现货逆回购{autoDebtPriorityTx}策略失败:[{ret}]";
                    }
                    else
                    {
                        var itemMsg = $"星途-发送结束现货逆回购{autoDebtPriorityTx}策略成功";
                    }

                    break;
                // Update builds the full trade struct for the chosen variant, the same way Add
                // does.
                case SKOperationType.Upt:
                    if (orderData.IsS29)
                    {
                        ret = StCreditServerUtilityV2.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                    }
                    else
                    {
                        if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                        {
                            ret = StCreditServerUtilityV2.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                        }
                        else
                        {
                            return 0;
                        }
                    }

                    if (ret != 0)
                    {
                        var itemMsg = $"星途-发送更新现货逆回购{autoDebtPriorityTx}策略失败:[{ret}]";
                    }
                    else
                    {
                        var itemMsg = $"星途-发送更新现货逆回购{autoDebtPriorityTx}策略成功";
                    }

                    break;
                // Operation types other than the five handled here leave ret at 0, so the caller
                // counts the call as succeeded.
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Public entry point for creating, running, deleting, ending or updating an auto-debt
        /// strategy. It mutates orderData by filling in identity fields, the node, SeqId and
        /// cStatus. It sends once directly, and falls back to the blocking retry helper only when
        /// that first send returns nonzero.
        /// </summary>
        public void SkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType)
        {
            // The shareholder is looked up per exchange by casting orderData.cExchangeID to
            // ToraExchangeType. The lookup happens on every call, even when orderData already
            // carries a shareholder id.
            var shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.QSDB, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            var defAcctId = "";
            // The default account id comes from the current asset model. If GetToraAsset returns
            // null, defAcctId stays blank, so a blank szAccountID stays blank.
            var xtraAssetData = new XtraMyAssetModel().GetToraAsset();
            if (xtraAssetData != null)
            {
                defAcctId = xtraAssetData.AccountId;
            }
            // Only blank (null or empty) identity fields are replaced with the logged-in values.
            // Values the caller supplied always win.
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
                orderData.szAccountID = defAcctId;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholder;
            }
            // One sequence id is read here and used for the event, for orderData.SeqId, for the
            // direct send and for every retry. This ties them together under a single id.
            var seqId = SequenceManager.Instance.NextSkId;

            // The stock node is written into orderData before the event and the sends, so the
            // event payload and every retry use the same node.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            // The event goes out before any request is sent, with status Submitting and
            // OprtSuccess set to true. It therefore reports that a submission has started, not
            // what the server decided.
            var respS21_1 = new ManageSkS21Response(AppWorkingFlowType.ManageSkS21_1_Response);
            respS21_1.OprtSequenceId = seqId;
            respS21_1.mOrderData = orderData;
            respS21_1.mOrderData.SeqId = seqId;
            respS21_1.mOrderData.cStatus = OrderStatusDef.Submitting;
            respS21_1.OprtType = operationType;
            respS21_1.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkyway, respS21_1);

            // Built the same way as in TrySkS21OperateStockAutoDebtOrdersFunc, so the "S29" prefix
            // is present only for S29 strategies.
            var autoDebtPriorityTx = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
            {
                autoDebtPriorityTx = "S29" + autoDebtPriorityTx;
            }

            // Starts as -1, but every path that reaches the retry check assigns the result of a
            // send first.
            int iRetCode = -1;
            switch (operationType)
            {
                case SKOperationType.Add:
                    {
                        // The S29 branch builds its messages inside the branch itself. It still
                        // reaches the shared retry check below, so S29 failures are retried as
                        // well.
                        if (orderData.IsS29)
                        {
                            iRetCode = StCreditServerUtilityV2.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送创建现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送创建现货逆回购{autoDebtPriorityTx}策略成功";
                            }
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                            }
                            else
                            {
                                // An unknown priority returns before any send and before any
                                // retry, even though the Submitting event has already been raised
                                // for this seqId.
                                return;
                            }

                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送创建现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送创建现货逆回购{autoDebtPriorityTx}策略成功";
                            }
                        }

                        // Only a nonzero first send starts the retry helper, and the helper blocks
                        // this call for up to about 1.5 seconds. When the first send succeeds,
                        // nothing is resent.
                        if (iRetCode != 0)
                        {
                            TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                        }
                    }

                    break;
                // Run, Del and End follow the same shape as Add: send by variant with only
                // szAutoDebtID, then retry with the same seqId if the result is nonzero.
                case SKOperationType.Run:
                    {
                        if (orderData.IsS29)
                        {
                            iRetCode = StCreditServerUtilityV2.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送执行现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送执行现货逆回购{autoDebtPriorityTx}策略成功";
                            }
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else
                            {
                                return;
                            }

                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送执行现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送执行现货逆回购{autoDebtPriorityTx}策略成功";
                            }
                        }

                        if (iRetCode != 0)
                        {
                            TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                        }
                    }

                    break;
                case SKOperationType.Del:
                    {
                        if (orderData.IsS29)
                        {
                            iRetCode = StCreditServerUtilityV2.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送删除现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送删除现货逆回购{autoDebtPriorityTx}策略成功";
                            }
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else
                            {
                                return;
                            }

                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送删除现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送删除现货逆回购{autoDebtPriorityTx}策略成功";
                            }
                        }

                        if (iRetCode != 0)
                        {
                            TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                        }
                    }
                    break;
                case SKOperationType.End:
                    {
                        if (orderData.IsS29)
                        {
                            iRetCode = StCreditServerUtilityV2.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送结束现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送结束现货逆回购{autoDebtPriorityTx}策略成功";
                            }
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                            }
                            else
                            {
                                return;
                            }

                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送结束现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送结束现货逆回购{autoDebtPriorityTx}策略成功";
                            }
                        }

                        if (iRetCode != 0)
                        {
                            TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                        }

                    }
                    break;
                // Update uses the same payload builders as Add (Trade3, Trade or Trade2 depending
                // on variant), and the same retry on a nonzero first send.
                case SKOperationType.Upt:
                    {
                        if (orderData.IsS29)
                        {
                            iRetCode = StCreditServerUtilityV2.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送更新现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送更新现货逆回购{autoDebtPriorityTx}策略成功";
                            }
                        }
                        else
                        {
                            if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityPrice)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                            }
                            else if (orderData.AutoDebtPriority == AutoDebtPriority.PriorityVolume)
                            {
                                iRetCode = StCreditServerUtilityV2.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                            }
                            else
                            {
                                return;
                            }

                            if (iRetCode != 0)
                            {
                                var strRetMsg = $"星途-发送更新现货逆回购{autoDebtPriorityTx}策略失败:[{iRetCode}]";
                            }
                            else
                            {
                                var strRetMsg = $"星途-发送更新现货逆回购{autoDebtPriorityTx}策略成功";
                            }

                        }

                        if (iRetCode != 0)
                        {
                            TrySkS21OperateStockAutoDebtOrders(orderData, operationType, seqId);
                        }
                    }
                    break;
                // Other operation types, such as Qur, still send the Submitting event above but
                // send no request.
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles a QFII command through the Skyway layer. It first raises a ManageSkS05 event
        /// marked as successful, then sends an add, query or delete request depending on oprtType.
        /// The same seqId tags both the event and the request.
        /// </summary>
        public void OperateCommand(QFOrderData pOrder, SKOperationType oprtType)
        {
            int seqId = SequenceManager.Instance.NextSkId;
            var respS05 = new ManageSkS05Response(AppWorkingFlowType.ManageSkS05_Response);
            respS05.OprtSequenceId = seqId;
            respS05.mQfiiOrder = pOrder;
            respS05.OprtType = oprtType;
            respS05.OprtSuccess = true;
            // The event is sent for every oprtType before the switch, including Upt and End, which
            // send no request at all.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkywayQfii, respS05);

            switch (oprtType)
            {
                case SKOperationType.Add:
                    {
                        // 从Skyway中添加QFII命令
                        int addResult = StCreditServerUtilityV2.ReqSK_ACCT_AddCommand(pOrder.ToSkCommand(), seqId);
                        // The send result is not returned or retried. The check that it equals 0
                        // is handed to TraceHelper.Default.Assert together with a label.
                        TraceHelper.Default.Assert(addResult == 0, "星途 - 请求添加QFII指令");
                    }
                    break;

                // Upt and End raise the event only; no command request follows for them.
                case SKOperationType.Upt:
                    break;

                // The query does not use pOrder. It asks for commands by the logged-in user id in
                // Global.LoginedStockUserIdAll.
                case SKOperationType.Qur:
                    {
                        // 从Skyway中查询QFII命令
                        int reqResult = StCreditServerUtilityV2.ReqSK_ACCT_QryCommand(new reqSkywayCommand()
                        {
                            iType = '0',   //1-按帐号查询指令,0-按会计査询指令
                            szAccount = Global.LoginedStockUserIdAll,
                        }, seqId);
                        TraceHelper.Default.Assert(reqResult == 0, "星途 - 请求查询QFII指令");
                    }

                    break;

                case SKOperationType.Del:
                    {
                        // 从Skyway中删除QFII命令
                        int delResult = StCreditServerUtilityV2.ReqSK_ACCT_DelCommand(pOrder.ToSkCommand(), seqId);
                        TraceHelper.Default.Assert(delResult == 0, "星途 - 请求删除QFII指令");
                    }
                    break;

                case SKOperationType.End:
                    break;
            }
        }

        public void SkQryInitDataStock()
        {
        }


        /// <summary>
        /// Forwards login log data in a single request with a fresh sequence id; the return code is
        /// ignored.
        /// </summary>
        public void SkLogStockLoginInfo(stLogSysLogin fld)
        {
            StCreditServerUtilityV2.ReqSK_LogSysLogin(fld, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Sends a stock-trading init check and logs whether the send succeeded. A return code of 0
        /// logs the success text; any other value is put in brackets in the failure text. The reply
        /// itself does not come through this method.
        /// </summary>
        public void SkIsStockInit()
        {
            int iRet = StCreditServerUtilityV2.ReqSK_ISSTOCKINIT(SequenceManager.Instance.NextSkId);
            var strRetMsg = string.Empty;

            if (iRet == 0)
            {
                strRetMsg = "星途V2-发送查询现货交易初始化成功";

            }
            else
            {
                strRetMsg = $"星途V2-发送查询现货交易初始化失败:[{iRet}]";

            }

            TraceHelper.Default.Trade(strRetMsg);

        }

        /// <summary>
        /// Same pattern as SkIsStockInit, but for futures-trading init, with its own fresh sequence
        /// id.
        /// </summary>
        public void SkIsFutureInit()
        {
            int iRet = StCreditServerUtilityV2.ReqSK_ISFUTUREINIT(SequenceManager.Instance.NextSkId);

            var strRetMsg = string.Empty;

            if (iRet == 0)
            {
                strRetMsg = "星途V2-发送查询期货交易初始化成功";

            }
            else
            {
                strRetMsg = $"星途V2-发送查询期货交易初始化失败:[{iRet}]";

            }

            TraceHelper.Default.Trade(strRetMsg);
        }

        /// <summary>
        /// Same pattern as SkIsStockInit, but for margin (credit) trading init.
        /// </summary>
        public void SkIsCreditInit()
        {
            int iRet = StCreditServerUtilityV2.ReqSK_ISMARGININIT(SequenceManager.Instance.NextSkId);

            var strRetMsg = string.Empty;

            if (iRet == 0)
            {
                strRetMsg = "星途V2-发送查询两融交易初始化成功";

            }
            else
            {
                strRetMsg = $"星途V2-发送查询两融交易初始化失败:[{iRet}]";

            }

            TraceHelper.Default.Trade(strRetMsg);
        }

        /// <summary>
        /// Subscribes to market data for a batch of securities. Each tuple gives the security id as
        /// Item1 and the exchange char as Item2. A null list throws from Select. An empty list
        /// still sends a request with a length of 0.
        /// </summary>
        public void SubStockMarket(List<Tuple<string, char>> stockAry)
        {
            stStockSubMarket[] stkAry = stockAry.Select(x => new stStockSubMarket
            {
                szSecurityID = x.Item1,
                cExchangeID = x.Item2
            }).ToArray();

            // The array length is passed separately alongside the array, so it always matches the
            // number of mapped entries.
            int iRetCode = StCreditServerUtilityV2.ReqSK_StockSubMarket(stkAry, stkAry.Length, SequenceManager.Instance.NextSkId);

            var strRetMsg = string.Empty;
            if (iRetCode == 0)
            {
                strRetMsg = "星途-发送订阅股票行情成功";

            }
            else
            {
                strRetMsg = $"星途-发送订阅股票行情失败:[{iRetCode}]";

            }

            TraceHelper.Default.Trade(strRetMsg);


        }

        /// <summary>
        /// The stock limit queries go to the stock node (CurSkStkNodeTx). Each one draws its own
        /// sequence id and ignores the send's return code.
        /// </summary>
        public void QryStockCondOrderLimit()
        {
            StCreditServerUtilityV2.ReqSK_S32_QryStockCondOrderLimit(skywayHandler.CurSkStkNodeTx, SequenceManager.Instance.NextSkId);
        }

        public void QryStockRapidCondOrderLimit()
        {
            StCreditServerUtilityV2.ReqSK_S32_QryStockRapidCondOrderLimit(skywayHandler.CurSkStkNodeTx, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// The credit limit queries go to the credit node (CurSkCrtNodeTx) instead of the stock
        /// node, and also ignore the return code.
        /// </summary>
        public void QryCreditCondOrderLimit()
        {
            StCreditServerUtilityV2.ReqSK_S33_QryMarginCondOrderLimit(skywayHandler.CurSkCrtNodeTx, SequenceManager.Instance.NextSkId);
        }

        public void QryCreditRapidCondOrderLimit()
        {
            StCreditServerUtilityV2.ReqSK_S33_QryMarginRapidCondOrderLimit(skywayHandler.CurSkCrtNodeTx, SequenceManager.Instance.NextSkId);
        }

        public void Dispose()
        {
        }
    }
}
