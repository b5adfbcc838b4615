/*
 * Receives server callbacks for VWAP and VWAP+/TWAP+ plans, account command whitelist entries,
 * spot baskets, stock and credit conditional orders, and position-management orders, and turns
 * each one into an app event. Pointer payloads are unpacked with
 * APIMarshalHelper.DePackageApiStruct into a nullable struct. When a struct is present it is
 * wrapped in a UI-side data object and attached to a Manage…Response tagged with an
 * AppWorkingFlowType. AppProxyHandler.Instance.SendEvent then dispatches the response on an event
 * type for its area. Some handlers instead write limit counters into Global, queue follow-up quota
 * queries, re-request the basket list, or hand basket rows to TempDataCollection.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.SkinUICommon;
using Jallazo.Utility;
using Jallazo.Cache;
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StCreditServerEventHandler
    {
        #region  稳赢vwap计划
        
        /// <summary>
        /// Handles one row of a VWAP order-volume reply. A failed reply sends nothing, and
        /// sequenceid and msg are never forwarded, so listeners learn nothing about failures from
        /// this path. bIsLast copies the server's last flag so a receiver can tell when a multi-row
        /// answer has ended.
        /// </summary>
        public void RspSK_S07_QryVWAPOrderVolume(System.IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                // The result is nullable. When it has no value, the response still goes out with
                // mOrderVolume null, so receivers must allow a null payload.
                S05OrderVolume? SKordervolume = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);

                S05OrderVolumeData skin_ordervolume = null;
                if (SKordervolume != null)
                    skin_ordervolume = new S05OrderVolumeData(SKordervolume.Value);
                ManageSkS07Response sKS07Response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07QryVWAPOrderVolumeRst);
                sKS07Response.mOrderVolume = skin_ordervolume;
                sKS07Response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, sKS07Response);
            }
        }

        /// <summary>
        /// Detail rows are unpacked as S05OrderVolumeDetail rather than S05OrderVolume, but they
        /// are wrapped in the same S05OrderVolumeData type. They are sent under the same flow type,
        /// WorkingFlowSkS07QryVWAPOrderVolumeRst, as the summary rows. The early return on failure
        /// has the same effect as the summary handler's if-block.
        /// </summary>
        public void RspSK_S07_QryVWAPOrderVolumeDetail(System.IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (!success)
                return;
            S05OrderVolumeDetail? SKordervolume = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);

            S05OrderVolumeData skin_ordervolume = null;
            if (SKordervolume != null)
                skin_ordervolume = new S05OrderVolumeData(SKordervolume.Value);
            ManageSkS07Response sKS07Response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07QryVWAPOrderVolumeRst);
            sKS07Response.mOrderVolume = skin_ordervolume;
            sKS07Response.bIsLast = last;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, sKS07Response);
        }
        
        /// <summary>
        /// Pushed status update for a VWAP order. It carries no success flag or sequence id because
        /// it does not answer a request. It goes out with the query-result flow type
        /// WorkingFlowSkS07QryVWAPOrderRst and the order in mOrderData, so a listener cannot tell a
        /// push from a query row by flow type alone.
        /// </summary>
        public void RtnSK_S07_RTNVWAPOrderStatus(System.IntPtr para)
        {
            S05VWAPOrder? SKorder = APIMarshalHelper.DePackageApiStruct<S05VWAPOrder>(para);

            S05CombOrderData skin_order = null;
            if (SKorder != null)
                skin_order = new S05CombOrderData(SKorder.Value);
            // bIsLast is not assigned here, unlike the volume handlers. Only the order payload is
            // set.
            ManageSkS07Response sKS07Response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07QryVWAPOrderRst);
            sKS07Response.mOrderData = skin_order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, sKS07Response);

        }

        #endregion

        #region  稳赢vwap+计划

        /// <summary>
        /// VWAP+ add result. The add, update, delete, query, run and stop handlers in this region
        /// differ only in the flow type they pass to RspOperateS07TPOVOrder. All of them pass
        /// EventSkS07QryVWAPOrder, the same event the VWAP handlers above use.
        /// </summary>
        public void RspSK_S07_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS07AddVWAPPLUSOrderRst, AppWorkingFlowEventType.EventSkS07QryVWAPOrder);
        }

        /// <summary>
        /// Update result, passed on with WorkingFlowSkS07UptVWAPPLUSOrderRst.
        /// </summary>
        public void RspSK_S07_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS07UptVWAPPLUSOrderRst, AppWorkingFlowEventType.EventSkS07QryVWAPOrder);
        }

        /// <summary>
        /// Delete result, passed on with WorkingFlowSkS07DelVWAPPLUSOrderRst.
        /// </summary>
        public void RspSK_S07_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS07DelVWAPPLUSOrderRst, AppWorkingFlowEventType.EventSkS07QryVWAPOrder);
        }

        /// <summary>
        /// The comborder pointer and the last flag are not read here. Only a null id and the
        /// outcome fields reach the helper, under WorkingFlowSkS07QryVWAPOrderRst, the flow type
        /// the status pushes use for order rows.
        /// </summary>
        public void RspSK_S07_QryVWAPPLUSOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg,
             AppWorkingFlowType.WorkingFlowSkS07QryVWAPOrderRst, AppWorkingFlowEventType.EventSkS07QryVWAPOrder);
        }

        /// <summary>
        /// Run result, passed on with WorkingFlowSkS07RunVWAPPLUSOrderRst.
        /// </summary>
        public void RspSK_S07_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS07RunVWAPPLUSOrderRst, AppWorkingFlowEventType.EventSkS07QryVWAPOrder);
        }

        /// <summary>
        /// Stop result, passed on with WorkingFlowSkS07StopVWAPPLUSOrderRst.
        /// </summary>
        public void RspSK_S07_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS07StopVWAPPLUSOrderRst, AppWorkingFlowEventType.EventSkS07QryVWAPOrder);
        }

        /// <summary>
        /// Same handling as RspSK_S07_QryVWAPOrderVolume. VWAP+ volume rows reuse the VWAP volume
        /// flow type WorkingFlowSkS07QryVWAPOrderVolumeRst and the same event, so listeners get
        /// VWAP and VWAP+ volume rows mixed under one tag. Failed replies send nothing.
        /// </summary>
        public void RspSK_S07_QryVWAPPLUSOrderVolume(System.IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                S05OrderVolume? SKordervolume = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);

                S05OrderVolumeData skin_ordervolume = null;
                if (SKordervolume != null)
                    skin_ordervolume = new S05OrderVolumeData(SKordervolume.Value);
                ManageSkS07Response sKS07Response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07QryVWAPOrderVolumeRst);
                sKS07Response.mOrderVolume = skin_ordervolume;
                sKS07Response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, sKS07Response);
            }
        }

        public void RspSK_S07_QryVWAPPLUSOrderVolumeDetail(System.IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
        }

        /// <summary>
        /// Pushed VWAP+ status. It unpacks S05VWAPPLUSOrder, which S05CombOrderData also has a
        /// constructor for, and sends it the same way as the VWAP push, under
        /// WorkingFlowSkS07QryVWAPOrderRst.
        /// </summary>
        public void RtnSK_S07_RTNVWAPPLUSOrderStatus(System.IntPtr para)
        {
            S05VWAPPLUSOrder? SKorder = APIMarshalHelper.DePackageApiStruct<S05VWAPPLUSOrder>(para);

            S05CombOrderData skin_order = null;
            if (SKorder != null)
                skin_order = new S05CombOrderData(SKorder.Value);
            ManageSkS07Response sKS07Response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07QryVWAPOrderRst);
            sKS07Response.mOrderData = skin_order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, sKS07Response);
        }
        #endregion
        #region 稳赢TWap+
        
        /// <summary>
        /// TWAP+ run result. Unlike the VWAP+ handlers, the TWAP+ handlers build the
        /// ManageSkS07Response inline, setting the sequence id, success flag and message directly,
        /// and they do not copy id. They reuse the VWAP+ flow types, here
        /// WorkingFlowSkS07RunVWAPPLUSOrderRst, so a listener on EventSkS07QryVWAPOrder sees TWAP+
        /// and VWAP+ results under the same tags.
        /// </summary>
        public void RspSK_S07_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07RunVWAPPLUSOrderRst);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, response);
        }

        
        /// <summary>
        /// Add result, built inline under WorkingFlowSkS07AddVWAPPLUSOrderRst.
        /// </summary>
        public void RspSK_S07_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07AddVWAPPLUSOrderRst);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, response);
        }

        
        /// <summary>
        /// Update result, built inline under WorkingFlowSkS07UptVWAPPLUSOrderRst.
        /// </summary>
        public void RspSK_S07_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07UptVWAPPLUSOrderRst);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, response);
        }

        
        /// <summary>
        /// Delete result, built inline under WorkingFlowSkS07DelVWAPPLUSOrderRst.
        /// </summary>
        public void RspSK_S07_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07DelVWAPPLUSOrderRst);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, response);
        }

        
        /// <summary>
        /// TWAP+ query result. Neither comborder nor last is read. Only the sequence id, success
        /// flag and message go out, under WorkingFlowSkS07QryVWAPOrderRst.
        /// </summary>
        public void RspSK_S07_QryTWAPPLUSOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07QryVWAPOrderRst);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, response);
        }

        
        /// <summary>
        /// Stop result, built inline under WorkingFlowSkS07StopVWAPPLUSOrderRst.
        /// </summary>
        public void RspSK_S07_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS07Response response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07StopVWAPPLUSOrderRst);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, response);
        }

        
        /// <summary>
        /// Pushed TWAP+ status, handled like the VWAP and VWAP+ pushes, with S05TWAPPLUSOrder as
        /// the native struct and mOrderData null when the unpack yields nothing.
        /// </summary>
        public void RtnSK_S07_RTNTWAPPLUSOrderStatus(System.IntPtr para)
        {
            S05TWAPPLUSOrder? sKorder = APIMarshalHelper.DePackageApiStruct<S05TWAPPLUSOrder>(para);

            S05CombOrderData skin_order = null;
            if (sKorder != null)
                skin_order = new S05CombOrderData(sKorder.Value);
            ManageSkS07Response sKS07Response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07QryVWAPOrderRst);
            sKS07Response.mOrderData = skin_order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, sKS07Response);
        }

        
        /// <summary>
        /// TWAP+ volume rows get their own flow type, WorkingFlowSkS07QryTWAPOrderVolumeRst.
        /// Listeners can therefore separate them from VWAP and VWAP+ volume rows even though the
        /// event is shared. A failed reply sends nothing.
        /// </summary>
        public void RspSK_S07_QryTWAPPLUSOrderVolume(System.IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                S05OrderVolume? SKordervolume = APIMarshalHelper.DePackageApiStruct<S05OrderVolume>(volume);

                S05OrderVolumeData skin_ordervolume = null;
                if (SKordervolume != null)
                    skin_ordervolume = new S05OrderVolumeData(SKordervolume.Value);
                ManageSkS07Response sKS07Response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07QryTWAPOrderVolumeRst);
                sKS07Response.mOrderVolume = skin_ordervolume;
                sKS07Response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, sKS07Response);
            }
        }
        
        /// <summary>
        /// Detail rows are unpacked as S05OrderVolumeDetail but share the TWAP volume flow type
        /// with the summary handler above. bIsLast marks the end of the detail stream.
        /// </summary>
        public void RspSK_S07_QryTWAPPLUSOrderVolumeDetail(System.IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                S05OrderVolumeDetail? SKordervolume = APIMarshalHelper.DePackageApiStruct<S05OrderVolumeDetail>(volume);

                S05OrderVolumeData skin_ordervolume = null;
                if (SKordervolume != null)
                    skin_ordervolume = new S05OrderVolumeData(SKordervolume.Value);
                ManageSkS07Response sKS07Response = new ManageSkS07Response(AppWorkingFlowType.WorkingFlowSkS07QryTWAPOrderVolumeRst);
                sKS07Response.mOrderVolume = skin_ordervolume;
                sKS07Response.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS07QryVWAPOrder, sKS07Response);
            }
        }
        #endregion



        #region 账户白名单

       
        /// <summary>
        /// Whitelist command add result. The response records SK_OPRT_ADD together with the
        /// sequence id, success flag and server message. It goes out on EventSkS05QryCommand, the
        /// same event that carries command query rows.
        /// </summary>
        public void RspSK_ACCT_AddCommand(bool success, int sequenceid, string msg)
        {
            ManageSkS05Response s05Response = new ManageSkS05Response(AppWorkingFlowType.WorkingFlowSkS05AddCommandRst);
            s05Response.OprtSequenceId = sequenceid;
            s05Response.OprtSuccess = success;
            s05Response.OprtErrMsg = msg;
            s05Response.OprtType = SKOperationType.SK_OPRT_ADD;


            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS05QryCommand, s05Response);
        }

        
        /// <summary>
        /// Modify result, with the same shape as the add handler but tagged SK_OPRT_MODFIY.
        /// </summary>
        public void RspSK_ACCT_UptCommand(bool success, int sequenceid, string msg)
        {      
            ManageSkS05Response s05Response = new ManageSkS05Response(AppWorkingFlowType.WorkingFlowSkS05UptCommandRst);         
            s05Response.OprtSequenceId = sequenceid;
            s05Response.OprtSuccess = success;
            s05Response.OprtErrMsg = msg;
            s05Response.OprtType = SKOperationType.SK_OPRT_MODFIY;


            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS05QryCommand, s05Response);

        }

        
        /// <summary>
        /// Delete result, with the same shape as the add handler but tagged SK_OPRT_DEL.
        /// </summary>
        public void RspSK_ACCT_DelCommand(bool success, int sequenceid, string msg)
        {
            ManageSkS05Response s05Response = new ManageSkS05Response(AppWorkingFlowType.WorkingFlowSkS05DelCommandRst);
            s05Response.OprtSequenceId = sequenceid;
            s05Response.OprtSuccess = success;
            s05Response.OprtErrMsg = msg;
            s05Response.OprtType = SKOperationType.SK_OPRT_DEL;


            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS05QryCommand, s05Response);

        }

      
        /// <summary>
        /// Command query row. The payload is unpacked and sent without looking at success. When the
        /// unpack yields nothing, mQfiiOrder is null. bIsLast tells a listener when the row set is
        /// complete.
        /// </summary>
        public void RspSK_ACCT_QryCommand(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {          
            reqSkywayCommand? Skorder = APIMarshalHelper.DePackageApiStruct<reqSkywayCommand>(para);

            QFOrderData story_order = null;
            if ((Skorder != null))
            {
                story_order = new QFOrderData(Skorder.Value);
            }

            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.WorkingFlowSkS05QryCommandRst);
            resp.mQfiiOrder = story_order;
            resp.bIsLast = last;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS05QryCommand, resp);
        }

        #endregion

        #region 篮子单


        /// <summary>
        /// 篮子单回调
        /// </summary>
        public void RspSK_G_AddSpotBasket(string name, bool success, int sequenceid, string msg)
        {

            
            // The outcome goes out on EventSkSFQryStockBasket tagged SK_OPRT_ADD. The delete and
            // update handlers below leave oprtType unset. The event is sent before the refresh
            // request, so listeners see the operation result first.
            ManageGBasketResponse spotBasket = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowSkSGAddSpotBasketRst);
            spotBasket.oprtSeqID = sequenceid;
            spotBasket.oprtSuccess = success;
            spotBasket.oprtErrMsg = msg;
            spotBasket.oprtType = SKOperationType.SK_OPRT_ADD;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkSFQryStockBasket, spotBasket);

            // After a successful add, the basket query is sent again with an empty name and a
            // fresh id from SequenceManager.Instance.NextSkId. Its rows come back through
            // RspSK_G_QrySpotBasket. A failed add triggers no new query.
            if(success)
                StCreditServerUtility.ReqSK_G_QrySpotBasket("", SequenceManager.Instance.NextSkId);
        }
       
        public void RspSK_G_DelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            
            // Delete result on the basket event, without an oprtType.
            ManageGBasketResponse spotBasket = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowSkGDelSpotBasketRst);
            spotBasket.oprtSeqID = sequenceid;
            spotBasket.oprtSuccess = success;
            spotBasket.oprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkSFQryStockBasket, spotBasket);
            // A successful delete is followed by the same basket query as after an add.
            if (success)
                StCreditServerUtility.ReqSK_G_QrySpotBasket("", SequenceManager.Instance.NextSkId);
        }
       
        public void RspSK_G_UptSpotBasket(string name, bool success, int sequenceid, string msg)
        {            
            // Update result on the basket event, without an oprtType.
            ManageGBasketResponse spotBasket = new ManageGBasketResponse(AppWorkingFlowType.WorkingFlowSkGUptSpotBasketRst);
            spotBasket.oprtSeqID = sequenceid;
            spotBasket.oprtSuccess = success;
            spotBasket.oprtErrMsg = msg;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkSFQryStockBasket, spotBasket);
            // A successful update is followed by the same basket query as after an add.
            if (success)
                StCreditServerUtility.ReqSK_G_QrySpotBasket("", SequenceManager.Instance.NextSkId);
        }
       
        /// <summary>
        /// Basket query row. No event is raised here. Each row, or null when the unpack yields
        /// nothing, is passed to TempDataCollection.TempCollGBasketData along with the basket name
        /// and the last flag. Failed replies never reach that call.
        /// </summary>
        public void RspSK_G_QrySpotBasket(string name, System.IntPtr spot, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                GBasketItemData basketItemData = null;
                stGSpotBasket? spotBasket = APIMarshalHelper.DePackageApiStruct<stGSpotBasket>(spot);
                if (spotBasket != null)
                {
                    basketItemData = new GBasketItemData(spotBasket.Value);
                }
                TempDataCollection.TempCollGBasketData(name, basketItemData, last);
            }
        }
        #endregion

        #region 股指条件/极速单
       
        /// <summary>
        /// Stock conditional or rapid order add result, routed through RspOperateS09CondOrder. That
        /// helper wraps the outcome in a ManageSkS09Response and sends it on
        /// EventSkS09QryCondOrder.
        /// </summary>
        public void RspSK_S09_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS09CondOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS09AddCondOrderRst);
        }

        
        /// <summary>
        /// Cancel result, under WorkingFlowSkS09CancelCondOrderRst.
        /// </summary>
        public void RspSK_S09_CancelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS09CondOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS09CancelCondOrderRst);
        }

        
        /// <summary>
        /// Delete result, under WorkingFlowSkS09DelCondOrderRst.
        /// </summary>
        public void RspSK_S09_DelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS09CondOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS09DelCondOrderRst);
        }

        
        /// <summary>
        /// Query result. comborder and last are not read. The helper sends only the sequence id,
        /// success flag and message under WorkingFlowSkS09QryCondOrderRst, which is also the flow
        /// type the status push uses.
        /// </summary>
        public void RspSK_S09_QryCondOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS09CondOrder(null, success, sequenceid, msg,
            AppWorkingFlowType.WorkingFlowSkS09QryCondOrderRst);
        }

        
        /// <summary>
        /// Stores the stock conditional-order limit: MaxCondOrderLimitCnt goes to
        /// Global.maxSKConderLimitTime and CurrCondOrderCnt goes to
        /// Global.currnetSKConderLimitTime. No event is raised, so code sees the new values only
        /// when it next reads those fields. A failed reply or an empty unpack leaves the previous
        /// values in place.
        /// </summary>
        public void RspSK_S09_QryStockCondOrderLimit(System.IntPtr limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                var limit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (limit != null)
                {
                    Global.maxSKConderLimitTime = limit.Value.MaxCondOrderLimitCnt;
                    Global.currnetSKConderLimitTime = limit.Value.CurrCondOrderCnt;
                }
            }
        }

        
        /// <summary>
        /// Same as the limit handler above, but for rapid orders. It writes
        /// Global.maxSKRapidConderLimitTime and Global.currnetSKRapidConderLimitTime.
        /// </summary>
        public void RspSK_S09_QryStockRapidCondOrderLimit(System.IntPtr limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                var rapidLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (rapidLimit != null)
                {
                    Global.maxSKRapidConderLimitTime = rapidLimit.Value.MaxCondOrderLimitCnt;
                    Global.currnetSKRapidConderLimitTime = rapidLimit.Value.CurrCondOrderCnt;
                }
            }
        }

        
        /// <summary>
        /// Pushed status of a stock conditional order. The order is first sent on
        /// EventSkS09QryCondOrder under the query-result flow type. A follow-up Financing_Stock
        /// query is then queued through Global.AddQryExternalSystemParam with isNeedQry set.
        /// </summary>
        public void RtnSK_S09_RTNCondOrderStatus(System.IntPtr para)
        {
            stCondOrder2? sKorder = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(para);

            S09CondOrderData skin_order = null;
            if (sKorder != null)
                skin_order = new S09CondOrderData(sKorder.Value);
            ManageSkS09Response sKS09Response = new ManageSkS09Response(AppWorkingFlowType.WorkingFlowSkS09QryCondOrderRst);
            sKS09Response.StockCondOrder = skin_order;
            // The follow-up query depends on cMarketLevel. The value '2' queues RAPID_LIMIT_STOCK,
            // and any other value queues QUOTA_STOCK. A null order also queues QUOTA_STOCK: a push
            // whose unpack fails leaves skin_order null, fails the first check, and takes the else
            // branch.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS09QryCondOrder, sKS09Response);
            //查询股指条件单额度
            if (skin_order != null && skin_order.cMarketLevel =='2') //JallazoEnumType.MarketLevel.极速单
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam() { AssetType = AppAssetType.Financing_Stock, Func = QryExternalSystemFunc.RAPID_LIMIT_STOCK, isNeedQry = true });
            else
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam() { AssetType = AppAssetType.Financing_Stock, Func = QryExternalSystemFunc.QUOTA_STOCK, isNeedQry = true });
        }

        /// <summary>
        /// Shared reply path for S09 operations. It copies the sequence id, success flag and
        /// message into a ManageSkS09Response for the given flow type and sends it on
        /// EventSkS09QryCondOrder. id is accepted but not placed on the response, unlike the S11
        /// helper, which sets OprtId.
        /// </summary>
        private void RspOperateS09CondOrder(string id, bool success, int sequenceid, string msg,
            AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS09Response response = new ManageSkS09Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS09QryCondOrder, response);
        }

        //不需要实现不支持修改
        
        public void RspSK_S09_UptCondOrder(string id, bool success, int sequenceid, string msg)
        {
        }
        #endregion

        #region 信用条件/极速单

        
        /// <summary>
        /// Credit conditional or rapid order add result, routed through RspOperateS10CondOrder on
        /// EventSkS10QryCondOrder.
        /// </summary>
        public void RspSK_S10_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS10CondOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS10AddCondOrderRst);
        }

        
        /// <summary>
        /// Cancel result, under WorkingFlowSkS10CancelCondOrderRst.
        /// </summary>
        public void RspSK_S10_CancelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS10CondOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS10CancelCondOrderRst);
        }

        
        /// <summary>
        /// Delete result, under WorkingFlowSkS10DelCondOrderRst.
        /// </summary>
        public void RspSK_S10_DelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS10CondOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS10DelCondOrderRst);
        }

        
        /// <summary>
        /// Query result. comborder and last are not read. Only the outcome fields go out, under
        /// WorkingFlowSkS10QryCondOrderRst, which is shared with the S10 status push.
        /// </summary>
        public void RspSK_S10_QryCondOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS10CondOrder(null, success, sequenceid, msg,
            AppWorkingFlowType.WorkingFlowSkS10QryCondOrderRst);
        }

        
        /// <summary>
        /// Writes the credit conditional-order limit into Global.maxSKCreditConderLimitTime and
        /// Global.currnetSKCreditConderLimitTime. Failure or an empty unpack leaves the previous
        /// values, and no event is sent.
        /// </summary>
        public void RspSK_S10_QryStockCondOrderLimit(System.IntPtr limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                var limit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (limit != null)
                {
                    Global.maxSKCreditConderLimitTime = limit.Value.MaxCondOrderLimitCnt;
                    Global.currnetSKCreditConderLimitTime = limit.Value.CurrCondOrderCnt;
                }
            }
        }

        
        /// <summary>
        /// Rapid variant of the credit limit handler. It writes
        /// Global.maxSKCreditRapidConderLimitTime and Global.currnetSKCreditRapidConderLimitTime
        /// under the same conditions.
        /// </summary>
        public void RspSK_S10_QryRapidStockCondOrderLimit(System.IntPtr limitparam, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                var rapidLimit = APIMarshalHelper.DePackageApiStruct<stCondOrderLimitParam>(limitparam);
                if (rapidLimit != null)
                {
                    Global.maxSKCreditRapidConderLimitTime = rapidLimit.Value.MaxCondOrderLimitCnt;
                    Global.currnetSKCreditRapidConderLimitTime = rapidLimit.Value.CurrCondOrderCnt;
                }
            }
        }

        
        /// <summary>
        /// Pushed status of a credit conditional order, sent as CreditCondOrder on
        /// EventSkS10QryCondOrder.
        /// </summary>
        public void RtnSK_S10_RTNCondOrderStatus(System.IntPtr para)
        {
            stCondOrder2? sKorder = APIMarshalHelper.DePackageApiStruct<stCondOrder2>(para);

            S10CondOrderData skin_order = null;
            if (sKorder != null)
                skin_order = new S10CondOrderData(sKorder.Value);
            ManageSkS10Response sKS10Response = new ManageSkS10Response(AppWorkingFlowType.WorkingFlowSkS10QryCondOrderRst);
            sKS10Response.CreditCondOrder = skin_order;
            // After the event is sent, a Financing_Securities follow-up query is queued.
            // cMarketLevel '2' selects RAPID_LIMIT_CREDIT. Any other value, or a null order,
            // selects QUOTA_CREDIT.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS10QryCondOrder, sKS10Response);
            //查询融券条件单额度
            if (skin_order != null && skin_order.cMarketLevel =='2')
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam() { AssetType = AppAssetType.Financing_Securities, Func = QryExternalSystemFunc.RAPID_LIMIT_CREDIT, isNeedQry = true });
            else
                Global.AddQryExternalSystemParam(new AppQryExternalSystemParam() { AssetType = AppAssetType.Financing_Securities, Func = QryExternalSystemFunc.QUOTA_CREDIT, isNeedQry = true });
            
        }

        /// <summary>
        /// Shared reply path for S10 operations, in the same shape as the S09 helper. It sends the
        /// sequence id, success flag and message on EventSkS10QryCondOrder and does not store id.
        /// </summary>
        private void RspOperateS10CondOrder(string id, bool success, int sequenceid, string msg,
            AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS10Response response = new ManageSkS10Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS10QryCondOrder, response);
        }
       
        
        public void RspSK_S10_UptCondOrder(string id, bool success, int sequenceid, string msg)
        {
        }

        #endregion

        #region 个股期权

      
        /// <summary>
        /// The add-and-run result uses the same flow type as a plain add,
        /// WorkingFlowSkS11AddPosManRst, so listeners cannot tell the two apart by flow type.
        /// </summary>
        public void RspSK_S11_AddAndRunPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11AddPosManRst);
        }

        
        /// <summary>
        /// Add result, passed on with its id so listeners can match it through OprtId.
        /// </summary>
        public void RspSK_S11_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11AddPosManRst);
        }

        
        /// <summary>
        /// Update result, under WorkingFlowSkS11UptPosManRst.
        /// </summary>
        public void RspSK_S11_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11UptPosManRst);
        }

        
        /// <summary>
        /// Run result, under WorkingFlowSkS11RunPosManRst.
        /// </summary>
        public void RspSK_S11_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11RunPosManRst);
        }

        
        /// <summary>
        /// Stop result, under WorkingFlowSkS11StopPosManRst.
        /// </summary>
        public void RspSK_S11_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11StopPosManRst);
        }

        
        /// <summary>
        /// Delete result, under WorkingFlowSkS11DelPosManRst.
        /// </summary>
        public void RspSK_S11_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11DelPosManRst);
        }

        
        /// <summary>
        /// Query result. comborder and last are not read, and id is null, so OprtId on this
        /// response is null.
        /// </summary>
        public void RspSK_S11_QryPosMan(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS11PosManOrder(null, success, sequenceid, msg,
            AppWorkingFlowType.WorkingFlowSkS11QryPosManRst);
        }

        
        /// <summary>
        /// Pushed position-management status. stPosMan is wrapped as S11PosManData, or left null
        /// when the unpack yields nothing. It is sent as StockPosMan under
        /// WorkingFlowSkS11QryPosManRst on EventSkS11QryPosMan.
        /// </summary>
        public void RtnSK_S11_RTNPosManStatus(System.IntPtr para)
        {
            stPosMan? posMan = APIMarshalHelper.DePackageApiStruct<stPosMan>(para);

            S11PosManData skin_PosMan = null;
            if (posMan != null)
                skin_PosMan = new S11PosManData(posMan.Value);
            ManageSkS11Response sKS11Response = new ManageSkS11Response(AppWorkingFlowType.WorkingFlowSkS11QryPosManRst);
            sKS11Response.StockPosMan = skin_PosMan;


            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS11QryPosMan, sKS11Response);
        }

        /// <summary>
        /// Shared reply path for S11 and S26 operations. It copies the sequence id, success flag,
        /// message and id into a ManageSkS11Response for the given flow type and sends it on
        /// EventSkS11QryPosMan.
        /// </summary>
        private void RspOperateS11PosManOrder(string id, bool success, int sequenceid, string msg,
            AppWorkingFlowType pWorkingFlow)
        {

            ManageSkS11Response response = new ManageSkS11Response(pWorkingFlow);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventSkS11QryPosMan, response);
        }
        #endregion

        #region 个股特色

        
        /// <summary>
        /// S26 results reuse the S11 helper and the S11 flow types, so they arrive on
        /// EventSkS11QryPosMan in the same form as S11 results.
        /// </summary>
        public void RspSK_S26_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11AddPosManRst);
        }

        
        /// <summary>
        /// Update result, under WorkingFlowSkS11UptPosManRst.
        /// </summary>
        public void RspSK_S26_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11UptPosManRst);
        }

        
        /// <summary>
        /// Run result, under WorkingFlowSkS11RunPosManRst.
        /// </summary>
        public void RspSK_S26_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11RunPosManRst);
        }

        
        /// <summary>
        /// Stop result, under WorkingFlowSkS11StopPosManRst.
        /// </summary>
        public void RspSK_S26_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11StopPosManRst);
        }

        
        /// <summary>
        /// Delete result, under WorkingFlowSkS11DelPosManRst.
        /// </summary>
        public void RspSK_S26_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS11PosManOrder(id, success, sequenceid, msg,
               AppWorkingFlowType.WorkingFlowSkS11DelPosManRst);
        }
        #endregion
    }
}
