/*
 * Handles replies and status pushes from the stserver API. The covered families are baskets, S09
 * and S10 conditional orders, the S11 and S12 position-management strategies (S26 and S27 replies
 * are routed into them), and S13 algorithmic orders. Each handler turns its callback arguments
 * into a response object tagged with an AppWorkingFlowType, and publishes it through
 * AppProxyHandler.Instance.SendEvent under an event type chosen per family. Where a native pointer
 * is given, the struct is first decoded with APIMarshalHelper. Operation replies mostly go through
 * shared private helpers that copy the sequence id, success flag and message. Some handlers also
 * change shared state in Global: conditional-order count limits, and external-system queries
 * queued when a conditional order arrives. A successful basket update starts a new basket query
 * straight away.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.structs;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StServerEventHandler
    {
        /// <summary>
        /// 期货篮子操作
        /// </summary>
        /// <param name="name"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_G_UptSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // The reply uses the flow type G_UPDATE_BASKET whether or not the update succeeded.
            // Listeners read the outcome from oprtSuccess and oprtErrMsg, not from the flow type.
            ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.G_UPDATE_BASKET);
            // The sequence id from the callback is copied unchanged, so the event can be tied back
            // to the request that carried it.
            response.oprtSeqID = sequenceid;
            response.oprtSuccess = success;
            response.oprtErrMsg = msg;

            // The event is published before the follow-up query below is sent. Listeners therefore
            // see the update result first, on ManageGBasketEvent.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageGBasketEvent, response);

            // A failed update stops here, after its event, and no new query is sent.
            if (success)
            {
                // Only after a successful update is a fresh basket query sent, with an empty name.
                // It gets a new id from SequenceManager.Instance.NextSkId rather than reusing the
                // id of the update.
                StServerUtility.ReqSK_G_QrySpotBasket("", SequenceManager.Instance.NextSkId);
            }
        }

        /// <summary>
        /// 期货篮子查询
        /// </summary>
        /// <param name="name"></param>
        /// <param name="spot"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_G_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last)
        {
            // Failed query replies are dropped here. No event is raised and nothing reaches
            // TempDataCollection, so the message of a failed query goes nowhere from this handler.
            if (success)
            {
                // item stays null unless the decoded struct has a value. The null is still
                // forwarded below.
                GBasketItemData item = null;
                // The struct behind the native pointer is decoded into a nullable value. No value
                // means nothing usable could be read.
                stGSpotBasket? nullable = APIMarshalHelper.DePackageApiStruct<stGSpotBasket>(spot);
                if (nullable != null)
                {
                    // GetValueOrDefault is safe here because HasValue was checked just above. It
                    // returns the decoded struct as it is.
                    item = new GBasketItemData(nullable.GetValueOrDefault());
                }
                // Each successful row is handed to TempDataCollection together with the basket
                // name and the last flag as received. This includes rows whose item is null.
                TempDataCollection.TempCollGBasketData(name, item, last);
            }
        }

        #region 条件单操作回调
        /// <summary>
        /// 增加条件单
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S09_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // Add, cancel and delete replies differ only in the flow type they pass to
            // RspOperateS09CondOrder. That helper publishes every one of them on
            // StockCondOrderOprt.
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
            // A cancel reply reaches listeners as S09_CANCEL_COND_ORDER with the received success
            // flag and message.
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
            // A delete reply reaches listeners as S09_DELETE_COND_ORDER. It is built the same way
            // as the add and cancel replies.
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
            // Decoding happens only when success is set and the pointer is non-zero. A successful
            // reply with a zero pointer falls through to the generic reply at the end. Listeners
            // then get OprtSuccess true with no StockCondOrder filled.
            if (success && comborder != IntPtr.Zero)
            {
                // Each callback carries one stCondOrder2 row, decoded from the native pointer into
                // a nullable value.
                stCondOrder2? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(comborder);
                if (nullable != null)
                {
                    // The query-row reply is tagged S09_QRY_COND_ORDER. That is the same flow type
                    // the generic fallback below uses.
                    ManageSkS09Response response = new ManageSkS09Response(AppWorkingFlowType.S09_QRY_COND_ORDER);
                    // The decoded struct is wrapped in S09CondOrderData, which is the object
                    // listeners receive.
                    response.StockCondOrder = new S09CondOrderData(nullable.GetValueOrDefault());
                    // OprtSuccess is set to true directly rather than copied, because only
                    // successful callbacks reach this branch. OprtErrMsg is not filled on this
                    // path.
                    response.OprtSuccess = true;
                    response.OprtSequenceId = sequenceid;
                    // The row is published before any external query is queued. The early return
                    // below then keeps the same callback from also producing a generic reply.
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockCondOrderOprt, response);
                    // A row whose cMarketLevel character is '2' queues an S09 market query in
                    // Global. Other queried rows queue nothing here, unlike the status push
                    // further down, which queues a signal query instead.
                    if (nullable.GetValueOrDefault().cMarketLevel == '2')
                    {
                        Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                        {
                            AssetType = AppAssetType.ELM_TYPE_S09,
                            Func = QryExternalSystemFunc.QRY_EXTERNAL_S09_MARKET,
                            isNeedQry = true
                        });
                    }
                    // This return is what separates the two outcomes. Without it, each decoded row
                    // would also send a second, empty reply with the same sequence id.
                    return;
                }
            }
            // Reached on failure, on a zero pointer, or when decoding gives no value. The helper
            // sends a reply with the received success flag, sequence id and message, and no order
            // data.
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
            // Only successful replies change Global. On failure the stored limit and current
            // counts keep their previous values.
            if (success)
            {
                // The pointer is decoded as stCondOrderLimitParam. The normal and rapid limit
                // handlers, for both S09 and S10, share this struct type.
                stCondOrderLimitParam? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (nullable != null)
                {
                    // The maximum is stored in one Global field that is not keyed by node, so each
                    // reply overwrites it. The current count is recorded per node through
                    // UpdateSkCondOrderCurr.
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
            // Only a successful reply updates the rapid-channel limits. The normal-channel values
            // set by the previous handler are never touched here.
            if (success)
            {
                stCondOrderLimitParam? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (nullable != null)
                {
                    // The rapid maximum goes into maxSKRapidConderLimitTime, and the per-node
                    // current count goes into UpdateSkRapidCondOrderCurr. This keeps rapid counts
                    // apart from the normal ones.
                    Global.maxSKRapidConderLimitTime = nullable.GetValueOrDefault().MaxCondOrderLimitCnt;
                    Global.UpdateSkRapidCondOrderCurr(nullable.GetValueOrDefault().node, nullable.GetValueOrDefault().CurrCondOrderCnt);
                }
            }
        }

        /// <summary>
        /// 条件单状态回调
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S09_RTNCondOrderStatus(IntPtr para)
        {
            // Status pushes carry no success flag, sequence id or message. The handler works only
            // from the decoded struct.
            stCondOrder2? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(para);
            // stockCondOrder stays null when decoding gives no value. The push is still published
            // in that case.
            S09CondOrderData stockCondOrder = null;
            if (nullable != null)
            {
                stockCondOrder = new S09CondOrderData(nullable.GetValueOrDefault());
            }
            // The push is tagged with the query flow type S09_QRY_COND_ORDER and sent on
            // StockCondOrderOprt. Listeners receive status changes with the same pair as query
            // rows, but without OprtSuccess or OprtSequenceId being set.
            ManageSkS09Response response = new ManageSkS09Response(AppWorkingFlowType.S09_QRY_COND_ORDER);
            response.StockCondOrder = stockCondOrder;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockCondOrderOprt, response);

            // The null check comes first because cMarketLevel is read from the decoded object. For
            // example, a push that cannot be decoded skips this branch and goes to the else.
            if (stockCondOrder!=null && stockCondOrder.cMarketLevel == '2')
            {
                // A pushed order with market level '2' queues the S09 market query, the same
                // request a matching query row queues.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.ELM_TYPE_S09,
                    Func = QryExternalSystemFunc.QRY_EXTERNAL_S09_MARKET,
                    isNeedQry = true
                });
            }
            else
            {
                // Every other push queues the S09 signal query, including one with no decoded
                // order. So each status push queues exactly one external-system query.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.ELM_TYPE_S09,
                    Func = QryExternalSystemFunc.QRY_EXTERNAL_S09_SIGNAL,
                    isNeedQry = true
                });
            }
        } 
        #endregion

        #region 信用条件单操作回调
        /// <summary>
        /// Shared reply builder for S09 add, cancel, delete and fallback query replies. It puts the
        /// sequence id, success flag and message into a ManageSkS09Response of the given flow type
        /// and publishes it on StockCondOrderOprt.
        /// </summary>
        private void RspOperateS09CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS09Response response = new ManageSkS09Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;

            // Every S09 operation reply, whatever its flow type, ends up on this one event type.
            // Listeners tell them apart by the flow type carried in the response.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockCondOrderOprt, response);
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
            // S10 credit conditional-order replies mirror S09. They publish a ManageSkS10Response
            // on CreditCondOrderOprt through RspOperateS10CondOrder.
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
            // A cancel reply is reported as S10_CANCEL_COND_ORDER with the received outcome.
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
            // A delete reply is reported as S10_DELETE_COND_ORDER. It is built the same way as the
            // add and cancel replies.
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
            // The gating matches the S09 query: decode only when success is set and the pointer is
            // non-zero, otherwise fall through to the generic reply at the end.
            if (success && comborder != IntPtr.Zero)
            {
                stCondOrder2? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(comborder);
                if (nullable != null)
                {
                    // The decoded row is wrapped as S10CondOrderData in CreditCondOrder, marked
                    // successful with the callback's sequence id, and published on
                    // CreditCondOrderOprt.
                    ManageSkS10Response response = new ManageSkS10Response(AppWorkingFlowType.S10_QRY_COND_ORDER);
                    response.CreditCondOrder = new S10CondOrderData(nullable.GetValueOrDefault());
                    response.OprtSuccess = true;
                    response.OprtSequenceId = sequenceid;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditCondOrderOprt, response);
                    // A row with cMarketLevel '2' queues the S10 market query. Other queried rows
                    // queue nothing.
                    if (nullable.GetValueOrDefault().cMarketLevel == '2')
                    {
                        Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                        {
                            AssetType = AppAssetType.ELM_TYPE_S10,
                            Func = QryExternalSystemFunc.QRY_EXTERNAL_S10_MARKET,
                            isNeedQry = true
                        });
                    }
                    // Returning here keeps a decoded row from also producing the generic reply
                    // below.
                    return;
                }
            }
            // Covers failure, a zero pointer and undecodable data with a reply that keeps the
            // received success flag, sequence id and message.
            RspOperateS10CondOrder(null, success, sequenceid, msg, AppWorkingFlowType.S10_QRY_COND_ORDER);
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
            // Failed credit limit replies leave Global unchanged.
            if (success)
            {
                stCondOrderLimitParam? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (nullable != null)
                {
                    // The credit limits are kept in maxSKCreditConderLimitTime and, per node,
                    // through UpdateSkCreditCondOrderCurr. They are separate from the stock S09
                    // limits, and the single maximum field is overwritten by each reply.
                    Global.maxSKCreditConderLimitTime = nullable.GetValueOrDefault().MaxCondOrderLimitCnt;
                    Global.UpdateSkCreditCondOrderCurr(nullable.GetValueOrDefault().node, nullable.GetValueOrDefault().CurrCondOrderCnt);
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
        public void RspSK_S10_QryRapidStockCondOrderLimit(IntPtr limitparam, bool success, int sequenceid, string msg, bool last)
        {
            // Only successful replies update the rapid credit limits.
            if (success)
            {
                stCondOrderLimitParam? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (nullable != null)
                {
                    // The rapid credit maximum and per-node current count are stored apart from
                    // the other three limit pairs.
                    Global.maxSKCreditRapidConderLimitTime = nullable.GetValueOrDefault().MaxCondOrderLimitCnt;
                    Global.UpdateSkCreditRapidCondOrderCurr(nullable.GetValueOrDefault().node, nullable.GetValueOrDefault().CurrCondOrderCnt);
                }
            }
        }

        /// <summary>
        /// 信用条件单状态回调
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S10_RTNCondOrderStatus(IntPtr para)
        {
            // The same stCondOrder2 layout as the S09 push is decoded here, but it is wrapped as
            // S10CondOrderData.
            stCondOrder2? nullable = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(para);
            S10CondOrderData creditCondOrder = null;
            if (nullable != null)
            {
                creditCondOrder = new S10CondOrderData(nullable.GetValueOrDefault());
            }
            // The push is published as an S10 query row on CreditCondOrderOprt even when
            // CreditCondOrder is null.
            ManageSkS10Response response = new ManageSkS10Response(AppWorkingFlowType.S10_QRY_COND_ORDER);
            response.CreditCondOrder = creditCondOrder;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditCondOrderOprt, response);

            // The null check guards the cMarketLevel read. An undecodable push goes to the else
            // branch.
            if (creditCondOrder != null && creditCondOrder.cMarketLevel == '2')
            {
                // Market level '2' queues the S10 market query.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.ELM_TYPE_S10,
                    Func = QryExternalSystemFunc.QRY_EXTERNAL_S10_MARKET,
                    isNeedQry = true
                });
            }
            else
            {
                // Any other push, including an undecodable one, queues the S10 signal query. Each
                // push queues exactly one query.
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                {
                    AssetType = AppAssetType.ELM_TYPE_S10,
                    Func = QryExternalSystemFunc.QRY_EXTERNAL_S10_SIGNAL,
                    isNeedQry = true
                });
            }
        } 
        #endregion

        #region 信用条件单操作回调
        /// <summary>
        /// S10 counterpart of the S09 builder. It copies the sequence id, success flag and message
        /// into a ManageSkS10Response and publishes it on CreditCondOrderOprt.
        /// </summary>
        private void RspOperateS10CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS10Response response = new ManageSkS10Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditCondOrderOprt, response);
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
        #endregion

        #region S11仓位管理回调
        /// <summary>
        /// 增加并设置仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S11_AddAndRunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // AddAndRun and Add replies both report as S11_ADD_POSMAN. Listeners cannot tell them
            // apart by flow type.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_ADD_POSMAN);
        }

        /// <summary>
        /// 增加仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S11_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            // A plain add reply shares S11_ADD_POSMAN with the add-and-run reply above.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_ADD_POSMAN);
        }

        /// <summary>
        /// 修改仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S11_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An update reply is reported as S11_UPT_POSMAN and carries the strategy id in OprtId.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_UPT_POSMAN);
        }

        /// <summary>
        /// 设置仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S11_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // A run reply is reported as S11_RUN_POSMAN.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_RUN_POSMAN);
        }

        /// <summary>
        /// 撤销仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S11_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            // A stop reply is reported as S11_STOP_POSMAN.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_STOP_POSMAN);
        }

        /// <summary>
        /// 删除仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S11_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            // A delete reply is reported as S11_DELETE_POSMAN.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_DELETE_POSMAN);
        }

        /// <summary>
        /// 查询仓位管理
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S11_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The comborder pointer is not decoded here. The reply carries only the success flag,
            // sequence id and message, with OprtId null.
            RspOperateS11PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.S11_QRY_POSMAN);
        }

        /// <summary>
        /// 策略状态变化回报
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S11_RTNPosManStatus(IntPtr para)
        {
            // The push is decoded as stPosMan and wrapped in S11PosManData. If decoding fails, a
            // reply is still published with StockPosMan null.
            stPosMan? nullable = APIMarshalHelper.DePackageApiStruct<stPosMan>(para);
            S11PosManData stockPosMan = null;
            if (nullable != null)
            {
                stockPosMan = new S11PosManData(nullable.GetValueOrDefault());
            }
            // Status changes use the S11_QRY_POSMAN flow type on StockPosManOprt, the same pair as
            // query replies. They leave the sequence id and success flag unset.
            ManageSkS11Response response = new ManageSkS11Response(AppWorkingFlowType.S11_QRY_POSMAN);
            response.StockPosMan = stockPosMan;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockPosManOprt, response);
        }

        /// <summary>
        /// Unlike the S09 and S10 builders, this helper also copies id into OprtId. S11 and S26
        /// operation replies therefore carry the strategy id back to listeners.
        /// </summary>
        private void RspOperateS11PosManOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS11Response response = new ManageSkS11Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtId = id;

            // Every S11 and S26 reply, operation or status, is published on StockPosManOprt.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockPosManOprt, response);
        }
        #endregion S11

        #region S26仓位管理回调
        /// <summary>
        /// 增加仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S26_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            // S26 replies reuse the S11 helper and S11 flow types. For example, an S26 add arrives
            // as S11_ADD_POSMAN on StockPosManOprt, exactly like an S11 add.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_ADD_POSMAN);
        }

        /// <summary>
        /// 修改仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S26_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An S26 update is reported as S11_UPT_POSMAN.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_UPT_POSMAN);
        }

        /// <summary>
        /// 设置仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S26_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An S26 run is reported as S11_RUN_POSMAN.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_RUN_POSMAN);
        }

        /// <summary>
        /// 撤销仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S26_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An S26 stop is reported as S11_STOP_POSMAN.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_STOP_POSMAN);
        }

        /// <summary>
        /// 删除仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S26_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An S26 delete is reported as S11_DELETE_POSMAN.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_DELETE_POSMAN);
        }

        /// <summary>
        /// 查询仓位管理
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S26_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The S26 query also leaves the pointer undecoded and sends a null OprtId as
            // S11_QRY_POSMAN.
            RspOperateS11PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.S11_QRY_POSMAN);
        }

        /// <summary>
        /// 增加并设置仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S26_AddAndRunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // Add-and-run maps to S11_ADD_POSMAN, as it does in the S11 family.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11_ADD_POSMAN);
        }

        /// <summary>
        /// 策略状态变化回报
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S26_RTNPosManStatus(IntPtr para)
        {
            // The push is decoded as stPosMan2 rather than stPosMan, but S11PosManData is still
            // built from it. S26 status pushes therefore reach listeners in the same form as S11
            // ones.
            stPosMan2? nullable = APIMarshalHelper.DePackageApiStruct<stPosMan2>(para);
            S11PosManData stockPosMan = null;
            if (nullable != null)
            {
                stockPosMan = new S11PosManData(nullable.GetValueOrDefault());
            }
            // The push is published on StockPosManOprt as an S11 query row, even when StockPosMan
            // is null.
            ManageSkS11Response response = new ManageSkS11Response(AppWorkingFlowType.S11_QRY_POSMAN);
            response.StockPosMan = stockPosMan;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockPosManOprt, response);
        }
        #endregion S26

        #region S12仓位管理回调
        /// <summary>
        /// 增加并设置仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S12_AddAndRunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // The S12 family mirrors S11 but publishes ManageSkS12Response on CreditPosManOprt. As
            // in S11, add-and-run reports as S12_ADD_POSMAN.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_ADD_POSMAN);
        }

        /// <summary>
        /// 增加仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S12_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            // A plain add reply shares S12_ADD_POSMAN with add-and-run.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_ADD_POSMAN);
        }

        /// <summary>
        /// 修改仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S12_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An update reply is reported as S12_UPT_POSMAN with the id in OprtId.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_UPT_POSMAN);
        }

        /// <summary>
        /// 设置仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S12_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // A run reply is reported as S12_RUN_POSMAN.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_RUN_POSMAN);
        }

        /// <summary>
        /// 撤销仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S12_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            // A stop reply is reported as S12_STOP_POSMAN.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_STOP_POSMAN);
        }

        /// <summary>
        /// 删除仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S12_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            // A delete reply is reported as S12_DELETE_POSMAN.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_DELETE_POSMAN);
        }

        /// <summary>
        /// 查询仓位管理
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S12_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The S12 query sends only the outcome fields, with a null id. The pointer and last
            // flag are not read.
            RspOperateS12PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.S12_QRY_POSMAN);
        }

        /// <summary>
        /// 策略状态变化回报
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_S12_RTNPosManStatus(IntPtr para)
        {
            // The push is decoded as stPosMan, the struct S11 uses, but wrapped in S12PosManData
            // and set on CreditPosMan.
            stPosMan? nullable = APIMarshalHelper.DePackageApiStruct<stPosMan>(para);
            S12PosManData creditPosMan = null;
            if (nullable != null)
            {
                creditPosMan = new S12PosManData(nullable.GetValueOrDefault());
            }
            // The push is published as S12_QRY_POSMAN on CreditPosManOprt, even when CreditPosMan
            // is null.
            ManageSkS12Response response = new ManageSkS12Response(AppWorkingFlowType.S12_QRY_POSMAN);
            response.CreditPosMan = creditPosMan;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditPosManOprt, response);
        }

        /// <summary>
        /// S12 builder. Like the S11 one, it copies id into OprtId along with the sequence id,
        /// success flag and message.
        /// </summary>
        private void RspOperateS12PosManOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS12Response response = new ManageSkS12Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtId = id;

            // All S12 and S27 replies end up on CreditPosManOprt.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditPosManOprt, response);
        }
        #endregion S12

        #region S27仓位管理回调

        /// <summary>
        /// 增加仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S27_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            // S27 replies reuse the S12 helper and S12 flow types. An S27 add arrives exactly like
            // an S12 add.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_ADD_POSMAN);
        }

        /// <summary>
        /// 修改仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S27_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An S27 update is reported as S12_UPT_POSMAN.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_UPT_POSMAN);
        }

        /// <summary>
        /// 设置仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S27_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An S27 run is reported as S12_RUN_POSMAN.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_RUN_POSMAN);
        }

        /// <summary>
        /// 撤销仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S27_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An S27 stop is reported as S12_STOP_POSMAN.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_STOP_POSMAN);
        }

        /// <summary>
        /// 删除仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S27_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            // An S27 delete is reported as S12_DELETE_POSMAN.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_DELETE_POSMAN);
        }

        /// <summary>
        /// 查询仓位管理
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S27_QryPosMan(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The S27 query sends a null id as S12_QRY_POSMAN without decoding the pointer.
            RspOperateS12PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.S12_QRY_POSMAN);
        }

        /// <summary>
        /// 增加并设置仓位管理
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_S27_AddAndRunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // S27 add-and-run also maps to S12_ADD_POSMAN.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12_ADD_POSMAN);
        }

        #endregion S27

        #region S13
        /// <summary>
        /// S13 TWAP, TPOV and VWAP replies all pass through RspOperateS07TPOVOrder with the event
        /// type S13OptTPOVOrderEvent. The flow type records only the operation, not which algorithm
        /// replied. For example, a TWAP delete and a VWAP delete both arrive as S13_DELETE_ORDER.
        /// </summary>
        public void RspSK_S13_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_DELETE_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// The TWAP query passes a null id and does not read the comborder pointer or the last
        /// flag.
        /// </summary>
        public void RspSK_S13_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S13_QUERY_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A TWAP run is reported as S13_RUN_ORDER.
        /// </summary>
        public void RspSK_S13_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_RUN_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A TWAP stop is reported as S13_STOP_ORDER.
        /// </summary>
        public void RspSK_S13_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_STOP_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A TWAP end is reported as S13_END_ORDER, which is kept apart from stop.
        /// </summary>
        public void RspSK_S13_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_END_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A TPOV delete shares S13_DELETE_ORDER with the TWAP and VWAP deletes.
        /// </summary>
        public void RspSK_S13_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_DELETE_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// The TPOV query is handled like the TWAP one: null id, pointer not read.
        /// </summary>
        public void RspSK_S13_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S13_QUERY_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A TPOV run is reported as S13_RUN_ORDER.
        /// </summary>
        public void RspSK_S13_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_RUN_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A TPOV stop is reported as S13_STOP_ORDER.
        /// </summary>
        public void RspSK_S13_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_STOP_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A TPOV end is reported as S13_END_ORDER.
        /// </summary>
        public void RspSK_S13_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_END_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A VWAP update is the only handler here that reports S13_UPDATE_ORDER.
        /// </summary>
        public void RspSK_S13_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_UPDATE_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A VWAP delete is reported as S13_DELETE_ORDER.
        /// </summary>
        public void RspSK_S13_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_DELETE_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// The VWAP query passes a null id and leaves the pointer unread.
        /// </summary>
        public void RspSK_S13_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S13_QUERY_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A VWAP run is reported as S13_RUN_ORDER.
        /// </summary>
        public void RspSK_S13_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_RUN_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        /// <summary>
        /// A VWAP stop is reported as S13_STOP_ORDER.
        /// </summary>
        public void RspSK_S13_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S13_STOP_ORDER, AppWorkingFlowEventType.S13OptTPOVOrderEvent);
        }
        #endregion
    }
}
