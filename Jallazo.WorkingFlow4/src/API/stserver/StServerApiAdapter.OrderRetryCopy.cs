/*
 * Sends strategy-order commands to the server through StServerUtility and logs each outcome.
 * SkS04OperateTPOVOrder handles S04 TPOV orders: it draws a fresh sequence id, raises an SK04
 * response event marked successful, then sends one add, delete, run, stop or update request.
 * TrySKOpererateComborder is the retrying path for spot strategies: it calls
 * TrySKOpererateComborderFunc up to five times, with growing pauses, until a call returns 0. That
 * function picks the request from the algorithm name and the operation, casts the untyped
 * parameter object to the matching struct, logs the outcome and returns the server call's code.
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
    internal partial class StServerApiAdapter : IDisposable
    {
        /// <summary>
        /// Sends one S04 TPOV request for the given operation, without retrying, and reports the
        /// request's result code only to the trade trace.
        /// </summary>
        public void SkS04OperateTPOVOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // The struct is built for every operation, although the delete, run and stop branches
            // below read only pOrder.szComOrderID.
            S04TPOVOrder tPOVOrder = pOrder.ToSkTpovStruct();
            // Each call takes a new id from the shared SequenceManager, and that same id goes into
            // both the event and the request, so the two can be matched by it.
            int oprtSequenceId = SequenceManager.Instance.NextSkId;

            // OprtSuccess is set to true before any request is sent, so the event never carries
            // the server call's return code.
            ManageSkS04Response resp = new ManageSkS04Response(AppWorkingFlowType.SK04_RESPONSE) {OprtSequenceId = oprtSequenceId, orderData = pOrder, OprtType = optType, OprtSuccess = true};

            // The event is raised before the request and for every optType, including values that
            // match none of the branches below.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Communication_Sk, resp);

            // The branches are checked in order and each one returns after a single request. An
            // optType such as SKFrozenCombo matches none of them, so the method ends after raising
            // the event without calling the server.
            if (optType == SKOperationType.CreateComboOrder)
            {
                int reuslt = StServerUtility.ReqSK_S04_AddTPOVOrder(tPOVOrder, oprtSequenceId);

                // A return code of 0 is traced as success. Any other code is only traced, never
                // returned or retried.
                TraceHelper.Default.Trade(reuslt == 0, "远航 - 创建S04策略方便");
                return;
            }
            if (optType == SKOperationType.DeleteComboOrder)
            {
                // Delete, run and stop identify the order by its combo order id alone. Create and
                // update send the whole converted struct.
                int reuslt = StServerUtility.ReqSK_S04_DelTPOVOrder(pOrder.szComOrderID, oprtSequenceId);

                TraceHelper.Default.Trade(reuslt == 0, "远航 - 删除S04策略方便");
                return;
            }
            if (optType == SKOperationType.RunComboOrder)
            {
                int reuslt = StServerUtility.ReqSK_S04_RunTPOVOrder(pOrder.szComOrderID, oprtSequenceId);

                TraceHelper.Default.Trade(reuslt == 0, "远航 - 执行S04策略方便");
                return;
            }
            if (optType == SKOperationType.StopComboOrder)
            {
                int reuslt = StServerUtility.ReqSK_S04_StopTPOVOrder(pOrder.szComOrderID, oprtSequenceId);

                TraceHelper.Default.Trade(reuslt == 0, "远航 - 停止S04策略方便");
                return;
            }
            if (optType == SKOperationType.UpdateComboOrder)
            {
                int reuslt = StServerUtility.ReqSK_S04_UptTPOVOrder(tPOVOrder, oprtSequenceId);

                TraceHelper.Default.Trade(reuslt == 0, "远航 - 更新S04策略方便");
                return;
            }
        }

        /// <summary>
        /// Repeats TrySKOpererateComborderFunc until it returns 0, making at most five attempts. It
        /// blocks the calling thread for the whole sequence and returns nothing, so callers cannot
        /// see the final code.
        /// </summary>
        void TrySKOpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // Short fixed pause before the first attempt.
            Thread.Sleep(20);
            // i counts down from 4 to 0, which gives five attempts. 5 - i is the attempt number (1
            // to 5), used both in the log and in the back-off below.
            for (int i = 4; i >= 0; i--)
            {
                // Every attempt reuses the same seqId rather than drawing a new one.
                var res = TrySKOpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType);
                TraceHelper.Default.Info(String.Format("远航-尝试第{0}次{1}:{2}现货策略:[{3}]", 5-i, suanfaName, pOptType.ToString(), res));
                // A return of 0 ends the loop. TrySKOpererateComborderFunc also returns 0 when no
                // request was sent, so that case ends the loop on the first attempt too.
                if (res == 0)
                {
                    break;
                }

                // The back-off grows linearly: 100 ms after attempt 1, 200 ms after attempt 2, and
                // so on up to 500 ms after attempt 5. Five failures therefore cost 20 + 1500 ms of
                // sleeping on top of the five calls.
                Thread.Sleep(100*(5 - i));
            }
        }

        /// <summary>
        /// Issues exactly one request for the algorithm named by suanfaName and the operation
        /// pOptType, then logs success or the failure code.
        /// </summary>
        int TrySKOpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // Starts at 0, so an unmatched algorithm name, or an operation with no case under that
            // algorithm, returns 0 without sending a request.
            int res = 0;

            // C# string switches compare exactly and case-sensitively, so "TWAP" and "TWAP+"
            // select different request families, and any other spelling matches nothing.
            switch (suanfaName)
            {
                case "POV":
                    // The cast throws if paraObj is not an S223TPOVOrder. Every POV request takes
                    // its node and combo order id from this struct.
                    S223TPOVOrder para = (S223TPOVOrder) paraObj;

                    switch (pOptType)
                    {
                        // Create is sent as a single add-and-run request, so a created strategy
                        // also starts running.
                        case SKOperationType.CreateComboOrder:
                            res = StServerUtility.ReqSK_S22_AddAndRunTPOVOrder(para.szNode, para, seqId);

                            string retStr0 = (res == 0) ? "远航-发送创建并运行现货TPOV策略成功" : String.Format("远航-发送创建并运行现货TPOV策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr0);
                            break;
                        case SKOperationType.DeleteComboOrder:
                            res = StServerUtility.ReqSK_S22_DelTPOVOrder(para.szNode, para.szCombOrderID, seqId);

                            string retStr1 = (res == 0) ? "远航-发送删除现货TPOV策略成功" : String.Format("远航-发送删除现货TPOV策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr1);
                            break;
                        case SKOperationType.RunComboOrder:
                            res = StServerUtility.ReqSK_S22_RunTPOVOrder(para.szNode, para.szCombOrderID, seqId);

                            string retStr2 = (res == 0) ? "远航-发送执行现货TPOV策略成功" : String.Format("远航-发送执行现货TPOV策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr2);
                            break;
                        // StopComboOrder and SKFrozenCombo map to two different server calls: a
                        // Stop request here and an End request below.
                        case SKOperationType.StopComboOrder:
                            res = StServerUtility.ReqSK_S22_StopTPOVOrder(para.szNode, para.szCombOrderID, seqId);

                            string retStr3 = (res == 0) ? "远航-发送暂停现货TPOV策略成功" : String.Format("远航-发送暂停现货TPOV策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr3);
                            break;
                        case SKOperationType.UpdateComboOrder:
                            // Update sends the whole struct, as create does. The other operations
                            // send only the node and the combo order id.
                            res = StServerUtility.ReqSK_S22_UptTPOVOrder(para.szNode, para, seqId);

                            string retSt00r = (res == 0) ? "远航-发送更新现货TPOV策略成功" : String.Format("远航-发送更新现货TPOV策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retSt00r);
                            break;
                        case SKOperationType.SKFrozenCombo:
                            res = StServerUtility.ReqSK_S22_EndTPOVOrder(para.szNode, para.szCombOrderID, seqId);

                            string retStr = (res == 0) ? "远航-发送停止现货TPOV策略成功" : String.Format("远航-发送停止现货TPOV策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr);
                            break;
                    }
                    // Operations with no case above, such as SKCompleteCombo, fall out of the
                    // inner switch and leave res at 0.
                    break;
                case "TWAP":
                    // TWAP uses the S30 request family with an S3031TWAPOrder parameter. The cast
                    // throws for any other type.
                    S3031TWAPOrder paraTwap = (S3031TWAPOrder) paraObj;

                    switch (pOptType)
                    {
                        case SKOperationType.CreateComboOrder:
                            // As with POV, creating a TWAP order also starts it in one request.
                            res = StServerUtility.ReqSK_S30_AddAndRunTWAPOrder(paraTwap.szNode, paraTwap, seqId);

                            string retStr0 = (res == 0) ? "远航-发送创建并运行现货TWAP策略成功" : String.Format("远航-发送创建并运行现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr0);
                            break;
                        case SKOperationType.DeleteComboOrder:
                            res = StServerUtility.ReqSK_S30_DelTWAPOrder(paraTwap.szNode, paraTwap.szCombOrderID, seqId);

                            string retStr1 = (res == 0) ? "远航-发送删除现货TWAP策略成功" : String.Format("远航-发送删除现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr1);
                            break;
                        case SKOperationType.RunComboOrder:
                            res = StServerUtility.ReqSK_S30_RunTWAPOrder(paraTwap.szNode, paraTwap.szCombOrderID, seqId);

                            string retStr2 = (res == 0) ? "远航-发送执行现货TWAP策略成功" : String.Format("远航-发送执行现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr2);
                            break;
                        case SKOperationType.StopComboOrder:
                            res = StServerUtility.ReqSK_S30_StopTWAPOrder(paraTwap.szNode, paraTwap.szCombOrderID, seqId);

                            string retStr3 = (res == 0) ? "远航-发送暂停现货TWAP策略成功" : String.Format("远航-发送停止现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr3);
                            break;
                        case SKOperationType.UpdateComboOrder:
                            res = StServerUtility.ReqSK_S30_UptTWAPOrder(paraTwap.szNode, paraTwap, seqId);

                            string retStr4 = (res == 0) ? "远航-发送更新现货TWAP策略成功" : String.Format("远航-发送更新现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr4);
                            break;
                        case SKOperationType.SKFrozenCombo:
                            // SKFrozenCombo ends the TWAP order. Other terminal operations have no
                            // case here and send nothing.
                            res = StServerUtility.ReqSK_S30_EndTWAPOrder(paraTwap.szNode, paraTwap.szCombOrderID, seqId);

                            string retStr5 = (res == 0) ? "远航-发送停止现货TWAP策略成功" : String.Format("远航-发送停止现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr5);
                            break;
                    }
                    break;
                case "TWAP+":
                    // "TWAP+" uses the S24 request family and an S245TWAPOrder parameter, which is
                    // a different struct from the plain TWAP branch.
                    S245TWAPOrder paraTwap2 = (S245TWAPOrder)paraObj;

                    switch (pOptType)
                    {
                        case SKOperationType.CreateComboOrder:
                            // Creation is again a single add-and-run call.
                            res = StServerUtility.ReqSK_S24_AddAndRunTWAPOrder(paraTwap2.szNode, paraTwap2, seqId);
                            string retStr0 = (res == 0) ? "远航-发送创建现货TWAP+策略成功" : String.Format("远航-发送创建现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr0);
                            break;
                        case SKOperationType.DeleteComboOrder:
                            res = StServerUtility.ReqSK_S24_DelTWAPOrder(paraTwap2.szNode, paraTwap2.szCombOrderID, seqId);
                            string retStr1 = (res == 0) ? "远航-发送删除现货TWAP+策略成功" : String.Format("远航-发送删除现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr1);
                            break;
                        case SKOperationType.RunComboOrder:
                            res = StServerUtility.ReqSK_S24_RunTWAPOrder(paraTwap2.szNode, paraTwap2.szCombOrderID, seqId);
                            string retStr2 = (res == 0) ? "远航-发送执行现货TWA+P策略成功" : String.Format("远航-发送执行现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr2);
                            break;
                        case SKOperationType.StopComboOrder:
                            res = StServerUtility.ReqSK_S24_StopTWAPOrder(paraTwap2.szNode, paraTwap2.szCombOrderID, seqId);
                            string retStr3 = (res == 0) ? "远航-发送暂停现货TWAP+策略成功" : String.Format("远航-发送停止现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr3);
                            break;
                        case SKOperationType.UpdateComboOrder:
                            res = StServerUtility.ReqSK_S24_UptTWAPOrder(paraTwap2.szNode, paraTwap2, seqId);
                            string retStr4 = (res == 0) ? "远航-发送更新现货TWAP+策略成功" : String.Format("远航-发送更新现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr4);
                            break;
                        case SKOperationType.SKFrozenCombo:
                            // As in the other branches, only SKFrozenCombo maps to the End request
                            // for TWAP+.
                            res = StServerUtility.ReqSK_S24_EndTWAPOrder(paraTwap2.szNode, paraTwap2.szCombOrderID, seqId);
                            string retStr5 = (res == 0) ? "远航-发送停止现货TWAP+策略成功" : String.Format("远航-发送停止现货TWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr5);
                            break;
                    }
                    break;
                case "VWAP":
                    // VWAP shares the S30 family with TWAP but casts to S3031VWAPOrder.
                    S3031VWAPOrder paraVwap = (S3031VWAPOrder)paraObj;

                    switch (pOptType)
                    {
                        case SKOperationType.CreateComboOrder:
                            // Create adds and runs the VWAP order in one call.
                            res = StServerUtility.ReqSK_S30_AddAndRunVWAPOrder(paraVwap.szNode, paraVwap, seqId);

                            string retStr0 = (res == 0) ? "远航-发送创建并运行现货VWAP策略成功" : String.Format("远航-发送创建并运行现货VWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr0);
                            break;
                        case SKOperationType.DeleteComboOrder:
                            res = StServerUtility.ReqSK_S30_DelVWAPOrder(paraVwap.szNode, paraVwap.szCombOrderID, seqId);

                            string retStr1 = (res == 0) ? "远航-发送删除现货VWAP策略成功" : String.Format("远航-发送删除现货VWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr1);
                            break;
                        case SKOperationType.RunComboOrder:
                            res = StServerUtility.ReqSK_S30_RunVWAPOrder(paraVwap.szNode, paraVwap.szCombOrderID, seqId);

                            string retStr2 = (res == 0) ? "远航-发送执行现货VWAP策略成功" : String.Format("远航-发送执行现货VWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr2);
                            break;
                        case SKOperationType.StopComboOrder:
                            res = StServerUtility.ReqSK_S30_StopVWAPOrder(paraVwap.szNode, paraVwap.szCombOrderID, seqId);

                            string retStr3 = (res == 0) ? "远航-发送暂停现货VWAP策略成功" : String.Format("远航-发送暂停现货VWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr3);
                            break;
                        case SKOperationType.UpdateComboOrder:
                            res = StServerUtility.ReqSK_S30_UptVWAPOrder(paraVwap.szNode, paraVwap, seqId);

                            string retStr4 = (res == 0) ? "远航-发送更新现货VWAP策略成功" : String.Format("远航-发送更新现货VWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr4);
                            break;
                        // These labels share the default case. Any operation other than the five
                        // above, including values not named here, sends an End request, so the
                        // VWAP branch is the only one that always calls the server.
                        case SKOperationType.SKFrozenCombo:
                        case SKOperationType.SKCompleteCombo:
                        case SKOperationType.SKCancelCombo:
                        case SKOperationType.SKSuspendCombo:
                        default:
                            res = StServerUtility.ReqSK_S30_EndVWAPOrder(paraVwap.szNode, paraVwap.szCombOrderID, seqId);

                            string retStr5 = (res == 0) ? "远航-发送结束现货VWAP策略成功" : String.Format("远航-发送结束现货VWAP策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr5);
                            break;
                    }
                    break;
                case "Iceberg":
                    // Iceberg uses the S22 family, as POV does, but with an S223StSTICEOrder
                    // parameter.
                    S223StSTICEOrder paraIce = (S223StSTICEOrder)paraObj;

                    switch (pOptType)
                    {
                        case SKOperationType.CreateComboOrder:
                            // Create adds and runs the ice order in one call.
                            res = StServerUtility.ReqSK_S22_AddAndRunICEOrder(paraIce.szNode, paraIce, seqId);

                            string retStr0 = (res == 0) ? "远航-发送创建并运行现货ICE策略成功" : String.Format("远航-发送创建并运行现货ICE策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr0);
                            break;
                        case SKOperationType.DeleteComboOrder:
                            res = StServerUtility.ReqSK_S22_DelICEOrder(paraIce.szNode, paraIce.szCombOrderID, seqId);

                            string retStr1 = (res == 0) ? "远航-发送删除现货ICE策略成功" : String.Format("远航-发送删除现货ICE策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr1);
                            break;
                        case SKOperationType.RunComboOrder:
                            res = StServerUtility.ReqSK_S22_RunICEOrder(paraIce.szNode, paraIce.szCombOrderID, seqId);

                            string retStr2 = (res == 0) ? "远航-发送执行现货ICE策略成功" : String.Format("远航-发送执行现货ICE策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr2);
                            break;
                        case SKOperationType.StopComboOrder:
                            res = StServerUtility.ReqSK_S22_StopICEOrder(paraIce.szNode, paraIce.szCombOrderID, seqId);

                            string retStr3 = (res == 0) ? "远航-发送暂停现货ICE策略成功" : String.Format("远航-发送暂停现货ICE策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr3);
                            break;
                        case SKOperationType.UpdateComboOrder:
                            // Update sends the whole ice struct through ReqSK_S22_UptICEPOrder.
                            res = StServerUtility.ReqSK_S22_UptICEPOrder(paraIce.szNode, paraIce, seqId);
                            
                            string retStr4 = (res == 0) ? "远航-发送更新现货ICE策略成功" : String.Format("远航-发送更新现货ICE策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr4);
                            break;
                        case SKOperationType.SKFrozenCombo:
                            // SKFrozenCombo ends the ice order. Other terminal operations fall
                            // through without sending a request.
                            res = StServerUtility.ReqSK_S22_EndICEOrder(paraIce.szNode, paraIce.szCombOrderID, seqId);

                            string retStr5 = (res == 0) ? "远航-发送停止现货ICE策略成功" : String.Format("远航-发送停止现货ICE策略失败:[{0}]", res);
                            TraceHelper.Default.Info(retStr5);
                            break;
                    }
                    break;
            }

            // Returns the server call's code, or 0 when no request was made, which the retry loop
            // above cannot tell apart from success.
            return res;
        }
    }
}
