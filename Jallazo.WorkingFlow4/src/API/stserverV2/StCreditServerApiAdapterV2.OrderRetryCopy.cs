/*
 * Sends strategy-order commands to the SK side through StCreditServerUtilityV2 and logs each
 * outcome. The commands are add-and-run, delete, run, stop, update and end. SkS04OperateTPOVOrder
 * handles S04 TPOV orders in one call: it takes a fresh sequence id, raises a
 * RETURN_COMBORDER_FROM_SK event carrying that id, then sends the request that matches the
 * operation type. TrySKOpererateComborder wraps TrySKOpererateComborderFunc in up to five attempts
 * with growing pauses. The inner method picks the request by algorithm name and operation type,
 * and a return value of 0 counts as success. Every attempt for one operation reuses the caller's
 * sequence id.
 */
using Jallazo.Common.RequestResponse;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// 适配策略系统依赖的interface接口.
    /// </summary>
    internal partial class StCreditServerApiAdapterV2 : IDisposable
    {

        /// <summary>
        /// Handles one S04 TPOV operation synchronously on the calling thread. A nonzero return
        /// from the request is only logged and never reported back to the caller.
        /// </summary>
        public void SkS04OperateTPOVOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // Add and update send this converted struct. Delete, run and stop send only the
            // order's szComOrderID, and no node is passed on this path.
            S04TPOVOrder tpovOrder = pOrder.ToSkTpovStruct();
            // One id is drawn per call and used for both the event below and the request. This
            // lets a later reply for that sequence id be matched to this order.
            int SkId = SequenceManager.Instance.NextSkId;
            ManageSkS04Response reqSKResp = new ManageSkS04Response(AppWorkingFlowType.TP_OPERATE_SK_TPOV);
            reqSKResp.OprtSequenceId = SkId;
            reqSKResp.orderData = pOrder;
            reqSKResp.OprtType = optType;
            // The event is raised before any request is sent, and OprtSuccess is set to true
            // without regard to the request's result. Listeners therefore see this response even
            // when the request below returns a nonzero code.
            reqSKResp.OprtSuccess = true;
            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.RETURN_COMBORDER_FROM_SK, reqSKResp);
            // Only these five operation types send a request. For any other value, such as SK_END,
            // nothing is sent, but the event above has already been raised.
            if (optType == SKOperationType.SK_ADDANDRUN)
            {
                int iRet = StCreditServerUtilityV2.ReqSK_S04_AddTPOVOrder(tpovOrder, SkId);
                // Trade receives iRet == 0 as its success flag, so a zero return from the utility
                // call is logged as success.
                TraceHelper.Default.Trade((iRet == 0), "云帆 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.SK_DELETE)
            {
                int iRet = StCreditServerUtilityV2.ReqSK_S04_DelTPOVOrder(pOrder.szComOrderID, SkId);
                TraceHelper.Default.Trade((iRet == 0), "云帆 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.SK_RUN)
            {
                int iRet = StCreditServerUtilityV2.ReqSK_S04_RunTPOVOrder(pOrder.szComOrderID, SkId);
                TraceHelper.Default.Trade((iRet == 0), "云帆 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.SK_STOP)
            {
                int iRet = StCreditServerUtilityV2.ReqSK_S04_StopTPOVOrder(pOrder.szComOrderID, SkId);
                TraceHelper.Default.Trade((iRet == 0), "云帆 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.SK_UPDATE)
            {
                int iRet = StCreditServerUtilityV2.ReqSK_S04_UptTPOVOrder(tpovOrder, SkId);
                TraceHelper.Default.Trade((iRet == 0), "云帆 - 更新S04策略方便");
            }
        }

        #region ----------calc--------------
        /// <summary>
        /// Calls TrySKOpererateComborderFunc up to five times with the same arguments, stopping at
        /// the first zero return. The method blocks the calling thread during its pauses and
        /// returns nothing, so callers cannot tell whether the last attempt succeeded.
        /// </summary>
        private void TrySKOpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // Pauses 20 ms before the first attempt.
            System.Threading.Thread.Sleep(20);

            // The counter i runs from 4 down to 0, which gives exactly five attempts.
            for (int i = 4; i >= 0; i--)
            {
                // An exception from the inner call is not caught here and ends the whole retry
                // loop. For example, an InvalidCastException is thrown when paraObj does not match
                // the algorithm name.
                int iRet = TrySKOpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType);
                // Converts the countdown into a 1-based attempt number for the log. For example, i
                // = 4 gives attempt 1, and i = 0 gives attempt 5.
                int curPos = 5 - i;
                string str2 = string.Format("云帆-尝试第{0}次{1}:{2}现货策略:[{3}]",curPos, suanfaName, pOptType.ToString(), iRet);

                TraceHelper.Default.Info(str2);
                // Zero means success and ends the retries. An unknown algorithm name or an
                // unhandled operation type also returns 0, so those cases stop after one attempt
                // without sending anything.
                if (iRet ==0)
                {
                    break;
                }
                
                // Each pause grows linearly after a failure: 100, 200, 300, 400 and 500 ms for
                // attempts 1 to 5. The pause also runs after the fifth failure, so the worst case
                // blocks for 20 + 1500 = 1520 ms.
                System.Threading.Thread.Sleep(100*(5- i));
            }
        }


        /// <summary>
        /// Sends one request and returns its code. It first branches on the algorithm name, which
        /// selects the order type and the S22 or S24 call family, and then on the operation type.
        /// The node is read from the order object's szNode field.
        /// </summary>
        private int TrySKOpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // Stays 0 when no branch sends anything, which the retry loop treats as success.
            int iRet = 0;
            switch (suanfaName)
            {
                case "POV":
                    {
                        // The cast requires paraObj to match the algorithm name. A mismatched
                        // object throws InvalidCastException.
                        S223TPOVOrder pOrder = (S223TPOVOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.SK_ADDANDRUN:
                                // Add-and-run and update send the whole order. The other
                                // operations identify the order only by node and szCombOrderID.
                                iRet = StCreditServerUtilityV2.ReqSK_S22_AddAndRunTPOVOrder(pOrder.szNode, pOrder, seqId);
                                // Only the log text depends on the result; the code itself is
                                // returned unchanged.
                                string str = iRet == 0 ? "云帆-发送创建并运行现货TPOV策略成功" : string.Format("云帆-发送创建并运行现货TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_DELETE:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_DelTPOVOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送删除现货TPOV策略成功" : string.Format("云帆-发送删除现货TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_RUN:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_RunTPOVOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送执行现货TPOV策略成功" : string.Format("云帆-发送执行现货TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_STOP:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_StopTPOVOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送暂停现货TPOV策略成功" : string.Format("云帆-发送暂停现货TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_UPDATE:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_UptTPOVOrder(pOrder.szNode, pOrder, seqId);
                                str = iRet == 0 ? "云帆-发送更新现货TPOV策略成功" : string.Format("云帆-发送更新现货TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_END:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_EndTPOVOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送停止现货TPOV策略成功" : string.Format("云帆-发送停止现货TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            // An unlisted operation type sends nothing and leaves iRet at 0.
                            default:
                                break;
                        }
                    }
                    break;
                case "TWAP":
                    {
                        // TWAP uses the S223TWAPOrder type and the same S22 call family as POV,
                        // with the same six operation cases.
                        S223TWAPOrder pOrder = (S223TWAPOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.SK_ADDANDRUN:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_AddAndRunTWAPOrder(pOrder.szNode, pOrder, seqId);
                                string str = iRet == 0 ? "云帆-发送创建并运行现货TWAP策略成功" : string.Format("云帆-发送创建并运行现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_DELETE:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_DelTWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送删除现货TWAP策略成功" : string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_RUN:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_RunTWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送执行现货TWAP策略成功" : string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_STOP:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_StopTWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送暂停现货TWAP策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_UPDATE:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_UptTWAPOrder(pOrder.szNode, pOrder, seqId);
                                str = iRet == 0 ? "云帆-发送更新现货TWAP策略成功" : string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_END:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_EndTWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送停止现货TWAP策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                // The name is matched exactly, so "TWAP+" is a separate case from "TWAP" with its
                // own order type.
                case "TWAP+":
                    {
                        // TWAP+ orders are S245TWAPOrder values and go through the S24 call family
                        // instead of S22.
                        S245TWAPOrder pOrder = (S245TWAPOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.SK_ADDANDRUN:
                                iRet = StCreditServerUtilityV2.ReqSK_S24_AddAndRunTWAPOrder(pOrder.szNode, pOrder, seqId);
                                // The failure text here names TWAP rather than TWAP+, so only the
                                // success line identifies the TWAP+ branch in the log.
                                string str = iRet == 0 ? "云帆-发送创建现货TWAP+策略成功" : string.Format("云帆-发送创建现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_DELETE:
                                iRet = StCreditServerUtilityV2.ReqSK_S24_DelTWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送删除现货TWAP+策略成功" : string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_RUN:
                                iRet = StCreditServerUtilityV2.ReqSK_S24_RunTWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送执行现货TWA+P策略成功" : string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_STOP:
                                iRet = StCreditServerUtilityV2.ReqSK_S24_StopTWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送暂停现货TWAP+策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_UPDATE:
                                iRet = StCreditServerUtilityV2.ReqSK_S24_UptTWAPOrder(pOrder.szNode, pOrder, seqId);
                                str = iRet == 0 ? "云帆-发送更新现货TWAP+策略成功" : string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_END:
                                iRet = StCreditServerUtilityV2.ReqSK_S24_EndTWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送停止现货TWAP+策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case "VWAP":
                    {
                        // VWAP lists five explicit cases and routes every other operation type to
                        // its default branch below.
                        S223VWAPOrder pOrder = (S223VWAPOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.SK_ADDANDRUN:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_AddAndRunVWAPOrder(pOrder.szNode, pOrder, seqId);
                                string str = iRet == 0 ? "云帆-发送创建并运行现货VWAP策略成功" : string.Format("云帆-发送创建并运行现货VWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_DELETE:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_DelVWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送删除现货VWAP策略成功" : string.Format("云帆-发送删除现货VWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_RUN:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_RunVWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送执行现货VWAP策略成功" : string.Format("云帆-发送执行现货VWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_STOP:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_StopVWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送暂停现货VWAP策略成功" : string.Format("云帆-发送暂停现货VWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_UPDATE:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_UptVWAPOrder(pOrder.szNode, pOrder, seqId);
                                str = iRet == 0 ? "云帆-发送更新现货VWAP策略成功" : string.Format("云帆-发送更新现货VWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            // Unlike the other algorithms, VWAP has no SK_END case. Its default
                            // branch sends an end request for SK_END and for any other unlisted
                            // operation type, so iRet reflects a real request here.
                            default:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_EndVWAPOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送结束现货VWAP策略成功" : string.Format("云帆-发送结束现货VWAP策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                        }
                    }
                    break;
                case "Iceberg":
                    {
                        // Iceberg orders are cast to S223StSTICEOrder and use the ICE calls of the
                        // S22 family.
                        S223StSTICEOrder pOrder = (S223StSTICEOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.SK_ADDANDRUN:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_AddAndRunICEOrder(pOrder.szNode, pOrder, seqId);
                                string str = iRet == 0 ? "云帆-发送创建并运行现货ICE策略成功" : string.Format("云帆-发送创建并运行现货ICE策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_DELETE:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_DelICEOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送删除现货ICE策略成功" : string.Format("云帆-发送删除现货ICE策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_RUN:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_RunICEOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送执行现货ICE策略成功" : string.Format("云帆-发送执行现货ICE策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_STOP:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_StopICEOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送暂停现货ICE策略成功" : string.Format("云帆-发送暂停现货ICE策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_UPDATE:
                                // Update for Iceberg goes through ReqSK_S22_UptICEPOrder, which is
                                // spelled differently from the other ICE calls.
                                iRet = StCreditServerUtilityV2.ReqSK_S22_UptICEPOrder(pOrder.szNode, pOrder, seqId);
                                str = iRet == 0 ? "云帆-发送更新现货ICE策略成功" : string.Format("云帆-发送更新现货ICE策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            case SKOperationType.SK_END:
                                iRet = StCreditServerUtilityV2.ReqSK_S22_EndICEOrder(pOrder.szNode, pOrder.szCombOrderID, seqId);
                                str = iRet == 0 ? "云帆-发送停止现货ICE策略成功" : string.Format("云帆-发送停止现货ICE策略失败:[{0}]", iRet);
                                TraceHelper.Default.Info(str);
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                // An unrecognised algorithm name sends nothing and leaves paraObj unused, so the
                // method returns 0.
                default:
                    break;
            }
            // The value returned is the code from the single request made, or 0 when none was
            // made.
            return iRet;
        }

        #endregion

    }
}
