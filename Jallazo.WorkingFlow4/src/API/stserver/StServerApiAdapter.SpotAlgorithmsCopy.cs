/*
 * Takes one algorithm order plus an operation type and sends the matching create, delete, run,
 * pause, update, finish or query request to the strategy server through StServerUtility.
 * SKS05OperateCombOrder first stamps the order with a sequence id and the node from skywayHandler,
 * then raises a ManageSkS05Order event so the UI can show the pending operation. After that it
 * fills missing account fields and dispatches on the algorithm name. The S22, S30 and S24 request
 * families pass a node and call TrySKOpererateComborder when the first request returns nonzero;
 * the S05 families take no node and have no fallback. Helper methods query and update per-order
 * volume details, and TrySK07OpererateComborder repeats an operation up to five times with growing
 * pauses.
 */
using System;
using Jallazo.Common;
using Jallazo.Common4;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerApiAdapter: IDisposable
    {
        /// <summary>
        /// Supplies CurSkStkNodeTx, the node written into every order and passed to each Query
        /// request. It starts as null and is never assigned in this part of the class, so it must
        /// be set elsewhere before SKS05OperateCombOrder runs, or the node lookup throws
        /// NullReferenceException.
        /// </summary>
        private StServerEventHandler skywayHandler = null;

        /// <summary>
        /// 对计算机组SK05的操作，包括增加，更新，删除，运行，暂停，查询等
        /// </summary>
        /// <param name="pOrder"></param>
        /// <param name="pOptType"></param>
        public void SKS05OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType, TradeMethodType trade = TradeMethodType.MT_16_CreditTrade)
        {
            // The id links the UI event, the outgoing request and later server responses. A fresh
            // id is taken on each call unless the Insert case below keeps an existing one.
            int skOptSequenceId = SequenceManager.Instance.NextSkId;
            // Only Insert keeps an existing positive seqenceId, so resubmitting an order reuses
            // its id. For example, an order with seqenceId 37 inserted again is sent with 37.
            // Every other operation type, and an Insert with seqenceId 0, gets the new id from
            // SequenceManager.
            if (pOptType == SKOperationType.Insert && (pOrder.seqenceId > 0))
            {
                //如果已有序列号，则使用原来的序列号
                skOptSequenceId = pOrder.seqenceId;
            }

            //设置上从交易网络获取实时的节点
            pOrder.szNode = skywayHandler.CurSkStkNodeTx;

            //操作的ID号
            pOrder.seqenceId = skOptSequenceId;
            // The response shares pOrder rather than copying its fields, so later changes to
            // pOrder in this method are visible through mOrderData. OprtSuccess is set to true
            // before any request is made and is not changed in this method.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.OT_19_MANAGE_SK_S05_ORDER);
            response.OprtSequenceId = skOptSequenceId;
            response.mOrderData = pOrder;
            response.OprtType = pOptType;
            response.OprtSuccess = true; //构造后判断
            // The event is raised before any request is sent, so the UI sees the operation even if
            // the request later fails or the algorithm name matches no case below. Query skips the
            // event and only sends its request.
            if (pOptType != SKOperationType.Query)
            {//对于查询，不用发送回调
                //发送一条出去就行，让界面态显示正在操作
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS05Order, response);
            }

            // For this operation type the method stops after raising the UI event. No account
            // fields are filled and nothing is sent to the strategy server.
            if (pOptType == SKOperationType.Insert_ForAssetBusiness)
            {//对于采用非交易方式来执行内容，暂不继续交易
                return;
            }
            // When the order has no investor id, the logged-in stock investor id is used instead.
            // This value drives the shareholder lookup, the asset lookup and the UserID default
            // below.
            string shareholderId = pOrder.InvestorID;
            if (string.IsNullOrEmpty(shareholderId))
            {
                // Global.LoginedStockInvestorID is not checked here, so an empty value simply
                // flows into the lookups below.
                shareholderId = Global.LoginedStockInvestorID;
            }

            // The order's numeric iExchangeID is cast to ToraExchangeType, so it must hold a value
            // valid for that enum for the lookup to match an exchange. The result is used only as
            // the default for ShareHolderID.
            string investorId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.AST_01_STOCK, shareholderId, (ToraExchangeType)pOrder.iExchangeID);


            
            // Stays empty when no asset record is found, so in that case AccountID is filled with
            // an empty string.
            string accountId = "";
            // A new XtraMyAssetModel is created on every call just to look up the asset record for
            // this investor id. A null result is handled by the check below.
            AppAssetData assetData = new Jallazo.Cache.Mvp.XtraMyAssetModel().GetToraAssetByInverstroID(shareholderId);
            if (assetData != null)
            {
                accountId = assetData.AccountId;
            }

            // The four defaults below only fill empty fields and never overwrite values the caller
            // set. shareholderId was captured before this line, so it already holds the same
            // fallback value assigned here.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            {
                //更新一下
                pOrder.InvestorID = Global.LoginedStockInvestorID;
            }

            // UserID defaults to the resolved investor id. For example, an order with empty
            // InvestorID and UserID gets the logged-in id in both fields.
            if (string.IsNullOrEmpty(pOrder.UserID))
            {
                pOrder.UserID = shareholderId;
            }

            // AccountID defaults to the asset record's AccountId, or an empty string when no asset
            // was found.
            if (string.IsNullOrEmpty(pOrder.AccountID))
            {
                pOrder.AccountID = accountId;
            }

            // ShareHolderID defaults to the value from GetStockShareholder, not to the investor id
            // held in shareholderId.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            {
                pOrder.ShareHolderID = investorId;
            }

            // The algorithm name selects both the struct conversion and the request family below.
            string suanfaName = pOrder.SuanFaMing;

            // C# string switch matching is exact and case-sensitive. A name that matches no case,
            // for example "twap" in lowercase, sends no request, even though the UI event above
            // has already been raised.
            switch (suanfaName)
            {
                // POV orders use the S22 TPOV requests. Each non-query case below sends one
                // request with the node and the shared sequence id, logs the result, and on a
                // nonzero return calls TrySKOpererateComborder with the same arguments.
                case "POV":
                    {
                        // The conversion runs after the node, sequence id and account defaults
                        // have been set on pOrder, so the struct is built from the completed
                        // order.
                        S223TPOVOrder order = pOrder.ToS223TPOVStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Insert:
                                {
                                    // Insert sends the whole converted struct and asks the server
                                    // to create the order and start it in one request. A return
                                    // code of 0 counts as sent.
                                    int iRet = StServerUtility.ReqSK_S22_AddAndRunTPOVOrder(order.szNode, order, skOptSequenceId);
                                    // The success and failure texts go to the trade log. On
                                    // failure the return code is embedded; for example, iRet -3
                                    // appends "[-3]".
                                    string resultString = (iRet == 0 ? "星途-发送创建并运行现货TPOV策略成功" : string.Format("星途-发送创建并运行现货TPOV策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        // This break leaves the inner switch, not the block, so a
                                        // successful send skips the TrySKOpererateComborder
                                        // fallback on the next line.
                                        break; //就不再操作了
                                    }
                                    // Reached only when the first request returned nonzero. The
                                    // fallback gets the algorithm name, node, converted struct,
                                    // sequence id and operation type.
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;
                            // Delete, Run, Stop and Finish identify the server-side order only by
                            // szCombOrderID and node. For these operations, fields in the
                            // converted struct other than szNode are not sent.
                            case SKOperationType.Delete:
                                {
                                    // Same pattern as Insert: a return code of 0 counts as sent,
                                    // any other value is logged with the code and handed to the
                                    // fallback.
                                    int iRet = StServerUtility.ReqSK_S22_DelTPOVOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送删除现货TPOV策略成功" : string.Format("星途-发送删除现货TPOV策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                {
                                    // Run and Stop follow the same pattern, with the combination
                                    // order id as the only order data sent.
                                    int iRet = StServerUtility.ReqSK_S22_RunTPOVOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送执行现货TPOV策略成功" : string.Format("星途-发送执行现货TPOV策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Stop:
                                {
                                    // Stop pauses the strategy; Finish below ends it. Both take
                                    // only the node and the combination order id.
                                    int iRet = StServerUtility.ReqSK_S22_StopTPOVOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送暂停现货TPOV策略成功" : string.Format("星途-发送暂停现货TPOV策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Update:
                                {
                                    // Update is the only request besides Insert that sends the
                                    // full struct, so changed parameters must already be on pOrder
                                    // before this method is called.
                                    int iRet = StServerUtility.ReqSK_S22_UptTPOVOrder(order.szNode, order, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送更新现货TPOV策略成功" : string.Format("星途-发送更新现货TPOV策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Finish:
                                {
                                    // Same success and fallback handling as the other S22 cases.
                                    int iRet = StServerUtility.ReqSK_S22_EndTPOVOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送停止现货TPOV策略成功" : string.Format("星途-发送停止现货TPOV策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Query:
                                // Query reads the node directly from skywayHandler and sends only
                                // the sequence id. Its return code is not checked, logged or
                                // retried.
                                StServerUtility.ReqSK_S22_QryTPOVOrder(skywayHandler.CurSkStkNodeTx, skOptSequenceId);
                                break;

                        }
                    }
                    break;

                // TWAP uses the S30 request family with the same per-operation shape as POV: node
                // plus struct for Insert and Update, node plus szCombOrderID for the rest, and a
                // fallback call on nonzero return.
                case "TWAP":
                    {
                        // The struct is rebuilt from pOrder here in its own S30 type, so the
                        // fields filled above are included.
                        S3031TWAPOrder order = pOrder.ToS3031TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Insert:
                                {
                                    // Creates and starts the TWAP order in one request. A return
                                    // code of 0 skips the fallback.
                                    int iRet = StServerUtility.ReqSK_S30_AddAndRunTWAPOrder(order.szNode, order, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送创建并运行现货TWAP策略成功" : string.Format("星途-发送创建并运行现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    // Delete sends the node and combination order id only; on
                                    // failure the same arguments go to TrySKOpererateComborder.
                                    int iRet = StServerUtility.ReqSK_S30_DelTWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送删除现货TWAP策略成功" : string.Format("星途-发送删除现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                {
                                    // Run, Stop and Finish in this block differ only in the
                                    // StServerUtility method called.
                                    int iRet = StServerUtility.ReqSK_S30_RunTWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送执行现货TWAP策略成功" : string.Format("星途-发送执行现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Stop:
                                {
                                    int iRet = StServerUtility.ReqSK_S30_StopTWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送暂停现货TWAP策略成功" : string.Format("星途-发送暂停现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Update:
                                {
                                    // Update resends the whole converted struct under the same
                                    // sequence id.
                                    int iRet = StServerUtility.ReqSK_S30_UptTWAPOrder(order.szNode, order, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送更新现货TWAP策略成功" : string.Format("星途-发送更新现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Finish:
                                {
                                    int iRet = StServerUtility.ReqSK_S30_EndTWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送停止现货TWAP策略成功" : string.Format("星途-发送停止现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Query:
                                // As in the POV block, Query uses the handler's node, sends no
                                // order data and ignores its return code.
                                StServerUtility.ReqSK_S30_QryTWAPOrder(skywayHandler.CurSkStkNodeTx, skOptSequenceId);
                                break;

                        }
                    }
                    break;

                // "TWAP+" goes to the S24 request family, which is separate from the S30 family
                // used for "TWAP" and from the S05 family used for "TWAPPLUS".
                case "TWAP+":
                    {
                        // Uses the S245 struct conversion; the later calls pass order.szNode from
                        // this struct.
                        S245TWAPOrder order = pOrder.ToS245TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Insert:
                                {
                                    // Same send, log and fallback sequence as the other Insert
                                    // cases.
                                    int iRet = StServerUtility.ReqSK_S24_AddAndRunTWAPOrder(order.szNode, order, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送创建运行现货TWAP+策略成功" : string.Format("星途-发送创建运行现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    // Delete, Run, Stop, Update and Finish below follow the S24
                                    // variant of the same pattern.
                                    int iRet = StServerUtility.ReqSK_S24_DelTWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送删除现货TWAP+策略成功" : string.Format("星途-发送删除现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                {
                                    int iRet = StServerUtility.ReqSK_S24_RunTWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送执行现货TWA+P策略成功" : string.Format("星途-发送执行现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Stop:
                                {
                                    int iRet = StServerUtility.ReqSK_S24_StopTWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送暂停现货TWAP+策略成功" : string.Format("星途-发送暂停现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Update:
                                {
                                    // Update sends the full S245 struct, so it carries whatever
                                    // the conversion copied from pOrder.
                                    int iRet = StServerUtility.ReqSK_S24_UptTWAPOrder(order.szNode, order, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送更新现货TWAP+策略成功" : string.Format("星途-发送更新现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Finish:
                                {
                                    int iRet = StServerUtility.ReqSK_S24_EndTWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送停止现货TWAP+策略成功" : string.Format("星途-发送停止现货TWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Query:
                                // Sends only the handler's node and the sequence id; no fallback
                                // is used for queries.
                                StServerUtility.ReqSK_S24_QryTWAPOrder(skywayHandler.CurSkStkNodeTx, skOptSequenceId);
                                break;

                        }
                    }
                    break;

                // The S05 family takes no node argument. Each case logs only a success flag and
                // calls no fallback. There is no Query or Finish case, so those operation types
                // send nothing for this algorithm, although Finish has already raised the UI
                // event.
                case "TWAPPLUS": //增加直接对应主方发过来的类型，直接走计算机组的策略
                    {
                        // Converted with ToTWAPPLUSStruct. Only Insert and Update below use the
                        // struct; the other cases send szCombOrderID.
                        S05TWAPPLUSOrder order = pOrder.ToTWAPPLUSStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Insert:
                                {
                                    // Adds the order without a separate run step in the request
                                    // name; starting it is done by the Run case.
                                    int iRet = StServerUtility.ReqSK_S05_AddTWAPPLUSOrder(order, skOptSequenceId);
                                    // This TraceHelper overload takes a success flag and a label
                                    // instead of a prebuilt message, so the numeric return code is
                                    // not written to this log entry.
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 创建S05 TWAP策略");

                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    // A failed delete is only logged; the method does not retry or
                                    // report it back through the event.
                                    int iRet = StServerUtility.ReqSK_S05_DelTWAPPLUSOrder(pOrder.szCombOrderID, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 删除S05 TWAP策略");
                                }
                                break;

                            case SKOperationType.Run:
                                {
                                    // Run and Stop send the combination order id with the shared
                                    // sequence id.
                                    int iRet = StServerUtility.ReqSK_S05_RunTWAPPLUSOrder(pOrder.szCombOrderID, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 执行S05 TWAP策略");
                                }
                                break;

                            case SKOperationType.Stop:
                                {
                                    int iRet = StServerUtility.ReqSK_S05_StopTWAPPLUSOrder(pOrder.szCombOrderID, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 停止S05 TWAP策略");
                                }
                                break;

                            case SKOperationType.Update:
                                {
                                    // Update sends the whole converted struct without a node.
                                    int iRet = StServerUtility.ReqSK_S05_UptTWAPPLUSOrder(order, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 更新S05 TWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                // VWAP uses the S30 family like TWAP, with VWAP-specific requests and the same
                // fallback on nonzero return.
                case "VWAP":
                    {
                        // The S3031 VWAP struct is built from the completed pOrder; its szNode is
                        // passed with every non-query request below.
                        S3031VWAPOrder order = pOrder.ToS3031VWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Insert:
                                {
                                    // Creates and runs in one request; success skips the fallback
                                    // through the inner-switch break.
                                    int iRet = StServerUtility.ReqSK_S30_AddAndRunVWAPOrder(order.szNode, order, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送创建并运行现货VWAP策略成功" : string.Format("星途-发送创建并运行现货VWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    // Delete, Run, Stop and Finish send only the node and
                                    // szCombOrderID.
                                    int iRet = StServerUtility.ReqSK_S30_DelVWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送删除现货VWAP策略成功" : string.Format("星途-发送删除现货VWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                {
                                    int iRet = StServerUtility.ReqSK_S30_RunVWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送执行现货VWAP策略成功" : string.Format("星途-发送执行现货VWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Stop:
                                {
                                    int iRet = StServerUtility.ReqSK_S30_StopVWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送暂停现货VWAP策略成功" : string.Format("星途-发送暂停现货VWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Update:
                                {
                                    // Update sends the full VWAP struct; a nonzero return goes to
                                    // the fallback.
                                    int iRet = StServerUtility.ReqSK_S30_UptVWAPOrder(order.szNode, order, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送更新现货VWAP策略成功" : string.Format("星途-发送更新现货VWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Finish:
                                {
                                    int iRet = StServerUtility.ReqSK_S30_EndVWAPOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送结束现货VWAP策略成功" : string.Format("星途-发送结束现货VWAP策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Query:
                                // Query uses skywayHandler's node and the sequence id only; its
                                // return code is discarded.
                                StServerUtility.ReqSK_S30_QryVWAPOrder(skywayHandler.CurSkStkNodeTx, skOptSequenceId);
                                break;
                        }
                    }
                    break;
                // VWAPPLUS follows the S05 pattern: no node, success-flag logging, no fallback,
                // and no Query or Finish case.
                case "VWAPPLUS":
                    {
                        S05VWAPPLUSOrder order = pOrder.ToVWAPPLUSStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Insert:
                                {
                                    // Adds the order; a nonzero return is logged as a failure and
                                    // nothing further happens.
                                    int iRet = StServerUtility.ReqSK_S05_AddVWAPPLUSOrder(order, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 创建S05 VWAP策略");

                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    int iRet = StServerUtility.ReqSK_S05_DelVWAPPLUSOrder(pOrder.szCombOrderID, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 删除S05 VWAP策略");
                                }
                                break;

                            case SKOperationType.Run:
                                {
                                    // Run, Stop and Delete in this block send only szCombOrderID
                                    // with the sequence id.
                                    int iRet = StServerUtility.ReqSK_S05_RunVWAPPLUSOrder(pOrder.szCombOrderID, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 执行S05 VWAP策略");
                                }
                                break;

                            case SKOperationType.Stop:
                                {
                                    int iRet = StServerUtility.ReqSK_S05_StopVWAPPLUSOrder(pOrder.szCombOrderID, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 停止S05 VWAP策略");
                                }
                                break;

                            case SKOperationType.Update:
                                {
                                    int iRet = StServerUtility.ReqSK_S05_UptVWAPPLUSOrder(order, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 更新S05 VWAP策略");
                                }
                                break;
                        }
                    }
                    break;
                // TWAPOV also uses the S05 family, so it has the same limits as TWAPPLUS and
                // VWAPPLUS: no node argument, no Query or Finish case, and no fallback.
                case "TWAPOV":
                    {
                        S05TWAPOVOrder order = pOrder.ToTWAPOVStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.Insert:
                                {
                                    // Adds the order from the converted struct; Run must be sent
                                    // separately to start it.
                                    int iRet = StServerUtility.ReqSK_S05_AddTWAPOVOrder(order, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 创建S05 TWAPOV策略");

                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    int iRet = StServerUtility.ReqSK_S05_DelTWAPOVOrder(pOrder.szCombOrderID, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 删除S05 TWAPOV策略");
                                }
                                break;

                            case SKOperationType.Run:
                                {
                                    int iRet = StServerUtility.ReqSK_S05_RunTWAPOVOrder(pOrder.szCombOrderID, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 执行S05 TWAPOV策略");
                                }
                                break;

                            case SKOperationType.Stop:
                                {
                                    int iRet = StServerUtility.ReqSK_S05_StopTWAPOVOrder(pOrder.szCombOrderID, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 停止S05 TWAPOV策略");
                                }
                                break;

                            case SKOperationType.Update:
                                {
                                    // Update sends the full TWAPOV struct.
                                    int iRet = StServerUtility.ReqSK_S05_UptTWAPOVOrder(order, skOptSequenceId);
                                    TraceHelper.Default.Trade(iRet == 0, "星途 - 更新S05 TWAPOV策略");
                                }
                                break;
                        }
                    }
                    break;
                // "Iceberg" uses the S22 ICE requests, the same family as POV, with the ICE struct
                // from ToIce223Struct.
                case "Iceberg":
                    {
                        S223StSTICEOrder order = pOrder.ToIce223Struct();
                        switch (pOptType)
                        {
                            case SKOperationType.Insert:
                                {
                                    // Creates and runs the ICE order in one request; nonzero
                                    // returns go to the fallback with the ICE struct.
                                    int iRet = StServerUtility.ReqSK_S22_AddAndRunICEOrder(order.szNode, order, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送创建并运行现货ICE策略成功" : string.Format("星途-发送创建并运行现货ICE策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;
                            case SKOperationType.Delete:
                                {
                                    // Delete, Run, Stop and Finish follow the node-plus-id shape
                                    // of the S22 family.
                                    int iRet = StServerUtility.ReqSK_S22_DelICEOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送删除现货ICE策略成功" : string.Format("星途-发送删除现货ICE策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Run:
                                {
                                    int iRet = StServerUtility.ReqSK_S22_RunICEOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送执行现货ICE策略成功" : string.Format("星途-发送执行现货ICE策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Stop:
                                {
                                    int iRet = StServerUtility.ReqSK_S22_StopICEOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送暂停现货ICE策略成功" : string.Format("星途-发送暂停现货ICE策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Update:
                                {
                                    // Update sends the full ICE struct, with the same success
                                    // break and fallback as the other cases.
                                    int iRet = StServerUtility.ReqSK_S22_UptICEPOrder(order.szNode, order, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送更新现货ICE策略成功" : string.Format("星途-发送更新现货ICE策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Finish:
                                {
                                    int iRet = StServerUtility.ReqSK_S22_EndICEOrder(order.szNode, pOrder.szCombOrderID, skOptSequenceId);
                                    string resultString = (iRet == 0 ? "星途-发送停止现货ICE策略成功" : string.Format("星途-发送停止现货ICE策略失败:[{0}]", iRet));
                                    TraceHelper.Default.Trade(resultString);
                                    if (iRet == 0)
                                    {
                                        break; //就不再操作了
                                    }
                                    TrySKOpererateComborder(pOrder.SuanFaMing, order.szNode, order, skOptSequenceId, pOptType);
                                }
                                break;

                            case SKOperationType.Query:
                                // Query sends only the handler's node and sequence id and ignores
                                // the return code.
                                StServerUtility.ReqSK_S22_QryICEOrder(skywayHandler.CurSkStkNodeTx, skOptSequenceId);
                                break;
                        }
                    }
                    break;
            }

        }
        /// <summary>
        /// 查询组合委托的实时成交情况
        /// </summary>
        /// <param name="pOrder"></param>
        public void SKS05QryVolume(S05CombOrderData pOrder)
        {
            // Handles only "TWAP" and "VWAP"; any other algorithm name sends no query. The request
            // is made with the combination order id alone.
            string suanfaName = pOrder.SuanFaMing; ;
            switch (suanfaName)
            {
                case "TWAP":
                    {
                        // Each call takes a fresh sequence id that is not stored or returned, so
                        // this method leaves the caller nothing to match a later response against.
                        StServerUtility.ReqSK_S05_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    }
                    break;

                case "VWAP":
                    {
                        // The VWAP branch mirrors the TWAP branch with the VWAP volume-detail
                        // request.
                        StServerUtility.ReqSK_S05_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    }
                    break;
            }
        }
        public void SKSO5UpdateTwapVolume(S05OrderVolumeData volumeData)
        {
            // The volume data is converted with ToMarketDllOrderVolumeDetail before sending under
            // a new sequence id. The return code is not checked.
            StServerUtility.ReqSK_S05_UptTWAPOrderVolumeDetail(volumeData.ToMarketDllOrderVolumeDetail(), SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 尝试普通的计算机组委操作
        /// </summary>
        /// <param name="suanfaName"> 算法类型</param>
        /// <param name="szNode"></param>
        /// <param name="paraObj">具体的委托参数</param>
        /// <param name="direction">委托参数方向</param>
        /// <param name="pOptType"></param>
        private void TrySK07OpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_Buy)
        {
            // A 20 ms pause runs before the first attempt. Like the later pauses, it blocks the
            // calling thread.
            System.Threading.Thread.Sleep(20);
            // tryCount runs from 4 down to 0, which gives five attempts at most. The loop stops
            // early on the first attempt that returns 0.
            for (int tryCount = 4; tryCount >= 0; tryCount--)
            {
                // Each attempt repeats the operation through TrySK07OpererateComborderFunc with
                // the same arguments. direction defaults to TORA_TSTP_D_Buy when the caller omits
                // it.
                int iRet = TrySK07OpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType, direction);
                // Turns the countdown into a 1-based attempt number: tryCount 4 gives attempt 1,
                // and tryCount 0 gives attempt 5.
                int curTry = 5 - tryCount;
                string resultString = (string.Format("星途-尝试第{0}次{1}:{2}两融策略:[{3}]", curTry, suanfaName, pOptType.ToString(), iRet));
                TraceHelper.Default.Trade(resultString);
                if (iRet == 0)
                {
                    break; //就不再操作了
                }
                // The pause grows by 100 ms per failed attempt: 100, 200, 300, 400, then 500 ms.
                // The last pause also runs after the fifth failure, so five failures block for 20
                // + 1500 = 1520 ms before the method returns.
                System.Threading.Thread.Sleep(100 * (5 - tryCount)); //暂停一会
            }
        }
    }
}
