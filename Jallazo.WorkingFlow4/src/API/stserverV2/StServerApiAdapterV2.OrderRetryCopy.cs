/*
 * Sends operation requests for combination orders to the strategy server through the static
 * StServerUtilityV2 request calls. The operation type selects the request: add, delete, run, stop,
 * update or end. One path handles S04 TPOV orders: it takes a fresh sequence id, publishes a
 * response event through AppProxy, then issues the request for that operation and traces whether
 * it returned zero. The other path picks the request by algorithm name and casts an untyped
 * parameter object to that algorithm's order type. A retry wrapper calls it up to five times with
 * growing pauses until a call returns zero. Zero means success everywhere, and nonzero codes are
 * logged.
 */
using System;
using System.Windows;
using NQuant.Execution;
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.market;
using Jallazo.Common.MetaData;
using Jallazo.Common.sk;
using Jallazo.Common.structs;
using Newtonsoft.Json.Linq;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.XMTypeEnums;
using Jallazo.WorkingFlow4.ManageSKRegulatorys;
using Jallazo.WorkingFlow4.ManageSKRegulatorys.ManageCombOrders;

using Jallazo.WorkingFlow4.gwserver;
using ExecutionType = Jallazo.Common.XMTypeEnums.ExecutionType;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StServerApiAdapterV2:IDisposable
    {
        /// <summary>
        /// Publishes the operation to app listeners, then sends the matching S04 TPOV request. The
        /// request's return code is only traced, not returned. The event has OprtSuccess set to
        /// true and is sent before the request is issued, so listeners receive it whatever the
        /// request's outcome. OverSubscription, or any type not tested below, sends no request but
        /// still raises the event.
        /// </summary>
        public void SkS04OperateTPOVOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // The struct is built for every operation, but only add and update pass it on; delete,
            // run and stop send just szComOrderID.
            var tpovStruct = pOrder.ToSkTpovStruct();
            // One new id per call. The event and the request carry the same id, so a later reply
            // can be matched to this operation.
            var seqId = SequenceManager.Instance.NextSkId;
            //创建策略结果
            var oprtSuccess = new ManageSkS04Response(AppWorkingFlowType.RspOprtSK_FWD_S04_CombOrder)
            {
                OprtSequenceId = seqId,
                orderData = pOrder,
                OprtType = optType,
                OprtSuccess = true
            };
            ((AppProxy)AppProxy.Instance).SendEvent(AppWorkingFlowEventType.SKRISKEventTPOVOrder, oprtSuccess);

            // These are separate ifs rather than else-if, but optType holds a single value, so at
            // most one branch runs.
            if (optType == SKOperationType.AddSubscription)
            {//创建
                var r = StServerUtilityV2.ReqSK_S04_AddTPOVOrder(tpovStruct, seqId);
                // The trace gets r == 0 as its success flag, so a nonzero code is recorded as a
                // failure without its actual value.
                TraceHelper.Default.Trade(r == 0, "bradaria - 创建S04策略方便");
            }
            if (optType == SKOperationType.DeleteSubscription)
            {//删除
                var r = StServerUtilityV2.ReqSK_S04_DelTPOVOrder(pOrder.szComOrderID, seqId);
                TraceHelper.Default.Trade(r == 0, "bradaria - 删除S04策略方便");
            }
            if (optType == SKOperationType.RunSubscription)
            {//执行
                var r = StServerUtilityV2.ReqSK_S04_RunTPOVOrder(pOrder.szComOrderID, seqId);
                TraceHelper.Default.Trade(r == 0, "bradaria - 执行S04策略方便");
            }
            if (optType == SKOperationType.StopSubscription)
            {//停止
                var r = StServerUtilityV2.ReqSK_S04_StopTPOVOrder(pOrder.szComOrderID, seqId);
                TraceHelper.Default.Trade(r == 0, "bradaria - 停止S04策略方便");
            }
            if (optType == SKOperationType.UpdateSubscription)
            {//更新
                var r = StServerUtilityV2.ReqSK_S04_UptTPOVOrder(tpovStruct, seqId);
                TraceHelper.Default.Trade(r == 0, "bradaria - 更新S04策略方便");
            }
        }
        /// <summary>
        /// Retries one combination-order operation up to five times, blocking the calling thread,
        /// and stops at the first zero return. Nothing is returned, so a caller learns of a final
        /// failure only from the log. Every attempt sends the same seqId.
        /// </summary>
        private void TrySKOpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // A fixed 20 ms pause comes before the first attempt.
            System.Threading.Thread.Sleep(20);
            // i counts 4, 3, 2, 1, 0, so there are five attempts. tryCount turns this into 1
            // through 5 for the log message.
            for (int i = 4; i >= 0; i--)
            {
                var r = TrySKOpererateComborderFunc(suanfaName, szNode, paraObj, seqId, pOptType);
                var tryCount = 5 - i;
                var msg = $"bradaria-尝试第{tryCount}次{suanfaName}:{pOptType.ToString()}现货策略:[{r}]";
                TraceHelper.Default.Info(msg);
                // A zero code ends the loop. The inner method also returns zero when no branch
                // matched, so an unknown algorithm name counts as success on the first try.
                if (r == 0)
                    break;
                // The pause grows linearly: 100, 200, 300 and 400 ms after failed attempts one to
                // four. A 500 ms pause also follows the fifth failure, though no attempt comes
                // after it. A call that never succeeds therefore blocks for about 20 + 1500 = 1520
                // ms plus the time of the five requests.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Maps an algorithm name and an operation type to one StServerUtilityV2 request and
        /// returns its code. suanfaName is compared with ==, so matching is exact and
        /// case-sensitive, and "TWAP" and "TWAP+" are different branches. paraObj must hold the
        /// order type of the named algorithm, because each branch casts it directly and a wrong
        /// type throws. Add and update pass the whole order, while delete, run, stop and end pass
        /// only szCombOrderID. Every request goes to the szNode held in the order object itself.
        /// </summary>
        private int TrySKOpererateComborderFunc(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType)
        {
            // ret starts at zero and only a request overwrites it. An unmatched name or operation
            // type therefore returns 0, the same value as success.
            var ret = 0;

            #region POV
            if (suanfaName == "POV")
            {
                // The POV branch casts to the S223 TPOV order type and uses the S22 request
                // family.
                var stpov = (S223TPOVOrder)paraObj;
                // There is no default case, so an operation type other than the six listed sends
                // nothing and leaves ret at zero. The TWAP, TWAP+ and Iceberg switches behave the
                // same way.
                switch (pOptType)
                {
                    //创建并运行
                    case SKOperationType.AddSubscription:
                        // Add creates and starts the strategy in a single request, whereas the S04
                        // path uses separate add and run calls.
                        ret = StServerUtilityV2.ReqSK_S22_AddAndRunTPOVOrder(stpov.szNode, stpov, seqId);
                        string msgCreateAndRun = ret == 0 ? "bradaria-发送创建并运行现货TPOV策略成功" : $"bradaria-发送创建并运行现货TPOV策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgCreateAndRun);
                        break;
                    //删除
                    case SKOperationType.DeleteSubscription:
                        // Delete sends only the node and szCombOrderID; no other order field is
                        // passed.
                        ret = StServerUtilityV2.ReqSK_S22_DelTPOVOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgDel = ret == 0 ? "bradaria-发送删除现货TPOV策略成功" : $"bradaria-发送删除现货TPOV策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgDel);
                        break;
                    //执行
                    case SKOperationType.RunSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_RunTPOVOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgRun = ret == 0 ? "bradaria-发送执行现货TPOV策略成功" : $"bradaria-发送执行现货TPOV策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgRun);
                        break;
                    //暂停
                    case SKOperationType.StopSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_StopTPOVOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgStop = ret == 0 ? "bradaria-发送暂停现货TPOV策略成功" : $"bradaria-发送暂停现货TPOV策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgStop);
                        break;
                    //更新
                    case SKOperationType.UpdateSubscription:
                        // Update passes the full order again, so changed parameters go out under
                        // the same combination order id.
                        ret = StServerUtilityV2.ReqSK_S22_UptTPOVOrder(stpov.szNode, stpov, seqId);
                        string msgUpd = ret == 0 ? "bradaria-发送更新现货TPOV策略成功" : $"bradaria-发送更新现货TPOV策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgUpd);
                        break;
                    //停止
                    case SKOperationType.OverSubscription:
                        // OverSubscription ends the strategy. This is a separate request from
                        // StopSubscription, which the case comment marks as a pause.
                        ret = StServerUtilityV2.ReqSK_S22_EndTPOVOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgEnd = ret == 0 ? "bradaria-发送停止现货TPOV策略成功" : $"bradaria-发送停止现货TPOV策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgEnd);
                        break;
                }
            }
            #endregion

            #region TWAP
            if (suanfaName == "TWAP")
            {
                // Same structure as POV, using the S223 TWAP order type and the TWAP requests.
                var stpov = (S223TWAPOrder)paraObj;
                switch (pOptType)
                {
                    //创建并运行
                    case SKOperationType.AddSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_AddAndRunTWAPOrder(stpov.szNode, stpov, seqId);
                        string msgCreateAndRun = ret == 0 ? "bradaria-发送创建并运行现货TWAP策略成功" : $"bradaria-发送创建并运行现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgCreateAndRun);
                        break;
                    //删除
                    case SKOperationType.DeleteSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_DelTWAPOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgDel = ret == 0 ? "bradaria-发送删除现货TWAP策略成功" : $"bradaria-发送删除现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgDel);
                        break;
                    //执行
                    case SKOperationType.RunSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_RunTWAPOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgRun = ret == 0 ? "bradaria-发送执行现货TWAP策略成功" : $"bradaria-发送执行现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgRun);
                        break;
                    //暂停
                    case SKOperationType.StopSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_StopTWAPOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgStop = ret == 0 ? "bradaria-发送暂停现货TWAP策略成功" : $"bradaria-发送停止现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgStop);
                        break;
                    //更新
                    case SKOperationType.UpdateSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_UptTWAPOrder(stpov.szNode, stpov, seqId);
                        string msgUpd = ret == 0 ? "bradaria-发送更新现货TWAP策略成功" : $"bradaria-发送更新现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgUpd);
                        break;
                    //停止
                    case SKOperationType.OverSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_EndTWAPOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgEnd = ret == 0 ? "bradaria-发送停止现货TWAP策略成功" : $"bradaria-发送停止现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgEnd);
                        break;
                }
            }
            #endregion

            #region TWAP+
            if (suanfaName == "TWAP+")
            {
                // "TWAP+" uses a different order type, S245TWAPOrder, and the S24 request family
                // instead of S22.
                var SpotTWAPOrder = (S245TWAPOrder)paraObj;
                switch (pOptType)
                {
                    //创建并运行
                    case SKOperationType.AddSubscription:
                        ret = StServerUtilityV2.ReqSK_S24_AddAndRunTWAPOrder(SpotTWAPOrder.szNode, SpotTWAPOrder, seqId);
                        string msgCreateAndRun = ret == 0 ? "bradaria-发送创建现货TWAP+策略成功" : $"bradaria-发送创建现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgCreateAndRun);
                        break;
                    //删除
                    case SKOperationType.DeleteSubscription:
                        ret = StServerUtilityV2.ReqSK_S24_DelTWAPOrder(SpotTWAPOrder.szNode, SpotTWAPOrder.szCombOrderID, seqId);
                        string msgDel = ret == 0 ? "bradaria-发送删除现货TWAP+策略成功" : $"bradaria-发送删除现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgDel);
                        break;
                    //执行
                    case SKOperationType.RunSubscription:
                        ret = StServerUtilityV2.ReqSK_S24_RunTWAPOrder(SpotTWAPOrder.szNode, SpotTWAPOrder.szCombOrderID, seqId);
                        string msgRun = ret == 0 ? "bradaria-发送执行现货TWA+P策略成功" : $"bradaria-发送执行现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgRun);
                        break;
                    //暂停
                    case SKOperationType.StopSubscription:
                        ret = StServerUtilityV2.ReqSK_S24_StopTWAPOrder(SpotTWAPOrder.szNode, SpotTWAPOrder.szCombOrderID, seqId);
                        string msgStop = ret == 0 ? "bradaria-发送暂停现货TWAP+策略成功" : $"bradaria-发送停止现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgStop);
                        break;
                    //更新
                    case SKOperationType.UpdateSubscription:
                        ret = StServerUtilityV2.ReqSK_S24_UptTWAPOrder(SpotTWAPOrder.szNode, SpotTWAPOrder, seqId);
                        string msgUpd = ret == 0 ? "bradaria-发送更新现货TWAP+策略成功" : $"bradaria-发送更新现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgUpd);
                        break;
                    //停止
                    case SKOperationType.OverSubscription:
                        ret = StServerUtilityV2.ReqSK_S24_EndTWAPOrder(SpotTWAPOrder.szNode, SpotTWAPOrder.szCombOrderID, seqId);
                        string msgEnd = ret == 0 ? "bradaria-发送停止现货TWAP+策略成功" : $"bradaria-发送停止现货TWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgEnd);
                        break;
                }
            }
            #endregion

            #region VWAP
            if (suanfaName == "VWAP")
            {
                var stpov = (S223VWAPOrder)paraObj;
                // Unlike the other branches, VWAP sends its end request from the default case. Any
                // operation type not listed above, including OverSubscription, ends the strategy
                // instead of sending nothing.
                switch (pOptType)
                {
                    //创建并运行
                    case SKOperationType.AddSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_AddAndRunVWAPOrder(stpov.szNode, stpov, seqId);
                        string msgCreateAndRun = ret == 0 ? "bradaria-发送创建并运行现货VWAP策略成功" : $"bradaria-发送创建并运行现货VWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgCreateAndRun);
                        break;
                    //删除
                    case SKOperationType.DeleteSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_DelVWAPOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgDel = ret == 0 ? "bradaria-发送删除现货VWAP策略成功" : $"bradaria-发送删除现货VWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgDel);
                        break;
                    //执行
                    case SKOperationType.RunSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_RunVWAPOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgRun = ret == 0 ? "bradaria-发送执行现货VWAP策略成功" : $"bradaria-发送执行现货VWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgRun);
                        break;
                    //暂停
                    case SKOperationType.StopSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_StopVWAPOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgStop = ret == 0 ? "bradaria-发送暂停现货VWAP策略成功" : $"bradaria-发送暂停现货VWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgStop);
                        break;
                    //更新
                    case SKOperationType.UpdateSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_UptVWAPOrder(stpov.szNode, stpov, seqId);
                        string msgUpd = ret == 0 ? "bradaria-发送更新现货VWAP策略成功" : $"bradaria-发送更新现货VWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgUpd);
                        break;
                    //停止
                    default:
                        // Because this is the default, a caller that passes an unexpected
                        // operation type for VWAP still triggers a real end request, and ret holds
                        // its code.
                        ret = StServerUtilityV2.ReqSK_S22_EndVWAPOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgEnd = ret == 0 ? "bradaria-发送结束现货VWAP策略成功" : $"bradaria-发送结束现货VWAP策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgEnd);
                        break;
                }
            }
            #endregion

            #region Iceberg
            if (suanfaName == "Iceberg")
            {
                // "Iceberg" casts to S223StSTICEOrder, and its update request below is
                // ReqSK_S22_UptICEPOrder.
                var stpov = (S223StSTICEOrder)paraObj;
                switch (pOptType)
                {
                    //创建并运行
                    case SKOperationType.AddSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_AddAndRunICEOrder(stpov.szNode, stpov, seqId);
                        string msgCreateAndRun = ret == 0 ? "bradaria-发送创建并运行现货ICE策略成功" : $"bradaria-发送创建并运行现货ICE策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgCreateAndRun);
                        break;
                    //删除
                    case SKOperationType.DeleteSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_DelICEOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgDel = ret == 0 ? "bradaria-发送删除现货ICE策略成功" : $"bradaria-发送删除现货ICE策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgDel);
                        break;
                    //执行
                    case SKOperationType.RunSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_RunICEOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgRun = ret == 0 ? "bradaria-发送执行现货ICE策略成功" : $"bradaria-发送执行现货ICE策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgRun);
                        break;
                    //暂停
                    case SKOperationType.StopSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_StopICEOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgStop = ret == 0 ? "bradaria-发送暂停现货ICE策略成功" : $"bradaria-发送暂停现货ICE策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgStop);
                        break;
                    //更新
                    case SKOperationType.UpdateSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_UptICEPOrder(stpov.szNode, stpov, seqId);
                        string msgUpd = ret == 0 ? "bradaria-发送更新现货ICE策略成功" : $"bradaria-发送更新现货ICE策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgUpd);
                        break;
                    //停止
                    case SKOperationType.OverSubscription:
                        ret = StServerUtilityV2.ReqSK_S22_EndICEOrder(stpov.szNode, stpov.szCombOrderID, seqId);
                        string msgEnd = ret == 0 ? "bradaria-发送停止现货ICE策略成功" : $"bradaria-发送停止现货ICE策略失败:[{ret}]";
                        TraceHelper.Default.Info(msgEnd);
                        break;
                }
            }
            #endregion

            // At most one name branch can match, so ret holds the code of at most one request, or
            // zero if none was sent.
            return ret;
        }
    }
}
