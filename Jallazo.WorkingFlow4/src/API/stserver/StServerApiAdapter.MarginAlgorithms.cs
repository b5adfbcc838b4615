/*
 * Turns one user operation on a margin-account algorithmic order into a strategy-server request.
 * The single method takes its sequence id from SequenceManager and a default node from the
 * skywayHandler field, then announces the operation through AppProxy before anything is sent. It
 * completes the order's account ids from the shared Global login state, LoginAccountManager and
 * XtraMyAssetModel. It then converts the order into the struct its algorithm expects and calls the
 * matching StServerUtility request. Every outcome is written through TraceHelper, and in the
 * node-carrying S23, S25 and S31 branches, except "新TWAP", a failed code is handed to
 * TrySK07OpererateComborder with the same struct and id.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Cache.Mvp;
using Jallazo.Common.structs;

// ReSharper disable once CheckNamespace
namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerApiAdapter : IDisposable
    {


        /// <summary>
        /// Sends one operation on a margin-account algorithmic order to the strategy server. The
        /// steps run in this order: pick the sequence id, default the node, notify the app, stop
        /// for CANCEL, fill missing account fields, then dispatch on algorithm name and operation
        /// type. A name and operation pair with no case sends nothing after the event. The order
        /// passed in is changed: szNode, seqenceId and any empty id fields are written to it.
        /// </summary>
        public void S07OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // A new id is drawn on every call, even when a modify then replaces it with the
            // order's own id. Ids can therefore be consumed without ever being sent.
            int seq = SequenceManager.Instance.NextSkId;
            // The id checks further down use IsNullOrEmpty instead, so a whitespace-only node is
            // replaced here while a whitespace-only InvestorID such as " " is kept and sent as it
            // stands.
            if (string.IsNullOrWhiteSpace(pOrder.szNode))
            {
                // An empty or whitespace node is replaced by the handler's current node.
                // skywayHandler must be assigned before such an order arrives, because while it is
                // null this line throws.
                pOrder.szNode = skywayHandler.CurSkCrtNodeTx;
            }

            // The server id is the text before the first '|'. A node "7|abc" gives "7", a node
            // without '|' is used whole, and a null node leaves serverid null.
            var serverid = pOrder.szNode?.Split('|')[0];
            // A modify reuses the order's existing sequence id when it is positive, so the event
            // and the update request carry the id the order already holds. A zero or negative id
            // gets the fresh one drawn above.
            if (pOptType == SKOperationType.MODIFY)
            {
                // Example: a modify on an order whose seqenceId is 42 reports and sends 42. With
                // seqenceId 0 it uses the id just drawn, say 1001, and that 1001 is then stored on
                // the order for the next modify.
                if (pOrder.seqenceId > 0)
                {
                    // Every other operation type skips this block, so an add, run, stop or end
                    // always carries the freshly drawn id and overwrites the order's earlier id at
                    // the write-back below.
                    seq = pOrder.seqenceId;
                }
            }
            // Written back to the order so that a later modify on the same order finds a positive
            // id and reuses it.
            pOrder.seqenceId = seq;
            // OprtSuccess is set to true before any server call is made, so this event never
            // reflects the result of the request sent below. Server failures show only in the
            // trade log and in the retry.
            var rsp = new ManageSkS07Response(AppWorkingFlowType.MANAGE_COMB_ORDER)
            {
                OprtSequenceId = seq,
                mOrderData = pOrder,
                OprtType = pOptType,
                OprtSuccess = true

            };
            // Sent before the CANCEL return and before the account fields below are filled. Every
            // operation, cancel included, therefore reaches the app, and at that moment the order
            // may still have empty InvestorID, UserID, AccountID or ShareHolderID.
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.ORDER_OPERATION, rsp);


            //撤单
            if (pOptType == SKOperationType.CANCEL)
            {
                // For CANCEL the method stops after the event. No account data is looked up and no
                // request goes to the strategy server.
                return;
            }
            // Looked up for the credit account of the logged-in credit investor on the order's
            // exchange. It is fetched on every non-cancel call but used only when the order has no
            // ShareHolderID of its own. The enum cast does not check the value, so an iExchangeID
            // outside ToraExchangeType is passed through as it is.
            var shareholderid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditAccount, Global.LoginedCreditInvestorID, (ToraExchangeType)pOrder.iExchangeID);
            if (pOptType == SKOperationType.CANCEL)
            {

                return;
            }

            //老接口需要
            string credisAccountID = "";
            // A new asset model is created on every non-cancel call and used only for the one
            // lookup below. It is not kept on the adapter.
            var model = new XtraMyAssetModel();
            // When no credit asset matches the server id, the account id stays the empty string.
            // An order without its own AccountID is then sent with an empty one.
            var creditAccounData = model.GetCreditAssetByServerID(serverid);

            if (creditAccounData != null)
            {
                // The AccountID of the matched asset is copied as it is, so a matched asset whose
                // AccountID is empty has the same effect as no match.
                credisAccountID = creditAccounData.AccountID;
            }
            // Each id is filled only when null or empty, so values the caller already set are
            // kept.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            {
                // Read from the shared Global state at the moment of the call and not cached on
                // the adapter, so two calls can fill different values if that state changes
                // between them.
                pOrder.InvestorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(pOrder.UserID))
            {
                // UserID falls back to the logged-in credit investor id, the same value as
                // InvestorID.
                pOrder.UserID = Global.LoginedCreditInvestorID;
            }
            // AccountID comes from the asset matched by server id, not from the logged-in
            // investor, so orders on different nodes can be filled with different account ids.
            if (string.IsNullOrEmpty(pOrder.AccountID))
            {
                pOrder.AccountID = credisAccountID;
            }
            // The fallback is the shareholder looked up earlier, which depends on iExchangeID and
            // the logged-in credit investor, never on the node.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            {
                pOrder.ShareHolderID = shareholderid;
            }
            // The algorithm name must match a case exactly, including letter case, and an unknown
            // name sends nothing after the event. "TWAP", "TWAP+", "TWAPPLUS" and "新TWAP" each go
            // to a different server interface (S31, S25, S07 and S23).
            switch (pOrder.SuanFaMing)
            {
                // Each algorithm branch converts the filled order into its own struct type once,
                // before its inner switch. The conversion therefore runs even for an operation
                // type that the branch then ignores.
                case "POV":
                    {
                        // Built after the fields above are filled, so whatever the conversion
                        // reads from the order already includes the defaults. Converting earlier
                        // would miss them.
                        S223TPOVOrder orderPov = pOrder.ToS223TPOVStruct();

                        #region 星图信用4.0版本新增方法
                        // The S23 POV cases answer ADD_RUNS07, not AddS07, so an AddS07 request
                        // for POV sends nothing.
                        switch (pOptType)
                        {
                            // One call sends the node, the whole converted POV struct and the
                            // sequence id together.
                            case SKOperationType.ADD_RUNS07:
                                {
                                    // The node comes from the converted struct, while the retry
                                    // below is given pOrder.szNode.
                                    int result = StServerUtility.ReqSK_S23_AddAndRunTPOVOrder(orderPov.szNode, orderPov, seq);
                                    // Only NoError counts as success. Any other code is logged
                                    // with its value and triggers a retry.
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送创建并运行两融TPOV策略成功" : string.Format("星途-发送创建并运行两融TPOV策略失败:[{0}]", result);
                                    // The message is logged before any retry. Example: a result of
                                    // 5 writes the failure text ending in "[5]" and then goes to
                                    // the retry, so the code stays in the trade log even if the
                                    // retry later goes through.
                                    TraceHelper.Default.Trade(msg);
                                    // The success branch is empty. On NoError nothing further
                                    // happens, because the app was already notified before
                                    // dispatch.
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // On failure the same order struct, sequence id and
                                        // operation type are handed on. Every retry in this method
                                        // passes TORA_TSTP_D_Sell as the direction.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderPov, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    // This break leaves only the inner operation switch. The break
                                    // after the region then leaves the algorithm switch.
                                    break;
                                }
                            case SKOperationType.CANCEL:
                                {
                                    int result = StServerUtility.ReqSK_S23_DelTPOVOrder(orderPov.szNode, pOrder.szCombOrderID, seq);
                                    TraceHelper.Default.Trade(result == (int)STErrorID.NoError, "星途 - 删除S13 TPOV策略");
                                    if (result != (int)STErrorID.NoError)
                                    {
                                        string.Format("星途-发送删除两融TPOV策略失败:[{0}]", result);
                                    }
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderPov, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.MODIFY:
                                {
                                    // Under MODIFY, seq is the order's own id when that id is
                                    // positive, so the update goes out with the id the order
                                    // already held. The full converted struct is sent, so every
                                    // field filled above reaches the server.
                                    int result = StServerUtility.ReqSK_S23_UptTPOVOrder(orderPov.szNode, orderPov, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送更新两融TPOV策略成功" : string.Format("星途-发送更新两融TPOV策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // The retry is given pOrder.szNode, which was defaulted at
                                        // the top when empty, while the request above took its
                                        // node from orderPov.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderPov, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.RUN:
                                {
                                    // Run, stop, end and delete requests carry only the node and
                                    // the comb order id. The converted struct is sent only by add
                                    // and modify.
                                    int result = StServerUtility.ReqSK_S23_RunTPOVOrder(orderPov.szNode, pOrder.szCombOrderID, seq);
                                    // A failed run writes its result code into the message the
                                    // same way as the add and modify cases.
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送执行两融TPOV策略成功" : string.Format("星途-发送执行两融TPOV策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // A failed run is retried with the same operation type, so
                                        // the retry knows a run was attempted and not an add.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderPov, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.STOP:
                                {
                                    // Like run and end, stop picks out the strategy only by
                                    // szCombOrderID. A request with an empty comb order id is
                                    // still sent, since nothing here checks it.
                                    int result = StServerUtility.ReqSK_S23_StopTPOVOrder(orderPov.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送暂停两融TPOV策略成功" : string.Format("星途-发送暂停两融TPOV策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderPov, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.END:
                                {
                                    // END is a separate request from STOP. The S07-based branches
                                    // further down have no END case at all.
                                    int result = StServerUtility.ReqSK_S23_EndTPOVOrder(orderPov.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送停止两融TPOV策略成功" : string.Format("星途-发送停止两融TPOV策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // Retried with END as the operation type and the same
                                        // sequence id that the failed request used.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderPov, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                        }
                        #endregion
                        // Reached after any inner case, and also when the operation type has no
                        // POV case, such as AddS07. In that second case only the event was sent.
                        break;
                    }
                case "POVVA":
                    {
                        // POVVA uses the S07 interface. It answers AddS07 rather than ADD_RUNS07,
                        // sends no node, has no END case and is never retried, so ADD_RUNS07 or
                        // END for POVVA sends nothing.
                        S07TPOVVAOrder orderPovva = pOrder.ToTPOVVAStruct();
                        switch (pOptType)
                        {
                            // Only AddS07 creates a POVVA strategy. The request takes the
                            // converted struct and the sequence id, with no node.
                            case SKOperationType.AddS07:

                                int ret1 = StServerUtility.ReqSK_S07_AddTPOVVAOrder(orderPovva, seq);
                                // The S07 cases log through the overload that takes a success
                                // flag, so the numeric result code is not recorded.
                                TraceHelper.Default.Trade(ret1 == (int)STErrorID.NoError, "星途 - 创建S07 TPOV策略");
                                // These case sections have no braces, and C# gives all sections of
                                // one switch a single declaration space, so each result needs its
                                // own name, ret1 to ret5.
                                break;
                            case SKOperationType.CANCEL:
                                int ret2 = StServerUtility.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret2 == (int)STErrorID.NoError, "星途 - 删除S07 TPOV策略");
                                break;
                            // Run, stop and delete for POVVA pass only szCombOrderID and seq. The
                            // converted struct is not used by them.
                            case SKOperationType.RUN:
                                int ret3 = StServerUtility.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret3 == (int)STErrorID.NoError, "星途 - 执行S07 TPOV策略");
                                break;
                            case SKOperationType.STOP:
                                int ret4 = StServerUtility.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret4 == (int)STErrorID.NoError, "星途 - 暂停S07 TPOV策略");
                                break;
                            case SKOperationType.MODIFY:
                                // A POVVA modify sends the full converted struct, so the account
                                // ids filled above reach the server with it.
                                int ret5 = StServerUtility.ReqSK_S07_UptTPOVVAOrder(orderPovva, seq);
                                TraceHelper.Default.Trade(ret5 == (int)STErrorID.NoError, "星途 - 更新S07 TPOV策略");
                                break;
                        }
                        // A failed POVVA request is logged only as a failure flag. Nothing after
                        // this point acts on it.
                        break;
                    }
                case "TWAP":
                    {
                        // TWAP goes through the S31 interface, which takes the node with every
                        // request. A failure in any of its cases is retried.
                        S3031TWAPOrder orderTwap = pOrder.ToS3031TWAPStruct();
                        switch (pOptType)
                        {
                            // For TWAP the add case is ADD_RUNS07, so an AddS07 request for "TWAP"
                            // sends nothing after the event.
                            case SKOperationType.ADD_RUNS07:
                                {
                                    // The node, the full S3031 TWAP struct and the sequence id go
                                    // out in one call.
                                    int result = StServerUtility.ReqSK_S31_AddAndRunTWAPOrder(orderTwap.szNode, orderTwap, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送创建并运行两融TWAP策略成功" : string.Format("星途-发送创建并运行两融TWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // The retry receives the S3031 TWAP struct here. The same
                                        // retry method gets a differently typed struct from each
                                        // branch.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderTwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.CANCEL:
                                {
                                    int result = StServerUtility.ReqSK_S31_DelTWAPOrder(orderTwap.szNode, pOrder.szCombOrderID, seq);
                                    TraceHelper.Default.Trade(result == (int)STErrorID.NoError, "星途 - 删除S14 TWAP策略");
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送创建两融TWAP策略成功" : string.Format("星途-发送创建两融TWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderTwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.RUN:
                                {
                                    // Run, stop and end for TWAP carry the node from orderTwap and
                                    // szCombOrderID, not the converted struct.
                                    int result = StServerUtility.ReqSK_S31_RunTWAPOrder(orderTwap.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送执行两融TWAP策略成功" : string.Format("星途-发送执行两融TWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // A failed run is retried with RUN as the operation type
                                        // and the same sequence id.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderTwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.STOP:
                                {
                                    // Stop keeps the TWAP strategy on the server. END further down
                                    // sends a different request.
                                    int result = StServerUtility.ReqSK_S31_StopTWAPOrder(orderTwap.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送暂停两融TWAP策略成功" : string.Format("星途-发送暂停两融TWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderTwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.MODIFY:
                                {
                                    // Modify sends the whole TWAP struct with seq, which for
                                    // MODIFY is the order's own positive id when it has one.
                                    int result = StServerUtility.ReqSK_S31_UptTWAPOrder(orderTwap.szNode, orderTwap, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送更新两融TWAP策略成功" : string.Format("星途-发送更新两融TWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // The retry gets the same struct that the failed update
                                        // sent, including the account fields filled earlier.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderTwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.END:
                                {
                                    // END sends its own S31 end request, distinct from STOP, and
                                    // is retried on failure like the other TWAP cases.
                                    int result = StServerUtility.ReqSK_S31_EndTWAPOrder(orderTwap.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送结束两融TWAP策略成功" : string.Format("星途-发送结束两融TWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderTwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                        }
                        // Any operation type without a TWAP case ends here with only the event
                        // sent.
                        break;
                    }
                case "TWAP+":
                    {
                        // "TWAP+" goes through the S25 interface with the node on every request.
                        // It has the same six cases as TWAP, each retried on failure.
                        S245TWAPOrder ordertwappplus = pOrder.ToS245TWAPStruct();
                        switch (pOptType)
                        {
                            // As with TWAP, the add case is ADD_RUNS07, so an AddS07 request for
                            // "TWAP+" sends nothing.
                            case SKOperationType.ADD_RUNS07:
                                {
                                    // The S245 struct, its node and the sequence id go out in one
                                    // S25 call.
                                    int result = StServerUtility.ReqSK_S25_AddAndRunTWAPOrder(ordertwappplus.szNode, ordertwappplus, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送创建并运行两融TWAP+策略成功" : string.Format("星途-发送创建并运行两融TWAP+策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // The retry gets the S245 struct and the same sequence id
                                        // as the failed request.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ordertwappplus, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.CANCEL:
                                {
                                    int result = StServerUtility.ReqSK_S25_DelTWAPOrder(ordertwappplus.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送创建两融TWAP策略成功" : string.Format("星途-发送创建两融TWAP+策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ordertwappplus, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.RUN:
                                {
                                    // Run, stop and end for TWAP+ carry the node and szCombOrderID
                                    // only.
                                    int result = StServerUtility.ReqSK_S25_RunTWAPOrder(ordertwappplus.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送执行两融TWAP+策略成功" : string.Format("星途-发送执行两融TWAP+策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ordertwappplus, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.STOP:
                                {
                                    // A failed stop has its code logged, and is then retried with
                                    // STOP as the operation type.
                                    int result = StServerUtility.ReqSK_S25_StopTWAPOrder(ordertwappplus.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送暂停两融TWAP+策略成功" : string.Format("星途-发送暂停两融TWAP+策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ordertwappplus, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.MODIFY:
                                {
                                    // Modify sends the whole S245 struct, so any field the caller
                                    // changed on the order reaches the server through the
                                    // conversion above.
                                    int result = StServerUtility.ReqSK_S25_UptTWAPOrder(ordertwappplus.szNode, ordertwappplus, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送更新两融TWAP+策略成功" : string.Format("星途-发送更新两融TWAP+策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ordertwappplus, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.END:
                                {
                                    // END uses its own S25 request and is retried on failure like
                                    // the rest of this branch.
                                    int result = StServerUtility.ReqSK_S25_EndTWAPOrder(ordertwappplus.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送结束两融TWAP策略成功" : string.Format("星途-发送结束两融TWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ordertwappplus, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                        }
                        // Operation types with no TWAP+ case stop here after the event.
                        break;
                    }
                case "TWAPPLUS":
                    {
                        // TWAPPLUS uses the S07 interface like POVVA: AddS07 rather than
                        // ADD_RUNS07, no node, no END case and no retry.
                        S05TWAPPLUSOrder orderTwapplus = pOrder.ToTWAPPLUSStruct();

                        switch (pOptType)
                        {
                            // Only AddS07 creates a TWAPPLUS strategy, from the converted struct
                            // and seq with no node, so ADD_RUNS07 for this name sends nothing.
                            case SKOperationType.AddS07:
                                int ret1 = StServerUtility.ReqSK_S07_AddTWAPPLUSOrder(orderTwapplus, seq);
                                // The log records only whether the result equalled NoError, so the
                                // numeric code is not kept.
                                TraceHelper.Default.Trade(ret1 == (int)STErrorID.NoError, "星途 - 创建S05 TWAP策略");
                                break;
                            case SKOperationType.CANCEL:
                                int ret2 = StServerUtility.ReqSK_S07_DelTWAPPLUSOrder(pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret2 == (int)STErrorID.NoError, "星途 - 删除S05 TWAP策略");
                                break;
                            case SKOperationType.RUN:
                                // Run, stop and delete pass only szCombOrderID and seq.
                                int ret3 = StServerUtility.ReqSK_S07_RunTWAPPLUSOrder(pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret3 == (int)STErrorID.NoError, "星途 - 执行S05 TWAP策略");
                                break;
                            case SKOperationType.STOP:
                                int ret4 = StServerUtility.ReqSK_S07_StopTWAPPLUSOrder(pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret4 == (int)STErrorID.NoError, "星途 - 停止S05 TWAP策略");
                                break;
                            case SKOperationType.MODIFY:
                                // Modify sends the full converted struct with the sequence id
                                // chosen at the top.
                                int ret5 = StServerUtility.ReqSK_S07_UptTWAPPLUSOrder(orderTwapplus, seq);
                                TraceHelper.Default.Trade(ret5 == (int)STErrorID.NoError, "星途 - 更新S05 TWAP策略");
                                break;
                        }
                        // A failed TWAPPLUS request is only logged, and no retry follows.
                        break;
                    }
                case "VWAP":
                    {
                        // VWAP goes through S31 with the node on every request. It is the only
                        // branch here with a default case.
                        S3031VWAPOrder orderVwap = pOrder.ToS3031VWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.ADD_RUNS07:
                                {
                                    // The node, the full S3031 VWAP struct and the sequence id go
                                    // out in one call.
                                    int result = StServerUtility.ReqSK_S31_AddAndRunVWAPOrder(orderVwap.szNode, orderVwap, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送创建并运行两融VWAP策略成功" : string.Format("星途-发送创建并运行两融VWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // The retry gets the VWAP struct and the same sequence id
                                        // as the failed request.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderVwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.CANCEL:
                                {
                                    int result = StServerUtility.ReqSK_S31_DelVWAPOrder(orderVwap.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送删除两融VWAP策略成功" : string.Format("星途-发送删除两融VWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderVwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.RUN:
                                {
                                    // Run, stop and end for VWAP carry the node and szCombOrderID
                                    // only.
                                    int result = StServerUtility.ReqSK_S31_RunVWAPOrder(orderVwap.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送执行两融VWAP策略成功" : string.Format("星途-发送执行两融VWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderVwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.STOP:
                                {
                                    // Stop is retried on failure with STOP as the operation type.
                                    int result = StServerUtility.ReqSK_S31_StopVWAPOrder(orderVwap.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送暂停两融VWAP策略成功" : string.Format("星途-发送暂停两融VWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderVwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.MODIFY:
                                {
                                    // Modify sends the whole VWAP struct, with seq equal to the
                                    // order's own positive id when it has one.
                                    int result = StServerUtility.ReqSK_S31_UptVWAPOrder(orderVwap.szNode, orderVwap, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送更新两融VWAP策略成功" : string.Format("星途-发送更新两融VWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderVwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.END:
                            // END shares its block with default, so every operation type without
                            // its own case here, AddS07 included, sends an End request for the
                            // VWAP strategy and retries it on failure.
                            default:
                                {
                                    // Because default shares this block, the log message and the
                                    // retry for an unlisted type look the same as for a real END,
                                    // except that the retry receives the original operation type.
                                    // Example: AddS07 for "VWAP" sends an End request, logs the
                                    // end text and retries with AddS07.
                                    int result = StServerUtility.ReqSK_S31_EndVWAPOrder(orderVwap.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送结束两融VWAP策略成功" : string.Format("星途-发送结束两融VWAP策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, orderVwap, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                        }
                        // Every VWAP operation type reaches some request, because of the default
                        // case above.
                        break;
                    }
                case "VWAPPLUS":
                    {
                        // VWAPPLUS uses the S07 interface: AddS07 rather than ADD_RUNS07, no node,
                        // no END case and no retry.
                        S05VWAPPLUSOrder orderVwapplus = pOrder.ToVWAPPLUSStruct();
                        switch (pOptType)
                        {
                            // Only AddS07 creates a VWAPPLUS strategy, from the converted struct
                            // and seq with no node.
                            case SKOperationType.AddS07:
                                int ret1 = StServerUtility.ReqSK_S07_AddVWAPPLUSOrder(orderVwapplus, seq);
                                TraceHelper.Default.Trade(ret1 == (int)STErrorID.NoError, "星途 - 创建S07 VWAP策略");
                                break;
                            case SKOperationType.CANCEL:
                                int ret2 = StServerUtility.ReqSK_S07_DelVWAPPLUSOrder(pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret2 == (int)STErrorID.NoError, "星途 - 删除S07 VWAP策略");
                                break;
                            case SKOperationType.RUN:
                                // Run, stop and delete pass only szCombOrderID and seq.
                                int ret3 = StServerUtility.ReqSK_S07_RunVWAPPLUSOrder(pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret3 == (int)STErrorID.NoError, "星途 - 执行S07 VWAP策略");
                                break;
                            case SKOperationType.STOP:
                                int ret4 = StServerUtility.ReqSK_S07_StopVWAPPLUSOrder(pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret4 == (int)STErrorID.NoError, "星途 - 停止S07 VWAP策略");
                                break;
                            case SKOperationType.MODIFY:
                                // Modify sends the full converted struct with the chosen sequence
                                // id.
                                int ret5 = StServerUtility.ReqSK_S07_UptVWAPPLUSOrder(orderVwapplus, seq);
                                TraceHelper.Default.Trade(ret5 == (int)STErrorID.NoError, "星途 - 更新S07 VWAP策略");
                                break;
                        }
                        // A failed VWAPPLUS request is only logged as a failure flag, and no retry
                        // follows.
                        break;
                    }
                case "新TWAP":
                    {
                        // "新TWAP" goes through S23 but answers AddS07, not ADD_RUNS07, and its
                        // AddS07 case calls the AddAndRun request. Failures are only logged, never
                        // retried.
                        S223TWAPOrder tworder = pOrder.ToS223TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.AddS07:
                                // Unlike the other S23 branches, the result is reduced to a
                                // success flag for the log and no code value is written. A failure
                                // does not lead to TrySK07OpererateComborder.
                                int ret1 = StServerUtility.ReqSK_S23_AddAndRunTWAPOrder(tworder.szNode, tworder, seq);
                                TraceHelper.Default.Trade(ret1 == (int)STErrorID.NoError, "星途 - 创建S14 TWAP策略");
                                break;
                            case SKOperationType.CANCEL:
                                int ret2 = StServerUtility.ReqSK_S23_DelTWAPOrder(tworder.szNode, pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret2 == (int)STErrorID.NoError, "星途 - 删除S14 TWAP策略");
                                break;
                            case SKOperationType.RUN:
                                // Run, stop and end take the node from the converted struct and
                                // the strategy from szCombOrderID.
                                int ret3 = StServerUtility.ReqSK_S23_RunTWAPOrder(tworder.szNode, pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret3 == (int)STErrorID.NoError, "星途 - 执行S14 TWAP策略");
                                break;
                            case SKOperationType.STOP:
                                int ret4 = StServerUtility.ReqSK_S23_StopTWAPOrder(tworder.szNode, pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret4 == (int)STErrorID.NoError, "星途 - 停止S14 TWAP策略");
                                break;
                            case SKOperationType.MODIFY:
                                // Modify sends the full S223 TWAP struct with the node.
                                int ret5 = StServerUtility.ReqSK_S23_UptTWAPOrder(tworder.szNode, tworder, seq);
                                TraceHelper.Default.Trade(ret5 == (int)STErrorID.NoError, "星途 - 更新S14 TWAP策略");
                                break;
                            case SKOperationType.END:
                                // END has a case here, unlike the S07-based branches, and sends
                                // only the node and szCombOrderID.
                                int ret6 = StServerUtility.ReqSK_S23_EndTWAPOrder(tworder.szNode, pOrder.szCombOrderID, seq);
                                TraceHelper.Default.Trade(ret6 == (int)STErrorID.NoError, "星途 - 结束S14 TWAP策略");
                                break;
                        }
                        // Operation types without a "新TWAP" case, ADD_RUNS07 included, stop here
                        // after the event.
                        break;
                    }
                case "Iceberg":
                    {
                        // Iceberg goes through S23 with the node on every request and answers
                        // ADD_RUNS07. Each case retries on failure.
                        S223StSTICEOrder order = pOrder.ToIce223Struct();
                        switch (pOptType)
                        {
                            case SKOperationType.ADD_RUNS07:
                                {
                                    // The node, the full S223 ICE struct and the sequence id go
                                    // out in one call.
                                    int result = StServerUtility.ReqSK_S23_AddAndRunICEOrder(order.szNode, order, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送创建并运行两融ICE策略成功" : string.Format("星途-发送创建并运行两融ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // The retry gets the ICE struct and the same sequence id
                                        // as the failed request.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, order, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.CANCEL:
                                {
                                    int result = StServerUtility.ReqSK_S23_DelICEOrder(order.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送删除两融ICE策略成功" : string.Format("星途-发送删除两融ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, order, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.RUN:
                                {
                                    // Run, stop and end for Iceberg carry the node and
                                    // szCombOrderID only.
                                    int result = StServerUtility.ReqSK_S23_RunICEOrder(order.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送执行两融ICE策略成功" : string.Format("星途-发送执行两融ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, order, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.STOP:
                                {
                                    // A failed stop logs its code and is retried with STOP as the
                                    // operation type.
                                    int result = StServerUtility.ReqSK_S23_StopICEOrder(order.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送暂停两融ICE策略成功" : string.Format("星途-发送暂停两融ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, order, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.MODIFY:
                                {
                                    // Modify goes through UptICEPOrder with the whole ICE struct
                                    // and the order's own positive id when it has one.
                                    int result = StServerUtility.ReqSK_S23_UptICEPOrder(order.szNode, order, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送更新两融ICE策略成功" : string.Format("星途-发送更新两融ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        // The retry gets the struct that the failed update sent.
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, order, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                            case SKOperationType.END:
                                {
                                    // END sends its own S23 end request and is retried on failure
                                    // like the other Iceberg cases.
                                    int result = StServerUtility.ReqSK_S23_EndICEOrder(order.szNode, pOrder.szCombOrderID, seq);
                                    string msg = result == (int)STErrorID.NoError ? "星途-发送结束两融ICE策略成功" : string.Format("星途-发送结束两融ICE策略失败:[{0}]", result);
                                    TraceHelper.Default.Trade(msg);
                                    if (result == (int)STErrorID.NoError)
                                    {

                                    }
                                    else
                                    {
                                        TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, order, seq, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Sell);
                                    }
                                    break;
                                }
                        }
                        // The method is void, so a caller gets no result code back from any
                        // branch. An algorithm name that matches no case also ends here, with only
                        // the event sent.
                        break;
                    }
            }
        }
    }
}
