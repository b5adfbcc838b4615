/*
 * Bridges the engine's trading calls to StServerUtility requests for the Skyway server.
 * InitStServer connects only while skywayHandler.NeedInit is set, choosing address and ports in
 * APEX mode. It may also start a background monitor that re-runs it with the other port pair if
 * NeedInit is still set after 60 seconds. SwLogoutAll and SwExit reset MonitorCnt so a later init
 * can start a new monitor. Each S01, S02, S03, S04 and S06 operation method draws one id from
 * SequenceManager, publishes a Manage…Response event carrying that id through AppProxyHandler,
 * then issues the request matching SKOperationType and logs whether it returned 0.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 星途交易服务端的API转换器。
    /// 
    /// 该类的作用是适配本交易引擎的通用API
    ///     和星途交易服务端的API之间的关系。
    /// </summary>
    internal partial class StServerApiAdapter : IDisposable
    {
        // 星途交易服务端API回调
        private StServerCallbacks skCallbacks;

        // 星途服务端端事件处理
        private StServerEventHandler skywayHandler;

        // 实时刷新股票篮子
        private bool b_HasGBasketQryDone;

        // 监测跟综服务端是否断掉
        private int MonitorCnt;

        // 主/备端口交替登陆标记
        private bool timeLoginedFlag; 

        /// <summary>
        /// 初始化星途交易服务端
        /// </summary>
        /// <param name="loginEnvironment">登陆环境</param>
        /// <param name="skServer">星途服务信息</param>
        /// <param name="userID">UnitID号，最长5位数</param>
        /// <param name="isFrstLogin">是否是第一次开盘后连结</param>
        public void InitStServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID, bool isFrstLogin = true)
        {
            // 如果服务器尚未初始化，则进行初始化
            if (skywayHandler.NeedInit)
            {
                // The TEST path connects with node type 'S' to the test address and ports. A
                // nonzero ReqSK_Init result is not logged here, and no monitor thread is started
                // for this environment.
                if (loginEnvironment == AppLoginEnvironment.TEST)
                {
                    // 测试环境：使用测试环境配置
                    if (StServerUtility.ReqSK_Init(skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort, "S" + userID, 'S', skCallbacks) == 0)
                    {
                        // Logged only when ReqSK_Init returns 0, so a failed test connection
                        // leaves no trace from this method.
                        TraceHelper.Default.Info(string.Format("策略后台初始化连接,S,{0}:{1}/{2}", skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort));
                    }
                }
                else if (loginEnvironment == AppLoginEnvironment.APEX)
                {
                    // 生产环境：从 UserID 中选择一个连线端口 
                    string sk_addr = skServer.SkPrdServerAddress;
                    // When set, this forces the backup port pair further down and overrides the
                    // primary/backup alternation driven by timeLoginedFlag.
                    bool isXinChuang = false;
                    // Empty segments are dropped, and the provider-based choice applies only when
                    // three or more addresses remain. With fewer, the whole SkPrdServerAddress
                    // string goes to ReqSK_Init unchanged. Example: "a|b|c" with provider "2"
                    // selects "b"; "a|b" is passed as "a|b".
                    string[] addrs = sk_addr.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    if (addrs.Length > 2)
                    {
                        // Provider "2" takes the second address and leaves isXinChuang false.
                        // Ports then alternate between primary and backup according to
                        // timeLoginedFlag.
                        if ("2".Equals(Global.LoginedServiceProvider))
                        {
                            sk_addr = addrs[1];
                        }
                        else if("1".Equals(Global.LoginedServiceProvider))
                        {
                            // Provider "1" takes the first address and marks the connection as
                            // XinChuang, which pins it to the backup ports.
                            sk_addr = addrs[0];
                            isXinChuang = true;
                        }
                        else
                        {
                            // Any other value of Global.LoginedServiceProvider, including null
                            // (since "2".Equals(null) is false), takes the third address and also
                            // uses the backup ports.
                            sk_addr = addrs[2];
                            isXinChuang = true;
                        }
                    }


                    // Both ports are always chosen as a pair from the same group, so send and
                    // receive never mix primary and backup.
                    int skPrdSendPort, skPrdRecvPort;
                    if(isFrstLogin)
                    {
                        // The first login picks the port group from the parity of the last
                        // character's code. Example: "12344" ends in '4' (code 52, even), so the
                        // flag is true and primary ports are used. "12345" ends in '5' (code 53),
                        // so backup ports are used. An empty userID makes the index -1 and throws.
                        char lastC = userID[userID.Length - 1];
                        timeLoginedFlag = (lastC % 2) == 0;
                    }
                    else
                    {
                        // A retry from DoMonitorInitSkServer passes isFrstLogin false, so each
                        // retry flips to the other port group. The flag also flips on XinChuang
                        // connections, though the port choice ignores it there.
                        timeLoginedFlag = !timeLoginedFlag;
                    }

                    skPrdSendPort = skServer.SkPrdSendPort;
                    skPrdRecvPort = skServer.SkPrdRecvPort;

                    //如果当前使用的是信创环境
                    if (isXinChuang)
                    {
                        // XinChuang connections use the backup pair regardless of timeLoginedFlag
                        // or whether this is a first login.
                        skPrdSendPort = skServer.SkPrdBCKSendPort;
                        skPrdRecvPort = skServer.SkPrdBCKRecvPort;
                    }
                    else
                    {
                        // A true flag selects the primary send/recv pair and false selects the
                        // backup pair. Example: a first login whose flag is false uses the backup
                        // ports, and the monitor's retry flips to the primary ports.
                        skPrdSendPort = timeLoginedFlag ? skServer.SkPrdSendPort : skServer.SkPrdBCKSendPort;
                        skPrdRecvPort = timeLoginedFlag ? skServer.SkPrdRecvPort : skServer.SkPrdBCKRecvPort;
                    }

                    TraceHelper.Default.Info(string.Format("证券策略后台初始化连接,发送端口:{0},接收端口:{1},isXinChuang:{2}", skPrdSendPort, skPrdRecvPort, isXinChuang));
                    // The client id is "S" plus userID with node type 'W'. The return code only
                    // feeds the log message below, and the monitor decision does not depend on it.
                    int initRetCd = StServerUtility.ReqSK_Init(sk_addr, skPrdSendPort, skPrdRecvPort, "S" + userID, 'W', skCallbacks);
                    // A monitor starts only when MonitorCnt is 0 or less, that is, before any
                    // monitor has ticked since the last SwLogoutAll or SwExit. Because the monitor
                    // increments MonitorCnt before calling back in, its own retry never spawns a
                    // second monitor. A later init also starts none until the counter is reset.
                    if (0 >= MonitorCnt)
                    {
                        // The lambda captures the same environment, address data and userID, so
                        // the retry reconnects to the address chosen by the same provider rules.
                        ThreadStart StMonitorInitThread = new ThreadStart(() =>
                        {
                            DoMonitorInitSkServer(loginEnvironment, skServer, userID);
                        });
                        // Running the thread in the background means a pending 30-second sleep
                        // does not keep the process alive at shutdown.
                        new Thread(StMonitorInitThread) { IsBackground = true }.Start();
                    }

                    // Only a return code of exactly 0 is reported as success. Any other value
                    // produces the failure message with the same address and ports.
                    string initMsg = (0 == initRetCd) ?
                        string.Format("证券发送策略后台初始化连接成功,W,{0}:{1}/{2}", sk_addr, skPrdSendPort, skPrdRecvPort) :
                        string.Format("证券发送策略后台初始化连接失败,W,{0}:{1}/{2}", sk_addr, skPrdSendPort, skPrdRecvPort);
                    TraceHelper.Default.Info(initMsg);
                }
            }
        }


        /// <summary>
        /// 监控证券服务端是否断掉
        /// </summary>
        private void DoMonitorInitSkServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID)
        {
            // 间隔N秒检测
            int monitorInterval = 30000;
            // The loop makes at most one reconnect call. Trace: at 30 s MonitorCnt becomes 1, and
            // if NeedInit is set the loop continues. At 60 s MonitorCnt becomes 2, InitStServer
            // runs with isFrstLogin false, and the loop breaks. If NeedInit is clear at any tick,
            // the loop exits without reconnecting.
            while (true)
            {
                // The sleep comes before the first check, so the connection is never tested sooner
                // than 30 seconds after InitStServer started the thread.
                Thread.Sleep(monitorInterval);
                ++MonitorCnt;
                if (skywayHandler.NeedInit)
                {
                    // The first tick that still finds NeedInit set is skipped, giving the initial
                    // connection a second interval (60 seconds in total) before a retry.
                    // MonitorCnt counts ticks across the thread's life and is not reset here.
                    if (MonitorCnt < 2)
                    {
                        continue;
                    }
                    // This re-enters InitStServer on the monitor thread. With MonitorCnt now at
                    // least 2, no new monitor is spawned, and the port group flips because
                    // isFrstLogin is false.
                    InitStServer(loginEnvironment, skServer, userID, false);
                    break;
                }
                break;
            }
        }

        #region 连接和登录跟退出星途交易服务端

        /// <summary>
        /// 登陆到星途交易服务器
        /// </summary>
        /// <param name="lgFld">登录信息</param>
        public void SkywayLogin(stLoginFields lgFld)
        {
            // Each login takes a fresh sequence id. A nonzero return code goes only to the trace
            // assertion, and the method returns normally either way.
            int retCd = StServerUtility.ReqSK_LoginAll(lgFld, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(0 == retCd, "星途 - 登陆服务端");
        }

        /// <summary>
        /// 登陆到期货星途交易服务器
        /// </summary>
        /// <param name="fld">登陆信息</param>
        /// <param name="authFld">认证信息</param>
        /// <param name="tradeaddress">交易前置地址，需要将返回值写到登陆数据缓存中</param>
        public void SkLoginFuture(CThostFtdcReqUserLoginField fld, CThostFtdcReqAuthenticateField authFld, string tradeaddress)
        {

        }

       

        /// <summary>
        /// 登陆到证券星途交易服务器
        /// </summary>
        /// <param name="fld">登陆信息</param>
        /// <param name="tradeaddress">交易前置地址，需要将返回值写到登陆数据缓存中</param>
        public void SkLoginStock(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
        }

        /// <summary>
        /// 登陆到证券融资融券系统
        /// </summary>
        /// <param name="fld">登陆信息</param>
        /// <param name="tradeaddress">交易前置地址，需要将返回值写到登陆数据缓存中</param>
        public void SkLoginCredit(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
        }

        /// <summary>
        /// 退出某个交易系统
        /// </summary>
        ///<param name="assetType">资产类型</param>
        public void SkLogoutByAsset(AppAssetType assetType)
        {
            // 退出期货
            if (AppAssetType.FUTURE == assetType)
            {
            }
            else if (AppAssetType.EQS == assetType)
            {
                // 退出证券
                this.skywayHandler.LogoutStock();
            }
            else if (AppAssetType.CREDIT == assetType)
            {
                // 退出融资融券
                this.skywayHandler.LogoutCredit();
            }
        }

        /// <summary>
		/// 启动证券交易
		/// </summary>
		public void SkLoginStock(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // The trade account doubles as the userID whose last character decides the APEX port
            // group. When skywayHandler.NeedInit is clear, InitStServer does nothing and only the
            // login preparation below runs.
            InitStServer(loginEnvironment, skServer, para.tradeAccount);
            // 如果不是Apex-sys，则准备登录证券
            if (!Global.LoginApexSys)
            {
                // The connection is initialized even when Global.LoginApexSys is true. In that
                // case only the stock login preparation is skipped.
                this.skywayHandler.PrepareLoginStock(para);
            }
        }

        /// <summary>
        /// 启动快速证券交易
        /// </summary>
        public void SkLoginStockFast(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Unlike SkLoginStock, this neither calls InitStServer nor checks Global.LoginApexSys.
            // It only hands the selected market item to the handler.
            this.skywayHandler.PrepareLoginStockFast(para);
        }

        /// <summary>
        /// 启动融资融券交易
        /// </summary>
        public void SkLoginCredit(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Credit login initializes the connection the same way as stock login.
            InitStServer(loginEnvironment, skServer, para.tradeAccount);
            // Credit preparation runs regardless of Global.LoginApexSys, unlike the stock path.
            this.skywayHandler.PrepareLoginCredit(para);
        }

        /// <summary>
        /// 退出整个交易系统
        /// </summary>
        public void SwLogoutAll()
        {
            // A nonzero logout result is only asserted in the trace. The counter reset below
            // happens regardless.
            int retCd = StServerUtility.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(0 == retCd, "星途 - 退出登陆");

            // Resetting the counter lets the next InitStServer call start a fresh monitor thread.
            MonitorCnt = 0;
        }

        /// <summary>
        /// 退出交易系统并断开客户端，客户端断开时，会抛出一个APP_WORKFLOW_EVT_SKLOGIN，内容为MSG_LOGIN_DISCONNECTED
        /// </summary>
        public void SwExit()
        {
            // The order is: request the server exit, let the handler clean up, then tell
            // listeners. Subscribers to APP_WORKFLOW_EVT_SKLOGIN see the disconnect only after
            // both steps have returned.
            StServerUtility.ReqSK_Exit();
            this.skywayHandler.OnExit();
            TraceHelper.Default.Info("星途 - 退出服务端");
            var manageLoginResp = new ManageLoginResponse(AppWorkingFlowType.SKAPI_DISCONNECT);
            manageLoginResp.apiLoginType = ApiLoginType.SKYWAY;
            manageLoginResp.ResponseStatus = AppResponseStatus.CLOSED;
            manageLoginResp.ResponseMessage = "SkyWay-星途服务端连接已断开";
            // The event carries SKAPI_DISCONNECT with status CLOSED and login type SKYWAY, so
            // listeners can tell this disconnect from other login events.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.APP_WORKFLOW_EVT_SKLOGIN, manageLoginResp);

            // Both session flags are cleared so the next connection starts fresh. MonitorCnt at 0
            // lets the next InitStServer start a monitor again.
            b_HasGBasketQryDone = false;
            MonitorCnt = 0;
            // 防止快速重启时直接连接告警
            Thread.Sleep(500);
        }
        #endregion

        #region 星途交易现货交易参数

        /// <summary>
        /// 添加或删除现货模板，必须联通星途交易服务器。
        /// 注意，当星途篮子模式下该接口会丢弃系统忙事件，调用者必须不断重试，直到操作成功
        /// </summary>
        /// <param name="basketData">现货篮子</param>
        /// <param name="optType">操作类型</param>
        /// <param name="bDelAll">如果是删除那么为真时，则可以直接删除模板里的所有股票代码</param>
        public void SKOperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            // A null basket returns before any sequence id is drawn or event sent.
            if (null == basketData)
            {
                return;
            }

            string basketNo = basketData.BasketName;
            // The id is drawn before the conversion below. A null conversion therefore consumes an
            // id without sending an event or request.
            int curSequenceId = SequenceManager.Instance.NextSkId;
            stS01SpotBasket[] data = basketData.ToSkBasketAry();
            if (null == data)
            {
                return;
            }

            // 触发操作结果响应
            var skS01Response = new ManageSkS01Response(AppWorkingFlowType.SK_API_S01_OPERATE_SPOT);
            // The same id goes into the event and the request below. The event is sent before the
            // request, and its OprtSuccess stays true whatever the request returns.
            skS01Response.OprtSequenceId = curSequenceId;
            skS01Response.S1SpotBasketData = basketData;
            skS01Response.OprtType = optType;
            skS01Response.OprtSuccess = true;
            // The event is published for every optType. A type with no branch below, such as
            // START, still produces the event but sends no request.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S01, skS01Response);

            if (SKOperationType.ADDNEW == optType)
            {
                // Adding sends every converted entry, with data.Length as the count.
                int retCd = StServerUtility.ReqSK_S01_AddSpotBasket(basketNo, data, data.Length, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 添加现货模板/成分股," + basketNo);
            }
            else if (SKOperationType.DELETE == optType)
            {
                // The delete count is data.Length, or 0 when bDelAll is set, and the full array is
                // passed either way. Example: a basket of 3 stocks deletes with count 3, or with
                // count 0 for the delete-all case the parameter describes.
                int iDelNum = 0;
                if (!bDelAll)
                {
                    iDelNum = data.Length;
                }

                int retCd = StServerUtility.ReqSK_S01_DelSpotBasket(basketNo, data, iDelNum, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除现货模板/成分股," + basketNo);
            }
        }
        #endregion

        #region 星途交易期现套利交易参数
        /// <summary>
        /// 添加或删除期现套利合约，必须联通星途交易服务器
        /// </summary>
        /// <param name="instData">期现套利合约</param>
        /// <param name="optType">操作类型</param>
        public void SkOperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            // A null contract returns before any id is drawn or event sent.
            if (null == instData)
            {
                return;
            }

            // The conversion runs for every optType, although the delete branch sends only the
            // contract id.
            SK_S01Instrument s1Inst = instData.ToSkInstrument();

            int curSequenceId = SequenceManager.Instance.NextSkId;
            // 触发操作结果响应
            var skS01Response = new ManageSkS01Response(AppWorkingFlowType.SK_API_S01_OPERATE_INST);
            skS01Response.OprtSequenceId = curSequenceId;
            skS01Response.S1InstData = instData;
            skS01Response.OprtType = optType;
            skS01Response.OprtSuccess = true;
            // The event goes out before the request with OprtSuccess true, and it is sent even for
            // optTypes that have no branch below.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S01, skS01Response);

            if (SKOperationType.ADDNEW == optType)
            {
                // Adding sends the full converted contract under the same sequence id the event
                // carries.
                int retCd = StServerUtility.ReqSK_S01_AddInstrument(s1Inst, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 添加期现套利合约");
            }
            else if (SKOperationType.DELETE == optType)
            {
                // Deletion is keyed by S01InstrumentId alone, not by the converted structure.
                int retCd = StServerUtility.ReqSK_S01_DelInstrument(instData.S01InstrumentId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除期现套利合约");
            }
        }

        /// <summary>
        /// 建立对应的期现合约
        /// </summary>
        /// <param name="pInst">月度跨期价差套利合约</param>
        /// <param name="pBasket">现货ETF成份股</param>
        /// <param name="futureMult">期货合约参数</param>
        public void DCAddSkInstrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        {
        }

        /// <summary>
        /// 删除期现合约
        /// </summary>
        /// <param name="skInstId">合约ID</param>
        public void DCDeleteSkInstrument(string skInstId)
        {
        }

        /// <summary>
        /// 更新费率参数
        /// </summary>
        public void DcUptSkFee(S01FeeParamData data)
        {
        }

        /// <summary>
        /// 组合交易下单（期现套利，跨期价差套利，跨组合价差套利），必须联通星途交易服务器
        /// </summary>
        /// <param name="combOrderId">组合交易订单ID</param>
        /// <param name="combOrder">组合交易订单</param>
        /// <param name="optType">操组类型</param>
        public void SkOperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            // A null order returns before any id is drawn or event sent.
            if (null == combOrder)
            {
                return;
            }

            // The conversion runs for every optType. Only the ADDNEW and MANUAL branches send the
            // converted structure.
            stS01CombOrder s1Order = combOrder.ToSkOrder();

            int curSequenceId = SequenceManager.Instance.NextSkId;
            // 触发操作结果响应
            var skS01Response = new ManageSkS01Response(AppWorkingFlowType.SK_API_S01_OPERATE_COMBORDER);
            skS01Response.OprtSequenceId = curSequenceId;
            skS01Response.S1OrderData = combOrder;
            skS01Response.OprtType = optType;
            skS01Response.OprtSuccess = true;
            // Published before the request, with the same sequence id and OprtSuccess true
            // independent of retCd.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S01, skS01Response);

            if (SKOperationType.ADDNEW == optType)
            {
                int retCd = StServerUtility.ReqSK_S01_AddCombOrder(s1Order, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 创建条件单");
            }
            else if (SKOperationType.DELETE == optType)
            {
                // Delete, start and stop use the combOrderId argument, not an id read from
                // combOrder, so the caller must pass a matching id.
                int retCd = StServerUtility.ReqSK_S01_DelCombOrder(combOrderId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除条件单");
            }
            else if (SKOperationType.START == optType)
            {
                int retCd = StServerUtility.ReqSK_S01_RunCombOrder(combOrderId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 启动条件单");
            }
            else if (SKOperationType.STOP == optType)
            {
                int retCd = StServerUtility.ReqSK_S01_StopCombOrder(combOrderId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 停止条件单");
            }
            else if (SKOperationType.MANUAL == optType)
            {
                // A manual order sends the full converted order, like ADDNEW, but through the
                // manual-order request.
                int retCd = StServerUtility.ReqSK_S01_ManualCombOrder(s1Order, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 期现套利手工下单");
            }
        }

        /// <summary>
        /// 费率参数增删改
        /// </summary>
        /// <param name="feeData">费率数据</param>
        /// <param name="optType">操作类型</param>
        public void SkOperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // There is no null check here. The conversion runs first, and an empty list ends the
            // method with an Info log before any id is drawn or event sent.
            S01FeeParam[] skFeeAry = feeData.ToSkFeeList().ToArray();
            if (0 == skFeeAry.Length)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }

            int curSequenceId = SequenceManager.Instance.NextSkId;

            // 触发操作结果响应
            var skS01Response = new ManageSkS01Response(AppWorkingFlowType.SK_API_S01_OPERATE_FEE);
            skS01Response.OprtSequenceId = curSequenceId;
            skS01Response.S1FeeData = feeData;
            skS01Response.OprtType = optType;
            skS01Response.OprtSuccess = true;
            // The event is sent for every optType. DELETE, for example, has no branch below, so it
            // publishes an event but sends no request.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S01, skS01Response);


            if (SKOperationType.ADDNEW == optType)
            {
                // Add and update both send the whole array with its length as the count.
                int retCd = StServerUtility.ReqSK_S01_AddFeeParam(skFeeAry, skFeeAry.Length, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 创建费率参数");
            }
            else if (SKOperationType.UPDATE == optType)
            {
                int retCd = StServerUtility.ReqSK_S01_UptFeeParam(skFeeAry, skFeeAry.Length, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 更新费率参数");
            }
        }
        #endregion


        #region 星途交易Action06 ETF+股指期货交易
        /// <summary>
        /// 添加或删除现货模板，必须联通星途交易服务器
        /// 注意，当星途篮子模式下该接口会丢弃系统忙事件，调用者必须不断重试，直到操作成功
        /// </summary>
        /// <param name="basketData">现货篮子</param>
        /// <param name="optType">操作类型</param>
        /// <param name="bDelAll">如果是删除那么为真时，则可以直接删除模板里的所有股票代码</param>
        public void S06OperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            // S06 mirrors SKOperateSpotBasket with the same data types, but it publishes
            // SKAPI_WORKFLOW_EVT_S06 and calls the S06 requests. A null basket returns early.
            if (null == basketData)
            {
                return;
            }

            string basketNo = basketData.BasketName;
            // The id is drawn before conversion, so a null conversion consumes an id with nothing
            // sent.
            int curSequenceId = SequenceManager.Instance.NextSkId;
            stS01SpotBasket[] data = basketData.ToSkBasketAry();
            if (null == data)
            {
                return;
            }

            // 触发操作结果响应
            var skS06Response = new ManageSkS06Response(AppWorkingFlowType.SK_API_S06_OPERATE_SPOT);
            skS06Response.OprtSequenceId = curSequenceId;
            skS06Response.S1SpotBasketData = basketData;
            skS06Response.OprtType = optType;
            skS06Response.OprtSuccess = true;
            // The event precedes the request, and OprtSuccess is true whatever the request
            // returns.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S06, skS06Response);

            if (SKOperationType.ADDNEW == optType)
            {
                int retCd = StServerUtility.ReqSK_S06_AddSpotBasket(basketNo, data, data.Length, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 添加现货模板/成分股," + basketNo);
            }
            else if (SKOperationType.DELETE == optType)
            {
                // As in S01, the count is 0 when bDelAll is set and data.Length otherwise, with
                // the full array passed in both cases.
                int iDelNum = 0;
                if (!bDelAll)
                {
                    iDelNum = data.Length;
                }
                int retCd = StServerUtility.ReqSK_S06_DelSpotBasket(basketNo, data, iDelNum, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除现货模板/成分股," + basketNo);
            }
        }

        /// <summary>
        /// 添加或删除期现套利合约，必须联通星途交易服务器
        /// </summary>
        /// <param name="instData">期现套利合约</param>
        /// <param name="optType">操作类型</param>
        public void S06OperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            // A null contract returns before any id is drawn or event sent.
            if (null == instData)
            {
                return;
            }

            // The converted structure is used only by the ADDNEW branch. DELETE sends
            // S01InstrumentId.
            SK_S01Instrument s1Inst = instData.ToSkInstrument();

            int curSequenceId = SequenceManager.Instance.NextSkId;
            // 触发操作结果响应
            var skS06Response = new ManageSkS06Response(AppWorkingFlowType.SK_API_S06_OPERATE_INST);
            skS06Response.OprtSequenceId = curSequenceId;
            skS06Response.S1InstData = instData;
            skS06Response.OprtType = optType;
            skS06Response.OprtSuccess = true;
            // Published before the request for every optType, with OprtSuccess true.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S06, skS06Response);

            if (SKOperationType.ADDNEW == optType)
            {
                int retCd = StServerUtility.ReqSK_S06_AddInstrument(s1Inst, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 添加期现套利合约");
            }
            else if (SKOperationType.DELETE == optType)
            {
                // S06 deletion is keyed by S01InstrumentId, the same field the S01 path uses.
                int retCd = StServerUtility.ReqSK_S06_DelInstrument(instData.S01InstrumentId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除期现套利合约");
            }
        }

        /// <summary>
        /// 建立对应的期现合约
        /// </summary>
        /// <param name="pInst">月度跨期价差套利合约</param>
        /// <param name="pBasket">现货ETF成份股</param>
        /// <param name="futureMult">期货合约参数</param>
        public void DCAddS06Instrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        {
        }

        /// <summary>
        /// 删除期现合约
        /// </summary>
        /// <param name="skInstId">合约ID</param>
        public void DCDeleteS06Instrument(string skInstId)
        {
        }

        /// <summary>
        /// 更新费率参数
        /// </summary>
        public void DcUptS06Fee(S01FeeParamData data)
        {
        }

        /// <summary>
        /// 组合交易下单（期现套利，跨期价差套利，跨组合价差套利），必须联通星途交易服务器
        /// </summary>
        /// <param name="combOrderId">组合交易订单ID</param>
        /// <param name="combOrder">组合交易订单</param>
        /// <param name="optType">操组类型</param>
        public void S06OperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            // A null order returns before any id is drawn or event sent.
            if (null == combOrder)
            {
                return;
            }

            // The order is converted once and reused by the ADDNEW and MANUAL branches.
            stS01CombOrder s1Order = combOrder.ToSkOrder();

            int curSequenceId = SequenceManager.Instance.NextSkId;
            // 触发操作结果响应
            var skS06Response = new ManageSkS06Response(AppWorkingFlowType.SK_API_S06_OPERATE_COMBORDER);
            skS06Response.OprtSequenceId = curSequenceId;
            skS06Response.S1OrderData = combOrder;
            skS06Response.OprtType = optType;
            skS06Response.OprtSuccess = true;
            // The event goes out first, for every optType, carrying the id the request below uses.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S06, skS06Response);

            if (SKOperationType.ADDNEW == optType)
            {
                int retCd = StServerUtility.ReqSK_S06_AddCombOrder(s1Order, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 创建条件单");
            }
            else if (SKOperationType.DELETE == optType)
            {
                // Delete, start and stop identify the order by the combOrderId argument rather
                // than by a field of combOrder.
                int retCd = StServerUtility.ReqSK_S06_DelCombOrder(combOrderId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除条件单");
            }
            else if (SKOperationType.START == optType)
            {
                int retCd = StServerUtility.ReqSK_S06_RunCombOrder(combOrderId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 启动条件单");
            }
            else if (SKOperationType.STOP == optType)
            {
                int retCd = StServerUtility.ReqSK_S06_StopCombOrder(combOrderId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 停止条件单");
            }
            else if (SKOperationType.MANUAL == optType)
            {
                int retCd = StServerUtility.ReqSK_S06_ManualCombOrder(s1Order, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 期现套利手工下单");
            }
        }

        /// <summary>
        /// 费率参数增删改
        /// </summary>
        /// <param name="feeData">费率数据</param>
        /// <param name="optType">操作类型</param>
        public void S06OperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // The conversion runs before any check. An empty result logs and returns before an id
            // is drawn.
            S01FeeParam[] skFeeAry = feeData.ToSkFeeList().ToArray();
            if (0 == skFeeAry.Length)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }

            int curSequenceId = SequenceManager.Instance.NextSkId;

            // 触发操作结果响应
            var skS06Response = new ManageSkS06Response(AppWorkingFlowType.SK_API_S06_OPERATE_FEE);
            skS06Response.OprtSequenceId = curSequenceId;
            skS06Response.S1FeeData = feeData;
            skS06Response.OprtType = optType;
            skS06Response.OprtSuccess = true;
            // The event is published even for DELETE, which has no branch below and sends no
            // request.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S06, skS06Response);

            if (SKOperationType.ADDNEW == optType)
            {
                // Add and update pass the whole array and its length under one sequence id.
                int retCd = StServerUtility.ReqSK_S06_AddFeeParam(skFeeAry, skFeeAry.Length, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 创建费率参数");
            }
            else if (SKOperationType.UPDATE == optType)
            {
                int retCd = StServerUtility.ReqSK_S06_UptFeeParam(skFeeAry, skFeeAry.Length, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 更新费率参数");
            }
        }
        #endregion

        #region
        /// <summary>
        /// 等价期货交易配置
        /// </summary>
        public void DcAddSkS03Inst(S03InstrumentData data)
        {
        }

        /// <summary>
        /// 清除S03配置
        /// </summary>
        public void DcDelSkS03Inst(S03InstrumentData data)
        {
        }

        /// <summary>
        /// There is no null check here. The conversion runs first, then one id is drawn for the
        /// event and the request.
        /// </summary>
        public void SkS03OperateInstrument(S03InstrumentData s03Inst, SKOperationType optType)
        {
            S03Instrument inst = s03Inst.ToS03InstrumentStruct();

            int curSequenceId = SequenceManager.Instance.NextSkId;

            // 触发操作结果响应
            var skS03Response = new ManageSkS03Response(AppWorkingFlowType.SK_API_S03_OPERATE_INST);
            skS03Response.OprtSequenceId = curSequenceId;
            skS03Response.S3InstData = s03Inst;
            skS03Response.OprtType = optType;
            skS03Response.OprtSuccess = true;
            // Published on SKAPI_WORKFLOW_EVT_S03 before the request, with OprtSuccess true
            // independent of retCd.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S03, skS03Response);

            if (SKOperationType.ADDNEW == optType)
            {
                int retCd = StServerUtility.ReqSK_S03_AddInstrument(inst, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 添加S03合约");
            }
            else if (SKOperationType.DELETE == optType)
            {
                // Unlike S01 and S06, S03 deletion sends the full converted structure rather than
                // an id.
                int retCd = StServerUtility.ReqSK_S03_DelInstrument(inst, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除S03合约");
            }
        }


        /// <summary>
        /// There is no null check here. For delete, start and stop the order is identified by its
        /// own S3OrderId, not by a separate argument.
        /// </summary>
        public void SkS03OperateCombOrder(S03CombOrderData s03Order, SKOperationType optType)
        {
            S03CombOrder combOrder = s03Order.ToS03CombOrderStruct();

            int curSequenceId = SequenceManager.Instance.NextSkId;

            // 触发操作结果响应
            var skS03Response = new ManageSkS03Response(AppWorkingFlowType.SK_API_S03_OPERATE_COMBORDER);
            skS03Response.OprtSequenceId = curSequenceId;
            skS03Response.S3OrderData = s03Order;
            skS03Response.OprtType = optType;
            skS03Response.OprtSuccess = true;
            // The event goes out for every optType before any request is sent.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S03, skS03Response);

            if (SKOperationType.ADDNEW == optType)
            {
                int retCd = StServerUtility.ReqSK_S03_AddCombOrder(combOrder, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 添加条件单");
            }
            else if (SKOperationType.DELETE == optType)
            {
                // Delete, start and stop send only S3OrderId. ADDNEW and MANUAL send the converted
                // order.
                int retCd = StServerUtility.ReqSK_S03_DelCombOrder(s03Order.S3OrderId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除条件单");
            }
            else if (SKOperationType.START == optType)
            {
                int retCd = StServerUtility.ReqSK_S03_RunCombOrder(s03Order.S3OrderId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 执行条件单");
            }
            else if (SKOperationType.STOP == optType)
            {
                int retCd = StServerUtility.ReqSK_S03_StopCombOrder(s03Order.S3OrderId, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 停止条件单");
            }
            else if (SKOperationType.MANUAL == optType)
            {
                int retCd = StServerUtility.ReqSK_S03_ManualCombOrder(combOrder, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 手工单");
            }
        }
        #endregion
        #region 券商ETF套利参数
        /// <summary>
        /// There is no null check here. The instrument is converted and one id is shared by the
        /// event and the request.
        /// </summary>
        public void SkS02OperateInstrument(S02InstrumentData s02Inst, SKOperationType optType)
        {
            S02Instrument inst = s02Inst.ToS02InstrumentStruct();

            int curSequenceId = SequenceManager.Instance.NextSkId;

            // 触发操作结果响应
            var skS02Response = new ManageSkS02Response(AppWorkingFlowType.SK_API_S02_OPERATE_INST);
            skS02Response.OprtSequenceId = curSequenceId;
            skS02Response.S2InstData = s02Inst;
            skS02Response.OprtType = optType;
            skS02Response.OprtSuccess = true;
            // Published on SKAPI_WORKFLOW_EVT_S02 before the request, with OprtSuccess true
            // independent of retCd.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S02, skS02Response);

            if (SKOperationType.ADDNEW == optType)
            {
                int retCd = StServerUtility.ReqSK_S02_AddInstrument(inst, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 添加S02合约");
            }
            else if (SKOperationType.DELETE == optType)
            {
                // S02 deletion sends the full converted structure, as S03 does.
                int retCd = StServerUtility.ReqSK_S02_DelInstrument(inst, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除S02合约");
            }

        }
        /// <summary>
        /// There is no null check here. The order is converted before the optType is examined.
        /// </summary>
        public void SkS02OperateOrder(S02CombOrderData s02Order, SKOperationType optType)
        {
            S02CombOrder s2Order = s02Order.ToS2OrderStruct();

            int curSequenceId = SequenceManager.Instance.NextSkId;

            //触发操作结果响应
            var skS02Response = new ManageSkS02Response(AppWorkingFlowType.SK_API_S02_OPERATE_OORDER);
            skS02Response.OprtSequenceId = curSequenceId;
            skS02Response.S2OrderData = s02Order;
            skS02Response.OprtType = optType;
            skS02Response.OprtSuccess = true;
            // The event is sent for every optType, but only MANUAL below issues a request. Any
            // other type publishes an event with nothing sent to the server.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S02, skS02Response);

            if (SKOperationType.MANUAL == optType)
            {
                // The manual request carries the converted order and the id the event already
                // published.
                int retCd = StServerUtility.ReqSK_S02_ManualCombOrder(s2Order, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 创建S02套利委托");
            }
        }

        #endregion
        #region 将ETFT+1和ETF+2全部放入ACTION S02的参数配置
        /// <summary>
        /// ETF+1的参数和ETF+2的参数配置
        /// </summary>
        /// <param name="data"></param>
        public void DcOprtS02Inst(S02InstrumentData data, List<AppEtfBasketData> bskAry, AppEtfInstrumentData etf, SKOperationType optType)
        {
        }
        #endregion
        #region 股票篮子
        /// <summary>
        /// 股票ETF的操作
        /// </summary>
        public void SkS04OperateBasket(S01SpotBasketData pBasket, SKOperationType optType)
        {
            // pBasket and the converted array are dereferenced without null checks. An empty
            // basket name or zero entries returns before an id is drawn.
            string basketNo = pBasket.BasketName;
            stS01SpotBasket[] data = pBasket.ToSkBasketAry();

            if (string.IsNullOrEmpty(basketNo) || data.Length == 0)
            {
                return;
            }

            int curSequenceId = SequenceManager.Instance.NextSkId;

            // 触发操作结果响应
            var skS04Response = new ManageSkS04Response(AppWorkingFlowType.SK_API_S04_OPERATE_BASKET);
            skS04Response.OprtSequenceId = curSequenceId;
            skS04Response.spotBasketData = pBasket;
            skS04Response.OprtType = optType;
            skS04Response.OprtSuccess = true;
            // Published on SKAPI_WORKFLOW_EVT_S04 before the request, with OprtSuccess true
            // independent of retCd.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S04, skS04Response);

            if (SKOperationType.ADDNEW == optType)
            {
                // Adding sends every entry, with data.Length as the count.
                int retCd = StServerUtility.ReqSK_S04_AddSpotBasket(basketNo, data, data.Length, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 添加S04股票篮子");
            }
            else if (SKOperationType.DELETE == optType)
            {
                // S04 deletion always passes data.Length. Unlike S01 and S06 there is no
                // delete-all flag, so only the listed entries are named.
                int retCd = StServerUtility.ReqSK_S04_DelSpotBasket(basketNo, data, data.Length, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除S04股票篮子");
            }
        }
        #endregion
        #region 股票ETF的配置
        /// <summary>
        /// 股票ETF的收盘和日中的参数配置
        /// </summary>
        public void SkS04OperateTWAPOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // There is no null check here. The TWAP order is converted first, and this is the only
            // operation group here that also handles UPDATE.
            S04TWAPOrder s1Order = pOrder.ToSkStruct();

            int curSequenceId = SequenceManager.Instance.NextSkId;

            // 触发操作结果响应
            var skS04Response = new ManageSkS04Response(AppWorkingFlowType.SK_API_S04_OPERATE_TWAP_ORDER);
            skS04Response.OprtSequenceId = curSequenceId;
            skS04Response.orderData = pOrder;
            skS04Response.OprtType = optType;
            skS04Response.OprtSuccess = true;
            // The event precedes the request and is sent for any optType, including ones with no
            // branch below.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SKAPI_WORKFLOW_EVT_S04, skS04Response);

            if (SKOperationType.ADDNEW == optType)
            {
                int retCd = StServerUtility.ReqSK_S04_AddTWAPOrder(s1Order, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 创建S04策略方便");
            }
            else if (SKOperationType.DELETE == optType)
            {
                // Delete, start and stop identify the order by szComOrderID. ADDNEW and UPDATE
                // send the converted structure.
                int retCd = StServerUtility.ReqSK_S04_DelTWAPOrder(pOrder.szComOrderID, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 删除S04策略方便");
            }
            else if (SKOperationType.START == optType)
            {
                int retCd = StServerUtility.ReqSK_S04_RunTWAPOrder(pOrder.szComOrderID, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 执行S04策略方便");
            }
            else if (SKOperationType.STOP == optType)
            {
                int retCd = StServerUtility.ReqSK_S04_StopTWAPOrder(pOrder.szComOrderID, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 停止S04策略方便");
            }
            else if (SKOperationType.UPDATE == optType)
            {
                // Update resends the full converted TWAP order under a new sequence id.
                int retCd = StServerUtility.ReqSK_S04_UptTWAPOrder(s1Order, curSequenceId);
                TraceHelper.Default.Trade(0 == retCd, "星途 - 更新S04策略方便");
            }
        }
        #endregion
    }
}
