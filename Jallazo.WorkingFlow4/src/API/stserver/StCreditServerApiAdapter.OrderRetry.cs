/*
 * Forwards operations on algorithmic strategy orders (create, cancel, start, stop, update and, on
 * the retry path, end) to the request functions of StCreditServerUtility and traces each return
 * code. The two public S04 methods turn the order into a request struct, take a fresh id from
 * SequenceManager.Instance, publish a response event through AppProxyHandler, and then send the
 * request that matches the operation type. The private pair adds retries for spot strategies
 * selected by a name string: the outer method calls the inner one up to five times, sleeping
 * longer after each failure. The inner method casts the parameter object to the struct type for
 * that name and sends the request for the operation.
 */
using System;
using System.Threading;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StCreditServerApiAdapter : IDisposable
    {

        /// <summary>
        /// Handles S04 combined orders of the TWAP kind. The response event goes out before the
        /// request is sent and carries OprtSuccess = true whatever the request later returns.
        /// Operation types with no case below (End, for example) still publish the event but send
        /// no request.
        /// </summary>
        public void SkS04OperateTWAPOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // The struct is built for every operation, though only Create and Uptate pass it on.
            // The other cases send just szComOrderID.
            var skStruct = pOrder.ToSkStruct();
            // Each call takes a new id. The same value goes into the event's OprtSequenceId and
            // into the request, which lets a later reply be matched to this event.
            int nSKid = SequenceManager.Instance.NextSkId;
            // The same ack type and the same event type are used for every operation type and for
            // both the TWAP and TPOV methods. OprtType is the only field that tells the operations
            // apart.
            var resp = new ManageSkS04Response(AppWorkingFlowType.DeleteS04TWAPOrderLimitAck)
            {
                OprtSequenceId = nSKid,
                orderData = pOrder,
                OprtType = optType,
                OprtSuccess = true,
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiDeleteS04StrategyResponse, resp);

            // Each case sends one request and hands Trade a flag that is true only when the return
            // code equals StApiError.SUCCESS. The code is not retried and not returned to the
            // caller.
            switch (optType)
            {
                case SKOperationType.Create:
                    {
                        // Create passes the full struct, while Cancel, Start and Stop identify the
                        // order only by szComOrderID.
                        int nRet = StCreditServerUtility.ReqSK_S04_AddTWAPOrder(skStruct, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 创建S04策略方便");
                        break;
                    }
                case SKOperationType.Cancel:
                    {
                        int nRet = StCreditServerUtility.ReqSK_S04_DelTWAPOrder(pOrder.szComOrderID, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 删除S04策略方便");
                        break;
                    }
                case SKOperationType.Start:
                    {
                        int nRet = StCreditServerUtility.ReqSK_S04_RunTWAPOrder(pOrder.szComOrderID, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 执行S04策略方便");
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        int nRet = StCreditServerUtility.ReqSK_S04_StopTWAPOrder(pOrder.szComOrderID, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 停止S04策略方便");
                        break;
                    }
                // Update resends the whole struct, so every field of pOrder as converted above
                // replaces the server-side order under the same id.
                case SKOperationType.Uptate:
                    {
                        int nRet = StCreditServerUtility.ReqSK_S04_UptTWAPOrder(skStruct, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 更新S04策略方便");
                        break;
                    }
            }
        }

        /// <summary>
        /// Does the same as SkS04OperateTWAPOrder for TPOV orders. It builds the struct with
        /// ToSkTpovStruct and calls the TPOV request functions. The event, its ack type and the
        /// order of steps match the TWAP version.
        /// </summary>
        public void SkS04OperateTPOVOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // Built for every operation but passed on only by Create and Uptate.
            var skStruct = pOrder.ToSkTpovStruct();

            int nSKid = SequenceManager.Instance.NextSkId;
            var resp = new ManageSkS04Response(AppWorkingFlowType.DeleteS04TWAPOrderLimitAck)
            {
                OprtSequenceId = nSKid,
                orderData = pOrder,
                OprtType = optType,
                OprtSuccess = true,
            };
            // Published before any request is made, so listeners see a success response even if
            // the request below fails.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ApiDeleteS04StrategyResponse, resp);

            // Any operation type without a case here sends nothing after the event.
            switch (optType)
            {
                case SKOperationType.Create:
                    {
                        int nRet = StCreditServerUtility.ReqSK_S04_AddTPOVOrder(skStruct, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 创建S04策略方便");
                        break;
                    }
                case SKOperationType.Cancel:
                    {
                        int nRet = StCreditServerUtility.ReqSK_S04_DelTPOVOrder(pOrder.szComOrderID, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 删除S04策略方便");
                        break;
                    }
                case SKOperationType.Start:
                    {
                        int nRet = StCreditServerUtility.ReqSK_S04_RunTPOVOrder(pOrder.szComOrderID, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 执行S04策略方便");
                        break;
                    }
                case SKOperationType.Stop:
                    {
                        int nRet = StCreditServerUtility.ReqSK_S04_StopTPOVOrder(pOrder.szComOrderID, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 停止S04策略方便");
                        break;
                    }
                case SKOperationType.Uptate:
                    {
                        int nRet = StCreditServerUtility.ReqSK_S04_UptTPOVOrder(skStruct, nSKid);
                        TraceHelper.Default.Trade(nRet == (int)StApiError.SUCCESS, "云帆 - 更新S04策略方便");
                        break;
                    }
            }
        }

        /// <summary>
        /// Blocks the calling thread while it retries one spot-strategy operation. It returns
        /// nothing, so a final failure shows up only in the log. The same seqId is reused on every
        /// attempt.
        /// </summary>
        private void TrySKOpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // Waits a short 20 ms before the first attempt.
            Thread.Sleep(20);
            // Counts i down from 4 to 0, which gives at most five attempts.
            for (int i = 4; i >= 0; i--)
            {
                var ret = TrySKOpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType);
                // Turns the descending i into a 1-based attempt number: i = 4 gives 1 and i = 0
                // gives 5.
                int tryCount = 5 - i;
                string msg = $"云帆-尝试第{tryCount}次{suanfaName}:{pOptType.ToString()}现货策略:[{ret}]";
                TraceHelper.Default.Info(msg);
                // Stops as soon as an attempt returns SUCCESS. The inner method also returns
                // SUCCESS for an unknown name or an uncovered operation, so those end after a
                // single attempt.
                if (ret == (int)StApiError.SUCCESS) break;
                // Backs off linearly: 100, 200, 300, 400 and 500 ms after failures one to five.
                // The 500 ms sleep still happens after the last failure, before the loop ends. If
                // every attempt fails, the thread sleeps 20 + 1500 = 1520 ms, plus the time spent
                // in the calls.
                Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Sends one request, chosen first by strategy name and then by operation type, and returns
        /// its code. Name matching is exact and case-sensitive. A null or unknown name matches no
        /// case and sends nothing.
        /// </summary>
        private int TrySKOpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // Starts as SUCCESS, so any path that sends no request reports success to the retry
            // loop.
            int nRet = (int)StApiError.SUCCESS;
            // Each name expects paraObj to be a specific struct type. A mismatched object makes
            // the explicit cast throw InvalidCastException, which escapes the retry loop instead
            // of being retried.
            switch (suanfaName)
            {
                case "POV":
                    // For POV, each request takes the node from the cast struct's own szNode field
                    // and identifies an existing order by szCombOrderID.
                    var xmstPovComOrder = (S223TPOVOrder)paraObj;
                    // Only the six listed operations are handled. Any other value, such as the
                    // VWAP serial operations, leaves nRet as SUCCESS without a request.
                    switch (pOptType)
                    {
                        case SKOperationType.Create:
                            // Create sends one combined add-and-run request, so the strategy is
                            // created and started together.
                            nRet = StCreditServerUtility.ReqSK_S22_AddAndRunTPOVOrder(xmstPovComOrder.szNode, xmstPovComOrder, seqId);
                            var strAddResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送创建并运行现货TPOV策略成功" : $"云帆-发送创建并运行现货TPOV策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strAddResult);
                            break;
                        case SKOperationType.Cancel:
                            nRet = StCreditServerUtility.ReqSK_S22_DelTPOVOrder(xmstPovComOrder.szNode, xmstPovComOrder.szCombOrderID, seqId);
                            var strDelResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送删除现货TPOV策略成功" : $"云帆-发送删除现货TPOV策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strDelResult);
                            break;
                        case SKOperationType.Start:
                            nRet = StCreditServerUtility.ReqSK_S22_RunTPOVOrder(xmstPovComOrder.szNode, xmstPovComOrder.szCombOrderID, seqId);
                            var strRunResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送执行现货TPOV策略成功" : $"云帆-发送执行现货TPOV策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strRunResult);
                            break;
                        case SKOperationType.Stop:
                            nRet = StCreditServerUtility.ReqSK_S22_StopTPOVOrder(xmstPovComOrder.szNode, xmstPovComOrder.szCombOrderID, seqId);
                            var strStopResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送暂停现货TPOV策略成功" : $"云帆-发送暂停现货TPOV策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strStopResult);
                            break;
                        case SKOperationType.Uptate:
                            // Update sends the whole struct rather than just the id.
                            nRet = StCreditServerUtility.ReqSK_S22_UptTPOVOrder(xmstPovComOrder.szNode, xmstPovComOrder, seqId);
                            var strUptResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送更新现货TPOV策略成功" : $"云帆-发送更新现货TPOV策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strUptResult);
                            break;
                        // End has its own request, separate from Stop. The log texts use a
                        // different word for each.
                        case SKOperationType.End:
                            nRet = StCreditServerUtility.ReqSK_S22_EndTPOVOrder(xmstPovComOrder.szNode, xmstPovComOrder.szCombOrderID, seqId);
                            var strEndResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送停止现货TPOV策略成功" : $"云帆-发送停止现货TPOV策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strEndResult);
                            break;
                    }
                    break;
                // TWAP uses the S30 request family with S3031TWAPOrder. The operation cases match
                // those for POV.
                case "TWAP":
                    var xmstTwapComOrder = (S3031TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Create:
                            nRet = StCreditServerUtility.ReqSK_S30_AddAndRunTWAPOrder(xmstTwapComOrder.szNode, xmstTwapComOrder, seqId);
                            var strAddResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送创建并运行现货TWAP策略成功" : $"云帆-发送创建并运行现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strAddResult);
                            break;
                        case SKOperationType.Cancel:
                            nRet = StCreditServerUtility.ReqSK_S30_DelTWAPOrder(xmstTwapComOrder.szNode, xmstTwapComOrder.szCombOrderID, seqId);
                            var strDelResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送删除现货TWAP策略成功" : $"云帆-发送删除现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strDelResult);
                            break;
                        case SKOperationType.Start:
                            nRet = StCreditServerUtility.ReqSK_S30_RunTWAPOrder(xmstTwapComOrder.szNode, xmstTwapComOrder.szCombOrderID, seqId);
                            var strRunResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送执行现货TWAP策略成功" : $"云帆-发送执行现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strRunResult);
                            break;
                        case SKOperationType.Stop:
                            nRet = StCreditServerUtility.ReqSK_S30_StopTWAPOrder(xmstTwapComOrder.szNode, xmstTwapComOrder.szCombOrderID, seqId);
                            var strStopResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送暂停现货TWAP策略成功" : $"云帆-发送停止现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strStopResult);
                            break;
                        case SKOperationType.Uptate:
                            nRet = StCreditServerUtility.ReqSK_S30_UptTWAPOrder(xmstTwapComOrder.szNode, xmstTwapComOrder, seqId);
                            var strUptResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送更新现货TWAP策略成功" : $"云帆-发送更新现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strUptResult);
                            break;
                        case SKOperationType.End:
                            nRet = StCreditServerUtility.ReqSK_S30_EndTWAPOrder(xmstTwapComOrder.szNode, xmstTwapComOrder.szCombOrderID, seqId);
                            var strEndResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送停止现货TWAP策略成功" : $"云帆-发送停止现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strEndResult);
                            break;
                    }
                    break;
                // TWAP+ uses the S24 family with S245TWAPOrder. It handles the same six operations
                // as TWAP, and unhandled values again return SUCCESS without a request.
                case "TWAP+":
                    var xmsttwapComOrder2 = (S245TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Create:
                            nRet = StCreditServerUtility.ReqSK_S24_AddAndRunTWAPOrder(xmsttwapComOrder2.szNode, xmsttwapComOrder2, seqId);
                            var strAddResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送创建现货TWAP+策略成功" : $"云帆-发送创建现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strAddResult);
                            break;
                        case SKOperationType.Cancel:
                            nRet = StCreditServerUtility.ReqSK_S24_DelTWAPOrder(xmsttwapComOrder2.szNode, xmsttwapComOrder2.szCombOrderID, seqId);
                            var strDelResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送删除现货TWAP+策略成功" : $"云帆-发送删除现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strDelResult);
                            break;
                        case SKOperationType.Start:
                            nRet = StCreditServerUtility.ReqSK_S24_RunTWAPOrder(xmsttwapComOrder2.szNode, xmsttwapComOrder2.szCombOrderID, seqId);
                            var strRunResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送执行现货TWA+P策略成功" : $"云帆-发送执行现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strRunResult);
                            break;
                        case SKOperationType.Stop:
                            nRet = StCreditServerUtility.ReqSK_S24_StopTWAPOrder(xmsttwapComOrder2.szNode, xmsttwapComOrder2.szCombOrderID, seqId);
                            var strStopResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送暂停现货TWAP+策略成功" : $"云帆-发送停止现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strStopResult);
                            break;
                        case SKOperationType.Uptate:
                            nRet = StCreditServerUtility.ReqSK_S24_UptTWAPOrder(xmsttwapComOrder2.szNode, xmsttwapComOrder2, seqId);
                            var strUptResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送更新现货TWAP+策略成功" : $"云帆-发送更新现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strUptResult);
                            break;
                        case SKOperationType.End:
                            nRet = StCreditServerUtility.ReqSK_S24_EndTWAPOrder(xmsttwapComOrder2.szNode, xmsttwapComOrder2.szCombOrderID, seqId);
                            var strEndResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送停止现货TWAP+策略成功" : $"云帆-发送停止现货TWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strEndResult);
                            break;
                    }
                    break;
                // VWAP uses the S30 VWAP requests with S3031VWAPOrder. Unlike the other names, it
                // has a default branch.
                case "VWAP":
                    var xmstmstVwapComOrder = (S3031VWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Create:
                            // Create again uses the add-and-run request, so the order starts right
                            // away.
                            nRet = StCreditServerUtility.ReqSK_S30_AddAndRunVWAPOrder(xmstmstVwapComOrder.szNode, xmstmstVwapComOrder, seqId);
                            var strAddResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送创建并运行现货VWAP策略成功" : $"云帆-发送创建并运行现货VWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strAddResult);
                            break;
                        case SKOperationType.Cancel:
                            nRet = StCreditServerUtility.ReqSK_S30_DelVWAPOrder(xmstmstVwapComOrder.szNode, xmstmstVwapComOrder.szCombOrderID, seqId);
                            var strDelResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送删除现货VWAP策略成功" : $"云帆-发送删除现货VWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strDelResult);
                            break;
                        case SKOperationType.Start:
                            nRet = StCreditServerUtility.ReqSK_S30_RunVWAPOrder(xmstmstVwapComOrder.szNode, xmstmstVwapComOrder.szCombOrderID, seqId);
                            var strRunResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送执行现货VWAP策略成功" : $"云帆-发送执行现货VWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strRunResult);
                            break;
                        case SKOperationType.Stop:
                            nRet = StCreditServerUtility.ReqSK_S30_StopVWAPOrder(xmstmstVwapComOrder.szNode, xmstmstVwapComOrder.szCombOrderID, seqId);
                            var strStopResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送暂停现货VWAP策略成功" : $"云帆-发送暂停现货VWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strStopResult);
                            break;
                        case SKOperationType.Uptate:
                            nRet = StCreditServerUtility.ReqSK_S30_UptVWAPOrder(xmstmstVwapComOrder.szNode, xmstmstVwapComOrder, seqId);
                            var strUptResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送更新现货VWAP策略成功" : $"云帆-发送更新现货VWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strUptResult);
                            break;
                        // End, the four serial operations and any value not listed above all fall
                        // through to the end request. For example, CreateVwapSerial passed here
                        // sends ReqSK_S30_EndVWAPOrder for the order's szCombOrderID. This means a
                        // VWAP call always sends some request.
                        case SKOperationType.End:
                        case SKOperationType.CreateVwapSerial:
                        case SKOperationType.StartVwapSerial:
                        case SKOperationType.UptateVwapSerial:
                        case SKOperationType.EndVwapSerial:
                        default:
                            nRet = StCreditServerUtility.ReqSK_S30_EndVWAPOrder(xmstmstVwapComOrder.szNode, xmstmstVwapComOrder.szCombOrderID, seqId);
                            var strEndResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送结束现货VWAP策略成功" : $"云帆-发送结束现货VWAP策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strEndResult);
                            break;
                    }
                    break;
                // Iceberg uses the S22 ICE requests with S223StSTICEOrder. Like POV, it shares the
                // S22 family but uses separate functions.
                case "Iceberg":
                    var xmstIceberg = (S223StSTICEOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Create:
                            nRet = StCreditServerUtility.ReqSK_S22_AddAndRunICEOrder(xmstIceberg.szNode, xmstIceberg, seqId);
                            var strAddResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送创建并运行现货ICE策略成功" : $"云帆-发送创建并运行现货ICE策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strAddResult);
                            break;
                        case SKOperationType.Cancel:
                            nRet = StCreditServerUtility.ReqSK_S22_DelICEOrder(xmstIceberg.szNode, xmstIceberg.szCombOrderID, seqId);
                            var strDeltResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送删除现货ICE策略成功" : $"云帆-发送删除现货ICE策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strDeltResult);
                            break;
                        case SKOperationType.Start:
                            nRet = StCreditServerUtility.ReqSK_S22_RunICEOrder(xmstIceberg.szNode, xmstIceberg.szCombOrderID, seqId);
                            var strRunResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送执行现货ICE策略成功" : $"云帆-发送执行现货ICE策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strRunResult);
                            break;
                        case SKOperationType.Stop:
                            nRet = StCreditServerUtility.ReqSK_S22_StopICEOrder(xmstIceberg.szNode, xmstIceberg.szCombOrderID, seqId);
                            var strStopResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送暂停现货ICE策略成功" : $"云帆-发送暂停现货ICE策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strStopResult);
                            break;
                        case SKOperationType.Uptate:
                            // The update request for ICE orders is ReqSK_S22_UptICEPOrder, called
                            // with the full struct.
                            nRet = StCreditServerUtility.ReqSK_S22_UptICEPOrder(xmstIceberg.szNode, xmstIceberg, seqId);
                            var strUptResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送更新现货ICE策略成功" : $"云帆-发送更新现货ICE策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strUptResult);
                            break;
                        case SKOperationType.End:
                            nRet = StCreditServerUtility.ReqSK_S22_EndICEOrder(xmstIceberg.szNode, xmstIceberg.szCombOrderID, seqId);
                            var strEndResult = nRet == (int)StApiError.SUCCESS ? "云帆-发送停止现货ICE策略成功" : $"云帆-发送停止现货ICE策略失败:[{nRet}]";
                            TraceHelper.Default.Info(strEndResult);
                            break;
                    }
                    break;
            }
            // Returns the code of the request that was sent, or SUCCESS when nothing was sent. The
            // caller's retry loop depends on this value.
            return nRet;
        }
    }
}
