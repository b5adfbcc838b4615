/*
 * Receives the platform's reply and push callbacks for algorithm orders, account commands,
 * baskets, condition orders and position-management orders, and turns each into an application
 * event. Most handlers build a response object holding the request's sequence id, success flag and
 * error text, and post it through AppProxyHandler.Instance.SendEvent under an event type for its
 * business area. Callbacks that carry a native pointer first unpack it with
 * APIMarshalHelper.DePackageApiStruct into a nullable struct, then wrap it in a data object; if
 * the unpack fails, that object stays null and is still sent wherever the handler sends
 * unconditionally. Some handlers also change shared state: condition-order replies queue follow-up
 * queries in Global, limit replies update Global counters, and successful basket edits send a new
 * basket query whose results are gathered in TempDataCollection.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Cache;
using Jallazo.Common.structs;
using Jallazo.Common.RequestResponse;
using System.Collections.Concurrent;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 信用平台回调函数处理类
    /// </summary>
    internal partial class StCreditServerEventHandler
    {
        /// <summary>
        /// Forwards the delete reply through RspOperateS07TPOVOrder with the DelTWAPPLUS flow type
        /// and the ManageSpotS07TPOVStock event. RspSK_S07_DelTWAPPLUSOrder sends this same pair
        /// directly.
        /// </summary>
        public void RspSK_S07_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelTWAPPLUS, AppWorkingFlowEventType.ManageSpotS07TPOVStock);

        }

        /// <summary>
        /// The comborder pointer is never read here. The helper gets a null id and only the query's
        /// sequence id, success flag and message, so this reply attaches no order data.
        /// </summary>
        public void RspSK_S07_QryVWAPPLUSOrder(nint comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryTWAPPLUS, AppWorkingFlowEventType.ManageSpotS07TPOVStock);

        }

        /// <summary>
        /// Run and stop are forwarded the same way as delete, each with its own TWAPPLUS flow type
        /// and the same ManageSpotS07TPOVStock event.
        /// </summary>
        public void RspSK_S07_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunTWAPPLUS, AppWorkingFlowEventType.ManageSpotS07TPOVStock);
        }

        public void RspSK_S07_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopTWAPPLUS, AppWorkingFlowEventType.ManageSpotS07TPOVStock);
        }

        public void RspSK_S07_QryVWAPPLUSOrderVolume(nint volume, bool success, int sequenceid, string msg, bool last)
        {
            // Only a successful reply produces an event. On failure nothing is posted, not even
            // msg.
            if (success == true)
            {
                //"--------获取账号的一个委托的分委托, 全量更新，有几个分委推送几次。---------------",code, comboid,..，status,refvol,fill, 

                S05OrderVolume? mOrderVolume = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                // Stays null when the pointer cannot be unpacked. The event is still sent in that
                // case, with a null mOrderVolume that still carries bIsLast.
                S05OrderVolumeData mOrderVolumeData = null;
                if (mOrderVolume != null)
                {
                    mOrderVolumeData = new S05OrderVolumeData(mOrderVolume.Value);
                }

                // Tagged with the QryVWAPPLUSOrderVolume flow type. Every other VWAPPLUS handler
                // in this file passes a TWAPPLUS flow type instead.
                Jallazo.Common.RequestResponse.ManageSkS07Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.QryVWAPPLUSOrderVolume);
                mCompleteResponse.mOrderVolume = mOrderVolumeData;
                mCompleteResponse.bIsLast = last;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mCompleteResponse);
            }
        }

        public void RspSK_S07_QryVWAPPLUSOrderVolumeDetail(nint volume, bool success, int sequenceid, string msg, bool last)
        {
        }

        public void RtnSK_S07_RTNVWAPPLUSOrderStatus(nint para)
        {
            // The native S05VWAPPLUSOrder is converted to the shared S05CombOrderData shape.
            // RtnSK_S07_RTNTWAPPLUSOrderStatus builds the same shape, so both kinds of status
            // arrive as combined-order data.
            S05VWAPPLUSOrder? mStockOrder = APIMarshalHelper.DePackageApiStruct<S05VWAPPLUSOrder>(para);
            S05CombOrderData mOrderData = null;
            // A failed unpack still posts an event, with mOrderData left null, so receivers must
            // allow for a null payload.
            if (mStockOrder != null)
            {
                mOrderData = new S05CombOrderData(mStockOrder.Value);
            }

            // Posted under QryTWAPPLUS, the flow type the TWAPPLUS status push also uses. It
            // carries no sequence id or success flag, only the order payload.
            Jallazo.Common.RequestResponse.ManageSkS07Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.QryTWAPPLUS);
            mCompleteResponse.mOrderData = mOrderData;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mCompleteResponse);
        }

        public void RspSK_S07_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.RunTWAPPLUS);
            // Copies the sequence id, success flag and error text into the response. The order id
            // argument is not forwarded.
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        /******************平台和下层交互的接口*************************/
        //////////////////////////////////////////
        ////TWAP+算法单
        //////////////////////////////////////////
        public void RspSK_S07_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // Same shape as the run reply: only sequence id, success flag and error text are sent,
            // with the AddTWAPPLUS flow type, and the id argument is dropped.
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.AddTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RspSK_S07_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.UptTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RspSK_S07_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.DelTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        /// <summary>
        /// The comborder pointer is not unpacked. This reply carries only the status fields under
        /// QryTWAPPLUS, which is the same flow type that status pushes use with order data
        /// attached.
        /// </summary>
        public void RspSK_S07_QryTWAPPLUSOrder(nint comborder, bool success, int sequenceid, string msg, bool last)
        {
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.QryTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RspSK_S07_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS07Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.StopTWAPPLUS);
            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mOprtResponse);
        }

        public void RtnSK_S07_RTNTWAPPLUSOrderStatus(nint para)
        {
            // Same conversion as the VWAPPLUS status push, here starting from S05TWAPPLUSOrder. A
            // failed unpack posts mOrderData as null.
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

        public void RspSK_S07_QryTWAPPLUSOrderVolume(nint volume, bool success, int sequenceid, string msg, bool last)
        {
            // As with the VWAPPLUS volume reply, nothing is posted on failure, so msg is never
            // forwarded from this callback.
            if (success == true)
            {
                //"--------获取账号的一个委托的分委托, 全量更新，有几个分委推送几次。---------------",code, comboid,..，status,refvol,fill, 
                S05OrderVolume? mOrderVolume = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);
                S05OrderVolumeData mOrderVolumeData = null;
                if (mOrderVolume != null)
                {
                    mOrderVolumeData = new S05OrderVolumeData(mOrderVolume.Value);
                }

                Jallazo.Common.RequestResponse.ManageSkS07Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.QryTWAPPLUSOrderVolume);
                mCompleteResponse.mOrderVolume = mOrderVolumeData;
                mCompleteResponse.bIsLast = last;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mCompleteResponse);
            }
        }

        public void RspSK_S07_QryTWAPPLUSOrderVolumeDetail(nint volume, bool success, int sequenceid, string msg, bool last)
        {

            // Detail records are unpacked as S05OrderVolumeDetail. They are then wrapped in the
            // same S05OrderVolumeData type, with the same QryTWAPPLUSOrderVolume flow type, as the
            // summary volume reply, so the flow type alone does not separate detail from summary
            // records.
            if (success == true)
            {
                //"--------获取账号的一个委托的分委托, 全量更新，有几个分委推送几次。---------------",code, comboid,..，status,refvol,fill, 
                S05OrderVolumeDetail? mOrderVolume = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);
                S05OrderVolumeData mOrderVolumeData = null;
                if (mOrderVolume != null)
                {
                    mOrderVolumeData = new S05OrderVolumeData(mOrderVolume.Value);
                }

                Jallazo.Common.RequestResponse.ManageSkS07Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS07Response(AppWorkingFlowType.QryTWAPPLUSOrderVolume);
                mCompleteResponse.mOrderVolume = mOrderVolumeData;
                mCompleteResponse.bIsLast = last;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS07TPOVStock, mCompleteResponse);
            }
        }

        /// <summary>
        /// All three command replies are posted under ManageSpotS05WithholdRight and differ only in
        /// flow type and OprtType. Add uses ForcedSuspension with Add, update uses ConsumeCommand
        /// with Upd, and delete uses ModifyCommand with Del.
        /// </summary>
        public void RspSK_ACCT_AddCommand(bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS05Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS05Response(AppWorkingFlowType.ForcedSuspension);
            mCompleteResponse.OprtSequenceId = sequenceid;
            mCompleteResponse.OprtSuccess = success;
            mCompleteResponse.OprtErrMsg = msg;
            mCompleteResponse.OprtType = SKOperationType.Add;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS05WithholdRight, mCompleteResponse);
        }

        public void RspSK_ACCT_UptCommand(bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS05Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS05Response(AppWorkingFlowType.ConsumeCommand);
            mCompleteResponse.OprtSequenceId = sequenceid;
            mCompleteResponse.OprtSuccess = success;
            mCompleteResponse.OprtErrMsg = msg;
            mCompleteResponse.OprtType = SKOperationType.Upd;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS05WithholdRight, mCompleteResponse);
        }

        public void RspSK_ACCT_DelCommand(bool success, int sequenceid, string msg)
        {
            Jallazo.Common.RequestResponse.ManageSkS05Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS05Response(AppWorkingFlowType.ModifyCommand);
            mCompleteResponse.OprtSequenceId = sequenceid;
            mCompleteResponse.OprtSuccess = success;
            mCompleteResponse.OprtErrMsg = msg;
            mCompleteResponse.OprtType = SKOperationType.Del;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS05WithholdRight, mCompleteResponse);
        }

        public void RspSK_ACCT_QryCommand(nint para, bool success, int sequenceid, string msg, bool last)
        {
            // Unlike the other S05 replies, success and msg are ignored here. The record is
            // unpacked and posted either way, mQfiiOrder is null when the unpack fails, and no
            // sequence id is set on the response.
            reqSkywayCommand? mstkywaycmd = APIMarshalHelper.DePackageApiStruct<reqSkywayCommand>(para);
            QFOrderData mQfiiOrder = null;

            if (mstkywaycmd != null)
            {
                mQfiiOrder = new QFOrderData(mstkywaycmd.Value);
            }

            Jallazo.Common.RequestResponse.ManageSkS05Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS05Response(AppWorkingFlowType.QryManageCommand);
            mCompleteResponse.mQfiiOrder = mQfiiOrder;
            // bIsLast passes the platform's last flag through, so a receiver can tell when the
            // final record of a multi-record query has arrived.
            mCompleteResponse.bIsLast = last;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS05WithholdRight, mCompleteResponse);
        }

        ////////////////////////////////////////////
        //////篮子交易
        ////////////////////////////////////////////
        public void RspSK_G_AddSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // Posts the add result first, then, only on success, sends a new basket query.
            ManageGBasketResponse mCompleteResponse = new ManageGBasketResponse(AppWorkingFlowType.AddGSpotBasket);
            mCompleteResponse.oprtSeqID = sequenceid;
            mCompleteResponse.oprtSuccess = success;
            mCompleteResponse.oprtErrMsg = msg;
            mCompleteResponse.oprtType = SKOperationType.Add;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotGBasket, mCompleteResponse);

            // The query is sent with an empty name and a new id taken from
            // SequenceManager.Instance.NextSkId, not the id of the request being answered. A
            // failed edit sends no query.
            if (success == true)
            {
                //刷新篮子
                StCreditServerUtility.ReqSK_G_QrySpotBasket(string.Empty, SequenceManager.Instance.NextSkId);
            }
        }

        public void RspSK_G_DelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // Unlike the add reply, this one and the update reply leave oprtType at its default.
            ManageGBasketResponse mCompleteResponse = new ManageGBasketResponse(AppWorkingFlowType.DelGSpotBasket);
            mCompleteResponse.oprtSeqID = sequenceid;
            mCompleteResponse.oprtSuccess = success;
            mCompleteResponse.oprtErrMsg = msg;


            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotGBasket, mCompleteResponse);

            if (success == true)
            {
                //刷新篮子
                StCreditServerUtility.ReqSK_G_QrySpotBasket(string.Empty, SequenceManager.Instance.NextSkId);
            }
        }

        public void RspSK_G_UptSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            ManageGBasketResponse mCompleteResponse = new ManageGBasketResponse(AppWorkingFlowType.ModifyGSpotBasket);
            mCompleteResponse.oprtSeqID = sequenceid;
            mCompleteResponse.oprtSuccess = success;
            mCompleteResponse.oprtErrMsg = msg;


            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotGBasket, mCompleteResponse);

            if (success == true)
            {
                //刷新篮子
                StCreditServerUtility.ReqSK_G_QrySpotBasket(string.Empty, SequenceManager.Instance.NextSkId);
            }
        }

        public void RspSK_G_QrySpotBasket(string name, nint spot, bool success, int sequenceid, string msg, bool last)
        {
            // Basket records are not posted as events. Each successful record goes to
            // TempDataCollection.TempCollGBasketData along with the basket name and the last flag.
            // On failure nothing is passed on, including the last flag.
            if (success == true)
            {
                GBasketItemData pBasket = null;
                stGSpotBasket? mbasket = APIMarshalHelper.DePackageApiStruct<stGSpotBasket>(spot);
                // If the unpack fails, pBasket stays null, but name and last are still handed to
                // TempDataCollection.
                if (mbasket != null)
                    pBasket = new GBasketItemData(mbasket.Value);

                TempDataCollection.TempCollGBasketData(name, pBasket, last);
            }
        }





        ////////////////////////////////////////////
        //////条件单
        ////////////////////////////////////////////
        public void RspSK_S09_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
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

        /// <summary>
        /// There are three outcomes. A successful reply with a readable order posts the full
        /// S09CondOrderData and returns. A failure, a zero pointer or a failed unpack all fall
        /// through to RspOperateS09CondOrder, which posts only the status fields with no order
        /// attached.
        /// </summary>
        public void RspSK_S09_QryCondOrder(nint comborder, bool success, int sequenceid, string msg, bool last)
        {
            // 调用方检验success == false 或 order == IntPtr.Zero

            if (success == true && comborder != IntPtr.Zero)
            {
                stCondOrder2? stOrder = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(comborder);

                if (stOrder != null)
                {
                    Jallazo.Common.RequestResponse.ManageSkS09Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS09Response(AppWorkingFlowType.QryS09CondOrder);
                    mCompleteResponse.StockCondOrder = new S09CondOrderData(stOrder.Value);
                    // Set to true because this branch runs only when success was true. msg and
                    // last are not copied onto this response.
                    mCompleteResponse.OprtSuccess = true;
                    mCompleteResponse.OprtSequenceId = sequenceid;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS09ConditionTrade, mCompleteResponse);

                    // When the market level is '2', a QryStockCondOrderAndLimit request for the
                    // Stock asset type is also queued in Global with isNeedQry set. Other levels
                    // queue nothing here, unlike the status push, which always queues one request.
                    if (stOrder.Value.cMarketLevel == '2')//创业板
                    {
                        AppQryExternalSystemParam mSysParam = new AppQryExternalSystemParam();
                        mSysParam.AssetType = AppAssetType.Stock;
                        mSysParam.Func = QryExternalSystemFunc.QryStockCondOrderAndLimit;
                        mSysParam.isNeedQry = true;
                        Jallazo.Common.Global.AddQryExternalSystemParam(mSysParam);
                    }

                    // Returning here stops the status-only reply below from also being posted for
                    // the same record.
                    return;
                }
            }

            RspOperateS09CondOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryS09CondOrder);
        }

        /// <summary>
        /// On success, stores MaxCondOrderLimitCnt in Global.maxSKConderLimitTime and the current
        /// count for the reported node through UpdateSkCondOrderCurr. A failed reply or unpack
        /// leaves both values as they were.
        /// </summary>
        public void RspSK_S09_QryStockCondOrderLimit(nint limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success == true)
            {
                stCondOrderLimitParam? stLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (stLimit != null)
                {
                    Jallazo.Common.Global.maxSKConderLimitTime = stLimit.Value.MaxCondOrderLimitCnt;
                    Jallazo.Common.Global.UpdateSkCondOrderCurr(stLimit.Value.node, stLimit.Value.CurrCondOrderCnt);
                }

            }
        }

        /// <summary>
        /// Same as the plain limit reply, but writes the rapid maximum and the per-node rapid count
        /// instead.
        /// </summary>
        public void RspSK_S09_QryStockRapidCondOrderLimit(nint limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success == true)
            {
                stCondOrderLimitParam? stLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (stLimit != null)
                {
                    Jallazo.Common.Global.maxSKRapidConderLimitTime = stLimit.Value.MaxCondOrderLimitCnt;
                    Jallazo.Common.Global.UpdateSkRapidCondOrderCurr(stLimit.Value.node, stLimit.Value.CurrCondOrderCnt);
                }

            }
        }

        /// <summary>
        /// Every status push posts one event and then queues exactly one external query. It queues
        /// the AndLimit variant when the order's market level is '2', and the plain
        /// QryStockCondOrder otherwise.
        /// </summary>
        public void RtnSK_S09_RTNCondOrderStatus(nint para)
        {
            // Example: if the pointer fails to unpack, mConditionOrder stays null. The event is
            // posted with a null StockCondOrder, and the else branch queues QryStockCondOrder.
            stCondOrder2? stOrder = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(para);
            S09CondOrderData mConditionOrder = null;

            if (stOrder != null)
            {
                mConditionOrder = new S09CondOrderData(stOrder.Value);
            }

            Jallazo.Common.RequestResponse.ManageSkS09Response mCompleteResponse = new Jallazo.Common.RequestResponse.ManageSkS09Response(AppWorkingFlowType.QryS09CondOrder);
            mCompleteResponse.StockCondOrder = mConditionOrder;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS09ConditionTrade, mCompleteResponse);
            // The null check comes first, so a failed unpack goes to the else branch instead of
            // reading cMarketLevel from a null object.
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

        /// <summary>
        /// Shared status-only reply for S09 operations. It copies sequence id, success flag and
        /// message, but unlike the S11 helper it does not copy the id argument.
        /// </summary>
        private void RspOperateS09CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            Jallazo.Common.RequestResponse.ManageSkS09Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS09Response(pWorkingFlow);

            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS09ConditionTrade, mOprtResponse);
        }

        public void RspSK_S09_UptCondOrder(string id, bool success, int sequenceid, string msg)
        {
        }

        ////////////////////////////////////////////
        //////条件单
        ////////////////////////////////////////////
        public void RspSK_S10_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // The S10 handlers mirror the S09 ones, using ManageSkS10Response, the S10 flow types
            // and the ManageCreditS10ConditionTrade event.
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

        /// <summary>
        /// Mirrors the S09 query reply, but builds S10CondOrderData into CreditCondOrder. For
        /// market level '2' it queues the CreditStock asset type with
        /// QryCreditStockCondOrderAndLimit.
        /// </summary>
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
                    // As in the S09 branch, OprtSuccess is true because success was checked above,
                    // and msg and last are not copied.
                    mCompleteResponse.OprtSequenceId = sequenceid;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageCreditS10ConditionTrade, mCompleteResponse);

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

        /// <summary>
        /// Credit counterpart of the S09 limit reply. It writes maxSKCreditConderLimitTime and
        /// updates the per-node count through UpdateSkCreditCondOrderCurr.
        /// </summary>
        public void RspSK_S10_QryStockCondOrderLimit(nint limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success == true)
            {
                stCondOrderLimitParam? stLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (stLimit != null)
                {
                    Jallazo.Common.Global.maxSKCreditConderLimitTime = stLimit.Value.MaxCondOrderLimitCnt;
                    Jallazo.Common.Global.UpdateSkCreditCondOrderCurr(stLimit.Value.node, stLimit.Value.CurrCondOrderCnt);
                }

            }
        }

        /// <summary>
        /// Rapid credit counterpart. It writes maxSKCreditRapidConderLimitTime and updates the
        /// per-node count through UpdateSkCreditRapidCondOrderCurr.
        /// </summary>
        public void RspSK_S10_QryRapidStockCondOrderLimit(nint limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success == true)
            {
                stCondOrderLimitParam? stLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (stLimit != null)
                {
                    Jallazo.Common.Global.maxSKCreditRapidConderLimitTime = stLimit.Value.MaxCondOrderLimitCnt;
                    Jallazo.Common.Global.UpdateSkCreditRapidCondOrderCurr(stLimit.Value.node, stLimit.Value.CurrCondOrderCnt);
                }

            }
        }

        /// <summary>
        /// Credit counterpart of RtnSK_S09_RTNCondOrderStatus. It follows the same rule of always
        /// queuing exactly one query, using the CreditStock asset type and the credit query
        /// functions.
        /// </summary>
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
            // A null order also falls to the else branch here, which queues
            // QryCreditStockCondOrder.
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

        /// <summary>
        /// S10 status-only reply. As in the S09 helper, the id argument is not forwarded.
        /// </summary>
        private void RspOperateS10CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            Jallazo.Common.RequestResponse.ManageSkS10Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS10Response(pWorkingFlow);

            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageCreditS10ConditionTrade, mOprtResponse);
        }

        public void RspSK_S10_UptCondOrder(string id, bool success, int sequenceid, string msg)
        {
        }

        /// <summary>
        /// Add-and-run is reported with the AddPosMan flow type, the same as a plain add, so the
        /// flow type alone does not separate the two.
        /// </summary>
        public void RspSK_S11_AddAndRunPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddPosMan);
        }

        public void RspSK_S11_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddPosMan);
        }

        public void RspSK_S11_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptPosMan);
        }

        public void RspSK_S11_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunPosMan);
        }
        public void RspSK_S11_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopPosMan);
        }

        public void RspSK_S11_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelPosMan);
        }

        /// <summary>
        /// comborder is not read. The reply carries a null OprtId and no position data.
        /// </summary>
        public void RspSK_S11_QryPosMan(nint comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS11PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryPosMan);
        }

        public void RtnSK_S11_RTNPosManStatus(nint para)
        {
            // A failed unpack still posts an event, with StockPosMan null, under the QryPosMan
            // flow type.
            stPosMan? stOrder = APIMarshalHelper.DePackageApiStruct<stPosMan>(para);
            S11PosManData mPosMan = null;

            if (stOrder != null)
            {
                mPosMan = new S11PosManData(stOrder.Value);
            }

            // Like the other pushes, this response carries no sequence id or success flag.
            Jallazo.Common.RequestResponse.ManageSkS11Response mCompleteResponse = new ManageSkS11Response(AppWorkingFlowType.QryPosMan);
            mCompleteResponse.StockPosMan = mPosMan;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS11PositionMan, mCompleteResponse);
        }

        /// <summary>
        /// Shared reply for both the S11 and S26 handlers, so S26 results are posted under
        /// ManageSpotS11PositionMan with the S11 flow types. Unlike the S09 and S10 helpers, it
        /// also copies the id into OprtId.
        /// </summary>
        private void RspOperateS11PosManOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            Jallazo.Common.RequestResponse.ManageSkS11Response mOprtResponse = new Jallazo.Common.RequestResponse.ManageSkS11Response(pWorkingFlow);

            mOprtResponse.OprtSequenceId = sequenceid;
            mOprtResponse.OprtSuccess = success;
            mOprtResponse.OprtErrMsg = msg;
            mOprtResponse.OprtId = id;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSpotS11PositionMan, mOprtResponse);
        }

        /// <summary>
        /// The S26 handlers pass the same arguments to the S11 helper as their S11 counterparts, so
        /// listeners receive them in the same form as S11 replies.
        /// </summary>
        public void RspSK_S26_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddPosMan);
        }

        public void RspSK_S26_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.UptPosMan);
        }

        public void RspSK_S26_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.RunPosMan);
        }

        public void RspSK_S26_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.StopPosMan);
        }

        public void RspSK_S26_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.DelPosMan);
        }

        public void RspSK_S26_QryPosMan(nint comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS11PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.QryPosMan);
        }

        /// <summary>
        /// As with S11, add-and-run is reported as AddPosMan.
        /// </summary>
        public void RspSK_S26_AddAndRunPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.AddPosMan);
        }
    }
}
