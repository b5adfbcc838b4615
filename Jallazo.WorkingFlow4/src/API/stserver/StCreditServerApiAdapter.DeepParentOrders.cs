/*
 * Sends credit-account basket parent-order requests to the server: placing, querying, pausing,
 * resuming or cancelling orders, plus permission, performance and final-fill queries and quantity
 * changes. Each request serializes a payload to JSON, gets its node from ResolveCreditDeepNode,
 * takes a fresh sequence id from SequenceManager, and calls a StCreditServerUtility function that
 * returns 0 on success. For insert, query, operate and final-fill requests, an entry keyed by that
 * sequence id goes into a pending store before the send and is removed if the send returns
 * nonzero. Failed inserts and operations are reported as ManageSkS07Response events, and failed
 * queries are passed on to TrySKDeepOrder.
 */
using Newtonsoft.Json;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 两融篮子母单：下达、查询、暂停/恢复/撤销，以及权限、绩效、最终成交查询和母单修改。
    /// </summary>
    partial class StCreditServerApiAdapter
    {
        /// <summary>
        /// Dispatches on pOptType. isQryChild is read only for QUERY_DEEP, and isCancleAll and
        /// operateType only for cancel, pause and resume. Any other operation type falls through
        /// the switch and does nothing.
        /// </summary>
        public void DeepOrder(BasketDeepOrderRecordData order, SKOperationType pOptType, bool isQryChild = false, bool isCancleAll = false, int operateType = 0)
        {
            switch (pOptType)
            {
                case SKOperationType.INSERT_DEEP:
                    {
                        // A null order or one with no children is only logged. No failure event is
                        // sent, unlike the per-child send failures below.
                        if (order == null || order.deepOrderData == null || order.deepOrderData.Count == 0)
                        {
                            TraceHelper.Default.Error("两融DeepOrder下达失败: 母单明细为空");
                            break;
                        }

                        for (int i = 0; i < order.deepOrderData.Count; i++)
                        {
                            BasketDeepOrderChildRecordData data = order.deepOrderData[i];
                            // Only non-null children whose DeepStatus is -1 are sent, so children
                            // already sent or in another state are skipped. Each child that passes
                            // gets its own request.
                            if (data == null || data.DeepStatus != -1)
                                continue;

                            // Declared outside the try so the catch can tell whether a pending
                            // entry was registered for this child and still needs removing.
                            int taskId = 0;
                            bool inserted = false;
                            try
                            {
                                // The payload is built from the whole order plus the index i, so
                                // it describes only this one child.
                                string json = JsonHelper.SerializeAppDataEscapeNonAscii<DeepOrderPost>(new DeepOrderPost(order, i));
                                string node = ResolveCreditDeepNode(order);

                                int ret = -1;
                                taskId = SequenceManager.Instance.NextSkId;
                                // WholeBasket is false because each request covers a single
                                // child's security and market.
                                DeepOrderInsertPending.Register(taskId, new DeepOrderInsertPendingItem
                                {
                                    CustomId = order.CustomId,
                                    AccountId = order.AccountId,
                                    SecurityId = data.StockId,
                                    MarketType = data.MarketType,
                                    WholeBasket = false
                                });
                                inserted = true;

                                string desc;
                                string orderRet;

                                // With no usable node, ret stays -1 and the pending entry is taken
                                // back, so the failure branch below still sends an event carrying
                                // this message.
                                if (string.IsNullOrWhiteSpace(node))
                                {
                                    desc = "当前两融节点无效，无法下达母单";
                                    DeepOrderInsertPending.TryTake(taskId, out _);
                                    inserted = false;
                                }
                                else
                                {
                                    TraceHelper.Default.Trade("云帆-发送两融DeepOrder node=" + node + " json=" + json);
                                    ret = StCreditServerUtility.ReqSK_Deep_M_InsertOrder(node, json, taskId);
                                    // A nonzero code appears in the message in brackets. For
                                    // example, ret = -3 produces a text ending in [-3].
                                    orderRet = (ret == 0) ? "云帆-发送DeepOrder成功"
                                        : string.Format("云帆-发送DeepOrder失败:[{0}]", ret);
                                    desc = orderRet;

                                    if (ret != 0)
                                    {
                                        DeepOrderInsertPending.TryTake(taskId, out _);
                                        inserted = false;
                                    }
                                }

                                TraceHelper.Default.Trade(desc);

                                // The failure event carries a bare record with only customer id,
                                // account and the credit asset type, not the failed child's
                                // details. bIsLast is true on every failure event.
                                if (ret != 0)
                                {
                                    ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.AWF_DEEP_ORDER)
                                    {
                                        OprtSuccess = false,
                                        OprtErrMsg = desc,
                                        bIsLast = true,
                                        deepOrder = new BasketDeepOrderRecordData()
                                        {
                                            CustomId = order.CustomId,
                                            AccountId = order.AccountId,
                                            DeepOrderAssetType = AppAssetType.ASSET_CREDIT
                                        }
                                    };
                                    AppProxyHandler.Instance.SendEvent(
                                        AppWorkingFlowEventType.AWFE_DEEP_ORDER,
                                        response);
                                }
                            }
                            catch (Exception ex)
                            {
                                // inserted is true only after Register and before the entry is
                                // taken back on a failed send. An exception thrown during
                                // serialization therefore leaves nothing to remove.
                                if (inserted)
                                {
                                    DeepOrderInsertPending.TryTake(taskId, out _);
                                }

                                TraceHelper.Default.Error(string.Format("两融DeepOrder下达异常:{0}", ex));
                                // An exception for one child is reported and the loop continues,
                                // so later children are still sent.
                                ManageSkS07Response err = new ManageSkS07Response(AppWorkingFlowType.AWF_DEEP_ORDER)
                                {
                                    OprtSuccess = false,
                                    OprtErrMsg = "母单下达异常:" + ex.Message,
                                    bIsLast = true,
                                    deepOrder = new BasketDeepOrderRecordData()
                                    {
                                        CustomId = order.CustomId,
                                        AccountId = order.AccountId,
                                        DeepOrderAssetType = AppAssetType.ASSET_CREDIT
                                    }
                                };
                                AppProxyHandler.Instance.SendEvent(
                                    AppWorkingFlowEventType.AWFE_DEEP_ORDER,
                                    err);
                            }
                        }

                        break;
                    }
                case SKOperationType.QUERY_DEEP:
                    {
                        // Child-order query: it mirrors the parent query below but calls
                        // QryChildOrder. The order is registered under the sequence id so the
                        // reply can be matched to it, and it is discarded if the send fails.
                        if (isQryChild)
                        {
                            DeepOrderQry childQry = new DeepOrderQry(order);
                            string childJson = JsonHelper.SerializeAppData<DeepOrderQry>(childQry);
                            string childNode = ResolveCreditDeepNode(order);
                            int taskId = SequenceManager.Instance.NextSkId;
                            DeepOrderParentQryPending.Register(taskId, order);
                            int childRet = StCreditServerUtility.ReqSK_Deep_M_QryChildOrder(childNode, childJson, taskId);
                            if (childRet != 0)
                            {
                                DeepOrderParentQryPending.Discard(taskId);
                            }
                            // Used only in the log text. It falls back to "-" when the order or
                            // its QryAlgoType is null.
                            string childAlgo = order?.QryAlgoType?.ToString() ?? "-";
                            string childOrderRet = (childRet == 0) ? string.Format("云帆-发送DeepOrder子单查询成功 algoType={0} page={1} size={2}",
                                childAlgo, childQry.page, childQry.pageSize)
                                : string.Format("云帆-发送DeepOrder子单查询失败:[{0}] algoType={1}", childRet, childAlgo);
                            TraceHelper.Default.Trade(childOrderRet);

                            if (childRet != 0)
                            {
                                // On a failed send the same order is handed to TrySKDeepOrder,
                                // with true marking a child query. The parent query below passes
                                // false.
                                TrySKDeepOrder(order, pOptType, true);
                            }
                            break;
                        }

                        // Parent-order query: the request is built from the same order, with its
                        // paging values shown in the success log.
                        DeepOrderQry qry = new DeepOrderQry(order);
                        string json = JsonHelper.SerializeAppData<DeepOrderQry>(qry);
                        string node = ResolveCreditDeepNode(order);
                        int qryTaskId = SequenceManager.Instance.NextSkId;
                        DeepOrderParentQryPending.Register(qryTaskId, order);
                        int ret = StCreditServerUtility.ReqSK_Deep_M_QryOrder(node, json, qryTaskId);
                        if (ret != 0)
                        {
                            DeepOrderParentQryPending.Discard(qryTaskId);
                        }
                        string algo = order?.QryAlgoType?.ToString() ?? "-";
                        string orderRet = (ret == 0) ? string.Format("云帆-发送DeepOrder查询成功 algoType={0} page={1} size={2}",
                            algo, qry.page, qry.pageSize)
                            : string.Format("云帆-发送DeepOrder查询失败:[{0}] algoType={1}", ret, algo);
                        TraceHelper.Default.Trade(orderRet);

                        if (ret != 0)
                            TrySKDeepOrder(order, pOptType, false);
                        break;
                    }
                case SKOperationType.INSERT_CANCLE:
                case SKOperationType.INSERT_PAUSE:
                case SKOperationType.INSERT_RESUME:
                    {
                        // Maps the operation to its numeric code: pause is 1 and resume is 2. A
                        // cancel keeps the caller's operateType with negatives clamped to 0. For
                        // example, INSERT_CANCLE with operateType -5 sends 0, and with 3 sends 3.
                        int fallbackOp = operateType;
                        if (pOptType == SKOperationType.INSERT_PAUSE)
                            fallbackOp = 1;
                        else if (pOptType == SKOperationType.INSERT_RESUME)
                            fallbackOp = 2;
                        else if (fallbackOp < 0)
                            fallbackOp = 0;

                        // Unlike the insert branch, order and deepOrderData are not checked for
                        // null here.
                        for (int i = 0; i < order.deepOrderData.Count; i++)
                        {
                            // Only children whose status IsLiveParentStatus accepts get a request,
                            // one per live child.
                            if (!BasketDeepOrderChildRecordData.IsLiveParentStatus(order.deepOrderData[i].DeepStatus))
                                continue;

                            int taskId = SequenceManager.Instance.NextSkId;
                            // The entry holds both the child's own TaskId and its ParentId.
                            // OnlySecurityId is null for a cancel-all and otherwise limits the
                            // entry to this child's stock.
                            DeepOrderOperatePending.Register(taskId, new DeepOrderOperatePendingItem
                            {
                                CustomId = order.CustomId,
                                TaskId = order.deepOrderData[i].TaskId,
                                PrOrderId = order.deepOrderData[i].ParentId,
                                OperateType = fallbackOp,
                                CancelAll = isCancleAll,
                                AccountId = order.AccountId,
                                NeedRollback = false,
                                OnlySecurityId = isCancleAll ? null : order.deepOrderData[i].StockId
                            });

                            string node = ResolveCreditDeepNode(order);
                            int ret;
                            // isCancleAll picks the payload shape for all three operations. It
                            // sends the child's TaskId in one case, and in the other its ParentId
                            // in both prOrderId and parentOrderId.
                            if (isCancleAll)
                            {
                                string cancelJson = JsonHelper.SerializeAppData<DeepCancleOrder>(new DeepCancleOrder
                                {
                                    operateType = fallbackOp,
                                    taskId = order.deepOrderData[i].TaskId
                                });
                                ret = StCreditServerUtility.ReqSK_Deep_M_OperateOrder(node, cancelJson, taskId);
                            }
                            else
                            {
                                string cancelJson = JsonHelper.SerializeAppData<DeepCancleOrder2>(new DeepCancleOrder2
                                {
                                    operateType = fallbackOp,
                                    prOrderId = order.deepOrderData[i].ParentId,
                                    parentOrderId = order.deepOrderData[i].ParentId
                                });
                                ret = StCreditServerUtility.ReqSK_Deep_M_OperateOrder(node, cancelJson, taskId);
                            }

                            string desc = (ret == 0)
                                ? string.Format("云帆-发送DeepOperate成功(op={0})", fallbackOp)
                                : string.Format("云帆-发送DeepOperate失败(op={0}):[{1}]", fallbackOp, ret);
                            TraceHelper.Default.Trade(desc);
                            // On a failed send the pending entry is taken back and its stored
                            // OperateType is turned back into an operation: 1 is pause, 2 is
                            // resume, and any other value is cancel. No event is sent if the entry
                            // is no longer there.
                            if (ret != 0 && DeepOrderOperatePending.TryTake(taskId, out DeepOrderOperatePendingItem failedItem)
                                && failedItem != null)
                            {
                                SKOperationType opType = failedItem.OperateType == 1
                                    ? SKOperationType.INSERT_PAUSE
                                    : (failedItem.OperateType == 2 ? SKOperationType.INSERT_RESUME : SKOperationType.INSERT_CANCLE);
                                ManageSkS07Response failed = new ManageSkS07Response(AppWorkingFlowType.AWF_DEEP_PAUSEORRESUME)
                                {
                                    deepOrder = new BasketDeepOrderRecordData
                                    {
                                        CustomId = failedItem.CustomId,
                                        AccountId = failedItem.AccountId ?? order.AccountId,
                                        DeepOrderAssetType = AppAssetType.ASSET_CREDIT
                                    },
                                    OprtSuccess = false,
                                    OprtErrMsg = desc,
                                    OprtType = opType,
                                    OprtSequenceId = taskId,
                                    bIsLast = true
                                };
                                // Sent with the same event type as insert failures. The response's
                                // AWF_DEEP_PAUSEORRESUME flow type and OprtSequenceId identify
                                // which operation failed.
                                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AWFE_DEEP_ORDER, failed);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>母单权限查询。</summary>
        public void QryDeepPermission(BasketDeepOrderRecordData order)
        {
            DeepPermissionQry qry = new DeepPermissionQry();
            // A null order falls back to the logged-in credit account. No pending entry is
            // registered, so only the send result is logged.
            qry.fundAccount = order?.AccountId ?? Global.LoginedCreditAccountId;
            // "{}" is sent if the serializer returns null.
            string json = JsonHelper.SerializeAppData<DeepPermissionQry>(qry) ?? "{}";
            int ret = StCreditServerUtility.ReqSK_Deep_M_QryPermission(
                ResolveCreditDeepNode(order),
                json,
                SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Trade(ret == 0
                ? "云帆-发送DeepPermission(两融)查询成功"
                : string.Format("云帆-发送DeepPermission(两融)查询失败:[{0}]", ret));
        }

        public void QryDeepPerfTZero(BasketDeepOrderRecordData order)
        {
            // A null order is replaced by a new record holding only the logged-in credit account,
            // so the payload can still be built.
            BasketDeepOrderRecordData qryOrder = order;
            if (qryOrder == null)
            {
                // order 为空时使用当前登录的两融账户
                qryOrder = new BasketDeepOrderRecordData();
                qryOrder.AccountId = Global.LoginedCreditAccountId;
            }

            string json = JsonHelper.SerializeAppData<DeepPerfQry>(new DeepPerfQry(qryOrder)) ?? "{}";
            // The node is resolved from the original order argument, which may be null here, not
            // from qryOrder.
            int ret = StCreditServerUtility.ReqSK_Deep_M_QryPerformanceTZero(
                ResolveCreditDeepNode(order),
                json,
                SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Trade(ret == 0
                ? "云帆-发送DeepPerfT0(两融)查询成功"
                : string.Format("云帆-发送DeepPerfT0(两融)查询失败:[{0}]", ret));
        }

        /// <summary>
        /// Same steps as the T0 performance query, sent to the TWAP performance endpoint.
        /// </summary>
        public void QryDeepPerfTwap(BasketDeepOrderRecordData order)
        {
            BasketDeepOrderRecordData qryOrder = order;
            if (qryOrder == null)
            {
                qryOrder = new BasketDeepOrderRecordData();
                qryOrder.AccountId = Global.LoginedCreditAccountId;
            }

            // As in the T0 query, the payload uses the substitute record while the node below uses
            // the original argument.
            string json = JsonHelper.SerializeAppData<DeepPerfQry>(new DeepPerfQry(qryOrder)) ?? "{}";
            int ret = StCreditServerUtility.ReqSK_Deep_M_QryPerformanceTwap(
                ResolveCreditDeepNode(order),
                json,
                SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Trade(ret == 0
                ? "云帆-发送DeepPerfTwap(两融)查询成功"
                : string.Format("云帆-发送DeepPerfTwap(两融)查询失败:[{0}]", ret));
        }

        /// <summary>母单最终成交明细查询。</summary>
        public void QryDeepParentFinalVerified(BasketDeepOrderRecordData order)
        {
            // 优先取 DeepTaskId；未填时取首个明细的 TaskId
            string taskId = order?.DeepTaskId;
            // An empty DeepTaskId counts as missing in the same way as null.
            if (string.IsNullOrEmpty(taskId))
            {
                if (order?.deepOrderData != null && order.deepOrderData.Count > 0)
                    taskId = order.deepOrderData[0].TaskId;
            }
            // An empty task id is sent when neither the order nor its first child provides one.
            DeepFinalVerifiedQry qry = new DeepFinalVerifiedQry { taskId = taskId ?? "" };
            string json = JsonHelper.SerializeAppData<DeepFinalVerifiedQry>(qry) ?? "{}";
            string node = ResolveCreditDeepNode(order);

            int taskIdSk = SequenceManager.Instance.NextSkId;
            // The business task id and parent order id are kept under the sequence id for the
            // reply. The account falls back to the logged-in credit account.
            DeepOrderFinalVerifiedPending.Register(taskIdSk, new DeepOrderFinalVerifiedPendingItem
            {
                TaskId = taskId,
                ParentOrderId = order?.ParentId,
                CustomId = order?.CustomId,
                AccountId = order?.AccountId ?? Global.LoginedCreditAccountId
            });

            int ret = StCreditServerUtility.ReqSK_Deep_M_QryParentOrderFinalVerified(node, json, taskIdSk);
            TraceHelper.Default.Trade(ret == 0
                ? "云帆-发送DeepFinalVerified(两融)查询成功(taskId=" + taskId + ")"
                : string.Format("云帆-发送DeepFinalVerified(两融)查询失败:[{0}]", ret));
            if (ret != 0)
            {
                // 发送失败时移除挂起项
                DeepOrderFinalVerifiedPendingItem _pendItem = null;
                // Only the pending entry is removed. Unlike failed inserts and operations, no
                // failure event is raised.
                DeepOrderFinalVerifiedPending.TryTake(taskIdSk, out _pendItem);
            }
        }

        /// <summary>修改母单：追加数量。</summary>
        public void ModifyDeepParentOrder(BasketDeepOrderRecordData order)
        {
            // prOrderId prefers ModifyPrOrderId, then ParentId, and addedQty defaults to 0. For
            // example, ModifyPrOrderId null, ParentId "P1" and ModifyAddedQty 500 send prOrderId
            // "P1" with addedQty 500.
            DeepParentModifyPost post = new DeepParentModifyPost
            {
                prOrderId = order?.ModifyPrOrderId ?? order?.ParentId,
                addedQty = order?.ModifyAddedQty ?? 0
            };
            string json = JsonHelper.SerializeAppData<DeepParentModifyPost>(post) ?? "{}";
            // No pending entry is registered, so this method only logs whether the send was
            // accepted.
            int ret = StCreditServerUtility.ReqSK_Deep_M_ParentOrderModify(
                ResolveCreditDeepNode(order),
                json,
                SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Trade(ret == 0
                ? "云帆-发送DeepParentModify(两融)成功(pr=" + post.prOrderId + ")"
                : string.Format("云帆-发送DeepParentModify(两融)失败:[{0}]", ret));
        }
    }
}
