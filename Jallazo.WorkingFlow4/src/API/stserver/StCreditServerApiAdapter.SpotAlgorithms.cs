/*
 * Forwards spot algorithmic combination orders (POV, TWAP, TWAP+, TWAPPLUS, VWAP, VWAPPLUS, TWAPOV
 * and Iceberg) from the client to the server request functions in StCreditServerUtility.
 * SKS05OperateCombOrder is the main entry. It settles a sequence id and node, echoes the order
 * back through an app event, and fills in missing investor, user, account and shareholder fields.
 * It then converts the order to an algorithm-specific struct and calls the request for the chosen
 * operation. For the node-addressed families, a non-zero return hands the same arguments to
 * TrySKOpererateComborder. Two smaller methods query or update volume detail, and a private helper
 * repeats a call up to five times with growing pauses.
 */
using System;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerApiAdapter: IDisposable
    {

        /// <summary>
        /// Handles one operation on one algorithm order. The order of steps matters. The sequence
        /// id is fixed first, so the echo event and every later request carry the same id. The
        /// event is sent before any server request. Query stops after the event. For the other
        /// operations, the identity fields are defaulted before the order is converted to a struct,
        /// so any of those fields the conversion copies are already filled. An algorithm name or
        /// operation that no case matches sends nothing beyond the event.
        /// </summary>
        public void SKS05OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // A fresh id is drawn on every call, even when it is replaced below. For example, an
            // Add whose order already has seqenceId 37 sends 37. A Run, or an Add with seqenceId
            // 0, sends the new id.
            var skiid = SequenceManager.Instance.NextSkId;
            if (pOptType == SKOperationType.Add && pOrder.seqenceId>0)
            {
                skiid = pOrder.seqenceId;
            }
            // A null, empty or whitespace node falls back to the handler's current spot node, so
            // later lookups and conversions see a node whenever the handler has one.
            if(string.IsNullOrWhiteSpace(pOrder.szNode))
                pOrder.szNode = skywayHandler.CurSkStkNodeTx;

            // Keeps only the text before the first '|': "A|B" gives "A", and a value without '|'
            // is kept whole. If szNode is still null, the ?. gives a null local instead of
            // throwing. This trimmed value is used only for the asset lookup. The requests below
            // use the node held in each converted struct.
            var szNode = pOrder.szNode?.Split('|')[0];
            // Written back so the echoed order and the converted structs carry the id chosen
            // above, including the newly drawn one.
            pOrder.seqenceId = skiid;
            // OprtSuccess is set to true before anything is sent to the server. The event
            // therefore reports that the operation was accepted locally, not the result of the
            // request functions below.
            var respEntity = new ManageSkS05Response(AppWorkingFlowType.APP_MANAGE_SK_S05)
            {
                OprtSequenceId = skiid,
                mOrderData = pOrder,
                OprtType = pOptType,
                OprtSuccess = true
            };
            // Sent for every operation, including Query. It goes out before the identity fields
            // below are filled in.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RESP_SK_S05ORDER, respEntity);
            // A Query only echoes the order through the event; nothing is sent to the server and
            // no fields are defaulted.
            if (pOptType == SKOperationType.Query)
                return;

            // The exchange is taken from pOrder.iExchangeID by a direct cast to ToraExchangeType.
            // The shareholder is looked up for the logged-in stock investor.
            var shareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)pOrder.iExchangeID);
            var accountId = "";
            // The asset is looked up by the trimmed node. When none is found, accountId stays the
            // empty string and, through the default below, an order without its own AccountID gets
            // an empty one.
            var asset = new XtraMyAssetModel().GetToraAssetByServerID(szNode);
            if (asset != null)
            {
                accountId = asset.AccountId;
            }

            // Each of these four fields is filled only when null or empty, so values the caller
            // supplied are kept as they are.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            {
                pOrder.InvestorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(pOrder.UserID))
            {
                // UserID falls back to the same logged-in investor ID as InvestorID.
                pOrder.UserID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(pOrder.AccountID))
            {
                pOrder.AccountID = accountId;
            }
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            {
                pOrder.ShareHolderID = shareHolder;
            }

            // The match on the algorithm name is exact and case-sensitive. "TWAP", "TWAP+" and
            // "TWAPPLUS" are separate cases that go to different request families, and a name such
            // as "twap" falls through with no request sent.
            var algName = pOrder.SuanFaMing;
            switch (algName)
            {
                // POV orders go through the S22 request family. Each operation logs a success or
                // failure message that includes the return code. A return of 0 ends the case. Any
                // other value passes the same name, node, struct, id and operation to
                // TrySKOpererateComborder.
                case "POV":
                    // The struct is built once, after the defaults, and its szNode is the node
                    // passed to every S22 request in this case.
                    var povStruct = pOrder.ToS223TPOVStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            // Add sends the whole struct and asks the server to create and start
                            // the strategy in one request.
                            var rt = StCreditServerUtility.ReqSK_S22_AddAndRunTPOVOrder(povStruct.szNode, povStruct, skiid);
                            
                            var tip0 = (rt == 0 ? "远航-发送创建并运行现货TPOV策略成功" : $"远航-发送创建并运行现货TPOV策略失败:[{rt}]");
                            TraceHelper.Default.Trade(tip0);
                            
                            // Zero is the only value treated as success. Negative and positive
                            // codes both take the TrySKOpererateComborder path.
                            if (rt == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, povStruct.szNode, povStruct, skiid, pOptType);
                            break;

                        case SKOperationType.Del:
                            // Del, Run, Stop and End identify the strategy by pOrder.szCombOrderID
                            // rather than by the struct. The struct is still passed to
                            // TrySKOpererateComborder when the return is non-zero.
                            var r09 = StCreditServerUtility.ReqSK_S22_DelTPOVOrder(povStruct.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip9 = r09 == 0 ? "远航-发送删除现货TPOV策略成功" : $"远航-发送删除现货TPOV策略失败:[{r09}]";
                            TraceHelper.Default.Trade(tip9);
                            
                            if (r09 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, povStruct.szNode, povStruct, skiid, pOptType);
                            break;

                        case SKOperationType.Run:
                            var r07 = StCreditServerUtility.ReqSK_S22_RunTPOVOrder(povStruct.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip7 = r07 == 0 ? "远航-发送执行现货TPOV策略成功" : $"远航-发送执行现货TPOV策略失败:[{r07}]";
                            TraceHelper.Default.Trade(tip7);
                            
                            if (r07 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, povStruct.szNode, povStruct, skiid, pOptType);
                            break;

                        case SKOperationType.Stop:
                            var r08 = StCreditServerUtility.ReqSK_S22_StopTPOVOrder(povStruct.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip8 = r08 == 0 ? "远航-发送暂停现货TPOV策略成功" : $"远航-发送暂停现货TPOV策略失败:[{r08}]";
                            TraceHelper.Default.Trade(tip8);
                            
                            if (r08 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, povStruct.szNode, povStruct, skiid, pOptType);
                            break;

                        case SKOperationType.End:
                            var r12 = StCreditServerUtility.ReqSK_S22_EndTPOVOrder(povStruct.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip12 = r12 == 0 ? "远航-发送停止现货TPOV策略成功" : $"远航-发送停止现货TPOV策略失败:[{r12}]";
                            TraceHelper.Default.Trade(tip12);
                            
                            if (r12 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, povStruct.szNode, povStruct, skiid, pOptType);
                            break;

                        case SKOperationType.Update:
                            // Update sends the full struct, like Add, so the server receives the
                            // changed parameters.
                            var r05 = StCreditServerUtility.ReqSK_S22_UptTPOVOrder(povStruct.szNode, povStruct, skiid);
                            
                            var tip5 = r05 == 0 ? "远航-发送更新现货TPOV策略成功" : $"远航-发送更新现货TPOV策略失败:[{r05}]";
                            TraceHelper.Default.Trade(tip5);
                            
                            if (r05 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, povStruct.szNode, povStruct, skiid, pOptType);
                            break;
                    }
                    break;

                // TWAP orders use the S30 request family with the same per-operation pattern as
                // POV: log the code, stop on 0, otherwise call TrySKOpererateComborder. The node
                // comes from the converted struct.
                case "TWAP":
                    var S3031TWAPOrder = pOrder.ToS3031TWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            // Register, UnRegister and any other operation not listed in this
                            // inner switch send nothing for TWAP.
                            var rt = StCreditServerUtility.ReqSK_S30_AddAndRunTWAPOrder(S3031TWAPOrder.szNode, S3031TWAPOrder, skiid);
                            
                            var tip0 = (rt == 0 ? "远航-发送创建并运行现货TWAP策略成功" : $"远航-发送创建并运行现货TWAP策略失败:[{rt}]");
                            TraceHelper.Default.Trade(tip0);
                            
                            if (rt == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031TWAPOrder.szNode, S3031TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.Del:
                            var r09 = StCreditServerUtility.ReqSK_S30_DelTWAPOrder(S3031TWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip9 = r09 == 0 ? "远航-发送删除现货TWAP策略成功" : $"远航-发送删除现货TWAP策略失败:[{r09}]";
                            TraceHelper.Default.Trade(tip9);
                            
                            if (r09 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031TWAPOrder.szNode, S3031TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.Run:
                            var r07 = StCreditServerUtility.ReqSK_S30_RunTWAPOrder(S3031TWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip7 = r07 == 0 ? "远航-发送执行现货TWAP策略成功" : $"远航-发送执行现货TWAP策略失败:[{r07}]";
                            TraceHelper.Default.Trade(tip7);
                            
                            if (r07 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031TWAPOrder.szNode, S3031TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.Stop:
                            var r08 = StCreditServerUtility.ReqSK_S30_StopTWAPOrder(S3031TWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip8 = r08 == 0 ? "远航-发送暂停现货TWAP策略成功" : $"远航-发送暂停现货TWAP策略失败:[{r08}]";
                            TraceHelper.Default.Trade(tip8);
                            
                            if (r08 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031TWAPOrder.szNode, S3031TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.Update:
                            var r05 = StCreditServerUtility.ReqSK_S30_UptTWAPOrder(S3031TWAPOrder.szNode, S3031TWAPOrder, skiid);
                            
                            var tip5 = r05 == 0 ? "远航-发送更新现货TWAP策略成功" : $"远航-发送更新现货TWAP策略失败:[{r05}]";
                            TraceHelper.Default.Trade(tip5);
                            
                            if (r05 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031TWAPOrder.szNode, S3031TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.End:
                            var r12 = StCreditServerUtility.ReqSK_S30_EndTWAPOrder(S3031TWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip12 = r12 == 0 ? "远航-发送停止现货TWAP策略成功" : $"远航-发送停止现货TWAP策略失败:[{r12}]";
                            TraceHelper.Default.Trade(tip12);
                            
                            if (r12 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031TWAPOrder.szNode, S3031TWAPOrder, skiid, pOptType);
                            break;
                    }
                    break;

                // "TWAP+" orders use the S24 request family, with the same return-code handling
                // and TrySKOpererateComborder path as POV and TWAP.
                case "TWAP+":
                    var S245TWAPOrder = pOrder.ToS245TWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            var rt = StCreditServerUtility.ReqSK_S24_AddAndRunTWAPOrder(S245TWAPOrder.szNode, S245TWAPOrder, skiid);
                            
                            var tip0 = (rt == 0 ? "远航-发送创建运行现货TWAP+策略成功" : $"远航-发送创建运行现货TWAP策略失败:[{rt}]");
                            TraceHelper.Default.Trade(tip0);
                            
                            if (rt == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S245TWAPOrder.szNode, S245TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.Del:
                            var r09 = StCreditServerUtility.ReqSK_S24_DelTWAPOrder(S245TWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip9 = r09 == 0 ? "远航-发送删除现货TWAP+策略成功" : $"远航-发送删除现货TWAP策略失败:[{r09}]";
                            TraceHelper.Default.Trade(tip9);
                            
                            if (r09 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S245TWAPOrder.szNode, S245TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.Run:
                            var r07 = StCreditServerUtility.ReqSK_S24_RunTWAPOrder(S245TWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip7 = r07 == 0 ? "远航-发送执行现货TWA+P策略成功" : $"远航-发送执行现货TWAP策略失败:[{r07}]";
                            TraceHelper.Default.Trade(tip7);
                            
                            if (r07 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S245TWAPOrder.szNode, S245TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.Stop:
                            var r08 = StCreditServerUtility.ReqSK_S24_StopTWAPOrder(S245TWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip8 = r08 == 0 ? "远航-发送暂停现货TWAP+策略成功" : $"远航-发送暂停现货TWAP策略失败:[{r08}]";
                            TraceHelper.Default.Trade(tip8);
                            
                            if (r08 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S245TWAPOrder.szNode, S245TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.Update:
                            var r05 = StCreditServerUtility.ReqSK_S24_UptTWAPOrder(S245TWAPOrder.szNode, S245TWAPOrder, skiid);
                            
                            var tip5 = r05 == 0 ? "远航-发送更新现货TWAP+策略成功" : $"远航-发送更新现货TWAP策略失败:[{r05}]";
                            TraceHelper.Default.Trade(tip5);
                            
                            if (r05 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S245TWAPOrder.szNode, S245TWAPOrder, skiid, pOptType);
                            break;

                        case SKOperationType.End:
                            var r12 = StCreditServerUtility.ReqSK_S24_EndTWAPOrder(S245TWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip12 = r12 == 0 ? "远航-发送停止现货TWAP+策略成功" : $"远航-发送停止现货TWAP策略失败:[{r12}]";
                            TraceHelper.Default.Trade(tip12);
                            
                            if (r12 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S245TWAPOrder.szNode, S245TWAPOrder, skiid, pOptType);
                            break;
                    }
                    break;

                // TWAPPLUS uses the S05 family. These requests take no node argument, and a
                // non-zero return is only logged: TrySKOpererateComborder is not called. There is
                // no End case, so End sends nothing here.
                case "TWAPPLUS":
                    var s05TWAPOrder = pOrder.ToTWAPPLUSStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            var r03 = StCreditServerUtility.ReqSK_S05_AddTWAPPLUSOrder(s05TWAPOrder, skiid);
                            // This Trade overload receives the success flag and a fixed message,
                            // so the numeric return code is not included in the log text.
                            TraceHelper.Default.Trade(r03 == 0, "远航 - 创建S05 TWAP策略");
                            break;

                        case SKOperationType.Del:
                            var r09 = StCreditServerUtility.ReqSK_S05_DelTWAPPLUSOrder(pOrder.szCombOrderID, skiid);
                            TraceHelper.Default.Trade(r09 == 0, "远航 - 删除S05 TWAP策略");
                            break;

                        case SKOperationType.Run:
                            var r07 = StCreditServerUtility.ReqSK_S05_RunTWAPPLUSOrder(pOrder.szCombOrderID, skiid);
                            TraceHelper.Default.Trade(r07 == 0, "远航 - 执行S05 TWAP策略");
                            break;

                        case SKOperationType.Stop:
                            var r08 = StCreditServerUtility.ReqSK_S05_StopTWAPPLUSOrder(pOrder.szCombOrderID, skiid);
                            TraceHelper.Default.Trade(r08 == 0, "远航 - 停止S05 TWAP策略");
                            break;

                        case SKOperationType.Update:
                            var r05 = StCreditServerUtility.ReqSK_S05_UptTWAPPLUSOrder(s05TWAPOrder, skiid);
                            TraceHelper.Default.Trade(r05 == 0, "远航 - 更新S05 TWAP策略");
                            break;
                    }
                    break;

                // VWAP uses the S30 family with the same pattern as TWAP, except that End is
                // reached through the default branch below.
                case "VWAP":
                    var S3031VWAPOrder = pOrder.ToS3031VWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            var rt = StCreditServerUtility.ReqSK_S30_AddAndRunVWAPOrder(S3031VWAPOrder.szNode, S3031VWAPOrder, skiid);
                            
                            var tip = (rt == 0 ? "远航-发送创建并运行现货VWAP策略成功" : $"远航-发送创建并运行现货VWAP策略失败:[{rt}]");
                            TraceHelper.Default.Trade(tip);
                            
                            if (rt == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031VWAPOrder.szNode, S3031VWAPOrder, skiid, pOptType);
                            break;
                        case SKOperationType.Del:
                            var r09 = StCreditServerUtility.ReqSK_S30_DelVWAPOrder(S3031VWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip9 = r09 == 0 ? "远航-发送删除现货VWAP策略成功" : $"远航-发送删除现货VWAP策略失败:[{r09}]";
                            TraceHelper.Default.Trade(tip9);
                            
                            if (r09 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031VWAPOrder.szNode, S3031VWAPOrder, skiid, pOptType);
                            break;
                        case SKOperationType.Run:
                            var r07 = StCreditServerUtility.ReqSK_S30_RunVWAPOrder(S3031VWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip7 = r07 == 0 ? "远航-发送执行现货VWAP策略成功" : $"远航-发送执行现货VWAP策略失败:[{r07}]";
                            TraceHelper.Default.Trade(tip7);
                            
                            if (r07 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031VWAPOrder.szNode, S3031VWAPOrder, skiid, pOptType);
                            break;
                        case SKOperationType.Stop:
                            var r08 = StCreditServerUtility.ReqSK_S30_StopVWAPOrder(S3031VWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip8 = r08 == 0 ? "远航-发送暂停现货VWAP策略成功" : $"远航-发送暂停现货VWAP策略失败:[{r08}]";
                            TraceHelper.Default.Trade(tip8);
                            
                            if (r08 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031VWAPOrder.szNode, S3031VWAPOrder, skiid, pOptType);
                            break;
                        case SKOperationType.Update:
                            var r05 = StCreditServerUtility.ReqSK_S30_UptVWAPOrder(S3031VWAPOrder.szNode, S3031VWAPOrder, skiid);
                            
                            var tip5 = r05 == 0 ? "远航-发送更新现货VWAP策略成功" : $"远航-发送更新现货VWAP策略失败:[{r05}]";
                            TraceHelper.Default.Trade(tip5);
                            
                            if (r05 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031VWAPOrder.szNode, S3031VWAPOrder, skiid, pOptType);
                            break;
                        // Every operation not listed above lands here and sends an End request.
                        // That includes End, and also Register and UnRegister, which other
                        // families ignore. Query never reaches this point because it returned
                        // earlier.
                        default:
                            var r12 = StCreditServerUtility.ReqSK_S30_EndVWAPOrder(S3031VWAPOrder.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip12 = r12 == 0 ? "远航-发送结束现货VWAP策略成功" : $"远航-发送结束现货VWAP策略失败:[{r12}]";
                            TraceHelper.Default.Trade(tip12);
                            
                            if (r12 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, S3031VWAPOrder.szNode, S3031VWAPOrder, skiid, pOptType);
                            break;
                    }
                    break;

                // VWAPPLUS mirrors TWAPPLUS: S05 requests with no node, the result only logged,
                // and End not handled.
                case "VWAPPLUS":
                    var s05VWAPOrder = pOrder.ToVWAPPLUSStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            var r03 = StCreditServerUtility.ReqSK_S05_AddVWAPPLUSOrder(s05VWAPOrder, skiid);
                            TraceHelper.Default.Trade(r03 == 0, "远航 - 创建S05 VWAP策略");
                            break;

                        case SKOperationType.Del:
                            var r09 = StCreditServerUtility.ReqSK_S05_DelVWAPPLUSOrder(pOrder.szCombOrderID, skiid);
                            TraceHelper.Default.Trade(r09 == 0, "远航 - 删除S05 VWAP策略");
                            break;

                        case SKOperationType.Run:
                            var r07 = StCreditServerUtility.ReqSK_S05_RunVWAPPLUSOrder(pOrder.szCombOrderID, skiid);
                            TraceHelper.Default.Trade(r07 == 0, "远航 - 执行S05 VWAP策略");
                            break;
                        case SKOperationType.Stop:
                            var r08 = StCreditServerUtility.ReqSK_S05_StopVWAPPLUSOrder(pOrder.szCombOrderID, skiid);
                            TraceHelper.Default.Trade(r08 == 0, "远航 - 停止S05 VWAP策略");
                            break;
                        case SKOperationType.Update:
                            var r05 = StCreditServerUtility.ReqSK_S05_UptVWAPPLUSOrder(s05VWAPOrder, skiid);
                            TraceHelper.Default.Trade(r05 == 0, "远航 - 更新S05 VWAP策略");
                            break;
                    }
                    break;

                // TWAPOV also follows the S05 pattern: create and update send the struct, the
                // other operations send szCombOrderID, and nothing is called on a non-zero result.
                case "TWAPOV":
                    var s05TWAPOVOrder = pOrder.ToTWAPOVStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            var r03 = StCreditServerUtility.ReqSK_S05_AddTWAPOVOrder(s05TWAPOVOrder, skiid);
                            TraceHelper.Default.Trade(r03 == 0, "远航 - 创建S05 TWAPOV策略");
                            break;

                        case SKOperationType.Del:
                            var r09 = StCreditServerUtility.ReqSK_S05_DelTWAPOVOrder(pOrder.szCombOrderID, skiid);
                            TraceHelper.Default.Trade(r09 == 0, "远航 - 删除S05 TWAPOV策略");
                            break;

                        case SKOperationType.Run:
                            var r07 = StCreditServerUtility.ReqSK_S05_RunTWAPOVOrder(pOrder.szCombOrderID, skiid);
                            TraceHelper.Default.Trade(r07 == 0, "远航 - 执行S05 TWAPOV策略");
                            break;

                        case SKOperationType.Stop:
                            var r08 = StCreditServerUtility.ReqSK_S05_StopTWAPOVOrder(pOrder.szCombOrderID, skiid);
                            TraceHelper.Default.Trade(r08 == 0, "远航 - 停止S05 TWAPOV策略");
                            break;

                        case SKOperationType.Update:
                            var r05 = StCreditServerUtility.ReqSK_S05_UptTWAPOVOrder(s05TWAPOVOrder, skiid);
                            TraceHelper.Default.Trade(r05 == 0, "远航 - 更新S05 TWAPOV策略");
                            break;
                    }
                    break;

                // Iceberg orders use the S22 family, like POV. Add creates and starts the strategy
                // together, and non-zero returns go to TrySKOpererateComborder.
                case "Iceberg":
                    var iceStruct = pOrder.ToIce223Struct();
                    switch (pOptType)
                    {
                        case SKOperationType.Add:
                            var rt = StCreditServerUtility.ReqSK_S22_AddAndRunICEOrder(iceStruct.szNode, iceStruct, skiid);
                            
                            var tip0 = (rt == 0 ? "远航-发送创建并运行现货ICE策略成功" : $"远航-发送创建并运行现货ICE策略失败:[{rt}]");
                            TraceHelper.Default.Trade(tip0);
                            
                            if (rt == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, iceStruct.szNode, iceStruct, skiid, pOptType);
                            break;

                        case SKOperationType.Del:
                            var r09 = StCreditServerUtility.ReqSK_S22_DelICEOrder(iceStruct.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip9 = r09 == 0 ? "远航-发送删除现货ICE策略成功" : $"远航-发送删除现货ICE策略失败:[{r09}]";
                            TraceHelper.Default.Trade(tip9);
                            
                            if (r09 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, iceStruct.szNode, iceStruct, skiid, pOptType);
                            break;

                        case SKOperationType.Run:
                            var r07 = StCreditServerUtility.ReqSK_S22_RunICEOrder(iceStruct.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip7 = r07 == 0 ? "远航-发送执行现货ICE策略成功" : $"远航-发送执行现货ICE策略失败:[{r07}]";
                            TraceHelper.Default.Trade(tip7);
                            
                            if (r07 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, iceStruct.szNode, iceStruct, skiid, pOptType);
                            break;

                        case SKOperationType.Stop:
                            var r08 = StCreditServerUtility.ReqSK_S22_StopICEOrder(iceStruct.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip8 = r08 == 0 ? "远航-发送暂停现货ICE策略成功" : $"远航-发送暂停现货ICE策略失败:[{r08}]";
                            TraceHelper.Default.Trade(tip8);
                            
                            if (r08 == 0) break;
                            
                            TrySKOpererateComborder(pOrder.SuanFaMing, iceStruct.szNode, iceStruct, skiid, pOptType);
                            break;

                        case SKOperationType.Update:
                            // The update call for Iceberg is ReqSK_S22_UptICEPOrder, named
                            // differently from the other S22 Iceberg requests. Its result is
                            // handled in the same way.
                            var r05 = StCreditServerUtility.ReqSK_S22_UptICEPOrder(iceStruct.szNode, iceStruct, skiid);
                            
                            var tip5 = r05 == 0 ? "远航-发送更新现货ICE策略成功" : $"远航-发送更新现货ICE策略失败:[{r05}]";
                            TraceHelper.Default.Trade(tip5);
                            
                            if (r05 == 0) break;
                           
                            TrySKOpererateComborder(pOrder.SuanFaMing, iceStruct.szNode, iceStruct, skiid, pOptType);
                            break;

                        case SKOperationType.End:
                            var r12 = StCreditServerUtility.ReqSK_S22_EndICEOrder(iceStruct.szNode, pOrder.szCombOrderID, skiid);
                            
                            var tip12 = r12 == 0 ? "远航-发送停止现货ICE策略成功" : $"远航-发送停止现货ICE策略失败:[{r12}]";
                            TraceHelper.Default.Trade(tip12);
                            
                            // The same rule as the other cases, written as one condition:
                            // TrySKOpererateComborder is called only when the return code is
                            // non-zero.
                            if (r12 != 0)
                                TrySKOpererateComborder(pOrder.SuanFaMing, iceStruct.szNode, iceStruct, skiid, pOptType);
                            break;

                        // Register and UnRegister are listed only so they end the switch without a
                        // request. The other families simply leave them out.
                        case SKOperationType.Register:
                        case SKOperationType.UnRegister:
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Requests volume detail for one combination order, identified by szCombOrderID, drawing a
        /// new sequence id for the call. Only the names "TWAP" and "VWAP" send anything. Both use
        /// the S05 volume-detail queries, even though SKS05OperateCombOrder sends "TWAP" and "VWAP"
        /// orders through the S30 family. The return value of the request is not checked or logged.
        /// </summary>
        public void SKS05QryVolume(S05CombOrderData pOrder)
        {
            var algName = pOrder.SuanFaMing;
            switch (algName)
            {
                case "TWAP":
                    // The sequence id is drawn inside the argument list, so each query gets its
                    // own id and it is not stored anywhere in this method.
                    StCreditServerUtility.ReqSK_S05_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
                case "VWAP":
                    StCreditServerUtility.ReqSK_S05_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    break;
            }
        }

        /// <summary>
        /// Converts the volume data to the structure the request function expects and sends it as a
        /// TWAP volume-detail update with a new sequence id. The result is neither checked nor
        /// logged, and no echo event is raised.
        /// </summary>
        public void SKSO5UpdateTwapVolume(S05OrderVolumeData volumeData)
        {
            StCreditServerUtility.ReqSK_S05_UptTWAPOrderVolumeDetail(volumeData.ToMarketDllOrderVolumeDetail(), SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 重试机制:取消Catch,根据返回值来决定是否停止还是执行下一次查询
        /// </summary>
        private void TrySK07OpererateComborder(string suanfaName,string szNode, object paraObj, int seqId, SKOperationType pOptType,TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_Buy)
        {
            // Waits 20 ms before the first attempt, blocking the calling thread for that time.
            System.Threading.Thread.Sleep(20);
            // Five attempts at most. The loop counts i down from 4 to 0, so tryId = tryCnt - i
            // runs 1, 2, 3, 4, 5 and gives the attempt number used in the log and the wait.
            int tryCnt = 5;
            for (int i = tryCnt - 1; i >= 0; i--)
            {
                // Each attempt calls TrySK07OpererateComborderFunc with unchanged arguments,
                // including the direction, which defaults to buy. It returns 0 on success and any
                // other value on failure, and that value is logged.
                int iResult = TrySK07OpererateComborderFunc(suanfaName,szNode,paraObj,seqId,pOptType,direction);
                var tryId = tryCnt - i;
                string tip = $"远航-尝试第{tryId}次{suanfaName}:{pOptType.ToString()}两融策略:[{iResult}]";
                TraceHelper.Default.Trade(tip);
                // The first zero result ends the loop with no further wait. The caller receives no
                // return value, so it cannot tell whether any attempt succeeded.
                if (iResult == 0)
                    break;
                // The wait grows linearly: 100, 200, 300, 400 and 500 ms after attempts one to
                // five. If every attempt fails, the thread is blocked for about 1.52 s in sleeps
                // alone, counting the initial 20 ms, plus the time of the five calls.
                System.Threading.Thread.Sleep(100 * tryId);
            }
        }

    }
}
