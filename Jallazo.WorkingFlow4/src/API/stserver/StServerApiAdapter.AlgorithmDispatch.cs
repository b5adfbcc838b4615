/*
 * Sends one operation on one strategy order to the matching StServerUtility request and logs the
 * result through TraceHelper. The caller names the algorithm as a string and passes the order as
 * an untyped paraObj. The caller also picks the operation: add, delete, run, stop, update or end.
 * The method casts paraObj to the order type that algorithm expects, then forwards either the
 * whole order or just its szNode and szCombOrderID, together with seqId. Only the POV branch reads
 * direction, which picks one of two request families and order types, and the request's integer
 * return code is passed back unchanged.
 */
using System;
using Jallazo.Common.Utility;
using System.Collections.Concurrent;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StServerApiAdapter : IDisposable
    {
        /// <summary>
        /// 两融算法操作的扩展接口
        /// </summary>
        private int TrySK07OpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction)
        {
            // Starts at 0, and only the request calls below overwrite it. If the algorithm name or
            // operation type matches no case, the caller gets this 0, the same value a successful
            // send returns.
            int nReturn = 0;
            // Each branch assigns this before reading it. It holds the message passed to
            // TraceHelper.Default.Trade, chosen from the request's return code.
            string info;
            // The name is matched by exact, case-sensitive string comparison. For example, "pov"
            // or "Twap" reach the default case, and nothing is sent.
            switch (suanfaName)
            {
                // POV is the only algorithm whose request family depends on direction. Credit
                // direction uses the S07 calls with S07TPOVVAOrder, and every other direction uses
                // the S23 calls with S223TPOVOrder.
                case "POV":
                    if (direction == TTORATstpDirectionType.TORA_TSTP_D_Credit)
                    {
                        // If paraObj is not an S07TPOVVAOrder, this cast throws
                        // InvalidCastException before any request is sent or logged.
                        var order = (S07TPOVVAOrder)paraObj;
                        switch (pOptType)
                        {
                            // Add and Upt pass the whole order to the request. Del, Run and Stop
                            // pass only szCombOrderID, so for those three the server identifies
                            // the strategy from the order id alone.
                            case SKOperationType.Add:
                                // The S07 requests take no node argument, unlike the S23, S25 and
                                // S31 calls used elsewhere in this method.
                                nReturn = StServerUtility.ReqSK_S07_AddTPOVVAOrder(order, seqId);
                                // A return code of 0 logs the success message. Any other value
                                // logs the failure message with the code inserted by
                                // string.Format, so a return of -3 gives a message ending in [-3].
                                info = nReturn == 0 ? "云帆-发送创建两融TPOV策略成功" : string.Format("云帆-发送创建两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;
                            case SKOperationType.Del:
                                nReturn = StServerUtility.ReqSK_S07_DelTPOVVAOrder(order.szCombOrderID, seqId);
                                info = nReturn == 0 ? "云帆-发送删除两融TPOV策略成功" : string.Format("云帆-发送删除两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;
                            case SKOperationType.Run:
                                nReturn = StServerUtility.ReqSK_S07_RunTPOVVAOrder(order.szCombOrderID, seqId);
                                info = nReturn == 0 ? "云帆-发送执行两融TPOV策略成功" : string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;
                            case SKOperationType.Stop:
                                nReturn = StServerUtility.ReqSK_S07_StopTPOVVAOrder(order.szCombOrderID, seqId);
                                info = nReturn == 0 ? "云帆-发送暂停两融TPOV策略成功" : string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;
                            case SKOperationType.Upt:
                                nReturn = StServerUtility.ReqSK_S07_UptTPOVVAOrder(order, seqId);
                                info = nReturn == 0 ? "云帆-发送更新两融TPOV策略成功" : string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;

                            // The credit branch has no EndSuanfa case. An end operation on a
                            // credit POV order therefore sends nothing and returns 0.
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Non-credit POV orders carry their own szNode. Each S23 call below takes
                        // it as the first argument, followed by either the whole order or its
                        // szCombOrderID.
                        var order = (S223TPOVOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.Add:
                                // 创建并执行
                                nReturn = StServerUtility.ReqSK_S23_AddAndRunTPOVOrder(order.szNode, order, seqId);
                                info = nReturn == 0 ? "云帆-发送创建并运行两融TPOV策略成功" : string.Format("云帆-发送创建并运行两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;
                            case SKOperationType.Del:
                                nReturn = StServerUtility.ReqSK_S23_DelTPOVOrder(order.szNode, order.szCombOrderID, seqId);
                                // The delete result is logged through the Trade overload that
                                // takes a flag, with nReturn == 0 as that flag and a fixed text.
                                TraceHelper.Default.Trade(nReturn == 0, "云帆 - 删除S13 TPOV策略");
                                if (!(nReturn == 0))
                                {
                                    info = string.Format("云帆-发送删除两融TPOV策略失败:[{0}]", nReturn);
                                }
                                break;
                            case SKOperationType.Run:
                                nReturn = StServerUtility.ReqSK_S23_RunTPOVOrder(order.szNode, order.szCombOrderID, seqId);
                                info = nReturn == 0 ? "云帆-发送执行两融TPOV策略成功" : string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;
                            case SKOperationType.Stop:
                                nReturn = StServerUtility.ReqSK_S23_StopTPOVOrder(order.szNode, order.szCombOrderID, seqId);
                                info = nReturn == 0 ? "云帆-发送暂停两融TPOV策略成功" : string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;
                            case SKOperationType.Upt:
                                nReturn = StServerUtility.ReqSK_S23_UptTPOVOrder(order.szNode, order, seqId);
                                info = nReturn == 0 ? "云帆-发送更新两融TPOV策略成功" : string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;
                            // EndSuanfa and Stop are separate requests here. Stop calls the S23
                            // stop request and EndSuanfa the S23 end request, and both are keyed
                            // by node and szCombOrderID.
                            case SKOperationType.EndSuanfa:
                                nReturn = StServerUtility.ReqSK_S23_EndTPOVOrder(order.szNode, order.szCombOrderID, seqId);
                                info = nReturn == 0 ? "云帆-发送停止两融TPOV策略成功" : string.Format("云帆-发送停止两融TPOV策略失败:[{0}]", nReturn);
                                TraceHelper.Default.Trade(info);
                                break;
                            default:
                                break;
                        }
                    }
                    // This ends the POV case whichever direction branch ran. Control goes straight
                    // to the final return with the code the chosen request produced.
                    break;
                // TWAP, TWAP+, VWAP and Iceberg never read direction. Each casts paraObj to its
                // own order type, and an object of another type throws InvalidCastException at
                // that cast.
                case "TWAP":
                    var twapOrder = (S3031TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        // As in the non-credit POV branch, Add is one combined add-and-run
                        // request, here in the S31 family with the node taken from the order.
                        case SKOperationType.Add:
                            nReturn = StServerUtility.ReqSK_S31_AddAndRunTWAPOrder(twapOrder.szNode, twapOrder, seqId);
                            info = nReturn == 0 ? "云帆-发送创建并运行两融TWAP策略成功" : string.Format("云帆-发送创建并运行两融TWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Del:
                            nReturn = StServerUtility.ReqSK_S31_DelTWAPOrder(twapOrder.szNode, twapOrder.szCombOrderID, seqId);
                            // Deleting a TWAP order writes two log entries. The first is the
                            // flag-based Trade call with a fixed text, and the second is the
                            // formatted success or failure message built below.
                            TraceHelper.Default.Trade(nReturn == 0, "云帆 - 删除S14 TWAP策略");
                            info = nReturn == 0 ? "云帆-发送删除两融TWAP策略成功" : string.Format("云帆-发送删除两融TWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Run:
                            nReturn = StServerUtility.ReqSK_S31_RunTWAPOrder(twapOrder.szNode, twapOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送执行两融TWAP策略成功" : string.Format("云帆-发送执行两融TWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Stop:
                            nReturn = StServerUtility.ReqSK_S31_StopTWAPOrder(twapOrder.szNode, twapOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送暂停两融TWAP策略成功" : string.Format("云帆-发送暂停两融TWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Upt:
                            nReturn = StServerUtility.ReqSK_S31_UptTWAPOrder(twapOrder.szNode, twapOrder, seqId);
                            info = nReturn == 0 ? "云帆-发送更新两融TWAP策略成功" : string.Format("云帆-发送更新两融TWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.EndSuanfa:
                            nReturn = StServerUtility.ReqSK_S31_EndTWAPOrder(twapOrder.szNode, twapOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送结束两融TWAP策略成功" : string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        default:
                            break;
                    }
                    break;
                // TWAP+ uses the S25 request family and the S245TWAPOrder type, separate from
                // plain TWAP even though both call methods named for TWAP orders. The name must
                // include the plus sign to reach this case.
                case "TWAP+":
                    var twapPlusOrder = (S245TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            nReturn = StServerUtility.ReqSK_S25_AddAndRunTWAPOrder(twapPlusOrder.szNode, twapPlusOrder, seqId);
                            info = nReturn == 0 ? "云帆-发送创建并运行两融TWAP+策略成功" : string.Format("云帆-发送创建并运行两融TWAP+策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Del:
                            nReturn = StServerUtility.ReqSK_S25_DelTWAPOrder(twapPlusOrder.szNode, twapPlusOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送删除两融TWAP+策略成功" : string.Format("云帆-发送删除两融TWAP+策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Run:
                            nReturn = StServerUtility.ReqSK_S25_RunTWAPOrder(twapPlusOrder.szNode, twapPlusOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送执行两融TWAP+策略成功" : string.Format("云帆-发送执行两融TWAP+策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Stop:
                            nReturn = StServerUtility.ReqSK_S25_StopTWAPOrder(twapPlusOrder.szNode, twapPlusOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送暂停两融TWAP+策略成功" : string.Format("云帆-发送暂停两融TWAP+策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Upt:
                            nReturn = StServerUtility.ReqSK_S25_UptTWAPOrder(twapPlusOrder.szNode, twapPlusOrder, seqId);
                            info = nReturn == 0 ? "云帆-发送更新两融TWAP+策略成功" : string.Format("云帆-发送更新两融TWAP+策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.EndSuanfa:
                            nReturn = StServerUtility.ReqSK_S25_EndTWAPOrder(twapPlusOrder.szNode, twapPlusOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送结束两融TWAP+策略成功" : string.Format("云帆-发送结束两融TWAP+策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        default:
                            break;
                    }
                    break;
                // VWAP shares the S31 request family with TWAP but uses S3031VWAPOrder and the
                // VWAP-named calls. The node again comes from the order.
                case "VWAP":
                    var vwapOrder = (S3031VWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            nReturn = StServerUtility.ReqSK_S31_AddAndRunVWAPOrder(vwapOrder.szNode, vwapOrder, seqId);
                            info = nReturn == 0 ? "云帆-发送创建并运行两融VWAP策略成功" : string.Format("云帆-发送创建并运行两融VWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Del:
                            nReturn = StServerUtility.ReqSK_S31_DelVWAPOrder(vwapOrder.szNode, vwapOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送删除两融VWAP策略成功" : string.Format("云帆-发送删除两融VWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Run:
                            nReturn = StServerUtility.ReqSK_S31_RunVWAPOrder(vwapOrder.szNode, vwapOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送执行两融VWAP策略成功" : string.Format("云帆-发送执行两融VWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Stop:
                            nReturn = StServerUtility.ReqSK_S31_StopVWAPOrder(vwapOrder.szNode, vwapOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送暂停两融VWAP策略成功" : string.Format("云帆-发送暂停两融VWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        case SKOperationType.Upt:
                            nReturn = StServerUtility.ReqSK_S31_UptVWAPOrder(vwapOrder.szNode, vwapOrder, seqId);
                            info = nReturn == 0 ? "云帆-发送更新两融VWAP策略成功" : string.Format("云帆-发送更新两融VWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                        // EndSuanfa shares its body with default. Any operation type not listed
                        // above therefore sends an end request for a VWAP order. In the other
                        // branches an unmatched operation type sends nothing.
                        case SKOperationType.EndSuanfa:
                        default:
                            nReturn = StServerUtility.ReqSK_S31_EndVWAPOrder(vwapOrder.szNode, vwapOrder.szCombOrderID, seqId);
                            info = nReturn == 0 ? "云帆-发送结束两融VWAP策略成功" : string.Format("云帆-发送结束两融VWAP策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(info);
                            break;
                    }
                    break;
                // Iceberg orders go through the S23 family, like non-credit POV, using
                // S223StSTICEOrder. Each case keeps its message in its own local string instead of
                // info, with the same rule that 0 means success.
                case "Iceberg":
                    var iceOrder = (S223StSTICEOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            nReturn = StServerUtility.ReqSK_S23_AddAndRunICEOrder(iceOrder.szNode, iceOrder, seqId);
                            string infoIceAdd = nReturn == 0 ? "云帆-发送创建并运行两融ICE策略成功" : string.Format("云帆-发送创建并运行两融ICE策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(infoIceAdd);
                            break;
                        case SKOperationType.Del:
                            nReturn = StServerUtility.ReqSK_S23_DelICEOrder(iceOrder.szNode, iceOrder.szCombOrderID, seqId);
                            string infoIceDel = nReturn == 0 ? "云帆-发送删除两融ICE策略成功" : string.Format("云帆-发送删除两融ICE策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(infoIceDel);
                            break;
                        case SKOperationType.Run:
                            nReturn = StServerUtility.ReqSK_S23_RunICEOrder(iceOrder.szNode, iceOrder.szCombOrderID, seqId);
                            string infoIceRun = nReturn == 0 ? "云帆-发送执行两融ICE策略成功" : string.Format("云帆-发送执行两融ICE策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(infoIceRun);
                            break;
                        case SKOperationType.Stop:
                            nReturn = StServerUtility.ReqSK_S23_StopICEOrder(iceOrder.szNode, iceOrder.szCombOrderID, seqId);
                            string infoIceStop = nReturn == 0 ? "云帆-发送暂停两融ICE策略成功" : string.Format("云帆-发送暂停两融ICE策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(infoIceStop);
                            break;
                        case SKOperationType.Upt:
                            nReturn = StServerUtility.ReqSK_S23_UptICEPOrder(iceOrder.szNode, iceOrder, seqId);
                            string infoIceUpt = nReturn == 0 ? "云帆-发送更新两融ICE策略成功" : string.Format("云帆-发送更新两融ICE策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(infoIceUpt);
                            break;
                        // EndSuanfa calls the S23 end request, distinct from the stop request in
                        // the Stop case. Both take the node and szCombOrderID from the Iceberg
                        // order.
                        case SKOperationType.EndSuanfa:
                            nReturn = StServerUtility.ReqSK_S23_EndICEOrder(iceOrder.szNode, iceOrder.szCombOrderID, seqId);
                            string infoIceEnd = nReturn == 0 ? "云帆-发送停止两融ICE策略成功" : string.Format("云帆-发送停止两融ICE策略失败:[{0}]", nReturn);
                            TraceHelper.Default.Trade(infoIceEnd);
                            break;
                        default:
                            break;
                    }
                    break;
                // Reached for any name other than the five handled above. No request is made and
                // no log line is written.
                default:
                    break;
            }
            // Returns the raw code from whichever request ran, or 0 if none ran. No exception from
            // a cast or a request call is caught here, so it reaches the caller, and nothing is
            // logged for it.
            return nReturn;
        }
    }
}
