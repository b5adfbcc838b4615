/*
 * Sends add, delete, run, pause, update and end requests for algorithmic comb orders to a strategy
 * server on behalf of the logged-in credit account. S07OperateCombOrder gives the order one
 * sequence id and the current node, reports the operation to the application through
 * AppProxyHandler, and stops there for order-only calls. Otherwise it fills missing investor,
 * user, account and shareholder fields, converts the order into the struct that matches its
 * algorithm name, and calls the StServerUtilityV2 request for the operation type. Every result
 * goes to the trade log. For the S23 and S25 requests, a zero result also goes to
 * TrySK07OpererateComborder with the same sequence id.
 */
namespace Jallazo.WorkingFlow4.API.stserverV2
{
    using System;
    using Jallazo.Common;
    using Jallazo.Common4;

    using Jallazo.Cache;
    using Jallazo.Cache.Mvp;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Utility;
    using Jallazo.Common.RequestResponse;
    using Jallazo.Common.structs;

    internal partial class StServerApiAdapterV2 : IDisposable
    {

        //请求下单
        public void S07OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // The sequence manager is read before the operation type is checked, so every call
            // advances it. For example, if NextSkId yields 100, an OptAddOrder that arrives with
            // seqenceId 42 leaves with seqenceId 100. An OptOrderOnly that arrives with 42 keeps
            // 42, and the 100 goes unused.
            var skSeqId = SequenceManager.Instance.NextSkId;
            //海外操作走自己的节点 只下单不托管
            pOrder.szNode = skywayHandler.CurSkCrtNodeTx;
            // An order-only request that already carries a positive seqenceId keeps it, so the
            // event below reports the id the order already has. A zero or negative id takes the
            // fresh one. The id drawn above is used up either way.
            if (pOptType == SKOperationType.OptOrderOnly && pOrder.seqenceId > 0)
            {
                // For example, OptOrderOnly with seqenceId 0 fails the positive test. The drawn
                // id, say 100, stays in skSeqId, is written back to the order below, and is the id
                // the event reports.
                skSeqId = pOrder.seqenceId;
            }
            // From here on the order, the event and every server request below share one sequence
            // id.
            pOrder.seqenceId = skSeqId; //海外服务器干完貌似会吧ID作为参数发回来

            // The application is told of the operation with OprtSuccess set to true before any
            // request goes out. This event is never corrected when a request below returns
            // nonzero, so a failure shows up only in the trade log.
            var apprsp = new ManageSkS07Response(AppWorkingFlowType.TX_S07TradeMessage);
            // The event is built and sent before the fields are filled further down. At send time,
            // InvestorID, UserID, AccountID and ShareHolderID still hold what the caller passed,
            // while szNode and seqenceId already hold the values set above.
            apprsp.OprtSequenceId = skSeqId;
            apprsp.mOrderData = pOrder;
            apprsp.OprtType = pOptType;
            apprsp.OprtSuccess = true;
            // This is the only place the method reports to the application. No request result
            // after this point is passed back through AppProxyHandler.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS07, apprsp);

            // Order-only calls end after the event. No fields are filled, nothing is sent to the
            // server and nothing is tracked.
            if (pOptType == SKOperationType.OptOrderOnly) return;

            // The int cast maps iExchangeID to ToraExchangeType by numeric value alone, so both
            // enums must keep the same numbering. This lookup and the asset read below run on
            // every call that is not order-only, even when the order already carries all four
            // fields.
            var shareHodler = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit,
                Global.LoginedCreditInvestorID, (ToraExchangeType)(int)pOrder.iExchangeID);

            // Stays empty when there is no credit asset, so a missing AccountID is then filled
            // with an empty string.
            var account = string.Empty;
            // A new XtraMyAssetModel is made on every call just to read the credit asset. If the
            // asset comes back with a null AccountID, account becomes null rather than empty, and
            // a missing pOrder.AccountID is then set to null.
            var assetData = new XtraMyAssetModel().GetCreditAsset();
            if (assetData != null)
            {
                account = assetData.AccountID;
            }

            //补充缺失字段
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            {
                // Only null or empty values are replaced; fields the caller already set are kept.
                pOrder.InvestorID = Global.LoginedCreditInvestorID;
            }

            // UserID is checked separately from InvestorID, so the two can end up different. For
            // example, InvestorID "A1" with an empty UserID leaves InvestorID as "A1" and sets
            // UserID to the logged-in credit investor id.
            if (string.IsNullOrEmpty(pOrder.UserID))
            {
                // UserID falls back to the same logged-in credit investor id as InvestorID.
                pOrder.UserID = Global.LoginedCreditInvestorID;
            }

            // These fills run before the switch, so each conversion below works on the filled
            // order. Any field a conversion copies from pOrder therefore carries the filled value,
            // not the caller's empty one.
            if (string.IsNullOrEmpty(pOrder.AccountID))
            {
                pOrder.AccountID = account;
            }

            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            {
                // The shareholder id comes from the lookup for the order's exchange, so orders on
                // different exchanges can receive different values. If the lookup gives null or
                // empty, the field stays null or empty.
                pOrder.ShareHolderID = shareHodler;
            }


            // Matched by exact, case-sensitive string comparison. A name not listed below sends
            // nothing and logs nothing, although the application has already been told of the
            // operation at this point.
            var alg = pOrder.SuanFaMing;

            // The outer switch has no default. After an unknown name, control leaves the switch
            // and the method ends, and the order keeps the id, node and filled fields set above.
            switch (alg)
            {
                // Each strategy case converts pOrder first and then switches on the operation. The
                // struct is therefore built even for operations that send only szCombOrderID, and
                // the S23 and S25 cases still read it for its szNode.
                case "POV":
                    // The S23 strategies (POV, TWAP, VWAP, Iceberg) and the S25 TWAP+ strategy
                    // follow one pattern. They send with the node from the converted struct, log
                    // the result, and on a zero result record the operation with
                    // TrySK07OpererateComborder. Returning on a nonzero result and breaking on
                    // success end the method alike, since nothing follows the outer switch.
                    var s23POV = pOrder.ToS223TPOVStruct();
                    // There is no default case here, so an operation type not listed sends nothing
                    // for POV.
                    switch (pOptType)
                    {
                        // The request goes to s23POV.szNode, but the tracking call below is given
                        // pOrder.szNode, the node set at the top. The two are the same only when
                        // the conversion carries that node into the struct.
                        case SKOperationType.OptAddOrder:
                            {
                                // Add and update send the whole converted struct. Delete, run,
                                // pause and end send only szCombOrderID, so those operations need
                                // the comb order id already set on pOrder.
                                var rslt = StServerUtilityV2.ReqSK_S23_AddAndRunTPOVOrder(s23POV.szNode, s23POV, skSeqId);
                                // On failure, the message includes the nonzero result code in
                                // brackets, for example [-1]. On success, no code appears in the
                                // text.
                                var msg = rslt == 0 ? "Fabrikam-发送创建并运行两融TPOV策略成功" :
                                    $"Fabrikam-发送创建并运行两融TPOV策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                // Only zero counts as success. Any positive or negative code
                                // returns before tracking.
                                if (rslt != 0) return;
                                // Every tracking call in this method passes Buy as the direction,
                                // whatever side the order has.
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23POV, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptDelOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_DelTPOVOrder(s23POV.szNode, pOrder.szCombOrderID,
                                    skSeqId);
                                // Unlike the other POV branches, delete logs through the
                                // two-argument Trade overload with a fixed text. Only whether the
                                // result was zero is passed, not the code itself.
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 删除S13 TPOV策略");
                                if (rslt != 0) return;
                                // Even for delete, the tracking call receives the converted struct
                                // together with the same skSeqId that the request carried, so both
                                // use one id.
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23POV, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }

                            break;
                        case SKOperationType.OptPlayOrder:
                            {
                                // Run sends szCombOrderID exactly as pOrder holds it. Nothing in
                                // this method checks it, so an empty id is sent as it is.
                                var rslt = StServerUtilityV2.ReqSK_S23_RunTPOVOrder(s23POV.szNode, pOrder.szCombOrderID,
                                    skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送执行两融TPOV策略成功" : $"Fabrikam-发送执行两融TPOV策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23POV, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptPauseOrder:
                            {
                                // Pause maps to the Stop request, while the end operation further
                                // down maps to the separate End request.
                                var rslt = StServerUtilityV2.ReqSK_S23_StopTPOVOrder(s23POV.szNode, pOrder.szCombOrderID,
                                    skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送暂停两融TPOV策略成功" : $"Fabrikam-发送暂停两融TPOV策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23POV, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }

                            break;
                        case SKOperationType.OptUpdateOrder:
                            {
                                // Like add, update sends the whole struct, so a field the caller
                                // changed reaches the server only if the conversion above copies
                                // it.
                                var rslt = StServerUtilityV2.ReqSK_S23_UptTPOVOrder(s23POV.szNode, s23POV, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送更新两融TPOV策略成功" : $"Fabrikam-发送更新两融TPOV策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23POV, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OperEndOrder:
                            {
                                // POV handles OperEndOrder explicitly. With no default, any other
                                // operation type leaves this switch with no request and no log
                                // line.
                                var rslt = StServerUtilityV2.ReqSK_S23_EndTPOVOrder(s23POV.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送停止两融TPOV策略成功" : $"Fabrikam-发送停止两融TPOV策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23POV, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                    }
                    // This break leaves the outer case. The breaks inside the inner switch leave
                    // only that inner switch, and C# forbids falling through to the next case
                    // label.
                    break;
                case "POVVA":
                    // POVVA uses the S07 requests, which take no node argument. Results are only
                    // logged and never passed to TrySK07OpererateComborder. There is no end case,
                    // so OperEndOrder sends nothing for this algorithm.
                    var s07POV = pOrder.ToTPOVVAStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.OptAddOrder:
                            // rslt is declared in this case, but its scope is the whole switch
                            // block. The later cases assign it rather than declare it, and each
                            // one sets it before use.
                            var rslt = StServerUtilityV2.ReqSK_S07_AddTPOVVAOrder(s07POV, skSeqId);
                            // The log line is the only outcome of each POVVA branch. A nonzero
                            // result does not return early, because nothing follows that it would
                            // skip.
                            TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 创建S07 TPOV策略");
                            break;
                        case SKOperationType.OptDelOrder:
                            // Delete, run and pause take the id straight from pOrder rather than
                            // from s07POV, so here the converted struct is used only by add and
                            // update.
                            rslt = StServerUtilityV2.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, skSeqId);
                            TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 删除S07 TPOV策略");
                            break;
                        case SKOperationType.OptPlayOrder:
                            rslt = StServerUtilityV2.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, skSeqId);
                            TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 执行S07 TPOV策略");
                            break;
                        case SKOperationType.OptPauseOrder:
                            rslt = StServerUtilityV2.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, skSeqId);
                            TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 暂停S07 TPOV策略");
                            break;
                        case SKOperationType.OptUpdateOrder:
                            rslt = StServerUtilityV2.ReqSK_S07_UptTPOVVAOrder(s07POV, skSeqId);
                            TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 更新S07 TPOV策略");
                            break;
                    }
                    break;
                // TWAP uses the S23 requests and covers all six operations, each one tracked on a
                // zero result.
                case "TWAP":
                    // The 新TWAP case further down uses the same conversion, so a change to
                    // ToS223TWAPStruct affects both names.
                    var s23TWAP = pOrder.ToS223TWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.OptAddOrder:
                            {
                                // For example, a zero result logs the success text and then tracks
                                // the operation under skSeqId. A result of 5 logs the failure text
                                // with [5] and returns with nothing tracked.
                                var rslt = StServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(s23TWAP.szNode, s23TWAP, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送创建并运行两融TWAP策略成功" : $"Fabrikam-发送创建并运行两融TWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptDelOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_DelTWAPOrder(s23TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 删除S14 TWAP策略");
                                var msg = rslt == 0 ? "Fabrikam-发送创建两融TWAP策略成功" : $"Fabrikam-发送创建两融TWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptPlayOrder:
                            {
                                // Run, pause and end pass the struct's node but take only
                                // szCombOrderID from the order, as in the POV case.
                                var rslt = StServerUtilityV2.ReqSK_S23_RunTWAPOrder(s23TWAP.szNode,pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送执行两融TWAP策略成功" : $"Fabrikam-发送执行两融TWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptPauseOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_StopTWAPOrder(s23TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送暂停两融TWAP策略成功" : $"Fabrikam-发送暂停两融TWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptUpdateOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_UptTWAPOrder(s23TWAP.szNode, s23TWAP, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送更新两融TWAP策略成功" : $"Fabrikam-发送更新两融TWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OperEndOrder:
                            {
                                // Unlike VWAP and Iceberg, TWAP lists OperEndOrder explicitly and
                                // has no default, so an unlisted operation type sends nothing.
                                var rslt = StServerUtilityV2.ReqSK_S23_EndTWAPOrder(s23TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送结束两融TWAP策略成功" : $"Fabrikam-发送结束两融TWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                    }
                    break;
                // TWAP+ uses the S25 requests with the same send, log and track pattern.
                case "TWAP+":
                    // The S25 requests take the struct from ToS245TWAPStruct, a different
                    // conversion from the S23 TWAP one, and the tracking calls in this case pass
                    // that struct.
                    var s245TWAP = pOrder.ToS245TWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.OptAddOrder:
                            {
                                // As in the S23 cases, only a zero result reaches
                                // TrySK07OpererateComborder.
                                var rslt = StServerUtilityV2.ReqSK_S25_AddAndRunTWAPOrder(s245TWAP.szNode, s245TWAP, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送创建并运行两融TWAP+策略成功" :
                                    $"Fabrikam-发送创建并运行两融TWAP+策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s245TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptDelOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S25_DelTWAPOrder(s245TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送创建两融TWAP策略成功" : $"Fabrikam-发送创建两融TWAP+策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s245TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptPlayOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S25_RunTWAPOrder(s245TWAP.szNode,pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送执行两融TWAP+策略成功" : $"Fabrikam-发送执行两融TWAP+策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s245TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptPauseOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S25_StopTWAPOrder(s245TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送暂停两融TWAP+策略成功" : $"Fabrikam-发送暂停两融TWAP+策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s245TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptUpdateOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S25_UptTWAPOrder(s245TWAP.szNode, s245TWAP, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送更新两融TWAP+策略成功" : $"Fabrikam-发送更新两融TWAP+策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s245TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OperEndOrder:
                            {
                                // TWAP+ lists OperEndOrder explicitly and has no default, so only
                                // the six listed operation types send anything.
                                var rslt = StServerUtilityV2.ReqSK_S25_EndTWAPOrder(s245TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送结束两融TWAP策略成功" : $"Fabrikam-发送结束两融TWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s245TWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                    }
                    break;
                // TWAPPLUS uses the S07 requests, which take no node argument. Results are only
                // logged, and there is no end case.
                case "TWAPPLUS":
                    // The TWAPPLUS struct is built for every operation but only add and update use
                    // it. The other three send szCombOrderID from pOrder.
                    var s07TWAP = pOrder.ToTWAPPLUSStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.OptAddOrder:
                            {
                                // Unlike POVVA, each TWAPPLUS branch declares its own rslt inside
                                // braces, so the names do not clash across cases.
                                var rslt = StServerUtilityV2.ReqSK_S07_AddTWAPPLUSOrder(s07TWAP, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 创建S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.OptDelOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S07_DelTWAPPLUSOrder(pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 删除S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.OptPlayOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S07_RunTWAPPLUSOrder(pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 执行S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.OptPauseOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S07_StopTWAPPLUSOrder(pOrder.szCombOrderID, skSeqId);
                                // Here too, pause maps to the Stop request rather than to an end
                                // request.
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 停止S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.OptUpdateOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S07_UptTWAPPLUSOrder(s07TWAP, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 更新S05 TWAP策略");
                            }
                            break;
                    }
                    break;
                // VWAP uses the S23 requests. There is no explicit end case; the default below
                // handles it.
                case "VWAP":
                    // VWAP and Iceberg are the only cases whose inner switch has a default. For
                    // them, every operation type that reaches the switch sends some request.
                    var s23VWAP = pOrder.ToS223VWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.OptAddOrder:
                            {
                                // The VWAP branches follow the POV pattern: the node comes from
                                // s23VWAP, add and update send the whole struct, and delete, run,
                                // pause and end send the id from pOrder.
                                var rslt = StServerUtilityV2.ReqSK_S23_AddAndRunVWAPOrder(s23VWAP.szNode, s23VWAP, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送创建并运行两融VWAP策略成功" : $"Fabrikam-发送创建并运行两融VWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23VWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptDelOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_DelVWAPOrder(s23VWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送删除两融VWAP策略成功" : $"Fabrikam-发送删除两融VWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23VWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptPlayOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_RunVWAPOrder(s23VWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送执行两融VWAP策略成功" : $"Fabrikam-发送执行两融VWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23VWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptPauseOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_StopVWAPOrder(s23VWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送暂停两融VWAP策略成功" : $"Fabrikam-发送暂停两融VWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23VWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        case SKOperationType.OptUpdateOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_UptVWAPOrder(s23VWAP.szNode, s23VWAP, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送更新两融VWAP策略成功" : $"Fabrikam-发送更新两融VWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23VWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                        // Any operation type not matched above, OperEndOrder included, sends an
                        // end request for this VWAP strategy.
                        default:
                            {
                                // OptOrderOnly never lands in this default, because the method
                                // returns right after the event for that type. In practice only
                                // OperEndOrder and any other enum values arrive here.
                                var rslt = StServerUtilityV2.ReqSK_S23_EndVWAPOrder(s23VWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                var msg = rslt == 0 ? "Fabrikam-发送结束两融VWAP策略成功" : $"Fabrikam-发送结束两融VWAP策略失败:[{rslt}]";
                                TraceHelper.Default.Trade(msg);
                                if (rslt != 0) return;
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s23VWAP, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            }
                            break;
                    }
                    break;
                // VWAPPLUS uses the S07 requests, which take no node argument. Results are only
                // logged, and there is no end case.
                case "VWAPPLUS":
                    // VWAPPLUS has the same shape as TWAPPLUS: each branch has its own braced
                    // rslt, only add and update use s07VWAP, and the results go only to the log.
                    var s07VWAP = pOrder.ToVWAPPLUSStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.OptAddOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S07_AddVWAPPLUSOrder(s07VWAP, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 创建S07 VWAP策略");
                            }
                            break;
                        case SKOperationType.OptDelOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S07_DelVWAPPLUSOrder(pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 删除S07 VWAP策略");
                            }
                            break;
                        case SKOperationType.OptPlayOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S07_RunVWAPPLUSOrder(pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 执行S07 VWAP策略");
                            }
                            break;
                        case SKOperationType.OptPauseOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S07_StopVWAPPLUSOrder(pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 停止S07 VWAP策略");
                            }
                            break;
                        case SKOperationType.OptUpdateOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S07_UptVWAPPLUSOrder(s07VWAP, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 更新S07 VWAP策略");
                            }
                            break;
                    }

                    break;
                // Sends the same S23 TWAP requests, built by the same conversion, as the "TWAP"
                // case. Here the results are only logged and never passed to
                // TrySK07OpererateComborder.
                case "新TWAP":
                    // ToS223TWAPStruct is the same conversion the TWAP case uses, so both names
                    // send identical requests for identical orders. They differ only in the
                    // tracking step and the log text.
                    var newS223TWAP = pOrder.ToS223TWAPStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.OptAddOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(newS223TWAP.szNode, newS223TWAP, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 创建S14 TWAP策略");
                            }
                            break;
                        case SKOperationType.OptDelOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_DelTWAPOrder(newS223TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 删除S14 TWAP策略");
                            }
                            break;
                        case SKOperationType.OptPlayOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_RunTWAPOrder(newS223TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 执行S14 TWAP策略");
                            }
                            break;
                        case SKOperationType.OptPauseOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_StopTWAPOrder(newS223TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 停止S14 TWAP策略");
                            }
                            break;
                        case SKOperationType.OptUpdateOrder:
                            {
                                var rslt = StServerUtilityV2.ReqSK_S23_UptTWAPOrder(newS223TWAP.szNode, newS223TWAP, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 更新S14 TWAP策略");
                            }
                            break;
                        case SKOperationType.OperEndOrder:
                            {
                                // This end branch logs and stops. As in the rest of this case, no
                                // tracking call follows.
                                var rslt = StServerUtilityV2.ReqSK_S23_EndTWAPOrder(newS223TWAP.szNode, pOrder.szCombOrderID, skSeqId);
                                TraceHelper.Default.Trade(rslt == 0, "Fabrikam - 结束S14 TWAP策略");
                            }
                            break;
                    }
                    break;
                // Iceberg uses the S23 requests. Its add case tracks only on a zero result, which
                // has the same effect as the return-on-failure form used in the other cases.
                case "Iceberg":
                    // The Iceberg struct comes from ToIce223Struct and, like the other S23
                    // structs, supplies the node for each request.
                    var STICE = pOrder.ToIce223Struct();
                    switch (pOptType)
                    {
                        case SKOperationType.OptAddOrder:
                        {
                            var rslt = StServerUtilityV2.ReqSK_S23_AddAndRunICEOrder(STICE.szNode, STICE, skSeqId);
                            var msg = rslt == 0 ? "Fabrikam-发送创建并运行两融ICE策略成功" : $"Fabrikam-发送创建并运行两融ICE策略失败:[{rslt}]";
                            TraceHelper.Default.Trade(msg);
                            if (rslt == 0)
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, STICE, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            // This break sits inside the braces and ends the add branch. The brace
                            // placement differs from the other cases, but the flow is the same.
                            break;
                        }
                        case SKOperationType.OptDelOrder:
                        {
                            // From delete onward, the Iceberg branches return on a nonzero result
                            // like the other S23 cases, and each branch ends with its own break
                            // inside the braces.
                            var rslt = StServerUtilityV2.ReqSK_S23_DelICEOrder(STICE.szNode, pOrder.szCombOrderID, skSeqId);
                            var msg = rslt == 0 ? "Fabrikam-发送删除两融ICE策略成功" : $"Fabrikam-发送删除两融ICE策略失败:[{rslt}]";
                            TraceHelper.Default.Trade(msg);
                            if (rslt != 0) return;
                            TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, STICE, skSeqId, pOptType,
                                TTORATstpDirectionType.Buy);
                            break;
                        }
                        case SKOperationType.OptPlayOrder:
                        {
                            var rslt = StServerUtilityV2.ReqSK_S23_RunICEOrder(STICE.szNode, pOrder.szCombOrderID, skSeqId);
                            var msg = rslt == 0 ? "Fabrikam-发送执行两融ICE策略成功" : $"Fabrikam-发送执行两融ICE策略失败:[{rslt}]";
                            TraceHelper.Default.Trade(msg);
                            if (rslt != 0) return;
                            TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, STICE, skSeqId, pOptType,
                                TTORATstpDirectionType.Buy);
                            break;
                        }
                        case SKOperationType.OptPauseOrder:
                        {
                            var rslt = StServerUtilityV2.ReqSK_S23_StopICEOrder(STICE.szNode, pOrder.szCombOrderID, skSeqId);
                            var msg = rslt == 0 ? "Fabrikam-发送暂停两融ICE策略成功" : $"Fabrikam-发送暂停两融ICE策略失败:[{rslt}]";
                            TraceHelper.Default.Trade(msg);
                            if (rslt != 0) return;
                            TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, STICE, skSeqId, pOptType,
                                TTORATstpDirectionType.Buy);
                            break;
                        }
                        case SKOperationType.OptUpdateOrder:
                        {
                            // Apart from add, update is the only Iceberg request that sends the
                            // whole STICE struct, through ReqSK_S23_UptICEPOrder.
                            var rslt = StServerUtilityV2.ReqSK_S23_UptICEPOrder(STICE.szNode, STICE, skSeqId);
                            var msg = rslt == 0 ? "Fabrikam-发送更新两融ICE策略成功" : $"Fabrikam-发送更新两融ICE策略失败:[{rslt}]";
                            TraceHelper.Default.Trade(msg);
                            if (rslt != 0) return;
                            TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, STICE, skSeqId, pOptType,
                                TTORATstpDirectionType.Buy);
                            break;
                        }
                        // As with VWAP, any operation type not matched above, OperEndOrder
                        // included, sends an end request for the Iceberg strategy.
                        default:
                        {
                            // As in VWAP, OptOrderOnly never reaches this default, because that
                            // type returned right after the event.
                            var rslt = StServerUtilityV2.ReqSK_S23_EndICEOrder(STICE.szNode, pOrder.szCombOrderID, skSeqId);
                            var msg = rslt == 0 ? "Fabrikam-发送结束两融ICE策略成功" : $"Fabrikam-发送结束两融ICE策略失败:[{rslt}]";
                            TraceHelper.Default.Trade(msg);
                            if (rslt != 0)
                                TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, STICE, skSeqId, pOptType,
                                    TTORATstpDirectionType.Buy);
                            break;
                        }
                    }

            // This break ends the Iceberg case in the outer switch. C# does not let control fall
            // out of the last case section without a break, just as it forbids falling into the
            // next one.
            break;
            }
        }
    }
}
