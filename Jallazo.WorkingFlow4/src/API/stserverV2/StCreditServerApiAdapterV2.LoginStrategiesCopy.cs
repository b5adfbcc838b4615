/*
 * Connects the client to the Skyway strategy server, runs login and logout, and sends strategy
 * data operations for the S01, S06, S03, S02 and S04 strategies. InitStServer opens the
 * connection, choosing the address from the provider and the port pair from a flag, and starts a
 * background monitor that retries once with the other port pair if the connection is still not set
 * up. Login and logout calls use the skywayHandler state: NeedInit gates logout and exit. Each
 * operation method takes a new request id from SequenceManager, publishes a response event marked
 * successful, then sends the matching request and traces the return code. SwLogoutAll and SwExit
 * reset the monitor counter so a later InitStServer counts its retry from zero again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jallazo.Common;
using Jallazo.Common.Extensions;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.Api.sksender;

namespace Jallazo.WorkingFlow4.API.stserverV2 {
    partial class StCreditServerApiAdapterV2 : IDisposable {
        #region 成员

        /// <summary>
        /// Callback set handed to every ReqSK_Init call, so connection events from the server reach
        /// this adapter.
        /// </summary>
        private StServerCallbacks skCallbacks;
        /// <summary>
        /// Handler whose NeedInit flag gates initialisation, logout by asset and exit; it also
        /// prepares stock and credit logins and reacts to OnExit.
        /// </summary>
        private StCreditServerEventHandler skywayHandler;

        /// <summary>
        /// Cleared to false on SwExit; it is not set anywhere else in this part of the class.
        /// </summary>
        private bool b_HasGBasketQryDone;

        /// <summary>
        /// Number of 30-second monitor wake-ups since the last reset; the retry in
        /// DoMonitorInitSkServer fires only when this reaches 2. SwLogoutAll and SwExit set it back
        /// to 0.
        /// </summary>
        private int MonitorCnt;
        /// <summary>
        /// Chooses the production port pair: true uses the primary ports and false uses the backup
        /// ports. A retry flips it, so each new attempt switches to the other pair.
        /// </summary>
        private bool timeLoginedFlag;

        #endregion 成员

        #region 数据初始化

        #region 星途终端

        /// <summary>
        /// Does nothing once the handler no longer needs init, so login paths can call this every
        /// time without reconnecting.
        /// </summary>
        public void InitStServer(AppLoginEnvironment loginEnvironment
            , SkywayServerAddressData skServer
            , string userID, bool isFrstLogin = true) {
            if (!skywayHandler.NeedInit) return;

            // Simulation uses the plain address and ports with mode 'S', starts no monitor thread,
            // and logs only when the init call returns 0.
            if (loginEnvironment == AppLoginEnvironment.Simulation) {
                if (0 == StCreditServerUtilityV2.ReqSK_Init(skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort, "M" + userID, 'S', skCallbacks)) {
                    TraceHelper.Default.Info(string.Format("策略后台初始化连接,S,{0}:{1}/{2}", skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort));
                }
                return;
            }

            // Production uses the V2 address list with mode 'W', picks primary or backup ports,
            // and starts a monitor thread that may retry.
            if (loginEnvironment == AppLoginEnvironment.Production) {
                double response = 0;
                string serverAddress = skServer.SkPrdServerAddressV2;

                // The production address field may hold several addresses joined by '|'; empty
                // segments are dropped before counting.
                string[] serverAddressArray = serverAddress.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                // Only a list of three or more addresses is split up. Provider "1" takes the first
                // entry, "2" the second, and any other value the third. For example, "a|b|c" with
                // provider "2" gives "b". With two or fewer entries, the whole original string is
                // used unchanged.
                if (serverAddressArray.Length > 2) {
                    if ("2".Equals(Global.LoginedServiceProvider)) {
                        serverAddress = serverAddressArray[1];
                    }
                    else if ("1".Equals(Global.LoginedServiceProvider)) {
                        serverAddress = serverAddressArray[0];
                    }
                    else {
                        serverAddress = serverAddressArray[2];
                    }
                }

                // On a first login, the parity of the character code of the account's last
                // character sets the port pair. For a digit, this matches the digit's own parity,
                // because '0' is code 48. An account ending in '4' (code 52) is even, so the
                // primary ports are used; one ending in '7' uses the backup ports.
                if (isFrstLogin) {
                    char idFlag = userID[userID.Length - 1];
                    timeLoginedFlag = idFlag % 2 == 0;
                }
                else timeLoginedFlag = !timeLoginedFlag;

                // Starts from the primary ports; the branch below sets both ports in either case,
                // so this first value matters only as a declaration.
                int SendPort = skServer.SkPrdSendPortV2, RecvPort = skServer.SkPrdRecvPortV2;
                if (timeLoginedFlag) {
                    SendPort = skServer.SkPrdSendPortV2;
                    RecvPort = skServer.SkPrdRecvPortV2;
                }
                else {
                    SendPort = skServer.SkPrdBCKSendPortV2;
                    RecvPort = skServer.SkPrdBCKRecvPortV2;
                }

                // Client id is the account prefixed with "M"; mode 'W' marks this production path.
                // A return of 0 counts as sent successfully.
                response = StCreditServerUtilityV2.ReqSK_Init(serverAddress, SendPort, RecvPort
                    , "M" + userID, 'W', skCallbacks);

                // A background thread, so the retry watcher does not keep the process alive at
                // shutdown. It is started whether or not the init call returned 0.
                Thread monitorInitSkServer = new Thread(() => { this.DoMonitorInitSkServer(loginEnvironment, skServer, userID); });
                monitorInitSkServer.IsBackground = true; monitorInitSkServer.Start();

                // The log line records the chosen address and port pair, so it shows which
                // provider entry and which primary or backup pair was tried.
                string trace = response == 0 ? string.Format("发送策略快速后台初始化连接成功,W,{0}:{1}/{2}"
                    , serverAddress, SendPort, RecvPort) :
                    string.Format("发送策略快速后台初始化连接失败,W,{0}:{1}/{2}"
                    , serverAddress, SendPort, RecvPort);
                TraceHelper.Default.Info(trace);
                return;
            }


        }

        /// <summary>
        /// Wakes every 30 s and increments MonitorCnt. It stops as soon as the handler no longer
        /// needs init. While init is still needed, it waits until the count reaches exactly 2, then
        /// calls InitStServer with isFrstLogin false to flip the port pair, and exits. From a reset
        /// count, that means one retry about 60 s after the first attempt: the first wake gives 1
        /// and continues, the second gives 2 and retries.
        /// </summary>
        private void DoMonitorInitSkServer(AppLoginEnvironment loginEnvironment
            , SkywayServerAddressData skServer
            , string userID) {
            int waitingTimeSpan = 30000;
            while (true) {
                Thread.Sleep(waitingTimeSpan); MonitorCnt++;
                if (this.skywayHandler.NeedInit) {
                    // Any count other than 2 keeps waiting, including counts above 2 if the
                    // counter was not reset before this thread started.
                    if (this.MonitorCnt != 2) { continue; }
                    InitStServer(loginEnvironment, skServer, userID, false);
                }
                break;
            }
        }

        #endregion 星途终端

        #region 登陆区

        /// <summary>
        /// Sends one login request for all fields in lgFld under a fresh request id. Only the
        /// return code is checked here; the login result arrives later through the callbacks.
        /// </summary>
        public void SkywayLogin(stLoginFields lgFld) {
            int reqRes = StCreditServerUtilityV2.ReqSK_LoginAll(lgFld, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(reqRes == 0, "星途V2 - 登陆服务端");
        }

        #endregion 登陆区

        #endregion

        #region 操作处理类

        #region 星途终端交互层 - 操作区

        public void SkLoginFuture(CThostFtdcReqUserLoginField fld, CThostFtdcReqAuthenticateField authFld, string tradeaddress) {
        }

        public void SkLoginStock(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr) {
        }

        public void SkLoginCredit(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr) {
        }

        /// <summary>
        /// Asks the handler to log out only for Stock and Credit; every other asset type is
        /// accepted and ignored. Nothing happens while the connection still needs init.
        /// </summary>
        public void SkLogoutByAsset(AppAssetType assetType) {
            if (skywayHandler.NeedInit) { return; }

            switch (assetType) {
                case AppAssetType.Future:
                    break;
                case AppAssetType.Stock:
                    skywayHandler.LogoutStock();
                    break;
                case AppAssetType.Credit:
                    skywayHandler.LogoutCredit();
                    break;
                case AppAssetType.SubCredit:
                    break;
                case AppAssetType.StockOption:
                    break;
                case AppAssetType.ModelPrivate:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Initialises the connection first, which is a no-op if already done, using the trade
        /// account as the user id; only then does the handler prepare the stock login. The
        /// account's last character therefore picks the first port pair.
        /// </summary>
        public void SkLoginStock(AppLoginEnvironment loginEnvironment
            , SkywayServerAddressData skServer
            , StandardAuthResponse_MarketItem_SelectedMarketItem para) {

            InitStServer(loginEnvironment, skServer, para.tradeAccount);

            skywayHandler.PrepareLoginStock(para);
        }

        /// <summary>
        /// Same order as the stock login: connect with the trade account, then let the handler
        /// prepare the credit login.
        /// </summary>
        public void SkLoginCredit(AppLoginEnvironment loginEnvironment
            , SkywayServerAddressData skServer
            , StandardAuthResponse_MarketItem_SelectedMarketItem para) {

            InitStServer(loginEnvironment, skServer, para.tradeAccount);

            skywayHandler.PrepareLoginCredit(para);
        }

        #endregion 星途终端交互层 - 操作区

        /// <summary>
        /// Requests logout of every session and resets the monitor counter, so a later InitStServer
        /// counts its retry from zero again.
        /// </summary>
        public void SwLogoutAll() {
            int skLogoutAllRes = StCreditServerUtilityV2.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(skLogoutAllRes == 0, "星途V2 - 退出登陆");
            MonitorCnt = 0;
        }

        /// <summary>
        /// Skipped when no connection was ever set up. Otherwise it sends the exit request, lets
        /// the handler clean up, and publishes a successful ManageLoginResponse so listeners know
        /// the Skyway connection has closed.
        /// </summary>
        public void SwExit() {
            if (skywayHandler.NeedInit) { return; }

            StCreditServerUtilityV2.ReqSK_Exit();

            skywayHandler.OnExit();
            TraceHelper.Default.Info("星途V2 - 退出服务端");

            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.LoginSkPlatformManage);
            response.apiLoginType = ApiLoginType.Skyway;
            response.ResponseStatus = AppResponseStatus.Success;   // 设置退出策略的表示
            response.ResponseMessage = "SkyWay-星途服务端连接已断开";

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLoginResponse, response);

            // Resets the per-session state so the next connection starts fresh.
            b_HasGBasketQryDone = false;
            MonitorCnt = 0;
            // Pauses the calling thread for half a second after exit, before control returns.
            Thread.Sleep(500);
        }

        #region 股票套利

        #region S01策略数据维护

        /// <summary>
        /// 添加删除股票篮子数据
        /// </summary>
        /// <param name="bDelAll">删除时有效，是否全部删除</param>
        public void SKOperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false) {
            // A null basket, or a basket whose conversion yields a null array, returns before a
            // request id is taken or any event is sent.
            if (basketData == null) { return; }

            String basketName = basketData.BasketName;
            int reqId = SequenceManager.Instance.NextSkId;

            stS01SpotBasket[] skBasketAry = basketData.ToSkBasketAry();
            if (skBasketAry == null) { return; }

            // The event is published with OprtSuccess true before the request goes out, and it is
            // not changed by the request's return code; that code only goes to the trade trace.
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.OprtSkS01BasketV2);
            response.OprtSequenceId = reqId;
            response.S1SpotBasketData = basketData;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01V2Response, response);

            // Only Insert and Delete send a request; any other operation type publishes the event
            // and stops.
            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S01_AddSpotBasket(basketName, skBasketAry, skBasketAry.Length, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 添加现货模板/成分股," + basketName);
            }
            else if (optType == SKOperationType.Delete) {
                // A count of 0 is sent when bDelAll is true, in place of the array length. For
                // example, a basket with 5 entries sends 5 when deleting entries, and 0 when
                // deleting all.
                int delNums = 0; if (!bDelAll) { delNums = skBasketAry.Length; }
                int res = StCreditServerUtilityV2.ReqSK_S01_DelSpotBasket(basketName, skBasketAry, delNums, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除现货模板/成分股," + basketName);
            }
        }

        /// <summary>
        /// 添加删除合约
        /// </summary>
        public void SkOperateInstrument(S01InstrumentData instData, SKOperationType optType) {
            // Null data returns early; the instrument is converted to its request struct before
            // the operation type is checked, even for Delete, which sends only the instrument id.
            if (instData == null) { return; }

            SK_S01Instrument skInst = instData.ToSkInstrument();

            int reqId = SequenceManager.Instance.NextSkId;

            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.OprtSkS01InstrumentV2);
            response.OprtSequenceId = reqId;
            response.S1InstData = instData;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01V2Response, response);

            // Insert sends the whole converted struct; Delete identifies the instrument by
            // S01InstrumentId alone.
            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S01_AddInstrument(skInst, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.Delete) {
                int res = StCreditServerUtilityV2.ReqSK_S01_DelInstrument(instData.S01InstrumentId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除期现套利合约");
            }
        }

        public void DCAddSkInstrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult) {
        }

        public void DCDeleteSkInstrument(String skInstId) {
        }

        public void DcUptSkFee(S01FeeParamData data) {
        }

        /// <summary>
        /// 添加删除条件单
        /// </summary>
        public void SkOperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType) {
            // Null order data returns early. Later branches use either the converted order struct
            // (Insert, ManualOrder) or only combOrderId (Delete, Execute, Stop).
            if (combOrder == null) { return; }
            stS01CombOrder order = combOrder.ToSkOrder();

            int reqId = SequenceManager.Instance.NextSkId;
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.OprtSkS01CombOrderV2);
            response.OprtSequenceId = reqId;
            response.S1OrderData = combOrder;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01V2Response, response);

            // Five operation types reach the server here; for any other type, only the event is
            // published.
            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S01_AddCombOrder(order, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.Delete) {
                // The id comes from the combOrderId parameter, not from the order data, so callers
                // must pass it for Delete, Execute and Stop.
                int res = StCreditServerUtilityV2.ReqSK_S01_DelCombOrder(combOrderId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.Execute) {
                int res = StCreditServerUtilityV2.ReqSK_S01_RunCombOrder(combOrderId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.Stop) {
                int res = StCreditServerUtilityV2.ReqSK_S01_StopCombOrder(combOrderId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.ManualOrder) {
                int res = StCreditServerUtilityV2.ReqSK_S01_ManualCombOrder(order, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 期现套利手工下单");
            }
        }

        /*添加、更新费率参数*/

        public void SkOperateFeeParam(S01FeeParamData feeData, SKOperationType optType) {
            // feeData is dereferenced without a null check. An empty fee list is logged and stops
            // the call before a request id is taken, so no event is published for it.
            S01FeeParam[] skFeeAry = feeData.ToSkFeeList().ToArray();
            if (skFeeAry.Length == 0) {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }
            int reqId = SequenceManager.Instance.NextSkId;

            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.OprtSkS01FeeParamV2);
            response.OprtSequenceId = reqId;
            response.S1FeeData = feeData;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01V2Response, response);

            // Fee parameters support Insert and Update only; the full array and its length go in
            // one request.
            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S01_AddFeeParam(skFeeAry, skFeeAry.Length, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.Update) {
                int res = StCreditServerUtilityV2.ReqSK_S01_UptFeeParam(skFeeAry, skFeeAry.Length, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 更新费率参数");
            }
        }

        #endregion S01策略数据维护

        #region S06策略数据维护

        /// <summary>
        /// 添加删除股票篮子数据
        /// </summary>
        /// <param name="bDelAll">删除时有效，是否全部删除</param>
        public void S06OperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false) {
            // Mirrors SKOperateSpotBasket, but publishes ManageSkS06V2Response and calls the S06
            // requests; the S01 basket types are reused for the data.
            if (basketData == null) { return; }

            String basketName = basketData.BasketName;
            int reqId = SequenceManager.Instance.NextSkId;

            stS01SpotBasket[] skBasketAry = basketData.ToSkBasketAry();
            if (skBasketAry == null) { return; }

            ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.OprtSkS06BasketV2);
            response.OprtSequenceId = reqId;
            response.S1SpotBasketData = basketData;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS06V2Response, response);

            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S06_AddSpotBasket(basketName, skBasketAry, skBasketAry.Length, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 添加现货模板/成分股," + basketName);
            }
            else if (optType == SKOperationType.Delete) {
                // As for S01: 0 is sent when bDelAll is true, otherwise the array length.
                int delNums = 0; if (!bDelAll) { delNums = skBasketAry.Length; }
                int res = StCreditServerUtilityV2.ReqSK_S06_DelSpotBasket(basketName, skBasketAry, delNums, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除现货模板/成分股," + basketName);
            }
        }

        /// <summary>
        /// 添加删除合约
        /// </summary>
        public void S06OperateInstrument(S01InstrumentData instData, SKOperationType optType) {
            // Same flow as SkOperateInstrument, routed to the S06 instrument requests and event
            // type.
            if (instData == null) { return; }

            SK_S01Instrument skInst = instData.ToSkInstrument();

            int reqId = SequenceManager.Instance.NextSkId;

            ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.OprtSkS06InstrumentV2);
            response.OprtSequenceId = reqId;
            response.S1InstData = instData;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS06V2Response, response);

            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S06_AddInstrument(skInst, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.Delete) {
                int res = StCreditServerUtilityV2.ReqSK_S06_DelInstrument(instData.S01InstrumentId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除期现套利合约");
            }
        }

        public void DCAddS06Instrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult) {
        }

        public void DCDeleteS06Instrument(String skInstId) {
        }

        public void DcUptS06Fee(S01FeeParamData data) {
        }

        /// <summary>
        /// 添加删除条件单
        /// </summary>
        public void S06OperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType) {
            // Same flow as SkOperateCombOrder, routed to the S06 order requests; combOrderId again
            // drives Delete, Execute and Stop.
            if (combOrder == null) { return; }
            stS01CombOrder order = combOrder.ToSkOrder();

            int reqId = SequenceManager.Instance.NextSkId;
            ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.OprtSkS06CombOrderV2);
            response.OprtSequenceId = reqId;
            response.S1OrderData = combOrder;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS06V2Response, response);

            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S06_AddCombOrder(order, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.Delete) {
                int res = StCreditServerUtilityV2.ReqSK_S06_DelCombOrder(combOrderId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.Execute) {
                int res = StCreditServerUtilityV2.ReqSK_S06_RunCombOrder(combOrderId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.Stop) {
                int res = StCreditServerUtilityV2.ReqSK_S06_StopCombOrder(combOrderId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.ManualOrder) {
                int res = StCreditServerUtilityV2.ReqSK_S06_ManualCombOrder(order, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 期现套利手工下单");
            }
        }

        /*添加、更新费率参数*/

        public void S06OperateFeeParam(S01FeeParamData feeData, SKOperationType optType) {
            // Same empty-list guard as the S01 fee method, so an empty list sends neither an event
            // nor a request.
            S01FeeParam[] skFeeAry = feeData.ToSkFeeList().ToArray();
            if (skFeeAry.Length == 0) {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }
            int reqId = SequenceManager.Instance.NextSkId;

            ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.OprtSkS06FeeParamV2);
            response.OprtSequenceId = reqId;
            response.S1FeeData = feeData;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS06V2Response, response);

            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S06_AddFeeParam(skFeeAry, skFeeAry.Length, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.Update) {
                int res = StCreditServerUtilityV2.ReqSK_S06_UptFeeParam(skFeeAry, skFeeAry.Length, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 更新费率参数");
            }
        }

        #endregion S06策略数据维护

        #endregion 股票套利

        #region S03策略数据维护

        public void DcAddSkS03Inst(S03InstrumentData data) { }
        public void DcDelSkS03Inst(S03InstrumentData data) { }

        /// <summary>
        /// No null check: s03Inst is converted before anything else. Unlike S01, Delete sends the
        /// whole converted struct, not just an id.
        /// </summary>
        public void SkS03OperateInstrument(S03InstrumentData s03Inst, SKOperationType optType) {
            S03Instrument skS03Inst = s03Inst.ToS03InstrumentStruct();

            int reqId = SequenceManager.Instance.NextSkId;
            ManageSkS03Response response = new ManageSkS03Response(AppWorkingFlowType.OprtSkS03Instrument);
            response.OprtSequenceId = reqId;
            response.S3InstData = s03Inst;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS03Response, response);

            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S03_AddInstrument(skS03Inst, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 添加S03合约");
            }
            else if (optType == SKOperationType.Delete) {
                int res = StCreditServerUtilityV2.ReqSK_S03_DelInstrument(skS03Inst, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除S03合约");
            }
        }

        /// <summary>
        /// The order is converted up front. Delete, Execute and Stop use S3OrderId from the data
        /// itself, while Insert and ManualOrder send the converted struct.
        /// </summary>
        public void SkS03OperateCombOrder(S03CombOrderData s03Order, SKOperationType optType) {
            S03CombOrder order = s03Order.ToS03CombOrderStruct();
            int reqId = SequenceManager.Instance.NextSkId;
            ManageSkS03Response response = new ManageSkS03Response(AppWorkingFlowType.OprtSkS03Order);
            response.OprtSequenceId = reqId;
            response.S3OrderData = s03Order;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS03Response, response);

            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S03_AddCombOrder(order, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 添加条件单");
            }
            else if (optType == SKOperationType.Delete) {
                int res = StCreditServerUtilityV2.ReqSK_S03_DelCombOrder(s03Order.S3OrderId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.Execute) {
                int res = StCreditServerUtilityV2.ReqSK_S03_RunCombOrder(s03Order.S3OrderId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 执行条件单");
            }
            else if (optType == SKOperationType.Stop) {
                int res = StCreditServerUtilityV2.ReqSK_S03_StopCombOrder(s03Order.S3OrderId, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.ManualOrder) {
                int res = StCreditServerUtilityV2.ReqSK_S03_ManualCombOrder(order, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 手工单");
            }
        }

        #endregion S03策略数据维护

        #region S02策略数据维护

        /// <summary>
        /// Same pattern as S03: the converted struct is sent for both Insert and Delete.
        /// </summary>
        public void SkS02OperateInstrument(S02InstrumentData s02Inst, SKOperationType optType) {
            S02Instrument skS02Inst = s02Inst.ToS02InstrumentStruct();

            int reqId = SequenceManager.Instance.NextSkId;
            ManageSkS02Response response = new ManageSkS02Response(AppWorkingFlowType.OprtSkS02Instrument);
            response.OprtSequenceId = reqId;
            response.S2InstData = s02Inst;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS02Response, response);

            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S02_AddInstrument(skS02Inst, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 添加S02合约");
            }
            else if (optType == SKOperationType.Delete) {
                int res = StCreditServerUtilityV2.ReqSK_S02_DelInstrument(skS02Inst, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除S02合约");
            }
        }

        /// <summary>
        /// The event is published for every operation type, but only ManualOrder sends a request to
        /// the server.
        /// </summary>
        public void SkS02OperateOrder(S02CombOrderData s02Order, SKOperationType optType) {
            S02CombOrder order = s02Order.ToS2OrderStruct();

            int reqId = SequenceManager.Instance.NextSkId;
            ManageSkS02Response response = new ManageSkS02Response(AppWorkingFlowType.OprtSkS02Order);
            response.OprtSequenceId = reqId;
            response.S2OrderData = s02Order;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS02Response, response);

            if (optType == SKOperationType.ManualOrder) {
                int res = StCreditServerUtilityV2.ReqSK_S02_ManualCombOrder(order, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 创建S02套利委托");
            }
        }

        public void DcOprtS02Inst(S02InstrumentData data, List<AppEtfBasketData> bskAry, AppEtfInstrumentData etf, SKOperationType optType) { }

        #endregion S02策略数据维护

        #region S04策略数据维护
        /// <summary>
        /// pBasket is dereferenced directly. An empty basket name or an empty converted array
        /// returns before a request id is taken. Delete always sends the full array length, since
        /// this method has no delete-all option.
        /// </summary>
        public void SkS04OperateBasket(S01SpotBasketData pBasket, SKOperationType optType) {
            String basketName = pBasket.BasketName;
            stS01SpotBasket[] s1SpotAry = pBasket.ToSkBasketAry();

            // The array's Length is read without a null check, unlike the S01 and S06 basket
            // methods.
            if (String.IsNullOrEmpty(basketName) || s1SpotAry.Length == 0) { return; }

            int reqId = SequenceManager.Instance.NextSkId;
            ManageSkS04Response response = new ManageSkS04Response(AppWorkingFlowType.OprtSkS04BasketV2);
            response.OprtSequenceId = reqId;
            response.spotBasketData = pBasket;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS04V2Response, response);

            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S04_AddSpotBasket(basketName, s1SpotAry, s1SpotAry.Length, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 添加S04股票篮子");
            }
            else if (optType == SKOperationType.Delete) {
                int res = StCreditServerUtilityV2.ReqSK_S04_DelSpotBasket(basketName, s1SpotAry, s1SpotAry.Length, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除S04股票篮子");
            }
        }

        /// <summary>
        /// The TWAP order is converted once. Insert and Update send the struct, while Delete,
        /// Execute and Stop send only szComOrderID.
        /// </summary>
        public void SkS04OperateTWAPOrder(S04CombOrderData pOrder, SKOperationType optType) {
            S04TWAPOrder order = pOrder.ToSkStruct();

            int reqId = SequenceManager.Instance.NextSkId;
            ManageSkS04Response response = new ManageSkS04Response(AppWorkingFlowType.OprtSkS04OrderV2);
            response.OprtSequenceId = reqId;
            response.orderData = pOrder;
            response.OprtType = optType;
            response.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS04V2Response, response);

            if (optType == SKOperationType.Insert) {
                int res = StCreditServerUtilityV2.ReqSK_S04_AddTWAPOrder(order, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.Delete) {
                int res = StCreditServerUtilityV2.ReqSK_S04_DelTWAPOrder(pOrder.szComOrderID, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.Execute) {
                int res = StCreditServerUtilityV2.ReqSK_S04_RunTWAPOrder(pOrder.szComOrderID, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.Stop) {
                int res = StCreditServerUtilityV2.ReqSK_S04_StopTWAPOrder(pOrder.szComOrderID, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.Update) {
                int res = StCreditServerUtilityV2.ReqSK_S04_UptTWAPOrder(order, reqId);
                TraceHelper.Default.Trade(res == 0, "星途 - 更新S04策略方便"); ;
            }
        }

        #endregion S04策略数据维护

        #endregion 操作处理类
    }
}
