/*
 * Shows the logged-in stock, credit, futures and option accounts as gold link items on the right
 * of a menu bar, and lets the user switch the current trading node from pop-up menus. The
 * constructor builds the hidden items, subscribes to node-update, node-change and logout events,
 * and loads the remembered-login record from nativ\loginNode.json. Event handlers post their work
 * to baseForm's UI thread with BeginInvoke. That work shows or hides items based on the node lists
 * in MtpNodeManger.Dft and rewrites their labels from Global login fields. Menu selections ask for
 * confirmation through ConfimChangeNode. They then update LoginAccountManager, WebMarketHandler
 * and the current node, and call AppAccountLogouedHandler.ChangeNode, whose node-changed event
 * comes back here to relabel the items and save stock or credit nodes to the JSON file.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using RequestResponse = Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

// 登录账号管理菜单类
namespace Jallazo.Framework.Layout
{
    /// <summary>
    /// Needs the bar that will host the items and a form whose handle is used to reach the UI
    /// thread. One instance holds the shared context menu and the in-memory copy of the
    /// remembered-login record.
    /// </summary>
    internal class MenuAccountCombBoxManager
    {
        /// <summary>
        /// Root account editor. Its value is rewritten after a management login response and is
        /// reset to the current stock node's text when a stock node switch is declined.
        /// </summary>
        public BarEditItem RootMenuAccount;
        /// <summary>
        /// Credit counterpart of RootMenuAccount. It gets the current credit node's text back when
        /// a credit switch is declined.
        /// </summary>
        public BarEditItem RootMenuAccount_Credit;
        public BarEditItem RootMenuAccount_CTP;
        /// <summary>
        /// Combo whose items are refilled with LoginAccountManager investors after a land,
        /// modify-account or lock-account login.
        /// </summary>
        private RepositoryItemComboBox RootMenuAccount_CombBox;
        private RepositoryItemComboBox RootMenuAccount_CombBox_Credit;
        private RepositoryItemComboBox RootMenuAccount_CombBox_CTP;
        private Form baseForm;
        private Bar MenuBar;

        //记录客户端日常登录节点
        private AppLoginNodeData rmbLoginNode;

        /// <summary>
        /// Stock account link. It is hidden until a node update finds at least one market "1" node.
        /// Clicking it either opens the account menu in Apex mode or posts a cross-DLL message.
        /// </summary>
        BarEditItem stockEditItem;
        RepositoryItemHyperLinkEdit stockRepEditItem;

        /// <summary>
        /// Credit account link, shown when market "2" nodes exist.
        /// </summary>
        BarEditItem creditEditItem;
        RepositoryItemHyperLinkEdit creditRepEditItem;

        /// <summary>
        /// Futures account link. Its visibility depends on a logged-in futures user and the login
        /// environment, not on the node list.
        /// </summary>
        BarEditItem ctpEditItem;
        RepositoryItemHyperLinkEdit ctpRepEditItem;

        /// <summary>
        /// Option account link, shown when market "3" nodes exist.
        /// </summary>
        BarEditItem opEditItem;
        RepositoryItemHyperLinkEdit opRepEditItem;


        BarStaticItem optionEditItem;//期权菜单

        /// <summary>
        /// One context menu reused by every stock pop-up. It is cleared before each fill, and its
        /// Tag ("1") selects the branch taken in MenuStrip_ItemClicked.
        /// </summary>
        private ContextMenuStrip MenuStrip;

        private int WIDTH = 250;

        /// <summary>
        /// InitBarItem must run before the event subscriptions, because every handler writes to the
        /// bar items it creates.
        /// </summary>
        public MenuAccountCombBoxManager(Bar menuBar, Form baseForm)
        {

            this.baseForm = baseForm;
            this.MenuBar = menuBar;
            this.InitBarItem();


            // All three subscriptions lead to code that touches bar items, so the handlers either
            // post through baseForm.BeginInvoke or only call into LoginAccountManager.
            MtpNodeManger.Dft.NodeUpdated += Dft_NodeUpdated;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            //从本地文件加载日常登录账号记录
            rmbLoginNode = JsonConfigHelper.ReadConfig<AppLoginNodeData>("nativ" + "\\loginNode.json");
        }

        /// <summary>
        /// 修改账号节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // The whole relabel is queued on the form's UI thread without waiting. BeginInvoke
            // needs baseForm's window handle to already exist.
            baseForm.BeginInvoke(new Action(() =>
            {
                // For stock, a node picked in "AccountInfoForm" while single-node mode is active
                // shows the account and node. For example, account 123456789012 on node 3 reads
                // "普通 123456789012 (3号节点)". Every other case shows Global.LoginedStockUserIdAll.
                if (e.AccountType == AppAssetType.Stock)
                {
                    if (e.Source == "AccountInfoForm" && !Global.IsSTKMultiNode && MtpNodeManger.Dft.CurSTKNode != null)
                    {
                        this.stockEditItem.EditValue = "普通 " + MtpNodeManger.Dft.CurSTKNode.tradeAccount + " (" + MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点)";
                    }
                    else
                    {
                        this.stockEditItem.EditValue = "普通 " + Global.LoginedStockUserIdAll;
                    }
                    // Apex mode overrides the text set just above: the caption becomes the fixed
                    // label and the value is only the current trade account, or an empty string
                    // when there is no current node.
                    if (Global.LoginApexSys)
                    {
                        this.stockEditItem.Caption = "普通";
                        this.stockEditItem.EditValue = MtpNodeManger.Dft?.CurSTKNode?.tradeAccount ?? "";
                    }
                }

                // Credit follows the same single-node rule as stock, using CurCRTNode and
                // IsCRTMultiNode, and has no Apex override.
                if (e.AccountType == AppAssetType.Credit)
                {
                    if (e.Source == "AccountInfoForm" && !Global.IsCRTMultiNode && MtpNodeManger.Dft.CurCRTNode != null)
                    {
                        this.creditEditItem.EditValue = "两融 " + MtpNodeManger.Dft.CurCRTNode.tradeAccount + " (" + MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点)";
                    }
                    else
                    {
                        this.creditEditItem.EditValue = "两融 " + Global.LoginedCreditUserIdAll;
                    }
                }

                // Option always shows the logged-in option investor id, whatever the source of the
                // change.
                if (e.AccountType == AppAssetType.Option)
                {
                    this.opEditItem.EditValue = "期权 " + Global.LoginedOptionInvestorID;
                }



                // Saves the now-current node after the label update. Only stock and credit are
                // written; other asset types pass through dumpRmbLoginNode without effect.
                dumpRmbLoginNode(e.AccountType);



            }));
        }





        /// <summary>
        /// Builds four hyperlink-edit items with the same gold-on-app-background, centred,
        /// caption-only styling. They differ only in edit width (200, 200, 120, 100) and click
        /// handler. All start hidden and right-aligned, and InitMenuAccountCombox later decides
        /// which become visible. The shared context menu is created last with its single
        /// ItemClicked handler.
        /// </summary>
        private void InitBarItem()
        {
            this.stockEditItem = new BarEditItem();
            this.stockRepEditItem = new RepositoryItemHyperLinkEdit();
            this.stockEditItem.Edit = this.stockRepEditItem;
            this.stockEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.stockEditItem.Edit.Appearance.BackColor = AppConstantString.AppBackColor;
            this.stockEditItem.Edit.Appearance.ForeColor = Color.Gold;
            this.stockEditItem.Edit.Appearance.Options.UseBackColor = true;
            this.stockEditItem.Edit.Appearance.Options.UseForeColor = true;
            this.stockEditItem.Edit.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.stockEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // Kept hidden until a node update reports at least one stock node.
            this.stockEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.stockEditItem.EditWidth = 200;
            this.stockEditItem.ItemClick += StockEditItem_ItemClick;
            MenuBar.AddItem(this.stockEditItem);

            this.creditEditItem = new BarEditItem();
            this.creditRepEditItem = new RepositoryItemHyperLinkEdit();
            this.creditEditItem.Edit = this.creditRepEditItem;
            this.creditEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.creditEditItem.Edit.Appearance.BackColor = AppConstantString.AppBackColor;
            this.creditEditItem.Edit.Appearance.ForeColor = Color.Gold;
            this.creditEditItem.Edit.Appearance.Options.UseBackColor = true;
            this.creditEditItem.Edit.Appearance.Options.UseForeColor = true;
            this.creditEditItem.Edit.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.creditEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.creditEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.creditEditItem.EditWidth = 200;
            this.creditEditItem.ItemClick += CreditEditItem_ItemClick;
            MenuBar.AddItem(this.creditEditItem);

            this.ctpEditItem = new BarEditItem();
            this.ctpRepEditItem = new RepositoryItemHyperLinkEdit();
            this.ctpEditItem.Edit = this.ctpRepEditItem;
            this.ctpEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ctpEditItem.Edit.Appearance.BackColor = AppConstantString.AppBackColor;
            this.ctpEditItem.Edit.Appearance.ForeColor = Color.Gold;
            this.ctpEditItem.Edit.Appearance.Options.UseBackColor = true;
            this.ctpEditItem.Edit.Appearance.Options.UseForeColor = true;
            this.ctpEditItem.Edit.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.ctpEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.ctpEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // No ItemClick handler is attached to the futures item.
            this.ctpEditItem.EditWidth = 120;
            MenuBar.AddItem(this.ctpEditItem);

            this.opEditItem = new BarEditItem();
            this.opRepEditItem = new RepositoryItemHyperLinkEdit();
            this.opEditItem.Edit = this.opRepEditItem;
            this.opEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.opEditItem.Edit.Appearance.BackColor = AppConstantString.AppBackColor;
            this.opEditItem.Edit.Appearance.ForeColor = Color.Gold;
            this.opEditItem.Edit.Appearance.Options.UseBackColor = true;
            this.opEditItem.Edit.Appearance.Options.UseForeColor = true;
            this.opEditItem.Edit.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.opEditItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.opEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.opEditItem.EditWidth = 100;
            this.opEditItem.ItemClick += OPEditItem_ItemClick;
            MenuBar.AddItem(this.opEditItem);



            // The menu is refilled by each stock pop-up, so one instance and one ItemClicked
            // subscription serve all of them.
            this.MenuStrip = new ContextMenuStrip();
            this.MenuStrip.ItemClicked += MenuStrip_ItemClicked;


        }

        /// <summary>
        /// Credit clicks open no menu here. They post a FrameworkVirtualAccountLink message through
        /// CrossDllMessageHandler, and the reaction is left to whatever handles that message type.
        /// </summary>
        private void CreditEditItem_ItemClick(object sender, ItemClickEventArgs e)
        {

            Jallazo.Common.CrossDllMessage.CrossDllMessage msgEntry = new Jallazo.Common.CrossDllMessage.CrossDllMessage(CrossDllMessageType.FrameworkMessage);
            msgEntry.mMessageType = CrossDllMessageType.FrameworkVirtualAccountLink;
            CrossDllMessageHandler.Instance.SendMessage(msgEntry);
        }

        /// <summary>
        /// Posts the same message as the credit item and the non-Apex stock click.
        /// </summary>
        private void OPEditItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Jallazo.Common.CrossDllMessage.CrossDllMessage msgEntry = new Jallazo.Common.CrossDllMessage.CrossDllMessage(CrossDllMessageType.FrameworkMessage);
            msgEntry.mMessageType = CrossDllMessageType.FrameworkVirtualAccountLink;
            CrossDllMessageHandler.Instance.SendMessage(msgEntry);
        }



        /// <summary>
        /// In Apex mode with exactly one stock node, this lists that node's MomAccountId entries
        /// and checks the one equal to the current trade account. With zero or several stock nodes
        /// nothing happens. Outside Apex mode it posts the same virtual-account message as the
        /// credit item.
        /// </summary>
        private void StockEditItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Global.LoginApexSys)
            {
                var stkNodes = MtpNodeManger.Dft.StkNodes;
                if (stkNodes != null && stkNodes.Count == 1)
                {
                    // The menu is shared, so old entries are removed before refilling.
                    this.MenuStrip.Items.Clear();
                    stkNodes[0].MomAccountId.ForEach(x =>
                    {
                        var tsm = new ToolStripMenuItem();
                        tsm.Name = "tsmi" + x;
                        tsm.Text = x;
                        if (x == MtpNodeManger.Dft.CurSTKNode.tradeAccount)
                        {
                            tsm.Checked = true;
                        }
                        this.MenuStrip.Items.Add(tsm);
                    });
                    // The menu opens 6 px right of and below the cursor; a click at (800, 20)
                    // opens it at (806, 26).
                    Point loc = Control.MousePosition;
                    loc.X += 6;
                    loc.Y += 6;
                    // Tag "1" sends the selection to the stock branch of MenuStrip_ItemClicked,
                    // where Apex mode compares it with the current trade account.
                    this.MenuStrip.Tag = "1";
                    this.MenuStrip.Show(loc);
                    this.baseForm.Focus();
                }
            }
            else
            {
                Jallazo.Common.CrossDllMessage.CrossDllMessage msgEntry = new Jallazo.Common.CrossDllMessage.CrossDllMessage(CrossDllMessageType.FrameworkMessage);
                msgEntry.mMessageType = CrossDllMessageType.FrameworkVirtualAccountLink;
                CrossDllMessageHandler.Instance.SendMessage(msgEntry);
            }

        }
        /// <summary>
        /// Builds a two-level menu. Top items are the distinct InvestorID values of all stock
        /// nodes, in first-seen order. Each has one sub-item per node id that LoginAccountManager
        /// returns for that investor. Sub-items carry Tag "1" and use ToolStripItm_Click, which
        /// reads the parent item's text back as the investor. If there are no stock nodes, no menu
        /// is shown.
        /// </summary>
        private void AddInvestorIDNode()
        {
            List<string> Investors = new List<string>();
            List<StandardAuthResponse_MarketItem_SelectedMarketItem> nodes = MtpNodeManger.Dft.StkNodes;
            if (nodes != null && nodes.Count > 0)
            {
                nodes.ForEach(x =>
                {
                    foreach (string e in x.InvestorID)
                    {
                        // The Contains check removes duplicates across nodes; nodes with investors
                        // [A, B] and [B, C] produce the items A, B, C.
                        if (!Investors.Contains(e))
                        {
                            Investors.Add(e);
                        }
                    }
                });
                this.MenuStrip.Items.Clear();
                Investors.ForEach(x =>
                {
                    ToolStripMenuItem fstItem = new ToolStripMenuItem();
                    fstItem.Name = "tsmi" + x;
                    fstItem.Text = x;
                    if (x == LoginAccountManager.Default.CurrentInvestorID)
                    {
                        fstItem.Checked = true;
                    }
                    // A null result leaves the investor item without sub-items, but it is still
                    // added.
                    List<string> nodeIds = LoginAccountManager.Default.GetNodeIdByinvestorID(AppAssetType.Stock, x);
                    if (nodeIds != null)
                    {
                        nodeIds.ForEach(y =>
                        {
                            ToolStripMenuItem sndItem = new ToolStripMenuItem();
                            sndItem.Name = "tsmi" + y;
                            // Sub-item text is the node id plus the "号节点" suffix. Click handlers
                            // strip the suffix before comparing with CurSTKNodeId.
                            sndItem.Text = y + "号节点";
                            sndItem.Tag = "1";
                            // The current node is checked by comparing the raw id with
                            // CurSTKNodeId.
                            if (y == MtpNodeManger.Dft.CurSTKNodeId)
                            {
                                sndItem.Checked = true;
                            }
                            sndItem.Click += ToolStripItm_Click;
                            fstItem.DropDownItems.Add(sndItem);
                        });
                    }
                    this.MenuStrip.Items.Add(fstItem);
                });
                Point loc = Control.MousePosition;
                loc.X += 6;
                loc.Y += 6;
                // Clicks on top-level investor items reach MenuStrip_ItemClicked, which reads this
                // Tag.
                this.MenuStrip.Tag = "1";
                this.MenuStrip.Show(loc);
                this.baseForm.Focus();
            }
        }

        /// <summary>
        /// 初始化账户快捷菜单
        /// </summary>
        /// <param name="assetType"></param>
        /// <param name="updatedType"></param>
        private void InitMenuAccountCombox(AppAssetType assetType, NodeUpdatedType updatedType)
        {

            // Splits the nodes by tradeMarket: "1" is stock, "2" credit, "3" option. If Nodes is
            // null, nothing on the bar changes. FindAll returns an empty list rather than null, so
            // each item is shown exactly when its list is non-empty.
            var nodes = MtpNodeManger.Dft.Nodes;
            if (nodes != null)
            {
                List<StandardAuthResponse_MarketItem_SelectedMarketItem> stkNodes = nodes.FindAll(x => x.tradeMarket == "1");
                List<StandardAuthResponse_MarketItem_SelectedMarketItem> cdtNodes = nodes.FindAll(x => x.tradeMarket == "2");
                List<StandardAuthResponse_MarketItem_SelectedMarketItem> opNodes = nodes.FindAll(x => x.tradeMarket == "3");

                if (stkNodes != null)
                {
                    if (stkNodes.Count > 0)
                    {
                        this.stockEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        this.stockEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                    // The label is written even while the item is hidden, so it is already correct
                    // when stock nodes appear.
                    this.stockEditItem.EditValue = "普通 " + Global.LoginedStockUserIdAll;
                    // Apex mode shows only the first stock node's trade account. It shows an empty
                    // string when there is no stock node or that account is null.
                    if (Global.LoginApexSys)
                    {
                        this.stockEditItem.Caption = "普通";
                        this.stockEditItem.EditValue = stkNodes.Count > 0 ? (stkNodes[0].tradeAccount ?? "") : "";
                    }
                }

                if (cdtNodes != null)
                {
                    if (cdtNodes.Count > 0)
                    {
                        this.creditEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        this.creditEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                    // The credit label always shows the combined credit user id, whether or not
                    // the item is visible.
                    this.creditEditItem.EditValue = "两融 " + Global.LoginedCreditUserIdAll;
                }

                // The futures item is shown only when a futures user id is logged in and the
                // environment is Product or Test. Every other case hides it and clears its
                // caption.
                if (!String.IsNullOrEmpty(Global.LoginedFutureUserId))
                {
                    var LoginEnvirnoment = LoginV2Presenter.Instance.GetCurLoginEnvironment();
                    if (LoginEnvirnoment == AppLoginEnvironment.Product || LoginEnvirnoment == AppLoginEnvironment.Test)
                    {
                        this.ctpEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        this.ctpEditItem.Caption = "";
                        this.ctpEditItem.EditValue = "期货 " + Global.LoginedFutureUserId;
                    }
                    else
                    {
                        this.ctpEditItem.Caption = "";
                        this.ctpEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
                else
                {
                    this.ctpEditItem.Caption = "";
                    this.ctpEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }


                // Option visibility follows the market "3" node count; its caption is cleared so
                // only the value text shows.
                if (opNodes != null)
                {
                    if (opNodes.Count > 0)
                    {
                        this.opEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        this.opEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                    this.opEditItem.Caption = "";
                    this.opEditItem.EditValue = "期权 " + Global.LoginedOptionInvestorID;
                }

                // When both stock and credit nodes exist, adding or updating a default node moves
                // the priority display to that asset. With only one kind present, or for any other
                // update type, no priority call is made.
                if (stkNodes.Count > 0 && cdtNodes.Count > 0)
                {
                    if ((assetType == AppAssetType.Stock && (updatedType == NodeUpdatedType.AddDefault || updatedType == NodeUpdatedType.UpdateDefault)))
                    {
                        WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stock, "");
                    }
                    else if ((assetType == AppAssetType.Credit && (updatedType == NodeUpdatedType.AddDefault || updatedType == NodeUpdatedType.UpdateDefault)))
                    {
                        WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Credit, "");
                    }
                }
            }
        }



        /// <summary>
        /// 节点更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Dft_NodeUpdated(object sender, NodeUpdatedEventArgs e)
        {
            // The asset and update type are captured from the event args and applied on the UI
            // thread, because InitMenuAccountCombox writes to bar items.
            this.baseForm.BeginInvoke(new Action(() =>
            {
                InitMenuAccountCombox(e.AssetType, e.UpdatedType);
            }));
        }

        #region 记录日常登录账户
        /// <summary>
        /// 普通两融节点记录上次成功登录节点方便下次直接登录
        /// </summary>
        /// <param name="AssetType"></param>
        private void dumpRmbLoginNode(AppAssetType AssetType)
        {
            // Only accounts whose tradeAccount is exactly 12 characters are remembered; shorter or
            // longer ones leave the file untouched. The first entry with the same account and
            // market is removed and the new one appended, so a repeat save moves that pair to the
            // end with its latest node. The whole record is then rewritten to
            // nativ\loginNode.json.
            if (AssetType == AppAssetType.Stock)
            {
                var stockNodePar = MtpNodeManger.Dft.CurSTKNode;
                if (stockNodePar != null && stockNodePar.tradeAccount.Length == 12)
                {
                    AppLoginNodeData.LoginNodeItem nodedata = new AppLoginNodeData.LoginNodeItem()
                    {
                        AccountID = stockNodePar.tradeAccount,
                        MarketType = stockNodePar.tradeMarket,
                        Node = stockNodePar.nodeId,
                    };
                    // With no record loaded from disk, a new one is started with just this node.
                    if (rmbLoginNode == null)
                    {
                        rmbLoginNode = new AppLoginNodeData();
                        rmbLoginNode.data.Add(nodedata);
                    }
                    else
                    {
                        // Matching uses both account and market, so the same account id under
                        // different markets keeps separate entries.
                        var data = rmbLoginNode.data.Find(x => x.AccountID == stockNodePar.tradeAccount && x.MarketType == stockNodePar.tradeMarket);
                        if (data != null)
                        { rmbLoginNode.data.Remove(data); }
                        rmbLoginNode.data.Add(nodedata);
                    }

                    //写文件
                    JsonConfigHelper.WriteConfig(rmbLoginNode, "nativ" + "\\loginNode.json");
                }
            }
            else if (AssetType == AppAssetType.Credit)
            {
                // Credit uses the same 12-character rule and merge, based on the current credit
                // node.
                var creditNodePar = MtpNodeManger.Dft.CurCRTNode;
                if (creditNodePar != null && creditNodePar.tradeAccount.Length == 12)
                {
                    AppLoginNodeData.LoginNodeItem nodedata = new AppLoginNodeData.LoginNodeItem()
                    {
                        AccountID = creditNodePar.tradeAccount,
                        MarketType = creditNodePar.tradeMarket,
                        Node = creditNodePar.nodeId,
                    };
                    if (rmbLoginNode == null)
                    {
                        rmbLoginNode = new AppLoginNodeData();
                        rmbLoginNode.data.Add(nodedata);
                    }
                    else
                    {
                        // The key is account plus market, as in the stock branch.
                        var data = rmbLoginNode.data.Find(x => x.AccountID == creditNodePar.tradeAccount && x.MarketType == creditNodePar.tradeMarket);
                        if (data != null)
                        { rmbLoginNode.data.Remove(data); }
                        rmbLoginNode.data.Add(nodedata);
                    }
                    //写文件
                    JsonConfigHelper.WriteConfig(rmbLoginNode, "nativ" + "\\loginNode.json");
                }
            }
        }
        #endregion



        /// <summary>
        /// Failed responses are ignored. For land, modify-account and lock-account login flows, the
        /// root combo is refilled with LoginAccountManager investors and the root item is labelled
        /// by the current asset. Stock and credit ids that are not 12 characters get the simulation
        /// label: a 12-character stock id reads "证券 - id", any other length "证券仿真 - id".
        /// </summary>
        private void Instance_RspManageLogin(RequestResponse.AppResponse rsp)
        {
            if (rsp.ResponseStatus == AppResponseStatus.Failure)
            {
                return;
            }
            RequestResponse.ManageLoginResponse fw_rsp = rsp as RequestResponse.ManageLoginResponse;
            if (fw_rsp.workingFlowType == AppWorkingFlowType.LandLogin || fw_rsp.workingFlowType == AppWorkingFlowType.ModifyAccountLogin || fw_rsp.workingFlowType == AppWorkingFlowType.LockAccountLogin)
            {
                baseForm.BeginInvoke(new Action(() =>
                 {
                     // Begin/EndUpdate bracket the item refill and the value change so each editor
                     // repaints once instead of per change.
                     this.RootMenuAccount_CombBox.BeginUpdate();
                     this.RootMenuAccount_CombBox.Items.Clear();
                     this.RootMenuAccount_CombBox.Items.AddRange(LoginAccountManager.Default.GetInvestors());
                     this.RootMenuAccount_CombBox.EndUpdate();
                     this.RootMenuAccount.BeginUpdate();
                     // Each labelled asset also becomes the priority display; an asset other than
                     // stock, credit or future leaves the label unchanged.
                     if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Stock)
                     {
                         string CurStockAccountTypeName = LoginAccountManager.Default.CurrentInvestorID.Length == 12 ? "证券" : "证券仿真";
                         this.RootMenuAccount.EditValue = CurStockAccountTypeName + " - " + LoginAccountManager.Default.CurrentInvestorID;
                         WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stock, "");
                     }
                     else if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Credit)
                     {
                         string CurCreditAccountTypeName = LoginAccountManager.Default.CurrentCreditInverstorId.Length == 12 ? "两融" : "两融仿真";
                         this.RootMenuAccount.EditValue = CurCreditAccountTypeName + " - " + LoginAccountManager.Default.CurrentCreditInverstorId;
                         WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Credit, "");
                     }
                     else if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Future)
                     {
                         this.RootMenuAccount.EditValue = "期货 - " + LoginAccountManager.Default.CurrentFutureInvesotrID;
                         WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Future, "");
                     }
                     this.RootMenuAccount.EndUpdate();
                 }));
            }

        }

        /// <summary>
        /// A logout only removes that asset's account from LoginAccountManager; the bar labels are
        /// left as they are.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            LoginAccountManager.Default.RemoveAccount(e.LogoutedAccountType);
        }

        /// <summary>
        /// Handles node sub-items built by AddInvestorIDNode. Text such as "3号节点" is compared,
        /// without its suffix, with the current stock node id. A different node needs confirmation.
        /// Then the parent investor is made current, the node is looked up by Tag and the full
        /// text, its own trade account replaces that investor, priority moves to stock, it becomes
        /// CurSTKNode, and ChangeNode notifies listeners. Reselecting the current node only
        /// reapplies the parent investor and the stock priority.
        /// </summary>
        private void ToolStripItm_Click(object sender, EventArgs e)
        {
            if (e != null)
            {
                string selTxt = ((ToolStripMenuItem)sender).Text;
                string Tag = ((ToolStripMenuItem)sender).Tag.ToString();
                if (Tag == "1")
                {
                    if (MtpNodeManger.Dft.CurSTKNodeId != selTxt.Replace("号节点", ""))
                    {
                        if (ConfimChangeNode(AppAssetType.Stock, selTxt))
                        {
                            var parentTxt = ((ToolStripMenuItem)sender).OwnerItem != null ? ((ToolStripMenuItem)sender).OwnerItem.Text : "";
                            LoginAccountManager.Default.SetCurrentInvestor(parentTxt, AppAssetType.Stock);
                            // The lookup receives the suffixed text, not the bare id. The next
                            // call overrides the parent investor set just above with the node's
                            // own account.
                            var mi = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId(Tag, selTxt);
                            LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Stock);
                            WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stock, "");
                            MtpNodeManger.Dft.CurSTKNode = mi;
                            AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stock);
                        }
                    }
                    else
                    {
                        // Without an owner item, an empty investor id is passed.
                        string m_OwnerItem = "";
                        if (((ToolStripMenuItem)sender).OwnerItem != null)
                        {
                            m_OwnerItem = ((ToolStripMenuItem)sender).OwnerItem.Text;
                        }
                        LoginAccountManager.Default.SetCurrentInvestor(m_OwnerItem, AppAssetType.Stock);
                        WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stock, "");
                    }
                }
            }
        }


        /// <summary>
        /// Performs the same switch as ToolStripItm_Click but from a context menu's ItemClicked,
        /// taking the investor from the strip's Parent text. When the clicked node is already
        /// current, it reapplies the current node's trade account instead.
        /// </summary>
        private void MenuNodeStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e != null)
            {
                var text = e.ClickedItem.Text;
                string Tag = ((ContextMenuStrip)sender).Tag.ToString();
                if (Tag == "1")
                {
                    if (MtpNodeManger.Dft.CurSTKNodeId != text.Replace("号节点", ""))
                    {
                        if (ConfimChangeNode(AppAssetType.Stock, text))
                        {
                            var parentTxt = ((ContextMenuStrip)sender).Parent.Text;
                            LoginAccountManager.Default.SetCurrentInvestor(parentTxt, AppAssetType.Stock);
                            var mi = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId(Tag, text);
                            LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Stock);
                            WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stock, "");
                            MtpNodeManger.Dft.CurSTKNode = mi;
                            AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stock);
                        }
                    }
                    else
                    {
                        LoginAccountManager.Default.SetCurrentInvestor(MtpNodeManger.Dft.CurSTKNode.tradeAccount, AppAssetType.Stock);
                        WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stock, "");
                    }
                }
            }
        }

        /// <summary>
        /// Branches on the menu Tag: "1" stock, "2" credit, "3" option. "锁定" is stripped from the
        /// clicked text first, so an item reading "3号节点锁定" is handled as "3号节点". Every change goes
        /// through a Yes/No dialog before shared state is modified.
        /// </summary>
        private void MenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e != null)
            {
                var text = e.ClickedItem.Text.Replace("锁定", "");
                string Tag = ((ContextMenuStrip)sender).Tag.ToString();
                if (Tag == "1")//股票
                {
                    // In Apex mode the items are account ids, so the text is compared with the
                    // current trade account instead of a node id. A confirmed change switches
                    // investor, priority and node, then raises ChangeNode.
                    if (Global.LoginApexSys)
                    {
                        if (MtpNodeManger.Dft.CurSTKNode.tradeAccount != text.Replace("号节点", ""))
                        {
                            if (ConfimChangeNode(AppAssetType.Stock, text))
                            {
                                var mi = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId(Tag, text);
                                LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Stock);
                                WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stock, "");
                                MtpNodeManger.Dft.CurSTKNode = mi;
                                AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stock);
                            }
                        }
                        else
                        {
                            LoginAccountManager.Default.SetCurrentInvestor(MtpNodeManger.Dft.CurSTKNode.tradeAccount, AppAssetType.Stock);
                            WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stock, "");
                        }
                    }
                    else
                    {

                        // In non-Apex mode, an item whose text is empty after stripping is
                        // ignored.
                        if (string.IsNullOrEmpty(text))
                        {
                            return;
                        }
                        // "取消节点" asks whether to drop the default node. Yes turns on multi-node
                        // mode, clears CurSTKNode, notifies listeners and restores the
                        // all-accounts label. Either answer ends handling here.
                        if (text == "取消节点")
                        {
                            var result = MessageBox.Show("是否取消默认节点并支持全节点交易？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                Global.IsSTKMultiNode = true;
                                MtpNodeManger.Dft.CurSTKNode = null;
                                AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stock);
                                this.stockEditItem.EditValue = "普通 " + Global.LoginedStockUserIdAll;
                            }
                            return;
                        }
                        // Picking another node asks whether to trade on that default node. Yes
                        // leaves multi-node mode, switches investor and node, notifies listeners
                        // and shows the account with its node id. This path makes no
                        // Sys_SetPriorityShow call.
                        if (MtpNodeManger.Dft.CurSTKNodeId != text.Replace("号节点", ""))
                        {
                            var result = MessageBox.Show("是否指定默认节点交易？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                Global.IsSTKMultiNode = false;
                                var mi = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId(Tag, text);
                                LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Stock);
                                MtpNodeManger.Dft.CurSTKNode = mi;
                                AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stock);
                                this.stockEditItem.EditValue = "普通 " + MtpNodeManger.Dft.CurSTKNode.tradeAccount + " (" + MtpNodeManger.Dft.CurSTKNode.nodeId + " 号节点)";
                            }
                        }
                        else
                        {
                            // Reselecting the current node only reapplies its trade account as the
                            // stock investor.
                            LoginAccountManager.Default.SetCurrentInvestor(MtpNodeManger.Dft.CurSTKNode.tradeAccount, AppAssetType.Stock);
                        }
                    }
                }
                else if (Tag == "2")//两融
                {
                    // Credit follows the same confirm-then-switch pattern, compared against
                    // CurCRTNodeId, and always moves priority to credit.
                    if (MtpNodeManger.Dft.CurCRTNodeId != text.Replace("号节点", ""))
                    {
                        if (ConfimChangeNode(AppAssetType.Credit, text))
                        {
                            var mi = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId(Tag, text);
                            LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Credit);
                            WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Credit, "");
                            MtpNodeManger.Dft.CurCRTNode = mi;
                            AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Credit);
                        }
                    }
                    else
                    {
                        LoginAccountManager.Default.SetCurrentInvestor(MtpNodeManger.Dft.CurCRTNode.tradeAccount, AppAssetType.Credit);
                        WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Credit, "");

                    }
                }
                else if (Tag == "3")//期权
                {
                    // Option compares directly with CurOPTNode.nodeId. A confirmed switch sets the
                    // investor and the node without a priority call; only reselecting the current
                    // node calls Sys_SetPriorityShow.
                    if (MtpNodeManger.Dft.CurOPTNode.nodeId != text.Replace("号节点", ""))
                    {
                        if (ConfimChangeNode(AppAssetType.Option, text))
                        {
                            var mi = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId(Tag, text);
                            LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Option);
                            MtpNodeManger.Dft.CurOPTNode = mi;
                            AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Option);
                        }
                    }
                    else
                    {
                        LoginAccountManager.Default.SetCurrentInvestor(MtpNodeManger.Dft.CurOPTNode.tradeAccount, AppAssetType.Option);
                        WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Option, "");
                    }
                }
            }
        }

        /// <summary>
        /// Handles a combo whose items are node objects, and ignores a null selection. A market "1"
        /// or "2" node that differs from the current one is confirmed, then becomes the current
        /// investor, priority and node, and ChangeNode is raised. Declining writes the current
        /// node's text back to that asset's root item. Other markets are ignored.
        /// </summary>
        private void RootMenuAccount_CombBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmDll = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            if (cmDll.EditValue == null)
            {
                return;
            }
            // A direct cast, so EditValue is expected to hold a
            // StandardAuthResponse_MarketItem_SelectedMarketItem.
            var selNodes = (StandardAuthResponse_MarketItem_SelectedMarketItem)cmDll.EditValue;
            if (selNodes.tradeMarket == "1")
            {
                if (MtpNodeManger.Dft.CurSTKNode != selNodes)
                {
                    if (ConfimChangeNode(AppAssetType.Stock, selNodes.nodeId))
                    {
                        LoginAccountManager.Default.SetCurrentInvestor(selNodes.tradeAccount, AppAssetType.Stock);
                        WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stock, "");
                        MtpNodeManger.Dft.CurSTKNode = selNodes;
                        AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stock);
                    }
                    else
                    {
                        RootMenuAccount.EditValue = MtpNodeManger.Dft.CurSTKNode.ToString();
                    }
                }
            }
            else if (selNodes.tradeMarket == "2")
            {
                if (MtpNodeManger.Dft.CurCRTNode != selNodes)
                {
                    if (ConfimChangeNode(AppAssetType.Credit, selNodes.nodeId))
                    {
                        LoginAccountManager.Default.SetCurrentInvestor(selNodes.tradeAccount, AppAssetType.Credit);
                        WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Credit, "");
                        MtpNodeManger.Dft.CurCRTNode = selNodes;
                        AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Credit);
                    }
                    else
                    {
                        RootMenuAccount_Credit.EditValue = MtpNodeManger.Dft.CurCRTNode.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 切换节点Confim
        /// </summary>
        /// <param name="type"></param>
        /// <param name="nodeId"></param>
        /// <returns></returns>
        private bool ConfimChangeNode(AppAssetType type, string nodeId)
        {
            // Maps the asset to a display name. Any other asset type, such as Future, returns true
            // without asking.
            var str = "";
            switch (type)
            {
                case AppAssetType.Stock:
                    str = "证券";
                    break;
                case AppAssetType.Credit:
                    str = "两融";
                    break;
                case AppAssetType.Option:
                    str = "期权";
                    break;
                default:
                    break;
            }
            if (String.IsNullOrEmpty(str))
            {
                return true;
            }
            // Callers pass either a raw menu text or a bare node id, and it appears as-is in the
            // question. The ServiceNotification option displays the box on the active desktop even
            // without an owner window. Only Yes returns true.
            if (MessageBox.Show("是否要将" + str + "节点切换成" + nodeId, "节点切换提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
    }
}
