/*
 * Sends algorithmic-order strategy commands to the strategy server and records the outcome in the
 * trace log. SkS04OperateTPOVOrder handles the S04 combined order. It draws a fresh request id,
 * raises a response event for the UI, then sends one create, update, delete, run or stop request
 * chosen by the operation type. TrySKOpererateComborder wraps TrySKOpererateComborderFunc in a
 * blocking loop of up to five attempts with growing pauses, and every attempt carries the same
 * sequence id. TrySKOpererateComborderFunc picks one request from the algorithm name (POV, TWAP,
 * TWAP+, VWAP or Iceberg) and the operation type, casts the untyped parameter to that algorithm's
 * struct, and returns the server call's code.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;


namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerApiAdapter : IDisposable
    {
        #region Combine Order SK(S04)策略有关函数

        /// <summary>
        /// 发送S04策略创建，更新，删除，执行，暂停相关协议
        /// </summary>
        /// <param name="pOrder">报单</param>
        /// <param name="optType">报单操作类型</param>
        public void SkS04OperateTPOVOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // Create and update send this converted struct. Delete, run and stop send only
            // pOrder.szComOrderID, so for those operations only the id field of the order matters.
            S04TPOVOrder order = pOrder.ToSkTpovStruct();
            // One id per call. The same value goes into the UI event as OprtSequenceId and into
            // the server request below, which ties the two together.
            int iSkReqId = SequenceManager.Instance.NextSkId;

            #region 往界面发送TPOV创建更新的回报

            // The UI event is built and sent before the server is contacted, and OprtSuccess is
            // set to true here. The server call's return code goes only to the trade trace below
            // and never changes this event.
            var rsp = new ManageSkS04Response(AppWorkingFlowType.RSP_SELF_SKS04)
            {
                OprtSequenceId = iSkReqId,
                orderData = pOrder,
                OprtType = optType,
                OprtSuccess = true

            };
            // SendEvent runs even when optType matches none of the branches below. In that case
            // the UI gets a success reply and no request goes out.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP, rsp);
            #endregion


            // The branches are exclusive and each makes exactly one request call. Any other
            // SKOperationType value, such as the CombOrder members handled further down, sends
            // nothing.
            if (optType == SKOperationType.CreateS04)
            {
                //发送策略信息
                int iRet = StServerUtility.ReqSK_S04_AddTPOVOrder(
                    order, iSkReqId);
                // Trade takes the success flag as its first argument. There is no retry on this
                // path, unlike the comb-order path, so a failed send is only logged.
                TraceHelper.Default.Trade(iRet == ErrorId.Success, "云帆 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.DeleteS04)
            {
                // Delete, run and stop identify the S04 strategy by szComOrderID alone, together
                // with the request id.
                int iRet = StServerUtility.ReqSK_S04_DelTPOVOrder(
                    pOrder.szComOrderID, iSkReqId);
                TraceHelper.Default.Trade(iRet == ErrorId.Success, "云帆 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.RunS04)
            {
                // Run and stop use the same id-only shape as delete. Each makes a single attempt,
                // and its result is only traced.
                int iRet = StServerUtility.ReqSK_S04_RunTPOVOrder(pOrder.szComOrderID, iSkReqId);
                TraceHelper.Default.Trade(iRet == ErrorId.Success, "云帆 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.StopS04)
            {
                int iRet = StServerUtility.ReqSK_S04_StopTPOVOrder(pOrder.szComOrderID, iSkReqId);
                TraceHelper.Default.Trade(iRet == ErrorId.Success, "云帆 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.UpdateS04)
            {
                // Update resends the whole converted struct, the same shape as create, rather than
                // just the id.
                int iRet = StServerUtility.ReqSK_S04_UptTPOVOrder(order, iSkReqId);
                TraceHelper.Default.Trade(iRet == ErrorId.Success, "云帆 - 更新S04策略方便");
            }
        }

        #endregion

        /// <summary>
        /// Calls TrySKOpererateComborderFunc until it returns ErrorId.Success or five attempts have
        /// run, blocking the calling thread throughout. Worked timing for five failures: a 20 ms
        /// start delay, then pauses of 100, 200, 300, 400 and 500 ms, 1520 ms of sleep in all, not
        /// counting the calls themselves. Nothing is returned, so the caller cannot tell whether
        /// the command went through; the outcome shows only in the Info trace. The same seqId is
        /// sent on every attempt, and an exception from the inner call is not caught here.
        /// </summary>
        private void TrySKOpererateComborder(string suanfaName, string szNode,
           object paraObj, int seqId, SKOperationType pOptType) {
            // A fixed pause before the first attempt. It runs even when that attempt succeeds, so
            // every call costs at least 20 ms.
            System.Threading.Thread.Sleep(20);

            // i counts down from 4 to 0, giving five iterations. i itself is used only to derive
            // the attempt number below.
            for (int i = 4; i >= 0; i--) {
                int nRet = TrySKOpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType);

                // Attempt number from 1 to 5: i = 4 gives 1 and i = 0 gives 5. It appears in the
                // log line and scales the back-off.
                var iTryTimes = 5 - i;
                // The line records the attempt number, algorithm name, operation type name and the
                // raw return code, so each failed attempt leaves its own trace entry.
                string strTradeInfo = string.Format("云帆-尝试第{0}次{1}:{2}现货策略:[{3}]",
                    iTryTimes, suanfaName, pOptType.ToString(), nRet);
                TraceHelper.Default.Info(strTradeInfo);
                // Only an exact match with ErrorId.Success stops the loop. Any other code,
                // including the 0 returned when no request was made, is compared the same way.
                if (nRet == ErrorId.Success) {
                    break;
                }
                else {
                    // Linear back-off of 100 ms per attempt so far, e.g. 300 ms after the third
                    // failure. The fifth failure also sleeps 500 ms before the loop ends without a
                    // further try.
                    System.Threading.Thread.Sleep(100 * iTryTimes);
                }
            }
        }

        /// <summary>
        /// Maps the algorithm name and operation type to one strategy-server request and returns
        /// its result code. Matching on suanfaName is exact and case-sensitive. "TWAP" and "TWAP+"
        /// are separate cases with different parameter types. paraObj is cast directly to the type
        /// that name expects, so a mismatched or null object throws instead of returning a code.
        /// Every request takes its target node from the struct's own szNode field.
        /// </summary>
        private int TrySKOpererateComborderFunc(string suanfaName, string szNode, 
            object paraObj, int seqId, SKOperationType pOptType) {
            // Stays 0 when the name matches no case, or, outside VWAP, when the operation type
            // matches no inner case. No request is made then, and the 0 goes back to the caller
            // unchanged.
            int nRet = 0;

            switch (suanfaName) {
                #region POV

                // POV is paired with the S223TPOVOrder shape and the S22 request family.
                case "POV": {
                        var strTpovPara = (S223TPOVOrder)paraObj;
                        switch (pOptType) {
                            // A single request both adds and runs the strategy, so a successful
                            // create also starts it. The whole struct is sent.
                            case SKOperationType.CreateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_AddAndRunTPOVOrder(strTpovPara.szNode,
                                        strTpovPara, seqId
                                        );
                                    // Each case logs its own line. The failure text carries the
                                    // return code in brackets, and this pattern repeats in every
                                    // branch below.
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送创建并运行现货TPOV策略成功" : string.Format("云帆-发送创建并运行现货TPOV策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            // Delete, run, stop and end address an existing strategy by
                            // szCombOrderID only. The rest of the struct is not sent.
                            case SKOperationType.DeleteCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_DelTPOVOrder(strTpovPara.szNode,
                                        strTpovPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送删除现货TPOV策略成功" : string.Format("云帆-发送删除现货TPOV策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.RunCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_RunTPOVOrder(strTpovPara.szNode,
                                        strTpovPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送执行现货TPOV策略成功" : string.Format("云帆-发送执行现货TPOV策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            // StopCombOrder and EndComborder are distinct operations that call
                            // different server functions, Stop here and End below.
                            case SKOperationType.StopCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_StopTPOVOrder(strTpovPara.szNode,
                                        strTpovPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送暂停现货TPOV策略成功" : string.Format("云帆-发送暂停现货TPOV策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            // Update resends the entire struct, the same shape as create, so
                            // changed parameters travel with the request.
                            case SKOperationType.UpdateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_UptTPOVOrder(strTpovPara.szNode, strTpovPara, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送更新现货TPOV策略成功" : string.Format("云帆-发送更新现货TPOV策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            // End is the last listed operation for POV. An operation type not
                            // listed here leaves nRet at 0 with no request.
                            case SKOperationType.EndComborder: {
                                    nRet = StServerUtility.ReqSK_S22_EndTPOVOrder(strTpovPara.szNode,
                                        strTpovPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送停止现货TPOV策略成功" : string.Format("云帆-发送停止现货TPOV策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                        }
                        // Leaves the outer switch. C# does not allow control to fall through into
                        // the next algorithm's case.
                        break;
                    }

                #endregion
                #region TWAP

                // TWAP shares the S30 request family with VWAP, but each uses its own parameter
                // type, S3031TWAPOrder here.
                case "TWAP": {
                        var twapPara = (S3031TWAPOrder)paraObj;

                        switch (pOptType) {
                            // Same add-and-run pattern as POV: one request creates and starts the
                            // TWAP strategy from the full struct.
                            case SKOperationType.CreateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_AddAndRunTWAPOrder(twapPara.szNode,

                                        twapPara, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送创建并运行现货TWAP策略成功" : string.Format("云帆-发送创建并运行现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            // The id-only operations read szCombOrderID and szNode from the cast
                            // struct, so those two fields must be filled even when the other
                            // parameters are not.
                            case SKOperationType.DeleteCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_DelTWAPOrder(twapPara.szNode,
                                        twapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送删除现货TWAP策略成功" : string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.RunCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_RunTWAPOrder(twapPara.szNode,
                                        twapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送执行现货TWAP策略成功" : string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.StopCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_StopTWAPOrder(twapPara.szNode,
                                        twapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送暂停现货TWAP策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.UpdateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_UptTWAPOrder(twapPara.szNode,

                                        twapPara, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送更新现货TWAP策略成功" : string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.EndComborder: {
                                    nRet = StServerUtility.ReqSK_S30_EndTWAPOrder(twapPara.szNode,
                                        twapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送停止现货TWAP策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                        }
                        break;
                    }

                #endregion
                #region TWAP+

                // "TWAP+" is matched as its own literal and uses the S24 family with
                // S245TWAPOrder. An S3031TWAPOrder passed under this name throws at the cast.
                case "TWAP+": {
                        var twapPara = (S245TWAPOrder)paraObj;

                        switch (pOptType) {
                            // Create for TWAP+ also goes through an add-and-run call with the full
                            // struct.
                            case SKOperationType.CreateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S24_AddAndRunTWAPOrder(twapPara.szNode,

                                        twapPara, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送创建现货TWAP+策略成功" : string.Format("云帆-发送创建现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.DeleteCombOrder: {
                                    nRet = StServerUtility.ReqSK_S24_DelTWAPOrder(twapPara.szNode,
                                        twapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送删除现货TWAP+策略成功" : string.Format("云帆-发送删除现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.RunCombOrder: {
                                    nRet = StServerUtility.ReqSK_S24_RunTWAPOrder(twapPara.szNode,
                                        twapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送执行现货TWA+P策略成功" : string.Format("云帆-发送执行现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.StopCombOrder: {
                                    nRet = StServerUtility.ReqSK_S24_StopTWAPOrder(twapPara.szNode,
                                        twapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送暂停现货TWAP+策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            // Update for TWAP+ resends the full S245TWAPOrder, matching the create
                            // shape.
                            case SKOperationType.UpdateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S24_UptTWAPOrder(twapPara.szNode,

                                        twapPara, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送更新现货TWAP+策略成功" : string.Format("云帆-发送更新现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.EndComborder: {
                                    nRet = StServerUtility.ReqSK_S24_EndTWAPOrder(twapPara.szNode,
                                        twapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送停止现货TWAP+策略成功" : string.Format("云帆-发送停止现货TWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                        }
                        break;
                    }

                #endregion
                #region VWAP

                // VWAP uses S3031VWAPOrder with the S30 family, the same family as TWAP but
                // different request functions.
                case "VWAP": {
                        var vwapPara = (S3031VWAPOrder)paraObj;

                        switch (pOptType) {
                            // One request creates and runs the VWAP strategy from the full struct.
                            case SKOperationType.CreateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_AddAndRunVWAPOrder(vwapPara.szNode,
                                        vwapPara, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送创建并运行现货VWAP策略成功" : string.Format("云帆-发送创建并运行现货VWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.DeleteCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_DelVWAPOrder(vwapPara.szNode,
                                        vwapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送删除现货VWAP策略成功" : string.Format("云帆-发送删除现货VWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.RunCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_RunVWAPOrder(vwapPara.szNode,
                                        vwapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送执行现货VWAP策略成功" : string.Format("云帆-发送执行现货VWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.StopCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_StopVWAPOrder(vwapPara.szNode,
                                        vwapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送暂停现货VWAP策略成功" : string.Format("云帆-发送暂停现货VWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.UpdateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S30_UptVWAPOrder(vwapPara.szNode, vwapPara, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送更新现货VWAP策略成功" : string.Format("云帆-发送更新现货VWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            // Unlike the other algorithms, VWAP sends EndComborder and every
                            // unlisted operation type to the end request. An unexpected operation
                            // type here ends the strategy and returns that call's code instead of
                            // 0.
                            case SKOperationType.EndComborder:
                            default: {
                                    nRet = StServerUtility.ReqSK_S30_EndVWAPOrder(vwapPara.szNode,
                                        vwapPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送结束现货VWAP策略成功" : string.Format("云帆-发送结束现货VWAP策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                        }
                        break;
                    }
                #endregion
                #region Iceberg

                // Iceberg shares the S22 family with POV but uses the S223StSTICEOrder parameter
                // type and its own ICE request functions.
                case "Iceberg": {
                        var icebergPara = (S223StSTICEOrder)paraObj;

                        switch (pOptType) {
                            // Create adds and runs the iceberg strategy in one request from the
                            // full struct.
                            case SKOperationType.CreateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_AddAndRunICEOrder(icebergPara.szNode,
                                        icebergPara, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送创建并运行现货ICE策略成功" : string.Format("云帆-发送创建并运行现货ICE策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.DeleteCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_DelICEOrder(icebergPara.szNode,
                                        icebergPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送删除现货ICE策略成功" : string.Format("云帆-发送删除现货ICE策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.RunCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_RunICEOrder(icebergPara.szNode,
                                        icebergPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送执行现货ICE策略成功" : string.Format("云帆-发送执行现货ICE策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            case SKOperationType.StopCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_StopICEOrder(icebergPara.szNode,
                                        icebergPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送暂停现货ICE策略成功" : string.Format("云帆-发送暂停现货ICE策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            // Update resends the whole iceberg struct. Delete, run, stop and end
                            // above and below send only the id.
                            case SKOperationType.UpdateCombOrder: {
                                    nRet = StServerUtility.ReqSK_S22_UptICEPOrder(icebergPara.szNode, icebergPara, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送更新现货ICE策略成功" : string.Format("云帆-发送更新现货ICE策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                            // As with POV, TWAP and TWAP+, an operation type not listed for
                            // Iceberg leaves nRet at 0 without a request.
                            case SKOperationType.EndComborder: {
                                    nRet = StServerUtility.ReqSK_S22_EndICEOrder(icebergPara.szNode,
                                        icebergPara.szCombOrderID, seqId
                                        );
                                    string strTradeInfo = nRet == ErrorId.Success ?
                                        "云帆-发送停止现货ICE策略成功" : string.Format("云帆-发送停止现货ICE策略失败:[{0}]", nRet);
                                    TraceHelper.Default.Info(strTradeInfo);
                                    break;
                                }
                        }
                        break;
                    }

                #endregion
                // An unknown algorithm name lands here and makes no request. That includes a case
                // variant such as "pov", an empty string, or a name with extra spaces.
                default:
                    break;
            }
            // Returns the code from the single request made, or 0. The per-case Info line has
            // already logged it, and the retry wrapper logs it again.
            return nRet;
        }


    }
}
