/*
 * Sends condition-order limit queries and algorithmic "deep order" requests (placement, query,
 * cancel/pause/resume, permission, performance, final-verified and modify) to stock and credit
 * server nodes through StServerUtility, logging each send through TraceHelper. Each request takes
 * a fresh sequence id from SequenceManager.Instance.NextSkId. For placements, queries, operations
 * and final-verified lookups, that id is first registered in a pending table and removed again
 * when the send returns non-zero. The pending entry is thus in place before any reply can arrive.
 * Failures of placement and operate requests are reported to the UI as ManageSkS07Response events
 * through AppProxyHandler, so callers get a failure event instead of an exception.
 */
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StServerApiAdapter : IDisposable
    {

        #region 查询接口

        /// <summary>
        /// Queries the rapid condition-order limit for cash stock, sending one S32_Fast request to
        /// each stock node that skywayHandler returns for this query.
        /// </summary>
        public void QryStockRapidCondOrderLimit()
        {
            // A null or empty node list sends nothing; it only adds one external-system query
            // entry for the STUCK asset type, so the query flow still gets an entry for this
            // function.
            List<string> stkNodes = skywayHandler.GetStkNodeTxForCondOrderLimitQry();
            if (stkNodes == null || stkNodes.Count == 0)
            {
                // 无节点就视为查询完成
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.STUCK,
                    Func = QryExternalSystemFunc.QryStockRapidCondOrderLimit,
                    isNeedQry = true  // 设置为需要查询
                });
                return;
            }

            // 为每个股票服务器发送S32_Fast请求
            foreach (var node in stkNodes)
            {
                // Each node gets its own sequence id, so replies from different nodes can be told
                // apart; with three nodes, three consecutive ids are drawn.
                int sequenceId = SequenceManager.Instance.NextSkId;

                int ret = StServerUtility.ReqSK_S32_QryStockRapidCondOrderLimit_Fast(node, sequenceId);

                // The first argument passes the outcome (ret == 0) to the trade log alongside the
                // node, sequence and return code.
                TraceHelper.Default.Trade(ret == 0,
                    $"星途-查询现货快速条件单限额 S32_Fast node={node} seq={sequenceId} ret={ret}");
            }
        }

        /// <summary>
        /// Queries the margin condition-order limit with S10, once per credit node. The empty-node
        /// case adds an entry for the STCRT asset type instead of sending.
        /// </summary>
        public void QryCreditCondOrderLimit()
        {
            List<string> stkNodes = skywayHandler.GetCrtNodeTxForCondOrderLimitQry();
            if (stkNodes == null || stkNodes.Count == 0)
            {
                // 无节点就视为查询完成
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.STCRT,
                    Func = QryExternalSystemFunc.QryCreditCondOrderLimit,
                    isNeedQry = true  // 设置为需要查询
                });
                return;
            }

            // 为每个信用服务器发送请求
            foreach (var node in stkNodes)
            {
                // Nothing here reads the return code of the send, so a failed S10 request produces
                // no log line from this method.
                int sequenceId = SequenceManager.Instance.NextSkId;
                StServerUtility.ReqSK_S10_QryMarginCondOrderLimit(node, sequenceId);
            }
        }

        /// <summary>
        /// Queries the rapid margin condition-order limit with S33_Fast, over the same credit node
        /// list as QryCreditCondOrderLimit.
        /// </summary>
        public void QryCreditRapidCondOrderLimit()
        {
            List<string> stkNodes = skywayHandler.GetCrtNodeTxForCondOrderLimitQry();
            if (stkNodes == null || stkNodes.Count == 0)
            {
                // The empty-node entry differs from the one in QryCreditCondOrderLimit only in
                // Func, so the two credit queries are tracked separately.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.STCRT,
                    Func = QryExternalSystemFunc.QryCreditRapidCondOrderLimit,
                    isNeedQry = true
                });
                return;
            }

            // 两融查询使用 S33_Fast
            foreach (var node in stkNodes)
            {
                // One fresh sequence id per credit node, as in the stock query.
                int sequenceId = SequenceManager.Instance.NextSkId;

                int ret = StServerUtility.ReqSK_S33_QryMarginRapidCondOrderLimit_Fast(node, sequenceId);

                TraceHelper.Default.Trade(ret == 0,
                    $"星途-查询两融快速条件单限额 S33_Fast node={node} seq={sequenceId} ret={ret}");
            }
        }

        #endregion 查询接口

        #region 深度委托

        /// <summary>
        /// 重试5次深度委托接口
        /// </summary>
        /// <param name="order"></param>
        private void TrySKDeepOrder(BasketDeepOrderRecordData order, SKOperationType pOptType, bool isQryChild = false)
        {
            // Runs DeepOrderFunc up to five times and stops at the first return of 0. i counts
            // down from 5, so attempts are numbered 1 to 5. DeepOrder calls it only after its own
            // first query send has failed.
            for (int i = 5; i > 0; i--)
            {
                // Maps the countdown to a 1-based attempt number for the log: i = 5 gives 1 and i
                // = 1 gives 5.
                int seq = 6 - i;
                // Each attempt goes through DeepOrderFunc, which draws a new sequence id. Query
                // attempts also register and, on failure, discard their own pending entry.
                int ret = DeepOrderFunc(order, pOptType, isQryChild);

                string info = string.Format("星途-尝试第{0}次DeepOrder:{1}普通策略:[{2}]", seq, pOptType.ToString(), ret);
                TraceHelper.Default.Trade(info);

                if (ret == 0)
                {
                    break;
                }

                // The wait after a failed attempt grows by 100 ms each time: 0 ms after attempt 1,
                // then 100, 200 and 300, and 400 ms after attempt 5. The five attempts therefore
                // span at least one second.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }

        /// <summary>
        /// Sends one deep-order request and returns the server call's code, where 0 means it was
        /// sent. Any operation type other than DeepOrder or DeepQryOrder sends nothing and returns
        /// 0.
        /// </summary>
        public int DeepOrderFunc(BasketDeepOrderRecordData order, SKOperationType pOptType, bool isQryChild = false)
        {
            int ret = 0;

            switch (pOptType)
            {
                case SKOperationType.DeepOrder:
                    // In this path the whole order goes out as one payload with non-ASCII
                    // characters escaped. No insert-pending entry is registered, unlike
                    // SendStockT0Insert and SendStockTwapInsert.
                    string deepOrderData = JsonHelper.SerializeAppDataEscapeNonAscii(
                        new DeepOrderPost(order));
                    ret = StServerUtility.ReqSK_Deep_S_InsertOrder(
                        MtpNodeManger.Dft.CurSTKNodeId, deepOrderData, SequenceManager.Instance.NextSkId);
                    break;

                case SKOperationType.DeepQryOrder:
                    // The child-order and parent-order queries build the same DeepOrderQry
                    // payload. They differ only in the server call used and in the log text.
                    if (isQryChild)
                    {
                        var childQry = new DeepOrderQry(order);
                        string childQryJson = JsonHelper.SerializeAppData(childQry);
                        int childSeq = SequenceManager.Instance.NextSkId;
                        // Registration happens before the send so that a reply arriving
                        // immediately can find the order under its sequence id.
                        DeepOrderParentQryPending.Register(childSeq, order);
                        ret = StServerUtility.ReqSK_Deep_S_QryChildOrder(
                            MtpNodeManger.Dft.CurSTKNodeId, childQryJson, childSeq);
                        if (ret != 0)
                        {
                            // A failed send will never be answered, so its entry is dropped to
                            // keep the pending table from growing.
                            DeepOrderParentQryPending.Discard(childSeq);
                        }
                        // QryAlgoType is logged as "-" when the order or the value is null.
                        string childAlgoType = order?.QryAlgoType?.ToString() ?? "-";
                        string childInfo = ret == 0
                            ? string.Format("星途-发送DeepOrder子单查询成功 algoType={0} page={1} size={2}", childAlgoType, childQry.page, childQry.pageSize)
                            : string.Format("星途-发送DeepOrder子单查询失败:[{0}] algoType={1}", ret, childAlgoType);
                        TraceHelper.Default.Trade(childInfo);
                    }
                    else
                    {
                        var parentQry = new DeepOrderQry(order);
                        string parentQryJson = JsonHelper.SerializeAppData(parentQry);
                        int parentSeq = SequenceManager.Instance.NextSkId;
                        DeepOrderParentQryPending.Register(parentSeq, order);
                        ret = StServerUtility.ReqSK_Deep_S_QryOrder(
                            MtpNodeManger.Dft.CurSTKNodeId, parentQryJson, parentSeq);
                        if (ret != 0)
                        {
                            DeepOrderParentQryPending.Discard(parentSeq);
                        }
                        string parentAlgoType = order?.QryAlgoType?.ToString() ?? "-";
                        string parentInfo = ret == 0
                            ? string.Format("星途-发送DeepOrder查询成功 algoType={0} page={1} size={2}", parentAlgoType, parentQry.page, parentQry.pageSize)
                            : string.Format("星途-发送DeepOrder查询失败:[{0}] algoType={1}", ret, parentAlgoType);
                        TraceHelper.Default.Trade(parentInfo);
                    }
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 股票页面 T0 下单：逐条发送状态为 -1 的 <see cref="BasketDeepOrderChildRecordData"/>。
        /// </summary>
        private void SendStockT0Insert(BasketDeepOrderRecordData order)
        {
            // Sends each child row that has DeepStatus -1 as its own request. Rows with any other
            // status, and null rows, are skipped. The index i is passed to DeepOrderPost so that
            // each payload is built from that single row.
            for (int i = 0; i < order.deepOrderData.Count; i++)
            {
                var child = order.deepOrderData[i];
                if (child == null || child.DeepStatus != -1)
                {
                    continue;
                }
                string deepOrderData = JsonHelper.SerializeAppDataEscapeNonAscii(
                    new DeepOrderPost(order, i));
                var sequenceId = SequenceManager.Instance.NextSkId;
                // Each pending entry records the row's security and market with WholeBasket false,
                // so a reply or failure can be tied back to that single stock.
                DeepOrderInsertPending.Register(sequenceId, new DeepOrderInsertPendingItem
                {
                    CustomId = order.CustomId,
                    AccountId = order.AccountId,
                    SecurityId = child.StockId,
                    MarketType = child.MarketType,
                    WholeBasket = false
                });
                int ret = StServerUtility.ReqSK_Deep_S_InsertOrder(
                    MtpNodeManger.Dft.CurSTKNodeId, deepOrderData, sequenceId);
                string info = ret == 0 ? "星途-发送DeepOrder成功" : string.Format("星途-发送DeepOrder失败:[{0}]", ret);
                TraceHelper.Default.Trade(info);
                if (ret != 0)
                {
                    // On a failed send the pending entry is removed and a per-stock failure is
                    // sent to the UI. The loop then goes on with the remaining rows, so one
                    // failure does not stop the others.
                    DeepOrderInsertPending.TryTake(sequenceId, out _);
                    NotifyStockDeepInsertFail(order, info, child.StockId, child.MarketType, false);
                }
            }
        }

        /// <summary>
        /// Places a TWAP basket as one request covering every row
        /// DeepOrderPost.TryTakeStockTwapBatch picks from initRows. It registers a single
        /// whole-basket pending entry for the result.
        /// </summary>
        private void SendStockTwapInsert(BasketDeepOrderRecordData order, List<BasketDeepOrderChildRecordData> initRows)
        {
            List<BasketDeepOrderChildRecordData> toSend;
            string deepOrderData;
            string pickErr;
            // When the batch cannot be built, pickErr holds the reason. The reason is logged and
            // reported as a whole-basket failure, and no sequence id or pending entry is created.
            if (!DeepOrderPost.TryTakeStockTwapBatch(
                    order,
                    initRows,
                    order.CustomId,
                    out toSend,
                    out deepOrderData,
                    out pickErr))
            {
                TraceHelper.Default.Trade("星途-DeepOrder TWAP 未发送:" + pickErr);
                NotifyStockDeepInsertFail(order, pickErr, null, null, true);
                return;
            }
            var sequenceId = SequenceManager.Instance.NextSkId;
            // The pending entry has no SecurityId or MarketType because the reply covers the whole
            // basket.
            DeepOrderInsertPending.Register(sequenceId, new DeepOrderInsertPendingItem
            {
                CustomId = order.CustomId,
                AccountId = order.AccountId,
                WholeBasket = true
            });
            // The log records how many rows went into the one request and the payload length, not
            // the payload itself.
            TraceHelper.Default.Trade(string.Format(
                "星途-发送DeepOrder TWAP 一次性下达={0} 编号={1} 长度={2}",
                toSend.Count, order.CustomId, deepOrderData.Length));
            int ret = StServerUtility.ReqSK_Deep_S_InsertOrder(
                MtpNodeManger.Dft.CurSTKNodeId, deepOrderData, sequenceId);
            string info = ret == 0 ? "星途-发送DeepOrder成功" : string.Format("星途-发送DeepOrder失败:[{0}]", ret);
            TraceHelper.Default.Trade(info);
            if (ret != 0)
            {
                // A failed send removes the pending entry and reports a whole-basket failure with
                // no security id.
                DeepOrderInsertPending.TryTake(sequenceId, out _);
                NotifyStockDeepInsertFail(order, info, null, null, true);
            }
        }

        /// <summary>
        /// Reports a failed stock deep-order placement to the UI. It builds a bare record that
        /// carries only the customer id, account, the STUCK asset type and the error text, not the
        /// original order. The response is flagged as both failed and last.
        /// </summary>
        private void NotifyStockDeepInsertFail(BasketDeepOrderRecordData order, string err, string securityId, string marketType, bool wholeBasket)
        {
            var deepOrder = new BasketDeepOrderRecordData
            {
                CustomId = order?.CustomId,
                AccountId = order?.AccountId,
                DeepOrderAssetType = AppAssetType.STUCK,
                EroMsg = err
            };
            // A child row is attached only for a per-stock failure with a non-empty security id.
            // Whole-basket failures, and per-stock ones without an id, carry no rows.
            if (!wholeBasket && !string.IsNullOrEmpty(securityId))
            {
                deepOrder.deepOrderData = new List<BasketDeepOrderChildRecordData>
                {
                    new BasketDeepOrderChildRecordData
                    {
                        StockId = securityId,
                        MarketType = marketType
                    }
                };
            }
            var failRsp = new ManageSkS07Response(AppWorkingFlowType.ManageAlgorithmicTradeOrder)
            {
                OprtSuccess = false,
                OprtErrMsg = err,
                bIsLast = true,
                deepOrder = deepOrder
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageAlgorithmicTradeOrder, failRsp);
        }

        /// <summary>
        /// Entry point for deep-order actions. Placement picks TWAP or per-row sending. A query
        /// sends once and then falls back to TrySKDeepOrder. Cancel, pause and resume become
        /// operate requests grouped by task id or by parent id.
        /// </summary>
        public void DeepOrder(BasketDeepOrderRecordData order, SKOperationType pOptType, bool isQryChild = false, bool isCancleAll = false, int operateType = 0)
        {

            switch (pOptType)
            {
                case SKOperationType.DeepOrder:
                    // A null order, or one with no child rows, sends nothing and reports nothing.
                    if (order?.deepOrderData == null || order.deepOrderData.Count == 0)
                    {
                        break;
                    }

                    // Collects the rows still at status -1. If none are left, nothing is sent.
                    var initRows = new List<BasketDeepOrderChildRecordData>();
                    for (var i = 0; i < order.deepOrderData.Count; i++)
                    {
                        var child = order.deepOrderData[i];
                        if (child == null || child.DeepStatus != -1)
                        {
                            continue;
                        }
                        initRows.Add(child);
                    }
                    if (initRows.Count == 0)
                    {
                        break;
                    }

                    // Only AlgoType 2 takes the TWAP batch path; every other value goes row by
                    // row. SendStockT0Insert scans order.deepOrderData itself with the same status
                    // filter, so initRows is used only for the TWAP batch.
                    if (order.AlgoType == 2)
                    {
                        SendStockTwapInsert(order, initRows);
                    }
                    else
                    {
                        SendStockT0Insert(order);
                    }

                    break;

                case SKOperationType.DeepQryOrder:
                    // First query attempt, done inline. If it fails, TrySKDeepOrder makes up to
                    // five more, so one query can be sent up to six times, each under a new
                    // sequence id.
                    if (isQryChild)
                    {
                        var childQry = new DeepOrderQry(order);
                        string childQryJson = JsonHelper.SerializeAppData(childQry);
                        int childSeq = SequenceManager.Instance.NextSkId;
                        DeepOrderParentQryPending.Register(childSeq, order);
                        int childRet = StServerUtility.ReqSK_Deep_S_QryChildOrder(
                            MtpNodeManger.Dft.CurSTKNodeId, childQryJson, childSeq);
                        if (childRet != 0)
                        {
                            DeepOrderParentQryPending.Discard(childSeq);
                        }
                        string childAlgoType = order?.QryAlgoType?.ToString() ?? "-";
                        string childInfo = childRet == 0
                            ? string.Format("星途-发送DeepOrder子单查询成功 algoType={0} page={1} size={2}", childAlgoType, childQry.page, childQry.pageSize)
                            : string.Format("星途-发送DeepOrder子单查询失败:[{0}] algoType={1}", childRet, childAlgoType);
                        TraceHelper.Default.Trade(childInfo);
                        if (childRet != 0)
                        {
                            TrySKDeepOrder(order, pOptType, isQryChild: true);
                        }
                    }
                    else
                    {
                        var parentQry = new DeepOrderQry(order);
                        string parentQryJson = JsonHelper.SerializeAppData(parentQry);
                        int parentSeq = SequenceManager.Instance.NextSkId;
                        DeepOrderParentQryPending.Register(parentSeq, order);
                        int parentRet = StServerUtility.ReqSK_Deep_S_QryOrder(
                            MtpNodeManger.Dft.CurSTKNodeId, parentQryJson, parentSeq);
                        if (parentRet != 0)
                        {
                            DeepOrderParentQryPending.Discard(parentSeq);
                        }
                        string parentAlgoType = order?.QryAlgoType?.ToString() ?? "-";
                        string parentInfo = parentRet == 0
                            ? string.Format("星途-发送DeepOrder查询成功 algoType={0} page={1} size={2}", parentAlgoType, parentQry.page, parentQry.pageSize)
                            : string.Format("星途-发送DeepOrder查询失败:[{0}] algoType={1}", parentRet, parentAlgoType);
                        TraceHelper.Default.Trade(parentInfo);
                        if (parentRet != 0)
                        {
                            TrySKDeepOrder(order, pOptType, isQryChild: false);
                        }
                    }
                    break;
                case SKOperationType.DeepCancleOrder:
                case SKOperationType.DeepPause:
                case SKOperationType.DeepResume:
                    {
                        // Pause always sends operateType 1 and resume always sends 2, whatever the
                        // caller passed. For cancel the caller's operateType is used, with
                        // negative values raised to 0, so -3 becomes 0 while 5 is passed through.
                        int op = operateType;
                        if (pOptType == SKOperationType.DeepPause) op = 1;
                        else if (pOptType == SKOperationType.DeepResume) op = 2;
                        else if (op < 0) op = 0;

                        // Operate requests come only from child rows. An order without rows
                        // produces no request and no failure event.
                        if (order?.deepOrderData != null && order.deepOrderData.Count > 0)
                        {
                            bool fallbackRemoval = false;
                            try
                            {
                                // The rollback behaviour is enabled by the StockDeepOrder config
                                // section. A missing section, or any exception while reading it,
                                // leaves it off.
                                var cfg = JxConfigManager.Instance.Config?.StockDeepOrder;
                                fallbackRemoval = cfg != null && cfg.Enabled;
                            }
                            catch { /* ignore */ }
                            // At most one request per call is sent with needRollback set: the
                            // first cancel (op 0) sent while the config allows rollback. Pause and
                            // resume never request rollback.
                            bool fallbackUsedForRollback = false;

                            if (isCancleAll)
                            {
                                // Groups by task id with ordinal comparison, so rows sharing a
                                // task send one request. For example, rows with task ids A, A and
                                // B send two requests, for A and for B.
                                var taskIds = new HashSet<string>(StringComparer.Ordinal);
                                bool foundDeepOperateRow = false;
                                for (int i = 0; i < order.deepOrderData.Count; i++)
                                {
                                    var child = order.deepOrderData[i];
                                    if (!IsStockDeepOperateChild(child))
                                    {
                                        continue;
                                    }
                                    foundDeepOperateRow = true;
                                    var t = child.TaskId;
                                    // Task ids that are blank or "--" are skipped, as are repeats
                                    // already in the set.
                                    if (!HasStockDeepTaskId(t) || !taskIds.Add(t))
                                    {
                                        continue;
                                    }
                                    bool useRollback = op == 0 && fallbackRemoval && !fallbackUsedForRollback;
                                    if (useRollback)
                                    {
                                        fallbackUsedForRollback = true;
                                    }
                                    SendStockDeepOperate(order, op, cancelAll: true, taskId: t, prOrderId: child.ParentId, onlySecurityId: null, needRollback: useRollback);
                                }
                                // No request was sent. The message tells apart having no live
                                // parent rows, worded by op, from having rows whose task ids are
                                // all unusable.
                                if (taskIds.Count == 0)
                                {
                                    string msg;
                                    if (!foundDeepOperateRow)
                                    {
                                        msg = op == 2 ? "没有可运行的母单" : op == 1 ? "没有可暂停的母单" : "没有可撤销的母单";
                                    }
                                    else
                                    {
                                        msg = "任务编号为空，无法操作";
                                    }
                                    NotifyStockDeepOperateFail(order, op, msg, cancelAll: true);
                                    break;
                                }
                            }
                            else
                            {
                                // Without cancel-all, each live row with a usable parent id gets
                                // its own request, limited to that row's stock through
                                // onlySecurityId. If no row qualifies, nothing is sent and no
                                // failure is reported.
                                for (int i = 0; i < order.deepOrderData.Count; i++)
                                {
                                    var row = order.deepOrderData[i];
                                    if (!IsStockDeepOperateChild(row) || !HasStockDeepParentId(row.ParentId))
                                    {
                                        continue;
                                    }
                                    bool useRollback = op == 0 && fallbackRemoval && !fallbackUsedForRollback;
                                    if (useRollback)
                                    {
                                        fallbackUsedForRollback = true;
                                    }
                                    SendStockDeepOperate(order, op, cancelAll: false, taskId: row.TaskId, prOrderId: row.ParentId, onlySecurityId: row.StockId, needRollback: useRollback);
                                }
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Queries deep-order permission for the order's account. With a null order, or a null
        /// AccountId, the logged-in stock account is used.
        /// </summary>
        public void QryDeepPermission(BasketDeepOrderRecordData order)
        {
            var qry = new DeepPermissionQry
            {
                fundAccount = order?.AccountId ?? Global.LoginedStockAccountId
            };
            // If serialization returns null, an empty JSON object is sent instead.
            string payload = JsonHelper.SerializeAppData(qry) ?? "{}";
            int ret = StServerUtility.ReqSK_Deep_S_QryPermission(
                MtpNodeManger.Dft.CurSTKNodeId, payload, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Trade(ret == 0 ? "星途-发送DeepPermission查询成功" : string.Format("星途-发送DeepPermission查询失败:[{0}]", ret));
        }

        /// <summary>
        /// Queries T0 performance. A null order is replaced by an empty record holding only the
        /// logged-in stock account, so DeepPerfQry always gets an object.
        /// </summary>
        public void QryDeepPerfTZero(BasketDeepOrderRecordData order)
        {
            var ord = order ?? new BasketDeepOrderRecordData { AccountId = Global.LoginedStockAccountId };
            string payload = JsonHelper.SerializeAppData(new DeepPerfQry(ord)) ?? "{}";
            int ret = StServerUtility.ReqSK_Deep_S_QryPerformanceTZero(
                MtpNodeManger.Dft.CurSTKNodeId, payload, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Trade(ret == 0 ? "星途-发送DeepPerfT0查询成功" : string.Format("星途-发送DeepPerfT0查询失败:[{0}]", ret));
        }

        /// <summary>
        /// Same as QryDeepPerfT0 but for TWAP performance, with the same substitution for a null
        /// order.
        /// </summary>
        public void QryDeepPerfTwap(BasketDeepOrderRecordData order)
        {
            var ord = order ?? new BasketDeepOrderRecordData { AccountId = Global.LoginedStockAccountId };
            string payload = JsonHelper.SerializeAppData(new DeepPerfQry(ord)) ?? "{}";
            int ret = StServerUtility.ReqSK_Deep_S_QryPerformanceTwap(
                MtpNodeManger.Dft.CurSTKNodeId, payload, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Trade(ret == 0 ? "星途-发送DeepPerfTwap查询成功" : string.Format("星途-发送DeepPerfTwap查询失败:[{0}]", ret));
        }

        public void QryDeepParentFinalVerified(BasketDeepOrderRecordData order)
        {
            // Uses the order's own DeepTaskId. If that is null or empty, it takes the TaskId of
            // the first child row.
            string taskId = order?.DeepTaskId;
            if (string.IsNullOrEmpty(taskId) && order?.deepOrderData != null && order.deepOrderData.Count > 0)
            {
                taskId = order.deepOrderData[0].TaskId;
            }
            // The payload sends an empty string when no task id was found, while the pending entry
            // keeps the value as found, which can be null.
            var qry = new DeepFinalVerifiedQry { taskId = taskId ?? "" };
            string payload = JsonHelper.SerializeAppData(qry) ?? "{}";
            string sender = MtpNodeManger.Dft.CurSTKNodeId;
            int seqId = SequenceManager.Instance.NextSkId;
            // The pending entry holds the task, parent, customer and account (falling back to the
            // logged-in stock account) that belong to the reply to this sequence id. It is
            // registered before the send and taken back out if the send fails.
            DeepOrderFinalVerifiedPending.Register(seqId, new DeepOrderFinalVerifiedPendingItem
            {
                TaskId = taskId,
                ParentOrderId = order?.ParentId,
                CustomId = order?.CustomId,
                AccountId = order?.AccountId ?? Global.LoginedStockAccountId
            });
            int ret = StServerUtility.ReqSK_Deep_S_QryParentOrderFinalVerified(sender, payload, seqId);
            TraceHelper.Default.Trade(ret == 0 ? "星途-发送DeepFinalVerified查询成功(taskId=" + taskId + ")" : string.Format("星途-发送DeepFinalVerified查询失败:[{0}]", ret));
            if (ret != 0)
            {
                DeepOrderFinalVerifiedPending.TryTake(seqId, out _);
            }
        }

        /// <summary>
        /// Asks the server to add quantity to a running parent order. The parent id is
        /// ModifyPrOrderId when set, otherwise ParentId.
        /// </summary>
        public void ModifyDeepParentOrder(BasketDeepOrderRecordData order)
        {
            // addedQty falls back to 0 when the order is null, or when the value resolves to null.
            var modifyBody = new DeepParentModifyPost
            {
                prOrderId = order?.ModifyPrOrderId ?? order?.ParentId,
                addedQty = order?.ModifyAddedQty ?? 0
            };
            string payload = JsonHelper.SerializeAppData(modifyBody) ?? "{}";
            int ret = StServerUtility.ReqSK_Deep_S_ParentOrderModify(
                MtpNodeManger.Dft.CurSTKNodeId, payload, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Trade(ret == 0 ? "星途-发送DeepParentModify成功(pr=" + modifyBody.prOrderId + ")" : string.Format("星途-发送DeepParentModify失败:[{0}]", ret));
        }

        /// <summary>
        /// A row can be operated on only when its DeepStatus is one that IsLiveParentStatus
        /// accepts.
        /// </summary>
        private static bool IsStockDeepOperateChild(BasketDeepOrderChildRecordData child)
        {
            return child != null && BasketDeepOrderChildRecordData.IsLiveParentStatus(child.DeepStatus);
        }

        /// <summary>
        /// Rejects null, empty and whitespace ids, and the "--" placeholder.
        /// </summary>
        private static bool HasStockDeepTaskId(string taskId)
        {
            return !string.IsNullOrWhiteSpace(taskId) && taskId != "--";
        }

        private static bool HasStockDeepParentId(string parentId)
        {
            return !string.IsNullOrWhiteSpace(parentId) && parentId != "--";
        }

        /// <summary>
        /// Sends one cancel, pause or resume request. Cancel-all identifies the target by task id;
        /// otherwise it goes by parent order id.
        /// </summary>
        private void SendStockDeepOperate(
            BasketDeepOrderRecordData order,
            int op,
            bool cancelAll,
            string taskId,
            string prOrderId,
            string onlySecurityId,
            bool needRollback)
        {
            int seqId = SequenceManager.Instance.NextSkId;
            // Registered before the send so the reply handler can find the customer, ids,
            // operation and rollback flag by sequence id. OnlySecurityId is kept only for
            // per-parent requests.
            DeepOrderOperatePending.Register(seqId, new DeepOrderOperatePendingItem
            {
                CustomId = order.CustomId,
                TaskId = taskId,
                PrOrderId = prOrderId,
                OperateType = op,
                CancelAll = cancelAll,
                AccountId = order.AccountId,
                NeedRollback = needRollback,
                OnlySecurityId = cancelAll ? null : onlySecurityId
            });

            int ret;
            string httpInput = MtpNodeManger.Dft.CurSTKNodeId;
            if (cancelAll)
            {
                string cancleJson = JsonHelper.SerializeAppData(new DeepCancleOrder
                {
                    operateType = op,
                    taskId = taskId
                });
                ret = StServerUtility.ReqSK_Deep_S_OperateOrder(httpInput, cancleJson, seqId);
            }
            else
            {
                // The per-parent payload puts the same id in both prOrderId and parentOrderId.
                string cancle2Json = JsonHelper.SerializeAppData(new DeepCancleOrder2
                {
                    operateType = op,
                    prOrderId = prOrderId,
                    parentOrderId = prOrderId
                });
                ret = StServerUtility.ReqSK_Deep_S_OperateOrder(httpInput, cancle2Json, seqId);
            }

            string idLabel = cancelAll ? taskId : prOrderId;
            string info = ret == 0
                ? string.Format("星途-发送DeepOperate成功(op={0},id={1})", op, idLabel)
                : string.Format("星途-发送DeepOperate失败(op={0}):[{1}]", op, ret);
            TraceHelper.Default.Trade(info);
            // Only when the send fails and this call is the one that takes the pending entry back
            // out does it report a failure, with the sequence id and the taken entry attached.
            if (ret != 0 && DeepOrderOperatePending.TryTake(seqId, out var failedPending) && failedPending != null)
            {
                NotifyStockDeepOperateFail(order, op, info, cancelAll, seqId, failedPending);
            }
        }

        /// <summary>
        /// Builds the operate-failure event. The op code maps back to an operation type: 2 is
        /// resume, 1 is pause, and any other value is cancel.
        /// </summary>
        private void NotifyStockDeepOperateFail(
            BasketDeepOrderRecordData order,
            int op,
            string err,
            bool cancelAll,
            int seqId = 0,
            DeepOrderOperatePendingItem pending = null)
        {
            SKOperationType oprtType = op == 2 ? SKOperationType.DeepResume :
                                      (op == 1 ? SKOperationType.DeepPause :
                                      SKOperationType.DeepCancleOrder);
            // The response is built with the ManageAlgorithmicTradeOperate flow type but sent
            // under the ManageAlgorithmicTradeOrder event type. AlgoType falls back to 2 when the
            // order is null or its AlgoType is not positive.
            var failRsp = new ManageSkS07Response(AppWorkingFlowType.ManageAlgorithmicTradeOperate)
            {
                deepOrder = new BasketDeepOrderRecordData
                {
                    CustomId = order?.CustomId,
                    AccountId = order?.AccountId,
                    AlgoType = (order != null && order.AlgoType > 0) ? order.AlgoType : 2,
                    DeepOrderAssetType = AppAssetType.STUCK,
                    DeepRollbackCancelAll = cancelAll,
                    ParentId = pending?.PrOrderId,
                    DeepRollbackSecurityId = pending?.OnlySecurityId
                },
                OprtSuccess = false,
                OprtErrMsg = err,
                OprtType = oprtType,
                OprtSequenceId = seqId,
                bIsLast = true
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageAlgorithmicTradeOrder, failRsp);
        }

        #endregion

        /// <summary>
        /// Dispose has no body, so nothing is released here.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
