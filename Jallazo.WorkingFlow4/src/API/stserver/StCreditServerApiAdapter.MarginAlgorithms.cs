/*
 * Sends one comb order operation to the credit strategy server, choosing the request by the
 * order's algorithm name and the operation type. S07OperateCombOrder first settles the sequence id
 * and node, then sends a callback event to the front end. Next it fills any blank account fields
 * from the logged-in credit investor and the cached asset data. It then converts the order once
 * into the struct for its algorithm family and calls the matching StCreditServerUtility request
 * with the shared seqid. The S23, S25 and S31 families pass a non-zero return code to
 * TrySK07OpererateComborder and return, while the S07 families only log it.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using System.Web.Hosting;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// Adapter / Proxy 类 / Strategy 
    /// 将S07 策略的不定参数方法 转换为 固定方法
    /// </summary>
    partial class StCreditServerApiAdapter : IDisposable
    {
        /// <summary>
        /// The method returns nothing. Its results reach callers through the callback event, the
        /// trade log and the changes made to pOrder in place, so the caller sees the filled node,
        /// sequence id and account fields afterwards. pOptType decides whether an event is sent and
        /// which request follows. An operation that an algorithm branch does not list sends no
        /// request, except in the VWAP branch.
        /// </summary>
        public void S07OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType, TradeMethodType trade = TradeMethodType.Normal)
        {
            // A new id is drawn on every call, even when the CreateAndRun check below replaces it,
            // so each call consumes one id.
            int seqid = SequenceManager.Instance.NextSkId;
            // A blank node falls back to the current credit node, so the lookups and requests
            // below always have a node to use.
            if (string.IsNullOrWhiteSpace(pOrder.szNode)) { pOrder.szNode = skywayHandler.CurSkCrtNodeTx; }
            // Only the part before the first '|' names the server for the account lookups; "N1|x"
            // gives "N1". If szNode is still null, xtNode is null.
            string xtNode = pOrder.szNode?.Split('|')[0];
            // A CreateAndRun that already carries a positive seqenceId keeps that id. Zero or a
            // negative value means there was no earlier attempt, and the freshly drawn id is used.
            if (pOptType == SKOperationType.CreateAndRun && pOrder.seqenceId > 0)
            {
                //当Add 策略指令发现服务没有响应时， 会进入自动轮询“创建并运行”任务的那个逻辑。 每一次轮询允许一个新的序列号进行 Add操作。
                //那么 ， 这里收集的序列号就只能是第一次轮询时的序列号。 
                seqid = pOrder.seqenceId;
            }
            // The id is written back to the order, so a later attempt with this same order passes
            // the check above and keeps the id.
            pOrder.seqenceId = seqid;
            //这一段是向前端发回交易通知
            ManageSkS07Response mk = new ManageSkS07Response(AppWorkingFlowType.SYS_REQ_MANAGE__SK_S07);
            // The event carries the same seqid that every request below receives, including an id
            // reused from an earlier CreateAndRun attempt.
            mk.OprtSequenceId =seqid;
            // mOrderData is set after the node fallback and the seqid write-back above, so it
            // already holds both.
            mk.mOrderData = pOrder;
            // OprtType lets one event type serve every operation that sends an event; receivers
            // tell the operations apart only by this field.
            mk.OprtType = pOptType;
            // OprtSuccess is set true before any request is sent, so the event reports that an
            // attempt was made, not the server result. Failures show only in the trade log.
            mk.OprtSuccess = true;
            // Query sends no event. QueryAssetInfo does send one and then returns at the next
            // step, with no account lookup and no server request.
            if (pOptType != SKOperationType.Query)
            {
                // The event is sent before the account fields below are filled in, and it carries
                // pOrder itself rather than a separate object.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AUTO_EVENT__CREDIT_COMBORDER_CALLBACK, mk);
            }
            // QueryAssetInfo never reaches the algorithm switch, so SuanFaMing makes no difference
            // to it. Every other operation, Query included, goes on to the account lookups below.
            if (pOptType == SKOperationType.QueryAssetInfo) return; // 增加了这一段以后， 才同一了查证券账户的入口 
            // iExchangeID is cast straight to ToraExchangeType, so it must hold a value of that
            // enum. The lookup uses the node prefix, not the full szNode.
            string szStockShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.SS_CREDIT_TRADING_ACCOUNT, Global.LoginedCreditInvestorID, (ToraExchangeType)pOrder.iExchangeID,xtNode);


            // This stays empty when no credit asset exists for the node. In that case an empty
            // AccountID is still empty after the fill below.
            string szAccount = "";
            // A new XtraMyAssetModel is created on each call and used only for this lookup. It is
            // keyed by the node prefix xtNode, which is passed unchanged even when it is null.
            AppCreditTradingAccountData ass = new Jallazo.Cache.Mvp.XtraMyAssetModel().GetCreditAssetByServerID(xtNode);            
            if (ass != null)
            {
                // If the cached AccountID is null, a blank pOrder.AccountID becomes null rather
                // than empty after the fill below.
                szAccount = ass.AccountID;
            }
            // Only empty fields are filled, so any value the caller set is kept. InvestorID and
            // UserID both default to the logged-in credit investor.
            if (string.IsNullOrEmpty(pOrder.InvestorID)) pOrder.InvestorID = Global.LoginedCreditInvestorID;
            // UserID gets the investor id, not a separate user id. With investor "X" and both
            // fields blank, InvestorID and UserID both become "X".
            if (string.IsNullOrEmpty(pOrder.UserID)) pOrder.UserID = Global.LoginedCreditInvestorID;
            // An AccountID set by the caller is kept even if it differs from the cached asset's
            // AccountID for this node.
            if (string.IsNullOrEmpty(pOrder.AccountID)) pOrder.AccountID = szAccount;
            // These fills run before the struct conversions in the switch, so each conversion call
            // sees the completed InvestorID, UserID, AccountID and ShareHolderID.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID)) pOrder.ShareHolderID = szStockShareholderID;
            
            //调用StServer端
            switch (pOrder.SuanFaMing)
            {
                //S23 POV
                case "POV":
                    // Each branch converts the order to its own struct once and reuses it for
                    // every operation. Branches that take a node read it from that struct, not
                    // from xtNode.
                    S223TPOVOrder tpovOrder = pOrder.ToS223TPOVStruct();
                    // The inner switch chooses the POV request. An operation with no case here
                    // sends nothing, and the outer break then ends the method.
                    switch (pOptType)
                    {
                        // CreateAndRun sends the whole tpovOrder together with seqid. That seqid
                        // may be the id reused from the first attempt rather than one drawn on
                        // this call.
                        case SKOperationType.CreateAndRun:
                            {
                                // A return of 0 means the request was sent. Any other value is
                                // logged with its code and handed to TrySK07OpererateComborder
                                // with the same seqid and operation. The method then returns at
                                // once instead of leaving through the outer break. Buy is always
                                // passed as the direction, whatever side the order has.
                                int rt = StCreditServerUtility.ReqSK_S23_AddAndRunTPOVOrder(tpovOrder.szNode, tpovOrder, seqid);
                                // A failure text includes the code. For example, a return of -1
                                // produces the failure message ending in "[-1]".
                                string tt1 = rt == 0 ? "bradaria-发送创建并运行两融TPOV策略成功" : string.Format("bradaria-发送创建并运行两融TPOV策略失败:[{0}]", rt);
                                // The log is written before the success check, so every attempt
                                // leaves exactly one trade-log entry, whether it succeeds or not.
                                TraceHelper.Default.Trade(tt1);
                                // Only exactly zero counts as success. A positive code is retried
                                // the same way as a negative one.
                                if (rt == 0) {
                                    // This break leaves only the inner switch; the outer break
                                    // then ends the method with nothing more done.
                                    break;
                                }
                                // The retry receives pOrder.szNode whole, including any '|'
                                // suffix, while the request above used tpovOrder.szNode. It also
                                // gets the converted struct, not pOrder.
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpovOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                // Nothing follows the outer switch, so the method ends right after
                                // the retry call, just as it would after the outer break.
                                return;
                            }
                        // Delete names the strategy only by pOrder.szCombOrderID. This method
                        // sends that value without checking it, even when it is empty.
                        case SKOperationType.Delete:
                            {
                                // Delete, Run, Stop and End send only the comb order id.
                                // CreateAndRun and Update send the whole struct.
                                int rt2 = StCreditServerUtility.ReqSK_S23_DelTPOVOrder(tpovOrder.szNode, pOrder.szCombOrderID, seqid);

                                // This log overload receives only a success flag and a fixed text.
                                // rt2 is not passed to it, so the return code is not written for a
                                // POV Delete.
                                TraceHelper.Default.Trade(rt2 == 0, 
                                    "bradaria - 删除S13 TPOV策略");
                                if (rt2 == 0) {
                                    break;
                                }
                                // The retry gets the same seqid and pOptType, so a failed Delete
                                // is handed on as a Delete with the id drawn or reused at the top
                                // of the method.
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpovOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        // Run follows the CreateAndRun logging style: the failure text carries the
                        // code.
                        case SKOperationType.Run:
                            {
                                int rt3 = StCreditServerUtility.ReqSK_S23_RunTPOVOrder(tpovOrder.szNode, pOrder.szCombOrderID, seqid);
                                // For example, an rt3 of 5 logs the failure text ending in "[5]".
                                string tt3 = rt3 == 0 ? "bradaria-发送执行两融TPOV策略成功" : string.Format("bradaria-发送执行两融TPOV策略失败:[{0}]", rt3);
                                TraceHelper.Default.Trade(tt3);
                                if (rt3 == 0) {
                                    break;
                                }
                                // As in the other POV cases, the retry passes the struct and the
                                // full pOrder.szNode, not xtNode.
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpovOrder, seqid, pOptType,TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        // Stop and End are separate requests with separate log texts. Neither
                        // sends order parameters, only the node and the comb order id.
                        case SKOperationType.Stop:
                            {
                                int rt4 = StCreditServerUtility.ReqSK_S23_StopTPOVOrder(tpovOrder.szNode, pOrder.szCombOrderID, seqid);
                                string tt4 = rt4 == 0 ? "bradaria-发送暂停两融TPOV策略成功" : string.Format("bradaria-发送暂停两融TPOV策略失败:[{0}]", rt4);
                                TraceHelper.Default.Trade(tt4);
                                if (rt4 == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpovOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Update:
                            {
                                // Update sends the whole struct, built from pOrder after the field
                                // fills. Both the edited parameters and the filled account fields
                                // therefore go with it.
                                int rt5 = StCreditServerUtility.ReqSK_S23_UptTPOVOrder(tpovOrder.szNode, tpovOrder, seqid);
                                string tt5 = rt5 == 0 ? "bradaria-发送更新两融TPOV策略成功" : string.Format("bradaria-发送更新两融TPOV策略失败:[{0}]", rt5);
                                TraceHelper.Default.Trade(tt5);
                                if (rt5 == 0) {
                                    break;
                                }
                                // A failed Update is retried with the same struct, so the retry
                                // carries the same parameters that failed.
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpovOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.End:
                            {
                                // End is sent to tpovOrder.szNode like the other POV operations
                                // except Query.
                                int rt6 = StCreditServerUtility.ReqSK_S23_EndTPOVOrder(tpovOrder.szNode, pOrder.szCombOrderID, seqid);
                                string tt6 = rt6 == 0 ? "bradaria-发送停止两融TPOV策略成功" : string.Format("bradaria-发送停止两融TPOV策略失败:[{0}]", rt6);
                                TraceHelper.Default.Trade(tt6);
                                if (rt6 == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpovOrder, seqid, pOptType,TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Query:
                            {
                                // Query goes to the current credit node rather than the order's
                                // node. Its return code is neither checked nor logged, and no
                                // retry follows.
                                StCreditServerUtility.ReqSK_S23_QryTPOVOrder(skywayHandler.CurSkCrtNodeTx, seqid);
                            }
                            // This break stands outside the case's braces but still belongs to the
                            // Query case, and it ends the inner switch.
                            break;
                    }
                    // This break ends the POV branch, whether the inner switch broke out of a case
                    // or matched no case.
                    break;

                //S07 POVVA
                case "POVVA":
                    // POVVA, TWAPPLUS, VWAPPLUS and 新TWAP have no retry; a non-zero code is only
                    // logged. None of these four handles Query, and only 新TWAP handles End, so
                    // those operations send nothing for them.
                    S07TPOVVAOrder tpovvaOrder = pOrder.ToTPOVVAStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRun:
                            {
                                // S07 requests take no node argument, unlike the S23, S25 and S31
                                // requests, which are all sent to the struct's szNode.
                                int rt = StCreditServerUtility.ReqSK_S07_AddTPOVVAOrder(tpovvaOrder, seqid);
                                // rt is used only for this log call. Its value is not kept, and
                                // the method ends at the outer break whatever it was.
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 创建S07 TPOV策略");
                            }
                            break;
                        case SKOperationType.Delete:
                            {
                                // S07 Delete receives only the comb order id and seqid, so neither
                                // pOrder.szNode nor xtNode is passed for this request.
                                int rt = StCreditServerUtility.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 删除S07 TPOV策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                // Run, like Delete, identifies the strategy only by szCombOrderID;
                                // the converted struct is not used.
                                int rt = StCreditServerUtility.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 执行S07 TPOV策略");
                            }
                            break;
                        case SKOperationType.Stop:
                            {
                                // A failed Stop leaves one flag-form log entry and nothing else.
                                int rt = StCreditServerUtility.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 暂停S07 TPOV策略");
                            }
                            break;
                        case SKOperationType.Update:
                            {
                                // Update reuses tpovvaOrder, the struct built once at the top of
                                // this branch, so it holds the filled account fields.
                                int rt = StCreditServerUtility.ReqSK_S07_UptTPOVVAOrder(tpovvaOrder, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 更新S07 TPOV策略");
                            }
                            break;
                    }
                    // After any POVVA operation the method ends here; there is no path back to an
                    // earlier step.
                    break;



                //S31 多户
                case "TWAP":
                    // TWAP, TWAP+ and VWAP follow the same pattern as POV: every operation except
                    // Query is logged as text and retried on any non-zero code.
                    S3031TWAPOrder tpdoOrder = pOrder.ToS3031TWAPStruct();
                    // The TWAP switch uses S31 requests, each sent to tpdoOrder.szNode, the node
                    // carried by the converted struct.
                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRun:
                            {
                                // CreateAndRun sends the whole tpdoOrder. A failure leads to a
                                // retry with the same seqid and struct.
                                int rt = StCreditServerUtility.ReqSK_S31_AddAndRunTWAPOrder(tpdoOrder.szNode, tpdoOrder, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送创建并运行两融TWAP策略成功" : string.Format("bradaria-发送创建并运行两融TWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpdoOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Delete:
                            {
                                int rt = StCreditServerUtility.ReqSK_S31_DelTWAPOrder(tpdoOrder.szNode, pOrder.szCombOrderID, seqid);
                                // One Delete request writes two trade-log entries, first in the
                                // flag form and then in the text form.
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 删除S14 TWAP策略");
                                string tt1 = rt == 0 ? "bradaria-发送创建两融TWAP策略成功" : string.Format("bradaria-发送创建两融TWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                // The retry decision uses the same rt that both log lines above
                                // reported.
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpdoOrder, seqid, pOptType,TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        
                        case SKOperationType.Run:
                            {
                                // Each case declares its own rt inside braces, so the same name
                                // can be reused in every case of this switch.
                                int rt = StCreditServerUtility.ReqSK_S31_RunTWAPOrder(tpdoOrder.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送执行两融TWAP策略成功" : string.Format("bradaria-发送执行两融TWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpdoOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Stop:
                            {
                                // Stop sends the node and comb order id only. A non-zero code is
                                // logged with its value and then retried.
                                int rt = StCreditServerUtility.ReqSK_S31_StopTWAPOrder(tpdoOrder.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送暂停两融TWAP策略成功" : string.Format("bradaria-发送暂停两融TWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpdoOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Update:
                            {
                                // Update sends the whole struct, so parameter changes made on
                                // pOrder before this call are carried to the server.
                                int rt = StCreditServerUtility.ReqSK_S31_UptTWAPOrder(tpdoOrder.szNode, tpdoOrder, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送更新两融TWAP策略成功" : string.Format("bradaria-发送更新两融TWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpdoOrder, seqid, pOptType,TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.End:
                            {
                                // End follows the same log-then-retry sequence as Run and Stop.
                                int rt = StCreditServerUtility.ReqSK_S31_EndTWAPOrder(tpdoOrder.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送结束两融TWAP策略成功" : string.Format("bradaria-发送结束两融TWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpdoOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Query:
                            {
                                // Query sends neither pOrder's node nor its comb order id; only
                                // the current credit node and seqid are passed.
                                StCreditServerUtility.ReqSK_S31_QryTWAPOrder(skywayHandler.CurSkCrtNodeTx, seqid);
                            }
                            break;
                    }
                    break;
                //S25 多户
                case "TWAP+":                    
                    // "TWAP+" and "TWAPPLUS" are separate names that go to S25 and S07 requests
                    // respectively, so a caller must pass the exact one it means.
                    S245TWAPOrder s25Order = pOrder.ToS245TWAPStruct();
                    // The S25 switch has the same shape as the S31 TWAP switch: a node from the
                    // struct, the whole struct for create and update, and only the id for the
                    // rest.
                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRun:
                            {
                                // s25Order.szNode is the node passed to the request, while the
                                // retry below gets pOrder.szNode.
                                int rt = StCreditServerUtility.ReqSK_S25_AddAndRunTWAPOrder(s25Order.szNode, s25Order, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送创建并运行两融TWAP+策略成功" : string.Format("bradaria-发送创建并运行两融TWAP+策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, seqid, pOptType,TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Delete:
                            {
                                // Delete sends s25Order.szNode and the comb order id; a non-zero
                                // code goes to the retry.
                                int rt = StCreditServerUtility.ReqSK_S25_DelTWAPOrder(s25Order.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送创建两融TWAP策略成功" : string.Format("bradaria-发送创建两融TWAP+策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, seqid, pOptType,TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Run:
                            {
                                // Run sends only the node and comb order id, with the failure text
                                // carrying the code.
                                int rt = StCreditServerUtility.ReqSK_S25_RunTWAPOrder(s25Order.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送执行两融TWAP+策略成功" : string.Format("bradaria-发送执行两融TWAP+策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, seqid, pOptType,TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }

                        case SKOperationType.Stop:
                            {
                                // A failed Stop is retried as a Stop, since pOptType is passed
                                // through unchanged.
                                int rt = StCreditServerUtility.ReqSK_S25_StopTWAPOrder(s25Order.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送暂停两融TWAP+策略成功" : string.Format("bradaria-发送暂停两融TWAP+策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, seqid, pOptType,TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }

                        case SKOperationType.Update:
                            {
                                // Update is the only S25 operation besides CreateAndRun that sends
                                // the whole s25Order.
                                int rt = StCreditServerUtility.ReqSK_S25_UptTWAPOrder(s25Order.szNode, s25Order, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送更新两融TWAP+策略成功" : string.Format("bradaria-发送更新两融TWAP+策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.End:
                            {
                                // End follows the same log-then-retry sequence as the other S25
                                // operations.
                                int rt = StCreditServerUtility.ReqSK_S25_EndTWAPOrder(s25Order.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送结束两融TWAP策略成功" : string.Format("bradaria-发送结束两融TWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, seqid, pOptType,TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Query:
                            {
                                // Query goes to the current credit node with seqid only, and its
                                // return value is discarded.
                                StCreditServerUtility.ReqSK_S25_QryTWAPOrder(skywayHandler.CurSkCrtNodeTx, seqid);
                            }
                            break;
                    }
                    break;

                // The struct type here is S05TWAPPLUSOrder, while the requests are the S07
                // TWAPPLUS ones, which take no node argument.
                case "TWAPPLUS":
                    // The conversion runs even for operations that have no case below, such as
                    // Query and End.
                    S05TWAPPLUSOrder s7Order = pOrder.ToTWAPPLUSStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRun:
                            {
                                // CreateAndRun sends the whole s7Order; a failure leaves only a
                                // flag-form log entry.
                                int rt = StCreditServerUtility.ReqSK_S07_AddTWAPPLUSOrder(s7Order, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 创建S05 TWAP策略");
                            }
                            break;


                        case SKOperationType.Delete:
                            {
                                // Delete, Run and Stop for TWAPPLUS send only the comb order id
                                // and seqid.
                                int rt = StCreditServerUtility.ReqSK_S07_DelTWAPPLUSOrder(pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 删除S05 TWAP策略");
                            }
                            break;

                        case SKOperationType.Run:
                            {
                                int rt = StCreditServerUtility.ReqSK_S07_RunTWAPPLUSOrder(pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 执行S05 TWAP策略");
                            }
                            break;

                        case SKOperationType.Stop:
                            {
                                int rt = StCreditServerUtility.ReqSK_S07_StopTWAPPLUSOrder(pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 停止S05 TWAP策略");
                            }
                            break;

                        case SKOperationType.Update:
                            {
                                // Update reuses s7Order, which already holds the filled account
                                // fields.
                                int rt = StCreditServerUtility.ReqSK_S07_UptTWAPPLUSOrder(s7Order, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 更新S05 TWAP策略");
                            }
                            break;
                    }
                    break;


                //S31  VWAP
                case "VWAP":
                    // "VWAP" goes to S31 requests with the retry path, while "VWAPPLUS" goes to
                    // S07 requests that are only logged.
                    S3031VWAPOrder tpviOrder = pOrder.ToS3031VWAPStruct();
                    // The VWAP switch sends S31 requests to tpviOrder.szNode, and a non-zero code
                    // on any operation except Query is retried.
                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRun:
                            {
                                // CreateAndRun sends the whole tpviOrder; its failure text carries
                                // the code, for example "[-1]" for a return of -1.
                                int rt = StCreditServerUtility.ReqSK_S31_AddAndRunVWAPOrder(tpviOrder.szNode, tpviOrder, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送创建并运行两融VWAP策略成功" : string.Format("bradaria-发送创建并运行两融VWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpviOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Delete:
                            {
                                // Delete identifies the strategy by szCombOrderID and logs the
                                // result in the text form only.
                                int rt = StCreditServerUtility.ReqSK_S31_DelVWAPOrder(tpviOrder.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送删除两融VWAP策略成功" : string.Format("bradaria-发送删除两融VWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpviOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Run:
                            {
                                int rt = StCreditServerUtility.ReqSK_S31_RunVWAPOrder(tpviOrder.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送执行两融VWAP策略成功" : string.Format("bradaria-发送执行两融VWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpviOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Stop:
                            {
                                // Stop sends only the node and comb order id; a failure is logged
                                // with its code and then retried.
                                int rt = StCreditServerUtility.ReqSK_S31_StopVWAPOrder(tpviOrder.szNode, pOrder.szCombOrderID, seqid);                                
                                string tt1 = rt == 0 ? "bradaria-发送暂停两融VWAP策略成功" : string.Format("bradaria-发送暂停两融VWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpviOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Update:
                            {
                                // Update sends the whole struct with seqid and is retried on any
                                // non-zero code.
                                int rt = StCreditServerUtility.ReqSK_S31_UptVWAPOrder(tpviOrder.szNode, tpviOrder, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送更新两融VWAP策略成功" : string.Format("bradaria-发送更新两融VWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpviOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        // End shares its body with default. For VWAP, any operation not listed in
                        // this switch therefore sends an End request, while in the other branches
                        // an unlisted operation sends nothing.
                        case SKOperationType.End:
                        default:
                            {
                                // Because this body also serves as the default, an unlisted
                                // operation sends the End request and writes the End log text. A
                                // failure is retried with the original pOptType, not End.
                                int rt = StCreditServerUtility.ReqSK_S31_EndVWAPOrder(tpviOrder.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送结束两融VWAP策略成功" : string.Format("bradaria-发送结束两融VWAP策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, tpviOrder, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        // Query is still matched here even though it follows default, because C#
                        // picks the matching case regardless of where it appears.
                        case SKOperationType.Query:
                            {
                                // Query is sent to the current credit node with seqid only; its
                                // return value is not checked.
                                StCreditServerUtility.ReqSK_S31_QryVWAPOrder(skywayHandler.CurSkCrtNodeTx, seqid);
                            }
                            break;
                    }
                    break;

                // VWAPPLUS behaves like TWAPPLUS: S07 requests with no node argument and flag-form
                // logging only.
                case "VWAPPLUS":
                    // The conversion runs before the operation is checked, even for operations
                    // that have no case below.
                    S05VWAPPLUSOrder vwapPlusOrder = pOrder.ToVWAPPLUSStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRun:
                            {
                                // CreateAndRun sends the whole vwapPlusOrder; a non-zero rt is
                                // logged as a failure and nothing more.
                                int rt = StCreditServerUtility.ReqSK_S07_AddVWAPPLUSOrder(vwapPlusOrder, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 创建S07 VWAP策略");
                            }
                            break;

                        case SKOperationType.Delete:
                            {
                                // Delete, Run and Stop send only the comb order id and seqid.
                                int rt = StCreditServerUtility.ReqSK_S07_DelVWAPPLUSOrder(pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 删除S07 VWAP策略");
                            }
                            break;

                        case SKOperationType.Run:
                            {
                                int rt = StCreditServerUtility.ReqSK_S07_RunVWAPPLUSOrder(pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 执行S07 VWAP策略");
                            }
                            break;

                        case SKOperationType.Stop:
                            {
                                int rt = StCreditServerUtility.ReqSK_S07_StopVWAPPLUSOrder(pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 停止S07 VWAP策略");
                            }
                            break;  


                        case SKOperationType.Update:
                            {
                                // Update reuses vwapPlusOrder, the struct built once at the top of
                                // this branch.
                                int rt = StCreditServerUtility.ReqSK_S07_UptVWAPPLUSOrder(vwapPlusOrder, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 更新S07 VWAP策略");
                            }
                            break;
                    }
                    break;



                // 新三户S23
                case "新TWAP":
                    // This S23 branch has no retry and no Query case, unlike the S23 POV and
                    // Iceberg branches.
                    S223TWAPOrder newTwapOrder = pOrder.ToS223TWAPStruct();
                    // The 新TWAP switch covers CreateAndRun, Delete, Run, Stop, Update and End,
                    // each sent to newTwapOrder.szNode.
                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRun:
                            {
                                // A failed create leaves only the flag-form log entry; the seqid
                                // is not handed to a retry here.
                                int rt = StCreditServerUtility.ReqSK_S23_AddAndRunTWAPOrder(newTwapOrder.szNode, newTwapOrder, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 创建S14 TWAP策略");
                            }
                            break;
                        case SKOperationType.Delete:
                            {
                                // Delete sends the node and comb order id only.
                                int rt = StCreditServerUtility.ReqSK_S23_DelTWAPOrder(newTwapOrder.szNode, pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 删除S14 TWAP策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                int rt = StCreditServerUtility.ReqSK_S23_RunTWAPOrder(newTwapOrder.szNode, pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 执行S14 TWAP策略");
                            }
                            break;
                        case SKOperationType.Stop:
                            {
                                int rt = StCreditServerUtility.ReqSK_S23_StopTWAPOrder(newTwapOrder.szNode, pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 停止S14 TWAP策略");
                            }
                            break;
                        case SKOperationType.Update:
                            {
                                // Update sends the whole newTwapOrder, which holds the filled
                                // account fields.
                                int rt = StCreditServerUtility.ReqSK_S23_UptTWAPOrder(newTwapOrder.szNode, newTwapOrder, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 更新S14 TWAP策略");
                            }
                            break;
                        // End is the only operation in this switch that the S07 branches do not
                        // handle.
                        case SKOperationType.End:
                            {
                                int rt = StCreditServerUtility.ReqSK_S23_EndTWAPOrder(newTwapOrder.szNode, pOrder.szCombOrderID, seqid);
                                TraceHelper.Default.Trade(rt == 0, "bradaria - 结束S14 TWAP策略");
                            }
                            break;
                    }
                    break;

                // 准无限冰山 S23
                case "Iceberg":
                    // Iceberg follows the same pattern as POV: it logs the result, then retries
                    // through TrySK07OpererateComborder on any non-zero code and returns.
                    S223StSTICEOrder ice223Order = pOrder.ToIce223Struct();
                    // The Iceberg switch sends every request except Query to ice223Order.szNode.
                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRun:
                            {
                                // CreateAndRun sends the whole ice223Order with seqid, which may
                                // be the reused id from a first attempt.
                                int rt = StCreditServerUtility.ReqSK_S23_AddAndRunICEOrder(ice223Order.szNode, ice223Order, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送创建并运行两融ICE策略成功" : string.Format("bradaria-发送创建并运行两融ICE策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice223Order, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Delete:
                            {
                                // Delete logs the code in the failure text, then retries on any
                                // non-zero value.
                                int rt = StCreditServerUtility.ReqSK_S23_DelICEOrder(ice223Order.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送删除两融ICE策略成功" : string.Format("bradaria-发送删除两融ICE策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice223Order, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Run:
                            {
                                int rt = StCreditServerUtility.ReqSK_S23_RunICEOrder(ice223Order.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送执行两融ICE策略成功" : string.Format("bradaria-发送执行两融ICE策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice223Order, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Stop:
                            {
                                int rt = StCreditServerUtility.ReqSK_S23_StopICEOrder(ice223Order.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送暂停两融ICE策略成功" : string.Format("bradaria-发送暂停两融ICE策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice223Order, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Update:
                            {
                                // Update sends the whole struct, so parameter changes on pOrder
                                // reach the server through this call.
                                int rt = StCreditServerUtility.ReqSK_S23_UptICEPOrder(ice223Order.szNode, ice223Order, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送更新两融ICE策略成功" : string.Format("bradaria-发送更新两融ICE策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice223Order, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.End:
                            {
                                // End follows the same log-then-retry sequence as the other
                                // Iceberg operations.
                                int rt = StCreditServerUtility.ReqSK_S23_EndICEOrder(ice223Order.szNode, pOrder.szCombOrderID, seqid);
                                string tt1 = rt == 0 ? "bradaria-发送结束两融ICE策略成功" : string.Format("bradaria-发送结束两融ICE策略失败:[{0}]", rt);
                                TraceHelper.Default.Trade(tt1);
                                if (rt == 0) {
                                    break;
                                }
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice223Order, seqid, pOptType, TTORATstpDirectionType.APPLETTSTFTD_D_Buy);
                                return;
                            }
                        case SKOperationType.Query:
                            {
                                // Query is sent to the current credit node with seqid only, with
                                // no check of the result.
                                StCreditServerUtility.ReqSK_S23_QryICEOrder(skywayHandler.CurSkCrtNodeTx, seqid);
                            }
                            break;
                    }
                    break;

                // An unknown algorithm name ends here with no request and no log entry.
                default:
                    // The callback event has already been sent above, so an unknown algorithm name
                    // still leaves an event that reports the operation as attempted.
                    break;
            }
        }
    }


}
