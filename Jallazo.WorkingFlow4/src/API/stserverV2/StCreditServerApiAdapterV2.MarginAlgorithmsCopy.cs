/*
 * Sends one algorithmic-order operation for a credit account to the request function that matches
 * the order's algorithm name. The operations are create-and-run, delete, run, pause, parameter
 * update and end. Before anything is sent, the order gets a sequence id and the handler's current
 * node. A success response event is then raised locally, and a NewComb operation stops at that
 * point. Otherwise blank investor, user, account and shareholder fields are filled from the
 * logged-in credit session, and the order is converted into an algorithm-specific struct. That
 * struct goes to the matching StCreditServerUtilityV2 request together with the sequence id. In
 * five of the nine algorithm branches, a nonzero return code also triggers a call to
 * TrySK07OpererateComborder; the other four only log the outcome.
 */
namespace Jallazo.WorkingFlow4.API.stserverV2
{
    using System;
    using Jallazo.Common.Utility;
    using Jallazo.Common;

    using Jallazo.Common.MetaData;
    using Jallazo.Common.structs;
    using Jallazo.Common.Transfer;
    using Jallazo.Common.XDTools.Api;
    using Jallazo.Common.RequestResponse;
    using Jallazo.WorkingFlow4.API.stserver;
    using Jallazo.Common4;
    using Jallazo.Cache.Mvp;

    internal partial class StCreditServerApiAdapterV2 : IDisposable
    {
        //策略交互
        StCreditServerEventHandler skywayHandler;

        #region ====发送算法操作机构====

        /// <summary>
        /// 设置S07机构请求信息
        /// 包括创建、删除、暂停、执行、更新
        /// </summary>
        public void S07OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // The id is drawn before anything else, so every call uses up one value from the
            // shared sequence, even when the create branch below replaces it with the order's own
            // id.
            int seqId = SequenceManager.Instance.NextSkId;

            // This overwrites any node the caller put on the order with the handler's current
            // node. The fallback calls further down pass pOrder.szNode, so they see this value.
            pOrder.szNode = skywayHandler.CurSkCrtNodeTx;
            // A create keeps an id the order already carries; every other operation always gets a
            // fresh id. For example, a CreateComb order with seqenceId 57 keeps 57, but a RunComb
            // on that same order is given the newly drawn id, and that id overwrites 57 on the
            // next line.
            if (pOptType == SKOperationType.CreateComb && pOrder.seqenceId > 0)
            { seqId = pOrder.seqenceId; }

            // Writing the id back puts the order, the local response event and the server request
            // below on one sequence id. For a create that kept its own id, this assignment changes
            // nothing.
            pOrder.seqenceId = seqId;//2015-05-30,在本地就开始算序号
            // The response carries the sequence id, the order object itself and the operation
            // type. Anything listening to the event reads the order in the state it has at this
            // point, before the blank-field defaults below are applied.
            ManageSkS07Response res = new ManageSkS07Response(AppWorkingFlowType.ManageSK_S07_Rep);
            res.OprtSequenceId = seqId;
            res.mOrderData = pOrder;
            res.OprtType = pOptType;
            // The flag is set before any request is made, so it never reflects the server's return
            // code. A failed request shows up only in the trade log and, for some algorithms, in
            // the fallback call.
            res.OprtSuccess = true;//直接返回true，让客户端在本地创建回合

            // The event is raised for every operation type before any server call. Listeners
            // therefore also get it when the request later fails, or when no request is sent at
            // all because the algorithm name matches no case.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSK_S07_Rep, res);
            // NewComb ends here. It only produces the local event: no session lookups, no field
            // defaults and no server request.
            if (pOptType == SKOperationType.NewComb)
            {
                // Returning here skips everything below, including the shareholder lookup and the
                // account model.
                return;
            }
            // The shareholder is looked up on every non-NewComb call, even when the order already
            // carries a ShareHolderID. The exchange is taken from the order's numeric iExchangeID
            // and cast by value to ToraExchangeType. The lookup is for the credit asset type and
            // the logged-in credit investor.
            string shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)pOrder.iExchangeID);

            // A new asset model is created on each call and used only to read the credit asset
            // below.
            var xmcc = new XtraMyAssetModel();

            //为了能对接新旧服务器，所以把AccountID赋值
            string accountId = "";
            // The credit asset may be absent. In that case accountId keeps its empty-string
            // default, and a blank AccountID on the order ends up as an empty string rather than
            // null.
            var crtdAccount = xmcc.GetCreditAsset();
            if (crtdAccount != null)
            {
                // Only the AccountID of the credit asset is taken; nothing else from the asset is
                // copied onto the order.
                accountId = crtdAccount.AccountID;
            }

            // Each of the four fields below is filled only when it is null or empty, so a value
            // supplied by the caller always wins over the session default.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            { pOrder.InvestorID = Global.LoginedCreditInvestorID; }

            // UserID also falls back to the logged-in credit investor id, not to a separate user
            // value.
            if (string.IsNullOrEmpty(pOrder.UserID))
            { pOrder.UserID = Global.LoginedCreditInvestorID; }

            // accountId comes from the credit asset read above and may be an empty string.
            if (string.IsNullOrEmpty(pOrder.AccountID))
            { pOrder.AccountID = accountId; }

            // shareHolder is the value looked up earlier from the order's exchange.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            { pOrder.ShareHolderID = shareHolder; }

            //根据算法名称判断操作类型
            var szSFMType = pOrder.SuanFaMing;
            // String cases match exactly and are case-sensitive. A name matching none of the nine
            // cases sends nothing to the server, although the local success event has already been
            // raised and the order's fields have been filled.
            switch (szSFMType)
            {
                // POV orders use the S223 struct and the S23 request family. Every request takes
                // the struct's node as its first argument, and a nonzero return code leads to the
                // fallback call.
                case "POV":
                    #region POV
                    {
                        // The struct is built after the node, sequence id and blank fields have
                        // been set on the order, so whatever the conversion reads from the order
                        // includes those values.
                        S223TPOVOrder szTPOV = pOrder.ToS223TPOVStruct();


                        // Each branch below sends exactly one request. Create and ChangeParam pass
                        // the whole struct; delete, run, pause and end pass only the
                        // combined-order id.
                        switch (pOptType)
                        {
                            // Create is a single request that both adds and runs the strategy; no
                            // separate run request follows.
                            case SKOperationType.CreateComb:
                                {
                                    // Only the return code is used; a nonzero value is treated as
                                    // failure.
                                    int reqCreatePOVResult = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTPOVOrder(szTPOV.szNode, szTPOV, seqId);

                                    // A failure message embeds the raw return code in brackets.
                                    // For example, code -3 gives "…失败:[-3]".
                                    string createPOVMsg = (reqCreatePOVResult == 0) ? "云帆-发送创建并运行两融TPOV策略成功" : string.Format("云帆-发送创建并运行两融TPOV策略失败:[{0}]", reqCreatePOVResult);
                                    TraceHelper.Default.Trade(createPOVMsg);
                                    // A zero code counts as success. The break leaves the
                                    // operation switch at once, so the fallback below runs only
                                    // for nonzero codes.
                                    if (reqCreatePOVResult == 0)
                                        break;
                                    // The fallback gets the algorithm name, pOrder.szNode rather
                                    // than the struct's node, the converted struct, the same
                                    // sequence id and operation type, and a fixed buy direction.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTPOV, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                // This break is reached only after the fallback call; the success
                                // path already left through the break above.
                                break;
                            // Delete addresses the strategy by node and combined-order id only.
                            case SKOperationType.DelComb:
                                {
                                    // The struct's parameters are not sent here, only its node.
                                    int result_ReqDelS07Comb = StCreditServerUtilityV2.ReqSK_S23_DelTPOVOrder(szTPOV.szNode, pOrder.szCombOrderID, seqId);
                                    // This is the flag form of the trace: a pass/fail boolean plus
                                    // a fixed label instead of a formatted message with the code.
                                    TraceHelper.Default.Trade(result_ReqDelS07Comb == 0, "云帆 - 删除S13 TPOV策略");

                                    if (result_ReqDelS07Comb != 0)
                                    {
                                        string errmsg = string.Format("云帆-发送删除两融TPOV策略失败:[{0}]", result_ReqDelS07Comb);
                                    }
                                    // As in the other branches, the fallback is skipped only on a
                                    // zero code.
                                    if (result_ReqDelS07Comb == 0)
                                        break;
                                    // This fallback call passes the same arguments as the create
                                    // branch, only with the delete operation type.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTPOV, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // Run sends the node and combined-order id; a nonzero code leads to
                            // the fallback call.
                            case SKOperationType.RunComb:
                                {
                                    // Run does not resend the parameters; it refers to the
                                    // strategy already on the server by its combined-order id.
                                    int result_ReqRunS07Comb = StCreditServerUtilityV2.ReqSK_S23_RunTPOVOrder(szTPOV.szNode, pOrder.szCombOrderID, seqId);
                                    string runMsg = result_ReqRunS07Comb == 0 ? "云帆-发送执行两融TPOV策略成功" : string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", result_ReqRunS07Comb);
                                    TraceHelper.Default.Trade(runMsg);
                                    if (result_ReqRunS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTPOV, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // StopComb is logged as a pause, unlike BallBackComb further down,
                            // which is logged as a stop.
                            case SKOperationType.StopComb:
                                {
                                    // The pause request uses the same node, combined-order id and
                                    // sequence id arguments as run and delete.
                                    int result_ReqStopS07Comb = StCreditServerUtilityV2.ReqSK_S23_StopTPOVOrder(szTPOV.szNode, pOrder.szCombOrderID, seqId);
                                    string stopMsg = result_ReqStopS07Comb == 0 ? "云帆-发送暂停两融TPOV策略成功" : string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", result_ReqStopS07Comb);
                                    TraceHelper.Default.Trade(stopMsg);
                                    if (result_ReqStopS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTPOV, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // ChangeParam resends the whole converted struct, so every parameter
                            // on the order is sent again, not just the changed ones.
                            case SKOperationType.ChangeParam:
                                {
                                    // The update request takes the struct itself, like create,
                                    // rather than the combined-order id.
                                    int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S23_UptTPOVOrder(szTPOV.szNode, szTPOV, seqId);
                                    string uptMsg = result_ReqUptS07Comb == 0 ? "云帆-发送更新两融TPOV策略成功" : string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", result_ReqUptS07Comb);
                                    TraceHelper.Default.Trade(uptMsg);
                                    if (result_ReqUptS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTPOV, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // BallBackComb maps to the End request for POV.
                            case SKOperationType.BallBackComb:
                                {
                                    // End is addressed by combined-order id, like delete, run and
                                    // pause.
                                    int result_ReqBackS07 = StCreditServerUtilityV2.ReqSK_S23_EndTPOVOrder(szTPOV.szNode, pOrder.szCombOrderID, seqId);
                                    string stopMsg = result_ReqBackS07 == 0 ? "云帆-发送停止两融TPOV策略成功" : string.Format("云帆-发送停止两融TPOV策略失败:[{0}]", result_ReqBackS07);
                                    TraceHelper.Default.Trade(stopMsg);
                                    if (result_ReqBackS07 == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTPOV, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // Any other operation type sends no POV request. NewComb never gets
                            // this far because of the early return.
                            default:
                                break;
                        }
                        // Leaves the algorithm switch. C# forbids falling through from one case
                        // into the next, so every algorithm block ends this way.
                        break;
                    }
                #endregion
                // POVVA uses a separate S07 struct and S07 request functions that take no node
                // argument. A nonzero code is only traced; there is no fallback call.
                case "POVVA":
                    {
                        #region POVVA
                        // This variable has the same name as the POV struct, but each case has its
                        // own block scope, so the two do not clash.
                        S07TPOVVAOrder szTPOV = pOrder.ToTPOVVAStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.CreateComb:
                                // Create here is a plain add; there is no add-and-run variant in
                                // this branch.
                                int result_ReqCreateS07Comb = StCreditServerUtilityV2.ReqSK_S07_AddTPOVVAOrder(szTPOV, seqId);
                                TraceHelper.Default.Trade(result_ReqCreateS07Comb == 0, "云帆 - 创建S07 TPOV策略");
                                break;
                            case SKOperationType.DelComb:

                                // Delete, run and pause take only the combined-order id and the
                                // sequence id.
                                int result_ReqDelS07Comb = StCreditServerUtilityV2.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(result_ReqDelS07Comb == 0, "云帆 - 删除S07 TPOV策略");
                                break;
                            case SKOperationType.RunComb:

                                int result_ReqRunS07Comb = StCreditServerUtilityV2.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(result_ReqRunS07Comb == 0, "云帆 - 执行S07 TPOV策略");
                                break;
                            case SKOperationType.StopComb:

                                int result_ReqStopS07Comb = StCreditServerUtilityV2.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, seqId);
                                TraceHelper.Default.Trade(result_ReqStopS07Comb == 0, "云帆 - 暂停S07 TPOV策略");
                                break;
                            // As in POV, the update resends the whole struct.
                            case SKOperationType.ChangeParam:

                                int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S07_UptTPOVVAOrder(szTPOV, seqId);
                                TraceHelper.Default.Trade(result_ReqUptS07Comb == 0, "云帆 - 更新S07 TPOV策略");
                                break;
                            // There is no BallBackComb case for POVVA, so an end operation falls
                            // here and nothing is sent.
                            default:
                                break;
                        }
                        break;
                        #endregion
                    }
                // TWAP uses the S223 TWAP struct and the S23 TWAP requests, with the same fallback
                // pattern as POV.
                case "TWAP":
                    {
                        #region TWAP

                        // The "新TWAP" case further down builds this same struct type and calls the
                        // same request functions; the two differ only in tracing and in having no
                        // fallback.
                        S223TWAPOrder szTWAP = pOrder.ToS223TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.CreateComb:
                                {
                                    // Create-and-run in one request, addressed by the struct's
                                    // node.
                                    int result_ReqCreateTWAPComb = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(szTWAP.szNode, szTWAP, seqId);
                                    string txtMsg = (result_ReqCreateTWAPComb == 0) ? "云帆-发送创建并运行两融TWAP策略成功" : string.Format("云帆-发送创建并运行两融TWAP策略失败:[{0}]", result_ReqCreateTWAPComb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqCreateTWAPComb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // This case body has no enclosing braces of its own. The request and
                            // its first trace run at case level, and only the message and fallback
                            // sit in the inner block.
                            case SKOperationType.DelComb:
                                // The delete is addressed by node and combined-order id.
                                int result_ReqDelS07Comb = StCreditServerUtilityV2.ReqSK_S23_DelTWAPOrder(szTWAP.szNode, pOrder.szCombOrderID, seqId);
                                // The result is traced twice in this branch: once here in flag
                                // form, and again as a formatted message inside the block below.
                                TraceHelper.Default.Trade(result_ReqDelS07Comb == 0, "云帆 - 删除S14 TWAP策略");
                                {
                                    string txtMsg = (result_ReqDelS07Comb == 0) ? "云帆-发送创建两融TWAP策略成功" : string.Format("云帆-发送创建两融TWAP策略失败:[{0}]", result_ReqDelS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    // The break inside the inner block still leaves the operation
                                    // switch, because blocks are not a break target.
                                    if (result_ReqDelS07Comb == 0)
                                        break;
                                    // The fallback runs only when the delete returned a nonzero
                                    // code.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }

                                break;
                            case SKOperationType.RunComb:
                                {
                                    // Run by combined-order id; a nonzero code leads to the
                                    // fallback.
                                    int result_ReqRunS07Comb = StCreditServerUtilityV2.ReqSK_S23_RunTWAPOrder(szTWAP.szNode, pOrder.szCombOrderID, seqId);
                                    string runMsg = result_ReqRunS07Comb == 0 ? "云帆-发送执行两融TWAP策略成功" : string.Format("云帆-发送执行两融TWAP策略失败:[{0}]", result_ReqRunS07Comb);
                                    TraceHelper.Default.Trade(runMsg);
                                    if (result_ReqRunS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.StopComb:
                                {
                                    // Pause by combined-order id, logged with its return code.
                                    int result_ReqStopS07Comb = StCreditServerUtilityV2.ReqSK_S23_StopTWAPOrder(szTWAP.szNode, pOrder.szCombOrderID, seqId);
                                    string stopMsg = result_ReqStopS07Comb == 0 ? "云帆-发送暂停两融TWAP策略成功" : string.Format("云帆-发送暂停两融TWAP策略失败:[{0}]", result_ReqStopS07Comb);
                                    TraceHelper.Default.Trade(stopMsg);
                                    if (result_ReqStopS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.ChangeParam:
                                {
                                    // The whole struct is resent as the update.
                                    int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S23_UptTWAPOrder(szTWAP.szNode, szTWAP, seqId);
                                    string uptMsg = result_ReqUptS07Comb == 0 ? "云帆-发送更新两融TWAP策略成功" : string.Format("云帆-发送更新两融TWAP策略失败:[{0}]", result_ReqUptS07Comb);
                                    TraceHelper.Default.Trade(uptMsg);
                                    if (result_ReqUptS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // BallBackComb maps to the End TWAP request.
                            case SKOperationType.BallBackComb:
                                {

                                    // End is addressed by node and combined-order id.
                                    int result_ReqEndTWAPComb = StCreditServerUtilityV2.ReqSK_S23_EndTWAPOrder(szTWAP.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqEndTWAPComb == 0) ? "云帆-发送结束两融TWAP策略成功" : string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", result_ReqEndTWAPComb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqEndTWAPComb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // Other operation types send nothing for TWAP.
                            default:
                                break;
                        }
                        break;

                        #endregion
                    }
                // TWAP+ uses a different struct, S245, and the S25 request family. Otherwise it
                // follows the same create/delete/run/pause/update/end mapping and fallback pattern
                // as TWAP.
                case "TWAP+":
                    {
                        #region TWAP+
                        // The conversion is specific to S245; the S223 TWAP struct is not used
                        // here.
                        S245TWAPOrder szTWAP_P = pOrder.ToS245TWAPStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.CreateComb:
                                {
                                    // Create-and-run in one S25 request.
                                    int result_ReqCreateTWAP_PComb = StCreditServerUtilityV2.ReqSK_S25_AddAndRunTWAPOrder(szTWAP_P.szNode, szTWAP_P, seqId);
                                    string txtMsg = (result_ReqCreateTWAP_PComb == 0) ? "云帆-发送创建并运行两融TWAP+策略成功" : string.Format("云帆-发送创建并运行两融TWAP+策略失败:[{0}]", result_ReqCreateTWAP_PComb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqCreateTWAP_PComb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP_P, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.DelComb:
                                {
                                    // Delete by node and combined-order id on the S25 family.
                                    int result_ReqDelTWAP_PComb = StCreditServerUtilityV2.ReqSK_S25_DelTWAPOrder(szTWAP_P.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqDelTWAP_PComb == 0) ? "云帆-发送创建两融TWAP策略成功" : string.Format("云帆-发送创建两融TWAP+策略失败:[{0}]", result_ReqDelTWAP_PComb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqDelTWAP_PComb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP_P, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.RunComb:
                                {
                                    // Run by node and combined-order id; a nonzero code leads to
                                    // the fallback.
                                    int result_ReqRunTWAP_PComb = StCreditServerUtilityV2.ReqSK_S25_RunTWAPOrder(szTWAP_P.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqRunTWAP_PComb == 0) ? "云帆-发送执行两融TWAP+策略成功" : string.Format("云帆-发送执行两融TWAP+策略失败:[{0}]", result_ReqRunTWAP_PComb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqRunTWAP_PComb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP_P, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.StopComb:
                                {
                                    // Pause by node and combined-order id.
                                    int result_ReqStopTWAP_PComb = StCreditServerUtilityV2.ReqSK_S25_StopTWAPOrder(szTWAP_P.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqStopTWAP_PComb == 0) ? "云帆-发送暂停两融TWAP+策略成功" : string.Format("云帆-发送暂停两融TWAP+策略失败:[{0}]", result_ReqStopTWAP_PComb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqStopTWAP_PComb == 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP_P, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.ChangeParam:
                                {
                                    // The update sends the full S245 struct.
                                    int result_ReqUptTWAP_PComb = StCreditServerUtilityV2.ReqSK_S25_UptTWAPOrder(szTWAP_P.szNode, szTWAP_P, seqId);
                                    string txtMsg = (result_ReqUptTWAP_PComb == 0) ? "云帆-发送更新两融TWAP+策略成功" : string.Format("云帆-发送更新两融TWAP+策略失败:[{0}]", result_ReqUptTWAP_PComb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqUptTWAP_PComb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP_P, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.BallBackComb:
                                {
                                    // End by node and combined-order id.
                                    int result_ReqEndTWAP_PComb = StCreditServerUtilityV2.ReqSK_S25_EndTWAPOrder(szTWAP_P.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqEndTWAP_PComb == 0) ? "云帆-发送结束两融TWAP策略成功" : string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", result_ReqEndTWAP_PComb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqEndTWAP_PComb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szTWAP_P, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // Other operation types send nothing for TWAP+.
                            default:
                                break;
                        }
                        break;
                        #endregion
                    }
                // TWAPPLUS is a separate name from "TWAP+" and goes to the S07 TWAPPLUS requests.
                // Those take no node, and a failure gets no fallback; only a flag-form trace is
                // written.
                case "TWAPPLUS":
                    {
                        #region TWAPPLUS
                        // The struct type comes from the conversion method; it is not named here.
                        var szTWAP = pOrder.ToTWAPPLUSStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.CreateComb:
                                {
                                    // Create is a plain add with no run.
                                    int result_ReqCreateTWAPComb = StCreditServerUtilityV2.ReqSK_S07_AddTWAPPLUSOrder(szTWAP, seqId);
                                    TraceHelper.Default.Trade(result_ReqCreateTWAPComb == 0, "云帆 - 创建S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.DelComb:
                                {
                                    // Delete, run and stop take only the combined-order id and
                                    // sequence id.
                                    int result_ReqDelS07Comb = StCreditServerUtilityV2.ReqSK_S07_DelTWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqDelS07Comb == 0, "云帆 - 删除S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.RunComb:
                                {
                                    int result_ReqRunS07Comb = StCreditServerUtilityV2.ReqSK_S07_RunTWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqRunS07Comb == 0, "云帆 - 执行S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.StopComb:
                                {
                                    int result_ReqStopS07Comb = StCreditServerUtilityV2.ReqSK_S07_StopTWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqStopS07Comb == 0, "云帆 - 停止S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.ChangeParam:
                                {
                                    // The update resends the full struct.
                                    int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S07_UptTWAPPLUSOrder(szTWAP, seqId);
                                    TraceHelper.Default.Trade(result_ReqUptS07Comb == 0, "云帆 - 更新S05 TWAP策略");
                                }
                                break;
                            // There is no BallBackComb case here, so an end operation sends
                            // nothing.
                            default:
                                break;
                        }
                        break;
                        #endregion
                    }
                // VWAP uses the S223 VWAP struct and the S23 VWAP requests, with the fallback on a
                // nonzero code.
                case "VWAP":
                    {
                        #region VWAP
                        S223VWAPOrder szVWAP = pOrder.ToS223VWAPStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.CreateComb:
                                {
                                    // Create-and-run in one request addressed by the struct's
                                    // node.
                                    int result_ReqCreateS07Comb = StCreditServerUtilityV2.ReqSK_S23_AddAndRunVWAPOrder(szVWAP.szNode, szVWAP, seqId);
                                    string txtMsg = (result_ReqCreateS07Comb == 0) ? "云帆-发送创建并运行两融VWAP策略成功" : string.Format("云帆-发送创建并运行两融VWAP策略失败:[{0}]", result_ReqCreateS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqCreateS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szVWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.DelComb:
                                {
                                    // Delete by node and combined-order id.
                                    int result_ReqDelS07Comb = StCreditServerUtilityV2.ReqSK_S23_DelVWAPOrder(szVWAP.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqDelS07Comb == 0) ? "云帆-发送删除两融VWAP策略成功" : string.Format("云帆-发送删除两融VWAP策略失败:[{0}]", result_ReqDelS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqDelS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szVWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.RunComb:
                                {
                                    // Run by node and combined-order id.
                                    int result_ReqRunS07Comb = StCreditServerUtilityV2.ReqSK_S23_RunVWAPOrder(szVWAP.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqRunS07Comb == 0) ? "云帆-发送执行两融VWAP策略成功" : string.Format("云帆-发送执行两融VWAP策略失败:[{0}]", result_ReqRunS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqRunS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szVWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.StopComb:
                                {
                                    // Pause by node and combined-order id.
                                    int result_ReqStopS07Comb = StCreditServerUtilityV2.ReqSK_S23_StopVWAPOrder(szVWAP.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqStopS07Comb == 0) ? "云帆-发送暂停两融VWAP策略成功" : string.Format("云帆-发送暂停两融VWAP策略失败:[{0}]", result_ReqStopS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqStopS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szVWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            case SKOperationType.ChangeParam:
                                {
                                    // The update resends the full struct.
                                    int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S23_UptVWAPOrder(szVWAP.szNode, szVWAP, seqId);
                                    string txtMsg = (result_ReqUptS07Comb == 0) ? "云帆-发送更新两融VWAP策略成功" : string.Format("云帆-发送更新两融VWAP策略失败:[{0}]", result_ReqUptS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqUptS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szVWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                            // Unlike the other algorithms, VWAP has no BallBackComb case. Its
                            // default sends the End request, so BallBackComb, or any other
                            // unlisted operation type that reaches this point, ends the strategy.
                            default:
                                {
                                    // The End request is addressed by node and combined-order id.
                                    int result_ReqEndVWAPComb = StCreditServerUtilityV2.ReqSK_S23_EndVWAPOrder(szVWAP.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqEndVWAPComb == 0) ? "云帆-发送结束两融VWAP策略成功" : string.Format("云帆-发送结束两融VWAP策略失败:[{0}]", result_ReqEndVWAPComb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqEndVWAPComb == 0)
                                        break;
                                    // A failed end gets the same fallback call, carrying the
                                    // original operation type.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szVWAP, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                }
                                break;
                        }
                        break;

                        #endregion
                    }
                // VWAPPLUS goes to the S07 VWAPPLUS requests. These take no node, and a failure is
                // only traced in flag form, with no fallback.
                case "VWAPPLUS":
                    {
                        #region VWAP+
                        var szVWAP = pOrder.ToVWAPPLUSStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.CreateComb:
                                {
                                    // Create is a plain add with no run.
                                    int result_ReqCreateS07Comb = StCreditServerUtilityV2.ReqSK_S07_AddVWAPPLUSOrder(szVWAP, seqId);
                                    TraceHelper.Default.Trade(result_ReqCreateS07Comb == 0, "云帆 - 创建S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.DelComb:
                                {
                                    // Delete, run and stop take only the combined-order id and
                                    // sequence id.
                                    int result_ReqDelS07Comb = StCreditServerUtilityV2.ReqSK_S07_DelVWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqDelS07Comb == 0, "云帆 - 删除S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.RunComb:
                                {
                                    int result_ReqRunS07Comb = StCreditServerUtilityV2.ReqSK_S07_RunVWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqRunS07Comb == 0, "云帆 - 执行S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.StopComb:
                                {
                                    int result_ReqStopS07Comb = StCreditServerUtilityV2.ReqSK_S07_StopVWAPPLUSOrder(pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqStopS07Comb == 0, "云帆 - 停止S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.ChangeParam:
                                {
                                    // The update resends the full struct.
                                    int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S07_UptVWAPPLUSOrder(szVWAP, seqId);
                                    TraceHelper.Default.Trade(result_ReqUptS07Comb == 0, "云帆 - 更新S07 VWAP策略");
                                }
                                break;
                            // There is no end case, so BallBackComb sends nothing for VWAPPLUS.
                            default:
                                break;
                        }
                        break;
                        #endregion
                    }
                // This case uses the same struct and S23 TWAP requests as the "TWAP" case. A
                // failure is only traced in flag form, and TrySK07OpererateComborder is never
                // called.
                case "新TWAP":
                    #region 新TWAP
                    {
                        // The conversion is the same as in the "TWAP" case.
                        S223TWAPOrder szTWAP = pOrder.ToS223TWAPStruct();

                        switch (pOptType)
                        {
                            case SKOperationType.CreateComb:
                                {
                                    // Create-and-run is addressed by the struct's node.
                                    int result_ReqCreateTWAPComb = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(szTWAP.szNode, szTWAP, seqId);
                                    TraceHelper.Default.Trade(result_ReqCreateTWAPComb == 0, "云帆 - 创建S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.DelComb:
                                {
                                    // Delete by node and combined-order id.
                                    int result_ReqDelS07Comb = StCreditServerUtilityV2.ReqSK_S23_DelTWAPOrder(szTWAP.szNode, pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqDelS07Comb == 0, "云帆 - 删除S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.RunComb:
                                {
                                    // Run by node and combined-order id.
                                    int result_ReqRunS07Comb = StCreditServerUtilityV2.ReqSK_S23_RunTWAPOrder(szTWAP.szNode, pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqRunS07Comb == 0, "云帆 - 执行S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.StopComb:
                                {
                                    // Pause by node and combined-order id, labelled as a stop in
                                    // the trace.
                                    int result_ReqStopS07Comb = StCreditServerUtilityV2.ReqSK_S23_StopTWAPOrder(szTWAP.szNode, pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqStopS07Comb == 0, "云帆 - 停止S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.ChangeParam:
                                {
                                    // The update resends the full struct.
                                    int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S23_UptTWAPOrder(szTWAP.szNode, szTWAP, seqId);
                                    TraceHelper.Default.Trade(result_ReqUptS07Comb == 0, "云帆 - 更新S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.BallBackComb:
                                {
                                    // BallBackComb sends the End request; the variable name is
                                    // reused from the update branch in a separate block.
                                    int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S23_EndTWAPOrder(szTWAP.szNode, pOrder.szCombOrderID, seqId);
                                    TraceHelper.Default.Trade(result_ReqUptS07Comb == 0, "云帆 - 结束S14 TWAP策略");
                                }
                                break;
                            // Other operation types send nothing here.
                            default:
                                break;
                        }
                        break;
                    }
                #endregion
                // The Iceberg name goes to the S223 ICE struct and the S23 ICE requests, with the
                // fallback on a nonzero code. Each inner case ends with its own break inside the
                // braces instead of after them.
                case "Iceberg":
                    {
                        #region 冰山
                        // The struct's node is the first argument of every ICE request below.
                        var szhSTICE = pOrder.ToIce223Struct();

                        switch (pOptType)
                        {
                            case SKOperationType.CreateComb:
                                {
                                    // Create-and-run in one request.
                                    int result_ReqCreateS07Comb = StCreditServerUtilityV2.ReqSK_S23_AddAndRunICEOrder(szhSTICE.szNode, szhSTICE, seqId);
                                    string txtMsg = (result_ReqCreateS07Comb == 0) ? "云帆-发送创建并运行两融ICE策略成功" : string.Format("云帆-发送创建并运行两融ICE策略失败:[{0}]", result_ReqCreateS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqCreateS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szhSTICE, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                    break;
                                }
                            case SKOperationType.DelComb:
                                {
                                    // Delete by node and combined-order id.
                                    int result_ReqDelS07Comb = StCreditServerUtilityV2.ReqSK_S23_DelICEOrder(szhSTICE.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqDelS07Comb == 0) ? "云帆-发送删除两融ICE策略成功" : string.Format("云帆-发送删除两融ICE策略失败:[{0}]", result_ReqDelS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqDelS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szhSTICE, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                    break;
                                }
                            case SKOperationType.RunComb:
                                {
                                    // Run by node and combined-order id.
                                    int result_ReqRunS07Comb = StCreditServerUtilityV2.ReqSK_S23_RunICEOrder(szhSTICE.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqRunS07Comb == 0) ? "云帆-发送执行两融ICE策略成功" : string.Format("云帆-发送执行两融ICE策略失败:[{0}]", result_ReqRunS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqRunS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szhSTICE, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                    break;
                                }
                            case SKOperationType.StopComb:
                                {
                                    // Pause by node and combined-order id.
                                    int result_ReqStopS07Comb = StCreditServerUtilityV2.ReqSK_S23_StopICEOrder(szhSTICE.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqStopS07Comb == 0) ? "云帆-发送暂停两融ICE策略成功" : string.Format("云帆-发送暂停两融ICE策略失败:[{0}]", result_ReqStopS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqStopS07Comb == 0)
                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szhSTICE, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                    break;
                                }
                            case SKOperationType.ChangeParam:
                                {
                                    // The update sends the full struct, and its request function
                                    // has a name different from the other ICE functions.
                                    int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S23_UptICEPOrder(szhSTICE.szNode, szhSTICE, seqId);

                                    string txtMsg = (result_ReqUptS07Comb == 0) ? "云帆-发送更新两融ICE策略成功" : string.Format("云帆-发送更新两融ICE策略失败:[{0}]", result_ReqUptS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    if (result_ReqUptS07Comb == 0)

                                        break;
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szhSTICE, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                    break;
                                }
                            case SKOperationType.BallBackComb:
                                {
                                    // End by node and combined-order id; the variable name is
                                    // reused from the update branch.
                                    int result_ReqUptS07Comb = StCreditServerUtilityV2.ReqSK_S23_EndICEOrder(szhSTICE.szNode, pOrder.szCombOrderID, seqId);
                                    string txtMsg = (result_ReqUptS07Comb == 0) ? "云帆-发送结束两融ICE策略成功" : string.Format("云帆-发送结束两融ICE策略失败:[{0}]", result_ReqUptS07Comb);
                                    TraceHelper.Default.Trade(txtMsg);
                                    // The test is the inverse of the other branches, with the same
                                    // effect: the fallback runs only for a nonzero code.
                                    if (result_ReqUptS07Comb != 0)
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, szhSTICE, seqId, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                                    }
                                    // Iceberg has no default case, so operation types other than
                                    // the six listed send nothing.
                                    break;
                                }
                        }
                        // Leaves the algorithm switch; after this the method returns with no
                        // value, whatever the request outcome.
                        break;
                        #endregion
                    }
            }
        }
        #endregion
    }
}
