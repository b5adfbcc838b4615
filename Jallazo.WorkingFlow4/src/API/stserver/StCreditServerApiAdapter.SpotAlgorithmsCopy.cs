/*
 * Turns one algorithmic combination-order operation into a backend request. SKS05OperateCombOrder
 * picks a sequence id, stamps the current node onto the order and publishes an OrderUpdate event.
 * It then fills missing identity fields from the logged-in session and dispatches on the algorithm
 * name and the operation type to the matching StCreditServerUtility call. For the S22, S30 and S24
 * request families, a non-zero return is logged with its code and handed to
 * TrySKOpererateComborder; the S05 families log only a pass/fail flag. SKS05QryVolume and
 * SKSO5UpdateTwapVolume send volume-detail queries and updates, and TrySK07OpererateComborder
 * repeats a request with growing pauses until it returns zero or five attempts are spent.
 */
using System;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.SkywayDll;
using Jallazo.Common.structs;
using Jallazo.Common.Convert;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StCreditServerApiAdapter : IDisposable
    {
        /// <summary>
        /// Supplies CurSkStkNodeTx, the node written into every order before it is sent. It must
        /// hold an instance by the time SKS05OperateCombOrder runs, since reading the property
        /// through a null reference throws a NullReferenceException before any event is raised.
        /// </summary>
        private StCreditServerEventHandler skywayHandler;

        /// <summary>
        /// Handles create, delete, run, pause, update, end and detail-query operations for every
        /// supported algorithm through one entry point. Nothing is returned, so callers learn of
        /// the dispatch only through the OrderUpdate event and the trace log. The identity fields
        /// of pOrder are changed in place.
        /// </summary>
        public void SKS05OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // A new id is drawn from SequenceManager on every call, even when it is replaced just
            // below. skId is the correlation id carried by the event and by every backend request
            // made in this call.
            var skId = SequenceManager.Instance.NextSkId;

            if (pOptType == SKOperationType.Insert &&
                pOrder.seqenceId > 0)
            {
                //使用运行时保存的SEQID，多线程的情况下，用传进来的值无法实现匹配
                skId = pOrder.seqenceId;
            }

            {

                // The node is set before the event is raised and before the order is converted to
                // any request struct further down.
                pOrder.szNode = skywayHandler.CurSkStkNodeTx;
                // Writing the chosen id back keeps pOrder.seqenceId equal to the event's
                // OprtSequenceId and to the id passed with the backend request.
                pOrder.seqenceId = skId;

                // OprtSuccess is set to true before any backend call is made. It records that the
                // operation was dispatched, not the request's return code, and it is not updated
                // later in this method.
                var rsp = new ManageSkS05Response(AppWorkingFlowType.OrderManageSk)
                {
                    OprtSequenceId = skId,
                    mOrderData = pOrder,
                    OprtType = pOptType,
                    OprtSuccess = true
                };
                // Raised for every operation type and every algorithm name, including names that
                // match no branch below and so send no request.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OrderUpdate, rsp);

                // A detail query ends after the event. No identity defaults are filled and no
                // backend request is sent.
                if (pOptType == SKOperationType.QryOrderDetail)
                {
                    return;
                }

                //补充数据
                {
                    // Looks up the shareholder of the logged-in stock investor on the order's
                    // exchange. iExchangeID is cast through int to ToraExchangeType, so its
                    // numeric value must line up with that enum's values.
                    var shareHolder = LoginAccountManager.Default.GetStockShareholder(
                        AppAssetType.Stock,
                        Global.LoginedStockInvestorID,
                        (ToraExchangeType)(int)pOrder.iExchangeID);
                    // Stays empty when no asset is found, so an order without an AccountID then
                    // receives an empty one.
                    var accountId = "";
                    // A new model is created on every call, and its GetToraAsset result may be
                    // null, which the next check allows for.
                    var toraAsset = new global::Jallazo.Cache.Mvp.XtraMyAssetModel().GetToraAsset();
                    if (toraAsset != null)
                    {
                        accountId = toraAsset.AccountId;
                    }

                    // Each of the four fields is filled only when it is null or empty, so any
                    // value the caller supplied is kept.
                    if (string.IsNullOrEmpty(pOrder.InvestorID))
                    {
                        pOrder.InvestorID = Jallazo.Common.Global.LoginedStockInvestorID;
                    }
                    // UserID falls back to the same investor id as InvestorID, not to a separate
                    // user value.
                    if (string.IsNullOrEmpty(pOrder.UserID))
                    {
                        pOrder.UserID = Jallazo.Common.Global.LoginedStockInvestorID;
                    }
                    if (string.IsNullOrEmpty(pOrder.AccountID))
                    {
                        pOrder.AccountID = accountId;
                    }
                    if (string.IsNullOrEmpty(pOrder.ShareHolderID))
                    {
                        pOrder.ShareHolderID = shareHolder;
                    }
                }

                // Algorithm names are compared by exact, case-sensitive equality. "Twap", for
                // example, matches no branch, so after the event and the defaults nothing is sent
                // and nothing is logged.
                var suanFaMing = pOrder.SuanFaMing;
                if (suanFaMing == "POV")
                {
                    // POV orders are converted to the TPOV struct and sent through the S22 request
                    // family.
                    var structData = pOrder.ToS223TPOVStruct();
                    int iret;
                    string szText;
                    // In the S22, S30 and S24 branches every case follows one pattern: send, log a
                    // message that carries iret on failure, and on a non-zero return pass the same
                    // name, node, struct, id and operation to TrySKOpererateComborder. Insert and
                    // Update send the whole struct, while Delete, Run, Stop and End send only
                    // szCombOrderID.
                    switch (pOptType)
                    {
                        case SKOperationType.Insert:
                            // Insert maps to a single add-and-run request, so the strategy is
                            // created and started in one backend call.
                            iret = StCreditServerUtility.ReqSK_S22_AddAndRunTPOVOrder(structData.szNode, structData, skId);
                            // Zero is treated as success. Any other value is put into the log
                            // text, for example a return of -1 appears in brackets after the
                            // failure message.
                            szText = iret == 0 ? "云帆-发送创建并运行现货TPOV策略成功" : $"云帆-发送创建并运行现货TPOV策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                // Reached only on a non-zero return. A zero return ends the case
                                // after logging.
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Delete:
                            // The target node is still read from the converted struct even though
                            // only the order id is sent, which is why the conversion runs for
                            // every operation type.
                            iret = StCreditServerUtility.ReqSK_S22_DelTPOVOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送删除现货TPOV策略成功" : $"云帆-发送删除现货TPOV策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Run:
                            iret = StCreditServerUtility.ReqSK_S22_RunTPOVOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送执行现货TPOV策略成功" : $"云帆-发送执行现货TPOV策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Stop:
                            iret = StCreditServerUtility.ReqSK_S22_StopTPOVOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送暂停现货TPOV策略成功" : $"云帆-发送暂停现货TPOV策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Update:
                            iret = StCreditServerUtility.ReqSK_S22_UptTPOVOrder(structData.szNode, structData, skId);
                            szText = iret == 0 ? "云帆-发送更新现货TPOV策略成功" : $"云帆-发送更新现货TPOV策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.End:
                            iret = StCreditServerUtility.ReqSK_S22_EndTPOVOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送停止现货TPOV策略成功" : $"云帆-发送停止现货TPOV策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                    }
                }
                else if (suanFaMing == "TWAP")
                {
                    // "TWAP" is converted to the S30/S31 TWAP struct and sent through the S30
                    // request family.
                    var structData = pOrder.ToS3031TWAPStruct();
                    int iret;
                    string szText;
                    // No default case, so an operation type outside the six listed sends nothing
                    // for TWAP.
                    switch (pOptType)
                    {
                        case SKOperationType.Insert:
                            // As with POV, Insert creates and starts the strategy in one request.
                            iret = StCreditServerUtility.ReqSK_S30_AddAndRunTWAPOrder(structData.szNode, structData, skId);
                            szText = iret == 0 ? "云帆-发送创建并运行现货TWAP策略成功" : $"云帆-发送创建并运行现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Delete:
                            iret = StCreditServerUtility.ReqSK_S30_DelTWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送删除现货TWAP策略成功" : $"云帆-发送删除现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Run:
                            iret = StCreditServerUtility.ReqSK_S30_RunTWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送执行现货TWAP策略成功" : $"云帆-发送执行现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Stop:
                            iret = StCreditServerUtility.ReqSK_S30_StopTWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送暂停现货TWAP策略成功" : $"云帆-发送暂停现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Update:
                            iret = StCreditServerUtility.ReqSK_S30_UptTWAPOrder(structData.szNode, structData, skId);
                            szText = iret == 0 ? "云帆-发送更新现货TWAP策略成功" : $"云帆-发送更新现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.End:
                            iret = StCreditServerUtility.ReqSK_S30_EndTWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送停止现货TWAP策略成功" : $"云帆-发送停止现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                    }
                }
                else if (suanFaMing == "TWAP+")
                {
                    // "TWAP+" with a plus sign uses the S24 family and its own struct, distinct
                    // from "TWAPPLUS" below, which goes through S05.
                    var structData = pOrder.ToS245TWAPStruct();
                    int iret;
                    string szText;
                    // Same send, log and fall-back pattern as the S22 and S30 branches, with S24
                    // request calls.
                    switch (pOptType)
                    {
                        case SKOperationType.Insert:
                            iret = StCreditServerUtility.ReqSK_S24_AddAndRunTWAPOrder(structData.szNode, structData, skId);
                            szText = iret == 0 ? "云帆-发送创建运行现货TWAP+策略成功" : $"云帆-发送创建运行现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Delete:
                            iret = StCreditServerUtility.ReqSK_S24_DelTWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送删除现货TWAP+策略成功" : $"云帆-发送删除现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Run:
                            iret = StCreditServerUtility.ReqSK_S24_RunTWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送执行现货TWA+P策略成功" : $"云帆-发送执行现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Stop:
                            iret = StCreditServerUtility.ReqSK_S24_StopTWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送暂停现货TWAP+策略成功" : $"云帆-发送暂停现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Update:
                            iret = StCreditServerUtility.ReqSK_S24_UptTWAPOrder(structData.szNode, structData, skId);
                            szText = iret == 0 ? "云帆-发送更新现货TWAP+策略成功" : $"云帆-发送更新现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.End:
                            iret = StCreditServerUtility.ReqSK_S24_EndTWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送停止现货TWAP+策略成功" : $"云帆-发送停止现货TWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                    }
                }
                else if (suanFaMing == "TWAPPLUS")
                {
                    // The S05 branches differ from those above: no node argument is passed, no
                    // fall-back runs on failure, and there is no End case, so End sends nothing
                    // beyond the event and the defaults.
                    var structData = pOrder.ToTWAPPLUSStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Insert:
                            {
                                // Insert here is an add request only, unlike the add-and-run
                                // requests in the S22, S30 and S24 branches.
                                var iret = StCreditServerUtility.ReqSK_S05_AddTWAPPLUSOrder(structData, skId);
                                // The Trade overload taking a bool records whether iret was zero
                                // next to fixed text, so the return code itself is not in the log.
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 创建S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.Delete:
                            {
                                // Only the combination order id and the sequence id are sent; the
                                // struct converted above is used only by Insert and Update.
                                var iret = StCreditServerUtility.ReqSK_S05_DelTWAPPLUSOrder(pOrder.szCombOrderID, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 删除S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_RunTWAPPLUSOrder(pOrder.szCombOrderID, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 执行S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.Stop:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_StopTWAPPLUSOrder(pOrder.szCombOrderID, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 停止S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.Update:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_UptTWAPPLUSOrder(structData, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 更新S05 TWAP策略");
                            }
                            break;
                    }
                }
                else if (suanFaMing == "VWAP")
                {
                    // "VWAP" is converted to the S30/S31 VWAP struct and sent through the S30
                    // family, like TWAP.
                    var structData = pOrder.ToS3031VWAPStruct();
                    int iret;
                    string szText;
                    switch (pOptType)
                    {
                        case SKOperationType.Insert:
                            iret = StCreditServerUtility.ReqSK_S30_AddAndRunVWAPOrder(structData.szNode, structData, skId);
                            szText = iret == 0 ? "云帆-发送创建并运行现货VWAP策略成功" : $"云帆-发送创建并运行现货VWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Delete:
                            iret = StCreditServerUtility.ReqSK_S30_DelVWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送删除现货VWAP策略成功" : $"云帆-发送删除现货VWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Run:
                            iret = StCreditServerUtility.ReqSK_S30_RunVWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送执行现货VWAP策略成功" : $"云帆-发送执行现货VWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Stop:
                            iret = StCreditServerUtility.ReqSK_S30_StopVWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送暂停现货VWAP策略成功" : $"云帆-发送暂停现货VWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Update:
                            iret = StCreditServerUtility.ReqSK_S30_UptVWAPOrder(structData.szNode, structData, skId);
                            szText = iret == 0 ? "云帆-发送更新现货VWAP策略成功" : $"云帆-发送更新现货VWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.End:
                        // The End case also acts as default. Any operation value not matched above
                        // sends an end request here. QryOrderDetail never gets this far, because
                        // of the early return.
                        default:
                            iret = StCreditServerUtility.ReqSK_S30_EndVWAPOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送结束现货VWAP策略成功" : $"云帆-发送结束现货VWAP策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                    }
                }
                else if (suanFaMing == "VWAPPLUS")
                {
                    // VWAPPLUS follows the same S05 pattern as TWAPPLUS: struct for Insert and
                    // Update, order id for the rest, no End case and no fall-back.
                    var structData = pOrder.ToVWAPPLUSStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Insert:
                            {
                                // Only the boolean outcome is logged, with fixed text naming the
                                // S05 VWAP strategy.
                                var iret = StCreditServerUtility.ReqSK_S05_AddVWAPPLUSOrder(structData, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 创建S05 VWAP策略");
                            }
                            break;
                        case SKOperationType.Delete:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_DelVWAPPLUSOrder(pOrder.szCombOrderID, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 删除S05 VWAP策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_RunVWAPPLUSOrder(pOrder.szCombOrderID, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 执行S05 VWAP策略");
                            }
                            break;
                        case SKOperationType.Stop:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_StopVWAPPLUSOrder(pOrder.szCombOrderID, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 停止S05 VWAP策略");
                            }
                            break;
                        case SKOperationType.Update:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_UptVWAPPLUSOrder(structData, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 更新S05 VWAP策略");
                            }
                            break;
                    }
                }
                else if (suanFaMing == "TWAPOV")
                {
                    // TWAPOV follows the same S05 pattern, with its own struct converter and
                    // request calls.
                    var structData = pOrder.ToTWAPOVStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Insert:
                            {
                                // As in the other S05 branches, a non-zero return is only logged
                                // and nothing is retried.
                                var iret = StCreditServerUtility.ReqSK_S05_AddTWAPOVOrder(structData, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 创建S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Delete:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_DelTWAPOVOrder(pOrder.szCombOrderID, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 删除S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_RunTWAPOVOrder(pOrder.szCombOrderID, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 执行S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Stop:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_StopTWAPOVOrder(pOrder.szCombOrderID, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 停止S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Update:
                            {
                                var iret = StCreditServerUtility.ReqSK_S05_UptTWAPOVOrder(structData, skId);
                                TraceHelper.Default.Trade(iret == 0, "云帆 - 更新S05 TWAPOV策略");
                            }
                            break;
                    }
                }
                else if (suanFaMing == "Iceberg")
                {
                    // "Iceberg" is converted to the ICE struct and sent through the S22 family,
                    // the same family used for POV.
                    var structData = pOrder.ToIce223Struct();
                    int iret;
                    string szText;
                    // Same six-case pattern as POV, with ICE request calls and fall-back on a
                    // non-zero return.
                    switch (pOptType)
                    {
                        case SKOperationType.Insert:
                            iret = StCreditServerUtility.ReqSK_S22_AddAndRunICEOrder(structData.szNode, structData, skId);
                            szText = iret == 0 ? "云帆-发送创建并运行现货ICE策略成功" : $"云帆-发送创建并运行现货ICE策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Delete:
                            iret = StCreditServerUtility.ReqSK_S22_DelICEOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送删除现货ICE策略成功" : $"云帆-发送删除现货ICE策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Run:
                            iret = StCreditServerUtility.ReqSK_S22_RunICEOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送执行现货ICE策略成功" : $"云帆-发送执行现货ICE策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Stop:
                            iret = StCreditServerUtility.ReqSK_S22_StopICEOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送暂停现货ICE策略成功" : $"云帆-发送暂停现货ICE策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.Update:
                            // Update goes through ReqSK_S22_UptICEPOrder and sends the whole
                            // converted struct.
                            iret = StCreditServerUtility.ReqSK_S22_UptICEPOrder(structData.szNode, structData, skId);
                            szText = iret == 0 ? "云帆-发送更新现货ICE策略成功" : $"云帆-发送更新现货ICE策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                        case SKOperationType.End:
                            iret = StCreditServerUtility.ReqSK_S22_EndICEOrder(structData.szNode, pOrder.szCombOrderID, skId);
                            szText = iret == 0 ? "云帆-发送停止现货ICE策略成功" : $"云帆-发送停止现货ICE策略失败:[{iret}]";
                            TraceHelper.Default.Trade(szText);
                            if (iret != 0)
                            {
                                TrySKOpererateComborder(pOrder.SuanFaMing, structData.szNode, structData, skId, pOptType);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Only "TWAP" and "VWAP" send a query, and both go through the S05 volume-detail requests,
        /// even though orders with those names are sent through S30 above. Any other name does
        /// nothing. No event is raised here.
        /// </summary>
        public void SKS05QryVolume(S05CombOrderData pOrder)
        {
            var suanFaMing = pOrder.SuanFaMing;
            if (suanFaMing == "TWAP")
            {
                // Each query uses a fresh sequence id rather than the order's seqenceId.
                StCreditServerUtility.ReqSK_S05_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
            }
            else if (suanFaMing == "VWAP")
            {
                StCreditServerUtility.ReqSK_S05_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
            }
        }

        /// <summary>
        /// Converts the volume data to the struct the backend call takes and sends it as a TWAP
        /// volume-detail update. There is no algorithm check, so VWAP volume data sent here still
        /// goes out as a TWAP update.
        /// </summary>
        public void SKSO5UpdateTwapVolume(S05OrderVolumeData volumeData)
        {
            var dllVolume = volumeData.ToMarketDllOrderVolumeDetail();
            // A fresh sequence id is drawn for the update, and the return code is not inspected or
            // logged.
            StCreditServerUtility.ReqSK_S05_UptTWAPOrderVolumeDetail(dllVolume, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Repeats one request through TrySK07OpererateComborderFunc, forwarding every argument
        /// unchanged on each attempt. direction defaults to FDR_BUY when the caller omits it. The
        /// method returns nothing, so callers cannot tell whether an attempt succeeded.
        /// </summary>
        private void TrySK07OpererateComborder(
            string suanfaName,
            string szNode,
            object paraObj,
            int seqId,
            SKOperationType pOptType,
            TTORATstpDirectionType direction = TTORATstpDirectionType.FDR_BUY)
        {
            // A 20 ms pause comes before the first attempt. This pause and the later ones block
            // the calling thread.
            System.Threading.Thread.Sleep(20);
            // i runs from 4 down to 0, giving at most five attempts. tryTimes = 5 - i turns that
            // into attempt numbers 1 to 5 in the log text.
            for (int i = 4; i >= 0; i--)
            {
                var iret = TrySK07OpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType, direction);
                var tryTimes = 5 - i;
                // Each attempt is logged with its number, the algorithm name, the operation and
                // the returned code.
                var szText = $"云帆-尝试第{tryTimes}次{suanfaName}:{pOptType.ToString()}两融策略:[{iret}]";
                TraceHelper.Default.Trade(szText);
                // Zero counts as success and stops the loop at once, skipping the pause below.
                if (iret == 0)
                {
                    break;
                }
                // The pause grows by 100 ms per attempt: 100, 200, 300, 400, then 500 ms. The last
                // pause also runs after the fifth failure, so five failures block for 20 + 1500 =
                // 1520 ms plus the time the calls take.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }
    }
}
