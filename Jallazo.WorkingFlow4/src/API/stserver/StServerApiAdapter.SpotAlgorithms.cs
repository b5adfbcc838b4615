/*
 * Turns an algorithmic order operation from the app into requests to the strategy server.
 * SKS05OperateCombOrder draws one sequence id and fills in the node, investor, user, asset account
 * and shareholder fields that the order lacks. It then raises an app event and dispatches on
 * strategy name and operation to a StServerUtility call that carries that id. The S22, S30 and S24
 * calls pass struc.szNode and hand non-zero results to TrySKOpererateComborder, while the S05
 * calls only log. SKS05QryVolume and SKSO5UpdateTwapVolume send fill-detail requests, each under a
 * fresh id, and TrySK07OpererateComborder repeats one request with growing pauses until it returns
 * 0.
 */
using System;


using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Utility;
using System.Web;
using Newtonsoft.Json;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerApiAdapter : IDisposable
    {

        #region 通过条件单发送指令

        /// <summary>
        /// Sends one algorithmic order operation to the strategy server and reports it to the app.
        /// Create only notifies the app. Query is sent without an app event. The other operations
        /// default the order's accounts and then go to the request that matches the strategy name
        /// and operation.
        /// </summary>
        public void SKS05OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType,TradeMethodType trade= TradeMethodType.Normal)
        {
            // Takes a new sequence id for this operation. It also becomes pOrder.seqenceId,
            // replacing any earlier value except on a reused clone.
            int localId = SequenceManager.Instance.NextSkId;
            // A clone that already carries a positive seqenceId keeps it, so replies match the
            // existing order. NextSkId is still read above, so an id is drawn from the sequence
            // even when it is not used.
            if (pOptType == SKOperationType.Clone && pOrder.seqenceId > 0)
            {
                // Only Clone can reuse an id. A Clone whose seqenceId is 0 or below takes the new
                // id: seqenceId 0 with NextSkId 57 gives localId 57, while seqenceId 12 keeps 12.
                localId = pOrder.seqenceId;
            }

            //策略指向的网元优化
            if (string.IsNullOrWhiteSpace(pOrder.szNode))
            {
                // A null, empty or whitespace-only szNode, such as " ", takes the handler's
                // current stock node. This write and the seqenceId write below both run before the
                // Create return, so even Create leaves the order changed.
                pOrder.szNode = this.skywayHandler.CurSkStkNodeTx;
            }

            // Runs before the event below so the app sees the same id that is sent to the server.
            pOrder.seqenceId = localId;
            // One response object carries every operation to the app. OprtType records which
            // operation it was, and OprtSequenceId equals pOrder.seqenceId.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.ManageSkOrder);
            // The event id matches the id that every request below sends, including a reused Clone
            // id.
            response.OprtSequenceId = localId;
            response.mOrderData = pOrder;
            response.OprtType = pOptType;
            // Set before any request is made. The event reports the requested operation, not the
            // server's answer.
            response.OprtSuccess = true;
            // Every operation except Query notifies the app, including Create. This happens before
            // the request is sent, so the app updates even if sending later fails.
            if (pOptType != SKOperationType.Query)
            {
                // Clone, Cancel, Run, Pause, Update and Force all raise this same event type. Only
                // the payload's OprtType tells them apart.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Eve_UpdateSKCondOrder, response);
            }
            // Create only updates the app. It sends nothing to the server and skips the account
            // defaulting below.
            if (pOptType == SKOperationType.Create)
            {
                return;
            }

            //先设置条件单默认属性
            string investorId = pOrder.InvestorID;
            if (string.IsNullOrEmpty(investorId))
            {
                investorId = Global.LoginedStockInvestorID;
            }
            // Writes the same fallback back to the order so the conversion sees it. The test is
            // IsNullOrEmpty, not IsNullOrWhiteSpace as for szNode, so an InvestorID of " " is kept
            // and is also used as investorId.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            {
                pOrder.InvestorID = Global.LoginedStockInvestorID;
            }
            // UserID falls back to the resolved investor id. An order with neither field set
            // therefore ends with UserID and InvestorID both equal to the logged-in investor.
            if (string.IsNullOrEmpty(pOrder.UserID))
            {
                pOrder.UserID = investorId;
            }
            //资产账户和股东账户
            if (string.IsNullOrEmpty(pOrder.AccountID))
            {
                // The model is created only when AccountID is missing, so orders that already
                // carry an account skip the lookup.
                XtraMyAssetModel assetModel = new XtraMyAssetModel();
                // Looks up the TORA asset by the resolved investor and the order's ServerId. A
                // null result leaves AccountID empty, and the request below still goes out.
                AppAssetData assetData = assetModel.GetToraAssetByInvestorIDServerID(investorId, pOrder.ServerId);
                if (assetData != null)
                {
                    // Only AccountId is taken from the asset. No other asset field is used here.
                    pOrder.AccountID = assetData.AccountId;
                }
                // Disposed right after the single lookup. An exception inside the lookup skips
                // this call.
                assetModel.Dispose();
            }
            // Checked separately from AccountID, so one field can be looked up while the other was
            // already set.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            {
                // iExchangeID is cast straight to ToraExchangeType, so its numbers must match that
                // enum. The lookup result is stored as is, even if empty.
                string stkAccount = LoginAccountManager.Default.GetStockShareholder(AppAssetType.TORA, investorId, (ToraExchangeType)pOrder.iExchangeID, pOrder.ServerId);
                pOrder.ShareHolderID = stkAccount;
            }
            // Read after the defaulting steps, none of which touch SuanFaMing.
            string strategy = pOrder.SuanFaMing;
            // The match is exact and case-sensitive on SuanFaMing. A name not listed here sends
            // nothing and leaves no log, but the app has already been notified above.
            switch (strategy)
            {
                // POV, TWAP, TWAP+, VWAP and Iceberg follow one pattern. Clone and Update send the
                // whole struct to struc.szNode. Cancel, Run, Pause and Force send only
                // szCombOrderID. A non-zero result is logged and passed to TrySKOpererateComborder
                // with the same localId.
                case "POV":
                    {
                        // Built before the operation switch and after all defaulting, so any
                        // filled fields the conversion reads are already set. Query never uses the
                        // struct, but the conversion still runs.
                        S223TPOVOrder struc = pOrder.ToS223TPOVStruct();
                        // Each POV operation picks its own S22 call. All of them except Query
                        // target struc.szNode.
                        switch (pOptType)
                        {
                            case SKOperationType.Clone:
                                // Clone creates and starts the strategy in one request. No
                                // separate Run is needed afterwards.
                                int resultCreate = StServerUtility.ReqSK_S22_AddAndRunTPOVOrder(struc.szNode, struc, localId);
                                // On failure the return code is embedded in the log text, so a
                                // result of -2 logs the failure message ending in [-2]. A result
                                // of 0 logs the fixed success message.
                                string respon = resultCreate == 0 ? "云帆-发送创建并运行现货TPOV策略成功" :
                                    string.Format("云帆-发送创建并运行现货TPOV策略失败:[{0}]", resultCreate);
                                TraceHelper.Default.Trade(respon);
                                if (resultCreate != 0)
                                {
                                    // Hands on the converted struct rather than pOrder, together
                                    // with the strategy name, the node the request used and the
                                    // original operation.
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);

                                }
                                // The follow-up call runs only on failure, and only after the log
                                // line is written.
                                break;
                            case SKOperationType.Cancel:
                                // Cancel sends the server-side combo id, not the struct. An empty
                                // szCombOrderID is not checked and still goes to struc.szNode.
                                int resultDel = StServerUtility.ReqSK_S22_DelTPOVOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon2 = resultDel == 0 ? "云帆-发送删除现货TPOV策略成功" :
                                    string.Format("云帆-发送删除现货TPOV策略失败:[{0}]", resultDel);
                                TraceHelper.Default.Trade(respon2);
                                if (resultDel != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                // Run names the strategy only by szCombOrderID, so it applies to a
                                // strategy the server already holds.
                                int resultRun = StServerUtility.ReqSK_S22_RunTPOVOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon3 = resultRun == 0 ? "云帆-发送执行现货TPOV策略成功" :
                                    string.Format("云帆-发送执行现货TPOV策略失败:[{0}]", resultRun);
                                TraceHelper.Default.Trade(respon3);
                                if (resultRun != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Pause:
                                // Pause maps to the Stop request, and Force below maps to End, so
                                // pausing and ending reach different server calls.
                                int resultStop = StServerUtility.ReqSK_S22_StopTPOVOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon4 = resultStop == 0 ? "云帆-发送暂停现货TPOV策略成功" :
                                    string.Format("云帆-发送暂停现货TPOV策略失败:[{0}]", resultStop);
                                TraceHelper.Default.Trade(respon4);
                                if (resultStop != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Update:
                                // Update sends the full converted struct, not just szCombOrderID,
                                // to struc.szNode.
                                int resultUpt = StServerUtility.ReqSK_S22_UptTPOVOrder(struc.szNode, struc, localId);
                                string respon5 = resultUpt == 0 ? "云帆-发送更新现货TPOV策略成功" :
                                    string.Format("云帆-发送更新现货TPOV策略失败:[{0}]", resultUpt);
                                TraceHelper.Default.Trade(respon5);
                                if (resultUpt != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Force:
                                // Like Pause, Force identifies the strategy only by szCombOrderID
                                // and localId.
                                int resultFr = StServerUtility.ReqSK_S22_EndTPOVOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon6 = resultFr == 0 ? "云帆-发送停止现货TPOV策略成功" :
                                    string.Format("云帆-发送停止现货TPOV策略失败:[{0}]", resultFr);
                                TraceHelper.Default.Trade(respon6);
                                if (resultFr != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            // Query goes to the handler's current node, not to the order's szNode,
                            // and its return value is not checked.
                            case SKOperationType.Query:
                                StServerUtility.ReqSK_S22_QryTPOVOrder(this.skywayHandler.CurSkStkNodeTx, localId);
                                break;

                            // Operations with no case fall through without a request or a log.
                            // Create never reaches this point because it returned earlier.
                            default:
                                break;
                        }
                        break;
                    }

                case "TWAP":
                    {
                        // TWAP uses the S30 request family and the S3031 struct, with its own call
                        // for each operation.
                        S3031TWAPOrder struc = pOrder.ToS3031TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Clone:
                                // As for POV, Clone adds and starts the TWAP strategy in one call.
                                int resultCreate = StServerUtility.ReqSK_S30_AddAndRunTWAPOrder(struc.szNode, struc, localId);
                                string respon1 = resultCreate == 0 ? "云帆-发送创建并运行现货TWAP策略成功" :
                                     string.Format("云帆-发送创建并运行现货TWAP策略失败:[{0}]", resultCreate);
                                TraceHelper.Default.Trade(respon1);
                                if (resultCreate != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;
                            case SKOperationType.Cancel:
                                int resultDel = StServerUtility.ReqSK_S30_DelTWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon2 = resultDel == 0 ? "云帆-发送删除现货TWAP策略成功" :
                                    string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", resultDel);
                                TraceHelper.Default.Trade(respon2);
                                if (resultDel != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                // Run, Pause and Force for TWAP target struc.szNode, while Query
                                // uses the handler's node.
                                int resultRun = StServerUtility.ReqSK_S30_RunTWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon3 = resultRun == 0 ? "云帆-发送执行现货TWAP策略成功" :
                                    string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", resultRun);
                                TraceHelper.Default.Trade(respon3);
                                if (resultRun != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;
                            case SKOperationType.Pause:
                                // Pause sends the TWAP Stop request, logged with the pause
                                // wording.
                                int resultStop = StServerUtility.ReqSK_S30_StopTWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon4 = resultStop == 0 ? "云帆-发送暂停现货TWAP策略成功" :
                                    string.Format("云帆-发送暂停现货TWAP策略失败:[{0}]", resultStop);
                                TraceHelper.Default.Trade(respon4);
                                if (resultStop != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }           
                                break;

                            case SKOperationType.Update:
                                // Update and Clone are the only TWAP requests that carry the
                                // struct. The rest carry szCombOrderID.
                                int resultUpt = StServerUtility.ReqSK_S30_UptTWAPOrder(struc.szNode, struc, localId);
                                string respon5 = resultUpt == 0 ? "云帆-发送更新现货TWAP策略成功" :
                                    string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", resultUpt);
                                TraceHelper.Default.Trade(respon5);
                                if (resultUpt != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Force:
                                // Force sends the TWAP End request by combo id.
                                int resultFr = StServerUtility.ReqSK_S30_EndTWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon6 = resultFr == 0 ? "云帆-发送停止现货TWAP策略成功" :
                                    string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", resultFr);
                                TraceHelper.Default.Trade(respon6);
                                if (resultFr != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;
                            case SKOperationType.Query:
                                // As with POV, Query goes to the handler's current node and its
                                // result is dropped.
                                StServerUtility.ReqSK_S30_QryTWAPOrder(this.skywayHandler.CurSkStkNodeTx, localId);
                                break;

                            default:
                                break;
                        }
                        // Leaves the strategy switch. Nothing follows it, so the method returns.
                        break;
                    }


                case "TWAP+":
                    {
                        // TWAP+ goes to the S24 request family with the S245 struct, separate from
                        // the S30 family used by "TWAP", so the two names reach different server
                        // calls.
                        S245TWAPOrder struc = pOrder.ToS245TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Clone:
                                // Clone here is also a single add-and-run request.
                                int resultCreate = StServerUtility.ReqSK_S24_AddAndRunTWAPOrder(struc.szNode, struc, localId);
                                string respon1 = resultCreate == 0 ? "云帆-发送创建运行现货TWAP+策略成功" :
                                    string.Format("云帆-发送创建运行现货TWAP策略失败:[{0}]", resultCreate);
                                TraceHelper.Default.Trade(respon1);
                                if (resultCreate != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;
                            case SKOperationType.Cancel:
                                // Deletes by szCombOrderID on struc.szNode, with the same failure
                                // follow-up as the other S24 calls.
                                int resultDel = StServerUtility.ReqSK_S24_DelTWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon2 = resultDel == 0 ? "云帆-发送删除现货TWAP+策略成功" :
                                    string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", resultDel);
                                TraceHelper.Default.Trade(respon2);
                                if (resultDel != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                // Run for TWAP+ also targets struc.szNode and names the strategy
                                // by combo id.
                                int resultRun = StServerUtility.ReqSK_S24_RunTWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon3 = resultRun == 0 ? "云帆-发送执行现货TWA+P策略成功" :
                                    string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", resultRun);
                                TraceHelper.Default.Trade(respon3);
                                if (resultRun != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;
                            case SKOperationType.Pause:
                                int resultStop = StServerUtility.ReqSK_S24_StopTWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon4 = resultStop == 0 ? "云帆-发送暂停现货TWAP+策略成功" :
                                    string.Format("云帆-发送暂停现货TWAP策略失败:[{0}]", resultStop);
                                TraceHelper.Default.Trade(respon4);
                                if (resultStop != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Update:
                                // Update sends the full S245 struct.
                                int resultUpt = StServerUtility.ReqSK_S24_UptTWAPOrder(struc.szNode, struc, localId);
                                string respon5 = resultUpt == 0 ? "云帆-发送更新现货TWAP+策略成功" :
                                    string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", resultUpt);
                                TraceHelper.Default.Trade(respon5);
                                if (resultUpt != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Force:
                                int resultFr = StServerUtility.ReqSK_S24_EndTWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon6 = resultFr == 0 ? "云帆-发送停止现货TWAP+策略成功" :
                                    string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", resultFr);
                                TraceHelper.Default.Trade(respon6);
                                if (resultFr != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;
                            case SKOperationType.Query:
                                // Query for TWAP+ also goes to the handler's node.
                                StServerUtility.ReqSK_S24_QryTWAPOrder(this.skywayHandler.CurSkStkNodeTx, localId);
                                break;

                            default:
                                break;
                        }
                        break;
                    }

                // The S05 requests (TWAPPLUS, VWAPPLUS, TWAPOV) take no node argument. They only
                // log pass or fail: failures are not retried. There is no Query or Force case, so
                // those operations send nothing for these strategies.
                case "TWAPPLUS":
                    {
                        // Built with ToTWAPPLUSStruct and used only by Clone and Update. The other
                        // S05 calls need only szCombOrderID and localId.
                        S05TWAPPLUSOrder struc = pOrder.ToTWAPPLUSStruct();
                        switch (pOptType)
                        {
                            // Clone calls only the Add request. Unlike the S22, S30 and S24 cases,
                            // no combined add-and-run request is sent here.
                            case SKOperationType.Clone:
                                {
                                    // create
                                    int resultCreate = StServerUtility.ReqSK_S05_AddTWAPPLUSOrder(struc,localId);
                                    // Logs only whether the result was 0. The return code itself
                                    // is not recorded here.
                                    TraceHelper.Default.Trade(resultCreate == 0, "云帆 - 创建S05 TWAP策略");
                                    // The braces only scope each case's result variable. The flow
                                    // matches the unbraced cases above.
                                    break;
                                }

                            case SKOperationType.Cancel:
                                {
                                    //del
                                    int resultDel = StServerUtility.ReqSK_S05_DelTWAPPLUSOrder(pOrder.szCombOrderID,localId);
                                    // Cancel deletes by combo id alone, so no struct is needed.
                                    TraceHelper.Default.Trade(resultDel == 0, "云帆 - 删除S05 TWAP策略");
                                    break;
                                }

                            case SKOperationType.Run:
                                {
                                    //run
                                    int resultRun = StServerUtility.ReqSK_S05_RunTWAPPLUSOrder(pOrder.szCombOrderID, localId);
                                    TraceHelper.Default.Trade(resultRun == 0, "云帆 - 执行S05 TWAP策略");
                                    break;
                                }

                            case SKOperationType.Pause:
                                {
                                    //stop
                                    int resultStop = StServerUtility.ReqSK_S05_StopTWAPPLUSOrder(pOrder.szCombOrderID, localId);
                                    TraceHelper.Default.Trade(resultStop == 0, "云帆 - 停止S05 TWAP策略");
                                    break;
                                }

                            case SKOperationType.Update:
                                {
                                    //upt
                                    int resultUpt = StServerUtility.ReqSK_S05_UptTWAPPLUSOrder(struc, localId);
                                    TraceHelper.Default.Trade(resultUpt == 0, "云帆 - 更新S05 TWAP策略");
                                    break;
                                }

                            default:
                                break;
                        }
                        // Each strategy case ends here. No shared step runs after the switch.
                        break;
                    }


                case "VWAP":
                    {
                        // VWAP mirrors TWAP, using the S30 VWAP calls and the S3031 VWAP struct.
                        S3031VWAPOrder struc = pOrder.ToS3031VWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Clone:
                                // Clone adds and runs the VWAP strategy in one request on
                                // struc.szNode.
                                int resultCreate = StServerUtility.ReqSK_S30_AddAndRunVWAPOrder(struc.szNode, struc, localId);
                                string respon1 = resultCreate == 0 ? "云帆-发送创建并运行现货VWAP策略成功" :
                                    string.Format("云帆-发送创建并运行现货VWAP策略失败:[{0}]", resultCreate);
                                TraceHelper.Default.Trade(respon1);
                                if (resultCreate != 0)
                                {
                                    // On a Clone failure, the S3031 VWAP struct is passed on for
                                    // the follow-up call.
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);

                                }
                                break;
                            case SKOperationType.Cancel:
                                int resultDel = StServerUtility.ReqSK_S30_DelVWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon2 = resultDel == 0 ? "云帆-发送删除现货VWAP策略成功" :
                                    string.Format("云帆-发送删除现货VWAP策略失败:[{0}]", resultDel);
                                TraceHelper.Default.Trade(respon2);
                                if (resultDel != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                int resultRun = StServerUtility.ReqSK_S30_RunVWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon3 = resultRun == 0 ? "云帆-发送执行现货VWAP策略成功" :
                                    string.Format("云帆-发送执行现货VWAP策略失败:[{0}]", resultRun);
                                TraceHelper.Default.Trade(respon3);
                                if (resultRun != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Pause:
                                int resultStop = StServerUtility.ReqSK_S30_StopVWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon4 = resultStop == 0 ? "云帆-发送暂停现货VWAP策略成功" :
                                    string.Format("云帆-发送暂停现货VWAP策略失败:[{0}]", resultStop);
                                TraceHelper.Default.Trade(respon4);
                                if (resultStop != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Update:
                                // Update sends the S3031 VWAP struct to its node.
                                int resultUpt = StServerUtility.ReqSK_S30_UptVWAPOrder(struc.szNode, struc, localId);
                                string respon5 = resultUpt == 0 ? "云帆-发送更新现货VWAP策略成功" :
                                    string.Format("云帆-发送更新现货VWAP策略失败:[{0}]", resultUpt);
                                TraceHelper.Default.Trade(respon5);
                                if (resultUpt != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            // Query comes before Force here, unlike the other strategies. Case
                            // order has no effect in a switch.
                            case SKOperationType.Query:
                                StServerUtility.ReqSK_S30_QryVWAPOrder(this.skywayHandler.CurSkStkNodeTx, localId);
                                break;

                            case SKOperationType.Force:
                                // Force uses the VWAP End request. Its log says end rather than
                                // stop, but the flow matches the other strategies.
                                int resultFr = StServerUtility.ReqSK_S30_EndVWAPOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon6 = resultFr == 0 ? "云帆-发送结束现货VWAP策略成功" :
                                    string.Format("云帆-发送结束现货VWAP策略失败:[{0}]", resultFr);
                                TraceHelper.Default.Trade(respon6);
                                if (resultFr != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    }

                case "VWAPPLUS":
                    {
                        // VWAPPLUS follows TWAPPLUS step for step, using ToVWAPPLUSStruct and the
                        // S05 VWAP calls.
                        S05VWAPPLUSOrder struc = pOrder.ToVWAPPLUSStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Clone:
                                {
                                    // create
                                    int resultCreate = StServerUtility.ReqSK_S05_AddVWAPPLUSOrder(struc, localId);
                                    TraceHelper.Default.Trade(resultCreate == 0, "云帆 - 创建S05 VWAP策略");
                                    break;
                                }

                            case SKOperationType.Cancel:
                                {
                                    //del
                                    int resultDel = StServerUtility.ReqSK_S05_DelVWAPPLUSOrder(pOrder.szCombOrderID, localId);
                                    TraceHelper.Default.Trade(resultDel == 0, "云帆 - 删除S05 VWAP策略");
                                    break;
                                }

                            case SKOperationType.Run:
                                {
                                    //run
                                    int resultRun = StServerUtility.ReqSK_S05_RunVWAPPLUSOrder(pOrder.szCombOrderID, localId);
                                    TraceHelper.Default.Trade(resultRun == 0, "云帆 - 执行S05 VWAP策略");
                                    break;
                                }

                            case SKOperationType.Pause:
                                {
                                    //stop
                                    int resultStop = StServerUtility.ReqSK_S05_StopVWAPPLUSOrder(pOrder.szCombOrderID, localId);
                                    TraceHelper.Default.Trade(resultStop == 0, "云帆 - 停止S05 VWAP策略");
                                    break;
                                }

                            case SKOperationType.Update:
                                {
                                    //upt
                                    int resultUpt = StServerUtility.ReqSK_S05_UptVWAPPLUSOrder(struc, localId);
                                    TraceHelper.Default.Trade(resultUpt == 0, "云帆 - 更新S05 VWAP策略");
                                    break;
                                }

                            default:
                                break;
                        }
                        break;
                    }

                case "TWAPOV":
                    {
                        // TWAPOV uses the same S05 pattern with ToTWAPOVStruct.
                        S05TWAPOVOrder struc = pOrder.ToTWAPOVStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Clone:
                                { 
                                    // create
                                    int resultCreate = StServerUtility.ReqSK_S05_AddTWAPOVOrder(struc, localId);
                                    TraceHelper.Default.Trade(resultCreate == 0, "云帆 - 创建S05 TWAPOV策略");
                                    break;
                                }

                            case SKOperationType.Cancel:
                                {
                                    //del
                                    int resultDel = StServerUtility.ReqSK_S05_DelTWAPOVOrder(pOrder.szCombOrderID, localId);
                                    TraceHelper.Default.Trade(resultDel == 0, "云帆 - 删除S05 TWAPOV策略");
                                    break;
                                }

                            case SKOperationType.Run:
                                {
                                    //run
                                    int resultRun = StServerUtility.ReqSK_S05_RunTWAPOVOrder(pOrder.szCombOrderID, localId);
                                    TraceHelper.Default.Trade(resultRun == 0, "云帆 - 执行S05 TWAPOV策略");
                                    break;
                                }

                            case SKOperationType.Pause:
                                {
                                    //stop
                                    int resultStop = StServerUtility.ReqSK_S05_StopTWAPOVOrder(pOrder.szCombOrderID, localId);
                                    TraceHelper.Default.Trade(resultStop == 0, "云帆 - 停止S05 TWAPOV策略");
                                    break;
                                }

                            case SKOperationType.Update:
                                {
                                    //upt
                                    int resultUpt = StServerUtility.ReqSK_S05_UptTWAPOVOrder(struc, localId);
                                    TraceHelper.Default.Trade(resultUpt == 0, "云帆 - 更新S05 TWAPOV策略");
                                    break;
                                }

                            default:
                                break;
                        }
                        break;
                    }


                case "Iceberg":
                    {
                        // Iceberg uses the S22 family like POV, with ToIce223Struct and the ICE
                        // calls.
                        S223StSTICEOrder struc = pOrder.ToIce223Struct();
                        switch (pOptType)
                        {
                            case SKOperationType.Clone:
                                // Clone adds and runs the ICE strategy on struc.szNode in one
                                // request.
                                int resultCreate = StServerUtility.ReqSK_S22_AddAndRunICEOrder(struc.szNode, struc, localId);
                                string respon1 = resultCreate == 0 ? "云帆-发送创建并运行现货ICE策略成功" :
                                     string.Format("云帆-发送创建并运行现货ICE策略失败:[{0}]", resultCreate);
                                TraceHelper.Default.Trade(respon1);
                                if (resultCreate != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Cancel:
                                // Cancel deletes the ICE strategy by combo id on struc.szNode.
                                int resultDel = StServerUtility.ReqSK_S22_DelICEOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon2 = resultDel == 0 ? "云帆-发送删除现货ICE策略成功" :
                                    string.Format("云帆-发送删除现货ICE策略失败:[{0}]", resultDel);
                                TraceHelper.Default.Trade(respon2);
                                if (resultDel != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                int resultRun = StServerUtility.ReqSK_S22_RunICEOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon3 = resultRun == 0 ? "云帆-发送执行现货ICE策略成功" :
                                    string.Format("云帆-发送执行现货ICE策略失败:[{0}]", resultRun);
                                TraceHelper.Default.Trade(respon3);
                                if (resultRun != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;
                            case SKOperationType.Pause:
                                // Pause maps to the ICE Stop request.
                                int resultStop = StServerUtility.ReqSK_S22_StopICEOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon4 = resultStop == 0 ? "云帆-发送暂停现货ICE策略成功" :
                                    string.Format("云帆-发送暂停现货ICE策略失败:[{0}]", resultStop);
                                TraceHelper.Default.Trade(respon4);
                                if (resultStop != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Update:
                                // The Iceberg update goes through ReqSK_S22_UptICEPOrder, unlike
                                // the other S22 ICE calls.
                                int resultUpt = StServerUtility.ReqSK_S22_UptICEPOrder(struc.szNode, struc, localId);
                                string respon5 = resultUpt == 0 ? "云帆-发送更新现货ICE策略成功" :
                                    string.Format("云帆-发送更新现货ICE策略失败:[{0}]", resultUpt);
                                TraceHelper.Default.Trade(respon5);
                                if (resultUpt != 0)
                                {
                                    // Failed updates are passed on with the ICE struct, like the
                                    // other operations.
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Force:
                                // Force ends the ICE strategy through the End request.
                                int resultFr = StServerUtility.ReqSK_S22_EndICEOrder(struc.szNode, pOrder.szCombOrderID, localId);
                                string respon6 = resultFr == 0 ? "云帆-发送停止现货ICE策略成功" :
                                    string.Format("云帆-发送停止现货ICE策略失败:[{0}]", resultFr);
                                TraceHelper.Default.Trade(respon6);
                                if (resultFr != 0)
                                {
                                    TrySKOpererateComborder(pOrder.SuanFaMing, struc.szNode, struc, localId, pOptType);
                                }
                                break;

                            case SKOperationType.Query:
                                // Query uses the handler's node, like the other S22 queries.
                                StServerUtility.ReqSK_S22_QryICEOrder(this.skywayHandler.CurSkStkNodeTx, localId);
                                break;
                            default:
                                break;
                        }
                        break;
                    }

                default:
                    break;
            }
        }

        /// <summary>
        /// 子单成交明细
        /// </summary>
        /// <param name="pOrder"></param>
        public void SKS05QryVolume(S05CombOrderData pOrder)
        {
            // Only "TWAP" and "VWAP" have fill detail queries. "TWAP+", "POV", "Iceberg" and the
            // S05 PLUS names fall to default and send nothing.
            switch (pOrder.SuanFaMing)
            {
                // Fill details for "TWAP" go through the S05 request family, although TWAP
                // operations in SKS05OperateCombOrder go to S30. The query needs only the combo
                // id.
                case "TWAP":
                    {
                        // A fresh sequence id is drawn per query and not kept, and the return
                        // value is ignored. Nothing here links the reply to this order beyond
                        // szCombOrderID.
                        StServerUtility.ReqSK_S05_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    }
                    break;
                case "VWAP":
                    {
                        // VWAP fill details likewise go through S05, with a fresh id and an
                        // unchecked result.
                        StServerUtility.ReqSK_S05_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    }
                    break;
                // Any other strategy name sends nothing and returns silently.
                default:
                    break;
            }
        }

        /// <summary>
        /// 修改TWAP成交明细时间
        /// </summary>
        /// <param name="volumeData"></param>
        public void SKSO5UpdateTwapVolume(S05OrderVolumeData volumeData)
        {
            // Converts the fill record with ToMarketDllOrderVolumeDetail and sends it under a new
            // sequence id. The result is not checked or logged.
            StServerUtility.ReqSK_S05_UptTWAPOrderVolumeDetail(volumeData.ToMarketDllOrderVolumeDetail(), SequenceManager.Instance.NextSkId);
        }

        
        /// <summary>
        /// Retries one operation by calling TrySK07OpererateComborderFunc with the same sequence id
        /// each time, so all attempts share one request id. The direction defaults to buy when the
        /// caller does not pass one.
        /// </summary>
        private void TrySK07OpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction=TTORATstpDirectionType.TORA_TSTP_D_Buy)
        {
            // Blocks the calling thread for the whole retry run. Up to five attempts: i counts 4
            // down to 0, so TryIndex runs 1 to 5. After each failure it waits 100 * TryIndex ms,
            // i.e. 100, 200, 300, 400, 500. Add the 20 ms lead-in, and five failures block for 20
            // + 1500 = 1520 ms. The 500 ms wait also runs after the last failed attempt, even
            // though no sixth attempt follows.
            System.Threading.Thread.Sleep(20);
            for (int i = 4; i >= 0; i--)
            {
                // Every attempt gets the same arguments, paraObj and direction included, so only
                // the returned value can change between tries.
                int ret = TrySK07OpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType, direction);
                int TryIndex = 5 - i;
                // Logs the attempt number, strategy name, operation name and return code. A second
                // failed POV Update returning -3, for example, records attempt 2, POV, Update and
                // [-3].
                string repon = string.Format("云帆-尝试第{0}次{1}:{2}两融策略:[{3}]", TryIndex,suanfaName,pOptType.ToString(), ret);
                TraceHelper.Default.Trade(repon);
                // A result of 0 counts as success and ends the retries. Any other value is logged
                // with its attempt number and leads to the next wait.
                if (ret == 0)
                {
                    // On success no further sleep runs, so a first-try success costs only the 20
                    // ms lead-in.
                    break;
                }
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }



        #endregion
    }
}
