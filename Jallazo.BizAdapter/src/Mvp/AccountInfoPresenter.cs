/*
 * Builds the rows an account-info view shows for four account kinds (stock, credit, futures and
 * option) and tells that view when to redraw them. The constructor hooks up handlers for
 * login-model updates, manage-login responses, mobile-number changes and node changes, and each
 * handler only asks the view to refresh. On a refresh the view calls GetAccLoginData, which
 * rebuilds the shared loginDataList through AddLoginData and MergeAccLoginData, and it can then
 * read single rows back by index. Node lists, server data and passwords come from the
 * MtpNodeManger and LoginV2Presenter singletons. Dispose detaches every handler and must be called
 * when the view goes away; GetAuthoritiesData posts a permissions query in the background.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 账户信息主持者
    /// </summary>
    public class AccountInfoPresenter : IDisposable
    {
        /// <summary>
        /// Supplies the last-login details that MergeAccLoginData copies into each row. It is
        /// created here and disposed in Dispose.
        /// </summary>
        private XtraLoginModel loginModel;
        /// <summary>
        /// The same list instance is reused by every GetAccLoginData call, which clears and refills
        /// it. A caller that keeps the returned list will see its contents replaced on the next
        /// call, and the index-based GetAccLoginData reads whatever the latest build left in it.
        /// </summary>
        private List<AppAccLoginData> loginDataList = new List<AppAccLoginData>();
        /// <summary>
        /// The view only receives refresh requests. It pulls the rows back itself through
        /// GetAccLoginData.
        /// </summary>
        private IAccountInfoView<AccountInfoPresenter> accountInfoView;

        /// <summary>
        /// 创建帐号信息主持者
        /// </summary>
        public AccountInfoPresenter(IAccountInfoView<AccountInfoPresenter> pView)
        {
            accountInfoView = pView;
            loginModel = new XtraLoginModel();
            // Each of these four handlers asks for a refresh only when its own kind of login data
            // is non-null.
            loginModel.OnStockAccLoginDataUpdated += LoginModel_OnStockAccLoginDataUpdated;
            loginModel.OnCreditAccLoginDataUpdated += LoginModel_OnCreditAccLoginDataUpdated;
            loginModel.OnCtpAccLoginDataUpdated += LoginModel_OnCtpAccLoginDataUpdated;
            loginModel.OnOptionAccLoginDataUpdated += LoginModel_OnOptionAccLoginDataUpdated;

            // These three subscriptions are on shared objects outside this presenter. They stay
            // attached, and keep calling into this presenter and its view, until Dispose removes
            // them.
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;
            Global.OnLoginedMobileNoUpdated += Global_OnLoginedMobileNoUpdated;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        /// <summary>
        /// Any node change refreshes the rows; the event arguments are not inspected.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            this.accountInfoView.UpdateAccLoginData();
        }

        private void LoginModel_OnOptionAccLoginDataUpdated(object sender, EventArgs e)
        {
            // A null value triggers no refresh, so the view keeps the rows it already has. The
            // three handlers below follow the same rule for their own kinds.
            if (this.loginModel.OptionAccLoginData != null)
            {
                accountInfoView.UpdateAccLoginData();
            }
        }

        private void LoginModel_OnCtpAccLoginDataUpdated(object sender, EventArgs e)
        {
            if (this.loginModel.CtpAccLoginData != null)
            {
                accountInfoView.UpdateAccLoginData();
            }
        }

        private void LoginModel_OnCreditAccLoginDataUpdated(object sender, EventArgs e)
        {
            if (loginModel.CreditAccLoginData != null)
            {
                accountInfoView.UpdateAccLoginData();
            }
        }

        private void LoginModel_OnStockAccLoginDataUpdated(object sender, EventArgs e)
        {
            if (loginModel.StockAccLoginData != null)
            {
                accountInfoView.UpdateAccLoginData();
            }
        }

        private void Global_OnLoginedMobileNoUpdated(object sender, EventArgs e)
        {
            // Only the mobile-number display is refreshed here; the account rows are left as they
            // are.
            accountInfoView.UpdateLoginedMobileNo();
        }

        private void Instance_RspManageLogin(AppResponse rsp)
        {
            // Failed responses are dropped without a refresh.
            if (rsp.ResponseStatus == AppResponseStatus.eFailed)
                return;

            ManageLoginResponse mlRsp = rsp as ManageLoginResponse;
            // A non-failed response is read as a ManageLoginResponse. Only the five manage-login
            // flow types listed below refresh the rows, and any other flow type does nothing.
            switch(mlRsp.workingFlowType)
            {
                case AppWorkingFlowType.ManageLogin_Stock:
                case AppWorkingFlowType.ManageLogin_Other:
                case AppWorkingFlowType.ManageLogin_Future:
                case AppWorkingFlowType.ManageLogin_Option:
                case AppWorkingFlowType.ManageLogin_Credit:
                    accountInfoView.UpdateAccLoginData();
                    break;
            }            
        }

        /// <summary>
        /// 获取Acc登录数据
        /// </summary>
        public List<AppAccLoginData> GetAccLoginData(Dictionary<string, StandardAuthResponse_MarketItem_SelectedMarketItem> marketItems = null)
        {
            // The list is cleared first, so rows from an earlier build never mix with the new
            // ones.
            loginDataList.Clear();
            List<StandardAuthResponse_MarketItem_SelectedMarketItem> stocks = null;
            List<StandardAuthResponse_MarketItem_SelectedMarketItem> credits = null;
            List<StandardAuthResponse_MarketItem_SelectedMarketItem> ctps = null;
            List<StandardAuthResponse_MarketItem_SelectedMarketItem> options = null;
            // The selected market items are split by their tradeMarket code: "1" is stock, "2" is
            // credit, "3" is option, and every other code is futures. These match the labels
            // AddLoginData assigns later. For example, items with codes "1", "1" and "4" give two
            // stocks, one ctp and empty credit and option lists. A null or empty dictionary leaves
            // all four lists null.
            if (marketItems != null && marketItems.Count > 0)
            {
                stocks = marketItems.Values.ToList().FindAll(x => x.tradeMarket == "1");
                credits = marketItems.Values.ToList().FindAll(x => x.tradeMarket == "2");
                options = marketItems.Values.ToList().FindAll(x => x.tradeMarket == "3");
                ctps = marketItems.Values.ToList().FindAll(x => x.tradeMarket != "1" && x.tradeMarket != "2" && x.tradeMarket != "3");
            }

            // A kind gets real rows when its global login flag is set or when at least one
            // selected item belongs to it. Otherwise it gets one placeholder row that carries only
            // the market label and asset type. The four kinds are always appended in the same
            // order: stock, credit, futures, then option.
            if (Global.StockLogined() || (stocks != null && stocks.Count > 0))
            {
                AddLoginData(ApiLoginType.ApiLogin_SecuritiesApex, stocks);
            }
            else
            {
                loginDataList.Add(new AppAccLoginData() { Market = "普通账户", AssetType = AppAssetType.STOCK });
            }

            if (Global.CreditLogined() || (credits != null && credits.Count > 0))
            {
                AddLoginData(ApiLoginType.ApiLogin_Credit, credits);
            }
            else
            {
                loginDataList.Add(new AppAccLoginData() { Market = "两融账户", AssetType = AppAssetType.CREDIT });
            }

            if (Global.FutureLogined() || (ctps != null && ctps.Count > 0))
            {
                AddLoginData(ApiLoginType.ApiLogin_CTP, ctps);
            }
            else
            {
                loginDataList.Add(new AppAccLoginData() { Market = "期货账户", AssetType = AppAssetType.FUTURE });
            }

            if (Global.OptionLogined() || (options != null && options.Count > 0))
            {
                AddLoginData(ApiLoginType.ApiLogin_Option, options);
            }
            else
            {
                loginDataList.Add(new AppAccLoginData() { Market = "期权账户", AssetType = AppAssetType.OPTION });
            }
            return loginDataList;
        }


        /// <summary>
        /// 添加登陆数据
        /// </summary>
        /// <param name="loginType">登陆类型</param>
        private void AddLoginData(ApiLoginType loginType, List<StandardAuthResponse_MarketItem_SelectedMarketItem> marketItems = null)
        {
            AppAccLoginData loginData;
            string LoginedUserId = string.Empty;//账户
            AppAssetType assetType;
            // Picks the cached login details, the logged-in account id and the asset type for this
            // kind. Any other login type adds nothing, not even the disconnected rows handled at
            // the end.
            switch (loginType)
            {
                case ApiLoginType.ApiLogin_SecuritiesApex:
                    loginData = loginModel.StockAccLoginData;
                    LoginedUserId = Global.LoginedStockUserIdAll;
                    assetType = AppAssetType.STOCK;
                    break;
                case ApiLoginType.ApiLogin_Credit:
                    loginData = loginModel.CreditAccLoginData;
                    LoginedUserId = Global.LoginedCreditUserIdAll;
                    assetType = AppAssetType.CREDIT;
                    break;
                case ApiLoginType.ApiLogin_CTP:
                    loginData = loginModel.CtpAccLoginData;
                    LoginedUserId = Global.LoginedFutureUserId;
                    assetType = AppAssetType.FUTURE;
                    break;
                case ApiLoginType.ApiLogin_Option:
                    loginData = loginModel.OptionAccLoginData;
                    LoginedUserId = Global.LoginedOptionUserIdAll;
                    assetType = AppAssetType.OPTION;
                    break;
                default:
                    return;
            }

            // Stock, credit and option accounts are listed per trading node. Futures take the else
            // branch and are listed per server instead.
            if (loginType == ApiLoginType.ApiLogin_SecuritiesApex 
                || loginType == ApiLoginType.ApiLogin_Credit
                || loginType == ApiLoginType.ApiLogin_Option)
            {
                List<StandardAuthResponse_MarketItem_SelectedMarketItem> MarketItems = null;
                if (loginType == ApiLoginType.ApiLogin_SecuritiesApex)
                {
                    MarketItems = MtpNodeManger.Dft.StkNodes;
                    if (Global.LoginApexSys
                        && MarketItems != null
                        && MarketItems.Count > 0)
                    {
                        // In the LoginApexSys mode, the stock account id becomes the guiyuan value
                        // of the first cached stock node. That id then drives both the node lookup
                        // and the production test below.
                        LoginedUserId = MarketItems[0].guiyuan;
                    }
                }
                else if (loginType == ApiLoginType.ApiLogin_Credit)
                {
                    MarketItems = MtpNodeManger.Dft.CrtNodes;
                }
                else if (loginType == ApiLoginType.ApiLogin_Option)
                {
                    MarketItems = MtpNodeManger.Dft.OPTNodes;
                }

                // When the result is null, rows are built from the cached node list alone, and
                // each node is marked "已登录". When it is not null, each node of the returned item
                // is listed and marked "未登录" unless the same nodeId also appears in the cached
                // list.
                StandardAuthResponse_MarketItem marketItem = GetStandardAuthMarketItem(loginType, LoginedUserId);
                if (marketItem == null)
                {
                    foreach (var item in MarketItems)
                    {
                        //存放节点编号
                        string tradeFront = item.nodeId;

                        //生产环境无需显示节点编号
                        if (!IsInputAccountProduction(loginType, LoginedUserId))
                        {
                            // The node text shows the node id for production-length accounts and
                            // the node name otherwise. For example, a 12-character stock account
                            // shows the id.
                            tradeFront = item.nodeName;
                        }

                        // One row is added for each saved shareholder record of this asset type
                        // and node. Grouping by InvestorID only changes the order, so that each
                        // investor's records sit together, with investors in first-seen order.
                        List<StockShareHolderItem> stockShareHolderItems = LoginAccountManager.Default.GetStockShareHolderItem(assetType, item.nodeId);

                        //加载历史登陆信息
                        if (stockShareHolderItems.Count > 0)
                        {
                            //按客户号分组
                            IEnumerable<IGrouping<string, StockShareHolderItem>> groupByInvestorIDs = stockShareHolderItems.GroupBy(x => x.InvestorID);

                            foreach (var groupByInvestorID in groupByInvestorIDs)
                            {
                                foreach (var stockShareHolderItem in groupByInvestorID)
                                {
                                    // The record's ExchangeID is a char that is cast to
                                    // ToraExchangeType to get its Chinese description for the row;
                                    // the raw value is stored too.
                                    loginDataList.Add(MergeAccLoginData(loginType, loginData, stockShareHolderItem.InvestorID,
                                                                    stockShareHolderItem.ShareholderID, tradeFront, "", "已登录",
                                                                    ((ToraExchangeType)stockShareHolderItem.ExchangeID).GetEnumFieldChineseDescription(), item.nodeId, stockShareHolderItem.ExchangeID));
                                }
                            }
                        }
                        else
                        {
                            // A node with no saved shareholder records still gets one logged-in
                            // row. Its investor, shareholder and exchange fields are empty and its
                            // exchange id is zero.
                            loginDataList.Add(MergeAccLoginData(loginType, loginData, "", "", tradeFront, "", "已登录", "", "", (char)0));
                        }
                    }
                }
                else
                {
                    foreach (var node in marketItem.nodes)
                    {
                        //存放节点编号
                        string tradeFront = node.nodeId;

                        //生产环境无需显示节点编号
                        if (!IsInputAccountProduction(loginType, LoginedUserId))
                        {
                            tradeFront = node.nodeName;
                        }

                        // The standard-auth node is matched to the cached node list by nodeId.
                        StandardAuthResponse_MarketItem_SelectedMarketItem coll = MarketItems.FirstOrDefault(x => x.nodeId == node.nodeId);

                        //不存在标准登陆缓存数据
                        if (coll == null)
                        {
                            // A node that only standard auth knows about is listed with empty
                            // account details and the not-logged-in status.
                            loginDataList.Add(MergeAccLoginData(loginType, loginData, "", "", tradeFront, "", "未登录", "", "", (char)0));
                        }
                        else
                        {
                            // For a matched node, the records are looked up by the cached entry's
                            // nodeId, which equals node.nodeId because of the match.
                            List<StockShareHolderItem> stockShareHolderItems = LoginAccountManager.Default.GetStockShareHolderItem(assetType, coll.nodeId);

                            //加载历史登陆信息
                            if (stockShareHolderItems.Count > 0)
                            {
                                //按客户号分组
                                IEnumerable<IGrouping<string, StockShareHolderItem>> groupByInvestorIDs = stockShareHolderItems.GroupBy(x => x.InvestorID);
                                
                                foreach (var groupByInvestorID in groupByInvestorIDs)
                                {
                                    foreach (var stockShareHolderItem in groupByInvestorID)
                                    {
                                        loginDataList.Add(MergeAccLoginData(loginType, loginData, stockShareHolderItem.InvestorID,
                                                                        stockShareHolderItem.ShareholderID, tradeFront, "", "已登录",
                                                                        ((ToraExchangeType)stockShareHolderItem.ExchangeID).GetEnumFieldChineseDescription(), node.nodeId, stockShareHolderItem.ExchangeID));
                                    }
                                }
                            }
                            else
                            {
                                loginDataList.Add(MergeAccLoginData(loginType, loginData, "", "", tradeFront, "", "已登录", "", "", (char)0));
                            }
                        }
                    }
                }

            }
            else
            {
                // Every futures row shows the futures server's name in place of a node.
                APIServerAddressData serverData = GetServerAddressData(loginType);

                // Without a node filter, every saved futures shareholder record is listed. Each
                // row also carries the record's own NodeID.
                List<StockShareHolderItem> stockShareHolderItems = LoginAccountManager.Default.GetStockShareHolderItem(assetType);

                //加载历史登陆信息
                if (stockShareHolderItems.Count > 0)
                {
                    //按客户号分组
                    IEnumerable<IGrouping<string, StockShareHolderItem>> groupByInvestorIDs = stockShareHolderItems.GroupBy(x => x.InvestorID);

                    foreach (var groupByInvestorID in groupByInvestorIDs)
                    {
                        foreach (var stockShareHolderItem in groupByInvestorID)
                        {
                            loginDataList.Add(MergeAccLoginData(loginType, loginData, groupByInvestorID.Key,
                                                                stockShareHolderItem.ShareholderID, serverData.ServerName, "", "已登录",
                                                                ((ToraExchangeType)stockShareHolderItem.ExchangeID).GetEnumFieldChineseDescription(), stockShareHolderItem.NodeID, stockShareHolderItem.ExchangeID));
                        }
                    }
                }
                else if (Global.FutureLogined())
                {
                    // With no saved records, a single logged-in row appears only if the futures
                    // login flag is set. Otherwise this stage adds nothing for futures.
                    loginDataList.Add(MergeAccLoginData(loginType, loginData, "", "", serverData.ServerName, "", "已登录", "", "", (char)0));
                }
            }

            //添加资金账户
            if (marketItems != null && marketItems.Count > 0)
            {
                // Every selected market item passed in for this kind is reported as "断线". If a row
                // already exists for the same account and market, that row is relabelled;
                // otherwise a new row is appended. Because GetAccLoginData pre-filters the items,
                // the label computed below always matches the login type being built.
                foreach (var data in marketItems)
                {
                    string tradeMarket = "";
                    if (data.tradeMarket == "1")
                        tradeMarket = "普通账户";
                    else if (data.tradeMarket == "2")
                        tradeMarket = "两融账户";
                    else if (data.tradeMarket == "3")
                        tradeMarket = "期权账户";
                    else
                        tradeMarket = "期货账户";

                    AppAccLoginData temp = null;
                    if (tradeMarket != "期货账户")
                    {
                        // Non-futures rows must also match on LoginNode, which holds the node text
                        // chosen above.
                        temp = this.loginDataList.Find(x => x.UserId == data.tradeAccount && x.LoginNode == data.nodeId && x.Market == tradeMarket);
                    }
                    else
                    {
                        // Futures rows are matched without a node, since their LoginNode holds a
                        // server name.
                        temp = this.loginDataList.Find(x => x.UserId == data.tradeAccount &&  x.Market == tradeMarket);
                    }
                    if (temp == null)
                    {
                        string nodeShowStr = data.nodeId;
                        // A new row's node text follows the same production test, applied to the
                        // item's own trade account.
                        if (!IsInputAccountProduction(loginType, data.tradeAccount))
                        {
                            nodeShowStr = data.nodeName;
                        }
                        if (loginType == ApiLoginType.ApiLogin_CTP)
                        {
                            APIServerAddressData serverData = GetServerAddressData(loginType);
                            // For futures, the server name replaces the node text.
                            nodeShowStr = serverData.ServerName;
                        }
                        // The new row carries only its label, type, account, node text and status.
                        // Last-login details, names and asset type stay unset.
                        AppAccLoginData item = new AppAccLoginData()
                        {
                            Market = tradeMarket,
                            LoginType = loginType,
                            UserId = data.tradeAccount,
                            LoginNode = nodeShowStr,
                            Status = "断线"
                        };
                        loginDataList.Add(item);
                    }
                    else
                    {
                        temp.Status = "断线";
                    }
                }
            }
        }

        /// <summary>
        /// 合并登陆数据
        /// </summary>
        public AppAccLoginData MergeAccLoginData(ApiLoginType loginType, AppAccLoginData loginData, string investor, string shareholder, string node, string tradeFront, string status, string exchangeChn, string nodeID, char exchangeID)
        {
            // The last-login fields are read from loginData through ?., so a null loginData leaves
            // them null instead of throwing.
            AppAccLoginData loginDataTemp = new AppAccLoginData()
            {
                LastLoginDate = loginData?.LastLoginDate,
                LastLoginTime = loginData?.LastLoginTime,
                LastLoginIPAddr = loginData?.LastLoginIPAddr,
                LastLoginMacAddr = loginData?.LastLoginMacAddr,
                InvestorId = investor,
                ShareHolderId = shareholder,
                LoginNode = node,
                LoginTradeFront = tradeFront,
                Status = status,
                ExchangeChn = exchangeChn,
                LoginType = loginType,
                NodeID=nodeID,
                ExchangeID=exchangeID
            };

            // UserId, the market label, the masked user name and the asset type are then set per
            // login type. A login type not listed here leaves them unset.
            switch (loginType)
            {
                case ApiLoginType.ApiLogin_SecuritiesApex:
                    loginDataTemp.UserId = Global.LoginedStockUserIdAll;
                    List<StandardAuthResponse_MarketItem_SelectedMarketItem> stockMarketItems = MtpNodeManger.Dft.StkNodes;
                    // This is the same guiyuan override that AddLoginData applies to the stock
                    // account id, so the rows' UserId matches the id used to look up the nodes.
                    if (Global.LoginApexSys
                        && stockMarketItems != null
                        && stockMarketItems.Count > 0)
                    {
                        loginDataTemp.UserId = stockMarketItems[0].guiyuan;
                    }
                    loginDataTemp.Market = "普通账户";
                    loginDataTemp.UserName = FormatUserName(Global.LoginedStockUserName);
                    loginDataTemp.AssetType = AppAssetType.STOCK;
                    break;
                case ApiLoginType.ApiLogin_Credit:
                    loginDataTemp.UserId = Global.LoginedCreditUserIdAll;
                    loginDataTemp.Market = "两融账户";
                    loginDataTemp.UserName = FormatUserName(Global.LoginedCreditUserName);
                    loginDataTemp.AssetType = AppAssetType.CREDIT;
                    break;
                case ApiLoginType.ApiLogin_CTP:
                    loginDataTemp.UserId = Global.LoginedFutureUserId;
                    loginDataTemp.Market = "期货账户";
                    loginDataTemp.UserName = FormatUserName(Global.LoginedFutureUserName);
                    loginDataTemp.AssetType = AppAssetType.FUTURE;
                    break;
                case ApiLoginType.ApiLogin_Option:
                    loginDataTemp.UserId = Global.LoginedOptionUserIdAll;
                    loginDataTemp.Market = "期权账户";
                    loginDataTemp.UserName = FormatUserName(Global.LoginedOptionUserName);
                    loginDataTemp.AssetType = AppAssetType.OPTION;
                    break;
                default:
                    break;
            }
            return loginDataTemp;
        }

        /// <summary>
        /// 通过Index获取登录数据
        /// </summary>
        public AppAccLoginData GetAccLoginData(int index)
        {
            // The index refers to the list built by the most recent GetAccLoginData(marketItems)
            // call. An out-of-range index returns null instead of throwing.
            if (index < 0 || index >= loginDataList.Count)
                return null;
            return loginDataList[index];
        }

        #region IDisposable Support
        /// <summary>
        /// 关闭账户信息主持者
        /// </summary>
        public void Dispose()
        {
            // The handlers are removed from the login model before it is disposed. After that, the
            // shared objects' handlers are removed so they no longer call into this presenter or
            // its view.
            loginModel.OnStockAccLoginDataUpdated -= LoginModel_OnStockAccLoginDataUpdated;
            loginModel.OnCreditAccLoginDataUpdated -= LoginModel_OnCreditAccLoginDataUpdated;
            loginModel.OnCtpAccLoginDataUpdated -= LoginModel_OnCtpAccLoginDataUpdated;
            loginModel.OnOptionAccLoginDataUpdated -= LoginModel_OnOptionAccLoginDataUpdated;
            this.loginModel?.Dispose();

            AppProxyHandler.Instance.RspManageLogin -= Instance_RspManageLogin;
            Global.OnLoginedMobileNoUpdated -= Global_OnLoginedMobileNoUpdated;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
        }
        #endregion
        /// <summary>
        /// 获取连接类型地址
        /// </summary>
        /// <param name="loginType">登陆类型</param>
        public APIServerAddressData GetServerAddressData(ApiLoginType loginType)
        {
            // Each login type maps to one server held by LoginV2Presenter. Any other type returns
            // null.
            APIServerAddressData serverData = null;
            switch (loginType)
            {
                case ApiLoginType.ApiLogin_CTP:
                    serverData = LoginV2Presenter.Instance.mCtpServer;
                    break;
                case ApiLoginType.ApiLogin_SecuritiesApex:
                    serverData = LoginV2Presenter.Instance.mToraServer; 
                    break;
                case ApiLoginType.ApiLogin_Credit:
                    serverData = LoginV2Presenter.Instance.mCreditServer;
                    break;
                case ApiLoginType.ApiLogin_Option:
                    serverData = LoginV2Presenter.Instance.mOptionServer;
                    break;
                default:
                    break;
            }
            return serverData;
        }

        /// <summary>
        /// Masks a name for display by keeping only the first character and, when there are three
        /// or more characters, the last. For example, "ab" gives "a*", and "abcde" (length 5) gives
        /// "a***e" with 5 - 2 = 3 stars. Null, empty and one-character names are returned
        /// unchanged.
        /// </summary>
        private string FormatUserName(string userName)
        {
            if (userName == null
                || userName.Length <= 1)
            {
                return userName;
            }
            else if (userName.Length == 2)
            {
                return $"{userName.First()}*";
            }
            else
            {
                string specxt = "";
                for (int i = 0; i < userName.Length - 2; i++)
                {
                    specxt += "*";
                }
                return $"{userName.First()}{specxt}{userName.Last()}";
            }
        }

        /// <summary>
        /// 获取标准登陆服务器
        /// </summary>
        public StandardAuthResponse_MarketItem GetStandardAuthMarketItem(ApiLoginType loginType, string acctID)
        {
            // A null or empty account id returns null, which makes AddLoginData fall back to the
            // cached nodes.
            if (string.IsNullOrEmpty(acctID))
                return null;

            bool isProduction = IsInputAccountProduction(loginType, acctID);
            // A production account also gets null when LoginV2Presenter does not auto-load nodes
            // for this type or when it shows all nodes.
            if (isProduction && (!LoginV2Presenter.Instance.IsAutoLoadNode(loginType) || LoginV2Presenter.Instance.IsShowAllNodes))
                return null;

            // A production non-CTP account uses the standard-auth market only if that market
            // belongs to this exact account and has more than one node. For example, a single-node
            // market returns null. Every other case, meaning production CTP or any non-production
            // account, builds an item from the server configuration.
            if (isProduction && (loginType != ApiLoginType.ApiLogin_CTP))
            {
                StandardAuthResponse_MarketItem data = LoginV2Presenter.Instance.GetStandardAuthMarket(loginType);
                if (data != null &&
                    data.tradeAccount == acctID &&
                    data.nodes != null &&
                    data.nodes.Count > 1)
                {
                    return data;
                }
                return null;
            }
            else
            {
                return this.GenStandardAuthMarketByServerConfig(loginType, isProduction);
            }
        }

        /// <summary>
        /// 输入账户是否生产环境
        /// </summary>
        public bool IsInputAccountProduction(ApiLoginType loginType, string acctID)
        {
            // Production is judged only by the length of the account id: at least 9 characters for
            // CTP and at least 12 for every other type. For example, an 11-character stock account
            // is not production, while a 9-character CTP account is. acctID must not be null,
            // because its Length is read directly.
            if (loginType == ApiLoginType.ApiLogin_CTP &&
                acctID.Length >= 9)
            {
                return true;
            }
            else if (acctID.Length >= 12)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 生成标准登陆市场数据
        /// </summary>
        private StandardAuthResponse_MarketItem GenStandardAuthMarketByServerConfig(ApiLoginType loginType, bool isProductionEnvir)
        {
            // The item is built from configuration, so it carries an empty access token.
            StandardAuthResponse_MarketItem marketItem = new StandardAuthResponse_MarketItem();
            marketItem.accessToken = string.Empty;
            // These are the same tradeMarket codes that GetAccLoginData splits on, with CTP given
            // "4". Any other login type leaves tradeMarket unset.
            switch (loginType)
            {
                case ApiLoginType.ApiLogin_CTP:
                    marketItem.tradeMarket = "4";
                    break;
                case ApiLoginType.ApiLogin_SecuritiesApex:
                    marketItem.tradeMarket = "1";
                    break;
                case ApiLoginType.ApiLogin_Credit:
                    marketItem.tradeMarket = "2";
                    break;
                case ApiLoginType.ApiLogin_Option:
                    marketItem.tradeMarket = "3";
                    break;
            }

            marketItem.nodes = new List<StandardAuthResponse_MarketItem_NodeItem>();

            List<SkywayServerAddressDataItem> serverList = new List<SkywayServerAddressDataItem>();
            
            // The server list always comes from the skywayev login environment, whatever the login
            // type.
            serverList = LoginV2Presenter.Instance.GetServerList(AppLoginEnvironment.skywayev, loginType);

            foreach (SkywayServerAddressDataItem serverData in serverList)
            {
                // Servers whose LoginEnvironment is "1" are kept for production accounts, and
                // every other server is kept for non-production accounts. So each server falls
                // into exactly one of the two sets.
                if ((isProductionEnvir &&
                    serverData.LoginEnvironment == "1") ||
                    (!isProductionEnvir &&
                    serverData.LoginEnvironment != "1"))
                {
                    StandardAuthResponse_MarketItem_NodeItem nodeItem = new StandardAuthResponse_MarketItem_NodeItem();
                    nodeItem.nodeId = serverData.NodeID;
                    nodeItem.nodeName = serverData.ServerName;
                    nodeItem.brokerCode = serverData.BrokerCode;
                    nodeItem.locale = serverData.Locale;
                    nodeItem.tradeFront = new List<string>();
                    // The trade fronts are copied into a new list for each node.
                    nodeItem.tradeFront.AddRange(serverData.TrTradeFronts);
                    nodeItem.deriveTradeFront = serverData.TrDeriveTdAddress;
                    nodeItem.futureAuthCode = serverData.AuthCode;
                    nodeItem.futureProductInfo = serverData.ProductInfo;
                    marketItem.nodes.Add(nodeItem);
                }
            }

            return marketItem;
        }

        public string GetPassword(ApiLoginType loginType)
        {
            // Returns the password LoginV2Presenter holds for this login type, or an empty string
            // for any other type.
            string pwd = string.Empty;
            switch(loginType)
            {
                case ApiLoginType.ApiLogin_CTP:
                    pwd = LoginV2Presenter.Instance.mFuturePass;
                    break;
                case ApiLoginType.ApiLogin_SecuritiesApex:
                    pwd = LoginV2Presenter.Instance.mStockPass;
                    break;
                case ApiLoginType.ApiLogin_Credit:
                    pwd = LoginV2Presenter.Instance.mCreditPass;
                    break;
                case ApiLoginType.ApiLogin_Option:
                    pwd = LoginV2Presenter.Instance.mOptionPass;
                    break;
            }
            return pwd;
        }


        #region APP获取权限数据
        /// <summary>
        /// 获取权限数据
        /// </summary>
        public async void GetAuthoritiesData()
        {
            // Because the method is async void, callers cannot await it or see it fail. The
            // request runs on a thread-pool thread, so the view's UpdateAuthoritiesRootData is
            // also called from that thread.
            await Task.Run(() =>
            {
                // The query sends the logged-in stock investor id as the client id.
                AuthoritiesData_Itm AuthoritiesData = new AuthoritiesData_Itm()
                {
                    clientId = Global.LoginedStockInvestorID
                };

                try
                {

                    string body = JsonHelper.SerializeAppData(AuthoritiesData);

                    string url = AppConfig.Instance.AuthoritiesUrl;

                    string strRet = ApiHttpRequest.HttpsPostWithCert(url, body, "application/json");

                    AuthoritiesRootData jsonObj = JsonHelper.DeserializeAppData<AuthoritiesRootData>(strRet);

                    // Only a parsed response with non-null data reaches the view. Otherwise
                    // nothing is reported.
                    if (jsonObj != null
                        && jsonObj.data != null)
                    {
                        accountInfoView.UpdateAuthoritiesRootData(jsonObj);
                    }

                }
                catch (Exception ex)
                {
                    // Any exception from serializing, posting or parsing is logged with its
                    // message and then swallowed.
                    TraceHelper.Default.Error("查询用户权限出错:" + ex.Message);
                }
            });
        }
        #endregion

    }

}
