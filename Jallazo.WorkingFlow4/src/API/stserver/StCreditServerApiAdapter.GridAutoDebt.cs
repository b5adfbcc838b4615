/*
 * Sends grid-trade, auto-debt and QFII command requests through StCreditServerUtility, plus
 * init-state queries, a login log and a stock market subscription. Most order operations follow
 * one path: draw a fresh id from SequenceManager.NextSkId, fill empty node, investor, user,
 * account and shareholder fields from the login globals, publish a management response marked
 * Doing and successful through AppProxyHandler, then send the request for the chosen
 * SKOperationType with that same id. For the S19 grid path and the auto-debt path, a nonzero
 * return code leads to a retry routine that reuses the id. The credit-init queries register their
 * id with skywayHandler before sending and cancel that registration if the send fails.
 */
using System;
using System.Linq;
using System.Threading;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StCreditServerApiAdapter : IDisposable
    {

        #region 两融-网格交易
        /// <summary>
        /// 子账户网格交易
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            // One sequence id serves as the response's OprtSequenceId, the record's SeqId, the
            // request id and any retry, so the event and the later request can be matched by it.
            var ssr = SequenceManager.Instance.NextSkId;
            // A blank or whitespace node falls back to the stock-side node text held by
            // skywayHandler; the credit methods below use the credit-side node instead.
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                orderData.szNode = skywayHandler.CurSkStkNodeTx;
            }

            // The node text may carry several parts joined by '|'; only the first part is used as
            // the server id for the asset lookup, e.g. "N1|x" gives "N1". The null-conditional
            // yields null nodeName only if szNode is still null after the fallback.
            var nodeName = orderData.szNode?.Split('|')[0];
            // The response record is built here, before the identity fields below are defaulted,
            // so the szNode fallback is the only default in place when BelsaRioRecordData is
            // constructed.
            var rsp = new ManageSkS15Response(AppWorkingFlowType.MANAGESKS15) { OprtSequenceId = ssr };
            rsp.mOrderData = new BelsaRioRecordData(orderData);
            rsp.mOrderData.SeqId = ssr;
            rsp.mOrderData.cStatus = BelsaRioStatusType.Doing;
            rsp.OprtType = operationType;
            rsp.OprtSuccess = true;
            // The event is published as Doing with OprtSuccess true before any request is sent, so
            // listeners see the operation even when every send below fails or the operation type
            // matches no case.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageGTSkywayOrder, rsp);

            // 获取股东代码
            var shareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockTrade, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            var accountId = "";
            // When no asset matches nodeName the account id stays an empty string, and that empty
            // value is what an empty szAccountID gets.
            var tradeAsset = new XtraMyAssetModel().GetToraAssetByServerID(nodeName);
            if (tradeAsset != null)
            {
                accountId = tradeAsset.AccountId;
            }
            // Each identity field is defaulted only when null or empty, so caller-supplied values
            // always win over the stock login globals.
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
                orderData.szShareholderID = shareholderId;
            }
            // Each case logs the return code, stops on 0 and otherwise hands off to
            // TrySkS19GTStockGridTradeOrders with the same orderData, operation and id. Operation
            // types without a case send nothing after the event above.
            switch (operationType)
            {
                case SKOperationType.Create:
                    {
                        // Create and Update send the whole orderData; Run, Del, End and Stop send
                        // only szCondOrderID, so those four need a strategy id that already
                        // exists.
                        var rs = StCreditServerUtility.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, ssr);
                        var deb = rs == 0 ? "星途-发送创建两融网格交易策略成功" : $"星途-发送创建两融网格交易策略失败:[{rs}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(deb);
                        // A return of 0 means the send was accepted and ends the case; any other
                        // code, e.g. -1, is written in the log text and triggers the retry call
                        // below.
                        if (rs == 0) break;
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, ssr);

                        break;
                    }
                case SKOperationType.Run:
                    {
                        var rs = StCreditServerUtility.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        var deb = rs == 0 ? "星途-发送执行两融网格交易策略成功" : $"星途-发送执行两融网格交易策略失败:[{rs}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(deb);
                        if (rs == 0) break;
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, ssr);
                        break;
                    }
                case SKOperationType.Del:
                    {
                        var rs = StCreditServerUtility.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        var deb = rs == 0 ? "星途-发送删除两融网格交易策略成功" : $"星途-发送删除两融网格交易策略失败:[{rs}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(deb);
                        if (rs == 0) break;
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, ssr);
                        break;
                    }
                case SKOperationType.End:
                    {
                        var rs = StCreditServerUtility.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        var deb = rs == 0 ? "星途-发送结束两融网格交易策略成功" : $"星途-发送结束两融网格交易策略失败:[{rs}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(deb);
                        if (rs == 0) break;
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, ssr);
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        var rs = StCreditServerUtility.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        var deb = rs == 0 ? "星途-发送停止两融网格交易策略成功" : $"星途-发送停止两融网格交易策略失败:[{rs}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(deb);
                        if (rs == 0) break;
                        TrySkS19GTStockGridTradeOrders(orderData, operationType, ssr);
                        break;
                    }
                case SKOperationType.Update:
                    {
                        var rs = StCreditServerUtility.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, ssr);
                        var deb = rs == 0 ? "星途-发送更新两融网格交易策略成功" : $"星途-发送更新两融网格交易策略失败:[{rs}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(deb);
                        // Same outcome as the other cases, with the success test inverted: the
                        // retry runs only on a nonzero code.
                        if (rs != 0)
                        {
                            TrySkS19GTStockGridTradeOrders(orderData, operationType, ssr);
                        }

                        break;
                    }
            }
        }
        /// <summary>
        /// 两融账户网格交易
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS16GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            // Follows the S19 flow on the credit side, with its own response type and event, but
            // the request return codes are ignored and nothing is retried.
            var ssr = SequenceManager.Instance.NextSkId;
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                // A blank node defaults to the credit-side node text, not the stock one used by
                // SkS19.
                orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            }

            var nodeName = orderData.szNode?.Split('|')[0];
            // As in SkS19, the response record is created before the identity fields are defaulted
            // and is published as Doing and successful before the request is sent.
            var rsp = new ManageSkS16Response(AppWorkingFlowType.MANAGESKS16) { OprtSequenceId = ssr };
            rsp.mOrderData = new BelsaRioRecordData(orderData);
            rsp.mOrderData.SeqId = ssr;
            rsp.mOrderData.cStatus = BelsaRioStatusType.Doing;
            rsp.OprtType = operationType;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageGTCreditOrder, rsp);
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            // szUserID is always overwritten with the investor id, even when the caller set it, so
            // the empty check that follows applies only when szInvestorID is still empty after its
            // own default.
            orderData.szUserID = orderData.szInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            // The credit account is looked up only when szAccountID is empty, by investor id and
            // nodeName; if nothing is found the field stays empty.
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                var account = new XtraMyAssetModel().GetCreditAssetByInvestorIDServerID(orderData.szInvestorID, nodeName);
                if (account != null)
                {
                    orderData.szAccountID = account.AccountID;
                }
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                // Unlike the stock path, the shareholder lookup here passes CreditTrade and the
                // nodeName as well.
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditTrade, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID, nodeName);
            }

            // Create and Update send the full orderData, and the other four send szCondOrderID.
            // Return values are discarded, so a failed send leaves the Doing event already
            // published with no retry or log.
            switch (operationType)
            {
                case SKOperationType.Create:
                    {
                        StCreditServerUtility.ReqSK_S16_AddGridTrade(orderData.szNode, orderData, ssr);

                        break;
                    }
                case SKOperationType.Run:
                    {
                        StCreditServerUtility.ReqSK_S16_RunGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        break;
                    }
                case SKOperationType.Del:
                    {
                        StCreditServerUtility.ReqSK_S16_DelGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        break;
                    }
                case SKOperationType.End:
                    {
                        StCreditServerUtility.ReqSK_S16_EndGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        StCreditServerUtility.ReqSK_S16_StopGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        break;
                    }
                case SKOperationType.Update:
                    {
                        StCreditServerUtility.ReqSK_S16_UptGridTrade(orderData.szNode, orderData, ssr);
                        break;
                    }
            }
        }
        /// <summary>
        /// Fills stGridTrade2 data the same way as SkS16 and sends through the S20 request set; it
        /// publishes no management event, checks no return code and retries nothing.
        /// </summary>
        public void SkS20GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            var ssr = SequenceManager.Instance.NextSkId;
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                orderData.szNode = skywayHandler.CurSkCrtNodeTx;
            }

            var nodeName = orderData.szNode?.Split('|')[0];
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }
            // As in SkS16, the user id is forced to the investor id, so the fallback below runs
            // only when the investor id is itself empty.
            orderData.szUserID = orderData.szInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                var account = new XtraMyAssetModel().GetCreditAssetByInvestorIDServerID(orderData.szInvestorID, nodeName);
                if (account != null)
                {
                    orderData.szAccountID = account.AccountID;
                }
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditTrade, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID, nodeName);
            }

            // Operation types with no case here, such as Query, consume a sequence id and send
            // nothing.
            switch (operationType)
            {
                case SKOperationType.Create:
                    {
                        StCreditServerUtility.ReqSK_S20_AddGridTrade(orderData.szNode, orderData, ssr);

                        break;
                    }
                case SKOperationType.Run:
                    {
                        StCreditServerUtility.ReqSK_S20_RunGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        break;
                    }
                case SKOperationType.Del:
                    {
                        StCreditServerUtility.ReqSK_S20_DelGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        break;
                    }
                case SKOperationType.End:
                    {
                        StCreditServerUtility.ReqSK_S20_EndGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        StCreditServerUtility.ReqSK_S20_StopGridTrade(orderData.szNode, orderData.szCondOrderID, ssr);
                        break;
                    }
                case SKOperationType.Update:
                    {
                        StCreditServerUtility.ReqSK_S20_UptGridTrade(orderData.szNode, orderData, ssr);
                        break;
                    }
            }
        }
        #endregion

        /// <summary>
        /// 现货-逆回购
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        /// <param name="seqId"></param>
        private void TrySkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            // Waits 20 ms before the first retry, then makes up to five attempts. i runs 4 down to
            // 0, so the attempt number ite is 1 to 5. After each failed attempt it sleeps 100 *
            // ite ms (100, 200, 300, 400 and 500), including after the fifth. The worst case
            // therefore blocks the calling thread for about 1.52 s plus the call times.
            Thread.Sleep(20);
            for (var i = 4; i >= 0; i--)
            {
                // Every attempt reuses the caller's seqId rather than drawing a new one, so
                // replies to any attempt carry the original id.
                var check = TrySkS21OperateStockAutoDebtOrdersFunc(orderData, operationType, seqId);
                var ite = 5 - i;
                var desc =
                    $"星途-尝试第{ite}次:{operationType}现货逆回购策略:[{check}]";
                global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
                // A 0 ends the loop. The helper also returns 0 when no priority branch matches or
                // the operation has no case, so those inputs end after one attempt.
                if (check == 0)
                {
                    break;
                }
                Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Returns the request's code for the given operation. IsS29 is checked first and overrides
        /// AutoDebtPriority; otherwise S21 sends CreatestAutoDebtTrade, S28 sends
        /// CreatestAutoDebtTrade2 and S29 sends CreatestAutoDebtTrade3. Create and Update send a
        /// built trade, while Run, Del and End send only szAutoDebtID.
        /// </summary>
        private int TrySkS21OperateStockAutoDebtOrdersFunc(AutoDebtData orderData, SKOperationType operationType, int seqId)
        {
            // Starts at 0, so Stop and any other type reaching default report 0 without sending a
            // request, and the retry loop treats that as success.
            var checkState = 0;
            switch (operationType)
            {
                case SKOperationType.Create:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                        }
                        else
                        {
                            // A priority other than S21 or S28 without IsS29 returns 0 without
                            // sending, and the retry loop reads that as done.
                            return 0;
                        }
                        break;
                    }
                case SKOperationType.Run:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            return 0;
                        }
                        break;
                    }
                case SKOperationType.Del:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            return 0;
                        }
                        break;
                    }
                case SKOperationType.End:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, seqId);
                        }
                        else
                        {
                            return 0;
                        }
                        break;
                    }
                case SKOperationType.Update:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), seqId);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), seqId);
                        }
                        else
                        {
                            return 0;
                        }
                        break;
                    }
                default:
                    break;
            }
            return checkState;
        }

        /// <summary>
        /// 现货-逆回购
        /// </summary>
        /// <param name="orderData"></param>
        /// <param name="operationType"></param>
        public void SkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType)
        {
            // Unlike SkS19, all identity fields are defaulted before the sequence id is drawn and
            // the event is built. The Doing event is therefore published with the filled-in data,
            // and the first send is then followed by TrySkS21OperateStockAutoDebtOrders on a
            // nonzero code.
            if (string.IsNullOrWhiteSpace(orderData.szNode))
            {
                orderData.szNode = skywayHandler.CurSkStkNodeTx;
            }

            var nodeName = orderData.szNode?.Split('|')[0];
            // The shareholder and the account id from the stock asset for nodeName are looked up
            // on every call; they are applied only to empty fields below, and a missing asset
            // leaves an empty account id.
            var shareholderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockTrade, Global.LoginedStockInvestorID, (ToraExchangeType)orderData.cExchangeID);
            var accountId = "";
            var tradeAsset = new XtraMyAssetModel().GetToraAssetByServerID(nodeName);
            if (tradeAsset != null)
            {
                accountId = tradeAsset.AccountId;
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
                orderData.szShareholderID = shareholderId;
            }

            var ssr = SequenceManager.Instance.NextSkId;
            var rsp = new ManageSkS21Response(AppWorkingFlowType.MANAGESKS21) { OprtSequenceId = ssr };
            // The caller's orderData is assigned directly and its SeqId and status are then set
            // through rsp.mOrderData, after the defaults above were filled.
            rsp.mOrderData = orderData;
            rsp.mOrderData.SeqId = ssr;
            rsp.mOrderData.cStatus = AutoDebtStatusType.Doing;
            rsp.OprtType = operationType;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageStockRzFlow, rsp);
            // priTx only labels the log text; with IsS29 it is prefixed, e.g. a priority text
            // "S21" becomes "S29S21", and it does not affect which request is sent.
            var priTx = orderData.AutoDebtPriorityTx;
            if (orderData.IsS29)
            {
                priTx = $"S29{priTx}";
            }
            // Starts at -1, but every case either assigns it from a request or returns. Stop and
            // other types match no case and send nothing after the event.
            var checkState = -1;
            switch (operationType)
            {
                case SKOperationType.Create:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_AddAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), ssr);
                        }
                        else
                        {
                            // When no branch matches, the method returns after the Doing event has
                            // already been published, with no request sent and no log line.
                            return;
                        }
                        var desc =
                               checkState == 0 ? $"星途-发送创建现货逆回购{priTx}策略成功" : $"星途-发送创建现货逆回购{priTx}策略失败:[{checkState}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
                        // A 0 code ends the case after logging. Any other code runs the blocking
                        // retry loop, so this call can hold the thread for up to about 1.5 s.
                        if (checkState == 0) break;
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, ssr);
                        break;
                    }
                case SKOperationType.Run:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_RunAutoDebt(orderData.szNode, orderData.szAutoDebtID, ssr);
                        }
                        else
                        {
                            return;
                        }
                        var desc =
                              checkState == 0 ? $"星途-发送执行现货逆回购{priTx}策略成功" : $"星途-发送执行现货逆回购{priTx}策略失败:[{checkState}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
                        if (checkState == 0) break;
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, ssr);
                        break;
                    }
                case SKOperationType.Del:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_DelAutoDebt(orderData.szNode, orderData.szAutoDebtID, ssr);
                        }
                        else
                        {
                            return;
                        }
                        var desc =
                              checkState == 0 ? $"星途-发送删除现货逆回购{priTx}策略成功" : $"星途-发送删除现货逆回购{priTx}策略失败:[{checkState}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
                        if (checkState == 0) break;
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, ssr);
                        break;
                    }
                case SKOperationType.End:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_EndAutoDebt(orderData.szNode, orderData.szAutoDebtID, ssr);
                        }
                        else
                        {
                            return;
                        }
                        var desc =
                              checkState == 0 ? $"星途-发送结束现货逆回购{priTx}策略成功" : $"星途-发送结束现货逆回购{priTx}策略失败:[{checkState}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
                        if (checkState == 0) break;
                        TrySkS21OperateStockAutoDebtOrders(orderData, operationType, ssr);
                        break;
                    }
                case SKOperationType.Update:
                    {
                        if (orderData.IsS29)
                        {
                            checkState = StCreditServerUtility.ReqSK_S29_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade3(), ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S21)
                        {
                            checkState = StCreditServerUtility.ReqSK_S21_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade(), ssr);
                        }
                        else if (orderData.AutoDebtPriority == AutoDebtPriority.S28)
                        {
                            checkState = StCreditServerUtility.ReqSK_S28_UptAutoDebt(orderData.szNode, orderData.CreatestAutoDebtTrade2(), ssr);
                        }
                        else
                        {
                            return;
                        }
                        var desc =
                              checkState == 0 ? $"星途-发送更新现货逆回购{priTx}策略成功" : $"星途-发送更新现货逆回购{priTx}策略失败:[{checkState}]";
                        global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
                        // Same rule as the other cases with the test inverted: retry only on a
                        // nonzero code.
                        if (checkState != 0)
                        {
                            TrySkS21OperateStockAutoDebtOrders(orderData, operationType, ssr);
                        }
                        break;
                    }
            }
        }


        /// <summary>
        /// Publishes the QFII management event first, marked successful, then sends one
        /// account-command request for Create, Query or Del. The result is only checked with
        /// TraceHelper.Assert and is neither retried nor returned; other operation types send
        /// nothing.
        /// </summary>
        public void OperateCommand(QFOrderData pOrder, SKOperationType oprtType)
        {
            int ssr = SequenceManager.Instance.NextSkId;
            var rsp = new ManageSkS05Response(AppWorkingFlowType.MANAGESKS05) { OprtSequenceId = ssr };
            rsp.mQfiiOrder = pOrder;
            rsp.OprtType = oprtType;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageQfiiFlow, rsp);
            switch (oprtType)
            {
                case SKOperationType.Create:
                    {
                        // Create and Del convert pOrder with ToSkCommand. Query ignores pOrder and
                        // queries by the logged-in stock user id with iType '0'.
                        int check = StCreditServerUtility.ReqSK_ACCT_AddCommand(pOrder.ToSkCommand(), ssr);
                        TraceHelper.Default.Assert(check == 0, "星途 - 请求添加QFII指令");
                        break;
                    }

                case SKOperationType.Query:
                    {
                        int check = StCreditServerUtility.ReqSK_ACCT_QryCommand(new reqSkywayCommand()
                        {
                            iType = '0',
                            szAccount = Global.LoginedStockUserIdAll,
                        }, ssr);
                        TraceHelper.Default.Assert(check == 0, "星途 - 请求查询QFII指令");
                        break;
                    }

                case SKOperationType.Del:
                    {
                        int check = StCreditServerUtility.ReqSK_ACCT_DelCommand(pOrder.ToSkCommand(), ssr);
                        TraceHelper.Default.Assert(check == 0, "星途 - 请求删除QFII指令");
                        break;
                    }

            }
        }


        public void SkQryInitDataStock()
        {

        }

        /// <summary>
        /// Sends the login record with a fresh sequence id; the return code is discarded and
        /// nothing is logged.
        /// </summary>
        public void SkLogStockLoginInfo(stLogSysLogin fld)
        {
            StCreditServerUtility.ReqSK_LogSysLogin(fld, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Sends the stock init query and writes the return code to the trade log; the result is
        /// not returned, so callers learn the state only from later replies.
        /// </summary>
        public void SkIsStockInit()
        {
            var check = StCreditServerUtility.ReqSK_ISSTOCKINIT(SequenceManager.Instance.NextSkId);
            var desc = check == 0 ? "星途-发送查询现货交易初始化成功" : $"星途-发送查询现货交易初始化失败:[{check}]";
            global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
        }

        /// <summary>
        /// Same as SkIsStockInit, for the futures init query.
        /// </summary>
        public void SkIsFutureInit()
        {
            var check = StCreditServerUtility.ReqSK_ISFUTUREINIT(SequenceManager.Instance.NextSkId);
            var desc = check == 0 ? "星途-发送查询期货交易初始化成功" : $"星途-发送查询期货交易初始化失败:[{check}]";
            global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
        }

        /// <summary>
        /// Sends the margin init query with no node id, passing null to skywayHandler.
        /// </summary>
        public void SkIsCreditInit()
        {
            SkIsCreditInit(null);
        }

        /// <summary>
        /// The id is registered with skywayHandler together with nodeId before the request goes
        /// out, so the handler already knows it whenever a reply for it can arrive. If the send
        /// returns nonzero, the registration is cancelled so no pending query is left for a reply
        /// that will not come.
        /// </summary>
        public void SkIsCreditInit(string nodeId)
        {
            var seqId = SequenceManager.Instance.NextSkId;
            skywayHandler.NotifyCreditInitQuery(seqId, nodeId);
            var check = StCreditServerUtility.ReqSK_ISMARGININIT(seqId);
            if (check != 0)
            {
                skywayHandler.CancelCreditInitQuery(seqId);
            }
            var desc = check == 0 ? "星途-发送查询两融交易初始化成功" : $"星途-发送查询两融交易初始化失败:[{check}]";
            global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
        }

        /// <summary>
        /// Same register, send and cancel-on-failure order as SkIsCreditInit, using the
        /// fast-channel query and its own registration pair; nodeId defaults to null.
        /// </summary>
        public void SkIsCreditInitFast(string nodeId = null)
        {
            var seqId = SequenceManager.Instance.NextSkId;
            skywayHandler.NotifyCreditFastInitQuery(seqId, nodeId);
            var check = StCreditServerUtility.ReqSK_ISMARGININIT_Fast(seqId);
            if (check != 0)
            {
                skywayHandler.CancelCreditFastInitQuery(seqId);
            }
            var desc = check == 0 ? "星途-发送查询两融快速通道初始化成功" : $"星途-发送查询两融快速通道初始化失败:[{check}]";
            global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
        }

        /// <summary>
        /// Each tuple maps to one subscription entry, with Item1 as security id and Item2 as
        /// exchange char, and the array length is passed as the count. An empty list sends a
        /// zero-length array, and a null list throws from Select before anything is sent.
        /// </summary>
        public void SubStockMarket(System.Collections.Generic.List<Tuple<string, char>> stockAry)
        {
            var modAry = System
                .Linq.Enumerable.ToArray(stockAry.Select(x => new stStockSubMarket { szSecurityID = x.Item1, cExchangeID = x.Item2 }));
            var check = StCreditServerUtility.ReqSK_StockSubMarket(modAry, modAry.Length, SequenceManager.Instance.NextSkId);
            var desc = check == 0 ? "星途-发送订阅股票行情成功" : $"星途-发送订阅股票行情失败:[{check}]";
            global::Jallazo.Common.Utility.TraceHelper.Default.Trade(desc);
        }
    }
}
