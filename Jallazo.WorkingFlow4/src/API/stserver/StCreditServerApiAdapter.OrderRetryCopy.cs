/*
 * Sends strategy-order commands to the SK side: one method for S04 TPOV orders, and a retrying
 * pair for spot algorithm orders named POV, TWAP, TWAP+, VWAP and Iceberg. The S04 path takes a
 * fresh sequence id from SequenceManager, raises an EVT_manage_s04basket event marked successful,
 * and then issues the one request that matches the operation type. The spot path enters through
 * TrySKOpererateComborder, which calls TrySKOpererateComborderFunc up to five times, with growing
 * pauses, until it returns 0. TrySKOpererateComborderFunc casts the parameter object to the order
 * type for the algorithm name and maps the operation type to a single StCreditServerUtility
 * request, logging the outcome. All waiting is done with Thread.Sleep on the calling thread.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.Hisdata;
using Jallazo.WorkingFlow4.XtApplication;
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerApiAdapter : IDisposable
    {
        #region SK操作
        /// <summary>
        /// 期货下单
        /// </summary>
        public void SkS04OperateTPOVOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // The order is converted for every operation type, but only the Add and Update
            // branches send it; Del, Run and Stop identify the strategy only by
            // pOrder.szComOrderID.
            S04TPOVOrder stOrder = pOrder.ToSkTpovStruct();
            // One sequence number is taken per call and used both in the response event and in
            // whichever request is sent, so the two carry the same id.
            int skSeqId = SequenceManager.Instance.NextSkId;

            //状态跳转到"已操作"
            ManageSkS04Response response = new ManageSkS04Response(AppWorkingFlowType.WFT04_MANAGE_S04BASKET_RESP);
            response.OprtSequenceId = skSeqId;
            response.orderData = pOrder;
            response.OprtType = optType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EVT_manage_s04basket, response);

            // Exactly one branch runs per operation type; ret == 0 is what gets reported to Trade
            // as success, and the code is not otherwise acted on or returned.
            if (optType == SKOperationType.AddS04Order)
            {
                int ret = StCreditServerUtility.ReqSK_S04_AddTPOVOrder(stOrder, skSeqId);
                TraceHelper.Default.Trade(ret == 0, "远帆 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.DelS04Order)
            {
                // Delete, run and stop need only the combined order id, not the converted struct.
                int ret = StCreditServerUtility.ReqSK_S04_DelTPOVOrder(pOrder.szComOrderID, skSeqId);
                TraceHelper.Default.Trade(ret == 0, "远帆 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.RunS04Order)
            {
                int ret = StCreditServerUtility.ReqSK_S04_RunTPOVOrder(pOrder.szComOrderID, skSeqId);
                TraceHelper.Default.Trade(ret == 0, "远帆 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.StopS04Order)
            {
                int ret = StCreditServerUtility.ReqSK_S04_StopTPOVOrder(pOrder.szComOrderID, skSeqId);
                TraceHelper.Default.Trade(ret == 0, "远帆 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.UpdateS04Order)
            {
                // Update sends the whole converted struct, like Add, so changed fields travel with
                // it.
                int ret = StCreditServerUtility.ReqSK_S04_UptTPOVOrder(stOrder, skSeqId);
                TraceHelper.Default.Trade(ret == 0, "远帆 - 更新S04策略方便");
            }

        }

        /// <summary>
        /// 向SK尝试*多*次发送现货算法合约命令,最多5次,成功即停止
        /// </summary>
        /// <param name="suanfaName">现货算法名</param>
        /// <param name="szNode">节点号</param>
        /// <param name="paraObj">命令参数（Json）</param>
        /// <param name="seqId">序列号</param>
        /// <param name="pOptType">操作命令类型</param>
        private void TrySKOpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // Timing traced for the worst case: a 20 ms pause, then attempts 1 to 5 each followed
            // on failure by 100, 200, 300, 400 and 500 ms, about 1.5 s of blocking in all. A
            // success on attempt 1 costs only the 20 ms.
            Thread.Sleep(20);
            // i runs 4, 3, 2, 1, 0, so the loop makes five attempts and 5 - i gives the attempt
            // number 1 to 5 used in the log and in the delay.
            for (int i = 4; i >= 0; i--)
            {
                // The same seqId is reused on every attempt rather than drawing a new one.
                int ret = TrySKOpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType);

                // Each attempt is logged with its number, the algorithm name, the operation type
                // and the raw return code.
                string msg = string.Format("远帆-尝试第{0}次{1}:{2}现货策略:[{3}]", 5 - i, suanfaName, pOptType.ToString(), ret);
                TraceHelper.Default.Info(msg);

                // Zero stops the retries. TrySKOpererateComborderFunc also returns 0 when nothing
                // was sent, for an unknown algorithm name or an unmatched operation type, so those
                // cases end after one attempt.
                if (ret == 0)
                {
                    break;
                }

                // The back-off grows linearly with the attempt number; for example, after a failed
                // attempt 3 (i = 2) the thread sleeps 100 * 3 = 300 ms.
                Thread.Sleep(100 * (5 - i));
            }
        }


        /// <summary>
        /// 向SK发送现货算法合约命令
        /// </summary>
        /// <param name="suanfaName">现货算法名</param>
        /// <param name="szNode">节点号</param>
        /// <param name="paraObj">命令参数（Json）</param>
        /// <param name="seqId">序列号</param>
        /// <param name="pOptType">操作命令类型</param>
        private int TrySKOpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // Starting at 0 means an algorithm name outside the five cases, or an operation type
            // that the inner switch does not handle, returns success without any request being
            // made.
            int result = 0;
            // C# string switch is an exact, case-sensitive match, so "TWAP" and "TWAP+" are
            // separate algorithms and a differently cased name falls through to the 0 result.
            switch (suanfaName)
            {
                case "POV":
                    // paraObj must be the order type that belongs to the algorithm name; a
                    // mismatch throws at this cast, and the retry loop has no catch, so the
                    // exception leaves it on the first attempt.
                    S223TPOVOrder tpovOrder = (S223TPOVOrder)paraObj;
                    // POV accepts only the S22 operation types; an S30 or S24 value matches no
                    // case and leaves result at 0.
                    switch (pOptType)
                    {
                        case SKOperationType.AddS22Order:
                            // Add maps to an add-and-run request, so creation also starts the
                            // strategy. The target node comes from the order's own szNode field.
                            result = StCreditServerUtility.ReqSK_S22_AddAndRunTPOVOrder(tpovOrder.szNode, tpovOrder, seqId);
                            // msg is declared in this first case section, but C# scopes it to the
                            // whole switch block, so the later sections assign to it without
                            // redeclaring it.
                            string msg = result == 0 ? "远帆-发送创建并运行现货TPOV策略成功" : string.Format("远帆-发送创建并运行现货TPOV策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.DelS22Order:
                            // Delete, run, stop and end send only the node and the combined order
                            // id; add and update send the full order object.
                            result = StCreditServerUtility.ReqSK_S22_DelTPOVOrder(tpovOrder.szNode, tpovOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送删除现货TPOV策略成功" : string.Format("远帆-发送删除现货TPOV策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.RunS22Order:
                            result = StCreditServerUtility.ReqSK_S22_RunTPOVOrder(tpovOrder.szNode, tpovOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送执行现货TPOV策略成功" : string.Format("远帆-发送执行现货TPOV策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.StopS22Order:
                            result = StCreditServerUtility.ReqSK_S22_StopTPOVOrder(tpovOrder.szNode, tpovOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送暂停现货TPOV策略成功" : string.Format("远帆-发送暂停现货TPOV策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.UpdateS22Order:
                            result = StCreditServerUtility.ReqSK_S22_UptTPOVOrder(tpovOrder.szNode, tpovOrder, seqId);
                            msg = result == 0 ? "远帆-发送更新现货TPOV策略成功" : string.Format("远帆-发送更新现货TPOV策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.EndS22Order:
                            result = StCreditServerUtility.ReqSK_S22_EndTPOVOrder(tpovOrder.szNode, tpovOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送停止现货TPOV策略成功" : string.Format("远帆-发送停止现货TPOV策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                    }
                    break;
                // TWAP is driven by S30 operation types, which VWAP also uses, so the algorithm
                // name alone decides which request family is called.
                case "TWAP":
                    S3031TWAPOrder twapOrder = (S3031TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        // As with POV, Add here creates and runs the TWAP strategy in one request.
                        case SKOperationType.AddS30Order:
                            result = StCreditServerUtility.ReqSK_S30_AddAndRunTWAPOrder(twapOrder.szNode, twapOrder, seqId);
                            string msg = result == 0 ? "远帆-发送创建并运行现货TWAP策略成功" : string.Format("远帆-发送创建并运行现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.DelS30Order:
                            result = StCreditServerUtility.ReqSK_S30_DelTWAPOrder(twapOrder.szNode, twapOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送删除现货TWAP策略成功" : string.Format("远帆-发送删除现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.RunS30Order:
                            result = StCreditServerUtility.ReqSK_S30_RunTWAPOrder(twapOrder.szNode, twapOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送执行现货TWAP策略成功" : string.Format("远帆-发送执行现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.StopS30Order:
                            result = StCreditServerUtility.ReqSK_S30_StopTWAPOrder(twapOrder.szNode, twapOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送暂停现货TWAP策略成功" : string.Format("远帆-发送停止现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.UpdateS30Order:
                            result = StCreditServerUtility.ReqSK_S30_UptTWAPOrder(twapOrder.szNode, twapOrder, seqId);
                            msg = result == 0 ? "远帆-发送更新现货TWAP策略成功" : string.Format("远帆-发送更新现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.EndS30Order:
                            result = StCreditServerUtility.ReqSK_S30_EndTWAPOrder(twapOrder.szNode, twapOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送停止现货TWAP策略成功" : string.Format("远帆-发送停止现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                    }
                    break;
                // TWAP+ takes its own order type and the S24 operation types; S22 or S30 values
                // match no case and return 0.
                case "TWAP+":
                    S245TWAPOrder twap2Order = (S245TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.AddS24Order:
                            // Add again maps to an add-and-run request, with the node taken from
                            // twap2Order.szNode.
                            result = StCreditServerUtility.ReqSK_S24_AddAndRunTWAPOrder(twap2Order.szNode, twap2Order, seqId);
                            string msg = result == 0 ? "远帆-发送创建现货TWAP+策略成功" : string.Format("远帆-发送创建现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.DelS24Order:
                            result = StCreditServerUtility.ReqSK_S24_DelTWAPOrder(twap2Order.szNode, twap2Order.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送删除现货TWAP+策略成功" : string.Format("远帆-发送删除现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.RunS24Order:
                            result = StCreditServerUtility.ReqSK_S24_RunTWAPOrder(twap2Order.szNode, twap2Order.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送执行现货TWA+P策略成功" : string.Format("远帆-发送执行现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.StopS24Order:
                            result = StCreditServerUtility.ReqSK_S24_StopTWAPOrder(twap2Order.szNode, twap2Order.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送暂停现货TWAP+策略成功" : string.Format("远帆-发送停止现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.UpdateS24Order:
                            result = StCreditServerUtility.ReqSK_S24_UptTWAPOrder(twap2Order.szNode, twap2Order, seqId);
                            msg = result == 0 ? "远帆-发送更新现货TWAP+策略成功" : string.Format("远帆-发送更新现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.EndS24Order:
                            result = StCreditServerUtility.ReqSK_S24_EndTWAPOrder(twap2Order.szNode, twap2Order.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送停止现货TWAP+策略成功" : string.Format("远帆-发送停止现货TWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                    }
                    break;
                // VWAP shares the S30 operation types with TWAP but takes its own order type and
                // its own request functions.
                case "VWAP":
                    S3031VWAPOrder vwapOrder = (S3031VWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.AddS30Order:
                            result = StCreditServerUtility.ReqSK_S30_AddAndRunVWAPOrder(vwapOrder.szNode, vwapOrder, seqId);
                            string msg = result == 0 ? "远帆-发送创建并运行现货VWAP策略成功" : string.Format("远帆-发送创建并运行现货VWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.DelS30Order:
                            result = StCreditServerUtility.ReqSK_S30_DelVWAPOrder(vwapOrder.szNode, vwapOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送删除现货VWAP策略成功" : string.Format("远帆-发送删除现货VWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.RunS30Order:
                            result = StCreditServerUtility.ReqSK_S30_RunVWAPOrder(vwapOrder.szNode, vwapOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送执行现货VWAP策略成功" : string.Format("远帆-发送执行现货VWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.StopS30Order:
                            result = StCreditServerUtility.ReqSK_S30_StopVWAPOrder(vwapOrder.szNode, vwapOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送暂停现货VWAP策略成功" : string.Format("远帆-发送暂停现货VWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.UpdateS30Order:
                            result = StCreditServerUtility.ReqSK_S30_UptVWAPOrder(vwapOrder.szNode, vwapOrder, seqId);
                            msg = result == 0 ? "远帆-发送更新现货VWAP策略成功" : string.Format("远帆-发送更新现货VWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        // Unlike the other algorithms, VWAP has a default branch: End, Canl, Cls,
                        // Psv and any other operation type, including ones from other families,
                        // all send an end request. A VWAP call therefore always makes exactly one
                        // request.
                        case SKOperationType.EndS30Order:
                        case SKOperationType.CanlS30Order:
                        case SKOperationType.ClsS30Order:
                        case SKOperationType.PsvS30Order:
                        default:
                            result = StCreditServerUtility.ReqSK_S30_EndVWAPOrder(vwapOrder.szNode, vwapOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送结束现货VWAP策略成功" : string.Format("远帆-发送结束现货VWAP策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                    }
                    break;
                // Iceberg shares the S22 operation types with POV; only the name and the cast
                // order type tell the two apart.
                case "Iceberg":
                    S223StSTICEOrder iceOrder = (S223StSTICEOrder)paraObj;
                    switch (pOptType)
                    {
                        case SKOperationType.AddS22Order:
                            // Add creates and runs the ICE strategy in one request, with the node
                            // taken from iceOrder.szNode.
                            result = StCreditServerUtility.ReqSK_S22_AddAndRunICEOrder(iceOrder.szNode, iceOrder, seqId);
                            string msg = result == 0 ? "远帆-发送创建并运行现货ICE策略成功" : string.Format("远帆-发送创建并运行现货ICE策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.DelS22Order:
                            result = StCreditServerUtility.ReqSK_S22_DelICEOrder(iceOrder.szNode, iceOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送删除现货ICE策略成功" : string.Format("远帆-发送删除现货ICE策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.RunS22Order:
                            result = StCreditServerUtility.ReqSK_S22_RunICEOrder(iceOrder.szNode, iceOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送执行现货ICE策略成功" : string.Format("远帆-发送执行现货ICE策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.StopS22Order:
                            result = StCreditServerUtility.ReqSK_S22_StopICEOrder(iceOrder.szNode, iceOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送暂停现货ICE策略成功" : string.Format("远帆-发送暂停现货ICE策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.UpdateS22Order:
                            // Update passes the whole ICE order so that its changed fields are
                            // sent.
                            result = StCreditServerUtility.ReqSK_S22_UptICEPOrder(iceOrder.szNode, iceOrder, seqId);
                            msg = result == 0 ? "远帆-发送更新现货ICE策略成功" : string.Format("远帆-发送更新现货ICE策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                        case SKOperationType.EndS22Order:
                            result = StCreditServerUtility.ReqSK_S22_EndICEOrder(iceOrder.szNode, iceOrder.szCombOrderID, seqId);
                            msg = result == 0 ? "远帆-发送停止现货ICE策略成功" : string.Format("远帆-发送停止现货ICE策略失败:[{0}]", result); ;
                            TraceHelper.Default.Info(msg);
                            break;
                    }

                    break;
            }

            // This is the raw code from the single request made, or 0 if none was made; the retry
            // loop's only test is whether it equals 0.
            return result;
        }
        #endregion
    }

}
