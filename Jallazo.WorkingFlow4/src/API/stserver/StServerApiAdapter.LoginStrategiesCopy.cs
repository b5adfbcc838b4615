/*
 * Connects the app to a strategy server through StServerUtility's request functions, then manages
 * login, logout, exit and per-strategy data for the S01, S06, S03, S02 and S04 groups.
 * InitStServer picks an address and port pair and sends the init request. In the formal
 * environment it also starts a background monitor that retries once with the other port pair if
 * skywayHandler still reports NeedInit. Each operate method converts an app data object to a
 * server struct, takes a fresh id from SequenceManager.Instance.NextSkId, raises a response event
 * with that id, and then sends the matching request and logs its return code. MonitorCnt and
 * timeLoginedFlag are shared between InitStServer and the monitor thread; SwLogoutAll and SwExit
 * reset MonitorCnt.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StServerApiAdapter : IDisposable
    {
        /// <summary>
        /// Callback object handed to every ReqSK_Init call, in both the debug and formal branches.
        /// </summary>
        StServerCallbacks skCallbacks;
        /// <summary>
        /// Its NeedInit flag gates both the initial connect in InitStServer and the retry in
        /// DoMonitorInitSkServer. It also receives the stock and credit logout, prepare-login and
        /// exit notifications.
        /// </summary>
        StServerEventHandler skywayHandler;
        /// <summary>
        /// Cleared by SwExit together with MonitorCnt.
        /// </summary>
        bool b_HasGBasketQryDone;
        /// <summary>
        /// Number of 30-second wake-ups the monitor thread has made. While it is above zero,
        /// InitStServer starts no new monitor. SwLogoutAll and SwExit set it back to 0 so that a
        /// later login can start one again.
        /// </summary>
        int MonitorCnt;
        /// <summary>
        /// Picks the production port pair: true uses SkPrdSendPort/SkPrdRecvPort, false uses the
        /// BCK pair. It is set from userID on a first login and flipped on each retry.
        /// </summary>
        bool timeLoginedFlag;
        #region IApiAdapter 成员

        /// <summary>
        /// Does nothing unless skywayHandler.NeedInit is true, and does nothing for environments
        /// other than Debug and Formal. The client id sent is "S" + userID in both branches; only
        /// the address, the ports and the type character ('S' or 'W') differ. isFrstLogin is true
        /// for ordinary callers and false only when the monitor thread retries.
        /// </summary>
        public void InitStServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID, bool isFrstLogin = true)
        {
            if (skywayHandler.NeedInit)
            {
                if (loginEnvironment == AppLoginEnvironment.AppLoginEnvironment_Debug)
                {
                    // Debug uses the plain SkywayServerAddress and its ports. Success is logged
                    // only when ReqSK_Init returns 0, and a failure is not logged in this branch.
                    if (StServerUtility.ReqSK_Init(skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort,
                        "S"+userID, 'S',skCallbacks) == 0)
                        TraceHelper.Default.Info(string.Format("策略后台初始化连接,S,{0}:{1}/{2}", skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort));
                }
                else if (loginEnvironment == AppLoginEnvironment.AppLoginEnvironment_Formal)
                {
                    // SkPrdServerAddress may hold several addresses separated by '|'.
                    // RemoveEmptyEntries drops empty pieces, so "h1||h2|h3" still yields three
                    // entries.
                    var s = skServer.SkPrdServerAddress;
                    var sary = s.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    // A provider-specific address is chosen only when at least three entries
                    // remain; otherwise the whole string is passed unchanged to ReqSK_Init.
                    if (sary.Length > 2)
                    {
                        // Global.LoginedServiceProvider "1" picks the first entry and "2" the
                        // second; any other value picks the third. For example, "h1|h2|h3" with
                        // provider "2" gives "h2".
                        if ("2".Equals(Jallazo.Common.Global.LoginedServiceProvider))
                        {
                            s = sary[1];
                        }
                        else if ("1".Equals(Jallazo.Common.Global.LoginedServiceProvider))
                        {
                            s = sary[0];
                        }
                        else
                        {
                            s = sary[2];
                        }
                    }

                    // On a first login the port pair is derived from the parity of the last
                    // character's code of userID, so userID must be non-empty here. For "10086"
                    // the last character is '6' (code 54, even), which selects the primary ports.
                    // For "10087" the last character is '7' (code 55, odd), which selects the BCK
                    // ports.
                    if (isFrstLogin)
                    {
                        var chr = userID[userID.Length - 1];
                        this.timeLoginedFlag = (chr % 2 == 0);
                    }
                    else
                    {
                        // A retry flips the previous choice, so a connect that failed on the
                        // primary pair is retried on the backup pair, and the reverse.
                        this.timeLoginedFlag = !this.timeLoginedFlag;
                    }

                    int sdp = skServer.SkPrdSendPort;
                    int srp = skServer.SkPrdRecvPort;
                    // Send and receive ports always switch together, so a primary send port is
                    // never paired with a backup receive port.
                    sdp = this.timeLoginedFlag ? skServer.SkPrdSendPort : skServer.SkPrdBCKSendPort;
                    srp = this.timeLoginedFlag ? skServer.SkPrdRecvPort : skServer.SkPrdBCKRecvPort ;


                    // Formal connections use type 'W' and the resolved address; the return code is
                    // kept only for the log line below.
                    int retVal = StServerUtility.ReqSK_Init(s, 
                        sdp, srp,
                        "S"+userID, 'W', skCallbacks);

                    // On a first call MonitorCnt is 0 and a monitor starts. When the monitor
                    // itself calls back in, it has already incremented the counter to at least 2,
                    // so no second monitor is spawned from inside the retry.
                    if (MonitorCnt <= 0)
                    {
                        System.Threading.Thread th = new System.Threading.Thread(() => 
                        {
                            DoMonitorInitSkServer(loginEnvironment, skServer, userID);
                        });
                        // A background thread does not keep the process alive, so a monitor still
                        // sleeping does not block application shutdown.
                        th.IsBackground = true;
                        th.Start();
                    }
                    // Logs whether the init request was sent (return code 0) with the address and
                    // the send/receive ports actually used.
                    var ss = (retVal == 0) ? string.Format("发送策略后台初始化连接成功,W,{0}:{1}/{2}", s, sdp, srp) : 
                        string.Format("发送策略后台初始化连接失败,W,{0}:{1}/{2}", s, sdp, srp);
                    TraceHelper.Default.Info(ss);
                }
            }
        }
        /// <summary>
        /// Sleeps 30 s, increments MonitorCnt, and exits as soon as NeedInit is false. The first
        /// wake with NeedInit still true is skipped, which gives the connection about 60 s in
        /// total. Trace: at 30 s MonitorCnt becomes 1 and the loop continues. At 60 s MonitorCnt
        /// becomes 2, InitStServer runs with isFrstLogin false (other port pair), and the loop
        /// breaks. So each monitor makes at most one retry, and no further monitor starts until
        /// MonitorCnt is reset.
        /// </summary>
        private void DoMonitorInitSkServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID)
        {
            int dt = 30000;
            while (true)
            {
                System.Threading.Thread.Sleep(dt);
                ++MonitorCnt;
                if (skywayHandler.NeedInit)
                {
                    if (MonitorCnt < 2) continue;
                    InitStServer(loginEnvironment, skServer, userID, false);
                }
                break;
            }
        }

        /// <summary>
        /// Sends a single login-all request with a new sequence id. A non-zero return is only
        /// reported through TraceHelper.Default.Assert; nothing is thrown or retried here.
        /// </summary>
        public void SkywayLogin(stLoginFields lgFld)
        {
            int iRet = StServerUtility.ReqSK_LoginAll(lgFld, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(iRet == 0, "星途 - 登陆服务端");
        }

        public void SkLoginFuture(CThostFtdcReqUserLoginField fld, CThostFtdcReqAuthenticateField authFld, string tradeaddress)
        {
            
        }

        public void SkLoginStock(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
           
        }

        public void SkLoginCredit(Common.structs.CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
            
        }

        /// <summary>
        /// Only stock and credit assets have a logout path; every other asset type falls through
        /// without any call.
        /// </summary>
        public void SkLogoutByAsset(AppAssetType assetType)
        {
            switch (assetType)
            {
                case AppAssetType.AppAssetType_Stock:
                    skywayHandler.LogoutStock();
                    break;
                case AppAssetType.AppAssetType_Credit:
                    skywayHandler.LogoutCredit();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Connects first (tradeAccount serves as the user id), then prepares the stock login on
        /// the handler. When Global.LoginApexSys is set, the connect still happens but the stock
        /// login preparation is skipped.
        /// </summary>
        public void SkLoginStock(
            AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer,
            StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            InitStServer(loginEnvironment, skServer, para.tradeAccount);
            if (!Global.LoginApexSys)
            {
                skywayHandler.PrepareLoginStock(para);
            }
        }

        /// <summary>
        /// Same connect-then-prepare sequence as the stock overload, but credit preparation has no
        /// LoginApexSys check.
        /// </summary>
        public void SkLoginCredit(
            AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer,
            StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            InitStServer(loginEnvironment, skServer, para.tradeAccount);
            skywayHandler.PrepareLoginCredit(para);
        }

        /// <summary>
        /// Resetting MonitorCnt allows the next InitStServer to start a fresh monitor thread.
        /// </summary>
        public void SwLogoutAll()
        {
            int iRet = StServerUtility.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(iRet == 0, "星途 - 退出登陆");
            MonitorCnt = 0;
        }

        /// <summary>
        /// Sends the exit request, tells the handler, and broadcasts a ManageApiLogin event with
        /// Error status and a disconnect message so the UI sees the connection as closed. It then
        /// clears the basket-query flag and MonitorCnt, and blocks the caller for 500 ms.
        /// </summary>
        public void SwExit()
        {
            StServerUtility.ReqSK_Exit();
            skywayHandler.OnExit();
            TraceHelper.Default.Info("星途 - 退出服务端");

            ManageLoginResponse rsp = new ManageLoginResponse(AppWorkingFlowType.AppWorkingFlowType_SWDisconnect);
            rsp.apiLoginType = ApiLoginType.ApiLoginType_SkywayServer;
            rsp.ResponseStatus = AppResponseStatus.AppResponseStatus_Error;
            rsp.ResponseMessage = "SkyWay-星途服务端连接已断开";
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.AppWorkingFlowEventType_ManageApiLogin, rsp);

            b_HasGBasketQryDone = false;
            MonitorCnt = 0;
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// A null basket, or a null array from ToSkBasketAry, returns before any id is taken or any
        /// event is raised. Only AddData and DeleteData reach the server; any other optType raises
        /// the event and stops there.
        /// </summary>
        public void SKOperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            if (basketData == null) return;
            var basketName = basketData.BasketName;
            int opId = SequenceManager.Instance.NextSkId;
            var skBskAry = basketData.ToSkBasketAry();
            if (skBskAry == null)
                return;   

            // The response event is raised before the request, with OprtSuccess fixed at true and
            // the same opId that the request carries, so listeners receive it whatever iRet turns
            // out to be.
            var spotBasketRsp = new ManageSkS01Response(AppWorkingFlowType.AppWorkingFlowType_S01ManageSpotBasket);
            spotBasketRsp.OprtSequenceId = opId;
            spotBasketRsp.S1SpotBasketData = basketData;
            spotBasketRsp.OprtType = optType;
            spotBasketRsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS01, spotBasketRsp);

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S01_AddSpotBasket(basketName, skBskAry, skBskAry.Length, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 添加现货模板/成分股," + basketName);
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                // With bDelAll the full array is still passed but the count is 0. For a five-stock
                // basket, a normal delete sends count 5 and a delete-all sends count 0.
                var count = bDelAll ? 0 : skBskAry.Length;
                int iRet = StServerUtility.ReqSK_S01_DelSpotBasket(basketName, skBskAry, count, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除现货模板/成分股," + basketName);
            }
        }

        /// <summary>
        /// Add sends the converted struct; delete sends only S01InstrumentId, although the struct
        /// is built in both cases. A null instData returns before any event.
        /// </summary>
        public void SkOperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            if (instData == null) return;
            var skInst = instData.ToSkInstrument();
            int opId = SequenceManager.Instance.NextSkId;

            var instDataRsp = new ManageSkS01Response(AppWorkingFlowType.AppWorkingFlowType_S01ManageInstruments);
            instDataRsp.OprtSequenceId = opId;
            instDataRsp.S1InstData = instData;
            instDataRsp.OprtType = optType;
            instDataRsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS01, instDataRsp);  

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S01_AddInstrument(skInst, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                int iRet = StServerUtility.ReqSK_S01_DelInstrument(instData.S01InstrumentId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除期现套利合约");
            }
        }


        public void DCAddSkInstrument(S01InstrumentData pInst,S01SpotBasketData pBasket, int futureMult)
        {
        }

        public void DCDeleteSkInstrument(string skInstId)
        {
        }

        public void DcUptSkFee(S01FeeParamData data)
        {
        }

        /// <summary>
        /// Add and HandleOrder send the converted struct. Delete, Start and Stop send only the
        /// combOrderId argument, not an id read from combOrder. A null combOrder returns even for
        /// the id-only operations, and UpdateData raises the event only.
        /// </summary>
        public void SkOperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            if (combOrder == null) return;
            var skOrder = combOrder.ToSkOrder();
            int opId = SequenceManager.Instance.NextSkId;

            var rsp = new ManageSkS01Response(AppWorkingFlowType.AppWorkingFlowType_S01ManageCombOrders);
            rsp.OprtSequenceId = opId;
            rsp.S1OrderData = combOrder;
            rsp.OprtType = optType;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS01, rsp);  

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S01_AddCombOrder(skOrder, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                int iRet = StServerUtility.ReqSK_S01_DelCombOrder(combOrderId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.SKOperationType_Start)
            {
                int iRet = StServerUtility.ReqSK_S01_RunCombOrder(combOrderId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.SKOperationType_Stop)
            {
                int iRet = StServerUtility.ReqSK_S01_StopCombOrder(combOrderId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.SKOperationType_HandleOrder)
            {
                int iRet = StServerUtility.ReqSK_S01_ManualCombOrder(skOrder, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 期现套利手工下单");
            }   
        }


        public void SkOperateFeeParam(S01FeeParamData feeData , SKOperationType optType)
        {
            // feeData is used without a null check. An empty fee list is logged and returns before
            // an id is taken or any event is raised.
            var skOrder = feeData.ToSkFeeList().ToArray();
            if (skOrder.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return ;
            }
            int opId = SequenceManager.Instance.NextSkId;

            var rsp = new ManageSkS01Response(AppWorkingFlowType.AppWorkingFlowType_S01ManageFeeParam);
            rsp.OprtSequenceId = opId;
            rsp.S1FeeData = feeData;
            rsp.OprtType = optType;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS01, rsp);

            // Only AddData and UpdateData send requests, each with the array and its length;
            // DeleteData raises the event only.
            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S01_AddFeeParam(skOrder, skOrder.Length, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.SKOperationType_UpdateData)
            {
                int iRet = StServerUtility.ReqSK_S01_UptFeeParam(skOrder, skOrder.Length, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 更新费率参数");
            }
        }
        #endregion

        #region S06_TAKEBEAVER


        /// <summary>
        /// Mirrors SKOperateSpotBasket with the S01 data types, but uses ManageSkS06Response, the
        /// RspS06 event and the S06 request functions. The delete count rule is the same: 0 with
        /// bDelAll, otherwise the array length.
        /// </summary>
        public void S06OperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            if (basketData == null) return;
            var basketName = basketData.BasketName;
            int opId = SequenceManager.Instance.NextSkId;
            var skBskAry = basketData.ToSkBasketAry();
            if (skBskAry == null)
                return;

            var spotBasketRsp = new ManageSkS06Response(AppWorkingFlowType.AppWorkingFlowType_S06ManageSpotBasket);
            spotBasketRsp.OprtSequenceId = opId;
            spotBasketRsp.S1SpotBasketData = basketData;
            spotBasketRsp.OprtType = optType;
            spotBasketRsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS06, spotBasketRsp);

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S06_AddSpotBasket(basketName, skBskAry, skBskAry.Length, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 添加现货模板/成分股," + basketName);
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                var count = bDelAll ? 0 : skBskAry.Length;
                int iRet = StServerUtility.ReqSK_S06_DelSpotBasket(basketName, skBskAry, count, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除现货模板/成分股," + basketName);
            }
        }

        /// <summary>
        /// S06 counterpart of SkOperateInstrument: add sends the struct, delete sends
        /// S01InstrumentId, and a null instData returns first.
        /// </summary>
        public void S06OperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            if (instData == null) return;
            var skInst = instData.ToSkInstrument();
            int opId = SequenceManager.Instance.NextSkId;

            var instDataRsp = new ManageSkS06Response(AppWorkingFlowType.AppWorkingFlowType_S06ManageInstruments);
            instDataRsp.OprtSequenceId = opId;
            instDataRsp.S1InstData = instData;
            instDataRsp.OprtType = optType;
            instDataRsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS06, instDataRsp);

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S06_AddInstrument(skInst, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                int iRet = StServerUtility.ReqSK_S06_DelInstrument(instData.S01InstrumentId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除期现套利合约");
            }
        }


        public void DCAddS06Instrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        {
        }

        public void DCDeleteS06Instrument(string skInstId)
        {
        }

        public void DcUptS06Fee(S01FeeParamData data)
        {
        }

        /// <summary>
        /// S06 counterpart of SkOperateCombOrder, with the same split: the struct for add and
        /// manual orders, combOrderId for delete, run and stop.
        /// </summary>
        public void S06OperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            if (combOrder == null) return;
            var skOrder = combOrder.ToSkOrder();
            int opId = SequenceManager.Instance.NextSkId;

            var rsp = new ManageSkS06Response(AppWorkingFlowType.AppWorkingFlowType_S06ManageCombOrders);
            rsp.OprtSequenceId = opId;
            rsp.S1OrderData = combOrder;
            rsp.OprtType = optType;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS06, rsp);

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S06_AddCombOrder(skOrder, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                int iRet = StServerUtility.ReqSK_S06_DelCombOrder(combOrderId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.SKOperationType_Start)
            {
                int iRet = StServerUtility.ReqSK_S06_RunCombOrder(combOrderId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.SKOperationType_Stop)
            {
                int iRet = StServerUtility.ReqSK_S06_StopCombOrder(combOrderId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.SKOperationType_HandleOrder)
            {
                int iRet = StServerUtility.ReqSK_S06_ManualCombOrder(skOrder, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 期现套利手工下单");
            }
        }


        /// <summary>
        /// S06 counterpart of SkOperateFeeParam: an empty list exits before the event, and only add
        /// and update reach the server.
        /// </summary>
        public void S06OperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            var skOrder = feeData.ToSkFeeList().ToArray();
            if (skOrder.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }
            int opId = SequenceManager.Instance.NextSkId;

            var rsp = new ManageSkS06Response(AppWorkingFlowType.AppWorkingFlowType_S06ManageFeeParam);
            rsp.OprtSequenceId = opId;
            rsp.S1FeeData = feeData;
            rsp.OprtType = optType;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS06, rsp);

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S06_AddFeeParam(skOrder, skOrder.Length, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.SKOperationType_UpdateData)
            {
                int iRet = StServerUtility.ReqSK_S06_UptFeeParam(skOrder, skOrder.Length, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 更新费率参数");
            }
        }
        #endregion


        #region S03_INTENSIVE

        public void DcAddSkS03Inst(S03InstrumentData data)
        {
        }

        public void DcDelSkS03Inst(S03InstrumentData data)
        {
        }

        /// <summary>
        /// No null check. Unlike S01/S06, delete sends the whole converted struct rather than an
        /// id.
        /// </summary>
        public void SkS03OperateInstrument(S03InstrumentData s03Inst, SKOperationType optType)
        {
            var skInst = s03Inst.ToS03InstrumentStruct();
            int opId = SequenceManager.Instance.NextSkId;

            var instDataRsp = new ManageSkS03Response(AppWorkingFlowType.AppWorkingFlowType_S03ManageInstruments);
            instDataRsp.OprtSequenceId = opId;
            instDataRsp.S3InstData = s03Inst;
            instDataRsp.OprtType = optType;
            instDataRsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS03, instDataRsp);

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S03_AddInstrument(skInst, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 添加S03合约");
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                int iRet = StServerUtility.ReqSK_S03_DelInstrument(skInst, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除S03合约");
            }
        }

        /// <summary>
        /// Delete, run and stop take the id from s03Order.S3OrderId instead of a separate argument,
        /// so the order object is needed for every operation.
        /// </summary>
        public void SkS03OperateCombOrder(S03CombOrderData s03Order, SKOperationType optType)
        {
            var skOrder = s03Order.ToS03CombOrderStruct();
            int opId = SequenceManager.Instance.NextSkId;

            var rsp = new ManageSkS03Response(AppWorkingFlowType.AppWorkingFlowType_S03ManageCombOrders);
            rsp.OprtSequenceId = opId;
            rsp.S3OrderData = s03Order;
            rsp.OprtType = optType;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS03, rsp);

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S03_AddCombOrder(skOrder, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 添加条件单");
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                int iRet = StServerUtility.ReqSK_S03_DelCombOrder(s03Order.S3OrderId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.SKOperationType_Start)
            {
                int iRet = StServerUtility.ReqSK_S03_RunCombOrder(s03Order.S3OrderId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 执行条件单");
            }
            else if (optType == SKOperationType.SKOperationType_Stop)
            {
                int iRet = StServerUtility.ReqSK_S03_StopCombOrder(s03Order.S3OrderId, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.SKOperationType_HandleOrder)
            {
                int iRet = StServerUtility.ReqSK_S03_ManualCombOrder(skOrder, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 手工单");
            }
        }

        #endregion

        #region S02_ETF


        /// <summary>
        /// As for S03, both add and delete send the full converted struct.
        /// </summary>
        public void SkS02OperateInstrument(S02InstrumentData s02Inst, SKOperationType optType)
        {
            var skInst = s02Inst.ToS02InstrumentStruct();
            int opId = SequenceManager.Instance.NextSkId;

            var instDataRsp = new ManageSkS02Response(AppWorkingFlowType.AppWorkingFlowType_S02ManageInstruments);
            instDataRsp.OprtSequenceId = opId;
            instDataRsp.S2InstData = s02Inst;
            instDataRsp.OprtType = optType;
            instDataRsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS02, instDataRsp);

            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S02_AddInstrument(skInst, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 添加S02合约");
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                int iRet = StServerUtility.ReqSK_S02_DelInstrument(skInst, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除S02合约");
            }
        }

        /// <summary>
        /// Only HandleOrder sends a request. Every other optType, including AddData, raises the
        /// response event and sends nothing.
        /// </summary>
        public void SkS02OperateOrder(S02CombOrderData s02Order, SKOperationType optType)
        {
            var skOrder = s02Order.ToS2OrderStruct();
            int opId = SequenceManager.Instance.NextSkId;

            var rsp = new ManageSkS02Response(AppWorkingFlowType.AppWorkingFlowType_S02ManageCombOrders);
            rsp.OprtSequenceId = opId;
            rsp.S2OrderData = s02Order;
            rsp.OprtType = optType;
            rsp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS02, rsp);
            if (optType == SKOperationType.SKOperationType_HandleOrder)
            {
                int iRet = StServerUtility.ReqSK_S02_ManualCombOrder(skOrder, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 创建S02套利委托");
            }
        }

        #endregion


        public void DcOprtS02Inst(S02InstrumentData data ,List<AppEtfBasketData> bskAry, AppEtfInstrumentData etf,  SKOperationType optType)
        {
        }

        #region S04TWAP

        /// <summary>
        /// Returns before any id or event when the basket name is empty or the converted array has
        /// no items. Unlike S01/S06 there is no delete-all option: delete always sends the full
        /// count, so a three-stock basket sends count 3.
        /// </summary>
        public void SkS04OperateBasket(S01SpotBasketData pBasket, SKOperationType optType)
        {
            var basketName = pBasket.BasketName;
            var skBsk = pBasket.ToSkBasketAry();
            if(string.IsNullOrEmpty(basketName) || skBsk.Length == 0)
            {
                return ;
            }

            int opId = SequenceManager.Instance.NextSkId;
            var rspData = new ManageSkS04Response(AppWorkingFlowType.AppWorkingFlowType_S04ManageSpotBasket);
            rspData.OprtSequenceId = opId;
            rspData.spotBasketData = pBasket;
            rspData.OprtType = optType;
            rspData.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS04, rspData);


            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S04_AddSpotBasket(basketName, skBsk, skBsk.Length, opId);

                 TraceHelper.Default.Trade(iRet == 0, "星途 - 添加S04股票篮子" );
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                int iRet = StServerUtility.ReqSK_S04_DelSpotBasket(basketName, skBsk, skBsk.Length, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除S04股票篮子" );
            }
        }

        /// <summary>
        /// Add and UpdateData send the converted struct. Delete, run and stop send
        /// pOrder.szComOrderID. Any other optType, such as HandleOrder, raises the event only.
        /// </summary>
        public void SkS04OperateTWAPOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            var skOrder = pOrder.ToSkStruct();
            int opId = SequenceManager.Instance.NextSkId;

            var rspData = new ManageSkS04Response(AppWorkingFlowType.AppWorkingFlowType_S04ManageCombOrders);
            rspData.OprtSequenceId = opId;
            rspData.orderData = pOrder;
            rspData.OprtType = optType;
            rspData.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.AppWorkingFlowEventType_RspS04, rspData);


            if (optType == SKOperationType.SKOperationType_AddData)
            {
                int iRet = StServerUtility.ReqSK_S04_AddTWAPOrder(skOrder, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 创建S04策略方便" );
            }
            else if (optType == SKOperationType.SKOperationType_DeleteData)
            {
                int iRet = StServerUtility.ReqSK_S04_DelTWAPOrder(pOrder.szComOrderID , opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 删除S04策略方便" );
            }
            else if (optType == SKOperationType.SKOperationType_Start)
            {
                int iRet = StServerUtility.ReqSK_S04_RunTWAPOrder(pOrder.szComOrderID, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 执行S04策略方便" );
            }
            else if (optType == SKOperationType.SKOperationType_Stop)
            {
                int iRet = StServerUtility.ReqSK_S04_StopTWAPOrder(pOrder.szComOrderID, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 停止S04策略方便" );
            }
            else if (optType == SKOperationType.SKOperationType_UpdateData)
            {
                int iRet = StServerUtility.ReqSK_S04_UptTWAPOrder(skOrder, opId);
                TraceHelper.Default.Trade(iRet == 0, "星途 - 更新S04策略方便" );
            }
        }

        #endregion
    }
}
