/*
 * A DevExpress tree list that shows a summary of asset accounts and turns clicks on its action
 * column into cross-DLL messages that open transfer forms. On load it styles the control and shows
 * a single "querying" placeholder row. The owner must call InitColumnData, which builds the two
 * columns, binds the Id/ParentId hierarchy and attaches the tree's event handlers. A click or
 * mouse move is matched by looking for fixed caption substrings in the second column's text, and
 * the handler picks a message from that substring and the current assetType. Credit fund
 * collection instead makes an asynchronous request and reports the result on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using Jallazo.Common.CrossDllMessage;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.MyAsset.deposite;

namespace Jallazo.MyAsset
{
    public partial class MyTreeAssetView : XtraUserControl
    {
        /// <summary>
        /// Raised with the current assetType when a row whose action text contains the refresh
        /// caption is clicked, before the broader asset refresh event is sent.
        /// </summary>
        public UpdateAstEventHandle updateEvt;
        #region 私有变量 方法
        /// <summary>
        /// The tree reads the node id and parent id from these properties of each list item, which
        /// builds the hierarchy out of a flat list.
        /// </summary>
        private string keyFieldName = "Id";
        private string parentFieldName = "ParentId";

        /// <summary>
        /// Action captions: the click and mouse-move handlers search for these substrings in the
        /// second column's display text, so they must match the text the data supplies.
        /// </summary>
        private string withDesptie = "节点间资金调拨";
        private string withDrowDesptie = "银证转账";
        private string optWithDrowDesptie = "银衍转账";

        private string counterDesptie = "柜台间资金调拨";
        private string xjbOption = "鑫金宝";
        private string cppOption = "跨市场转账";
        private string ctpWithDrowDesptie = "银期转账";
        private string transferPosition = "节点间持仓调拨";
        /// <summary>
        /// Also used as a match substring: a row whose action text contains it triggers a data
        /// refresh rather than a form.
        /// </summary>
        private string refshData = "刷新";

        /// <summary>
        /// Set to the first column's visible width each time InitColumnData runs.
        /// </summary>
        private int columeLength = 0;
        private int typeCount = 0;
        /// <summary>
        /// Decides which message each action opens. Branches gated on a type that does not match
        /// this value do nothing.
        /// </summary>
        private AppAssetType assetType = AppAssetType.NULL;
        /// <summary>
        /// True means the classified (hierarchical) display, and LcChangeDisplay_Click flips it.
        /// The control starts in this mode.
        /// </summary>
        private bool isClassify = true;
        /// <summary>
        /// Backing list bound as the tree's DataSource, so the tree shows whatever this list holds.
        /// </summary>
        private List<TreeAssetNode> assetDataList = new List<TreeAssetNode>();
        private bool InitTreeLevel = true;
        private bool InitClassifyTreeLevel = true;
        private System.Windows.Forms.Timer timer = null;

        public MyTreeAssetView()
        {
            this.InitializeComponent();
            // Initialisation waits for Load, so the styling and the placeholder row are applied
            // once the control is loaded rather than in the constructor.
            this.Load += new EventHandler(MyTreeAssetView_Load);
            lcChangeDisplay.Click += LcChangeDisplay_Click;
        }
        #endregion
        #region GUI操作
        void MyTreeAssetView_Load(object sender, EventArgs e)
        {
            InitGui();
            // Under Apex login these two captions are cleared before the placeholder data is
            // shown.
            if (Global.LoginApexSys)
            {
                withDrowDesptie = "";
                counterDesptie = "";
            }
            // Runs after InitGui so the placeholder row is drawn with the styling already applied.
            InitNoInitializationData();
        }

        /// <summary>
        /// 初始化画面
        /// </summary>
        public void InitGui()
        {
            // Set UI style.
            this.BackColor = AppConstantString.AppGridBackColor;

            // Turning off the focused cell and row appearance stops the focused row from being
            // highlighted, which matches the uniform background set in InitColumnData.
            TreeAsset.OptionsSelection.EnableAppearanceFocusedCell = false;//去掉单元格聚焦时加粗显示
            TreeAsset.OptionsSelection.EnableAppearanceFocusedRow = false;//去掉行聚焦时加粗显示
        }

        private void LcChangeDisplay_Click(object sender, EventArgs e)
        {
            // The button caption always names the mode the next click switches to. For example,
            // after switching to classified it reads "切换为并列".
            isClassify = !isClassify;
            if (isClassify)
            {
                lcChangeDisplay.Text = "切换为并列";
                // Resets the init flag of the mode being entered back to true. The owner, notified
                // through OnChangeDisplayClick, then rebuilds the data.
                InitClassifyTreeLevel = true;
            }
            else
            {
                lcChangeDisplay.Text = "切换为层级";
                InitTreeLevel = true;
            }
            OnChangeDisplayClick?.Invoke(sender, e);
        }

        #endregion
        #region 初始化
        /// <summary>
        /// Raised after isClassify and the button caption have been updated, so subscribers can
        /// read the new mode.
        /// </summary>
        public event EventHandler OnChangeDisplayClick;
        /// <summary>
        /// 实始化列数据
        /// </summary>
        public void InitColumnData(AppAssetType type)
        {
            string showCaption = "";
            // Only the caption and layout differ by type. Any type not listed here leaves the
            // first column's caption empty.
            switch (type)
            {
                case AppAssetType.PUTONG:
                    showCaption = "普通账户资产汇总(双击展开查看)";
                    break;
                case AppAssetType.CREDIT:
                    showCaption = "两融账户资产汇总(双击展开查看)";
                    break;
                case AppAssetType.ALL:
                    showCaption = "总资产汇总(双击展开查看)";
                    // For ALL and CTP the display-switch button and its spacer are hidden, so
                    // these summaries cannot change display mode.
                    emptySpaceItem1.HideToCustomization();
                    lciChangeDisplay.HideToCustomization();
                    break;
                case AppAssetType.CTP:
                    showCaption = "期货账户资产汇总(双击展开查看)";
                    emptySpaceItem1.HideToCustomization();
                    lciChangeDisplay.HideToCustomization();
                    break;
                case AppAssetType.OPTION:
                    showCaption = "期权账户资产汇总(双击展开查看)";
                    break;
            }

            #region 设置TreeView背景
            // Every appearance state gets the same background, so selected, focused and even rows
            // look no different from normal rows.
            TreeAsset.Appearance.Empty.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.SelectedRow.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.FilterPanel.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.FixedLine.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.EvenRow.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.FocusedCell.BackColor = AppConstantString.AppGridBackColor;
            TreeAsset.Appearance.FocusedRow.BackColor = AppConstantString.AppGridBackColor;
            #endregion
            TreeListColumn column1 = new TreeListColumn();
            column1.Name = "Asset";
            column1.Caption = showCaption;
            column1.FieldName = "AssetName";
            // Column 0 holds the asset name. The click handler returns for this column, so only
            // column 1 (OptionName) acts as a link.
            column1.VisibleIndex = 0;
            column1.Visible = true;
            column1.OptionsColumn.AllowEdit = false;//是否允许编辑列记录
			column1.OptionsColumn.AllowMove = false;//列是否可以移动
			column1.OptionsColumn.AllowMoveToCustomizationForm = false;//是否可以拖放列到定制窗口
			column1.OptionsColumn.AllowSort = false;//是否允许按列排序
			column1.OptionsColumn.FixedWidth = false;//是否允许修改列宽
			column1.OptionsColumn.ReadOnly = true;//列记录是否为只读
            column1.OptionsColumn.ShowInCustomizationForm = true;

            TreeListColumn column2 = new TreeListColumn();
            column2.Name = "Option";
            column2.Caption = " ";
            column2.FieldName = "OptionName";
            column2.VisibleIndex = 1;
            column2.Visible = true;
            column2.OptionsColumn.AllowEdit = false;//是否允许编辑列记录
			column2.OptionsColumn.AllowMove = false;//列是否可以移动
			column2.OptionsColumn.AllowMoveToCustomizationForm = false;//是否可以拖放列到定制窗口
			column2.OptionsColumn.AllowSort = false;//是否允许按列排序
			// The action column keeps a fixed width of 100 while the name column takes the
			// remaining space.
			column2.OptionsColumn.FixedWidth = true;//是否允许修改列宽
			column2.OptionsColumn.ReadOnly = true;//列记录是否为只读
            column2.Width = 100;
            column2.OptionsColumn.ShowInCustomizationForm = true;
            column2.AppearanceCell.Options.UseForeColor = true;
            // Goldenrod underlined text makes the action cells look like links.
            // TreeAsset_MouseMove supplies the matching hand cursor.
            column2.AppearanceCell.ForeColor = System.Drawing.Color.Goldenrod;
            column2.AppearanceCell.Font = new Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            column2.AppearanceCell.Options.UseFont = true;
            // The columns are rebuilt from scratch, so calling this again for another asset type
            // replaces the previous layout.
            TreeAsset.Columns.Clear();
            TreeAsset.Columns.AddRange(new TreeListColumn[] { column1, column2});
            TreeAsset.KeyFieldName = keyFieldName;
            TreeAsset.ParentFieldName = parentFieldName;
            TreeAsset.OptionsSelection.MultiSelect = true;
            // Each handler is detached before being attached, so repeated calls to InitColumnData
            // leave exactly one subscription instead of firing the handler several times.
            TreeAsset.AfterExpand -= TreeAsset_AfterExpand;
            TreeAsset.AfterCollapse -= TreeAsset_AfterCollapse;
            TreeAsset.MouseClick -= TreeAssetList_Click;
            TreeAsset.CustomDrawNodeCell -= TreeList_CustomDrawNodeCell;
            TreeAsset.MouseMove -= TreeAsset_MouseMove;
            TreeAsset.AfterExpand += new NodeEventHandler(TreeAsset_AfterExpand);
            TreeAsset.AfterCollapse += TreeAsset_AfterCollapse;
            TreeAsset.MouseClick += new MouseEventHandler(TreeAssetList_Click);
            TreeAsset.CustomDrawNodeCell += TreeList_CustomDrawNodeCell;
            TreeAsset.MouseMove += TreeAsset_MouseMove;
            columeLength = TreeAsset.Columns[0].VisibleWidth;
            // The tooltip handler gets the same remove-then-add treatment for the same reason.
            myTip.GetActiveObjectInfo -= MyTip_GetActiveObjectInfo;
            myTip.GetActiveObjectInfo += MyTip_GetActiveObjectInfo;

            if (type == AppAssetType.ALL)
            {
                // The ALL summary hides the column headers, so its caption set above is not shown.
                TreeAsset.OptionsView.ShowColumns = false;
            }
        }

        private void TreeAsset_AfterCollapse(object sender, NodeEventArgs e)
        {
            // Focus is cleared first so the focused node does not stay inside the collapsed
            // branch.
            TreeAsset.FocusedNode = null;
            e.Node.Collapse(false);
            List<TreeListNode> allChildNodes = new List<TreeListNode>();
            // Collapsing every descendant means a later expand shows only one level instead of
            // restoring the previously open sub-branches.
            GetChildNodes(e.Node, allChildNodes);
            allChildNodes.ForEach(x => x.Collapse(false));
        }

        /// <summary>
        /// 递归获取子节点
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="list"></param>
        private void GetChildNodes(TreeListNode parentNode, List<TreeListNode> list)
        {
            // A depth-first pre-order walk. Each child is added before its own children, so for A
            // with children B (child C) and D, the list becomes B, C, D. The parent itself is
            // never added.
            if (parentNode.Nodes.Count > 0)
            {
                foreach (TreeListNode item in parentNode.Nodes)
                {
                    list.Add(item);
                    if (item.Nodes.Count > 0)
                    {
                        GetChildNodes(item, list);
                    }
                }
            }
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeAsset_MouseMove(object sender, MouseEventArgs e)
        {
            TreeList treeList = sender as TreeList;
            // The hit test uses the current cursor position converted to tree coordinates rather
            // than the event's own coordinates.
            TreeListHitInfo hitInfo = treeList.CalcHitInfo(treeList.PointToClient(Cursor.Position));
            if (hitInfo.HitInfoType == HitInfoType.Cell)
            {
                TreeListNode viewInfo = hitInfo.Node;
                // Reads column 1, the action text. Any node under the cursor is assumed to have
                // display text there.
                string displayText = viewInfo.GetDisplayText(1);

                // A hand cursor appears for text containing "转", "调", the fund-collection caption,
                // xjbOption or refreshData. This roughly covers the captions the click handler
                // acts on.
                if (displayText.Contains("转") || displayText.Contains("调") || displayText.Contains("资金归集") || displayText.Contains(xjbOption) || displayText.Contains(refshData))
                {
                    treeList.Cursor = Cursors.Hand;
                }
                else
                {
                    // The cursor is only updated while over a cell. Over headers or empty space it
                    // keeps whatever was set last.
                    treeList.Cursor = Cursors.Default;
                }
            }
        }

        private void StartCreditFundCollect()
        {
            // Nothing happens unless the user confirms the hint dialog.
            if (!FundCollectHintForm.Confirm(this.FindForm()))
                return;

            var creditAsset = PresenterHelper.GetCreditAssetData();
            // If the current credit asset has no usable account id, the first credit account with
            // a non-blank AccountID is used instead.
            if (creditAsset == null || string.IsNullOrWhiteSpace(creditAsset.AccountID))
            {
                var accounts = PresenterHelper.GetAllCreditAsset();
                if (accounts != null)
                    creditAsset = accounts.Find(x => !string.IsNullOrWhiteSpace(x.AccountID));
            }
            // Stops with a message when no credit account with an id can be found.
            if (creditAsset == null || string.IsNullOrWhiteSpace(creditAsset.AccountID))
            {
                MessageBox.Show("两融资金账号无效！");
                return;
            }

            string serverId = creditAsset.ServerId;
            // Falls back to the current CRT node id when the account carries no server id.
            if (string.IsNullOrWhiteSpace(serverId))
                serverId = MtpNodeManger.Dft.CurCRTNodeId;

            XtraDepositePresenter.RequestCreditFundCollect(creditAsset.AccountID, creditAsset.DepartmentID, serverId,
                delegate (bool success, string message)
                {
                    // The callback can arrive after the control is gone. Skipping it then avoids
                    // BeginInvoke on a control without a handle.
                    if (!IsHandleCreated || IsDisposed)
                        return;
                    // BeginInvoke moves the message boxes onto the UI thread whatever thread runs
                    // the callback. A failure with an empty message shows nothing.
                    BeginInvoke(new Action(delegate
                    {
                        if (success)
                            MessageBox.Show("资金归集已完成");
                        else if (!string.IsNullOrEmpty(message))
                            MessageBox.Show(message);
                    }));
                });
        }

        /// <summary>
        /// 节点资产列表信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeAssetList_Click(object sender, EventArgs e)
        {
            TreeList treeList = sender as TreeList;
            TreeListHitInfo hitInfo = treeList.CalcHitInfo(treeList.PointToClient(Cursor.Position));
            if (hitInfo != null)
            {
                // Clicks on no column or on the first (name) column are ignored. Only the action
                // column dispatches.
                if (hitInfo.Column == null)
                    return;
                int index = hitInfo.Column.VisibleIndex;
                if (index <= 0)
                {
                    return;
                }
                // check hit row
                TreeListNode node = hitInfo.Node;
                if (node == null)
                    return;
                // All matching below is by substring of the action column's text, and the checks
                // are independent ifs, so text containing several captions can send several
                // messages in one click.
                string s = node.GetDisplayText(1);
                // Inter-node fund transfer is checked apart from the chain below, so it also fires
                // on rows that contain the fund-collection caption.
                if (s != null && s.Contains(withDesptie))
                {
                    if (assetType == AppAssetType.PUTONG)
                    {
                        NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM);
                        depositeMessage.mDepositeType = DepositeType.DEPOSITE_INNER;
                        CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                    }
                    else if (assetType == AppAssetType.CREDIT)
                    {
                        NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM_CREDIT);
                        depositeMessage.mDepositeType = DepositeType.DEPOSITE_INNER;
                        CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                    }
                }
                // Fund collection excludes every check in the else branch, and only credit
                // accounts start it.
                if (s != null && s.Contains("资金归集"))
                {
                    if (assetType == AppAssetType.CREDIT)
                        StartCreditFundCollect();
                }
                else
                {
                    // The literal is compared here, not the withDrowDesptie field, so this match
                    // does not depend on the field's value.
                    if (s != null && s.Contains("银证转账"))
                    {
                        if (assetType == AppAssetType.PUTONG)
                        {
                            NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM);
                            depositeMessage.mDepositeType = DepositeType.DEPOSITE_WITHDROW;
                            CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                        }
                        else if (assetType == AppAssetType.CREDIT)
                        {
                            NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM_CREDIT);
                            // The same caption opens different form types: plain withdraw for
                            // PUTONG, the stock variant for CREDIT.
                            depositeMessage.mDepositeType = DepositeType.DEPOSITE_WITHDROW_STOCK;
                            CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                        }
                    }
                    if (s != null && s.Contains(optWithDrowDesptie))
                    {
                        if (assetType == AppAssetType.OPTION)
                        {
                            NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTF_INIT_DEPOSIT_FORM_OPTION);
                            depositeMessage.mDepositeType = DepositeType.DEPOSITE_OPTION_OUT;
                            // Option forms carry the option asset snapshot taken at click time in
                            // the message.
                            depositeMessage.mOptionAsset = PresenterHelper.GetOptionAssetData();
                            CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                        }
                    }
                    if (s != null && s.Contains("柜台间资金调拨"))
                    {
                        if (assetType == AppAssetType.PUTONG)
                        {
                            NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM);
                            depositeMessage.mDepositeType = DepositeType.DEPOSITE_COUNTER;
                            CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                        }
                        else if (assetType == AppAssetType.OPTION)
                        {
                            NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTF_INIT_DEPOSIT_FORM_OPTION);
                            depositeMessage.mDepositeType = DepositeType.DEPOSITE_OPTION_COUNTER;
                            depositeMessage.mOptionAsset = PresenterHelper.GetOptionAssetData();
                            CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                        }
                        else if (assetType == AppAssetType.CREDIT)
                        {
                            NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM_CREDIT);
                            depositeMessage.mDepositeType = DepositeType.DEPOSITE_COUNTER_STOCK;
                            CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                        }
                    }
                    if (s != null && s.Contains(xjbOption))
                    {
                        // In the emulation environment the user is told to log in to a real
                        // account. The early return also skips every check below for this click.
                        if (LoginV2Presenter.Instance.GetCurLoginEnvironment() == Jallazo.Common.AppLoginEnvironment.EMU)
                        {
                            // 仿真登录不支持查看出金功能，改登实盘
                            XtraMessageBox.Show("您现在登录的是仿真环境，请改登实盘账户");
                            return;
                        }
                        CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.NTFY_SHOW_XJB_DEPOSIT_VIEW);
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                    // Cross-market transfer is not gated on assetType, so it opens the CTP form
                    // for any summary whose text contains the caption.
                    if (s != null && s.Contains(cppOption))
                    {
                        NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM_CTP);
                        depositeMessage.mDepositeType = DepositeType.DEPOSITE_CTP;
                        CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                    }
                    if (s != null && s.Contains(ctpWithDrowDesptie))
                    {
                        if (assetType == AppAssetType.CTP)
                        {
                            NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM_COUNTER);
                            depositeMessage.mDepositeType = DepositeType.DEPOSITE_FUTURE_OUT;
                            // The futures bank transfer form receives the asset data fetched with
                            // the flag true.
                            depositeMessage.mAsset = PresenterHelper.GetAssetData(true);
                            CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                        }
                    }
                    if (s != null && s.Contains(transferPosition))
                    {
                        if (assetType == AppAssetType.PUTONG)
                        {
                            NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM);
                            depositeMessage.mDepositeType = DepositeType.DEPOSITE_POSITION;
                            CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                        }
                        else if (assetType == AppAssetType.CREDIT)
                        {
                            NtfyDepositeFormMsg depositeMessage = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_INIT_DEPOSITE_FORM_CREDIT);
                            depositeMessage.mDepositeType = DepositeType.DEPOSITE_POSITION_STOCK;
                            CrossDllMessageHandler.Instance.SendMessage(depositeMessage);
                        }
                    }
                    if (s != null && s.Contains(refshData))
                    {
                        // Subscribers are notified first. The global asset and position event is
                        // then sent only while a stock account is logged in.
                        updateEvt?.Invoke(assetType);
                        if (Global.StockLogined())
                        {
                            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.GTP_ALL_ASSETPOS, new AppResponse());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 将Node定位到最后展开的TreeNode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeAsset_AfterExpand(object sender, NodeEventArgs e)
        {
            // Focusing the node that was just expanded keeps the focused node on the last expanded
            // branch.
            if (e != null && e.Node != null)
            {
                TreeAsset.FocusedNode = e.Node;
            }
        }

        /// <summary>
        /// 初始化为"正在查询资产数据"
        /// </summary>
        public void InitNoInitializationData()
        {
            // The placeholder is appended without clearing the list, so each call adds another
            // placeholder row alongside any existing data.
            TreeAssetNode node = new TreeAssetNode("正在查询资产数据", "0", "", "");
            assetDataList.Add(node);
            TreeAsset.DataSource = assetDataList;
            // Assigning the list and then refreshing makes the tree rebuild from the list's
            // current contents.
            TreeAsset.RefreshDataSource();
        }

        /// <summary>
        /// 获取字符串的单字节长度, 一个单字节字符 = 1, 一个中文字 = 2
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        private int GetSingleLength(string input)
        {
            // Empty or null input throws, so callers must pass a non-empty string.
            if (string.IsNullOrEmpty(input))
            {
                throw new ArgumentNullException();
            }
            // Each character outside the 0x00–0xFF range is replaced by two characters before
            // counting. For example, "ab中文" becomes "abaaaa", giving a length of 6.
            int length = Regex.Replace(input, @"[^\x00-\xff]", "aa").Length;
            return length;
        }

        /// <summary>
        /// 根据单双字节长度填充
        /// </summary>
        /// <param name="input">一般的原始字符串</param>
        /// <param name="length">需要的长度</param>
        /// <param name="paddingChar">填充字符</param>
        /// <returns></returns>
        public string PadRightWhileDouble(string input, int length, char paddingChar = '\0')
        {
            // The target width is fixed at 15 single-byte units.
            length = 15;
            int inputL = GetSingleLength(input);
            // The character count is raised by the gap between the target width and the byte
            // width. For "ab中" (width 4, 3 chars) it pads to 15 - 4 + 3 = 14 characters, which
            // occupy 15 units. A width above 15 gives a total below the input length, and PadRight
            // then returns the input unchanged.
            return input.PadRight(length - inputL + input.Length, paddingChar);
        }
        #endregion
    }
}
