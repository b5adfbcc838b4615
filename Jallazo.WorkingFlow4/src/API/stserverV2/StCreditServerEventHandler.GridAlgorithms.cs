/*
 * Turns the reply callbacks and status pushes of the S17, S18, S19, S20, S22 and S23 algorithmic
 * order services into application events. Most reply callbacks (add, update, delete, query, run,
 * stop, end) pass their id, success flag, sequence id and message to RspOperateS07TPOVOrder,
 * together with a workflow type and an event channel. Several S22 add replies build a
 * ManageSkS05Response here instead. Status pushes unpack a native structure from an IntPtr with
 * APIMarshalHelper.DePackageApiStruct, wrap it in an order data object and send it as a query-type
 * response through AppProxyHandler.Instance.SendEvent. Channels are shared: S22 traffic goes out
 * on s17 and S23 traffic on s18. Subscribers therefore tell services apart by workflow type and
 * response class, not by channel alone.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StCreditServerEventHandler
    {

        //*********************************s17**************************************************
        //进取
        #region s17
        //policy VWAP Order
        //     RtnResponseVWAPOrder

        /**
         * 修改golAlgoVWAP算法下单
         */
        public void RspSK_S17_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Each S17 reply passes its four arguments unchanged to RspOperateS07TPOVOrder, the
            // helper that the algorithm regions here share. Only the workflow type and the channel
            // differ from method to method. Here an update reply becomes UPDATE_SKS07_VWAP_ORDER
            // on s17.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPDATE_SKS07_VWAP_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 删除golAlgoVWAP算法下单
         */
        public void RspSK_S17_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // A delete reply has the same arguments as an update reply, and only
            // DEL_SKS07_VWAP_ORDER differs. A listener on s17 must branch on the workflow type to
            // tell the two apart.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS07_VWAP_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 查询golAlgoVWAP算法下单
         */
        public void RspSK_S17_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Query replies forward null as the id, so only the success flag, sequence id and
            // message reach the helper for this case.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS07_VWAP_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 运行golAlgoVWAP算法下单
         */
        public void RspSK_S17_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS07_VWAP_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 暂停golAlgoVWAP算法下单 
         */
        public void RspSK_S17_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // Stop and end replies map to separate types, STOP_SKS07_VWAP_ORDER and
            // END_SKS07_VWAP_ORDER. A listener can therefore tell a pause from a final end.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS07_VWAP_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 结束golAlgoVWAP算法下单
         */
        public void RspSK_S17_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.END_SKS07_VWAP_ORDER, AppWorkingFlowEventType.s17);
        }

        /**
         * policy VWAP Order
         */

        public void RtnSK_S17_RTNVWAPOrderStatus(IntPtr para)
        {
            // Unpacks the S178VWAPOrder that the pointer refers to. The handler carries on whether
            // or not this yields a value.
            var obj = APIMarshalHelper.DePackageApiStruct<S178VWAPOrder>(para);

            S05CombOrderData ssob = null;
            // When unpacking yields null, ssob stays null. The event below is still sent, with
            // mOrderData null, so subscribers must allow for a status push that carries no order
            // data.
            if (obj != null)
                ssob = new S05CombOrderData(obj.Value);
            // The S17 push is wrapped in ManageSkS05Response and tagged QRY_SKS07_VWAP_ORDER, so
            // it reaches subscribers with the same type as a query reply. The S18 pushes further
            // down use ManageSkS07Response instead, although they decode the same S178 family of
            // structures.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.QRY_SKS07_VWAP_ORDER);
            resp.mOrderData = ssob;
            // Sending on the singleton proxy is the handler's only output. Nothing is returned to
            // the native caller.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }

        #endregion

        //*********************************s18**************************************************
        //进取2
        #region s18
        //Policy TWAP Order
        //RspResponseTWAPOrder
        /**
         * 创建s18算法下单 
         */
        public void RspSK_S18_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S18 TWAP replies go out on s18 with the SKS07 TWAP types. For example, an add reply
            // becomes ADD_SKS07_TWAP_ORDER on s18.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ADD_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 修改s18算法下单
         */
        public void RspSK_S18_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPDATE_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 删除s18算法下单
         */
        public void RspSK_S18_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 查询s18算法下单
         */
        public void RspSK_S18_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // As with S17, the query reply forwards a null id and the SKS07 TWAP query type.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 运行s18算法下单
         */
        public void RspSK_S18_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 暂停s18算法下单
         */
        public void RspSK_S18_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 结束s18算法下单
         */
        public void RspSK_S18_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.END_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }

        /**
         * Policy TWAP Order
         */
        public void RtnSK_S18_RTNTWAPOrderStatus(IntPtr para)
        {
            // Follows the same decode, wrap and send steps as the S17 push, but reads the
            // S178TWAPOrder layout.
            var obj = APIMarshalHelper.DePackageApiStruct<S178TWAPOrder>(para);
            S05CombOrderData ssob = null;
            if (obj != null)
                ssob = new S05CombOrderData(obj.Value);
            // This push uses ManageSkS07Response, whereas the S17 push uses ManageSkS05Response.
            // An s18 subscriber must expect this class, with S05CombOrderData in mOrderData.
            ManageSkS07Response resp = new ManageSkS07Response(AppWorkingFlowType.QRY_SKS07_TWAP_ORDER);
            resp.mOrderData = ssob;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s18, resp);
        }

        //S18 与 S17属于同一个服务
        //Policy VWAP Order
        //RspResponseVWAPOrder2
        /**
       * 创建s18算法下单 
       */
        public void RspSK_S18_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The VWAP replies of the S18 service reuse the TWAP workflow types. On s18, a VWAP
            // add reply and a TWAP add reply both arrive as ADD_SKS07_TWAP_ORDER, and nothing in
            // the type separates them.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ADD_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 修改s18算法下单
         */
        public void RspSK_S18_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPDATE_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 删除s18算法下单
         */
        public void RspSK_S18_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 查询s18算法下单
         */
        public void RspSK_S18_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // A VWAP query reply on S18 is reported as QRY_SKS07_TWAP_ORDER with a null id, the
            // same as a TWAP query reply.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 运行s18算法下单
         */
        public void RspSK_S18_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 暂停s18算法下单
         */
        public void RspSK_S18_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 结束s18算法下单
         */
        public void RspSK_S18_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.END_SKS07_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }


        /**
         * Policy VWAP Order
         */

        public void RtnSK_S18_RTNVWAPOrderStatus(IntPtr para)
        {
            // Decodes S178VWAPOrder, the same structure the S17 push uses, but routes the result
            // to s18 rather than s17.
            var obj = APIMarshalHelper.DePackageApiStruct<S178VWAPOrder>(para);
            S05CombOrderData ssob = null;
            if (obj != null)
                ssob = new S05CombOrderData(obj.Value);
            // This push is tagged QRY_SKS07_TWAP_ORDER, like the TWAP push above. An s18
            // subscriber sees VWAP and TWAP status through one type and one response class.
            ManageSkS07Response resp = new ManageSkS07Response(AppWorkingFlowType.QRY_SKS07_TWAP_ORDER);
            resp.mOrderData = ssob;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s18, resp);
        }



        #endregion

        //*********************************s19**************************************************
        //进取3
        #region s19
        public void RspSK_S19_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // S19 grid trade replies use the SKS15 grid trade types on channel s19. Here an
            // add-and-run reply becomes ADD_AND_RUN_SKS15_GRIDTRADE_ORDER.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ADD_AND_RUN_SKS15_GRIDTRADE_ORDER, AppWorkingFlowEventType.s19);
        }
        /**
         * 创建s19算法下单 
         */
        public void RspSK_S19_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // A plain add reply is reported with ADD_AND_RUN_SKS15_GRIDTRADE_ORDER, the same type
            // as the add-and-run reply above. Listeners receive one type for both.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ADD_AND_RUN_SKS15_GRIDTRADE_ORDER, AppWorkingFlowEventType.s19);
        }
        /**
         * 修改s19算法下单 
         */
        public void RspSK_S19_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // The update type in this region is spelled UPT_SKS15_GRIDTRADE_ORDER. Code that
            // matches on workflow type names must use this exact spelling.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPT_SKS15_GRIDTRADE_ORDER, AppWorkingFlowEventType.s19);
        }
        /**
         * 删除s19算法下单 
         */
        public void RspSK_S19_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS15_GRIDTRADE_ORDER, AppWorkingFlowEventType.s19);
        }
        /**
         * 查询s19算法下单 
         */
        public void RspSK_S19_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // A grid trade query reply forwards a null id with QRY_SKS15_GRIDTRADE_ORDER on s19.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS15_GRIDTRADE_ORDER, AppWorkingFlowEventType.s19);
        }
        /**
         * 运行s19算法下单 
         */
        public void RspSK_S19_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS15_GRIDTRADE_ORDER, AppWorkingFlowEventType.s19);
        }
        /**
         * 暂停s19算法下单 
         */
        public void RspSK_S19_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS15_GRIDTRADE_ORDER, AppWorkingFlowEventType.s19);
        }
        /**
         * 结束s19算法下单 
         */
        public void RspSK_S19_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.END_SKS15_GRIDTRADE_ORDER, AppWorkingFlowEventType.s19);
        }

        /// <summary>
        /// Grid trade pushes decode stGridTrade2 into BelsaRioRecordData rather than
        /// S05CombOrderData. Subscribers on s19 read a different order data class than the VWAP and
        /// TWAP channels.
        /// </summary>
        public void RtnSK_S19_RTNGridTradeStatus(IntPtr para)
        {
            var obj = APIMarshalHelper.DePackageApiStruct<stGridTrade2>(para);
            BelsaRioRecordData ssob = null;
            // When unpacking gives null, ssob stays null. The event is still sent, with no order
            // data.
            if (obj != null)
                ssob = new BelsaRioRecordData(obj.Value);
            // The response class is ManageSkS15Response, and its mOrderData holds
            // BelsaRioRecordData, not S05CombOrderData.
            ManageSkS15Response resp = new ManageSkS15Response(AppWorkingFlowType.QRY_SKS15_GRIDTRADE_ORDER);
            resp.mOrderData = ssob;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s19, resp);

        }
        #endregion

        //*********************************s20**************************************************
        //进取4
        #region s20
        public void RspSK_S20_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {

            // S20 follows the S19 layout, using the SKS16 grid trade types and channel s20.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ADD_AND_RUN_SKS16_GRIDTRADE_ORDER, AppWorkingFlowEventType.s20);
        }
        /**
         * 创建s20算法下单 
         */
        public void RspSK_S20_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {

            // As in S19, a plain add reply reuses the add-and-run type, here
            // ADD_AND_RUN_SKS16_GRIDTRADE_ORDER.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ADD_AND_RUN_SKS16_GRIDTRADE_ORDER, AppWorkingFlowEventType.s20);
        }
        /**
         * 修改s20算法下单
         */
        public void RspSK_S20_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {

            // The update type is UPDATE_SKS16_GRIDTRADE_ORDER, while S19 uses
            // UPT_SKS15_GRIDTRADE_ORDER. Code matching on these names has to list both spellings.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPDATE_SKS16_GRIDTRADE_ORDER, AppWorkingFlowEventType.s20);
        }
        /**
         * 删除s20算法下单
         */
        public void RspSK_S20_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS16_GRIDTRADE_ORDER, AppWorkingFlowEventType.s20);
        }
        /**
         * 查询s20算法下单
         */
        public void RspSK_S20_QryGridTrade(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {

            // A query reply forwards a null id with QRY_SKS16_GRIDTRADE_ORDER on s20.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS16_GRIDTRADE_ORDER, AppWorkingFlowEventType.s20);
        }
        /**
         * 运行s20算法下单
         */
        public void RspSK_S20_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS16_GRIDTRADE_ORDER, AppWorkingFlowEventType.s20);
        }
        /**
         * 暂停s20算法下单
         */
        public void RspSK_S20_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS16_GRIDTRADE_ORDER, AppWorkingFlowEventType.s20);
        }
        /**
         * 结束s20算法下单
         */
        public void RspSK_S20_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.END_SKS16_GRIDTRADE_ORDER, AppWorkingFlowEventType.s20);
        }

        /// <summary>
        /// Decodes the same stGridTrade2 layout as the S19 push into BelsaRioRecordData. Only the
        /// response class (ManageSkS16Response), the workflow type and the channel (s20) differ.
        /// </summary>
        public void RtnSK_S20_RTNGridTradeStatus(IntPtr para)
        {
            var obj = APIMarshalHelper.DePackageApiStruct<stGridTrade2>(para);
            BelsaRioRecordData ssob = null;
            // A null unpack result still produces an event, with mOrderData null.
            if (obj != null)
                ssob = new BelsaRioRecordData(obj.Value);
            ManageSkS16Response resp = new ManageSkS16Response(AppWorkingFlowType.QRY_SKS16_GRIDTRADE_ORDER);
            resp.mOrderData = ssob;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s20, resp);
        }
        #endregion


        //*********************************s22**************************************************
        //进取5
        #region s22
        //Policy TWAP Order
        //RspResponseTWAPOrder
        /**
        * 创建s22算法下单 
        */
        public void RspSK_S22_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // This S22 add reply does not go through RspOperateS07TPOVOrder. It fills a
            // ManageSkS05Response here, setting the sequence id, success flag, error message and
            // id before sending.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.ADD_AND_RUN_SKS05_TWAP_ORDER);
            // These four fields make up the whole reply. No order data is set on this response.
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            // S22 replies go out on s17 rather than on a channel of their own. s17 listeners
            // therefore also receive S22 traffic and must separate it from S17 by workflow type.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }
        /**
         * 创建s22算法下单 
         */
        public void RspSK_S22_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
           // The plain add reply is built field by field like the add-and-run reply, and carries
           // the same type, ADD_AND_RUN_SKS05_TWAP_ORDER.
           ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.ADD_AND_RUN_SKS05_TWAP_ORDER);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }
        /**
         * 修改s22算法下单 
         */
        public void RspSK_S22_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The remaining S22 TWAP replies use the SKS07P TPOV types, not TWAP types. For
            // example, an update reply becomes UPDATE_SKS07P_TPOV_ORDER on s17.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPDATE_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 删除s22算法下单 
         */
        public void RspSK_S22_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 查询s22算法下单 
         */
        public void RspSK_S22_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // An S22 TWAP query reply forwards a null id with QRY_SKS07P_TPOV_ORDER on s17.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 运行s22算法下单 
         */
        public void RspSK_S22_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 暂停s22算法下单 
        */
        public void RspSK_S22_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 结束s22算法下单 
         */
        public void RspSK_S22_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.END_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }

        /// <summary>
        /// Decodes an S22 TWAP status push from S223TWAPOrder into S05CombOrderData and sends it on
        /// s17.
        /// </summary>
        public void RtnSK_S22_RTNTWAPOrderStatus(IntPtr para)
        {
            var obj = APIMarshalHelper.DePackageApiStruct<S223TWAPOrder>(para);
            S05CombOrderData ssob = null;
            if (obj != null)
                ssob = new S05CombOrderData(obj.Value);
            // The S22 pushes in this region (TWAP, TPOV, VWAP and iceberg) all use this type and
            // ManageSkS05Response. Neither the type nor the class shows which algorithm produced
            // the push.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.QRY_SKS07P_TPOV_ORDER);
            resp.mOrderData = ssob;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }

        //Policy TPOV Order
        //RspResponseTPOVOrder2
        /**
          * 创建s22算法下单 
         */
        public void RspSK_S22_AddAndRunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The TPOV add-and-run reply is built the same way as the TWAP one, but with
            // ADD_AND_RUN_SKS07P_TPOV_ORDER.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.ADD_AND_RUN_SKS07P_TPOV_ORDER);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }
        /**
         * 创建s22算法下单 
         */
        public void RspSK_S22_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // As with TWAP, the plain TPOV add reply reuses the add-and-run type.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.ADD_AND_RUN_SKS07P_TPOV_ORDER);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }
        /**
         * 修改s22算法下单 
         */
        public void RspSK_S22_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPDATE_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 删除s22算法下单 
         */
        public void RspSK_S22_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 查询s22算法下单 
         */
        public void RspSK_S22_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // A TPOV query reply uses the same query type as a TWAP query reply, so the two look
            // identical on s17.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 运行s22算法下单 
         */
        public void RspSK_S22_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 暂停s22算法下单 
         */
        public void RspSK_S22_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 结束s22算法下单 
         */
        public void RspSK_S22_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.END_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }

        /// <summary>
        /// Decodes S223TPOVOrder with the same steps as the S22 TWAP push. The result reaches s17
        /// under QRY_SKS07P_TPOV_ORDER.
        /// </summary>
        public void RtnSK_S22_RTNTPOVOrderStatus(IntPtr para)
        {
            var obj = APIMarshalHelper.DePackageApiStruct<S223TPOVOrder>(para);
            S05CombOrderData ssob = null;
            // A null unpack result leaves mOrderData null, but the push is still forwarded.
            if (obj != null)
                ssob = new S05CombOrderData(obj.Value);
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.QRY_SKS07P_TPOV_ORDER);
            resp.mOrderData = ssob;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }

        //Policy VWAP Order
        //RspResponseVWAPOrder3
        /**
        * 创建s22算法下单 
        */
        public void RspSK_S22_AddAndRunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP add replies on S22 also carry ADD_AND_RUN_SKS07P_TPOV_ORDER. On s17, a VWAP add
            // looks the same as a TPOV add.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.ADD_AND_RUN_SKS07P_TPOV_ORDER);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }
        /**
         * 创建s22算法下单 
         */
        public void RspSK_S22_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.ADD_AND_RUN_SKS07P_TPOV_ORDER);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }
        /**
         * 修改s22算法下单 
         */
        public void RspSK_S22_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP update, delete, run, stop and end replies use the same SKS07P TPOV types as the
            // TPOV replies.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPDATE_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 删除s22算法下单 
         */
        public void RspSK_S22_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 查询s22算法下单 
         */
        public void RspSK_S22_QryVWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 运行s22算法下单 
         */
        public void RspSK_S22_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 暂停s22算法下单 
        */
        public void RspSK_S22_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 结束s22算法下单 
         */
        public void RspSK_S22_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.END_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }

        /**
         * 与ST设计不一致
         */
        public void RtnSK_S22_RTNVWAPOrderStatus(IntPtr para)
        {
            // Decodes S223VWAPOrder. Once wrapped, this push has the same type and response class
            // as the TWAP and TPOV pushes above.
            var obj = APIMarshalHelper.DePackageApiStruct<S223VWAPOrder>(para);
            S05CombOrderData ssob = null;
            if (obj != null)
                ssob = new S05CombOrderData(obj.Value);
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.QRY_SKS07P_TPOV_ORDER);
            resp.mOrderData = ssob;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }


        //Policy ICEBERG Order
        //RspResponseICEOrder2
        /**
        * 创建s22算法下单 
        */
        public void RspSK_S22_AddAndRunICEOrder(string id, bool success, int sequenceid, string msg)
        {

            // Iceberg add-and-run replies are built field by field like the other S22 adds, again
            // with ADD_AND_RUN_SKS07P_TPOV_ORDER on s17.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.ADD_AND_RUN_SKS07P_TPOV_ORDER);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }
        /**
         * 创建s22算法下单 
         */
        public void RspSK_S22_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {

            // The plain iceberg add reply carries the same add-and-run type.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.ADD_AND_RUN_SKS07P_TPOV_ORDER);
            resp.OprtSequenceId = sequenceid;
            resp.OprtSuccess = success;
            resp.OprtErrMsg = msg;
            resp.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }
        /**
         * 修改s22算法下单 
         */
        public void RspSK_S22_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {

            // Iceberg update, delete, query, run, stop and end replies reuse the SKS07P TPOV
            // types, following the same pattern as the VWAP replies.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPDATE_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 删除s22算法下单 
         */
        public void RspSK_S22_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 查询s22算法下单 
         */
        public void RspSK_S22_QryICEOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {

            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 运行s22算法下单 
         */
        public void RspSK_S22_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 暂停s22算法下单
        */
        public void RspSK_S22_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }
        /**
         * 结束s22算法下单 
         */
        public void RspSK_S22_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {

            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.END_SKS07P_TPOV_ORDER, AppWorkingFlowEventType.s17);
        }

        /// <summary>
        /// Decodes S223StSTICEOrder with the same steps as the other S22 pushes. Its name starts
        /// with cb, unlike the other push handlers, so any reference to it must use that exact
        /// spelling.
        /// </summary>
        public  void cbRtnSK_S22_RTNICEOrderStatus(IntPtr para)
        {
            var obj = APIMarshalHelper.DePackageApiStruct<S223StSTICEOrder>(para);
            S05CombOrderData ssob = null;
            if (obj != null)
                ssob = new S05CombOrderData(obj.Value);
            // The iceberg push is tagged QRY_SKS07P_TPOV_ORDER and sent on s17, like every other
            // S22 status push here.
            ManageSkS05Response resp = new ManageSkS05Response(AppWorkingFlowType.QRY_SKS07P_TPOV_ORDER);
            resp.mOrderData = ssob;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.s17, resp);
        }


        //Policy TWAP Order
        //RspResponseTWAPOrder2
        /**
         * 创建s23算法下单 
         */
        public void RspSK_S23_AddAndRunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S23 TWAP replies go to channel s18 with the SKS05 TWAP types, so s18 carries both
            // S18 and S23 traffic. For example, an add-and-run reply becomes ADD_SKS05_TWAP_ORDER
            // on s18.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ADD_SKS05_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
        * 创建s23算法下单 
        */
        public void RspSK_S23_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The plain add reply uses ADD_SKS05_TWAP_ORDER as well, so add and add-and-run look
            // the same on s18.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.ADD_SKS05_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 修改s23算法下单 
         */
        public void RspSK_S23_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.UPDATE_SKS05_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 删除s23算法下单 
         */
        public void RspSK_S23_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.DEL_SKS05_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 查询s23算法下单 
         */
        public void RspSK_S23_QryTWAPOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // An S23 query reply forwards a null id with QRY_SKS05_TWAP_ORDER on s18.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.QRY_SKS05_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 运行s23算法下单 
         */
        public void RspSK_S23_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.RUN_SKS05_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }
        /**
         * 暂停s23算法下单 
        */
        public void RspSK_S23_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {

            // A stop reply maps to STOP_SKS05_TWAP_ORDER on s18, following the same helper path as
            // the other S23 replies.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.STOP_SKS05_TWAP_ORDER, AppWorkingFlowEventType.s18);
        }

        #endregion
    }
}
