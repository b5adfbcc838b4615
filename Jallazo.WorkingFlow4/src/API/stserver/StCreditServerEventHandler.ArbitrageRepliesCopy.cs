/*
 * Turns callbacks from the credit strategy server into application events. Each handler either
 * copies a reply's outcome (success flag, sequence id, error text) or unpacks a native struct from
 * an IntPtr into a response object. It then passes that object to
 * AppProxyHandler.Instance.SendEvent on a channel chosen by strategy group: S01 to S04, plus a
 * separate channel for related S01 instruments. Query results arrive one row per call, and a last
 * flag ends each stream; the last row of the S01 fee, S02 instrument and S03 instrument queries
 * also raises a login-succeeded event, so those queries finish login. S02 instrument rows and S04
 * spot-basket rows go to TempDataCollection rather than straight to the event bus.
 */
#region using
using System;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
#endregion


namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// Holds no fields: every handler builds a new response object per callback and keeps nothing
    /// between calls, so any ordering of the rows in a query stream is left to the listeners and to
    /// TempDataCollection.
    /// </summary>
    internal class StCreditServerEventHandler
    {
        #region S01
        /// <summary>
        /// Reports the outcome of adding an S01 combined order. The id argument is not copied into
        /// the response, so listeners can match the reply to its request only by OprtSequenceId;
        /// the other S01 operation replies below follow the same shape.
        /// </summary>
        public void SkAddCombOrder(string id, bool success, int sequenceid, string msg) { 
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.AddS1CombOrder);
            // Sequence id, success flag and message are copied unchanged, with no checks, so a
            // failed operation reaches listeners with OprtSuccess false and its message in
            // OprtErrMsg.
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerMessage, response);
        }

        /// <summary>
        /// Same shape as the add reply; only the AppWorkingFlowType passed to the constructor tells
        /// listeners that this was a delete.
        /// </summary>
        public void SkDelCombOrder(string id, bool success, int sequenceid, string msg) {
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.DelS1CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerMessage, response);
        }

        public void SkUptCombOrder(string id, bool success, int sequenceid, string msg) { }

        /// <summary>
        /// Run reply on the shared S01 channel, told apart from the other replies only by
        /// RunS1CombOrder.
        /// </summary>
        public void SkRunCombOrder(string id, bool success, int sequenceid, string msg) {
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.RunS1CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerMessage, response);
        }

        /// <summary>
        /// Stop reply, again distinguished only by its workflow type.
        /// </summary>
        public void SkStopCombOrder(string id, bool success, int sequenceid, string msg) {
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.StopS1CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerMessage, response);
        }

        /// <summary>
        /// Manual-order reply. A new S01 operation reply is added by repeating this pattern with
        /// its own AppWorkingFlowType, since all of them share StCreditServerMessage.
        /// </summary>
        public void SkMannualCombOrder(string id, bool success, int sequenceid, string msg) {
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.MannualS1CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerMessage, response);
        }

        public void SkRtnCombOrderIdMap(IntPtr ptr) { }

        /// <summary>
        /// Unpacks a RequestMap from native memory and publishes it on the DealedRequestMap event
        /// rather than on the general S01 channel. A null unpack result means nothing usable came
        /// from the pointer, and the callback is dropped without any event.
        /// </summary>
        public void SkRtnRequestMap(IntPtr ptr) {
            var map = APIMarshalHelper.DePackageApiStruct<RequestMap>(ptr);
            if (map == null) return;

            var response = new ManageTradeResponse(AppWorkingFlowType.DealedRequestMap);
            // The null check above guards this Value access on the unpacked result.
            response.requestMap = map.Value;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DealedRequestMap, response);
        }

        /// <summary>
        /// Fee-parameter replies carry no id argument at all; the sequence id is the only link back
        /// to the request.
        /// </summary>
        public void SkAddFeeParam(bool success, int sequenceid, string msg) {
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.S01AddFeeParam);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerMessage, response);
        }

        public void SkDelFeeParam(bool success, int sequenceid, string msg) { }

        /// <summary>
        /// The fee update reply shares the S01 channel with the combined-order replies, and the
        /// S01UptFeeParam type is what tells them apart.
        /// </summary>
        public void SkUptFeeParam(bool success, int sequenceid, string msg) {
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.S01UptFeeParam);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerMessage, response);
        }

        /// <summary>
        /// Handles one row of the S01 fee-parameter query. The last row raises the S01
        /// login-succeeded event before the row itself is published. As a result, listeners see
        /// login complete ahead of the final fee row, and a last row that failed or could not be
        /// unpacked still completes login.
        /// </summary>
        public void SkQryFeeParam(IntPtr para, bool success, int sequenceid, string msg, bool last) {
            if (last)
            {
                var response = new ManageLoginResponse(AppWorkingFlowType.Login);
                response.ResponseStatus = AppResponseStatus.Succeeded;
                response.apiLoginType = ApiLoginType.S01_Login;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditLoginResponse, response);
            }

            // Rows are published only when success is true; a failed row sends nothing on the S01
            // channel, including its last flag.
            if (success)
            {
                var feeparam = APIMarshalHelper.DePackageApiStruct<S01FeeParam>(para);
                // Returning here on a null unpack happens after any login event has already gone
                // out, so the early exit cannot block login.
                if (feeparam == null) { return; }

                var response = new ManageSkS01Response(AppWorkingFlowType.QryS1FeeParam);
                response.S1FeeParam = feeparam.Value;
                // S1FeeIsLast carries the stream's end marker to the listener, which can then
                // treat the fee list as complete.
                response.S1FeeIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerMessage, response);
            }

            TraceHelper.Default.Assert(!success, "云帆 - 查询期现套利费率信息失败, " + msg);
        }
        #endregion S01

        #region S02
        /// <summary>
        /// S02 replies differ from S01 ones in two ways: they copy the id into OprtDataId, so
        /// listeners can tell which instrument or order a reply concerns, and they go out on the
        /// S02 channel.
        /// </summary>
        public void RspSK_S02_AddInstrument(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS02Response(AppWorkingFlowType.AddS2Instrument);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtDataId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS2Message, response);
        }

        /// <summary>
        /// Delete reply with the same fields as the add reply; only the workflow type differs.
        /// </summary>
        public void RspSK_S02_DelInstrument(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS02Response(AppWorkingFlowType.DelS2Instrument);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtDataId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS2Message, response);
        }

        public void RspSK_S02_UptInstrument(string id, bool success, int sequenceid, string msg) {
            
        }

        /// <summary>
        /// Handles one row of the S02 instrument query. As with the S01 fee query, the last row
        /// first raises the S02 login-succeeded event, whatever that row's success flag says.
        /// </summary>
        public void RspSK_S02_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last) 
        {
            if (last)
            {
                TraceHelper.Default.Info("S02合约收到最后一条啦");
                var response = new ManageLoginResponse(AppWorkingFlowType.Login);
                response.ResponseStatus = AppResponseStatus.Succeeded;
                response.apiLoginType = ApiLoginType.S02_Login;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditLoginResponse, response);
            }

            if (success)
            {
                // Instrument rows are not sent as events; they are handed to TempDataCollection,
                // which receives them one at a time together with the last flag.
                var instr = APIMarshalHelper.DePackageApiStruct<S02Instrument>(solution);
                S02InstrumentData s2Instr = null;
                if (instr != null)
                    s2Instr = new S02InstrumentData(instr.Value);
                // This is called even when the unpack gave null, passing a null item, so the last
                // flag still reaches the collection. A row whose success flag is false is not
                // forwarded at all.
                TempDataCollection.RtnS2Instrument(s2Instr, last);
            }
        }

        public void RspSK_S02_ManualCombOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS02Response(AppWorkingFlowType.MannualS2CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.OprtDataId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS2Message, response);
        }

        /// <summary>
        /// Publishes S02 order-query rows one by one, with IsDataLast marking the end. No login
        /// event is tied to this query.
        /// </summary>
        public void RspSK_S02_QryCombOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last) {
            TraceHelper.Default.Assert(!success, "云帆 - 查询ETF套利合约信息失败, " + msg);

            if (success)
            {
                var order = APIMarshalHelper.DePackageApiStruct<S02CombOrder>(comborder);
                // A row that cannot be unpacked is dropped here; if that row was the last one, no
                // event carries IsDataLast true.
                if (order == null) { return; }

                var s2Order = new S02CombOrderData(order.Value);

                var response = new ManageSkS02Response(AppWorkingFlowType.QryS2CombOrder);
                response.S2OrderData = s2Order;
                response.IsDataLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS2Message, response);
            }
        }

        public void RtnSK_S02_RTNInstrumentStatus(IntPtr para) { }

        /// <summary>
        /// Pushed S02 order status is built exactly like a query row and tagged QryS2CombOrder, so
        /// the same listener path updates the order. IsDataLast is not set here, so a push is not
        /// marked as the end of a query stream.
        /// </summary>
        public void RtnSK_S02_RTNOrderStatus(IntPtr para) {
            var order = APIMarshalHelper.DePackageApiStruct<S02CombOrder>(para);
            if (order == null) { return; }

            var s2Order = new S02CombOrderData(order.Value);

            var response = new ManageSkS02Response(AppWorkingFlowType.QryS2CombOrder);
            response.S2OrderData = s2Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS2Message, response);
        }
        #endregion S02

        #region S03
        /// <summary>
        /// 添加S3ETF框
        /// @param id 操作成功的ETFIndex
        /// @param success 添加成功状态
        /// @param sequenceid 序列号
        /// @param msg 错误消息
        /// </summary>
        public void RspSK_S03_AddInstrument(string id, bool success, int sequenceid, string msg)
        {
            // Unlike the S02 replies, S03 replies do not copy the id into the response; only
            // OprtSequenceId links them to a request.
            var response = new ManageSkS03Response(AppWorkingFlowType.AddS3Instrument);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
        }

        /// <summary>
        /// 删除S3ETF框
        /// @param id 操作成功的ETF Index
        /// @param success 删除是否成功
        /// @param sequenceid 序列号
        /// @param msg 错误消息
        /// </summary>
        public void RspSK_S03_DelInstrument(string id, bool success, int sequenceid, string msg)
        {
            // Same shape as the add reply on the S03 channel, with DelS3Instrument as its type.
            var response = new ManageSkS03Response(AppWorkingFlowType.DelS3Instrument);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
        }

        /// <summary>
        /// 查询ETF套利合约信息
        /// @param solution S3合约信息
        /// @param success 查询成功
        /// @param sequenceid 请求序列
        /// @param msg 错误提示
        /// @param last 是否最后一条
        /// </summary>
        public void RspSK_S03_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last)
        {
            // 先发消息登录, 这样即使最后一条数据为false，或者当前数据为false也能正确登录
            if (last)
            {
                TraceHelper.Default.Info("S03合约收到最后一条啦");
                var response = new ManageLoginResponse(AppWorkingFlowType.Login);
                response.ResponseStatus = AppResponseStatus.Succeeded;
                response.apiLoginType = ApiLoginType.S03_Login;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditLoginResponse, response);
            }

            if (success)
            {
                var instrument = APIMarshalHelper.DePackageApiStruct<S03Instrument>(solution);
                if (instrument == null) { return; }

                var s3Instrument = new S03InstrumentData(instrument.Value);

                // S03 query rows set OprtSuccess to true explicitly, which the S01 and S02 query
                // rows leave unset.
                var response = new ManageSkS03Response(AppWorkingFlowType.QryS3Instrument);
                response.S3InstData = s3Instrument;
                // S3InstIsLast marks the end of the stream for S03 listeners, separately from the
                // login event sent above.
                response.S3InstIsLast = last;
                response.OprtSuccess = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
            }
            else
            {
                // Failures are only logged; no S03 event goes out, so listeners never see a failed
                // instrument row or its last flag.
                TraceHelper.Default.Info($"查询S03合约失败，原因：{msg}");
            }
        }

        /// <summary>
        /// Combined-order add reply; like the instrument replies, it drops the id and relies on the
        /// sequence id.
        /// </summary>
        public void RspSK_S03_AddCombOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS03Response(AppWorkingFlowType.AddS3CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
        }

        public void RspSK_S03_DelCombOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS03Response(AppWorkingFlowType.DelS3CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
        }

        /// <summary>
        /// Unlike the other order queries, this one receives the order id as a separate argument.
        /// The id is passed into S03CombOrderData together with the unpacked struct, so the data
        /// object carries it rather than OprtDataId.
        /// </summary>
        public void RspSK_S03_QryCombOrder(string id, IntPtr comborder, bool success, int sequenceid, string msg, bool last) {
            if (success)
            {
                var order = APIMarshalHelper.DePackageApiStruct<S03CombOrder>(comborder);
                // A null unpack returns without logging or sending, so the row and its last flag
                // are lost.
                if (order == null) { return; }

                var s3Order = new S03CombOrderData(order.Value, id);

                var response = new ManageSkS03Response(AppWorkingFlowType.QryS3CombOrder);
                response.S3OrderData = s3Order;
                response.S3OrderIsLast = last;
                response.OprtSuccess = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
            }
            else
            {
                // A failed row is only logged and sends no event.
                TraceHelper.Default.Info($"查询S03委托失败，原因：{msg}");
            }
        }

        public void RspSK_S03_RunCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The run, stop and manual replies below differ only in their S03 workflow type.
            var response = new ManageSkS03Response(AppWorkingFlowType.RunS3CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
        }

        public void RspSK_S03_StopCombOrder(string id, bool success, int sequenceid, string msg)
        {
            var response = new ManageSkS03Response(AppWorkingFlowType.StopS3CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
        }

        public void RspSK_S03_ManualCombOrder(string id, bool success, int sequenceid, string msg)
        {
            var response = new ManageSkS03Response(AppWorkingFlowType.MannualS3CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
        }

        public void RtnSK_S03_RTNInstrumentStatus(IntPtr para) { }

        /// <summary>
        /// Pushed S03 order status receives the id the same way as query rows and reuses the
        /// QryS3CombOrder tag. S3OrderIsLast and OprtSuccess are not set, unlike on query rows.
        /// </summary>
        public void RtnSK_S03_RTNOrderStatus(string id, IntPtr para) {
            var order = APIMarshalHelper.DePackageApiStruct<S03CombOrder>(para);
            if (order == null) { return; }

            var s3Order = new S03CombOrderData(order.Value, id);

            var response = new ManageSkS03Response(AppWorkingFlowType.QryS3CombOrder);
            response.S3OrderData = s3Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS3Message, response);
        }
        #endregion S03

        #region S04
        /// <summary>
        /// 查询ETF框信息
        /// @param name 查询成功的ETF框，此名称与s4QryETFSubConstituents 的name是一致的
        /// @param spot 查询成功的ETF框
        /// @param success 查询是否成功
        /// @param sequenceid 序列号
        /// @param msg 错误消息
        /// @param last 是否最后一条消息
        /// </summary>
        public void RspSK_S04_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last)
        {
            // As with the S02 instrument rows, spot-basket rows go to TempDataCollection, with the
            // basket name passed beside the unpacked struct. A null unpack still forwards the name
            // and last flag with a null item.
            if (success)
            {
                // The basket is unpacked as the S01 spot-basket struct and wrapped in
                // S01SpotBasketItemData, so S04 baskets use the S01 basket layout.
                var order = APIMarshalHelper.DePackageApiStruct<stS01SpotBasket>(spot);
                S01SpotBasketItemData s4Order = null;
                if (order != null)
                    s4Order = new S01SpotBasketItemData(order.Value);
                TempDataCollection.RtnS4SpotBasket(name, s4Order, last);
            }
        }

        /// <summary>
        /// 查询ETF订单信息
        /// @param comborder 查询成功的ETF订单
        /// @param success 查询是否成功
        /// @param sequenceid 序列号
        /// @param msg 错误消息
        /// @param last 是否最后一条消息
        /// </summary>
        public void RspSK_S04_QryCombOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // There is no login event and no early return. A row that fails to unpack is still
            // published, with orderData null and isDataLast as received, so listeners see the end
            // of the list even then but must accept a null order.
            if (success)
            {
                var order = APIMarshalHelper.DePackageApiStruct<S04TWAPOrder>(comborder);
                S04CombOrderData s4Order = null;
                if (order != null)
                    s4Order = new S04CombOrderData(order.Value);

                var response = new ManageSkS04Response(AppWorkingFlowType.QryS4CombOrder);
                response.orderData = s4Order;
                response.isDataLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
            }
        }

        /// <summary>
        /// The basket name is not copied into the response; only the sequence id and outcome reach
        /// listeners.
        /// </summary>
        public void RspSK_S04_AddSpotBasket(string name, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.AddS4SpotBasket);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_S04_DelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            var response = new ManageSkS04Response(AppWorkingFlowType.DelS4SpotBasket);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_S04_UptSpotBasket(string name, bool success, int sequenceid, string msg) { }

        /// <summary>
        /// The TWAP combined-order replies below and the TPOV replies further down share the same
        /// S04 workflow types.
        /// </summary>
        public void RspSK_S04_AddCombOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.AddS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_StockSubMarket(bool success, int sequenceid, string msg) { }

        /// <summary>
        /// Update reply, tagged UptS4CombOrder, with the id dropped as in the other S04 replies.
        /// </summary>
        public void RspSK_S04_UptCombOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.UptS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_S04_DelCombOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.DelS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_S04_RunCombOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.RunS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_S04_StopCombOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.StopS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        /// <summary>
        /// 回传委托状态
        /// @param para 状态结果
        /// </summary>
        public void RtnSK_S04_RTNOrderStatus(IntPtr para)
        {
            // Unlike the S02 and S03 status pushes, a null unpack does not stop the event; it is
            // sent with orderData null.
            var order = APIMarshalHelper.DePackageApiStruct<S04TWAPOrder>(para);
            S04CombOrderData s4Order = null;
            if (order != null)
                s4Order = new S04CombOrderData(order.Value);

            // The push is tagged QryS4CombOrder so query rows and live status updates take one
            // path in the listeners; isDataLast is left unset.
            var response = new ManageSkS04Response(AppWorkingFlowType.QryS4CombOrder);
            response.orderData = s4Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        /// <summary>
        /// TPOV replies reuse the TWAP combined-order workflow types for add, update, delete, run
        /// and stop. Listeners therefore cannot tell the two order kinds apart by workflow type or
        /// channel.
        /// </summary>
        public void RspSK_S04_AddTPOVOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.AddS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_S04_UptTPOVOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.UptS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_S04_DelTPOVOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.DelS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_S04_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last){ }

        public void RspSK_S04_RunTPOVOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.RunS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RspSK_S04_StopTPOVOrder(string id, bool success, int sequenceid, string msg) {
            var response = new ManageSkS04Response(AppWorkingFlowType.StopS4CombOrder);
            response.OprtSequenceId = sequenceid;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }

        public void RtnSK_S04_RTNTPOVOrderStatus(IntPtr para)
        {
            // TPOV status is unpacked as its own struct but wrapped in the same S04CombOrderData
            // type. It is tagged QryS4CombOrder, so status updates for both order kinds feed one
            // listener path, and a null unpack is still published.
            var order = APIMarshalHelper.DePackageApiStruct<S04TPOVOrder>(para);
            S04CombOrderData s4Order = null;
            if (order != null)
                s4Order = new S04CombOrderData(order.Value);

            var response = new ManageSkS04Response(AppWorkingFlowType.QryS4CombOrder);
            response.orderData = s4Order;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerS4Message, response);
        }
        #endregion S04

        #region 定制
        /// <summary>
        /// 返回定制框信息
        /// @param ptr 定制框信息，更多信息请查看c# structs 的结构体定义
        /// </summary>
        public void OnSkywayRtnS01Instrument(IntPtr ptr)
        {
            // Unpacks the related S01 instrument and publishes it on its own channel,
            // StCreditServerRelS1Message, tagged QryRelS1Instrument. A null unpack drops the
            // callback without an event.
            var tht = APIMarshalHelper.DePackageApiStruct<DC_S01Instrument>(ptr);
            if (tht == null) { return; }

            var response = new ManageSkS01Response(AppWorkingFlowType.QryRelS1Instrument);
            var Instrument = new S01InstrumentData(tht.Value);
            response.S1InstData = Instrument;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StCreditServerRelS1Message, response);
        }
        #endregion
    }
}
