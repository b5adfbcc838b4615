/*
 * Turns application data for strategy baskets, instruments, combination orders and fee parameters
 * into requests on StServerUtilityV2, and also handles start-up, login, logout and exit for the
 * strategy back end. Each operate method follows the same path: convert the data object to its
 * struct form, take a fresh id from SequenceManager.Instance.NextSkId, publish a Manage…Response
 * carrying that id through AppProxyHandler, then pick the request by SKOperationType and log
 * whether it returned 0. skywayHandler.NeedInit gates initialisation, logout by asset and exit. In
 * the production environment, InitStServer alternates between a primary and a backup port pair and
 * starts a background monitor that can retry once; MonitorCnt is shared between that monitor and
 * the logout and exit methods that reset it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    partial class StServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Callback object handed to every ReqSK_Init call in InitStServer.
        /// </summary>
        private StServerCallbacks skCallbacks;  //SK回调
        /// <summary>
        /// Its NeedInit flag decides whether InitStServer, SkLogoutByAsset and SwExit do anything
        /// and when the monitor thread stops. It also receives the per-asset login preparation,
        /// logout and exit notifications.
        /// </summary>
        private StServerEventHandler skywayHandler; //SK处理器

        /// <summary>
        /// Set back to false by SwExit when the connection is closed.
        /// </summary>
        private bool b_HasGBasketQryDone = false;
        #region V2快速启动接口
        /// <summary>
        /// Counts the 30-second intervals DoMonitorInitSkServer has slept. Only SwLogoutAll and
        /// SwExit reset it. So a monitor started by the retry call carries on from 2 to 3 and
        /// higher and does not retry a second time.
        /// </summary>
        private int MonitorCnt = 0;
        /// <summary>
        /// True selects the SkPrd…V2 port pair and false selects the SkPrdBCK… backup pair. It is
        /// set from the user id on first login and flipped on every later InitStServer call in the
        /// production environment.
        /// </summary>
        private bool timeLoginedFlag = false;           //V2快速启动融合进程：_Time/_V2两个进程的交替登陆标记
        public void InitStServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, String userID, bool isFrstLogin = true)
        {
            // Once the handler no longer needs initialisation, calls from the stock and credit
            // logins and from the monitor thread return here without sending anything.
            // Environments other than the two handled below also send nothing.
            if (!this.skywayHandler.NeedInit)
                return;

            #region 快速发送接口初始化
            // In this environment the single configured address and ports are used with mode 'S'
            // and client id "S" + userID. Only a zero return is logged, and no monitor thread is
            // started.
            if (loginEnvironment == AppLoginEnvironment.证券普通期货普通)
            {
                if (0 == StServerUtilityV2.ReqSK_Init(skServer.SkywayServerAddress,
                                       skServer.SkywaySendPort,
                                       skServer.SkywayRecvPort,
                                       "S" + userID, 'S', skCallbacks))
                    TraceHelper.Default.Info(string.Format("策略后台初始化连接,S,{0}:{1}/{2}",
                             skServer.SkywayServerAddress, skServer.SkywaySendPort, skServer.SkywayRecvPort));
            }
            else if (loginEnvironment == AppLoginEnvironment.证券生产期货生产)
            {
                // SkPrdServerAddressV2 may hold several addresses separated by '|'. Empty segments
                // are dropped before counting.
                string svrAdr = skServer.SkPrdServerAddressV2;
                string[] adrs = svrAdr.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                // The address is picked only when there are at least three entries. With two or
                // fewer, the raw string is passed on unchanged as the address. For example,
                // "a|b|c" gives "a" for provider "1", "b" for "2" and "c" for any other value.
                if (adrs.Length > 2)
                {
                    if ("2".Equals(Global.LoginedServiceProvider))
                        svrAdr = adrs[1];
                    else if ("1".Equals(Global.LoginedServiceProvider))
                        svrAdr = adrs[0];
                    else
                        svrAdr = adrs[2];
                }

                // The choice uses the parity of the last character's code. For user id "1234", '4'
                // is 52, which is even, so the V2 pair is used. For "1235", '5' is 53, which is
                // odd, so the backup pair is used. An empty userID would throw on the index -1.
                if (isFrstLogin == true)   //首登时根据UserId后位决定登陆方式
                {
                    char fg = userID[userID.Length - 1];
                    timeLoginedFlag = ((fg % 2) == 0);
                }
                else  //再次登陆时切换登陆方式
                    timeLoginedFlag = !timeLoginedFlag;

                int sSendPort = skServer.SkPrdSendPortV2;    //默认_V2
                int sRecvPort = skServer.SkPrdRecvPortV2;
                // These overwrite the defaults set just above, so the final ports depend only on
                // timeLoginedFlag.
                sSendPort = (timeLoginedFlag) ? skServer.SkPrdSendPortV2 : skServer.SkPrdBCKSendPortV2;
                sRecvPort = (timeLoginedFlag) ? skServer.SkPrdRecvPortV2 : skServer.SkPrdBCKRecvPortV2;

                // Mode 'W' with client id "S" + userID. retA only changes the log text below; the
                // monitor is started whatever the result.
                int retA = StServerUtilityV2.ReqSK_Init(svrAdr,
                                       sSendPort,
                                       sRecvPort,
                                       "S" + userID, 'W', skCallbacks);

                // Every call in this environment starts its own monitor, including the retry made
                // by a monitor. IsBackground keeps these threads from holding the process open.
                Thread newThrdV2 = new Thread(new ThreadStart(() => { DoMonitorInitSkServer(loginEnvironment, skServer, userID); })) { IsBackground = true };
                newThrdV2.Start();

                string isInitSnd = (retA == 0) ?
                 string.Format("发送策略快速后台初始化连接成功,W,{0}:{1}/{2}", svrAdr, sSendPort, sRecvPort) :
                 string.Format("发送策略快速后台初始化连接失败,W,{0}:{1}/{2}", svrAdr, sSendPort, sRecvPort);

                TraceHelper.Default.Info(isInitSnd);
            }

            #endregion
        }

        /// <summary>
        /// Runs on the background thread started by InitStServer and wakes every 30 seconds. It
        /// stops as soon as NeedInit turns false. If initialisation is still pending on the wake
        /// where MonitorCnt reaches 2 (about 60 seconds when the count started at 0), it calls
        /// InitStServer with isFrstLogin false and ends. That call flips the port pair and starts a
        /// fresh monitor. If the count is past 2, the loop keeps sleeping until NeedInit clears.
        /// </summary>
        private void DoMonitorInitSkServer(AppLoginEnvironment loginEnvironment, SkywayServerAddressData skServer, String userID)
        {
            int delay = 30 * 1000;   //30秒之外，不触发一次性快速启动
            while (true)
            {
                Thread.Sleep(delay);
                MonitorCnt++;
                if (this.skywayHandler.NeedInit)       //还未收到正常登陆结果，则进行监测
                {
                    if (MonitorCnt == 2)  //60秒
                    {
                        InitStServer(loginEnvironment, skServer, userID, false);
                        break;
                    }
                }
                else
                    break;                    //已经正常登陆，则无需监测了
            }
        }
        #endregion

        /// <summary>
        /// Sends a login for all accounts with a new sequence id. A nonzero return is only reported
        /// through the assert trace.
        /// </summary>
        public void SkywayLogin(stLoginFields lgFld)
        {
            int ret = StServerUtilityV2.ReqSK_LoginAll(lgFld, SequenceManager.Instance.NextSkId);

            TraceHelper.Default.Assert(ret == 0, "星途V2 - 登陆服务端");
        }

        public void SkLoginFuture(CThostFtdcReqUserLoginField fld, CThostFtdcReqAuthenticateField authFld, string tradeaddress)
        {
        }

        public void SkLoginStock(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
        }

        public void SkLoginCredit(CTORATstpReqUserLoginField fld, string tradeaddress, bool isInternetAddr)
        {
        }

        public void SkLogoutByAsset(AppAssetType assetType)
        {
            // Before initialisation there is no session to log out of, so nothing is sent.
            if (this.skywayHandler.NeedInit)
                return;
            
            switch (assetType)
            {
                // The futures case does nothing. Asset types not listed in the switch are also
                // ignored.
                case AppAssetType.期货:
                    break;
                case AppAssetType.证券:
                    this.skywayHandler.LogoutStock();
                    break;
                case AppAssetType.信用:
                    this.skywayHandler.LogoutCredit();
                    break;
            }
        }

        public void SkLoginStock(AppLoginEnvironment loginEnvironment,
                                 SkywayServerAddressData skServer,
                                 StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // The connection is set up, or skipped if already done, before the handler prepares
            // the stock login. tradeAccount serves as userID, so its last character picks the port
            // pair on first login.
            InitStServer(loginEnvironment, skServer, para.tradeAccount);

            this.skywayHandler.PrepareLoginStock(para);
        }

        public void SkLoginCredit(AppLoginEnvironment loginEnvironment, 
                                  SkywayServerAddressData skServer,
                                  StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // Same order as the stock login: initialise the connection, then let the handler
            // prepare the credit login from the same selected market item.
            InitStServer(loginEnvironment, skServer, para.tradeAccount);

            this.skywayHandler.PrepareLoginCredit(para);
        }

        public void SwLogoutAll()
        {
            // Unlike SwExit, this is sent whether or not initialisation has finished.
            int ret = StServerUtilityV2.ReqSK_LogoutAll(SequenceManager.Instance.NextSkId);

            TraceHelper.Default.Assert(ret == 0, "星途V2 - 退出登陆");

            // With the count back at 0, a monitor started by the next InitStServer can again reach
            // the 60-second retry.
            MonitorCnt = 0;
        }

        public void SwExit()
        {
            // Before initialisation there is no connection to close, so no exit request or
            // disconnect event is produced.
            if (this.skywayHandler.NeedInit)
                return;

            StServerUtilityV2.ReqSK_Exit();
            this.skywayHandler.OnExit();
            TraceHelper.Default.Info("星途V2 - 退出服务端");

            // Listeners receive a login-status change with status 交易所连接断开 and login type FOCUS,
            // published after the exit request and the handler's OnExit.
            ManageLoginResponse response = new ManageLoginResponse(AppWorkingFlowType.服务端登录示意)
            {
                apiLoginType = ApiLoginType.FOCUS,
                ResponseStatus = AppResponseStatus.交易所连接断开,
                ResponseMessage = "SkyWay-星途服务端连接已断开"
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.登录状态变更报告, response);
            b_HasGBasketQryDone = false;

            MonitorCnt = 0;
            // The caller is blocked for 500 ms after the state has been reset.
            Thread.Sleep(500);
        }

        //1
        public void SKOperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            // A null basket sends no request and publishes no event. The same applies when the
            // conversion below yields null.
            if (basketData == null)
                return;

            string strBasketNm = basketData.BasketName;
            int skopID = SequenceManager.Instance.NextSkId;
            stS01SpotBasket[] skBask = basketData.ToSkBasketAry();

            if (skBask == null)
                return;

            // The event is published before the request and always reports OprtSuccess true. Its
            // OprtSequenceId matches the skopID passed with the request. Operation types other
            // than add and delete publish the event but send nothing.
            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.套利策略二创建基础模板)
            {
                OprtSequenceId = skopID,
                S1SpotBasketData = basketData,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略1Entry, response);

            if (optType == SKOperationType.添加)
            {
                // Every converted component is sent, with the array length as the count.
                int ret = StServerUtilityV2.ReqSK_S01_AddSpotBasket(strBasketNm, skBask, skBask.Length, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 添加现货模板/成分股," + strBasketNm);
            }
            else if (optType == SKOperationType.删除)
            {
                // The array is always passed, but the count is 0 when bDelAll is true. For a
                // five-component basket with bDelAll false, the count is 5.
                int baskCnt = 0;
                if (bDelAll == false)
                    baskCnt = skBask.Length;
                int ret = StServerUtilityV2.ReqSK_S01_DelSpotBasket(strBasketNm, skBask, baskCnt, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除现货模板/成分股," + strBasketNm);
            }
        }

        //2
        public void SkOperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            // A null instrument sends nothing and publishes no event.
            if (instData == null)
                return;

            SK_S01Instrument skInst = instData.ToSkInstrument();
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.套利策略二创建合约)
            {
                OprtSequenceId = skopID,
                S1InstData = instData,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略1Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S01_AddInstrument(skInst, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.删除)
            {
                // Deletion sends only S01InstrumentId. The converted struct is used only when
                // adding.
                int ret = StServerUtilityV2.ReqSK_S01_DelInstrument(instData.S01InstrumentId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除期现套利合约");
            }
        }

        public void DCAddSkInstrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        { }

        public void DCDeleteSkInstrument(string skInstId)
        { }

        public void DcUptSkFee(S01FeeParamData data)
        { }

        //3
        public void SkOperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            // A null order object stops every operation, including delete, run and stop, which
            // only use combOrderId.
            if (combOrder == null)
                return;

            stS01CombOrder skOrder = combOrder.ToSkOrder();
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.套利策略二创建条件单)
            {
                OprtSequenceId = skopID,
                S1OrderData = combOrder,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略1Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S01_AddCombOrder(skOrder, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.删除)
            {
                // Delete, run and stop are addressed by the combOrderId argument. Add and manual
                // order send the converted struct instead.
                int ret = StServerUtilityV2.ReqSK_S01_DelCombOrder(combOrderId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.执行)
            {
                int ret = StServerUtilityV2.ReqSK_S01_RunCombOrder(combOrderId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.停止)
            {
                int ret = StServerUtilityV2.ReqSK_S01_StopCombOrder(combOrderId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.手工单)
            {
                int ret = StServerUtilityV2.ReqSK_S01_ManualCombOrder(skOrder, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 期现套利手工下单");
            }
        }

        //4 
        public void SkOperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // An empty fee list is logged and the method returns before a sequence id is taken or
            // any event is published.
            S01FeeParam[] skFee = feeData.ToSkFeeList().ToArray();
            if (skFee.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS01Response response = new ManageSkS01Response(AppWorkingFlowType.套利策略二合约管理)
            {
                OprtSequenceId = skopID,
                S1FeeData = feeData,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略1Entry, response);

            // Only add and change send a request; any other operation type only publishes the
            // event.
            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S01_AddFeeParam(skFee, skFee.Length, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.改变)
            {
                // Update sends the whole converted fee array with its length, in the same way as
                // add.
                int ret = StServerUtilityV2.ReqSK_S01_UptFeeParam(skFee, skFee.Length, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 更新费率参数");
            }
        }

        //5
        public void S06OperateSpotBasket(S01SpotBasketData basketData, SKOperationType optType, bool bDelAll = false)
        {
            // Same flow as SKOperateSpotBasket, but with ManageSkS06Response, the SK策略6Entry event
            // and the S06 requests. The S01 basket types are reused.
            if (basketData == null)
                return;

            string strBasketNm = basketData.BasketName;
            int skopID = SequenceManager.Instance.NextSkId;
            stS01SpotBasket[] skBask = basketData.ToSkBasketAry();

            if (skBask == null)
                return;

            ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.期权套利创建现货一篮子)
            {
                OprtSequenceId = skopID,
                S1SpotBasketData = basketData,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略6Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S06_AddSpotBasket(strBasketNm, skBask, skBask.Length, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 添加现货模板/成分股," + strBasketNm);
            }
            else if (optType == SKOperationType.删除)
            {
                // As in the S01 version, bDelAll true sends a count of 0; otherwise the count is
                // the component count.
                int baskCnt = 0;
                if (bDelAll == false)
                    baskCnt = skBask.Length;
                int ret = StServerUtilityV2.ReqSK_S06_DelSpotBasket(strBasketNm, skBask, baskCnt, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除现货模板/成分股," + strBasketNm);
            }
        }

        //6
        public void S06OperateInstrument(S01InstrumentData instData, SKOperationType optType)
        {
            // Mirrors SkOperateInstrument for S06. Null data is ignored, and deletion sends only
            // S01InstrumentId.
            if (instData == null)
                return;

            SK_S01Instrument skInst = instData.ToSkInstrument();
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.期权套利创建合约)
            {
                OprtSequenceId = skopID,
                S1InstData = instData,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略6Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S06_AddInstrument(skInst, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 添加期现套利合约");
            }
            else if (optType == SKOperationType.删除)
            {
                int ret = StServerUtilityV2.ReqSK_S06_DelInstrument(instData.S01InstrumentId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除期现套利合约");
            }
        }

        public void DCAddS06Instrument(S01InstrumentData pInst, S01SpotBasketData pBasket, int futureMult)
        { }

        public void DCDeleteS06Instrument(string skInstId)
        { }

        public void DcUptS06Fee(S01FeeParamData data)
        { }

        //7
        public void S06OperateCombOrder(string combOrderId, S01OrderData combOrder, SKOperationType optType)
        {
            // Mirrors SkOperateCombOrder for S06. A null order object blocks all operations, and
            // delete, run and stop use combOrderId.
            if (combOrder == null)
                return;

            stS01CombOrder skOrder = combOrder.ToSkOrder();
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.期权套利创建条件单)
            {
                OprtSequenceId = skopID,
                S1OrderData = combOrder,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略6Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S06_AddCombOrder(skOrder, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 创建条件单");
            }
            else if (optType == SKOperationType.删除)
            {
                int ret = StServerUtilityV2.ReqSK_S06_DelCombOrder(combOrderId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.执行)
            {
                int ret = StServerUtilityV2.ReqSK_S06_RunCombOrder(combOrderId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 启动条件单");
            }
            else if (optType == SKOperationType.停止)
            {
                int ret = StServerUtilityV2.ReqSK_S06_StopCombOrder(combOrderId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.手工单)
            {
                // The manual order sends the converted struct, like add.
                int ret = StServerUtilityV2.ReqSK_S06_ManualCombOrder(skOrder, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 期现套利手工下单");
            }
        }

        //8
        public void S06OperateFeeParam(S01FeeParamData feeData, SKOperationType optType)
        {
            // Mirrors SkOperateFeeParam for S06. An empty fee list returns without an event or a
            // sequence id.
            S01FeeParam[] skFee = feeData.ToSkFeeList().ToArray();
            if (skFee.Length == 0)
            {
                TraceHelper.Default.Info("试图操作数据为空的费率数据，操作将退出.");
                return;
            }
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS06Response response = new ManageSkS06Response(AppWorkingFlowType.期权套利合约管理)
            {
                OprtSequenceId = skopID,
                S1FeeData = feeData,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略6Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S06_AddFeeParam(skFee, skFee.Length, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 创建费率参数");
            }
            else if (optType == SKOperationType.改变)
            {
                // Change maps to the S06 update request with the full fee array.
                int ret = StServerUtilityV2.ReqSK_S06_UptFeeParam(skFee, skFee.Length, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 更新费率参数");
            }
        }

        //9
        public void DcAddSkS03Inst(S03InstrumentData data)
        { }

        public void DcDelSkS03Inst(S03InstrumentData data)
        { }

        //10
        public void SkS03OperateInstrument(S03InstrumentData s03Inst, SKOperationType optType)
        {
            // There is no null check here; the conversion runs before the sequence id is taken and
            // the event is published.
            S03Instrument skInst = s03Inst.ToS03InstrumentStruct();
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS03Response response = new ManageSkS03Response(  AppWorkingFlowType.套利策略三创建合约)
            {
                OprtSequenceId = skopID,
                S3InstData = s03Inst,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略3Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S03_AddInstrument(skInst, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 添加S03合约");
            }
            else if (optType == SKOperationType.删除)
            {
                // Unlike the S01 and S06 instrument deletes, S03 deletion sends the whole
                // converted struct rather than an id.
                int ret = StServerUtilityV2.ReqSK_S03_DelInstrument(skInst, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除S03合约");
            }
        }

        //11
        public void SkS03OperateCombOrder(S03CombOrderData s03Order, SKOperationType optType)
        {
            // The order is converted first. Add and manual order send the struct, while delete,
            // run and stop send only S3OrderId.
            S03CombOrder skOrder = s03Order.ToS03CombOrderStruct();
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS03Response response = new ManageSkS03Response(  AppWorkingFlowType.套利策略三创建条件单)
            {
                OprtSequenceId = skopID,
                S3OrderData = s03Order,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略3Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S03_AddCombOrder(skOrder, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 添加条件单");
            }
            else if (optType == SKOperationType.删除)
            {
                // S3OrderId comes from the same data object that was converted above.
                int ret = StServerUtilityV2.ReqSK_S03_DelCombOrder(s03Order.S3OrderId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除条件单");
            }
            else if (optType == SKOperationType.执行)
            {
                int ret = StServerUtilityV2.ReqSK_S03_RunCombOrder(s03Order.S3OrderId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 执行条件单");
            }
            else if (optType == SKOperationType.停止)
            {
                int ret = StServerUtilityV2.ReqSK_S03_StopCombOrder(s03Order.S3OrderId, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 停止条件单");
            }
            else if (optType == SKOperationType.手工单)
            {
                int ret = StServerUtilityV2.ReqSK_S03_ManualCombOrder(skOrder, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 手工单");
            }
        }

        //12
        public void SkS02OperateInstrument(S02InstrumentData s02Inst, SKOperationType optType)
        {
            // Same shape as the S03 instrument method. Add and delete both send the converted S02
            // struct.
            S02Instrument skInst = s02Inst.ToS02InstrumentStruct();
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS02Response response = new ManageSkS02Response(  AppWorkingFlowType.套利策略四创建合约)
            {
                OprtSequenceId = skopID,
                S2InstData = s02Inst,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略4Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S02_AddInstrument(skInst, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 添加S02合约");
            }
            else if (optType == SKOperationType.删除)
            {
                int ret = StServerUtilityV2.ReqSK_S02_DelInstrument(skInst, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除S02合约");
            }
        }

        //13
        public void SkS02OperateOrder(S02CombOrderData s02Order, SKOperationType optType)
        {
            // The event is published for every operation type, but a request is sent only for a
            // manual order.
            S02CombOrder skOrder = s02Order.ToS2OrderStruct();
            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS02Response response = new ManageSkS02Response(  AppWorkingFlowType.套利策略四操作)
            {
                OprtSequenceId = skopID,
                S2OrderData = s02Order,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK策略4Entry, response);

            if (optType == SKOperationType.手工单)
            {
                int ret = StServerUtilityV2.ReqSK_S02_ManualCombOrder(skOrder, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 创建S02套利委托");
            }
        }

        //14
        public void DcOprtS02Inst(S02InstrumentData data, List<AppEtfBasketData> bskAry, AppEtfInstrumentData etf,
                                  SKOperationType optType)
        { }

        //15
        public void SkS04OperateBasket(S01SpotBasketData pBasket, SKOperationType optType)
        {
            // A basket with an empty name or no converted components returns before a sequence id
            // is taken or an event is published.
            string m_pcSpotBasketName = pBasket.BasketName;
            stS01SpotBasket[] pSpotBasket = pBasket.ToSkBasketAry();

            if (string.IsNullOrEmpty(m_pcSpotBasketName) || pSpotBasket.Length == 0)
                return;

            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS04Response response = new ManageSkS04Response(  AppWorkingFlowType.star算法快捷创建篮子)
            {
                OprtSequenceId = skopID,
                spotBasketData = pBasket,
                OprtType = optType,
                OprtSuccess = true
            };
            
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK算法交易Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S04_AddSpotBasket(m_pcSpotBasketName, pSpotBasket, pSpotBasket.Length, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 添加S04股票篮子");
            }
            else if (optType == SKOperationType.删除)
            {
                // Deletion always passes the full component count; this method has no delete-all
                // option.
                int ret = StServerUtilityV2.ReqSK_S04_DelSpotBasket(m_pcSpotBasketName, pSpotBasket, pSpotBasket.Length, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除S04股票篮子");
            }
        }

        //16
        public void SkS04OperateTWAPOrder(S04CombOrderData pOrder, SKOperationType optType)
        {
            // Add and change send the converted TWAP struct. Delete, run and stop send only
            // pOrder.szComOrderID.
            S04TWAPOrder skOrder = pOrder.ToSkStruct();

            int skopID = SequenceManager.Instance.NextSkId;

            ManageSkS04Response response = new ManageSkS04Response(  AppWorkingFlowType.star算法快捷创建指令)
            {
                OprtSequenceId = skopID,
                orderData = pOrder,
                OprtType = optType,
                OprtSuccess = true
            };

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SK算法交易Entry, response);

            if (optType == SKOperationType.添加)
            {
                int ret = StServerUtilityV2.ReqSK_S04_AddTWAPOrder(skOrder, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 创建S04策略方便");
            }
            else if (optType == SKOperationType.删除)
            {
                int ret = StServerUtilityV2.ReqSK_S04_DelTWAPOrder(pOrder.szComOrderID, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 删除S04策略方便");
            }
            else if (optType == SKOperationType.执行)
            {
                int ret = StServerUtilityV2.ReqSK_S04_RunTWAPOrder(pOrder.szComOrderID, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 执行S04策略方便");
            }
            else if (optType == SKOperationType.停止)
            {
                int ret = StServerUtilityV2.ReqSK_S04_StopTWAPOrder(pOrder.szComOrderID, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 停止S04策略方便");
            }
            else if (optType == SKOperationType.改变)
            {
                // Change maps to the update request, which carries the full converted order.
                int ret = StServerUtilityV2.ReqSK_S04_UptTWAPOrder(skOrder, skopID);
                TraceHelper.Default.Trade(ret == 0, "星途 - 更新S04策略方便");
            }
        }
    }
}
