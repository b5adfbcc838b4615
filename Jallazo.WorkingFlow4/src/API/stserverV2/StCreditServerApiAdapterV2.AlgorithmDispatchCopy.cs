/*
 * Sends one create, change or control request for an algorithmic order strategy to the server call
 * that fits the algorithm, and returns that call's result code. The method first picks a branch by
 * the exact algorithm string. It then casts the untyped parameter object to the order type that
 * branch expects and picks one request function by the operation type. Every request gets the same
 * seqId unchanged. Each outcome goes to the trade trace log, as a success text when the code is 0
 * and as a failure text that carries the code otherwise. Nothing is kept between calls; the only
 * state is the local result code.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common4;
using Utility = Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Returns the code of the one request function it calls, or 0 when no branch sends
        /// anything. paraObj must be the order type that matches suanfaName and, for "POV",
        /// direction. Credit POV takes S07TPOVVAOrder and other POV takes S223TPOVOrder. "TWAP"
        /// takes S223TWAPOrder, "TWAP+" takes S245TWAPOrder, "VWAP" takes S223VWAPOrder and
        /// "Iceberg" takes S223StSTICEOrder. Any other runtime type makes the explicit cast throw
        /// InvalidCastException, and this method does not catch it.
        /// </summary>
        private int TrySK07OpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId,
            SKOperationType pOptType, TTORATstpDirectionType direction)
        {
            // e starts at 0. An unknown algorithm name, or an operation type that a branch does
            // not handle, therefore returns the same 0 as a successful send, although no request
            // went out.
            int e = 0;
            // The string match is exact and case-sensitive, so "pov" or "Twap" fall to the default
            // and send nothing. A null name also reaches the default; a switch on a null string
            // does not throw.
            switch (suanfaName)
            {
                case "POV":
                    // The Credit direction uses the S07 request family, which takes no node
                    // argument and has no End operation. Any other direction uses the S23 family,
                    // which addresses the node stored in the order object itself.
                    if (direction == TTORATstpDirectionType.Credit)
                    {
                        // The cast happens before the operation switch. A wrong parameter type
                        // therefore throws even for an operation type that this branch would
                        // ignore.
                        S07TPOVVAOrder pov = (S07TPOVVAOrder)paraObj;

                        switch (pOptType)
                        {
                            // Insert and Update pass the whole order object. Delete, Run and Stop
                            // send only pov.szCombOrderID, so for those operations the id is the
                            // only field read here.
                            case SKOperationType.OPERATE_TYPE_INSERT:
                                // This branch calls a plain Add request. The other branches below
                                // call AddAndRun functions for Insert instead.
                                e = StCreditServerUtilityV2.ReqSK_S07_AddTPOVVAOrder(pov, seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送创建两融TPOV策略成功");
                                }
                                else
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送创建两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            case SKOperationType.OPERATE_TYPE_DELETE:
                                // Delete works by id alone, so the server side must already hold
                                // an order with this szCombOrderID.
                                e = StCreditServerUtilityV2.ReqSK_S07_DelTPOVVAOrder(pov.szCombOrderID, seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送删除两融TPOV策略成功");
                                }
                                else
                                {
                                    // For example, if ReqSK_S07_DelTPOVVAOrder returns 3,
                                    // string.Format fills {0} with 3, the log line ends in [3],
                                    // and the method returns 3 to its caller.
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送删除两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            case SKOperationType.OPERATE_TYPE_RUN:
                                e = StCreditServerUtilityV2.ReqSK_S07_RunTPOVVAOrder(pov.szCombOrderID, seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送执行两融TPOV策略成功");
                                }
                                else
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            case SKOperationType.OPERATE_TYPE_STOP:
                                e = StCreditServerUtilityV2.ReqSK_S07_StopTPOVVAOrder(pov.szCombOrderID, seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送暂停两融TPOV策略成功");
                                }
                                else
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            // Update resends the full S07TPOVVAOrder, so the server gets every
                            // field of the object, not just the changed ones.
                            case SKOperationType.OPERATE_TYPE_UPDATE:
                                //开始发送到服务器
                                e = StCreditServerUtilityV2.ReqSK_S07_UptTPOVVAOrder(pov, seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送更新两融TPOV策略成功");
                                }
                                else
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            // For Credit POV, OPERATE_TYPE_END and any other unlisted operation
                            // type land here. Nothing is sent, and the method returns 0.
                            default: break;
                        }
                    }
                    else
                    {
                        // Every request in this branch passes pov.szNode as its node. The order
                        // object must therefore carry its node as well as its szCombOrderID.
                        S223TPOVOrder pov = (S223TPOVOrder)paraObj;

                        switch (pOptType)
                        {
                            case SKOperationType.OPERATE_TYPE_INSERT:
                                // Insert calls ReqSK_S23_AddAndRunTPOVOrder, a single request that
                                // covers both creating and starting. No separate Add call is made
                                // for this direction.
                                e = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTPOVOrder(pov.szNode, pov, seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送创建并运行两融TPOV策略成功");
                                }
                                else
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送创建并运行两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            case SKOperationType.OPERATE_TYPE_DELETE:
                                e = StCreditServerUtilityV2.ReqSK_S23_DelTPOVOrder(pov.szNode, pov.szCombOrderID,
                                    seqId);
                                // This path logs through the Trade overload that takes e == 0 as
                                // its first argument. It then adds a second entry with the numeric
                                // code only when e is nonzero, so a failed delete writes two log
                                // entries.
                                Utility.TraceHelper.Default.Trade(e == 0, "云帆 - 删除S13 TPOV策略");

                                if (e != 0)
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送删除两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            case SKOperationType.OPERATE_TYPE_RUN:
                                e = StCreditServerUtilityV2.ReqSK_S23_RunTPOVOrder(pov.szNode, pov.szCombOrderID,
                                    seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送执行两融TPOV策略成功");
                                }
                                else
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            case SKOperationType.OPERATE_TYPE_STOP:
                                e = StCreditServerUtilityV2.ReqSK_S23_StopTPOVOrder(pov.szNode, pov.szCombOrderID,
                                    seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送暂停两融TPOV策略成功");
                                }
                                else
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            case SKOperationType.OPERATE_TYPE_UPDATE:
                                //开始发送到服务器
                                e = StCreditServerUtilityV2.ReqSK_S23_UptTPOVOrder(pov.szNode, pov, seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送更新两融TPOV策略成功");
                                }
                                else
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", e));
                                }

                                break;

                            // END is a separate operation from STOP. STOP calls
                            // ReqSK_S23_StopTPOVOrder and END calls ReqSK_S23_EndTPOVOrder. Only
                            // the non-credit POV branch offers END.
                            case SKOperationType.OPERATE_TYPE_END:

                                e = StCreditServerUtilityV2.ReqSK_S23_EndTPOVOrder(pov.szNode, pov.szCombOrderID,
                                    seqId);
                                if (e == 0)
                                {
                                    Utility.TraceHelper.Default.Trade("云帆-发送停止两融TPOV策略成功");
                                }
                                else
                                {
                                    Utility.TraceHelper.Default.Trade(
                                        string.Format("云帆-发送停止两融TPOV策略失败:[{0}]", e));
                                }

                                break;
                            // Unlisted operation types send nothing for non-credit POV and leave e
                            // at 0.
                            default: break;
                        }
                    }
                    // This single break closes the "POV" case for both directions; each inner
                    // switch has its own breaks.
                    break;

                case "TWAP":
                    // The TWAP order is unboxed or cast once, before the operation switch. An
                    // S245TWAPOrder sent under the name "TWAP" throws here, because "TWAP" and
                    // "TWAP+" are separate cases with separate types.
                    S223TWAPOrder twap = (S223TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.OPERATE_TYPE_INSERT:
                            // All TWAP requests take twap.szNode as the node. Insert and Update
                            // send the whole object, while the other operations send only
                            // twap.szCombOrderID.
                            e = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(twap.szNode, twap, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送创建并运行两融TWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送创建并运行两融TWAP策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_DELETE:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_DelTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                            // As in the non-credit POV delete, the outcome is logged once through
                            // the boolean overload. The if/else below then logs it again, so every
                            // TWAP delete writes two entries.
                            Utility.TraceHelper.Default.Trade(e == 0, "云帆 - 删除S14 TWAP策略");

                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送创建两融TWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送创建两融TWAP策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_RUN:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_RunTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送执行两融TWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送执行两融TWAP策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_STOP:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_StopTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送暂停两融TWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送暂停两融TWAP策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_UPDATE:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_UptTWAPOrder(twap.szNode, twap, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送更新两融TWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送更新两融TWAP策略失败:[{0}]", e));
                            }

                            break;
                        // END calls ReqSK_S23_EndTWAPOrder, which is a different request from the
                        // STOP case's ReqSK_S23_StopTWAPOrder, with the same node and id
                        // arguments.
                        case SKOperationType.OPERATE_TYPE_END:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_EndTWAPOrder(twap.szNode, twap.szCombOrderID, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送结束两融TWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", e));
                            }

                            break;
                        // An operation type not listed for TWAP sends nothing, and the method
                        // returns 0.
                        default: break;
                    }

                    break;

                case "TWAP+":
                    // "TWAP+" has its own order type, S245TWAPOrder, and its own S25 request
                    // family. This is separate from the S23 functions used by "TWAP", although
                    // both take the node and id from the order object.
                    S245TWAPOrder twapPlus = (S245TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.OPERATE_TYPE_INSERT:
                            // Insert creates and starts through ReqSK_S25_AddAndRunTWAPOrder,
                            // passing the full order and twapPlus.szNode.
                            e = StCreditServerUtilityV2.ReqSK_S25_AddAndRunTWAPOrder(twapPlus.szNode, twapPlus, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送创建并运行两融TWAP+策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送创建并运行两融TWAP+策略失败:[{0}]", e));
                            }

                            break;

                        // Delete sends only twapPlus.szNode and twapPlus.szCombOrderID. Its
                        // success and failure are each logged once through the if/else.
                        case SKOperationType.OPERATE_TYPE_DELETE:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S25_DelTWAPOrder(twapPlus.szNode, twapPlus.szCombOrderID,
                                seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送创建两融TWAP+策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送创建两融TWAP+策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_RUN:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S25_RunTWAPOrder(twapPlus.szNode, twapPlus.szCombOrderID,
                                seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送执行两融TWAP+策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送执行两融TWAP+策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_STOP:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S25_StopTWAPOrder(twapPlus.szNode, twapPlus.szCombOrderID,
                                seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送暂停两融TWAP+策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送暂停两融TWAP+策略失败:[{0}]", e));
                            }

                            break;

                        // Update resends the full S245TWAPOrder to the node it names.
                        case SKOperationType.OPERATE_TYPE_UPDATE:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S25_UptTWAPOrder(twapPlus.szNode, twapPlus, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送更新两融TWAP+策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送更新两融TWAP+策略失败:[{0}]", e));
                            }

                            break;
                        case SKOperationType.OPERATE_TYPE_END:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S25_EndTWAPOrder(twapPlus.szNode, twapPlus.szCombOrderID,
                                seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送结束两融TWAP+策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送结束两融TWAP+策略失败:[{0}]", e));
                            }

                            break;
                        // For "TWAP+", unlisted operation types send nothing and return 0.
                        default: break;
                    }

                    break;

                case "VWAP":
                    // The VWAP order is cast before the operation switch, so a wrong type throws
                    // whatever the operation is.
                    S223VWAPOrder vwap = (S223VWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.OPERATE_TYPE_INSERT:
                            // Insert uses the S23 AddAndRun request, passing vwap.szNode and the
                            // whole order.
                            e = StCreditServerUtilityV2.ReqSK_S23_AddAndRunVWAPOrder(vwap.szNode, vwap, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送创建并运行两融VWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送创建并运行两融VWAP策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_DELETE:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_DelVWAPOrder(vwap.szNode, vwap.szCombOrderID, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送删除两融VWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送删除两融VWAP策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_RUN:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_RunVWAPOrder(vwap.szNode, vwap.szCombOrderID, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送执行两融VWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送执行两融VWAP策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_STOP:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_StopVWAPOrder(vwap.szNode, vwap.szCombOrderID, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送暂停两融VWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送暂停两融VWAP策略失败:[{0}]", e));
                            }

                            break;

                        case SKOperationType.OPERATE_TYPE_UPDATE:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_UptVWAPOrder(vwap.szNode, vwap, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送更新两融VWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送更新两融VWAP策略失败:[{0}]", e));
                            }

                            break;
                        // END and default share one section. Unlike every other algorithm here,
                        // any operation type not matched above sends an End request for this VWAP
                        // order instead of doing nothing. That request's code is returned and
                        // logged as an end result.
                        case SKOperationType.OPERATE_TYPE_END:
                        default:

                            // For example, an unlisted operation value for "VWAP" reaches this
                            // call with vwap.szNode and vwap.szCombOrderID. If it returns 0, the
                            // success text is logged and the method returns 0.
                            e = StCreditServerUtilityV2.ReqSK_S23_EndVWAPOrder(vwap.szNode, vwap.szCombOrderID, seqId);
                            if (e == 0)
                            {
                                Utility.TraceHelper.Default.Trade("云帆-发送结束两融VWAP策略成功");
                            }
                            else
                            {
                                Utility.TraceHelper.Default.Trade(
                                    string.Format("云帆-发送结束两融VWAP策略失败:[{0}]", e));
                            }

                            break;
                    }

                    break;

                case "Iceberg":
                    // The Iceberg order must be an S223StSTICEOrder, and the cast happens before
                    // the operation switch.
                    S223StSTICEOrder iceberg = (S223StSTICEOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.OPERATE_TYPE_INSERT:
                            e = StCreditServerUtilityV2.ReqSK_S23_AddAndRunICEOrder(iceberg.szNode, iceberg, seqId);
                            // buff is declared in this case section, but C# scopes it to the whole
                            // switch block, so the later sections reuse the same name. Each of
                            // those sections assigns buff before reading it, because an assignment
                            // made in another section does not count there. The conditional
                            // expression picks the fixed success text when e is 0 and the
                            // formatted failure text otherwise. Each Iceberg operation therefore
                            // writes exactly one log entry.
                            var buff =
                                e == 0 ? "云帆-发送创建并运行两融ICE策略成功" : string.Format("云帆-发送创建并运行两融ICE策略失败:[{0}]", e);
                            Utility.TraceHelper.Default.Trade(buff);
                            break;

                        case SKOperationType.OPERATE_TYPE_DELETE:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_DelICEOrder(iceberg.szNode, iceberg.szCombOrderID,
                                seqId);
                            buff =
                                e == 0 ? "云帆-发送删除两融ICE策略成功" : string.Format("云帆-发送删除两融ICE策略失败:[{0}]", e);
                            Utility.TraceHelper.Default.Trade(buff);

                            break;

                        case SKOperationType.OPERATE_TYPE_RUN:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_RunICEOrder(iceberg.szNode, iceberg.szCombOrderID,
                                seqId);
                            buff =
                                e == 0 ? "云帆-发送执行两融ICE策略成功" : string.Format("云帆-发送执行两融ICE策略失败:[{0}]", e);
                            Utility.TraceHelper.Default.Trade(buff);

                            break;

                        case SKOperationType.OPERATE_TYPE_STOP:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_StopICEOrder(iceberg.szNode, iceberg.szCombOrderID,
                                seqId);
                            buff =
                                e == 0 ? "云帆-发送暂停两融ICE策略成功" : string.Format("云帆-发送暂停两融ICE策略失败:[{0}]", e);
                            Utility.TraceHelper.Default.Trade(buff);

                            break;

                        case SKOperationType.OPERATE_TYPE_UPDATE:
                            //开始发送到服务器
                            e = StCreditServerUtilityV2.ReqSK_S23_UptICEPOrder(iceberg.szNode, iceberg, seqId);
                            buff =
                                e == 0 ? "云帆-发送更新两融ICE策略成功" : string.Format("云帆-发送更新两融ICE策略失败:[{0}]", e);
                            Utility.TraceHelper.Default.Trade(buff);

                            break;

                        case SKOperationType.OPERATE_TYPE_END:
                            // END calls ReqSK_S23_EndICEOrder, which is a separate request from
                            // the STOP case's ReqSK_S23_StopICEOrder.
                            e = StCreditServerUtilityV2.ReqSK_S23_EndICEOrder(iceberg.szNode, iceberg.szCombOrderID,
                                seqId);
                            buff =
                                e == 0 ? "云帆-发送停止两融ICE策略成功" : string.Format("云帆-发送停止两融ICE策略失败:[{0}]", e);
                            Utility.TraceHelper.Default.Trade(buff);
                            break;
                        // For "Iceberg", unlisted operation types send nothing and return 0.
                        default: break;
                    }

                    break;
                // An algorithm name outside the five listed strings reaches here. No cast is
                // attempted and no request is sent, so paraObj is not examined at all.
                default: break;
            }

            // Every branch that sends a request has already logged its failure code before this
            // point. No retry is made, so the caller receives the first and only result code of
            // the request it selected.
            return e;
        }
    }
}
