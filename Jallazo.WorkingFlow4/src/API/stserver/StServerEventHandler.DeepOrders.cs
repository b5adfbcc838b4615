/*
 * Handles the stock-side asynchronous replies of the deep-order service and turns them into
 * QryOrderDeep events for the app. Operate replies are matched to a pending operation by sequence
 * id and reported as a pause, resume or cancel result. On success they are followed by a throttled
 * re-query of parent orders for algo types 1 and 2. Parent and child query replies arrive one row
 * per frame: each row is noted and applied to a pending query session keyed by sequence id, and a
 * page-end frame either requests the next page or closes the session with an echo. The permission
 * reply sets global whitelist flags, raises the change callback and may start the parent query,
 * while performance, final-verified and modify replies are handed to DeepOrderPerfRspHelper with
 * the logged-in stock account.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StServerEventHandler
    {
        /// <summary>
        /// Tick count of the last post-operate refresh, shared by all operate replies on this
        /// instance; it starts at 0 and only RspSK_Deep_S_OperateOrder reads or writes it.
        /// </summary>
        int lastStockDeepOperateQryTick;

        /// <summary>深度秩序 Operate/OperateV2 异步应答（订单操作成功只到应答，独立通知交易侧查询）[MS-DeepInterface]</summary>
        public void RspSK_Deep_S_OperateOrder(bool success, int sequenceid, string body)
        {
            string operateErrMsg = null;
            string operateErrCode = null;
            // The transport flag is the starting result; the body can only turn it to false, never
            // to true, because the parsed flag is combined with it by AND.
            bool opok = success;
            if (!string.IsNullOrEmpty(body))
            {
                // A body beginning with DeepCallErr[ or containing Timeout_was_reached is treated
                // as a call failure and is not parsed as JSON. Both get the code TIMEOUT, but only
                // the timeout marker gets the short retry message, while other call errors carry
                // the raw body in the message.
                if (body.StartsWith("DeepCallErr[", StringComparison.Ordinal) || body.Contains("Timeout_was_reached"))
                {
                    opok = false;
                    operateErrCode = "TIMEOUT";
                    operateErrMsg = body.Contains("Timeout_was_reached") ? "操作超时，请稍后重试" : $"深度秩序调用失败:{body}";
                }
                else
                {
                    // Any parse exception is swallowed, leaving the result equal to the transport
                    // flag with no message or code; if that flag was false, the defaults below
                    // fill both.
                    try
                    {
                        DeepOrderEroData dataret = JsonHelper.DeserializeAppData<DeepOrderEroData>(body);
                        if (dataret != null)
                        {
                            opok = success && dataret.success;
                            if (!dataret.success)
                            {
                                operateErrMsg = dataret.errorMessage;
                                // An error code of 0 is not copied, so a failed reply with code 0
                                // ends up with the FAIL default.
                                if (dataret.errorCode != 0)
                                    operateErrCode = dataret.errorCode.ToString();
                            }
                        }
                    }
                    catch { }
                }
            }

            // These defaults mean a failed operation always carries both a message and a code.
            // Example: success false with an empty body gives the message 深度秩序操作失败 and the code
            // FAIL.
            if (!opok && string.IsNullOrEmpty(operateErrMsg))
                operateErrMsg = "深度秩序操作失败";
            if (!opok && string.IsNullOrEmpty(operateErrCode))
                operateErrCode = "FAIL";

            TraceHelper.Default.Trade($"深度秩序Operate应答 seq={sequenceid} ok={opok} body={body}");

            // Account for the follow-up parent query; it is replaced by the pending item's account
            // when that one is not blank, so the refresh targets the account that was operated on.
            string loginedStockAccountId = Global.LoginedStockAccountId;

            // The update event is sent only when a pending operation is found for this sequence
            // id; an unmatched reply that succeeded still triggers the refresh below.
            if (DeepOrderOperatePending.TryTake(sequenceid, out DeepOrderOperatePendingItem pending) && pending != null)
            {
                // OperateType 1 maps to pause, 2 to resume, and every other value, including 0, to
                // cancel. Example: OperateType 0 gives OT_STATIC_ORDER_CANCEL.
                SKOperationType oprtType = pending.OperateType == 1 ? SKOperationType.OT_STATIC_ORDER_PAUSE
                    : (pending.OperateType == 2 ? SKOperationType.OT_STATIC_ORDER_RESUME
                    : SKOperationType.OT_STATIC_ORDER_CANCEL);
                if (!string.IsNullOrWhiteSpace(pending.AccountId))
                    loginedStockAccountId = pending.AccountId;

                // The update record identifies the parent by CustomId and PrOrderId and carries
                // the rollback scope (cancel all, or one security) from the pending request;
                // AlgoType is fixed at 2 here.
                var deep = new BasketDeepOrderRecordData
                {
                    CustomId = pending.CustomId,
                    AccountId = pending.AccountId ?? Global.LoginedStockAccountId,
                    AlgoType = 2,
                    DeepOrderAssetType = AppAssetType.STK,
                    ParentId = pending.PrOrderId,
                    DeepRollbackCancelAll = pending.CancelAll,
                    DeepRollbackSecurityId = pending.OnlySecurityId,
                };

                if (opok)
                {
                    // On success, pause sets TwapPaused and resume or cancel clear it; any other
                    // OperateType leaves it at its default. Rollback-after-cancel is flagged only
                    // for a successful cancel that asked for a rollback.
                    if (pending.OperateType == 1)
                        deep.TwapPaused = true;
                    else if (pending.OperateType == 2 || pending.OperateType == 0)
                        deep.TwapPaused = false;
                    if (pending.OperateType == 0 && pending.NeedRollback)
                        deep.DeepRollbackAfterCancel = true;
                }
                else
                {
                    // On failure the record carries the error code and message instead of any
                    // state change.
                    deep.EroMsgID = operateErrCode;
                    deep.EroMsg = operateErrMsg;
                }

                // bIsLast is always true because an operate reply is a single-frame result;
                // OprtSequenceId lets the receiver pair it with its request.
                var skClass = new ManageSkS07Response(AppWorkingFlowType.SK_S07_ParentDeepOrderUpdate_Stock)
                {
                    deepOrder = deep,
                    OprtSuccess = opok,
                    OprtErrMsg = opok ? null : operateErrMsg,
                    OprtType = oprtType,
                    OprtSequenceId = sequenceid,
                    bIsLast = true,
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QryOrderDeep, skClass);
            }

            if (opok)
            {
                // The refresh is throttled to one burst per 1500 ms. Example: with a last tick of
                // 10000, a now of 11200 gives 1200 and is skipped, while a now of 11600 gives
                // 1600, so the queries go out and the stored tick becomes 11600. Comparing the
                // difference rather than the raw ticks keeps the check working when
                // Environment.TickCount wraps to negative in an unchecked context.
                int nowTick = Environment.TickCount;
                if (nowTick - lastStockDeepOperateQryTick >= 1500)
                {
                    lastStockDeepOperateQryTick = nowTick;
                    // One parent query is sent per algo type, 1 and then 2.
                    for (int i = 1; i <= 2; i++)
                    {
                        ManageSkS07Request skStockQry = new ManageSkS07Request(AppWorkingFlowType.SK_S05_ParentDeepOrderQuery_Stock);
                        skStockQry.mDeepOrder = BasketDeepOrderRecordData.ParentQuery(loginedStockAccountId, algoType: i);
                        skStockQry.DeepOrderAssetType = AppAssetType.STK;
                        AppProxyHandler.Instance.ManageSkS07(skStockQry);
                    }
                }
            }
        }

        /// <summary>深度秩序 母/子单异步查询应答（仅用于 Operate/Qry 等可识别类型）</summary>
        public void RspSK_Deep_S_QryOrder(string body, bool success, int sequenceid, string msg, int last)
        {
            // On success, a parsed row is dispatched into the pending session. A frame that parses
            // to null or has no body matters only when it is the page end (last == 1); otherwise
            // it is dropped without any event.
            if (success)
            {
                if (!string.IsNullOrEmpty(body))
                {
                    DeepOrderQryPost qryObj = JsonHelper.DeserializeAppData<DeepOrderQryPost>(body);
                    if (qryObj != null)
                    {
                        // The row is built from the reply and tagged as stock. It gets the
                        // logged-in account when it has none, and its LoadTime is derived from
                        // CustomId before dispatch.
                        var d = new BasketDeepOrderRecordData(qryObj);
                        d.DeepOrderAssetType = AppAssetType.STK;
                        if (string.IsNullOrEmpty(d.AccountId)) d.AccountId = Global.LoginedStockAccountId;
                        d.LoadTime = BasketDeepOrderRecordData.FormatLoadTime(d.CustomId);
                        d.ExeSelected = true;
                        DispatchParentQryRow(d, sequenceid, last, AppAssetType.STK);
                        return;
                    }
                    else if (last == 1)
                    {
                        EndParentQryPage(sequenceid, AppAssetType.STK, SendStockParentQryEcho);
                        return;
                    }
                }
                else if (last == 1)
                {
                    EndParentQryPage(sequenceid, AppAssetType.STK, SendStockParentQryEcho);
                    return;
                }
            }
            else
            {
                // The error text prefers the body when it is a deep transport error, then msg when
                // non-empty, then the body; the helper then formats it.
                string errMsg = DeepOrderPerfRspHelper.IsDeepTransportErr(body)
                    ? body
                    : (!string.IsNullOrEmpty(msg) ? msg : body);
                ManageSkS07Response skClass = new ManageSkS07Response(AppWorkingFlowType.SK_S05_ParentDeepOrderQuery_Stock);
                skClass.OprtSuccess = false;
                skClass.OprtErrMsg = DeepOrderPerfRspHelper.FormatDeepTransportErr(errMsg);
                BasketDeepOrderRecordData echoData = new BasketDeepOrderRecordData
                {
                    AccountId = Global.LoginedStockAccountId,
                    CustomId = null,
                    DeepOrderAssetType = AppAssetType.STK
                };
                // When a pending session exists for this sequence id, its fields are copied into
                // the echo, and only then is the reply marked last, so the receiver can close the
                // matching query.
                bool hasPending = DeepOrderParentQryPending.TryTake(sequenceid, out DeepOrderParentQryPendingItem pending);
                if (hasPending)
                    DeepOrderParentQryPending.CopyTo(pending, echoData);
                skClass.bIsLast = hasPending;
                skClass.deepOrder = echoData;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QryOrderDeep, skClass);
            }
        }
        /// <summary>当一次异步查询完毕，开始回echo，该echo包括指定的子单归属</summary>
        /// <param name="pending"></param>
        private void SendStockParentQryEcho(DeepOrderParentQryPendingItem pending)
        {
            // Serves as the sendEcho callback of EndParentQryPage; the echo content comes from the
            // pending session, built for stock.
            ManageSkS07Response skClass = new ManageSkS07Response(AppWorkingFlowType.SK_S05_ParentDeepOrderQuery_Stock);
            skClass.OprtSuccess = true;
            skClass.bIsLast = true;
            skClass.deepOrder = DeepOrderParentQryPending.CreateEcho(pending, AppAssetType.STK);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QryOrderDeep, skClass);
        }

        /// <summary>母单查询行分发：多帧聚合；IsLast==1 但 page&lt;maxPage 时继续请求下一页。</summary>
        internal static void DispatchParentQryRow(BasketDeepOrderRecordData data, int sequenceid, int last, AppAssetType assetType)
        {
            // 先登记本帧分页标记，再聚合
            DeepOrderParentQryPending.NoteRow(sequenceid);
            DeepOrderParentQryPending.Apply(sequenceid, data, false);

            bool bRequestedNext = false;
            // On the page's final frame the row is marked QryPageEnd and the session is asked to
            // end the page; when it reports that another page is needed, the next page is
            // requested from the same session item.
            if (last == 1)
            {
                data.QryPageEnd = true;
                if (DeepOrderParentQryPending.TryEndPage(sequenceid, out DeepOrderParentQryPendingItem pendAfterPage,
                        out bRequestedNext)
                    && bRequestedNext)
                {
                    RequestNextParentPage(pendAfterPage, assetType);
                }
            }

            var skClass = new ManageSkS07Response(AppWorkingFlowType.SK_S05_ParentDeepOrderQuery_Stock);
            skClass.deepOrder = data;
            skClass.OprtSuccess = true;
            // The event is marked last only when this frame ends the page and no further page was
            // requested. Example: last 1 with a next page requested gives bIsLast false, so the
            // receiver keeps collecting the next page's rows.
            skClass.bIsLast = last == 1 && !bRequestedNext;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QryOrderDeep, skClass);
        }

        /// <summary>本页末帧且是最后一页：结束会话并回 echo。</summary>
        internal static void EndParentQryPage(int sequenceid, AppAssetType assetType, Action<DeepOrderParentQryPendingItem> sendEcho)
        {
            // Used when a page-end frame has no row to dispatch. If the session cannot end the
            // page, nothing is sent; if another page is needed, it is requested instead of the
            // echo.
            if (!DeepOrderParentQryPending.TryEndPage(sequenceid, out DeepOrderParentQryPendingItem pending,
                    out bool requestedNext))
                return;
            if (requestedNext)
            {
                RequestNextParentPage(pending, assetType);
                return;
            }
            sendEcho(pending);
        }

        internal static void RequestNextParentPage(DeepOrderParentQryPendingItem item, AppAssetType assetType)
        {
            // A null item is ignored. The new query reuses the account, algo type, owner, batch
            // and server id and asks for Page + 1, with IsChild choosing between the child and
            // parent query and flow types. Example: an item at Page 2 produces a request for page
            // 3.
            if (item == null) return;
            BasketDeepOrderRecordData d;
            AppWorkingFlowType flowType;
            string kind;
            if (item.IsChild)
            {
                d = BasketDeepOrderRecordData.ChildQuery(item.AccountId, item.AlgoType, item.Owner,
                    item.Batch, item.ServerId, item.Page + 1);
                flowType = AppWorkingFlowType.SK_S05_QueryParentDeepOrderChild_Stock;
                kind = "子单";
            }
            else
            {
                d = BasketDeepOrderRecordData.ParentQuery(item.AccountId, item.AlgoType, item.Owner,
                    item.Batch, item.ServerId, item.Page + 1);
                flowType = AppWorkingFlowType.SK_S05_ParentDeepOrderQuery_Stock;
                kind = "母单";
            }
            var skReq = new ManageSkS07Request(flowType);
            skReq.mDeepOrder = d;
            skReq.DeepOrderAssetType = assetType;
            // The trace reads the page from the built query, so it shows the page actually
            // requested.
            TraceHelper.Default.Trade($"Nova-继续DeepOrder{kind}查询 page={d.QryPage} algoType={item.AlgoType} account={item.AccountId}");
            AppProxyHandler.Instance.ManageSkS07(skReq);
        }

        /// <summary>子单按归属查询行分发：多帧聚合。</summary>
        internal static void DispatchChildQryRow(BasketDeepOrderRecordData data, int sequenceid, int last,
            AppAssetType assetType, string fallbackAccount)
        {
            // Follows the same row flow as DispatchParentQryRow, but a missing account is filled
            // from fallbackAccount after the row is applied, and the event still uses the
            // parent-query flow type.
            DeepOrderParentQryPending.NoteRow(sequenceid);
            DeepOrderParentQryPending.Apply(sequenceid, data, false);
            if (string.IsNullOrEmpty(data.AccountId)) data.AccountId = fallbackAccount;

            bool bRequestedNext = false;
            if (last == 1)
            {
                data.QryPageEnd = true;
                if (DeepOrderParentQryPending.TryEndPage(sequenceid, out DeepOrderParentQryPendingItem pendAfterPage,
                        out bRequestedNext)
                    && bRequestedNext)
                {
                    RequestNextParentPage(pendAfterPage, assetType);
                }
            }

            var skClass = new ManageSkS07Response(AppWorkingFlowType.SK_S05_ParentDeepOrderQuery_Stock);
            skClass.deepOrder = data;
            skClass.OprtSuccess = true;
            // The event is marked last only on a page-end frame that did not trigger another page.
            skClass.bIsLast = last == 1 && !bRequestedNext;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QryOrderDeep, skClass);
        }

        /// <summary>本页末帧且是最后一页：结束会话并回 echo。</summary>
        internal static bool EndChildQryPage(int sequenceid, AppAssetType assetType, string fallbackAccount)
        {
            // Returns false when the session could not end the page, and true when it either
            // requested the next page or sent the echo; the callers in this document ignore the
            // result.
            if (!DeepOrderParentQryPending.TryEndPage(sequenceid, out DeepOrderParentQryPendingItem pending,
                    out bool requestedNext))
                return false;
            if (requestedNext)
            {
                RequestNextParentPage(pending, assetType);
                return true;
            }
            SendChildQryEcho(pending, assetType, fallbackAccount);
            return true;
        }

        /// <summary>当一次查询子单完毕，开始回空echo</summary>
        /// <param name="pending"></param>
        internal static void SendChildQryEcho(DeepOrderParentQryPendingItem pending, AppAssetType assetType,
            string fallbackAccount)
        {
            // The echo is built from the pending session, and a missing account falls back to
            // fallbackAccount.
            BasketDeepOrderRecordData echo = DeepOrderParentQryPending.CreateChildEcho(pending, assetType);
            if (string.IsNullOrEmpty(echo.AccountId))
                echo.AccountId = fallbackAccount;
            // The child query echo goes out without the parent's CustomId.
            echo.CustomId = null;
            var skClass = new ManageSkS07Response(AppWorkingFlowType.SK_S05_ParentDeepOrderQuery_Stock);
            skClass.OprtSuccess = true;
            skClass.bIsLast = true;
            skClass.deepOrder = echo;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QryOrderDeep, skClass);
        }

        internal static void FailChildQry(int sequenceid, string body, string msg, AppAssetType assetType,
            string fallbackAccount)
        {
            // The error text is chosen the same way as for a failed parent query: the body when it
            // is a transport error, else msg when non-empty, else the body.
            string errMsg = DeepOrderPerfRspHelper.IsDeepTransportErr(body)
                ? body
                : (!string.IsNullOrEmpty(msg) ? msg : body);
            var skClass = new ManageSkS07Response(AppWorkingFlowType.SK_S05_ParentDeepOrderQuery_Stock);
            skClass.OprtSuccess = false;
            skClass.OprtErrMsg = DeepOrderPerfRspHelper.FormatDeepTransportErr(errMsg);
            var echo = new BasketDeepOrderRecordData
            {
                CustomId = null,
                DeepOrderAssetType = assetType,
            };
            // Pending fields are copied only when a session exists for this sequence id, and
            // bIsLast follows that lookup.
            bool hasPending = DeepOrderParentQryPending.TryTake(sequenceid,
                out DeepOrderParentQryPendingItem pending);
            if (hasPending)
            {
                DeepOrderParentQryPending.CopyTo(pending, echo);
                // A failed child query must not echo back the parent's CustomId/QryOwner.
                echo.QryOwner = null;
                echo.CustomId = null;
            }
            // The account fallback runs after the copy, so a copied account is kept.
            if (string.IsNullOrEmpty(echo.AccountId))
                echo.AccountId = fallbackAccount;
            skClass.bIsLast = hasPending;
            skClass.deepOrder = echo;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QryOrderDeep, skClass);
        }

        /// <summary>深度秩序 子单查询异步应答（走 Qry 接口）[MS-DeepInterface]</summary>
        public void RspSK_Deep_S_QryChildOrder(string body, bool success, int sequenceid, string msg, int last)
        {
            // Child rows are wrapped as DeepChildOrderData in qryOrderData with no CustomId. Null
            // parses and empty bodies only end the page when last == 1, and any failure goes to
            // FailChildQry with the logged-in stock account as fallback.
            if (success)
            {
                if (!string.IsNullOrEmpty(body))
                {
                    DeepChildOrderQryPost qryObj = JsonHelper.DeserializeAppData<DeepChildOrderQryPost>(body);
                    if (qryObj != null)
                    {
                        var row = new DeepChildOrderData(qryObj);
                        var d = new BasketDeepOrderRecordData
                        {
                            CustomId = null,
                            DeepOrderAssetType = AppAssetType.STK,
                            qryOrderData = row,
                        };
                        DispatchChildQryRow(d, sequenceid, last, AppAssetType.STK, Global.LoginedStockAccountId);
                        return;
                    }
                    else if (last == 1)
                    {
                        EndChildQryPage(sequenceid, AppAssetType.STK, Global.LoginedStockAccountId);
                        return;
                    }
                }
                else if (last == 1)
                {
                    EndChildQryPage(sequenceid, AppAssetType.STK, Global.LoginedStockAccountId);
                    return;
                }
            }
            else
            {
                FailChildQry(sequenceid, body, msg, AppAssetType.STK, Global.LoginedStockAccountId);
            }
        }

        /// <summary>深度秩序 白名单权限异步应答（走 Qry 接口）[MS-DeepInterface]</summary>
        public void RspSK_Deep_S_QryPermission(string body, bool success, int sequenceid, string msg, int last)
        {
            // Whitelist defaults to false, so a failed call, an empty body, a parse exception or
            // no matching entry all end as not whitelisted.
            bool whitelisted = false;
            try
            {
                if (success && !string.IsNullOrEmpty(body))
                {
                    DeepPermissionRsp rsp = JsonHelper.DeserializeAppData<DeepPermissionRsp>(body);
                    if (rsp != null && rsp.success && rsp.data != null)
                    {
                        string loginedAccount = Global.LoginedStockAccountId ?? "";
                        // 兼容带 01 后缀的账户形式：去掉末尾 01 后的资金账户也视为该资金账户的白名单。
                        string loginedAccountDeepForm = loginedAccount;
                        // Accounts longer than 12 characters that end in 01 are also matched
                        // without that suffix. Example: a 14-character account ending in 01 is
                        // compared as its first 12 characters, while a 12-character account is
                        // left unchanged even if it ends in 01.
                        if (loginedAccountDeepForm.Length > 12 && loginedAccountDeepForm.EndsWith("01"))
                            loginedAccountDeepForm = loginedAccountDeepForm.Substring(0, loginedAccountDeepForm.Length - 2);
                        foreach (DeepPermissionItem item in rsp.data)
                        {
                            // Entries without any permission never grant the whitelist.
                            if (item?.permission == null || item.permission.Count == 0)
                                continue;
                            string fund = item.fundAccount ?? "";
                            // With no logged-in account, the first entry that has permissions
                            // grants the whitelist.
                            if (string.IsNullOrEmpty(loginedAccount) && string.IsNullOrEmpty(loginedAccountDeepForm))
                            {
                                whitelisted = true;
                                break;
                            }
                            // Matching is case-insensitive: the fund account must equal the full
                            // or stripped form, or begin with the stripped form.
                            if (string.Equals(fund, loginedAccount, StringComparison.OrdinalIgnoreCase)
                                || string.Equals(fund, loginedAccountDeepForm, StringComparison.OrdinalIgnoreCase)
                                || (!string.IsNullOrEmpty(loginedAccountDeepForm) && fund.StartsWith(loginedAccountDeepForm, StringComparison.OrdinalIgnoreCase)))
                            {
                                whitelisted = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("RspSK_Deep_S_QryPermission 解析异常:" + ex.Message);
            }
            // The flags are set on every reply, failures included, so PermissionQueried records
            // that an answer came back whatever its result.
            Global.StockDeepOrderWhitelisted = whitelisted;
            Global.StockDeepOrderPermissionQueried = true;
            TraceHelper.Default.Info($"深度秩序白名单查询结果:{whitelisted}");
            try
            {
                // Exceptions from change subscribers are swallowed so they cannot stop the parent
                // query and the response below.
                Global.StockDeepOrderPermissionChanged?.Invoke();
            }
            catch { }

            var stockConfig = PrivateSettingConfigManager.PrivateSetting?.Stock;
            // DeepCheck is read as false when the settings or their stock section is missing.
            bool isAutoLogoutEnabled = stockConfig?.DeepCheck ?? false;

            // 白名单确认(true)且开关关闭时，查询母单
            if (whitelisted && !isAutoLogoutEnabled)
            {
                // Parent orders for algo types 1 and 2 are loaded only when the account is
                // whitelisted and DeepCheck is off.
                for (int i = 1; i <= 2; i++)
                {
                    ManageSkS07Request skStockQry = new ManageSkS07Request(AppWorkingFlowType.SK_S05_ParentDeepOrderQuery_Stock);
                    skStockQry.mDeepOrder = BasketDeepOrderRecordData.ParentQuery(Global.LoginedStockAccountId, algoType: i);
                    skStockQry.DeepOrderAssetType = AppAssetType.STK;
                    AppProxyHandler.Instance.ManageSkS07(skStockQry);
                }
            }

            ManageSkS07Response skClass = new ManageSkS07Response(AppWorkingFlowType.SK_S15_QueryAppPermission_Stock);
            // The permission result reports success only when the call succeeded and the account
            // is whitelisted; msg is passed through unchanged.
            skClass.OprtSuccess = success && whitelisted;
            skClass.OprtErrMsg = msg;
            skClass.bIsLast = last == 1;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QryOrderDeep, skClass);
        }

        /// <summary>深度秩序 t0绩效</summary>
        public void RspSK_Deep_S_QryPerformanceTZero(string body, bool success, int sequenceid, string msg, int last)
        {
            // The sequence id is not passed to the T0 or TWAP performance handlers; only the
            // final-verified and modify handlers receive it.
            DeepOrderPerfRspHelper.HandlePerfTZero(body, success, msg, last,
                Global.LoginedStockAccountId, AppWorkingFlowType.SK_S07_QueryDeepBasketTZeroPerformance,
                AppAssetType.STK);
        }

        /// <summary>深度秩序 twap绩效</summary>
        public void RspSK_Deep_S_QryPerformanceTwap(string body, bool success, int sequenceid, string msg, int last)
        {
            DeepOrderPerfRspHelper.HandlePerfTwap(body, success, msg, last,
                Global.LoginedStockAccountId, AppWorkingFlowType.SK_S08_QueryDeepBasketTwapPerformance,
                AppAssetType.STK);
        }

        /// <summary>深度秩序 多母单详情综合查询（返回单一对象，按 availableEntries 决定分 tab 内容）</summary>
        public void RspSK_Deep_S_QryParentOrderFinalVerified(string body, bool success, int sequenceid, string msg, int last)
        {
            // Final-verified replies are delegated with the sequence id, the logged-in stock
            // account and the STK asset type.
            DeepOrderPerfRspHelper.HandleFinalVerified(body, success, sequenceid, msg, last,
                Global.LoginedStockAccountId, AppAssetType.STK);
        }

        /// <summary>深度秩序 修改母单 QuantityLimit 异步应答</summary>
        public void RspSK_Deep_S_ParentOrderModify(bool success, int sequenceid, string body)
        {
            // Modify replies are delegated with the transport flag, sequence id and raw body, plus
            // the logged-in stock account and STK asset type.
            DeepOrderPerfRspHelper.HandleParentModify(success, sequenceid, body,
                Global.LoginedStockAccountId, AppAssetType.STK);
        }
    }
}
