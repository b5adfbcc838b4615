/*
 * Turns one margin combined algorithm order and an action into server requests. The method first
 * settles the sequence id and node on the order and raises a ManageSkS07Response for listeners. It
 * stops there for SP_NEW; otherwise it fills empty identity fields from the login and the credit
 * asset. It then converts the order to the struct its algorithm name calls for and sends one
 * request chosen by the action. Node-addressed S23 and S25 algorithms, except 新TWAP, also call
 * TrySK07OpererateComborder, gated on the request's return code. The S07 algorithms and 新TWAP only
 * log. The method returns nothing, so server codes reach only the log and that second step.
 */
using System;
using System.Windows;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common4;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// jallazo创新版服务器API适配器（两融）V2
    /// </summary>
    //不承载任何数据信息，只做按照api文档做跳转工作
    internal partial class StCreditServerApiAdapterV2 : IDisposable
    {

        /// <summary>
        /// 新组合两融算法下单。
        /// </summary>
        /// <param name="pOrder"></param>
        public void S07OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // A fresh id is taken on every call before the action is checked, so one is read even
            // for SP_NEW calls that never reach the server.
            var sqeId = SequenceManager.Instance.NextSkId;
            // The node is set on the order before any struct is built from it. The S23 and S25
            // calls below take their node argument from the converted struct's szNode.
            pOrder.szNode = skywayHandler.CurSkCrtNodeTx;

            // Only create-and-run keeps a positive sequence id already on the order. A zero or
            // negative id, and every other action, uses the fresh id read above. For example, an
            // order arriving with seqenceId 57 keeps 57 for NEW_START_2S3 but gets the new id for
            // SP_RUN.
            if (pOptType == SKOperationType.NEW_START_2S3)
            {
                // The node the caller set has already been replaced above, but a caller-supplied
                // sequence id is kept for this one action.
                if (pOrder.seqenceId > 0)
                    sqeId = pOrder.seqenceId;
            }

            // The chosen id is written back before the response is built. The announced order,
            // OprtSequenceId and the server request then all carry the same id.
            pOrder.seqenceId = sqeId;

            // The response wraps the same order object that the server calls below receive, with
            // the sequence id already settled.
            var rsp = new ManageSkS07Response(AppWorkingFlowType.SK_AWFT_OPS_XPTAPI)
                      {
                          OprtSequenceId = sqeId,
                          mOrderData = pOrder,
                          OprtType = pOptType,
                          OprtSuccess = true
                      };

            // The event is sent before any request reaches the server, and it always carries
            // OprtSuccess = true. Listeners therefore see the action announced even when the
            // request below returns nonzero, or when the algorithm name matches no case.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AWFE_JALLAZO_COMBORDER_TTA, rsp);


            // SP_NEW ends here. The action is only announced inside the application, with no
            // account fill-in and no server request.
            if (pOptType == SKOperationType.SP_NEW)
                return;

            //设置股东代码
            var shareHolderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID, (ToraExchangeType)pOrder.iExchangeID);
            if (pOptType == SKOperationType.SP_NEW)
                return;

            // The account starts empty and is replaced only when the credit asset lookup returns
            // an object.
            var tradingAccount = "";
            // When no credit asset is found, tradingAccount keeps its initial value and AccountID
            // is filled from it. Nothing fails at this point.
            var crediAsset = new Cache.Mvp.XtraMyAssetModel().GetCreditAsset();
            // The credit asset is fetched through a new XtraMyAssetModel on every call other than
            // SP_NEW, even when the caller already set AccountID. Only its AccountID is used.
            if (crediAsset != null)
                tradingAccount = crediAsset.AccountID;

            // Each identity field is filled only when null or empty, so values supplied by the
            // caller always win. InvestorID and UserID both default to the logged-in credit
            // investor id. These fills happen before the struct conversions below, so a conversion
            // that reads these fields sees the defaults.
            if (string.IsNullOrEmpty(pOrder.InvestorID)) pOrder.InvestorID = Global.LoginedCreditInvestorID;
            if (string.IsNullOrEmpty(pOrder.UserID)) pOrder.UserID = Global.LoginedCreditInvestorID;
            if (string.IsNullOrEmpty(pOrder.AccountID)) pOrder.AccountID = tradingAccount;
            // The shareholder code was looked up by credit asset type, the logged-in credit
            // investor and the order's iExchangeID cast to ToraExchangeType. The exchange on the
            // order therefore decides which code fills an empty ShareHolderID.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID)) pOrder.ShareHolderID = shareHolderID;

            // The algorithm name is matched exactly and case-sensitively. A name with no case
            // sends nothing to the server, but the event above has already been sent.
            switch (pOrder.SuanFaMing)
            {
                //用TTA方式实现
                case "POV":
                    {
                        // POV, TWAP, TWAP+, VWAP and Iceberg use node-addressed S23 or S25 calls.
                        // Each of these cases follows the same pattern: send, log, then call
                        // TrySK07OpererateComborder as a second step only when the send returned
                        // 0.
                        var s10 = pOrder.ToS223TPOVStruct();
                        // Add and update send the whole s10, while delete, run, stop and end send
                        // s10's node with pOrder's own szCombOrderID. The struct is built before
                        // the action is checked, so it is built even for an action that has no
                        // case.
                        switch (pOptType)
                        {
                            // Create-and-run is the only action whose sequence id may come from
                            // the order itself. Every request below is sent with sqeId, however it
                            // was chosen.
                            case SKOperationType.NEW_START_2S3:
                                {
                                    //新增并运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTPOVOrder(s10.szNode, s10, sqeId);
                                    // A return code of 0 means the request was sent. Any other
                                    // value is logged in brackets and ends the case without the
                                    // second step.
                                    var smsg = ret == 0 ? "星途-发送创建并运行两融TPOV策略成功" : $"星途-发送创建并运行两融TPOV策略失败:[{ret}]";
                                    // The log line is written before the failure check, so every
                                    // attempt leaves one entry whether or not it failed.
                                    TraceHelper.Default.Trade(smsg);
                                    // This break leaves only the inner switch. It skips the
                                    // follow-up call, and the outer case then ends at its own
                                    // break.
                                    if (ret != 0) break;

                                    // This is reached only after the server call returned 0, so a
                                    // failed request is never followed by the second step.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s10, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_DEL:
                                {
                                    //删除
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_DelTPOVOrder(s10.szNode, pOrder.szCombOrderID, sqeId);
                                    // On failure this case logs twice: once through the boolean
                                    // overload and once with the return code below.
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 删除S13 TPOV策略");
                                    if (ret != 0)
                                        TraceHelper.Default.Trade(string.Format("星途-发送删除两融TPOV策略失败:[{0}]", ret));

                                    if (ret != 0) break;
                                    // The second step receives the converted struct, not pOrder.
                                    // It also gets the algorithm name, the node on pOrder, the
                                    // unchanged pOptType and the same sqeId as the server request,
                                    // so both carry one sequence id.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s10, sqeId, pOptType);
                                }
                                break;
                            // Run sends only the node and the combined order ID. Strategy fields
                            // changed on the order therefore reach the server only through
                            // create-and-run or update.
                            case SKOperationType.SP_RUN:
                                {
                                    //运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_RunTPOVOrder(s10.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送执行两融TPOV策略成功" : $"星途-发送执行两融TPOV策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(smsg);
                                    // For example, a run returning 4 logs the text ending in
                                    // 失败:[4] and leaves this block with no second step. A run
                                    // returning 0 logs the success text and goes on to
                                    // TrySK07OpererateComborder.
                                    if (ret != 0) break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s10, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_STOP:
                                {
                                    //暂停
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_StopTPOVOrder(s10.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送暂停两融TPOV策略成功" : $"星途-发送暂停两融TPOV策略失败:[{ret}]";
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0) break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s10, sqeId, pOptType);
                                }
                                break;
                            // Update sends the whole s10, built from the order as it stands after
                            // the identity fields were filled in above.
                            case SKOperationType.SP_UPT:
                                {
                                    //修改策略
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_UptTPOVOrder(s10.szNode, s10, sqeId);
                                    var smsg = ret == 0 ? "星途-发送更新两融TPOV策略成功" : string.Format("星途-发送更新两融TPOV策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s10, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_END:
                                {
                                    // End is a distinct case here. An action value matching no
                                    // case in this switch sends nothing for POV.
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_EndTPOVOrder(s10.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送停止两融TPOV策略成功" : string.Format("星途-发送停止两融TPOV策略失败:[{0}]", ret);
                                    // POV end logs 停止, while the TWAP, TWAP+ and VWAP end entries
                                    // use 结束, so a search for ended strategies must allow both
                                    // words.
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s10, sqeId, pOptType);
                                }
                                break;
                        }
                    }
                    // Once a case finishes, the method returns. The server codes are only logged
                    // or used to gate the second step and never reach the caller.
                    break;

                //用直连方式实现
                case "POVVA":
                    {
                        // POVVA goes directly through the S07 calls. These take no node, and their
                        // result is only logged; TrySK07OpererateComborder is never called for
                        // this algorithm.
                        var s10 = pOrder.ToTPOVVAStruct();
                        // This switch has no SP_END case, so ending a POVVA order sends no
                        // request.
                        switch (pOptType)
                        {
                            // POVVA lists five actions. For SP_END or any other unlisted value,
                            // ToTPOVVAStruct has already run above, and its struct is built and
                            // then dropped without a request.
                            case SKOperationType.NEW_START_2S3:
                                {
                                    //新增并运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_AddTPOVVAOrder(s10, sqeId);
                                    // Only the flag overload is used, so a failed POVVA request is
                                    // logged without its return code, unlike the formatted failure
                                    // texts in the POV case.
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 创建S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.SP_DEL:
                                {
                                    //删除
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, sqeId);
                                    // Delete, run and stop send pOrder's combined order ID alone,
                                    // with no node. s10 is used only by add and update.
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 删除S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.SP_RUN:
                                {
                                    //运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 执行S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.SP_STOP:
                                {
                                    //暂停
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 暂停S07 TPOV策略");
                                }
                                break;
                            case SKOperationType.SP_UPT:
                                {
                                    //修改策略
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_UptTPOVVAOrder(s10, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 更新S07 TPOV策略");
                                }
                                break;
                        }
                    }
                    break;

                // TWAP and 新TWAP send the same requests for each action. The label the caller puts
                // in SuanFaMing alone decides whether the second step runs and how the outcome is
                // logged.
                case "TWAP":
                    {
                        // This is the same conversion the "新TWAP" case uses, so both names produce
                        // identical requests to the server.
                        var s15 = pOrder.ToS223TWAPStruct();
                        // TWAP lists six actions, SP_END included, and any other value sends
                        // nothing.
                        switch (pOptType)
                        {
                            case SKOperationType.NEW_START_2S3:
                                {
                                    //新增并运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(s15.szNode, s15, sqeId);
                                    var smsg = ret == 0 ? "星途-发送创建并运行两融TWAP策略成功" : string.Format("星途-发送创建并运行两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    // For instance, a TWAP create-and-run for an order carrying
                                    // seqenceId 12 sends 12 to ReqSK_S23_AddAndRunTWAPOrder. When
                                    // that returns 0, it passes 12 on to the second step as well.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_DEL:
                                {
                                    //删除
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_DelTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    // Every TWAP delete writes two entries: the flag-based one
                                    // first, then the formatted one. A failure code appears only
                                    // in the second.
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 删除S14 TWAP策略");

                                    var smsg = ret == 0 ? "星途-发送创建两融TWAP策略成功" : string.Format("星途-发送创建两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_RUN:
                                {
                                    //运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_RunTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送执行两融TWAP策略成功" : string.Format("星途-发送执行两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_STOP:
                                {
                                    //暂停
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_StopTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送暂停两融TWAP策略成功" : string.Format("星途-发送暂停两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_UPT:
                                {
                                    //修改策略
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_UptTWAPOrder(s15.szNode, s15, sqeId);
                                    // Update resends the whole S223 TWAP struct together with its
                                    // node, the same shape as create-and-run.
                                    var smsg = ret == 0 ? "星途-发送更新两融TWAP策略成功" : string.Format("星途-发送更新两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_END:
                                {
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_EndTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送结束两融TWAP策略成功" : string.Format("星途-发送结束两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                        }
                    }
                    break;

                // TWAP+ is matched as its own label. An order named TWAPPLUS goes to the direct
                // S07 path further down instead, despite the similar name.
                case "TWAP+":
                    {
                        // TWAP+ builds its own struct and uses the S25 calls, which take the node
                        // like S23. Otherwise it follows the same send, log, then follow-up
                        // pattern as TWAP.
                        var s15 = pOrder.ToS245TWAPStruct();
                        // TWAP+ lists six actions, SP_END included, and any other value sends
                        // nothing.
                        switch (pOptType)
                        {
                            case SKOperationType.NEW_START_2S3:
                                {
                                    //新增并运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S25_AddAndRunTWAPOrder(s15.szNode, s15, sqeId);
                                    var smsg = ret == 0 ? "星途-发送创建并运行两融TWAP+策略成功" : string.Format("星途-发送创建并运行两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    // The second step receives the S245 struct together with the
                                    // name TWAP+, where the TWAP case above passes an S223 struct
                                    // under its own name.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_DEL:
                                {
                                    //删除
                                    var ret = StCreditServerUtilityV2.ReqSK_S25_DelTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送创建两融TWAP策略成功" : string.Format("星途-发送创建两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_RUN:
                                {
                                    //运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S25_RunTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送执行两融TWAP+策略成功" : string.Format("星途-发送执行两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_STOP:
                                {
                                    //暂停
                                    var ret = StCreditServerUtilityV2.ReqSK_S25_StopTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送暂停两融TWAP+策略成功" : string.Format("星途-发送暂停两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_UPT:
                                {
                                    //修改策略
                                    var ret = StCreditServerUtilityV2.ReqSK_S25_UptTWAPOrder(s15.szNode, s15, sqeId);
                                    var smsg = ret == 0 ? "星途-发送更新两融TWAP+策略成功" : string.Format("星途-发送更新两融TWAP+策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_END:
                                {
                                    var ret = StCreditServerUtilityV2.ReqSK_S25_EndTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送结束两融TWAP策略成功" : string.Format("星途-发送结束两融TWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s15, sqeId, pOptType);
                                }
                                break;
                        }
                    }
                    break;

                //用直连模式实现
                case "TWAPPLUS":
                    {
                        // Like POVVA, TWAPPLUS goes through the direct S07 calls. It has no SP_END
                        // case and no follow-up step.
                        var s15 = pOrder.ToTWAPPLUSStruct();
                        // Only add and update use s15. Delete, run and stop send pOrder's combined
                        // order ID alone, with no node.
                        switch (pOptType)
                        {
                            case SKOperationType.NEW_START_2S3:
                                {
                                    //新增并运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_AddTWAPPLUSOrder(s15, sqeId);
                                    // As with POVVA, each TWAPPLUS action writes a single
                                    // flag-based entry, so its return code never appears in the
                                    // log.
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 创建S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.SP_DEL:
                                {
                                    //删除
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_DelTWAPPLUSOrder(pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 删除S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.SP_RUN:
                                {
                                    //运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_RunTWAPPLUSOrder(pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 执行S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.SP_STOP:
                                {
                                    //暂停
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_StopTWAPPLUSOrder(pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 停止S05 TWAP策略");
                                }
                                break;
                            case SKOperationType.SP_UPT:
                                {
                                    //修改策略
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_UptTWAPPLUSOrder(s15, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 更新S05 TWAP策略");
                                }
                                break;
                        }
                    }
                    break;

                // VWAP uses node-addressed S23 calls with the follow-up step. Unlike the TWAP
                // cases, its last block also catches any unlisted action.
                case "VWAP":
                    {
                        // s13 is built once, and its szNode is the node sent with every VWAP
                        // request below, whichever action is chosen.
                        var s13 = pOrder.ToS223VWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.NEW_START_2S3:
                                {
                                    //新增并运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_AddAndRunVWAPOrder(s13.szNode, s13, sqeId);
                                    var smsg = ret == 0 ? "星途-发送创建并运行两融VWAP策略成功" : string.Format("星途-发送创建并运行两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    // As in the other node-addressed cases, the second step gets
                                    // s13 with the same sqeId as the request just sent.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_DEL:
                                {
                                    //删除
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_DelVWAPOrder(s13.szNode, pOrder.szCombOrderID, sqeId);
                                    // VWAP delete writes only the formatted entry, unlike TWAP
                                    // delete.
                                    var smsg = ret == 0 ? "星途-发送删除两融VWAP策略成功" : string.Format("星途-发送删除两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_RUN:
                                {
                                    //运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_RunVWAPOrder(s13.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送执行两融VWAP策略成功" : string.Format("星途-发送执行两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_STOP:
                                {
                                    //暂停
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_StopVWAPOrder(s13.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送暂停两融VWAP策略成功" : string.Format("星途-发送暂停两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_UPT:
                                {
                                    //修改VWAP策略
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_UptVWAPOrder(s13.szNode, s13, sqeId);
                                    var smsg = ret == 0 ? "星途-发送更新两融VWAP策略成功" : string.Format("星途-发送更新两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13, sqeId, pOptType);
                                }
                                break;
                            // SP_END shares its block with default. Any action value not listed
                            // above is therefore sent as an end request. SP_NEW never gets here
                            // because it returned earlier.
                            case SKOperationType.SP_END:
                            //结束
                            default:
                                {
                                    // pOptType is passed to the second step unchanged. When an
                                    // unlisted value reaches this block, the second step therefore
                                    // sees that value, not SP_END.
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_EndVWAPOrder(s13.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送结束两融VWAP策略成功" : string.Format("星途-发送结束两融VWAP策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13, sqeId, pOptType);
                                }
                                break;
                        }
                    }
                    break;

                // VWAPPLUS is a separate label from VWAP. Its struct comes from ToVWAPPLUSStruct,
                // and it never uses the node-addressed S23 calls.
                case "VWAPPLUS":
                    {
                        // VWAPPLUS also goes through the direct S07 calls, with no SP_END case and
                        // no follow-up step. The result is only logged.
                        var s05 = pOrder.ToVWAPPLUSStruct();
                        // Add and update send s05, while delete, run and stop send only pOrder's
                        // combined order ID. SP_END and any unlisted value send nothing, though
                        // s05 has already been built.
                        switch (pOptType)
                        {
                            case SKOperationType.NEW_START_2S3:
                                {
                                    //新增并运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_AddVWAPPLUSOrder(s05, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 创建S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.SP_DEL:
                                {
                                    //删除
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_DelVWAPPLUSOrder(pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 删除S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.SP_RUN:
                                {
                                    //运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_RunVWAPPLUSOrder(pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 执行S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.SP_STOP:
                                {
                                    //暂停
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_StopVWAPPLUSOrder(pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 停止S07 VWAP策略");
                                }
                                break;
                            case SKOperationType.SP_UPT:
                                {
                                    //修改VWAP策略
                                    var ret = StCreditServerUtilityV2.ReqSK_S07_UptVWAPPLUSOrder(s05, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 更新S07 VWAP策略");
                                }
                                break;
                        }
                    }
                    break;

                // The label is matched exactly, Chinese characters included, so an order named
                // TWAP never reaches this case.
                case "新TWAP":
                    {
                        // This builds the same struct and sends the same S23 TWAP requests as the
                        // "TWAP" case. However, it only logs the outcome and never calls
                        // TrySK07OpererateComborder.
                        var s15 = pOrder.ToS223TWAPStruct();
                        // Each of the six actions is logged once through the flag overload. No
                        // return code appears in these entries, and no second step follows.
                        switch (pOptType)
                        {
                            case SKOperationType.NEW_START_2S3:
                                {
                                    //新增并运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(s15.szNode, s15, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 创建S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.SP_DEL:
                                {
                                    //删除
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_DelTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 删除S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.SP_RUN:
                                {
                                    //运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_RunTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 执行S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.SP_STOP:
                                {
                                    //暂停
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_StopTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 停止S14 TWAP策略");
                                }
                                break;
                            case SKOperationType.SP_UPT:
                                {
                                    //修改策略
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_UptTWAPOrder(s15.szNode, s15, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 更新S14 TWAP策略");
                                }
                                break;
                            // Here an unlisted action value matches no case, so nothing is sent.
                            case SKOperationType.SP_END:
                                {
                                    // End sends the node from s15 and the combined order ID from
                                    // pOrder, as stop does.
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_EndTWAPOrder(s15.szNode, pOrder.szCombOrderID, sqeId);
                                    TraceHelper.Default.Trade(ret == 0, "星途 - 结束S14 TWAP策略");
                                }
                                break;
                        }
                    }
                    break;

                //新冰山算法
                case "Iceberg":
                    {
                        // Iceberg is converted with ToIce223Struct and sent through the
                        // node-addressed S23 ICE calls. Update goes through
                        // ReqSK_S23_UptICEPOrder.
                        var iceorderStruct = pOrder.ToIce223Struct();
                        // Iceberg lists five actions and shares SP_END with default. Since SP_NEW
                        // returned earlier, every action value reaching this switch sends exactly
                        // one request.
                        switch (pOptType)
                        {
                            case SKOperationType.NEW_START_2S3:
                                {
                                    //新增并运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_AddAndRunICEOrder(iceorderStruct.szNode, iceorderStruct, sqeId);
                                    // The log texts name ICE rather than Iceberg, so log searches
                                    // for this algorithm must use ICE.
                                    var smsg = ret == 0 ? "星途-发送创建并运行两融ICE策略成功" : string.Format("星途-发送创建并运行两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    // The second step receives iceorderStruct with the same sqeId
                                    // as the create-and-run request.
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceorderStruct, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_DEL:
                                {
                                    //删除
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_DelICEOrder(iceorderStruct.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送删除两融ICE策略成功" : string.Format("星途-发送删除两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceorderStruct, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_RUN:
                                {
                                    //运行
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_RunICEOrder(iceorderStruct.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送执行两融ICE策略成功" : string.Format("星途-发送执行两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceorderStruct, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_STOP:
                                {
                                    //暂停
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_StopICEOrder(iceorderStruct.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送暂停两融ICE策略成功" : string.Format("星途-发送暂停两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceorderStruct, sqeId, pOptType);
                                }
                                break;
                            case SKOperationType.SP_UPT:
                                {
                                    //修改ICE策略
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_UptICEPOrder(iceorderStruct.szNode, iceorderStruct, sqeId);
                                    var smsg = ret == 0 ? "星途-发送更新两融ICE策略成功" : string.Format("星途-发送更新两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        break;

                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceorderStruct, sqeId, pOptType);
                                }
                                break;
                            // As in the VWAP case, end shares its block with default. Any action
                            // value not listed above is sent as an end request for the iceberg
                            // strategy.
                            case SKOperationType.SP_END:
                            //结束
                            default:
                                {
                                    // The node comes from iceorderStruct and the combined order ID
                                    // from pOrder, as in the other ICE actions.
                                    var ret = StCreditServerUtilityV2.ReqSK_S23_EndICEOrder(iceorderStruct.szNode, pOrder.szCombOrderID, sqeId);
                                    var smsg = ret == 0 ? "星途-发送结束两融ICE策略成功" : string.Format("星途-发送结束两融ICE策略失败:[{0}]", ret);
                                    TraceHelper.Default.Trade(smsg);
                                    if (ret != 0)
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceorderStruct, sqeId, pOptType);
                                }
                                break;
                        }
                    }
                    // This is the last case. Once it ends the method returns, and the caller gets
                    // no indication of whether any request succeeded.
                    break;
            }
        }
    }
}
