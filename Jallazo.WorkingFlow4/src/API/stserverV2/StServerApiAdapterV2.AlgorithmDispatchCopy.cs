/*
 * Sends one request on an algorithmic strategy to the StServerUtilityV2 API, choosing the call
 * first by algorithm name and then by operation type. The caller passes the order parameters as an
 * untyped object, and its concrete type must match the algorithm and, for POV, the direction. The
 * method casts it and reads the node and comb-order id from it. Each branch writes one outcome
 * line through TraceHelper.Default.Trade, and the request's return code is returned unchanged,
 * with 0 treated as success by every log message.
 */
using Jallazo.Common;
using Jallazo.Common.alg;
using Jallazo.Common.classes;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.WorkingFlow4.Biz.API;
using Jallazo.WorkingFlow4.Biz.Entities;
using Jallazo.WorkingFlow4.Biz.Handlers;
using Jallazo.WorkingFlow4.Biz.Interfaces;
using System;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// V2柜台转换器
    /// </summary>
    internal partial class StServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// 对算法执行具体操作
        /// </summary>
        /// <param name="suanfaName">算法名</param>
        /// <param name="szNode">报单节点</param>
        /// <param name="paraObj">参数对象</param>
        /// <param name="seqId">报单序号，从1开始递增</param>
        /// <param name="pOptType">操作类别</param>
        /// <param name="direction">方向</param>
        /// <returns></returns>
        private int TrySK07OpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction)
        {
            // Stays 0 when the algorithm name or operation type matches no case, so such a call
            // sends no request yet returns the same value the logs treat as success. For example,
            // suanfaName "VWAP+" or "pov" returns 0 untouched.
            int retCode = 0;
            // A C# string switch compares exactly and is case-sensitive, so only the literal names
            // POV, TWAP, TWAP+, VWAP and Iceberg are routed. TWAP and TWAP+ are separate cases
            // with different parameter types and request families.
            switch (suanfaName)
            {
                case "POV":
                    // POV is the only algorithm split by direction. Buy uses S07TPOVVAOrder and
                    // S07 requests that take no node. Every other direction value goes to the
                    // S223TPOVOrder branch below.
                    if (direction == TTORATstpDirectionType.Buy)
                    {
                        // Explicit cast: if paraObj holds any other type, an InvalidCastException
                        // is thrown here, before any request is sent and before anything is
                        // logged.
                        S07TPOVVAOrder Sk_TPOVVAOrder = (S07TPOVVAOrder)paraObj;
                        // This inner switch has no Finish case. Finish, or any other operation not
                        // listed, on a Buy POV therefore sends nothing and returns 0.
                        switch (pOptType)
                        {
                            case SKOperationType.Add:
                                // Add passes the whole object. This request is named Add rather
                                // than AddAndRun, unlike the Add requests of every other branch in
                                // this method.
                                retCode = StServerUtilityV2.ReqSK_S07_AddTPOVVAOrder(Sk_TPOVVAOrder, seqId);
                                // On a nonzero code the failure text gets the code appended in
                                // brackets, so a return of -3 logs the failure message ending in
                                // [-3]. A return of 0 logs the fixed success text.
                                var msg1 = retCode == 0 ? "星途-发送创建两融TPOV策略成功" : $"星途-发送创建两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg1);
                                break;
                            case SKOperationType.Del:
                                // Del, Run and Pause identify the strategy only by szCombOrderID,
                                // so that field must hold the id of the strategy to act on. Other
                                // fields of the object are not read for these operations.
                                retCode = StServerUtilityV2.ReqSK_S07_DelTPOVVAOrder(Sk_TPOVVAOrder.szCombOrderID, seqId);
                                var msg2 = retCode == 0 ? "星途-发送删除两融TPOV策略成功" : $"星途-发送删除两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg2);
                                break;
                            case SKOperationType.Run:
                                retCode = StServerUtilityV2.ReqSK_S07_RunTPOVVAOrder(Sk_TPOVVAOrder.szCombOrderID, seqId);
                                var msg3 = retCode == 0 ? "星途-发送执行两融TPOV策略成功" : $"星途-发送执行两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg3);
                                break;
                            case SKOperationType.Pause:
                                // Pause maps to the Stop request. The Buy branch has no End
                                // request at all.
                                retCode = StServerUtilityV2.ReqSK_S07_StopTPOVVAOrder(Sk_TPOVVAOrder.szCombOrderID, seqId);
                                var msg4 = retCode == 0 ? "星途-发送暂停两融TPOV策略成功" : $"星途-发送暂停两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg4);
                                break;
                            case SKOperationType.Del2:
                                // Del2 is routed to the update request. Like Add, it sends the
                                // whole object rather than only the id, so every field the caller
                                // filled in is transmitted.
                                retCode = StServerUtilityV2.ReqSK_S07_UptTPOVVAOrder(Sk_TPOVVAOrder, seqId);
                                var msg5 = retCode == 0 ? "星途-发送更新两融TPOV策略成功" : $"星途-发送更新两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg5);
                                break;
                        }
                    }
                    else
                    {
                        // Non-Buy POV: every S23 request in this branch takes the node from the
                        // object's own szNode field, so the caller must set that field as well as
                        // szCombOrderID.
                        S223TPOVOrder SK07TPOVVAOrder = (S223TPOVOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.Add:
                                // Add uses the AddAndRun request, which the log text describes as
                                // creating and running the strategy in one step.
                                retCode = StServerUtilityV2.ReqSK_S23_AddAndRunTPOVOrder(SK07TPOVVAOrder.szNode, SK07TPOVVAOrder, seqId);
                                var msg6 = retCode == 0 ? "星途-发送创建并运行两融TPOV策略成功" : $"星途-发送创建并运行两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg6);
                                break;
                            case SKOperationType.Del:
                                retCode = StServerUtilityV2.ReqSK_S23_DelTPOVOrder(SK07TPOVVAOrder.szNode, SK07TPOVVAOrder.szCombOrderID, seqId);
                                // Uses the TraceHelper overload that takes a success flag and a
                                // fixed text. Unlike the other branches, the numeric code is not
                                // formatted into this message.
                                TraceHelper.Default.Trade(retCode == 0, "星途 - 删除S13 TPOV策略");
                                break;
                            case SKOperationType.Run:
                                retCode = StServerUtilityV2.ReqSK_S23_RunTPOVOrder(SK07TPOVVAOrder.szNode, SK07TPOVVAOrder.szCombOrderID, seqId);
                                var msg8 = retCode == 0 ? "星途-发送执行两融TPOV策略成功" : $"星途-发送执行两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg8);
                                break;
                            case SKOperationType.Pause:
                                // Pause sends Stop while Finish below sends End, so pausing and
                                // final termination are separate requests for the same comb-order
                                // id.
                                retCode = StServerUtilityV2.ReqSK_S23_StopTPOVOrder(SK07TPOVVAOrder.szNode, SK07TPOVVAOrder.szCombOrderID, seqId);
                                var msg9 = retCode == 0 ? "星途-发送暂停两融TPOV策略成功" : $"星途-发送暂停两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg9);
                                break;
                            case SKOperationType.Del2:
                                // Del2 again maps to an update that carries the full object
                                // together with its node.
                                retCode = StServerUtilityV2.ReqSK_S23_UptTPOVOrder(SK07TPOVVAOrder.szNode, SK07TPOVVAOrder, seqId);
                                var msg10 = retCode == 0 ? "星途-发送更新两融TPOV策略成功" : $"星途-发送更新两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg10);
                                break;
                            case SKOperationType.Finish:
                                // Finish is handled for non-Buy POV but not for Buy POV, so the
                                // same operation behaves differently depending on direction.
                                retCode = StServerUtilityV2.ReqSK_S23_EndTPOVOrder(SK07TPOVVAOrder.szNode, SK07TPOVVAOrder.szCombOrderID, seqId);
                                var msg11 = retCode == 0 ? "星途-发送停止两融TPOV策略成功" : $"星途-发送停止两融TPOV策略失败:[{retCode}]";
                                TraceHelper.Default.Trade(msg11);
                                break;
                        }
                    }
                    break;
                // TWAP always casts to S223TWAPOrder and uses the S23 request family. Direction is
                // not consulted, so buy and sell share this branch.
                case "TWAP":
                    S223TWAPOrder SK08TWAPOrderInsert = (S223TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            // Add uses the AddAndRun request, and both node and parameters come
                            // from the cast object.
                            retCode = StServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(SK08TWAPOrderInsert.szNode, SK08TWAPOrderInsert, seqId);
                            var msg12 = retCode == 0 ? "星途-发送创建并运行两融TWAP策略成功" : $"星途-发送创建并运行两融TWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg12);
                            break;
                        case SKOperationType.Del:
                            // Del passes the node and comb-order id. Two log calls follow, one
                            // through the flag overload and one with the formatted text.
                            retCode = StServerUtilityV2.ReqSK_S23_DelTWAPOrder(SK08TWAPOrderInsert.szNode, SK08TWAPOrderInsert.szCombOrderID, seqId);
                            TraceHelper.Default.Trade(retCode == 0, "星途 - 删除S14 TWAP策略");
                            var msg13 = retCode == 0 ? "星途-发送创建两融TWAP策略成功" : $"星途-发送创建两融TWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg13);
                            break;
                        case SKOperationType.Run:
                            retCode = StServerUtilityV2.ReqSK_S23_RunTWAPOrder(SK08TWAPOrderInsert.szNode, SK08TWAPOrderInsert.szCombOrderID, seqId);
                            var msg14 = retCode == 0 ? "星途-发送执行两融TWAP策略成功" : $"星途-发送执行两融TWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg14);
                            break;
                        case SKOperationType.Pause:
                            // Pause sends Stop. Finish further down sends End.
                            retCode = StServerUtilityV2.ReqSK_S23_StopTWAPOrder(SK08TWAPOrderInsert.szNode, SK08TWAPOrderInsert.szCombOrderID, seqId);
                            var msg15 = retCode == 0 ? "星途-发送暂停两融TWAP策略成功" : $"星途-发送暂停两融TWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg15);
                            break;
                        case SKOperationType.Del2:
                            // Del2 goes to the update request with the whole object.
                            retCode = StServerUtilityV2.ReqSK_S23_UptTWAPOrder(SK08TWAPOrderInsert.szNode, SK08TWAPOrderInsert, seqId);
                            var msg16 = retCode == 0 ? "星途-发送更新两融TWAP策略成功" : $"星途-发送更新两融TWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg16);
                            break;
                        case SKOperationType.Finish:
                            retCode = StServerUtilityV2.ReqSK_S23_EndTWAPOrder(SK08TWAPOrderInsert.szNode, SK08TWAPOrderInsert.szCombOrderID, seqId);
                            var msg17 = retCode == 0 ? "星途-发送结束两融TWAP策略成功" : $"星途-发送结束两融TWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg17);
                            break;
                    }
                    break;
                // TWAP+ has its own parameter type, S245TWAPOrder, and the S25 request family. Its
                // operation-to-request mapping mirrors TWAP case for case.
                case "TWAP+":
                    S245TWAPOrder SK08TWAPPOrderInsert = (S245TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            // Add creates and runs in one AddAndRun request, with the node read
                            // from the object.
                            retCode = StServerUtilityV2.ReqSK_S25_AddAndRunTWAPOrder(SK08TWAPPOrderInsert.szNode, SK08TWAPPOrderInsert, seqId);
                            var msg18 = retCode == 0 ? "星途-发送创建并运行两融TWAP+策略成功" : $"星途-发送创建并运行两融TWAP+策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg18);
                            break;
                        case SKOperationType.Del:
                            // Del sends only node and comb-order id to the S25 delete request.
                            retCode = StServerUtilityV2.ReqSK_S25_DelTWAPOrder(SK08TWAPPOrderInsert.szNode, SK08TWAPPOrderInsert.szCombOrderID, seqId);
                            var msg19 = retCode == 0 ? "星途-发送创建两融TWAP+策略成功" : $"星途-发送创建两融TWAP+策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg19);
                            break;
                        case SKOperationType.Run:
                            retCode = StServerUtilityV2.ReqSK_S25_RunTWAPOrder(SK08TWAPPOrderInsert.szNode, SK08TWAPPOrderInsert.szCombOrderID, seqId);
                            var msg20 = retCode == 0 ? "星途-发送执行两融TWAP+策略成功" : $"星途-发送执行两融TWAP+策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg20);
                            break;
                        case SKOperationType.Pause:
                            // Pause maps to Stop, keeping the strategy distinct from one ended
                            // through Finish.
                            retCode = StServerUtilityV2.ReqSK_S25_StopTWAPOrder(SK08TWAPPOrderInsert.szNode, SK08TWAPPOrderInsert.szCombOrderID, seqId);
                            var msg21 = retCode == 0 ? "星途-发送暂停两融TWAP+策略成功" : $"星途-发送暂停两融TWAP+策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg21);
                            break;
                        case SKOperationType.Del2:
                            // Del2 maps to the S25 update request with the full object.
                            retCode = StServerUtilityV2.ReqSK_S25_UptTWAPOrder(SK08TWAPPOrderInsert.szNode, SK08TWAPPOrderInsert, seqId);
                            var msg22 = retCode == 0 ? "星途-发送更新两融TWAP+策略成功" : $"星途-发送更新两融TWAP+策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg22);
                            break;
                        case SKOperationType.Finish:
                            // Finish sends End. Operations not listed in this switch send nothing
                            // and leave retCode at 0.
                            retCode = StServerUtilityV2.ReqSK_S25_EndTWAPOrder(SK08TWAPPOrderInsert.szNode, SK08TWAPPOrderInsert.szCombOrderID, seqId);
                            var msg23 = retCode == 0 ? "星途-发送结束两融TWAP+策略成功" : $"星途-发送结束两融TWAP+策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg23);
                            break;
                    }
                    break;
                // VWAP casts to S223VWAPOrder and uses S23 requests, with node and comb-order id
                // taken from the object.
                case "VWAP":
                    S223VWAPOrder SK23VWAPOrderInsert = (S223VWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            // Add is a single AddAndRun request.
                            retCode = StServerUtilityV2.ReqSK_S23_AddAndRunVWAPOrder(SK23VWAPOrderInsert.szNode, SK23VWAPOrderInsert, seqId);
                            var msg24 = retCode == 0 ? "星途-发送创建并运行两融VWAP策略成功" : $"星途-发送创建并运行两融VWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg24);
                            break;
                        case SKOperationType.Del:
                            retCode = StServerUtilityV2.ReqSK_S23_DelVWAPOrder(SK23VWAPOrderInsert.szNode, SK23VWAPOrderInsert.szCombOrderID, seqId);
                            var msg25 = retCode == 0 ? "星途-发送删除两融VWAP策略成功" : $"星途-发送删除两融VWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg25);
                            break;
                        case SKOperationType.Run:
                            retCode = StServerUtilityV2.ReqSK_S23_RunVWAPOrder(SK23VWAPOrderInsert.szNode, SK23VWAPOrderInsert.szCombOrderID, seqId);
                            var msg26 = retCode == 0 ? "星途-发送执行两融VWAP策略成功" : $"星途-发送执行两融VWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg26);
                            break;
                        case SKOperationType.Pause:
                            // Pause maps to Stop, which the log text calls pausing.
                            retCode = StServerUtilityV2.ReqSK_S23_StopVWAPOrder(SK23VWAPOrderInsert.szNode, SK23VWAPOrderInsert.szCombOrderID, seqId);
                            var msg27 = retCode == 0 ? "星途-发送暂停两融VWAP策略成功" : $"星途-发送暂停两融VWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg27);
                            break;
                        case SKOperationType.Del2:
                            // Del2 maps to the update request and sends the whole object.
                            retCode = StServerUtilityV2.ReqSK_S23_UptVWAPOrder(SK23VWAPOrderInsert.szNode, SK23VWAPOrderInsert, seqId);
                            var msg28 = retCode == 0 ? "星途-发送更新两融VWAP策略成功" : $"星途-发送更新两融VWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg28);
                            break;
                        // Finish, the three stop variants and any operation not listed all end the
                        // strategy. VWAP is the only algorithm with a default branch, so an
                        // unknown operation type sends End here instead of nothing. For example,
                        // ImmediateStopPause does not pause; it calls ReqSK_S23_EndVWAPOrder.
                        case SKOperationType.Finish:
                        case SKOperationType.ImmediateStop:
                        case SKOperationType.ImmediateStopPause:
                        case SKOperationType.TimeoutStop:
                        default:
                            retCode = StServerUtilityV2.ReqSK_S23_EndVWAPOrder(SK23VWAPOrderInsert.szNode, SK23VWAPOrderInsert.szCombOrderID, seqId);
                            var msg29 = retCode == 0 ? "星途-发送结束两融VWAP策略成功" : $"星途-发送结束两融VWAP策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg29);
                            break;
                    }
                    break;
                // Iceberg casts to S223StSTICEOrder and uses the ICE requests of the S23 family.
                case "Iceberg":
                    S223StSTICEOrder S23ICEOrderInsert = (S223StSTICEOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            // Add is a single AddAndRun request carrying the whole object and its
                            // node.
                            retCode = StServerUtilityV2.ReqSK_S23_AddAndRunICEOrder(S23ICEOrderInsert.szNode, S23ICEOrderInsert, seqId);
                            var msg30 = retCode == 0 ? "星途-发送创建并运行两融ICE策略成功" : $"星途-发送创建并运行两融ICE策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg30);
                            break;
                        case SKOperationType.Del:
                            retCode = StServerUtilityV2.ReqSK_S23_DelICEOrder(S23ICEOrderInsert.szNode, S23ICEOrderInsert.szCombOrderID, seqId);
                            var msg31 = retCode == 0 ? "星途-发送删除两融ICE策略成功" : $"星途-发送删除两融ICE策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg31);
                            break;
                        case SKOperationType.Run:
                            retCode = StServerUtilityV2.ReqSK_S23_RunICEOrder(S23ICEOrderInsert.szNode, S23ICEOrderInsert.szCombOrderID, seqId);
                            var msg32 = retCode == 0 ? "星途-发送执行两融ICE策略成功" : $"星途-发送执行两融ICE策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg32);
                            break;
                        case SKOperationType.Pause:
                            // Pause maps to Stop. Finish below maps to End.
                            retCode = StServerUtilityV2.ReqSK_S23_StopICEOrder(S23ICEOrderInsert.szNode, S23ICEOrderInsert.szCombOrderID, seqId);
                            var msg33 = retCode == 0 ? "星途-发送暂停两融ICE策略成功" : $"星途-发送暂停两融ICE策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg33);
                            break;
                        case SKOperationType.Del2:
                            // Del2 maps to the update request named ReqSK_S23_UptICEPOrder and
                            // sends the full object.
                            retCode = StServerUtilityV2.ReqSK_S23_UptICEPOrder(S23ICEOrderInsert.szNode, S23ICEOrderInsert, seqId);
                            var msg34 = retCode == 0 ? "星途-发送更新两融ICE策略成功" : $"星途-发送更新两融ICE策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg34);
                            break;
                        case SKOperationType.Finish:
                            // Finish sends End. Unlisted operations fall out of this switch with
                            // retCode still 0.
                            retCode = StServerUtilityV2.ReqSK_S23_EndICEOrder(S23ICEOrderInsert.szNode, S23ICEOrderInsert.szCombOrderID, seqId);
                            var msg35 = retCode == 0 ? "星途-发送停止两融ICE策略成功" : $"星途-发送停止两融ICE策略失败:[{retCode}]";
                            TraceHelper.Default.Trade(msg35);
                            break;
                    }
                    break;
            }
            // Returns the code of the one request that was sent, or 0 when none was. The method
            // does not retry and does not throw on a nonzero code; it only logs it, leaving the
            // caller to act on the result.
            return retCode;
        }
    }
}
