/*
 * Handles the V2 strategy server's callbacks for stock and margin login and for S09 (spot) and S10
 * (credit) conditional orders, turning each into an event sent through
 * AppProxyHandler.Instance.SendEvent. Login and logout overrides forward to
 * StCreditServerUtilityV2. A successful login callback queues an external-system refresh in Global
 * and starts a background task that keeps requesting login status until the node reports isSKInit.
 * Conditional-order replies and pushes decode native structs with APIMarshalHelper, emit a
 * ManageSkS09Response or ManageSkS10Response, and may queue follow-up queries, while limit replies
 * write counts into Global. The credit login result finds its node by removing its sequence id
 * from pendingCreditLoginSeqs.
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
    // V2 服务端的登录与条件单（S09/S10）回调：与 stserver 下同名处理器是同一套，按本服务端改写（StCreditServerUtilityV2）
    partial class StCreditServerEventHandler : stserver.StServerEventHandlerBase
    {
        /// <summary>
        /// Login and logout overrides pass straight through to StCreditServerUtilityV2 and return
        /// its int result unchanged.
        /// </summary>
        protected override int ReqLoginStock(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid)
            => StCreditServerUtilityV2.ReqSK_LoginStock(node, fld, pushtradeaddress, addresstype, sequenceid);
        protected override int ReqLoginMargin(string node, CTORATstpReqUserLoginField fld, string pushtradeaddress, char addresstype, int sequenceid)
            => StCreditServerUtilityV2.ReqSK_LoginMargin(node, fld, pushtradeaddress, addresstype, sequenceid);
        protected override int ReqLogoutStock(string node, int sequenceid) => StCreditServerUtilityV2.ReqSK_LogoutStock(node, sequenceid);
        protected override int ReqLogoutMargin(string node, int sequenceid) => StCreditServerUtilityV2.ReqSK_LogoutMargin(node, sequenceid);

        public void OnSkLoginCredit(bool success, int sequenceid, string msg)
        {
            // 两融/合约服务类型的登录结果
            string pendingCreditNodeId;
            // Removing the entry both finds the node this sequence id belonged to and stops it
            // from being matched again; if the id is absent, pendingCreditNodeId stays null and
            // that null is passed to ResolveCrtNode.
            pendingCreditLoginSeqs.TryRemove(sequenceid, out pendingCreditNodeId);
            // curCrtNodeFlow may be null, so every use below goes through ?.; concatenating a null
            // nodeId yields an empty string, so the message then reads "极星服务-节点两融策略登录成功" with no
            // node in it.
            StandardAuthResponse_MarketItem_SelectedMarketItem curCrtNodeFlow = ResolveCrtNode(pendingCreditNodeId);

            // 将登录信息反馈回GUI界面
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.ManageCrtLoginResponse);
            response.apiLoginType = ApiLoginType.SK_CREDIT;
            response.NodeId = curCrtNodeFlow?.nodeId;               // 带节点标识
            if (success)
            {
                // Stored as hour-minute-second text, so a login at 09:31:05 gives "093105".
                Global.SkCreditLoginTime = DateTime.Now.ToString(@"HHmmss");
                response.ResponseStatus = AppResponseStatus.Success;

                response.ResponseMessage = "极星服务-" + curCrtNodeFlow?.nodeId + "节点两融策略登录成功";
                TraceHelper.Default.Info($"OnSkLoginCredit 极星服务{curCrtNodeFlow?.nodeId}节点-两融策略登录成功 seq={sequenceid}");
                // Queues a margin initialisation refresh in Global before the status poller
                // starts.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam()
                {
                    AssetType = AppAssetType.CREDIT,
                    Func = QryExternalSystemFunc.两融初始化刷新,
                    isNeedQry = true,
                });

                var initNode = curCrtNodeFlow;
                // The poll runs on a thread-pool task because QryCRTInitServer blocks, sleeping 30
                // seconds between attempts, and must not hold up this callback or the GUI response
                // sent below.
                Task.Run(() =>
                {
                    QryCRTInitServer(initNode);
                });
            }
            else
            {
                // On failure no refresh is queued and no poller starts; the server's msg is passed
                // on, prefixed with the node id.
                response.ResponseStatus = AppResponseStatus.Failed;
                response.ResponseMessage = "极星服务-" + curCrtNodeFlow?.nodeId + "节点" + msg;
                TraceHelper.Default.Info($"OnSkLoginCredit 极星服务{curCrtNodeFlow?.nodeId}节点-{msg} seq={sequenceid}");
            }
            // Sent for success and failure alike; on success the poller runs independently and may
            // still be looping after this method returns.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);
        }

        public void OnSkLoginStock(bool success, int sequenceid, string msg)
        {
            // Unlike the credit login, this result carries no node id, uses the
            // ManageLoginResponse flow type rather than ManageCrtLoginResponse, and does no
            // sequence lookup.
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

                // The lambda reads the curStkNode field when the task runs, not when it is queued,
                // so a node assigned in the meantime is the one that gets polled.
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

        ////////////////////////////////////////////
        //////条件单
        ////////////////////////////////////////////
        public void RspSK_S09_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // The add, cancel and delete replies differ only in the flow type passed on; in the
            // event, that is what separates one operation from another.
            RspOperateS09CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddS09CondOrder);

        }

        public void RspSK_S09_CancelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS09CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.CancelS09CondOrder);

        }

        public void RspSK_S09_DelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS09CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS09CondOrder);

        }

        public void RspSK_S09_QryCondOrder(nint comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 调用方检验success == false 或 order == IntPtr.Zero

            if (success == true && comborder != IntPtr.Zero)
            {
                // Only a successful reply with a non-zero pointer is decoded; if the reply failed
                // or decoding returns null, control falls through to the generic reply at the end,
                // which carries success and msg but no order.
                stCondOrder2? stOrder = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(comborder);

                if (stOrder != null)
                {
                    Jallazo.Common.RequestResponse.ManageSkS09Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS09Response(AppWorkingFlowType.QryS09CondOrder);
                    mCompleteResponse.StockCondOrder = new S09CondOrderData(stOrder.Value);
                    mCompleteResponse.OprtSuccess = true;
                    mCompleteResponse.OprtSequenceId = sequenceid;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS09ConditionTrade, mCompleteResponse);

                    // Level '2' orders also queue QryStockCondOrderAndLimit in Global; other
                    // levels queue nothing here, unlike the push handler below, which always
                    // queues a query.
                    if (stOrder.Value.cMarketLevel == '2')//创业板
                    {
                        AppQryExternalSystemParam mSysParam = new AppQryExternalSystemParam();
                        mSysParam.AssetType = AppAssetType.Stock;
                        mSysParam.Func = QryExternalSystemFunc.QryStockCondOrderAndLimit;
                        mSysParam.isNeedQry = true;
                        Jallazo.Common.Global.AddQryExternalSystemParam(mSysParam);
                    }

                    // Returning here keeps a decoded order from also producing the generic reply
                    // below, so each reply yields one event.
                    return;
                }
            }

            // Reached for failures, null pointers and structs that do not decode, with id null
            // because no order is known; for example, success=false with a server msg gives
            // OprtSuccess=false carrying that msg.
            RspOperateS09CondOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS09CondOrder);
        }

        public void RspSK_S09_QryStockCondOrderLimit(nint limitparam, bool success, int sequenceid, string msg, bool last)
        {
            // Failed limit replies are dropped with no event and no change to Global, so the
            // previously stored limits remain.
            if (success == true)
            {
                stCondOrderLimitParam? stLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (stLimit != null)
                {
                    // The maximum is a single global value, while the current count is stored per
                    // node, so a reply from any node overwrites the shared maximum.
                    Jallazo.Common.Global.maxSKConderLimitTime = stLimit.Value.MaxCondOrderLimitCnt;
                    Jallazo.Common.Global.UpdateSkCondOrderCurr(stLimit.Value.node, stLimit.Value.CurrCondOrderCnt);
                }

            }
        }

        public void RspSK_S09_QryStockRapidCondOrderLimit(nint limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success == true)
            {
                stCondOrderLimitParam? stLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (stLimit != null)
                {
                    // Same handling as the ordinary limit reply, but it feeds the rapid-order
                    // maximum and the per-node rapid count.
                    Jallazo.Common.Global.maxSKRapidConderLimitTime = stLimit.Value.MaxCondOrderLimitCnt;
                    Jallazo.Common.Global.UpdateSkRapidCondOrderCurr(stLimit.Value.node, stLimit.Value.CurrCondOrderCnt);
                }

            }
        }

        public void RspSK_S09_UptCondOrder(string id, bool success, int sequenceid, string msg)
        {
        }

        ////////////////////////////////////////////
        //////条件单
        ////////////////////////////////////////////
        public void RspSK_S10_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // The S10 handlers mirror the S09 ones but build ManageSkS10Response and emit
            // ManageCreditS10ConditionTrade, which keeps credit and spot order events on separate
            // event types.
            RspOperateS10CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddS10CondOrder);

        }

        public void RspSK_S10_CancelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS10CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.CancelS10CondOrder);

        }

        public void RspSK_S10_DelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS10CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelS10CondOrder);

        }

        public void RspSK_S10_QryCondOrder(nint comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 调用方检验success == false 或 order == IntPtr.Zero

            if (success == true && comborder != IntPtr.Zero)
            {
                stCondOrder2? stOrder = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(comborder);

                if (stOrder != null)
                {
                    Jallazo.Common.RequestResponse.ManageSkS10Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS10Response(AppWorkingFlowType.QryS10CondOrder);
                    mCompleteResponse.CreditCondOrder = new S10CondOrderData(stOrder.Value);
                    mCompleteResponse.OprtSuccess = true;
                    mCompleteResponse.OprtSequenceId = sequenceid;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageCreditS10ConditionTrade, mCompleteResponse);

                    // On the credit side, level '2' orders queue QryCreditStockCondOrderAndLimit
                    // under the CreditStock asset type.
                    if (stOrder.Value.cMarketLevel == '2')//创业板
                    {
                        AppQryExternalSystemParam mSysParam = new AppQryExternalSystemParam();
                        mSysParam.AssetType = AppAssetType.CreditStock;
                        mSysParam.Func = QryExternalSystemFunc.QryCreditStockCondOrderAndLimit;
                        mSysParam.isNeedQry = true;
                        Jallazo.Common.Global.AddQryExternalSystemParam(mSysParam);
                    }

                    return;
                }
            }

            RspOperateS10CondOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS10CondOrder);
        }

        public void RspSK_S10_QryRapidStockCondOrderLimit(nint limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success == true)
            {
                stCondOrderLimitParam? stLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (stLimit != null)
                {
                    // Rapid credit limits go to maxSKCreditRapidConderLimitTime and to the
                    // per-node rapid credit count.
                    Jallazo.Common.Global.maxSKCreditRapidConderLimitTime = stLimit.Value.MaxCondOrderLimitCnt;
                    Jallazo.Common.Global.UpdateSkCreditRapidCondOrderCurr(stLimit.Value.node, stLimit.Value.CurrCondOrderCnt);
                }

            }
        }

        public void RspSK_S10_QryStockCondOrderLimit(nint limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success == true)
            {
                stCondOrderLimitParam? stLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (stLimit != null)
                {
                    // Ordinary credit limits go to maxSKCreditConderLimitTime and to the per-node
                    // credit count.
                    Jallazo.Common.Global.maxSKCreditConderLimitTime = stLimit.Value.MaxCondOrderLimitCnt;
                    Jallazo.Common.Global.UpdateSkCreditCondOrderCurr(stLimit.Value.node, stLimit.Value.CurrCondOrderCnt);
                }

            }
        }

        public void RspSK_S10_UptCondOrder(string id, bool success, int sequenceid, string msg)
        {
        }

        public void RtnSK_S09_RTNCondOrderStatus(nint para)
        {
            // For pushed status, decoding may yield null, yet the event is still sent with a null
            // StockCondOrder; the order is the only field set, so receivers can get an event with
            // no order.
            stCondOrder2? stOrder = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(para);
            S09CondOrderData mConditionOrder = null;

            if (stOrder != null)
            {
                mConditionOrder = new S09CondOrderData(stOrder.Value);
            }

            Jallazo.Common.RequestResponse.ManageSkS09Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS09Response(AppWorkingFlowType.QryS09CondOrder);
            mCompleteResponse.StockCondOrder = mConditionOrder;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS09ConditionTrade, mCompleteResponse);
            // A follow-up query is queued on every push: the order-and-limit query for level '2',
            // and otherwise the order-only query, which also covers a failed decode.
            if (mConditionOrder != null && mConditionOrder.cMarketLevel == '2')
            {
                AppQryExternalSystemParam mSysParam = new AppQryExternalSystemParam();
                mSysParam.AssetType = AppAssetType.Stock;
                mSysParam.Func = QryExternalSystemFunc.QryStockCondOrderAndLimit;
                mSysParam.isNeedQry = true;
                Jallazo.Common.Global.AddQryExternalSystemParam(mSysParam);
            }
            else
            {
                AppQryExternalSystemParam mSysParam = new AppQryExternalSystemParam();
                mSysParam.AssetType = AppAssetType.Stock;
                mSysParam.Func = QryExternalSystemFunc.QryStockCondOrder;
                mSysParam.isNeedQry = true;
                Jallazo.Common.Global.AddQryExternalSystemParam(mSysParam);
            }
        }

        public void RtnSK_S10_RTNCondOrderStatus(nint para)
        {
            stCondOrder2? stOrder = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(para);
            S10CondOrderData mConditionOrder = null;

            if (stOrder != null)
            {
                mConditionOrder = new S10CondOrderData(stOrder.Value);
            }

            Jallazo.Common.RequestResponse.ManageSkS10Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS10Response(AppWorkingFlowType.QryS10CondOrder);
            mCompleteResponse.CreditCondOrder = mConditionOrder;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageCreditS10ConditionTrade, mCompleteResponse);
            // Same branching as the S09 push, with CreditStock queries: order and limit for level
            // '2', order only otherwise, including when decoding failed.
            if (mConditionOrder != null && mConditionOrder.cMarketLevel == '2')
            {
                AppQryExternalSystemParam mSysParam = new AppQryExternalSystemParam();
                mSysParam.AssetType = AppAssetType.CreditStock;
                mSysParam.Func = QryExternalSystemFunc.QryCreditStockCondOrderAndLimit;
                mSysParam.isNeedQry = true;
                Jallazo.Common.Global.AddQryExternalSystemParam(mSysParam);
            }
            else
            {
                AppQryExternalSystemParam mSysParam = new AppQryExternalSystemParam();
                mSysParam.AssetType = AppAssetType.CreditStock;
                mSysParam.Func = QryExternalSystemFunc.QryCreditStockCondOrder;
                mSysParam.isNeedQry = true;
                Jallazo.Common.Global.AddQryExternalSystemParam(mSysParam);
            }
        }

        private void QrySKInitServer(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            // Polls every 30 seconds, and the loop ends only once node is non-null and its
            // isSKInit flag is set; the flag is only read here.
            while (true)
            {
                if (node != null &&
                    node.isSKInit)
                {
                    break;
                }

                // The check comes before the request, so a node that is already initialised
                // triggers no request at all.
                ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.ReqLoginStatus);
                request.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(request);
                Thread.Sleep(30000);
            }
        }

        /// <summary>
        /// This overload polls whatever curCrtNode holds at the moment of the call.
        /// </summary>
        private void QryCRTInitServer()
        {
            QryCRTInitServer(curCrtNode);
        }

        private void QryCRTInitServer(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            while (true)
            {
                if (node != null &&
                    node.isSKInit)
                {
                    break;
                }

                // Same polling as QrySKInitServer, but it sends CreditReqLoginStatus; it also
                // stops on isSKInit.
                ManageLoginRequest request = new ManageLoginRequest(AppWorkingFlowType.CreditReqLoginStatus);
                request.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(request);
                Thread.Sleep(30000);
            }
        }

        private void RspOperateS09CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            // The sequence id and the flow type are what tie this event to the request it answers.
            Jallazo.Common.RequestResponse.ManageSkS09Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS09Response(pWorkingFlow);

            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS09ConditionTrade, mOprtResponse);
        }

        private void RspOperateS10CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            // S10 counterpart of the generic reply: the same fields are copied, but the event goes
            // out as ManageCreditS10ConditionTrade.
            Jallazo.Common.RequestResponse.ManageSkS10Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS10Response(pWorkingFlow);

            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageCreditS10ConditionTrade, mOprtResponse);
        }
    }
}
