/*
 * Sends strategy control requests to a credit trading server and retries deep-order requests when
 * they fail. TrySK07OpererateComborderFunc chooses a record type and a StCreditServerUtility
 * request from the algorithm name, the operation and, for POV, the direction, then logs the return
 * code. DeepOrderFunc serializes a BasketDeepOrderRecordData, picks a node through
 * ResolveCreditDeepNode and sends an insert or a query. Before sending, it registers the request
 * in a pending table under a fresh sequence id, and it removes that entry again when the send
 * fails. TrySKDeepOrder calls DeepOrderFunc up to five times. A thread-static flag stops a failed
 * child query inside that loop from starting a second loop.
 */
using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System;
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Services;
using System.Threading;
using System.Timers;
using System.Web;
using Thread = System.Threading.Thread;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 老接口1.0适配到2.0
    /// </summary>
    partial class StCreditServerApiAdapter : IDisposable
    {

        /// <summary>
        /// Returns the code from the one request it sends, or 0 when the algorithm name or the
        /// operation matches no case. No request is sent in that case. paraObj is cast with a hard
        /// cast to the record type the branch expects, so a mismatched object throws
        /// InvalidCastException. In every path, the node comes from the record's own szNode field,
        /// and seqId is passed through unchanged.
        /// </summary>
        private int TrySK07OpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction)
        {
            // Stays 0 when nothing matches, so callers cannot tell "sent successfully" apart from
            // "nothing sent" by this value alone.
            int ret = 0;
            // A plain string switch. It is ordinal and case-sensitive, so "pov" or "Twap" falls
            // through every case and returns 0.
            switch (suanfaName)
            {
                // POV has two request families. Borrow direction uses the S07 calls on an
                // S07TPOVVAOrder, and every other direction uses the S23 calls on an
                // S223TPOVOrder.
                case "POV":
                    {
                        // 2022-08-11 添加垫资融券老接口的Node兼容
                        if(direction == TTORATstpDirectionType.FASIT_FTDC_D_Borrow)
                        {
                            // The S07 requests take no node argument. Add and Update send the
                            // whole record, while Delete, Run and Stop send only szCombOrderID.
                            var pRecordCData = (S07TPOVVAOrder)paraObj;
                            // This inner switch has no End case, so End on the borrow path sends
                            // nothing and returns 0.
                            switch (pOptType)
                            {
                                case SKOperationType.AddAndRun:
                                    {
                                        // Each case in this method logs the same way: a success
                                        // text when ret is 0, or a failure text that carries the
                                        // numeric code.
                                        ret = StCreditServerUtility.ReqSK_S07_AddTPOVVAOrder(pRecordCData, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送创建两融TPOV策略成功" : $"云帆-发送创建两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                                case SKOperationType.Delete:
                                    {
                                        ret = StCreditServerUtility.ReqSK_S07_DelTPOVVAOrder(pRecordCData.szCombOrderID, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送删除两融TPOV策略成功" : $"云帆-发送删除两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                                case SKOperationType.Run:
                                    {
                                        ret = StCreditServerUtility.ReqSK_S07_RunTPOVVAOrder(pRecordCData.szCombOrderID, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送执行两融TPOV策略成功" : $"云帆-发送执行两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                                case SKOperationType.Stop:
                                    {
                                        ret = StCreditServerUtility.ReqSK_S07_StopTPOVVAOrder(pRecordCData.szCombOrderID, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送暂停两融TPOV策略成功" : $"云帆-发送暂停两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                                case SKOperationType.Update:
                                    {
                                        ret = StCreditServerUtility.ReqSK_S07_UptTPOVVAOrder(pRecordCData, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送更新两融TPOV策略成功" : $"云帆-发送更新两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                            }

                        }
                        else
                        {
                            // The non-borrow path reads the target node from pRecordCData.szNode
                            // for each request.
                            var pRecordCData = (S223TPOVOrder)paraObj;
                            switch (pOptType)
                            {
                                case SKOperationType.AddAndRun:
                                    {
                                        ret = StCreditServerUtility.ReqSK_S23_AddAndRunTPOVOrder(pRecordCData.szNode, pRecordCData, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送创建并运行两融TPOV策略成功" : $"云帆-发送创建并运行两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                                case SKOperationType.Delete:
                                    {
                                        // Unlike its sibling cases, Delete reports through the
                                        // TraceHelper overload that takes a success flag and a
                                        // fixed label.
                                        ret = StCreditServerUtility.ReqSK_S23_DelTPOVOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                        // 2022-08-18 增加提示信息断言
                                        TraceHelper.Default.Trade(ret == 0, "云帆 - 删除S13 TPOV策略");
                                        var str07Ret = ret == 0 ? "云帆-发送删除两融TPOV策略成功" : $"云帆-发送删除两融TPOV策略失败:[{ret}]";
                                    }
                                    break;
                                case SKOperationType.Run:
                                    {
                                        ret = StCreditServerUtility.ReqSK_S23_RunTPOVOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送执行两融TPOV策略成功" : $"云帆-发送执行两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                                case SKOperationType.Stop:
                                    {
                                        ret = StCreditServerUtility.ReqSK_S23_StopTPOVOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送暂停两融TPOV策略成功" : $"云帆-发送暂停两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                                case SKOperationType.Update:
                                    {
                                        ret = StCreditServerUtility.ReqSK_S23_UptTPOVOrder(pRecordCData.szNode, pRecordCData, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送更新两融TPOV策略成功" : $"云帆-发送更新两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                                // End exists only on this path within the POV branch, and it maps
                                // to the S23 End request.
                                case SKOperationType.End:
                                    {
                                        ret = StCreditServerUtility.ReqSK_S23_EndTPOVOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                        var str07Ret = ret == 0 ? "云帆-发送停止两融TPOV策略成功" : $"云帆-发送停止两融TPOV策略失败:[{ret}]";
                                        TraceHelper.Default.Trade(str07Ret);

                                    }
                                    break;
                            }

                        }

                    }
                    break;
                // TWAP shares the S31 request family with VWAP, but it uses its own S3031TWAPOrder
                // record type.
                case "TWAP":
                    {
                        var pRecordCData = (S3031TWAPOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.AddAndRun:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_AddAndRunTWAPOrder(pRecordCData.szNode, pRecordCData, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送创建并运行两融TWAP策略成功" : $"云帆-发送创建并运行两融TWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    // The Delete result is logged twice: once through the
                                    // flag-and-label overload, and again as a text line.
                                    ret = StCreditServerUtility.ReqSK_S31_DelTWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(ret == 0, "云帆 - 删除S14 TWAP策略");
                                    var str07Ret = ret == 0 ? "云帆-发送创建两融TWAP策略成功" : $"云帆-发送创建两融TWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Run:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_RunTWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送执行两融TWAP策略成功" : $"云帆-发送执行两融TWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Stop:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_StopTWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送暂停两融TWAP策略成功" : $"云帆-发送暂停两融TWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Update:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_UptTWAPOrder(pRecordCData.szNode, pRecordCData, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送更新两融TWAP策略成功" : $"云帆-发送更新两融TWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.End:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_EndTWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送结束两融TWAP策略成功" : $"云帆-发送结束两融TWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                        }

                    }
                    break;
                // "TWAP+" must match exactly, plus sign included. It uses S245TWAPOrder and the
                // S25 requests.
                case "TWAP+":
                    {
                        var pRecordCData = (S245TWAPOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.AddAndRun:
                                {
                                    ret = StCreditServerUtility.ReqSK_S25_AddAndRunTWAPOrder(pRecordCData.szNode, pRecordCData, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送创建并运行两融TWAP+策略成功" : $"云帆-发送创建并运行两融TWAP+策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    ret = StCreditServerUtility.ReqSK_S25_DelTWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送创建两融TWAP+策略成功" : $"云帆-发送创建两融TWAP+策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Run:
                                {
                                    ret = StCreditServerUtility.ReqSK_S25_RunTWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送执行两融TWAP+策略成功" : $"云帆-发送执行两融TWAP+策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Stop:
                                {
                                    ret = StCreditServerUtility.ReqSK_S25_StopTWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送暂停两融TWAP+策略成功" : $"云帆-发送暂停两融TWAP+策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Update:
                                {
                                    ret = StCreditServerUtility.ReqSK_S25_UptTWAPOrder(pRecordCData.szNode, pRecordCData, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送更新两融TWAP+策略成功" : $"云帆-发送更新两融TWAP+策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.End:
                                {
                                    ret = StCreditServerUtility.ReqSK_S25_EndTWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送结束两融TWAP+策略成功" : $"云帆-发送结束两融TWAP+策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                        }
                    }
                    break;
                // VWAP is the only algorithm whose inner switch has a default.
                case "VWAP":
                    {
                        var pRecordCData = (S3031VWAPOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.AddAndRun:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_AddAndRunVWAPOrder(pRecordCData.szNode, pRecordCData, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送创建并运行两融VWAP策略成功" : $"云帆-发送创建并运行两融VWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_DelVWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送删除两融VWAP策略成功" : $"云帆-发送删除两融VWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Run:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_RunVWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送执行两融VWAP策略成功" : $"云帆-发送执行两融VWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Stop:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_StopVWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送暂停两融VWAP策略成功" : $"云帆-发送暂停两融VWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Update:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_UptVWAPOrder(pRecordCData.szNode, pRecordCData, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送更新两融VWAP策略成功" : $"云帆-发送更新两融VWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            // End and any operation without its own case land here. For example,
                            // QryOrder with "VWAP" sends an End request for szCombOrderID.
                            case SKOperationType.End:
                            default:
                                {
                                    ret = StCreditServerUtility.ReqSK_S31_EndVWAPOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送结束两融VWAP策略成功" : $"云帆-发送结束两融VWAP策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                        }

                    }
                    break;
                // The name "Iceberg" selects S223StSTICEOrder and the S23 ICE requests. It has the
                // same six operations as the non-borrow POV path.
                case "Iceberg":
                    {
                        var pRecordCData = (S223StSTICEOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.AddAndRun:
                                {
                                    ret = StCreditServerUtility.ReqSK_S23_AddAndRunICEOrder(pRecordCData.szNode, pRecordCData, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送创建并运行两融ICE策略成功" : $"云帆-发送创建并运行两融ICE策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    ret = StCreditServerUtility.ReqSK_S23_DelICEOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送删除两融ICE策略成功" : $"云帆-发送删除两融ICE策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Run:
                                {
                                    ret = StCreditServerUtility.ReqSK_S23_RunICEOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送执行两融ICE策略成功" : $"云帆-发送执行两融ICE策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Stop:
                                {
                                    ret = StCreditServerUtility.ReqSK_S23_StopICEOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送暂停两融ICE策略成功" : $"云帆-发送暂停两融ICE策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.Update:
                                {
                                    // Update goes to ReqSK_S23_UptICEPOrder. Its name differs from
                                    // the other ICE calls, so keep it as written when editing.
                                    ret = StCreditServerUtility.ReqSK_S23_UptICEPOrder(pRecordCData.szNode, pRecordCData, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送更新两融ICE策略成功" : $"云帆-发送更新两融ICE策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                            case SKOperationType.End:
                                {
                                    ret = StCreditServerUtility.ReqSK_S23_EndICEOrder(pRecordCData.szNode, pRecordCData.szCombOrderID, seqId);
                                    var str07Ret = ret == 0 ? "云帆-发送停止两融ICE策略成功" : $"云帆-发送停止两融ICE策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(str07Ret);

                                }
                                break;
                        }

                    }
                    break;
            }

            // Returns the server call's code for the single case that ran.
            return ret;
        }


        /// <summary>
        /// Picks the node id for a deep-order request and returns the first non-blank candidate,
        /// trimmed, in this order: order.ServerId, the current credit node, a configured Shanghai
        /// or Shenzhen node that exists in the node list, then the first non-blank listed node. It
        /// returns "" when all of these fail. Example: ServerId " N1 " returns "N1". With no
        /// ServerId or current node, config disabled and nodes [" ", "B"], the result is "B".
        /// </summary>
        private static string ResolveCreditDeepNode(BasketDeepOrderRecordData order)
        {
            // ServerId（策略返回的 nodeId）优先；旧版 waitCreated 缓存可能为空
            if (!string.IsNullOrWhiteSpace(order?.ServerId))
                return order.ServerId.Trim();

            // Dft may be null, and the null-conditional then yields null, which falls through to
            // the list lookup.
            var cur = MtpNodeManger.Dft?.CurCRTNodeId;
            if (!string.IsNullOrWhiteSpace(cur))
                return cur.Trim();

            // An empty or missing list returns "" right away, so the configured node ids are never
            // used unless some node list exists.
            var nodes = MtpNodeManger.Dft?.CrtNodes;
            if (nodes == null || nodes.Count == 0)
                return "";

            // The configured preference applies only when the CreditDeepOrder section exists and
            // Enabled is true.
            var cfg = JxConfigManager.Instance.Config?.CreditDeepOrder;
            if (cfg != null && cfg.Enabled)
            {
                // The Shanghai key is tried before the Shenzhen key, so when both match, ShNode
                // wins.
                foreach (var key in new[] { cfg.ShNode, cfg.SzNode })
                {
                    // Blank or missing configured keys normalize to empty and are skipped.
                    var want = JxBizRuleHelper.NormalizeNodeId(key);
                    if (string.IsNullOrEmpty(want))
                        continue;

                    // Both sides go through NormalizeNodeId and are compared ignoring case, so a
                    // config value only has to match after normalizing. The returned id is the
                    // list entry's own nodeId, not the config text.
                    var hit = nodes.Find(x =>
                        string.Equals(JxBizRuleHelper.NormalizeNodeId(x?.nodeId), want, StringComparison.OrdinalIgnoreCase));
                    if (hit != null && !string.IsNullOrWhiteSpace(hit.nodeId))
                        return hit.nodeId.Trim();
                }
            }

            // The fallback takes list order, skipping null entries and blank ids.
            foreach (var n in nodes)
            {
                if (n != null && !string.IsNullOrWhiteSpace(n.nodeId))
                    return n.nodeId.Trim();
            }

            // An empty node id is passed on to the request as is.
            return "";
        }

        /// <summary>
        /// Each thread has its own flag, so a retry loop on one thread does not suppress retries
        /// started on other threads.
        /// </summary>
        [ThreadStatic]
        private static bool _deepOrderRetrying;

        /// <summary>
        /// Runs DeepOrderFunc up to five times and stops at the first return of 0. Results are only
        /// logged, nothing is returned, and the calling thread blocks for the whole loop.
        /// </summary>
        private void TrySKDeepOrder(BasketDeepOrderRecordData order,SKOperationType pOptType, bool isQryChild = false)
        {
            // Every call waits here before its first attempt.
            Thread.Sleep(20);

            // The old value is restored in finally, so if this runs inside an outer retry, leaving
            // it does not clear the outer loop's flag, even when an exception is thrown.
            var wasRetrying = _deepOrderRetrying;
            _deepOrderRetrying = true;
            try
            {
            // i counts 4 down to 0, which gives exactly five attempts.
            for (int i = 4; i >= 0; i--)
            {
                var ret = DeepOrderFunc(order, pOptType, isQryChild);
                // Converts the descending counter to a 1-based attempt number: i=4 gives attempt 1
                // and i=0 gives attempt 5.
                var cnt = 5 - i;
                var msg = $"云帆-尝试第{cnt}次DeepOrder:{pOptType.ToString()}两融策略:[{ret}]";

                TraceHelper.Default.Trade(msg);

                // Success ends the loop with no further delay.
                if (ret == 0)
                    break;
                else
                    Thread.Sleep(100*(5- i));
            }
            }
            finally
            {
                _deepOrderRetrying = wasRetrying;
            }
        }

        /// <summary>
        /// Sends one deep-order request and returns its code, or 0 for operations other than
        /// AddAndRun and QryOrder, which send nothing. Each send takes a new sequence id from
        /// SequenceManager and records the request in a pending table under that id. When the send
        /// returns non-zero, the entry is removed so that no failed request stays registered.
        /// </summary>
        public int DeepOrderFunc(BasketDeepOrderRecordData order, SKOperationType pOptType,
            bool isQryChild =false)
        {
            var ret = 0;
            {

                switch (pOptType)
                {
                    case SKOperationType.AddAndRun:
                        {

                            // The insert payload goes through the non-ASCII-escaping serializer,
                            // while both query payloads use SerializeAppData.
                            var str = JsonHelper.SerializeAppDataEscapeNonAscii(new DeepOrderPost(order));
                            var node = ResolveCreditDeepNode(order);
                            // Each call, retries included, draws a new id, so every attempt has
                            // its own pending entry.
                            var seqId = SequenceManager.Instance.NextSkId;
                            // The entry is added before the request goes out. WholeBasket is set
                            // to true for every insert sent from here.
                            DeepOrderInsertPending.Register(seqId, new DeepOrderInsertPendingItem
                            {
                                CustomId = order.CustomId,
                                AccountId = order.AccountId,
                                WholeBasket = true
                            });
                            // The node may be "" when ResolveCreditDeepNode found nothing. The
                            // request is still sent with that value.
                            ret = StCreditServerUtility.ReqSK_Deep_M_InsertOrder(node, str, seqId);
                            if (ret != 0)
                            {
                                // The removed item is not used. Taking it only clears the entry
                                // registered for this failed id.
                                DeepOrderInsertPendingItem discard;
                                DeepOrderInsertPending.TryTake(seqId, out discard);
                            }
                            // Only failures are logged here. A successful insert writes no log
                            // line in this method.
                            if (ret != 0)
                                TraceHelper.Default.Trade($"云帆-发送DeepOrder失败:[{ret}]");
                        }
                        break;
                    case SKOperationType.QryOrder:
                        {

                            // The flag chooses between a child-order query and a parent query.
                            // Both build the same DeepOrderQry arguments and both register in
                            // DeepOrderParentQryPending.
                            if (isQryChild)
                            {
                                var qryArgs = new DeepOrderQry(order);
                                var str = JsonHelper.SerializeAppData(qryArgs);
                                var node = ResolveCreditDeepNode(order);
                                var seqId = SequenceManager.Instance.NextSkId;
                                // The whole order object is stored against seqId so that the
                                // query's reply can be matched back to it by that id.
                                DeepOrderParentQryPending.Register(seqId, order);
                                ret = StCreditServerUtility.ReqSK_Deep_M_QryChildOrder(node, str, seqId);
                                // Drops the pending entry when the send fails, just as the insert
                                // path does.
                                if (ret != 0)
                                    DeepOrderParentQryPending.Discard(seqId);
                                // Falls back to "-" when order or QryAlgoType is null, so the log
                                // line can still be built.
                                var algo = order?.QryAlgoType?.ToString() ?? "-";
                                var msg = ret == 0
                                    ? $"云帆-发送DeepOrder子单查询成功 algoType={algo} page={qryArgs.page} size={qryArgs.pageSize}"
                                    : $"云帆-发送DeepOrder子单查询失败:[{ret}] algoType={algo}";
                                TraceHelper.Default.Trade(msg);

                                // A failed child query goes to TrySKDeepOrder, which calls back
                                // into this branch with isQryChild true. Attempts made inside that
                                // retry round do not start another round. The parent
                                // query branch below has no retry and only returns the code.
                                if (ret != 0 && !_deepOrderRetrying)
                                    TrySKDeepOrder(order, pOptType, true);
                            }
                            else
                            {
                                // The parent query sends once and reports its code. It never calls
                                // TrySKDeepOrder.
                                var qryArgs = new DeepOrderQry(order);
                                var str = JsonHelper.SerializeAppData(qryArgs);
                                var node = ResolveCreditDeepNode(order);
                                var seqId = SequenceManager.Instance.NextSkId;
                                // Registered in the same table as the child query, keyed by this
                                // call's own seqId.
                                DeepOrderParentQryPending.Register(seqId, order);
                                ret = StCreditServerUtility.ReqSK_Deep_M_QryOrder(node, str, seqId);
                                if (ret != 0)
                                    DeepOrderParentQryPending.Discard(seqId);
                                var algo = order?.QryAlgoType?.ToString() ?? "-";
                                var msg = ret == 0
                                    ? $"云帆-发送DeepOrder查询成功 algoType={algo} page={qryArgs.page} size={qryArgs.pageSize}"
                                    : $"云帆-发送DeepOrder查询失败:[{ret}] algoType={algo}";
                                TraceHelper.Default.Trade(msg);
                            }
                        }
                        break;
                }
            }

            // For a failed child query that was not already inside a retry, this still returns the
            // first attempt's code, whatever the retries did afterwards.
            return ret;

        }

    }
}
