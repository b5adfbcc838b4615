/*
 * Runs one stock trading session through the StApexServerUtility calls and turns every reply and
 * push into application events sent through AppProxyHandler. PrepareLoginStock stores the node. A
 * successful OnRspSK_Init sends the login request. The first successful RspSK_MOM_TradeLoginEx
 * fires all startup queries, then initialises the strategy user and binds the handler to the query
 * controller. Order, trade and position lists are fetched in pages of 200 by background tasks that
 * poll end flags and indices, which the query callbacks write. The SH, SZ and BJ request infos are
 * built from the shareholder reply and then feed order, cancel, tradable-quantity and strategy
 * requests, and shareholder ids on incoming orders and trades.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ITPDKWrapper;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common4;
using Jallazo.WorkingFlow4.API.stserver;

namespace Jallazo.WorkingFlow4.API.Apex
{
    /// <summary>
    /// Holds the state of one session with no locking. Its fields are written by the Rsp and Rtn
    /// callbacks and read by the Task.Run loops started in this class. Outgoing methods use the
    /// same fields, so a change to one field's meaning touches both sides.
    /// </summary>
    public class ApexStTraderHandler
    {
        private string lpKeyName = "A5_RS_156";
        /// <summary>
        /// Copied from curStkNode by loginStock. From then on they go into every query's
        /// cusReqInfo, into each per-exchange request info and into the login event. They stay
        /// empty until loginStock has run.
        /// </summary>
        private string LOGINID = "";
        private string LOGINPWD = "";
        /// <summary>
        /// Set only after a successful init reply, once loginStock has been called. It stops
        /// OnRspSK_Init from logging in twice, and NeedInit reports its inverse.
        /// </summary>
        private bool skInited;
        private bool prpLgStock;
        /// <summary>
        /// Set by the first successful login reply. Any later successful login reply returns at
        /// once, so the startup queries and strategy-user init run only once per handler. A failed
        /// reply never clears it.
        /// </summary>
        private bool InitData;
        //登录节点
        private StandardAuthResponse_MarketItem_SelectedMarketItem curStkNode;
        /// <summary>
        /// Per-exchange request infos. Each stays null until RspSK_MOM_QueryAccInfoEx handles a
        /// shareholder row for that market. Order, cancel and strategy methods pick one of them by
        /// exchange. The order and trade callbacks read SecuAccount from them to fill
        /// ShareholderID.
        /// </summary>
        private ITPDK_CusReqInfo reqInfo; //SH
        private ITPDK_CusReqInfo reqSZInfo; //SZ
        private ITPDK_CusReqInfo reqBJInfo; //BJ

        /// <summary>
        /// Used only by GetSecurityName to turn a code and exchange into the display name shown in
        /// order status messages.
        /// </summary>
        private MvpInstrumentModel securityModel = new MvpInstrumentModel();
        /// <summary>
        /// Replaced on each PrepareLoginStock call. Each query callback calls QueryDone on it when
        /// its final reply arrives. The login handler binds this handler to it about eleven seconds
        /// after the startup queries are sent.
        /// </summary>
        private ApiQueryController stockQueryController;
        /// <summary>
        /// Trade pushes that arrive before the first position paging has finished are parked here.
        /// QueryTempTradePosition later replays each one as a single-security position query, so
        /// positions touched by early trades are refreshed after the full list.
        /// </summary>
        private List<ApexRespTradeMsg> tempTradeMsgs = new List<ApexRespTradeMsg>();

        /// <summary>
        /// Stored by PrepareLoginStock and copied only into the successful login event.
        /// </summary>
        private int brokderType;
        /// <summary>
        /// BrowIndex of the final row of the latest order page, or 1 when a final reply had no
        /// usable row. QueryOrderTask reads it to choose the next page. The temp_ copy remembers an
        /// index above 200 that was already requested, so a repeat is counted rather than sent
        /// again.
        /// </summary>
        private long qryOrderIndex = 0;
        private long temp_qryOrderIndex;
        /// <summary>
        /// Trade paging index and its already-requested copy. They work like the order pair and are
        /// written by RspSK_MOM_QueryMatchsEx.
        /// </summary>
        private long qryTradeIndex = 0;
        private long temp_qryTradeIndex;
        /// <summary>
        /// Position paging index and its already-requested copy. They work like the order pair and
        /// are written by RspSK_MOM_QueryPositionsEx, including its single-security replies.
        /// </summary>
        private long qryPositionIndex = 0;
        private long temp_qryPositionIndex;
        /// <summary>
        /// Count polls in which the same index above 200 was seen again. A paging loop stops once
        /// its counter passes 5. The counters start at zero and are only ever incremented, so
        /// repeats add up across calls of the task methods.
        /// </summary>
        private int qryPositionCounter;
        private int qryOrderCounter;
        private int qryTradeCounter;

        /// <summary>
        /// Local device info read right after the login request is sent. RspSK_MOM_QueryAccInfoEx
        /// copies it into NodeInfo of each per-exchange info, so it has to be filled before the
        /// shareholder reply is handled.
        /// </summary>
        private string terminalInfo = "";
        /// <summary>
        /// Set when the position paging task stops by any route. Until then, trade pushes are
        /// parked in tempTradeMsgs instead of triggering position queries, and
        /// QueryTempTradePosition keeps waiting.
        /// </summary>
        private bool qryPositionDone = false;

        /// <summary>
        /// End flags for the three paging tasks. A query callback sets one when a final reply
        /// arrives. The matching task clears it just before it asks for another page and polls it
        /// every 200 ms.
        /// </summary>
        private bool qryPositionEndFlag = false;
        private bool qryTradeEndFlag = false;
        private bool qryOrderEndFlag = false;
        /// <summary>
        /// Fund code of the ETF row that came last in the all-ETF reply. RspSK_MOM_QueryETFShareEx
        /// marks the basket with that code as the final one. Each non-last row clears it, so it
        /// holds a code only after the last row has been handled.
        /// </summary>
        private string lastJJDM = "";
        /// <summary>
        /// Sequence id of the latest all-ETF request. RspSK_MOM_QueryALLETFXXEx drops replies that
        /// carry any other id, so replies to an older request cannot mix into the freshly cleared
        /// collections.
        /// </summary>
        private int QryETFSKID = 0;
        /// <summary>
        /// The one pending max-volume request. ToraQueryMaxOrderVolume replaces it and
        /// RspSK_MOM_TradableQtyEx fills its MaxVolume. A reply is accepted only when its security
        /// code matches, so only the newest request per code is answered.
        /// </summary>
        private APPToraMaxOrderFiledData CurOrderFiledData;


        /// <summary>
        /// True from construction until OnRspSK_Init has handled a successful init reply.
        /// </summary>
        public bool NeedInit
        {
            get { return !skInited; }
        }

        //本地预登录
        public void PrepareLoginStock(StandardAuthResponse_MarketItem_SelectedMarketItem node, int brokderType)
        {
            // Must run before the init reply is handled, because loginStock does nothing while
            // curStkNode is null and the queries dereference it. A new query controller is created
            // each time, so a later call drops the binding made by an earlier login.
            curStkNode = node;
            this.brokderType = brokderType;
            stockQueryController = new ApiQueryController();
        }

        //本地登录
        private void loginStock()
        {
            // With no prepared node the login is skipped silently, yet OnRspSK_Init still sets
            // skInited afterwards. A later init reply therefore does not retry the login.
            if (curStkNode == null)
            {
                return;
            }

            // The credentials are captured once here. Every later request and per-exchange info
            // reads LOGINID and LOGINPWD, not the node, so a change to the node after this point
            // has no effect until loginStock runs again.
            prpLgStock = false;
            LOGINID = curStkNode.guiyuan;
            LOGINPWD = curStkNode.passWord;

            // The login request uses the same cusReqInfo block as the queries below: the trade
            // account from the node, TYPE 1 and ZHBH 0 as the comments describe, and the captured
            // credentials. It is serialised with JsonHelper, and the reply comes to
            // RspSK_MOM_TradeLoginEx.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1;// 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star"; // 开发商代码
            string json = JsonHelper.SerializeAppData(cusInfo);
            // The request is tagged with a fresh sequence id from SequenceManager, as every
            // request in this class is.
            StApexServerUtility.ReqSK_MOM_TradeLoginEx("", json, SequenceManager.Instance.NextSkId);
            // Read after the request is sent but before its reply can be handled in this class.
            // The value is needed later, when RspSK_MOM_QueryAccInfoEx builds the per-exchange
            // infos.
            terminalInfo = TerminalInfoManager.Default.GetLocalDeviceInfo(AppAssetType.RIGHT_STOCK);
        }

        /// <summary>
        /// 连接服务端成功
        /// </summary>
        public void OnSkywayConnected()
        {
            // Only logs. The login is started by OnRspSK_Init, not by the connection event.
            TraceHelper.Default.Info("MOM服务-服务端已连接");
        }

        /// <summary>
        /// 连接服务端失败
        /// </summary>
        public void OnSkywayDisConnected()
        {
            TraceHelper.Default.Info("MOM服务-服务端连接已中断");
            // A disconnect is reported as a failed login of type MOM_DISCONNECT carrying the
            // current node. The global login flag is cleared. skInited and InitData are left as
            // they are, so this handler does not log in again or rerun the startup queries on its
            // own.
            var manageLoginResponse = new ManageLoginResponse(AppWorkingFlowType.APP_TRADER_SK);
            manageLoginResponse.ResponseStatus = AppResponseStatus.FAIL;
            manageLoginResponse.ResponseMessage = "MOM-交易服务器连接已中断";
            manageLoginResponse.apiLoginType = ApiLoginType.MOM_DISCONNECT;
            manageLoginResponse.Node = curStkNode;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LOGGING, manageLoginResponse);
            Global.LoginApexSys = false;
            // ReqSK_Exit runs on a background thread, so this callback returns without waiting for
            // the exit and the thread does not keep the process alive.
            var th = new Thread(Exit) { IsBackground = true };
            th.Start();
        }

        private void Exit()
        {
            // Only invoked from the disconnect handler, on its background thread.
            StApexServerUtility.ReqSK_Exit();
        }

        public void OnRspSK_Init(IntPtr rsp, bool success, string msg)
        {
            // Only the first successful init goes further. A failed init leaves skInited false, so
            // a later successful init still reaches loginStock.
            if (skInited)
            {
                //已经初始化就直接返回，否则会提示初始化两次
                return;
            }

            // One LOGGING event of type COMMCOM_INIT is sent on both outcomes. On failure it
            // carries the server text and is also logged as an error.
            var manageLoginResponse = new ManageLoginResponse(AppWorkingFlowType.COMMCOM_INIT);
            if (success)
            {
                manageLoginResponse.ResponseStatus = AppResponseStatus.SUCCESS;
                //1.自动登录账户
                loginStock();
                // Set after loginStock has sent the login request, or after it has returned early
                // with no node.
                skInited = true;
            }
            else
            {
                TraceHelper.Default.Error("MOM服务端初始化异常," + msg);
                manageLoginResponse.ResponseStatus = AppResponseStatus.FAIL;
                manageLoginResponse.ResponseMessage = "MOM服务-" + msg;
            }

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LOGGING, manageLoginResponse);
        }

        /// <summary>
        /// Called once, from the first successful login reply. Every query is sent at once without
        /// waiting for replies, and each has its own callback. QueryETFFundData clears the ETF
        /// collections before it sends. The three paging tasks and QueryTempTradePosition then run
        /// on the thread pool, and the last of these waits until QueryPositionTask sets
        /// qryPositionDone.
        /// </summary>
        private void QryInitData()
        {
            QueryCusNodeinfo();
            QueryAccInfo();
            QueryTradingAccount();
            QueryETFFundData();
            QueryNewStockInfo();
            QueryIPOQuota();
            // Each paging task sends its first page with index 0 at once and then polls in the
            // background. Positions, orders and trades are therefore requested in parallel.
            QueryPositionTask();
            QueryOrderTask();
            QueryTradeTask();
            // Started last so that it waits for the position task started just above. It replays
            // the trade pushes parked until then.
            QueryTempTradePosition();
        }

        //查询委托任务
        private void QueryOrderTask()
        {
            // The flag is cleared before the first page is sent, so a final reply left over from
            // an earlier run cannot be taken as this run's end.
            qryOrderEndFlag = false;
            QueryOrder(0);
            Task.Run(() =>
            {
                // The BrowIndex of the final row of each page decides the next step. 1 means
                // finished. 2 to 200 asks for one more page from that index and stops watching, so
                // that page's reply is not followed. Above 200 asks for the page from that index
                // and keeps watching; example: 350 asks for QueryOrder(350), and if 350 comes back
                // again, each 200 ms poll raises the counter until it passes 5.
                while (true)
                {
                    Thread.Sleep(200);
                    if (qryOrderEndFlag)
                    {
                        // RspSK_MOM_QueryOrdersEx forces the index to 1 when a final reply carried
                        // no usable row, so this branch also ends the task on an empty or failed
                        // result.
                        if (qryOrderIndex == 1)
                        {
                            TraceHelper.Default.Info(
                                string.Format("Apex查询Order:qryOrderIndex={0}", qryOrderIndex));
                            break;
                        }
                        else if (qryOrderIndex > 1 && qryOrderIndex <= 200)
                        {
                            // The flag is cleared before the request so that only the new page's
                            // final reply can set it again.
                            TraceHelper.Default.Info(
                                string.Format("Apex查询Order:qryOrderIndex={0}", qryOrderIndex));
                            qryOrderEndFlag = false;
                            QueryOrder(qryOrderIndex);
                            break;
                        }
                        else if (qryOrderIndex > 200)
                        {
                            // A new index above 200 is requested and remembered. The same index
                            // seen again means the page did not move, and the poll is counted
                            // instead of sent again.
                            if (temp_qryOrderIndex != qryOrderIndex)
                            {
                                TraceHelper.Default.Info(
                                    string.Format("Apex查询Order:qryOrderIndex={0}", qryOrderIndex));
                                qryOrderEndFlag = false;
                                QueryOrder(qryOrderIndex);
                                temp_qryOrderIndex = qryOrderIndex;
                            }
                            else
                            {
                                // The flag stays true while the index repeats, so this runs on
                                // every 200 ms poll. The loop ends about 1.2 s after the first
                                // repeat when the counter starts at zero.
                                qryOrderCounter++;
                                if (qryOrderCounter > 5)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            });
        }

        //查询成交任务
        private void QueryTradeTask()
        {
            // Pages trades with the same rules as QueryOrderTask. The flag and index are written
            // by RspSK_MOM_QueryMatchsEx.
            qryTradeEndFlag = false;
            QueryTrade(0);
            Task.Run(() =>
            {
                while (true)
                {
                    Thread.Sleep(200);
                    if (qryTradeEndFlag)
                    {
                        // Index 1 is also what RspSK_MOM_QueryMatchsEx writes for a final reply
                        // with no usable row.
                        if (qryTradeIndex == 1)
                        {
                            TraceHelper.Default.Info(
                                string.Format("Apex查询Trade:qryTradeIndex={0}", qryTradeIndex));
                            break;
                        }
                        else if (qryTradeIndex > 1 && qryTradeIndex <= 200)
                        {
                            // One more page is sent from this index and the task stops, without
                            // waiting for that page's reply.
                            TraceHelper.Default.Info(
                                string.Format("Apex查询Trade:qryTradeIndex={0}", qryTradeIndex));
                            qryTradeEndFlag = false;
                            QueryTrade(qryTradeIndex);
                            break;
                        }
                        else if (qryTradeIndex > 200)
                        {
                            // A new index above 200 is requested and remembered. A repeat counts
                            // toward the limit of 5 instead.
                            if (temp_qryTradeIndex != qryTradeIndex)
                            {
                                TraceHelper.Default.Info(
                                    string.Format("Apex查询Trade:qryTradeIndex={0}", qryTradeIndex));
                                qryTradeEndFlag = false;
                                QueryTrade(qryTradeIndex);
                                temp_qryTradeIndex = qryTradeIndex;
                            }
                            else
                            {
                                qryTradeCounter++;
                                if (qryTradeCounter > 5)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            });
        }

        //查询持仓任务
        private void QueryPositionTask()
        {
            // Pages positions with the same rules as QueryOrderTask. Every exit also sets
            // qryPositionDone, which releases the trade pushes parked in tempTradeMsgs.
            qryPositionEndFlag = false;
            QueryPosition(0);
            Task.Run(() =>
            {
                while (true)
                {
                    Thread.Sleep(200);
                    if (qryPositionEndFlag)
                    {
                        // Index 1 also covers a final position reply that failed, was empty or did
                        // not deserialise.
                        if (qryPositionIndex == 1)
                        {
                            TraceHelper.Default.Info(
                                string.Format("Apex查询Postion:qryPositionIndex={0}", qryPositionIndex));
                            qryPositionDone = true;
                            break;
                        }
                        else if (qryPositionIndex > 1 && qryPositionIndex <= 200)
                        {
                            // Marked done before the reply to this extra page arrives. From now on
                            // trade pushes query positions directly.
                            TraceHelper.Default.Info(
                                string.Format("Apex查询Postion:qryPositionIndex={0}", qryPositionIndex));
                            qryPositionEndFlag = false;
                            QueryPosition(qryPositionIndex);
                            qryPositionDone = true;
                            break;
                        }
                        else if (qryPositionIndex > 200)
                        {
                            // Single-security position replies after trade pushes go through the
                            // same callback, so their final row can also set this index and flag
                            // while paging is running.
                            if (temp_qryPositionIndex != qryPositionIndex)
                            {
                                TraceHelper.Default.Info(
                                    string.Format("Apex查询Postion:qryPositionIndex={0}", qryPositionIndex));
                                qryPositionEndFlag = false;
                                QueryPosition(qryPositionIndex);
                                temp_qryPositionIndex = qryPositionIndex;
                            }
                            else
                            {
                                qryPositionCounter++;
                                if (qryPositionCounter > 5)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                // Reached after every break, including the counter exit, so qryPositionDone is
                // true however the loop ends.
                qryPositionDone = true;
            });
        }

        //查询临时持仓
        private void QueryTempTradePosition()
        {
            // Polls every 500 ms until the first position paging ends, then sends one
            // single-security position query for each parked trade push in arrival order and
            // stops. After that point RspSK_MOM_RtnSetFuncCallback queries positions directly
            // instead of parking.
            Task.Run(() =>
            {
                while (true)
                {
                    if (qryPositionDone)
                    {
                        // Each parked push gives the shareholder, market and security code for a
                        // position query whose reply arrives in RspSK_MOM_QueryPositionsEx.
                        foreach (var rsp in tempTradeMsgs)
                        {
                            TraceHelper.Default.Info("Apex查询Postion:GDH="+rsp.GDH + " JYS="+rsp.JYS +" ZQDM=" + rsp.ZQDM );
                            QueryPosition(rsp.GDH, rsp.JYS, rsp.ZQDM);
                        }
                        break;
                    }
                    Thread.Sleep(500);
                }
            });
        }

        //1.查询客户端账户列表
        private void QueryCusNodeinfo()
        {
            // Every query below builds the same cusReqInfo block as loginStock: the trade account
            // from curStkNode, the captured credentials and the same fixed TYPE, ZHBH and KFSDM. A
            // change to one of these fields has to be repeated in each method. The reply comes to
            // RspSK_MOM_QueryCusNodeinfo.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1;// 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star"; // 开发商代码
            string json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryCusNodeinfo("", json, SequenceManager.Instance.NextSkId);
        }

        //2.查询股东信息（查询股东资料）
        private void QueryAccInfo()
        {
            // The reply comes to RspSK_MOM_QueryAccInfoEx, which builds reqInfo, reqSZInfo and
            // reqBJInfo. Orders, cancels, tradable-quantity and strategy requests send null or
            // empty request infos until that reply has been handled.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1;// 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star"; // 开发商代码
            string json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryAccInfoEx("", json, SequenceManager.Instance.NextSkId);
        }

        //3.查询账户持仓（持仓信息）交割单表
        public void QueryPosition(long qryIndex)
        {
            // Page request. browindex is 0 for the first page, or the BrowIndex of the previous
            // final row. rowcount 200 matches the 200 threshold that QueryPositionTask uses to
            // decide whether more pages may follow.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1;// 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star"; // 开发商代码

            // sorttype 0 is sent the same way in every paged query here.
            cusInfo.sorttype = 0;
            cusInfo.browindex = qryIndex;
            cusInfo.rowcount = 200;

            string json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryPositionsEx("", json, SequenceManager.Instance.NextSkId);
        }

        //3.查询账户持仓（持仓信息）交割单表
        public void QueryPosition(string gdh, string jys, string zqdm)
        {
            // Single-security query used for trade pushes. No paging fields are set, so browindex
            // and rowcount keep whatever MomCusReqInfoRoot starts with. The reply is handled by
            // the same RspSK_MOM_QueryPositionsEx as the paged list.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1;// 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star"; // 开发商代码

            // The existing notes mark gdh as required. Trade pushes supply it from their GDH
            // field.
            cusInfo.gdh = gdh; // 交易账户 (必须)
            cusInfo.jys = jys; // 交易市场
            cusInfo.zqdm = zqdm; // 证券代码
            string json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryPositionsEx("", json, SequenceManager.Instance.NextSkId);
        }

        //4.查询资金账户并计算股票市值类账户参考冻结，此接口需要等待推送3s
        public void QueryTradingAccount()
        {
            // The reply comes to RspSK_MOM_QueryFundInfoEx, which forwards the asset row and
            // records its AccountId as the global logged-in stock account.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();

            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1;// 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star"; // 开发商代码
            string json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryFundInfoEx("", json, SequenceManager.Instance.NextSkId);
        }

        //5.查询账户委托（订单表）
        private void QueryOrder(long qryIndex)
        {
            // Paged like QueryPosition, 200 rows from browindex. Unlike the other queries it also
            // sends the ly source filter. Replies come to RspSK_MOM_QueryOrdersEx, which drives
            // QueryOrderTask.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1;// 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star";//开发商代码
            // The trailing comment lists the ly values. This request sends 2.
            cusInfo.ly = 2;//来源标识过滤参数-1：柜台app 2：核心api接口3：核心算法系统

            cusInfo.sorttype = 0;
            cusInfo.browindex = qryIndex;
            cusInfo.rowcount = 200;
            string json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryOrdersEx("", json, SequenceManager.Instance.NextSkId);
        }

        //6.查询账户成交（可以用于账户流水，做逆回购）
        private void QueryTrade(long qryIndex)
        {
            // Paged like QueryPosition. Replies come to RspSK_MOM_QueryMatchsEx, which drives
            // QueryTradeTask.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1; // 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star";//开发商代码

            cusInfo.sorttype = 0;
            cusInfo.browindex = qryIndex;
            cusInfo.rowcount = 200;
            string json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryMatchsEx("", json, SequenceManager.Instance.NextSkId);
        }

        //7.查询账户范围内所有ETF相关代码
        private void QueryETFFundData()
        {
            // Both ETF collections are cleared before the request, so fund and basket rows from an
            // earlier run are gone before new rows arrive.
            TempDataCollection.ClearETFFile();
            TempDataCollection.ClearETFFileDeatil();
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1; // 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star";//开发商代码

            var json = JsonHelper.SerializeAppData(cusInfo);
            // The id is kept so that RspSK_MOM_QueryALLETFXXEx accepts replies to this request
            // only.
            QryETFSKID = SequenceManager.Instance.NextSkId;
            StApexServerUtility.ReqSK_MOM_QueryALLETFXXEx("", json, QryETFSKID);
        }

        //8.计算ETF详情
        private void QueryETFFundDetailData(string jjdm, bool isLast)
        {
            // Called once per ETF row. lastJJDM is overwritten on each call, holding this code for
            // the last row and cleared otherwise. Example: rows F1 then F2 (last) leave lastJJDM =
            // F2, so among the basket replies arriving after that, only F2's is marked last.
            if (isLast)
            {
                lastJJDM = jjdm;
            }
            else
            {
                lastJJDM = "";
            }

            // Same cusReqInfo block as the other queries, plus the fund code. The reply comes to
            // RspSK_MOM_QueryETFShareEx.
            MomETFReqInfoRoot cusInfo = new MomETFReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1; // 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star";//开发商代码

            cusInfo.jjdm = jjdm; // 交易账户 (必须)
            var json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryETFShareEx("", json, SequenceManager.Instance.NextSkId);
        }

        //9.附加-查询账户可申购的新股新债
        private void QueryNewStockInfo()
        {
            // The reply comes to RspSK_MOM_QueryNewStockInfo, which forwards every row and also
            // keeps today's BJ rows in Global.todayBSEXGList.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1; // 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star";//开发商代码
            var json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryNewStockInfo("", json, SequenceManager.Instance.NextSkId);
        }

        //11.查询客户端账户最终的IPO申购额度
        private void QueryIPOQuota()
        {
            // The reply comes to RspSK_MOM_QueryPSQYEx, which forwards the quota as an asset
            // event.
            MomCusReqInfoRoot cusInfo = new MomCusReqInfoRoot();
            cusInfo.cusReqInfo = new MomCusReqInfo();
            cusInfo.cusReqInfo.AccountId = curStkNode.tradeAccount;
            cusInfo.cusReqInfo.TYPE = 1;// 账户类型-0客户号1资金账户2股东账户
            cusInfo.cusReqInfo.LOGINID = LOGINID; // 登录账户
            cusInfo.cusReqInfo.LOGINPWD = LOGINPWD; // 登录密码
            cusInfo.cusReqInfo.ZHBH = 0; // 账户编号
            cusInfo.cusReqInfo.KFSDM = "star"; // 开发商代码
            var json = JsonHelper.SerializeAppData(cusInfo);
            StApexServerUtility.ReqSK_MOM_QueryPSQYEx("", json, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 12.委托买卖
        /// </summary>
        /// <param name="pljys"></param>
        /// <param name="lpzqdm"></param>
        /// <param name="njylb"></param>
        /// <param name="volume"></param>
        /// <param name="price"></param>
        /// <param name="iddlx"></param>
        public void OrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx,
            string reqstId, int iInfo = -1)
        {
            // The request info starts as an empty new object. SH, SZ and BJ replace it with the
            // matching per-exchange info, which is null until the shareholder reply for that
            // market has been handled. Any other exchange string keeps the empty object.
            ITPDK_CusReqInfo reqData = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqData = reqInfo;
                    break;
                case "SZ":
                    reqData = reqSZInfo;
                    break;
                case "BJ":
                    reqData = reqBJInfo;
                    break;
            }

            // The request wraps the order fields plus sInfo and iInfo. Order query replies and
            // order pushes carry sInfo and iInfo fields, which their callbacks copy into SInfo and
            // IInfo.
            MomOrderInsertReqInfoRoot momOrderInsertReq = new MomOrderInsertReqInfoRoot();
            momOrderInsertReq.req = new OrderInsertReqInfo();
            momOrderInsertReq.req.cusReqInfo = reqData;
            momOrderInsertReq.req.jys = pljys; // 交易市场 SH-上海 SZ-深圳 BJ-北交所  (必须)
            momOrderInsertReq.req.zqdm = lpzqdm; //证券代码 (必须)
            momOrderInsertReq.req.jylb = njylb; //交易类别 (必须)
            momOrderInsertReq.req.wtsl = volume; //委托数量 (必须)
            momOrderInsertReq.req.wtjg = price; //委托价格
            momOrderInsertReq.req.ddlx = iddlx; //订单类型
            // reqstId travels in sInfo. iInfo defaults to -1 when the caller gives none.
            momOrderInsertReq.sInfo = reqstId;
            momOrderInsertReq.iInfo = iInfo;

            string json = JsonHelper.SerializeAppData(momOrderInsertReq);
            // Sent asynchronously. Only failures with a body come back, through
            // RspSK_MOM_OrderEntrustEx_ASync, and the sequence returned here is just logged with
            // the code.
            int seq = StApexServerUtility.ReqSK_MOM_OrderEntrustEx_ASync("", json, SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Info($"MOM-下单{lpzqdm}.{seq}");
            
        }

        //11.ETF委托
        public void ETFOrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx,
            string reqstId)
        {
            // Same exchange selection as OrderInsert.
            ITPDK_CusReqInfo reqData = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqData = reqInfo;
                    break;
                case "SZ":
                    reqData = reqSZInfo;
                    break;
                case "BJ":
                    reqData = reqBJInfo;
                    break;
            }

            // ETF request shape: no price or iInfo is set. Failures come to
            // RspSK_MOM_ETFEntrustEx_ASync, which only logs them.
            var momOrderInsertReq = new MomETFOrderInsertReq();
            momOrderInsertReq.req = new MomETFOrderInsertReqInfoRoot();
            momOrderInsertReq.req.cusReqInfo = reqData;
            momOrderInsertReq.req.jys = pljys; // 交易市场 SH-上海 SZ-深圳 BJ-北交所  (必须)
            momOrderInsertReq.req.zqdm = lpzqdm; //证券代码 (必须)
            momOrderInsertReq.req.jylb = njylb; //交易类别 (必须)
            momOrderInsertReq.req.wtsl = volume; //委托数量 (必须)
            momOrderInsertReq.req.ddlx = iddlx; //订单类型
            momOrderInsertReq.sInfo = reqstId;

            string json = JsonHelper.SerializeAppData(momOrderInsertReq);
            int seq = StApexServerUtility.ReqSK_MOM_ETFEntrustEx_ASync("", json, SequenceManager.Instance.NextSkId);

        }

        //12.新股申购委托
        public void IPOOrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx,
            string apexOrderId, int iInfo = -1)
        {
            // Same exchange selection as OrderInsert.
            ITPDK_CusReqInfo reqData = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqData = reqInfo;
                    break;
                case "SZ":
                    reqData = reqSZInfo;
                    break;
                case "BJ":
                    reqData = reqBJInfo;
                    break;
            }

            // Uses the ordinary order request shape but is sent through ReqSK_MOM_FXYWEx_ASync.
            // Its failures are only logged in RspSK_MOM_FXYWEx_ASync.
            var momOrderInsertReq = new MomOrderInsertReqInfoRoot();
            momOrderInsertReq.req = new OrderInsertReqInfo();
            momOrderInsertReq.req.cusReqInfo = reqData;
            momOrderInsertReq.req.jys = pljys; // 交易市场 SH-上海 SZ-深圳 BJ-北交所  (必须)
            momOrderInsertReq.req.zqdm = lpzqdm; //证券代码 (必须)
            momOrderInsertReq.req.jylb = njylb; //交易类别 (必须)
            momOrderInsertReq.req.wtsl = volume; //委托数量 (必须)
            momOrderInsertReq.req.wtjg = price; //委托价格
            // The order type is fixed at 0 here instead of taken from iddlx.
            momOrderInsertReq.req.ddlx = 0; //订单类型
            momOrderInsertReq.sInfo = apexOrderId;
            momOrderInsertReq.iInfo = iInfo;

            string json = JsonHelper.SerializeAppData(momOrderInsertReq);
            StApexServerUtility.ReqSK_MOM_FXYWEx_ASync("", json, SequenceManager.Instance.NextSkId);
            
        }

        //13.基金申购赎回
        public void FundOrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx,
            string apexOrderId, int iInfo = -1)
        {
            // Same exchange selection as OrderInsert.
            ITPDK_CusReqInfo reqData = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqData = reqInfo;
                    break;
                case "SZ":
                    reqData = reqSZInfo;
                    break;
                case "BJ":
                    reqData = reqBJInfo;
                    break;
            }

            // Same request shape as IPOOrderInsert, including the fixed order type 0, but sent
            // through ReqSK_MOM_LofEx_ASync. Failures are only logged in RspSK_MOM_LofEx_ASync.
            var momOrderInsertReq = new MomOrderInsertReqInfoRoot();
            momOrderInsertReq.req = new OrderInsertReqInfo();
            momOrderInsertReq.req.cusReqInfo = reqData;
            momOrderInsertReq.req.jys = pljys; // 交易市场 SH-上海 SZ-深圳 BJ-北交所  (必须)
            momOrderInsertReq.req.zqdm = lpzqdm; //证券代码 (必须)
            momOrderInsertReq.req.jylb = njylb; //交易类别 (必须)
            momOrderInsertReq.req.wtsl = volume; //委托数量 (必须)
            momOrderInsertReq.req.wtjg = price; //委托价格
            momOrderInsertReq.req.ddlx = 0; //订单类型
            momOrderInsertReq.sInfo = apexOrderId;
            momOrderInsertReq.iInfo = iInfo;

            string json = JsonHelper.SerializeAppData(momOrderInsertReq);
            StApexServerUtility.ReqSK_MOM_LofEx_ASync("", json, SequenceManager.Instance.NextSkId);
        }

        //14.委托撤单
        public void ToraOrderCancle(string pljys, long wtbh)
        {
            // The request info is chosen from pljys, so the caller passes the market of the order
            // being withdrawn.
            ITPDK_CusReqInfo reqData = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqData = reqInfo;
                    break;
                case "SZ":
                    reqData = reqSZInfo;
                    break;
                case "BJ":
                    reqData = reqBJInfo;
                    break;
            }

            // cxwth carries the order number to withdraw. Failures come to
            // RspSK_MOM_OrderWithdrawEx_ASync and are only logged. The result of a withdrawal
            // shows up through order pushes.
            var momOrderCancleInsertReq = new MomOrderCancleInsertReq();
            momOrderCancleInsertReq.req = new MomOrderCancleInsertReqInfoRoot();
            momOrderCancleInsertReq.req.cusReqInfo = reqData;
            momOrderCancleInsertReq.req.jys = pljys; // 交易市场 SH-上海 SZ-深圳 BJ-北交所  (必须)
            momOrderCancleInsertReq.req.cxwth = wtbh; //撤销委托号 (必须)

            string json = JsonHelper.SerializeAppData(momOrderCancleInsertReq);
            StApexServerUtility.ReqSK_MOM_OrderWithdrawEx_ASync("", json, SequenceManager.Instance.NextSkId);
        }

        //15.ETF撤单
        public void ETFOrderCancle(string pljys, long wtbh)
        {
            // Same exchange selection as ToraOrderCancle.
            ITPDK_CusReqInfo reqData = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqData = reqInfo;
                    break;
                case "SZ":
                    reqData = reqSZInfo;
                    break;
                case "BJ":
                    reqData = reqBJInfo;
                    break;
            }

            // Same request as ToraOrderCancle, sent through the ETF withdraw call. Failures are
            // only logged in RspSK_MOM_ETFWithdrawEx_ASync.
            var momOrderCancleInsertReq = new MomOrderCancleInsertReq();
            momOrderCancleInsertReq.req = new MomOrderCancleInsertReqInfoRoot();
            momOrderCancleInsertReq.req.cusReqInfo = reqData;
            momOrderCancleInsertReq.req.jys = pljys; // 交易市场 SH-上海 SZ-深圳 BJ-北交所  (必须)
            momOrderCancleInsertReq.req.cxwth = wtbh; //撤销委托号 (必须)

            string json = JsonHelper.SerializeAppData(momOrderCancleInsertReq);
            StApexServerUtility.ReqSK_MOM_ETFWithdrawEx_ASync("", json, SequenceManager.Instance.NextSkId);
        }


        //17.获取当前第三方API允许的未完成报盘数的剩余数量(查最大委托量)
        public void ToraQueryMaxOrderVolume(string pljys, string lpzqdm, int njylb, double price, int iddlx,
            APPToraMaxOrderFiledData fld)
        {
            // fld is stored before the request is sent, so the reply can fill its MaxVolume. A
            // second call before the reply replaces it, and a reply for the earlier code is then
            // dropped because the codes no longer match.
            CurOrderFiledData = fld;
            // Same exchange selection as the order methods.
            ITPDK_CusReqInfo reqData = new ITPDK_CusReqInfo();
            switch (pljys)
            {
                case "SH":
                    reqData = reqInfo;
                    break;
                case "SZ":
                    reqData = reqSZInfo;
                    break;
                case "BJ":
                    reqData = reqBJInfo;
                    break;
            }

            // The quantity request carries the order fields at its top level, not inside a req
            // object as the orders do.
            MomCusReqTradableQtyInfoRoot momCusReqTradableQtyInfoRoot = new MomCusReqTradableQtyInfoRoot();
            momCusReqTradableQtyInfoRoot.jys = pljys;
            momCusReqTradableQtyInfoRoot.zqdm = lpzqdm;
            momCusReqTradableQtyInfoRoot.jylb = njylb;
            momCusReqTradableQtyInfoRoot.wtjg = price;
            momCusReqTradableQtyInfoRoot.ddlx = iddlx;

            // A null per-exchange info is skipped, so cusReqInfo keeps whatever the new root
            // object holds instead of being set to null.
            if (reqData != null)
            {
                momCusReqTradableQtyInfoRoot.cusReqInfo = reqData;
            }

            string json = JsonHelper.SerializeAppData(momCusReqTradableQtyInfoRoot);
            StApexServerUtility.ReqSK_MOM_TradableQtyEx("", json, SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// 初始化——智能柜子
        /// </summary>
        public void MOMALGO_InitUser()
        {
            // Called about one second after the startup queries are sent. The reply, in
            // RspSK_MOMALGO_InitUser, records the result on the current node. Only the return
            // value is logged here.
            var ret = StApexServerUtility.ReqSK_MOMALGO_InitUser(SequenceManager.Instance.NextSkId);
            TraceHelper.Default.Info(string.Format("ReqSK_MOMALGO_InitUser ret={0}", ret));
        }

        //网格交易
        public void MOMALGO_S01_HandleGridTrade(stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            // Grid strategy requests are sent as a struct, not as JSON, with the request info
            // embedded as a JSON string.
            stMomGridTrade stratgeOrder = new stMomGridTrade();

            // Defaults to the SH info. cExchangeID '1', '2' and '4' pick SH, SZ and BJ together
            // with the exchange string. Any other value keeps the SH info and leaves szExchangeID
            // unset.
            ITPDK_CusReqInfo reqData = reqInfo;

            switch (orderData.cExchangeID)
            {
                case '1':
                    stratgeOrder.szExchangeID = "SH";
                    reqData = reqInfo;
                    break;
                case '2':
                    stratgeOrder.szExchangeID = "SZ";
                    reqData = reqSZInfo;
                    break;
                case '4':
                    stratgeOrder.szExchangeID = "BJ";
                    reqData = reqBJInfo;
                    break;
            }

            // The fields that follow are copied one to one from the caller's grid data. Only the
            // exchange, the request info and, for UPDATE, the grid id are derived here.
            stratgeOrder.szSecurityID = orderData.szSecurityID;
            //价格
            stratgeOrder.cPriceType = orderData.cPriceType;
            stratgeOrder.dBasePrice = orderData.dBasePrice;
            stratgeOrder.dPriceMax = orderData.dPriceMax;
            stratgeOrder.dPriceMin = orderData.dPriceMin;
            //数量
            stratgeOrder.iMaxNetBuyVolume = orderData.iMaxNetBuyVolume;
            stratgeOrder.iMaxNetSellVolume = orderData.iMaxNetSellVolume;
            stratgeOrder.iNetBuyVolume = orderData.iNetBuyVolume;
            stratgeOrder.iNetSellVolume = orderData.iNetSellVolume;
            stratgeOrder.iVolume = orderData.iVolume;
            //网格循环
            stratgeOrder.dUpperRange = orderData.dUpperRange;
            stratgeOrder.dLowerRange = orderData.dLowerRange;
            stratgeOrder.iMaxRound = orderData.iMaxRound;
            stratgeOrder.szStartDate = orderData.szStartDate;
            stratgeOrder.szEndDate = orderData.szEndDate;
            //类型
            stratgeOrder.cVIPType = orderData.cVIPType; //交易单元类型,1-普通需设置交易账户
            stratgeOrder.cTriggerType = orderData.cTriggerType; //触发方式
            stratgeOrder.cCreditType = orderData.cCreditType; //交易账户类型,1-非融资账户-用于期权备兑开仓
            stratgeOrder.szInfo = orderData.szInfo;
            //其他
            stratgeOrder.dLastTradePrice = orderData.dLastTradePrice;
            // The chosen info is embedded as JSON. RtnSK_MOMALGO_S01_RTNGridTradeStatus decodes it
            // from status reports to fill the account and shareholder ids.
            stratgeOrder.cusReqInfo = JsonHelper.SerializeAppData(reqData);
            stratgeOrder.szNode = orderData.szNode;
            //操作
            switch (operationType)
            {
                // ADD and UPDATE send the whole struct. DELETE, RUN, STOP and END send only
                // szCondOrderID. Each reply comes to the matching RspSK_MOMALGO_S01_ method with
                // the caller's seqId. Any other operation type sends nothing.
                case SKOperationType.ADD:
                    StApexServerUtility.ReqSK_MOMALGO_S01_AddGridTrade("", stratgeOrder, seqId);
                    break;
                case SKOperationType.DELETE:
                    StApexServerUtility.ReqSK_MOMALGO_S01_DelGridTrade("", orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.UPDATE:
                    // For updates the condition order id is placed in szGridTradeID so the server
                    // can find the grid to change.
                    stratgeOrder.szGridTradeID = orderData.szCondOrderID;
                    StApexServerUtility.ReqSK_MOMALGO_S01_UptGridTrade("", stratgeOrder, seqId);
                    break;
                case SKOperationType.RUN:
                    StApexServerUtility.ReqSK_MOMALGO_S01_RunGridTrade("", orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.STOP:
                    StApexServerUtility.ReqSK_MOMALGO_S01_StopGridTrade("", orderData.szCondOrderID, seqId);
                    break;
                case SKOperationType.END:
                    StApexServerUtility.ReqSK_MOMALGO_S01_EndGridTrade("", orderData.szCondOrderID, seqId);
                    break;
            }
        }

        //TWAP
        public void MOMALGO_S02_HandleTwap(S05CombOrderData s05CombOrderData, SKOperationType operationType, int seqId)
        {
            // TWAP requests are built like the grid ones, from S05CombOrderData, with the request
            // info embedded as JSON.
            stMomTwap strategOrder = new stMomTwap();

            // Defaults to the SH info. iExchangeID '1', '2' and '4' map to SH, SZ and BJ. Any
            // other value keeps the SH info with no exchange string.
            ITPDK_CusReqInfo reqData = reqInfo;

            switch (s05CombOrderData.iExchangeID)
            {
                case '1':
                    strategOrder.szExchangeID = "SH";
                    reqData = reqInfo;
                    break;
                case '2':
                    strategOrder.szExchangeID = "SZ";
                    reqData = reqSZInfo;
                    break;
                case '4':
                    strategOrder.szExchangeID = "BJ";
                    reqData = reqBJInfo;
                    break;
            }

            strategOrder.szCombOrderID = s05CombOrderData.szCombOrderID; // 组合订单ID
            strategOrder.szSecurityID = s05CombOrderData.szSecurityID; // 证券代码
            // Direction '0' becomes 1 and any other character becomes 2, matching the trailing
            // note. Example: '1' is sent as 2.
            strategOrder.iDirection = s05CombOrderData.iDirection == '0' ? 1 : 2; // 买卖方向:1-买,2-卖
            strategOrder.cPriceType = s05CombOrderData.PriceType; // 报价方式; 0-后报价,1-前报价
            strategOrder.dPrice = s05CombOrderData.dPrice; // 委托价格
            strategOrder.cPriority = s05CombOrderData.Priority; // 优先级,0-匹配度优先,1-确定性优先
            strategOrder.szStartTime = s05CombOrderData.szStartTime; // 开始执行时间
            strategOrder.szEndTime = s05CombOrderData.szEndTime; // 结束执行时间
            strategOrder.iInterTime = s05CombOrderData.iInterTime; // 报价间隔
            strategOrder.iTarget = s05CombOrderData.iTarget; // 目标量
            strategOrder.iTrade = s05CombOrderData.iTrade; // 已完成成交
            strategOrder.iSend = s05CombOrderData.iSend; // 已完成每次报价数量
            strategOrder.iTurn = s05CombOrderData.iTurn; // 报价次数
            strategOrder.cVIPType = s05CombOrderData.VIPType; // 交易单元类型,1-普通需设置交易账户
            strategOrder.cOrderType = s05CombOrderData.OrderType; // 委托类型
            strategOrder.cPriceLimitType = s05CombOrderData.cPriceLimitType; // 限价百分比
            strategOrder.dPriceUpperLimit = s05CombOrderData.dPriceUpperLimit; // 涨价上限
            strategOrder.dPriceLowerLimit = s05CombOrderData.dPriceLowerLimit; // 跌价下限
            strategOrder.dFloatRatio = s05CombOrderData.dFloatRatio; // 委托价格浮动
            strategOrder.iTick = s05CombOrderData.iPriceTick; // 价格档位
            strategOrder.iErrorNumber = s05CombOrderData.iErrorNumber; // 错单允许数量
            strategOrder.iActualErrNum = s05CombOrderData.iActualErrNum; // 错单
            strategOrder.szInfo = s05CombOrderData.szBasket; // 携带信息
            strategOrder.iInfo = s05CombOrderData.iCommand; // 携带信息
            // Decoded again by RtnSK_MOMALGO_S02_RTNTwapStatus to fill the account and shareholder
            // ids on status reports.
            strategOrder.cusReqInfo = JsonHelper.SerializeAppData(reqData);
            strategOrder.iVolumeMin = s05CombOrderData.iVolumeMin;
            strategOrder.szNode = s05CombOrderData.szNode;
            switch (operationType)
            {
                // ADD calls add-and-run, so its reply comes to RspSK_MOMALGO_S02_AddAndRunTwap.
                // UPDATE sends the struct. DELETE, RUN, STOP and END send only szCombOrderID. Any
                // other type sends nothing.
                case SKOperationType.ADD:
                    StApexServerUtility.ReqSK_MOMALGO_S02_AddAndRunTwap("", strategOrder, seqId);
                    break;
                case SKOperationType.DELETE:
                    StApexServerUtility.ReqSK_MOMALGO_S02_DelTwap("", strategOrder.szCombOrderID, seqId);
                    break;
                case SKOperationType.UPDATE:
                    StApexServerUtility.ReqSK_MOMALGO_S02_UptTwap("", strategOrder, seqId);
                    break;
                case SKOperationType.RUN:
                    StApexServerUtility.ReqSK_MOMALGO_S02_RunTwap("", strategOrder.szCombOrderID, seqId);
                    break;
                case SKOperationType.STOP:
                    StApexServerUtility.ReqSK_MOMALGO_S02_StopTwap("", strategOrder.szCombOrderID, seqId);
                    break;
                case SKOperationType.END:
                    StApexServerUtility.ReqSK_MOMALGO_S02_EndTwap("", strategOrder.szCombOrderID, seqId);
                    break;
            }
        }

        //TWAP
        public void MOMALGO_S02_HandleTwapAdd(S05CombOrderData s05CombOrderData, SKOperationType operationType,
            int seqId)
        {
            // Fills the Plus struct with the same mapping as MOMALGO_S02_HandleTwap, adding volume
            // bounds and a final-order flag.
            stMomTwapPlus strategOrder = new stMomTwapPlus();

            // Same exchange mapping and SH default as MOMALGO_S02_HandleTwap.
            ITPDK_CusReqInfo reqData = reqInfo;

            switch (s05CombOrderData.iExchangeID)
            {
                case '1':
                    strategOrder.szExchangeID = "SH";
                    reqData = reqInfo;
                    break;
                case '2':
                    strategOrder.szExchangeID = "SZ";
                    reqData = reqSZInfo;
                    break;
                case '4':
                    strategOrder.szExchangeID = "BJ";
                    reqData = reqBJInfo;
                    break;
            }

            strategOrder.szCombOrderID = s05CombOrderData.szCombOrderID; // 组合订单ID
            strategOrder.szSecurityID = s05CombOrderData.szSecurityID; // 证券代码
            strategOrder.iDirection = s05CombOrderData.iDirection == '0' ? 1 : 2; // 买卖方向:1-买,2-卖
            strategOrder.cPriceType = s05CombOrderData.PriceType; // 报价方式; 0-后报价,1-前报价
            strategOrder.dPrice = s05CombOrderData.dPrice; // 委托价格
            strategOrder.cPriority = s05CombOrderData.Priority; // 优先级,0-匹配度优先,1-确定性优先
            strategOrder.szStartTime = s05CombOrderData.szStartTime; // 开始执行时间
            strategOrder.szEndTime = s05CombOrderData.szEndTime; // 结束执行时间
            strategOrder.iInterTime = s05CombOrderData.iInterTime; // 报价间隔
            strategOrder.iTarget = s05CombOrderData.iTarget; // 目标量
            strategOrder.iTrade = s05CombOrderData.iTrade; // 已完成成交
            strategOrder.iSend = s05CombOrderData.iSend; // 已完成每次报价数量
            strategOrder.iTurn = s05CombOrderData.iTurn; // 报价次数
            strategOrder.cVIPType = s05CombOrderData.VIPType; // 交易单元类型,1-普通需设置交易账户
            // The order type is fixed at 'e' here rather than copied from the input, unlike
            // MOMALGO_S02_HandleTwap.
            strategOrder.cOrderType = 'e'; // 委托类型
            strategOrder.cPriceLimitType = s05CombOrderData.cPriceLimitType; // 限价百分比
            strategOrder.dPriceUpperLimit = s05CombOrderData.dPriceUpperLimit; // 涨价上限
            strategOrder.dPriceLowerLimit = s05CombOrderData.dPriceLowerLimit; // 跌价下限
            strategOrder.dFloatRatio = s05CombOrderData.dFloatRatio; // 委托价格浮动
            strategOrder.iTick = s05CombOrderData.iPriceTick; // 价格档位
            strategOrder.iErrorNumber = s05CombOrderData.iErrorNumber; // 错单允许数量
            strategOrder.iActualErrNum = s05CombOrderData.iActualErrNum; // 错单
            strategOrder.szInfo = s05CombOrderData.szBasket; // 携带信息
            strategOrder.iInfo = s05CombOrderData.iCommand; // 携带信息
            strategOrder.cusReqInfo = JsonHelper.SerializeAppData(reqData);
            strategOrder.szNode = s05CombOrderData.szNode;
            // Fields that only the Plus struct has. They are copied straight from the input.
            strategOrder.iMaxVolume = s05CombOrderData.iMaxVolume;
            strategOrder.iMinVolume = s05CombOrderData.iMinVolume;
            strategOrder.cFinalOrder = s05CombOrderData.cFinalOrder;
            switch (operationType)
            {
                // Routes to the Plus variants, and replies come to the RspSK_MOMALGO_S02_*TwapPlus
                // methods. ADD again means add-and-run.
                case SKOperationType.ADD:
                    StApexServerUtility.ReqSK_MOMALGO_S02_AddAndRunTwapPlus("", strategOrder, seqId);
                    break;
                case SKOperationType.DELETE:
                    StApexServerUtility.ReqSK_MOMALGO_S02_DelTwapPlus("", strategOrder.szCombOrderID, seqId);
                    break;
                case SKOperationType.UPDATE:
                    StApexServerUtility.ReqSK_MOMALGO_S02_UptTwapPlus("", strategOrder, seqId);
                    break;
                case SKOperationType.RUN:
                    StApexServerUtility.ReqSK_MOMALGO_S02_RunTwapPlus("", strategOrder.szCombOrderID, seqId);
                    break;
                case SKOperationType.STOP:
                    StApexServerUtility.ReqSK_MOMALGO_S02_StopTwapPlus("", strategOrder.szCombOrderID, seqId);
                    break;
                case SKOperationType.END:
                    StApexServerUtility.ReqSK_MOMALGO_S02_EndTwapPlus("", strategOrder.szCombOrderID, seqId);
                    break;
            }
        }

        //POV
        public void MOMALGO_S02_HandlePOV(S05CombOrderData s05CombOrderData, SKOperationType operationType, int seqId)
        {
            // Fills the POV struct with the TWAP mapping plus depth and ratio.
            stMomTpov strategOrder = new stMomTpov();

            // Same exchange mapping and SH default as MOMALGO_S02_HandleTwap.
            ITPDK_CusReqInfo reqData = reqInfo;

            switch (s05CombOrderData.iExchangeID)
            {
                case '1':
                    strategOrder.szExchangeID = "SH";
                    reqData = reqInfo;
                    break;
                case '2':
                    strategOrder.szExchangeID = "SZ";
                    reqData = reqSZInfo;
                    break;
                case '4':
                    strategOrder.szExchangeID = "BJ";
                    reqData = reqBJInfo;
                    break;
            }

            strategOrder.szCombOrderID = s05CombOrderData.szCombOrderID; // 组合订单ID
            strategOrder.szSecurityID = s05CombOrderData.szSecurityID; // 证券代码
            strategOrder.iDirection = s05CombOrderData.iDirection == '0' ? 1 : 2; // 买卖方向:1-买,2-卖
            strategOrder.cPriceType = s05CombOrderData.PriceType; // 报价方式; 0-后报价,1-前报价
            strategOrder.dPrice = s05CombOrderData.dPrice; // 委托价格
            strategOrder.cPriority = s05CombOrderData.Priority; // 优先级,0-匹配度优先,1-确定性优先
            strategOrder.szStartTime = s05CombOrderData.szStartTime; // 开始执行时间
            strategOrder.szEndTime = s05CombOrderData.szEndTime; // 结束执行时间
            strategOrder.iInterTime = s05CombOrderData.iInterTime; // 报价间隔
            strategOrder.iTarget = s05CombOrderData.iTarget; // 目标量
            strategOrder.iTrade = s05CombOrderData.iTrade; // 已完成成交
            strategOrder.iSend = s05CombOrderData.iSend; // 已完成每次报价数量
            strategOrder.iTurn = s05CombOrderData.iTurn; // 报价次数
            strategOrder.cVIPType = s05CombOrderData.VIPType; // 交易单元类型,1-普通需设置交易账户
            strategOrder.cOrderType = s05CombOrderData.OrderType; // 委托类型
            strategOrder.cPriceLimitType = s05CombOrderData.cPriceLimitType; // 限价百分比
            strategOrder.dPriceUpperLimit = s05CombOrderData.dPriceUpperLimit; // 涨价上限
            strategOrder.dPriceLowerLimit = s05CombOrderData.dPriceLowerLimit; // 跌价下限
            strategOrder.dFloatRatio = s05CombOrderData.dFloatRatio; // 委托价格浮动
            strategOrder.iTick = s05CombOrderData.iPriceTick; // 价格档位
            strategOrder.iErrorNumber = s05CombOrderData.iErrorNumber; // 错单允许数量
            strategOrder.iActualErrNum = s05CombOrderData.iActualErrNum; // 错单
            strategOrder.szInfo = s05CombOrderData.szBasket; // 携带信息
            strategOrder.iInfo = s05CombOrderData.iCommand; // 携带信息
            strategOrder.szNode = s05CombOrderData.szNode;
            strategOrder.cusReqInfo = JsonHelper.SerializeAppData(reqData);
            // POV-only fields, copied straight from the input.
            strategOrder.iDepth = s05CombOrderData.iDepth;
            strategOrder.dRatio = s05CombOrderData.dRatio;
            switch (operationType)
            {
                // Routes to the Tpov variants, and replies come to the RspSK_MOMALGO_S02_*Tpov
                // methods. ADD again means add-and-run.
                case SKOperationType.ADD:
                    StApexServerUtility.ReqSK_MOMALGO_S02_AddAndRunTpov("", strategOrder, seqId);
                    break;
                case SKOperationType.DELETE:
                    StApexServerUtility.ReqSK_MOMALGO_S02_DelTpov("", strategOrder.szCombOrderID, seqId);
                    break;
                case SKOperationType.UPDATE:
                    StApexServerUtility.ReqSK_MOMALGO_S02_UptTpov("", strategOrder, seqId);
                    break;
                case SKOperationType.RUN:
                    StApexServerUtility.ReqSK_MOMALGO_S02_RunTpov("", strategOrder.szCombOrderID, seqId);
                    break;
                case SKOperationType.STOP:
                    StApexServerUtility.ReqSK_MOMALGO_S02_StopTpov("", strategOrder.szCombOrderID, seqId);
                    break;
                case SKOperationType.END:
                    StApexServerUtility.ReqSK_MOMALGO_S02_EndTpov("", strategOrder.szCombOrderID, seqId);
                    break;
            }
        }

        public void RspSK_MOM_TradeLoginEx(bool success, int sequenceid, string body)
        {
            // A successful reply after the first successful one returns here, so the startup
            // queries, the strategy init and the controller binding run once. A failure is always
            // reported and never clears InitData.
            if (success && InitData)
            {
                return;
            }

            // The event carries the captured login id and password in guiyuan and apexpwd on both
            // outcomes.
            var manageLoginResponse = new ManageLoginResponse(AppWorkingFlowType.APP_TRADER_SK);
            manageLoginResponse.apiLoginType = ApiLoginType.MOM;
            manageLoginResponse.IsAPex = true;
            manageLoginResponse.guiyuan = LOGINID;
            manageLoginResponse.apexpwd = LOGINPWD;
            // On success the node and broker type go into the event, and the global login flag is
            // set before the startup work begins.
            if (success)
            {
                TraceHelper.Default.Info("Apex奇点交易登录成功");
                manageLoginResponse.ResponseStatus = AppResponseStatus.SUCCESS;
                manageLoginResponse.Node = curStkNode;
                manageLoginResponse.ResponseMessage = LOGINID + "-普通账户登录成功";
                manageLoginResponse.BrokderType = brokderType;
                Global.LoginApexSys = true;

                // Order matters: the time ids are set up and InitData is set before QryInitData
                // sends the queries, so a success reply arriving during the work below is ignored.
                TimeToIDUtility.SetupTimeID();
                InitData = true;
                QryInitData();
                //查询策略账户
                Thread.Sleep(1000);
                // The strategy user is initialised one second after the queries are sent. Its
                // reply comes to RspSK_MOMALGO_InitUser.
                MOMALGO_InitUser();
                // This sleep and the one above hold the thread running this callback for about 11
                // s in total, so the LOGGING event below goes out only after both.
                Thread.Sleep(10000);
                // The handler is bound to the query controller only after the ten-second wait.
                stockQueryController.BindApexTraderInstance(this);
            }
            else
            {
                TraceHelper.Default.Info("Apex奇点交易登录失败");
                manageLoginResponse.ResponseStatus = AppResponseStatus.FAIL;
                manageLoginResponse.ResponseMessage = LOGINID + "-登录失败,原因:" + body;
                Global.LoginApexSys = false;
            }

            // Sent for both outcomes. On failure the server body is appended to the message.
            DoSendEvent(AppWorkingFlowEventType.LOGGING, manageLoginResponse);
        }

        //1.查询客户端账户列表
        public void RspSK_MOM_QueryCusNodeinfo(string body, bool success, int sequenceid, string msg, int last)
        {
            // The body is not read. When exactly one stock node exists, the reply records
            // curStkNode.tradeAccount in that node's MomAccountId list, without adding a
            // duplicate. With no nodes or several nodes nothing is recorded.
            List<StandardAuthResponse_MarketItem_SelectedMarketItem> stkNodes = MtpNodeManger.Dft.StkNodes;

            if (stkNodes != null && stkNodes.Count == 1)
            {
                if (!stkNodes[0].MomAccountId.Contains(curStkNode.tradeAccount))
                {
                    stkNodes[0].MomAccountId.Add(curStkNode.tradeAccount);
                }
            }

            // Only the final reply completes this query in the controller.
            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }

        //2.查询股东信息（查询股东资料）
        public void RspSK_MOM_QueryAccInfoEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // Each row carries one market. That market's info is rebuilt from the row's account
            // and shareholder account, the captured credentials and terminalInfo. A row for a
            // market other than SH, SZ and BJ only updates the holder name.
            TraceHelper.Default.Info($"Apex查询AccInfo:{success}");
            // A failed or empty reply skips the rebuild but still reaches the registration and
            // completion steps below.
            if (success && !string.IsNullOrEmpty(body))
            {
                QueryAccInfoRoot acc = JsonHelper.DeserializeAppData<QueryAccInfoRoot>(body);
                if (acc != null)
                {
                    // Each row overwrites the global holder name, so the last row handled wins.
                    Global.LoginedStockUserName = acc.HolderName;
                    // A later row for the same market replaces that market's info with a new
                    // object.
                    if (acc.Market == "SH")
                    {
                        reqInfo = new ITPDK_CusReqInfo();
                        reqInfo.AccountId = acc.AccountId;
                        reqInfo.SecuAccount = acc.SecuAccount;
                        reqInfo.DevelCode = "starpc"; // 开发商代码
                        reqInfo.TYPE = 1; // 账户类型-0客户号1资金账户2股东账户
                        reqInfo.LOGINID = LOGINID; // 登录账户
                        reqInfo.LOGINPWD = LOGINPWD; // 登录密码
                        reqInfo.ZHBH = 0; // 账户编号
                        reqInfo.NodeInfo = terminalInfo;// 终端信息
                    }
                    else if (acc.Market == "SZ")
                    {
                        reqSZInfo = new ITPDK_CusReqInfo();
                        reqSZInfo.AccountId = acc.AccountId;
                        reqSZInfo.SecuAccount = acc.SecuAccount;
                        reqSZInfo.DevelCode = "starpc"; // 开发商代码
                        reqSZInfo.TYPE = 1; // 账户类型-0客户号1资金账户2股东账户
                        reqSZInfo.LOGINID = LOGINID; // 登录账户
                        reqSZInfo.LOGINPWD = LOGINPWD; // 登录密码
                        reqSZInfo.ZHBH = 0; // 账户编号
                        reqSZInfo.NodeInfo = terminalInfo;// 终端信息
                    }
                    else if (acc.Market == "BJ")
                    {
                        reqBJInfo = new ITPDK_CusReqInfo();
                        reqBJInfo.AccountId = acc.AccountId;
                        reqBJInfo.SecuAccount = acc.SecuAccount;
                        reqBJInfo.DevelCode = "starpc"; // 开发商代码
                        reqBJInfo.TYPE = 1; // 账户类型-0客户号1资金账户2股东账户
                        reqBJInfo.LOGINID = LOGINID; // 登录账户
                        reqBJInfo.LOGINPWD = LOGINPWD; // 登录密码
                        reqBJInfo.ZHBH = 0; // 账户编号
                        reqBJInfo.NodeInfo = terminalInfo;// 终端信息
                    }
                }
            }

            // Registration runs on every reply for every info built so far, so known shareholders
            // are set again. '1', '2' and '4' follow the SH, SZ, BJ mapping used by the strategy
            // methods.
            if (reqInfo != null)
            {
                LoginAccountManager.Default.SetStockShareholder(reqInfo.AccountId, '1', reqInfo.SecuAccount,
                    AppAssetType.RIGHT_STOCK, curStkNode.nodeId);
            }

            if (reqSZInfo != null)
            {
                LoginAccountManager.Default.SetStockShareholder(reqSZInfo.AccountId, '2', reqSZInfo.SecuAccount,
                    AppAssetType.RIGHT_STOCK, curStkNode.nodeId);
            }

            if (reqBJInfo != null)
            {
                LoginAccountManager.Default.SetStockShareholder(reqBJInfo.AccountId, '4', reqBJInfo.SecuAccount,
                    AppAssetType.RIGHT_STOCK, curStkNode.nodeId);
            }

            // Only the final reply completes this query in the controller.
            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }

        //3.查询账户持仓（持仓信息）交割单表
        public void RspSK_MOM_QueryPositionsEx(string body, bool success,
            int sequenceid, string msg, int last)
        {
            // Every row becomes its own RSP_QRY_POSITION event, with bIsLast marking the final
            // one. Paging state changes only on the final row.
            if (success && !string.IsNullOrEmpty(body))
            {
                ITPDK_ZQGL stockPosition = JsonHelper.DeserializeAppData<ITPDK_ZQGL>(body);

                if (stockPosition != null)
                {
                    // The position data is tagged with the current node id so listeners can tell
                    // sessions apart.
                    var responce = new ManageQueryPositionResponse(AppWorkingFlowType.APP_POSITION);
                    AppCommonPositionData data = new AppCommonPositionData(stockPosition);
                    data.ServerId = curStkNode.nodeId;
                    responce.toraPosition = data;
                    responce.bIsLast = last == 1;
                    DoSendEvent(AppWorkingFlowEventType.RSP_QRY_POSITION, responce);
                    // On a successful, non-empty final row the end flag is set and the index is
                    // taken from that row's BrowIndex.
                    if (last == 1)
                    {
                        TraceHelper.Default.Info($"Apex查询Postion:last={last} body={body}");
                        qryPositionEndFlag = true;
                        // Taken from a successful, non-empty last row. Any other last row ends
                        // the paged load with index 1 below.
                        qryPositionIndex = stockPosition.BrowIndex;
                    }
                }
            }

            // A final reply that failed, was empty or did not deserialise leaves the flag unset
            // here. It is then forced with index 1, which QueryPositionTask treats as finished.
            if (last == 1)
            {
                if (!qryPositionEndFlag)
                {
                    qryPositionIndex = 1;
                    qryPositionEndFlag = true;
                }
                // Every final reply completes this query in the controller, including
                // single-security replies.
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }

        //4.查询资金账户并计算股票市值类账户参考冻结，此接口需要等待推送3s
        public void RspSK_MOM_QueryFundInfoEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // Each deserialised row is forwarded as an RSP_QRY_ASSET event tagged with the node. A
            // failed or empty reply only completes the query when it is the final one.
            if (success && !string.IsNullOrEmpty(body))
            {
                QueryAccountRoot qry = JsonHelper.DeserializeAppData<QueryAccountRoot>(body);
                if (qry != null)
                {
                    var responce = new ManageQryTradingAccountResponse(AppWorkingFlowType.APP_ASSET);
                    AppAssetData data = new AppAssetData(qry);
                    data.ServerId = curStkNode.nodeId;
                    responce.toraAsset = data;
                    // The row's AccountId becomes the global logged-in stock account, the last row
                    // winning.
                    Global.LoginedStockAccountId = qry.AccountId;
                    responce.bIslast = last == 1;
                    DoSendEvent(AppWorkingFlowEventType.RSP_QRY_ASSET, responce);
                }
            }

            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }

        //5.查询账户委托（订单表）
        public void RspSK_MOM_QueryOrdersEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // A failure is only logged, but a failed final reply still runs the end-of-query block
            // below.
            if (!success)
            {
                TraceHelper.Default.Info("Apex查询委托失败");
            }
            else if (!string.IsNullOrEmpty(body))
            {
                // Rows that fail to deserialise are skipped entirely, including the paging update.
                ApexOryOrderMsg orderRsp = JsonHelper.DeserializeAppData<ApexOryOrderMsg>(body);
                if (orderRsp != null)
                {
                    // Only rows with CXOrderId 0 become order events. Other rows are not
                    // forwarded, but a final row of that kind still sets the paging index below.
                    if (orderRsp.rsp.CXOrderId == 0)
                    {
                        ManageTradeResponse responce = new ManageTradeResponse(AppWorkingFlowType.RSP_QRY_ORDER);
                        AppToraOrderData data = new AppToraOrderData(orderRsp.rsp);
                        data.NeedMergerOrder = true;
                        // sInfo is copied only when present, so an empty value does not overwrite
                        // what the AppToraOrderData constructor set.
                        if (!string.IsNullOrEmpty(orderRsp.sInfo))
                        {
                            data.SInfo = orderRsp.sInfo;
                        }

                        data.IInfo = orderRsp.iInfo;
                        // The shareholder id comes from the per-exchange info that matches
                        // ExchangeID '1', '2' or '4'. While that info is null the field keeps its
                        // constructed value.
                        if (data.ExchangeID == '1' && reqInfo != null)
                        {
                            data.ShareholderID = reqInfo.SecuAccount;
                        }

                        if (data.ExchangeID == '2' && reqSZInfo != null)
                        {
                            data.ShareholderID = reqSZInfo.SecuAccount;
                        }

                        if (data.ExchangeID == '4' && reqBJInfo != null)
                        {
                            data.ShareholderID = reqBJInfo.SecuAccount;
                        }

                        data.ServerId = curStkNode.nodeId;
                        // Marked as an API-sourced order, unlike the Push source used for pushed
                        // orders.
                        data.AssignToraOrderType(ToraOrderSourceType.Api);
                        data.StatusMsg = data.StatusMsg;
                        // Normalised with MergerTime, so both six-digit and dated server times
                        // reach the UI as HH:mm:ss.
                        data.InsertTime = MergerTime(data.InsertTime);

                        responce.toraOrder = data;

                        DoSendEvent(AppWorkingFlowEventType.RSP_SK_ORDER, responce);
                        // Rows with OrderStatus 3 are also written to the error-trade log, after
                        // the order event has been sent.
                        if (orderRsp.rsp.OrderStatus == 3)
                        {
                            var otm = new ManageLogResponse(AppWorkingFlowType.LOG_ERROR_TRADE);
                            otm.ErrorTradeLog = new ErrorTradeLog(data);
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WRITE_LOG, otm);
                        }
                    }

                    // The final row's BrowIndex drives the paging in QueryOrderTask.
                    if (last == 1)
                    {
                        TraceHelper.Default.Info($"Apex查询Order:last={last} body={body}");
                        // The BrowIndex of the last row drives the paging in QueryOrderTask. A
                        // failed or empty last reply ends it with index 1 below.
                        qryOrderEndFlag = true;
                        qryOrderIndex = orderRsp.rsp.BrowIndex;
                    }
                }
            }

            // A final reply with no usable row forces index 1, which ends the order paging.
            if (last == 1)
            {
                if (!qryOrderEndFlag)
                {
                    qryOrderIndex = 1;
                    qryOrderEndFlag = true;
                }
                // Every final reply also marks today's orders as loaded and sets ResposeShow
                // before completing the query.
                Global.StockTodayQryFlag.order = true;
                ToastShowTimeManage.ResposeShow = true;
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }

        /// <summary>
        /// Normalises a time to HH:mm:ss. A string with no colon and at least 6 characters is built
        /// from its first six, or from the six after the date when it has at least 14, e.g. 160024
        /// and 20250103160024 become 16:00:24. A string with a colon keeps its first
        /// 8 characters, e.g. 16:00:24.500 becomes 16:00:24. Empty input gives an empty string, and
        /// so does a string with a colon that is shorter than 8 characters.
        /// </summary>
        private string MergerTime(string time)
        {
            // Both null and empty input return an empty string, so callers can pass a time without
            // checking it first.
            if (string.IsNullOrEmpty(time))
            {
                return "";
            }
            //专用于智能柜台
            if (!time.Contains(":") && time.Length >= 6)
            {
                // A colon-free string of 6 to 13 characters also starts at 0. For example,
                // 093015123 gives 09:30:15. Only 14 or more characters skip the 8-character date.
                int s = time.Length >= 14 ? 8 : 0;
                return time.Substring(s, 2) + ":" + time.Substring(s + 2, 2) + ":" + time.Substring(s + 4, 2);
            }

            //之前的数据是160024，现在的是20250103160024
            if (!string.IsNullOrEmpty(time) && time.Length >= 8)
            {
                // A colon-free string is always handled above when it has at least 6 characters,
                // so this step serves colon strings of at least 8 characters.
                return time.Substring(0, 8) ?? "";
            }

            // Also reached by a colon-free string shorter than 6 characters, such as 1600, which
            // gives an empty string.
            return "";
        }

        //6.查询账户成交（可以用于账户流水，做逆回购）
        public void RspSK_MOM_QueryMatchsEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // A failure is only logged, but a failed final reply still ends the trade paging
            // below.
            if (!success)
            {
                TraceHelper.Default.Info("Apex查询成交失败");
            }
            else if (!string.IsNullOrEmpty(body))
            {
                ITPDK_SSCJ rsp = JsonHelper.DeserializeAppData<ITPDK_SSCJ>(body);
                if (rsp != null)
                {
                    // Each row becomes an RSP_SK_TRADE event with TradeTime normalised by
                    // MergerTime and the source set to API.
                    var responce = new ManageTradeResponse(AppWorkingFlowType.RSP_QRY_MATCH);
                    AppCommonFillData data = new AppCommonFillData(rsp);
                    data.ServerId = curStkNode.nodeId;
                    data.TradeTime = MergerTime(data.TradeTime);
                    data.AssignToraTradeSource(ToraOrderSourceType.Api);
                    responce.toraTrade = data;
                    DoSendEvent(AppWorkingFlowEventType.RSP_SK_TRADE, responce);
                    // The final row's BrowIndex drives QueryTradeTask.
                    if (last == 1)
                    {
                        TraceHelper.Default.Info($"Apex查询Trade:last={last} body={body}");
                        qryTradeEndFlag = true;
                        qryTradeIndex = rsp.BrowIndex;
                    }
                }
            }

            // A final reply with no usable row forces index 1. Every final reply also marks
            // today's trades as loaded.
            if (last == 1)
            {
                if (!qryTradeEndFlag)
                {
                    qryTradeIndex = 1;
                    qryTradeEndFlag = true;
                }
                Global.StockTodayQryFlag.trade = true;
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }

        //17.获取当前第三方API允许的未完成报盘数的剩余数量(查最大委托量)
        public void RspSK_MOM_TradableQtyEx(bool success, int sequenceid, string body)
        {
            // A failure or an empty body sends nothing to the UI but still completes the query
            // below.
            if (!success)
            {
                TraceHelper.Default.Info("Apex查询最大委托量失败");
            }
            else if (!string.IsNullOrEmpty(body))
            {
                MomCusReqTradableRtnInfoRoot fld = JsonHelper.DeserializeAppData<MomCusReqTradableRtnInfoRoot>(body);
                // The reply updates the stored request only when the codes match. MaxVolume is
                // written into that shared object before it is sent as a WF_QUERY_MAXVOLUME
                // response.
                if (fld != null && CurOrderFiledData != null && CurOrderFiledData.SecurityID == fld.zqdm)
                {
                    var responce = new ManageTradeResponse(AppWorkingFlowType.WF_QUERY_MAXVOLUME);
                    CurOrderFiledData.MaxVolume = fld.sl;
                    responce.maxOrderFiledData = CurOrderFiledData;
                    responce.ResponseStatus = AppResponseStatus.SUCCESS;
                    DoSendEvent(AppWorkingFlowEventType.RSP_SK_TRADE, responce);
                }
            }

            // This reply has no final-row flag, so every reply completes the query in the
            // controller.
            stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
        }

        //7.查询账户范围内所有ETF相关代码
        public void RspSK_MOM_QueryALLETFXXEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // Replies to any other request are dropped before anything else, including QueryDone.
            if (QryETFSKID != sequenceid)
            {
                return;
            }

            if (!success)
            {
                TraceHelper.Default.Info($"Apex查询ETF{success}");
            }
            else if (!string.IsNullOrEmpty(body))
            {
                ITPDK_ETFXX etfInfo = JsonHelper.DeserializeAppData<ITPDK_ETFXX>(body);
                if (etfInfo != null)
                {
                    // Each ETF row is stored and at once triggers its basket query. last == 1
                    // tells both the collection and QueryETFFundDetailData that this is the final
                    // fund.
                    TempDataCollection.RtnEtfFile(new AppEtfInstrumentData(etfInfo), last == 1);
                    // The basket replies arrive later in RspSK_MOM_QueryETFShareEx, whatever order
                    // the server sends them in.
                    QueryETFFundDetailData(etfInfo.FundCode, last == 1);
                }
            }

            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }
        //8.计算ETF详情
        public void RspSK_MOM_QueryETFShareEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // Basket replies are not filtered by sequence id, unlike the all-ETF reply.
            if (!success)
            {
                TraceHelper.Default.Info($"Apex查询ETF明细{success}");
            }
            else if (!string.IsNullOrEmpty(body))
            {
                ITPDK_ETFMX etfInfo = JsonHelper.DeserializeAppData<ITPDK_ETFMX>(body);
                if (etfInfo != null)
                {
                    AppEtfBasketData basket = new AppEtfBasketData(etfInfo);
                    // isLast is true only when lastJJDM is set and equals this basket's fund code.
                    // The reply's own final flag is used only for completing the query.
                    bool isLast = false;
                    if (!string.IsNullOrEmpty(lastJJDM))
                    {
                        if (lastJJDM == etfInfo.FundCode)
                        {
                            isLast = true;
                        }
                    }

                    // Each basket goes to the collection, which is told whether this is the final
                    // fund's basket.
                    TempDataCollection.RtnEtfBasket(basket, isLast);
                }
            }

            // Each basket query's final reply completes one query in the controller.
            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }

        /// <summary>
        /// 12.委托买卖 result==101CTP柜台委托失败 1002 21 需要回传ORDERID
        /// </summary>
        /// <param name="sequenceid"></param>
        public void RspSK_MOM_OrderEntrustEx_ASync(bool success, int sequenceid, string body)
        {
            // Only a failure with a body raises an event. Successful submissions report nothing
            // here.
            if (!success && !string.IsNullOrEmpty(body))
            {
                TraceHelper.Default.Info($"Apex交易失败失败,msg={body}");
                var manageLoginResponse = new ManageTradeResponse(AppWorkingFlowType.TRADER_ORDER_EXECUTED);
                // The message leads with the sequence id and ends with the server body, and is
                // sent as a failed TRADER_ORDER_EXECUTED.
                manageLoginResponse.ResponseMessage = $"{sequenceid} 委托提交失败, {body}";
                manageLoginResponse.ResponseStatus = AppResponseStatus.FAIL;
                DoSendEvent(AppWorkingFlowEventType.RSP_SK_TRADE, manageLoginResponse);
            }
        }

        //17.ETF委托
        public void RspSK_MOM_ETFEntrustEx_ASync(bool success, int sequenceid, string body)
        {
            // A failure is only logged, and nothing reaches the UI.
            if (!success && !string.IsNullOrEmpty(body))
            {
                TraceHelper.Default.Info($"ApexETF交易失败失败,msg={body}");
            }
        }

        //19.委托撤单
        public void RspSK_MOM_OrderWithdrawEx_ASync(bool success, int sequenceid, string body)
        {
            // A failure is only logged. Withdrawal results reach the UI through order pushes.
            if (!success && !string.IsNullOrEmpty(body))
            {
                TraceHelper.Default.Info($"Apex撤单失败,msg={body}");
            }
        }

        //20.ETF撤单
        public void RspSK_MOM_ETFWithdrawEx_ASync(bool success, int sequenceid, string body)
        {
            // A failure is only logged, and nothing reaches the UI.
            if (!success && !string.IsNullOrEmpty(body))
            {
                TraceHelper.Default.Info($"ApexETF撤单失败,msg={body}");
            }
        }

        //21.新股申购委托 不支持打新
        public void RspSK_MOM_FXYWEx_ASync(bool success, int sequenceid, string body)
        {
            // Logs any failure, even one with an empty body.
            if (!success)
            {
                TraceHelper.Default.Info("RspSK_MOM_FXYWEx_ASync  " + body);
            }
        }

        //21.新股申购撤单 不支持打新
        public void RspSK_MOM_FXYWWithdrawEx_ASync(bool success, int sequenceid, string body)
        {
        }

        //9.附加-查询账户可申购的新股新债
        public void RspSK_MOM_QueryNewStockInfo(string body, bool success, int sequenceid, string msg, int last)
        {
            // The raw body of every reply is logged before it is parsed.
            TraceHelper.Default.Info(body);
            IPOInfoData newData = null;
            // A failure or an empty body leaves newData null, and the event below is still sent
            // with rspData null.
            if (success && !string.IsNullOrEmpty(body))
            {
                ITPDK_XGSG iPOInfo = JsonHelper.DeserializeAppData<ITPDK_XGSG>(body);
                // Every parsed row is forwarded whatever its market. Only BJ rows are also kept in
                // the global new-stock list.
                newData = new IPOInfoData(iPOInfo);
                if (iPOInfo.Market == "BJ") //客户端只有北证
                {
                    TodayXinGuData xin = new TodayXinGuData();
                    // The exchange id is taken from the enum description of the converted row.
                    xin.exchangeId = DescriptionHelper.GetEnumFieldDescription(newData.ExchangeIDType);

                    xin.unit = newData.VolumeUnit;
                    xin.maxPrice = newData.MaxPrice;
                    xin.minPrice = newData.MinPrice;
                    xin.purchaseId = newData.SecurityID;
                    xin.name = newData.SecurityName;
                    xin.type = 5;
                    xin.minVolume = newData.MinVolume;
                    xin.maxVolume = newData.MaxVolume;
                    xin.qtyUpperLimit = newData.MaxVolume;
                    xin.AssetClassFlag = 0;
                    // Falls back to today's local date in yyyyMMdd while Global.TradingDate is
                    // empty. A row is kept only when its TradingDay equals that date and its code
                    // is not yet in the list, so repeat replies add no duplicates.
                    string tradingdate = string.IsNullOrEmpty(Global.TradingDate)
                        ? DateTime.Now.ToString("yyyyMMdd")
                        : Global.TradingDate; //获取新股时还未获得行情因此先用本日
                    if (newData.TradingDay == tradingdate && !Global.todayBSEXGList.ContainsKey(xin.purchaseId))
                        Global.todayBSEXGList.Add(xin.purchaseId, xin);
                }
            }

            // One RSP_QRY_POSITION event goes out per reply, with bIsLast set from the reply's
            // final flag.
            ManageQueryPositionResponse responce = new ManageQueryPositionResponse(AppWorkingFlowType.RSP_QRY_NEW_STOCK);
            responce.rspData = newData;
            responce.bIsLast = last == 1;
            DoSendEvent(AppWorkingFlowEventType.RSP_QRY_POSITION, responce);
            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }

        //查询新股申购额度 暂时不支持打新
        public void RspSK_MOM_FXYWTradableQtyEx(bool success, int sequenceid, string body)
        {
        }


        //10.基金申购赎回
        public void RspSK_MOM_LofEx_ASync(bool success, int sequenceid, string body)
        {
            if (!success)
            {
                TraceHelper.Default.Info("RspSK_MOM_LofEx_ASync  " + body);
            }
        }

        //22.基金申购赎回撤单
        public void RspSK_MOM_LofWithdrawEx_ASync(bool success, int sequenceid, string body)
        {
        }

        //23.基金委托可购买数量
        public void RspSK_MOM_LofTradableQtyEx(bool success, int sequenceid, string body)
        {
        }

        //11.查询客户端账户最终的IPO申购额度
        public void RspSK_MOM_QueryPSQYEx(string body, bool success, int sequenceid, string msg, int last)
        {
            // The body is logged on every reply, and logged again as an error on failure.
            TraceHelper.Default.Info(body);
            // A failure returns before QueryDone, so a failed reply does not complete this query
            // in the controller.
            if (!success)
            {
                TraceHelper.Default.Error(body);
                return;
            }

            // A quota that does not deserialise still sends the event, with ipoQuota null.
            ITPDK_PSQYInfo quota = JsonHelper.DeserializeAppData<ITPDK_PSQYInfo>(body);
            AppIpoQuotaData data = null;
            if (quota != null)
            {
                data = new AppIpoQuotaData(quota);
                data.ServerId = curStkNode.nodeId;
            }

            ManageQryTradingAccountResponse responce =
                new ManageQryTradingAccountResponse(AppWorkingFlowType.RSP_QRY_IPO_QUOTA);
            responce.ipoQuota = data;
            // bIslast is set to true on every reply, whatever last says.
            responce.bIslast = true;
            DoSendEvent(AppWorkingFlowEventType.RSP_QRY_ASSET, responce);
            if (last == 1)
            {
                stockQueryController.QueryDone(AppAssetType.RIGHT_STOCK);
            }
        }

        private string GetSecurityName(string code, string exg)
        {
            // Looks up "code.exchange" in the instrument model.
            AppInstrumentData si = securityModel.FindSecurity($"{code}.{exg}");
            if (si != null)
            {
                return si.SecurityName;
            }

            // Falls back to the bare code, so a message still names the security when the model
            // has no entry.
            return code;
        }

        private void ToastOrderStatus(char cStatus, AppToraOrderData data)
        {
            // Sends one TRADER_ORDER_EXECUTED message per status, as RSP_ORDER_INFO, keyed by
            // OrderSysID for speech. Status '3' and any unlisted status send nothing.
            string name = GetSecurityName(data.SecurityID, data.ExchangeIDStr);
            ManageTradeResponse responce = new ManageTradeResponse(AppWorkingFlowType.TRADER_ORDER_EXECUTED);
            switch (cStatus)
            {
                case '2': //已报
                    responce.ResponseMessage = name + " 委托已送达";
                    responce.toraOrder = data;
                    responce.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, responce);
                    break;

                case '4': //全部成交
                    // A full fill reports VolumeTotalOriginal as the traded amount.
                    responce.ResponseMessage = string.Format("{0} 委托已全部完成，累计成交：{1}股", name, data.VolumeTotalOriginal);
                    responce.toraOrder = data;
                    responce.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, responce);
                    break;

                case '5': //部分撤单
                    // A partial cancel reports VolumeTraded as done and VolumeTotal as withdrawn.
                    responce.ResponseMessage =
                        string.Format("{0} 委托已结束，累计成交：{1}股，撤销{2}股", name, data.VolumeTraded, data.VolumeTotal);
                    responce.toraOrder = data;
                    responce.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, responce);
                    break;

                case '6': //全部撤单

                    responce.ResponseMessage = name + " 委托已全部撤销";
                    responce.toraOrder = data;
                    responce.OrderKeyForSpeech = data.OrderSysID;
                    DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, responce);

                    break;

                case '7': //废单
                    responce.ResponseMessage = name + " 委托已被交易所拒绝";
                    responce.toraOrder = data;
                    responce.OrderKeyForSpeech = data.OrderSysID;
                    // Only the rejected status marks the response as failed. The others keep their
                    // default status.
                    responce.ResponseStatus = AppResponseStatus.FAIL;
                    DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, responce);
                    break;

                // Listed only so that it, like any other status, sends nothing.
                case '3':
                    break;
            }
        }

        /// <summary>
        /// 通知消息回调通知消息的回调暂时订阅了成交(10)  委托已报(8)
        /// </summary>
        /// <param name="nType"></param>
        /// <param name="pMsg"></param>
        public void RspSK_MOM_RtnSetFuncCallback(int nType, string pMsg)
        {
            // Order pushes: types 11 and 8 with a body are handled here, and only records whose
            // SYS_TYPE is 4 go further.
            if (nType == 11 || nType == 8)
            {
                if (!string.IsNullOrEmpty(pMsg))
                {
                    TraceHelper.Default.Info($"RspSK_MOM_RtnSetFuncCallback nType={nType} {pMsg}");

                    // A body that does not deserialise, or has no rtn, is dropped after being
                    // logged.
                    ApexRespOrderMsgMom rsp = JsonHelper.DeserializeAppData<ApexRespOrderMsgMom>(pMsg);
                    if (rsp != null)
                    {
                        if (rsp.rtn != null && rsp.rtn.SYS_TYPE == 4)
                        {
                            ManageTradeResponse manageTradeResponse = new ManageTradeResponse(AppWorkingFlowType.TRADER_PUSH_ORDER);
                            // The push type is passed to the order constructor and also stored as
                            // CancleType below.
                            AppToraOrderData data = new AppToraOrderData(rsp.rtn, nType);
                            data.NeedMergerOrder = true;
                            data.SInfo = rsp.sInfo;
                            data.IInfo = rsp.iInfo;
                            // The shareholder id comes from the per-exchange info for exchange
                            // '1', '2' or '4'. While that info is null the field keeps its
                            // constructed value.
                            if (data.ExchangeID == '1' && reqInfo != null)
                            {
                                data.ShareholderID = reqInfo.SecuAccount;
                            }

                            if (data.ExchangeID == '2' && reqSZInfo != null)
                            {
                                data.ShareholderID = reqSZInfo.SecuAccount;
                            }
                            if (data.ExchangeID == '4' && reqBJInfo != null)
                            {
                                data.ShareholderID = reqBJInfo.SecuAccount;
                            }

                            // Tagged with the node and marked as a Push-sourced order.
                            data.ServerId = curStkNode.nodeId;
                            data.CancleType = nType;
                            data.AssignToraOrderType(ToraOrderSourceType.Push);
                            data.StatusMsg = data.StatusMsg;
                            manageTradeResponse.toraOrder = data;

                            if (nType == 9)
                            {
                                if (data.OrderStatus != '6' && data.OrderStatus != '5' && data.OrderStatus != 'S')
                                {
                                    ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.TRADER_ORDER_EXECUTED);
                                    response.ResponseMessage = "撤单：" + data.StatusMsg;
                                    response.ResponseStatus = AppResponseStatus.FAIL;
                                    response.toraOrderAction = new AppToraOrderData();
                                    DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, response);
                                    return;
                                }
                            }
                            
                            // InsertTime is normalised only when present, so an empty time stays
                            // as the constructor left it.
                            if (!string.IsNullOrEmpty(data.InsertTime))
                            {
                                data.InsertTime = MergerTime(data.InsertTime);
                            }

                            // Pushes whose SBJG is 3 are also written to the error-trade log.
                            if (rsp.rtn.SBJG == 3)
                            {
                                var otm = new ManageLogResponse(AppWorkingFlowType.LOG_ERROR_TRADE);
                                otm.ErrorTradeLog = new ErrorTradeLog(data);
                               AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WRITE_LOG, otm);
                            }

                            // The status message is sent first, then the full order event. Both go
                            // out as RSP_ORDER_INFO.
                            ToastOrderStatus(data.OrderStatus, data);
                            DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, manageTradeResponse);
                        }
                    }
                }
            }

            //8.1 查询账户委托（订单表）手机APP 来源标识过滤参数-1：柜台app
            if (nType == 9)
            {
                // Type 9 pushes are marked FormAPEXCancleOrder. A push with status 'S' ends with a
                // failed cancel message carrying StatusMsg and sends no order event.
                if (!string.IsNullOrEmpty(pMsg))
                {
                    TraceHelper.Default.Info($"RspSK_MOM_RtnSetFuncCallback nType={nType} {pMsg}");
                    // Parsed independently of the branch above, with the same SYS_TYPE 4 filter.
                    ApexRespOrderMsgMom rsp = JsonHelper.DeserializeAppData<ApexRespOrderMsgMom>(pMsg);
                    if (rsp != null)
                    {
                        if (rsp.rtn != null && rsp.rtn.SYS_TYPE == 4)
                        {
                            ManageTradeResponse manageTradeResponse =
                                new ManageTradeResponse(AppWorkingFlowType.TRADER_PUSH_ORDER);
                            AppToraOrderData data = new AppToraOrderData(rsp.rtn, nType);
                            data.NeedMergerOrder = true;
                            data.SInfo = rsp.sInfo;
                            // This branch sets shareholder ids only for exchanges '1' and '2', and
                            // it copies no IInfo.
                            if (data.ExchangeID == '1' && reqInfo != null)
                            {
                                data.ShareholderID = reqInfo.SecuAccount;
                            }

                            if (data.ExchangeID == '2' && reqSZInfo != null)
                            {
                                data.ShareholderID = reqSZInfo.SecuAccount;
                            }

                            // CancleType records the push type here too.
                            data.FormAPEXCancleOrder = true;
                            data.ServerId = curStkNode.nodeId;
                            data.CancleType = nType;
                            data.AssignToraOrderType(ToraOrderSourceType.Push);
                            manageTradeResponse.toraOrder = data;

                            // Status 'S' reports a failed cancel with an empty order action, and
                            // returns before the order event.
                            if (nType == 9 && data.OrderStatus == 'S')
                            {
                                ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.TRADER_ORDER_EXECUTED);
                                response.ResponseMessage = "撤单：" + data.StatusMsg;
                                response.ResponseStatus = AppResponseStatus.FAIL;
                                response.toraOrderAction = new AppToraOrderData();
                                DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, response);
                                return;
                            }

                            if (!string.IsNullOrEmpty(data.InsertTime))
                            {
                                data.InsertTime = MergerTime(data.InsertTime);
                            }

                            // Sent as RSP_ORDER_INFO. This branch sends no status message.
                            DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, manageTradeResponse);
                        }
                    }
                }
            }

            //9.2 查询账户成交（可以用于账户流水，做逆回购）手机APP
            if (nType == 10)
            {
                // Trade pushes: each SYS_TYPE 4 record is sent as a TRADER_PUSH_TRADE event, and
                // then a refresh of that security's position follows.
                if (!string.IsNullOrEmpty(pMsg))
                {
                    ApexRespTradeMsgMom rsp = JsonHelper.DeserializeAppData<ApexRespTradeMsgMom>(pMsg);
                    if (rsp != null)
                    {
                        // Records with another SYS_TYPE are dropped without logging.
                        if (rsp.rtn != null && rsp.rtn.SYS_TYPE == 4)
                        {
                            ManageTradeResponse manageTradeResponse =
                                new ManageTradeResponse(AppWorkingFlowType.TRADER_PUSH_TRADE);
                            AppCommonFillData data = new AppCommonFillData(rsp.rtn);
                            data.ServerId = curStkNode.nodeId;
                            // TradeTime is normalised with MergerTime, as in the trade query path.
                            data.TradeTime = MergerTime(data.TradeTime);
                            data.AssignToraTradeSource(ToraOrderSourceType.Push);
                            manageTradeResponse.toraTrade = data;
                            // The shareholder id is set after the data goes into the response but
                            // before the event is sent, so the event carries it.
                            if (data.ExchangeId == '1' && reqInfo != null)
                            {
                                data.ShareHolderId = reqInfo.SecuAccount;
                            }

                            if (data.ExchangeId == '2' && reqSZInfo != null)
                            {
                                data.ShareHolderId = reqSZInfo.SecuAccount;
                            }

                            if (data.ExchangeId == '4' && reqBJInfo != null)
                            {
                                data.ShareHolderId = reqBJInfo.SecuAccount;
                            }

                            // Sent as RSP_ORDER_INFO, the same event type used for order pushes.
                            DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, manageTradeResponse);

                            // Once the first position paging has ended, each trade triggers an
                            // immediate single-security position query. Before that the trade is
                            // parked in tempTradeMsgs, which QueryTempTradePosition replays.
                            if (qryPositionDone)
                            {
                                TraceHelper.Default.Info($"成交推送 qryPositionDone={qryPositionDone} {pMsg}");
                                QueryPosition(rsp.rtn.GDH, rsp.rtn.JYS, rsp.rtn.ZQDM);
                            }
                            else
                            {
                                TraceHelper.Default.Info($"成交推送 qryPositionDone={qryPositionDone} {pMsg}");
                                // The whole push record is kept, because its GDH, JYS and ZQDM are
                                // what the later position query needs.
                                tempTradeMsgs.Add(rsp.rtn);
                            }
                        }
                    }
                }
            }
        }

        public void RspSK_MOM_RtnSetMsgCallback(int type, string pMsg)
        {
            // Only type 14 messages with a body are read.
            if (type == 14)
            {
                if (!string.IsNullOrEmpty(pMsg))
                {
                    ApesRespMsgMom rsp = JsonHelper.DeserializeAppData<ApesRespMsgMom>(pMsg);
                    if (rsp != null)
                    {
                        // Only a negative RETCODE acts. The user gets a failed order message with
                        // RETNOTE, and an error-trade log entry is written.
                        if (rsp.rtn != null && rsp.rtn.RETCODE < 0)
                        {
                            ManageTradeResponse manageTradeResponse =
                                new ManageTradeResponse(AppWorkingFlowType.TRADER_ORDER_EXECUTED);
                            manageTradeResponse.ResponseMessage = "委托失败：" + rsp.rtn.RETNOTE;
                            manageTradeResponse.ResponseStatus = AppResponseStatus.FAIL;
                            manageTradeResponse.toraOrderAction = new AppToraOrderData();
                            DoSendEvent(AppWorkingFlowEventType.RSP_ORDER_INFO, manageTradeResponse);

                            // The log entry is built from the whole message, with KHH used as both
                            // the account id and the investor id.
                            var otm = new ManageLogResponse(AppWorkingFlowType.LOG_ERROR_TRADE);
                            var data = new AppToraOrderData(rsp);
                            data.SInfo = rsp.sInfo;
                            data.IInfo = rsp.iInfo;
                            // KHH fills both ids because the message carries no separate investor
                            // id.
                            data.AccountID = rsp.rtn.KHH;
                            data.InvestorID = rsp.rtn.KHH;
                            otm.ErrorTradeLog = new ErrorTradeLog(data);
                           AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.WRITE_LOG, otm);
                        }
                    }
                }
            }
        }

        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            // Forwards to AppProxyHandler. Some methods here call AppProxyHandler directly, with
            // the same effect.
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        /// <summary>
        /// 初始化——智能柜子
        /// </summary>
        public void RspSK_MOMALGO_InitUser(bool success, int sequenceid, string msg)
        {
            // The result is stored on the current stock node even on failure, as false. With no
            // current node it is only logged.
            if (MtpNodeManger.Dft.CurSTKNode != null)
            {
                MtpNodeManger.Dft.CurSTKNode.isMOMAlgoInit = success;
            }
            else
            {
                TraceHelper.Default.Info("MtpNodeManger.Dft.CurSTKNode = null");
            }
            TraceHelper.Default.Info($"MOMALGO_InitUser {success} {msg}");

            // Only a successful init sends a LOGGING event of type RSP_SK_ALGO_LOGIN. A failure is
            // only logged above.
            if (success)
            {
                var manageLoginResponse = new ManageLoginResponse(AppWorkingFlowType.RSP_SK_ALGO_LOGIN);
                manageLoginResponse.apiLoginType = ApiLoginType.MOMALGO_USER_INIT;
                if (success)
                {
                    manageLoginResponse.ResponseMessage = "MOM-普通策略登录成功";
                    TraceHelper.Default.Info("MOM-普通策略登录成功");
                    manageLoginResponse.ResponseStatus = AppResponseStatus.SUCCESS;
                }
                else
                {
                    manageLoginResponse.ResponseStatus = AppResponseStatus.FAIL;
                    manageLoginResponse.ResponseMessage = "MOM-" + msg;
                    TraceHelper.Default.Info("OnSkLoginStock MOM-" + msg);
                }

                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.LOGGING, manageLoginResponse);
            }
        }

        /// <summary>
        /// 添加网格交易策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S01_AddGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Each grid operation reply becomes a ManageSkS15Response typed for its operation. It
            // carries the caller's sequence id, success and message, and the grid id in both
            // GridTradeID and Id, and is sent as RSP_SK_S15_TRADE.
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.STG_ORDER_S15_ADD);
            response.OprtSequenceId = sequenceid;
            response.GridTradeID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S15_TRADE, response);
        }

        /// <summary>
        /// 修改网格交易策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S01_UptGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Update reply, forwarded like the add reply with type STG_ORDER_S15_UPDATA.
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.STG_ORDER_S15_UPDATA);
            response.OprtSequenceId = sequenceid;
            response.GridTradeID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S15_TRADE, response);
        }

        /// <summary>
        /// 删除网格交易策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S01_DelGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Delete reply, forwarded like the add reply with type STG_ORDER_S15_CANCEL.
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.STG_ORDER_S15_CANCEL);
            response.OprtSequenceId = sequenceid;
            response.GridTradeID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S15_TRADE, response);
        }

        /// <summary>
        /// 查询网格交易策略响应
        /// </summary>
        /// <param name="para"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_MOMALGO_S01_QryGridTrade(IntPtr para, bool success, int sequenceid, string msg, bool last)
        {
        }

        // <summary>
        /// 开始网格交易策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S01_RunGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Run reply, forwarded like the add reply with type STG_ORDER_S15_RUN.
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.STG_ORDER_S15_RUN);
            response.OprtSequenceId = sequenceid;
            response.GridTradeID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S15_TRADE, response);
        }

        /// <summary>
        /// 停止网格交易策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S01_StopGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // Stop reply, forwarded like the add reply with type STG_ORDER_S15_STOP.
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.STG_ORDER_S15_STOP);
            response.OprtSequenceId = sequenceid;
            response.GridTradeID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S15_TRADE, response);
        }

        /// <summary>
        /// 结束网格交易策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S01_EndGridTrade(string id, bool success, int sequenceid, string msg)
        {
            // End reply, forwarded like the add reply with type STG_ORDER_S15_END.
            ManageSkS15Response response = new ManageSkS15Response(AppWorkingFlowType.STG_ORDER_S15_END);
            response.OprtSequenceId = sequenceid;
            response.GridTradeID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S15_TRADE, response);
        }

        /// <summary>
        /// 添加并运行网格交易策略
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S01_AddAndRunGridTrade(string id, bool success, int sequenceid, string msg)
        {
        }

        /// <summary>
        /// 网格交易回报响应
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_MOMALGO_S01_RTNGridTradeStatus(IntPtr para)
        {
            // Unpacks the pushed native struct. When no value comes back the report is dropped
            // without logging.
            stMomGridTrade? reportData = APIMarshalHelper.DePackageApiStruct<stMomGridTrade>(para);
            if (!reportData.HasValue)
            {
                return;
            }

            // The grid struct is converted into the record type that S15 listeners receive.
            BelsaRioRecordData tradeData = new BelsaRioRecordData(reportData.Value);
            if (MtpNodeManger.Dft.CurSTKNode != null)
            {
                // The node is set to the current stock node's id string when one exists. Otherwise
                // it keeps what the conversion gave.
                tradeData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr; // 策略节点(私有)
            }

            // cusReqInfo is the JSON that MOMALGO_S01_HandleGridTrade embedded. AccountId fills
            // the user, account and investor ids, and SecuAccount the shareholder id. If it does
            // not deserialise, those fields keep their converted values.
            ITPDK_CusReqInfo cus =
                JsonHelper.DeserializeAppData<ITPDK_CusReqInfo>(reportData.Value.cusReqInfo);
            if (cus != null)
            {
                tradeData.szUserID = cus.AccountId; // user id
                tradeData.szAccountID = cus.AccountId;
                tradeData.szInvestorID = cus.AccountId;
                tradeData.szShareholderID = cus.SecuAccount;
            }

            // Sent as an S15STATUS response through RSP_SK_S15_TRADE.
            var manageLoginResponse = new ManageSkS15Response(AppWorkingFlowType.S15STATUS);
            manageLoginResponse.mOrderData = tradeData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S15_TRADE, manageLoginResponse);
        }

        /// <summary>
        /// 添加TWAP策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_AddTwap(string id, bool success, int sequenceid, string msg)
        {
            // Each TWAP reply becomes a ManageSkS05Response with the combined order id in
            // s5CombOrderID and Id, sent as RSP_SK_S05_TRADE.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_ADD);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 修改TWAP策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_UptTwap(string id, bool success, int sequenceid, string msg)
        {
            // Update reply, forwarded like the add reply with type STG_ORDER_S02_UPDATE.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_UPDATE);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 删除TWAP策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_DelTwap(string id, bool success, int sequenceid, string msg)
        {
            // Delete reply, forwarded like the add reply with type STG_ORDER_S02_CANCEL.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_CANCEL);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 查询TWAP策略响应
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_MOMALGO_S02_QryTwap(stMomTwap comborder, bool success, int sequenceid, string msg, bool last)
        {
        }

        // <summary>
        /// 开始TWAP策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_RunTwap(string id, bool success, int sequenceid, string msg)
        {
            // Run reply, forwarded like the add reply with type STG_ORDER_S02_RUN.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_RUN);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 停止TWAP策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_StopTwap(string id, bool success, int sequenceid, string msg)
        {
            // Stop reply, forwarded like the add reply with type STG_ORDER_S02_STOP.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_STOP);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 结束TWAP策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_EndTwap(string id, bool success, int sequenceid, string msg)
        {
            // End reply, forwarded like the add reply with type STG_ORDER_S02_END.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_END);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 添加并运行TWAP策略
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_AddAndRunTwap(string id, bool success, int sequenceid, string msg)
        {
            // This add-and-run reply answers ADD in MOMALGO_S02_HandleTwap. It uses the same
            // STG_ORDER_S02_ADD type as a plain add, so listeners cannot tell the two apart by
            // type.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_ADD);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// TWAP策略回报响应
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_MOMALGO_S02_RTNTwapStatus(IntPtr para)
        {
            // Unpacks the pushed TWAP struct. When no value comes back the report is dropped.
            stMomTwap? reportData = APIMarshalHelper.DePackageApiStruct<stMomTwap>(para);
            if (!reportData.HasValue)
            {
                return;
            }

            // Converted into the same S05CombOrderData that the strategy handlers take as input.
            S05CombOrderData s05CombOrderData = new S05CombOrderData(reportData.Value);
            if (MtpNodeManger.Dft.CurSTKNode != null)
            {
                s05CombOrderData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr; // 策略节点(私有)
            }

            // Decodes the request info that MOMALGO_S02_HandleTwap embedded. AccountId also fills
            // SZAccountID, and SecuAccount the shareholder id.
            ITPDK_CusReqInfo cus =
                JsonHelper.DeserializeAppData<ITPDK_CusReqInfo>(reportData.Value.cusReqInfo);
            if (cus != null)
            {
                s05CombOrderData.UserID = cus.AccountId; // user id
                s05CombOrderData.AccountID = cus.AccountId;
                s05CombOrderData.InvestorID = cus.AccountId;
                s05CombOrderData.SZAccountID = cus.AccountId;
                s05CombOrderData.ShareHolderID = cus.SecuAccount;
            }

            // Sent as an S05STATUS response, the same type used for TwapPlus and POV reports.
            var manageLoginResponse = new ManageSkS05Response(AppWorkingFlowType.S05STATUS);
            manageLoginResponse.mOrderData = s05CombOrderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, manageLoginResponse);
        }

        /// <summary>
        /// 添加TWAPPlus策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_AddTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // TwapPlus add reply, forwarded with the same STG_ORDER_S02_ADD type as plain TWAP.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_ADD);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 修改TWAPPlus策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_UptTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // TwapPlus update reply, typed STG_ORDER_S02_UPDATE like plain TWAP.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_UPDATE);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 删除TWAPPlus策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_DelTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // TwapPlus delete reply, typed STG_ORDER_S02_CANCEL like plain TWAP.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_CANCEL);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 查询TWAPPlus策略响应
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_MOMALGO_S02_QryTwapPlus(stMomTwapPlus comborder, bool success, int sequenceid, string msg,
            bool last)
        {
        }

        // <summary>
        /// 开始TWAPPlus策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_RunTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // TwapPlus run reply, typed STG_ORDER_S02_RUN like plain TWAP.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_RUN);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 停止TWAPPlus策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_StopTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // TwapPlus stop reply, typed STG_ORDER_S02_STOP like plain TWAP.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_STOP);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 结束TWAPPlus策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_EndTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // TwapPlus end reply, typed STG_ORDER_S02_END like plain TWAP.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_END);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 添加并运行TWAPPlus策略
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_AddAndRunTwapPlus(string id, bool success, int sequenceid, string msg)
        {
            // Answers ADD in MOMALGO_S02_HandleTwapAdd, again as STG_ORDER_S02_ADD.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_ADD);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// TWAPPlus策略回报响应
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_MOMALGO_S02_RTNTwapPlusStatus(IntPtr para)
        {
            // Unpacks the pushed TwapPlus struct. When no value comes back the report is dropped.
            stMomTwapPlus? reportData = APIMarshalHelper.DePackageApiStruct<stMomTwapPlus>(para);
            if (!reportData.HasValue)
            {
                return;
            }

            // A TwapPlus report becomes the same S05CombOrderData as a plain TWAP report.
            S05CombOrderData s05CombOrderData = new S05CombOrderData(reportData.Value);
            if (MtpNodeManger.Dft.CurSTKNode != null)
            {
                s05CombOrderData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr; // 策略节点(私有)
            }

            // The embedded request info fills the account and shareholder ids, as in the TWAP
            // report handler.
            ITPDK_CusReqInfo cus =
                JsonHelper.DeserializeAppData<ITPDK_CusReqInfo>(reportData.Value.cusReqInfo);
            if (cus != null)
            {
                s05CombOrderData.UserID = cus.AccountId; // user id
                s05CombOrderData.AccountID = cus.AccountId;
                s05CombOrderData.InvestorID = cus.AccountId;
                s05CombOrderData.SZAccountID = cus.AccountId;
                s05CombOrderData.ShareHolderID = cus.SecuAccount;
            }

            var manageLoginResponse = new ManageSkS05Response(AppWorkingFlowType.S05STATUS);
            manageLoginResponse.mOrderData = s05CombOrderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, manageLoginResponse);
        }

        /// <summary>
        /// 添加POV策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_AddTpov(string id, bool success, int sequenceid, string msg)
        {
            // POV add reply, forwarded with the same STG_ORDER_S02_ADD type as TWAP.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_ADD);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 修改POV策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_UptTpov(string id, bool success, int sequenceid, string msg)
        {
            // POV update reply, typed STG_ORDER_S02_UPDATE.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_UPDATE);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 删除POV策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_DelTpov(string id, bool success, int sequenceid, string msg)
        {
            // POV delete reply, typed STG_ORDER_S02_CANCEL.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_CANCEL);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 查询POV策略响应
        /// </summary>
        /// <param name="comborder"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        /// <param name="last"></param>
        public void RspSK_MOMALGO_S02_QryTpov(stMomTpov comborder, bool success, int sequenceid, string msg, bool last)
        {
        }

        // <summary>
        /// 开始POV策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_RunTpov(string id, bool success, int sequenceid, string msg)
        {
            // POV run reply, typed STG_ORDER_S02_RUN.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_RUN);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 停止POV策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_StopTpov(string id, bool success, int sequenceid, string msg)
        {
            // POV stop reply, typed STG_ORDER_S02_STOP.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_STOP);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 结束POV策略响应
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_EndTpov(string id, bool success, int sequenceid, string msg)
        {
            // POV end reply, typed STG_ORDER_S02_END.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_END);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// 添加并运行POV策略
        /// </summary>
        /// <param name="id"></param>
        /// <param name="success"></param>
        /// <param name="sequenceid"></param>
        /// <param name="msg"></param>
        public void RspSK_MOMALGO_S02_AddAndRunTpov(string id, bool success, int sequenceid, string msg)
        {
            // Answers ADD in MOMALGO_S02_HandlePOV, again as STG_ORDER_S02_ADD.
            ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.STG_ORDER_S02_ADD);
            response.OprtSequenceId = sequenceid;
            response.s5CombOrderID = id;
            response.OprtSuccess = success;
            response.OprtErrMsg = msg;
            response.Id = id;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, response);
        }

        /// <summary>
        /// POV策略回报响应
        /// </summary>
        /// <param name="para"></param>
        public void RtnSK_MOMALGO_S02_RTNTpovStatus(IntPtr para)
        {
            // Unpacks the pushed POV struct. When no value comes back the report is dropped.
            stMomTpov? reportData = APIMarshalHelper.DePackageApiStruct<stMomTpov>(para);
            if (!reportData.HasValue)
            {
                return;
            }

            // A POV report becomes the same S05CombOrderData as the TWAP reports.
            S05CombOrderData s05CombOrderData = new S05CombOrderData(reportData.Value);
            if (MtpNodeManger.Dft.CurSTKNode != null)
            {
                s05CombOrderData.szNode = MtpNodeManger.Dft.CurSTKNode.nodeIdStr; // 策略节点(私有)
            }

            // The embedded request info fills the user, account, investor, SZ account and
            // shareholder ids when it deserialises.
            ITPDK_CusReqInfo cus =
                JsonHelper.DeserializeAppData<ITPDK_CusReqInfo>(reportData.Value.cusReqInfo);
            if (cus != null)
            {
                s05CombOrderData.UserID = cus.AccountId; // user id
                s05CombOrderData.AccountID = cus.AccountId;
                s05CombOrderData.InvestorID = cus.AccountId;
                s05CombOrderData.SZAccountID = cus.AccountId;
                s05CombOrderData.ShareHolderID = cus.SecuAccount;
            }

            // Sent as S05STATUS, so listeners see POV, TWAP and TwapPlus reports through one event
            // type.
            var manageLoginResponse = new ManageSkS05Response(AppWorkingFlowType.S05STATUS);
            manageLoginResponse.mOrderData = s05CombOrderData;
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RSP_SK_S05_TRADE, manageLoginResponse);
        }
    }
}
