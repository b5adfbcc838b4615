/*
 * Turns server callbacks for the credit instance into application events sent through
 * AppProxyHandler.Instance. Login callbacks build a ManageLoginResponse and queue an
 * external-system refresh. They also start a background task that sends a login-status request
 * every 30 seconds until the node reports it is initialised. Deep-order responses are matched to
 * earlier requests by sequence id through pending stores, parsed from JSON and forwarded; a
 * successful operation or a permission grant then re-queries the first two parent-order pages.
 * Basket, instrument and combination-order callbacks pass the sequence id, success flag and
 * message on to the GUI.
 */
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using MetaData = Jallazo.Common.MetaData;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerEventHandler
    {
        /// <summary>
        /// Handles the stock login result. On success it stamps the login time as HHmmss, queues a
        /// base-data refresh for the stock asset type and starts the init poll; on failure it only
        /// reports the message. The response event is sent in both cases.
        /// </summary>
        public void OnSkLoginStock(bool success, int sequenceid, string msg)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.ManageLoginResponse);
            response.apiLoginType = ApiLoginType.SK_STOCK;
            if (success)
            {
                Global.SkStockLoginTime = DateTime.Now.ToString(@"HHmmss");
                response.ResponseMessage = "极星服务-普通策略登录成功";
                response.ResponseStatus = AppResponseStatus.Success;
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()
                {

                    AssetType = AppAssetType.STOCK,
                    Func = QryExternalSystemFunc.基础数据刷新,
                    isNeedQry = true,
                });

                // The poll sleeps 30 seconds per pass, so it runs on a pool thread instead of the
                // callback thread. The lambda reads curStkNode when the task starts, not when the
                // callback began.
                Task.Run(() =>
                {
                    QrySKInitServer(curStkNode);
                });
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = "极星服务-" + msg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        /// <summary>
        /// Blocks until the node is non-null and its isSKInit flag is true, sending a
        /// ReqLoginStatus request and sleeping 30 seconds on each pass. The flag is re-read on the
        /// same node instance every pass, so the loop ends only when that instance is marked
        /// initialised.
        /// </summary>
        private void QrySKInitServer(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            while (true)
            {
                if (node != null &&
                    node.isSKInit)
                {
                    break;
                }

                ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.ReqLoginStatus);
                request.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(request);
                Thread.Sleep(30000);
            }
        }

        /// <summary>
        /// Overload that polls the current credit node field instead of a node resolved from a
        /// sequence id.
        /// </summary>
        private void QryCRTInitServer()
        {
            QryCRTInitServer(curCrtNode);
        }

        /// <summary>
        /// Fast and normal credit logins share this callback, so the sequence id picks the path. An
        /// id found in pendingFastCreditLoginSeqs goes to the fast handler and returns early. Any
        /// other id is removed from pendingCreditLoginSeqs, and the node is resolved from the node
        /// id stored for it.
        /// </summary>
        public void OnSkLoginCredit(bool success, int sequenceid, string msg)
        {
            if (pendingFastCreditLoginSeqs.TryRemove(sequenceid, out string fastNodeId))
            {
                HandleSkLoginCreditFast(success, sequenceid, msg, fastNodeId);
                return;
            }
            // 两融/合约服务类型的登录结果
            string pendingCreditNodeId;
            // TryRemove leaves pendingCreditNodeId null when the id was never registered.
            // ResolveCrtNode then gets null, and every nodeId use below is null-conditional.
            pendingCreditLoginSeqs.TryRemove(sequenceid, out pendingCreditNodeId);
            StandardAuthResponse_MarketItem_SelectedMarketItem curCrtNodeFlow = ResolveCrtNode(pendingCreditNodeId);

            // 将登录信息反馈回GUI界面
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.ManageCrtLoginResponse);
            response.apiLoginType = ApiLoginType.SK_CREDIT;
            // If no node was resolved, NodeId is null and the messages below get an empty string
            // where the node id would be, since concatenating null yields "".
            response.NodeId = curCrtNodeFlow?.nodeId;               // 带节点标识
            if (success)
            {
                Global.SkCreditLoginTime = DateTime.Now.ToString(@"HHmmss");
                response.ResponseStatus = AppResponseStatus.Success;

                response.ResponseMessage = "极星服务-" + curCrtNodeFlow?.nodeId + "节点两融策略登录成功";
                TraceHelper.Default.Info($"OnSkLoginCredit 极星服务{curCrtNodeFlow?.nodeId}节点-两融策略登录成功 seq={sequenceid}");
                // Queues a credit initialisation refresh for the external-system query; fast
                // logins queue a separate quick-sync function instead.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()
                {
                    AssetType = AppAssetType.CREDIT,
                    Func = QryExternalSystemFunc.两融初始化刷新,
                    isNeedQry = true,
                });

                // Copies the node resolved for this sequence id into the closure, so the
                // background poll watches that node and not the shared curCrtNode field.
                var initNode = curCrtNodeFlow;
                Task.Run(() =>
                {
                    QryCRTInitServer(initNode);
                });
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = "极星服务-" + curCrtNodeFlow?.nodeId + "节点" + msg;
                TraceHelper.Default.Info($"OnSkLoginCredit 极星服务{curCrtNodeFlow?.nodeId}节点-{msg} seq={sequenceid}");
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        public void OnSkLoginCreditFast(bool success, int sequenceid, string msg)
        {
            string fastNodeId = null;
            pendingFastCreditLoginSeqs.TryRemove(sequenceid, out fastNodeId);
            HandleSkLoginCreditFast(success, sequenceid, msg, fastNodeId);
        }

        /// <summary>
        /// Shared by OnSkLoginCredit and OnSkLoginCreditFast. NodeId falls back to the raw id from
        /// the pending map when ResolveCrtNode returns null, so the GUI can still tell which node
        /// answered. The user message uses only the resolved node id, so it has an empty node part
        /// in that case.
        /// </summary>
        private void HandleSkLoginCreditFast(bool success, int sequenceid, string msg, string nodeId)
        {
            var node = ResolveCrtNode(nodeId);
            var response = new ManageLoginResponse(AppWorkingFlowType.ManageCrtFastLoginResponse);
            response.apiLoginType = ApiLoginType.SK_CREDIT;
            response.NodeId = node?.nodeId ?? nodeId;
            if (success)
            {
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "极星服务-" + node?.nodeId + "节点两融快速策略登录成功";
                TraceHelper.Default.Info($"OnSkLoginCreditFast 极星服务{node?.nodeId ?? nodeId}节点-两融快速策略登录成功 seq={sequenceid}");

                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()
                {
                    AssetType = AppAssetType.CREDIT,
                    Func = QryExternalSystemFunc.两融快速同步,
                    isNeedQry = true,
                });

                // On success the fast path polls isSKV2Init rather than isSKInit, so the two
                // logins of one node are tracked separately.
                var initNode = node;
                Task.Run(() =>
                {
                    QryCRTInitServerFast(initNode);
                });
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = "极星服务-" + node?.nodeId + "节点" + msg;
                TraceHelper.Default.Info($"OnSkLoginCreditFast 极星服务{node?.nodeId ?? nodeId}节点-{msg} seq={sequenceid}");
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        /// <summary>
        /// This instance handles only credit logins, so a fast stock login result is only logged.
        /// </summary>
        public void OnSkLoginStockFast(bool success, int sequenceid, string msg)
        {
            TraceHelper.Default.Info($"OnSkLoginStockFast(两融实例忽略) success={success} seq={sequenceid} msg={msg}");
        }

        /// <summary>
        /// Same 30-second loop as QryCRTInitServer, but it sends CreditReqLoginStatusFast and waits
        /// for isSKV2Init. It then calls TryQryCreditFastCondOrders once; that call runs only after
        /// the loop exits.
        /// </summary>
        private void QryCRTInitServerFast(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            while (true)
            {
                if (node != null && node.isSKV2Init)
                {
                    break;
                }

                ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.CreditReqLoginStatusFast);
                request.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(request);
                Thread.Sleep(30000);
            }

            TryQryCreditFastCondOrders();
        }

        /// <summary>
        /// Credit counterpart of QrySKInitServer: it sends CreditReqLoginStatus every 30 seconds
        /// until the given node is non-null and has isSKInit set.
        /// </summary>
        private void QryCRTInitServer(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            while (true)
            {
                if (node != null &&
                    node.isSKInit)
                {
                    break;
                }

                ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.CreditReqLoginStatus);
                request.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(request);
                Thread.Sleep(30000);
            }
        }

        /// <summary>
        /// Unmarshals the native combination-order struct at ptr. If that yields no value the
        /// callback is dropped without an event. Otherwise the order is wrapped with its id and
        /// always sent as a successful S01 response.
        /// </summary>
        public void OnSkywayRtnS01Order(string id, IntPtr ptr)
        {
            var data = APIMarshalHelper.DePackageApiStruct<stS01CombOrder>(ptr);
            if (!data.HasValue)
            {
                return;
            }

            var mResponse = new ManageSkS01Response(AppWorkingFlowType.ManageS1SpotBasketResponse);
            var mData = new S01OrderData(data.Value, id);
            mResponse.S1OrderData = mData;
            mResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, mResponse);
        }

        /// <summary>
        /// Rows arrive one per callback. Each is unpacked and passed with bskName and the last flag
        /// to TempDataCollection. A failed call, or a row that does not unmarshal, forwards
        /// nothing.
        /// </summary>
        public void OnSkywayRspQryS01SpotBasket(string bskName, IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            TraceHelper.Default.Assert(!success, "星途 - 查询现货模板信息失败, " + msg);
            if (success)
            {
                var data = APIMarshalHelper.DePackageApiStruct<stS01SpotBasket>(para);
                if (!data.HasValue)
                {
                    return;
                }
                var mData = new S01SpotBasketItemData(data.Value);
                TempDataCollection.RtnS1SpotBasket(bskName, mData, last);
            }
        }

        /// <summary>
        /// Same row-by-row pattern as the basket query: only successful callbacks whose struct
        /// unmarshals reach TempDataCollection, and the last flag marks the final row.
        /// </summary>
        public void OnSkywayRspS01QryInstrument(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            TraceHelper.Default.Assert(!success, "星途 - 查询期现套利合约信息失败, " + msg);
            if (success)
            {
                var data = APIMarshalHelper.DePackageApiStruct<SK_S01Instrument>(para);
                if (!data.HasValue)
                {
                    return;
                }
                var mData = new S01InstrumentData(data.Value);
                TempDataCollection.RtnS1Instrument(mData, last);
            }
        }

        /// <summary>
        /// K2-Credit SK_Deep_M_InsertOrder 应答：解析成功 -> 下发母单列表；否则 -> 仅同步业务失败结果
        /// </summary>
        public void RspSK_Deep_M_InsertOrder(bool success, int sequenceid, string body)
        {
            // A false success flag or a body recognised as a transport error both take the failure
            // path. The pending insert entry is not taken here, so FailDeepInsert works from the
            // body and sequence id alone.
            if (!success || DeepOrderPerfRspHelper.IsDeepTransportErr(body))
            {
                DeepOrderPerfRspHelper.FailDeepInsert(body, sequenceid, isCredit: true);
                return;
            }
            // Removes the pending insert for this sequence id before parsing. Both the order list
            // and the business failure are built with that item, so they can be tied to the
            // original request.
            var pending = DeepOrderInsertPending.TryTake(sequenceid, out var item);
            MetaData.DeepOrderPostData postData;
            string msg;
            if (DeepOrderPerfRspHelper.TryReadInsertRsp(body, out postData, out msg))
            {
                DeepOrderPerfRspHelper.SendInsertOrders(postData, item, isCredit: true);
            }
            else
            {
                DeepOrderPerfRspHelper.SendInsertBizFail(item, msg, isCredit: true);
            }
        }

        /// <summary>
        /// K2-Credit SK_Deep_M_OperateOrder 应答：OperateType=1 删单 / 2 重发 / 其他 撤单
        /// </summary>
        public void RspSK_Deep_M_OperateOrder(bool success, int sequenceid, string body)
        {
            // The body sorts into three cases. A "DeepCallErr[" prefix or a timeout marker is a
            // transport failure with id TIMEOUT. Otherwise the body is read as JSON
            // DeepOrderEroData, whose success flag is combined with the transport flag. A body
            // that does not parse is ignored, leaving ok equal to success.
            string erroMsg = null;
            string eroMsgID = null;
            bool ok = success;
            if (!string.IsNullOrEmpty(body))
            {
                if (body.StartsWith("DeepCallErr[", StringComparison.Ordinal) ||
                    body.Contains("Timeout_was_reached"))
                {
                    ok = false;
                    eroMsgID = "TIMEOUT";
                    // The timeout marker gets a fixed retry message; any other transport error
                    // message includes the raw body.
                    erroMsg = body.Contains("Timeout_was_reached") ? "操作超时，请稍后重试" : "深度秩序调用失败:" + body;
                }
                else
                {
                    try
                    {
                        var rsp = JsonHelper.DeserializeAppData<MetaData.DeepOrderEroData>(body);
                        if (rsp != null)
                        {
                            ok = success && rsp.success;
                            if (!rsp.success)
                            {
                                erroMsg = rsp.errorMessage;
                                // An errorCode of 0 is not used as a message id, so the FAIL
                                // default below fills it in.
                                if (rsp.errorCode != 0)
                                {
                                    eroMsgID = rsp.errorCode.ToString();
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            // Makes sure every failed response has both a message and an id. For example,
            // success=false with an empty body ends with the generic failure text and id FAIL.
            if (!ok && string.IsNullOrEmpty(erroMsg))
            {
                erroMsg = "深度秩序操作失败";
            }
            if (!ok && string.IsNullOrEmpty(eroMsgID))
            {
                eroMsgID = "FAIL";
            }

            TraceHelper.Default.Trade("两融深度秩序Operate应答 seq=" + sequenceid + " ok=" + ok + " body=" + body);

            // 先读取 Pending 的账户，用于后续刷新
            var refreshAccount = Global.LoginedCreditAccountId;
            // The GUI response is sent only when a pending operation exists for this sequence id;
            // without one, only the refresh below can run.
            if (DeepOrderOperatePending.TryTake(sequenceid, out var pendingOp) && pendingOp != null)
            {
                // OperateType 1 maps to delete and 2 to resend; every other value, including 0,
                // maps to cancel.
                var opType = pendingOp.OperateType == 1
                    ? SKOperationType.OP_DEL_S07DEEP
                    : (pendingOp.OperateType == 2 ? SKOperationType.OP_RESEND_S07DEEP : SKOperationType.OP_CANCEL_S07DEEP);
                // A blank pending account keeps the logged-in credit account as the refresh
                // target.
                if (!string.IsNullOrWhiteSpace(pendingOp.AccountId))
                {
                    refreshAccount = pendingOp.AccountId;
                }

                // Rebuilds the record from the pending request so the GUI can find the parent
                // order and the rollback options (cancel-all or a single security) that the
                // operation applied to.
                var deepOrder = new MetaData.BasketDeepOrderRecordData()
                {
                    CustomId = pendingOp.CustomId,
                    AccountId = pendingOp.AccountId ?? Global.LoginedCreditAccountId,
                    DeepOrderAssetType = AppAssetType.CREDIT,
                    ParentId = pendingOp.PrOrderId,
                    DeepRollbackCancelAll = pendingOp.CancelAll,
                    DeepRollbackSecurityId = pendingOp.OnlySecurityId,
                };
                if (!ok)
                {
                    deepOrder.EroMsgID = eroMsgID;
                    deepOrder.EroMsg = erroMsg;
                }

                var response = new ManageSkS07Response(AppWorkingFlowType.ManageDeepSkOperateResponse)
                {
                    deepOrder = deepOrder,
                    OprtSuccess = ok,
                    OprtErrMsg = ok ? null : erroMsg,
                    OprtType = opType,
                    OprtSequenceId = sequenceid,
                    bIsLast = true,
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageDeepOrderResponse, response);
            }

            // Failed operations stop here. A success re-queries parent orders, because the
            // operation changed their state on the server.
            if (!ok)
            {
                return;
            }
            // Requests parent-order pages 1 and 2 for the refresh account; pages beyond 2 are not
            // refreshed here.
            for (int pageIndex = 1; pageIndex <= 2; pageIndex++)
            {
                var query = new ManageSkS07Request(AppWorkingFlowType.ManageDeepOrderQuery);
                query.mDeepOrder = MetaData.BasketDeepOrderRecordData.ParentQuery(refreshAccount, pageIndex);
                query.DeepOrderAssetType = AppAssetType.CREDIT;
                AppProxyHandler.Instance.ManageSkS07(query);
            }
        }

        /// <summary>
        /// Each successful callback carries at most one parent-order row. A row that parses is
        /// marked CREDIT, given the logged-in account if it had none, stamped with a load time from
        /// its CustomId, selected for execution and dispatched with the last flag. An empty or
        /// unparseable body on the last callback closes the page through the echo callback.
        /// </summary>
        public void RspSK_Deep_M_QryOrder(string body, bool success, int sequenceid, string msg, int last)
        {
            if (success)
            {
                if (!string.IsNullOrEmpty(body))
                {
                    var postData = JsonHelper.DeserializeAppData<MetaData.DeepOrderQryPost>(body);
                    if (postData != null)
                    {
                        var data = new MetaData.BasketDeepOrderRecordData(postData);
                        data.DeepOrderAssetType = AppAssetType.CREDIT;
                        if (string.IsNullOrEmpty(data.AccountId)) data.AccountId = Global.LoginedCreditAccountId;
                        data.LoadTime = MetaData.BasketDeepOrderRecordData.FormatLoadTime(data.CustomId);
                        data.ExeSelected = true;
                        StServerEventHandler.DispatchParentQryRow(data, sequenceid, last, AppAssetType.CREDIT);
                    }
                    else if (last == 1)
                    {
                        StServerEventHandler.EndParentQryPage(sequenceid, AppAssetType.CREDIT, SendCreditParentQryEcho);
                    }
                }
                else if (last == 1)
                {
                    StServerEventHandler.EndParentQryPage(sequenceid, AppAssetType.CREDIT, SendCreditParentQryEcho);
                }
            }
            else
            {
                // Prefers the body when it is a transport error; otherwise it uses msg and falls
                // back to the body when msg is empty.
                string transportErr = DeepOrderPerfRspHelper.IsDeepTransportErr(body) ? body : (!string.IsNullOrEmpty(msg) ? msg : body);
                var failResponse = new ManageSkS07Response(AppWorkingFlowType.ManageDeepOrderQuery);
                failResponse.OprtSuccess = false;
                failResponse.OprtErrMsg = DeepOrderPerfRspHelper.FormatDeepTransportErr(transportErr);
                // 无论 last 是 1 还是 0，我们都应该提供一个携带了正确 AccountId 的占位 deepOrder，
                // 以便 BasketDeepOrderVM 能够正确清除或停止拦截掉这个不带 AccountId 的报错事件。
                var failDeep = new MetaData.BasketDeepOrderRecordData()
                {
                    AccountId = Global.LoginedCreditAccountId,
                    CustomId = null, // 清除掉可能报错的 CustomId
                    DeepOrderAssetType = AppAssetType.CREDIT
                };

                // bIsLast is true only when a pending query existed for this sequence id. In that
                // case its request fields are copied into the placeholder, so the GUI can match
                // the failure to the page it asked for.
                bool hasPending = DeepOrderParentQryPending.TryTake(sequenceid, out var pendingItem);
                if (hasPending)
                {
                    DeepOrderParentQryPending.CopyTo(pendingItem, failDeep);
                }
                failResponse.bIsLast = hasPending;
                failResponse.deepOrder = failDeep;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageDeepOrderResponse, failResponse);
            }
        }

        /// <summary>
        /// Passed to EndParentQryPage as the callback for a page that ended without a final row. It
        /// sends one successful, last-row echo built from the pending query, so the GUI can finish
        /// that page.
        /// </summary>
        private void SendCreditParentQryEcho(DeepOrderParentQryPendingItem pending)
        {
            var response = new ManageSkS07Response(AppWorkingFlowType.ManageDeepOrderQuery);
            response.OprtSuccess = true;
            response.bIsLast = true;
            response.deepOrder = DeepOrderParentQryPending.CreateEcho(pending, AppAssetType.CREDIT);
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageDeepOrderResponse, response);
        }

        /// <summary>
        /// Mirrors the parent-order query. Each parsed child row is wrapped in a credit deep-order
        /// record and dispatched with the logged-in credit account. An empty or unparseable body
        /// with last == 1 ends the page, and failures are handed to FailChildQry.
        /// </summary>
        public void RspSK_Deep_M_QryChildOrder(string body, bool success, int sequenceid, string msg, int last)
        {
            if (success)
            {
                if (!string.IsNullOrEmpty(body))
                {
                    var postData = JsonHelper.DeserializeAppData<MetaData.DeepChildOrderQryPost>(body);
                    if (postData != null)
                    {
                        var data = new MetaData.DeepChildOrderData(postData);
                        var deepOrder = new MetaData.BasketDeepOrderRecordData()
                        {
                            CustomId = null,   // 子单查询后由 Pending 还原
                            DeepOrderAssetType = AppAssetType.CREDIT,
                            qryOrderData = data,
                        };
                        StServerEventHandler.DispatchChildQryRow(deepOrder, sequenceid, last, AppAssetType.CREDIT, Global.LoginedCreditAccountId);
                    }
                    else if (last == 1)
                    {
                        StServerEventHandler.EndChildQryPage(sequenceid, AppAssetType.CREDIT, Global.LoginedCreditAccountId);
                    }
                }
                else if (last == 1)
                {
                    StServerEventHandler.EndChildQryPage(sequenceid, AppAssetType.CREDIT, Global.LoginedCreditAccountId);
                }
            }
            else
            {
                StServerEventHandler.FailChildQry(sequenceid, body, msg, AppAssetType.CREDIT, Global.LoginedCreditAccountId);
            }
        }

        public void RspSK_Deep_M_QryPermission(string body, bool success, int sequenceid, string msg, int last)
        {
            // Stays false on a failed call, an empty body, unparsed JSON, an exception or no
            // matching account. Any of these reports the account as not whitelisted.
            bool yyCanUse = false;
            try
            {
                if (success && !string.IsNullOrEmpty(body))
                {
                    var rsp = JsonHelper.DeserializeAppData<MetaData.DeepPermissionRsp>(body);
                    if (rsp != null && rsp.success && rsp.data != null)
                    {
                        string loggedId = Global.LoginedCreditAccountId ?? "";
                        string parentNo = loggedId;
                        
                        // 账户降维匹配逻辑
                        if (parentNo.Length > 12 && parentNo.EndsWith("01")) parentNo = parentNo.Substring(0, parentNo.Length - 2);

                        foreach (var item in rsp.data)
                        {
                            // Only entries with at least one permission count. The first such
                            // entry that matches the logged-in id, equals the parent number or
                            // starts with it ends the search.
                            if (item?.permission != null && item.permission.Count > 0)
                            {
                                string fund = item.fundAccount ?? "";
                                // parentNo is empty only when loggedId is empty. With no logged-in
                                // account, any entry with permissions grants access.
                                if (string.IsNullOrEmpty(loggedId) && string.IsNullOrEmpty(parentNo))
                                {
                                    yyCanUse = true;
                                    break;
                                }
                                if (string.Equals(fund, loggedId, StringComparison.OrdinalIgnoreCase) ||
                                    string.Equals(fund, parentNo, StringComparison.OrdinalIgnoreCase) ||
                                    (!string.IsNullOrEmpty(parentNo) && fund.StartsWith(parentNo, StringComparison.OrdinalIgnoreCase)))
                                {
                                    yyCanUse = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("RspSK_Deep_M_QryPermission 解析异常:" + ex.Message);
            }

            // The whitelist result and the queried flag are set before the change event fires, so
            // handlers read the new values. An exception from a handler is swallowed, so the
            // response below is still sent.
            Global.CreditDeepOrderWhitelisted = yyCanUse;
            Global.CreditDeepOrderPermissionQueried = true;
            TraceHelper.Default.Info($"两融深度秩序白名单查询结果:{yyCanUse}");
            try { Global.CreditDeepOrderPermissionChanged?.Invoke(); } catch { }

            // When whitelisted, parent-order pages 1 and 2 load automatically unless the credit
            // DeepCheck setting is explicitly true; a missing setting counts as false.
            bool deepCheck = PrivateSettingConfigManager.PrivateSetting?.Credit?.DeepCheck == true;
            if (yyCanUse && !deepCheck)
            {
                for (int pageIndex = 1; pageIndex <= 2; pageIndex++)
                {
                    var query = new ManageSkS07Request(AppWorkingFlowType.ManageDeepOrderQuery);
                    query.mDeepOrder = MetaData.BasketDeepOrderRecordData.ParentQuery(Global.LoginedCreditAccountId, pageIndex);
                    query.DeepOrderAssetType = AppAssetType.CREDIT;
                    AppProxyHandler.Instance.ManageSkS07(query);
                }
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.ManageDeepSkPermissionResponse);
            // Reports success only when the call succeeded and the account matched. The server
            // message is passed through even on success.
            response.OprtSuccess = success && yyCanUse;
            response.OprtErrMsg = msg;
            response.bIsLast = last == 1;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageDeepOrderResponse, response);
        }

        /// <summary>
        /// The performance, final-verification and modify responses below all delegate to
        /// DeepOrderPerfRspHelper, passing the logged-in credit account and the CREDIT asset type
        /// so the shared parsing is scoped to this instance.
        /// </summary>
        public void RspSK_Deep_M_QryPerformanceTZero(string body, bool success, int sequenceid, string msg, int last)
        {
            DeepOrderPerfRspHelper.HandlePerfTZero(body, success, msg, last, Global.LoginedCreditAccountId, AppWorkingFlowType.ManageDeepSkPerfResponse, AppAssetType.CREDIT);
        }

        public void RspSK_Deep_M_QryPerformanceTwap(string body, bool success, int sequenceid, string msg, int last)
        {
            DeepOrderPerfRspHelper.HandlePerfTwap(body, success, msg, last, Global.LoginedCreditAccountId, AppWorkingFlowType.ManageDeepSkTwapResponse, AppAssetType.CREDIT);
        }

        public void RspSK_Deep_M_QryParentOrderFinalVerified(string body, bool success, int sequenceid, string msg, int last)
        {
            DeepOrderPerfRspHelper.HandleFinalVerified(body, success, sequenceid, msg, last, Global.LoginedCreditAccountId, AppAssetType.CREDIT);
        }

        public void RspSK_Deep_M_ParentOrderModify(bool success, int sequenceid, string body)
        {
            DeepOrderPerfRspHelper.HandleParentModify(success, sequenceid, body, Global.LoginedCreditAccountId, AppAssetType.CREDIT);
        }

        public void RtnSk_S01_Instrument(IntPtr para)
        {
        }

        public void SkRtnStockOrder(IntPtr para)
        {
        }

        public void SkRtnFutureOrder(IntPtr para)
        {
        }

        public void SkRtnCreditOrder(IntPtr para)
        {
        }

        /// <summary>
        /// 添加篮子回报
        /// </summary>
        /// <param name="name"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid">回报id</param>
        /// <param name="msg">回报信息</param>
        public void SKAddSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // Each basket, instrument and combination-order callback below follows the same
            // pattern. It echoes the sequence id, success flag and message in an S01 response
            // whose flow type names the operation, so the GUI can match the result to its request.
            // The name or id argument is not forwarded.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01AddSpotBasketResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SKDelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01DelSpotBasketResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SKUptSpotBasket(string name, bool success, int sequenceid, string msg)
        {
        }

        public void SkAddInstrument(string id, bool success, int sequenceid, string msg)
        {
            // Same echo pattern as the basket callbacks, with the add-instrument flow type.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01AddInstrumentResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkDelInstrument(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01DelInstrumentResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkUptInstrument(string id, bool success, int sequenceid, string msg)
        {
        }
        public void SkAddCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same echo pattern, reporting the add result for a combination order.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01AddCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkDelCombOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01DelCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkUptCombOrder(string id, bool success, int sequenceid, string msg)
        {
        }

        public void SkRunCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same echo pattern for the run result; the stop and manual callbacks below differ
            // only in flow type.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01RunCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }
        public void SkStopCombOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01StopCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkMannualCombOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01MannualCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkRtnCombOrderIdMap(IntPtr ptr)
        {
        }
    }// end class

}
