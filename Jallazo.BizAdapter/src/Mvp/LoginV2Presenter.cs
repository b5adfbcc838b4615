/*
 * Runs application start-up and shutdown, standard authentication and node lookup, and the login
 * and logout of trading accounts for four markets coded "1" to "4". Requests go out through
 * AppProxyHandler.Instance, and answers come back later on RspManageJallazo and RspManageLogin,
 * which Instance_RspManageLogin sorts by working flow type. A login batch begins in StartLogin,
 * which resets loginNodes, loginFailed and the last error. OnTraderLogined then records one answer
 * per node and reports to the registered views once every node has answered. The server and
 * password last used per market are kept in public fields, and node addresses per login type in
 * NodeInfoDic.
 */
namespace Jallazo.BizAdapter.Mvp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using Jallazo.Cache.Mvp;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;
    using Jallazo.Common.RequestResponse;

    /// <summary>
    /// 新版登录主持者: 应用初始化与退出, 统一认证与节点信息, 各市场交易账户(现货1 两融2 期权3 期货4)的登录与注销.
    /// </summary>
    public class LoginV2Presenter
    {
        /// <summary>
        /// Every view and caller shares this object, so the batch state below is shared as well. A
        /// second LoginApi started before the first batch has finished replaces that state.
        /// </summary>
        public static readonly LoginV2Presenter Instance = new LoginV2Presenter();

        /// <summary>
        /// Holds the standard-auth result and the four market items taken from it, the bound
        /// accounts grouped by mobile number, and the server lookups used by LoginCQC and the
        /// strategy back-end logins.
        /// </summary>
        private XtraLoginModel Model;
        /// <summary>
        /// Created on first use in GetSwMarketIp and kept after that.
        /// </summary>
        private SwBaseModel swBaseModel;
        private ILoginV2View<LoginV2Presenter> loginView;
        private IAccountLoginV2Form accountView;

        public event DlgAppInited evtAppInited;
        public event HideAppMenu evtOnHideMenu;

        /// <summary>
        /// ExitApp sets this to false before it sends the close request, and the CloseApp answer
        /// sets it to true. ExitApp polls it until then.
        /// </summary>
        private bool gWaitForExit = false;
        private AppLoginEnvironment curLoginEnvironment = AppLoginEnvironment.Production;
        private ApiLoginType curLoginMarket = ApiLoginType.None;

        // LoginStandardAuth(..., true) 时, 认证返回后由这里通知登录框 StandardAuthDone
        private bool findFastestNode = false;
        /// <summary>
        /// Auto-reset, so each Set releases one WaitOne and the event then becomes unsignalled
        /// again. WaitGetNodeInfo resets it before querying, and every QuerySystemNetInfo answer
        /// sets it, whether it succeeded or failed.
        /// </summary>
        private readonly AutoResetEvent nodeInfoEvent = new AutoResetEvent(false);

        // 本次 LoginApi 的节点与各节点的应答(是否失败; 同一节点再应答时以后一次为准), 全部应答后回报登录框
        private List<StandardAuthResponse_MarketItem_SelectedMarketItem> loginNodes = new List<StandardAuthResponse_MarketItem_SelectedMarketItem>();
        /// <summary>
        /// The key is an object so that either a node or, when no node can be found, the market
        /// code string can serve as key. The value is true for a failed answer.
        /// </summary>
        private Dictionary<object, bool> loginFailed = new Dictionary<object, bool>();
        /// <summary>
        /// Only error answers write lastErrMsg and lastErrId. The batch report therefore carries
        /// the latest failure, or an empty message and 0 when nothing failed.
        /// </summary>
        private string lastErrMsg = string.Empty;
        private int lastErrId = 0;
        /// <summary>
        /// Set for each batch by StartLogin and passed to the login view's UpdateLoginStatus once
        /// the batch has at least one success.
        /// </summary>
        private bool needClosed = true;

        // 当前登录所用的服务器与密码(断线重连、切换前置时重新登录使用)
        public APIServerAddressData mCtpServer;
        public APIServerAddressData mToraServer;
        public APIServerAddressData mCreditServer;
        public APIServerAddressData mOptionServer;
        public string mFuturePass;
        public string mStockPass;
        public string mCreditPass;
        public string mOptionPass;

        /// <summary>
        /// 仿真账户是否使用N视界行情
        /// </summary>
        public bool IsLoginNSightMD { get; set; }

        public bool IsShowAllNodes { get; set; }

        /// <summary>
        /// 快速柜台前置机地址表, 按登录类型
        /// </summary>
        public Dictionary<ApiLoginType, List<QueryNodeInfoResponseItemData>> NodeInfoDic { get; } = new Dictionary<ApiLoginType, List<QueryNodeInfoResponseItemData>>();

        LoginV2Presenter()
        {
            // The model is created before the response handlers are attached, because those
            // handlers read and write it.
            this.Model = new XtraLoginModel();
            // Instance 与进程同寿, 只订阅一次
            AppProxyHandler.Instance.RspManageJallazo += new DlgHandleResponse(Instance_RspManageJallazo);
            AppProxyHandler.Instance.RspManageLogin += new DlgHandleResponse(Instance_RspManageLogin);
        }

        #region AppInitializeProcess

        public void InitApp()
        {
            // 先通知开始, 再发初始化请求
            if (this.evtAppInited != null) this.evtAppInited("开始初始化客户端", false, false);

            // The outcome arrives later through Instance_RspManageJallazo, which passes every
            // InitApp answer on to evtAppInited.
            ManageJallazoRequest req = new ManageJallazoRequest(AppWorkingFlowType.InitApp);
            AppProxyHandler.Instance.ManageJallazo(req);
        }

        /// <summary>
        /// 最多等待 10 秒关闭应答, 无论是否收到都返回 true
        /// </summary>
        public bool ExitApp()
        {
            ManageJallazoRequest req = new ManageJallazoRequest(AppWorkingFlowType.CloseApp);
            // Cleared before sending, so a flag left true by an earlier CloseApp answer cannot end
            // this wait at once.
            this.gWaitForExit = false;
            AppProxyHandler.Instance.ManageJallazo(req);

            // The budget of 10000 ms drops by 10 for each 10 ms sleep. The loop runs at most 1000
            // times and blocks the calling thread for up to about 10 seconds. It stops early once
            // gWaitForExit has been set.
            int waitingTime = 10000;
            while (!gWaitForExit && waitingTime > 0)
            {
                waitingTime -= 10;
                Thread.Sleep(10);
            }
            return true;
        }

        #endregion

        #region ResponseRevievedRoutine

        void Instance_RspManageJallazo(AppResponse rsp)
        {
            // Answers of any other type on this event are ignored.
            ManageJallazoResponse jRsp = rsp as ManageJallazoResponse;
            if (jRsp == null) return;

            if (jRsp.wfType == AppWorkingFlowType.InitApp)
            {
                // The arguments are the message, whether the answer is an error, and the answer's
                // InitCompleted flag.
                if (this.evtAppInited != null) this.evtAppInited(jRsp.ResponseMessage, jRsp.ResponseStatus == AppResponseStatus.Error, jRsp.InitCompleted);
            }
            else if (jRsp.wfType == AppWorkingFlowType.CloseApp)
            {
                // Only the flag changes here, and the polling loop in ExitApp picks it up.
                this.gWaitForExit = true;
            }
        }

        void Instance_RspManageLogin(AppResponse rsp)
        {
            ManageLoginResponse lRsp = rsp as ManageLoginResponse;
            if (lRsp == null) return;

            switch (lRsp.workingFlowType)
            {
                case AppWorkingFlowType.StandardAuth_AccessToken:
                    OnStandardAuth(lRsp);
                    break;
                case AppWorkingFlowType.QuerySystemNetInfo:
                    // A failed answer or a null list leaves the empty list that WaitGetNodeInfo
                    // stored. The event is set in every case, so the waiting thread is released
                    // without running into its 5-second timeout.
                    if (lRsp.ResponseStatus != AppResponseStatus.Error && lRsp.nodeInfoList != null)
                        NodeInfoDic[lRsp.apiLoginType] = lRsp.nodeInfoList;
                    nodeInfoEvent.Set();
                    break;
                // 各柜台交易账户的登录应答
                case AppWorkingFlowType.RS_LoginGu_Ret:
                    // The string is the market code that OnTraderLogined uses to find the batch
                    // node and the login type.
                    OnTraderLogined(lRsp, "1");
                    break;
                case AppWorkingFlowType.CQCCreditLogin:
                    OnTraderLogined(lRsp, "2");
                    break;
                case AppWorkingFlowType.OptionTradeLogin:
                    OnTraderLogined(lRsp, "3");
                    break;
                case AppWorkingFlowType.login_TdConnected:
                    OnTraderLogined(lRsp, "4");
                    break;
                // 增值服务(现货/两融)登录成功: 查询其初始化数据(各节点资金, 持仓…)
                case AppWorkingFlowType.CQCToraLoginRes:
                case AppWorkingFlowType.CQCCreditToraLoginRes:
                    // Only a successful value-added login sends the follow-up query. The credit
                    // answer maps to ApiLoginType.CQC_CREDIT and the stock answer to
                    // ApiLoginType.CQCStock.
                    if (lRsp.ResponseStatus != AppResponseStatus.Error)
                        AppProxyHandler.Instance.ManageLogin(new ManageLoginRequest(AppWorkingFlowType.ReqLoginQryInitData)
                            { apiLoginType = lRsp.workingFlowType == AppWorkingFlowType.CQCCreditToraLoginRes ? ApiLoginType.CQC_CREDIT : ApiLoginType.CQCStock });
                    break;
                case AppWorkingFlowType.SaveAccounts:
                case AppWorkingFlowType.DeleteAccounts:
                    // A failed save or delete changes nothing locally and does not refresh the
                    // account view.
                    if (lRsp.ResponseStatus == AppResponseStatus.Error) break;
                    if (lRsp.deletedAccount != null)
                    {
                        Dictionary<string, JallazoApiAccountData> accounts;
                        // Accounts are grouped by mobile number. A null mobile number is looked up
                        // under the empty string, and a missing group or key is ignored.
                        if (Model.RltAccounts.TryGetValue(lRsp.deletedAccount.mobileNo ?? string.Empty, out accounts))
                            accounts.Remove(lRsp.deletedAccount.GetKey());
                    }
                    // Runs after successful saves and after deletes, once any local removal has
                    // been made.
                    this.accountView?.OnRltAccountUpdated();
                    break;
                // 策略服务端(组合前置)的证券/两融初始化完成: 显示其菜单
                case AppWorkingFlowType.ManageSKInit:
                case AppWorkingFlowType.ManageCrtSKInit:
                case AppWorkingFlowType.ManageFastCrtSKInit:
                    if (this.accountView != null && !string.IsNullOrEmpty(lRsp.ResponseMessage))
                        this.accountView.UpdateProgress(lRsp.ResponseMessage);
                    // ManageSKInit shows the 登录_证券组合前置 menu, and both credit init types show
                    // 登录_信用组合前置. The progress text above is shown even when the answer is an
                    // error.
                    if (lRsp.ResponseStatus != AppResponseStatus.Error)
                        MessagePresenter.Instance.Publish(AppConstantString.Message_EventOnShowMenu,
                            lRsp.workingFlowType == AppWorkingFlowType.ManageSKInit ? ApiLoginType.登录_证券组合前置 : ApiLoginType.登录_信用组合前置);
                    break;
                default:
                    // 其余登录过程消息作为进度显示
                    if (this.accountView != null && !string.IsNullOrEmpty(lRsp.ResponseMessage))
                        this.accountView.UpdateProgress(lRsp.ResponseMessage);
                    break;
            }
        }

        private void OnStandardAuth(ManageLoginResponse rsp)
        {
            StandardAuthResponse data = rsp.standardAuthResponse;
            // Three things count as failure: an error status, no response body, or a body code
            // other than 200. On failure nothing is stored, so the previous Model.StandardAuthData
            // stays. The message shown is the response message, or the body's message when the
            // response message is empty.
            if (rsp.ResponseStatus == AppResponseStatus.Error || data == null || data.code != 200)
            {
                // 不查找最快节点时登录框已继续选择节点, 不再提示
                if (findFastestNode)
                    this.accountView?.ShowErrMsg(string.IsNullOrEmpty(rsp.ResponseMessage) ? data?.message : rsp.ResponseMessage);
                return;
            }

            Model.StandardAuthData = data;
            // A missing data part or market list becomes an empty list. All four market items
            // below then become null.
            List<StandardAuthResponse_MarketItem> markets = data.data?.markets ?? new List<StandardAuthResponse_MarketItem>();
            // Find returns the first market item with that code, or null. GetStandardAuthMarket
            // later reads these four fields.
            Model.StandardAuthStockMarket = markets.Find(x => x.tradeMarket == "1");
            Model.StandardAuthCreditMarket = markets.Find(x => x.tradeMarket == "2");
            Model.StandardAuthOptionMarket = markets.Find(x => x.tradeMarket == "3");
            Model.StandardAuthCtpMarket = markets.Find(x => x.tradeMarket == "4");

            if (findFastestNode)
                this.accountView?.StandardAuthDone(true);
        }

        /// <summary>
        /// 交易账户登录应答: 成功则查询初始化数据、登录增值服务并显示该市场菜单; 本次所有节点应答后回报登录框
        /// </summary>
        private void OnTraderLogined(ManageLoginResponse rsp, string market)
        {
            // For example, market "2" gives ApiLoginType.CreditTd, and an unknown code gives
            // CtpTd.
            ApiLoginType loginType = GetLoginType(market);
            // The first batch node of this market. It is null when the batch holds no node for the
            // market, and then AddNode and LoginCQC are skipped below.
            StandardAuthResponse_MarketItem_SelectedMarketItem node = loginNodes.Find(x => x.tradeMarket == market);

            if (rsp.ResponseStatus == AppResponseStatus.Error)
            {
                lastErrMsg = rsp.ResponseMessage;
                lastErrId = rsp.ErrorID;
            }
            else
            {
                // Sent before the value-added login and the menu message. It uses the market's
                // trader-and-market-data login type, for example ToraCreditTraderAndMD for "2".
                ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.ReqLoginQryInitData);
                req.apiLoginType = GetQryInitLoginType(market);
                req.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(req);

                // 登录成功的节点成为该市场的当前节点(下单、查询按当前节点发送)
                if (node != null)
                    MtpNodeManger.Dft.AddNode(node);
                // Market "4" has no value-added login, and LoginCQC would send nothing for it
                // anyway. The password used is the one LoginApi wrote into the node.
                if (node != null && market != "4")
                    LoginCQC(market, node.tradeAccount, node.passWord);

                MessagePresenter.Instance.Publish(AppConstantString.Message_EventOnShowMenu, loginType);
            }

            // 应答所属节点: 应答带的本次节点, 否则该市场尚未应答的第一个节点(被拒的应答不带节点)
            object answered = loginNodes.Contains(rsp.Node) ? rsp.Node : loginNodes.Find(x => x.tradeMarket == market && !loginFailed.ContainsKey(x));
            // The key falls back from the answered node to the market code string. Example with
            // stock nodes A and B: a success carrying A stores A=false, and a later error without
            // a node finds B unanswered and stores B=true. Two entries now meet two nodes, so
            // loginErr is 1 and AccountLoginRsp gets (2, 1, lastErrMsg, lastErrId, -1).
            // UpdateLoginStatus then runs because 1 < 2.
            loginFailed[answered ?? (object)node ?? market] = rsp.ResponseStatus == AppResponseStatus.Error;
            int loginErr = loginFailed.Values.Count(x => x);
            // Entries are only removed by the next StartLogin. Once the count is reached, each
            // later answer in the same batch reports again.
            if (loginFailed.Count >= loginNodes.Count)
            {
                this.accountView?.AccountLoginRsp(loginNodes.Count, loginErr, lastErrMsg, lastErrId, -1);
                // The login view is told only when at least one node succeeded. It receives the
                // login type of the market whose answer completed the batch.
                if (loginErr < loginNodes.Count)
                    this.loginView?.UpdateLoginStatus(loginType, needClosed);
            }
        }

        #endregion

        #region 视图

        /// <summary>
        /// One view of each kind is kept, and registering again replaces it. Calls to a view are
        /// skipped while it is null.
        /// </summary>
        public void RegisterLoginView(ILoginV2View<LoginV2Presenter> pView)
        {
            this.loginView = pView;
        }

        public void RegisterAccountView(IAccountLoginV2Form pView)
        {
            this.accountView = pView;
        }

        public void SetCurLoginMarket(ApiLoginType loginType)
        {
            this.curLoginMarket = loginType;
        }

        public AppLoginEnvironment GetCurLoginEnvironment()
        {
            return this.curLoginEnvironment;
        }

        public void UpdateLoginEnvironment(AppLoginEnvironment loginEnvironment)
        {
            this.curLoginEnvironment = loginEnvironment;
        }

        /// <summary>
        /// 无调用者运行它; 代码中没有夜盘地址的配置
        /// </summary>
        public void SetNighAddress()
        {
        }

        #endregion

        #region 统一认证与节点

        /// <summary>
        /// 统一认证; findFastest 为 true 时认证返回后回调登录框 StandardAuthDone
        /// </summary>
        public void LoginStandardAuth(ApiLoginType loginType, string acctID, string password, bool findFastest)
        {
            // Stored before the request goes out, so OnStandardAuth sees the flag of the latest
            // call. A second call made before the first answer arrives changes how that first
            // answer is handled.
            this.findFastestNode = findFastest;
            // Sent as AccessToken. The answer comes back as StandardAuth_AccessToken.
            ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.AccessToken);
            req.standardAuthRequestPara = new StandardAuthRequestPara(acctID, password, loginType);
            AppProxyHandler.Instance.ManageLogin(req);
        }

        public StandardAuthResponse GetStandardAuth()
        {
            return Model.StandardAuthData;
        }

        public StandardAuthResponse_MarketItem GetStandardAuthMarket(ApiLoginType loginType)
        {
            // Only ToraTd, CreditTd and OptionTd map to codes 1 to 3. Every other login type reads
            // the futures market item.
            switch (GetMarketCode(loginType))
            {
                case "1": return Model.StandardAuthStockMarket;
                case "2": return Model.StandardAuthCreditMarket;
                case "3": return Model.StandardAuthOptionMarket;
                default: return Model.StandardAuthCtpMarket;
            }
        }

        /// <summary>
        /// 清空该类型的前置机地址表并重新查询, 最多等待 5 秒应答
        /// </summary>
        public void WaitGetNodeInfo(ApiLoginType loginType)
        {
            // Cleared first, so a failed query or a timeout leaves an empty list rather than the
            // addresses of an earlier query.
            NodeInfoDic[loginType] = new List<QueryNodeInfoResponseItemData>();
            // Reset so that a Set left over from an earlier answer does not release this wait at
            // once.
            nodeInfoEvent.Reset();

            ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.QueryNodeInfo);
            // The payload is an object array holding the login type and then its market code.
            req.reqQueryNodeInfo = new object[] { loginType, GetMarketCode(loginType) };
            AppProxyHandler.Instance.ManageLogin(req);

            // The result of WaitOne is not checked. After 5000 ms the method returns, and callers
            // see whatever NodeInfoDic holds at that point.
            nodeInfoEvent.WaitOne(5000);
        }

        /// <summary>
        /// 节点是否由统一认证自动下发(交易参数 IsAutoLoadLoginNode)
        /// </summary>
        public bool IsAutoLoadNode(ApiLoginType loginType)
        {
            CommonTradeConfig cfg;
            switch (GetMarketCode(loginType))
            {
                case "1": cfg = PrivateSettingConfigManager.PrivateSetting.StockConfig; break;
                case "2": cfg = PrivateSettingConfigManager.PrivateSetting.CreditConfig; break;
                case "3": cfg = PrivateSettingConfigManager.PrivateSetting.OptionConfig; break;
                default: cfg = PrivateSettingConfigManager.PrivateSetting.FutureConfig; break;
            }
            // The setting is a char compared with '1'. A missing market config counts as not
            // automatic.
            return cfg != null && cfg.IsAutoLoadLoginNode == '1';
        }

        /// <summary>
        /// 注册的前置: 选中的前置在前, 然后是给出的和该节点地址表中的其他前置
        /// </summary>
        public List<string> GetRegisterFronts(ApiLoginType loginType, string nodeId, string tradeFront, List<string> fronts)
        {
            List<string> rlt = new List<string>();
            if (!string.IsNullOrEmpty(tradeFront)) rlt.Add(tradeFront);
            // Only entries already collected are filtered out, and the filter is evaluated before
            // AddRange. A front listed twice in fronts is therefore kept twice.
            if (fronts != null) rlt.AddRange(fronts.Where(x => !rlt.Contains(x)).ToList());

            List<QueryNodeInfoResponseItemData> infos;
            if (NodeInfoDic.TryGetValue(loginType, out infos) && infos != null)
            {
                rlt.AddRange(infos.Where(x => x.nodeId == nodeId && "1".Equals(x.networkType))
                    .Select(x => $"tcp://{x.ip}:{x.port}").Where(x => !rlt.Contains(x)).ToList());
            }
            return rlt;
        }

        public string GetNodeDescription(string nodeId, ApiLoginType loginType)
        {
            string market = GetMarketCode(loginType);
            // Searches the nodes registered in MtpNodeManger.Dft, which OnTraderLogined adds after
            // a successful login. An unknown node is described by its id alone.
            StandardAuthResponse_MarketItem_SelectedMarketItem node = MtpNodeManger.Dft.Nodes.Find(x => x.nodeId == nodeId && x.tradeMarket == market);
            return node != null ? node.ToString() : nodeId;
        }

        public List<SkywayServerAddressDataItem> GetServerList(AppLoginEnvironment loginEnvironment, ApiLoginType loginType)
        {
            return Model.GetSkServerList(loginEnvironment, loginType);
        }

        public SkywayServerAddressData GetSkServer()
        {
            return Model.GetSkServer();
        }

        public NSightUserTokenData GetNSightUserToken()
        {
            return Model.GetNSightUserToken();
        }

        public void GetSwMarketIp(AppLoginEnvironment loginEnvironment, out string ip, out int port)
        {
            if (this.swBaseModel == null) this.swBaseModel = new SwBaseModel();
            // The NSight environment reads its market address from a separate getter. Every other
            // environment uses GetSwMarketIp.
            if (loginEnvironment == AppLoginEnvironment.NSight)
                this.swBaseModel.GetSwMarketIp_NSight(out ip, out port);
            else
                this.swBaseModel.GetSwMarketIp(out ip, out port);
        }

        #endregion

        #region 账户登录

        /// <summary>
        /// 按节点登录交易账户; pNeedClosed 在成功后传给登录视图 UpdateLoginStatus
        /// </summary>
        public void LoginApi(StandardAuthResponse_MarketItem_SelectedMarketItem[] nodes, string password, bool pNeedClosed)
        {
            // Batch state is reset before any request goes out. An answer that arrives while the
            // loop is still sending therefore already counts against this batch.
            StartLogin(nodes, pNeedClosed);
            foreach (var node in nodes)
            {
                // The password is written into the caller's node objects. OnTraderLogined later
                // reads node.passWord for the value-added login.
                node.passWord = password;
                // SaveLoginNode runs first to store the market's server and password, and its
                // result picks the flow type.
                ManageLoginRequest req = new ManageLoginRequest(SaveLoginNode(node, password));
                req.loginParaByNode = node;
                req.appLoginEnv = this.curLoginEnvironment;
                AppProxyHandler.Instance.ManageLogin(req);
            }
        }

        /// <summary>
        /// MOM 登录: 带柜员号与经纪商类型
        /// </summary>
        public void LoginApexApi(StandardAuthResponse_MarketItem_SelectedMarketItem[] nodes, string password, string guiyuan, bool pNeedClosed, int brokerType)
        {
            StartLogin(nodes, pNeedClosed);
            foreach (var node in nodes)
            {
                node.passWord = password;
                node.guiyuan = guiyuan;
                // The flow type it returns is not used here. Every node is sent as ReqLoginApexTd
                // with the strategy server taken from the model.
                SaveLoginNode(node, password);
                ManageLoginRequest req = new ManageLoginRequest(AppWorkingFlowType.ReqLoginApexTd);
                req.loginParaByNode = node;
                req.appLoginEnv = this.curLoginEnvironment;
                req.swServer = Model.GetSkServer();
                req.IsAPex = true;
                req.BrokderType = brokerType;
                AppProxyHandler.Instance.ManageLogin(req);
            }
        }

        private void StartLogin(StandardAuthResponse_MarketItem_SelectedMarketItem[] nodes, bool pNeedClosed)
        {
            // A new list and dictionary replace the old ones. The list is a copy of the array, so
            // later changes to the caller's array do not change the batch.
            this.loginNodes = new List<StandardAuthResponse_MarketItem_SelectedMarketItem>(nodes);
            this.needClosed = pNeedClosed;
            this.loginFailed = new Dictionary<object, bool>();
            this.lastErrMsg = string.Empty;
            this.lastErrId = 0;
        }

        /// <summary>
        /// 记下该市场的密码与服务器, 返回该市场的登录流程
        /// </summary>
        private AppWorkingFlowType SaveLoginNode(StandardAuthResponse_MarketItem_SelectedMarketItem node, string password)
        {
            APIServerAddressData server = new APIServerAddressData
            {
                ServerName = node.nodeName,
                ServerLocale = node.locale,
                ServerTdAddress = node.tradeFront,
                ServerDeriveTdAddress = node.deriveTradeFront,
                FutureAuthCode = node.futureAuthCode,
                FutuerProductInfo = node.futureProductInfo
            };
            // Any code other than 1, 2 or 3 counts as futures. The stored server replaces the
            // previous one for that market.
            switch (node.tradeMarket)
            {
                case "1":
                    server.TraderAPIType = APIType.Tora;
                    this.mToraServer = server;
                    this.mStockPass = password;
                    return AppWorkingFlowType.ReqLoginToraTd;
                case "2":
                    server.TraderAPIType = APIType.Credit;
                    this.mCreditServer = server;
                    this.mCreditPass = password;
                    return AppWorkingFlowType.ReqLoginCreditTd;
                case "3":
                    server.TraderAPIType = APIType.ToraOption;
                    this.mOptionServer = server;
                    this.mOptionPass = password;
                    return AppWorkingFlowType.ReqLoginOptionTd;
                default:
                    server.TraderAPIType = APIType.CTP;
                    this.mCtpServer = server;
                    this.mFuturePass = password;
                    return AppWorkingFlowType.ReqLoginCtpTd;
            }
        }

        /// <summary>
        /// 增值服务登录, tradeMarket: 1现货 2两融 3期权
        /// </summary>
        public void LoginCQC(string tradeMarket, string userId, string passWord)
        {
            AppWorkingFlowType wfType;
            APIType apiType;
            switch (tradeMarket)
            {
                case "1": wfType = AppWorkingFlowType.ReqLoginCQCStock; apiType = APIType.CQC_TORA_TRADE; break;
                case "2": wfType = AppWorkingFlowType.ReqLoginCQCCredit; apiType = APIType.CQC_TORA_CREDIT_TRADE; break;
                case "3": wfType = AppWorkingFlowType.ReqLoginCQCOption; apiType = APIType.CQC_TORA_OPTION_TRADE; break;
                // Futures and unknown codes have no value-added login and send nothing.
                default: return;
            }
            ManageLoginRequest req = new ManageLoginRequest(wfType);
            // The server comes from Model.GetCQCToraServer for this user and API type.
            req.reqLoginAppData = new object[] { userId, passWord, Model.GetCQCToraServer(userId, apiType) };
            AppProxyHandler.Instance.ManageLogin(req);
        }

        #region 策略后台

        public void loginStockSkyway()
        {
            LoginSkyway(AppWorkingFlowType.ReqLoginStockConn, MtpNodeManger.Dft.StkNodes, null);
        }

        public void loginStockSkywayV2(Action callback = null)
        {
            LoginSkyway(AppWorkingFlowType.ReqLoginStockFastConn, MtpNodeManger.Dft.StkNodes, callback);
        }

        public void loginCreditSkyway()
        {
            LoginSkyway(AppWorkingFlowType.ReqLoginStarSkCredit, MtpNodeManger.Dft.CrtNodes, null);
        }

        public void loginCreditSkywayV2(Action callback = null)
        {
            LoginSkyway(AppWorkingFlowType.ReqLoginStarSKV2Credit, MtpNodeManger.Dft.CrtNodes, callback);
        }

        /// <summary>
        /// 已登录的每个节点各发一个策略后台登录请求, 发完后执行 callback
        /// </summary>
        private void LoginSkyway(AppWorkingFlowType wfType, List<StandardAuthResponse_MarketItem_SelectedMarketItem> nodes, Action callback)
        {
            // One request per node, in list order. An empty list sends nothing but still runs the
            // callback.
            foreach (var node in nodes)
            {
                ManageLoginRequest req = new ManageLoginRequest(wfType);
                req.appLoginEnv = this.curLoginEnvironment;
                req.swServer = Model.GetSkServer();
                req.loginParaByNode = node;
                AppProxyHandler.Instance.ManageLogin(req);
            }
            // The callback runs as soon as the requests are sent, not after any answer arrives.
            callback?.Invoke();
        }

        #endregion

        #endregion

        #region 注销

        public void LogoutAll()
        {
            LogoutAccount(ApiLoginType.All);
        }

        /// <summary>
        /// 服务端强制退出: 注销全部账户
        /// </summary>
        public void ForceLogout()
        {
            LogoutAll();
        }

        /// <summary>
        /// 注销该市场的全部节点, 通知各模块该市场已登出(清除其节点与当前账户)并隐藏其菜单; All 注销四个市场
        /// </summary>
        public void LogoutAccount(ApiLoginType loginType)
        {
            if (loginType == ApiLoginType.All)
            {
                // Each market is logged out in turn through the single-market path below. The All
                // call itself returns before raising a hide-menu event.
                foreach (var market in new[] { "1", "2", "3", "4" })
                    LogoutAccount(GetLoginType(market));
                return;
            }

            AppWorkingFlowType wfType;
            AppAssetType assetType;
            switch (GetMarketCode(loginType))
            {
                case "1": wfType = AppWorkingFlowType.LogoutToraTd; assetType = AppAssetType.AssetType_Stock; break;
                case "2": wfType = AppWorkingFlowType.LogoutCreditTd; assetType = AppAssetType.AssetType_Credit; break;
                case "3": wfType = AppWorkingFlowType.LogoutOptionTd; assetType = AppAssetType.AssetType_Option; break;
                default: wfType = AppWorkingFlowType.LogoutCtpTd; assetType = AppAssetType.AssetType_Future; break;
            }
            ManageLoginRequest req = new ManageLoginRequest(wfType);
            req.isExitAll = true;
            AppProxyHandler.Instance.ManageLogin(req);

            // Local state is cleared right after the request is sent, without waiting for a logout
            // answer.
            AppAccountLogouedHandler.Default.Logoted(assetType, true);
            switch (assetType)
            {
                case AppAssetType.AssetType_Stock: Global.LoginedStockUserId = null; break;
                case AppAssetType.AssetType_Credit: Global.LoginedCreditUserId = null; break;
                case AppAssetType.AssetType_Option: Global.LoginedOptionUserId = null; break;
                default: Global.LoginedFutureUserId = null; break;
            }

            // Raised with the login type passed in, for example CreditTd, not with the asset type.
            if (this.evtOnHideMenu != null) this.evtOnHideMenu(loginType);
        }

        #endregion

        #region 绑定账户

        /// <summary>
        /// 手机号绑定的该类型账户
        /// </summary>
        public List<JallazoApiAccountData> LoadAccounts(ApiLoginType loginType)
        {
            int brokerType = GetBrokerType(loginType);
            // Accounts bound to the currently logged-in mobile number. A null result becomes an
            // empty list.
            List<JallazoApiAccountData> accounts = Model.GetApiAccounts(Global.LoginedMobileNo);
            return accounts == null ? new List<JallazoApiAccountData>() : accounts.FindAll(x => x.brokerType == brokerType);
        }

        /// <summary>
        /// 把刚登录的该类型账户绑定到手机号
        /// </summary>
        public void JallazoSaveAccount(ApiLoginType loginType)
        {
            string account;
            string brokerCode;
            switch (GetMarketCode(loginType))
            {
                // Stock, credit and option read the broker code of the current node, which is null
                // when there is none. Futures read Global.GFuture_BrokerCode.
                case "1": account = Global.LoginedStockUserId; brokerCode = MtpNodeManger.Dft.CurSTKNode?.brokerCode; break;
                case "2": account = Global.LoginedCreditUserId; brokerCode = MtpNodeManger.Dft.CurCRTNode?.brokerCode; break;
                case "3": account = Global.LoginedOptionUserId; brokerCode = MtpNodeManger.Dft.CurOPTNode?.brokerCode; break;
                default: account = Global.LoginedFutureUserId; brokerCode = Global.GFuture_BrokerCode; break;
            }
            // A null broker code is sent as an empty string. The account is whatever Global holds,
            // which is null after a logout of that market.
            SendAccountRequest(AppWorkingFlowType.SaveAccounts, GetBrokerType(loginType), brokerCode ?? string.Empty, account);
        }

        public void JallazoDeleteAccount(ApiLoginType loginType, string account)
        {
            // Deletion sends no broker code.
            SendAccountRequest(AppWorkingFlowType.DeleteAccounts, GetBrokerType(loginType), null, account);
        }

        /// <summary>
        /// reqLoginAppData: [0]经纪商类型 [1]经纪商代码 [3]账户 [4]账户类型(0 证券账户)
        /// </summary>
        private void SendAccountRequest(AppWorkingFlowType wfType, int brokerType, string brokerCode, string account)
        {
            ManageLoginRequest req = new ManageLoginRequest(wfType);
            req.reqMobileNo = Global.LoginedMobileNo;
            req.reqAuthKey = Global.LoginedApiToken;
            // Slot 2 is always null, and slot 4 is always 0.
            req.reqLoginAppData = new object[] { brokerType, brokerCode, null, account, 0 };
            AppProxyHandler.Instance.ManageLogin(req);
        }

        #endregion

        #region 市场代码

        /// <summary>
        /// 登录类型对应的市场代码: 1现货 2两融 3期权 4期货(与 StandardAuthRequestPara 一致)
        /// </summary>
        private static string GetMarketCode(ApiLoginType loginType)
        {
            switch (loginType)
            {
                case ApiLoginType.ToraTd: return "1";
                case ApiLoginType.CreditTd: return "2";
                case ApiLoginType.OptionTd: return "3";
                // Any type other than the three listed, CtpTd included, maps to "4".
                default: return "4";
            }
        }

        private static ApiLoginType GetLoginType(string market)
        {
            switch (market)
            {
                case "1": return ApiLoginType.ToraTd;
                case "2": return ApiLoginType.CreditTd;
                case "3": return ApiLoginType.OptionTd;
                default: return ApiLoginType.CtpTd;
            }
        }

        private static ApiLoginType GetQryInitLoginType(string market)
        {
            switch (market)
            {
                case "1": return ApiLoginType.ToraStockTraderAndMD;
                case "2": return ApiLoginType.ToraCreditTraderAndMD;
                case "3": return ApiLoginType.ToraOptionTraderAndMD;
                default: return ApiLoginType.CTPTrader;
            }
        }

        /// <summary>
        /// Broker types follow GetMarketCode, so an unlisted login type counts as a futures client.
        /// </summary>
        private static int GetBrokerType(ApiLoginType loginType)
        {
            switch (GetMarketCode(loginType))
            {
                case "1": return (int)JallazoBrokerTypeConstant.证券客户;
                case "2": return (int)JallazoBrokerTypeConstant.两融客户;
                case "3": return (int)JallazoBrokerTypeConstant.期权客户;
                default: return (int)JallazoBrokerTypeConstant.期货客户;
            }
        }

        #endregion
    }
}
