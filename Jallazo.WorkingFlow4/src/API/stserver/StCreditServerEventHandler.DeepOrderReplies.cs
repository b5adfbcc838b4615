/*
 * Turns server replies for automatic debt tasks and deep-order requests into response objects and
 * raises each one through AppProxy.Instance.SendEvent. The partial class's reply callbacks all
 * forward to RspOperateS07TPOVOrder with a workflow type chosen per operation, and its status push
 * unpacks a native struct into AutoDebtData. DeepOrderPerfRspHelper parses the JSON bodies of
 * deep-order calls. FailDeepInsert first takes the pending insert by sequence id, then sorts the
 * body into a transport error, a reply that parses into orders, or a business failure. The two
 * performance queries send one event per row and mark only the final row of the final batch as
 * last, and shared readers accept JSON values of mixed token types.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserver
{
    #region 信用交易

    internal partial class StCreditServerEventHandler
    {
        /// <summary>
        /// The id, success flag, sequence id and message pass through unchanged, and only the
        /// workflow type differs between these callbacks.
        /// </summary>
        public void RspSK_S28_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskAddAndRun, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S28_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskAddAndRun, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S28_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskUpdate, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S28_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskDelete, AppWorkingFlowEventType.FeatureOperate);
        }

        /// <summary>
        /// Sends the query reply under stGetAutoDebtData with a null id.
        /// </summary>
        public void RspSK_S28_QryAutoDebt(IntPtr comborder,bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.stGetAutoDebtData, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S28_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskRun, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S28_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskStop, AppWorkingFlowEventType.FeatureOperate);
        }

        #endregion

        #region 信用交易api1.54

        /// <summary>
        /// This region repeats the callbacks above one for one, with the same workflow type for
        /// each operation.
        /// </summary>
        public void RspSK_S29_AddAndRunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskAddAndRun, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S29_AddAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskAddAndRun, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S29_UptAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskUpdate, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S29_DelAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskDelete, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S29_QryAutoDebt(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.stGetAutoDebtData, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S29_RunAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskRun, AppWorkingFlowEventType.FeatureOperate);
        }

        public void RspSK_S29_EndAutoDebt(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.CloudGridTaskStop, AppWorkingFlowEventType.FeatureOperate);
        }

        #endregion 信用交易api1.54

        /// <summary>
        /// Status pushes are sent under stGetAutoDebtData, the same workflow type as the query
        /// reply. If unpacking the pointer yields no struct, the event is still raised with
        /// mOrderData left null.
        /// </summary>
        public void RtnSK_S29_RTNAutoDebtStatus(IntPtr para)
        {
            stAutoDebt3? atuoDebt = APIMarshalHelper.DePackageApiStruct<stAutoDebt3>(para);
            AutoDebtData autoDebtData = null;
            if (atuoDebt.HasValue)
            {
                autoDebtData = new AutoDebtData(atuoDebt.Value);
            }
            var response = new ManageSkS21Response(AppWorkingFlowType.stGetAutoDebtData);
            response.mOrderData = autoDebtData;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.FeatureOperate, response);
        }

    }

    /// <summary>
    /// Holds stateless helpers for deep-order replies. Each public handler builds a
    /// BasketDeepOrderRecordData, wraps it in a ManageSkS07Response and sends it as a
    /// DeepOrderFeature event.
    /// </summary>
    internal static class DeepOrderPerfRspHelper
    {
        /// <summary>
        /// A body counts as a transport error when it starts with the case-sensitive "DeepCallErr["
        /// prefix or contains "Timeout_was_reached" in any case. Null or empty text is never a
        /// transport error, and these markers must match the ones in FormatDeepTransportErr.
        /// </summary>
        public static bool IsDeepTransportErr(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;

            return text.StartsWith("DeepCallErr[", StringComparison.Ordinal)
                   || text.IndexOf("Timeout_was_reached", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>解析下单回包：失败时 <paramref name="err"/> 为服务端失败说明。</summary>
        public static bool TryReadInsertRsp(string body, out DeepOrderPostData data, out string err)
        {
            // Both outputs are cleared first, so every false return leaves data null, and err is
            // set only once the body has parsed.
            data = null;
            err = null;

            // A blank body returns false with err still null, which makes SendInsertBizFail fall
            // back to its placeholder text.
            if (string.IsNullOrWhiteSpace(body))
            {
                TraceHelper.Default.Trade("深度秩序下单回包为空");
                return false;
            }

            JObject jo;
            try
            {
                // JObject.Parse also throws when the top-level value is valid JSON but not an
                // object, such as an array, so that case is logged here too.
                jo = JObject.Parse(body);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Trade("深度秩序下单回包不是 JSON: " + ex.Message + " body=" + body);
                return false;
            }

            var items = ReadInsertItems(jo["data"]);
            var success = ReadBool(jo["success"]);
            // Only an explicit false fails this check: a missing or unreadable success field is
            // accepted when items exist. For example, {"data":[{"taskId":"7"}]} succeeds, while
            // the same body with "success":0 or "success":false falls through to the error path.
            if (items != null && items.Count > 0 && success != false)
            {
                data = new DeepOrderPostData { success = true, data = items };
                return true;
            }

            // The description may be null, and the log line differs so that replies with no server
            // text can be told apart.
            err = DescribeParsedInsertErr(jo);
            if (string.IsNullOrEmpty(err))
                TraceHelper.Default.Trade("深度秩序下单回包没有服务端失败文案 body=" + body);
            else
                TraceHelper.Default.Trade("深度秩序下单回包未形成母单结果 body=" + body);
            return false;
        }

        /// <summary>业务失败描述。</summary>
        public static string FormatDeepInsertBizErr(DeepOrderEroData ero)
        {
            // With code 12 and message "x" the result has the code in parentheses before the
            // message. With code 0 the parentheses are dropped, and with neither a code nor a
            // message it returns null.
            if (ero != null && !string.IsNullOrEmpty(ero.errorMessage))
            {
                return ero.errorCode != 0
                    ? "深度秩序下单失败(" + ero.errorCode + ")：" + ero.errorMessage
                    : "深度秩序下单失败：" + ero.errorMessage;
            }

            if (ero != null && ero.errorCode != 0)
                return "深度秩序下单失败(" + ero.errorCode + ")";

            return null;
        }

        /// <summary>
        /// Builds the same message format as FormatDeepInsertBizErr but reads it from raw JSON.
        /// Top-level fields come first, and a data object fills only the fields still missing. An
        /// array under data adds messages but never a code.
        /// </summary>
        private static string DescribeParsedInsertErr(JObject jo)
        {
            // Tries the message keys in this fixed order and keeps the first non-empty value.
            string msg = FirstString(jo, "errorMessage", "message", "msg", "errorMsg");
            // A numeric string such as "12" is parsed, and anything non-numeric or absent becomes
            // 0, meaning no code.
            int code = ReadNullableInt(jo?["errorCode"]) ?? 0;

            if (jo?["data"] is JObject row)
            {
                if (string.IsNullOrEmpty(msg))
                    msg = FirstString(row, "errorMessage", "message", "msg", "errorMsg");
                if (code == 0)
                    code = ReadNullableInt(row["errorCode"]) ?? 0;
            }

            // Array rows are read only when neither the top level nor a data object gave a
            // message.
            if (string.IsNullOrEmpty(msg) && jo?["data"] is JArray arr)
            {
                var parts = new List<string>();
                foreach (var it in arr)
                {
                    if (it is JObject item)
                    {
                        var m = FirstString(item, "errorMessage", "message", "msg", "errorMsg");
                        // Duplicates are dropped, so three rows with messages "a", "a" and "b"
                        // yield "a；b".
                        if (!string.IsNullOrEmpty(m) && !parts.Contains(m))
                            parts.Add(m);
                    }
                }
                if (parts.Count > 0)
                    msg = string.Join("；", parts);
            }

            if (!string.IsNullOrEmpty(msg))
                return code != 0 ? "深度秩序下单失败(" + code + ")：" + msg : "深度秩序下单失败：" + msg;
            if (code != 0)
                return "深度秩序下单失败(" + code + ")";
            return null;
        }

        /// <summary>下单成功后回调母单结果给上层。</summary>
        public static void SendInsertOrders(DeepOrderPostData orderItm, DeepOrderInsertPendingItem pending, bool isCredit)
        {
            var record = new BasketDeepOrderRecordData(orderItm);
            record.DeepOrderAssetType = isCredit ? AppAssetType.Credit : AppAssetType.Stock;
            if (pending != null && !string.IsNullOrEmpty(pending.CustomId))
                record.CustomId = pending.CustomId;
            if (pending != null && string.IsNullOrEmpty(record.AccountId))
                record.AccountId = pending.AccountId;

            var response = new ManageSkS07Response(AppWorkingFlowType.stBasketDeepOrder2018);
            response.deepOrder = record;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.DeepOrderFeature, response);
        }

        /// <summary>业务失败：回调失败的母单结果给上层。</summary>
        public static void SendInsertBizFail(DeepOrderInsertPendingItem pending, string serverErr, bool isCredit)
        {
            // With no pending account, the account falls back to the logged-in credit or stock
            // account chosen by asset type.
            bool noDesc = string.IsNullOrEmpty(serverErr);
            var record = new BasketDeepOrderRecordData
            {
                AccountId = !string.IsNullOrEmpty(pending?.AccountId)
                    ? pending.AccountId
                    : (isCredit ? Global.LoginedCreditAccountId : Global.LoginedStockAccountId),
                CustomId = pending?.CustomId,
                DeepOrderAssetType = isCredit ? AppAssetType.Credit : AppAssetType.Stock
            };

            // When the server gave no description, a fixed code and text are put on the record,
            // since OprtErrMsg is left null below.
            if (noDesc)
            {
                record.EroMsgID = "UNPARSED";
                record.EroMsg = "服务端未返回失败原因";
            }
            // A child row is added only for a single-security request with a security id, not for
            // a whole basket. DeepStatus 3 and the placeholder text are set on it only when no
            // description exists.
            if (pending != null && !pending.WholeBasket && !string.IsNullOrEmpty(pending.SecurityId))
            {
                var leaf = new BasketDeepOrderChildRecordData
                {
                    StockId = pending.SecurityId,
                    MarketType = pending.MarketType
                };
                if (noDesc)
                {
                    leaf.DeepStatus = 3;
                    leaf.EroMsgID = "UNPARSED";
                    leaf.EroMsg = "服务端未返回失败原因";
                }
                record.deepOrderData = new List<BasketDeepOrderChildRecordData> { leaf };
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.stBasketDeepOrder2018);
            // A business failure is always a single event, so it is marked both failed and last.
            response.OprtSuccess = false;
            response.bIsLast = true;
            response.OprtErrMsg = noDesc ? null : serverErr;
            response.deepOrder = record;
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.DeepOrderFeature, response);
        }

        /// <summary>
        /// Returns null for a missing value, JSON null, or any token that is neither an array nor
        /// an object. An array always yields a list, possibly empty, and an empty list fails the
        /// caller's Count check. Non-object array elements are skipped.
        /// </summary>
        private static List<DeepOrderPostDataItem> ReadInsertItems(JToken data)
        {
            if (data == null || data.Type == JTokenType.Null)
                return null;

            if (data.Type == JTokenType.Array)
            {
                var list = new List<DeepOrderPostDataItem>();
                foreach (var tok in (JArray)data)
                {
                    if (tok is JObject row)
                    {
                        var item = ReadInsertItem(row);
                        if (item != null)
                            list.Add(item);
                    }
                }
                return list;
            }

            if (data is JObject single)
            {
                var item = ReadInsertItem(single);
                return item != null ? new List<DeepOrderPostDataItem> { item } : null;
            }

            return null;
        }

        /// <summary>
        /// Returns null only for a null row, so every object element becomes an item even with all
        /// fields absent. prOrderId falls back to parentOrderId, marketType defaults to 0, and
        /// errorCode stays null when absent.
        /// </summary>
        private static DeepOrderPostDataItem ReadInsertItem(JObject row)
        {
            if (row == null)
                return null;

            return new DeepOrderPostDataItem
            {
                customId = ReadString(row["customId"]),
                taskId = ReadString(row["taskId"]),
                prOrderId = ReadString(row["prOrderId"]) ?? ReadString(row["parentOrderId"]),
                fundAccount = ReadString(row["fundAccount"]),
                securityId = ReadString(row["securityId"]),
                marketType = ReadNullableInt(row["marketType"]) ?? 0,
                errorCode = ReadNullableInt(row["errorCode"]),
                errorMessage = ReadString(row["errorMessage"])
            };
        }

        private static string FirstString(JObject jo, params string[] names)
        {
            // Null inputs give null, and otherwise the first key whose value reads as a non-empty
            // string wins.
            if (jo == null || names == null)
                return null;
            foreach (var n in names)
            {
                var s = ReadString(jo[n]);
                if (!string.IsNullOrEmpty(s))
                    return s;
            }
            return null;
        }

        private static string ReadString(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
                return null;
            // Non-string tokens are converted with ToString, so the number 12 becomes "12" and an
            // object becomes its JSON text.
            return token.Type == JTokenType.String ? token.Value<string>() : token.ToString();
        }

        /// <summary>
        /// Accepts integers and numeric strings. A float such as 1.5, a non-numeric string or a
        /// boolean gives null.
        /// </summary>
        private static int? ReadNullableInt(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
                return null;
            if (token.Type == JTokenType.Integer)
                return token.Value<int>();
            if (token.Type == JTokenType.String && int.TryParse(token.Value<string>(), out var n))
                return n;
            return null;
        }

        /// <summary>
        /// Integers map to false for 0 and true otherwise. Strings are parsed with bool.TryParse,
        /// so "True" works but the string "1" gives null.
        /// </summary>
        private static bool? ReadBool(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
                return null;
            if (token.Type == JTokenType.Boolean)
                return token.Value<bool>();
            if (token.Type == JTokenType.Integer)
                return token.Value<int>() != 0;
            if (token.Type == JTokenType.String && bool.TryParse(token.Value<string>(), out var b))
                return b;
            return null;
        }

        /// <summary>传输层失败描述（<paramref name="text"/> 为返回的 body 字符串）。</summary>
        public static string FormatDeepTransportErr(string text)
        {
            string body = text ?? "";
            if (body.IndexOf("Timeout_was_reached", StringComparison.OrdinalIgnoreCase) >= 0)
                return "深度秩序调用超时，请稍后重试";
            if (body.StartsWith("DeepCallErr[", StringComparison.Ordinal))
                return "深度秩序调用失败:" + body;
            if (string.IsNullOrWhiteSpace(body))
                return "深度秩序调用失败";
            return body;
        }

        /// <summary>异步下单失败：传输层或业务层文案。</summary>
        public static void FailDeepInsert(string body, int sequenceid, bool isCredit)
        {
            // The sequence id and raw body are logged before any parsing, so every failure path
            // leaves a trace.
            TraceHelper.Default.Trade(string.Format("深度秩序下单失败 seq={0} credit={1} body={2}", sequenceid, isCredit, body));
            // TryTake removes the pending entry so it cannot be matched twice. When none exists,
            // pending is null and both senders handle that.
            DeepOrderInsertPending.TryTake(sequenceid, out var pending);
            // Transport markers are tested before JSON parsing, so timeout text is never handed to
            // the parser.
            if (IsDeepTransportErr(body))
            {
                SendInsertBizFail(pending, FormatDeepTransportErr(body), isCredit);
                return;
            }
            // A body that parses into order items is still delivered as a normal insert result,
            // not as a failure.
            if (TryReadInsertRsp(body, out var bizData, out var err))
            {
                SendInsertOrders(bizData, pending, isCredit);
                return;
            }
            SendInsertBizFail(pending, err, isCredit);
        }

        /// <summary>
        /// A failed call sends one failure event with query kind 1 that is marked last. An empty
        /// batch sends an empty event only when last is 1, so empty intermediate batches produce
        /// nothing.
        /// </summary>
        public static void HandlePerfTZero(string body, bool success, string msg, int last, string accountId, AppWorkingFlowType wfType, AppAssetType assetType)
        {
            if (!success)
            {
                SendFail(wfType, msg, accountId, 1, assetType);
                return;
            }

            var rows = ParsePerfList<DeepPerfTZeroItem>(body);
            if (rows == null || rows.Count == 0)
            {
                if (last == 1)
                    SendEmpty(wfType, accountId, 1, assetType);
                return;
            }

            for (var i = 0; i < rows.Count; i++)
            {
                // With three rows and last equal to 1, the flags are false, false, true. With last
                // equal to 0, all three are false.
                bool isLast = last == 1 && i == rows.Count - 1;
                var record = new BasketDeepOrderRecordData
                {
                    AccountId = accountId ?? rows[i]?.fundAccount,
                    DeepQueryKind = 1,
                    DeepOrderAssetType = assetType,
                    perfT0Item = rows[i],
                    CustomId = null
                };
                SendOk(wfType, record, isLast);
            }
        }

        /// <summary>
        /// Mirrors HandlePerfTZero with query kind 2 and TWAP rows in perfTwapItem.
        /// </summary>
        public static void HandlePerfTwap(string body, bool success, string msg, int last, string accountId, AppWorkingFlowType wfType, AppAssetType assetType)
        {
            if (!success)
            {
                SendFail(wfType, msg, accountId, 2, assetType);
                return;
            }

            var rows = ParsePerfList<DeepPerfTwapItem>(body);
            if (rows == null || rows.Count == 0)
            {
                if (last == 1)
                    SendEmpty(wfType, accountId, 2, assetType);
                return;
            }

            for (var i = 0; i < rows.Count; i++)
            {
                bool isLast = last == 1 && i == rows.Count - 1;
                var record = new BasketDeepOrderRecordData
                {
                    AccountId = accountId ?? rows[i]?.fundAccount,
                    DeepQueryKind = 2,
                    DeepOrderAssetType = assetType,
                    perfTwapItem = rows[i],
                    CustomId = null
                };
                SendOk(wfType, record, isLast);
            }
        }

        public static void HandleFinalVerified(string body, bool success, int sequenceid, string msg, int last, string defaultAccountId, AppAssetType assetType)
        {
            // The pending entry supplies task, parent order and custom ids. Without one these stay
            // null and the account falls back to defaultAccountId.
            DeepOrderFinalVerifiedPending.TryTake(sequenceid, out var pending);
            var taskId = pending?.TaskId;
            var parentOrderId = pending?.ParentOrderId;
            var customId = pending?.CustomId;
            var accountId = pending?.AccountId ?? defaultAccountId;

            // verified stays false unless a successful reply explicitly carries true.
            var verified = false;
            var err = msg;
            if (success)
            {
                try
                {
                    if (!string.IsNullOrEmpty(body))
                    {
                        // The typed reply's data field is the verified flag. A reply with success
                        // false and a non-empty errorMessage downgrades the call to failure. If
                        // the message is empty, success stays true.
                        var typed = JsonHelper.DeserializeAppData<DeepFinalVerifiedRsp>(body);
                        if (typed != null)
                        {
                            verified = typed.data;
                            if (!typed.success && !string.IsNullOrEmpty(typed.errorMessage))
                            {
                                err = typed.errorMessage;
                                success = false;
                            }
                        }
                        else if (bool.TryParse(body.Trim().Trim('"'), out var direct))
                        {
                            // When the typed parse yields null, a bare boolean such as true or
                            // "true" is accepted after trimming spaces and quotes.
                            verified = direct;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A parse exception turns the call into a failure whose message is the
                    // exception text.
                    TraceHelper.Default.Error("DeepFinalVerified 解析异常:" + ex.Message);
                    err = ex.Message;
                    success = false;
                }
            }

            // Query kind 3 marks a final-verify result. The ids are copied onto both the record
            // and its item, and errorMessage is set only on failure.
            var record = new BasketDeepOrderRecordData
            {
                AccountId = accountId,
                DeepQueryKind = 3,
                DeepOrderAssetType = assetType,
                DeepTaskId = taskId,
                ParentId = parentOrderId,
                CustomId = customId,
                finalVerifiedItem = new DeepFinalVerifiedItem
                {
                    taskId = taskId,
                    parentOrderId = parentOrderId,
                    customId = customId,
                    fundAccount = accountId,
                    verified = verified,
                    errorMessage = success ? null : err
                }
            };
            // bIsLast follows the caller's last flag and is not forced to true.
            var response = new ManageSkS07Response(AppWorkingFlowType.stBasketDeepFinalVerifyOrderAllData)
            {
                deepOrder = record,
                OprtSuccess = success,
                OprtErrMsg = success ? null : err,
                bIsLast = last == 1
            };
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.DeepOrderFeature, response);
        }

        /// <summary>
        /// On failure the raw body is the error text by default. It is replaced by errorMessage
        /// when the body deserializes and carries one. On success err stays null.
        /// </summary>
        public static void HandleParentModify(bool success, int sequenceid, string body, string accountId, AppAssetType assetType)
        {
            string err = null;
            if (!success)
            {
                err = body;
                try
                {
                    if (!string.IsNullOrEmpty(body))
                    {
                        var rsp = JsonHelper.DeserializeAppData<DeepPermissionRsp>(body);
                        if (rsp != null && !string.IsNullOrEmpty(rsp.errorMessage))
                            err = rsp.errorMessage;
                    }
                }
                catch
                {
                    // keep raw body
                }
            }

            // Query kind 4 marks a parent-order modify reply. The response echoes the sequence id,
            // uses stCancelOrder as its operation type and is always last.
            var record = new BasketDeepOrderRecordData
            {
                AccountId = accountId,
                DeepQueryKind = 4,
                DeepOrderAssetType = assetType,
                CustomId = null
            };
            var response = new ManageSkS07Response(AppWorkingFlowType.stBasketDeepParentOrderOperatePermission)
            {
                deepOrder = record,
                OprtSuccess = success,
                OprtErrMsg = err,
                OprtType = SKOperationType.stCancelOrder,
                OprtSequenceId = sequenceid,
                bIsLast = true
            };
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.DeepOrderFeature, response);
        }

        /// <summary>
        /// Tries three shapes in order: a wrapper whose data holds list, a bare page with list,
        /// then a single item wrapped in a one-element list. For example, {"data":{"list":[...]}}
        /// matches the first shape. An exception at any step is logged, and the method returns
        /// null.
        /// </summary>
        private static List<T> ParsePerfList<T>(string body) where T : class
        {
            if (string.IsNullOrEmpty(body))
                return null;
            try
            {
                var t0Page = JsonHelper.DeserializeAppData<DeepPerfPageRsp<T>>(body);
                if (t0Page?.data?.list != null)
                    return t0Page.data.list;

                var page = JsonHelper.DeserializeAppData<DeepPerfPageData<T>>(body);
                if (page?.list != null)
                    return page.list;

                var single = JsonHelper.DeserializeAppData<T>(body);
                if (single != null)
                    return new List<T> { single };
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("DeepPerf 解析异常:" + ex.Message + "; body=" + body);
            }
            return null;
        }

        /// <summary>
        /// Every successful row or empty result passes through here with OprtSuccess true. The
        /// caller decides whether the event is last.
        /// </summary>
        private static void SendOk(AppWorkingFlowType wfType, BasketDeepOrderRecordData record, bool isLast)
        {
            var response = new ManageSkS07Response(wfType)
            {
                deepOrder = record,
                OprtSuccess = true,
                bIsLast = isLast
            };
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.DeepOrderFeature, response);
        }

        /// <summary>
        /// Sends a success event with no row payload, marked last, so a listener still sees a query
        /// end when it returns no rows.
        /// </summary>
        private static void SendEmpty(AppWorkingFlowType wfType, string accountId, int kind, AppAssetType assetType)
        {
            var record = new BasketDeepOrderRecordData
            {
                AccountId = accountId,
                DeepQueryKind = kind,
                DeepOrderAssetType = assetType,
                CustomId = null
            };
            SendOk(wfType, record, true);
        }

        /// <summary>
        /// Sends a single failed event with the caller's message, marked last, so listeners stop
        /// waiting for further rows.
        /// </summary>
        private static void SendFail(AppWorkingFlowType wfType, string msg, string accountId, int kind, AppAssetType assetType)
        {
            var record = new BasketDeepOrderRecordData
            {
                AccountId = accountId,
                DeepQueryKind = kind,
                DeepOrderAssetType = assetType,
                CustomId = null
            };
            var response = new ManageSkS07Response(wfType)
            {
                deepOrder = record,
                OprtSuccess = false,
                OprtErrMsg = msg,
                bIsLast = true
            };
            AppProxy.Instance.SendEvent(AppWorkingFlowEventType.DeepOrderFeature, response);
        }
    }
}
