/*
 * Routes one strategy-order command to the server. The algorithm name picks the order type that
 * paraObj is cast to and the family of StServerUtilityV2 requests to use. The operation type then
 * picks the single request within that family, and its integer result is written to the trade
 * trace and returned unchanged. The method reads and writes no fields of the adapter, so calls
 * through it share no state here. The call order it relies on is between separate calls: for
 * example, a margin-credit POV Create followed by a Start, and ID-based operations that need an
 * object whose szCombOrderID names the order to act on.
 */
using System;
using data = Jallazo.Common.structs;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Cache;
using Jallazo.Common4;
using System.Web;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StServerApiAdapterV2 : IDisposable
    {
        #region 操盘服务群
        // 第七套算法 service

        private int TrySK07OpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction)
        {
            // Sends one strategy command to the server and returns the server's result code. Going
            // by the log texts, 0 means success and any other value is a failure code. ret also
            // stays 0 when nothing is sent, either because no case matches suanfaName or because a
            // branch has no case for pOptType. A 0 alone therefore does not prove a request went
            // out.
            int ret = 0;
            // The match on suanfaName is exact and case-sensitive, and it fixes both the type
            // paraObj is cast to and the request family used. If paraObj is of another type, the
            // cast throws InvalidCastException before any request is sent.
            switch (suanfaName)
            {
                // Only POV looks at direction. TWAP, TWAP+, VWAP and Iceberg send the same
                // requests for every direction.
                case "POV":
                    // 如果是两融，则按两融策略操作
                    if (direction == TTORATstpDirectionType.XOTSTI_DirMarginCredit)
                    {
                        // Margin-credit POV orders use the S07 order type and S07 requests. These
                        // requests take no node argument, and the order is identified by
                        // szCombOrderID.
                        data.S07TPOVVAOrder s7order = (data.S07TPOVVAOrder)paraObj;

                        // This margin-credit branch has no End case, so End on a margin-credit POV
                        // order sends no request and returns 0.
                        switch (pOptType)
                        {
                            // Create here only adds the order, so a separate Start is needed to
                            // run it. In the non-margin branch below, Create adds and runs the
                            // order in one request.
                            case SKOperationType.Create:
                                // seqId goes unchanged into every request in this method. Nothing
                                // here checks or derives it, so whatever value the caller gives,
                                // including 0 or a repeated value, is sent as it is.
                                ret = StServerUtilityV2.ReqSK_S07_AddTPOVVAOrder(s7order, seqId);
                                {
                                    // Every case logs in the same way: a fixed text when ret is 0,
                                    // otherwise the text followed by the code in brackets.
                                    string logStr = 
                                        ret == 0 ?
                                       "云帆-发送创建两融TPOV策略成功":
                                       string.Format("云帆-发送创建两融TPOV策略失败:[{0}]", ret);
                                    // The trace is written only after the request returns. If a
                                    // request throws, nothing is logged here and the exception
                                    // leaves the method, because the method has no try or catch.
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            // A null paraObj throws NullReferenceException before this request,
                            // either at the cast or when szCombOrderID is read, so the ID-based
                            // cases never send a request without an object.
                            case SKOperationType.Delete:
                                // Delete, Start and Stop send only the combined order ID and
                                // seqId. Create and Update send the whole order object.
                                ret = StServerUtilityV2.ReqSK_S07_DelTPOVVAOrder(s7order.szCombOrderID, seqId);
                                {
                                    // For example, a Delete that returns 3 logs the failure text
                                    // with [3] appended, and the caller receives the same 3. A
                                    // result of 0 logs the success text with no code.
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送删除两融TPOV策略成功" :
                                        string.Format("云帆-发送删除两融TPOV策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            // Judging by the log texts, Start runs the order and Stop pauses it,
                            // while End, where a branch has it, stops or ends the order.
                            case SKOperationType.Start:
                                // A failed request is logged and returned, but it is neither
                                // retried nor undone. If Create returned 0 and this Start then
                                // fails, the caller sees only the Start's code, and nothing here
                                // removes the added order.
                                ret = StServerUtilityV2.ReqSK_S07_RunTPOVVAOrder(s7order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送执行两融TPOV策略成功" :
                                        string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Stop:
                                // Stop and Start take identical arguments, so the types cannot
                                // catch a mix-up between them. Only pOptType decides which of the
                                // two requests is sent.
                                ret = StServerUtilityV2.ReqSK_S07_StopTPOVVAOrder(s7order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送暂停两融TPOV策略成功" :
                                        string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                // Each case ends with break because C# does not let one case run
                                // on into the next. Only case labels with no body, like End and
                                // default under VWAP, can share a body.
                                break;
                            case SKOperationType.Update:
                                // Update, like Create, passes the whole object and not just its
                                // ID, so all of s7order's fields reach the request and not only
                                // szCombOrderID.
                                ret = StServerUtilityV2.ReqSK_S07_UptTPOVVAOrder(s7order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送更新两融TPOV策略成功" :
                                        string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                
                                break;
                        }
                    }
                    // 如果不是两融，则按普通策略操作
                    else
                    {
                        // For non-margin POV and for every algorithm below, each request goes to
                        // the node held in the order's own szNode field.
                        data.S223TPOVOrder s23order = (data.S223TPOVOrder)paraObj;
                        // This branch runs for every direction value other than
                        // XOTSTI_DirMarginCredit. An unrecognised or default direction is
                        // therefore treated as a normal POV order and cast to S223TPOVOrder.
                        switch (pOptType)
                        {
                            case SKOperationType.Create:
                                // Create adds and starts the order in one request, so no Start
                                // should follow it.
                                ret = StServerUtilityV2.ReqSK_S23_AddAndRunTPOVOrder(s23order.szNode, s23order, seqId);
                                {
                                    string logStr = 
                                        ret == 0 ?
                                        "云帆-发送创建并运行两融TPOV策略成功":
                                        string.Format("云帆-发送创建并运行两融TPOV策略失败:[{0}]", ret);
                                    // The log call runs whether the request succeeded or failed,
                                    // so each request sent leaves one trace line. TWAP Delete is
                                    // the only case that writes two.
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Delete:
                                // Only szNode and szCombOrderID are read from the cast object
                                // here, so both must be set for the request to reach the intended
                                // node and order. No other field of s23order is used by this case.
                                ret = StServerUtilityV2.ReqSK_S23_DelTPOVOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    // This Trade overload takes a success flag and a label, so the
                                    // result code itself is not written to the log for this case.
                                    TraceHelper.Default.Trade(ret == 0, "云帆 - 删除S13 TPOV策略");
                                }
                                break;
                            case SKOperationType.Start:
                                ret = StServerUtilityV2.ReqSK_S23_RunTPOVOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送执行两融TPOV策略成功" :
                                        string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", ret);
                                    // Start passes only the node and the ID, so changes made to
                                    // s23order before this call are not sent. Only Create and
                                    // Update pass the object's other fields.
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Stop:
                                // Nothing here checks the order's current state before sending
                                // Stop or End, so either request is sent as soon as pOptType asks
                                // for it.
                                ret = StServerUtilityV2.ReqSK_S23_StopTPOVOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送暂停两融TPOV策略成功" :
                                        string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Update:
                                // Update reads the node from the same object it sends. Changing
                                // szNode on the object before calling therefore changes where the
                                // request goes, as well as what it carries.
                                ret = StServerUtilityV2.ReqSK_S23_UptTPOVOrder(s23order.szNode, s23order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送更新两融TPOV策略成功" :
                                        string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            // End is a separate request from Stop. The non-margin branch accepts
                            // both, while the margin-credit branch above accepts only Stop.
                            case SKOperationType.End:
                                // Like Delete, Start and Stop, End identifies the order only by
                                // szCombOrderID on the node named in szNode.
                                ret = StServerUtilityV2.ReqSK_S23_EndTPOVOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送停止两融TPOV策略成功" :
                                        string.Format("云帆-发送停止两融TPOV策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }

                                break;

                        }
                    }
                    // This break leaves the outer switch. The breaks inside only leave the switch
                    // on pOptType, and without this one C# would reject the POV case for falling
                    // through into the next case.
                    break;

                // The braces give each case its own scope, so s23order can be declared again in
                // the VWAP and Iceberg cases.
                case "TWAP":
                    {
                        // The object's type must match suanfaName for every operation, including
                        // ID-only ones. An S223TPOVOrder sent with suanfaName "TWAP" throws
                        // InvalidCastException here even for Delete, and no request goes out.
                        var s23order = (data.S223TWAPOrder)paraObj;
                        // TWAP handles all six operations. A pOptType value outside them matches
                        // no case, sends nothing and leaves ret at 0.
                        switch (pOptType)
                        {
                            case SKOperationType.Create:
                                ret = StServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(s23order.szNode, s23order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送创建并运行两融TWAP策略成功" :
                                        string.Format("云帆-发送创建并运行两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Delete:
                                ret = StServerUtilityV2.ReqSK_S23_DelTWAPOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    // This case writes two trace lines: first a flag-and-label
                                    // line, then a line that includes the result code.
                                    TraceHelper.Default.Trade(ret == 0, "云帆 - 删除S14 TWAP策略");
                                    // With ret -1, the first line records a failed flag with its
                                    // label, and the second holds the failure text with [-1]. A
                                    // failed TWAP Delete therefore leaves two trace entries for
                                    // one request.
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送删除两融TWAP策略成功" :
                                        string.Format("云帆-发送删除两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Start:
                                // Start passes only the node and the ID, as in the other
                                // algorithms, so this call does not re-send any edits to the TWAP
                                // parameters.
                                ret = StServerUtilityV2.ReqSK_S23_RunTWAPOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送执行两融TWAP策略成功" :
                                        string.Format("云帆-发送执行两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Stop:
                                ret = StServerUtilityV2.ReqSK_S23_StopTWAPOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送暂停两融TWAP策略成功" :
                                        string.Format("云帆-发送暂停两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Update:
                                // As with POV, Update takes its node from the object it sends, so
                                // szNode and the order contents travel together from one object.
                                ret = StServerUtilityV2.ReqSK_S23_UptTWAPOrder(s23order.szNode, s23order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送更新两融TWAP策略成功" :
                                        string.Format("云帆-发送更新两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.End:
                                // The TWAP and TWAP+ End texts use 结束 where the POV and Iceberg
                                // End texts use 停止. All of them go with an End request, so the
                                // wording alone does not tell which operation ran.
                                ret = StServerUtilityV2.ReqSK_S23_EndTWAPOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送结束两融TWAP策略成功" :
                                        string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }

                                break;
                        }
                        // This outer break is required for the same reason as in POV, since the
                        // inner breaks only leave the switch on pOptType.
                        break;
                    }

                // The match is exact, so "TWAP +", "twap+" or "TWAP" with trailing spaces reach no
                // case, send nothing and return 0. A null suanfaName also matches no case and
                // returns 0 without an exception.
                case "TWAP+":
                    {
                        // TWAP+ uses the S245 order type and the S25 request family, not the S23
                        // requests used for plain TWAP.
                        var s25order = (data.S245TWAPOrder)paraObj;
                        // The S25 requests follow the same argument pattern as the S23 ones:
                        // Create and Update take the node and the whole order, and the other
                        // operations take the node and the combined order ID.
                        switch (pOptType)
                        {
                            case SKOperationType.Create:
                                // This Create also adds and runs the order in one request. A later
                                // Start therefore sends a separate Run request for the same
                                // szCombOrderID.
                                ret = StServerUtilityV2.ReqSK_S25_AddAndRunTWAPOrder(s25order.szNode, s25order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送创建并运行两融TWAP+策略成功" :
                                        string.Format("云帆-发送创建并运行两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Delete:
                                // Unlike plain TWAP Delete, this Delete writes a single trace line
                                // that carries the code when it fails.
                                ret = StServerUtilityV2.ReqSK_S25_DelTWAPOrder(s25order.szNode, s25order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送删除两融TWAP+策略成功" :
                                        string.Format("云帆-发送删除两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Start:
                                ret = StServerUtilityV2.ReqSK_S25_RunTWAPOrder(s25order.szNode, s25order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送执行两融TWAP+策略成功" :
                                        string.Format("云帆-发送执行两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Stop:
                                // The pause request goes to the node held in s25order.szNode at
                                // the time of this call. The value the object had at Create time
                                // is not kept here.
                                ret = StServerUtilityV2.ReqSK_S25_StopTWAPOrder(s25order.szNode, s25order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送暂停两融TWAP+策略成功" :
                                        string.Format("云帆-发送暂停两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Update:
                                ret = StServerUtilityV2.ReqSK_S25_UptTWAPOrder(s25order.szNode, s25order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送更新两融TWAP+策略成功" :
                                        string.Format("云帆-发送更新两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.End:
                                // End uses its own S25 request, separate from Stop. For TWAP+,
                                // Stop and End therefore produce different requests even though
                                // both take only the node and the ID.
                                ret = StServerUtilityV2.ReqSK_S25_EndTWAPOrder(s25order.szNode, s25order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送结束两融TWAP+策略成功" :
                                        string.Format("云帆-发送结束两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                        }
                        // Leaves the outer switch after the TWAP+ operation has been handled or
                        // skipped.
                        break;
                    }

                case "VWAP":
                    {
                        // A wrong object type throws InvalidCastException here before any VWAP
                        // request. This matters more for VWAP because its default case would
                        // otherwise always send a request.
                        var s23order = (data.S223VWAPOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.Create:
                                // Create adds and runs the VWAP order in one request, with the
                                // same node-and-object arguments as the other algorithms' Create.
                                ret = StServerUtilityV2.ReqSK_S23_AddAndRunVWAPOrder(s23order.szNode, s23order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送创建并运行两融VWAP策略成功" :
                                        string.Format("云帆-发送创建并运行两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Delete:
                                // Delete sends the node and the ID. As elsewhere, the request
                                // result is logged once and returned without a retry.
                                ret = StServerUtilityV2.ReqSK_S23_DelVWAPOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送删除两融VWAP策略成功" :
                                        string.Format("云帆-发送删除两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Start:
                                ret = StServerUtilityV2.ReqSK_S23_RunVWAPOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送执行两融VWAP策略成功" :
                                        string.Format("云帆-发送执行两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Stop:
                                ret = StServerUtilityV2.ReqSK_S23_StopVWAPOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送暂停两融VWAP策略成功" :
                                        string.Format("云帆-发送暂停两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Update:
                                // Update passes the whole s23order, so every field of the VWAP
                                // order object goes to the request, not just the ID.
                                ret = StServerUtilityV2.ReqSK_S23_UptVWAPOrder(s23order.szNode, s23order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送更新两融VWAP策略成功" :
                                        string.Format("云帆-发送更新两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }

                                break;

                            // End shares its body with default, so any operation other than the
                            // five above ends the VWAP order. For the other algorithms, an
                            // unmatched operation sends nothing and returns 0.
                            case SKOperationType.End:
                            // For example, (SKOperationType)99, or any operation not listed above,
                            // on a VWAP order sends ReqSK_S23_EndVWAPOrder and logs the end text.
                            default:
                                // Because of this default, every VWAP call that gets past the cast
                                // sends exactly one request. For VWAP, a 0 result therefore always
                                // comes from a request.
                                ret = StServerUtilityV2.ReqSK_S23_EndVWAPOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送结束两融VWAP策略成功" :
                                        string.Format("云帆-发送结束两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }

                                break;
                        }
                        // Leaves the outer switch after the VWAP request, which has always been
                        // sent at this point.
                        break;
                    }

                // Iceberg casts paraObj to S223StSTICEOrder and uses the ICE-named S23 requests.
                // As with the other names, the match is exact and case-sensitive.
                case "Iceberg":
                    {
                        var s23order = (data.S223StSTICEOrder)paraObj;
                        // This switch has no default case, so any operation other than the six
                        // below sends nothing and leaves ret at 0.
                        switch (pOptType)
                        {
                            case SKOperationType.Create:
                                // Create adds and runs the Iceberg order in one request, taking
                                // the node from the same object it sends.
                                ret = StServerUtilityV2.ReqSK_S23_AddAndRunICEOrder(s23order.szNode, s23order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送创建并运行两融ICE策略成功" :
                                        string.Format("云帆-发送创建并运行两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Delete:
                                // Delete, Start, Stop and End each send only szNode and
                                // szCombOrderID. The other fields of the Iceberg order are read
                                // only by Create and Update.
                                ret = StServerUtilityV2.ReqSK_S23_DelICEOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送删除两融ICE策略成功" :
                                        string.Format("云帆-发送删除两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Start:
                                ret = StServerUtilityV2.ReqSK_S23_RunICEOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送执行两融ICE策略成功" :
                                        string.Format("云帆-发送执行两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Stop:
                                ret = StServerUtilityV2.ReqSK_S23_StopICEOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送暂停两融ICE策略成功" :
                                        string.Format("云帆-发送暂停两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.Update:
                                // Update goes through ReqSK_S23_UptICEPOrder and passes the whole
                                // order, in the same way as the other Update cases.
                                ret = StServerUtilityV2.ReqSK_S23_UptICEPOrder(s23order.szNode, s23order, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送更新两融ICE策略成功" :
                                        string.Format("云帆-发送更新两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                            case SKOperationType.End:
                                // End is a separate request from Stop, and both are available
                                // here. Its log text uses 停止, like POV End.
                                ret = StServerUtilityV2.ReqSK_S23_EndICEOrder(s23order.szNode, s23order.szCombOrderID, seqId);
                                {
                                    string logStr =
                                        ret == 0 ?
                                        "云帆-发送停止两融ICE策略成功" :
                                        string.Format("云帆-发送停止两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(logStr);
                                }
                                break;
                        }
                        // Leaves the outer switch. After this the method returns whatever ret
                        // holds, which is either a request's result or the initial 0.
                        break;
                    }
            }
            // If no inner case ran, this still holds its initial 0.
            return ret;
        }

        #endregion
    }
}
