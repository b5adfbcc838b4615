/*
 * Connects the client to the credit strategy server, handles its login and logout, and forwards
 * strategy object edits for the S01, S06, S03, S02 and S04 groups. InitStServer picks an address
 * and a send/receive port pair, calls ReqSK_Init, and on first use starts a background monitor; if
 * the handler still reports NeedInit after about a minute, the monitor calls InitStServer once
 * more with the port pair flipped. MonitorCnt is shared between InitStServer, the monitor thread,
 * SwLogoutAll and SwExit; the two exit methods reset it to zero so the next init can start a new
 * monitor. Each operation method takes a fresh sequence id, publishes a response event with
 * OprtSuccess already true, then issues the matching native request and traces its return code.
 * The login methods that take a SkywayServerAddressData run InitStServer first and then only stage
 * the login on the handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 星途服务端接口
    /// </summary>
    internal partial class StCreditServerApiAdapter : IDisposable
    {
        /// <summary>
        /// Callback set handed to every ReqSK_Init call, in both the simulation and the production
        /// branch.
        /// </summary>
        private StServerCallbacks skCallbacks;
        /// <summary>
        /// Handler whose NeedInit flag decides whether InitStServer does anything and whether the
        /// monitor retries; it also receives the staged logins, the per-asset logouts and OnExit.
        /// </summary>
        private StCreditServerEventHandler skywayHandler;
        
        /// <summary>
        /// 股篮子查询是否完成的标志
        /// </summary>
        private bool b_HasGBasketQryDone = false;
        /// <summary>
        /// 星途初始化监控
        /// </summary>
        private int MonitorCnt;
        /// <summary>
        /// 时间登录标记
        /// </summary>
        private bool timeLoginedFlag = false;

        /// <summary>
        /// 初始化星途服务端.
        /// 需要保证线程安全(记录服务端当前初始化状态).
        /// </summary>
        public void InitStServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID, bool isFrstLogin = true)
        {
            // When NeedInit is false the whole method does nothing: no init request is sent, no
            // port choice is made, timeLoginedFlag is left as it is, and no monitor thread starts.
            if (skywayHandler.NeedInit)
            {
                // The simulation branch uses one fixed address and port pair with mode 'S'. It
                // only logs when ReqSK_Init returns 0 and never starts the monitor, so a failed
                // simulation init is not retried here.
                if (loginEnvironment == AppLoginEnvironment.Simulation)
                {
                    // The client id passed to the server is "M" followed by userID, the same form
                    // the production branch uses.
                    if (StCreditServerUtility.ReqSK_Init(skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort,
                        "M" + userID, 'S', skCallbacks) == 0)
                    {
                        TraceHelper.Default.Info(string.Format("策略后台初始化连接,S,{0}:{1}/{2}", skServer.SkywayServerAddress,
                            skServer.SkywaySendPort, skServer.SkywayRecvPort));
                    }
                }
                else if (loginEnvironment == AppLoginEnvironment.Production)
                {
                    #region 生产环境根据客户选择登录地址及端口
                    // isXinChuang stays false unless the address list has at least three entries
                    // and the provider is not "2". Only then does the code switch to the backup
                    // port pair below.
                    bool isXinChuang = false;
                    var skAddress = skServer.SkPrdServerAddress;
                    // Empty segments are dropped, so "a||b|c" yields three entries. With fewer
                    // than three entries skAddress keeps the original unsplit string, which is
                    // passed to ReqSK_Init as it is.
                    string[] arAddress = skAddress.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    //信创双地址
                   
                    if (arAddress.Length > 2)
                    {
                        //星途信创情况下
                        if ("2".Equals(Global.LoginedServiceProvider))
                        {
                            // Provider "2" takes the second entry and leaves isXinChuang false, so
                            // the port choice below follows the alternating timeLoginedFlag.
                            skAddress = arAddress[1];
                        }
                        else if ("1".Equals(Global.LoginedServiceProvider))
                        {
                            // Provider "1" takes the first entry and forces the backup port pair.
                            skAddress = arAddress[0];
                            isXinChuang = true;//信创环境
                        }
                        else
                        {
                            // Any other provider value, including null, takes the third entry and
                            // also forces the backup port pair.
                            skAddress = arAddress[2];
                            isXinChuang = true;//信创环境
                        }
                    }

                    // Both ports are always overwritten before use, so the zero defaults never
                    // reach ReqSK_Init.
                    int sendport=0;
                    int recvport=0;
                    if (isFrstLogin)
                    {
                        // On a first login the pair is chosen by the parity of the last
                        // character's code. For example, userID "10086" ends in '6' (code 54,
                        // even), so the flag is true and the primary ports are used; "10087" ends
                        // in '7' (code 55, odd), so the backup ports are used. An empty userID
                        // would throw here.
                        var lastUserChar = userID[userID.Length - 1];
                        timeLoginedFlag = (lastUserChar % 2 == 0);
                    }
                    else {
                        // A retry from the monitor flips the flag, so the second attempt uses the
                        // other port pair than the first one did.
                        timeLoginedFlag = !timeLoginedFlag;
                    }
                    sendport = skServer.SkPrdSendPort;
                    recvport = skServer.SkPrdRecvPort;

                    //信创环境
                    if (isXinChuang)
                    {
                        // In the XinChuang case the backup ports are used whatever timeLoginedFlag
                        // says, although the flag is still updated above.
                        sendport = skServer.SkPrdBCKSendPort;
                        recvport = skServer.SkPrdBCKRecvPort;
                    }
                    else
                    {
                        // A true flag selects the primary pair and a false flag selects the backup
                        // pair.
                        if (timeLoginedFlag)
                        {
                            sendport = skServer.SkPrdSendPort;
                            recvport = skServer.SkPrdRecvPort;
                        }
                        else
                        {
                            sendport = skServer.SkPrdBCKSendPort;
                            recvport = skServer.SkPrdBCKRecvPort;
                        }
                    }

                    TraceHelper.Default.Info(string.Format("两融策略后台初始化连接,发送端口:{0},接收端口:{1},isXinChuang:{2}", sendport, recvport, isXinChuang));
                    // The production init uses mode 'W'. The return code is only logged below; a
                    // failure does not stop the method or raise an error.
                    int rs = StCreditServerUtility.ReqSK_Init(skAddress, sendport, recvport, 
                        "M" + userID, 'W', skCallbacks);
                    // A monitor starts only while MonitorCnt is zero or less. Trace: the first
                    // call sees 0 and starts a thread; after 30 s the count is 1 and the thread
                    // keeps waiting; after 60 s the count is 2 and the thread calls InitStServer,
                    // which now sees 2 and starts no new thread. So there is at most one retry
                    // until a logout or exit resets the counter.
                    if (MonitorCnt <= 0)
                    {
                        // The thread is marked as a background thread, so it does not keep the
                        // process alive on shutdown. It captures the same environment, address
                        // data and userID as this call.
                        Thread monitorThread = new Thread(() => { DoMonitorInitSkServer(loginEnvironment, skServer, userID);
                    }){IsBackground = true};
                        monitorThread.Start();
                    }
                    // The success and failure messages differ only in wording. Both include the
                    // chosen address and port pair so the log shows which route was tried.
                    string msg = rs == 0 ? string.Format("两融发送策略后台初始化连接成功,W,{0}:{1}/{2}", skAddress,sendport, recvport)
                        : string.Format("两融发送策略后台初始化连接失败,W,{0}:{1}/{2}", skAddress,
                        sendport, recvport);
                    TraceHelper.Default.Info(msg);
                    #endregion
                }
            }
        }
        /// <summary>
        /// 监控星途初始化
        /// </summary>
        private void DoMonitorInitSkServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID)
        {
            // The check interval is 30 000 ms, that is 30 seconds between checks.
            int interval = 30000;
            while(true)
            {
                // The thread sleeps before its first check, so nothing is checked during the first
                // 30 seconds after init.
                Thread.Sleep(interval);

                // The counter is incremented on every wake-up, whether or not a retry follows, and
                // InitStServer reads it to decide whether to start another monitor.
                MonitorCnt++;
                if (skywayHandler.NeedInit)
                {
                    // The first wake-up (count 1) only waits. This gives the connection about 60
                    // seconds in total before a retry.
                    if(MonitorCnt < 2)
                    {
                        continue;
                    }
                    else
                    {
                        // Passing false makes InitStServer flip timeLoginedFlag rather than
                        // recompute it from userID. The loop then ends, so there is no second
                        // retry from this thread.
                        this.InitStServer(loginEnvironment, skServer, userID, false);
                        break;
                    }
                }
                else
                {
                    // Init already finished, so the monitor ends without a retry. MonitorCnt stays
                    // above zero, which keeps later InitStServer calls from starting a new monitor
                    // until the counter is reset.
                    break;
                }
            }
        }

        /// <summary>
        /// 星途服务端登陆操作
        /// </summary>
        /// <param name="lgFld"></param>
        public void SkywayLogin(stLoginFields lgFld)
        {
            // Sends the full login with a fresh sequence id. A non-zero return code is only
            // reported through the trace assert and is not returned to the caller.
            int rc = StCreditServerUtility.ReqSK_LoginAll(lgFld, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(rc == 0, "星途 - 登陆服务端");
        }

        /// <summary>
        /// 星途期货/黄金的登录操作
        /// </summary>
        /// <param name="fld"></param>
        /// <param name="authFld"></param>
        /// <param name="tradeaddress"></param>
        public void SkLoginFuture(CThostFtdcReqUserLoginField fld, CThostFtdcReqAuthenticateField authFld, string tradeaddress)
        {
        }

        /// <summary>
        /// 星途股票登录
        /// </summary>
        /// <param name="fld"></param>
        /// <param name="tradeaddress"></param>
        public void SkLoginStock(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
        }

        /// <summary>
        /// 星途 - 两融登录
        /// </summary>
        public void SkLoginCredit(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
        }

        /// <summary>
        /// 星途按照资产类型退出
        /// </summary>
        /// <param name="assetType"></param>
        public void SkLogoutByAsset(AppAssetType assetType)
        {
            // Only Stock and Credit are handled; any other asset type returns without doing
            // anything.
            switch (assetType)
            {
                case AppAssetType.Stock:
                    skywayHandler.LogoutStock();
                    break;
                case AppAssetType.Credit:
                    skywayHandler.LogoutCredit();
                    break;
            }
        }

        /// <summary>
        /// 以股票交易方式登陆
        /// </summary>
        public void SkLoginStock(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer,
            StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            //初始化服务端
            InitStServer(loginEnvironment, skServer, para.tradeAccount);

            //说明 - 
            //此处登陆并没有发送向服务端发送登陆请求，
            //登陆请求将在收到"星途下单心跳"时发送，详见StReportServerApiAdapter
            skywayHandler.PrepareLoginStock(para);
        }
        /// <summary>
        /// 向服务端发送 两融 登录请求
        /// </summary>
        public void SkLoginCredit(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer,
            StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            //初始化服务端
            InitStServer(loginEnvironment, skServer, para.tradeAccount);

            //说明 - 
            //此处登陆并没有发送向服务端发送登陆请求，
            //登陆请求将在收到"星途下单心跳"时发送，详见StReportServerApiAdapter
            skywayHandler.PrepareLoginCredit(para);
        }

        /// <summary>
        /// 向服务端发送 两融 快速登录请求
        /// </summary>
        public void SkLoginCreditFast(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            //以下代码是为了向星途发送重登录指令，星途将在收到重登录恢复后再次给交易服务器发送普通登录登录操作
            skywayHandler.PrepareLoginCreditFast(para);
        }


        /// <summary>
        /// 退出对服务端的登陆
        /// </summary>
        public void SwLogoutAll()
        {
            // Logs out of all sessions with a fresh sequence id; as with login, a failure is only
            // traced.
            int rc = StCreditServerUtility.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(rc == 0, "星途 - 退出登陆");
            //退出星途，重新登录后重新初始化监控
            MonitorCnt = 0;
        }

        /// <summary>
        /// 退出服务端
        /// </summary>
        public void SwExit()
        {
            // Exit order: the native exit request comes first, then the handler's OnExit, then the
            // app-wide disconnect event, so listeners hear of the disconnect only after both have
            // run.
            StCreditServerUtility.ReqSK_Exit();
            skywayHandler.OnExit();

            TraceHelper.Default.Info("星途 - 退出服务端");

            // The event always carries Fail status and a fixed disconnect message; this is how the
            // rest of the app learns the link is gone.
            ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.ME_SKYWAY_REQ_EXIT);
            resp.apiLoginType = ApiLoginType.Common;
            resp.ResponseStatus = AppResponseStatus.Fail;
            resp.ResponseMessage = "SkyWay-星途服务端连接已断开";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_DISCONNECT, resp);

            // The basket query flag is cleared, so the next session starts with the basket query
            // marked as not done.
            b_HasGBasketQryDone = false;

            //退出星途，下次登录时重新初始化监控
            MonitorCnt = 0;

            // Blocks the calling thread for 500 ms before returning.
            Thread.Sleep(500);
        }

        #region S01

        /// <summary>
        /// Adds or deletes S01 spot basket entries. A null basket or a null converted array returns
        /// with no event and no request. For types other than Add and Delete the event is still
        /// published but nothing is sent.
        /// </summary>
        public void SKOperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            if (basketData == null)
            {
                return;
            }

            string basketName = basketData.BasketName;
            // The sequence id is taken before the converted array is checked, so a null array
            // still uses up an id.
            int seqId = SequenceManager.Instance.NextSkId;
            var skBasketAry = basketData.ToSkBasketAry();
            if (skBasketAry == null)
            {
                return;
            }

            // The event goes out before the native call and always reports success, so listeners
            // get the same notice whether the request later fails or not; the shared seqId lets a
            // later server reply be matched to it.
            ManageSkS01Response resp = new ManageSkS01Response(AppWorkingFlowType.ME_SKYWAY_S01_REQ_OPRT_BASKET);
            resp.OprtSequenceId = seqId;
            resp.S1SpotBasketData = basketData;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S01_OPRT, resp);

            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S01_AddSpotBasket(basketName,
                    skBasketAry, skBasketAry.Length, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 添加现货模板/成分股," + basketName);

            }
            else if (optType == SKOperationType.Delete)
            {
                // lastFlag is 0 when bDelAll is true. Otherwise it is the entry count; for
                // example, three entries and bDelAll false give lastFlag 3. It goes where Add
                // passes the array length.
                int lastFlag = 0; // 因为通常是单个操作，强制设置lastFlag = 1会自动删除该模板下其他所有成分股
                if (!bDelAll)
                {
                    lastFlag = skBasketAry.Length;
                }

                int rc = StCreditServerUtility.ReqSK_S01_DelSpotBasket(basketName, skBasketAry,
                    lastFlag, seqId);

                TraceHelper.Default.Trade(rc == 0, "星途 - 删除现货模板/成分股," + basketName);
            }
        }

        /// <summary>
        /// Adds or deletes one S01 instrument; a null input returns before any event. Delete sends
        /// only S01InstrumentId, though the struct is still converted first.
        /// </summary>
        public void SkOperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            if (instData == null)
            {
                return;
            }

            var skInst = instData.ToSkInstrument();
            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS01Response resp = new ManageSkS01Response(AppWorkingFlowType.ME_SKYWAY_S01_REQ_OPRT_INST);
            resp.OprtSequenceId = seqId;
            resp.S1InstData = instData;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S01_OPRT, resp);

            // Types other than Add and Delete publish the event above but send no request.
            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S01_AddInstrument(skInst, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.Delete)
            {
                int rc = StCreditServerUtility.ReqSK_S01_DelInstrument(instData.S01InstrumentId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 删除期现套利合约");
            }
        }

        public void DCAddSkInstrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        {
        }

        public void DCDeleteSkInstrument(string skInstId)
        {
        }

        public void DcUptSkFee(S01FeeParamData data)
        {
        }

        /// <summary>
        /// Handles S01 combination orders. Add and Manual send the converted order struct; Delete,
        /// Run and Stop send only the combOrderId argument. A null combOrder returns early for
        /// every type, including those that only need the id.
        /// </summary>
        public void SkOperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            if (combOrder == null)
            {
                return;
            }

            var skOrder = combOrder.ToSkOrder();
            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS01Response resp = new ManageSkS01Response(AppWorkingFlowType.ME_SKYWAY_S01_REQ_OPRT_ORDER);
            resp.OprtSequenceId = seqId;
            resp.S1OrderData = combOrder;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S01_OPRT, resp);

            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S01_AddCombOrder(skOrder, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.Delete)
            {
                int rc = StCreditServerUtility.ReqSK_S01_DelCombOrder(combOrderId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.Run)
            {
                int rc = StCreditServerUtility.ReqSK_S01_RunCombOrder(combOrderId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.Stop)
            {
                int rc = StCreditServerUtility.ReqSK_S01_StopCombOrder(combOrderId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.Manual)
            {
                int rc = StCreditServerUtility.ReqSK_S01_ManualCombOrder(skOrder, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 期现套利手工下单");
            }
        }

        /// <summary>
        /// Adds or modifies S01 fee parameters. feeData is used without a null check. An empty fee
        /// list is logged and returns before any sequence id or event. Any type other than Add or
        /// Modify publishes the event but sends nothing.
        /// </summary>
        public void SkOperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            S01FeeParam[] pFee = feeData.ToSkFeeList().ToArray();
            if (pFee.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }

            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS01Response resp = new ManageSkS01Response(AppWorkingFlowType.ME_SKYWAY_S01_REQ_OPRT_FEE);
            resp.OprtSequenceId = seqId;
            resp.S1FeeData = feeData;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S01_OPRT, resp);

            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S01_AddFeeParam(pFee, pFee.Length, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.Modify)
            {
                int rc = StCreditServerUtility.ReqSK_S01_UptFeeParam(pFee, pFee.Length, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 更新费率参数");
            }
        }
        #endregion

        #region S06期现套利

        /// <summary>
        /// Same flow as the S01 basket method, but it calls the S06 native requests and publishes
        /// S06 response events while still using the S01 data types.
        /// </summary>
        public void S06OperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            if (basketData == null)
            {
                return;
            }

            string basketName = basketData.BasketName;
            int seqId = SequenceManager.Instance.NextSkId;
            var skBasketAry = basketData.ToSkBasketAry();
            if (skBasketAry == null)
            {
                return;
            }

            ManageSkS06Response resp = new ManageSkS06Response(AppWorkingFlowType.ME_SKYWAY_S06_REQ_OPRT_BASKET);
            resp.OprtSequenceId = seqId;
            resp.S1SpotBasketData = basketData;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S06_OPRT, resp);

            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S06_AddSpotBasket(basketName,
                    skBasketAry, skBasketAry.Length, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 添加现货模板/成分股," + basketName);

            }
            else if (optType == SKOperationType.Delete)
            {
                // Same lastFlag rule as S01: 0 when bDelAll is true, otherwise the number of
                // entries sent.
                int lastFlag = 0; // 因为通常是单个操作，强制设置lastFlag = 1会自动删除该模板下其他所有成分股
                if (!bDelAll)
                {
                    lastFlag = skBasketAry.Length;
                }

                int rc = StCreditServerUtility.ReqSK_S06_DelSpotBasket(basketName, skBasketAry,
                    lastFlag, seqId);

                TraceHelper.Default.Trade(rc == 0, "星途 - 删除现货模板/成分股," + basketName);
            }

        }

        /// <summary>
        /// Mirrors the S01 instrument method for S06; Delete again sends only S01InstrumentId.
        /// </summary>
        public void S06OperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            if (instData == null)
            {
                return;
            }

            var skInst = instData.ToSkInstrument();
            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS06Response resp = new ManageSkS06Response(AppWorkingFlowType.ME_SKYWAY_S06_REQ_OPRT_INST);
            resp.OprtSequenceId = seqId;
            resp.S1InstData = instData;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S06_OPRT, resp);

            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S06_AddInstrument(skInst, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.Delete)
            {
                int rc = StCreditServerUtility.ReqSK_S06_DelInstrument(instData.S01InstrumentId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 删除期现套利合约");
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
        /// Mirrors the S01 combination order method for S06, with the same split: the order struct
        /// for Add and Manual, combOrderId for Delete, Run and Stop.
        /// </summary>
        public void S06OperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            if (combOrder == null)
            {
                return;
            }

            var skOrder = combOrder.ToSkOrder();
            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS06Response resp = new ManageSkS06Response(AppWorkingFlowType.ME_SKYWAY_S06_REQ_OPRT_ORDER);
            resp.OprtSequenceId = seqId;
            resp.S1OrderData = combOrder;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S06_OPRT, resp);

            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S06_AddCombOrder(skOrder, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.Delete)
            {
                int rc = StCreditServerUtility.ReqSK_S06_DelCombOrder(combOrderId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.Run)
            {
                int rc = StCreditServerUtility.ReqSK_S06_RunCombOrder(combOrderId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.Stop)
            {
                int rc = StCreditServerUtility.ReqSK_S06_StopCombOrder(combOrderId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.Manual)
            {
                int rc = StCreditServerUtility.ReqSK_S06_ManualCombOrder(skOrder, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 期现套利手工下单");
            }
        }

        /// <summary>
        /// Mirrors the S01 fee method for S06, including the early return on an empty list before
        /// any sequence id is taken.
        /// </summary>
        public void S06OperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            S01FeeParam[] pFee = feeData.ToSkFeeList().ToArray();
            if (pFee.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }

            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS06Response resp = new ManageSkS06Response(AppWorkingFlowType.ME_SKYWAY_S06_REQ_OPRT_FEE);
            resp.OprtSequenceId = seqId;
            resp.S1FeeData = feeData;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S06_OPRT, resp);

            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S06_AddFeeParam(pFee, pFee.Length, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.Modify)
            {
                int rc = StCreditServerUtility.ReqSK_S06_UptFeeParam(pFee, pFee.Length, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 更新费率参数");
            }
        }
        #endregion

        #region 期货 -> 权证

        public void DcAddSkS03Inst(S03InstrumentData data)
        {
        }

        public void DcDelSkS03Inst(S03InstrumentData data)
        {
        }

        /// <summary>
        /// Adds or deletes an S03 instrument. There is no null check, and unlike S01 and S06 the
        /// Delete request sends the full converted struct rather than an id.
        /// </summary>
        public void SkS03OperateInstrument(S03InstrumentData s03Inst, SKOperationType optType)
        {
            var skInst = s03Inst.ToS03InstrumentStruct();
            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS03Response resp = new ManageSkS03Response(AppWorkingFlowType.ME_SKYWAY_S03_REQ_OPRT_INST);
            resp.OprtSequenceId = seqId;
            resp.S3InstData = s03Inst;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S03_OPRT, resp);

            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S03_AddInstrument(skInst, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 添加S03合约");
            }
            else if (optType == SKOperationType.Delete)
            {
                int rc = StCreditServerUtility.ReqSK_S03_DelInstrument(skInst, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 删除S03合约");
            }
        }

        /// <summary>
        /// Handles S03 combination orders with no null check. Add and Manual send the converted
        /// struct; Delete, Run and Stop send S3OrderId taken from the data object itself, not a
        /// separate argument.
        /// </summary>
        public void SkS03OperateCombOrder(S03CombOrderData s03Order, SKOperationType optType)
        {
            var skOrder = s03Order.ToS03CombOrderStruct();
            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS03Response resp = new ManageSkS03Response(AppWorkingFlowType.ME_SKYWAY_S03_REQ_OPRT_ORDER);
            resp.OprtSequenceId = seqId;
            resp.S3OrderData = s03Order;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S03_OPRT, resp);


            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S03_AddCombOrder(skOrder, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 添加条件单");
            }
            else if (optType == SKOperationType.Delete)
            {
                int rc = StCreditServerUtility.ReqSK_S03_DelCombOrder(s03Order.S3OrderId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.Run)
            {
                int rc = StCreditServerUtility.ReqSK_S03_RunCombOrder(s03Order.S3OrderId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 执行条件单");
            }
            else if (optType == SKOperationType.Stop)
            {
                int rc = StCreditServerUtility.ReqSK_S03_StopCombOrder(s03Order.S3OrderId, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.Manual)
            {
                int rc = StCreditServerUtility.ReqSK_S03_ManualCombOrder(skOrder, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 手工单");
            }
        }
        #endregion

        #region 期货 -> ETF/LOF
        /// <summary>
        /// Adds or deletes an S02 instrument, sending the converted struct for both cases.
        /// </summary>
        public void SkS02OperateInstrument(S02InstrumentData s02Inst, SKOperationType optType)
        {
            var skInst = s02Inst.ToS02InstrumentStruct();
            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS02Response resp = new ManageSkS02Response(AppWorkingFlowType.ME_SKYWAY_S02_REQ_OPRT_INST);
            resp.OprtSequenceId = seqId;
            resp.S2InstData = s02Inst;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S02_OPRT, resp);


            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S02_AddInstrument(skInst, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 添加S02合约");
            }
            else if (optType == SKOperationType.Delete)
            {
                int rc = StCreditServerUtility.ReqSK_S02_DelInstrument(skInst, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 删除S02合约");
            }
        }

        /// <summary>
        /// Only Manual sends a request. Every other operation type just publishes the success event
        /// with its sequence id.
        /// </summary>
        public void SkS02OperateOrder(S02CombOrderData s02Order, SKOperationType optType)
        {
            var skOrder = s02Order.ToS2OrderStruct();
            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS02Response resp = new ManageSkS02Response(AppWorkingFlowType.ME_SKYWAY_S02_REQ_OPRT_ORDER);
            resp.OprtSequenceId = seqId;
            resp.S2OrderData = s02Order;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S02_OPRT, resp);

            if (optType == SKOperationType.Manual)
            {
                int rc = StCreditServerUtility.ReqSK_S02_ManualCombOrder(skOrder, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 创建S02套利委托");
            }
        }

        #endregion

        #region S02 ETF合约

        public void DcOprtS02Inst(S02InstrumentData data,List<AppEtfBasketData> bskAry,AppEtfInstrumentData etf, SKOperationType optType)
        {

        }
        #endregion

        #region S04股票篮子操作(上传)
        /// <summary>
        /// Adds or deletes an S04 basket. It returns silently when the name is null or empty or the
        /// converted array has no entries. Delete always passes the full entry count, with no
        /// delete-all option as in S01 and S06.
        /// </summary>
        public void SkS04OperateBasket(S01SpotBasketData pBasket,SKOperationType optType)
        {
            string basketName = pBasket.BasketName;
            var s04Baskets = pBasket.ToSkBasketAry();
            if (string.IsNullOrEmpty(basketName) || s04Baskets.Length == 0)
            {
                return;
            }

            int seqId = SequenceManager.Instance.NextSkId;

            ManageSkS04Response resp = new ManageSkS04Response(AppWorkingFlowType.ME_SKYWAY_S04_REQ_OPRT_BASKET);
            resp.OprtSequenceId = seqId;
            resp.spotBasketData = pBasket;
            resp.OprtType = optType;
            resp.OprtSuccess = true;
            // S04 uses its own event type, ALIVE_RESP_SKYWAY_S04_OPRT_BASKET, rather than a shared
            // operation event.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ALIVE_RESP_SKYWAY_S04_OPRT_BASKET, resp);

            if (optType == SKOperationType.Add)
            {
                int rc = StCreditServerUtility.ReqSK_S04_AddSpotBasket(basketName, s04Baskets, s04Baskets.Length,seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 添加S04股票篮子");
            }
            else if (optType == SKOperationType.Delete)
            {
                int rc = StCreditServerUtility.ReqSK_S04_DelSpotBasket(basketName, s04Baskets, s04Baskets.Length, seqId);
                TraceHelper.Default.Trade(rc == 0, "星途 - 删除S04股票篮子");
            }
        }
        #endregion
    }
}
