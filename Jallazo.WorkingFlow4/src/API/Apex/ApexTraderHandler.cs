/*
 * Runs a stock trading session through the ITPDK library. Login initialises the library and builds
 * two request contexts, reqInfo for SH and reqSZInfo for SZ. It then logs in, registers three
 * callbacks and runs a chain of synchronous queries before publishing the login result: customer
 * node, shareholder accounts, positions, funds, orders, trades and ETF lists. Query results,
 * pushed updates and some failures become App response objects sent through
 * AppProxyHandler.Instance.SendEvent. The order, cancel and max-volume methods pick the SH or SZ
 * context from the exchange string, and the outcomes of asynchronous requests arrive later through
 * SECITPDK_SetFuncCallback and SECITPDK_SetFuncCallback2.
 */
using ITPDKWrapper;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Linq;
using System.Text;

namespace Jallazo.WorkingFlow4.API.Apex
{
    public class ApexTraderHandler
    {
        /// <summary>
        /// Key passed both to SECITPDK_TradeLoginEx and to SECITPDK_QueryCusNodeinfo, so the login
        /// and the node query use the same value.
        /// </summary>
        private string lpKeyName = "A5_RS_156";
        /// <summary>
        /// Set true after a successful login; set false when init fails or when ConnEventCallback
        /// handles a disconnect event.
        /// </summary>
        private bool isConnected;
        private string LOGINID = "";
        private string LOGINPWD = "";
        /// <summary>
        /// Request context for SH. It starts with the node's trade account, and QryInitData may
        /// overwrite its AccountId and SecuAccount with the SH shareholder row.
        /// </summary>
        private ITPDK_CusReqInfo reqInfo;
        /// <summary>
        /// Request context for SZ. It starts with guiyuan as AccountId, and QryInitData may fill it
        /// from the SZ shareholder row.
        /// </summary>
        private ITPDK_CusReqInfo reqSZInfo;
        private InputOrderController orderInputController;

        /// <summary>
        /// Created only on a successful login. It receives QueryDone after asset, position and
        /// max-volume queries, so those methods need a prior successful Login.
        /// </summary>
        private ApiQueryController stockQueryController;
        /// <summary>
        /// Node from the last Login call; its nodeId is stamped as ServerId on every order, trade,
        /// position and asset record.
        /// </summary>
        private StandardAuthResponse_MarketItem_SelectedMarketItem node;
        /// <summary>
        /// Shared buffer that SECITPDK_GetLastError fills; every failure path reads it back with
        /// ToString right after the call.
        /// </summary>
        private StringBuilder qpexstringBuilder = new StringBuilder(1024);


        private bool firstLogin = true;
        /// <summary>
        /// Becomes true only when both the position and the fund queries in QryTodayData succeed;
        /// QryTradingAccount does nothing until then.
        /// </summary>
        private bool initFinshed = false;
        private int BrokderType = 0;

        public ApexTraderHandler()
        {
        }
        public void Login(StandardAuthResponse_MarketItem_SelectedMarketItem _node, int brokderType)
        {
            // The response is filled in before any library call so that both the init-failure path
            // and the final send report the same node and credentials.
            node = _node;
            ManageLoginResponse response = new ManageLoginResponse((AppWorkingFlowType)AppWorkingFlowType.ManageLogin);
            response.apiLoginType = ApiLoginType.QUICK_LOGIN;
            response.Node = node;
            response.IsAPex = true;
            response.BrokderType = brokderType; response.guiyuan = _node.guiyuan;
            response.apexpwd = _node.passWord;
            BrokderType = brokderType;
            // brokderType 6 selects one environment label and any other value selects the other;
            // the label prefixes every login message below.
            var ipName = brokderType == 6 ? "MOM外网仿真" : "MOM内网仿真";
            ITPDKWrapper.itpdk.SECITPDK_SetLogPath("");
            // Log path, profile path and auto-reconnect are set before SECITPDK_Init, so Init runs
            // with these settings.
            ITPDKWrapper.itpdk.SECITPDK_SetProfilePath(@"cef\toraapis\apex\");
            ITPDKWrapper.itpdk.SECITPDK_SetAutoReconnect(false);
            // On init failure the handler reports a failed login right away and returns, so no
            // request contexts, callbacks or query controller are created.
            if (!ITPDKWrapper.itpdk.SECITPDK_Init(5246))
            {

                isConnected = false;
                TraceHelper.Default.Info("Apex交易API初始化失败");
                response.ResponseStatus = AppResponseStatus.SR_Failed; ;
                response.ResponseMessage = ipName + "-登录失败,原因:Apex交易API初始化失败";
                DoSendEvent(AppWorkingFlowEventType.ManageLogin, response);
                return;
            }
            LOGINID = _node.guiyuan;
            LOGINPWD = _node.passWord;
            ITPDKWrapper.itpdk.SECITPDK_SetWriteLog(true);
            ITPDKWrapper.itpdk.SECITPDK_SetWTFS("64");
            // The library writes its version text into this builder, and the text is only logged.
            var pnLen = new StringBuilder();
            ITPDKWrapper.itpdk.SECITPDK_GetVersion(pnLen);
            TraceHelper.Default.Info("Apex交易API版本号" + pnLen.ToString());
            ITPDKWrapper.itpdk.SECITPDK_SetNode(TerminalInfoManager.Default.GetLocalApexDeviceInfo(AppAssetType.STOCK));

            // Both contexts carry the same login id, password and login type. They differ only in
            // AccountId: tradeAccount here, guiyuan for SZ.
            reqInfo = new ITPDKWrapper.ITPDK_CusReqInfo();
            reqInfo.AccountId = _node.tradeAccount;
            reqInfo.DevelCode = "your-devel-code";
            reqInfo.TYPE = (int)apexlogintype.Type_KHH_DCY;
            reqInfo.LOGINID = LOGINID;
            reqInfo.LOGINPWD = LOGINPWD;
            reqInfo.ZHBH = 0;

            reqSZInfo = new ITPDKWrapper.ITPDK_CusReqInfo();
            reqSZInfo.AccountId = _node.guiyuan;
            reqSZInfo.DevelCode = "your-devel-code";
            reqSZInfo.TYPE = (int)apexlogintype.Type_KHH_DCY;
            reqSZInfo.LOGINID = LOGINID;
            reqSZInfo.LOGINPWD = LOGINPWD;
            reqSZInfo.ZHBH = 0;

            // The delegates are created once per Login and kept in fields, so the objects handed
            // to the library stay referenced while this handler lives. The library's async
            // callback is bound to SECITPDK_SetFuncCallback2, and its message callback to
            // SECITPDK_SetFuncCallback.
            ac = new itpdk.AsyncCallback(SECITPDK_SetFuncCallback2);
            ac2 = new itpdk.MessageCallback(SECITPDK_SetFuncCallback);
            connectionCallBack = new itpdk.ConnEventCallback(ConnEventCallback);
            firstLogin = false;
            // Login success here means a return value greater than zero; most queries below treat
            // zero or more as success.
            if (ITPDKWrapper.itpdk.SECITPDK_TradeLoginEx(lpKeyName, reqInfo) > 0)
            {
                isConnected = true;
                // Re-arms ConnEventCallback, which reports a disconnect only once per login.
                NoneReqLogout = true;
                TraceHelper.Default.Info("Apex交易登录成功");
                response.ResponseStatus = AppResponseStatus.SR_Succeeded;
                response.Node = node;
                response.ResponseMessage = ipName + "-普通账户登录成功";
                Global.LoginApexSys = true;
                // The controller must exist before QryInitData, because MegeHoldingData for assets
                // calls its QueryDone during the initial queries.
                stockQueryController = new ApiQueryController();
                stockQueryController.BindApexTraderInstance(this);
                // Callbacks are registered only after a successful login, so a failed login never
                // receives pushed order or trade messages.
                ITPDKWrapper.itpdk.SECITPDK_SetFuncCallback(ac);
                ITPDKWrapper.itpdk.SECITPDK_SetMsgCallback(ac2);
                ITPDKWrapper.itpdk.SECITPDK_SetConnEventCallback(connectionCallBack);

                // Recorded before QryInitData can replace reqInfo.AccountId, so this global keeps
                // the node's trade account.
                Global.LoginedStockUserId = reqInfo.AccountId;
                QryInitData();

            }
            else
            {
                // The numeric error and the buffer text are both put into the failure message.
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info("Apex交易登录失败");

                response.ResponseStatus = AppResponseStatus.SR_Failed;
                response.ResponseMessage = $"{ipName}-登录失败,原因:{error},{msg}";
                Global.LoginApexSys = false;
            }
            DoSendEvent(AppWorkingFlowEventType.ManageLogin, response);
        }
        private void QryETFFundData()
        {
            var vector = new ETFXXVector();
            // The three empty strings are passed as they are to request the ETF list with no
            // filter values from this code.
            if (itpdk.SECITPDK_QueryALLETFXXEx(reqInfo, "", "", "", vector) >= 0)
            {   //为了复用UFX的接口 
                // The ETF file and detail caches are cleared only when rows came back, so an empty
                // result keeps the earlier data.
                if (vector.Count > 0)
                {
                    TempDataCollection.ClearETFFile();
                    TempDataCollection.ClearETFFileDeatil();
                }
                for (int i = 0; i < vector.Count; i++)
                {
                    var etf = vector[i];
                    // The isLast flag is true only for the final ETF, and it is passed on to that
                    // ETF's basket query. With three ETFs (i = 0, 1, 2), only the file for i = 2
                    // and every basket row of that ETF carry true.
                    TempDataCollection.RtnEtfFile(new AppEtfInstrumentData(etf), i == (vector.Count - 1));
                    QryETFFundDetailData(etf.FundCode, i == (vector.Count - 1));
                }

            }
            else
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询ETF失败,msg={msg}");
            }
        }
        private void QryETFFundDetailData(string jjdm, bool isLast)
        {
            var vector = new ETFMXVector();
            // Detail rows are queried one fund code at a time; a failure is only logged and does
            // not stop the outer ETF loop.
            if (itpdk.SECITPDK_QueryETFShareEx(reqInfo, jjdm, vector) >= 0)
            {   //为了复用UFX的接口   
                for (int i = 0; i < vector.Count; i++)
                {
                    TempDataCollection.RtnEtfBasket(new AppEtfBasketData(vector[i]), isLast);
                }
            }
            else
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询ETF明细失败,msg={msg}");
            }
        }
        public void ExitTraderApi()
        {
            // Logs out with reqInfo.AccountId, which after QryInitData may be the SH shareholder
            // row's account id rather than the one used at login.
            ITPDKWrapper.itpdk.SECITPDK_TradeLogout(reqInfo.AccountId);
            Global.LoginApexSys = false;
        }
        itpdk.AsyncCallback ac;
        itpdk.MessageCallback ac2;
        itpdk.ConnEventCallback connectionCallBack;
        private void QryInitData()
        {
            var jdVector = new KHJDVector();
            // The node query must return more than zero rows; otherwise none of the account,
            // position, fund, order or trade queries run.
            if (itpdk.SECITPDK_QueryCusNodeinfo(lpKeyName, reqInfo.AccountId, jdVector) > 0)
            {
                TraceHelper.Default.Info($"Apex交易查询客户节点成功");
                var gdhVector = new ITPDKWrapper.GDHVector();
                if (itpdk.SECITPDK_QueryAccInfoEx(reqInfo, gdhVector) >= 0)
                {
                    // Rows are matched only by Market "SH" or "SZ"; other markets are ignored. If
                    // a market appears more than once, its last row wins.
                    if (gdhVector.Count > 0)
                    {
                        foreach (var gdh in gdhVector)
                        {
                            if (gdh.Market == "SH")
                            {
                                reqInfo.AccountId = gdh.AccountId;
                                reqInfo.SecuAccount = gdh.SecuAccount;
                            }
                            else if (gdh.Market == "SZ")
                            {
                                reqSZInfo.AccountId = gdh.AccountId;
                                reqSZInfo.SecuAccount = gdh.SecuAccount;
                            }
                        }
                    }
                    // Runs even when no shareholder rows came back; in that case both contexts
                    // keep the values set in Login.
                    QryTodayData();
                }
                else
                {
                    var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                    var msg = qpexstringBuilder.ToString();
                    TraceHelper.Default.Info($"Apex交易查询客户节点失败,msg={msg}");
                }
            }
            else
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询客户节点失败,msg={msg}");
            }
        }

        private void QryTodayData()
        {
            var gdhVector = new ZQGLVector();
            // Same arguments as QryTodayPostion. Positions must succeed before funds are queried,
            // and funds must succeed before orders, trades and ETFs.
            if (ITPDKWrapper.itpdk.SECITPDK_QueryPositionsEx(reqInfo, 0, 10000, 0, "", "", "", 1, gdhVector, "") >= 0)
            {
                TraceHelper.Default.Info($"Apex交易查询持仓成功");
                MegeHoldingData(gdhVector);
                var gdhVector2 = new ZJZHVector();
                if (ITPDKWrapper.itpdk.SECITPDK_QueryFundInfoEx(reqInfo, gdhVector2) >= 0)
                {
                    TraceHelper.Default.Info($"Apex交易查询资产成功");
                    MegeHoldingData(gdhVector2);
                    // Set before the order, trade and ETF queries, so QryTradingAccount is usable
                    // even if those later queries fail.
                    initFinshed = true;
                    QryTodayOrder();
                    QryTodayTrade();
                    QryETFFundData();
                }
                else
                {
                    var error = itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                    var msg = qpexstringBuilder.ToString();
                    TraceHelper.Default.Info($"Apex交易查询资产失败,msg={msg}");
                }
            }
            else
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询持仓失败,msg={msg}");
            }
        }


        /// <summary>
        /// True from login until the first disconnect event is handled; only Login sets it back to
        /// true.
        /// </summary>
        private bool NoneReqLogout = true;
        private void ConnEventCallback(string pKhh, string pConnKey, int nEvent, int nType)
        {
            TraceHelper.Default.Info($"Apex{pKhh},{pConnKey},{nEvent},{nType}");
            // Every event is logged, but only these three nType values are acted on, and only for
            // nEvent 1.
            if (nType == 26 || nType == 27 || nType == 28)
            {
                if (nEvent == 1 && NoneReqLogout)
                {
                    isConnected = false;
                    TraceHelper.Default.Info("MOM,交易服务器连接已中断,客户号：" + pKhh);
                    NoneReqLogout = false;
                    ManageLoginResponse response = new ManageLoginResponse((AppWorkingFlowType)AppWorkingFlowType.ManageLogin);
                    response.ResponseStatus = AppResponseStatus.SR_Failed; ;
                    response.ResponseMessage = "MOM-交易服务器连接已中断";
                    // Marked RECONNET and sent straight to AppProxyHandler, the same target
                    // DoSendEvent uses.
                    response.apiLoginType =  ApiLoginType.RECONNET;
                    response.Node = node;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.ManageLogin, response);
                }
            }
        }


        private void QryTodayTrade()
        {

            var gdhVector = new SSCJVector();
            // Today's matches use reqInfo, the SH context, for both markets' rows.
            if (ITPDKWrapper.itpdk.SECITPDK_QueryMatchsEx(reqInfo, 1, 1, 0, 1, "", "", 0, gdhVector) >= 0)
            {
                // The flag is set as soon as the query succeeds, before any trade event is sent.
                Global.StockTodayQryFlag.trade = true;
                var list = gdhVector.ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    var vector = list[i];
                    // Rows with MatchQty of zero or less are skipped; each remaining row is sent
                    // as its own ManageQueryMatch event.
                    if (vector.MatchQty > 0)
                    {
                        ManageTradeResponse response = new ManageTradeResponse((AppWorkingFlowType)AppWorkingFlowType.ManageQueryMatch);
                        var data = new AppCommonFillData(vector);
                        data.ServerId = node.nodeId;
                        data.TradeTime = MergerTime(data.TradeTime);
                        data.AssignToraTradeSource(ToraOrderSourceType.TOST_ALL);
                        response.toraTrade = data;
                        DoSendEvent(AppWorkingFlowEventType.Done, response);
                    }
                }
            }
            else
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询成交失败,msg={msg}");
            }
        }

        private void QryTodayOrder()
        {
            var gdhVector = new DRWTVector();
            // Success also sets ToastShowTimeManage.ResposeShow, and the order flag is set both
            // before and after the loop.
            if (ITPDKWrapper.itpdk.SECITPDK_QueryOrdersEx(reqInfo, 0, 1, 0, 1, "", "", 0, gdhVector, 0) >= 0)
            {
                Global.StockTodayQryFlag.order = true;
                ToastShowTimeManage.ResposeShow = true;
                var list = gdhVector.ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    var vector = list[i];
                    // Only rows with CXOrderId 0 are published; any other value skips the row.
                    if (vector.CXOrderId == 0)
                    {
                        ManageTradeResponse response = new ManageTradeResponse((AppWorkingFlowType)AppWorkingFlowType.ManageQueryOrder);
                        var data = new AppToraOrderData(vector);
                        // ExchangeID '1' takes the SH shareholder account and '2' the SZ one;
                        // other ids keep whatever AppToraOrderData set. The cast to object makes
                        // the null test a plain reference check.
                        if (data.ExchangeID == '1' && (object)reqInfo != null)
                        {
                            data.ShareholderID = reqInfo.SecuAccount;
                        }
                        if (data.ExchangeID == '2' && (object)reqSZInfo != null)
                        {
                            data.ShareholderID = reqSZInfo.SecuAccount;
                        }
                        data.ServerId = node.nodeId;
                        data.AssignToraOrderType(ToraOrderSourceType.TOST_ALL);
                        data.StatusMsg = data.StatusMsg;
                        // MergerTime normalises the library time to HH:mm:ss; see MergerTime for
                        // the exact cases.
                        data.InsertTime = MergerTime(data.InsertTime);
                        response.toraOrder = data;
                        DoSendEvent(AppWorkingFlowEventType.Done, response);
                    }
                }

                Global.StockTodayQryFlag.order = true;
            }
            else
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询委托失败,msg={msg}");
            }
        }

        /// <summary>
        /// 发送事件
        /// </summary>
        /// <param name="wfEventType">工作流事件类型</param>
        /// <param name="response">托管应答</param>
        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            // Every event here goes through this method except the disconnect notice in
            // ConnEventCallback, which calls AppProxyHandler directly.
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        /// <summary>
        /// 合并数据，一条条发送給客户端
        /// </summary>
        private void MegeHoldingData(ZQGLVector zqg)
        {
            // An empty vector sends nothing and, unlike the asset overload, does not call
            // QueryDone; QryTodayPostion calls it afterwards instead.
            if (zqg.Count > 0)
            {
                for (int i = 0; i < zqg.Count; i++)
                {
                    var data = zqg[i];
                    var rsp = new ManageQueryPositionResponse(AppWorkingFlowType.ManagePosition);
                    var pd = new AppCommonPositionData(data);
                    pd.ServerId = node.nodeId;
                    rsp.toraPosition = pd;
                    // Only the final row is flagged as last. With 3 rows, i = 2 gives bIsLast
                    // true.
                    rsp.bIsLast = (i == zqg.Count - 1);
                    DoSendEvent(AppWorkingFlowEventType.ManagePosition, rsp);
                }
            }
        }

        /// <summary>
        /// 合并数据，一条条发送給客户端
        /// </summary>
        private void MegeHoldingData(ZJZHVector zqg)
        {
            // Each fund row becomes one QryTradingAccount event, and its bIslast is true only for
            // the final row.
            if (zqg.Count > 0)
            {
                for (int i = 0; i < zqg.Count; i++)
                {
                    var data = zqg[i];
                    var rsp = new ManageQryTradingAccountResponse(AppWorkingFlowType.ManageAsset);
                    var pd = new AppAssetData(data);
                    pd.ServerId = node.nodeId;
                    rsp.toraAsset = pd;
                    // Overwritten for each row, so after the loop the global holds the last row's
                    // account id.
                    Global.LoginedStockAccountId = data.AccountId;
                    rsp.bIslast = (i == zqg.Count - 1);
                    DoSendEvent(AppWorkingFlowEventType.QryTradingAccount, rsp);
                }
            }
            // Reached even for an empty vector; after a successful QryTradingAccount, QueryDone is
            // reached both here and in the caller.
            stockQueryController.QueryDone(AppAssetType.STOCK);
        }
        public void QryTodayPostion()
        {
            var gdhVector = new ZQGLVector();
            // A failed position query is not logged; QueryDone is still called so the controller
            // sees the request end.
            if (ITPDKWrapper.itpdk.SECITPDK_QueryPositionsEx(reqInfo, 0, 10000, 0, "", "", "", 1, gdhVector, "") >= 0)
            {
                MegeHoldingData(gdhVector);
            }
            stockQueryController.QueryDone(AppAssetType.STOCK);
        }

        public void QryTradingAccount()
        {
            // Returns without calling QueryDone until QryTodayData has finished its position and
            // fund queries.
            if (initFinshed == false) return;
            var gdhVector = new ZJZHVector();
            if (ITPDKWrapper.itpdk.SECITPDK_QueryFundInfoEx(reqInfo, gdhVector) >= 0)
            {
                MegeHoldingData(gdhVector);
            }
            else
            {
                var error = itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易查询资产失败,msg={msg}");
            }
            stockQueryController.QueryDone(AppAssetType.STOCK);
        }

        public void OrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, long reqstId)
        {
            // "SH" (compared case-sensitively) selects reqInfo and any other exchange string
            // selects reqSZInfo. A null string throws. Only a negative return is handled here; the
            // order result arrives through the callbacks.
            long lj1 = ITPDKWrapper.itpdk.SECITPDK_OrderEntrustEx_ASync(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, lpzqdm, njylb, volume, price, iddlx, reqstId);
            if (lj1 < 0)
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易失败失败,msg={msg}");
            }
        }
        public void OrderIniset(BatchOrderInfoVector orderlst)
        {
        }

        /// <summary>
        /// Returns the shareholder account of the chosen context, which is set only when
        /// QryInitData found a matching market row.
        /// </summary>
        public string GetGDH(string pljys)
        {
            var info = pljys.Equals("SH") ? reqInfo : reqSZInfo;
            return info.SecuAccount;
        }

        public void ETFOrderInsert(string pljys, string lpzqdm, int njylb, int volume, double price, int iddlx, long reqstId)
        {
            // The price and iddlx arguments are not passed; an empty string is sent in their
            // place, with volume and reqstId.
            long lj1 = ITPDKWrapper.itpdk.SECITPDK_ETFEntrustEx_ASync(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, lpzqdm, njylb, volume, "", reqstId);
            if (lj1 < 0)
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex交易失败失败,msg={msg}");
            }
        }

        public void ToraOrderCancle(string pljys, long wtbh)
        {
            // Withdraws order number wtbh with the SH or SZ context chosen as in OrderInsert; the
            // result is reported later by the message callback.
            long result = ITPDKWrapper.itpdk.SECITPDK_OrderWithdrawEx_ASync(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, wtbh, 0);
            if (result < 0)
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex撤单失败,msg={msg}");
            }

        }
        public void ETFOrderCancle(string pljys, long wtbh)
        {
            // Same call as ToraOrderCancle, including the trailing 0.
            long result = ITPDKWrapper.itpdk.SECITPDK_OrderWithdrawEx_ASync(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, wtbh, 0);
            if (result < 0)
            {
                var error = ITPDKWrapper.itpdk.SECITPDK_GetLastError(qpexstringBuilder);
                var msg = qpexstringBuilder.ToString();
                TraceHelper.Default.Info($"Apex撤单失败,msg={msg}");
            }

        }


        private string MergerTime(string time)
        {
            // Null or empty input gives an empty string.
            if (string.IsNullOrEmpty(time)) return "";
            // Digit-only input of at least 6 characters is split into HH:mm:ss from its first six
            // characters. "093015" gives "09:30:15", and "09301512" also gives "09:30:15".
            if (!time.Contains(":") && time.Length >= 6)
            {
                return time.Substring(0, 2) + ":" + time.Substring(2, 2) + ":" + time.Substring(4, 2);
            }

            // Input with a colon and at least 8 characters is cut to 8, so "09:30:15.123" gives
            // "09:30:15". Anything else, such as "93015" or "9:30:15", gives an empty string.
            if (!string.IsNullOrEmpty(time) && time.Length >= 8)
            {
                return time?.Substring(0, 8) ?? "";
            }

            return "";
        }

        public void ToraQueryMaxOrderVolume(string pljys, string lpzqdm, int njylb, double price, int iddlx, APPToraMaxOrderFiledData fld)
        {
            // The SH or SZ context is chosen by exchange string as in OrderInsert. QueryDone is
            // called before the event is sent, and the event is marked succeeded whatever quantity
            // comes back.
            var maxVolume = itpdk.SECITPDK_TradableQtyEx(pljys.Equals("SH") ? reqInfo : reqSZInfo, pljys, lpzqdm, njylb, price, iddlx);
            stockQueryController.QueryDone(AppAssetType.STOCK);
            ManageTradeResponse response = new ManageTradeResponse(AppWorkingFlowType.ToraQueryMaxOrderVolume);
            // Copies the caller's request fields into a new object, so only the copy carries
            // MaxVolume.
            var data = new APPToraMaxOrderFiledData(fld);
            data.MaxVolume = (int)maxVolume;
            response.maxOrderFiledData = data;
            response.ResponseStatus = AppResponseStatus.SR_Succeeded;
            DoSendEvent(AppWorkingFlowEventType.Done, response);
        }

        public void SECITPDK_SetFuncCallback(string pTime, string pMsg, int nType)
        {
            // Registered as the library's message callback. It checks three nType groups with
            // independent if statements: order entrust or report, cancel, and deal.
            TraceHelper.Default.Info("Apex" + pMsg);
            if (nType == (int)itpdk.ResponeType.RESPONE_TYPE_ORDER_ENTRUST || nType == (int)itpdk.ResponeType.RESPONE_TYPE_ORDER_REPORT)
            {
                //委托 
                if (!string.IsNullOrEmpty(pMsg))
                {
                    var jo = JsonHelper.DeserializeAppData<ApexRespOrderMsg>(pMsg);
                    // Only messages whose SYS_TYPE is 4 are turned into events; null or other
                    // system types are dropped after logging.
                    if (jo != null && jo.SYS_TYPE == 4)     //apex单证券登记报单
                    {
                        ManageTradeResponse response = new ManageTradeResponse((AppWorkingFlowType)AppWorkingFlowType.ManageQueryOrder);
                        var data = new AppToraOrderData(jo, nType);
                        if (data.ExchangeID == '1' && (object)reqInfo != null)
                        {
                            data.ShareholderID = reqInfo.SecuAccount;
                        }
                        if (data.ExchangeID == '2' && (object)reqSZInfo != null)
                        {
                            data.ShareholderID = reqSZInfo.SecuAccount;
                        }
                        data.ServerId = node.nodeId;
                        data.CancleType = nType;
                        data.AssignToraOrderType(ToraOrderSourceType.TOST_ALL);
                        data.StatusMsg = data.StatusMsg;
                        response.toraOrder = data;
                        // For cancel-type messages, a status other than Canceled, PartialCanceled
                        // or Part2Dec sends only a failed ToraActionResult carrying the status
                        // text; the order update itself is not sent.
                        if (nType == (int)OperateType.Cancle && data.OrderStatus != AppConstants.OrderStatusDef.Canceled
                                && data.OrderStatus != AppConstants.OrderStatusDef.PartialCanceled
                                && data.OrderStatus != AppConstants.OrderStatusDef.Part2Dec)
                        {
                            ManageTradeResponse errrsp = new ManageTradeResponse(AppWorkingFlowType.ToraActionResult);
                            errrsp.ResponseMessage = $"撤单：" + data.StatusMsg;
                            errrsp.ResponseStatus = AppResponseStatus.SR_Failed;
                            errrsp.toraOrderAction = new AppToraOrderData();
                            DoSendEvent(AppWorkingFlowEventType.Done, errrsp);
                        }
                        else
                        {
                            // An empty insert time is taken from the callback time, but only when
                            // that time has at least 8 characters; otherwise it stays empty. A
                            // non-empty insert time is normalised by MergerTime.
                            if (string.IsNullOrEmpty(data.InsertTime))
                            {
                                if (!string.IsNullOrEmpty(pTime) && pTime.Length >= 8)
                                {
                                    data.InsertTime = data.InsertTime = MergerTime(pTime);
                                }
                            }
                            else
                            {
                                data.InsertTime = MergerTime(data.InsertTime);
                            }

                            DoSendEvent(AppWorkingFlowEventType.Done, response);
                        }

                    }
                }

            }
            if (nType == (int)OperateType.Cancle)
            {
                //撤单
                if (!string.IsNullOrEmpty(pMsg))
                {
                    var jo = JsonHelper.DeserializeAppData<ApexRespOrderMsg>(pMsg);
                    if (jo != null && jo.SYS_TYPE == 4)     //apex单证券登记报单
                    {
                        ManageTradeResponse response = new ManageTradeResponse((AppWorkingFlowType)AppWorkingFlowType.ManageQueryOrder);
                        var data = new AppToraOrderData(jo, nType);
                        if (data.ExchangeID == '1' && (object)reqInfo != null)
                        {
                            data.ShareholderID = reqInfo.SecuAccount;
                        }
                        if (data.ExchangeID == '2' && (object)reqSZInfo != null)
                        {
                            data.ShareholderID = reqSZInfo.SecuAccount;
                        }
                        // Only this cancel path sets FormAPEXCancleOrder. The status check and the
                        // time handling match the order-report block above.
                        data.FormAPEXCancleOrder = true;
                        data.ServerId = node.nodeId;
                        data.CancleType = nType;
                        data.AssignToraOrderType(ToraOrderSourceType.TOST_ALL);
                        response.toraOrder = data;
                        if (nType == (int)OperateType.Cancle && data.OrderStatus != AppConstants.OrderStatusDef.Canceled
                                && data.OrderStatus != AppConstants.OrderStatusDef.PartialCanceled
                                && data.OrderStatus != AppConstants.OrderStatusDef.Part2Dec)
                        {
                            ManageTradeResponse errrsp = new ManageTradeResponse(AppWorkingFlowType.ToraActionResult);
                            errrsp.ResponseMessage = $"撤单：" + data.StatusMsg;
                            errrsp.ResponseStatus = AppResponseStatus.SR_Failed;
                            errrsp.toraOrderAction = new AppToraOrderData();
                            DoSendEvent(AppWorkingFlowEventType.Done, errrsp);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(data.InsertTime))
                            {
                                if (!string.IsNullOrEmpty(pTime) && pTime.Length >= 8)
                                {
                                    data.InsertTime = data.InsertTime = MergerTime(pTime);
                                }
                            }
                            else
                            {
                                data.InsertTime = MergerTime(data.InsertTime);
                            }
                            DoSendEvent(AppWorkingFlowEventType.Done, response);
                        }
                    }
                }
            }

            if (nType == (int)OperateType.Deal)
            {
                //成交
                if (!string.IsNullOrEmpty(pMsg))
                {
                    // Trade pushes use ApexRespTradeMsg and, like orders, are published only when
                    // SYS_TYPE is 4.
                    var jo = JsonHelper.DeserializeAppData<ApexRespTradeMsg>(pMsg);
                    if (jo != null && jo.SYS_TYPE == 4)
                    {
                        ManageTradeResponse response = new ManageTradeResponse((AppWorkingFlowType)AppWorkingFlowType.ManageQueryMatch);
                        AppCommonFillData data = new AppCommonFillData(jo);
                        data.ServerId = node.nodeId;
                        data.TradeTime = MergerTime(data.TradeTime);
                        data.AssignToraTradeSource(ToraOrderSourceType.TOST_ALL);
                        response.toraTrade = data;
                        // The shareholder account is filled after the data is attached to the
                        // response, using the same '1' for SH and '2' for SZ mapping as orders.
                        if (data.ExchangeId == '1' && (object)reqInfo != null)
                        {
                            data.ShareHolderId = reqInfo.SecuAccount;
                        }
                        if (data.ExchangeId == '2' && (object)reqSZInfo != null)
                        {
                            data.ShareHolderId = reqSZInfo.SecuAccount;
                        }
                        DoSendEvent(AppWorkingFlowEventType.Done, response);
                    }
                }
            }
          

        }

        public void SECITPDK_SetFuncCallback2(string pTime, string pMsg, int nType)
        {
            TraceHelper.Default.Info("Apex" + pMsg);
            // Registered as the library's async callback. Only ErrorMsg messages with text are
            // parsed, and only a negative RETCODE produces a failed ToraActionResult carrying
            // RETNOTE.
            if (nType == (int)OperateType.ErrorMsg && !string.IsNullOrEmpty(pMsg))    //废单
            {
                var jo = JsonHelper.DeserializeAppData<ApexRespMsg>(pMsg);
                if (jo != null && jo.RETCODE < 0)
                {
                    var errrsp = new ManageTradeResponse(AppWorkingFlowType.ToraActionResult);
                    errrsp.ResponseMessage = $"委托失败：" + jo.RETNOTE;
                    errrsp.ResponseStatus = AppResponseStatus.SR_Failed;
                    errrsp.toraOrderAction = new AppToraOrderData();
                    DoSendEvent(AppWorkingFlowEventType.Done, errrsp);
                }
            }
        }
    }

}
