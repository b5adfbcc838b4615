/*
 * Lets the user pick a trading node and a front address for one login market, or picks them
 * without showing the form. The caller builds the form, which looks up the machine's public IP and
 * carrier code at once, then calls SetPara and then NeedShowDialog. NeedShowDialog fills
 * tokenAndNodes from the auth service or from server config, and when a single node is found it
 * may fill SelectedNodeItems and say the form can be skipped. When the form is shown, Load builds
 * the tree from tokenAndNodes and Shown starts the TCP latency probes, which set each node's
 * fastest front. Submit turns the checked rows into SelectedNodeItems, saves the chosen node per
 * account and market to a JSON file and sets Global flags. tokenAndNodes, nodeInfoList, myLocalISP
 * and isAutoSelectLink are the state these steps share.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Cache;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common.MetaData;

namespace Jallazo.Framework.LoginV2
{
    /// <summary>
    /// Modal node picker. Esc gives DialogResult.Cancel, and a successful submit gives
    /// DialogResult.Yes with SelectedNodeItems filled.
    /// </summary>
    public class SecurityNodeSelectForm : XtraForm
    {

        /// <summary>
        /// Set only by NeedShowDialog. Load and submit both read it without a null check, so
        /// NeedShowDialog must run before the form is shown.
        /// </summary>
        private StandardAuthResponse tokenAndNodes;
        private ApiLoginType curApiLoginType; // 当前登录市场
        /// <summary>
        /// Output read by the caller. NeedShowDialog sets it on every path, and a successful submit
        /// replaces it.
        /// </summary>
        public List<StandardAuthResponse_MarketItem_SelectedMarketItem> SelectedNodeItems;
        
        private string customerID; // 当前登录账户代码
        private bool isProductionEnvir = false; // 是否是生产环境
        private bool isAutoLoadNodeEnvir = false; // 是否自动加载管理机登录节点
        /// <summary>
        /// hasLoginHistory and loginHistoryNode are set by loadRmbLoginNode from the saved JSON.
        /// They decide which node goes under the first tree group.
        /// </summary>
        private bool hasLoginHistory = false;
        private string loginHistoryNode;
        private string loginMarket;
        /// <summary>
        /// Whole contents of the saved node file. dumpRmbLoginNode edits it in place and writes it
        /// back.
        /// </summary>
        private AppLoginNodeData rmbLoginNode = null;
        private bool isAutoSelectLink = true; // 是否自动链路
        private List<QueryNodeInfoResponseItemData> nodeInfoList; // Json加载后的节点列表  
        private string selectedLink;
        private string futureCompany;
        
        private List<string> dispLinks = new List<string>();
        /// <summary>
        /// Front address to measured delay in ms. It is concurrent because the latency tasks write
        /// to it from pool threads. CalcLatency clears it at the start of each run.
        /// </summary>
        private ConcurrentDictionary<string, long> tradeFrontDelayDic = new ConcurrentDictionary<string, long>();
        /// <summary>
        /// Market code per login type, used to match tradeMarket in responses and MarketType in the
        /// saved file. SetPara indexes it directly, so a login type missing here throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<ApiLoginType, string> markets = new Dictionary<ApiLoginType, string>() 
        { 
            { ApiLoginType.AutoLogin, "1" }, 
            { ApiLoginType.AutoLoginWithCredit, "2" }, 
            { ApiLoginType.AutoLoginWithOption, "3" },
            { ApiLoginType.AutoLoginWithFuture, "4" } 
        };
        /// <summary>
        /// "-1" means the carrier is unknown. Otherwise it holds the "0", "1" or "2" code returned
        /// by GetProvider.
        /// </summary>
        private string myLocalISP = "-1";

        private DevExpress.XtraTreeList.TreeList tlMarketNode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColMarket;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColPing;
        private DevExpress.XtraEditors.SimpleButton btnCalcLatency;
        private DevExpress.XtraEditors.SimpleButton btSubmit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColRealIP;
        private DevExpress.XtraEditors.LabelControl lcHelp;
        private DevExpress.XtraLayout.LayoutControlItem lciHelp;
        private System.ComponentModel.IContainer components = null;



        public SecurityNodeSelectForm()
        {
            // InitializeComponent must come first, because InitGui and the handlers below touch
            // the controls it creates.
            InitializeComponent();
            InitGui();
            // Runs network lookups on the calling thread. Construction can block for the HTTP
            // timeouts used in GetPublicIp and GetProvider.
            GetLocalISP();

            tlMarketNode.RowClick += TlMarketNode_RowClick;
            tlMarketNode.CustomDrawNodeCell += TlMarketNode_CustomDrawNodeCell;
            this.Load += SecurityNodeSelectForm_Load;
            this.Shown += SecurityNodeSelectForm_Shown;

            // KeyPreview sends Esc to the form's KeyUp even while the tree has focus.
            this.KeyPreview = true;
            this.KeyUp += SecurityNodeSelectForm_KeyUp;
        }
        /// <summary>
        /// Sets myLocalISP only when GetProvider returns a code. Any failure leaves "-1".
        /// </summary>
        private void GetLocalISP()
        {
            string publicIP = GetPublicIp();//内外网IP获取

            // A null publicIP joins into the query as empty text. The provider then most likely
            // comes back empty.
            string provider = GetProvider(publicIP);//isp调用
            if (!string.IsNullOrWhiteSpace(provider))//不为空时参与排序
            {
                myLocalISP = provider;

                TraceHelper.Default.Info("publicIP = " + publicIP + ", provider = " + provider);
            }
            
        }
        /// <summary>
        /// Colours the latency column. For example, 30 is green, 120 is yellow and 350 is red.
        /// </summary>
        private void TlMarketNode_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // 要求延后50ms
            // 绿色小于50ms
            // 黄色，小于200ms
            // 红色
            if (e.Column == this.tlColPing)
            {
                if (e.CellValue != null)
                {
                    string strCurDelay = e.CellValue.ToString();
                    // "999+" is the text CalcLatency shows for a timed-out node or front. It fails
                    // the TryParse below, so it stays red.
                    if (strCurDelay == "999+")
                        e.Appearance.ForeColor = Color.Red;

                    long curDelay;
                    if (long.TryParse(strCurDelay, out curDelay))
                    {
                        if (curDelay <= 50)
                            e.Appearance.ForeColor = Color.Green;
                        else if (curDelay <= 200)
                            e.Appearance.ForeColor = Color.Yellow;
                        else
                            e.Appearance.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Level 0 rows are the two groups, level 1 rows are nodes and level 2 rows are front
        /// addresses. Clicking a front makes it the only checked sibling, like a radio group.
        /// </summary>
        private void TlMarketNode_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Node.Level == 2)
            {
                foreach (TreeListNode item in e.Node.ParentNode.Nodes)
                {
                    if (item.Id == e.Node.Id)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                }
            }
        }

        private void SecurityNodeSelectForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Must be called before NeedShowDialog, because that method and the tree builder read
        /// every field set here.
        /// </summary>
        public void SetPara(string acctID, ApiLoginType loginType, bool isProduction, bool isAutoLoadNode, string pFutureCompany)
        {
            customerID = acctID;
            curApiLoginType = loginType;
            loginMarket = markets[curApiLoginType];
            isProductionEnvir = isProduction;
            isAutoLoadNodeEnvir = isAutoLoadNode;
            // In production, nodeInfoList keeps only the presenter's entries for this login type
            // whose networkType is "1".
            if (isProductionEnvir && LoginV2Presenter.Instance.NodeInfoDic.ContainsKey(loginType))
            {
                nodeInfoList = LoginV2Presenter.Instance.NodeInfoDic[loginType]?.FindAll(x => "1".Equals(x.networkType));
            }

            futureCompany = pFutureCompany;
            // Must follow the customerID and curApiLoginType assignments, because loadRmbLoginNode
            // matches on both.
            loadRmbLoginNode();
            switch (loginType) 
            { 
                case ApiLoginType.AutoLogin:
                    this.Text = "股票登录节点";
                    isAutoSelectLink = PrivateSettingConfigManager.PrivateSetting.StockConfig.IsAutoSelectLink == '1';
                    selectedLink = PrivateSettingConfigManager.PrivateSetting.StockConfig.LastSelectedLink;
                    break;
                case ApiLoginType.AutoLoginWithCredit:
                    this.Text = "两融登录节点";
                    isAutoSelectLink = PrivateSettingConfigManager.PrivateSetting.CreditConfig.IsAutoSelectLink == '1';
                    selectedLink = PrivateSettingConfigManager.PrivateSetting.CreditConfig.LastSelectedLink;
                    break;
                case ApiLoginType.AutoLoginWithOption:
                    this.Text = "期权登录节点";
                    isAutoSelectLink = PrivateSettingConfigManager.PrivateSetting.OptionConfig.IsAutoSelectLink == '1';
                    selectedLink = PrivateSettingConfigManager.PrivateSetting.OptionConfig.LastSelectedLink;
                    break;
                // The futures case sets no selectedLink.
                case ApiLoginType.AutoLoginWithFuture:
                    isAutoSelectLink = PrivateSettingConfigManager.PrivateSetting.FutureConfig.IsAutoSelectLink == '1';
                    this.Text = "期货登录";
                    break;
            }
        }
        /// <summary>
        /// 根据客户ID+市场从客户端配置文件中获取登录的节点地址，如果存在，则自动登录，不需要轮训节点
        /// </summary>
        private void loadRmbLoginNode()
        {
            // A null result means no history. hasLoginHistory then stays false.
            rmbLoginNode = JsonConfigHelper.ReadConfig<AppLoginNodeData>("nativ\\loginNode.json");
            hasLoginHistory = false;
            // Gives the same code that SetPara took from the markets dictionary.
            switch (curApiLoginType)
            {
                case ApiLoginType.AutoLogin:
                    loginMarket = "1";
                    break;
                case ApiLoginType.AutoLoginWithCredit:
                    loginMarket = "2";
                    break;
                case ApiLoginType.AutoLoginWithOption:
                    loginMarket = "3";
                    break;
                case ApiLoginType.AutoLoginWithFuture:
                    loginMarket = "4";
                    break;
            }

            if (rmbLoginNode != null)
            {
                // Only the first entry for this account and market is used.
                var loginNode = rmbLoginNode.data.Find(x => x.AccountID == customerID
                                                    && x.MarketType == loginMarket);
                if (loginNode != null)
                {
                    hasLoginHistory = true;
                    loginHistoryNode = loginNode.Node;
                    // The history node is copied into Global only for the stock and credit
                    // markets.
                    if (loginMarket == "1")
                    {
                        Global.loginStockHistoryNode = loginHistoryNode;
                    }
                    else if (loginMarket == "2")
                    {
                        Global.loginCreditkHistoryNode = loginHistoryNode;
                    }
                }
            }
        }

        // 生产环境的时候保存节点
        private void dumpRmbLoginNode(StandardAuthResponse_MarketItem_SelectedMarketItem node)
        {
            // The entry is built and merged only in production.
            if (isProductionEnvir)
            {
                AppLoginNodeData.LoginNodeItem itm = new AppLoginNodeData.LoginNodeItem()
                {
                    AccountID = customerID,
                    MarketType = loginMarket,
                    Node = node.nodeId
                };

                if (rmbLoginNode == null)
                {
                    rmbLoginNode = new AppLoginNodeData();
                    rmbLoginNode.data.Add(itm);
                }
                else
                {
                    // 不能直接删除，列表里面有client变量，删除还会引用
                    var delItem = rmbLoginNode.data.Find(x => x.AccountID == customerID 
                                                        && x.MarketType == loginMarket);
                    if (delItem != null)
                    {
                        rmbLoginNode.data.Remove(delItem);
                    }
                    rmbLoginNode.data.Add(itm);
                }
            }
            // Written to the same path loadRmbLoginNode reads, so the next login for this account
            // and market sees this node as its history.
            JsonConfigHelper.WriteConfig<AppLoginNodeData>(rmbLoginNode, "nativ\\loginNode.json");
        }

        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);

            XtraGridHelper.InitTreeListViewGUI(tlMarketNode);
            // The handler attached here does nothing.
            tlMarketNode.AfterCheckNode += TlMarketNode_AfterCheckNode;

            btnCalcLatency.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
            btnCalcLatency.MouseClick += BtnCalcLatency_MouseClick;
            btSubmit.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
            btSubmit.MouseClick += BtSubmit_MouseClick;

            lcHelp.Click += LcHelp_Click;
        }

        private void LcHelp_Click(object sender, EventArgs e)
        {
            // Opens the node guide found under the configured download server path with the
            // shell's default handler.
            System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/node.pdf");
        }
        private void BtnCalcLatency_MouseClick(object sender, MouseEventArgs e)
        {
            CalcLatency();
        }

        private void BtSubmit_MouseClick(object sender, MouseEventArgs e)
        {
            // A new list on each click, so an earlier partial result does not carry over.
            SelectedNodeItems = new List<StandardAuthResponse_MarketItem_SelectedMarketItem>();

            // 从树控件中获取节点listitem，一级节点排序在前面
            var listItem = tlMarketNode.GetAllCheckedNodes().Where(x => x.Level == 1);
            
            // Exactly one checked node sets the single-node flag for stock or credit.
            if (listItem != null && listItem.Count() == 1)
            {
                if (loginMarket == "1")
                {
                    Global.B_Stock_Single_Node = true;
                }
                else if (loginMarket == "2")
                {
                    Global.B_Credit_Single_Node = true;
                }
            }
            foreach (var item in listItem) // 一级节点
            {
                // The node row's Tag is the NodeTradeFrontInfo stored by GenTreeContentByStdAuth.
                NodeTradeFrontInfo nodeTradeFront = item.Tag as NodeTradeFrontInfo;

                // The market is matched on both market code and account.
                var curMarket = tokenAndNodes.data.markets.Find(x => x.tradeMarket == loginMarket && x.tradeAccount == customerID);
                if (curMarket != null)
                {
                    var nodeItem = curMarket.nodes.Find(x => x.nodeId == nodeTradeFront.nodeId);
                    if (nodeItem != null)
                    {
                        string tradeFrontAddr = "";
                        // Manual mode takes the checked front row under this node. Auto mode takes
                        // the front CalcLatency chose, or else the node's first listed front.
                        if (!isAutoSelectLink)
                        {
                            var selectedFronts = item.Nodes.Where(x => x.Checked).ToList();
                            if (selectedFronts != null && selectedFronts.Count > 0)
                            {
                                // A front row's Tag holds the front address string, in the same
                                // form as nodeItem.tradeFront.
                                tradeFrontAddr = selectedFronts[0].Tag.ToString();
                            }
                            else
                            {
                                // Stops the whole submit. Items already added stay in
                                // SelectedNodeItems, but the form stays open.
                                MessageBox.Show(this, nodeItem.nodeId + "节点下无前置地址被选中");
                                return;
                            }
                        }
                        else
                        {
                            tradeFrontAddr = nodeTradeFront.fastestTradeFront;
                            if (string.IsNullOrEmpty(tradeFrontAddr))
                            {
                                if (nodeItem.tradeFront != null && nodeItem.tradeFront.Count > 0)
                                    tradeFrontAddr = nodeItem.tradeFront[0];
                            }
                        }

                        SelectedNodeItems.Add(new StandardAuthResponse_MarketItem_SelectedMarketItem() 
                        { 
                            tradeMarket = this.loginMarket,                 // 1:A股，2:两融，3:期权',
                            tradeAccount = this.customerID,
                            accessToken = curMarket.accessToken,
                            nodeId = nodeItem.nodeId,
                            nodeName = nodeItem.nodeName,
                            locale = nodeItem.locale,
                            brokerCode = nodeItem.brokerCode,
                            simulatedEnv = nodeItem.simulatedEnv,            // 0:livetrading，1:simulatedTrading'
                            tradeFront = tradeFrontAddr,            // 此自动选择最优节点
                            registerFronts = LoginV2Presenter.Instance.GetRegisterFronts(curApiLoginType, nodeItem.nodeId, tradeFrontAddr, nodeItem.tradeFront),         // 备注，不建议使用
                            futureAuthCode = nodeItem.futureAuthCode,       // 期货授权码，期货服务器下发后填入

                            futureProductInfo = nodeItem.futureProductInfo
                        });
                    }
                }
            }

            // No usable node leaves the form open with no DialogResult.
            if (this.SelectedNodeItems.Count == 0)
                return;
            // Only the first selected node is saved as history.
            dumpRmbLoginNode(this.SelectedNodeItems[0]);
            // An unknown carrier is stored as "2", the default this code uses.
            if (myLocalISP != "-1")
            {
                Global.LoginedServiceProvider = myLocalISP;
            }
            else
            {
                Global.LoginedServiceProvider = "2";//网络类型默认改为电信
            }

            this.DialogResult = DialogResult.Yes;
        }

        private void TlMarketNode_AfterCheckNode(object sender, NodeEventArgs e)
        {
        }
        /// <summary>
        /// Probes start after the form appears, so the tree is already built by Load.
        /// </summary>
        private void SecurityNodeSelectForm_Shown(object sender, EventArgs e)
        {
            // 计算速度
            CalcLatency();
        }

        private void SecurityNodeSelectForm_Load(object sender, EventArgs e)
        {
            // 构建树
            GenTreeContentByStdAuth();

            if ((loginMarket == "1") // 股票
                || (loginMarket == "2")) // 两融
            {
                if (isAutoLoadNodeEnvir) // 如果配置文件服从管理机控制
                {
                    // This lookup matches on market code only, not on account.
                    var curMarket = this.tokenAndNodes.data.markets.Find(x => x.tradeMarket == this.loginMarket);
                    if (curMarket != null && curMarket.nodes != null && curMarket.nodes.Count > 1)
                    {
                        // Under auto-load, stock and credit with more than one node check every
                        // row.
                        tlMarketNode.CheckAll();
                    }
                }
            }
            if (curApiLoginType == ApiLoginType.AutoLoginWithFuture)
            {
                // Futures hide the help link.
                lciHelp.HideToCustomization();
            }
        }

        /// <summary>
        /// Returns false when the market has exactly one node. In that case SelectedNodeItems is
        /// already filled and the dialog can be skipped. With no node it also returns false, with
        /// SelectedNodeItems empty. It also sets tokenAndNodes, which Load
        /// needs to build the tree, so it must run before the form is shown.
        /// </summary>
        public bool NeedShowDialog()
        {
            // Only production with auto-load, for markets other than futures, asks the auth
            // service. Every other case builds nodes from server config.
            if (isProductionEnvir && isAutoLoadNodeEnvir && curApiLoginType != ApiLoginType.AutoLoginWithFuture) // 生产环境
            {
                tokenAndNodes = LoginV2Presenter.Instance.GetStandardAuth();

                var curMarket = tokenAndNodes?.data?.markets?.Find(itm => itm.tradeAccount == customerID
                                                    && itm.tradeMarket == this.loginMarket);
                // 如果没有找到节点，提示后再启动管理机配置
                if (curMarket is null || curMarket.nodes is null || curMarket.nodes.Count <= 0)
                {
                    // Yes rebuilds the node list from server config. No keeps the service reply,
                    // or an empty markets list when the reply has none, so the lines below never
                    // meet a null markets list.
                    var dr = MessageBox.Show(this, "没有找到对应的可用节点，是否显示所有节点？", "提示", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        tokenAndNodes = GenStandardAuthRspByServerConfig();
                    }
                    else if (tokenAndNodes?.data?.markets == null)
                    {
                        tokenAndNodes = new StandardAuthResponse();
                        tokenAndNodes.data = new StandardAuthResponse_Markets();
                        tokenAndNodes.data.markets = new List<StandardAuthResponse_MarketItem>();
                    }
                }
            }
            else // 闭环生产环境,测试环境
            {
                tokenAndNodes = GenStandardAuthRspByServerConfig();
            }

            // Futures always take the server-config branch above, which always adds exactly one
            // market, so markets[0] exists here. Its nodes' NodeInfoList entries are flattened and
            // cached in the presenter.
            if (curApiLoginType == ApiLoginType.AutoLoginWithFuture)
            {
                nodeInfoList = new List<QueryNodeInfoResponseItemData>();
                tokenAndNodes.data.markets[0].nodes.ForEach(x => nodeInfoList.AddRange(x.NodeInfoList));
                LoginV2Presenter.Instance.NodeInfoDic[curApiLoginType] = nodeInfoList;
            }
            var market = tokenAndNodes.data.markets.Find(x => x.tradeMarket == this.loginMarket);

            // This path assumes market.nodes is not null.
            if (market != null && market.nodes.Count == 1) // 只要一个节点
            {
                if (loginMarket == "1")
                {
                    Global.B_Stock_Single_Node = true;
                }
                else if (loginMarket == "2")
                {
                    Global.B_Credit_Single_Node = true;
                }
                var nodeItem = market.nodes[0];
                this.SelectedNodeItems = new List<StandardAuthResponse_MarketItem_SelectedMarketItem>();
                // A node with no fronts adds nothing, yet the method still returns false with an
                // empty list.
                if (nodeItem.tradeFront.Count > 0)
                {
                    string tradeFrontAddr = nodeItem.tradeFront[0];
                    if (isProductionEnvir)
                    {
                        // Info entries for this node whose "ip:port" appears inside any of its
                        // front strings. A null nodeInfoList gives an empty list.
                        var matchNode = nodeInfoList?.FindAll(x => x.nodeId == nodeItem.nodeId && nodeItem.tradeFront.Any(y => y.Contains(x.ip + ":" + x.port))) ?? new List<QueryNodeInfoResponseItemData>();
                        if (!isAutoSelectLink)
                        {
                            if (nodeInfoList != null)
                            {
                                // In manual-link mode, matches across more than one carrier keep
                                // the dialog open so the user can choose a link.
                                if (matchNode.GroupBy(x => x.serviceProvider).Count() > 1)
                                {
                                    // 有多个前置地址，弹起更多链路选择框,不让其自动登录
                                    return true;
                                }
                            }
                        }
                        // 运营商设置，优先选择系统设置的运营商地址
                        var p = matchNode.FindAll(x => x.serviceProvider == myLocalISP) ;
                        //从多个匹配节点中找可用IP
                        if (p != null && p.Count > 0)
                        {
                            // A random pick among same-carrier entries. For example, 3 matches
                            // give Next(0, 3), so index 0, 1 or 2. Outside production the first
                            // listed front is used.
                            Random random = new Random();
                            int randomNum = random.Next(0, p.Count);
                            tradeFrontAddr = "tcp://" + p[randomNum].ip + ":" + p[randomNum].port;
                        }


                    }
                    this.SelectedNodeItems.Add(new StandardAuthResponse_MarketItem_SelectedMarketItem()
                    {
                        tradeMarket = market.tradeMarket,                 // 1:A股，2:两融，3:期权',
                        tradeAccount = market.tradeAccount,
                        accessToken = market.accessToken,
                        nodeId = nodeItem.nodeId,
                        nodeName = nodeItem.nodeName,
                        locale = nodeItem.locale,
                        brokerCode = nodeItem.brokerCode,
                        simulatedEnv = nodeItem.simulatedEnv,            // 0:livetrading，1:simulatedTrading'
                        tradeFront = tradeFrontAddr,
                        registerFronts = LoginV2Presenter.Instance.GetRegisterFronts(curApiLoginType, nodeItem.nodeId, tradeFrontAddr, nodeItem.tradeFront),         // 备注，不建议使用
                        futureAuthCode = nodeItem.futureAuthCode,       // 期货授权码，期货服务器下发后填入

                        futureProductInfo = nodeItem.futureProductInfo
                    });
                }
                // 运营商设置，优先选择系统设置的运营商地址
                if (myLocalISP != "-1")
                {
                    Global.LoginedServiceProvider = myLocalISP;
                }
                else
                {
                    Global.LoginedServiceProvider = "2";//网络类型默认改为电信
                }

                // The form can be skipped, and the caller reads SelectedNodeItems.
                return false;
            }
            else
            {
                // With no node there is nothing to choose: the login form then says so.
                this.SelectedNodeItems = new List<StandardAuthResponse_MarketItem_SelectedMarketItem>();
                // True only when there is more than one node. No market, or a market with no
                // nodes, returns false with an empty list.
                return market != null && market.nodes.Count > 1;
            }
        }

        /// <summary>
        /// 根据服务器配置生成登录节点数据
        /// </summary>
        /// <returns></returns>
        private StandardAuthResponse GenStandardAuthRspByServerConfig()
        {
            // Builds a success-shaped response with one market for this account and an empty
            // access token, so the tree and submit code can handle service and config data the
            // same way.
            var tokenAndNodes = new StandardAuthResponse();
            tokenAndNodes.code = 200;
            tokenAndNodes.message = "SUCCESS";

            tokenAndNodes.data = new StandardAuthResponse_Markets();
            tokenAndNodes.data.markets = new List<StandardAuthResponse_MarketItem>();
            var market = new StandardAuthResponse_MarketItem();
            market.tradeAccount = customerID;
            market.accessToken = string.Empty;

            switch (curApiLoginType)
            {
                case (ApiLoginType.AutoLoginWithFuture):
                    {
                        market.tradeMarket = "4";
                    }
                    break;
                case (ApiLoginType.AutoLogin):
                    {
                        market.tradeMarket = "1";
                    }
                    break;
                case (ApiLoginType.AutoLoginWithCredit):
                    {
                        market.tradeMarket = "2";
                    }
                    break;
                case (ApiLoginType.AutoLoginWithOption):
                    {
                        market.tradeMarket = "3";
                    }
                    break;
            }
            market.nodes = new List<StandardAuthResponse_MarketItem_NodeItem>();

            List<SkywayServerAddressDataItem> serverLists = new List<SkywayServerAddressDataItem>();
            if (isProductionEnvir)
            {
                serverLists = LoginV2Presenter.Instance.GetServerList(AppLoginEnvironment.Production, curApiLoginType);
                if (curApiLoginType == ApiLoginType.AutoLogin
                || curApiLoginType == ApiLoginType.AutoLoginWithCredit
                || curApiLoginType == ApiLoginType.AutoLoginWithOption)
                {
                    // For stock, credit and option, the production list is rebuilt from the
                    // presenter's node info by GetLastLoginGotNodes.
                    GetLastLoginGotNodes(ref serverLists, curApiLoginType);
                }
            }
            else
            {
                serverLists = LoginV2Presenter.Instance.GetServerList(AppLoginEnvironment.TestProduction, curApiLoginType);
            }

            foreach (var item in serverLists)
            {
                // && binds tighter than ||. Production keeps entries whose LoginEnvironment is
                // "1", and other environments keep every other entry.
                if (isProductionEnvir && item.LoginEnvironment == "1" || !isProductionEnvir && item.LoginEnvironment != "1")
                {
                    StandardAuthResponse_MarketItem_NodeItem node = new StandardAuthResponse_MarketItem_NodeItem();
                    node.nodeId = item.NodeID;
                    node.nodeName = item.ServerName;
                    node.brokerCode = item.BrokerCode;
                    node.locale = item.Locale;
                    node.tradeFront = new List<string>();
                    node.tradeFront.AddRange(item.TrTradeFronts);
                    node.deriveTradeFront = item.TrDeriveTdAddress;
                    node.futureAuthCode = item.AuthCode;
                    node.futureProductInfo = item.ProductInfo;
                    node.NodeInfoList = item.NodeInfoList;

                    if (isProductionEnvir)
                    {
                        // In production, futures keep only the server whose ServerName equals the
                        // futureCompany given to SetPara.
                        if (curApiLoginType != ApiLoginType.AutoLoginWithFuture
                        || item.ServerName == futureCompany)
                        {
                            market.nodes.Add(node);
                        }
                    }
                    else
                    {
                        market.nodes.Add(node);
                    }
                }
            }
            tokenAndNodes.data.markets.Add(market);
            return tokenAndNodes;
        }

        /// <summary>
        /// Adds rows only for a market that matches both account and market code. Each matching
        /// market adds its own two groups.
        /// </summary>
        private void GenTreeContentByStdAuth()
        {
            var markets = tokenAndNodes.data;
            foreach (var itemMarket in markets.markets)
            {
                if (itemMarket.tradeAccount != this.customerID)
                    continue;
                if (itemMarket.tradeMarket != this.loginMarket)
                    continue;
                // The first group holds the history node, or every node for futures. The cell
                // array fills the market, latency and address columns.
                var lastLoginNode = tlMarketNode.AppendNode(new object[] { curApiLoginType == ApiLoginType.AutoLoginWithFuture ? "期货公司" : "上次登录", null, null }, -1);
                lastLoginNode.ChildrenCheckBoxStyle = NodeCheckBoxStyle.Check;

                var otherNodes = tlMarketNode.AppendNode(new object[] { "其他节点", null, null }, -1);
                otherNodes.ChildrenCheckBoxStyle = NodeCheckBoxStyle.Check;

                if (curApiLoginType == ApiLoginType.AutoLoginWithFuture)
                {
                    otherNodes.Visible = false;
                }

                foreach (var nodeItem in itemMarket.nodes)
                {
                    TreeListNode node = null;
                    // The history node goes into the first group only in production. It starts
                    // checked, so it is preselected for submit.
                    if ((isProductionEnvir && hasLoginHistory && nodeItem.nodeId == loginHistoryNode) || curApiLoginType == ApiLoginType.AutoLoginWithFuture)
                    {
                        // 使用保存的节点
                        node = tlMarketNode.AppendNode(new object[] {curApiLoginType == ApiLoginType.AutoLoginWithFuture? nodeItem.nodeName : nodeItem.nodeId + "号节点", null, null }, lastLoginNode.Id);
                        node.Checked = true;
                    }
                    else
                    {
                        node = tlMarketNode.AppendNode(new object[] {curApiLoginType == ApiLoginType.AutoLoginWithFuture? nodeItem.nodeName : nodeItem.nodeId + "号节点", null, null }, otherNodes.Id);
                    }
                    // Radio style for the front rows, so at most one front per node is checked.
                    node.ChildrenCheckBoxStyle = NodeCheckBoxStyle.Radio;



                    // Keyed by front address. CalcLatency reads this object to probe fronts and
                    // writes fastestTradeFront and delay back into it.
                    NodeTradeFrontInfo nodeTradeFront = new NodeTradeFrontInfo() { tradeFronts = new Dictionary<string, QueryNodeInfoResponseItemData>(), nodeId = nodeItem.nodeId };

                    node.Tag = nodeTradeFront;

                    int jf = 0;// 节点下前置为电信的数量
                    int cm = 0;// 节点下前置为联通的数量
                    int yd = 0;// 节点下前置为移动的数量
                    foreach (var ipFront in nodeItem.tradeFront)
                    {
                        QueryNodeInfoResponseItemData ItemData = null;

                        if (!isProductionEnvir)
                        {
                            string[] strs = ipFront.Split(':');
                            if (strs.Length == 3)
                            {
                                ItemData = new QueryNodeInfoResponseItemData()
                                {
                                    type = "1",
                                    ip = strs[1].Substring(2),
                                    port = strs[2],
                                    networkType = "1",
                                    serviceProvider = "2"
                                };
                            }
                        }
                        else
                        {
                            if (nodeInfoList != null)
                                ItemData = nodeInfoList.Find(x => "tcp://" + x.ip + ":" + x.port == ipFront);
                        }
                        if (ItemData is null)
                            continue;

                        // Dictionary.Add throws ArgumentException if a node lists the same front
                        // string twice.
                        nodeTradeFront.tradeFronts.Add(ipFront, ItemData);

                        if (ItemData != null)
                        {
                            // Numbers are per carrier within a node. For example, two fronts of
                            // carrier "2" get #1 and #2. Unknown codes keep the plain label.
                            string ispName = "未知";
                            if (ItemData.serviceProvider == "0")
                                ispName = string.Format("移动#{0}", ++yd);
                            else if (ItemData.serviceProvider == "1")
                                ispName = string.Format("联通#{0}", ++cm);
                            else if (ItemData.serviceProvider == "2")
                                ispName = string.Format("电信#{0}", ++jf);

                            // Front rows exist only in manual-link mode. Auto mode shows nodes
                            // only.
                            if (!isAutoSelectLink)
                            {
                                var itemNode = tlMarketNode.AppendNode(new object[] { ispName, null, nodeItem.nodeId }, node.Id);
                                itemNode.Tag = ipFront;
                            }
                        }
                    }
                }

                lastLoginNode.Expand(false);
                otherNodes.Expand(false);
                // Also expands the path to each preselected row.
                tlMarketNode.GetAllCheckedNodes().ForEach(x => x.Expand(false));
            }
        }

        /// <summary>
        /// Each node row picks a starting front: the first one on the local carrier, or else the
        /// first key. It then starts one background probe per front. When a same-carrier front
        /// exists, only same-carrier fronts compete for fastest. Results reach the tree through
        /// BeginInvoke.
        /// </summary>
        private void CalcLatency()
        {
            var nodeLists = tlMarketNode.GetNodeList();
            tradeFrontDelayDic.Clear();
            foreach (var node in nodeLists)
            {
                if (node.Level == 1)
                {
                    // 一级节点获取其FirstNode
                    NodeTradeFrontInfo nodeTradeFront = node.Tag as NodeTradeFrontInfo;
                    if (nodeTradeFront != null && nodeTradeFront.tradeFronts != null && nodeTradeFront.tradeFronts.Count > 0)
                    {
                        // 首先判断运营商是不是跟登录节点一致，优先使用一致登录节点
                        TreeListNode fastestFrontNode = null;
                        bool hasMatchIsp = false;
                        var p = nodeTradeFront.tradeFronts.Values.FirstOrDefault(x => x != null && x.serviceProvider == myLocalISP);
                        if (p != null) {
                            hasMatchIsp = true;
                            nodeTradeFront.fastestTradeFront = new string[] { "tcp://"+ p.ip + ":" + p.port }[0];
                            fastestFrontNode = node.Nodes.FirstOrDefault(x => x.Tag.ToString() == nodeTradeFront.fastestTradeFront);
                        }
                        else
                        {
                            // With no same-carrier front, every front competes, starting from the
                            // first key.
                            nodeTradeFront.fastestTradeFront = nodeTradeFront.tradeFronts.Keys.ToArray()[0];
                            fastestFrontNode = node.FirstNode;
                        }

                        // long.MaxValue stands for no success yet. The UI shows it as "999+".
                        nodeTradeFront.delay = long.MaxValue;
                        foreach (var item in nodeTradeFront.tradeFronts)
                        {
                            Task.Run(() => {
                                long timeLength = CalcLatencyBySocketEx(item.Key);

                                TreeListNode frtNode = null;

                                // Front rows exist only in manual mode, so frtNode stays null in
                                // auto mode.
                                if (!isAutoSelectLink)
                                {
                                    frtNode = node.Nodes.FirstOrDefault(x => x.Tag.ToString() == item.Key);
                                }
                                if (!hasMatchIsp || myLocalISP == item.Value.serviceProvider)//没有同运营商或者当前运营商匹配时，计算延时
                                {
                                    if (timeLength < nodeTradeFront.delay)
                                    {
                                        nodeTradeFront.delay = timeLength;
                                        nodeTradeFront.fastestTradeFront = item.Key;
                                        fastestFrontNode = frtNode;
                                    }
                                }
                                tradeFrontDelayDic[item.Key] = timeLength;
                                // Without a window handle BeginInvoke would throw, so probe
                                // results that finish before the handle exists skip the UI update.
                                if (this.IsHandleCreated)
                                {
                                    BeginInvoke(new Action(() => {
                                        if (nodeTradeFront.delay == long.MaxValue)
                                        {
                                            node.SetValue(tlColPing, "999+");
                                        }
                                        else
                                        {
                                            node.SetValue(tlColPing, nodeTradeFront.delay);
                                        }

                                        // Clears the node's front checks while keeping the node's
                                        // own check. The line further down then rechecks the
                                        // fastest front.
                                        bool b = node.Checked;
                                        node.UncheckAll();
                                        node.Checked = b;

                                        if (!isAutoSelectLink)
                                        {
                                            if (timeLength == long.MaxValue)
                                            {
                                                frtNode.SetValue(tlColPing, "999+");
                                            }
                                            else
                                            {
                                                frtNode.SetValue(tlColPing, timeLength);
                                            }
                                            fastestFrontNode.Checked = true;
                                        }
                                    }));
                                }
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts a non-blocking connect and polls Connected every 5 ms for a 1000 ms budget, so at
        /// most 200 polls. The elapsed time comes from DateTime.UtcNow. For example, a connect seen
        /// on the 9th poll reads roughly 45 ms or more.
        /// </summary>
        private long CalcLatencyBySocketEx(string tcpIP)
        {
            long l = long.MaxValue;
            Socket socket = null;
            int maxTime = 1000;
            try
            {
                var start = DateTime.UtcNow;
                string v4Ip;
                int port;
                // Parse failures throw here and are caught below, so they count as unreachable.
                TcpIPToIPV4(tcpIP, out v4Ip, out port);

                IPAddress ipAddress = IPAddress.Parse(v4Ip);
                IPEndPoint endPoint = new IPEndPoint(ipAddress, port);

                // The socket is IPv4 only. A host name or IPv6 text fails IPAddress.Parse and ends
                // in the catch.
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.BeginConnect(endPoint, null, null);
                while (true)
                {
                    if (socket.Connected)
                    {
                        var end = DateTime.UtcNow;
                        l = (long)(end - start).TotalMilliseconds;
                        break;
                    }
                    maxTime -= 5;
                    if (maxTime <= 0)
                    {
                        l = long.MaxValue;
                        break;
                    }
                    else
                    {
                        Thread.Sleep(5);
                    }
                }
                socket.Close();
            }
            catch
            {
                // Any failure gives long.MaxValue, the same value as a timeout.
                l = long.MaxValue;
            }
            return l;
        }

        private void TcpIPToIPV4(string ip, out string v4Ip, out int port)
        {
            if (ip.StartsWith("tcp://"))
            {
                ip = ip.Substring(6);
            }

            int index = ip.IndexOf(':');                                    //解析端口号
            v4Ip = ip.Substring(0, index);
            string strPort = ip.Substring(index + 1);
            Int32.TryParse(strPort, out port);
        }

        /// <summary>
        /// True when links are chosen by hand in production and node info is loaded.
        /// </summary>
        private bool IsNeedCheckLink()
        {
            return !isAutoSelectLink && isProductionEnvir && nodeInfoList != null;
        }



        /// <summary>
        /// 本方法所属账户和上次登录过的节点
        /// </summary>
        /// <param name="serverLists"></param>
        /// <param name="curApiLoginType"></param>
        private void GetLastLoginGotNodes(ref List<SkywayServerAddressDataItem> serverLists, ApiLoginType curApiLoginType)
        {
            //临时变量
            List<SkywayServerAddressDataItem> lastLoginNodes = new List<SkywayServerAddressDataItem>();
            //获取上次登录节点信息
            List<QueryNodeInfoResponseItemData> queryNodeInfoResponseItemData = LoginV2Presenter.Instance.NodeInfoDic[curApiLoginType];
            //当登录过时
            if (queryNodeInfoResponseItemData != null && queryNodeInfoResponseItemData.Count > 0)
            {
                lastLoginNodes = new List<SkywayServerAddressDataItem>();
                //获取分组（获取不重复的节点号）
                var groups = queryNodeInfoResponseItemData.GroupBy(m => m.nodeId);
                foreach (var group in groups)
                {
                    //构建节点数据容器
                    SkywayServerAddressDataItem skywayServerAddressDataItem = new SkywayServerAddressDataItem();
                    //查找服务器地址节点相同的数据
                    var itemSkywayServerAddressDataItem = serverLists.Where(m => m.NodeID == (string)group.Key).FirstOrDefault();
                    //判断数据
                    if (itemSkywayServerAddressDataItem != null)
                    {
                        skywayServerAddressDataItem.ServerName = itemSkywayServerAddressDataItem.ServerName;
                    }
                    else
                    {
                        skywayServerAddressDataItem.ServerName = group.Key + "号节点";
                    }
                    //节点信息
                    skywayServerAddressDataItem.NodeID = group.Key;
                    skywayServerAddressDataItem.LoginEnvironment = "1";

                    //新加临时变量
                    List<string> InnerTradeServer = new List<string>();
                    List<string> TrTradeServer = new List<string>();
                    foreach (var itemQueryNodeInfoResponseItemData in group.ToList())
                    {
                        if (itemQueryNodeInfoResponseItemData.networkType == "0")
                        {
                            InnerTradeServer.Add("tcp://" + itemQueryNodeInfoResponseItemData.ip + ":" + itemQueryNodeInfoResponseItemData.port);
                        }
                        else if (itemQueryNodeInfoResponseItemData.networkType == "1")
                        {
                            TrTradeServer.Add("tcp://" + itemQueryNodeInfoResponseItemData.ip + ":" + itemQueryNodeInfoResponseItemData.port + "|" + itemQueryNodeInfoResponseItemData.serviceProvider);
                        }
                    }

                    skywayServerAddressDataItem.InnerTradeServer = InnerTradeServer.ToArray();
                    skywayServerAddressDataItem.TrTradeServer = TrTradeServer.ToArray();
                    lastLoginNodes.Add(skywayServerAddressDataItem);
                }
            }
            //排序
            serverLists = lastLoginNodes.OrderBy(m => m.NodeID.Length).ThenBy(m => m.NodeID).ToList();
        }

        /// <summary>
        /// 用来获取地区运营商的ip
        /// </summary>
        private readonly string[] IpUrls = new string[]
        {
                "https://v4.ipgg.cn/ip",
                "https://www.whatismyip.com/",
                "https://ip.3322.net",
                "https://icanhazip.com",
                "https://ifconfig.me/ip",
                "https://api.ipify.org",
                "https://api.ip.sb/ip"
        };
        /// <summary>
        /// 通过内外网IP接口获取当前的外网IP，接口可以设置
        /// </summary>
        /// <param name="timeoutMilliseconds"></param>
        /// <returns></returns>
        private string GetPublicIp(int timeoutMilliseconds = 2000)
        {
            // Adds TLS 1.2 to the process-wide protocol set without removing the others. The worst
            // case is every URL hitting the timeout in turn.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            foreach (string url in IpUrls)
            {
                string ip = TryGetIp(url, timeoutMilliseconds);
                if (ip != null)
                {
                    return ip;
                }
            }

            return null;
        }
        /// <summary>
        /// 具体进行外网IP请求的方法
        /// </summary>
        /// <param name="url"></param>
        /// <param name="timeoutMilliseconds"></param>
        /// <returns></returns>
        private string TryGetIp(string url, int timeoutMilliseconds)
        {
            HttpWebRequest request = null;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.Timeout = timeoutMilliseconds;
                request.ReadWriteTimeout = timeoutMilliseconds;
                request.UserAgent = "Mozilla/5.0";
                request.AllowAutoRedirect = true;

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (System.IO.Stream stream = response.GetResponseStream())
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                {
                    string result = reader.ReadToEnd().Trim();
                    // The body is trimmed, and it must be non-empty and at most 45 characters. A
                    // longer body, such as an HTML page, gives null, and the next URL is tried.
                    if (!string.IsNullOrEmpty(result) && result.Length <= 45)
                    {
                        return result;
                    }
                    return null;
                }
            }
            catch (WebException)
            {
                if (request != null) request.Abort();
                return null;
            }
            catch (Exception)
            {
                if (request != null) request.Abort();
                return null;
            }
        }
        /// <summary>
        /// 通过最新外网地址获取运营商
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        private string GetProvider(string ip)
        {
            string url = "http://opendata.baidu.com/api.php?query=" + ip + "&co=&resource_id=6006&oe=utf8";
            string x = ApiHttpRequest.HttpRequestUrl(url, 5000);
            TraceHelper.Default.Info("网络请求：" + url + ".回复：" + x);
            if (!string.IsNullOrEmpty(x))
            {
                if (x.Contains("移动"))
                {
                    return "0";
                }
                else if (x.Contains("联通"))
                {
                    return "1";
                }
                else if (x.Contains("电信"))
                {
                    return "2";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Disposes designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tree has a market column, a latency column and an address column
        /// that is not shown, and the help link and the two buttons sit in a row below it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityNodeSelectForm));
            this.tlMarketNode = new DevExpress.XtraTreeList.TreeList();
            this.tlColMarket = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColPing = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColRealIP = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnCalcLatency = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcHelp = new DevExpress.XtraEditors.LabelControl();
            this.btSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciHelp = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tlMarketNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // tlMarketNode
            // 
            this.tlMarketNode.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tlMarketNode.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlColMarket,
            this.tlColPing,
            this.tlColRealIP});
            this.tlMarketNode.Cursor = Cursors.Default;
            this.tlMarketNode.Location = new Point(14, 14);
            this.tlMarketNode.Margin = new Padding(4, 4, 4, 4);
            this.tlMarketNode.MinWidth = 25;
            this.tlMarketNode.Name = "tlMarketNode";
            this.tlMarketNode.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlMarketNode.OptionsSelection.MultiSelect = true;
            this.tlMarketNode.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.tlMarketNode.OptionsView.ShowIndicator = false;
            this.tlMarketNode.Size = new Size(474, 422);
            this.tlMarketNode.TabIndex = 0;
            this.tlMarketNode.TreeLevelWidth = 22;
            // 
            // tlColMarket
            // 
            this.tlColMarket.Caption = "市场";
            this.tlColMarket.FieldName = "市场";
            this.tlColMarket.MinWidth = 25;
            this.tlColMarket.Name = "tlColMarket";
            this.tlColMarket.OptionsColumn.AllowEdit = false;
            this.tlColMarket.Visible = true;
            this.tlColMarket.VisibleIndex = 0;
            this.tlColMarket.Width = 340;
            // 
            // tlColPing
            // 
            this.tlColPing.Caption = "延时(ms)";
            this.tlColPing.FieldName = "延时(ms)";
            this.tlColPing.MinWidth = 25;
            this.tlColPing.Name = "tlColPing";
            this.tlColPing.OptionsColumn.AllowEdit = false;
            this.tlColPing.Visible = true;
            this.tlColPing.VisibleIndex = 1;
            this.tlColPing.Width = 130;
            // 
            // tlColRealIP
            // 
            this.tlColRealIP.Caption = "地址";
            this.tlColRealIP.FieldName = "地址";
            this.tlColRealIP.MinWidth = 25;
            this.tlColRealIP.Name = "tlColRealIP";
            this.tlColRealIP.OptionsColumn.AllowEdit = false;
            this.tlColRealIP.Width = 94;
            // 
            // btnCalcLatency
            // 
            this.btnCalcLatency.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCalcLatency.Location = new Point(334, 440);
            this.btnCalcLatency.Margin = new Padding(4, 4, 4, 4);
            this.btnCalcLatency.MaximumSize = new Size(88, 28);
            this.btnCalcLatency.MinimumSize = new Size(88, 28);
            this.btnCalcLatency.Name = "btnCalcLatency";
            this.btnCalcLatency.Size = new Size(88, 28);
            this.btnCalcLatency.StyleController = this.layoutControl1;
            this.btnCalcLatency.TabIndex = 1;
            this.btnCalcLatency.Text = "测试延时";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lcHelp);
            this.layoutControl1.Controls.Add(this.btnCalcLatency);
            this.layoutControl1.Controls.Add(this.btSubmit);
            this.layoutControl1.Controls.Add(this.tlMarketNode);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Margin = new Padding(4, 4, 4, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(502, 482);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcHelp
            // 
            this.lcHelp.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Underline);
            this.lcHelp.Appearance.ForeColor = Color.Gold;
            this.lcHelp.Appearance.Options.UseFont = true;
            this.lcHelp.Appearance.Options.UseForeColor = true;
            this.lcHelp.Cursor = Cursors.Hand;
            this.lcHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcHelp.ImageOptions.SvgImage")));
            this.lcHelp.ImageOptions.SvgImageSize = new Size(16, 16);
            this.lcHelp.Location = new Point(14, 440);
            this.lcHelp.Margin = new Padding(4, 4, 4, 4);
            this.lcHelp.Name = "lcHelp";
            this.lcHelp.Padding = new Padding(0, 2, 0, 0);
            this.lcHelp.Size = new Size(145, 26);
            this.lcHelp.StyleController = this.layoutControl1;
            this.lcHelp.TabIndex = 5;
            this.lcHelp.Text = "什么是交易节点？";
            // 
            // btSubmit
            // 
            this.btSubmit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btSubmit.Location = new Point(426, 440);
            this.btSubmit.Margin = new Padding(4, 4, 4, 4);
            this.btSubmit.MaximumSize = new Size(62, 28);
            this.btSubmit.MinimumSize = new Size(62, 28);
            this.btSubmit.Name = "btSubmit";
            this.btSubmit.Size = new Size(62, 28);
            this.btSubmit.StyleController = this.layoutControl1;
            this.btSubmit.TabIndex = 2;
            this.btSubmit.Text = "确定";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.lciHelp});
            this.Root.Name = "Root";
            this.Root.Size = new Size(502, 482);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tlMarketNode;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(478, 426);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCalcLatency;
            this.layoutControlItem3.Location = new Point(320, 426);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(92, 32);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btSubmit;
            this.layoutControlItem2.Location = new Point(412, 426);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(66, 32);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(149, 426);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(171, 32);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // lciHelp
            // 
            this.lciHelp.Control = this.lcHelp;
            this.lciHelp.Location = new Point(0, 426);
            this.lciHelp.Name = "lciHelp";
            this.lciHelp.Size = new Size(149, 32);
            this.lciHelp.TextSize = new Size(0, 0);
            this.lciHelp.TextVisible = false;
            // 
            // SecurityNodeSelectForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(345, 419);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecurityNodeSelectForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择登录节点";
            ((System.ComponentModel.ISupportInitialize)(this.tlMarketNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHelp)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
