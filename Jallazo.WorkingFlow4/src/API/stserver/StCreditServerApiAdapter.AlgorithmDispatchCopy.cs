/*
 * Turns algorithmic-order requests for a credit (margin) account into calls on
 * StCreditServerUtility and logs each outcome through TraceHelper. The combo-order dispatcher
 * picks a request family by algorithm name, and for POV also by trade direction, then maps the
 * operation type to create, delete, run, pause, update or end. The deep-order methods serialize
 * order data to JSON and send insert, query or cancel requests to the current credit node. Each
 * request takes a fresh sequence id. DeepOrderFunc and TrySKDeepOrder call each other, so a failed
 * query can start a bounded retry loop.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.Strategy.TWAP;
using Jallazo.Common.Strategy.VWAP;
using Jallazo.Common.structs;
using Jallazo.Common4.MetaData;
using Jallazo.Common.Strategy.POV;
using Jallazo.Common4;
using Jallazo.Common.MetaData;
using Jallazo.Common.Strategy.Iceberg;
using Jallazo.Cache;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerApiAdapter : IDisposable
    {
        /// <summary>
        /// Returns the status code of the one request it sends, where 0 means success. It returns 0
        /// without sending anything when the algorithm name matches no case, or when the operation
        /// type has no case under that algorithm (VWAP is the exception, as it has a default
        /// branch). Every request uses the caller's seqId, so replies can be matched to it. The
        /// node sent with S23, S25 and S31 requests comes from para.szNode rather than from the
        /// szNode argument.
        /// </summary>
        private int TrySK07OpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType,TTORATstpDirectionType direction)
        {
            // Starts at 0, so any path that sends no request reports the same value as a
            // successful send.
            int iRet = 0;
            // The match is exact and case-sensitive. For example, "twap" or "TWAP " falls through
            // every case and returns 0.
            switch (suanfaName)
            {
                // POV is the only algorithm that splits by direction. SELL_BORROW uses the S07
                // request family, which takes no node, and every other direction uses the S23
                // family, which does.
                case "POV":
                    if (direction == TTORATstpDirectionType.SELL_BORROW)
                    {
                        // The direct cast requires paraObj to be an S07TPOVVAOrder. Any other
                        // runtime type throws InvalidCastException before a request is sent.
                        var para = (S07TPOVVAOrder)paraObj;
                        switch (pOptType)
                        {
                            // The S07 branch handles only these five operation types. REQSFinish
                            // and any other type leave iRet at 0 and send nothing.
                            case SKOperationType.RealNew:
                                iRet = StCreditServerUtility.ReqSK_S07_AddTPOVVAOrder(para, seqId);//创建POV8 两融卖 策略 S07 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送创建两融TPOV策略成功" : "云帆-发送创建两融TPOV策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.Delete:
                                // Delete, run and pause identify the strategy by szCombOrderID
                                // alone. Only the create and update calls send the whole parameter
                                // object.
                                iRet = StCreditServerUtility.ReqSK_S07_DelTPOVVAOrder(para.szCombOrderID, seqId);//删除POV8 两融卖 策略 S07 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送删除两融TPOV策略成功" : "云帆-发送删除两融TPOV策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.REQSRunning:
                                iRet = StCreditServerUtility.ReqSK_S07_RunTPOVVAOrder(para.szCombOrderID, seqId);//运行POV8 两融卖 策略 S07 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送执行两融TPOV策略成功" : "云帆-发送执行两融TPOV策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.REQSPause:
                                iRet = StCreditServerUtility.ReqSK_S07_StopTPOVVAOrder(para.szCombOrderID, seqId);//停止POV8 两融卖 策略 S07 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送暂停两融TPOV策略成功" : "云帆-发送暂停两融TPOV策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.Updated:
                                iRet = StCreditServerUtility.ReqSK_S07_UptTPOVVAOrder(para, seqId);//修改POV8 两融卖 策略 S07 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送更新两融TPOV策略成功" : "云帆-发送更新两融TPOV策略失败:[" + iRet + "]");
                                break;
                        }
                    }
                    else
                    {
                        // Any non-SELL_BORROW direction expects an S223TPOVOrder here, so a caller
                        // passing the S07 type for a buy direction gets an InvalidCastException.
                        var para = (S223TPOVOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.RealNew:
                                // RealNew sends a single create-and-run request, so no separate
                                // REQSRunning call is needed to start the strategy.
                                iRet = StCreditServerUtility.ReqSK_S23_AddAndRunTPOVOrder(para.szNode, para, seqId);//创建并运行POV8 两融买 策略 S23 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送创建并运行两融TPOV策略成功" : "云帆-发送创建并运行两融TPOV策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.Delete:
                                iRet = StCreditServerUtility.ReqSK_S23_DelTPOVOrder(para.szNode, para.szCombOrderID, seqId);//删除POV8 两融买 策略 S23 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0, "云帆 - 删除S13 TPOV策略");
                                break;
                            case SKOperationType.REQSRunning:
                                iRet = StCreditServerUtility.ReqSK_S23_RunTPOVOrder(para.szNode, para.szCombOrderID, seqId);//运行POV8 两融买 策略 S23 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送执行两融TPOV策略成功" : "云帆-发送执行两融TPOV策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.REQSPause:
                                iRet = StCreditServerUtility.ReqSK_S23_StopTPOVOrder(para.szNode, para.szCombOrderID, seqId);//暂停POV8 两融买 策略 S23 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送暂停两融TPOV策略成功" : "云帆-发送暂停两融TPOV策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.Updated:
                                iRet = StCreditServerUtility.ReqSK_S23_UptTPOVOrder(para.szNode, para, seqId);//修改POV8 两融买 策略 S23 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送更新两融TPOV策略成功" : "云帆-发送更新两融TPOV策略失败:[" + iRet + "]");
                                break;
                            // REQSFinish exists in the S23 branch but not in the S07 sell branch
                            // above, so finishing a POV strategy depends on its direction.
                            case SKOperationType.REQSFinish:
                                iRet = StCreditServerUtility.ReqSK_S23_EndTPOVOrder(para.szNode, para.szCombOrderID, seqId);//结束POV8 两融买 策略 S23 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送停止两融TPOV策略成功" : "云帆-发送停止两融TPOV策略失败:[" + iRet + "]");
                                break;
                        }                    
                    }
                    // Ends the POV case once the direction branch has run, so control does not
                    // reach the TWAP case.
                    break;
                case "TWAP":
                    {
                        // Plain TWAP uses the S3031TWAPOrder parameter type and S31 requests. It
                        // shares the S31 family with VWAP but calls TWAP-specific functions.
                        var para = (S3031TWAPOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.RealNew:
                                // As with the other buy-side algorithms, a new TWAP is created and
                                // started in one request.
                                iRet = StCreditServerUtility.ReqSK_S31_AddAndRunTWAPOrder(para.szNode, para, seqId);//创建并运行TWAP 两融买 策略 S31 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送创建并运行两融TWAP策略成功" : "云帆-发送创建并运行两融TWAP策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.Delete:
                                iRet = StCreditServerUtility.ReqSK_S31_DelTWAPOrder(para.szNode, para.szCombOrderID, seqId);//删除TWAP 两融买 策略 S31 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0, "云帆 - 删除S14 TWAP策略");
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送创建两融TWAP策略成功" : "云帆-发送创建两融TWAP策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.REQSRunning:
                                iRet = StCreditServerUtility.ReqSK_S31_RunTWAPOrder(para.szNode, para.szCombOrderID, seqId);//运行TWAP 两融买 策略 S31 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送执行两融TWAP策略成功" : "云帆-发送执行两融TWAP策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.REQSPause:
                                iRet = StCreditServerUtility.ReqSK_S31_StopTWAPOrder(para.szNode, para.szCombOrderID, seqId);//暂停TWAP 两融买 策略 S31 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送暂停两融TWAP策略成功" : "云帆-发送暂停两融TWAP策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.Updated:
                                iRet = StCreditServerUtility.ReqSK_S31_UptTWAPOrder(para.szNode, para, seqId);//修改TWAP 两融买 策略 S31 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送更新两融TWAP策略成功" : "云帆-发送更新两融TWAP策略失败:[" + iRet + "]");
                                break;
                            case SKOperationType.REQSFinish:
                                iRet = StCreditServerUtility.ReqSK_S31_EndTWAPOrder(para.szNode, para.szCombOrderID, seqId);//结束TWAP 两融买 策略 S31 
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送结束两融TWAP策略成功" : "云帆-发送结束两融TWAP策略失败:[" + iRet + "]");
                                break;
                        }                    
                    }
                        break;
                // "TWAP+" is matched as a separate string from "TWAP". It uses the S245TWAPOrder
                // type and the S25 request family.
                case "TWAP+":
                        {
                            var para = (S245TWAPOrder)paraObj;

                            switch (pOptType)
                            {
                                case SKOperationType.RealNew:
                                    // The node comes from the parameter object, so the request
                                    // goes to whichever node para.szNode names.
                                    iRet = StCreditServerUtility.ReqSK_S25_AddAndRunTWAPOrder(para.szNode, para, seqId);//创建并运行TWAP+ 两融买 策略 S25 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送创建并运行两融TWAP+策略成功" : "云帆-发送创建并运行两融TWAP+策略失败:[" + iRet + "]");
                                    break;
                                case SKOperationType.Delete:
                                    iRet = StCreditServerUtility.ReqSK_S25_DelTWAPOrder(para.szNode, para.szCombOrderID, seqId);//删除TWAP+ 两融买 策略 S25 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送创建两融TWAP+策略成功" : "云帆-发送创建两融TWAP+策略失败:[" + iRet + "]");
                                    break;
                                case SKOperationType.REQSRunning:
                                    iRet = StCreditServerUtility.ReqSK_S25_RunTWAPOrder(para.szNode, para.szCombOrderID, seqId);//运行TWAP+ 两融买 策略 S25 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送执行两融TWAP+策略成功" : "云帆-发送执行两融TWAP+策略失败:[" + iRet + "]");
                                    break;
                                case SKOperationType.REQSPause:
                                    iRet = StCreditServerUtility.ReqSK_S25_StopTWAPOrder(para.szNode, para.szCombOrderID, seqId);//暂停TWAP+ 两融买 策略 S25 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送暂停两融TWAP+策略成功" : "云帆-发送暂停两融TWAP+策略失败:[" + iRet + "]");
                                    break;
                                case SKOperationType.Updated:
                                    iRet = StCreditServerUtility.ReqSK_S25_UptTWAPOrder(para.szNode, para, seqId);//修改TWAP+ 两融买 策略 S25 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送更新两融TWAP+策略成功" : "云帆-发送更新两融TWAP+策略失败:[" + iRet + "]");
                                    break;
                                case SKOperationType.REQSFinish:
                                    iRet = StCreditServerUtility.ReqSK_S25_EndTWAPOrder(para.szNode, para.szCombOrderID, seqId);//结束TWAP+ 两融买 策略 S25 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送结束两融TWAP+策略成功" : "云帆-发送结束两融TWAP+策略失败:[" + iRet + "]");
                                    break;
                            }
                        }
                        break;
                case "VWAP":
                        {
                            // VWAP takes an S3031VWAPOrder and uses S31 requests, like plain TWAP
                            // but with VWAP-specific calls.
                            var para = (S3031VWAPOrder)paraObj;
                            switch (pOptType)
                            {
                                case SKOperationType.RealNew:
                                    iRet = StCreditServerUtility.ReqSK_S31_AddAndRunVWAPOrder(para.szNode, para, seqId);//创建并运行VWAP 两融买 策略 S31 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送创建并运行两融VWAP策略成功" : "云帆-发送创建并运行两融VWAP策略失败:[" + iRet + "]");
                                    break;
                                case SKOperationType.Delete:
                                    iRet = StCreditServerUtility.ReqSK_S31_DelVWAPOrder(para.szNode, para.szCombOrderID, seqId);//删除VWAP 两融买 策略 S31 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送删除两融VWAP策略成功" : "云帆-发送删除两融VWAP策略失败:[" + iRet + "]");
                                    break;
                                case SKOperationType.REQSRunning:
                                    iRet = StCreditServerUtility.ReqSK_S31_RunVWAPOrder(para.szNode, para.szCombOrderID, seqId);//运行VWAP 两融买 策略 S31 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送执行两融VWAP策略成功" : "云帆-发送执行两融VWAP策略失败:[" + iRet + "]");
                                    break;
                                case SKOperationType.REQSPause:
                                    iRet = StCreditServerUtility.ReqSK_S31_StopVWAPOrder(para.szNode, para.szCombOrderID, seqId);//暂停VWAP 两融买 策略 S31 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送暂停两融VWAP策略成功" : "云帆-发送暂停两融VWAP策略失败:[" + iRet + "]");
                                    break;
                                case SKOperationType.Updated:
                                    iRet = StCreditServerUtility.ReqSK_S31_UptVWAPOrder(para.szNode, para, seqId);//修改VWAP 两融买 策略 S31 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送更新两融VWAP策略成功" : "云帆-发送更新两融VWAP策略失败:[" + iRet + "]");
                                    break;
                                // Unlike the other algorithms, VWAP folds REQSFinish, the listed
                                // query, load and reset types and every unlisted type into one
                                // branch. For example, passing QryChilds here sends an end-VWAP
                                // request for szCombOrderID instead of a query.
                                case SKOperationType.REQSFinish:
                                case SKOperationType.LoadCombOrder:
                                case SKOperationType.QryPortStatic:
                                case SKOperationType.QryOneIndictor:
                                case SKOperationType.QryChilds:
                                case SKOperationType.ExecuteFinish:
                                case SKOperationType.REQSReset:
                                default:
                                    iRet = StCreditServerUtility.ReqSK_S31_EndVWAPOrder(para.szNode, para.szCombOrderID, seqId);//结束VWAP 两融买 策略 S31 
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(iRet == 0 ? "云帆-发送结束两融VWAP策略成功" : "云帆-发送结束两融VWAP策略失败:[" + iRet + "]");
                                    break;
                            }                        
                        }
                        break;
                case "Iceberg":
                    {
                        // Iceberg uses the S223StSTICEOrder type and the S23 family, which it
                        // shares with non-sell POV but through ICE-specific functions.
                        var para = (S223StSTICEOrder)paraObj;
                        switch (pOptType)
                        {
                            case SKOperationType.RealNew:
                                iRet = StCreditServerUtility.ReqSK_S23_AddAndRunICEOrder(para.szNode, para, seqId);//创建并运行ICE 两融买 策略 S23 
                                // The log text is built into a local first and then traced. The
                                // message still follows the same pattern as the other branches: a
                                // fixed text, plus the code in brackets on failure.
                                var szOutput = iRet == 0 ? "云帆-发送创建并运行两融ICE策略成功" : "云帆-发送创建并运行两融ICE策略失败:[" + iRet + "]";
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput);
                                break;
                            case SKOperationType.Delete:
                                iRet = StCreditServerUtility.ReqSK_S23_DelICEOrder(para.szNode, para.szCombOrderID, seqId);//删除ICE 两融买 策略 S23 
                                var szOutput1 = iRet == 0 ? "云帆-发送删除两融ICE策略成功" : "云帆-发送删除两融ICE策略失败:[" + iRet + "]";
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput1);
                                break;
                            case SKOperationType.REQSRunning:
                                iRet = StCreditServerUtility.ReqSK_S23_RunICEOrder(para.szNode, para.szCombOrderID, seqId);//运行ICE 两融买 策略 S23 
                                var szOutput2 = iRet == 0 ? "云帆-发送执行两融ICE策略成功" : "云帆-发送执行两融ICE策略失败:[" + iRet + "]";
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput2);
                                break;
                            case SKOperationType.REQSPause:
                                iRet = StCreditServerUtility.ReqSK_S23_StopICEOrder(para.szNode, para.szCombOrderID, seqId);//暂停ICE 两融买 策略 S23 
                                var szOutput3 = iRet == 0 ? "云帆-发送暂停两融ICE策略成功" : "云帆-发送暂停两融ICE策略失败:[" + iRet + "]";
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput3);
                                break;
                            case SKOperationType.Updated:
                                // Updates send the full parameter object, so every field in para
                                // is sent, not just the changed ones.
                                iRet = StCreditServerUtility.ReqSK_S23_UptICEPOrder(para.szNode, para, seqId);//修改ICE 两融买 策略 S23 
                                var szOutput4 = iRet == 0 ? "云帆-发送更新两融ICE策略成功" : "云帆-发送更新两融ICE策略失败:[" + iRet + "]";
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput4);
                                break;
                            case SKOperationType.REQSFinish:
                                // The finish operation for Iceberg sends an end request keyed by
                                // node and szCombOrderID.
                                iRet = StCreditServerUtility.ReqSK_S23_EndICEOrder(para.szNode, para.szCombOrderID, seqId);//结束ICE 两融买 策略 S23 
                                var szOutput5 = iRet == 0 ? "云帆-发送停止两融ICE策略成功" : "云帆-发送停止两融ICE策略失败:[" + iRet + "]";
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput5);
                                break;
                        }                        
                    }
                        break;
            }
            // The caller gets the raw code from the utility call. The log line has already been
            // written, so callers only need to act on the value.
            return iRet;
        }

        /// <summary>
        /// Retries DeepOrderFunc until it returns 0, for at most 5 attempts, and does not report
        /// the final result to its caller. It blocks the calling thread for the whole loop,
        /// including every sleep.
        /// </summary>
        private void TrySKDeepOrder(Jallazo.Common.MetaData.BasketDeepOrderRecordData order, SKOperationType pOptType, bool isQryChild = false)
        {
            // Waits briefly before the first attempt, which adds 20 ms even when the first attempt
            // succeeds.
            System.Threading.Thread.Sleep(20);
            // The loop runs with max going 4, 3, 2, 1, 0, so it makes exactly five attempts unless
            // an earlier one returns 0.
            for (int max = (5 - 1); max >= 0; max--)
            {
                var iRet = DeepOrderFunc(order, pOptType,isQryChild);
                // The attempt number is derived from the countdown. For example, max 4 gives
                // attempt 1 and max 0 gives attempt 5.
                int count = 5 - max;
                var szOutput = string.Format("云帆-尝试第{0}次DeepOrder:{1}两融策略:[{2}]", count, pOptType.ToString(), iRet);
                Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput);
                // Stops as soon as a request succeeds, so a first-try success makes one call with
                // no backoff.
                if (iRet == 0)
                    break;
                // The backoff grows linearly with the attempt number: 100, 200, 300, 400 and 500
                // ms. The sleep also runs after the fifth failure, so five failures block for
                // about 20 + 1500 = 1520 ms.
                System.Threading.Thread.Sleep(100 * count);
            }
        }

        /// <summary>
        /// Sends one deep-order request to the current credit node and returns its code, where 0
        /// means success. Insert and QryOrder are the only handled types. Any other type returns 0
        /// without sending. TrySKDeepOrder uses this as its single attempt.
        /// </summary>
        public int DeepOrderFunc(Jallazo.Common.MetaData.BasketDeepOrderRecordData order, SKOperationType pOptType, bool isQryChild = false) {
            int iRet = 0;
            switch (pOptType)
            {
                case SKOperationType.Insert:
                    // Insert serializes the whole order through the DeepOrderPost(order)
                    // constructor. DeepOrder's insert path below instead builds one post per
                    // waiting child using the index overload.
                    var szPostJson = Jallazo.Common.Utility.JsonHelper.SerializeAppData<DeepOrderPost>(new DeepOrderPost(order));
                    // Each request takes a new id from SequenceManager rather than a
                    // caller-supplied one, so retries of the same order go out under different
                    // ids.
                    iRet = StCreditServerUtility.ReqSK_Deep_InsertOrder(Jallazo.Common.MtpNodeManger.Dft.CurCRTNodeId, szPostJson, SequenceManager.Instance.NextSkId);
                    if (iRet != 0)
                    {
                        var szOutput2 = string.Format("云帆-发送DeepOrder失败:[{0}]", iRet);
                    }
                    break;
                case SKOperationType.QryOrder:
                    // A child query and a parent query use the same DeepOrderQry payload built
                    // from the order, but go to different request functions.
                    if (isQryChild == true)
                    {
                        var szPostJson1 = Jallazo.Common.Utility.JsonHelper.SerializeAppData<DeepOrderQry>(new DeepOrderQry(order));
                        iRet = StCreditServerUtility.ReqSK_Deep_QryChildOrder(Jallazo.Common.MtpNodeManger.Dft.CurCRTNodeId, szPostJson1, SequenceManager.Instance.NextSkId);
                        var szOutput1 = iRet == 0 ? "云帆-发送DeepOrder子单查询成功" : "云帆-发送DeepOrder子单查询失败:[" + iRet + "]";
                        Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput1);
                        // When a child query fails, it falls back to the retry loop with
                        // isQryChild false, so the retries query the parent order rather than the
                        // children. The nested loop runs to completion before this call returns,
                        // and the code from the failed child query is still what is returned.
                        if (iRet != 0) {
                            TrySKDeepOrder(order, pOptType, false);
                        }
                    }
                    else
                    {
                        // The parent-order query does not retry here. When TrySKDeepOrder is the
                        // caller, its loop handles repeats.
                        var szPostJson = Jallazo.Common.Utility.JsonHelper.SerializeAppData<DeepOrderQry>(new DeepOrderQry(order));
                        iRet = StCreditServerUtility.ReqSK_Deep_QryOrder(Jallazo.Common.MtpNodeManger.Dft.CurCRTNodeId, szPostJson, SequenceManager.Instance.NextSkId);
                        
                        var szOutput = iRet == 0 ? "云帆-发送DeepOrder查询成功" : "云帆-发送DeepOrder查询失败:[" + iRet + "]";
                        Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput);
                    }
                    break;
            }
            // For a failed child query, this value is the original failure even if the nested
            // parent-query retries succeeded.
            return iRet;
        }

        /// <summary>
        /// Handles the deep-order operations in bulk: it inserts waiting children, queries the
        /// order, or cancels in-flight children. It returns nothing, so callers learn outcomes only
        /// from the trace log. Operation types other than Insert, QryOrder and QryOrderChild do
        /// nothing.
        /// </summary>
        public void DeepOrder(Jallazo.Common.MetaData.BasketDeepOrderRecordData order, SKOperationType pOptType, bool isQryChild = false, bool isCancleAll = false)
        {
            switch (pOptType) { 
                case SKOperationType.Insert:
                    // Walks every child in deepOrderData in order. An empty list sends nothing.
                    for (int i = 0; i < order.deepOrderData.Count; i++)
                    {
                        //准备中的子单发送
                        if (order.deepOrderData[i].DeepStatus == (int)DeepOrderStatus.wait)
                        {
                            // The index overload of DeepOrderPost builds a post for child i only.
                            // For example, with three children whose statuses are wait, sent and
                            // wait, requests go out for indexes 0 and 2. A failure is logged but
                            // not retried.
                            var szPostJson = Jallazo.Common.Utility.JsonHelper.SerializeAppData<DeepOrderPost>(new DeepOrderPost(order, i));
                            var iRet = StCreditServerUtility.ReqSK_Deep_InsertOrder(Jallazo.Common.MtpNodeManger.Dft.CurCRTNodeId, szPostJson, SequenceManager.Instance.NextSkId);
                            var szOutput = iRet == 0 ? "云帆-发送DeepOrder成功" : "云帆-发送DeepOrder失败:[" + iRet + "]";
                            Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput);
                        }
                    }
                    break;
                case SKOperationType.QryOrder:
                    // This branch matches DeepOrderFunc's query logic but discards the code.
                    // Unlike DeepOrderFunc, it also retries a failed parent query.
                    if (isQryChild == true)
                    {
                        var szPostJson1 = Jallazo.Common.Utility.JsonHelper.SerializeAppData<DeepOrderQry>(new DeepOrderQry(order));
                        var iRet1 = StCreditServerUtility.ReqSK_Deep_QryChildOrder(Jallazo.Common.MtpNodeManger.Dft.CurCRTNodeId, szPostJson1, SequenceManager.Instance.NextSkId);
                        var szOutput1 = iRet1 == 0 ? "云帆-发送DeepOrder子单查询成功" : "云帆-发送DeepOrder子单查询失败:[" + iRet1 + "]";
                        Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput1);
                        // A failed child query switches to parent-order retries through
                        // TrySKDeepOrder, the same as in DeepOrderFunc.
                        if (iRet1 != 0) {
                            TrySKDeepOrder(order, pOptType, false);
                        }
                    }
                    else
                    {
                        var szPostJson = Jallazo.Common.Utility.JsonHelper.SerializeAppData<DeepOrderQry>(new DeepOrderQry(order));
                        var iRet = StCreditServerUtility.ReqSK_Deep_QryOrder(Jallazo.Common.MtpNodeManger.Dft.CurCRTNodeId, szPostJson, SequenceManager.Instance.NextSkId);
                        var szOutput = iRet == 0 ? "云帆-发送DeepOrder查询成功" : "云帆-发送DeepOrder查询失败:[" + iRet + "]";
                        Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput);
                        // The parent query gets up to five more attempts through TrySKDeepOrder,
                        // on top of this first one.
                        if (iRet != 0)
                        {
                            TrySKDeepOrder(order, pOptType, false);
                        }
                    }
                    break;
                // Despite its name, this operation type sends cancel requests, one per child whose
                // DeepStatus is 0 or 1.
                case SKOperationType.QryOrderChild:
                    for (int i = 0; i < order.deepOrderData.Count; i++)
                    {
                        //全量发送查询需要过滤状态码为0，1的子单
                        if (order.deepOrderData[i].DeepStatus == 0 || order.deepOrderData[i].DeepStatus == 1)
                        {
                            // The isCancleAll flag chooses the cancel key. True cancels each
                            // matching child by its TaskId. False cancels by the child's ParentId
                            // through the DeepCancleOrder2 payload.
                            if (isCancleAll)
                            {
                                var cancledataCurr15 = new DeepCancleOrder();
                                cancledataCurr15.operateType = (int)DeepOperateType.Cancel;
                                cancledataCurr15.taskId = order.deepOrderData[i].TaskId;
                                var szPostJson = Jallazo.Common.Utility.JsonHelper.SerializeAppData<DeepCancleOrder>(cancledataCurr15);
                                var iRet = StCreditServerUtility.ReqSK_Deep_CancelOrder(Jallazo.Common.MtpNodeManger.Dft.CurCRTNodeId, szPostJson, SequenceManager.Instance.NextSkId);
                                var szOutput = iRet == 0 ? "云帆-发送DeepCancle成功" : "云帆-发送DeepCancle失败:[" + iRet + "]";
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput);
                            }
                            else
                            {
                                var cancledataCurr15 = new DeepCancleOrder2();
                                cancledataCurr15.operateType = (int)DeepOperateType.Cancel;
                                // A cancel request goes out for each matching child. For example,
                                // three status-0 children that share one ParentId produce three
                                // cancel requests with the same prOrderId.
                                cancledataCurr15.prOrderId = order.deepOrderData[i].ParentId;
                                var szPostJson = Jallazo.Common.Utility.JsonHelper.SerializeAppData<DeepCancleOrder2>(cancledataCurr15);
                                // Both cancel payloads go to the same cancel function and node.
                                // Only the JSON shape (taskId or prOrderId) differs, and a failure
                                // is logged without a retry.
                                var iRet = StCreditServerUtility.ReqSK_Deep_CancelOrder(Jallazo.Common.MtpNodeManger.Dft.CurCRTNodeId, szPostJson, SequenceManager.Instance.NextSkId);
                                var szOutput = iRet == 0 ? "云帆-发送DeepCancle成功" : "云帆-发送DeepCancle失败:[" + iRet + "]";
                                Jallazo.Common.Utility.TraceHelper.Default.Trade(szOutput);
                            }
                        }
                    }
                    break;
            }
        }

    }


}
