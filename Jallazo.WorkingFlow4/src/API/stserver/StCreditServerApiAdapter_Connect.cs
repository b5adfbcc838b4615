/*
 * Turns the app's login and strategy-management requests into calls on StCreditServerUtility, and
 * reports each step through TraceHelper and AppProxyHandler events. InitStServer sets up the
 * server connection: non-production uses one fixed address, while production picks an address by
 * service provider and primary or backup ports by the user ID's parity. It also starts a
 * background monitor that retries once with the other port pair. The S01, S06, S03, S02 and S04
 * operations all follow one pattern: convert the app data to a struct, take a new sequence ID,
 * publish a success Ack event, then send the request chosen by SKOperationType and log a non-zero
 * return. MonitorCnt and timeLoginedFlag are shared by InitStServer, the monitor thread and the
 * logout/exit methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerApiAdapter
    {
        /// <summary>
        /// Callback object passed into every ReqSK_Init call in this file, in both the
        /// non-production and production branches.
        /// </summary>
        StServerCallbacks skCallbacks;//用于底层注册用
        /// <summary>
        /// Its NeedInit flag decides whether InitStServer does anything and whether the monitor
        /// retries; it also receives login preparation, per-asset logout and OnExit notifications.
        /// </summary>
        StCreditServerEventHandler skywayHandler; //用于处理星途返回的各项应答/异常数据
        /// <summary>
        /// In this file it is only reset, to false, by SwExit.
        /// </summary>
        bool b_HasGBasketQryDone; //专为星途提供，标记是否已经收到了可用篮子
        /// <summary>
        /// Zero means no monitor thread has run since the last reset, so InitStServer may start
        /// one. The monitor increments it on each 30-second check, and SwLogoutAll and SwExit set
        /// it back to zero.
        /// </summary>
        int MonitorCnt;
        /// <summary>
        /// When true, production init uses the primary send/receive ports; when false, it uses the
        /// backup ports. It is set from the user ID on a first login and flipped on each retry.
        /// </summary>
        bool timeLoginedFlag; //分时间段使用哪台机子

        #region "登录服务器主通道，登出回退逻辑由业务逻辑完成"

        //仅仅是作为预定的登录操作，这一步不可以写入任何登录的数据
        public void InitStServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID, bool isFrstLogin = true)
        {
            // The whole method does nothing unless the handler reports it needs initialization, so
            // repeated SkLoginStock/SkLoginCredit calls don't reconnect an initialized session.
            if (skywayHandler.NeedInit)
            {
                // Any non-production environment connects once to SkywayServerAddress with the 'S'
                // mode and returns. It logs only when ReqSK_Init returns 0 and never starts the
                // monitor thread.
                if (AppLoginEnvironment.Production != loginEnvironment)
                {
                    if (0 == StCreditServerUtility.ReqSK_Init(skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort, "M" + userID, 'S', skCallbacks))
                        TraceHelper.Default.Info(string.Format("策略后台初始化连接,S,{0}:{1}/{2}", skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort));
                    return;
                }

                //为实盘登录服务器进行初始化
                string strServer = skServer.SkPrdServerAddress; //一行三列(1\,2\,3)，按|分割
                // SkPrdServerAddress holds several addresses separated by '|', and empty pieces
                // are dropped. For "a|b|c", provider "2" picks b, "1" picks a, and any other value
                // picks c. With fewer than three pieces, the whole unsplit string is used as the
                // address.
                string[] svrAry = strServer.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (svrAry.Length > 2)
                {
                    if ("2".Equals(Global.LoginedServiceProvider)) { strServer = svrAry[1]; } //同花顺
                    else if ("1".Equals(Global.LoginedServiceProvider)) { strServer = svrAry[0]; } //万德
                    else { strServer = svrAry[2]; } //直连的行情
                }

                int sendPort, recvPort;
                string logSuffix;

                // 对1号位的用户使用1号服务器，2号位的用户使用2号服务器
                if (isFrstLogin)
                {
                    // On a first login the port choice comes from the parity of the last
                    // character's code. For example, user "1003" ends in '3' (code 51, odd), so
                    // the flag is false and the backup ports are used, while "1004" ends in '4'
                    // (code 52, even) and uses the primary ports. An empty userID would throw
                    // here.
                    var usrLastChar = userID[userID.Length - 1];
                    this.timeLoginedFlag = usrLastChar % 2 == 0;
                }
                else
                {
                    // A retry from the monitor flips the flag, so the second attempt uses the
                    // other port pair from the first attempt.
                    timeLoginedFlag = !timeLoginedFlag;
                }

                sendPort = skServer.SkPrdSendPort;
                recvPort = skServer.SkPrdRecvPort;

                //当且仅当主服务器不可用或者未登录时使用备用会话通道
                sendPort = timeLoginedFlag ? skServer.SkPrdSendPort : skServer.SkPrdBCKSendPort;
                recvPort = timeLoginedFlag ? skServer.SkPrdRecvPort : skServer.SkPrdBCKRecvPort;
                // Production connections use the 'W' mode. The user ID is prefixed the same way as
                // in the non-production branch.
                var loginRet = StCreditServerUtility.ReqSK_Init(strServer, sendPort, recvPort, "M" + userID, 'W', skCallbacks);

                // A monitor thread is started only while MonitorCnt is zero or below. After the
                // monitor has run once, later inits (including its own retry) start no new monitor
                // until SwLogoutAll or SwExit resets the counter.
                if (this.MonitorCnt <= 0)
                {
                    // The thread is a background thread, so it doesn't keep the process alive
                    // while it sleeps.
                    new Thread(() => { this.DoMonitorInitSkServer(loginEnvironment, skServer, userID); }) { IsBackground = true }.Start();
                }

                // Unlike the non-production branch, both success (0) and failure are logged, with
                // the address and ports actually used.
                logSuffix = loginRet == 0
                    ? string.Format("发送策略后台初始化连接成功,W,{0}:{1}/{2}", strServer, sendPort, recvPort)
                    : string.Format("发送策略后台初始化连接失败,W,{0}:{1}/{2}", strServer, sendPort, recvPort);
                TraceHelper.Default.Info(logSuffix);
            }
        }

        //检查登陆退出的相关异常情况
        private void DoMonitorInitSkServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, string userID)
        {
            // The monitor checks at most twice. At 30s it increments MonitorCnt to 1 and keeps
            // waiting even if init is still needed. At 60s MonitorCnt becomes 2, and if init is
            // still needed it calls InitStServer with isFrstLogin false to switch port pairs.
            int sleepTime = 30000; //30秒检查一次
            while (true)
            {
                Thread.Sleep(sleepTime);
                ++this.MonitorCnt;
                // If the handler no longer needs init at either check, the loop ends at once
                // without retrying. MonitorCnt stays above zero, which blocks new monitors until
                // the next reset.
                if (skywayHandler.NeedInit)
                {
                    if (this.MonitorCnt < 2) continue;
                    // Because MonitorCnt is now 2, this nested InitStServer call does not start
                    // another monitor, so there is at most one retry per monitor thread.
                    this.InitStServer(loginEnvironment, skServer, userID, false);
                }
                break;
            }
        }

        /// <summary>
        /// 发送统一的登录请求，三个交易通道，行情所有通道
        /// </summary>
        public void SkywayLogin(stLoginFields lgFld)
        {
            // Each login request takes the next sequence ID from SequenceManager. A non-zero
            // return is reported through TraceHelper.Assert and not returned to the caller.
            int ret = StCreditServerUtility.ReqSK_LoginAll(lgFld, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(0 == ret, "星途 - 登陆服务端");
        }

        public void SkLoginFuture(CThostFtdcReqUserLoginField fld, CThostFtdcReqAuthenticateField authFld, string tradeaddress) //期货登陆,增加认证需要的数据
        {
        }

        public void SkLoginStock(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
        }

        public void SkLoginCredit(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
        }

        //分别发送各个模块的Logout,主要用于回退登录的操作,或者日志记录
        public void SkLogoutByAsset(AppAssetType assetType)
        {
            // Only Credit and Stock have a logout path in the handler. Any other asset type is
            // ignored without logging.
            switch (assetType)
            {
                case AppAssetType.Credit:
                    this.skywayHandler.LogoutCredit();
                    break;
                case AppAssetType.Stock:
                    this.skywayHandler.LogoutStock();
                    break;
                default:
                    break;
            }
        }

        public void SkLoginStock(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // The trade account serves as the user ID for the connection, which is only set up if
            // the handler still needs init. After that, the selected market item is handed to the
            // handler as the stock login data.
            this.InitStServer(loginEnvironment, skServer, para.tradeAccount);
            this.skywayHandler.PrepareLoginStock(para);
        }

        public void SkLoginCredit(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            //需要手工添加登录数据
            this.InitStServer(loginEnvironment, skServer, para.tradeAccount);
            // Same order as the stock login: the connection is initialized if needed, then the
            // credit login data is handed to the handler.
            this.skywayHandler.PrepareLoginCredit(para);
        }

        //发送各个模块的Logout
        public void SwLogoutAll()
        {
            // Resetting MonitorCnt lets the next InitStServer start a fresh monitor thread after a
            // logout.
            int ret = StCreditServerUtility.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Assert(0 == ret, "星途 - 退出登陆");
            this.MonitorCnt = 0;
        }

        //完整退出服务端
        public void SwExit()
        {
            // After the exit request, the handler is told to exit, and an error-status logout
            // response of the SkyWay login type is published. This lets the app treat the server
            // connection as broken.
            StCreditServerUtility.ReqSK_Exit();
            this.skywayHandler.OnExit();
            TraceHelper.Default.Info("星途 - 退出服务端");
            ManageLoginResponse resp = new ManageLoginResponse(AppWorkingFlowType.应答_退出登录);
            resp.apiLoginType = ApiLoginType.SkyWay;
            resp.ResponseStatus = AppResponseStatus.Error;
            resp.ResponseMessage = "SkyWay-星途服务端连接已断开";
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Api登录各项异常状态, resp);
            //退出登录时所有的策略变量状态
            b_HasGBasketQryDone = false;
            // Resetting the counter lets a later InitStServer start a new monitor, as in
            // SwLogoutAll.
            this.MonitorCnt = 0;
            Thread.Sleep(500); //等待所有后台程序完成
        }
        #endregion

        #region "策略S01相关的逻辑数据"
        //篮子只能增加或者删除不能修改
        //增加篮子股票/删除篮子股票,本数据推送没有应答,仅用于通知服务器对这个篮子做修改
        public void SKOperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            // A null basket, or a basket that converts to a null array, returns before a sequence
            // ID is used or any Ack is sent.
            if (basketData == null) return;
            string basketName = basketData.BasketName;
            int sequenceId = SequenceManager.Instance.NextSkId;
            stS01SpotBasket[] ssbAry = basketData.ToSkBasketAry();
            if (ssbAry == null) return;

            //先发 Ack
            var rspAck = new ManageSkS01Response(AppWorkingFlowType.策略S1篮子操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S1SpotBasketData = basketData;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S1管理回报, rspAck);

            // Only Add and Delete send a request. Any other operation type still publishes the
            // success Ack above but sends nothing to the server.
            if (optType == SKOperationType.Add) //添加
            {
                int ret = StCreditServerUtility.ReqSK_S01_AddSpotBasket(basketName, ssbAry, ssbAry.Length, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 添加现货模板/成分股," + basketName);
            }
            else if (optType == SKOperationType.Delete)
            {
                //删除篮子中所有成分股,
                int toDeletCnt = 0;
                // The count sent with the delete depends on bDelAll. With five stocks, bDelAll
                // false sends a count of 5, while bDelAll true sends the same five-entry array
                // with a count of 0.
                if (!bDelAll)
                {
                    toDeletCnt = ssbAry.Length;
                } //问题是如果传递的长度为数组的长度就会删除这个篮子,通过 bDelSpotBasket 标记来解决这个问题
                int ret = StCreditServerUtility.ReqSK_S01_DelSpotBasket(basketName, ssbAry, toDeletCnt, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除现货模板/成分股," + basketName);
            }
        }

        //管理期现套利合约，用于保存“策略设置”中，设定的策略,实际与选/Open合约无关
        public void SkOperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            if (instData == null) return;
            // The struct is only used by Add; Delete identifies the instrument by S01InstrumentId
            // alone.
            SK_S01Instrument skInst = instData.ToSkInstrument();
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS01Response(AppWorkingFlowType.策略S1合约操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S1InstData = instData;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S1管理回报, rspAck);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S01_AddInstrument(skInst, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.Delete)
            {
                // Any operation type other than Add or Delete has already had its Ack published
                // and sends no request.
                int ret = StCreditServerUtility.ReqSK_S01_DelInstrument(instData.S01InstrumentId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除期现套利合约");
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

        //对条件单的操作
        //操作共通一个条件单结构
        public void SkOperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            if (combOrder == null) return;
            // Add and Manual send the converted struct. Delete, Run and Stop send only
            // combOrderId, so that ID must match the order on the server even though combOrder
            // itself must be non-null.
            stS01CombOrder skCombOrder = combOrder.ToSkOrder();
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS01Response(AppWorkingFlowType.策略S1委托操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S1OrderData = combOrder;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S1管理回报, rspAck);

            // Operation types outside Add, Delete, Run, Stop and Manual (Update, for example) get
            // the Ack but no request.
            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S01_AddCombOrder(skCombOrder, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.Delete)
            {
                int ret = StCreditServerUtility.ReqSK_S01_DelCombOrder(combOrderId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.Run)
            {
                //打开套利
                int ret = StCreditServerUtility.ReqSK_S01_RunCombOrder(combOrderId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.Stop)
            {
                //关闭套利
                int ret = StCreditServerUtility.ReqSK_S01_StopCombOrder(combOrderId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.Manual)
            {
                //手工下单
                int ret = StCreditServerUtility.ReqSK_S01_ManualCombOrder(skCombOrder, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 期现套利手工下单");
            }
        }

        //套利费率参数直接操作
        public void SkOperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // feeData must not be null. An empty fee list is logged and returns before any
            // sequence ID is taken or Ack is published.
            S01FeeParam[] feeAry = feeData.ToSkFeeList().ToArray();
            if (feeAry.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS01Response(AppWorkingFlowType.策略S1费率操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S1FeeData = feeData;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S1管理回报, rspAck);

            // Add and Update both send the whole fee array with its length. Other operation types
            // only publish the Ack.
            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S01_AddFeeParam(feeAry, feeAry.Length, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.Update)
            {
                int ret = StCreditServerUtility.ReqSK_S01_UptFeeParam(feeAry, feeAry.Length, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 更新费率参数");
            }
        }
        #endregion

        #region "策略S06相关的逻辑数据 - 目前这些接口逻辑与S01一致"

        /// <summary>
        /// Same steps and rules as SKOperateSpotBasket, but it calls the S06 server functions and
        /// publishes S6 events. The response object still uses its S1-named fields for the data.
        /// </summary>
        public void S06OperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            if (basketData == null) return;
            string basketName = basketData.BasketName;
            int sequenceId = SequenceManager.Instance.NextSkId;
            stS01SpotBasket[] ssbAry = basketData.ToSkBasketAry();
            if (ssbAry == null) return;

            //先发 Ack
            var rspAck = new ManageSkS06Response(AppWorkingFlowType.策略S6篮子操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S1SpotBasketData = basketData;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S6管理回报, rspAck);

            if (optType == SKOperationType.Add) //添加
            {
                int ret = StCreditServerUtility.ReqSK_S06_AddSpotBasket(basketName, ssbAry, ssbAry.Length, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 添加现货模板/成分股," + basketName);
            }
            else if (optType == SKOperationType.Delete)
            {
                //删除篮子中所有成分股,
                int toDeletCnt = 0;
                // As in the S01 version, bDelAll true sends a count of 0 and false sends the full
                // array length.
                if (!bDelAll)
                {
                    toDeletCnt = ssbAry.Length;
                } //问题是如果传递的长度为数组的长度就会删除这个篮子,通过 bDelSpotBasket 标记来解决这个问题
                   int ret = StCreditServerUtility.ReqSK_S06_DelSpotBasket(basketName, ssbAry, toDeletCnt, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除现货模板/成分股," + basketName);
            }
        }

        /// <summary>
        /// Same as SkOperateInstrument but with the S06 requests and S6 events. Delete again sends
        /// only S01InstrumentId.
        /// </summary>
        public void S06OperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            if (instData == null) return;
            SK_S01Instrument skInst = instData.ToSkInstrument();
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS06Response(AppWorkingFlowType.策略S6合约操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S1InstData = instData;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S6管理回报, rspAck);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S06_AddInstrument(skInst, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.Delete)
            {
                int ret = StCreditServerUtility.ReqSK_S06_DelInstrument(instData.S01InstrumentId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除期现套利合约");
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
        /// Same dispatch as SkOperateCombOrder: Add and Manual send the struct, while Delete, Run
        /// and Stop send combOrderId to the S06 functions.
        /// </summary>
        public void S06OperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            if (combOrder == null) return;
            stS01CombOrder skCombOrder = combOrder.ToSkOrder();
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS06Response(AppWorkingFlowType.策略S6委托操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S1OrderData = combOrder;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S6管理回报, rspAck);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S06_AddCombOrder(skCombOrder, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.Delete)
            {
                int ret = StCreditServerUtility.ReqSK_S06_DelCombOrder(combOrderId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.Run)
            {
                //打开套利
                int ret = StCreditServerUtility.ReqSK_S06_RunCombOrder(combOrderId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.Stop)
            {
                //关闭套利
                int ret = StCreditServerUtility.ReqSK_S06_StopCombOrder(combOrderId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.Manual)
            {
                //手工下单
                int ret = StCreditServerUtility.ReqSK_S06_ManualCombOrder(skCombOrder, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 期现套利手工下单");
            }
        }

        //费率参数 - 支持若干费率
        public void S06OperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // feeData must not be null. An empty list returns before the Ack, as in the S01 fee
            // method.
            S01FeeParam[] feeAry = feeData.ToSkFeeList().ToArray();
            if (feeAry.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS06Response(AppWorkingFlowType.策略S6费率操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S1FeeData = feeData;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S6管理回报, rspAck);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S06_AddFeeParam(feeAry, feeAry.Length, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.Update)
            {
                int ret = StCreditServerUtility.ReqSK_S06_UptFeeParam(feeAry, feeAry.Length, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 更新费率参数");
            }
        }
        #endregion

        #region "策略S03相关的逻辑数据"

        public void DcAddSkS03Inst(S03InstrumentData data)
        {
        }

        public void DcDelSkS03Inst(S03InstrumentData data)
        {
        }

        public void SkS03OperateInstrument(S03InstrumentData s03Inst, SKOperationType optType)
        {
            // There is no null check here, so s03Inst must be non-null. Both Add and Delete send
            // the full converted struct, unlike S01, whose delete sends only an ID.
            S03Instrument skS03Inst = s03Inst.ToS03InstrumentStruct();
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS03Response(AppWorkingFlowType.策略S3合约操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S3InstData = s03Inst;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S3管理回报, rspAck);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S03_AddInstrument(skS03Inst, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 添加S03合约");
            }
            else if (optType == SKOperationType.Delete)
            {
                int ret = StCreditServerUtility.ReqSK_S03_DelInstrument(skS03Inst, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除S03合约");
            }
        }

        public void SkS03OperateCombOrder(S03CombOrderData s03Order, SKOperationType optType)
        {
            // s03Order must be non-null. Add and Manual send the converted struct, while Delete,
            // Run and Stop use S3OrderId from the same object.
            S03CombOrder skS03Order = s03Order.ToS03CombOrderStruct();
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS03Response(AppWorkingFlowType.策略S3委托操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S3OrderData = s03Order;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S3管理回报, rspAck);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S03_AddCombOrder(skS03Order, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 添加条件单");
            }
            else if (optType == SKOperationType.Delete)
            {
                int ret = StCreditServerUtility.ReqSK_S03_DelCombOrder(s03Order.S3OrderId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.Run)
            {
                int ret = StCreditServerUtility.ReqSK_S03_RunCombOrder(s03Order.S3OrderId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 执行条件单");
            }
            else if (optType == SKOperationType.Stop)
            {
                //关闭套利
                int ret = StCreditServerUtility.ReqSK_S03_StopCombOrder(s03Order.S3OrderId, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.Manual)
            {
                //手工下单
                int ret = StCreditServerUtility.ReqSK_S03_ManualCombOrder(skS03Order, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 手工单");
            }
        }
        #endregion

        #region "SKS02相关的逻辑数据"

        public void SkS02OperateInstrument(S02InstrumentData s02Inst, SKOperationType optType)
        {
            // s02Inst must be non-null. Add and Delete both send the full struct, and other
            // operation types only publish the Ack.
            S02Instrument skS02Inst = s02Inst.ToS02InstrumentStruct();
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS02Response(AppWorkingFlowType.策略S2合约操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S2InstData = s02Inst;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S2管理回报, rspAck);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S02_AddInstrument(skS02Inst, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 添加S02合约");
            }
            else if (optType == SKOperationType.Delete)
            {
                int ret = StCreditServerUtility.ReqSK_S02_DelInstrument(skS02Inst, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除S02合约");
            }
        }

        public void SkS02OperateOrder(S02CombOrderData s02Order, SKOperationType optType)
        {
            // The struct is built and the Ack published for every operation type, but only Manual
            // sends a request to the server.
            S02CombOrder skS02Order = s02Order.ToS2OrderStruct();
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS02Response(AppWorkingFlowType.策略S2委托操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.S2OrderData = s02Order;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S2管理回报, rspAck);

            if (optType == SKOperationType.Manual) //后台费率测算需要
            {
                int ret = StCreditServerUtility.ReqSK_S02_ManualCombOrder(skS02Order, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 创建S02套利委托");
            }
        }
        #endregion
        #region "对相应S02的管理操作"

        public void DcOprtS02Inst(S02InstrumentData data, List<AppEtfBasketData> bskAry, AppEtfInstrumentData etf, SKOperationType optType)
        {
        }
        #endregion
        #region "对相应S04的管理操作"

        //单一篮子模板操作
        public void SkS04OperateBasket(S01SpotBasketData pBasket, SKOperationType optType)
        {
            // pBasket must be non-null. An empty basket name or an empty converted array returns
            // before the sequence ID and Ack.
            string basketName = pBasket.BasketName;
            stS01SpotBasket[] ssbAry = pBasket.ToSkBasketAry();
            if (string.IsNullOrEmpty(basketName) || ssbAry.Length == 0)
                return;

            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS04Response(AppWorkingFlowType.策略S4股票篮子操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.spotBasketData = pBasket;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S4管理回报, rspAck);

            if (optType == SKOperationType.Add) //添加股票篮子
            {
                int ret = StCreditServerUtility.ReqSK_S04_AddSpotBasket(basketName, ssbAry, ssbAry.Length, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 添加S04股票篮子");
            }
            else if (optType == SKOperationType.Delete)
            {
                // Unlike the S01/S06 deletes, this always passes the full array length as the
                // count.
                int ret = StCreditServerUtility.ReqSK_S04_DelSpotBasket(basketName, ssbAry, ssbAry.Length, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除S04股票篮子");
            }
        }

        //创建、修改、删除时间加权委托(算法单)
        public void SkS04OperateTWAPOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // Add and Update send the converted TWAP struct. Delete, Run and Stop send only
            // szComOrderID, and any other type only gets the Ack.
            S04TWAPOrder skTwapOrd = pOrder.ToSkStruct();
            int sequenceId = SequenceManager.Instance.NextSkId;

            //先发 Ack
            var rspAck = new ManageSkS04Response(AppWorkingFlowType.策略S4算法单操作);
            rspAck.OprtSequenceId = sequenceId;
            rspAck.orderData = pOrder;
            rspAck.OprtType = optType;
            rspAck.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.S4管理回报, rspAck);

            if (optType == SKOperationType.Add)
            {
                int ret = StCreditServerUtility.ReqSK_S04_AddTWAPOrder(skTwapOrd, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.Delete)
            {
                int ret = StCreditServerUtility.ReqSK_S04_DelTWAPOrder(pOrder.szComOrderID, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.Run)
            {
                int ret = StCreditServerUtility.ReqSK_S04_RunTWAPOrder(pOrder.szComOrderID, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.Stop)
            {
                int ret = StCreditServerUtility.ReqSK_S04_StopTWAPOrder(pOrder.szComOrderID, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.Update)
            {
                int ret = StCreditServerUtility.ReqSK_S04_UptTWAPOrder(skTwapOrd, sequenceId);
                TraceHelper.Default.Trade(0 == ret, "星途 - 更新S04策略方便");
            }
        }
        #endregion
    }
}
