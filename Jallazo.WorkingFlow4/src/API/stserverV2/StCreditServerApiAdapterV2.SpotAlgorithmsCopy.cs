/*
 * Turns one algorithmic combination order and a requested operation into a request to the strategy
 * server. First it picks a sequence id, stamps the node and id on the order, and raises an
 * internal event that reports the operation as successful. Apart from a plain add, it then fills
 * any empty account fields from the logged-in session and dispatches on the algorithm name to one
 * of three request families (S22, S24 or S05). A failed S22 or S24 request is handed to a retry
 * helper. The file also has volume-detail query and update calls, and a five-attempt blocking
 * retry loop that logs each attempt.
 */
using System;
using System.Threading;

using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using System.Web;


namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StCreditServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Handler that supplies the current node id, which SKS05OperateCombOrder stamps on every
        /// order. It starts as null here, so it must refer to a handler before that method runs, or
        /// reading its node property throws.
        /// </summary>
        private StCreditServerEventHandler skywayHandler = null;

        #region sks05

        /// <summary>
        /// Notifies listeners first, then sends the order to the server routine that matches its
        /// algorithm name and the operation type. Every request in this method carries the same
        /// seqId, so the server reply can be matched to the event raised here. The method returns
        /// nothing, and failures show only in the trade log or in the retry helper.
        /// </summary>
        public void SKS05OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // A fresh id is taken from the shared sequence every time, even when the check below
            // replaces it with the order's own id.
            int seqId = SequenceManager.Instance.NextSkId;
            // Only add-and-run keeps an id the caller already set. For example, ADDANDRUN with
            // pOrder.seqenceId = 37 sends 37, while RUN with the same order, or ADDANDRUN with
            // seqenceId 0, uses the fresh id from the line above.
            if (pOptType == SKOperationType.SKOperationType_ADDANDRUN && pOrder.seqenceId > 0)
            {
                // 启动订单保序
                seqId = pOrder.seqenceId;
            }
            // This overwrites any node already on the order. The S22 and S24 requests below read
            // the node from the converted struct, not from this field.
            pOrder.szNode = skywayHandler.CurSkStkNodeTx;
            // The chosen id is written back so the order, the event and the request all carry the
            // same sequence number.
            pOrder.seqenceId = seqId;

            // 先发送内部事件，让CombOrderManager先处理，然后外部模块谁知道States manager才能正确处理
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.kSK_SK05Result);
            // The response mirrors the request: the same sequence id, the same order object and
            // the same operation type.
            response.OprtSequenceId = seqId;
            response.mOrderData = pOrder;
            response.OprtType = pOptType;
            // Success is reported before any server request is sent. A request that fails later
            // does not change this flag.
            response.OprtSuccess = true;
            // The event is raised before the ADD check below, so a plain add still notifies
            // listeners even though it sends nothing to the server.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.kSK_APPFLOW_SK05_STRATEGY, response);

            // A plain add stops here, after the node, sequence id and event have been set. The
            // account defaults below are not applied, and no request is made.
            if (pOptType == SKOperationType.SKOperationType_ADD)
            {
                // 创建时不用请求，账号和股东账号是在创建之后，查询时更新的，不要覆盖

                return;
            }
            // The shareholder id is looked up by the order's exchange id, cast to the exchange
            // enum. The lookup runs even when the order already has a shareholder id.
            string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.kXT, Global.LoginedStockInvestorID, (ToraExchangeType)pOrder.iExchangeID);
            string loginAccountID = "";
            // A new asset model is built on each call. If it returns null, loginAccountID stays an
            // empty string, and that empty string can be written into AccountID below.
            AppAssetData appAssetData = new XtraMyAssetModel().GetToraAsset();
            if (appAssetData != null)
                loginAccountID = appAssetData.AccountId;

            // Each of the four defaults fills a field only when it is null or empty. Values the
            // caller supplied are kept unchanged.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            {
                pOrder.InvestorID = Global.LoginedStockInvestorID;
            }

            if (string.IsNullOrEmpty(pOrder.UserID))
            {
                // UserID gets the same default as InvestorID, the logged-in stock investor id.
                pOrder.UserID = Global.LoginedStockInvestorID;
            }

            if (string.IsNullOrEmpty(pOrder.AccountID))
            {
                pOrder.AccountID = loginAccountID;
            }

            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            {
                pOrder.ShareHolderID = stockShareholder;
            }

            // Matching is exact and case-sensitive on the algorithm name. A name not listed here,
            // or one differing only in case, sends no request, although the event above has
            // already been raised. POV, TWAP, VWAP and Iceberg use the S22 routines, TWAP+ uses
            // S24, and TWAPPLUS, VWAPPLUS and TWAPOV use S05.
            string suanFaMing = pOrder.SuanFaMing;
            switch (suanFaMing)
            {
                case "POV":
                    {
                        // The conversion runs after the account fills above, so any fields it
                        // reads from pOrder see the filled values.
                        S223TPOVOrder orderStruct = pOrder.ToS223TPOVStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.SKOperationType_ADDANDRUN:
                                {
                                    // Add-and-run and update send the whole converted struct.
                                    // Delete, run, stop and end send only the combination order
                                    // id. A return value of 0 means success, and any other value
                                    // is logged with its code.
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_AddAndRunTPOVOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送创建并运行现货TPOV策略成功" : string.Format("星途-发送创建并运行现货TPOV策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        // On failure the same sequence id, node, struct and
                                        // operation type go to the retry helper, so a later
                                        // attempt reuses the id the event already reported.
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_DEL:
                                {
                                    // Delete identifies the order only by szCombOrderID together
                                    // with the node from the struct.
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_DelTPOVOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送删除现货TPOV策略成功" : string.Format("星途-发送删除现货TPOV策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_RUN:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_RunTPOVOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送执行现货TPOV策略成功" : string.Format("星途-发送执行现货TPOV策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_STOP:
                                {
                                    // Stop and end have separate routines: stop is logged as a
                                    // pause, and end as a stop.
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_StopTPOVOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送暂停现货TPOV策略成功" : string.Format("星途-发送暂停现货TPOV策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_UPDATE:
                                {
                                    // Update resends the full struct, so every field of the
                                    // converted order goes to the server, not only the changed
                                    // ones.
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_UptTPOVOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送更新现货TPOV策略成功" : string.Format("星途-发送更新现货TPOV策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_END:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_EndTPOVOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送停止现货TPOV策略成功" : string.Format("星途-发送停止现货TPOV策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            // Operation types without a case here send nothing. ADD never reaches
                            // this switch because it returned earlier.
                            default:
                                break;
                        }
                        break;
                    }
                // TWAP goes through the same S22 calls as POV, with its own struct type, and uses
                // the same retry handling on failure.
                case "TWAP":
                    {
                        // The struct must match the algorithm: ToS223TWAPStruct here, not the POV
                        // conversion.
                        S223TWAPOrder orderStruct = pOrder.ToS223TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.SKOperationType_ADDANDRUN:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_AddAndRunTWAPOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送创建并运行现货TWAP策略成功" : string.Format("星途-发送创建并运行现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_DEL:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_DelTWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送删除现货TWAP策略成功" : string.Format("星途-发送删除现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_RUN:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_RunTWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送执行现货TWAP策略成功" : string.Format("星途-发送执行现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_STOP:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_StopTWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送暂停现货TWAP策略成功" : string.Format("星途-发送暂停现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_UPDATE:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_UptTWAPOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送更新现货TWAP策略成功" : string.Format("星途-发送更新现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_END:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_EndTWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送停止现货TWAP策略成功" : string.Format("星途-发送停止现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                // "TWAP+" goes through the S24 routines, which take the same arguments as S22:
                // node, then either the struct or the order id, then the sequence id.
                case "TWAP+":
                    {
                        // TWAP+ uses the S245 struct. "TWAPPLUS" below is a separate name with its
                        // own struct and the S05 routines.
                        S245TWAPOrder orderStruct = pOrder.ToS245TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.SKOperationType_ADDANDRUN:
                                {
                                    // A non-zero result goes to the retry helper, as in the S22
                                    // cases.
                                    int ret = StCreditServerUtilityV2.ReqSK_S24_AddAndRunTWAPOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送创建运行现货TWAP+策略成功" : string.Format("星途-发送创建运行现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_DEL:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S24_DelTWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送删除现货TWAP+策略成功" : string.Format("星途-发送删除现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_RUN:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S24_RunTWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送执行现货TWA+P策略成功" : string.Format("星途-发送执行现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_STOP:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S24_StopTWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送暂停现货TWAP+策略成功" : string.Format("星途-发送暂停现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_UPDATE:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S24_UptTWAPOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送更新现货TWAP+策略成功" : string.Format("星途-发送更新现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_END:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S24_EndTWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送停止现货TWAP+策略成功" : string.Format("星途-发送停止现货TWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                // The S05 routines take no node argument, and a failure is only logged. None of
                // the S05 cases calls a retry helper.
                case "TWAPPLUS":
                    {
                        S05TWAPPLUSOrder orderStruct = pOrder.ToTWAPPLUSStruct();
                        switch (pOptType)
                        {
                            // These case sections have no braces, so they share one scope. That is
                            // why each result needs its own name, ret through ret5.
                            case SKOperationType.SKOperationType_ADDANDRUN:

                                int ret = StCreditServerUtilityV2.ReqSK_S05_AddTWAPPLUSOrder(orderStruct, seqId);
                                // This Trade overload takes the success flag and a fixed label, so
                                // the failure code itself is not written to the log.
                                TraceHelper.Default.Trade(ret == 0, "星途 - 创建S05 TWAP策略");
                                break;
                            case SKOperationType.SKOperationType_DEL:
                                int ret2 = StCreditServerUtilityV2.ReqSK_S05_DelTWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(ret2 == 0, "星途 - 删除S05 TWAP策略");
                                break;
                            case SKOperationType.SKOperationType_RUN:
                                int ret3 = StCreditServerUtilityV2.ReqSK_S05_RunTWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(ret3 == 0, "星途 - 执行S05 TWAP策略");
                                break;
                            case SKOperationType.SKOperationType_STOP:
                                int ret4 = StCreditServerUtilityV2.ReqSK_S05_StopTWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(ret4 == 0, "星途 - 停止S05 TWAP策略");
                                break;
                            case SKOperationType.SKOperationType_UPDATE:
                                int ret5 = StCreditServerUtilityV2.ReqSK_S05_UptTWAPPLUSOrder(orderStruct, seqId);
                                TraceHelper.Default.Trade(ret5 == 0, "星途 - 更新S05 TWAP策略");
                                break;
                            // The S05 algorithms have no END case. END, like any other unlisted
                            // type, lands here and sends nothing.
                            default:
                                break;
                        }
                    }
                    break;
                // VWAP uses the S22 family, like POV and TWAP.
                case "VWAP":
                    {
                        S223VWAPOrder orderStruct = pOrder.ToS223VWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.SKOperationType_ADDANDRUN:
                                {
                                    // Add-and-run for VWAP sends the converted S223 struct with
                                    // its node. On failure it goes to the retry helper.
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_AddAndRunVWAPOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送创建并运行现货VWAP策略成功" : string.Format("星途-发送创建并运行现货VWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_DEL:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_DelVWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送删除现货VWAP策略成功" : string.Format("星途-发送删除现货VWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_RUN:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_RunVWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送执行现货VWAP策略成功" : string.Format("星途-发送执行现货VWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_STOP:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_StopVWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送暂停现货VWAP策略成功" : string.Format("星途-发送暂停现货VWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_UPDATE:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_UptVWAPOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送更新现货VWAP策略成功" : string.Format("星途-发送更新现货VWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            // END shares its branch with default, so any unlisted operation type
                            // sends an end request for VWAP. In the other S22 and S24 algorithms
                            // such types do nothing.
                            case SKOperationType.SKOperationType_END:
                            default:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_EndVWAPOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送结束现货VWAP策略成功" : string.Format("星途-发送结束现货VWAP策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                        }
                        break;
                    }
                // VWAPPLUS follows the TWAPPLUS pattern: S05 routines, no node argument and no
                // retry.
                case "VWAPPLUS":
                    {
                        S05VWAPPLUSOrder orderStruct = pOrder.ToVWAPPLUSStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.SKOperationType_ADDANDRUN:

                                int ret = StCreditServerUtilityV2.ReqSK_S05_AddVWAPPLUSOrder(orderStruct, seqId);
                                TraceHelper.Default.Trade(ret == 0, "星途 - 创建S05 VWAP策略");
                                break;
                            case SKOperationType.SKOperationType_DEL:
                                int ret2 = StCreditServerUtilityV2.ReqSK_S05_DelVWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(ret2 == 0, "星途 - 删除S05 VWAP策略");
                                break;
                            case SKOperationType.SKOperationType_RUN:
                                int ret3 = StCreditServerUtilityV2.ReqSK_S05_RunVWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(ret3 == 0, "星途 - 执行S05 VWAP策略");
                                break;
                            case SKOperationType.SKOperationType_STOP:
                                int ret4 = StCreditServerUtilityV2.ReqSK_S05_StopVWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(ret4 == 0, "星途 - 停止S05 VWAP策略");
                                break;
                            case SKOperationType.SKOperationType_UPDATE:
                                int ret5 = StCreditServerUtilityV2.ReqSK_S05_UptVWAPPLUSOrder(orderStruct, seqId);
                                TraceHelper.Default.Trade(ret5 == 0, "星途 - 更新S05 VWAP策略");
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                // TWAPOV also uses S05 with its own struct. Update sends the full struct, while
                // delete, run and stop send only the order id.
                case "TWAPOV":
                    {
                        S05TWAPOVOrder orderStruct = pOrder.ToTWAPOVStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.SKOperationType_ADDANDRUN:

                                int ret = StCreditServerUtilityV2.ReqSK_S05_AddTWAPOVOrder(orderStruct, seqId);
                                TraceHelper.Default.Trade(ret == 0, "星途 - 创建S05 TWAPOV策略");
                                break;
                            case SKOperationType.SKOperationType_DEL:
                                int ret2 = StCreditServerUtilityV2.ReqSK_S05_DelTWAPOVOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(ret2 == 0, "星途 - 删除S05 TWAPOV策略");
                                break;
                            case SKOperationType.SKOperationType_RUN:
                                int ret3 = StCreditServerUtilityV2.ReqSK_S05_RunTWAPOVOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(ret3 == 0, "星途 - 执行S05 TWAPOV策略");
                                break;
                            case SKOperationType.SKOperationType_STOP:
                                int ret4 = StCreditServerUtilityV2.ReqSK_S05_StopTWAPOVOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(ret4 == 0, "星途 - 停止S05 TWAPOV策略");
                                break;
                            case SKOperationType.SKOperationType_UPDATE:
                                int ret5 = StCreditServerUtilityV2.ReqSK_S05_UptTWAPOVOrder(orderStruct, seqId);
                                TraceHelper.Default.Trade(ret5 == 0, "星途 - 更新S05 TWAPOV策略");
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                // The name "Iceberg" goes through the S22 ICE routines and uses the same retry
                // handling as the other S22 algorithms.
                case "Iceberg":
                    {
                        S223StSTICEOrder orderStruct = pOrder.ToIce223Struct();
                        switch (pOptType)
                        {
                            case SKOperationType.SKOperationType_ADDANDRUN:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_AddAndRunICEOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送创建并运行现货ICE策略成功" : string.Format("星途-发送创建并运行现货ICE策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_DEL:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_DelICEOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送删除现货ICE策略成功" : string.Format("星途-发送删除现货ICE策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_RUN:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_RunICEOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送执行现货ICE策略成功" : string.Format("星途-发送执行现货ICE策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_STOP:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_StopICEOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送暂停现货ICE策略成功" : string.Format("星途-发送暂停现货ICE策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_UPDATE:
                                {
                                    // The update routine for ICE is named UptICEPOrder, unlike the
                                    // other update routines.
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_UptICEPOrder(orderStruct.szNode, orderStruct, seqId);
                                    string msg = (ret == 0 ? "星途-发送更新现货ICE策略成功" : string.Format("星途-发送更新现货ICE策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            case SKOperationType.SKOperationType_END:
                                {
                                    int ret = StCreditServerUtilityV2.ReqSK_S22_EndICEOrder(orderStruct.szNode, pOrder.szCombOrderID, seqId);
                                    string msg = (ret == 0 ? "星途-发送停止现货ICE策略成功" : string.Format("星途-发送停止现货ICE策略失败:[{0}]", ret));
                                    TraceHelper.Default.Trade(msg);
                                    if (ret != 0)
                                    {
                                        TrySKOpererateComborder(pOrder.SuanFaMing, orderStruct.szNode, orderStruct, seqId, pOptType);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                // For an unknown algorithm name nothing is sent after the account defaults have
                // been written onto pOrder.
                default:
                    break;
            }

        }

        /// <summary>
        /// Asks for the volume detail of a combination order. Only the names "TWAP" and "VWAP" send
        /// a query, and both go to S05 query routines, even though TWAP and VWAP operations above
        /// use S22. Any other name does nothing.
        /// </summary>
        public void SKS05QryVolume(S05CombOrderData pOrder)
        {
            string suanFaMing = pOrder.SuanFaMing;
            switch (suanFaMing)
            {
                case "TWAP":
                    // Each query takes a new sequence id, which is not stored, and the return code
                    // is discarded.
                    StCreditServerUtilityV2.ReqSK_S05_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    StCreditServerUtilityV2.ReqSK_S05_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Converts the volume data into the structure expected by the market routine and sends it
        /// as a TWAP volume-detail update with a new sequence id. The return code is discarded.
        /// </summary>
        public void SKSO5UpdateTwapVolume(S05OrderVolumeData volumeData)
        {
            StCreditServerUtilityV2.ReqSK_S05_UptTWAPOrderVolumeDetail(volumeData.ToMarketDllOrderVolumeDetail(), SequenceManager.Instance.NextSkId);
        }


        #endregion sks05

        #region 需要重试的函数
        /// <summary>
        /// 黑匣子可能过来一次，就会锁一次，所以需要重试多次，最少需要三次
        /// </summary>
        /// <param name="suanfaName"></param>
        /// <param name="szNode"></param>
        /// <param name="paraObj"></param>
        /// <param name="seqId"></param>
        /// <param name="pOptType"></param>
        /// <param name="direction"></param>
        private void TrySK07OpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_Buy)
        {
            // Waits briefly before the first attempt, then tries up to five times in total.
            Thread.Sleep(20);
            // i counts down from 4 to 0, giving five attempts.
            for (int i = 4; i >= 0; i--)
            {
                // The operation itself is delegated to TrySK07OpererateComborderFunc. A return
                // value of 0 ends the loop.
                int ret2 = TrySK07OpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType, direction);
                // v turns the countdown into a 1-based attempt number: i = 4 gives 1, and i = 0
                // gives 5.
                int v = 5 - i;
                string txt = string.Format("星途-尝试第{0}次{1}:{2}两融策略:[{3}]",
                    v, suanfaName, pOptType.ToString(), ret2);
                TraceHelper.Default.Trade(txt);
                // Success stops further attempts and delays. The method returns nothing, so
                // callers learn the outcome only from the log.
                if (ret2 == 0)
                {
                    break;
                }
                // The delay grows by 100 ms per attempt: 100, 200, 300, 400, then 500 ms. It also
                // runs after a failed fifth attempt. In the worst case the calling thread is
                // blocked for 20 + 1500 = 1520 ms plus the time spent in the calls.
                Thread.Sleep(100 * (5 - i));
            }
        }
        #endregion
    }
}
