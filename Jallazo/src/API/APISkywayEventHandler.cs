/*
 * Turns callbacks from the native server client into application events. Each handler unpacks any
 * struct pointer it receives, wraps the result in a response object for its strategy family, and
 * sends it through AppProxyHandler.Instance.SendEvent on a channel chosen by that family. Some
 * query rows go to TempDataCollection instead. Operation replies mostly copy the sequence id,
 * success flag and message; query replies forward rows with a last flag; status pushes reuse the
 * queried flow type of their family. The last reply of the S01 and S06 fee queries and of the S02
 * and S03 instrument queries sends ServerLoginComplete, and those logins finish only through that
 * event. The handlers read or write only two pieces of instance state: the three login flags and
 * the two trader handles, and the handles must be set before request maps arrive.
 */
using System;
using System.Globalization;
using System.Linq;

using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.WorkingFlow;
using AppProxyHandler = Jallazo.WorkingFlow.AppProxyHandler;
using structs = Jallazo.Common.structs;

namespace Jallazo.API
{
    /// <summary>
    /// Receives the callbacks of the server client and turns each one into an application event
    /// sent through AppProxyHandler, or into rows handed to TempDataCollection. Every handler
    /// builds a fresh response object, so no response is shared between two events.
    /// </summary>
    internal class APISkywayEventHandler
    {
        /// <summary>
        /// Native trader handles. SkRtnRequestMap passes them to the direct-connection layer, so
        /// they must be assigned before request maps arrive. Until then they are still IntPtr.Zero.
        /// </summary>
        public IntPtr mStockTrader = IntPtr.Zero;
        /// <summary>
        /// Passed to DC_AddRequestMap as the second handle, right after mStockTrader, so the order
        /// of the two handles in that call matters. It is read at call time and is never assigned
        /// inside this class.
        /// </summary>
        public IntPtr mFutureTrader = IntPtr.Zero;

        /// <summary>
        /// Each login flag is set to true only by a successful login callback. Nothing in this
        /// class sets it back to false.
        /// </summary>
        public bool STOCKLOGINED = false;
        /// <summary>
        /// Written only by OnSkLoginCredit on a successful reply. The field is public, so code
        /// outside this class can read it or reset it.
        /// </summary>
        public bool CREDITLOGINED = false;
        /// <summary>
        /// The name is used as declared. OnSkLoginFuture is the only method in this class that
        /// writes it, and it only ever writes true.
        /// </summary>
        public bool FUTUTELOGINED = false;

        private readonly object mLocker = new object();

        /// <summary>
        /// Takes no arguments and does no setup. The trader handles stay IntPtr.Zero and the flags
        /// stay false until a caller or a callback changes them.
        /// </summary>
        public APISkywayEventHandler() { }
        //服务端 
        public void OnSkywayConnected()
        {
            // The trace line is written before the response is built, so the connect is logged
            // even if something later in the method throws.
            TraceHelper.Default.Info("星途服务端已连接");
            
            // The flow type, login type, status and message here match the success branch of
            // OnSkywayLoginAllRsp, so a connect and a successful login-all reply produce identical
            // events.
            ManageLoginResponse logrsp1 = new ManageLoginResponse(AppWorkingFlowType.ApplicationLoginAll);
            logrsp1.apiLoginType = ApiLoginType.Ws_ALLLogin;
            logrsp1.ResponseStatus = AppResponseStatus.Succeed;
            logrsp1.ResponseMessage = "SkyWay-星途服务端已连接";
            // ServerApplicationLogin is the channel this class uses for every ManageLoginResponse
            // it sends: connect, disconnect, init, login, logout, login completion and log-system
            // login.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, logrsp1);
        }
        /// <summary>
        /// A disconnect uses the same flow type and login type as a connect, with status Exception.
        /// Listeners tell the two apart only by ResponseStatus.
        /// </summary>
        public void OnSkywayDisConnected()
        {
            // Nothing here clears STOCKLOGINED, CREDITLOGINED or FUTUTELOGINED, so after a
            // disconnect they still hold whatever the login callbacks last set.
            TraceHelper.Default.Info("星途服务端连接已中断");

            ManageLoginResponse logrsp1 = new ManageLoginResponse(AppWorkingFlowType.ApplicationLoginAll);
            logrsp1.apiLoginType = ApiLoginType.Ws_ALLLogin;
            logrsp1.ResponseStatus = AppResponseStatus.Exception;
            logrsp1.ResponseMessage = "SkyWay-星途服务端已断开";
            // One event is sent per disconnect callback, with the same channel as the connect
            // event.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, logrsp1);
        }

        public void OnSkForceLogout(bool success, int sequenceid, string msg) { }

        /// <summary>
        /// 应答：获取请求的唯一Id
        /// </summary>
        public void RspSK_GetRequestID(bool success,int sequenceid, string requestid)
        {
        }

        /// <summary>
        /// A null or unreadable init struct is reported as Exception, carrying the server message.
        /// A readable one is reported as Succeed, whatever the success flag says.
        /// </summary>
        public void OnSkywayInitRsp(IntPtr rsp, bool success, string msg) 
        {
            // The assert is given !success, so its condition is true exactly when initialization
            // failed. Its text is a fixed prefix followed by the server message.
            TraceHelper.Default.Assert(!success, "星途服务端初始化异常," + msg);
            // The pointer is unpacked whatever the success flag says. The branch below then
            // depends only on HasValue.
            structs.stInitRspFields? scrsp = rsp.DePackageApiStruct<structs.stInitRspFields>();
            // The flow type is ServerInitialized in both branches. Only the status, the three
            // server records and the message differ between them.
            ManageLoginResponse logrsp1 = new ManageLoginResponse(AppWorkingFlowType.ServerInitialized);

            if (scrsp.HasValue)
            {

                // One address record is built for each trading channel: stock, future and margin.
                // Only the future record carries product info and an auth code. The response
                // carries them as its tora, ctp and credit servers.
                APIServerAddressData address1 = new APIServerAddressData()
                {
                    TraderAPIType = APIType.SkStock,
                    ServerMDAddress = scrsp.Value.stock_market_address,
                    ServerTdAddress = scrsp.Value.stock_trade_address,
                    ServerDeriveTdAddress = scrsp.Value.stock_derived_trade_address ,
                };
                // Only this record is given a product-info value and an auth code. Its
                // TraderAPIType is SkFuture.
                APIServerAddressData address2 = new APIServerAddressData()
                {
                    TraderAPIType = APIType.SkFuture,
                    ServerMDAddress = scrsp.Value.future_market_address,
                    ServerTdAddress = scrsp.Value.future_trade_address,
                    FutuerProductInfo = scrsp.Value.future_UserProductInfo,
                    FutureAuthCode = scrsp.Value.future_AuthCode,
                };
                // The margin record sets only market and trade addresses. ServerDeriveTdAddress is
                // filled on the stock record alone.
                APIServerAddressData address3 = new APIServerAddressData()
                {
                    TraderAPIType = APIType.SkMargin,
                    ServerMDAddress = scrsp.Value.margin_market_address,
                    ServerTdAddress = scrsp.Value.margin_trade_address,
                };
                // These three assignments and the Succeed status are skipped in the else branch.
                // On failure the server fields keep whatever defaults ManageLoginResponse gives
                // them.
                logrsp1.toraServer = address1;
                logrsp1.ctpServer = address2;
                logrsp1.creditServer = address3;
                logrsp1.ResponseStatus = AppResponseStatus.Succeed;
            }
            else
            {
                // msg is copied only on this branch. A successful init event carries no
                // ResponseMessage from this method.
                logrsp1.ResponseStatus = AppResponseStatus.Exception;
                logrsp1.ResponseMessage = msg;
            }

            // A single send after the if/else means each init callback produces exactly one
            // ServerApplicationLogin event, whichever branch ran.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, logrsp1);
        }

        /// <summary>
        /// The login-all reply is reported under ApplicationLoginAll, like the connect callback. A
        /// failure appends the server message to the fixed text.
        /// </summary>
        public void OnSkywayLoginAllRsp(bool success, int sequenceid, string msg) 
        {
            // No trace line is written here, unlike the connect, disconnect, init and logout
            // handlers.
            ManageLoginResponse logrsp1 = new ManageLoginResponse(AppWorkingFlowType.ApplicationLoginAll);
            logrsp1.apiLoginType = ApiLoginType.Ws_ALLLogin;
            if (success)
            {
                logrsp1.ResponseStatus = AppResponseStatus.Succeed;
                logrsp1.ResponseMessage = "SkyWay-星途服务端已连接";
            }
            else
            {
                logrsp1.ResponseStatus = AppResponseStatus.Exception;
                // For example, msg "timeout" gives the fixed disconnect text followed by
                // ":timeout". An empty msg leaves the fixed text ending in a bare colon.
                logrsp1.ResponseMessage = "SkyWay-星途服务端连接已中断:" + msg;
            }
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, logrsp1);
        }
        /// <summary>
        /// Logout is reported on the login event channel, with flow type ServerLogoutApplication.
        /// </summary>
        public void OnSkywayLogoutAllRsp(bool success, int sequenceid, string msg) 
        {
            // The assert condition is !success, so it holds exactly when logout failed. Its text
            // adds the server message to a fixed prefix.
            TraceHelper.Default.Assert(!success, "星途服务端登出异常," + msg);
            // Unlike the login handlers, no apiLoginType is set, so the logout event carries
            // whatever default ManageLoginResponse gives that field.
            ManageLoginResponse logrsp = new ManageLoginResponse(AppWorkingFlowType.ServerLogoutApplication);
            if (success)
            {
                logrsp.ResponseStatus = AppResponseStatus.Succeed;
            }
            else
            {
                logrsp.ResponseStatus = AppResponseStatus.Exception;
                // Only the failure branch copies msg. A successful logout sends no message text.
                logrsp.ResponseMessage = msg;
            }
            // The flag fields are left untouched here too, so a successful logout does not reset
            // STOCKLOGINED, CREDITLOGINED or FUTUTELOGINED.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, logrsp);
        }

        /// <summary>
        /// FUTUTELOGINED becomes true only when success is true. A failed login leaves the flag as
        /// it was.
        /// </summary>
        public void OnSkLoginFuture(bool success, int sequenceid, string msg) 
        {
            // This event reports only the login reply. RspSK_S03_QryInstrument sends the separate
            // ServerLoginComplete event with Ws_FutureLogin on its last reply.
            ManageLoginResponse logrsp1 = new ManageLoginResponse(AppWorkingFlowType.ServerLoginFutrue);
            logrsp1.apiLoginType = ApiLoginType.Ws_FutureLogin;
            if (success)
            {
                logrsp1.ResponseStatus = AppResponseStatus.Succeed;
                logrsp1.ResponseMessage = "期货策略登录成功";
                // The flag is set before SendEvent, so a listener handling this event on the same
                // thread already sees it as true.
                FUTUTELOGINED = true;
            }
            else
            {
                logrsp1.ResponseStatus = AppResponseStatus.Exception;
                // On failure the server text is passed unchanged, with no prefix of its own.
                logrsp1.ResponseMessage = msg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, logrsp1);
        }

        /// <summary>
        /// STOCKLOGINED is set on success only. A failure sends the server message unchanged.
        /// </summary>
        public void OnSkLoginStock(bool success, int sequenceid, string msg)
        {
            // This event reports only the login reply. RspSK_S02_QryInstrument sends
            // ServerLoginComplete with Ws_StockLogin on its last reply.
            ManageLoginResponse logrsp1 = new ManageLoginResponse(AppWorkingFlowType.ServerLoginStock);
            logrsp1.apiLoginType = ApiLoginType.Ws_StockLogin;
            if (success)
            {
                logrsp1.ResponseMessage ="股票策略登录成功";
                logrsp1.ResponseStatus = AppResponseStatus.Succeed;
                // As in the futures handler, the flag is set before the event is sent.
                STOCKLOGINED = true;
            }
            else
            {
                logrsp1.ResponseStatus = AppResponseStatus.Exception;
                logrsp1.ResponseMessage = msg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, logrsp1);
        }

        /// <summary>
        /// CREDITLOGINED is set on success only.
        /// </summary>
        public void OnSkLoginCredit(bool success, int sequenceid, string msg)
        {
            // No handler in this class sends ServerLoginComplete with Ws_CDTLogin, so this event
            // is the only report of the credit login.
            ManageLoginResponse logrsp1 = new ManageLoginResponse(AppWorkingFlowType.ServerLoginCredit);
            logrsp1.apiLoginType = ApiLoginType.Ws_CDTLogin;
            if (success)
            {
                logrsp1.ResponseStatus = AppResponseStatus.Succeed;
                logrsp1.ResponseMessage = "两融策略登录成功";
                // Written only here. A later failed credit login leaves it true.
                CREDITLOGINED = true;
            }
            else
            {
                logrsp1.ResponseStatus = AppResponseStatus.Exception;
                logrsp1.ResponseMessage = msg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, logrsp1);
        }

        //S册01 期现套利1.0
        public void OnSkywayRtnS01Order(string id, IntPtr ptr)
        {
            // An unreadable pointer ends the handler with no event at all.
            structs.stS01CombOrder? s01com = ptr.DePackageApiStruct<structs.stS01CombOrder>();
            if (!s01com.HasValue) return;
            ManageSkS01Response rsp1 = new ManageSkS01Response(AppWorkingFlowType.S01OrderReceived);
            // The callback id is passed to S01OrderData alongside the struct.
            S01OrderData orderdata = new S01OrderData(s01com.Value, id);
            rsp1.S1OrderData = orderdata;
            // This callback has no success argument, so OprtSuccess is fixed at true.
            // OprtSequenceId is left unset because a push answers no request.
            rsp1.OprtSuccess = true;
            // Full order pushes use flow type S01OrderReceived on BasketS01OperationResponse.
            // Profit-only updates use another flow type on another channel.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp1);
        }
        /// <summary>
        /// Basket rows are passed to TempDataCollection one at a time. The last flag lets the
        /// collection know the basket is complete. If a row cannot be unpacked, the method returns
        /// without forwarding anything, including the last flag.
        /// </summary>
        public void OnSkywayRspQryS01SpotBasket(string bskName, IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            // The assert condition is !success, so it holds exactly when the basket query failed.
            TraceHelper.Default.Assert(!success, "星途 - 查询现货模板信息失败, " + msg);
            if (success)
            {
                // The pointer is unpacked only when success is true, so a failed reply forwards
                // neither a row nor its last flag.
                structs.stS01SpotBasket? basketitem = para.DePackageApiStruct<structs.stS01SpotBasket>();

                if (!basketitem.HasValue) return;
                S01SpotBasketItemData itemdata = new S01SpotBasketItemData(basketitem.Value);
                // Each row is handed over with its basket name and the last flag. No event is sent
                // from this method.
                TempDataCollection.RtnS1SpotBasket(bskName, itemdata, last);

            }
        }
        /// <summary>
        /// Instrument rows are gathered into TempDataCollection. If a row cannot be unpacked, its
        /// last flag is lost too.
        /// </summary>
        public void OnSkywayRspS01QryInstrument(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            // The assert condition is !success, so it holds exactly when the instrument query
            // failed.
            TraceHelper.Default.Assert(!success, "星途 - 查询期现套利合约信息失败, " + msg);
            if (success)
            {
                // SK_S01Instrument is the query struct. Pushed instrument status uses
                // DC_S01Instrument instead.
                structs.SK_S01Instrument? instr = para.DePackageApiStruct<structs.SK_S01Instrument>();

                if (!instr.HasValue) return;
                S01InstrumentData instrdata = new S01InstrumentData(instr.Value);
                // Unlike RspSK_S02_QryInstrument and RspSK_S03_QryInstrument, no
                // ServerLoginComplete is sent here on the last row.
                TempDataCollection.RtnS1Instrument(instrdata, last);
            }
        }
        public void RtnSk_S01_Instrument(IntPtr para){}

        /// <summary>
        /// Stock order reports are forwarded only after the exchange has assigned an OrderSysID.
        /// </summary>
        public void SkRtnStockOrder(IntPtr para)
        {
            // Both the HasValue test and the OrderSysID test must pass before anything is sent.
            // Failing either ends the handler silently.
            structs.CTORATstpOrderField? ordItem = para.DePackageApiStruct<structs.CTORATstpOrderField>();
            if (ordItem.HasValue)
            {
                // Reports whose OrderSysID is null or empty are dropped.
                if (string.IsNullOrEmpty(ordItem.Value.OrderSysID))
                {
                    return;
                }

                // Stock reports use MKTradeOrder with toraOrder. The futures and credit handlers
                // use MFTradeOrder with ctpOrder and MLTradeOrder with mCreditOrder, all on
                // ServerTradeReceived.
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.MKTradeOrder);
                AppToraOrderData order = new AppToraOrderData(ordItem.Value);
                rsp.toraOrder = order;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerTradeReceived, rsp);

            }
        }

        /// <summary>
        /// Futures order reports have no OrderSysID check. Every readable report is forwarded.
        /// </summary>
        public void SkRtnFutureOrder(IntPtr para)
        {
            // An unreadable pointer sends nothing. A readable one is sent even when its OrderSysID
            // is empty.
            structs.CThostFtdcOrderField? ordItem = para.DePackageApiStruct<structs.CThostFtdcOrderField>();
            if (ordItem.HasValue)
            {
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.MFTradeOrder);
                AppCtpOrderData order = new AppCtpOrderData(ordItem.Value);
                rsp.ctpOrder = order;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerTradeReceived, rsp);
            }
        }
        public void SkRtnCreditOrder(IntPtr para)
        {
            // Like futures reports, credit reports have no OrderSysID check.
            structs.CTORATstpCreditOrderField? ordItem = para.DePackageApiStruct<structs.CTORATstpCreditOrderField>();
            if (ordItem.HasValue)
            {
                // MLTradeOrder with the mCreditOrder field lets listeners on ServerTradeReceived
                // tell credit reports from stock and futures reports.
                ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.MLTradeOrder);
                AppCreditOrderData order = new AppCreditOrderData(ordItem.Value);
                rsp.mCreditOrder = order;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerTradeReceived, rsp);
            }

        }

        /// <summary>
        /// Operation replies pass on only the sequence id, the success flag and the message. The
        /// sequence id is what matches a reply to the request that caused it.
        /// </summary>
        public void SKAddSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // The basket name is accepted but not placed on the response.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtBasketAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            // S01 basket, instrument, order and fee replies all go on BasketS01OperationResponse
            // inside a ManageSkS01Response.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }
        public void SKDelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // The flow type is S01OprtBasketDeleted. Apart from that, the fields match the add
            // reply.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtBasketDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }
        public void SKUptSpotBasket(string name, bool success, int sequenceid, string msg)
        {
        }
        public void SkAddInstrument(string id, bool success, int sequenceid, string msg)
        {
            // The instrument id is not copied to the response. Listeners match the reply by
            // OprtSequenceId alone.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtInstrAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }
        public void SkDelInstrument(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S01OprtInstrDeleted. The other fields are set exactly as in the add
            // reply.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtInstrDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }
        public void SkUptInstrument(string id, bool success, int sequenceid, string msg)
        {
        }
        public void SkAddCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The order id is dropped here as well. Only the sequence id, the flag and the message
            // are sent.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtOrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }
        public void SkDelCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S01OprtOrderDeleted, on the same channel as the other S01 order
            // replies.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtOrderDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }
        public void SkUptCombOrder(string id, bool success, int sequenceid, string msg)
        {
        }
        public void SkRunCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Start replies use S01OprtOrderStarted. The stop reply below uses
            // S01OprtOrderStopped.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtOrderStarted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }
        public void SkStopCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S01OprtOrderStopped. Its fields are set as in the start reply.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtOrderStopped);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }
        public void SkMannualCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Manual clearing is reported with the flow type spelled S01OprtOrderMannulCleared, as
            // it is declared.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtOrderMannulCleared);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }

        public void SkRtnCombOrderIdMap(IntPtr ptr)
        {
        }


        /// <summary>
        /// The raw pointer is registered with the direct-connection layer before it is unpacked.
        /// Registration therefore happens even when the unpack below yields nothing.
        /// </summary>
        public void SkRtnRequestMap(IntPtr ptr)
        {
            // Both handles are read at call time. If neither has been assigned yet, IntPtr.Zero is
            // passed for each.
            APIDirectConnUtility.DC_AddRequestMap(this.mStockTrader, this.mFutureTrader, ptr);

            // When the map can be read, it is also published as a TradeOrderAction trade event.
            structs.RequestMap? scrsp = ptr.DePackageApiStruct<structs.RequestMap>();
            // An unreadable map returns here, after the registration above has already happened.
            if (!scrsp.HasValue) return;
            // TradeOrderAction is sent on ServerTradeReceived, the channel used by order reports.
            // requestMap holds the unpacked struct value.
            ManageTradeResponse rsp = new ManageTradeResponse(AppWorkingFlowType.TradeOrderAction);
            rsp.requestMap = scrsp.Value;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerTradeReceived, rsp);

        }

        public void SkAddFeeParam(bool success, int sequenceid, string msg)
        {
            // Fee replies use ManageSkS01Response with S01 fee flow types on
            // BasketS01OperationResponse.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtFeeAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }

        public void SkDelFeeParam(bool success, int sequenceid, string msg)
        {

        }

        public void SkUptFeeParam(bool success, int sequenceid, string msg)
        {
            // The flow type is S01OprtFeeUpdated. The fields are set as in the add reply.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtFeeUpdated);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
        }

        /// <summary>
        /// The S01 completion event is sent as soon as last is true. It goes out before the last
        /// row is forwarded and even when the query failed, so the login sequence always finishes
        /// on the final callback.
        /// </summary>
        public void SkQryFeeParam(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            if (last)
            {
                // The completion response is a separate object from the row response below, so the
                // two events share no state.
                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ServerLoginComplete);
                rsp.ResponseStatus = AppResponseStatus.Succeed;
                // Ws_S01Login marks which login finished. RspSK_S06_QryFeeParam does the same with
                // Ws_S06Login.
                rsp.apiLoginType = ApiLoginType.Ws_S01Login;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, rsp);
            }
            // Each readable fee row is forwarded with S1FeeIsLast, so listeners can tell when the
            // fee list is complete.
            if (success)
            {
                structs.S01FeeParam? feeparam = para.DePackageApiStruct<structs.S01FeeParam>();
                // Returning here also skips the assert at the end of the method, so an unreadable
                // row writes no trace.
                if (!feeparam.HasValue) return;
                // Fee rows are sent as S01OprtFeeQueried and carry the raw S01FeeParam struct, not
                // a converted data object.
                ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01OprtFeeQueried);
                rsp.S1FeeParam = feeparam.Value;
                rsp.S1FeeIsLast = last;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01OperationResponse, rsp);
            }
            // The assert runs after the row has been sent. When success is false the row branch is
            // skipped and execution comes straight here.
            TraceHelper.Default.Assert(!success, "星途 - 查询期现套利费率信息失败, " + msg);
        }

        #region S册02，配对1.0

        /// <summary>
        /// Unlike the S01 replies, S02 replies also carry the id of the object they act on, in
        /// OprtDataId.
        /// </summary>
        public void RspSK_S02_AddInstrument(string id, bool success, int sequenceid, string msg)
        {
            // S02 replies use ManageSkS02Response on QuantS02OperationResponse.
            ManageSkS02Response rsp = new ManageSkS02Response(AppWorkingFlowType.S02OprtInstrAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            rsp.OprtDataId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS02OperationResponse, rsp);
        }

        public void RspSK_S02_DelInstrument(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S02OprtInstrDeleted. The id is kept in OprtDataId exactly as in the
            // add reply.
            ManageSkS02Response rsp = new ManageSkS02Response(AppWorkingFlowType.S02OprtInstrDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            rsp.OprtDataId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS02OperationResponse, rsp);
        }

        public void RspSK_S02_UptInstrument(string id, bool success, int sequenceid, string msg)
        {
        }

        /// <summary>
        /// The last S02 instrument reply completes the stock login (Ws_StockLogin), whether or not
        /// this reply succeeded.
        /// </summary>
        public void RspSK_S02_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last)
        {
            // The completion event is sent first, then the row, so a listener sees login complete
            // before the last instrument reaches TempDataCollection.
            if (last)
            {
                // This trace line is written once, on the last reply only, not once per row.
                TraceHelper.Default.Info("S02合约收到最后一条啦");
                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ServerLoginComplete);
                rsp.ResponseStatus = AppResponseStatus.Succeed;
                // Ws_StockLogin here ties the end of the S02 instrument list to the stock login.
                rsp.apiLoginType = ApiLoginType.Ws_StockLogin;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, rsp);

            }
            // When success is false no null row is forwarded, so in that case the last flag does
            // not reach TempDataCollection.
            if (success)
            {
                structs.S02Instrument? instr = solution.DePackageApiStruct<structs.S02Instrument>();
                // A null instrument is still passed on when unpacking fails. This keeps the last
                // flag reaching the collection.
                S02InstrumentData instrdata = null;
                if (instr.HasValue)
                {
                    instrdata = new S02InstrumentData(instr.Value);
                }
                TempDataCollection.RtnS2Instrument(instrdata, last);
            }

        }
        public void RspSK_S02_ManualCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Manual clearing reports OprtDataId as well, like the other S02 operation replies.
            ManageSkS02Response rsp = new ManageSkS02Response(AppWorkingFlowType.S02OprtOrderMannulCleared);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            rsp.OprtDataId = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS02OperationResponse, rsp);
        }
        /// <summary>
        /// Every readable S02 combination order is forwarded with IsDataLast, so a list can be
        /// closed on the final reply.
        /// </summary>
        public void RspSK_S02_QryCombOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The assert condition is !success, so it holds exactly when the combination order
            // query failed.
            TraceHelper.Default.Assert(!success, "星途 - 查询ETF套利合约信息失败, " + msg);
            if (success)
            {
                structs.S02CombOrder? s02com = comborder.DePackageApiStruct<structs.S02CombOrder>();
                // An unreadable row returns early and its IsDataLast is lost. The instrument query
                // above forwards a null row instead.
                if (!s02com.HasValue) return;
                S02CombOrderData orderdata = new S02CombOrderData(s02com.Value);
                ManageSkS02Response rsp = new ManageSkS02Response(AppWorkingFlowType.S02OprtOrderQueried);
                rsp.S2OrderData = orderdata;

                // For example, three rows arrive with last false, false, true, and only the third
                // event has IsDataLast set to true.
                rsp.IsDataLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS02OperationResponse, rsp);
            }
        }

        public void RtnSK_S02_RTNInstrumentStatus(IntPtr para)
        {
        }
        /// <summary>
        /// Status pushes reuse the query flow type, so a pushed order updates the same views as a
        /// queried order.
        /// </summary>
        public void RtnSK_S02_RTNOrderStatus(IntPtr para)
        {
            // Pushes set no IsDataLast, so it keeps its default on these events.
            structs.S02CombOrder? s02com = para.DePackageApiStruct<structs.S02CombOrder>();
            if (!s02com.HasValue) return;
            S02CombOrderData orderdata = new S02CombOrderData(s02com.Value);
            ManageSkS02Response rsp = new ManageSkS02Response(AppWorkingFlowType.S02OprtOrderQueried);
            rsp.S2OrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS02OperationResponse, rsp);

        }

        #endregion

        #region S册03，期现1.0

        //---------------------------------------------------------------------------------------
        //操作合约
        //---------------------------------------------------------------------------------------
        public void RspSK_S03_AddInstrument(string id, bool success, int sequenceid, string msg)
        {
            // S03 replies use ManageSkS03Response on QuantS03OperationResponse and, unlike S02,
            // carry no OprtDataId.
            ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtInstrAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);
        }

        public void RspSK_S03_DelInstrument(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S03OprtInstrDeleted. The fields match the add reply.
            ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtInstrDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);
        }

        /// <summary>
        /// The last S03 instrument reply completes the futures login (Ws_FutureLogin). This is sent
        /// before the row is handled and regardless of success.
        /// </summary>
        public void RspSK_S03_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last)
        {
            if (last)
            {
                // This trace line is written once, on the last reply.
                TraceHelper.Default.Info("S03合约收到最后一条啦");

                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ServerLoginComplete);
                rsp.ResponseStatus = AppResponseStatus.Succeed;
                // Ws_FutureLogin here ties the end of the S03 instrument list to the futures
                // login.
                rsp.apiLoginType = ApiLoginType.Ws_FutureLogin;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, rsp);

            }
            //合约单记录
            if (success)
            {
                structs.S03Instrument? instr = solution.DePackageApiStruct<structs.S03Instrument>();
                // An unreadable row returns before the else branch, so neither an event nor the
                // failure trace is written for it.
                if (!instr.HasValue) return;
                S03InstrumentData instrdata = new S03InstrumentData(instr.Value);
                ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtInstrQueried);
                // Query rows fill S3InstData with the full instrument. Status pushes fill only the
                // id and the basis.
                rsp.S3InstData = instrdata;
                rsp.S3InstIsLast = last;
                // OprtSuccess is set explicitly for query rows, while OprtSequenceId is left
                // unset.
                rsp.OprtSuccess = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);

            }
            else
                TraceHelper.Default.Info("查询S03合约失败，原因：" + msg);
        }

        //---------------------------------------------------------------------------------------
        //操作委托单
        //---------------------------------------------------------------------------------------
        public void RspSK_S03_AddCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The order id is dropped. Only the sequence id, the flag and the message go out.
            ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtOrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);
        }

        public void RspSK_S03_DelCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S03OprtOrderDeleted. The fields match the add reply.
            ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtOrderDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);
        }

        /// <summary>
        /// S03 orders carry the id separately from the struct, and it is passed into the data
        /// object.
        /// </summary>
        public void RspSK_S03_QryCombOrder(string id, IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Unlike RspSK_S03_QryInstrument, this query sends no login completion when its last
            // row arrives.
            if (success)
            {
                structs.S03CombOrder? s03com = comborder.DePackageApiStruct<structs.S03CombOrder>();
                // An unreadable row returns without an event or a trace, and its S3OrderIsLast is
                // lost.
                if (!s03com.HasValue) return;
                S03CombOrderData orderdata = new S03CombOrderData(s03com.Value, id);
                ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtOrderQueried);
                rsp.S3OrderData = orderdata;
                // S3OrderIsLast is set only on query rows. Pushes leave it unset.
                rsp.S3OrderIsLast = last;
                rsp.OprtSuccess = true;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);

            }
            else
                TraceHelper.Default.Info("查询S03委托失败，原因：" + msg);
        }

        //---------------------------------------------------------------------------------------
        //委托
        //---------------------------------------------------------------------------------------
        public void RspSK_S03_RunCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Start, stop and manual-clear replies differ only in flow type.
            ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtOrderStarted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);
        }

        public void RspSK_S03_StopCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S03OprtOrderStopped.
            ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtOrderStopped);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);
        }

        public void RspSK_S03_ManualCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Manual clearing is reported as S03OprtOrderMannulCleared, as the flow type is
            // declared.
            ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtOrderMannulCleared);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);
        }
        public void RtnSK_S03_RTNInstrumentStatus(IntPtr para)
        {
        }
        /// <summary>
        /// Pushed S03 status reuses the queried flow type but leaves S3OrderIsLast unset.
        /// </summary>
        public void RtnSK_S03_RTNOrderStatus(string id, IntPtr para)
        {
            // An unreadable push returns without an event.
            structs.S03CombOrder? s03com = para.DePackageApiStruct<structs.S03CombOrder>();
            if (!s03com.HasValue) return;
            S03CombOrderData orderdata = new S03CombOrderData(s03com.Value, id);
            // The queried flow type is reused for pushes, so pushes and query rows reach the same
            // listeners.
            ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03OprtOrderQueried);
            rsp.S3OrderData = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03OperationResponse, rsp);
        }
        #endregion

        #region S册04，达成交易指令
        //现货模板
        public void RspSK_S04_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                // The S01 spot basket struct and its data type are reused for S04 baskets.
                structs.stS01SpotBasket? basketitem = spot.DePackageApiStruct<structs.stS01SpotBasket>();
                S01SpotBasketItemData itemdata = null;
                // A null item is still forwarded when the row cannot be read, so the last flag
                // reaches RtnS4SpotBasket. The S01 and S06 basket queries return early instead.
                if (basketitem.HasValue)
                    itemdata = new S01SpotBasketItemData(basketitem.Value);
                TempDataCollection.RtnS4SpotBasket(name, itemdata, last);
            }
        }

        /// <summary>
        /// The S04 order query sends an event even when the row cannot be read, with orderData null
        /// and isDataLast kept.
        /// </summary>
        public void RspSK_S04_QryCombOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                // The struct is S04TWAPOrder. TPOV pushes use S04TPOVOrder and convert to the same
                // data type.
                structs.S04TWAPOrder? s04com = comborder.DePackageApiStruct<structs.S04TWAPOrder>();
                S04CombOrderData comItem = null;
                if (s04com.HasValue)
                    comItem = new S04CombOrderData(s04com.Value);

                // S04OprtOrderQueried is shared with the S04 status pushes, which leave isDataLast
                // unset.
                ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderQueried);
                rsp.orderData = comItem;
                rsp.isDataLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);
            }
        }
        public void RspSK_S04_AddSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // S04 replies use ManageSkS04Response on QuantS04OperationResponse.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtBasketAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);
        }

        public void RspSK_S04_DelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // The flow type is S04OprtBasketDeleted.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtBasketDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);
        }

        public void RspSK_S04_UptSpotBasket(string name, bool success, int sequenceid, string msg)
        {
        }

        //委托单
        public void RspSK_S04_AddCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The order id is dropped. Listeners match the reply by sequence id.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);

        }

        public void RspSK_S04_UptCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Updates have their own flow type, S04OprtOrderUpdated, on the same channel.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderUpdated);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);

        }

        public void RspSK_S04_DelCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S04OprtOrderDeleted.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);

        }

        public void RspSK_S04_RunCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Start and stop replies differ only in flow type.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderStarted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);

        }

        public void RspSK_S04_StopCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S04OprtOrderStopped.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderStopped);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);

        }

        /// <summary>
        /// Pushes send a null orderData when the struct cannot be read. Listeners must accept null.
        /// </summary>
        public void RtnSK_S04_RTNOrderStatus(IntPtr para)
        {
            structs.S04TWAPOrder? s04com = para.DePackageApiStruct<structs.S04TWAPOrder>();
            S04CombOrderData comItem = null;
            if (s04com.HasValue)
                comItem = new S04CombOrderData(s04com.Value);

            // Pushes set no isDataLast, so it keeps its default.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderQueried);
            rsp.orderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);

        }

        /// <summary>
        /// TPOV replies share the flow types of the combination order replies. Listeners cannot
        /// tell the two algorithms apart from the flow type.
        /// </summary>
        public void RspSK_S04_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S04OprtOrderAdded, the same one RspSK_S04_AddCombOrder uses.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);
        }

        public void RspSK_S04_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S04OprtOrderUpdated, the same one the combination order update
            // uses.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderUpdated);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);
        }

        public void RspSK_S04_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S04OprtOrderDeleted, shared with the combination order delete.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);
        }

        public void RspSK_S04_QryTPOVOrder(IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
        }

        public void RspSK_S04_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S04OprtOrderStarted, shared with the combination order run reply.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderStarted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);
        }

        public void RspSK_S04_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S04OprtOrderStopped, shared with the combination order stop reply.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderStopped);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);
        }


        /// <summary>
        /// A TPOV push is converted into the same S04CombOrderData type as a TWAP order.
        /// </summary>
        public void RtnSK_S04_RTNTPOVOrderStatus(IntPtr para)
        {
            // The constructor overload is picked by the struct type, S04TPOVOrder here rather than
            // S04TWAPOrder.
            structs.S04TPOVOrder? s04com = para.DePackageApiStruct<structs.S04TPOVOrder>();
            S04CombOrderData comItem = null;
            if (s04com.HasValue)
                comItem = new S04CombOrderData(s04com.Value);

            // TPOV pushes use the same flow type as TWAP pushes, with orderData possibly null.
            ManageSkS04Response rsp = new ManageSkS04Response(AppWorkingFlowType.S04OprtOrderQueried);
            rsp.orderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS04OperationResponse, rsp);
        }
        #endregion
        #region S册01，行情与合约状态
        public void OnSkywayRtnS01Instrument(IntPtr ptr)
        {
            // Pushed status unpacks DC_S01Instrument, while the query unpacks SK_S01Instrument.
            // Both feed S01InstrumentData.
            structs.DC_S01Instrument? scInstr = ptr.DePackageApiStruct<structs.DC_S01Instrument>();
            if (!scInstr.HasValue) return;
            // Status goes on BasketS01StatusReceived under S01S02S03InstruStatusReceived, not on
            // the S01 operation channel.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01S02S03InstruStatusReceived);
            S01InstrumentData instrData = new S01InstrumentData(scInstr.Value);
            rsp.S1InstData = instrData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01StatusReceived, rsp);
        }

        /// <summary>
        /// Builds a partial order holding only the id and the two profit strings. All other fields
        /// keep their defaults, so listeners must merge this into the order they already hold.
        /// cType is not used.
        /// </summary>
        public void OnSkRtnS1Profit(string sOrderID, string sStockProfit, string sFutureProfit, char cType)
        {
            S01OrderData orderData = new S01OrderData();
            orderData.S01OrderId = sOrderID;
            orderData.SpotStockProfit = sStockProfit;
            orderData.SpotFutureProfit = sFutureProfit;

            // Profit updates use S01BasketS01OrderReceived on BasketS01StatusReceived. Full order
            // pushes use S01OrderReceived on BasketS01OperationResponse.
            ManageSkS01Response rsp = new ManageSkS01Response(AppWorkingFlowType.S01BasketS01OrderReceived);
            rsp.S1OrderData = orderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BasketS01StatusReceived, rsp);

        }
        
        #endregion
        #region S册03，行情与合约状态

        /// <summary>
        /// The basis is the far future's last price minus the near future's, for example 4012.4 -
        /// 4000.0 = 12.4. A negative value means the near contract is priced higher.
        /// </summary>
        public void RtnSk_S03_InstrumentStatus(IntPtr para)
        {
            structs.dcS03Instrument? scInstr = para.DePackageApiStruct<structs.dcS03Instrument>();
            // An unreadable push returns without an event.
            if (!scInstr.HasValue) return;
            // Only the id and the basis are filled in. The data object is a partial update, not a
            // full instrument.
            S03InstrumentData instrData = new S03InstrumentData()
            {
                szInstrumentID = scInstr.Value.sInstrumentID,
                dBasis = scInstr.Value.dFarFutureLastPrice - scInstr.Value.dNearFutureLastPrice,
            };

            // The event goes on QuantS03InstrValueUpdated, a channel separate from the S03
            // operation replies.
            ManageSkS03Response rsp = new ManageSkS03Response(AppWorkingFlowType.S03InstrStatusReceived);
            rsp.S3InstData = instrData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS03InstrValueUpdated, rsp);
        }


        #endregion

        #region S册02,合约与委托状态

        /// <summary>
        /// ETF status becomes a partial S02 instrument carrying prices and both IOPV values.
        /// </summary>
        public void RtnSk_S02_InstrumentStatus(IntPtr para)
        {
            structs.dcS02Instrument? scInstr = para.DePackageApiStruct<structs.dcS02Instrument>();
            // An unreadable push returns without an event.
            if (!scInstr.HasValue) return;
            // iExchangeID and the two ETF ids come from the nested etf struct. The last price and
            // both IOPV values come from the outer struct.
            S02InstrumentData instrData = new S02InstrumentData()
            {
                szInstrumentID = scInstr.Value.sInstrumentID,
                iExchangeID = scInstr.Value.etf.ExchangeID,
                szETFSecurityID = scInstr.Value.etf.ETFSecurityID,
                szETFCreRedSecurityID = scInstr.Value.etf.ETFCreRedSecurityID,
                dLatestPrice = scInstr.Value.dETFLastPrice,
                dCreationIOPV = scInstr.Value.dCreationIOPV,
                dRedemptionIOPV = scInstr.Value.dRedemptionIOPV

            };

            // The flow type is S02OprtInstrReceived on QuantS02InstruReceived, separate from the
            // S02 operation channel.
            ManageSkS02Response rsp = new ManageSkS02Response(AppWorkingFlowType.S02OprtInstrReceived);
            rsp.S2InstData = instrData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS02InstruReceived, rsp);
        }

        #endregion

        #region S册05达成交易指令
        #region TWAPOV算法操作指令

        /// <summary>
        /// Every S05 algorithm (TWAPOV, TPOV, TWAP, TWAP+, VWAP, VWAP+) reports through the shared
        /// TWAPOVOrder* flow types. Only the add replies of some algorithms also carry the new
        /// order id.
        /// </summary>
        public void RspSK_S05_AddTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderAdd);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            // s5CombOrderID is set on the TWAPOV, TPOV, TWAP and TWAP+ add replies. The VWAP and
            // VWAP+ add replies leave it unset.
            rsp.s5CombOrderID = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_UptTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Updates do not copy the id, so only the sequence id links the reply to its request.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderUpdate);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_DelTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderDelete. The id is dropped here as well.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderDelete);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        /// <summary>
        /// The query reply carries only status fields. Returned rows arrive through the RTN status
        /// pushes.
        /// </summary>
        public void RspSK_S05_QryTWAPOVOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            // comborder and last are not read, so a multi-row query gives one status event per
            // callback and no last marker.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_RunTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Start replies use TWAPOVOrderStart for every S05 algorithm.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStart);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_StopTWAPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // Stop replies use TWAPOVOrderStop for every S05 algorithm.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStop);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        /// <summary>
        /// Every S05 status push is sent as TWAPOVOrderQuery with mOrderData possibly null.
        /// </summary>
        public void RtnSK_S05_RTNTWAPOVOrderStatus(IntPtr para)
        {
            structs.S05TWAPOVOrder? s05com = para.DePackageApiStruct<structs.S05TWAPOVOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            // On pushes OprtSequenceId and OprtSuccess stay unset, and mOrderData is null when the
            // struct cannot be read.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        #endregion
        #region TPOV

        public void RspSK_S05_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // This is the TPOV add reply. It also sets s5CombOrderID, as the TWAPOV one does.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderAdd);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            rsp.s5CombOrderID = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The fields match the TWAPOV update reply.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderUpdate);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The fields match the TWAPOV delete reply.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderDelete);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_QryTPOVOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The TPOV query sends only status. comborder is not read.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderStart, shared with every S05 algorithm.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStart);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderStop, shared with every S05 algorithm.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStop);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RtnSK_S05_RTNTPOVOrderStatus(IntPtr para)
        {
            // S05TPOVOrder selects its own S05CombOrderData constructor overload, while the flow
            // type stays TWAPOVOrderQuery.
            structs.S05TPOVOrder? s05com = para.DePackageApiStruct<structs.S05TPOVOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        #endregion
        #region TWAP

        public void RspSK_S05_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The TWAP add reply also sets s5CombOrderID.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderAdd);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            rsp.s5CombOrderID = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // The TWAP+ add reply sets s5CombOrderID like the TWAP one. Apart from the callback
            // name, the two are identical.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderAdd);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            rsp.s5CombOrderID = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP and TWAP+ updates send the same flow type, so listeners cannot tell them apart.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderUpdate);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderUpdate);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP and TWAP+ deletes both use TWAPOVOrderDelete.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderDelete);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderDelete);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_QryTWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // comborder and last are not read. One status event is sent per callback.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_QryTWAPPLUSOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // The TWAP+ query reply is identical to the TWAP one.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP and TWAP+ run replies both use TWAPOVOrderStart.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStart);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStart);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP and TWAP+ stop replies both use TWAPOVOrderStop.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStop);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStop);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RtnSK_S05_RTNTWAPOrderStatus(IntPtr para)
        {
            // The struct is S05TWAPOrder. The TWAP+ push below uses S05TWAPPLUSOrder and converts
            // to the same data type.
            structs.S05TWAPOrder? s05com = para.DePackageApiStruct<structs.S05TWAPOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        #endregion
        #region 批量TWAP算法订单委托量

        public void RtnSK_S05_RTNTWAPPLUSOrderStatus(IntPtr para)
        {
            // An unreadable push still sends an event, with mOrderData null.
            structs.S05TWAPPLUSOrder? s05com = para.DePackageApiStruct<structs.S05TWAPPLUSOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        /// <summary>
        /// A failed volume-detail adjustment sends nothing. Its error message is not passed on.
        /// </summary>
        public void RspSK_S05_UptTWAPOrderVolumeDetail(bool success, int sequenceid, structs.S05OrderVolumeDetail pOrder, string errmsg)
        {
            if(!success)
            {
                return;
            }
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOrderVolumeDetailAdjust);
            // pOrder arrives as a struct by value, so no unpacking or HasValue test is needed.
            S05OrderVolumeData itemData = new S05OrderVolumeData(pOrder);
            // The adjustment is sent as TWAPOrderVolumeDetailAdjust with only mOrderVolume filled,
            // and no sequence id or success flag.
            rsp.mOrderVolume = itemData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        #endregion
        #region VWAP算法订单参数

        public void RspSK_S05_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP add replies leave s5CombOrderID unset, so a listener gets no new order id from
            // them.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderAdd);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderUpdate, as for the other S05 algorithms.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderUpdate);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderDelete, as for the other S05 algorithms.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderDelete);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_QryVWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // comborder and last are not read. One status event is sent per callback.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderStart.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStart);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S05_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderStop.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStop);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }


        public void RtnSK_S05_RTNVWAPOrderStatus(IntPtr para)
        {
            // S05VWAPOrder selects its own constructor overload. The event matches the other S05
            // pushes.
            structs.S05VWAPOrder? s05com = para.DePackageApiStruct<structs.S05VWAPOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            ManageSkS05Response rsp =  new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        #endregion
        #region VWAPPLUS 算法订单参数

        public void RspSK_S05_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP+ add replies, like VWAP ones, do not set s5CombOrderID.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderAdd);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderUpdate.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderUpdate);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderDelete.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderDelete);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_QryVWAPPLUSOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // comborder and last are not read.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderStart.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStart);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S05_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is TWAPOVOrderStop.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderStop);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RtnSK_S05_RTNVWAPPLUSOrderStatus(IntPtr para)
        {
            // An unreadable VWAP+ push still sends an event, with mOrderData null.
            structs.S05VWAPPLUSOrder? s05com = para.DePackageApiStruct<structs.S05VWAPPLUSOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOVOrderQuery);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        #endregion
        #region 查询ETF的iopv时间序列
        /// <summary>
        /// Volume series rows are forwarded one at a time with bIsLast. comItem is null when a row
        /// cannot be read.
        /// </summary>
        public void RspSK_S05_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            // When success is false nothing is sent, so a failed volume query gives listeners no
            // last marker.
            if(success)
            {
                structs.S05OrderVolume? s05com = volume.DePackageApiStruct<structs.S05OrderVolume>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                // TWAP volume rows use TWAPOrderVolumeQuery. The TWAP+ variant below uses
                // TWAPPLUSOrderVolumeQuery.
                ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOrderVolumeQuery);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
            }
        }
        public void RspSK_S05_QryTWAPPLUSOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            // As with TWAP, a failed reply sends nothing.
            if (success)
            {
                structs.S05OrderVolume? s05com = volume.DePackageApiStruct<structs.S05OrderVolume>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                // The flow type is TWAPPLUSOrderVolumeQuery, which separates TWAP+ rows from TWAP
                // rows.
                ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPPLUSOrderVolumeQuery);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
            }
        }
        #endregion

        public void RspSK_S05_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                // Detail rows unpack S05OrderVolumeDetail but are sent under the same flow type as
                // the summary TWAP volume rows.
                structs.S05OrderVolumeDetail? s05com = volume.DePackageApiStruct<structs.S05OrderVolumeDetail>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                // Because the flow type is shared, a listener tells detail rows from summary rows
                // only by what mOrderVolume holds.
                ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOrderVolumeQuery);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
            }
        }

        public void RspSK_S05_QryTWAPPLUSOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                // TWAP+ detail rows likewise share TWAPPLUSOrderVolumeQuery with the TWAP+ summary
                // rows.
                structs.S05OrderVolumeDetail? s05com = volume.DePackageApiStruct<structs.S05OrderVolumeDetail>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPPLUSOrderVolumeQuery);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
            }
        }

        public void RspSK_S05_QryVWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                // The struct unpacked is S05OrderVolume, the summary volume type.
                structs.S05OrderVolume? s05com = volume.DePackageApiStruct<structs.S05OrderVolume>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);
                // The log line is written only when a row was read. It records the id, time and
                // volume.
                if (comItem != null)
                    TraceHelper.Default.Info(string.Format("VWAP查询预测成交量:{0},{1},{2}", comItem.szCombOrderID,comItem.szTime,comItem.iVolume));

                // The flow type is QueryVWAPOrderVolumeDetail, even though the rows come from the
                // summary volume query.
                ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.QueryVWAPOrderVolumeDetail);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
            }
        }
        public void RspSK_S05_QryVWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
        }
        #endregion

        #region S册06，品种期现
        #region 操作现货模板
        /// <summary>
        /// S06 replies reuse the S01 event channel (QuantS01OperationResponse) but with S06 flow
        /// types. Listeners separate the two by flow type.
        /// </summary>
        public void RspSK_S06_AddSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            RspS06OprtSpotBasket(name, success, sequenceid, msg, AppWorkingFlowType.S06OprtBasketAdded);
        }

        public void RspSK_S06_DelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // The flow type is S06OprtBasketDeleted. The helper builds the event.
            RspS06OprtSpotBasket(name, success, sequenceid, msg, AppWorkingFlowType.S06OprtBasketDeleted);
        }
        public void RspSK_S06_UptSpotBasket(string name, bool success, int sequenceid, string msg)
        {
        }
        /// <summary>
        /// A row that cannot be unpacked returns early, so its last flag never reaches
        /// RtnS6SpotBasket.
        /// </summary>
        public void RspSK_S06_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last)
        {
            // The assert condition is !success, so it holds exactly when the S06 basket query
            // failed.
            TraceHelper.Default.Assert(!success, "星途 - 查询现货模板信息失败, " + msg);
            if (success)
            {
                structs.stS01SpotBasket? basketitem = spot.DePackageApiStruct<structs.stS01SpotBasket>();

                if (!basketitem.HasValue) return;
                S01SpotBasketItemData itemdata = new S01SpotBasketItemData(basketitem.Value);
                // Rows go to RtnS6SpotBasket, although they use the same struct and data type as
                // S01 baskets.
                TempDataCollection.RtnS6SpotBasket(name, itemdata, last);

            }
        }
        /// <summary>
        /// This shared helper sends S06 basket replies. The name is accepted but not sent.
        /// </summary>
        private void RspS06OprtSpotBasket(string name, bool success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            // ManageSkS06Response is built for each reply. The workingFlow passed in is the only
            // thing that differs between callers.
            ManageSkS06Response rsp = new ManageSkS06Response(workingFlow);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            // The S06 channel is QuantS01OperationResponse, not BasketS01OperationResponse used by
            // the S01 replies.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS01OperationResponse, rsp);
        }

        #endregion

        #region 操作合约
        public void RspSK_S06_AddInstrument(string id, bool success, int sequenceid, string msg)
        {
            // The instrument helper builds the same fields as the basket helper.
            RspS06OprtInstrument(id, success, sequenceid, msg, AppWorkingFlowType.S06OprtInstrAdded);
        }

        public void RspSK_S06_DelInstrument(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S06OprtInstrDeleted.
            RspS06OprtInstrument(id, success, sequenceid, msg, AppWorkingFlowType.S06OprtInstrDeleted);
        }

        public void RspSK_S06_UptInstrument(string id, bool success, int sequenceid, string msg)
        {
        }

        public void RspSK_S06_QryInstrument(IntPtr solution, bool success, int sequenceid, string msg, bool last)
        {
            // The assert condition is !success, so it holds exactly when the S06 instrument query
            // failed.
            TraceHelper.Default.Assert(!success, "星途 - 查询期现套利合约信息失败, " + msg);
            if (success)
            {
                structs.SK_S01Instrument? instr = solution.DePackageApiStruct<structs.SK_S01Instrument>();
                // An unreadable row returns early and drops its last flag, as in the S01
                // instrument query.
                if (!instr.HasValue) return;
                S01InstrumentData instrdata = new S01InstrumentData(instr.Value);
                // RtnS6Instrument receives S01InstrumentData built from the S01 query struct.
                TempDataCollection.RtnS6Instrument(instrdata, last);
            }
        }

        private void RspS06OprtInstrument(string id, bool success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            // The body is the same as RspS06OprtSpotBasket and RspS06OprtCombOrder, and id is not
            // sent.
            ManageSkS06Response rsp = new ManageSkS06Response(workingFlow);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS01OperationResponse, rsp);
        }

        #endregion

        #region 操作委托单
        public void RspSK_S06_AddCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // Order replies go through RspS06OprtCombOrder with S06 order flow types.
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.S06OprtOrderAdded);
        }

        public void RspSK_S06_UptCombOrder(string id, bool success, int sequenceid, string msg)
        {

        }

        public void RspSK_S06_DelCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S06OprtOrderDeleted.
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.S06OprtOrderDeleted);
        }

        public void RspSK_S06_RunCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S06OprtOrderStarted.
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.S06OprtOrderStarted);
        }

        public void RspSK_S06_StopCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S06OprtOrderStopped.
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.S06OprtOrderStopped);
        }

        public void RspSK_S06_ManualCombOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S06OprtOrderMannulCleared, spelled as declared.
            RspS06OprtCombOrder(id, success, sequenceid, msg, AppWorkingFlowType.S06OprtOrderMannulCleared);
        }

        public void RspSK_S06_QryCombOrder(string id, IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
        }

        private void RspS06OprtCombOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType workingFlow)
        {
            // The id is dropped, as in the other S06 helpers.
            ManageSkS06Response rsp = new ManageSkS06Response(workingFlow);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS01OperationResponse, rsp);
        }
        #endregion

        #region 操作费率

        public void RspSK_S06_AddFeeParam(bool success, int sequenceid, string msg)
        {
            // Fee replies build the response inline rather than through a helper, with S06 fee
            // flow types on QuantS01OperationResponse.
            ManageSkS06Response rsp = new ManageSkS06Response(AppWorkingFlowType.S06OprtFeeAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS01OperationResponse, rsp);
        }

        public void RspSK_S06_DelFeeParam(bool success, int sequenceid, string msg)
        {
        }

        public void RspSK_S06_UptFeeParam(bool success, int sequenceid, string msg)
        {
            // The flow type is S06OprtFeeUpdated.
            ManageSkS06Response rsp = new ManageSkS06Response(AppWorkingFlowType.S06OprtFeeUpdated);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS01OperationResponse, rsp);
        }

        /// <summary>
        /// The last fee reply completes the S06 login (Ws_S06Login). It is sent before the row and
        /// even when the query failed.
        /// </summary>
        public void RspSK_S06_QryFeeParam(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            if (last)
            {
                // The completion event is built before the row and is separate from the row
                // response.
                ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.ServerLoginComplete);
                rsp.ResponseStatus = AppResponseStatus.Succeed;
                // Ws_S06Login marks the S06 login as finished. SkQryFeeParam uses Ws_S01Login for
                // the same step.
                rsp.apiLoginType = ApiLoginType.Ws_S06Login;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, rsp);

            }
            if (success)
            {
                structs.S01FeeParam? feeparam = para.DePackageApiStruct<structs.S01FeeParam>();
                // Returning here also skips the assert at the end, as in SkQryFeeParam.
                if (!feeparam.HasValue) return;
                // The S06 response reuses the S1FeeParam and S1FeeIsLast fields, with the
                // S06OprtFeeQueried flow type.
                ManageSkS06Response rsp = new ManageSkS06Response(AppWorkingFlowType.S06OprtFeeQueried);
                rsp.S1FeeParam = feeparam.Value;
                rsp.S1FeeIsLast = last;

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS01OperationResponse, rsp);
            }
            // The assert runs after the row is sent. When success is false, execution comes here
            // directly.
            TraceHelper.Default.Assert(!success, "星途 - 查询期现套利费率信息失败, " + msg);
        }
        #endregion

        #region 行情与合约状态

        public void RtnSK_S06_RTNInstrumentStatus(IntPtr para)
        {
        }

        /// <summary>
        /// An S06 order push reuses the S01 order data type. OprtSuccess is true because it is a
        /// push, not a reply.
        /// </summary>
        public void RtnSK_S06_RTNOrderStatus(string id,IntPtr para)
        {
            structs.stS01CombOrder? s01com = para.DePackageApiStruct<structs.stS01CombOrder>();
            if (!s01com.HasValue) return;
            // The flow type is S06OprtOrderReceived on QuantS01OperationResponse. The S01 order
            // push uses BasketS01OperationResponse instead.
            ManageSkS06Response rsp = new ManageSkS06Response(AppWorkingFlowType.S06OprtOrderReceived);
            S01OrderData orderdata = new S01OrderData(s01com.Value, id);
            rsp.S1OrderData = orderdata;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS01OperationResponse, rsp);

        }

        public void Rtn_S06_StrgInstrumentStatus(IntPtr para)
        {
            // Strategy status reuses DC_S01Instrument and goes on QuantS01OperationResponse, not
            // on BasketS01StatusReceived as OnSkywayRtnS01Instrument does.
            structs.DC_S01Instrument? scInstr =  para.DePackageApiStruct<structs.DC_S01Instrument>();
            if (!scInstr.HasValue) return;
            // The flow type is S06InstrStatusReceived, with the full converted instrument in
            // S1InstData.
            ManageSkS06Response rsp = new ManageSkS06Response(AppWorkingFlowType.S06InstrStatusReceived);
            S01InstrumentData instrData = new S01InstrumentData(scInstr.Value);
            rsp.S1InstData = instrData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS01OperationResponse, rsp);
        }

        #endregion

        #endregion

        #region S册07
        #region TPOV主回调
        /// <summary>
        /// All S07 algorithm replies go through RspOperateS07TPOVOrder, which takes both the flow
        /// type and the event channel.
        /// </summary>
        public void RspSK_S07_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderAdded, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderUpdated on the S07 channel.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderUpdated, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderDeleted.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderDeleted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        /// <summary>
        /// Queries pass a null id. Rows come only from the RTN pushes.
        /// </summary>
        public void RspSK_S07_QryTPOVOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderQueried, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderStarted.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStarted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderStopped.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStopped, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        /// <summary>
        /// Only two event channels are handled: S07 builds a ManageSkS07Response and S05 builds a
        /// ManageSkS05Response. Any other channel sends nothing, and id is never sent.
        /// </summary>
        private void RspOperateS07TPOVOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow, AppWorkingFlowEventType eventFlowType)
        {
            // The two branches differ only in the response type. Each copies the sequence id, the
            // success flag and the message, then sends on the channel it was given.
            if (eventFlowType == AppWorkingFlowEventType.QuantS027OperationResponse)
            {
                // The S07 and S14 replies that use this helper land in this branch.
                ManageSkS07Response rsp = new ManageSkS07Response(pWorkingFlow);
                rsp.OprtSequenceId = sequenceid;
                rsp.OprtSuccess = success;
                rsp.OprtErrMsg = msg;
                AppProxyHandler.Instance.SendEvent(eventFlowType, rsp);
            }
            else if (eventFlowType == AppWorkingFlowEventType.QuantS05AlgoServOperationResponse)
            {
                // The S13 update, delete, query, run, stop and end replies land in this branch.
                ManageSkS05Response rsp = new ManageSkS05Response(pWorkingFlow);
                rsp.OprtSequenceId = sequenceid;
                rsp.OprtSuccess = success;
                rsp.OprtErrMsg = msg;
                AppProxyHandler.Instance.SendEvent(eventFlowType, rsp);
            }
        }

        public void RtnSK_S07_RTNTPOVOrderStatus(IntPtr para)
        {
            // TPOV pushes on S07 reuse the S05TPOVOrder struct and S05CombOrderData, wrapped in
            // ManageSkS07Response.
            structs.S05TPOVOrder? s05com = para.DePackageApiStruct<structs.S05TPOVOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            // The S07 pushes use S07OprtOrderQueried. The S14 pushes use S07OrderQueried instead.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        #endregion
        #region TPOVVA主回调
        public void RspSK_S07_AddTPOVVAOrder(string id, bool success, int sequenceid, string msg)
        {
            // TPOVVA replies reuse the TPOV helper and the same S07Oprt flow types, so listeners
            // cannot tell the two apart by flow type.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderAdded, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_UptTPOVVAOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderUpdated, shared with TPOV.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderUpdated, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_DelTPOVVAOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderDeleted, shared with TPOV.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderDeleted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_QryTPOVVAOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Queries pass a null id, as in the TPOV query.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderQueried, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_RunTPOVVAOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderStarted.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStarted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_StopTPOVVAOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderStopped.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStopped, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        private void RspOperateS07TPOVVAOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            ManageSkS07Response rsp = new ManageSkS07Response(pWorkingFlow);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }

        public void RtnSK_S07_RTNTPOVVAOrderStatus(IntPtr para)
        {
            // S07TPOVVAOrder has its own struct but converts to the same S05CombOrderData as TPOV.
            structs.S07TPOVVAOrder? s05com = para.DePackageApiStruct<structs.S07TPOVVAOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            // The event matches the TPOV push, so TPOVVA status reaches the same listeners.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        #endregion
        #region TWAP主回调
        public void RspSK_S07_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP replies on S07 also go through the TPOV helper with the S07Oprt flow types.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderAdded, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderUpdated, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderDeleted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_QryTWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Queries pass a null id and send only status.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderQueried, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStarted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStopped, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        #endregion
        #region 批量TWAP算法订单委托量

        public void RspSK_S07_QryTWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            // When success is false nothing is sent, so listeners get no last marker from a failed
            // query.
            if (success)
            {
                structs.S05OrderVolume? s05com = volume.DePackageApiStruct<structs.S05OrderVolume>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                // The flow type is ReceiveTWAPOrderVolume on QuantS027OperationResponse. The
                // detail query below uses the same flow type.
                ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.ReceiveTWAPOrderVolume);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
            }
        }

        public void RspSK_S07_QryTWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                structs.S05OrderVolumeDetail? s05com = volume.DePackageApiStruct<structs.S05OrderVolumeDetail>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                // Detail rows share ReceiveTWAPOrderVolume with the summary rows.
                ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.ReceiveTWAPOrderVolume);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
            }
        }

        /// <summary>
        /// This S07 adjustment reply is sent on the S05 channel with the S05 flow type, the same as
        /// RspSK_S05_UptTWAPOrderVolumeDetail.
        /// </summary>
        public void RspSK_S07_UptTWAPOrderVolumeDetail(bool success, int sequenceid, structs.S05OrderVolumeDetail pOrder, string errmsg)
        {
            if (!success)
            {
                return;
            }
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.TWAPOrderVolumeDetailAdjust);
            // pOrder is passed by value, so it needs no unpacking.
            S05OrderVolumeData itemData = new S05OrderVolumeData(pOrder);
            rsp.mOrderVolume = itemData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        #endregion
        #region 订单回报推送

        public void RtnSK_S07_RTNTWAPOrderStatus(IntPtr para)
        {
            // TWAP pushes on S07 reuse S05TWAPOrder and S05CombOrderData.
            structs.S05TWAPOrder? s05com = para.DePackageApiStruct<structs.S05TWAPOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            // mOrderData is null when the struct cannot be read.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        #endregion

        #region VWAP主回调

        public void RspSK_S07_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP replies on S07 go through the TPOV helper.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderAdded, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RspSK_S07_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderUpdated, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RspSK_S07_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderDeleted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RspSK_S07_QryVWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Queries pass a null id.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderQueried, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RspSK_S07_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStarted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStopped, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        #endregion

        #region 查询ETF的iopv时间序列

        public void RspSK_S07_QryVWAPOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                structs.S05OrderVolume? s05com = volume.DePackageApiStruct<structs.S05OrderVolume>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                // VWAP volume rows use ReceiveVWAPOrderVolume. TWAP rows use
                // ReceiveTWAPOrderVolume.
                ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.ReceiveVWAPOrderVolume);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
            }
        }

        /// <summary>
        /// A failure returns before unpacking. A row that cannot be read is still forwarded as
        /// null, keeping bIsLast.
        /// </summary>
        public void RspSK_S07_QryVWAPOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if(!success)
            {
                return;
            }
            structs.S05OrderVolumeDetail? s05com = volume.DePackageApiStruct<structs.S05OrderVolumeDetail>();
            S05OrderVolumeData itemData = null;
            if (s05com.HasValue)
                 itemData = new S05OrderVolumeData(s05com.Value);

            // The flow type is the same as the summary VWAP volume query, so detail and summary
            // rows both arrive as ReceiveVWAPOrderVolume.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.ReceiveVWAPOrderVolume);
            rsp.mOrderVolume = itemData;
            rsp.bIsLast = last;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);

        }
        #endregion

        #region 订单回报推送

        public void RtnSK_S07_RTNVWAPOrderStatus(IntPtr para)
        {
            // VWAP pushes on S07 reuse S05VWAPOrder and S05CombOrderData.
            structs.S05VWAPOrder? s05com = para.DePackageApiStruct<structs.S05VWAPOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);

        }
        #endregion

        #region VWAPPLUS主回调

        public void RspSK_S07_AddVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP+ replies on S07 go through the TPOV helper as well.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderAdded, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RspSK_S07_UptVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderUpdated, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RspSK_S07_DelVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderDeleted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RspSK_S07_QryVWAPPLUSOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Queries pass a null id.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderQueried, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RspSK_S07_RunVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStarted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S07_StopVWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OprtOrderStopped, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        #endregion

        #region 查询ETF的iopv时间序列

        public void RspSK_S07_QryVWAPPLUSOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            // A failed reply sends nothing.
            if (success)
            {
                structs.S05OrderVolume? s05com = volume.DePackageApiStruct<structs.S05OrderVolume>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                // VWAP+ volume rows share ReceiveVWAPOrderVolume with VWAP rows.
                ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.ReceiveVWAPOrderVolume);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
            }
        }

        public void RspSK_S07_QryVWAPPLUSOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
        }
        #endregion

        #region 订单回报推送
        public void RtnSK_S07_RTNVWAPPLUSOrderStatus(IntPtr para)
        {
            // VWAP+ pushes reuse S05VWAPPLUSOrder and S05CombOrderData.
            structs.S05VWAPPLUSOrder? s05com = para.DePackageApiStruct<structs.S05VWAPPLUSOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);

        }
        #endregion

        #region TWAP+机器主回调
        public void RspSK_S07_RunTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // TWAP+ replies build ManageSkS07Response inline rather than calling the helper, with
            // the same fields and channel as the helper's S07 branch.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderStarted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        public void RspSK_S07_AddTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderAdded.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        public void RspSK_S07_UptTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderUpdated.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderUpdated);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        public void RspSK_S07_DelTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderDeleted.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        public void RspSK_S07_QryTWAPPLUSOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // comborder and last are not read.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderQueried);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        public void RspSK_S07_StopTWAPPLUSOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S07OprtOrderStopped.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderStopped);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        public void RtnSK_S07_RTNTWAPPLUSOrderStatus(IntPtr para)
        {
            // TWAP+ pushes reuse S05TWAPPLUSOrder and S05CombOrderData.
            structs.S05TWAPPLUSOrder? s05com = para.DePackageApiStruct<structs.S05TWAPPLUSOrder>();
            S05CombOrderData comItem = null;
            if (s05com.HasValue)
                comItem = new S05CombOrderData(s05com.Value);
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OprtOrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        public void RspSK_S07_QryTWAPPLUSOrderVolume(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                structs.S05OrderVolume? s05com = volume.DePackageApiStruct<structs.S05OrderVolume>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                // The flow type is ReceiveTWAPPLUSOrderVolume. The detail query below uses it too.
                ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.ReceiveTWAPPLUSOrderVolume);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
            }
        }
        public void RspSK_S07_QryTWAPPLUSOrderVolumeDetail(IntPtr volume, bool success, int sequenceid, string msg, bool last)
        {
            if (success)
            {
                structs.S05OrderVolumeDetail? s05com = volume.DePackageApiStruct<structs.S05OrderVolumeDetail>();
                S05OrderVolumeData comItem = null;
                if (s05com.HasValue)
                    comItem = new S05OrderVolumeData(s05com.Value);

                // Detail rows share ReceiveTWAPPLUSOrderVolume with the summary rows.
                ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.ReceiveTWAPPLUSOrderVolume);
                rsp.mOrderVolume = comItem;
                rsp.bIsLast = last;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
            }
        }
        #endregion
        #endregion
        #region S册12委托指令明细
        public void RspSK_ACCT_AddCommand(bool success, int sequenceid, string msg)
        {
            // Command replies also set OprtType: Add here, and Update and Delete below. No other
            // S05 reply in this class sets it.
            ManageSkS05Response rsp= new ManageSkS05Response(AppWorkingFlowType.S05CommandAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            rsp.OprtType = SKOperationType.Add;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);

        }

        public void RspSK_ACCT_UptCommand(bool success, int sequenceid, string msg)
        {
            // OprtType is Update and the flow type is S05CommandUpdated.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05CommandUpdated);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            rsp.OprtType = SKOperationType.Update;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_ACCT_DelCommand(bool success, int sequenceid, string msg)
        {
            // OprtType is Delete and the flow type is S05CommandDeleted.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05CommandDeleted);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            rsp.OprtType = SKOperationType.Delete;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        /// <summary>
        /// Rows are forwarded whatever success says. orderItem is null when the struct cannot be
        /// read.
        /// </summary>
        public void RspSK_ACCT_QryCommand(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
            structs.reqSkywayCommand? opOrder = para.DePackageApiStruct<structs.reqSkywayCommand>();
            QFOrderData orderItem = null;
            if (opOrder.HasValue)
                orderItem = new QFOrderData(opOrder.Value);
            // bIsLast is set even when orderItem is null, so a list can be closed on an unreadable
            // last row.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05CommandQueried);
            rsp.mQfiiOrder = orderItem;
            rsp.bIsLast = last;

            // The event is sent even when success is false, with no message copied.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        #endregion

        #region G篮子策略

        public void RspSK_G_AddSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // G basket replies use ManageGBasketResponse with the fields oprtSeqID, oprtSuccess
            // and oprtErrMsg, on QuantGOperationResponse.
            ManageGBasketResponse rsp = new ManageGBasketResponse(AppWorkingFlowType.GOprtBasketAdded);
            rsp.oprtSeqID = sequenceid;
            rsp.oprtSuccess = success;
            rsp.oprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantGOperationResponse, rsp);
        }
        public void RspSK_G_DelSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // The flow type is GOprtBasketDeleted.
            ManageGBasketResponse rsp = new ManageGBasketResponse(AppWorkingFlowType.GOprtBasketDeleted);
            rsp.oprtSeqID = sequenceid;
            rsp.oprtSuccess = success;
            rsp.oprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantGOperationResponse, rsp);
        }

        public void RspSK_G_UptSpotBasket(string name, bool success, int sequenceid, string msg)
        {
            // The update reply is sent as GOprtBasketUpdated.
            ManageGBasketResponse rsp = new ManageGBasketResponse(AppWorkingFlowType.GOprtBasketUpdated);
            rsp.oprtSeqID = sequenceid;
            rsp.oprtSuccess = success;
            rsp.oprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantGOperationResponse, rsp);
        }

        /// <summary>
        /// G basket rows are collected by name. A row that cannot be read returns early and drops
        /// its last flag.
        /// </summary>
        public void RspSK_G_QrySpotBasket(string name, IntPtr spot, bool success, int sequenceid, string msg, bool last)
        {
            // A failed reply forwards nothing, including its last flag.
            if (success)
            {
                structs.stGSpotBasket? basketItem = spot.DePackageApiStruct<structs.stGSpotBasket>();
                if (!basketItem.HasValue) return;
                GBasketItemData itemData = new GBasketItemData(basketItem.Value);
                // Rows are grouped by name through TempCollGBasketData. No event is sent from
                // here.
                TempDataCollection.TempCollGBasketData(name, itemData, last);
            }
        }
        #endregion

        #region S册09，股票条件单个股逐笔下单
        public void RspSK_S09_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // S09 replies go through RspOperateS09CondOrder on S09OperationResponse.
            RspOperateS09CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S09OprtCondOrderAdded);
        }

        public void RspSK_S09_CancelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // Cancel has its own flow type, S09OprtCondOrderCancel.
            RspOperateS09CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S09OprtCondOrderCancel);
        }

        public void RspSK_S09_DelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S09OprtCondOrderDeleted.
            RspOperateS09CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S09OprtCondOrderDeleted);
        }

        /// <summary>
        /// The condition order query reply carries only status. Rows arrive through
        /// RtnSK_S09_RTNCondOrderStatus.
        /// </summary>
        public void RspSK_S09_QryCondOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS09CondOrder(null, success, sequenceid, msg, AppWorkingFlowType.S09OprtCondOrderQueried);
        }

        /// <summary>
        /// A push is sent as a queried flow with StockCondOrder possibly null.
        /// </summary>
        public void RtnSK_S09_RTNCondOrderStatus(IntPtr para)
        {
            structs.stCondOrder? s01com = para.DePackageApiStruct<structs.stCondOrder>();
            S09CondOrderData orderdata = null;
            if (s01com.HasValue)
                orderdata = new S09CondOrderData(s01com.Value);
            // The pushed order goes in StockCondOrder. A null value means the struct could not be
            // read.
            ManageSkS09Response rsp = new ManageSkS09Response(AppWorkingFlowType.S09OprtCondOrderQueried);
            rsp.StockCondOrder = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S09OperationResponse, rsp);
        }

        private void RspOperateS09CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            // id is not copied. The sequence id alone links the reply to its request.
            ManageSkS09Response rsp = new ManageSkS09Response(pWorkingFlow);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S09OperationResponse, rsp);
        }
        #endregion

        #region S册10,两融条件单个股逐笔下单

        public void RspSK_S10_AddCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // S10 replies go through RspOperateS10CondOrder on S10OperationResponse.
            RspOperateS10CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S10OprtCondOrderAdded);
        }

        public void RspSK_S10_CancelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // Cancel uses S10OprtCondOrderCancel.
            RspOperateS10CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S10OprtCondOrderCancel);
        }

        public void RspSK_S10_DelCondOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S10OprtCondOrderDeleted.
            RspOperateS10CondOrder(id, success, sequenceid, msg, AppWorkingFlowType.S10OprtCondOrderDeleted);
        }

        public void RspSK_S10_QryCondOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Queries pass a null id and send only status.
            RspOperateS10CondOrder(null, success, sequenceid, msg, AppWorkingFlowType.S10OprtCondOrderQueried);
        }

        /// <summary>
        /// Credit condition orders use the same stCondOrder struct as S09, but are wrapped in S10
        /// types.
        /// </summary>
        public void RtnSK_S10_RTNCondOrderStatus(IntPtr para)
        {
            structs.stCondOrder? s01com = para.DePackageApiStruct<structs.stCondOrder>();
            S10CondOrderData orderdata = null;
            if (s01com.HasValue)
                orderdata = new S10CondOrderData(s01com.Value);
            // The pushed order goes in CreditCondOrder rather than StockCondOrder.
            ManageSkS10Response rsp = new ManageSkS10Response(AppWorkingFlowType.S10OprtCondOrderQueried);
            rsp.CreditCondOrder = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S10OperationResponse, rsp);
        }

        private void RspOperateS10CondOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            // The id is dropped, as in the S09 helper.
            ManageSkS10Response rsp = new ManageSkS10Response(pWorkingFlow);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S10OperationResponse, rsp);
        }
        #endregion

        #region S册11,股票持仓调整下单

        public void RspSK_S11_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            // S11 replies go through RspOperateS11PosManOrder on S11OperationResponse.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11OprtOrderAdded);
        }

        public void RspSK_S11_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S11OprtOrderUpdated.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11OprtOrderUpdated);
        }

        public void RspSK_S11_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S11OprtOrderStarted.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11OprtOrderStarted);
        }

        public void RspSK_S11_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S11OprtOrderStopped.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11OprtOrderStopped);
        }

        public void RspSK_S11_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S11OprtOrderDeleted.
            RspOperateS11PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S11OprtOrderDeleted);
        }

        public void RspSK_S11_QryPosMan(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Queries pass a null id and send only status. Rows come through the push below.
            RspOperateS11PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.S11OprtOrderQueried);
        }

        /// <summary>
        /// Position adjustment pushes reuse the queried flow type. StockPosMan may be null.
        /// </summary>
        public void RtnSK_S11_RTNPosManStatus(IntPtr para)
        {
            structs.stPosMan? s01com = para.DePackageApiStruct<structs.stPosMan>();
            S11PosManData orderdata = null;
            if (s01com.HasValue)
                orderdata = new S11PosManData(s01com.Value);
            ManageSkS11Response rsp = new ManageSkS11Response(AppWorkingFlowType.S11OprtOrderQueried);
            rsp.StockPosMan = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S11OperationResponse, rsp);
        }

        private void RspOperateS11PosManOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            // The id is dropped here.
            ManageSkS11Response rsp = new ManageSkS11Response(pWorkingFlow);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S11OperationResponse, rsp);
        }

        #endregion

        #region S册12,两融持仓调整下单

        public void RspSK_S12_AddPosMan(string id, bool success, int sequenceid, string msg)
        {
            // S12 replies go through RspOperateS12PosManOrder on S12OperationResponse.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12OprtOrderAdded);
        }

        public void RspSK_S12_UptPosMan(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S12OprtOrderUpdated.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12OprtOrderUpdated);
        }

        public void RspSK_S12_RunPosMan(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S12OprtOrderStarted.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12OprtOrderStarted);
        }

        public void RspSK_S12_StopPosMan(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S12OprtOrderStopped.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12OprtOrderStopped);
        }

        public void RspSK_S12_DelPosMan(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S12OprtOrderDeleted.
            RspOperateS12PosManOrder(id, success, sequenceid, msg, AppWorkingFlowType.S12OprtOrderDeleted);
        }

        public void RspSK_S12_QryPosMan(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Queries pass a null id and send only status.
            RspOperateS12PosManOrder(null, success, sequenceid, msg, AppWorkingFlowType.S12OprtOrderQueried);
        }

        /// <summary>
        /// S12 shares the stPosMan struct with S11 and differs only in its wrapper and event
        /// channel.
        /// </summary>
        public void RtnSK_S12_RTNPosManStatus(IntPtr para)
        {
            structs.stPosMan? s01com = para.DePackageApiStruct<structs.stPosMan>();
            S12PosManData orderdata = null;
            if (s01com.HasValue)
                orderdata = new S12PosManData(s01com.Value);
            // The pushed data goes in CreditPosMan. A null value means the struct could not be
            // read.
            ManageSkS12Response rsp = new ManageSkS12Response(AppWorkingFlowType.S12OprtOrderQueried);
            rsp.CreditPosMan = orderdata;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S12OperationResponse, rsp);
        }

        private void RspOperateS12PosManOrder(string id, bool success, int sequenceid, string msg, AppWorkingFlowType pWorkingFlow)
        {
            // The id is dropped here.
            ManageSkS12Response rsp = new ManageSkS12Response(pWorkingFlow);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S12OperationResponse, rsp);
        }

        #endregion

        #region S册13 TWAP 算法委托下单

        /// <summary>
        /// S13 replies are sent on the S05 channel with S05Order* flow types. Add builds its
        /// response directly; the other operations go through the shared helper.
        /// </summary>
        public void RspSK_S13_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05OrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }

        public void RspSK_S13_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The update goes through the S05 branch of RspOperateS07TPOVOrder, which builds a
            // ManageSkS05Response.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderUpdated, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderDeleted, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_QryTWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Queries pass a null id and send only status. Rows arrive through the S13 pushes.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05OrderQueried, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderStarted, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderStopped, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End replies map to S05OrderCleared.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderCleared, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }

        /// <summary>
        /// S13 status pushes are converted into S05CombOrderData and sent as S05OrderQueried.
        /// </summary>
        public void RtnSK_S13_RTNTWAPOrderStatus(IntPtr para)
        {
            // S134TWAPOrder is the struct the S14 TWAP push uses as well.
            structs.S134TWAPOrder? s134com = para.DePackageApiStruct<structs.S134TWAPOrder>();
            S05CombOrderData comItem = null;
            if (s134com.HasValue)
                comItem = new S05CombOrderData(s134com.Value);
            // S13 pushes use S05OrderQueried, not TWAPOVOrderQuery as the S05 pushes do.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05OrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        #endregion

        #region S册13 TPOV 算法委托下单

        public void RspSK_S13_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // TPOV adds build the response inline, the same way the TWAP add does.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05OrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S13_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The update goes through the helper's S05 branch.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderUpdated, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderDeleted, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_QryTPOVOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05OrderQueried, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderStarted, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderStopped, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S05OrderCleared.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderCleared, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }

        public void RtnSK_S13_RTNTPOVOrderStatus(IntPtr para)
        {
            // S134TPOVOrder selects its own S05CombOrderData overload.
            structs.S134TPOVOrder? s134com = para.DePackageApiStruct<structs.S134TPOVOrder>();
            S05CombOrderData comItem = null;
            if (s134com.HasValue)
                comItem = new S05CombOrderData(s134com.Value);
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05OrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        #endregion

        #region S册13 VWAP 算法委托下单

        public void RspSK_S13_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP adds build the response inline.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05OrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S13_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderUpdated, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderDeleted, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_QryVWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05OrderQueried, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderStarted, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderStopped, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S05OrderCleared.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderCleared, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }

        public void RtnSK_S13_RTNVWAPOrderStatus(IntPtr para)
        {
            // S134VWAPOrder is shared with the S14 VWAP push.
            structs.S134VWAPOrder? s134com = para.DePackageApiStruct<structs.S134VWAPOrder>();
            S05CombOrderData comItem = null;
            if (s134com.HasValue)
                comItem = new S05CombOrderData(s134com.Value);
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05OrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        #endregion

        #region S册13 ICE 算法委托下单

        public void RspSK_S13_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // ICE adds build the response inline, with S05OrderAdded.
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05OrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        public void RspSK_S13_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderUpdated, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderDeleted, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_QryICEOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S05OrderQueried, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderStarted, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderStopped, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }
        public void RspSK_S13_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // The flow type is S05OrderCleared.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S05OrderCleared, AppWorkingFlowEventType.QuantS05AlgoServOperationResponse);
        }

        public void cbRtnSK_S13_RTNICEOrderStatus(IntPtr para)
        {
            // S134StSTICEOrder is shared with the S14 ICE push.
            structs.S134StSTICEOrder? s134com = para.DePackageApiStruct<structs.S134StSTICEOrder>();
            S05CombOrderData comItem = null;
            if (s134com.HasValue)
                comItem = new S05CombOrderData(s134com.Value);
            ManageSkS05Response rsp = new ManageSkS05Response(AppWorkingFlowType.S05OrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS05AlgoServOperationResponse, rsp);
        }
        #endregion

        #region S册14 TWAP 算法委托下单

        /// <summary>
        /// S14 replies are sent on the S07 channel with S07Order* flow types, which are separate
        /// from the S07OprtOrder* types used by the S07 replies.
        /// </summary>
        public void RspSK_S14_AddTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // S14 adds go through the S07 branch of the helper, with S07OrderAdded.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderAdded, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_UptTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderUpdated, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_DelTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderDeleted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_QryTWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            // Queries pass a null id and send only status.
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07OrderQueried, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_RunTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderStarted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_StopTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderStopped, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_EndTWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // End replies map to S07OrderCleared.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderCleared, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        /// <summary>
        /// S14 pushes share the S134 structs with S13 but are sent on the S07 channel.
        /// </summary>
        public void RtnSK_S14_RTNTWAPOrderStatus(IntPtr para)
        {
            structs.S134TWAPOrder? s134com = para.DePackageApiStruct<structs.S134TWAPOrder>();
            S05CombOrderData comItem = null;
            if (s134com.HasValue)
                comItem = new S05CombOrderData(s134com.Value);
            // S14 pushes use S07OrderQueried in a ManageSkS07Response.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        #endregion

        #region S册14 TPOV 算法委托下单

        public void RspSK_S14_AddTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            // TPOV adds on S14 go through the helper.
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderAdded, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_UptTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderUpdated, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_DelTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderDeleted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_QryTPOVOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07OrderQueried, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_RunTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderStarted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_StopTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderStopped, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_EndTPOVOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderCleared, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RtnSK_S14_RTNTPOVOrderStatus(IntPtr para)
        {
            // S134TPOVOrder is shared with the S13 TPOV push.
            structs.S134TPOVOrder? s134com = para.DePackageApiStruct<structs.S134TPOVOrder>();
            S05CombOrderData comItem = null;
            if (s134com.HasValue)
                comItem = new S05CombOrderData(s134com.Value);
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        #endregion

        #region S册14 VWAP 算法委托下单

        public void RspSK_S14_AddVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            // VWAP adds on S14 build the response inline, with the same fields and channel as the
            // helper's S07 branch.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        public void RspSK_S14_UptVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderUpdated, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_DelVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderDeleted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_QryVWAPOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07OrderQueried, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_RunVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderStarted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_StopVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderStopped, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_EndVWAPOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderCleared, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void RtnSK_S14_RTNVWAPOrderStatus(IntPtr para)
        {
            // S134VWAPOrder is shared with the S13 VWAP push.
            structs.S134VWAPOrder? s134com = para.DePackageApiStruct<structs.S134VWAPOrder>();
            S05CombOrderData comItem = null;
            if (s134com.HasValue)
                comItem = new S05CombOrderData(s134com.Value);
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        #endregion

        #region S册14 ICE 算法委托下单

        public void RspSK_S14_AddICEOrder(string id, bool success, int sequenceid, string msg)
        {
            // ICE adds on S14 build the response inline.
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OrderAdded);
            rsp.OprtSequenceId = sequenceid;
            rsp.OprtSuccess = success;
            rsp.OprtErrMsg = msg;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        public void RspSK_S14_UptICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderUpdated, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_DelICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderDeleted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_QryICEOrder(System.IntPtr comborder, bool success, int sequenceid, string msg, bool last)
        {
            RspOperateS07TPOVOrder(null, success, sequenceid, msg, AppWorkingFlowType.S07OrderQueried, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_RunICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderStarted, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_StopICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderStopped, AppWorkingFlowEventType.QuantS027OperationResponse);
        }
        public void RspSK_S14_EndICEOrder(string id, bool success, int sequenceid, string msg)
        {
            RspOperateS07TPOVOrder(id, success, sequenceid, msg, AppWorkingFlowType.S07OrderCleared, AppWorkingFlowEventType.QuantS027OperationResponse);
        }

        public void cbRtnSK_S14_RTNICEOrderStatus(IntPtr para)
        {
            // S134StSTICEOrder is shared with the S13 ICE push, but here it is wrapped in
            // ManageSkS07Response.
            structs.S134StSTICEOrder? s134com = para.DePackageApiStruct<structs.S134StSTICEOrder>();
            S05CombOrderData comItem = null;
            if (s134com.HasValue)
                comItem = new S05CombOrderData(s134com.Value);
            ManageSkS07Response rsp = new ManageSkS07Response(AppWorkingFlowType.S07OrderQueried);
            rsp.mOrderData = comItem;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QuantS027OperationResponse, rsp);
        }
        #endregion

        #region 日志系统登录

        /// <summary>
        /// Log-system login. Nothing is sent on failure. On success without a readable struct, the
        /// event is sent with only the status set.
        /// </summary>
        public void RspSK_LogSysLogin(IntPtr rsp, bool success, string msg)
        {
            // The response is constructed without a flow type. workingFlowType is set only inside
            // the switch, so an event sent without login data keeps the default.
            ManageLoginResponse logrsp = new ManageLoginResponse();
            if (success)
            {
                // Status is set before unpacking, so even an event without login data reports
                // Succeed.
                logrsp.ResponseStatus = AppResponseStatus.Succeed;
                structs.stLogSysLogin? loginInfo = rsp.DePackageApiStruct<structs.stLogSysLogin>();
                if (loginInfo.HasValue)
                {
                    // The login type is the character code of cSys. For example, '1' becomes 49,
                    // not 1.
                    logrsp.apiLoginType = (ApiLoginType)(int)loginInfo.Value.cSys;
                    // For example, cSys '2' gives LogSysLoginFuture, with apiLoginType set to the
                    // character code 50.
                    switch (loginInfo.Value.cSys)
                    {
                        case '1':
                            logrsp.workingFlowType = AppWorkingFlowType.LogSysLoginStock;
                            break;
                        case '2':
                            logrsp.workingFlowType = AppWorkingFlowType.LogSysLoginFuture;
                            break;
                        case '3':
                            logrsp.workingFlowType = AppWorkingFlowType.LogSysLoginCredit;
                            break;
                        // An unknown cSys returns without sending any event.
                        default:
                            return;
                    }

                    // szValue is a list of key=value entries separated by ';'. Empty entries are
                    // skipped.
                    string[] items = loginInfo.Value.szValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    // A new AppAccLoginData is built on each callback. Fields with no matching
                    // entry stay unset.
                    AppAccLoginData loginData = new AppAccLoginData();
                    // For example, "MAC=AA;Location=X" sets LastLoginMacAddr to "AA" and
                    // LastLoginLocation to "X". Any entry matching no key is ignored.
                    foreach (string item in items)
                    {
                        // Keys are matched with Contains, in this order. An entry whose text holds
                        // several keys is taken by the first match.
                        if (item.Contains("IIP"))
                        {
                            // Each matched entry must contain '='. Only the text between the first
                            // and second '=' is kept.
                            loginData.LastLoginIPAddr = item.Split('=')[1];
                        }
                        else if (item.Contains("MAC"))
                        {
                            // IIP is tested first, so an entry such as "MAC=IIP" is taken as the
                            // IP address, not the MAC.
                            loginData.LastLoginMacAddr = item.Split('=')[1];
                        }
                        else if (item.Contains("Location"))
                        {
                            loginData.LastLoginLocation = item.Split('=')[1];
                        }
                        else if (item.Contains("DateTime"))
                        {
                            DateTime loginTime;
                            // The time must be exactly 14 digits, yyyyMMddHHmmss. If it is not,
                            // the date and time fields stay unset.
                            if (DateTime.TryParseExact(item.Split('=')[1], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out loginTime))
                            {
                                // The '/' and ':' in these formats are the culture's date and time
                                // separators, so the text follows the current culture's
                                // separators.
                                loginData.LastLoginDate = loginTime.ToString("yyyy/MM/dd");
                                loginData.LastLoginTime = loginTime.ToString("HH:mm:ss");
                            }
                        }
                        else if (item.Contains("LoginNode"))
                        {
                            // LoginNode is tested last, so an entry that also contains an earlier
                            // key is taken by that key instead.
                            loginData.LastLoginNode = item.Split('=')[1];
                        }
                    }
                    // The account comes from szKey, not from the value list.
                    loginData.LoginAccount = loginInfo.Value.szKey;
                    // loginData is attached only when the struct was read. Otherwise the event
                    // carries no login data.
                    logrsp.loginData = loginData;
                }
                // Reached when the struct could not be read, or when cSys was '1', '2' or '3'.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ServerApplicationLogin, logrsp);
            }
        }

        #endregion
    }
}
