/*
 * Turns a client's algorithmic spot-order request (an S05CombOrderData plus an SKOperationType)
 * into calls on StCreditServerUtilityV2, and adds helpers for volume-detail queries, volume-detail
 * updates and a timed retry loop. SKS05OperateCombOrder first settles the sequence id and node on
 * the order and raises a response event to the app proxy. It then fills missing investor, user,
 * account and shareholder fields from the login session and the asset model, and finally
 * dispatches on the algorithm name and the operation type. POV, TWAP, TWAP+, VWAP and Iceberg
 * orders use S22 or S24 requests that take a node, and a nonzero return is logged and passed on to
 * TrySKOpererateComborder; TWAPPLUS, VWAPPLUS and TWAPOV use S05 requests without a node, and
 * their failures are only logged. The order object is written to in place throughout, so the id,
 * node and defaulted fields assigned here are visible on it afterwards.
 */
using System;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerApiAdapterV2 : IDisposable
    {


        /// <summary>
        /// 处理S05组合下单
        /// </summary>
        /// <param name="pOrder">S05组合订单参数类</param>
        /// <param name="pOptType">订单操作类型</param>
        public void SKS05OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // The id used for every server request made in this call and for the response event.
            // NextSkId is read before the check below, so it is read even in the case where the
            // order's own id replaces it.
            int curSkId = SequenceManager.Instance.NextSkId;
            // 修改的情况下不能改这个skOrderId,要保留一样的值
            if (pOptType == SKOperationType.New && pOrder.seqenceId > 0)
            {
                // Only a New operation with a positive seqenceId already on the order keeps that
                // id. Example: New with seqenceId 37 sends every request under 37; New with
                // seqenceId 0 or a negative value keeps the NextSkId value read above.
                curSkId = pOrder.seqenceId;
            }

            // The node is taken from the handler's current value on every call, replacing any node
            // the order arrived with, before any per-algorithm struct is built from the order.
            pOrder.szNode = skywayHandler.CurSkStkNodeTx;
            // Writing the chosen id back onto the order makes the response event's mOrderData
            // carry the same id as OprtSequenceId.
            pOrder.seqenceId = curSkId;

            // 转换响应
            var resp = new ManageSkS05Response(AppWorkingFlowType.StSKOrder)
            {
                OprtSequenceId = curSkId,
                mOrderData = pOrder,
                OprtType = pOptType,
                OprtSuccess = true
            };

            // The event is raised with OprtSuccess already set to true, before the default fields
            // below are filled and before any server request is sent, so its content does not
            // depend on any server return code.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StSKOrderS223Result, resp);

            // Add ends here, right after the event: for Add no defaults are filled in and no
            // server request of any kind is made.
            if (pOptType == SKOperationType.Add)
                return;


            // 处理S05组合写入字段为上期值的问题
            // 只要停止，删除，开启时才赋予,创建时由客户端给,如果是修改需要删除后创建
            var shareHolderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)pOrder.iExchangeID);


            // 查询账户资产
            var account = string.Empty;
            // The shareholder lookup above and this asset query both run on every non-Add call,
            // even when the order already carries both AccountID and ShareHolderID.
            var asset = new XtraMyAssetModel().GetToraAsset();
            // A null asset leaves account as the empty string, and that empty string is then what
            // an empty AccountID receives below.
            if (asset != null) account = asset.AccountId;

            // Each of the four fields is filled only when it is null or empty, so values the
            // client supplied are kept as they are. InvestorID and UserID both fall back to the
            // logged-in stock investor id.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
                pOrder.InvestorID = Global.LoginedStockInvestorID;
            if (string.IsNullOrEmpty(pOrder.UserID))
                pOrder.UserID = Global.LoginedStockInvestorID;

            // These defaults are written before the per-algorithm conversion below, so the struct
            // built from pOrder is built from the completed order.
            if (string.IsNullOrEmpty(pOrder.AccountID))
                pOrder.AccountID = account;
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
                pOrder.ShareHolderID = shareHolderId;



            // Dispatch is on the exact, case-sensitive algorithm name; a name matching no case,
            // for example "twap", reaches default and nothing is sent. Inside each algorithm an
            // inner switch picks the request, and an operation type without a case there also
            // sends nothing, except in the VWAP branch, whose default sends End.
            switch (pOrder.SuanFaMing)
            {
                case "POV":     // POV现货
                    // The struct is built once for the branch and used for every operation,
                    // including those whose request only needs its node and the combination order
                    // id.
                    var tpovOrder = pOrder.ToS223TPOVStruct();
                    switch (pOptType)
                    {
                        // New sends a single add-and-run request instead of a separate add
                        // followed by a run.
                        case SKOperationType.New: // 创建
                            {
                                // New and Modify send the whole struct; Del, Run, Stop and End
                                // send only the node and szCombOrderID. Each request carries
                                // curSkId.
                                var result = StCreditServerUtilityV2.ReqSK_S22_AddAndRunTPOVOrder(tpovOrder.szNode, tpovOrder, curSkId);
                                // A return of 0 counts as success; any other value is placed into
                                // the log text and also triggers the follow-up call below.
                                var berr = result == 0 ? "云帆-发送创建并运行现货TPOV策略成功" : string.Format("云帆-发送创建并运行现货TPOV策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    // On failure the same algorithm name, node, struct, sequence
                                    // id and operation type are handed to TrySKOpererateComborder;
                                    // nothing from that call is used here.
                                    TrySKOpererateComborder(pOrder.SuanFaMing, tpovOrder.szNode, tpovOrder, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Del:   // 删除
                            {
                                // Del addresses the strategy by szCombOrderID, so the id must
                                // match the one the server knows for this order.
                                var result = StCreditServerUtilityV2.ReqSK_S22_DelTPOVOrder(tpovOrder.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送删除现货TPOV策略成功" : string.Format("云帆-发送删除现货TPOV策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, tpovOrder.szNode, tpovOrder, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Run:   // 运行
                            {
                                // Run addresses the strategy by szCombOrderID on the node set
                                // above, with the same failure handling as New.
                                var result = StCreditServerUtilityV2.ReqSK_S22_RunTPOVOrder(tpovOrder.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送执行现货TPOV策略成功" : string.Format("云帆-发送执行现货TPOV策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, tpovOrder.szNode, tpovOrder, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Stop:  // 停止
                            {
                                // Stop and End call separate requests; Stop is handled like Run
                                // and only the request differs.
                                var result = StCreditServerUtilityV2.ReqSK_S22_StopTPOVOrder(tpovOrder.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送暂停现货TPOV策略成功" : string.Format("云帆-发送暂停现货TPOV策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, tpovOrder.szNode, tpovOrder, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Modify:    // 修改
                            {
                                // Modify resends the full struct. Because only New can keep the
                                // order's own id, curSkId here is always the value read from
                                // NextSkId at the start.
                                var result = StCreditServerUtilityV2.ReqSK_S22_UptTPOVOrder(tpovOrder.szNode, tpovOrder, curSkId);
                                var berr = result == 0 ? "云帆-发送更新现货TPOV策略成功" : string.Format("云帆-发送更新现货TPOV策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, tpovOrder.szNode, tpovOrder, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.End:
                            {
                                // End is the last operation handled for POV; no other operation
                                // type has a case in this switch.
                                var result = StCreditServerUtilityV2.ReqSK_S22_EndTPOVOrder(tpovOrder.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送停止现货TPOV策略成功" : string.Format("云帆-发送停止现货TPOV策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, tpovOrder.szNode, tpovOrder, curSkId, pOptType);
                                }
                            }
                            break;
                    }
                    break;
                case "TWAP":    // TWAP现货
                    // TWAP repeats the POV pattern with the ToS223TWAPStruct conversion and the
                    // S22 TWAP requests, covering the same six operations and the same failure
                    // handling.
                    var twap = pOrder.ToS223TWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.New: // 创建
                            {
                                // Add-and-run for TWAP, sent with the node taken from the
                                // converted struct.
                                var result = StCreditServerUtilityV2.ReqSK_S22_AddAndRunTWAPOrder(twap.szNode, twap, curSkId);
                                var berr = result == 0 ? "云帆-发送创建并运行现货TWAP策略成功" : string.Format("云帆-发送创建并运行现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twap.szNode, twap, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Del:   // 删除
                            {
                                // Del for TWAP identifies the strategy by szCombOrderID, like the
                                // other delete requests.
                                var result = StCreditServerUtilityV2.ReqSK_S22_DelTWAPOrder(twap.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送删除现货TWAP策略成功" : string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twap.szNode, twap, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Run:   // 运行
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S22_RunTWAPOrder(twap.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送执行现货TWAP策略成功" : string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twap.szNode, twap, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Stop:  // 停止
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S22_StopTWAPOrder(twap.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送暂停现货TWAP策略成功" : string.Format("云帆-发送暂停现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twap.szNode, twap, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Modify:    // 修改
                            {
                                // Modify resends the whole TWAP struct under curSkId.
                                var result = StCreditServerUtilityV2.ReqSK_S22_UptTWAPOrder(twap.szNode, twap, curSkId);
                                var berr = result == 0 ? "云帆-发送更新现货TWAP策略成功" : string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twap.szNode, twap, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.End:
                            {
                                // End for TWAP; a nonzero return is handed on like any other
                                // failure.
                                var result = StCreditServerUtilityV2.ReqSK_S22_EndTWAPOrder(twap.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送停止现货TWAP策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);
                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twap.szNode, twap, curSkId, pOptType);
                                }
                            }
                            break;
                    }
                    break;
                case "TWAP+":   // TWAP现货Plus
                    // TWAP+ uses the ToS245TWAPStruct conversion and the S24 request family, with
                    // the same operations, logging and failure handling as the S22 branches.
                    var twapplus = pOrder.ToS245TWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.New: // 创建
                            {
                                // Add-and-run through the S24 family, with the node read from the
                                // S24 struct.
                                var result = StCreditServerUtilityV2.ReqSK_S24_AddAndRunTWAPOrder(twapplus.szNode, twapplus, curSkId);
                                var berr = result == 0 ? "云帆-发送创建运行现货TWAP+策略成功" : string.Format("云帆-发送创建运行现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twapplus.szNode, twapplus, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Del:   // 删除
                            {
                                // Del in the S24 family also passes only the node and
                                // szCombOrderID.
                                var result = StCreditServerUtilityV2.ReqSK_S24_DelTWAPOrder(twapplus.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送删除现货TWAP+策略成功" : string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twapplus.szNode, twapplus, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Run:   // 运行
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S24_RunTWAPOrder(twapplus.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送执行现货TWA+P策略成功" : string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twapplus.szNode, twapplus, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Stop:  // 停止
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S24_StopTWAPOrder(twapplus.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送暂停现货TWAP+策略成功" : string.Format("云帆-发送暂停现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twapplus.szNode, twapplus, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Modify:    // 修改
                            {
                                // Modify in the S24 family sends the full struct, like the S22
                                // updates.
                                var result = StCreditServerUtilityV2.ReqSK_S24_UptTWAPOrder(twapplus.szNode, twapplus, curSkId);
                                var berr = result == 0 ? "云帆-发送更新现货TWAP+策略成功" : string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twapplus.szNode, twapplus, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.End:
                            {
                                // End in the S24 family; a nonzero return goes to
                                // TrySKOpererateComborder like the other S24 operations.
                                var result = StCreditServerUtilityV2.ReqSK_S24_EndTWAPOrder(twapplus.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送停止现货TWAP+策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, twapplus.szNode, twapplus, curSkId, pOptType);
                                }
                            }
                            break;
                    }
                    break;
                case "TWAPPLUS": // TWAP 1000020.SZ
                    // TWAPPLUS uses S05 requests that take no node argument, so the node assigned
                    // to the order above is not passed to them as a separate value.
                    var twapplus1000020 = pOrder.ToTWAPPLUSStruct();

                    switch (pOptType)
                    {
                        case SKOperationType.New:
                            {
                                // Unlike the S22 and S24 branches, New calls an add request here,
                                // not an add-and-run request.
                                var result = StCreditServerUtilityV2.ReqSK_S05_AddTWAPPLUSOrder(twapplus1000020, curSkId);

                                // The two-argument Trade receives success as result == 0, so the
                                // numeric return code is not written to the log, and a failure
                                // triggers no follow-up call.
                                TraceHelper.Default.Trade(result == 0, "云帆 - 创建S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.Del:
                            {
                                // Del, Run and Stop identify the strategy only by szCombOrderID
                                // and curSkId.
                                var result = StCreditServerUtilityV2.ReqSK_S05_DelTWAPPLUSOrder(pOrder.szCombOrderID, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 删除S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S05_RunTWAPPLUSOrder(pOrder.szCombOrderID, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 执行S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.Stop:
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S05_StopTWAPPLUSOrder(pOrder.szCombOrderID, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 停止S05 TWAP策略");
                            }
                            break;
                        // Modify is the last case: this switch has no End case, so an End
                        // operation on a TWAPPLUS order sends nothing.
                        case SKOperationType.Modify:
                            {
                                // Modify sends the whole converted struct under curSkId.
                                var result = StCreditServerUtilityV2.ReqSK_S05_UptTWAPPLUSOrder(twapplus1000020, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 更新S05 TWAP策略");
                            }
                            break;
                    }
                    break;
                case "VWAP":    // VWAP现货
                    // VWAP follows the S22 pattern with the ToS223VWAPStruct conversion; only its
                    // last case differs.
                    var vwap = pOrder.ToS223VWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.New: // 创建
                            {
                                // Add-and-run for VWAP, with the node read from the converted
                                // struct.
                                var result = StCreditServerUtilityV2.ReqSK_S22_AddAndRunVWAPOrder(vwap.szNode, vwap, curSkId);
                                var berr = result == 0 ? "云帆-发送创建并运行现货VWAP策略成功" : string.Format("云帆-发送创建并运行现货VWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, vwap.szNode, vwap, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Del:   // 删除
                            {
                                // Del for VWAP identifies the strategy by szCombOrderID.
                                var result = StCreditServerUtilityV2.ReqSK_S22_DelVWAPOrder(vwap.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送删除现货VWAP策略成功" : string.Format("云帆-发送删除现货VWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, vwap.szNode, vwap, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Run:   // 运行
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S22_RunVWAPOrder(vwap.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送执行现货VWAP策略成功" : string.Format("云帆-发送执行现货VWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, vwap.szNode, vwap, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Stop:  // 停止
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S22_StopVWAPOrder(vwap.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送暂停现货VWAP策略成功" : string.Format("云帆-发送暂停现货VWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, vwap.szNode, vwap, curSkId, pOptType);
                                }
                            }
                            break;
                        case SKOperationType.Modify:    // 修改
                            {
                                // Modify resends the full VWAP struct under curSkId.
                                var result = StCreditServerUtilityV2.ReqSK_S22_UptVWAPOrder(vwap.szNode, vwap, curSkId);
                                var berr = result == 0 ? "云帆-发送更新现货VWAP策略成功" : string.Format("云帆-发送更新现货VWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);

                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, vwap.szNode, vwap, curSkId, pOptType);
                                }
                            }
                            break;
                        // The end request sits in a default case instead of an End case, so End
                        // and any operation type not listed above send it. Add never reaches this
                        // point because of the early return.
                        default:
                            {
                                // Failure of the end request is handed on with the actual
                                // operation type received, not a fixed End.
                                var result = StCreditServerUtilityV2.ReqSK_S22_EndVWAPOrder(vwap.szNode, pOrder.szCombOrderID, curSkId);
                                var berr = result == 0 ? "云帆-发送结束现货VWAP策略成功" : string.Format("云帆-发送结束现货VWAP策略失败:[{0}]", result);
                                TraceHelper.Default.Trade(berr);
                                if (result != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, vwap.szNode, vwap, curSkId, pOptType);
                                }
                            }
                            break;
                    }
                    break;
                case "VWAPPLUS":  // VWAP 1000022.SZ
                    // VWAPPLUS follows the TWAPPLUS pattern: S05 requests without a node, boolean
                    // logging, and no End case, so End sends nothing.
                    var vwapplus1000022 = pOrder.ToVWAPPLUSStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.New:
                            {
                                // New adds the strategy; no run request is sent with it.
                                var result = StCreditServerUtilityV2.ReqSK_S05_AddVWAPPLUSOrder(vwapplus1000022, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 创建S05 VWAP策略");
                            }
                            break;
                        case SKOperationType.Del:
                            {
                                // Del, Run and Stop identify the strategy by szCombOrderID; only
                                // the log text records failure.
                                var result = StCreditServerUtilityV2.ReqSK_S05_DelVWAPPLUSOrder(pOrder.szCombOrderID, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 删除S05 VWAP策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S05_RunVWAPPLUSOrder(pOrder.szCombOrderID, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 执行S05 VWAP策略");
                            }
                            break;
                        case SKOperationType.Stop:
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S05_StopVWAPPLUSOrder(pOrder.szCombOrderID, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 停止S05 VWAP策略");
                            }
                            break;
                        case SKOperationType.Modify:
                            {
                                // Modify sends the whole VWAPPLUS struct.
                                var result = StCreditServerUtilityV2.ReqSK_S05_UptVWAPPLUSOrder(vwapplus1000022, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 更新S05 VWAP策略");
                            }
                            break;
                    }
                    break;
                case "TWAPOV":  // TWAPOV 1000025.SZ
                    // TWAPOV follows the same S05 pattern as TWAPPLUS and VWAPPLUS, with the same
                    // five operations and no End case.
                    var twapov1000025 = pOrder.ToTWAPOVStruct();

                    switch (pOptType)
                    {
                        case SKOperationType.New:
                            {
                                // New adds the strategy without running it; the return is only
                                // logged.
                                var result = StCreditServerUtilityV2.ReqSK_S05_AddTWAPOVOrder(twapov1000025, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 创建S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Del:
                            {
                                // Del, Run and Stop address the strategy by szCombOrderID.
                                var result = StCreditServerUtilityV2.ReqSK_S05_DelTWAPOVOrder(pOrder.szCombOrderID, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 删除S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S05_RunTWAPOVOrder(pOrder.szCombOrderID, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 执行S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Stop:
                            {
                                var result = StCreditServerUtilityV2.ReqSK_S05_StopTWAPOVOrder(pOrder.szCombOrderID, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 停止S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Modify:
                            {
                                // Modify sends the whole TWAPOV struct under curSkId.
                                var result = StCreditServerUtilityV2.ReqSK_S05_UptTWAPOVOrder(twapov1000025, curSkId);

                                TraceHelper.Default.Trade(result == 0, "云帆 - 更新S05 TWAPOV策略");
                            }
                            break;
                    }
                    break;
                case "Iceberg":
                    {
                        // Iceberg is the only case wrapped in its own block; it converts with
                        // ToIce223Struct and uses the S22 ICE requests, covering the same six
                        // operations as POV.
                        var ice = pOrder.ToIce223Struct();

                        switch (pOptType)
                        {
                            case SKOperationType.New:
                                {
                                    // Add-and-run for the ICE strategy, with the node read from
                                    // the converted struct.
                                    var result = StCreditServerUtilityV2.ReqSK_S22_AddAndRunICEOrder(ice.szNode, ice, curSkId);
                                    var berr = result == 0 ? "云帆-发送创建并运行现货ICE策略成功" : string.Format("云帆-发送创建并运行现货ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(berr);

                                    if (result != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, ice.szNode, ice, curSkId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.Del:   // 删除
                                {
                                    // Del for ICE identifies the strategy by szCombOrderID.
                                    var result = StCreditServerUtilityV2.ReqSK_S22_DelICEOrder(ice.szNode, pOrder.szCombOrderID, curSkId);
                                    var berr = result == 0 ? "云帆-发送删除现货ICE策略成功" : string.Format("云帆-发送删除现货ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(berr);

                                    if (result != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, ice.szNode, ice, curSkId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.Run:   // 运行
                                {
                                    var result = StCreditServerUtilityV2.ReqSK_S22_RunICEOrder(ice.szNode, pOrder.szCombOrderID, curSkId);
                                    var berr = result == 0 ? "云帆-发送执行现货ICE策略成功" : string.Format("云帆-发送执行现货ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(berr);

                                    if (result != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, ice.szNode, ice, curSkId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.Stop:  // 停止
                                {
                                    var result = StCreditServerUtilityV2.ReqSK_S22_StopICEOrder(ice.szNode, pOrder.szCombOrderID, curSkId);
                                    var berr = result == 0 ? "云帆-发送暂停现货ICE策略成功" : string.Format("云帆-发送暂停现货ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(berr);

                                    if (result != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, ice.szNode, ice, curSkId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.Modify:    // 修改
                                {
                                    // Modify sends the full ICE struct; a failure is handed on
                                    // like the other S22 failures.
                                    var result = StCreditServerUtilityV2.ReqSK_S22_UptICEPOrder(ice.szNode, ice, curSkId);
                                    var berr = result == 0 ? "云帆-发送更新现货ICE策略成功" : string.Format("云帆-发送更新现货ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(berr);

                                    if (result != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, ice.szNode, ice, curSkId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.End:
                                {
                                    // End for ICE is a separate request from Stop, as in the POV
                                    // and TWAP branches.
                                    var result = StCreditServerUtilityV2.ReqSK_S22_EndICEOrder(ice.szNode, pOrder.szCombOrderID, curSkId);
                                    var berr = result == 0 ? "云帆-发送停止现货ICE策略成功" : string.Format("云帆-发送停止现货ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(berr);

                                    if (result != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, ice.szNode, ice, curSkId, pOptType);
                                    }
                                }
                                break;
                        }
                    }
                    break;
                // An unmatched name reaches this point after the defaults have already been
                // written into pOrder and the response event has already been raised.
                default:
                    break;
            }
        }


        /// <summary>
        /// 请求查询算法交易明细推送
        /// </summary>
        /// <param name="pOrder"></param>
        public void SKS05QryVolume(S05CombOrderData pOrder)
        {
            // Only the exact names TWAP and VWAP start a volume-detail query; every other name,
            // including TWAP+ and TWAPPLUS, sends nothing. Both requests are S05 requests keyed by
            // szCombOrderID.
            switch (pOrder.SuanFaMing)
            {
                // The sequence id is read from NextSkId at the moment of the request, not taken
                // from the order. Anything the request returns is discarded and nothing is logged.
                case "TWAP":
                    // 查询TWAP交易量明细
                    StCreditServerUtilityV2.ReqSK_S05_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                // Same as TWAP, but it calls the VWAP volume-detail request.
                case "VWAP":
                    // 查询VWAP交易量明细
                    StCreditServerUtilityV2.ReqSK_S05_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
            }
        }


        /// <summary>
        /// 处理算法明细更新
        /// </summary>
        /// <param name="volumeData"></param>
        public void SKSO5UpdateTwapVolume(S05OrderVolumeData volumeData)
        {
            // The volume record is converted with ToMarketDllOrderVolumeDetail and always sent as
            // a TWAP volume-detail update, whatever algorithm it belongs to, under a sequence id
            // read from NextSkId. Anything it returns is discarded and nothing is logged.
            StCreditServerUtilityV2.ReqSK_S05_UptTWAPOrderVolumeDetail(volumeData.ToMarketDllOrderVolumeDetail(), SequenceManager.Instance.NextSkId);
        }


        /// <summary>
        /// 处理下送错误后立即做点功课
        /// </summary>
        /// <param name="suanfaName"></param>
        /// <param name="szNode"></param>
        /// <param name="paraObj"></param>
        /// <param name="seqId"></param>
        /// <param name="pOptType"></param>
        /// <param name="direction"></param>
        private void TrySK07OpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_Buy)
        {
            // 睡眠20ms
            System.Threading.Thread.Sleep(20);

            // 尝试5次
            for (var i = 4; i >= 0; --i)
            {
                // A blocking retry loop: after a 20 ms pause it makes up to five calls to
                // TrySK07OpererateComborderFunc with the same arguments and stops at the first
                // call that returns 0. direction defaults to buy and is passed through unchanged,
                // and the method returns nothing, so the caller cannot tell whether any attempt
                // succeeded.
                var err = TrySK07OpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType, direction);

                // The attempt number runs from 1 to 5: i = 4 gives 1 and i = 0 gives 5.
                int trys = (5 - i);
                // Every attempt is logged, including a successful one, with the attempt number,
                // the algorithm name, the operation name and the returned code.
                string structerr = string.Format("云帆-尝试第{0}次{1}:{2}两融策略:[{3}]", trys, suanfaName, pOptType.ToString(), err);
                TraceHelper.Default.Trade(structerr);
                // 0 is the only value treated as success; any other code leads to a wait and then
                // the next attempt.
                if (err == 0)
                {
                    break;
                }

                // The wait grows linearly, 100, 200, 300, 400 and 500 ms after failed attempts 1
                // to 5. After the fifth failure it still waits 500 ms before the loop ends, so
                // five failures block the calling thread for at least 20 + 1500 = 1520 ms plus the
                // time the calls take.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }
    }
}
