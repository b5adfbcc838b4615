/*
 * Turns callbacks from the strategy server into events for the app, and forwards the four login
 * and logout requests straight to StServerUtility. Most reply and push handlers decode a native
 * struct from an IntPtr with APIMarshalHelper.DePackageApiStruct, wrap it or the success, sequence
 * id and message in a Manage*Response, and pass it to AppProxyHandler.Instance.SendEvent; some
 * query rows go to TempDataCollection instead. Login callbacks look up their sequence id in the
 * pending login maps to find the node, report the result, and on success start a background loop.
 * That loop re-requests login status every 30 seconds until the node's init flag is set.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4.API.stserver
{
    // 证券策略服务端的其余回调：与 StCreditServerEventHandler 是同一套回调，按本处理器改写（服务端接口 StServerUtility）
    partial class StServerEventHandler : StServerEventHandlerBase
    {
        /// <summary>
        /// Stock login is a pass-through: the base class receives whatever int the utility returns.
        /// The sequenceid goes through unchanged, and the login callbacks below look up their own
        /// sequence id in the pending maps to find the node.
        /// </summary>
        protected override int ReqLoginStock(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid)
            => StServerUtility.ReqSK_LoginStock(node, fld, pushtradeaddress, addresstype, sequenceid);
        /// <summary>
        /// Margin login is forwarded the same way, with the same node, login field, push address,
        /// address type and sequence id.
        /// </summary>
        protected override int ReqLoginMargin(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid)
            => StServerUtility.ReqSK_LoginMargin(node, fld, pushtradeaddress, addresstype, sequenceid);
        /// <summary>
        /// Logout needs only the node and a sequence id; the result code comes straight from the
        /// utility.
        /// </summary>
        protected override int ReqLogoutStock(string node, int sequenceid) => StServerUtility.ReqSK_LogoutStock(node, sequenceid);
        /// <summary>
        /// Margin logout mirrors stock logout; nothing is recorded locally before or after the
        /// call.
        /// </summary>
        protected override int ReqLogoutMargin(string node, int sequenceid) => StServerUtility.ReqSK_LogoutMargin(node, sequenceid);

        /// <summary>
        /// Handles the result of a fast stock login. The pending entry for this sequence id is
        /// consumed first, so a second callback with the same id finds nothing and reports with a
        /// null node id.
        /// </summary>
        public void OnSkLoginStockFast(bool success, int sequenceid, string msg)
        {
            string fastNodeId;
            // TryRemove leaves fastNodeId null when the id was never registered or was already
            // taken; the result of the call itself is not checked.
            pendingFastStockLoginSeqs.TryRemove(sequenceid, out fastNodeId);
            // The node may be null, so every use below goes through ?. and falls back to the raw
            // id taken from the map.
            var node = ResolveStkNode(fastNodeId);
            var response = new ManageLoginResponse(AppWorkingFlowType.ManageLoginResponse);
            response.apiLoginType = ApiLoginType.Skyway;
            // Example: if the map held "A1" for this sequence but no node resolves, NodeId is
            // "A1"; if the map had no entry and no node resolves, NodeId is null.
            response.NodeId = node?.nodeId ?? fastNodeId;
            if (success)
            {
                // This handler reports AppResponseStatus.OK and Error, while the other login
                // callbacks in this file use the Success and Failed pair.
                response.ResponseStatus = AppResponseStatus.OK;
                // With a null node the message has nothing between prefix and suffix, because C#
                // string concatenation treats null as empty.
                response.ResponseMessage = "极星服务-" + node?.nodeId + "节点普通快速策略登录成功";
                TraceHelper.Default.Info($"OnSkLoginStockFast 极星服务{node?.nodeId ?? fastNodeId}节点-普通快速策略登录成功 seq={sequenceid}");
                // The background loop is handed the node resolved for this callback rather than a
                // shared field, so later changes to curStkNode do not affect it.
                var initNode = node;
                // Task.Run keeps the polling loop, which sleeps 30 seconds per pass, off the
                // callback thread; the response below is sent without waiting for it.
                Task.Run(() => QrySKInitServerFast(initNode));
            }
            else
            {
                // On failure no polling starts and the server message is passed through as the
                // response text.
                response.ResponseStatus = AppResponseStatus.Error;
                response.ResponseMessage = "极星服务-" + node?.nodeId + "节点" + msg;
                TraceHelper.Default.Info($"OnSkLoginStockFast 极星服务{node?.nodeId ?? fastNodeId}节点-{msg} seq={sequenceid}");
            }
            // The login response goes out on both success and failure; on success the polling task
            // has already been queued by this point.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        /// <summary>
        /// 快速通道初始化完成后查询两融快速条件单
        /// </summary>
        private void TryQryCreditFastCondOrders()
        {
            // Reads the shared curCrtNode field at call time, not the node that finished init, and
            // does nothing when it is null. Each request takes a fresh sequence id from
            // SequenceManager.
            if (curCrtNode != null)
                StServerUtility.ReqSK_S33_QryCondOrder_Fast(curCrtNode.nodeIdStr, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 快速通道等 isSKV2Init，每30秒再请求一次初始化查询
        /// </summary>
        private void QrySKInitServerFast(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            // The condition is checked before each request, so an already initialised node sends
            // no request at all. It can only become true for a non-null node whose isSKV2Init is
            // set by other code.
            while (!(node != null && node.isSKV2Init))
            {
                // Every pass builds a new ReqLoginStatusFast request for this node and hands it to
                // ManageLogin on the polling thread.
                ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.ReqLoginStatusFast);
                request.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(request);
                // Thread.Sleep blocks this thread-pool thread for 30000 ms, so the first status
                // request goes out immediately and later ones follow every 30 seconds.
                Thread.Sleep(30000);
            }
        }

        /// <summary>
        /// Both ordinary and fast credit login results can arrive here. The fast map is checked
        /// first, so a sequence id registered as fast goes to HandleSkLoginCreditFast and never
        /// reaches the ordinary path below.
        /// </summary>
        public void OnSkLoginCredit(bool success, int sequenceid, string msg)
        {
            // TryRemove both tests for and consumes the entry, so one sequence id is routed to the
            // fast handler at most once.
            if (pendingFastCreditLoginSeqs.TryRemove(sequenceid, out string fastNodeId))
            {
                // The return keeps the ordinary credit response, query registration and polling
                // from also running for a fast login.
                HandleSkLoginCreditFast(success, sequenceid, msg, fastNodeId);
                return;
            }
            // 两融/合约服务类型的登录结果
            string pendingCreditNodeId;
            // The ordinary pending entry is removed if present; an unknown id leaves
            // pendingCreditNodeId null, and the node resolved from it may then be null too.
            pendingCreditLoginSeqs.TryRemove(sequenceid, out pendingCreditNodeId);
            // The node is resolved per callback rather than read from curCrtNode, so several
            // credit nodes can each get their own result.
            StandardAuthResponse_MarketItem_SelectedMarketItem curCrtNodeFlow = ResolveCrtNode(pendingCreditNodeId);

            // 将登录信息反馈回GUI界面
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.ManageCrtLoginResponse);
            response.apiLoginType = ApiLoginType.SK_CREDIT;
            // Unlike the fast handlers, there is no fallback to the raw id, so NodeId is null
            // whenever the node does not resolve.
            response.NodeId = curCrtNodeFlow?.nodeId;               // 带节点标识
            if (success)
            {
                // Stores the login time as six digits of 24-hour hour, minute and second; for
                // example 09:31:05 becomes "093105".
                Global.SkCreditLoginTime = DateTime.Now.ToString(@"HHmmss");
                response.ResponseStatus = AppResponseStatus.Success;

                response.ResponseMessage = "极星服务-" + curCrtNodeFlow?.nodeId + "节点两融策略登录成功";
                TraceHelper.Default.Info($"OnSkLoginCredit 极星服务{curCrtNodeFlow?.nodeId}节点-两融策略登录成功 seq={sequenceid}");
                // On success only, registers a credit-asset query with the init-refresh function
                // and isNeedQry set, before polling starts.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()
                {
                    AssetType = AppAssetType.CREDIT,
                    Func = QryExternalSystemFunc.两融初始化刷新,
                    isNeedQry = true,
                });

                // The resolved node, not curCrtNode, is given to the polling loop, so each credit
                // node that logs in gets a loop bound to itself.
                var initNode = curCrtNodeFlow;
                Task.Run(() =>
                {
                    // Picks the node overload. It polls until isSKInit is true on that node,
                    // sending CreditReqLoginStatus every 30 seconds.
                    QryCRTInitServer(initNode);
                });
            }
            else
            {
                // A failed login registers no query and starts no polling; only the response below
                // goes out.
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = "极星服务-" + curCrtNodeFlow?.nodeId + "节点" + msg;
                TraceHelper.Default.Info($"OnSkLoginCredit 极星服务{curCrtNodeFlow?.nodeId}节点-{msg} seq={sequenceid}");
            }
            // Credit results use ManageCrtLoginResponse as the working-flow type but are sent on
            // the same ManageLoginResponse event as stock results.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        /// <summary>
        /// Dedicated fast credit entry. It consumes the pending fast entry and always calls the
        /// shared handler, even when the id was not registered, in which case nodeId is null.
        /// </summary>
        public void OnSkLoginCreditFast(bool success, int sequenceid, string msg)
        {
            string fastNodeId = null;
            // If OnSkLoginCredit already consumed this id from the fast map, TryRemove finds
            // nothing here and fastNodeId stays null.
            pendingFastCreditLoginSeqs.TryRemove(sequenceid, out fastNodeId);
            HandleSkLoginCreditFast(success, sequenceid, msg, fastNodeId);
        }

        /// <summary>
        /// Ordinary stock login. No pending map is consulted and no node id goes on the response;
        /// polling works on the curStkNode field.
        /// </summary>
        public void OnSkLoginStock(bool success, int sequenceid, string msg)
        {
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.ManageLoginResponse);
            response.apiLoginType = ApiLoginType.SK_STOCK;
            if (success)
            {
                // Same HHmmss stamp as the credit login, kept in its own Global field so the two
                // login times stay apart.
                Global.SkStockLoginTime = DateTime.Now.ToString(@"HHmmss");
                response.ResponseMessage = "极星服务-普通策略登录成功";
                response.ResponseStatus = AppResponseStatus.Success;
                // On success, registers a stock-asset base-data refresh query before the polling
                // task starts.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()
                {

                    AssetType = AppAssetType.STOCK,
                    Func = QryExternalSystemFunc.基础数据刷新,
                    isNeedQry = true,
                });

                // The lambda reads the curStkNode field when the task runs, not when the callback
                // fires, so a change to that field in between changes which node is polled.
                Task.Run(() =>
                {
                    QrySKInitServer(curStkNode);
                });
            }
            else
            {
                // The failure text carries only the server message, since no node is resolved on
                // this path.
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = "极星服务-" + msg;
            }

            // Sent on both outcomes; on success the base-data query and polling task are already
            // queued.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        /// <summary>
        /// Handles the S01 spot basket query rows. Each row comes in its own callback with last
        /// marking the end, and each decoded row goes to TempDataCollection under the basket name.
        /// </summary>
        public void OnSkywayRspQryS01SpotBasket(string bskName, IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            // The assert is given !success, so its message is tied to the failed-query case; it
            // runs before any row handling.
            TraceHelper.Default.Assert(!success, "星途 - 查询现货模板信息失败, " + msg);
            if (success)
            {
                var data = APIMarshalHelper.DePackageApiStruct<stS01SpotBasket>(para);
                // A row that cannot be decoded returns early, so TempDataCollection never receives
                // it, even when that row carries last.
                if (!data.HasValue)
                {
                    return;
                }
                // The decoded struct is wrapped in S01SpotBasketItemData before storage; the raw
                // pointer is not kept.
                var mData = new S01SpotBasketItemData(data.Value);
                // The last flag is passed through so the collection can tell when the basket list
                // is complete.
                TempDataCollection.RtnS1SpotBasket(bskName, mData, last);
            }
        }

        /// <summary>
        /// Handles the S01 instrument query rows, with the same assert, decode and forward pattern
        /// as the spot basket rows.
        /// </summary>
        public void OnSkywayRspS01QryInstrument(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            TraceHelper.Default.Assert(!success, "星途 - 查询期现套利合约信息失败, " + msg);
            if (success)
            {
                // The row decodes as SK_S01Instrument; a failed decode drops the row and its last
                // flag.
                var data = APIMarshalHelper.DePackageApiStruct<SK_S01Instrument>(para);
                if (!data.HasValue)
                {
                    return;
                }
                var mData = new S01InstrumentData(data.Value);
                // Each instrument is forwarded together with last; no event is sent from here.
                TempDataCollection.RtnS1Instrument(mData, last);
            }
        }

        /// <summary>
        /// Pushed S01 combination order status. The id is attached to the order data, and
        /// OprtSuccess is set to true without any check, since a push carries no success flag.
        /// </summary>
        public void OnSkywayRtnS01Order(string id, IntPtr ptr)
        {
            var data = APIMarshalHelper.DePackageApiStruct<stS01CombOrder>(ptr);
            // A pointer that cannot be decoded drops the push without sending any event.
            if (!data.HasValue)
            {
                return;
            }

            var mResponse = new ManageSkS01Response(AppWorkingFlowType.ManageS1SpotBasketResponse);
            // S01OrderData receives both the decoded struct and the id passed with the push.
            var mData = new S01OrderData(data.Value, id);
            mResponse.S1OrderData = mData;
            mResponse.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, mResponse);
        }

        /// <summary>
        /// Reply to adding an account command. The outcome goes out with the ForcedSuspension
        /// working-flow type and SKOperationType.Add.
        /// </summary>
        public void RspSK_ACCT_AddCommand(bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS05Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS05Response(AppWorkingFlowType.ForcedSuspension);
            mCompleteResponse.OprtSequenceId = sequenceid;
            mCompleteResponse.OprtSuccess = success;
            mCompleteResponse.OprtErrMsg = msg;
            // OprtType separates add, delete and update replies, since all three go out on
            // ManageSpotS05WithholdRight.
            mCompleteResponse.OprtType = SKOperationType.Add;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS05WithholdRight, mCompleteResponse);
        }

        /// <summary>
        /// Delete reply: the ModifyCommand working-flow type with SKOperationType.Del, and sequence
        /// id, success and message copied across.
        /// </summary>
        public void RspSK_ACCT_DelCommand(bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS05Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS05Response(AppWorkingFlowType.ModifyCommand);
            mCompleteResponse.OprtSequenceId = sequenceid;
            mCompleteResponse.OprtSuccess = success;
            mCompleteResponse.OprtErrMsg = msg;
            mCompleteResponse.OprtType = SKOperationType.Del;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS05WithholdRight, mCompleteResponse);
        }

        /// <summary>
        /// Account command query rows. Each row is decoded into a QFOrderData; an undecodable row
        /// is still sent with mQfiiOrder null, so bIsLast reaches listeners in every case.
        /// </summary>
        public void RspSK_ACCT_QryCommand(nint para, bool success, int sequenceid, string msg, bool last)
        {
            // nint and IntPtr are the same type; the nullable result is compared to null, which is
            // equivalent to testing HasValue.
            reqSkywayCommand? mstkywaycmd = APIMarshalHelper.DePackageApiStruct<reqSkywayCommand>(para);
            QFOrderData mQfiiOrder = null;

            if (mstkywaycmd != null)
            {
                mQfiiOrder = new QFOrderData(mstkywaycmd.Value);
            }

            Jallazo.Common.RequestResponse.ManageSkS05Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS05Response(AppWorkingFlowType.QryManageCommand);
            mCompleteResponse.mQfiiOrder = mQfiiOrder;
            // Only the row and the last flag go on this response; success, sequence id and message
            // are not copied.
            mCompleteResponse.bIsLast = last;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS05WithholdRight, mCompleteResponse);
        }

        /// <summary>
        /// Update reply: the ConsumeCommand working-flow type with SKOperationType.Upd, on the same
        /// event as add and delete.
        /// </summary>
        public void RspSK_ACCT_UptCommand(bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS05Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS05Response(AppWorkingFlowType.ConsumeCommand);
            mCompleteResponse.OprtSequenceId = sequenceid;
            mCompleteResponse.OprtSuccess = success;
            mCompleteResponse.OprtErrMsg = msg;
            mCompleteResponse.OprtType = SKOperationType.Upd;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS05WithholdRight, mCompleteResponse);
        }

        ////////////////////////////////////////////
        //////篮子交易
        ////////////////////////////////////////////
        public void RspSK_G_AddSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // Reports the basket-add reply first. Then, on success only, it asks for the basket
            // list again with string.Empty as the name.
            ManageGBasketResponse mCompleteResponse = new ManageGBasketResponse(AppWorkingFlowType.AddGSpotBasket);
            mCompleteResponse.oprtSeqID = sequenceid;
            mCompleteResponse.oprtSuccess = success;
            mCompleteResponse.oprtErrMsg = msg;
            // Only the add reply sets oprtType, to SKOperationType.Add.
            mCompleteResponse.oprtType = SKOperationType.Add;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotGBasket, mCompleteResponse);

            // The refresh takes a new sequence id from SequenceManager, so its replies are not
            // tied to the add request's id.
            if (success == true)
            {
                //刷新篮子
                StServerUtility.ReqSK_G_QrySpotBasket(string.Empty, SequenceManager.Instance.NextSkId);
            }
        }

        public void RspSK_G_DelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // Delete reply on the same ManageSpotGBasket event as the add reply.
            ManageGBasketResponse mCompleteResponse = new ManageGBasketResponse(AppWorkingFlowType.DelGSpotBasket);
            mCompleteResponse.oprtSeqID = sequenceid;
            mCompleteResponse.oprtSuccess = success;
            // oprtType is not assigned here, so it holds whatever value the response constructor
            // leaves.
            mCompleteResponse.oprtErrMsg = msg;


            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotGBasket, mCompleteResponse);

            // A successful delete triggers the same basket list request as a successful add; a
            // failed one triggers none.
            if (success == true)
            {
                //刷新篮子
                StServerUtility.ReqSK_G_QrySpotBasket(string.Empty, SequenceManager.Instance.NextSkId);
            }
        }

        public void RspSK_S02_AddInstrument(String id, Boolean success, int sequenceid, String msg)
        {
            // S02 instrument add reply. The instrument id goes into OprtDataId alongside the
            // sequence id, success flag and message.
            ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02AddInst)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg,
                OprtDataId = id
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);
        }

        public void RspSK_S02_DelInstrument(String id, Boolean success, int sequenceid, String msg)
        {
            // S02 instrument delete reply, built like the add reply but with ManageSkS02DelInst.
            ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02DelInst)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg,
                OprtDataId = id
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);
        }

        public void RspSK_S02_ManualCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Manual combination order reply for S02, also carrying the id in OprtDataId.
            ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02CombManual)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg,
                OprtDataId = id
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);

        }

        public void RspSK_S02_QryCombOrder(IntPtr comborder, Boolean success, int sequenceid, String msg, Boolean last)
        {
            // Query rows for S02 combination orders. The assert runs first with !success; only
            // successful, decodable rows produce an event.
            TraceHelper.Default.Assert(!success, "Orbis - 查询ETF套利合约信息失败, " + msg);
            if (success)
            {
                S02CombOrder? s2comborder = APIMarshalHelper.DePackageApiStruct<S02CombOrder>(comborder);
                // A row that fails to decode returns without an event, including when it is the
                // last row.
                if (s2comborder==null)
                {
                    return;
                }
                // Casting the nullable is the same as reading .Value; it cannot throw here because
                // null was ruled out above.
                S02CombOrderData orderData = new S02CombOrderData((S02CombOrder)s2comborder);



                // Each row becomes its own event, and IsDataLast is copied from last so listeners
                // know when the set is complete.
                ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02CombOrderData)
                {
                    S2OrderData = orderData,
                    IsDataLast = last
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);
            }

        }

        public void RspSK_S02_QryInstrument(IntPtr solution, Boolean success, int sequenceid, String msg, bool last)
        {
            // The last-row signal is sent before the row itself is processed and regardless of
            // success, so the login-progress event fires even when the final row failed.
            if (last) 
            {
                TraceHelper.Default.Info("S02合约收到最后一条啦");
                // Reports SkS02Login progress as successful on AppLoginApiProcess; the S03
                // instrument and S01 fee queries do the same for their own login types.
                ManageLoginResponse response02 = new ManageLoginResponse(AppWorkingFlowType.LoginApiProcess)
                {
                    ResponseStatus = AppResponseStatus.Success,
                    apiLoginType = ApiLoginType.SkS02Login
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppLoginApiProcess, response02);
            }
            if (success)
            {
                // Unlike the S03 instrument handler, an undecodable row is still passed on, as
                // null, together with last.
                S02Instrument? instrument = APIMarshalHelper.DePackageApiStruct<S02Instrument>(solution);

                S02InstrumentData instrumentdata = null;

                if (instrument!=null)
                {
                    instrumentdata = new S02InstrumentData((S02Instrument)instrument);
                }

                // Instrument rows go to TempDataCollection rather than to an event.
                TempDataCollection.RtnS2Instrument(instrumentdata, last);
            }

        }

        /// <summary>
        /// S02 instrument update replies are accepted and not acted on.
        /// </summary>
        public void RspSK_S02_UptInstrument(String id, Boolean success, int sequenceid, String msg)
        {
        }

        public void RspSK_S03_AddCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // S03 operation replies carry only sequence id, success and message; the id argument
            // is not put on the response.
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03AddOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }

        public void RspSK_S03_AddInstrument(String id, Boolean success, int sequenceid, String msg)
        {
            // Instrument add reply for S03, with the ManageSkS03AddInst working-flow type.
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03AddInst)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);

        }

        public void RspSK_S03_DelCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Combination order delete reply for S03.
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03DelOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }

        public void RspSK_S03_DelInstrument(String id, Boolean success, int sequenceid, String msg)
        {
            // Instrument delete reply for S03.
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03DelInst)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);

        }

        public void RspSK_S03_ManualCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Manual order reply for S03.
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03ManualOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }

        public void RspSK_S03_QryCombOrder(String id, IntPtr comborder, Boolean success, int sequenceid, String msg, Boolean last)
        {
            // Successful, decodable rows are sent with S3OrderIsLast and OprtSuccess true. A
            // failed query is only logged with the server message, and an undecodable row is
            // dropped.
            if (success)
            {
                S03CombOrder? ordre = APIMarshalHelper.DePackageApiStruct<S03CombOrder>(comborder);
                if (ordre==null)
                {
                    return;
                }
                // S03 order data takes the id separately from the decoded struct.
                S03CombOrderData orderData = new S03CombOrderData((S03CombOrder)ordre,id);

                ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03QryOrder)
                {
                    S3OrderData = orderData,
                    S3OrderIsLast = last,
                    OprtSuccess = true
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
            }
            else
            {
                // No event is sent on failure, so listeners waiting for a last row get nothing
                // from this callback.
                TraceHelper.Default.Info("查询S03委托失败，原因：" + msg);
            }
        }

        public void RspSK_S03_QryInstrument(IntPtr solution, Boolean success, int sequenceid, String msg, Boolean last)
        {
            // As with S02, the last row first reports S03 login progress, before and regardless of
            // the row's own success.
            if (last)
            {
                TraceHelper.Default.Info("S03合约收到最后一条啦");
                ManageLoginResponse response03 = new ManageLoginResponse(AppWorkingFlowType.LoginApiProcess)
                {
                    ResponseStatus = AppResponseStatus.Success,
                    apiLoginType = ApiLoginType.SkS03Login
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppLoginApiProcess, response03);
            }
            if (success)
            {
                S03Instrument? instrument = APIMarshalHelper.DePackageApiStruct<S03Instrument>(solution);
                // Here an undecodable row returns early and no instrument event is sent for it; a
                // last row's login-progress event has already gone out.
                if (instrument==null)
                {
                    return;
                }

                S03InstrumentData instrumentdata = new S03InstrumentData((S03Instrument)instrument);

                // S3InstIsLast carries last and OprtSuccess carries success, which is always true
                // on this branch.
                ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03QryInst)
                {
                    S3InstData = instrumentdata,
                    S3InstIsLast = last,
                    OprtSuccess = success
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
            }
            else
            {
                // A failed instrument query is logged with the server message and sends no
                // instrument event.
                TraceHelper.Default.Info("查询S03合约失败，原因："+msg);
            }

        }

        public void RspSK_S03_RunCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Run reply for S03 combination orders.
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03RunOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }

        public void RspSK_S03_StopCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Stop reply for S03 combination orders.
            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03StopOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);
        }

        public void RspSK_S04_AddCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // S04 add and add-TPOV replies share ManageSkS04AddOrder, so the working-flow type
            // does not tell a combination order from a TPOV order.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04AddOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RspSK_S04_AddSpotBasket(String name, Boolean success, int sequenceid, String msg)
        {
            // Spot basket add reply for S04, with its own working-flow type.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04AddSpotBasket)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);
        }

        public void RspSK_S04_AddTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Uses ManageSkS04AddOrder, the same type as RspSK_S04_AddCombOrder.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04AddOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RspSK_S04_DelCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Combination order delete reply; it shares ManageSkS04DelOrder with the TPOV delete
            // reply.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04DelOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RspSK_S04_DelSpotBasket(String name, Boolean success, int sequenceid, String msg)
        {
            // Spot basket delete reply for S04.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04DelSpotBasket)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);
        }

        public void RspSK_S04_DelTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // TPOV delete reply, same type and event as the combination order delete.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04DelOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RspSK_S04_QryCombOrder(IntPtr comborder, Boolean success, int sequenceid, String msg, Boolean last)
        {

            // S04 query rows decode as S04TWAPOrder. A failed decode still sends an event with
            // orderData null so isDataLast arrives, and a failed query sends nothing.
            if (success)
            {
                S04TWAPOrder? s4comborder = APIMarshalHelper.DePackageApiStruct<S04TWAPOrder>(comborder);
                S04CombOrderData orderData=null;
                if (s4comborder != null)
                {
                    orderData = new S04CombOrderData((S04TWAPOrder)s4comborder);

                }

                ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04QryOrder)
                {
                    orderData = orderData,
                    isDataLast = last
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

            }

        }

        public void RspSK_S04_QrySpotBasket(String name, IntPtr spot, Boolean success, int sequenceid, String msg, bool last)
        {

            if (success) 
            {
                // S04 basket rows reuse the S01 spot basket struct and item type.
                stS01SpotBasket? spotbasket = APIMarshalHelper.DePackageApiStruct<stS01SpotBasket>(spot);
                S01SpotBasketItemData spotBasketData =null;
                if (spotbasket != null)
                {
                    spotBasketData = new S01SpotBasketItemData((stS01SpotBasket)spotbasket);

                }
                // A row that fails to decode is forwarded as null with its name and last flag, so
                // TempDataCollection still sees the end of the list.
                TempDataCollection.RtnS4SpotBasket(name, spotBasketData, last);

            }

        }

        /// <summary>
        /// S04 TPOV query rows are accepted and not acted on.
        /// </summary>
        public void RspSK_S04_QryTPOVOrder(IntPtr comborder, Boolean success, int sequenceid, String msg, Boolean last)
        {


        }

        public void RspSK_S04_RunCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Run replies for combination and TPOV orders both use ManageSkS04RunOrderTwap.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04RunOrderTwap)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RspSK_S04_RunTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // TPOV run reply, identical in type and event to the combination order run reply.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04RunOrderTwap)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RspSK_S04_StopCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Stop replies for combination and TPOV orders both use ManageSkS04StopOrderTwap.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04StopOrderTwap)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RspSK_S04_StopTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // TPOV stop reply, same working-flow type as the combination order stop.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04StopOrderTwap)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RspSK_S04_UptCombOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // Update replies for combination and TPOV orders both use ManageSkS04UptOrder.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04UptOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);
        }

        /// <summary>
        /// S04 spot basket update replies are accepted and not acted on.
        /// </summary>
        public void RspSK_S04_UptSpotBasket(String name, Boolean success, int sequenceid, String msg)
        {
        }

        public void RspSK_S04_UptTPOVOrder(String id, Boolean success, int sequenceid, String msg)
        {
            // TPOV update reply, same type as the combination order update.
            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04UptOrder)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RspSK_S05_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Every S05 add reply, whatever the algorithm, uses WF_TYPE_S05_ADD_TWAP on
            // WF_EVENT_S05_RESPONSE.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;
            // s5CombOrderID is assigned in this add reply and the next three, but not in the two
            // VWAP add replies.
            data.s5CombOrderID = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_AddTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAPOV add reply; it records the order id like the TPOV one.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;
            data.s5CombOrderID = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP add reply; it records the order id.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;
            data.s5CombOrderID = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ add reply; it records the order id.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;
            data.s5CombOrderID = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // No order id is recorded here, so listeners get only sequence id, success and
            // message.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP+ add reply; like VWAP, it carries no order id.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_ADD_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Delete replies for every S05 algorithm share WF_TYPE_S05_DEL_TWAP and carry no order
            // id.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_DelTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAPOV delete reply, same shape as the TPOV one.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP delete reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ delete reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP delete reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP+ delete reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_DEL_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The row pointer and last flag are not read. Each S05 query reply sends only a
            // WF_TYPE_S05_QRY_ORDER status, while order contents arrive through the RtnSK_S05 push
            // handlers, which use the same type.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_QryTWAPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // TWAPOV query reply: status only, same type as the other S05 order queries.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // TWAP query reply: status only.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            // Volume rows decode as S05OrderVolume. A failed decode still sends the event with
            // null volume so bIsLast arrives; a failed query sends nothing.
            if (success)
            {
                Nullable<Jallazo.Common.structs.S05OrderVolume> data0 = APIMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05OrderVolume>(volume);
                S05OrderVolumeData od = null;
                if (data0.HasValue)
                {
                    od = new S05OrderVolumeData(data0.Value);
                }
                ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER_VOLUME);
                data.mOrderVolume = od;
                data.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
            }
        }

        public void RspSK_S05_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            // Detail rows decode as S05OrderVolumeDetail but become the same S05OrderVolumeData,
            // sent with the same working-flow type as the plain volume rows.
            if (success)
            {
                Nullable<Jallazo.Common.structs.S05OrderVolumeDetail> data0 = APIMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05OrderVolumeDetail>(volume);
                S05OrderVolumeData od = null;
                if (data0.HasValue)
                {
                    od = new S05OrderVolumeData(data0.Value);
                }
                ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER_VOLUME);
                data.mOrderVolume = od;
                data.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
            }
        }

        public void RspSK_S05_QryTWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // TWAP+ query reply: status only.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // VWAP query reply: status only.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_QryVWAPOrderVolume(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // VWAP volume rows go to the SkS05 event with skVWAP_QryOrderVolumeRsp, not to
            // WF_EVENT_S05_RESPONSE like the TWAP volume rows.
            if (success)
            {
                var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData pData = null;
                if (pOrder.HasValue)
                {
                    pData = new S05OrderVolumeData(pOrder.Value);                    
                }
                // Logs combination id, time and volume for each decoded row; null rows are not
                // logged but are still sent.
                if (pData != null)
                    TraceHelper.Default.Info(string .Format("VWAP查询预测成交量:{0},{1},{2}",pData.szCombOrderID ,pData.szTime ,pData.iVolume));
                var response = new ManageSkS05Response(AppWorkingFlowType.skVWAP_QryOrderVolumeRsp);
                response.mOrderVolume = pData;
                response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkS05, response);
            }
        }

        /// <summary>
        /// VWAP volume detail rows are accepted and not acted on.
        /// </summary>
        public void RspSK_S05_QryVWAPOrderVolumeDetail(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {

        }

        public void RspSK_S05_QryVWAPPLUSOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // VWAP+ query reply: status only.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Run replies for every S05 algorithm use WF_TYPE_S05_RUN_TWAP and carry no order id.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_RunTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAPOV run reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP run reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ run reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP run reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP+ run reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_RUN_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Stop replies for every S05 algorithm use WF_TYPE_S05_STOP_TWAP.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_StopTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAPOV stop reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP stop reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ stop reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP stop reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP+ stop reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_STOP_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Update replies for every S05 algorithm use WF_TYPE_S05_UPT_TWAP.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_UptTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAPOV update reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP update reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_UptTWAPOrderVolumeDetail(bool success, int sequenceid, S05OrderVolumeDetail pOrder, string errmsg)
        {
            // Receives an already decoded struct rather than a pointer. A failure returns with no
            // event, so the error message is not reported anywhere.
            if (!success)
            {
                return;
            }
            // Successful detail updates go out as WF_TYPE_S05_QRY_TWAP_VOLUME, a different type
            // from the query volume replies.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_TWAP_VOLUME);
            S05OrderVolumeData od = new S05OrderVolumeData(pOrder);
            data.mOrderVolume = od;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ update reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP update reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S05_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP+ update reply.
            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_UPT_TWAP);
            data.OprtSequenceId = sequenceid;
            data.OprtSuccess = success;
            data.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RspSK_S06_AddCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // S06 operation replies go through three private helpers that build identical
            // responses; callers differ only in the working-flow type they pass.
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_AddCombOrderRsp);
        }

        public void RspSK_S06_AddFeeParam(Boolean success, int sequenceid, string msg)
        {
            // The fee-param add reply is built inline rather than through a helper, but has the
            // same shape and event.
            var response = new ManageSkS06Response(AppWorkingFlowType.S06_AddFeeParamRsp);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }

        public void RspSK_S06_AddInstrument(string id, Boolean success, int sequenceid, string msg)
        {
            // Instrument add reply routed through RspS06OprtInstrument.
            this.RspS06OprtInstrument(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_AddInstrumentRsp);
        }

        public void RspSK_S06_AddSpotBasket(string name, Boolean success, int sequenceid, string msg)
        {
            // Spot basket add reply routed through RspS06OprtSpotBasket with
            // skS06_OprtSpotBasketRsp.
            this.RspS06OprtSpotBasket(name, success, sequenceid, msg, AppWorkingFlowType.skS06_OprtSpotBasketRsp);
        }

        public void RspSK_S06_DelCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // Combination order delete reply.
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_DeleteCombOrderRsp);
        }

        /// <summary>
        /// S06 fee-param delete replies are accepted and not acted on.
        /// </summary>
        public void RspSK_S06_DelFeeParam(Boolean success, int sequenceid, string msg)
        {
        }

        public void RspSK_S06_DelInstrument(string id, Boolean success, int sequenceid, string msg)
        {
            // Instrument delete reply.
            this.RspS06OprtInstrument(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_DeleteInstrumentRsp);
        }

        public void RspSK_S06_DelSpotBasket(string name, Boolean success, int sequenceid, string msg)
        {
            // Spot basket delete reply, with its own type distinct from the add type.
            this.RspS06OprtSpotBasket(name, success, sequenceid, msg, AppWorkingFlowType.SK_S06_DeleteSpotBasketRsp);
        }

        public void RspSK_S06_ManualCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // Manual combination order reply.
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_ManualCombOrderRsp);
        }

        /// <summary>
        /// S06 combination order query rows are accepted and not acted on.
        /// </summary>
        public void RspSK_S06_QryCombOrder(string id, IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
        }

        public void RspSK_S06_QryFeeParam(IntPtr para, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // The last row first reports S06 login success as SK_LoginRsp on the Login event,
            // before and regardless of the row's own success.
            if (last)
            {
                var response = new ManageLoginResponse(AppWorkingFlowType.SK_LoginRsp);
                response.ResponseStatus = AppResponseStatus.Success;
                response.apiLoginType = ApiLoginType.SK_ApiLoginType;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Login, response);
            }

            if (success)
            {
                // An undecodable row returns early and sends no fee event; the login event for a
                // last row has already gone out.
                var pData = APIMarshalHelper.DePackageApiStruct<S01FeeParam>(para);
                if (!pData.HasValue)
                    return;
                var response = new ManageSkS06Response(AppWorkingFlowType.S06_QryFeeParamRsp);
                // S1FeeParam receives the decoded struct value itself, not a wrapper data object.
                response.S1FeeParam = pData.Value;
                response.S1FeeIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
            }
            // Here the assert runs after the row handling, whereas the S06 instrument and basket
            // handlers call it first.
            TraceHelper.Default.Assert(!success, "云帆 - 查询期现套利费率信息失败, " + msg);
        }

        public void RspSK_S06_QryInstrument(IntPtr solution, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // S06 instrument rows reuse the S01 instrument struct and data type and go to
            // RtnS6Instrument.
            TraceHelper.Default.Assert(!success, "云帆 - 查询期现套利合约信息失败, " + msg);
            if (success)
            {
                // An undecodable row is dropped together with its last flag.
                var pData = APIMarshalHelper.DePackageApiStruct<SK_S01Instrument>(solution);
                if (!pData.HasValue)
                    return;
                TempDataCollection.RtnS6Instrument(new S01InstrumentData(pData.Value), last);
            }
        }

        public void RspSK_S06_QrySpotBasket(string name, IntPtr spot, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // S06 basket rows reuse the S01 spot basket struct and item type, and are stored under
            // the basket name.
            TraceHelper.Default.Assert(!success, "云帆 - 查询现货模板信息失败, " + msg);
            if (success)
            {
                var pSpot = APIMarshalHelper.DePackageApiStruct<stS01SpotBasket>(spot);
                if (!pSpot.HasValue)
                    return;

                var pData = new S01SpotBasketItemData(pSpot.Value);
                // Forwards name, data and last to the S06 basket collection; no event is sent.
                TempDataCollection.RtnS6SpotBasket(name, pData, last);
            }
        }

        public void RspSK_S06_RunCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // Run reply for S06 combination orders.
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_RunCombOrderRsp);
        }

        public void RspSK_S06_StopCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // Stop reply for S06 combination orders.
            this.RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.SK_S06_StopCombOrderRsp);
        }

        /// <summary>
        /// S06 combination order update replies are accepted and not acted on.
        /// </summary>
        public void RspSK_S06_UptCombOrder(string id, Boolean success, int sequenceid, string msg)
        {
        }

        public void RspSK_S06_UptFeeParam(Boolean success, int sequenceid, string msg)
        {
            // Fee-param update reply, built inline like the add reply.
            var response = new ManageSkS06Response(AppWorkingFlowType.S06_UptFeeParamRsp);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }

        /// <summary>
        /// S06 instrument update replies are accepted and not acted on.
        /// </summary>
        public void RspSK_S06_UptInstrument(string id, Boolean success, int sequenceid, string msg)
        {
        }

        /// <summary>
        /// S06 spot basket update replies are accepted and not acted on.
        /// </summary>
        public void RspSK_S06_UptSpotBasket(string name, Boolean success, int sequenceid, string msg)
        {
        }

        public void RspSK_S07_AddTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // Most S07 replies delegate to RspOperateS07TPOVOrder with an skTPOV_* working-flow
            // type and the SKS07 event, passing the id, success, sequence and message along.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_AddTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TPOVVA add reply uses the same add type as TPOV.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_AddTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TWAP add reply uses the same add type as TPOV.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        /******************平台和下层交互的接口*************************/
        //////////////////////////////////////////
        ////TWAP+算法单
        //////////////////////////////////////////
        public void RspSK_S07_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ replies build a ManageSkS07Response directly with their own working-flow type
            // and go to ManageSpotS07TPOVStock rather than SKS07.
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.AddTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RspSK_S07_AddVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // VWAP add reply through the shared helper.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_AddVWAPPLUSOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // VWAP+ add and update use the generic skTPOV types on SKS07, while VWAP+ delete,
            // query, run and stop use the TWAP+ types on ManageSpotS07TPOVStock.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_AddOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_DelTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // Delete replies for TPOV, TPOVVA, TWAP and VWAP share skTPOV_DeleteOrderRsp.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_DeleteOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_DelTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TPOVVA delete reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_DeleteOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_DelTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TWAP delete reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_DeleteOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ delete reply with DelTWAPPLUS; the id argument is not put on the response.
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.DelTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RspSK_S07_DelVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // VWAP delete reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_DeleteOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // Goes through the helper but with the TWAP+ delete type and event, so VWAP+ and TWAP+
            // deletes look the same to listeners.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelTWAPPLUS, AppWorkingFlowEventType.ManageSpotS07TPOVStock);

        }

        public void RspSK_S07_QryTPOVOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // Query replies pass null as the id and ignore the row pointer and last flag; order
            // contents arrive through the RtnSK_S07 pushes.
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.skTPOV_QryMessageRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_QryTPOVVAOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // TPOVVA query reply, also with a null id.
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.skTPOV_QryMessageRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_QryTWAPOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // TWAP query reply, also with a null id.
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.skTPOV_QryMessageRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_QryTWAPOrderVolume(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // Same decode-and-forward as the S05 volume handler, but sent as SK_S07_GetDataRsp on
            // SKS07.
            if (success)
            {
                var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData pData = null;
                if (pOrder.HasValue)
                {
                    pData = new S05OrderVolumeData(pOrder.Value);
                }
                var response = new ManageSkS07Response(AppWorkingFlowType.SK_S07_GetDataRsp);
                response.mOrderVolume = pData;
                response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
            }
        }

        public void RspSK_S07_QryTWAPOrderVolumeDetail(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // Detail rows become the same S05OrderVolumeData and the same SK_S07_GetDataRsp type
            // as the plain volume rows.
            if (success)
            {
                var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);
                S05OrderVolumeData pData = null;
                if (pOrder.HasValue)
                {
                    pData = new S05OrderVolumeData(pOrder.Value);
                }
                var response = new ManageSkS07Response(AppWorkingFlowType.SK_S07_GetDataRsp);
                response.mOrderVolume = pData;
                response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
            }
        }

        public void RspSK_S07_QryTWAPPLUSOrder(nint comborder, bool success, int sequenceid, string msg, bool last)
        {
            // TWAP+ query reply, status only, with QryTWAPPLUS.
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.QryTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RspSK_S07_QryVWAPOrder(IntPtr comborder, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // VWAP query reply with a null id.
            this.RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.skTPOV_QryMessageRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_QryVWAPOrderVolume(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // VWAP volume rows use SK_S07_GetVWAPVolData, separate from the TWAP volume type.
            if (success)
            {
                var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData pData = null;
                if (pOrder.HasValue)
                {
                    pData = new S05OrderVolumeData(pOrder.Value);
                }
                var response = new ManageSkS07Response(AppWorkingFlowType.SK_S07_GetVWAPVolData);
                response.mOrderVolume = pData;
                response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
            }
        }

        public void RspSK_S07_QryVWAPOrderVolumeDetail(IntPtr volume, Boolean success, int sequenceid, string msg, Boolean last)
        {
            // The failure check is an early return rather than a wrapping block; the effect
            // matches the other volume handlers.
            if (!success)
                return;

            var pOrder = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);
            S05OrderVolumeData pData = null;
            if (pOrder.HasValue)
            {
                pData = new S05OrderVolumeData(pOrder.Value);
            }
            // Detail and plain VWAP volume rows share SK_S07_GetVWAPVolData.
            var response = new ManageSkS07Response(AppWorkingFlowType.SK_S07_GetVWAPVolData);
            response.mOrderVolume = pData;
            response.bIsLast = last;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }

        public void RspSK_S07_QryVWAPPLUSOrder(nint comborder, bool success, int sequenceid, string msg, bool last)
        {
            // VWAP+ query reply uses the TWAP+ query type and event, with a null id.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryTWAPPLUS, AppWorkingFlowEventType.ManageSpotS07TPOVStock);

        }

        public void RspSK_S07_RunTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // Run replies for TPOV, TPOVVA, TWAP and VWAP share skTPOV_StartOrderRsp.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StartOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_RunTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TPOVVA run reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StartOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_RunTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TWAP run reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StartOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ run reply with RunTWAPPLUS on ManageSpotS07TPOVStock.
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.RunTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RspSK_S07_RunVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // VWAP run reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StartOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP+ run reply routed to the TWAP+ run type and event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunTWAPPLUS, AppWorkingFlowEventType.ManageSpotS07TPOVStock);
        }

        public void RspSK_S07_StopTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // Stop replies for TPOV, TPOVVA, TWAP and VWAP share skTPOV_StopOrderRsp.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StopOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_StopTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TPOVVA stop reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StopOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_StopTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TWAP stop reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StopOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ stop reply with StopTWAPPLUS.
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.StopTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RspSK_S07_StopVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // VWAP stop reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_StopOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP+ stop reply routed to the TWAP+ stop type and event.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopTWAPPLUS, AppWorkingFlowEventType.ManageSpotS07TPOVStock);
        }

        public void RspSK_S07_UptTPOVOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // Update replies for TPOV, TPOVVA, TWAP, VWAP and VWAP+ share skTPOV_UpdateOrderRsp.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_UptTPOVVAOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TPOVVA update reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_UptTWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // TWAP update reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_UptTWAPOrderVolumeDetail(Boolean success, int sequenceid, Jallazo.Common.structs.S05OrderVolumeDetail pOrder, string errmsg)
        {
            // Failures return with no event. Although named for S07, this builds a
            // ManageSkS05Response and sends it on SkS05 with skTWAPPLUS_UptOrderVolumeRsp.
            if (!success)
                return;

            var response = new ManageSkS05Response(AppWorkingFlowType.skTWAPPLUS_UptOrderVolumeRsp);
            var data = new S05OrderVolumeData(pOrder);
            response.mOrderVolume = data;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkS05, response);
        }

        public void RspSK_S07_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ update reply with UptTWAPPLUS on ManageSpotS07TPOVStock.
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.UptTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RspSK_S07_UptVWAPOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // VWAP update reply.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        public void RspSK_S07_UptVWAPPLUSOrder(string id, Boolean success, int sequenceid, string msg)
        {
            // VWAP+ update reply uses the generic update type, unlike its delete, query, run and
            // stop replies.
            this.RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.skTPOV_UpdateOrderRsp, AppWorkingFlowEventType.SKS07);
        }

        /// <summary>
        /// Market subscription replies are accepted and not acted on.
        /// </summary>
        public void RspSK_StockSubMarket(Boolean success, int sequenceid, String msg)
        {

        }

        /// <summary>
        /// S02 instrument status pushes are accepted and not acted on.
        /// </summary>
        public void RtnSK_S02_RTNInstrumentStatus(IntPtr para)
        {


        }

        public void RtnSK_S02_RTNOrderStatus(IntPtr para)
        {
            // Pushed S02 order status is sent with the same working-flow type as query rows, but
            // without IsDataLast; undecodable pushes are dropped.
            S02CombOrder? s2comborder = APIMarshalHelper.DePackageApiStruct<S02CombOrder>(para);
            if (s2comborder == null)
            {
                return;
            }

            S02CombOrderData orderData = new S02CombOrderData((S02CombOrder)s2comborder);



            ManageSkS02Response ntf = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02CombOrderData)
            {
                S2OrderData = orderData
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS02, ntf);

        }

        public void RtnSK_S03_RTNOrderStatus(String id, IntPtr para)
        {
            // Pushed S03 status reuses ManageSkS03QryOrder; OprtSuccess and S3OrderIsLast are not
            // set, unlike on query rows.
            S03CombOrder? ordre = APIMarshalHelper.DePackageApiStruct<S03CombOrder>(para);
            if (ordre==null)
            {
                return;
            }
            S03CombOrderData orderData = new S03CombOrderData((S03CombOrder)ordre,id);

            ManageSkS03Response ntf = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03QryOrder)
            {
                S3OrderData = orderData
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS03, ntf);

        }

        public void RtnSK_S04_RTNOrderStatus(IntPtr para)
        {
            // Pushed S04 TWAP status; a decode failure still sends an event with null orderData.
            S04TWAPOrder? s4comborder = APIMarshalHelper.DePackageApiStruct<S04TWAPOrder>(para);
            S04CombOrderData orderData = null;
            if (s4comborder != null)
            {
                orderData = new S04CombOrderData((S04TWAPOrder)s4comborder);

            }

            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04QryOrder)
            {
                orderData = orderData
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);

        }

        public void RtnSK_S04_RTNTPOVOrderStatus(IntPtr para)
        {
            // TPOV pushes go into the same S04CombOrderData and working-flow type as TWAP pushes,
            // through a different constructor overload.
            S04TPOVOrder? s4comborder = APIMarshalHelper.DePackageApiStruct<S04TPOVOrder>(para);
            S04CombOrderData orderData = null;
            if (s4comborder != null)
            {
                orderData = new S04CombOrderData((S04TPOVOrder)s4comborder);

            }

            ManageSkS04Response ntf = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04QryOrder)
            {
                orderData = orderData
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS04, ntf);
        }

        public void RtnSK_S05_RTNTPOVOrderStatus(System.IntPtr para)
        {
            // Each S05 push decodes its own algorithm's struct and converts it with the matching
            // S05CombOrderData overload. All six send WF_TYPE_S05_QRY_ORDER, with mOrderData null
            // when decoding fails.
            Nullable<Jallazo.Common.structs.S05TPOVOrder> data0 = APIMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05TPOVOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RtnSK_S05_RTNTWAPOVOrderStatus(System.IntPtr para)
        {
            // TWAPOV status push.
            Nullable<Jallazo.Common.structs.S05TWAPOVOrder> data0 = APIMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05TWAPOVOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RtnSK_S05_RTNTWAPOrderStatus(System.IntPtr para)
        {
            // TWAP status push.
            Nullable<Jallazo.Common.structs.S05TWAPOrder> data0 = APIMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05TWAPOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RtnSK_S05_RTNTWAPPLUSOrderStatus(System.IntPtr para)
        {
            // TWAP+ status push.
            Nullable<Jallazo.Common.structs.S05TWAPPLUSOrder> data0 = APIMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05TWAPPLUSOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RtnSK_S05_RTNVWAPOrderStatus(System.IntPtr para)
        {
            // VWAP status push.
            Nullable<Jallazo.Common.structs.S05VWAPOrder> data0 = APIMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05VWAPOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        public void RtnSK_S05_RTNVWAPPLUSOrderStatus(System.IntPtr para)
        {
            // VWAP+ status push.
            Nullable<Jallazo.Common.structs.S05VWAPPLUSOrder> data0 = APIMarshalHelper.DePackageApiStruct<Jallazo.Common.structs.S05VWAPPLUSOrder>(para);
            S05CombOrderData od = null;

            if (data0.HasValue)
            {
                od = new S05CombOrderData(data0.Value);
            }

            ManageSkS05Response data = new ManageSkS05Response(AppWorkingFlowType.WF_TYPE_S05_QRY_ORDER);
            data.mOrderData = od;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WF_EVENT_S05_RESPONSE, data);
        }

        /// <summary>
        /// S06 instrument status pushes are accepted and not acted on.
        /// </summary>
        public void RtnSK_S06_RTNInstrumentStatus(IntPtr para)
        {
        }

        public void RtnSK_S06_RTNOrderStatus(string id, IntPtr para)
        {
            // Undecodable S06 pushes are dropped; decoded ones are tagged with the id and sent as
            // SK_S06_RTNOrderStatusRsp with OprtSuccess true.
            var pData = APIMarshalHelper.DePackageApiStruct<stS01CombOrder>(para);
            if (!pData.HasValue)
                return;

            var response = new ManageSkS06Response(AppWorkingFlowType.SK_S06_RTNOrderStatusRsp);
            var mData = new S01OrderData(pData.Value, id);
            response.S1OrderData = mData;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }

        public void RtnSK_S07_RTNTPOVOrderStatus(IntPtr para)
        {
            // S07 TPOV, TWAP and VWAP pushes reuse the S05 order structs, and all arrive as
            // skTPOV_QryMessageRsp on SKS07 with possibly null data.
            var pTPOV = APIMarshalHelper.DePackageApiStruct<S05TPOVOrder>(para);
            S05CombOrderData pData = null;
            if (pTPOV.HasValue)
            {
                pData = new S05CombOrderData(pTPOV.Value);
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.skTPOV_QryMessageRsp);
            response.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }

        public void RtnSK_S07_RTNTPOVVAOrderStatus(IntPtr para)
        {
            // TPOVVA has its own struct, S07TPOVVAOrder, but converts to the same
            // S05CombOrderData.
            var pTPOVVA = APIMarshalHelper.DePackageApiStruct<S07TPOVVAOrder>(para);
            S05CombOrderData pData = null;
            if (pTPOVVA.HasValue)
            {
                pData = new S05CombOrderData(pTPOVVA.Value);
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.skTPOV_QryMessageRsp);
            response.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }

        public void RtnSK_S07_RTNTWAPOrderStatus(IntPtr para)
        {
            // TWAP push decodes the S05 TWAP struct.
            var pTPOVVA = APIMarshalHelper.DePackageApiStruct<S05TWAPOrder>(para);
            S05CombOrderData pData = null;
            if (pTPOVVA.HasValue)
            {
                pData = new S05CombOrderData(pTPOVVA.Value);
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.skTPOV_QryMessageRsp);
            response.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }

        public void RtnSK_S07_RTNTWAPPLUSOrderStatus(nint para)
        {
            // TWAP+ pushes go out as QryTWAPPLUS on ManageSpotS07TPOVStock, matching the TWAP+
            // query replies.
            S05TWAPPLUSOrder? mStockOrder = APIMarshalHelper.DePackageApiStruct<S05TWAPPLUSOrder>(para);
            S05CombOrderData mOrderData = null;
            if (mStockOrder != null)
            {
                mOrderData = new S05CombOrderData(mStockOrder.Value);
            }

            Jallazo.Common.RequestResponse.ManageSkS07Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.QryTWAPPLUS);
            mCompleteResponse.mOrderData = mOrderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mCompleteResponse);
        }

        public void RtnSK_S07_RTNVWAPOrderStatus(IntPtr para)
        {
            // VWAP push decodes the S05 VWAP struct.
            var pTPOVVA = APIMarshalHelper.DePackageApiStruct<S05VWAPOrder>(para);
            S05CombOrderData pData = null;
            if (pTPOVVA.HasValue)
            {
                pData = new S05CombOrderData(pTPOVVA.Value);
            }

            var response = new ManageSkS07Response(AppWorkingFlowType.skTPOV_QryMessageRsp);
            response.mOrderData = pData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKS07, response);
        }

        public void RtnSK_S07_RTNVWAPPLUSOrderStatus(nint para)
        {
            // VWAP+ pushes share the TWAP+ query type and event.
            S05VWAPPLUSOrder? mStockOrder = APIMarshalHelper.DePackageApiStruct<S05VWAPPLUSOrder>(para);
            S05CombOrderData mOrderData = null;
            if (mStockOrder != null)
            {
                mOrderData = new S05CombOrderData(mStockOrder.Value);
            }

            Jallazo.Common.RequestResponse.ManageSkS07Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.QryTWAPPLUS);
            mCompleteResponse.mOrderData = mOrderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mCompleteResponse);
        }

        /// <summary>
        /// S01 instrument pushes are accepted and not acted on.
        /// </summary>
        public void RtnSk_S01_Instrument(IntPtr para)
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
            // Only sequence id, success and message go on the response; the basket name is not
            // copied.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01AddSpotBasketResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SKDelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // S01 basket delete reply, same shape as the add reply.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01DelSpotBasketResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        /// <summary>
        /// S01 basket update replies are accepted and not acted on.
        /// </summary>
        public void SKUptSpotBasket(string name, bool success, int sequenceid, string msg)
        {
        }

        public void SkAddCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // S01 combination order add reply.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01AddCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkAddFeeParam(Boolean success, int sequenceid, String msg)
        {

            // Fee-param add, update and query replies go to AppManageSkS0x, whereas the other S01
            // replies here use ManageSkS01Response.
            ManageSkS01Response ntf = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01AddFeeParam)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS0x, ntf);
        }

        public void SkAddInstrument(string id, bool success, int sequenceid, string msg)
        {
            // S01 instrument add reply.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01AddInstrumentResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkDelCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // S01 combination order delete reply.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01DelCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        /// <summary>
        /// S01 fee-param delete replies are accepted and not acted on.
        /// </summary>
        public void SkDelFeeParam(Boolean success, int sequenceid, String msg)
        {


        }

        public void SkDelInstrument(string id, bool success, int sequenceid, string msg)
        {
            // S01 instrument delete reply.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01DelInstrumentResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkMannualCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // S01 manual combination order reply.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01MannualCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkQryFeeParam(IntPtr para, Boolean success, int sequenceid, String msg, Boolean last)
        {
            // The last row first signals SkS01Login progress, before the row itself is examined,
            // like the S02 and S03 instrument queries.
            if (last)
            {
                ManageLoginResponse response01 = new ManageLoginResponse(AppWorkingFlowType.LoginApiProcess)
                {
                    ResponseStatus = AppResponseStatus.Success,
                    apiLoginType = ApiLoginType.SkS01Login
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppLoginApiProcess, response01);
            }

            if (success)
            {
                S01FeeParam? feeparam = APIMarshalHelper.DePackageApiStruct<S01FeeParam>(para);
                // An undecodable row returns before any fee event and before the assert below.
                if (feeparam==null)
                {
                    return;
                }
                // Fee rows are sent as ManageSkS01QryVoList with the decoded struct and the last
                // flag.
                ManageSkS01Response ntf = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01QryVoList)
                {
                    S1FeeParam = (S01FeeParam)feeparam,
                    S1FeeIsLast = last
                };
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS0x, ntf);
            }

            // The assert runs after the row handling, with !success as its condition.
            TraceHelper.Default.Assert(!success, "Orbis - 查询期现套利费率信息失败, " + msg);

        }

        /// <summary>
        /// Combination order id map pushes are accepted and not acted on.
        /// </summary>
        public void SkRtnCombOrderIdMap(IntPtr ptr)
        {
        }

        /// <summary>
        /// Credit order pushes are accepted and not acted on.
        /// </summary>
        public void SkRtnCreditOrder(IntPtr para)
        {
        }

        /// <summary>
        /// Future order pushes are accepted and not acted on.
        /// </summary>
        public void SkRtnFutureOrder(IntPtr para)
        {
        }

        public void SkRtnRequestMap(IntPtr ptr)
        {
            // Pushed request map entries are decoded and sent as ManageRiskStreamData on
            // AppOrderStatus; undecodable ones are dropped.
            RequestMap? rtnRequestmap = APIMarshalHelper.DePackageApiStruct<RequestMap>(ptr);
            if (rtnRequestmap==null)
            {
                return;
            }
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ManageRiskStreamData)
            {
                requestMap = ((RequestMap)rtnRequestmap)
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppOrderStatus, response);
        }

        /// <summary>
        /// Stock order pushes are accepted and not acted on.
        /// </summary>
        public void SkRtnStockOrder(IntPtr para)
        {
        }

        public void SkRunCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // S01 combination order run reply.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01RunCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        public void SkStopCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // S01 combination order stop reply.
            ManageSkS01Response res = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01StopCombOrderResponse);
            res.OprtSequenceId = sequenceid;
            res.OprtSuccess = success;
            res.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01Response, res);
        }

        /// <summary>
        /// S01 combination order update replies are accepted and not acted on.
        /// </summary>
        public void SkUptCombOrder(string id, bool success, int sequenceid, string msg)
        {
        }

        public void SkUptFeeParam(Boolean success, int sequenceid, String msg)
        {

            // Fee-param update reply on AppManageSkS0x, like the fee add reply.
            ManageSkS01Response ntf = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01UptFeeParam)
            {
                OprtSequenceId = sequenceid,
                OprtSuccess = success,
                OprtErrMsg = msg
            };
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppManageSkS0x, ntf);
        }

        /// <summary>
        /// S01 instrument update replies are accepted and not acted on.
        /// </summary>
        public void SkUptInstrument(string id, bool success, int sequenceid, string msg)
        {
        }

        private void RspS06OprtCombOrder(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            // The id parameter is not used; the response carries only the given working-flow type,
            // sequence id, success and message, sent on S06.
            var response = new ManageSkS06Response(workingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }

        private void RspS06OprtSpotBasket(string name, Boolean success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            // Same body as the combination order helper; the basket name is not used.
            var response = new ManageSkS06Response(workingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }

        private void RspS06OprtInstrument(string id, Boolean success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            // Same body again; the instrument id is not used.
            var response = new ManageSkS06Response(workingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S06, response);
        }

        private void HandleSkLoginCreditFast(bool success, int sequenceid, string msg, string nodeId)
        {
            // Shared by both fast credit entries. Reports on ManageCrtFastLoginResponse, and on
            // success registers a credit fast-sync query and starts the fast polling loop.
            var node = ResolveCrtNode(nodeId);
            var response = new ManageLoginResponse(AppWorkingFlowType.ManageCrtFastLoginResponse);
            response.apiLoginType = ApiLoginType.SK_CREDIT;
            // Example: nodeId "B2" with no matching node gives NodeId "B2"; with a matching node
            // its own nodeId is used.
            response.NodeId = node?.nodeId ?? nodeId;
            if (success)
            {
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "极星服务-" + node?.nodeId + "节点两融快速策略登录成功";
                TraceHelper.Default.Info($"OnSkLoginCreditFast 极星服务{node?.nodeId ?? nodeId}节点-两融快速策略登录成功 seq={sequenceid}");

                // The fast path registers the fast-sync function rather than the init refresh used
                // by ordinary credit login.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()
                {
                    AssetType = AppAssetType.CREDIT,
                    Func = QryExternalSystemFunc.两融快速同步,
                    isNeedQry = true,
                });

                var initNode = node;
                // Once this loop sees isSKV2Init it calls TryQryCreditFastCondOrders, which
                // queries with curCrtNode, not with this node.
                Task.Run(() =>
                {
                    QryCRTInitServerFast(initNode);
                });
            }
            else
            {
                // A failed fast login registers no query and starts no polling.
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = "极星服务-" + node?.nodeId + "节点" + msg;
                TraceHelper.Default.Info($"OnSkLoginCreditFast 极星服务{node?.nodeId ?? nodeId}节点-{msg} seq={sequenceid}");
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        private void QrySKInitServer(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            // Ordinary stock polling waits for isSKInit rather than isSKV2Init and sends
            // ReqLoginStatus every 30 seconds.
            while (true)
            {
                // The check comes before the request, so a node that is already initialised sends
                // nothing.
                if (node != null &&
                    node.isSKInit)
                {
                    break;
                }

                ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.ReqLoginStatus);
                request.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(request);
                // Each pass blocks a thread-pool thread for 30000 ms before checking again.
                Thread.Sleep(30000);
            }
        }

        private void QryCRTInitServer()
        {
            // Parameterless overload that polls whatever node curCrtNode holds at call time.
            QryCRTInitServer(curCrtNode);
        }

        private void QryCRTInitServer(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            // Credit polling uses the same isSKInit condition as the stock loop, but sends
            // CreditReqLoginStatus.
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
                // Same 30-second wait as the other loops; the flag is read again only after the
                // sleep.
                Thread.Sleep(30000);
            }
        }

        private void QryCRTInitServerFast(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            // Fast credit polling waits for isSKV2Init. Of the four loops here, only this one
            // moves on to a follow-up query after the flag is seen.
            while (true)
            {
                if (node != null && node.isSKV2Init)
                {
                    break;
                }

                // Each pass sends CreditReqLoginStatusFast for this node.
                ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.CreditReqLoginStatusFast);
                request.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(request);
                Thread.Sleep(30000);
            }

            // Runs on the same background thread once the loop exits; if the node never reaches
            // isSKV2Init this line is not reached.
            TryQryCreditFastCondOrders();
        }
    }
}
