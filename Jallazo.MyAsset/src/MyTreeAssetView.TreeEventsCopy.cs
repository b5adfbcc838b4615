/*
 * Shows an asset summary as a DevExpress tree whose second column holds clickable action texts,
 * and turns clicks on those texts into cross-DLL messages that open transfer, deposit or refresh
 * actions. Load applies colours and shows a single placeholder row; InitColumnData then builds the
 * two bound columns and attaches the tree and tooltip handlers. Mouse moves and clicks read the
 * second column's display text and test it by substring against the label fields. Which message a
 * click sends depends on the shared assetType field. The toggle label flips between classified and
 * side-by-side display and raises OnChangeDisplayClick for the host to rebuild the data.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{

    public partial class MyTreeAssetView : XtraUserControl
    {
        /// <summary>
        /// Called with the current assetType when a cell containing the refresh text is clicked; it
        /// is invoked null-safely, so leaving it unset is harmless.
        /// </summary>
        public UpdateAstEventHandle updateEvt;

        /// <summary>
        /// Raised after the toggle label's text and level flag have been updated, with the label's
        /// original sender and arguments.
        /// </summary>
        public event EventHandler OnChangeDisplayClick;
        /// <summary>
        /// Bound in InitColumnData as the tree's key and parent fields, so a row whose ParentId
        /// equals another row's Id becomes that row's child.
        /// </summary>
        private String keyFieldName = "Id";
        private String parentFieldName = "ParentId";

        /// <summary>
        /// The click handler matches this text, the bank-securities text and the counter text as
        /// string literals rather than through these fields, so editing one of these three fields
        /// alone does not change which cell text those branches react to.
        /// </summary>
        private String withDesptie = "节点间资金调拨";                      //存取款
        private String withDrowDesptie = "银证转账";
        private String optWithDrowDesptie = "银衍转账";
        private String counterDesptie = "柜台间资金调拨";                  //柜台资金
        private String xjbOption = "鑫金宝";
        private String cppOption = "跨市场转账";
        private String ctpWithDrowDesptie = "银期转账";
        private String transferPosition = "节点间持仓调拨";  //增加持仓调拨功能
        private String refshData = "刷新"; // 刷新数据

        /// <summary>
        /// Set in InitColumnData to the first column's visible width, read right after the columns
        /// are added.
        /// </summary>
        private int columeLength = 0;
        private int typeCount = 0;
        /// <summary>
        /// Starts as None; with None, only the Xinjinbao, cross-market and refresh branches of the
        /// click handler act, because every other branch also requires a specific asset type.
        /// </summary>
        private AppAssetType assetType = AppAssetType.None;
        /// <summary>
        /// Starts true to match the designer's initial label text "切换为并列"; each label click inverts
        /// it.
        /// </summary>
        private bool isClassify = true;
        /// <summary>
        /// Data source of the tree; InitNoInitializationData appends to it, so each call adds
        /// another placeholder row.
        /// </summary>
        private List<TreeAssetNode> assetDataList = new List<TreeAssetNode>();
        /// <summary>
        /// Only wires events here; colours and the placeholder row are applied when Load fires,
        /// after the control has a parent.
        /// </summary>
        public MyTreeAssetView()
        {
            this.InitializeComponent();
            this.Load += MyTreeAssetView_Load;
            this.lcChangeDisplay.Click += LcChangeDisplay_Click;
        }

        /// <summary>
        /// Applies colours first, then blanks two transfer labels when Global.LoginApexSys is set,
        /// and finally shows the placeholder row.
        /// </summary>
        private void MyTreeAssetView_Load(object sender, EventArgs e)
        {
            this.InitGui();
            if (Global.LoginApexSys)
            {
                this.withDrowDesptie = "";
                this.counterDesptie = "";
            }
           
            InitNoInitializationData();
        }

        public void InitGui()
        {
            // Also sets the tree's focused-cell and focused-row appearance off, so clicking an
            // action cell does not highlight it.
            this.BackColor = AppConstantString.AppGridBackColor;
            this.TreeAsset.OptionsSelection.EnableAppearanceFocusedCell = false;                   //设为不可选择状态
            this.TreeAsset.OptionsSelection.EnableAppearanceFocusedRow = false;
        }
        public void InitNoInitializationData()
        {
            // Single root row with key "0" telling the user data is being queried; it stays until
            // the data source is replaced.
            TreeAssetNode node = new TreeAssetNode("正在查询资产数据", "0", "", "");
            assetDataList.Add(node);
            TreeAsset.DataSource = assetDataList;
            // Forces the tree to re-read the list after the Add.
            TreeAsset.RefreshDataSource();
        }
        /// <summary>
        /// Set back to true when the toggle switches into side-by-side mode, and its sibling when
        /// switching into classified mode.
        /// </summary>
        private bool InitTreeLevel = true;
        private bool InitClassifyTreeLevel = true;
        /// <summary>
        /// The label text always names the mode the next click will switch to, not the current one.
        /// </summary>
        private void LcChangeDisplay_Click(object sender, EventArgs e)
        {
            isClassify = !isClassify;
            if (isClassify)
            {
                this.lcChangeDisplay.Text = "切换为并列";
                this.InitClassifyTreeLevel = true;
            }
            else
            {
                this.lcChangeDisplay.Text = "切换为层级";
                this.InitTreeLevel = true;
            }
            OnChangeDisplayClick?.Invoke(sender, e);
        }
        /// <summary>
        /// This can run more than once. Columns are cleared first, and the event handlers are
        /// detached before being added, so each handler stays attached only once.
        /// </summary>
        public void InitColumnData(AppAssetType type)
        {
            // The caption stays empty for any type not listed below.
            string name = "";
            switch (type)
            {
                case AppAssetType.StockAssetSingleType:
                    name = "普通账户资产汇总(双击展开查看)";
                    break;
                case AppAssetType.CreditAssetSingleType:
                    name = "两融账户资产汇总(双击展开查看)";
                    break;
                case AppAssetType.AllAssetType:
                    name = "总资产汇总(双击展开查看)";
                    // For all-assets and futures views the toggle label and its spacer are moved
                    // into the customization form, so no display switch is offered there.
                    this.emptySpaceItem1.HideToCustomization();
                    this.lciChangeDisplay.HideToCustomization();
                    break;
                case AppAssetType.FuturesType:
                    name = "期货账户资产汇总(双击展开查看)";
                    this.emptySpaceItem1.HideToCustomization();
                    this.lciChangeDisplay.HideToCustomization();
                    break;
                case AppAssetType.OptionAssetSingleType:
                    name = "期权账户资产汇总(双击展开查看)";
                    break;
                default:
                    break;
            }
            // Every row state gets the same background, so focused, selected or even rows look
            // identical to plain rows.
            TreeAsset.Appearance.Empty.BackColor = AppConstantString.AppGridBackColor;                //解决TreeList空白区域颜色改变问题
            TreeAsset.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;                //解决TreeList节点颜色突然改变问题
            TreeAsset.Appearance.SelectedRow.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.FilterPanel.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.FixedLine.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.EvenRow.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.FocusedCell.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.FocusedRow.BackColor = AppConstantString.AppGridBackColor;
            // Bound to AssetName; it is the only column that stretches with the control.
            TreeListColumn clmnAsset = new TreeListColumn()
            {
                Name = "Asset",
                Caption = name,
                FieldName = "AssetName",
                VisibleIndex = 0,
                Visible = true
            };

            clmnAsset.OptionsColumn.AllowEdit = false;                                   //禁止编辑
            clmnAsset.OptionsColumn.AllowMove = false;                                   //禁止移动
            clmnAsset.OptionsColumn.AllowMoveToCustomizationForm = false;                //不能弹出窗体
            clmnAsset.OptionsColumn.AllowSort = false;                                   //禁止双击排序
            clmnAsset.OptionsColumn.FixedWidth = false;                                  //列宽可变
            clmnAsset.OptionsColumn.ReadOnly = true;                                     //禁止编辑
            clmnAsset.OptionsColumn.ShowInCustomizationForm = true;
            // Bound to OptionName, kept 100 pixels wide and drawn goldenrod and underlined like a
            // link; its display text is what the mouse handlers read with GetDisplayText(1).
            TreeListColumn clmnAssetOption = new TreeListColumn()
            {
                Name = "Option",
                Caption = " ",
                FieldName = "OptionName",
                VisibleIndex = 1,
                Visible = true
            };
            clmnAssetOption.OptionsColumn.AllowEdit = false;                                   //禁止编辑
            clmnAssetOption.OptionsColumn.AllowMove = false;                                   //禁止移动
            clmnAssetOption.OptionsColumn.AllowMoveToCustomizationForm = false;                //不能弹出窗体
            clmnAssetOption.OptionsColumn.AllowSort = false;                                   //禁止双击排序
            clmnAssetOption.OptionsColumn.FixedWidth = true;                                  //列宽固定
            clmnAssetOption.OptionsColumn.ReadOnly = true;                                     //禁止编辑
            clmnAssetOption.Width = 100;
            clmnAssetOption.OptionsColumn.ShowInCustomizationForm = true;
            clmnAssetOption.AppearanceCell.Options.UseForeColor = true;
            clmnAssetOption.AppearanceCell.ForeColor = System.Drawing.Color.Goldenrod;
            clmnAssetOption.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            clmnAssetOption.AppearanceCell.Options.UseFont = true;
            TreeAsset.Columns.Clear();
            TreeAsset.Columns.AddRange(new TreeListColumn[] { clmnAsset, clmnAssetOption });
            // Must be set for the flat list to be shown as a hierarchy; see the field comments
            // above.
            TreeAsset.KeyFieldName = keyFieldName;
            TreeAsset.ParentFieldName = parentFieldName;
            // Lets several nodes be selected at once; AfterExpand moves focus to the node just
            // expanded.
            this.TreeAsset.OptionsSelection.MultiSelect = true;
            TreeAsset.AfterExpand -= new NodeEventHandler(TreeAsset_AfterExpand);
            this.TreeAsset.AfterCollapse -= new NodeEventHandler(TreeAsset_AfterCollapse);
            TreeAsset.MouseClick -= new MouseEventHandler(TreeAssetList_Click);
            this.TreeAsset.CustomDrawNodeCell -= TreeList_CustomDrawNodeCell;
            this.TreeAsset.MouseMove -= TreeAsset_MouseMove;
            TreeAsset.AfterExpand += new NodeEventHandler(TreeAsset_AfterExpand);
            this.TreeAsset.AfterCollapse += new NodeEventHandler(TreeAsset_AfterCollapse);
            TreeAsset.MouseClick += new MouseEventHandler(TreeAssetList_Click);
            this.TreeAsset.CustomDrawNodeCell += TreeList_CustomDrawNodeCell;
            this.TreeAsset.MouseMove += TreeAsset_MouseMove;
            // Measured after AddRange, so it reflects the new first column rather than one from an
            // earlier call.
            columeLength = TreeAsset.Columns[0].VisibleWidth;

            // The tooltip handler follows the same remove-then-add pattern, so repeated calls keep
            // one subscription.
            this.myTip.GetActiveObjectInfo -= MyTip_GetActiveObjectInfo;
            this.myTip.GetActiveObjectInfo += MyTip_GetActiveObjectInfo;
            // Only the all-assets view forces the header row off; other types leave ShowColumns as
            // it already is.
            if (type == AppAssetType.AllAssetType)
            {
                TreeAsset.OptionsView.ShowColumns = false;
            }
        }
     
        /// <summary>
        /// Clears focus, then collapses every descendant of the collapsed node, so expanding it
        /// again shows only its direct children.
        /// </summary>
        private void TreeAsset_AfterCollapse(object sender, NodeEventArgs e)
        {
            TreeAsset.FocusedNode = null;
            e.Node.Collapse();
            List<TreeListNode> childNodes = new List<TreeListNode>();
            GetChildNodes(e.Node, childNodes);
            childNodes.ForEach(x => x.Collapse());
        }
        /// <summary>
        /// Depth-first, appending each child before its own descendants; for A with children B
        /// (child D) and C, the list becomes B, D, C. The caller owns the list and it is only
        /// appended to.
        /// </summary>
        private void GetChildNodes(TreeListNode parentNode, List<TreeListNode> list)
        {
            if (parentNode.Nodes.Count > 0)
            {
                foreach (TreeListNode child in parentNode.Nodes)
                {
                    list.Add(child);
                    if (child.Nodes.Count > 0)
                        GetChildNodes(child, list);
                }
            }


        }


        /// <summary>
        /// 鼠标移动到可操作的单元格上时显示手形光标。通过CalcHitInfo方法返回单元格的HitInfoType和它所在的节点Node，
        /// 如果HitInfoType 返回值为HitInfoType.Cell，表示鼠标位于节点单元格而非按钮。
        /// </summary>
        private void TreeAsset_MouseMove(object sender, MouseEventArgs e)
        {

            TreeList tl = sender as TreeList;
            // Uses the current screen cursor position converted to client coordinates rather than
            // the event's location.
            TreeListHitInfo hi = tl.CalcHitInfo(tl.PointToClient(Control.MousePosition));

            if (hi.HitInfoType == HitInfoType.Cell)
            {
                TreeListNode n = hi.Node;
                string text = n.GetDisplayText(1);

                

                // The single characters "转" and "调" cover every transfer label; Xinjinbao and
                // refresh are tested separately because they contain neither. Outside a cell the
                // cursor is left as last set.
                if (text.Contains("转") || text.Contains("调") || text.Contains(xjbOption) || text.Contains(refshData))
                {
                    tl.Cursor = Cursors.Hand;
                }
                else
                {
                    tl.Cursor = Cursors.Default;
                }
            }
        }

        private void TreeAssetList_Click(object sender, EventArgs e)
        {
            TreeList tl = sender as TreeList;
            TreeListHitInfo hi = tl.CalcHitInfo(tl.PointToClient(Control.MousePosition));

            if (hi != null)
            {
                // Clicks with no column, or on the first visible column (the asset name), do
                // nothing; only the action column proceeds.
                if (hi.Column == null) return;
                int columeIndex = hi.Column.VisibleIndex;
                if (columeIndex <= 0)
                {
                    return;
                }

                TreeListNode ne = hi.Node;
                if (ne == null) return;
                // Each block below is a separate if, so text containing more than one label would
                // trigger each matching action in order.
                string text = ne.GetDisplayText(1);


                #region 节点间资金调拨
                // Stock accounts open the stock capital dialog for inter-node transfer without
                // attaching asset data; credit accounts open the credit form in two-way transfer
                // mode.
                if (text != null && text.Contains("节点间资金调拨"))
                {
                    if (assetType == AppAssetType.StockAssetSingleType)             // 单元格资金调拨
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyStockCaptialDialog);
                        msg.mDepositeType = DepositeType.InterAssetTransfer;
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                    else if (assetType == AppAssetType.CreditAssetSingleType)          // 两融只有双向调拨
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyCreditAssetOrderForm);
                        msg.mDepositeType = DepositeType.BiDirecTransfer;
                        CrossDllMessageHandler.Instance.SendMessage(msg);

                    }
                }
                #endregion

                #region 银证转账

                // Unlike inter-node transfer, this attaches a current asset snapshot: stock data
                // from GetAssetData(false) or credit data.
                if (text != null && text.Contains("银证转账"))
                {
                    if (assetType == AppAssetType.StockAssetSingleType)              // 单元格资金调拨
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyStockCaptialDialog);
                        msg.mDepositeType = DepositeType.BankDeposit;
                        msg.mAsset = PresenterHelper.GetAssetData(false);
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                    else if (assetType == AppAssetType.CreditAssetSingleType)          //两融
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyCreditAssetOrderForm);
                        msg.mDepositeType = DepositeType.BankDepositeCreditStock;
                        msg.mCreditAsset = PresenterHelper.GetCreditAssetData();
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                }
                #endregion

                // Only option accounts react to the bank-derivatives text; other types ignore it.
                if (text != null && text.Contains(optWithDrowDesptie))
                {
                    if (assetType == AppAssetType.OptionAssetSingleType)              // 单元格资金调拨
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyOptionAssetOrderForm);
                        msg.mDepositeType = DepositeType.BankDepositeOption;
                        msg.mOptionAsset = PresenterHelper.GetOptionAssetData();
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                }

                #region 柜台间资金调拨
                // Counter transfer is handled for stock, option and credit types, each routed to
                // its own form with its own asset snapshot.
                if (text != null && text.Contains("柜台间资金调拨"))
                {
                    if (assetType == AppAssetType.StockAssetSingleType)              // 单元格资金调拨
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyStockCaptialDialog);
                        msg.mDepositeType = DepositeType.CounterDepositeTransfer;
                        msg.mAsset = PresenterHelper.GetAssetData(false);
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                    else if (assetType == AppAssetType.OptionAssetSingleType)             //期权
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyOptionAssetOrderForm);
                        msg.mDepositeType = DepositeType.InterOptionAssetTransfer;
                        msg.mOptionAsset = PresenterHelper.GetOptionAssetData();
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                    else if (assetType == AppAssetType.CreditAssetSingleType)          //两融
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyCreditAssetOrderForm);
                        msg.mDepositeType = DepositeType.InterCreditAssetTransfer;
                        msg.mCreditAsset = PresenterHelper.GetCreditAssetData();
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                }
                #endregion

                #region 鑫金宝
                if (text != null && text.Contains(xjbOption))
                {
                    // In the emulated environment a warning is shown and the handler returns, so
                    // any later blocks are skipped for this click.
                    if (LoginV2Presenter.Instance.GetCurLoginEnvironment() == AppLoginEnvironment.Emulate)
                    {
                        XtraMessageBox.Show("您现在登录的是仿真环境，请改登实盘账户");
                        return;
                    }
                    CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.NtfyXjbMainForm);
                    CrossDllMessageHandler.Instance.SendMessage(msg);
                }
                #endregion

                #region 跨市场转账
                // Offered for every asset type; both asset snapshots, from GetAssetData(true) and
                // GetAssetData(false), are added under their AssetClassName, and a null snapshot
                // is simply left out.
                if (text != null && text.Contains(cppOption))
                {
                    NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyCppWithDrawDepositeForm);
                    msg.mDepositeType = DepositeType.Cpp;// 所有资产都可以进行跨市场
                    AppAssetData cash = PresenterHelper.GetAssetData(true);
                    AppAssetData cash2 = PresenterHelper.GetAssetData(false);
                    if (cash != null)
                        msg.mCrsAllAssets[cash.AssetClassName] = cash;
                    if (cash2 != null)
                        msg.mCrsAllAssets[cash2.AssetClassName] = cash2;
                    CrossDllMessageHandler.Instance.SendMessage(msg);
                }
                #endregion


                #region 跨期转账-银期
                // Only the futures view reacts, sending the asset snapshot from
                // GetAssetData(true).
                if (text != null && text.Contains(ctpWithDrowDesptie))
                {
                    if (assetType == AppAssetType.FuturesType)                       // 单元格资金调拨
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeFormMsg);
                        msg.mDepositeType = DepositeType.CtpBankFurtureCross;
                        msg.mAsset = PresenterHelper.GetAssetData(true);
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                }
                #endregion

              
                

                #region 持仓调拨
                // Position transfer, like inter-node fund transfer, sends no asset data: stock and
                // credit types each open their own form.
                if (text != null && text.Contains(transferPosition))
                {
                    if (assetType == AppAssetType.StockAssetSingleType)              // 单元格资金调拨
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyStockCaptialDialog);
                        msg.mDepositeType = DepositeType.TransferStkPosition;
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                    else if (assetType == AppAssetType.CreditAssetSingleType)          // 两融持仓调拨 
                    {
                        NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyCreditAssetOrderForm);
                        msg.mDepositeType = DepositeType.TransferCreditStkPosition;
                        CrossDllMessageHandler.Instance.SendMessage(msg);

                    }
                }
                #endregion
                #region 刷新
                if (text != null && text.Contains(refshData))
                {
                    // Notifies the host first; the margin asset query is sent afterwards and only
                    // when the stock login check passes.
                    updateEvt?.Invoke(assetType);
                    if (Global.StockLogined())
                    {
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.QueryRzrqAsset, new AppResponse());
                    }
                }
                #endregion


            }
        }

        /// <summary>
        /// Focuses the expanded node so it appears selected; null arguments are ignored.
        /// </summary>
        private void TreeAsset_AfterExpand(object sender, NodeEventArgs e)
        {
            if (e != null && e.Node != null)
            {
                TreeAsset.FocusedNode = e.Node;            //设置全选效果
            }
        }

        /// <summary>
        /// Counts each character outside 0x00–0xFF as two: "ab资产" becomes "abaaaa", length 6. Null
        /// or empty input throws ArgumentNullException.
        /// </summary>
        private int GetSingleLength(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                throw new ArgumentNullException();
            }

            return Regex.Replace(input, @"[^\x00-\xff]", "aa").Length;
        }

        /// <summary>
        /// The target width is always 15; the length argument is overwritten before use.
        /// </summary>
        public string PadRightWhileDouble(string input, int length, char paddingChar = '\0')
        {

            length = 15;
            int doubleCount = GetSingleLength(input);

            // Pads so the display width, counting wide characters as two, reaches 15: for "资产", 15
            // - 4 + 2 = 13 total characters, i.e. 11 padding characters. Text whose display width
            // is already 15 gets no padding.
            return input.PadRight(length - doubleCount + input.Length, paddingChar);
        }


    }
}
