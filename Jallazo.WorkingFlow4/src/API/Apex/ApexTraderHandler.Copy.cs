/*
 * Logs in to the Apex trading API, loads the account's starting data, places and cancels orders,
 * and turns the API's replies into application events. Login sets up the library and builds two
 * request contexts, one for "SH" and one for any other market. On success it registers the
 * callbacks and runs a fixed chain: QryInitData, then QryTodayData, then orders, trades and ETF
 * data. Every result is wrapped in an AppResponse and sent through DoSendEvent to
 * AppProxyHandler.Instance. The order and cancel methods only submit requests; their outcomes
 * arrive later on the registered callbacks, which emit the same kinds of events.
 */
using ITPDKWrapper;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Services.Match.CommissionCalculate;
using Jallazo.Common.Services.Trader;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace Jallazo.WorkingFlow4.API.Apex
{
    /// <summary>
    /// Every public method except Login needs a successful Login first, because reqInfo, reqSZInfo
    /// and stockQueryController are only assigned there.
    /// </summary>
    public class ApexTraderHandler
    {
        #region Private fields

        /// <summary>
        /// Set true on a successful login and false on init failure or on a dropped connection;
        /// nothing shown in this class reads it.
        /// </summary>
        private bool isConnected = false;
        /// <summary>
        /// Supplies the nodeId that is stamped as ServerId on every position, asset, order and
        /// trade record this handler emits.
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem node;
        /// <summary>
        /// Request context used whenever the market string equals "SH". After QryInitData it holds
        /// that market's account id and shareholder account.
        /// </summary>
        ITPDK_CusReqInfo reqInfo;
        /// <summary>
        /// Request context used for every market string other than "SH", so an unexpected value is
        /// routed here.
        /// </summary>
        ITPDK_CusReqInfo reqSZInfo;
        InputOrderController orderInputController;
        ApiQueryController stockQueryController;
        /// <summary>
        /// Key passed to both the trade login and the customer node query, so both calls use the
        /// same value.
        /// </summary>
        string lpKeyName = "A5_RS_156";
        string LOGINID = "";
        string LOGINPWD = "";
        /// <summary>
        /// Becomes true only after both the position and the asset queries in QryTodayData succeed.
        /// QryTradingAccount does nothing until then.
        /// </summary>
        bool initFinshed = false;
        /// <summary>
        /// Shared buffer that SECITPDK_GetLastError fills on every failure path. All query and
        /// order methods reuse it, so its text belongs to the most recent error.
        /// </summary>
        System.Text.StringBuilder qpexstringBuilder = new System.Text.StringBuilder(1024);
        bool firstLogin = true;
        /// <summary>
        /// Lets ConnEventCallback report a dropped connection only once. It is cleared on the first
        /// drop and set again by the next successful Login.
        /// </summary>
        bool NoneReqLogout = true;
        /// <summary>
        /// The callback delegates are kept in fields so they stay referenced for the handler's
        /// lifetime after being registered with itpdk.
        /// </summary>
        itpdk.AsyncCallback ac;
        itpdk.MessageCallback ac2;
        itpdk.ConnEventCallback connectionCallBack;
        /// <summary>
        /// Stores the broker type given to Login; within this class it is only written.
        /// </summary>
        int BrokderType = 0;

        #endregion Private fields
        #region Private methods


        #endregion Private methods
        #region Internal methods
        public ApexTraderHandler()
        {

        }
        /// <summary>
        /// Builds one ManageLoginResponse and always sends it once: either early when SECITPDK_Init
        /// fails, or at the end after the login attempt. On success the initial data queries run
        /// synchronously before that event is sent. As a result, position and asset events reach
        /// listeners before the login-success event.
        /// </summary>
        public void Login(StandardAuthResponse_MarketItem_SelectedMarketItem _node, int brokderType)
        {
            node = _node;
            var manageLoginResponse = new ManageLoginResponse(Jallazo.Common.AppWorkingFlowType.ApplicationApiLogin);
            manageLoginResponse.apiLoginType = Common.ApiLoginType.AdminManual;
            manageLoginResponse.Node = node;
            manageLoginResponse.IsAPex = true;
            manageLoginResponse.BrokderType = brokderType;
            manageLoginResponse.guiyuan = _node.guiyuan;
            manageLoginResponse.apexpwd = _node.passWord;
            BrokderType = brokderType;
            // A broker type of 6 selects the first display name; any other value selects the
            // second. The name only prefixes the messages in the login response.
            var apexSourceName = brokderType == 6 ? "MOM外网仿真" : "MOM内网仿真";
            //log
            itpdk.SECITPDK_SetLogPath("");
            itpdk.SECITPDK_SetProfilePath(@"cef\toraapis\apex\");
            itpdk.SECITPDK_SetAutoReconnect(false);
            // If Init fails, no login is attempted. The handler sends a failed login event and
            // returns, leaving reqInfo and reqSZInfo unassigned.
            if (!itpdk.SECITPDK_Init(5246))
            {
                isConnected = false;
                TraceHelper.Default.Info($"Apex交易API初始化失败");
                manageLoginResponse.ResponseStatus = AppResponseStatus.Failed;
                manageLoginResponse.ResponseMessage = $"{apexSourceName}-登录失败,原因:Apex交易API初始化失败";
                DoSendEvent(AppWorkingFlowEventType.TraderLoginEvent, manageLoginResponse);
                return;
            }
            LOGINID = _node.guiyuan;
            LOGINPWD = _node.passWord;
            itpdk.SECITPDK_SetWriteLog(true);
            itpdk.SECITPDK_SetWTFS("64");
            //设置本机信息
            System.Text.StringBuilder verbuf = new System.Text.StringBuilder();
            itpdk.SECITPDK_GetVersion(verbuf);
            TraceHelper.Default.Info($"Apex交易API版本号{verbuf.ToString()}");
            itpdk.SECITPDK_SetNode(TerminalInfoManager.Default.GetLocalApexDeviceInfo(AppAssetType.Stock));
            // The two contexts start with different account ids, tradeAccount and guiyuan, but
            // share the login id and password. QryInitData later overwrites both account ids from
            // the shareholder list.
            reqInfo = new ITPDK_CusReqInfo();
            reqInfo.AccountId = _node.tradeAccount;
            reqInfo.DevelCode = "starpc";
            reqInfo.TYPE = 1;
            reqInfo.LOGINID = LOGINID;
            reqInfo.LOGINPWD = LOGINPWD;
            reqInfo.ZHBH = 0;

            reqSZInfo = new ITPDK_CusReqInfo();
            reqSZInfo.AccountId = _node.guiyuan;
            reqSZInfo.DevelCode = "starpc";
            reqSZInfo.TYPE = 1;
            reqSZInfo.LOGINID = LOGINID;
            reqSZInfo.LOGINPWD = LOGINPWD;
            reqSZInfo.ZHBH = 0;

            // The delegates are created before the login call but registered with itpdk only if
            // the login succeeds.
            ac = new itpdk.AsyncCallback(SECITPDK_SetFuncCallback2);
            ac2 = new itpdk.MessageCallback(SECITPDK_SetFuncCallback);
            connectionCallBack = new itpdk.ConnEventCallback(ConnEventCallback);

            // Cleared before the outcome is known, so it is false after any login attempt that got
            // past Init.
            firstLogin = false;
            // The login counts as successful only for a return value above zero; zero or negative
            // takes the failure branch.
            if (itpdk.SECITPDK_TradeLoginEx(lpKeyName, reqInfo) > 0)//connectionId 
            {
                isConnected = true;
                NoneReqLogout = true;
                TraceHelper.Default.Info($"Apex交易登录成功");
                manageLoginResponse.ResponseStatus = AppResponseStatus.Success;
                manageLoginResponse.Node = node;
                manageLoginResponse.ResponseMessage = $"{apexSourceName}-普通账户登录成功";
                Global.LoginApexSys = true;
                // The query controller is created only here. Methods that call
                // stockQueryController.QueryDone therefore need a prior successful login.
                stockQueryController = new ApiQueryController();
                stockQueryController.BindApexTraderInstance(this);
                itpdk.SECITPDK_SetFuncCallback(ac);
                itpdk.SECITPDK_SetMsgCallback(ac2);
                itpdk.SECITPDK_SetConnEventCallback(connectionCallBack);
                Global.LoginedStockUserId = reqInfo.AccountId;
                // Runs the whole initial query chain on this thread before the login event below
                // is sent.
                QryInitData();
            }
            else
            {
                // The failure message combines the numeric error code with the text written into
                // the shared buffer.
                long dwRc = itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易登录失败");
                manageLoginResponse.ResponseStatus = AppResponseStatus.Failed;
                manageLoginResponse.ResponseMessage = $"{apexSourceName}-登录失败,原因:{dwRc},{Prs}";
                Global.LoginApexSys = false;
            }
            DoSendEvent(AppWorkingFlowEventType.TraderLoginEvent, manageLoginResponse);
        }
        /// <summary>
        /// Logs out with reqInfo.AccountId. After QryInitData this is the account id taken from the
        /// SH shareholder entry, not the original tradeAccount.
        /// </summary>
        public void ExitTraderApi()
        {
            itpdk.SECITPDK_TradeLogout(reqInfo.AccountId);
            Global.LoginApexSys = false; // 全局状态变量

        }
        /// <summary>
        /// ETF信息查询
        /// </summary>
        private void QryETFFundData()
        {
            // The stored ETF lists are cleared only when the query returns at least one fund, so
            // an empty or failed query keeps the earlier data. Each fund triggers its own detail
            // query. The isLast flag is true only for the final fund: with 3 funds, only i == 2
            // passes true.
            var lst = new ETFXXVector();
            if (itpdk.SECITPDK_QueryALLETFXXEx(reqInfo, "", "", "", lst) >= 0)
            {
                if (lst.Count > 0)
                {
                    TempDataCollection.ClearETFFile();
                    TempDataCollection.ClearETFFileDeatil();
                }
                for (int i = 0; i < lst.Count; i++)
                {
                    var data = lst[i];
                    TempDataCollection.RtnEtfFile(new AppEtfInstrumentData(data), i == lst.Count - 1);
                    QryETFFundDetailData(data.FundCode, i == lst.Count - 1);
                }
            }
            else
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询ETF失败,msg={qpexstringBuilder.ToString()}");
            }
        }
        /// <summary>
        /// ETF详情
        /// </summary>
        /// <param name="jjdm"></param>
        /// <param name="isLast"></param>
        private void QryETFFundDetailData(string jjdm, bool isLast)
        {
            var lst = new ETFMXVector();
            // Every basket row of a fund receives the same isLast value. All rows of the final
            // fund are flagged true, not only its last row.
            if (itpdk.SECITPDK_QueryETFShareEx(reqInfo, jjdm, lst) >= 0)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    TempDataCollection.RtnEtfBasket(new AppEtfBasketData(lst[i]), isLast);
                }
            }
            else
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询ETF明细失败,msg={qpexstringBuilder.ToString()}");
            }
        }
        /// <summary>
        /// 登录成功后，初始化数据
        /// </summary>
        private void QryInitData()
        {
            #region 客户节点信息
            var nodelist = new KHJDVector();
            if (itpdk.SECITPDK_QueryCusNodeinfo(lpKeyName, reqInfo.AccountId, nodelist) > 0)
            {
                TraceHelper.Default.Info($"Apex交易查询客户节点成功");
            }
            else
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询客户节点失败,msg={qpexstringBuilder.ToString()}");
                return;
            }
            #endregion
            #region 股东号对应账户号
            var gdhlist = new GDHVector();
            if (itpdk.SECITPDK_QueryAccInfoEx(reqInfo, gdhlist) >= 0)
            {
                if (gdhlist.Count > 0)
                {
                    // If several entries share a market, the last one in the list wins. Entries
                    // for markets other than SH and SZ are ignored. An empty list leaves both
                    // contexts unchanged but still continues to QryTodayData.
                    foreach (var qg in gdhlist)
                    {
                        if (qg.Market == "SH")
                        {
                            reqInfo.AccountId = qg.AccountId;
                            reqInfo.SecuAccount = qg.SecuAccount;
                        }
                        else if (qg.Market == "SZ")
                        {
                            reqSZInfo.AccountId = qg.AccountId;
                            reqSZInfo.SecuAccount = qg.SecuAccount;

                        }
                    }
                }
                QryTodayData();
            }
            else
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询客户节点失败,msg={qpexstringBuilder.ToString()}");
            }
            #endregion
        }
        /// <summary>
        /// Positions are queried first and assets second. initFinshed is set, and orders, trades
        /// and ETF data are loaded, only if both succeed. A failure at either step logs the error
        /// and ends the chain there.
        /// </summary>
        private void QryTodayData()
        {

            #region MyRegion
            var zqglist = new ZQGLVector();
            if (itpdk.SECITPDK_QueryPositionsEx(reqInfo, 0, 10000, 0, "", "", "", 1, zqglist, "") >= 0)
            {
                TraceHelper.Default.Info($"Apex交易查询持仓成功");
                MegeHoldingData(zqglist);
                var zjzhlist = new ZJZHVector();
                if (itpdk.SECITPDK_QueryFundInfoEx(reqInfo, zjzhlist) >= 0)
                {
                    TraceHelper.Default.Info($"Apex交易查询资产成功");
                    MegeHoldingData(zjzhlist);
                    // Set before the order, trade and ETF queries, so QryTradingAccount is allowed
                    // even if those later queries fail.
                    initFinshed = true;
                    QryTodayOrder();
                    QryTodayTrade();
                    QryETFFundData();

                }
                else
                {
                    itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                    string Prs = qpexstringBuilder.ToString();
                    TraceHelper.Default.Info($"Apex交易查询资产失败,msg={qpexstringBuilder.ToString()}");
                }
            }
            else
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询持仓失败,msg={qpexstringBuilder.ToString()}");
            }
            #endregion
        }

        private void QryTodayTrade()
        {
            var cjlist = new SSCJVector();
            // Sets the today-trade flag whenever the query succeeds, even if it returns no rows.
            // Rows with a MatchQty of zero or less are skipped. Each remaining trade gets the node
            // id, a time normalized by MergerTime, and the OnLogon source.
            if (itpdk.SECITPDK_QueryMatchsEx(reqInfo, 1, 1, 0, 1, "", "", 0, cjlist) >= 0)
            {
                Global.StockTodayQryFlag.trade = true;
                List<ITPDK_SSCJ> lstcj = cjlist.ToList();
                for (int i = 0; i < lstcj.Count; i++)
                {
                    var cj = lstcj[i];
                    if (cj.MatchQty > 0)
                    {
                        var logger = new ManageTradeResponse(Jallazo.Common.AppWorkingFlowType.ApplicationTradeReturn);
                        var tradeTrades = new AppCommonFillData(cj);
                        tradeTrades.ServerId = node.nodeId;
                        tradeTrades.TradeTime = MergerTime(tradeTrades.TradeTime);
                        tradeTrades.AssignToraTradeSource(ToraOrderSourceType.OnLogon);

                        logger.toraTrade = tradeTrades;
                        DoSendEvent(AppWorkingFlowEventType.TraderResponse, logger);
                    }
                }
            }
            else
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询成交失败,msg={qpexstringBuilder.ToString()}");
            }
        }
        /// <summary>
        /// 查询委托
        /// </summary>
        private void QryTodayOrder()
        {
            var drwtlist = new DRWTVector();
            // Only records whose CXOrderId is 0 are forwarded. ExchangeID '1' takes the
            // shareholder account from reqInfo and '2' from reqSZInfo. Any other ExchangeID keeps
            // the value built from the record.
            if (itpdk.SECITPDK_QueryOrdersEx(reqInfo, 0, 1, 0, 1, "", "", 0, drwtlist, 0) >= 0)
            {
                Global.StockTodayQryFlag.order = true;
                ToastShowTimeManage.ResposeShow = true;
                List<ITPDK_DRWT> lstdrwt = drwtlist.ToList();
                for (int i = 0; i < lstdrwt.Count; i++)
                {
                    var drwt = lstdrwt[i];
                    if (drwt.CXOrderId == 0)
                    {
                        var logger = new ManageTradeResponse(Jallazo.Common.AppWorkingFlowType.ApplicationTradeOrderReturn);
                        var toraOrderData = new AppToraOrderData(drwt);
                        if (toraOrderData.ExchangeID == '1' && reqInfo != null)
                        {
                            toraOrderData.ShareholderID = reqInfo.SecuAccount;
                        }
                        if (toraOrderData.ExchangeID == '2' && reqSZInfo != null)
                        {
                            toraOrderData.ShareholderID = reqSZInfo.SecuAccount;
                        }
                        toraOrderData.ServerId = node.nodeId;
                        toraOrderData.AssignToraOrderType(ToraOrderSourceType.OnLogon);
                        toraOrderData.StatusMsg = toraOrderData.StatusMsg;
                        toraOrderData.InsertTime = MergerTime(toraOrderData.InsertTime);
                        logger.toraOrder = toraOrderData;
                        DoSendEvent(AppWorkingFlowEventType.TraderResponse, logger);
                    }
                }
                Global.StockTodayQryFlag.order = true;
            }
            else
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询委托失败,msg={qpexstringBuilder.ToString()}");
            }
        }
        /// <summary>
        /// Sends one position event per row and marks only the final row as last. An empty list
        /// sends nothing. This overload does not call QueryDone, so QryTodayPostion calls it
        /// itself.
        /// </summary>
        private void MegeHoldingData(ZQGLVector zqg)
        {
            if (zqg.Count > 0)
            {
                for (int i = 0; i < zqg.Count; i++)
                {
                    var logger = new ManageQueryPositionResponse(Jallazo.Common.AppWorkingFlowType.ApplicationQryPosition);
                    var toraAccountData = new AppCommonPositionData(zqg[i]);
                    toraAccountData.ServerId = node.nodeId;
                    logger.toraPosition = toraAccountData;
                    logger.bIsLast = i == zqg.Count - 1;
                    DoSendEvent(AppWorkingFlowEventType.TraderPosition, logger);
                }
            }
        }
        /// <summary>
        /// Sends one asset event per row. Global.LoginedStockAccountId ends up holding the
        /// AccountId of the last row. QueryDone is called afterwards even when the list is empty.
        /// </summary>
        private void MegeHoldingData(ZJZHVector zqg)
        {
            if (zqg.Count > 0)
            {
                for (int i = 0; i < zqg.Count; i++)
                {
                    var logger = new ManageQryTradingAccountResponse(Jallazo.Common.AppWorkingFlowType.ApplicationQryTradingAccount);
                    var toraAccountData = new AppAssetData(zqg[i]);
                    toraAccountData.ServerId = node.nodeId;
                    logger.toraAsset = toraAccountData;
                    Global.LoginedStockAccountId = zqg[i].AccountId;
                    logger.bIslast = i == zqg.Count - 1;
                    DoSendEvent(AppWorkingFlowEventType.TraderAccount, logger);
                }
            }
            stockQueryController.QueryDone(AppAssetType.Stock);
        }

        /// <summary>
        /// A failed position query is ignored without logging. QueryDone is still called, so the
        /// controller is signalled in either case.
        /// </summary>
        public void QryTodayPostion()
        {
            var zqglist = new ZQGLVector();
            if (itpdk.SECITPDK_QueryPositionsEx(reqInfo, 0, 10000, 0, "", "", "", 1, zqglist, "") >= 0)
            {
                MegeHoldingData(zqglist);
            }
            stockQueryController.QueryDone(AppAssetType.Stock);
        }
        public void QryTradingAccount()
        {
            // Before the initial chain has loaded positions and assets, this returns without
            // querying and without calling QueryDone.
            if (!initFinshed)
            {
                return;
            }
            var zjzhlist = new ZJZHVector();
            if (itpdk.SECITPDK_QueryFundInfoEx(reqInfo, zjzhlist) >= 0)
            {
                MegeHoldingData(zjzhlist);
            }
            else
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询资产失败,msg={qpexstringBuilder.ToString()}");
            }
            stockQueryController.QueryDone(AppAssetType.Stock);
        }

        /// <summary>
        /// Submits the order asynchronously. A non-negative return only means the request was
        /// accepted for sending. Rejections arrive later as nType 14 messages in
        /// SECITPDK_SetFuncCallback2, which is registered as the function callback during Login.
        /// </summary>
        public void OrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, long reqstId)
        {
            if (itpdk.SECITPDK_OrderEntrustEx_ASync(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, lpzqdm, njylb, volume, price, iddlx, reqstId) < 0)
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易失败失败,msg={qpexstringBuilder.ToString()}");
            }
        }
        /// <summary>
        /// 批量股票下单初始化
        /// </summary>
        /// <param name="orderlst"></param>
        public void OrderIniset(BatchOrderInfoVector orderlst)
        {
        }
        /// <summary>
        /// Returns the shareholder account that QryInitData filled in. Before that it is whatever
        /// the context held after Login.
        /// </summary>
        public string GetGDH(string pljys)
        {
            return pljys.Equals("SH") ? reqInfo.SecuAccount : reqSZInfo.SecuAccount;
        }
        /// <summary>
        /// Routes to the SH or other-market context like OrderInsert. Its outcome also arrives
        /// through the asynchronous callbacks.
        /// </summary>
        public void ETFOrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, long reqstId)
        {
            if (itpdk.SECITPDK_ETFEntrustEx_ASync(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, lpzqdm, njylb, volume, "", reqstId) < 0)
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易失败失败,msg={qpexstringBuilder.ToString()}");
            }
        }
        /// <summary>
        /// Withdraws order number wtbh through the context chosen by the market string. Only a
        /// negative immediate return is logged here.
        /// </summary>
        public void ToraOrderCancle(string pljys, Int64 wtbh)
        {
            if (itpdk.SECITPDK_OrderWithdrawEx_ASync(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, wtbh, 0) < 0)
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex撤单失败,msg={qpexstringBuilder.ToString()}");
            }
        }
        /// <summary>
        /// Uses the same withdraw call and arguments as ToraOrderCancle, so ETF and regular orders
        /// are cancelled the same way.
        /// </summary>
        public void ETFOrderCancle(string pljys, Int64 wtbh)
        {
            if (itpdk.SECITPDK_OrderWithdrawEx_ASync(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, wtbh, 0) < 0)
            {
                itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                string Prs = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex撤单失败,msg={qpexstringBuilder.ToString()}");
            }
        }
        /// <summary>
        /// Normalizes API times to "HH:mm:ss". A colon-free value of 6 or more characters is split
        /// into pairs: "093015123" becomes "09:30:15". Otherwise a value of 8 or more characters is
        /// cut to 8: "09:30:15.500" becomes "09:30:15". Shorter values, such as "0930" or
        /// "9:30:15", return "" like null.
        /// </summary>
        private string MergerTime(string time)
        {
            if (String.IsNullOrEmpty(time)) return "";
            if (!time.Contains(":") && time.Length >= 6)
            {
                return time.Substring(0, 2) + ":" + time.Substring(2, 2) + ":" + time.Substring(4, 2);
            }
            else if (!String.IsNullOrEmpty(time) && time.Length >= 8)
            {
                return time.Substring(0, 8) ?? "";
            }
            else return "";
        }
        /// <summary>
        /// Queries the tradable quantity and signals QueryDone before sending the response. The
        /// result is cast to int and placed on a new record built from fld. The response is always
        /// marked Success, since the returned value is not checked.
        /// </summary>
        public void ToraQueryMaxOrderVolume(string pljys, string lpzqdm, int njylb, double price, int iddlx, APPToraMaxOrderFiledData fld)
        {
            var vol = itpdk.SECITPDK_TradableQtyEx(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, lpzqdm, njylb, price, iddlx);
            stockQueryController.QueryDone(AppAssetType.Stock);
            var resp = new ManageTradeResponse(Jallazo.Common.AppWorkingFlowType.ApplicationTraderGetMaxOF);
            var ff = new APPToraMaxOrderFiledData(fld);
            ff.MaxVolume = (int)vol;
            resp.maxOrderFiledData = ff;
            resp.ResponseStatus = AppResponseStatus.Success;
            DoSendEvent(AppWorkingFlowEventType.TraderResponse, resp);
        }
        #endregion Internal methods

        #region Apex回调
        /// <summary>
        /// Registered during Login through SECITPDK_SetMsgCallback, via the MessageCallback
        /// delegate ac2. It handles pushed messages by nType: 11 and 8 as order updates, 9 through
        /// the branch carrying the cancel comment, and 10 through the branch carrying the
        /// trade-report comment. Each branch processes only messages whose deserialized SYS_TYPE is
        /// 4.
        /// </summary>
        public void SECITPDK_SetFuncCallback(string pTime, string pMsg, int nType)
        {
            TraceHelper.Default.Info($"Apex" + pMsg);
            if (nType == 11 || nType == 8)
            {

                if (!String.IsNullOrEmpty(pMsg))
                {
                    var oData = JsonHelper.DeserializeAppData<ApexRespOrderMsg>(pMsg);
                    if (oData != null)
                    {
                        if (oData.SYS_TYPE == 4)//委托主推
                        {
                            var logger = new ManageTradeResponse(Jallazo.Common.AppWorkingFlowType.ApplicationTradeOrderReturn);
                            var toraOrderData = new AppToraOrderData(oData, nType);
                            if (toraOrderData.ExchangeID == '1' && reqInfo != null)
                            {
                                toraOrderData.ShareholderID = reqInfo.SecuAccount;
                            }
                            if (toraOrderData.ExchangeID == '2' && reqSZInfo != null)
                            {
                                toraOrderData.ShareholderID = reqSZInfo.SecuAccount;
                            }
                            toraOrderData.ServerId = node.nodeId;
                            toraOrderData.CancleType = nType;
                            toraOrderData.AssignToraOrderType(ToraOrderSourceType.OnLogon);
                            toraOrderData.StatusMsg = toraOrderData.StatusMsg;
                            logger.toraOrder = toraOrderData;
                            if (nType == 9 && toraOrderData.OrderStatus != '6' && toraOrderData.OrderStatus != '5' && toraOrderData.OrderStatus != 'S')
                            {
                                var loggerOrder = new ManageTradeResponse(AppWorkingFlowType.ApplicationToraOrderAction);
                                loggerOrder.ResponseMessage = "撤单：" + toraOrderData.StatusMsg;
                                loggerOrder.ResponseStatus = AppResponseStatus.Failed;
                                loggerOrder.toraOrderAction = new AppToraOrderData();
                                DoSendEvent(AppWorkingFlowEventType.TraderResponse, loggerOrder);
                                return;
                            }
                            // When the record has no insert time, pTime is used if it has at least
                            // 8 characters. Otherwise the record's own time is normalized through
                            // MergerTime.
                            if (String.IsNullOrEmpty(toraOrderData.InsertTime))
                            {
                                if (!String.IsNullOrEmpty(pTime) && pTime.Length >= 8)
                                    toraOrderData.InsertTime = toraOrderData.InsertTime = MergerTime(pTime);
                            }
                            else toraOrderData.InsertTime = MergerTime(toraOrderData.InsertTime);
                            DoSendEvent(AppWorkingFlowEventType.TraderResponse, logger);
                        }
                    }
                }
            }

            if (nType == 9 && !String.IsNullOrEmpty(pMsg))//撤单主推
            {

                var oData = JsonHelper.DeserializeAppData<ApexRespOrderMsg>(pMsg);
                if (oData != null)
                {
                    if (oData.SYS_TYPE == 4)//委托主推
                    {
                        var logger = new ManageTradeResponse(Jallazo.Common.AppWorkingFlowType.ApplicationTradeOrderReturn);
                        var toraOrderData = new AppToraOrderData(oData, nType);
                        if (toraOrderData.ExchangeID == '1' && reqInfo != null)
                        {
                            toraOrderData.ShareholderID = reqInfo.SecuAccount;
                        }
                        if (toraOrderData.ExchangeID == '2' && reqSZInfo != null)
                        {
                            toraOrderData.ShareholderID = reqSZInfo.SecuAccount;
                        }
                        // Marks the record as coming from this cancel-message path, which
                        // separates it from the updates sent by the nType 11/8 branch.
                        toraOrderData.FormAPEXCancleOrder = true;
                        toraOrderData.ServerId = node.nodeId;
                        toraOrderData.CancleType = nType;
                        toraOrderData.AssignToraOrderType(ToraOrderSourceType.OnLogon);
                        logger.toraOrder = toraOrderData;
                        // For an nType 9 message whose OrderStatus is not '6', '5' or 'S', a
                        // failed order-action event carrying the status message is sent instead of
                        // the order update. The method then returns.
                        if (nType == 9 && toraOrderData.OrderStatus != '6' && toraOrderData.OrderStatus != '5' && toraOrderData.OrderStatus != 'S')
                        {
                            var loggerOrder = new ManageTradeResponse(AppWorkingFlowType.ApplicationToraOrderAction);
                            loggerOrder.ResponseMessage = "撤单：" + toraOrderData.StatusMsg;
                            loggerOrder.ResponseStatus = AppResponseStatus.Failed;
                            loggerOrder.toraOrderAction = new AppToraOrderData();
                            DoSendEvent(AppWorkingFlowEventType.TraderResponse, loggerOrder);
                            return;
                        }
                        if (String.IsNullOrEmpty(toraOrderData.InsertTime))
                        {
                            if (!String.IsNullOrEmpty(pTime) && pTime.Length >= 8)
                                toraOrderData.InsertTime = toraOrderData.InsertTime = MergerTime(pTime);
                        }
                        else toraOrderData.InsertTime = MergerTime(toraOrderData.InsertTime);
                        DoSendEvent(AppWorkingFlowEventType.TraderResponse, logger);
                    }
                }
            }
            if (nType == 10 && !String.IsNullOrEmpty(pMsg))//成交回报
            {
                var oData = JsonHelper.DeserializeAppData<ApexRespTradeMsg>(pMsg);
                if (oData != null)
                {
                    if (oData.SYS_TYPE == 4)//委托主推
                    {
                        var logger = new ManageTradeResponse(Jallazo.Common.AppWorkingFlowType.ApplicationTradeReturn);
                        var tradeTrades = new AppCommonFillData(oData);
                        tradeTrades.ServerId = node.nodeId;
                        tradeTrades.TradeTime = MergerTime(tradeTrades.TradeTime);
                        tradeTrades.AssignToraTradeSource(ToraOrderSourceType.OnLogon);

                        logger.toraTrade = tradeTrades;
                        // The shareholder account is filled the same way as for orders: '1' takes
                        // it from reqInfo and '2' from reqSZInfo.
                        if (tradeTrades.ExchangeId == '1' && reqInfo != null)
                        {
                            tradeTrades.ShareHolderId = reqInfo.SecuAccount;
                        }
                        if (tradeTrades.ExchangeId == '2' && reqSZInfo != null)
                        {
                            tradeTrades.ShareHolderId = reqSZInfo.SecuAccount;
                        }
                        DoSendEvent(AppWorkingFlowEventType.TraderResponse, logger);
                    }
                }
            }
        }
        /// <summary>
        /// Registered during Login through SECITPDK_SetFuncCallback, via the AsyncCallback delegate
        /// ac. It acts only on nType 14 messages. A RETCODE below zero produces a failed
        /// order-action event carrying RETNOTE, and a zero or positive code sends nothing.
        /// </summary>
        public void SECITPDK_SetFuncCallback2(string pTime, string pMsg, int nType)//异步返回
        {
            TraceHelper.Default.Info($"Apex" + pMsg);
            if (nType == 14 && !string.IsNullOrEmpty(pMsg))
            {
                var oData = JsonHelper.DeserializeAppData<ApexRespMsg>(pMsg);
                if (oData != null)
                {
                    if (oData.RETCODE < 0)//0委托成功  小于0 委托失败
                    {
                        var logger = new ManageTradeResponse(AppWorkingFlowType.ApplicationToraOrderAction);
                        logger.ResponseMessage = "委托失败：" + oData.RETNOTE;
                        logger.ResponseStatus = AppResponseStatus.Failed;
                        logger.toraOrderAction = new AppToraOrderData();
                        DoSendEvent(AppWorkingFlowEventType.TraderResponse, logger);
                    }
                }
            }
        }

        #endregion Apex回调
        #region 连接回调
        private void ConnEventCallback(string pKhh, string pConnKey, int nEvent, int nType)
        {
            TraceHelper.Default.Info($"Apex{pKhh},{pConnKey},{nEvent},{nType}");
            // Only nType 26, 27 or 28 with nEvent 1 is treated as a drop. The first drop clears
            // NoneReqLogout and sends a failed AutoLogin login event. Later drops are only logged
            // until a successful Login sets the flag again.
            if (nType == 26 || nType == 27 || nType == 28)//交易连接状态
            {
                if (nEvent == 1 && NoneReqLogout)
                {
                    isConnected = false;
                    TraceHelper.Default.Info($"MOM,交易服务器连接已中断,客户号：{pKhh}");
                    NoneReqLogout = false;
                    ManageLoginResponse logger = new ManageLoginResponse(AppWorkingFlowType.ApplicationApiLogin);
                    logger.ResponseStatus = AppResponseStatus.Failed;
                    logger.ResponseMessage = "MOM-交易服务器连接已中断";
                    logger.apiLoginType = ApiLoginType.AutoLogin;
                    logger.Node = node;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.TraderLoginEvent, logger);
                }
            }
        }
        #endregion 连接回调
        /// <summary>
        /// Every event this handler emits passes through here to AppProxyHandler.Instance, except
        /// the connection-drop event, which calls SendEvent directly.
        /// </summary>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }
    }
}
