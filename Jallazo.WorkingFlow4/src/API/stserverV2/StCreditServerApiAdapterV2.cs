/*
 * Bridges the application's cache and workflow layer to the V2 strategy server, which this class
 * calls "Skyway". InitStServer opens the connection only while skywayHandler.NeedInit is true. In
 * production it picks an address and a primary or backup port pair, then starts a background
 * monitor that re-initializes once on the other pair if the connection is still pending after
 * about 60 seconds. Every S01/S06/S02/S03/S04 operation method follows the same path: convert the
 * cache object to a server struct, take the next sequence id from SequenceManager, publish a
 * Manage*Response event marked successful, then send the request chosen by SKOperationType and log
 * whether the send returned SendOk. MonitorCnt and timeLoginedFlag carry state between
 * InitStServer, the monitor thread and the logout and exit methods.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// 存储层 -> 策略服务端
    /// </summary>
    internal partial class StCreditServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Callback set handed to every ReqSK_Init call, in both the rehearsal and the production
        /// branch.
        /// </summary>
        private StServerCallbacks skCallbacks;
        /// <summary>
        /// 回调
        /// </summary>
        private StCreditServerEventHandler skywayHandler;

        /// <summary>
        /// In the code here, this flag is only ever reset to false, by SwExit.
        /// </summary>
        private bool b_HasGBasketQryDone = false;
        /// <summary>
        /// Number of 30-second wakes counted by DoMonitorInitSkServer. The monitor thread writes
        /// it, and SwLogoutAll and SwExit reset it to 0. A re-init fires only when it equals
        /// exactly 2, so after one automatic retry the count keeps climbing past 2 and no further
        /// retry happens until a logout or exit resets it.
        /// </summary>
        private int MonitorCnt = 0;
        /// <summary>
        /// V2接入外网时交易时之间使用主备用地址通道的业务标记，true - 用主通道，false - 用备用通道
        /// </summary>
        private bool timeLoginedFlag = false;

        /// <summary>
        /// 初始化策略服务器
        /// </summary>
        /// <param name="skServer"></param>
        public void InitStServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID, bool isFrstLogin = true)
        {
            // The whole method does nothing once the handler no longer reports NeedInit. Repeated
            // calls from SkLoginStock and SkLoginCredit therefore do not reconnect an established
            // session.
            if (skywayHandler.NeedInit == true)
            {
                // Rehearsal connects straight to the single configured address and ports in 'S'
                // mode. It writes a log line only when ReqSK_Init returns 0, and no monitor thread
                // is started on this path.
                if (loginEnvironment == AppLoginEnvironment.Rehearsal)
                {
                    // The client identifier sent to the server is the user ID prefixed with "M".
                    if (StCreditServerUtilityV2.ReqSK_Init(skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort, "M" + userID, 'S', skCallbacks) == 0)
                    {
                        TraceHelper.Default.Info(string.Format("策略后台初始化连接,S,{0}:{1}/{2}", skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort));
                    }
                }
                else if (loginEnvironment == AppLoginEnvironment.Production)
                {
                    // 给刷新S03用的快速策略后台
                    string skPrdAddr = skServer.SkPrdServerAddressV2;
                    // The production address field may hold several addresses separated by '|'.
                    // Empty pieces are dropped, so "a||b|c" yields three entries.
                    string[] addressAry = skPrdAddr.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    // An entry is chosen only when there are at least three. For "a|b|c", provider
                    // "1" picks "a", provider "2" picks "b", and any other provider picks "c".
                    // With fewer entries, for example "a|b", the whole unsplit string is passed as
                    // the address.
                    if (addressAry.Length > 2)
                    {
                        if ("2".Equals(Global.LoginedServiceProvider))
                        {
                            skPrdAddr = addressAry[1];
                        }
                        else if ("1".Equals(Global.LoginedServiceProvider))
                        {
                            skPrdAddr = addressAry[0];
                        }
                        else
                        {
                            skPrdAddr = addressAry[2];
                        }
                    }

                    // sPort and rPort receive either the primary or the backup port pair,
                    // depending on timeLoginedFlag.
                    int sPort, rPort;
                    // On a first login the channel comes from the parity of the user ID's last
                    // character code. For "1234", '4' is 52, which is even, so the primary pair is
                    // used. For "1235", '5' is 53, which is odd, so the backup pair is used. The
                    // code assumes userID is non-empty. Every retry (isFrstLogin false) flips the
                    // previous choice, so a failed channel is retried on the other one.
                    if (isFrstLogin == true)
                    {
                        char lastOne = userID[userID.Length - 1];
                        timeLoginedFlag = (lastOne % 2 == 0);
                    }
                    else
                    {
                        timeLoginedFlag = !timeLoginedFlag;
                    }

                    // True selects the primary send and receive ports, false selects the backup
                    // pair. Both ports always come from the same pair.
                    sPort = (timeLoginedFlag == true) ? skServer.SkPrdSendPortV2 : skServer.SkPrdBCKSendPortV2;
                    rPort = (timeLoginedFlag == true) ? skServer.SkPrdRecvPortV2 : skServer.SkPrdBCKRecvPortV2;
                    sPort = (timeLoginedFlag == true) ? skServer.SkPrdSendPortV2 : skServer.SkPrdBCKSendPortV2;
                    rPort = (timeLoginedFlag == true) ? skServer.SkPrdRecvPortV2 : skServer.SkPrdBCKRecvPortV2;
                    // Production connects in 'W' mode with the chosen address and ports. A return
                    // value of 0 is treated as a successful send, as the log message below
                    // reflects.
                    int ret = StCreditServerUtilityV2.ReqSK_Init(skPrdAddr, sPort, rPort, "M" + userID, 'W', skCallbacks);

                    // The monitor starts whatever ReqSK_Init returned. It is a background thread,
                    // so it does not keep the process alive, and it captures the same environment,
                    // addresses and user ID for a possible retry.
                    var monitorThread = new System.Threading.Thread(() => this.DoMonitorInitSkServer(loginEnvironment, skServer, userID));
                    monitorThread.IsBackground = true;
                    monitorThread.Start();
                    // Only the send result is logged here. Whether the server actually connected
                    // is seen later through skywayHandler.NeedInit.
                    string info = (ret == 0) ? string.Format("发送策略快速后台初始化连接成功,W,{0}:{1}/{2}", skPrdAddr, sPort, rPort) : string.Format("发送策略快速后台初始化连接失败,W,{0}:{1}/{2}", skPrdAddr, sPort, rPort);
                    TraceHelper.Default.Info(info);
                }
            }
        }

        /// <summary>
        /// 监视用快速V2策略服务器初始化情况，如果超过60秒还没有参与策略计算，则再次初始化一次
        /// </summary>
        private void DoMonitorInitSkServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID)
        {
            // Each wake comes 30 seconds after the previous one. Together with the MonitorCnt == 2
            // check below, a retry happens about 60 seconds after the first init.
            var waitMSec = 30000;
            while (true)
            {
                System.Threading.Thread.Sleep(waitMSec);
                // The counter is shared instance state and is not reset when a new monitor starts.
                // A thread started by a retry therefore continues counting from 2 upward.
                ++MonitorCnt;
                // 上面StCreditServerUtilityV2.ReqSK_Init的方法不能再规定的30秒时间内表示成功连接而第一次初始化策略服务器
                if (skywayHandler.NeedInit == true)
                {
                    // On the first wake with the connection still pending, the loop only
                    // continues. On the second wake it re-initializes with isFrstLogin false,
                    // which flips timeLoginedFlag to the other port pair.
                    if (MonitorCnt == 2)     // 在第二次醒过来的时候，如果密切监测型的快速策略后台还未成功，则再原来的参数再重新初始化一次策略后台
                    {
                        // The retry starts its own monitor thread from inside InitStServer, so
                        // this thread breaks out immediately after it. This keeps two threads from
                        // retrying at once.
                        this.InitStServer(loginEnvironment, skServer, userID, false);
                        break;
                    }

                    // Still pending but not yet at the second wake, so the thread sleeps another
                    // 30 seconds.
                    continue;
                }
                
                // Once NeedInit is false the connection counts as established and monitoring ends
                // without a retry.
                break;
            }
        }

        /// <summary>
        /// 登陆了SkyWay
        /// </summary>
        public void SkywayLogin(stLoginFields lgFld)
        {
            // Sends a single login covering every channel, tagged with a fresh sequence id. A
            // failed send is only reported through the trace assert and is not raised to the
            // caller.
            int rc = StCreditServerUtilityV2.ReqSK_LoginAll(lgFld, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(rc == (int)StSendReturnCode.SendOk, "云帆V2 - 登陆服务端");
        }

        #region 登陆/登出

        /// <summary>
        /// 期货登陆
        /// </summary>
        /// <param name="fld"></param>
        /// <param name="authFld"></param>
        public void SkLoginFuture(CThostFtdcReqUserLoginField fld, CThostFtdcReqAuthenticateField authFld, string tradeaddress)
        {

        }

        /// <summary>
        /// 现货登陆
        /// </summary>
        /// <param name="fld"></param>
        public void SkLoginStock(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {

        }

        /// <summary>
        /// 信用登陆
        /// </summary>
        /// <param name="fld"></param>
        public void SkLoginCredit(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {

        }
        #endregion

        #region new login
        /// <summary>
        /// 单个通路登出
        /// </summary>
        /// <param name="assetType"></param>
        public void SkLogoutByAsset(AppAssetType assetType)
        {
            // Logout is skipped while the server connection is not initialized.
            if (skywayHandler.NeedInit == true)
            {
                return;
            }

            switch (assetType)
            {
                // Future has no logout action here. Only the Stock and Credit channels are
                // forwarded to the handler, and any other asset type is ignored.
                case AppAssetType.Future:
                    break;
                case AppAssetType.Stock:
                    skywayHandler.LogoutStock();
                    break;
                case AppAssetType.Credit:
                    skywayHandler.LogoutCredit();
                    break;
            }
        }
        /// <summary>
        /// 现货通路登录
        /// </summary>
        /// <param name="loginEnvironment">0：Rehearsal，1:Production</param>
        /// <param name="skServer"></param>
        /// <param name="para">此为ucg服登录时返回的对象</param>
        public void SkLoginStock(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Initializes the connection before the handler prepares the stock login, using the
            // trade account as the user ID. Because isFrstLogin is true, the port pair follows the
            // account's last-character parity.
            this.InitStServer(loginEnvironment, skServer, para.tradeAccount, true);

            skywayHandler.PrepareLoginStock(para);
        }
        /// <summary>
        /// 信用通路登录
        /// </summary>
        /// <param name="loginEnvironment">0：Rehearsal，1:Production</param>
        /// <param name="skServer"></param>
        /// <param name="para">此为ucg服登录时返回的对象</param>
        public void SkLoginCredit(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Same order as the stock path: connect first, then let the handler prepare the credit
            // login with the same server response object.
            this.InitStServer(loginEnvironment, skServer, para.tradeAccount, true);

            skywayHandler.PrepareLoginCredit(para);
        }

        /// <summary>
        /// 多通路登出
        /// </summary>
        public void SwLogoutAll()
        {
            // Logs out every channel with a fresh sequence id. As with login, a send failure is
            // only traced.
            int rc = StCreditServerUtilityV2.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(rc == (int)StSendReturnCode.SendOk, "云帆V2 - 退出登陆");
            // Resetting the counter re-arms the monitor, so a later InitStServer can again get its
            // single automatic retry at the second wake.
            this.MonitorCnt = 0;
        }
        #endregion new login

        /// <summary>
        /// 退出SkyWay
        /// </summary>
        public void SwExit()
        {
            // Exit is skipped while no connection is initialized, so nothing is sent and no status
            // event is raised.
            if (skywayHandler.NeedInit == true)
            {
                return;
            }

            // Order of steps: send the exit request, let the handler react through OnExit, then
            // publish a SkywayLogout status event marked Success. The event is published whatever
            // ReqSK_Exit returned.
            StCreditServerUtilityV2.ReqSK_Exit();
            skywayHandler.OnExit();

            TraceHelper.Default.Info("云帆V2 - 退出服务端");
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkywayStatusChanged,
                new ManageLoginResponse(AppWorkingFlowType.SkyWayLogout)
                {
                    apiLoginType = ApiLoginType.SkyWayLoginType,
                    ResponseStatus = AppResponseStatus.Success,
                    ResponseMessage = string.Format("SkyWay-云帆服务端连接已断开")
                });


            // Clears per-session state so that the next connection starts with a fresh monitor
            // count and an undone basket-query flag.
            this.b_HasGBasketQryDone = false;
            this.MonitorCnt = 0;
            // Blocks the caller for half a second after the exit request.
            System.Threading.Thread.Sleep(500);
        }
        
        /// <summary>
        /// 对现货成分股票/现货模板进行操作
        /// </summary>
        /// <param name="basketData"></param>
        /// <param name="optType"></param>
        /// <param name="bDelAll"></param>
        public void SKOperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            // A null basket is ignored silently, with no event and no request.
            if (basketData == null)
            {
                return;
            }

            string strGbName = basketData.BasketName;
            // The sequence id is taken before conversion. If the conversion returns null, that id
            // is used up but nothing is published or sent.
            int oprtSequenceId = SequenceManager.Instance.NextSkId;

            //将Cache层的记录对象 -> 服务端使用的记录对象
            stS01SpotBasket[] prscSpotBasket = basketData.ToSkBasketAry();

            if (prscSpotBasket == null)
            {
                return;
            }

            // The event is published before the request is sent, with OprtSuccess already true and
            // the same sequence id later passed to the request. It goes out for any optType, even
            // one this method never sends.
            ManageSkS01Response retEvent = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01SpotBasket);
            retEvent.OprtSequenceId = oprtSequenceId;
            retEvent.S1SpotBasketData = basketData;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01, retEvent);

            if (optType == SKOperationType.Add)
            {
                // Add sends every converted entry of the basket.
                int nRet = StCreditServerUtilityV2.ReqSK_S01_AddSpotBasket(strGbName, prscSpotBasket, prscSpotBasket.Length, oprtSequenceId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 添加现货模板/成分股," + strGbName);
            }
            else if (optType == SKOperationType.Del)
            {
                // For Del, a count of 0 is sent when bDelAll is true, while the array itself is
                // still passed. For a 3-stock basket, bDelAll false sends count 3 and bDelAll true
                // sends count 0.
                int setSize = 0;
                if (bDelAll == false)
                {
                    setSize = prscSpotBasket.Length;
                }

                int nRet = StCreditServerUtilityV2.ReqSK_S01_DelSpotBasket(strGbName, prscSpotBasket, setSize, oprtSequenceId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 删除现货模板/成分股," + strGbName);
            }
        }

        /// <summary>
        /// 对期现套利合约进行操作
        /// </summary>
        /// <param name="instData"></param>
        /// <param name="optType"></param>
        public void SkOperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            // A null instrument is ignored with no event and no request.
            if (instData == null)
            {
                return;
            }

            // The converted struct is used only by Add. Del identifies the instrument by its
            // S01InstrumentId alone.
            SK_S01Instrument skInst = instData.ToSkInstrument();
            int oprtSqid = SequenceManager.Instance.NextSkId;

            // Published before sending and marked successful whatever the send returns. Types
            // other than Add and Del still raise this event but send nothing.
            ManageSkS01Response retEvent = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01Instrument);
            retEvent.OprtSequenceId = oprtSqid;
            retEvent.S1InstData = instData;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01, retEvent);

            if (optType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S01_AddInstrument(skInst, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.Del)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S01_DelInstrument(instData.S01InstrumentId, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 删除期现套利合约");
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
        /// 对期现套利条件单进行操作
        /// </summary>
        /// <param name="combOrderId"></param>
        /// <param name="combOrder"></param>
        /// <param name="optType"></param>
        public void SkOperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            // A null order is ignored. Otherwise the order is converted even when only combOrderId
            // is needed.
            if (combOrder == null)
            {
                return;
            }

            // The struct is sent only for Add and Manual. Del, Run and Stop send the combOrderId
            // string instead.
            stS01CombOrder skOrder = combOrder.ToSkOrder();
            int oprtSqid = SequenceManager.Instance.NextSkId;

            // The event always precedes the request. An optType outside the five handled values,
            // such as Update, still publishes the event but sends nothing.
            ManageSkS01Response retEvent = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01CombOrder);
            retEvent.OprtSequenceId = oprtSqid;
            retEvent.S1OrderData = combOrder;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01, retEvent);

            if (optType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S01_AddCombOrder(skOrder, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 创建条件单");
            }
            else if (optType == SKOperationType.Del)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S01_DelCombOrder(combOrderId, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 删除条件单");
            }
            else if (optType == SKOperationType.Run)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S01_RunCombOrder(combOrderId, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 启动条件单");
            }
            else if (optType == SKOperationType.Stop)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S01_StopCombOrder(combOrderId, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 停止条件单");
            }
            else if (optType == SKOperationType.Manual)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S01_ManualCombOrder(skOrder, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 期现套利手工下单");
            }
        }

        /// <summary>
        /// 对期现套利费率参数进行操作
        /// </summary>
        /// <param name="feeData"></param>
        /// <param name="optType"></param>
        public void SkOperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // The fee data is not null-checked. An empty converted list is logged and the method
            // returns before any sequence id is taken or any event is raised.
            var skArray = feeData.ToSkFeeList().ToArray();
            if(skArray.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }

            // The sequence id is taken only after the emptiness check, so an empty fee list
            // consumes no id.
            int oprtSqid = SequenceManager.Instance.NextSkId;

            ManageSkS01Response retEvent = new ManageSkS01Response(AppWorkingFlowType.ManageSkS01FeeParam);
            retEvent.OprtSequenceId = oprtSqid;
            retEvent.S1FeeData = feeData;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS01, retEvent);

            // Only Add and Update are handled. Both send the whole array together with its length.
            if (optType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S01_AddFeeParam(skArray, skArray.Length, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 创建费率参数");
            }
            else if (optType == SKOperationType.Update)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S01_UptFeeParam(skArray, skArray.Length, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 更新费率参数");
            }
        }

        /// <summary>
        /// 对现货成分股票/现货模板进行操作
        /// </summary>
        /// <param name="basketData"></param>
        /// <param name="optType"></param>
        /// <param name="bDelAll"></param>
        public void S06OperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            // Same steps as SKOperateSpotBasket, with the same S01 basket type, but sent through
            // the S06 requests and announced as a ManageSkS06 event.
            if (basketData == null)
            {
                return;
            }

            string strGbName = basketData.BasketName;
            int oprtSequenceId = SequenceManager.Instance.NextSkId;

            //将Cache层的记录对象 -> 服务端使用的记录对象
            stS01SpotBasket[] prscSpotBasket = basketData.ToSkBasketAry();

            // A null conversion result stops the method after the sequence id has already been
            // taken.
            if (prscSpotBasket == null)
            {
                return;
            }

            ManageSkS06Response retEvent = new ManageSkS06Response(AppWorkingFlowType.ManageS06SpotBasket);
            retEvent.OprtSequenceId = oprtSequenceId;
            retEvent.S1SpotBasketData = basketData;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS06, retEvent);

            if (optType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S06_AddSpotBasket(strGbName, prscSpotBasket, prscSpotBasket.Length, oprtSequenceId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 添加现货模板/成分股," + strGbName);
            }
            else if (optType == SKOperationType.Del)
            {
                // As in the S01 path, bDelAll true passes a count of 0 alongside the full array.
                int setSize = 0;
                if (bDelAll == false)
                {
                    setSize = prscSpotBasket.Length;
                }

                int nRet = StCreditServerUtilityV2.ReqSK_S06_DelSpotBasket(strGbName, prscSpotBasket, setSize, oprtSequenceId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 删除现货模板/成分股," + strGbName);
            }
        }

        /// <summary>
        /// 对期现套利合约进行操作
        /// </summary>
        /// <param name="instData"></param>
        /// <param name="optType"></param>
        public void S06OperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            // Same flow as SkOperateInstrument, but the S06 request set is used and a ManageSkS06
            // event is published.
            if (instData == null)
            {
                return;
            }

            SK_S01Instrument skInst = instData.ToSkInstrument();
            int oprtSqid = SequenceManager.Instance.NextSkId;

            ManageSkS06Response retEvent = new ManageSkS06Response(AppWorkingFlowType.ManageS06Instrument);
            retEvent.OprtSequenceId = oprtSqid;
            retEvent.S1InstData = instData;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS06, retEvent);

            if (optType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S06_AddInstrument(skInst, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.Del)
            {
                // Del sends only the instrument id, so the struct converted above is used only by
                // Add.
                int nRet = StCreditServerUtilityV2.ReqSK_S06_DelInstrument(instData.S01InstrumentId, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 删除期现套利合约");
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
        /// 对期现套利条件单进行操作
        /// </summary>
        /// <param name="combOrderId"></param>
        /// <param name="combOrder"></param>
        /// <param name="optType"></param>
        public void S06OperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            // Mirrors SkOperateCombOrder: null is ignored, Add and Manual send the struct, and
            // Del, Run and Stop send combOrderId to the S06 requests.
            if (combOrder == null)
            {
                return;
            }

            stS01CombOrder skOrder = combOrder.ToSkOrder();
            int oprtSqid = SequenceManager.Instance.NextSkId;

            ManageSkS06Response retEvent = new ManageSkS06Response(AppWorkingFlowType.ManageS06CombOrder);
            retEvent.OprtSequenceId = oprtSqid;
            retEvent.S1OrderData = combOrder;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            // The event is raised before the request and is marked successful whatever the send
            // returns.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS06, retEvent);

            if (optType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S06_AddCombOrder(skOrder, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 创建条件单");
            }
            else if (optType == SKOperationType.Del)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S06_DelCombOrder(combOrderId, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 删除条件单");
            }
            else if (optType == SKOperationType.Run)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S06_RunCombOrder(combOrderId, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 启动条件单");
            }
            else if (optType == SKOperationType.Stop)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S06_StopCombOrder(combOrderId, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 停止条件单");
            }
            else if (optType == SKOperationType.Manual)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S06_ManualCombOrder(skOrder, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 期现套利手工下单");
            }
        }

        /// <summary>
        /// 对期现套利费率参数进行操作
        /// </summary>
        /// <param name="feeData"></param>
        /// <param name="optType"></param>
        public void S06OperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // As in SkOperateFeeParam, an empty fee list ends the method before any sequence id or
            // event, and only Add and Update reach the S06 server.
            var skArray = feeData.ToSkFeeList().ToArray();
            if (skArray.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }

            int oprtSqid = SequenceManager.Instance.NextSkId;

            ManageSkS06Response retEvent = new ManageSkS06Response(AppWorkingFlowType.ManageS06FeeParam);
            retEvent.OprtSequenceId = oprtSqid;
            retEvent.S1FeeData = feeData;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS06, retEvent);

            if (optType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S06_AddFeeParam(skArray, skArray.Length, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 创建费率参数");
            }
            else if (optType == SKOperationType.Update)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S06_UptFeeParam(skArray, skArray.Length, oprtSqid);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 更新费率参数");
            }
        }

        /// <summary>
        /// 给Cache中的S03合约对象准备好服务端需要的相应数据,Cache中使用的对象跟这里传参的数据类型不一样。
        /// </summary>
        /// <param name="data"></param>
        public void DcAddSkS03Inst(S03InstrumentData data)
        {
                    
        }

        /// <summary>
        /// 删除Cache中数据前先清除服务端数据
        /// </summary>
        /// <param name="data"></param>
        public void DcDelSkS03Inst(S03InstrumentData data)
        {

        }

        /// <summary>
        /// 对S03合约进行修改
        /// </summary>
        /// <param name="s03Inst"></param>
        /// <param name="optType"></param>
        public void SkS03OperateInstrument(S03InstrumentData s03Inst, SKOperationType optType)
        {
            // There is no null check here. The converted struct is sent for both Add and Del,
            // unlike the S01 path, which deletes by id.
            S03Instrument skInst = s03Inst.ToS03InstrumentStruct();
            int opSqid = SequenceManager.Instance.NextSkId;

            ManageSkS03Response retEvent = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03Instrument);
            retEvent.OprtSequenceId = opSqid;
            retEvent.S3InstData = s03Inst;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            // The event is published before sending and for any optType. Only Add and Del reach
            // the server.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS03, retEvent);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S03_AddInstrument(skInst, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 添加S03合约");
            }
            else if (optType == SKOperationType.Del)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S03_DelInstrument(skInst, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 删除S03合约");
            }
        }

        /// <summary>
        /// 对S03条件单的操作
        /// </summary>
        public void SkS03OperateCombOrder(S03CombOrderData s03Order, SKOperationType optType)
        {
            // The struct is sent only for Add and Manual. Del, Run and Stop identify the order by
            // S3OrderId.
            S03CombOrder skOrder = s03Order.ToS03CombOrderStruct();
            int opSqid = SequenceManager.Instance.NextSkId;

            ManageSkS03Response retEvent = new ManageSkS03Response(AppWorkingFlowType.ManageSkS03CombOrder);
            retEvent.OprtSequenceId = opSqid;
            retEvent.S3OrderData = s03Order;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            // As in the other operation methods, the event carries the same sequence id as the
            // request and is marked successful before the send.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS03, retEvent);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S03_AddCombOrder(skOrder, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 添加条件单");
            }
            else if (optType == SKOperationType.Del)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S03_DelCombOrder(s03Order.S3OrderId, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 删除条件单");
            }
            else if (optType == SKOperationType.Run)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S03_RunCombOrder(s03Order.S3OrderId, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 执行条件单");
            }
            else if (optType == SKOperationType.Stop)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S03_StopCombOrder(s03Order.S3OrderId, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 停止条件单");
            }
            else if (optType == SKOperationType.Manual)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S03_ManualCombOrder(skOrder, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 手工单");
            }
        }

        /// <summary>
        /// 对S02合约进行修改
        /// </summary>
        public void SkS02OperateInstrument(S02InstrumentData s02Inst, SKOperationType optType)
        {
            // As with S03, both Add and Del send the full converted struct rather than an id.
            S02Instrument skInst = s02Inst.ToS02InstrumentStruct();
            int opSqid = SequenceManager.Instance.NextSkId;

            ManageSkS02Response retEvent = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02Instrument);
            retEvent.OprtSequenceId = opSqid;
            retEvent.S2InstData = s02Inst;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS02, retEvent);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S02_AddInstrument(skInst, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 添加S02合约");
            }
            else if (optType == SKOperationType.Del)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S02_DelInstrument(skInst, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 删除S02合约");
            }
        }

        /// <summary>
        /// 对S02条件单的操作
        /// </summary>
        public void SkS02OperateOrder(S02CombOrderData s02Order, SKOperationType optType)
        {
            // Only Manual sends a request. Every other optType still publishes the ManageSkS02
            // event but sends nothing to the server.
            S02CombOrder skOrder = s02Order.ToS2OrderStruct();
            int opSqid = SequenceManager.Instance.NextSkId;

            ManageSkS02Response retEvent = new ManageSkS02Response(AppWorkingFlowType.ManageSkS02CombOrder);
            retEvent.OprtSequenceId = opSqid;
            retEvent.S2OrderData = s02Order;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS02, retEvent);

            if (optType == SKOperationType.Manual)
            {
                int ret = StCreditServerUtilityV2.ReqSK_S02_ManualCombOrder(skOrder, opSqid);
                TraceHelper.Default.Trade(ret == (int)StSendReturnCode.SendOk, "云帆 - 创建S02套利委托");
            }
        }

        /// <param name="data"></param>
        /// <param name="bskAry"></param>
        /// <param name="etf"></param>
        /// <param name="optType"></param>
        public void DcOprtS02Inst(S02InstrumentData data, List<AppEtfBasketData> bskAry, AppEtfInstrumentData etf, SKOperationType optType)
        {

        }

        /// <summary>
        /// 操作S04股票篮子
        /// </summary>
        /// <param name="pBasket"></param>
        /// <param name="optType"></param>
        public void SkS04OperateBasket(S01SpotBasketData pBasket, SKOperationType optType)
        {
            // The basket is not null-checked. An empty name or an empty converted array returns
            // before any sequence id or event.
            string basketName = pBasket.BasketName;
            stS01SpotBasket[] basketData = pBasket.ToSkBasketAry();
            if (string.IsNullOrEmpty(basketName) || basketData.Length == 0)
            {
                return;
            }

            // This id is used both as the event's OprtSequenceId and as the request's sequence
            // argument.
            int skSessionId = SequenceManager.Instance.NextSkId;

            ManageSkS04Response retEvent = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04Basket);
            retEvent.OprtSequenceId = skSessionId;
            retEvent.spotBasketData = pBasket;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS04, retEvent);

            // Unlike the S01 and S06 baskets, Del here always sends the full array length. There
            // is no delete-all option.
            if (optType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S04_AddSpotBasket(basketName, basketData, basketData.Length, skSessionId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 添加S04股票篮子");
            }
            else if (optType == SKOperationType.Del)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S04_DelSpotBasket(basketName, basketData, basketData.Length, skSessionId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 删除S04股票篮子");
            }
        }

        /// <summary>
        /// S04，操作现货下单
        /// </summary>
        public void SkS04OperateTWAPOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // The converted struct is sent for Add and Update. Del, Run and Stop send only
            // szComOrderID.
            S04TWAPOrder skOrder = pOrder.ToSkStruct();
            int skSessionId = SequenceManager.Instance.NextSkId;

            ManageSkS04Response retEvent = new ManageSkS04Response(AppWorkingFlowType.ManageSkS04CombOrder);
            retEvent.OprtSequenceId = skSessionId;
            retEvent.orderData = pOrder;
            retEvent.OprtType = optType;
            retEvent.OprtSuccess = true;
            // Published before the request with OprtSuccess true. Any optType outside Add, Del,
            // Run, Stop and Update raises the event but sends nothing.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageSkS04, retEvent);

            if (optType == SKOperationType.Add)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S04_AddTWAPOrder(skOrder, skSessionId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.Del)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S04_DelTWAPOrder(pOrder.szComOrderID, skSessionId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.Run)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S04_RunTWAPOrder(pOrder.szComOrderID, skSessionId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.Stop)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S04_StopTWAPOrder(pOrder.szComOrderID, skSessionId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.Update)
            {
                int nRet = StCreditServerUtilityV2.ReqSK_S04_UptTWAPOrder(skOrder, skSessionId);
                TraceHelper.Default.Trade(nRet == (int)StSendReturnCode.SendOk, "云帆 - 更新S04策略方便");
            }
        }
    }
}
