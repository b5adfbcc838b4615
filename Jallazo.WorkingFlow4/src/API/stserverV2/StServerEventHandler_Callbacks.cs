/*
 * Handles the stock and credit login results and the S09 (stock) and S10 (credit)
 * conditional-order responses and pushes coming back from the V2 server, and turns each into a
 * response event sent through AppProxyHandler. A successful login queues a refresh request in
 * Global and starts a thread-pool loop that sends a login-status request every 30 seconds until
 * the node's isSKInit flag is set. Query and status callbacks unpack a native struct from an
 * IntPtr into order data. The limit callbacks only update the counters kept in Global. Add, cancel
 * and delete results all go through the two RspOperate helpers at the end.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    // V2 服务端的登录与条件单（S09/S10）回调：与 stserver 下同名处理器是同一套，按本服务端改写（StServerUtilityV2）
    partial class StServerEventHandler : stserver.StServerEventHandlerBase
    {
        /// <summary>
        /// Each login and logout override passes its arguments unchanged to StServerUtilityV2 and
        /// returns that call's int result.
        /// </summary>
        protected override int ReqLoginStock(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid)
            => StServerUtilityV2.ReqSK_LoginStock(node, fld, pushtradeaddress, addresstype, sequenceid);
        protected override int ReqLoginMargin(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid)
            => StServerUtilityV2.ReqSK_LoginMargin(node, fld, pushtradeaddress, addresstype, sequenceid);
        protected override int ReqLogoutStock(string node, int sequenceid) => StServerUtilityV2.ReqSK_LogoutStock(node, sequenceid);
        protected override int ReqLogoutMargin(string node, int sequenceid) => StServerUtilityV2.ReqSK_LogoutMargin(node, sequenceid);

        /// <summary>
        /// Credit login result. The node is found from the sequence id that was stored when the
        /// login request went out, so the reply carries that node's id.
        /// </summary>
        public void OnSkLoginCredit(bool success, int sequenceid, string msg)
        {
            // 两融/合约服务类型的登录结果
            string pendingCreditNodeId;
            // TryRemove takes the pending entry out, so a second callback with the same sequence
            // id finds nothing. If the id is not present, pendingCreditNodeId stays null.
            pendingCreditLoginSeqs.TryRemove(sequenceid, out pendingCreditNodeId);
            // The resolved node may be null, which is why every use below goes through ?. and
            // prints an empty node id.
            StandardAuthResponse_MarketItem_SelectedMarketItem curCrtNodeFlow = ResolveCrtNode(pendingCreditNodeId);

            // 将登录信息反馈回GUI界面
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.ManageCrtLoginResponse);
            response.apiLoginType = ApiLoginType.SK_CREDIT;
            // NodeId is null when no node was resolved.
            response.NodeId = curCrtNodeFlow?.nodeId;               // 带节点标识
            if (success)
            {
                // The login time is stored as a six-digit local time string. For example, 09:31:05
                // becomes "093105".
                Global.SkCreditLoginTime = DateTime.Now.ToString(@"HHmmss");
                response.ResponseStatus = AppResponseStatus.Success;

                response.ResponseMessage = "极星服务-" + curCrtNodeFlow?.nodeId + "节点两融策略登录成功";
                TraceHelper.Default.Info($"OnSkLoginCredit 极星服务{curCrtNodeFlow?.nodeId}节点-两融策略登录成功 seq={sequenceid}");
                // Queues a credit initialisation refresh in Global. This callback does not run the
                // query itself.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()
                {
                    AssetType = AppAssetType.CREDIT,
                    Func = QryExternalSystemFunc.两融初始化刷新,
                    isNeedQry = true,
                });

                // The node resolved here is passed to the polling loop as its argument.
                var initNode = curCrtNodeFlow;
                // The status loop sleeps 30 seconds per pass and may repeat without end, so it
                // runs on the thread pool and the callback returns straight away.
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
            // The login response is sent on both the success and the failure path.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        /// <summary>
        /// Stock login result. No node lookup happens here, and the response carries no NodeId.
        /// </summary>
        public void OnSkLoginStock(bool success, int sequenceid, string msg)
        {
            // The flow type here is ManageLoginResponse, while the credit path uses
            // ManageCrtLoginResponse. Both are sent as the ManageLoginResponse event.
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

                // curStkNode is a field read when the task starts, not when this callback runs.
                // The loop polls whatever node the field holds at that moment.
                Task.Run(() =>
                {
                    QrySKInitServer(curStkNode);
                });
            }
            else
            {
                response.ResponseStatus = AppResponseStatus.Failed;
                // The failure message has no node prefix, unlike the credit path.
                response.ResponseMessage = "极星服务-" + msg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        /// <summary>
        /// 增加条件单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S09_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // Add, cancel and delete differ only in the flow type passed to the shared helper, and
            // the order id is not used there.
            RspOperateS09CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S09_ADD_COND_ORDER);
        }

        /// <summary>
        /// 撤销条件单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S09_CancelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS09CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S09_CANCEL_COND_ORDER);
        }

        /// <summary>
        /// 删除条件单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S09_DelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS09CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S09_DELETE_COND_ORDER);
        }

        /// <summary>
        /// 查询条件单
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S09_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // A zero pointer or a failed reply skips unpacking and falls through to the plain
            // response at the bottom.
            if (success && comborder != IntPtr.Zero)
            {
                // The unpacked result is nullable. Only a non-null result produces an order event.
                stCondOrder2? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(comborder);
                if (nullable != null)
                {
                    ManageSkS09Response response = new ManageSkS09Response(AppWorkingFlowType.S09_QRY_COND_ORDER);
                    // GetValueOrDefault returns the unpacked struct here, because null was ruled
                    // out on the previous line.
                    response.StockCondOrder = new S09CondOrderData(nullable.GetValueOrDefault());
                    response.OprtSuccess = true;
                    response.OprtSequenceId = sequenceid;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockCondOrderOprt, response);
                    // A market level of '2' also queues an S09 market refresh. Other levels queue
                    // nothing in this callback.
                    if (nullable.GetValueOrDefault().cMarketLevel == '2')
                    {
                        Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                        {
                            AssetType = AppAssetType.ELM_TYPE_S09,
                            Func = QryExternalSystemFunc.QRY_EXTERNAL_S09_MARKET,
                            isNeedQry = true
                        });
                    }
                    // This return keeps the fallback below from sending a second event for the
                    // same row.
                    return;
                }
            }
            // This runs on failure, on a zero pointer, or when unpacking gives null. It sends the
            // success flag and the message with no order data, so a successful reply can still
            // arrive here without an order.
            RspOperateS09CondOrder(null, success, sequenceid, msg, AppWorkingFlowType.S09_QRY_COND_ORDER);
        }

        /// <summary>
        /// 交易通道数量查询
        /// </summary>
        /// <param name="limitparam"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S09_QryStockCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last)
        {
            // Only successful replies are read. The message, sequence id and last flag are
            // ignored, and a failure leaves the counters unchanged.
            if (success)
            {
                stCondOrderLimitParam? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (nullable != null)
                {
                    // The maximum is a single global that each reply overwrites, whatever its
                    // node. The current count is stored per node through the update call.
                    Global.maxSKConderLimitTime = nullable.GetValueOrDefault().MaxCondOrderLimitCnt;
                    Global.UpdateSkCondOrderCurr(nullable.GetValueOrDefault().node, nullable.GetValueOrDefault().CurrCondOrderCnt);
                }
            }
        }

        /// <summary>
        /// 急速交易通道数量查询
        /// </summary>
        /// <param name="limitparam"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S09_QryStockRapidCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                stCondOrderLimitParam? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (nullable != null)
                {
                    // This is the same as the normal stock limit, but it writes the rapid-channel
                    // maximum and the per-node rapid count.
                    Global.maxSKRapidConderLimitTime = nullable.GetValueOrDefault().MaxCondOrderLimitCnt;
                    Global.UpdateSkRapidCondOrderCurr(nullable.GetValueOrDefault().node, nullable.GetValueOrDefault().CurrCondOrderCnt);
                }
            }
        }

        /// <summary>
        /// 修改条件单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S09_UptCondOrder(string id, bool success, int sequenceid, string msg)
        {
        }

        /// <summary>
        /// 增加条件单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S10_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // The S10 helpers mirror S09 but build ManageSkS10Response and send the
            // CreditCondOrderOprt event.
            RspOperateS10CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S10_ADD_COND_ORDER);
        }

        /// <summary>
        /// 撤销条件单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S10_CancelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS10CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S10_CANCEL_COND_ORDER);
        }

        /// <summary>
        /// 删除条件单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S10_DelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS10CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S10_DELETE_COND_ORDER);
        }

        /// <summary>
        /// 查询条件单
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S10_QryCondOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // This is the same flow as the S09 query, but the order is wrapped as S10CondOrderData
            // in CreditCondOrder.
            if (success && comborder != IntPtr.Zero)
            {
                stCondOrder2? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(comborder);
                if (nullable != null)
                {
                    ManageSkS10Response response = new ManageSkS10Response(AppWorkingFlowType.S10_QRY_COND_ORDER);
                    response.CreditCondOrder = new S10CondOrderData(nullable.GetValueOrDefault());
                    response.OprtSuccess = true;
                    response.OprtSequenceId = sequenceid;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditCondOrderOprt, response);
                    // A market level of '2' queues an S10 market refresh.
                    if (nullable.GetValueOrDefault().cMarketLevel == '2')
                    {
                        Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                        {
                            AssetType = AppAssetType.ELM_TYPE_S10,
                            Func = QryExternalSystemFunc.QRY_EXTERNAL_S10_MARKET,
                            isNeedQry = true
                        });
                    }
                    return;
                }
            }
            // The fallback for failure, a zero pointer or a null unpack, sent with no order data.
            RspOperateS10CondOrder(null, success, sequenceid, msg, AppWorkingFlowType.S10_QRY_COND_ORDER);
        }

        /// <summary>
        /// 急速交易通道数量查询
        /// </summary>
        /// <param name="limitparam"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S10_QryRapidStockCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                stCondOrderLimitParam? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (nullable != null)
                {
                    // Writes the credit rapid-channel maximum and the per-node credit rapid count.
                    Global.maxSKCreditRapidConderLimitTime = nullable.GetValueOrDefault().MaxCondOrderLimitCnt;
                    Global.UpdateSkCreditRapidCondOrderCurr(nullable.GetValueOrDefault().node, nullable.GetValueOrDefault().CurrCondOrderCnt);
                }
            }
        }

        /// <summary>
        ///  交易通道数量查询
        /// </summary>
        /// <param name="limitparam"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_S10_QryStockCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                stCondOrderLimitParam? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (nullable != null)
                {
                    // Writes the credit normal-channel maximum and the per-node credit count.
                    Global.maxSKCreditConderLimitTime = nullable.GetValueOrDefault().MaxCondOrderLimitCnt;
                    Global.UpdateSkCreditCondOrderCurr(nullable.GetValueOrDefault().node, nullable.GetValueOrDefault().CurrCondOrderCnt);
                }
            }
        }

        /// <summary>
        /// 修改信用条件单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S10_UptCondOrder(string id, bool success, int sequenceid, string msg)
        {
        }

        /// <summary>
        /// 条件单状态回调
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S09_RTNCondOrderStatus(IntPtr para)
        {
            // A status push has no success flag. An event is sent even when unpacking gives null,
            // and in that case StockCondOrder is null.
            stCondOrder2? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(para);
            S09CondOrderData stockCondOrder = null;
            if (nullable != null)
            {
                stockCondOrder = new S09CondOrderData(nullable.GetValueOrDefault());
            }
            // The query flow type is reused, so receivers treat pushes like query rows.
            // OprtSuccess and OprtSequenceId are left at their defaults.
            ManageSkS09Response response = new ManageSkS09Response(AppWorkingFlowType.S09_QRY_COND_ORDER);
            response.StockCondOrder = stockCondOrder;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockCondOrderOprt, response);

            // The null check must come first, or reading cMarketLevel would throw when unpacking
            // failed.
            if (stockCondOrder!=null && stockCondOrder.cMarketLevel == '2')
            {
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.ELM_TYPE_S09,
                    Func = QryExternalSystemFunc.QRY_EXTERNAL_S09_MARKET,
                    isNeedQry = true
                });
            }
            else
            {
                // Every other case queues an S09 signal refresh, including an order that could not
                // be unpacked. So each push queues exactly one refresh.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.ELM_TYPE_S09,
                    Func = QryExternalSystemFunc.QRY_EXTERNAL_S09_SIGNAL,
                    isNeedQry = true
                });
            }
        } 

        /// <summary>
        /// 信用条件单状态回调
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S10_RTNCondOrderStatus(IntPtr para)
        {
            // This is the credit version of the status push, with the same null handling and the
            // same one-refresh-per-push rule, using S10 types and events.
            stCondOrder2? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(para);
            S10CondOrderData creditCondOrder = null;
            if (nullable != null)
            {
                creditCondOrder = new S10CondOrderData(nullable.GetValueOrDefault());
            }
            ManageSkS10Response response = new ManageSkS10Response(AppWorkingFlowType.S10_QRY_COND_ORDER);
            response.CreditCondOrder = creditCondOrder;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditCondOrderOprt, response);

            // A level of '2' queues an S10 market refresh. Anything else, including null, queues
            // an S10 signal refresh.
            if (creditCondOrder != null && creditCondOrder.cMarketLevel == '2')
            {
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.ELM_TYPE_S10,
                    Func = QryExternalSystemFunc.QRY_EXTERNAL_S10_MARKET,
                    isNeedQry = true
                });
            }
            else
            {
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.ELM_TYPE_S10,
                    Func = QryExternalSystemFunc.QRY_EXTERNAL_S10_SIGNAL,
                    isNeedQry = true
                });
            }
        } 

        /// <summary>
        /// Stock status polling. The loop ends only when node is non-null and its isSKInit is true.
        /// Until then, each pass sends a ReqLoginStatus request for that node and then blocks this
        /// thread-pool thread.
        /// </summary>
        private void QrySKInitServer(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            while (true)
            {
                // The flag is checked before the first request, so a node that is already
                // initialised sends none.
                if (node != null &&
                    node.isSKInit)
                {
                    break;
                }

                ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.ReqLoginStatus);
                request.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(request);
                // The wait between requests is 30000 ms, that is, 30 seconds.
                Thread.Sleep(30000);
            }
        }

        /// <summary>
        /// This overload polls whatever node the curCrtNode field holds when it is called.
        /// </summary>
        private void QryCRTInitServer()
        {
            QryCRTInitServer(curCrtNode);
        }

        /// <summary>
        /// Credit status polling. It follows the same loop and exit rule as the stock version,
        /// including the isSKInit check, but sends CreditReqLoginStatus.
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
        /// Builds the plain S09 operation response from the sequence id, the success flag and the
        /// message. The id parameter is not used.
        /// </summary>
        private void RspOperateS09CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS09Response response = new ManageSkS09Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;

            // Every S09 result, whether operation, query or push, goes out as the
            // StockCondOrderOprt event. Receivers tell them apart by the flow type.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockCondOrderOprt, response);
        }

        /// <summary>
        /// This mirrors the S09 helper for credit orders, and its id parameter is likewise unused.
        /// </summary>
        private void RspOperateS10CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS10Response response = new ManageSkS10Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;

            // S10 results go out as the CreditCondOrderOprt event.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditCondOrderOprt, response);
        }
    }
}
