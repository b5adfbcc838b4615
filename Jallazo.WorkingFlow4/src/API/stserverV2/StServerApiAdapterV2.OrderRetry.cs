/*
 * Sends algorithm-order operations to the server through static StServerUtilityV2 request calls.
 * SkS04OperateTPOVOrder converts a combined order to a struct and takes a new sequence id. It then
 * raises an app event and issues one request chosen by operation type, tracing whether the return
 * code is zero. TrySKOpererateComborder wraps TrySKOpererateComborderFunc in up to five attempts
 * with growing pauses and stops at the first zero return. The inner method casts the parameter
 * object to a struct picked by the algorithm name string, then picks the request call by operation
 * type. The same seqId is reused across every attempt of one retry run.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserverV2 {
    /// <summary>
    /// An adapter class for stserver api V2.
    /// </summary>
    partial class StServerApiAdapterV2 : IDisposable {
        /// <summary>
        /// Operate tpov algo order
        /// </summary>
        public void SkS04OperateTPOVOrder(S04CombOrderData pOrder,SKOperationType optType ) {
            //1. Convert metadata to struct
            S04TPOVOrder tpovStruct = pOrder.ToSkTpovStruct();

            //Notify the UI
            var seqId = SequenceManager.Instance.NextSkId;
            // The response carries the same seqId that is later passed to the request call, so the
            // event and the server request share one id. OprtSuccess is set to true before any
            // request is sent, and the return codes below never change it.
            ManageSkS04Response response = new ManageSkS04Response(AppWorkingFlowType.AW_TYPE_SERVER_COMBORDER_RTN) { OprtSequenceId = seqId, orderData = pOrder,OprtType=optType, OprtSuccess = true };
            // The event is raised before the request is issued. A failing request is only traced
            // afterwards and does not withdraw or correct this event.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.APP_WORKING_FLOW_QRY_COMMON_ORDER, response);

            // The branches are exclusive. Any other operation type, such as SK_OPERATION_END,
            // sends no request, but the event above has already gone out. Add and update pass the
            // converted tpovStruct, while delete, run and stop pass only pOrder.szComOrderID, so
            // the conversion result goes unused on those paths.
            if (optType == SKOperationType.SK_OPERATION_ADD) {
                //send algo order request
                var retCode = StServerUtilityV2.ReqSK_S04_AddTPOVOrder(tpovStruct, seqId);
                // Trade receives a success flag that is true only when the request returned 0,
                // along with the fixed message text.
                TraceHelper.Default.Trade(retCode == 0, "Fabrikam - 创建S04策略方便");
            } else if (optType == SKOperationType.SK_OPERATION_DEL) {
                // Delete identifies the order by szComOrderID alone. The remaining fields of
                // pOrder matter here only through the event sent above.
                var retCode = StServerUtilityV2.ReqSK_S04_DelTPOVOrder(pOrder.szComOrderID, seqId);
                TraceHelper.Default.Trade(retCode == 0, "Fabrikam - 删除S04策略方便");
            } else if (optType == SKOperationType.SK_OPERATION_RUN) {
                var retCode = StServerUtilityV2.ReqSK_S04_RunTPOVOrder(pOrder.szComOrderID, seqId);
                TraceHelper.Default.Trade(retCode == 0, "Fabrikam - 执行S04策略方便");
            } else if (optType == SKOperationType.SK_OPERATION_STOP) {
                var retCode = StServerUtilityV2.ReqSK_S04_StopTPOVOrder(pOrder.szComOrderID, seqId);
                TraceHelper.Default.Trade(retCode == 0, "Fabrikam - 停止S04策略方便");
            }else if (optType == SKOperationType.SK_OPERATION_UPT) {
                var retCode = StServerUtilityV2.ReqSK_S04_UptTPOVOrder(tpovStruct, seqId);
                TraceHelper.Default.Trade(retCode == 0, "Fabrikam - 更新S04策略方便");
            }
        }

        /// <summary>
        /// Retries one operation at most five times. With i running from 4 down to 0, the attempt
        /// number is 5 - i, so attempts 1 to 5. Nothing is returned, so a caller learns of a final
        /// failure only through the Info log. The whole loop blocks the calling thread, including
        /// its sleeps.
        /// </summary>
        private void TrySKOpererateComborder(String suanfaName, string szNode, object paraObj, int seqId,SKOperationType pOptType) {
            // This fixed pause runs once, before the first attempt only. The waits between retries
            // come from the growing sleep at the end of the loop.
            System.Threading.Thread.Sleep(20);//连续快速发送，server没反应过来，会出现修改了了用户名，登录会报错的情况
            for (var i = 4; i >= 0; i--) {
                // A cast failure inside TrySKOpererateComborderFunc is not caught here. It escapes
                // the loop, so no further attempts are made.
                int ret = TrySKOpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType);
                // The attempt number and the raw return code are logged on every attempt,
                // successful or not. For example, i = 4 with ret = 0 logs attempt 1 with code 0.
                var cc = String.Format("Fabrikam-尝试第{0}次{1}:{2}现货策略:[{3}]", 5-i,suanfaName, pOptType.ToString(), ret);
                TraceHelper.Default.Info(cc);
                // Zero is treated as success and ends the retries. TrySKOpererateComborderFunc
                // also returns 0 when no request was sent at all, so an unknown algorithm name
                // stops the loop after one pass.
                if (ret == 0) { break; }
                // Waits 100 * (5 - i) ms after each failure: 100, 200, 300, 400 and then 500 ms.
                // The last sleep happens even after the fifth failure. All five failing therefore
                // costs 20 ms plus 1500 ms of sleeping.
                System.Threading.Thread.Sleep(100*(5-i));
            }

        }

        /// <summary>
        /// Picks the request by matching suanfaName exactly and case-sensitively against "POV",
        /// "TWAP", "TWAP+", "VWAP" and "Iceberg". paraObj must be the struct type that its case
        /// casts to, otherwise the cast throws. Each branch logs a success or failure message and
        /// returns the request's return code.
        /// </summary>
        private int TrySKOpererateComborderFunc(String suanfaName, string szNode, object paraObj, int seqId,
            SKOperationType pOptType) {
            // Starts at 0, so an unmatched algorithm name, or an operation type with no case,
            // yields 0 even though no request was sent.
            var ret = 0;
            switch (suanfaName) {
                // POV uses the S22 request family. The node sent with each request is read from
                // the struct's own szNode field.
                case "POV":
                    var pov = (S223TPOVOrder) paraObj;
                    switch (pOptType) {
                        // Add maps to a single AddAndRun request, so creating and starting are not
                        // separate steps here. Add and update pass the whole struct, while the
                        // other operations pass only szNode and szCombOrderID.
                        case SKOperationType.SK_OPERATION_ADD:
                            ret = StServerUtilityV2.ReqSK_S22_AddAndRunTPOVOrder(pov.szNode, pov, seqId);
                            var mmg3 = ret == 0 ? "Fabrikam-发送创建并运行现货TPOV策略成功" : String.Format("Fabrikam-发送创建并运行现货TPOV策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg3);
                            break;
                        case SKOperationType.SK_OPERATION_DEL:
                            ret = StServerUtilityV2.ReqSK_S22_DelTPOVOrder(pov.szNode,pov.szCombOrderID, seqId);
                            var mmg2 = ret == 0 ? "Fabrikam-发送删除现货TPOV策略成功" : String.Format("Fabrikam-发送删除现货TPOV策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg2);
                            break;
                        case SKOperationType.SK_OPERATION_RUN:
                            ret = StServerUtilityV2.ReqSK_S22_RunTPOVOrder(pov.szNode,pov.szCombOrderID, seqId);
                            var mmg1 = ret == 0 ? "Fabrikam-发送执行现货TPOV策略成功" : String.Format("Fabrikam-发送执行现货TPOV策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg1);
                            break;
                        case SKOperationType.SK_OPERATION_STOP:
                            ret = StServerUtilityV2.ReqSK_S22_StopTPOVOrder(pov.szNode,pov.szCombOrderID, seqId);
                            var mmg = ret == 0 ? "Fabrikam-发送暂停现货TPOV策略成功" : String.Format("Fabrikam-发送暂停现货TPOV策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg);
                            break;
                        case SKOperationType.SK_OPERATION_UPT:
                            ret = StServerUtilityV2.ReqSK_S22_UptTPOVOrder(pov.szNode, pov, seqId);
                            var mmg4 = ret == 0 ? "Fabrikam-发送更新现货TPOV策略成功" : String.Format("Fabrikam-发送更新现货TPOV策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg4);
                            break;
                        // End has its own request, distinct from the stop request above. Any
                        // operation type that is not listed falls through this switch with ret
                        // still 0.
                        case SKOperationType.SK_OPERATION_END:
                            ret = StServerUtilityV2.ReqSK_S22_EndTPOVOrder(pov.szNode, pov.szCombOrderID, seqId);
                            var mmg5 = ret == 0 ? "Fabrikam-发送停止现货TPOV策略成功" : String.Format("Fabrikam-发送停止现货TPOV策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg5);
                            break;
                    }
                    break;
                // TWAP mirrors the POV branch with S223TWAPOrder and the S22 TWAP request calls.
                // The mapping of each operation to its request call is the same.
                case "TWAP":
                    var twap = (S223TWAPOrder) paraObj;
                    switch (pOptType) {
                        case SKOperationType.SK_OPERATION_ADD:
                            ret = StServerUtilityV2.ReqSK_S22_AddAndRunTWAPOrder(twap.szNode, twap, seqId);
                            var mmg3 = ret == 0 ? "Fabrikam-发送创建并运行现货TWAP策略成功" : String.Format("Fabrikam-发送创建并运行现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg3);
                            break;
                        case SKOperationType.SK_OPERATION_DEL:
                            ret = StServerUtilityV2.ReqSK_S22_DelTWAPOrder(twap.szNode,twap.szCombOrderID, seqId);
                            var mmg2 = ret == 0 ? "Fabrikam-发送删除现货TWAP策略成功" : String.Format("Fabrikam-发送删除现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg2);
                            break;
                        case SKOperationType.SK_OPERATION_RUN:
                            ret = StServerUtilityV2.ReqSK_S22_RunTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                            var mmg1 = ret == 0 ? "Fabrikam-发送执行现货TWAP策略成功" : String.Format("Fabrikam-发送执行现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg1);
                            break;
                        case SKOperationType.SK_OPERATION_STOP:
                            ret = StServerUtilityV2.ReqSK_S22_StopTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                            // The success and failure texts for stop differ in wording from each
                            // other, so a log search should match both forms.
                            var mmg = ret == 0 ? "Fabrikam-发送暂停现货TWAP策略成功" : String.Format("Fabrikam-发送停止现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg);
                            break;
                        case SKOperationType.SK_OPERATION_UPT:
                            ret = StServerUtilityV2.ReqSK_S22_UptTWAPOrder(twap.szNode, twap, seqId);
                            var mmg4 = ret == 0 ? "Fabrikam-发送更新现货TWAP策略成功" : String.Format("Fabrikam-发送更新现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg4);
                            break;
                        case SKOperationType.SK_OPERATION_END:
                            ret = StServerUtilityV2.ReqSK_S22_EndTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                            var mmg5 = ret == 0 ? "Fabrikam-发送停止现货TWAP策略成功" : String.Format("Fabrikam-发送停止现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg5);
                            break;
                    }
                    break;


                // "TWAP+" is the one branch that casts to S245TWAPOrder and uses the S24 request
                // family. Every other algorithm uses the S22 calls.
                case "TWAP+":
                    var twap_plus = (S245TWAPOrder)paraObj;
                    switch (pOptType) {
                        case SKOperationType.SK_OPERATION_ADD:
                            ret = StServerUtilityV2.ReqSK_S24_AddAndRunTWAPOrder(twap_plus.szNode, twap_plus, seqId);
                            // The failure texts in this branch name TWAP rather than TWAP+, so
                            // logged failures look the same as those from the TWAP branch.
                            var mmg3 = ret == 0 ? "Fabrikam-发送创建现货TWAP+策略成功" : String.Format("Fabrikam-发送创建现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg3);
                            break;
                        case SKOperationType.SK_OPERATION_DEL:
                            ret = StServerUtilityV2.ReqSK_S24_DelTWAPOrder(twap_plus.szNode, twap_plus.szCombOrderID, seqId);
                            var mmg2 = ret == 0 ? "Fabrikam-发送删除现货TWAP+策略成功" : String.Format("Fabrikam-发送删除现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg2);
                            break;
                        case SKOperationType.SK_OPERATION_RUN:
                            ret = StServerUtilityV2.ReqSK_S24_RunTWAPOrder(twap_plus.szNode, twap_plus.szCombOrderID, seqId);
                            var mmg1 = ret == 0 ? "Fabrikam-发送执行现货TWA+P策略成功" : String.Format("Fabrikam-发送执行现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg1);
                            break;
                        case SKOperationType.SK_OPERATION_STOP:
                            ret = StServerUtilityV2.ReqSK_S24_StopTWAPOrder(twap_plus.szNode, twap_plus.szCombOrderID, seqId);
                            var mmg = ret == 0 ? "Fabrikam-发送暂停现货TWAP+策略成功" : String.Format("Fabrikam-发送停止现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg);
                            break;
                        case SKOperationType.SK_OPERATION_UPT:
                            ret = StServerUtilityV2.ReqSK_S24_UptTWAPOrder(twap_plus.szNode, twap_plus, seqId);
                            var mmg4 = ret == 0 ? "Fabrikam-发送更新现货TWAP+策略成功" : String.Format("Fabrikam-发送更新现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg4);
                            break;
                        case SKOperationType.SK_OPERATION_END:
                            ret = StServerUtilityV2.ReqSK_S24_EndTWAPOrder(twap_plus.szNode, twap_plus.szCombOrderID, seqId);
                            var mmg5 = ret == 0 ? "Fabrikam-发送停止现货TWAP+策略成功" : String.Format("Fabrikam-发送停止现货TWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg5);
                            break;
                    }
                    break;
                // VWAP casts to S223VWAPOrder and follows the same add, delete, run, stop and
                // update mapping as the branches above.
                case "VWAP":
                    var twap_vwap = (S223VWAPOrder) paraObj;
                    switch (pOptType) {
                        case SKOperationType.SK_OPERATION_ADD:
                            ret = StServerUtilityV2.ReqSK_S22_AddAndRunVWAPOrder(twap_vwap.szNode, twap_vwap, seqId);
                            var mmg3 = ret == 0 ? "Fabrikam-发送创建并运行现货VWAP策略成功" : String.Format("Fabrikam-发送创建并运行现货VWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg3);
                            break;
                        case SKOperationType.SK_OPERATION_DEL:
                            ret = StServerUtilityV2.ReqSK_S22_DelVWAPOrder(twap_vwap.szNode,twap_vwap.szCombOrderID, seqId);
                            var mmg2 = ret == 0 ? "Fabrikam-发送删除现货VWAP策略成功" : String.Format("Fabrikam-发送删除现货VWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg2);
                            break;
                        case SKOperationType.SK_OPERATION_RUN:
                            ret = StServerUtilityV2.ReqSK_S22_RunVWAPOrder(twap_vwap.szNode,twap_vwap.szCombOrderID, seqId);
                            var mmg1 = ret == 0 ? "Fabrikam-发送执行现货VWAP策略成功" : String.Format("Fabrikam-发送执行现货VWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg1);
                            break;
                        case SKOperationType.SK_OPERATION_STOP:
                            ret = StServerUtilityV2.ReqSK_S22_StopVWAPOrder(twap_vwap.szNode, twap_vwap.szCombOrderID, seqId);
                            var mmg = ret == 0 ? "Fabrikam-发送暂停现货VWAP策略成功" : String.Format("Fabrikam-发送暂停现货VWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg);
                            break;
                        case SKOperationType.SK_OPERATION_UPT:
                            ret = StServerUtilityV2.ReqSK_S22_UptVWAPOrder(twap_vwap.szNode, twap_vwap, seqId);
                            var mmg4 = ret == 0 ? "Fabrikam-发送更新现货VWAP策略成功" : String.Format("Fabrikam-发送更新现货VWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg4);
                            break;
                        // Unlike the other algorithms, VWAP sends an end request for every
                        // operation type not listed above, including SK_OPERATION_END. Here an
                        // unexpected type still reaches the server instead of leaving ret at 0.
                        default:
                            ret = StServerUtilityV2.ReqSK_S22_EndVWAPOrder(twap_vwap.szNode, twap_vwap.szCombOrderID, seqId);
                            var mmg5 = ret == 0 ? "Fabrikam-发送结束现货VWAP策略成功" : String.Format("Fabrikam-发送结束现货VWAP策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg5);
                            break;
                    }
                    break;
                // Iceberg casts to S223StSTICEOrder. Its update request is ReqSK_S22_UptICEPOrder,
                // and the remaining calls follow the ICE naming.
                case "Iceberg":
                    var ice = (S223StSTICEOrder) paraObj;
                    switch (pOptType) {
                        case SKOperationType.SK_OPERATION_ADD:
                            ret = StServerUtilityV2.ReqSK_S22_AddAndRunICEOrder(ice.szNode, ice, seqId);
                            var mmg3 = ret == 0 ? "Fabrikam-发送创建并运行现货ICE策略成功" : String.Format("Fabrikam-发送创建并运行现货ICE策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg3);
                            break;
                        case SKOperationType.SK_OPERATION_DEL:
                            ret = StServerUtilityV2.ReqSK_S22_DelICEOrder(ice.szNode,ice.szCombOrderID, seqId);
                            var mmg2 = ret == 0 ? "Fabrikam-发送删除现货ICE策略成功" : String.Format("Fabrikam-发送删除现货ICE策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg2);
                            break;
                        case SKOperationType.SK_OPERATION_RUN:
                            ret = StServerUtilityV2.ReqSK_S22_RunICEOrder(ice.szNode, ice.szCombOrderID, seqId);
                            var mmg1 = ret == 0 ? "Fabrikam-发送执行现货ICE策略成功" : String.Format("Fabrikam-发送执行现货ICE策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg1);
                            break;
                        case SKOperationType.SK_OPERATION_STOP:
                            ret = StServerUtilityV2.ReqSK_S22_StopICEOrder(ice.szNode, ice.szCombOrderID, seqId);
                            var mmg = ret == 0 ? "Fabrikam-发送暂停现货ICE策略成功" : String.Format("Fabrikam-发送暂停现货ICE策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg);
                            break;
                        case SKOperationType.SK_OPERATION_UPT:
                            ret = StServerUtilityV2.ReqSK_S22_UptICEPOrder(ice.szNode, ice, seqId);
                            var mmg4 = ret == 0 ? "Fabrikam-发送更新现货ICE策略成功" : String.Format("Fabrikam-发送更新现货ICE策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg4);
                            break;
                        // End for Iceberg is an explicit case. Without it, an end request would
                        // fall through and send nothing, leaving ret at 0.
                        case SKOperationType.SK_OPERATION_END:
                            ret = StServerUtilityV2.ReqSK_S22_EndICEOrder(ice.szNode, ice.szCombOrderID, seqId);
                            var mmg5 = ret == 0 ? "Fabrikam-发送停止现货ICE策略成功" : String.Format("Fabrikam-发送停止现货ICE策略失败:[{0}]", ret);
                            TraceHelper.Default.Info(mmg5);
                            break;
                    }
                    break;

            }
            // Returns the code from the single request made, or 0 when none was sent.
            // TrySKOpererateComborder reads both as success.
            return ret;
        }
    }
}
