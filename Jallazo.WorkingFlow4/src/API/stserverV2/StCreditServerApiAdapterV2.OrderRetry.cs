/*
 * Sends operations on combined algorithmic strategy orders (add, delete, run, stop, update, end)
 * to the credit server through the static request functions of StCreditServerUtilityV2, and logs
 * each result. SkS04OperateTPOVOrder handles an S04 TPOV order: it draws a sequence id, raises a
 * result event already marked successful, then issues the one request that matches the operation.
 * For the S22/S24 algorithms, TrySKOpererateComborder calls TrySKOpererateComborderFunc up to five
 * times, pausing longer after each failure. The Func picks the request by algorithm name and
 * operation type and returns the request's code, which the retry loop treats as success only when
 * it is 0. The only state these methods touch is the SequenceManager and AppProxyHandler
 * singletons and the trace log.
 */
using System;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserverV2 {
    partial class StCreditServerApiAdapterV2:     IDisposable {
        #region Methods

        /// <summary>
        /// Performs one operation on an S04 TPOV combined order. The order is converted to its
        /// request struct, a sequence id is taken, and a ManageSbTFQResultEvent is raised. Only
        /// then is the request for optType sent. The request's return code goes only to the trade
        /// trace, so callers never see it.
        /// </summary>
        public void SkS04OperateTPOVOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // The struct is built for every operation type, but only Add and Update send it.
            // Delete, Run and Stop send only pOrder.szComOrderID.
            var oStruct = pOrder.ToSkTpovStruct();

            // The same id is set on the event's OprtSequenceId and passed to the request, so both
            // refer to the same operation.
            var seqId = SequenceManager.Instance.NextSkId;

            var response = new ManageSkS04Response(AppWorkingFlowType.ManageSbTFQClientAdapterSK)
            {
                OprtSequenceId = seqId,
                orderData = pOrder,
                OprtType = optType,
                OprtSuccess = true //乐观的认为操作成功
            };
            // The event is raised before any request goes out, and it reports success whatever the
            // request later returns. A failed request shows up only in the trade trace below.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSbTFQResultEvent, response);

            // The if-chain covers only Add, Del, Run, Stop and Update. For any other type, End
            // included, no request is sent, although the event above has already been raised.
            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S04_AddTPOVOrder(oStruct, seqId);
                // The first argument of Trade is true only when the request returned 0.
                TraceHelper.Default.Trade(0 == ret, "云帆 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.Del)
            {
                // Delete, Run and Stop identify the strategy by its combined-order id alone. Add
                // and Update send the whole struct.
                int ret = StCreditServerUtilityV2.ReqSK_S04_DelTPOVOrder(pOrder.szComOrderID, seqId);
                TraceHelper.Default.Trade(0 == ret, "云帆 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.Run)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S04_RunTPOVOrder(pOrder.szComOrderID, seqId);
                TraceHelper.Default.Trade(0 == ret, "云帆 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.Stop)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S04_StopTPOVOrder(pOrder.szComOrderID, seqId);
                TraceHelper.Default.Trade(0 == ret, "云帆 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.Update)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S04_UptTPOVOrder(oStruct, seqId);
                TraceHelper.Default.Trade(0 == ret, "云帆 - 更新S04策略方便");
            }
        }

        #region SK S22/24/23/220

        /// <summary>
        /// Sends one operation on an S22/S24 combined order, retrying while the request returns a
        /// non-zero code. The call blocks the calling thread for all pauses and attempts. It
        /// returns nothing, so the outcome of the last attempt is visible only in the Info log. For
        /// example, five failures cost 20 + 100 + 200 + 300 + 400 + 500 = 1520 ms of sleep, on top
        /// of the five request calls.
        /// </summary>
        private void TrySKOpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // A fixed 20 ms pause before the first attempt, taken on every call, even when the
            // first attempt succeeds.
            Thread.Sleep(20);

            // i counts down from 4 to 0, which gives at most five attempts.
            for(int i = 4; i >= 0; i--)
            {
                int retCode = TrySKOpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType);
                // count is the attempt number, going 1, 2, 3, 4, 5 as i goes 4 down to 0. It
                // numbers the log line and sets the length of the pause.
                var count = 5 - i;
                string errMsg = string.Format("云帆-尝试第{0}次{1}:{2}现货策略:[{3}]", count, suanfaName, pOptType.ToString(), retCode);
                TraceHelper.Default.Info(errMsg);

                // Only a return code of 0 ends the loop early. Any other code, negative ones
                // included, leads to another attempt.
                if (0 == retCode)
                {
                    break;
                }
                else
                {
                    // The pause grows by 100 ms per attempt: 100 ms after the first failure, 500
                    // ms after the fifth. The fifth pause still happens even though no attempt
                    // follows it.
                    Thread.Sleep(100 * (5 - i));
                }
            }
        }

        /// <summary>
        /// Sends a single request for one algorithm and operation, and returns its code with no
        /// retry. paraObj must be the order type matching suanfaName. The node passed to each
        /// request is read from that order's szNode field. Add and Update send the whole order.
        /// Every other operation sends only the node and szCombOrderID.
        /// </summary>
        private int TrySKOpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // ret starts at 0. A name that matches no case, or an operation type that a branch
            // does not handle, therefore returns 0, and the retry loop takes that as success after
            // one attempt without sending anything.
            int ret = 0;
            
            // suanfaName must equal one of "POV", "TWAP", "TWAP+", "VWAP" or "Iceberg" exactly.
            // The string switch is case-sensitive.
            switch (suanfaName)
            {
                case "POV":
                    {
                        // If paraObj is not an S223TPOVOrder, this cast throws
                        // InvalidCastException. The exception leaves this method and the retry
                        // loop uncaught.
                        var tpov = (S223TPOVOrder)paraObj;

                        switch (pOptType)
                        {
                            case SKOperationType.Add:
                                // Add creates the strategy and starts it in the same request,
                                // using the AddAndRun call.
                                ret = StCreditServerUtilityV2.ReqSK_S22_AddAndRunTPOVOrder(tpov.szNode, tpov, seqId);
                                string saddInfo = (0 == ret) ? "云帆-发送创建并运行现货TPOV策略成功" : string.Format("云帆-发送创建并运行现货TPOV策略失败:[{0}]", ret );
                                TraceHelper.Default.Info(saddInfo);
                                break;
                            case SKOperationType.Del:
                                ret = StCreditServerUtilityV2.ReqSK_S22_DelTPOVOrder(tpov.szNode, tpov.szCombOrderID, seqId);
                                string sdelInfo = (0 == ret) ? "云帆-发送删除现货TPOV策略成功" : string.Format("云帆-发送删除现货TPOV策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sdelInfo);
                                break;
                            case SKOperationType.Run:
                                ret = StCreditServerUtilityV2.ReqSK_S22_RunTPOVOrder(tpov.szNode, tpov.szCombOrderID, seqId);
                                string srunInfo = (0 == ret) ? "云帆-发送执行现货TPOV策略成功" : string.Format("云帆-发送执行现货TPOV策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(srunInfo);
                                break;
                            case SKOperationType.Stop:
                                ret = StCreditServerUtilityV2.ReqSK_S22_StopTPOVOrder(tpov.szNode, tpov.szCombOrderID, seqId);
                                string sstopinfo = (0 == ret) ? "云帆-发送暂停现货TPOV策略成功" : string.Format("云帆-发送暂停现货TPOV策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sstopinfo);
                                break;
                            case SKOperationType.Update:
                                ret = StCreditServerUtilityV2.ReqSK_S22_UptTPOVOrder(tpov.szNode, tpov, seqId);
                                string supinfo = (0 == ret) ? "云帆-发送更新现货TPOV策略成功" : string.Format("云帆-发送更新现货TPOV策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(supinfo);
                                break;
                            // End calls a different request from Stop. In the log texts Stop is a
                            // pause and End is a full stop.
                            case SKOperationType.End:
                                ret = StCreditServerUtilityV2.ReqSK_S22_EndTPOVOrder(tpov.szNode, tpov.szCombOrderID, seqId);
                                string setinfo = (0 == ret) ? "云帆-发送停止现货TPOV策略成功" : string.Format("云帆-发送停止现货TPOV策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(setinfo);
                                break;
                        }
                    }
                    break;

                // "TWAP" uses the S223TWAPOrder type and the S22 request functions. "TWAP+" below
                // uses S245TWAPOrder and the S24 functions.
                case "TWAP":
                    {
                        // A different type from the "TWAP+" branch. Passing an S245TWAPOrder with
                        // the name "TWAP" fails this cast.
                        var twap = (S223TWAPOrder)paraObj;

                        switch (pOptType)
                        {
                            case SKOperationType.Add:
                                ret = StCreditServerUtilityV2.ReqSK_S22_AddAndRunTWAPOrder(twap.szNode, twap, seqId);
                                string saddInfo = (0 == ret) ? "云帆-发送创建并运行现货TWAP策略成功" : string.Format("云帆-发送创建并运行现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(saddInfo);
                                break;
                            case SKOperationType.Del:
                                ret = StCreditServerUtilityV2.ReqSK_S22_DelTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                                string sdelInfo = (0 == ret) ? "云帆-发送删除现货TWAP策略成功" : string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sdelInfo);
                                break;
                            case SKOperationType.Run:
                                ret = StCreditServerUtilityV2.ReqSK_S22_RunTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                                string srunInfo = (0 == ret) ? "云帆-发送执行现货TWAP策略成功" : string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(srunInfo);
                                break;
                            case SKOperationType.Stop:
                                ret = StCreditServerUtilityV2.ReqSK_S22_StopTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                                string sstopinfo = (0 == ret) ? "云帆-发送暂停现货TWAP策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sstopinfo);
                                break;
                            case SKOperationType.Update:
                                ret = StCreditServerUtilityV2.ReqSK_S22_UptTWAPOrder(twap.szNode, twap, seqId);
                                string supinfo = (0 == ret) ? "云帆-发送更新现货TWAP策略成功" : string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(supinfo);
                                break;
                            case SKOperationType.End:
                                ret = StCreditServerUtilityV2.ReqSK_S22_EndTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                                string setinfo = (0 == ret) ? "云帆-发送停止现货TWAP策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(setinfo);
                                break;
                        }
                    }
                    break;
                // Each case block is braced, so the local twap and the log-string names can be
                // reused across branches without clashing.
                case "TWAP+":
                    {
                        var twap = (S245TWAPOrder)paraObj;

                        switch (pOptType)
                        {
                            case SKOperationType.Add:
                                // The S24 family also starts the strategy on Add, calling
                                // AddAndRunTWAPOrder just as the S22 families do.
                                ret = StCreditServerUtilityV2.ReqSK_S24_AddAndRunTWAPOrder(twap.szNode, twap, seqId);
                                string saddInfo = (0 == ret) ? "云帆-发送创建现货TWAP+策略成功" : string.Format("云帆-发送创建现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(saddInfo);
                                break;
                            case SKOperationType.Del:
                                ret = StCreditServerUtilityV2.ReqSK_S24_DelTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                                string sdelInfo = (0 == ret) ? "云帆-发送删除现货TWAP+策略成功" : string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sdelInfo);
                                break;
                            case SKOperationType.Run:
                                ret = StCreditServerUtilityV2.ReqSK_S24_RunTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                                string srunInfo = (0 == ret) ? "云帆-发送执行现货TWA+P策略成功" : string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(srunInfo);
                                break;
                            case SKOperationType.Stop:
                                ret = StCreditServerUtilityV2.ReqSK_S24_StopTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                                string sstopinfo = (0 == ret) ? "云帆-发送暂停现货TWAP+策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sstopinfo);
                                break;
                            case SKOperationType.Update:
                                ret = StCreditServerUtilityV2.ReqSK_S24_UptTWAPOrder(twap.szNode, twap, seqId);
                                string supinfo = (0 == ret) ? "云帆-发送更新现货TWAP+策略成功" : string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(supinfo);
                                break;
                            case SKOperationType.End:
                                ret = StCreditServerUtilityV2.ReqSK_S24_EndTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                                string setinfo = (0 == ret) ? "云帆-发送停止现货TWAP+策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(setinfo);
                                break;
                        }
                    }
                    break;

                // VWAP is the only algorithm with a default branch, so every operation type sends
                // a request here.
                case "VWAP":
                    {
                        var vwap = (S223VWAPOrder)paraObj;

                        switch (pOptType)
                        {
                            case SKOperationType.Add:
                                ret = StCreditServerUtilityV2.ReqSK_S22_AddAndRunVWAPOrder(vwap.szNode, vwap, seqId);
                                string saddInfo = (0 == ret) ? "云帆-发送创建并运行现货VWAP策略成功" : string.Format("云帆-发送创建并运行现货VWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(saddInfo);
                                break;
                            case SKOperationType.Del:
                                ret = StCreditServerUtilityV2.ReqSK_S22_DelVWAPOrder(vwap.szNode, vwap.szCombOrderID, seqId);
                                string sdelInfo = (0 == ret) ? "云帆-发送删除现货VWAP策略成功" : string.Format("云帆-发送删除现货VWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sdelInfo);
                                break;
                            case SKOperationType.Run:
                                ret = StCreditServerUtilityV2.ReqSK_S22_RunVWAPOrder(vwap.szNode, vwap.szCombOrderID, seqId);
                                string srunInfo = (0 == ret) ? "云帆-发送执行现货VWAP策略成功" : string.Format("云帆-发送执行现货VWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(srunInfo);
                                break;
                            case SKOperationType.Stop:
                                ret = StCreditServerUtilityV2.ReqSK_S22_StopVWAPOrder(vwap.szNode, vwap.szCombOrderID, seqId);
                                string sstopinfo = (0 == ret) ? "云帆-发送暂停现货VWAP策略成功" : string.Format("云帆-发送暂停现货VWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sstopinfo);
                                break;
                            case SKOperationType.Update:
                                ret = StCreditServerUtilityV2.ReqSK_S22_UptVWAPOrder(vwap.szNode, vwap, seqId);
                                string supinfo = (0 == ret) ? "云帆-发送更新现货VWAP策略成功" : string.Format("云帆-发送更新现货VWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(supinfo);
                                break;
                            // End, Approve, Refuse, Suspend and any other value all send the VWAP
                            // End request. For example, passing Suspend ends the VWAP strategy
                            // rather than leaving ret at 0.
                            case SKOperationType.End:
                            case SKOperationType.Approve:
                            case SKOperationType.Refuse:
                            case SKOperationType.Suspend:
                            default:
                                ret = StCreditServerUtilityV2.ReqSK_S22_EndVWAPOrder(vwap.szNode, vwap.szCombOrderID, seqId);
                                string setinfo = (0 == ret) ? "云帆-发送结束现货VWAP策略成功" : string.Format("云帆-发送结束现货VWAP策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(setinfo);
                                break;
                        }
                    }
                    break;
                // "Iceberg" expects an S223StSTICEOrder and uses the S22 ICE request functions.
                case "Iceberg":
                    {
                        var ice = (S223StSTICEOrder)paraObj;

                        switch (pOptType)
                        {
                            case SKOperationType.Add:
                                ret = StCreditServerUtilityV2.ReqSK_S22_AddAndRunICEOrder(ice.szNode, ice, seqId);
                                var saddInfo = (0 == ret) ? "云帆-发送创建并运行现货ICE策略成功" : string.Format("云帆-发送创建并运行现货ICE策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(saddInfo);
                                break;
                            case SKOperationType.Del:
                                ret = StCreditServerUtilityV2.ReqSK_S22_DelICEOrder(ice.szNode, ice.szCombOrderID, seqId);
                                var sdelInfo = (0 == ret) ? "云帆-发送删除现货ICE策略成功" : string.Format("云帆-发送删除现货ICE策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sdelInfo);
                                break;
                            case SKOperationType.Run:
                                ret = StCreditServerUtilityV2.ReqSK_S22_RunICEOrder(ice.szNode, ice.szCombOrderID, seqId);
                                var srunInfo = (0 == ret) ? "云帆-发送执行现货ICE策略成功" : string.Format("云帆-发送执行现货ICE策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(srunInfo);
                                break;
                            case SKOperationType.Stop:
                                ret = StCreditServerUtilityV2.ReqSK_S22_StopICEOrder(ice.szNode, ice.szCombOrderID, seqId);
                                var sstopinfo = (0 == ret) ? "云帆-发送暂停现货ICE策略成功" : string.Format("云帆-发送暂停现货ICE策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(sstopinfo);
                                break;
                            case SKOperationType.Update:
                                // Update for ICE goes through ReqSK_S22_UptICEPOrder and sends the
                                // whole order, like the other Update cases.
                                ret = StCreditServerUtilityV2.ReqSK_S22_UptICEPOrder(ice.szNode, ice, seqId);
                                var supinfo = (0 == ret) ? "云帆-发送更新现货ICE策略成功" : string.Format("云帆-发送更新现货ICE策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(supinfo);
                                break;
                            case SKOperationType.End:
                                // Iceberg handles the same six operations as POV and TWAP.
                                // Approve, Refuse and Suspend get no case here and return 0.
                                ret = StCreditServerUtilityV2.ReqSK_S22_EndICEOrder(ice.szNode, ice.szCombOrderID, seqId);
                                var setinfo = (0 == ret) ? "云帆-发送停止现货ICE策略成功" : string.Format("云帆-发送停止现货ICE策略失败:[{0}]", ret);
                                TraceHelper.Default.Info(setinfo);
                                break;
                        }
                    }
                    break;
            }

            // This is the code of the single request sent, or the initial 0 when no case matched.
            return ret;
        }



        #endregion

        #endregion
    }
}
