/*
 * Moves a volume of one position from its node to another node, for the stk or credt account type
 * fixed at construction. The presenter is created only when the form is first shown. Shown then
 * fills the node list and the grids and starts the type-specific position and transfer-detail
 * queries. Presenter callbacks arrive through the ITransferPositionView methods, which refresh the
 * grids through XtraGridHelper.UpdateGuiByInvoker. The transfer button hands the focused row, the
 * chosen node and the typed volume to the presenter. Every close, including one caused by a logout
 * of the same account type, detaches the logout handler and disposes the presenter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.Framework;

namespace Jallazo.MyAsset.deposite
{
    /// <summary>
    /// 节点间持仓调拨: 选中当前节点的一条持仓，把数量调出到另一节点；下方列出持仓调拨明细
    /// </summary>
    public class TransferPositionForm : XtraForm, ITransferPositionView<TransferPositionPresenter>
    {
        /// <summary>
        /// Null until the form is first shown and again after closing. UpdatePosition and
        /// UpdatePositionTransferDetail check for null, so their calls outside that window do
        /// nothing.
        /// </summary>
        public TransferPositionPresenter presenter { get; set; }

        /// <summary>
        /// Drives every stock or credit choice in the form. A type other than stk or credt gets no
        /// title and no queries, and LoadNodes finds no nodes for it. The detail and position
        /// callbacks treat any non-stk type as credit.
        /// </summary>
        AppAssetType assetType = AppAssetType.undef;

        /// <summary>
        /// Both sources are created once in InitGui and stay bound to their grids. Each update
        /// swaps their DataSource and calls ResetBindings.
        /// </summary>
        BindingSource bsPosition = null;
        BindingSource bsTsfDetail = null;

        public TransferPositionForm(AppAssetType astType)
        {
            InitializeComponent();
            // Set after InitializeComponent but before InitGui, because InitGui reads it to choose
            // the window title.
            assetType = astType;
            InitGui();

            Shown += TransferPositionForm_Shown;
            FormClosing += TransferPositionForm_FormClosing;

            // The shared Default handler holds this delegate, and through it the form, until
            // FormClosing removes it.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        void TransferPositionForm_Shown(object sender, EventArgs e)
        {
            // Shown is raised only the first time the form is displayed, so each window gets
            // exactly one presenter.
            this.presenter = new TransferPositionPresenter(this, assetType);
            // LoadNodes and UpdatePosition fill the UI from the presenter's getters right away.
            // The queries below refresh it again when their results reach the view callbacks.
            LoadNodes();
            UpdatePosition();
            if (assetType == AppAssetType.stk)
            {
                presenter.QueryToraPosition();
                presenter.StockReqQryPositionTransferDetail();
            }
            else if (assetType == AppAssetType.credt)
            {
                presenter.QueryCreditPosition();
                presenter.CreditReqQryPositionTransferDetail();
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // 本窗口所属账户退出时关闭
            if (assetType == e.LogoutedAccountType)
            {
                Close();
            }
        }

        private void TransferPositionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            // The null-conditional covers a close that happens before Shown ever created the
            // presenter.
            presenter?.Dispose();
            presenter = null;
        }

        private void InitGui()
        {
            if (assetType == AppAssetType.stk)
                this.Text = "节点间持仓调拨（现货）";
            else if (assetType == AppAssetType.credt)
                this.Text = "节点间持仓调拨（两融）";

            XtraGridHelper.InitAppFormGUI(this);
            this.sbDoTransfer.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.sbDoTransfer.MouseClick += SbDoTransfer_MouseClick;

            // ------ 持仓--------
            XtraGridHelper.InitAppGridViewGUI(this.gridViewPosition);
            bsPosition = new BindingSource();
            gridPosition.DataSource = bsPosition;
            // The first item of each pair is the bound property name. It must match a property of
            // the position items, or that column stays empty.
            AddColumns(this.gridViewPosition, new[]
            {
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("AvailablePosition", "可用持仓"),
            });
            // Focus changes, node changes and volume edits all rebuild the tip, so it always
            // reflects the current inputs.
            this.gridViewPosition.FocusedRowChanged += (s, e) => ShowTips();

            // ------ 调拨明细--------
            XtraGridHelper.InitAppGridViewGUI(this.gridViewTsfDetail);
            bsTsfDetail = new BindingSource();
            gridTsfDetail.DataSource = bsTsfDetail;
            AddColumns(this.gridViewTsfDetail, new[]
            {
                Tuple.Create("OperateTime", "发生时间"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("TransferDirectionStr", "操作"),
                Tuple.Create("TransferPositionTypeStr", "持仓类型"),
                Tuple.Create("HistoryVolume", "昨仓"),
                Tuple.Create("TodayBSVolume", "今买卖仓"),
                Tuple.Create("TransferStatus", "状态"),
                Tuple.Create("StatusMsg", "备注"),
            });

            this.cbeExternalNode.SelectedIndexChanged += (s, e) => ShowTips();
            this.teTsfVolume.EditValueChanged += (s, e) => ShowTips();
        }

        /// <summary>
        /// Replaces any existing columns with visible, read-only ones in array order. Item1 is the
        /// bound property name and Item2 the header caption.
        /// </summary>
        private static void AddColumns(GridView view, Tuple<string, string>[] datasource)
        {
            view.Columns.Clear();
            foreach (var item in datasource)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                view.Columns.Add(col);
                col.Visible = true;
                col.OptionsColumn.AllowEdit = false;
                col.FieldName = item.Item1;
                col.Caption = item.Item2;
            }
        }

        /// <summary>
        /// 可调入的节点: 本账户资产所在的节点
        /// </summary>
        private void LoadNodes()
        {
            // A set, so a node that holds several assets is listed once. A null ServerId becomes
            // an empty string and shows as a bare 号节点 entry.
            HashSet<string> nodeSt = new HashSet<string>();
            if (assetType == AppAssetType.stk)
            {
                presenter.GetCQCStockAssets()?.ForEach(x => nodeSt.Add(x.ServerId ?? ""));
            }
            else if (assetType == AppAssetType.credt)
            {
                presenter.GetCQCCreditAssets()?.ForEach(x => nodeSt.Add(x.ServerId ?? ""));
            }
            // The current text is read before the items are cleared, so the same node stays
            // selected after a reload.
            string exNode = this.cbeExternalNode.Text;
            this.cbeExternalNode.Properties.Items.Clear();
            this.cbeExternalNode.Properties.Items.AddRange(nodeSt.Select(n => n + "号节点").ToArray());
            int idx = this.cbeExternalNode.Properties.Items.IndexOf(exNode);
            // For example, with nodes 1 and 3 and 3号节点 selected before, index 1 is chosen again.
            // If the old text is no longer present, the first item is chosen. With no nodes, the
            // selection is cleared to -1.
            this.cbeExternalNode.SelectedIndex = idx >= 0 ? idx : (nodeSt.Count > 0 ? 0 : -1);
        }

        private void ShowTips()
        {
            string security = "";
            var row = this.gridViewPosition.GetRow(this.gridViewPosition.FocusedRowHandle);
            if (row is AppCommonPositionData stk)
                security = stk.ServerId + "号节点 " + stk.SecurityID;
            else if (row is AppCreditPositionData crt)
                security = crt.ServerId + "号节点 " + crt.SecurityID;
            // With no focused row the node part is empty. For a stock row on node 2, the tip reads
            // like 2号节点 600000 调拨 100 股到 3号节点.
            this.lcTips.Text = security + " 调拨 " + this.teTsfVolume.Text + " 股到 " + this.cbeExternalNode.Text;
        }

        /// <summary>
        /// Sends one move-out request for the focused row. Nothing is sent unless a row is focused,
        /// the volume parses as a positive int and a target node is chosen.
        /// </summary>
        private void SbDoTransfer_MouseClick(object sender, MouseEventArgs e)
        {
            int volume;
            // Strips the suffix that LoadNodes added, turning 3号节点 back into 3. The bare entry
            // from a null ServerId becomes empty and is refused below. Because the combo box
            // disables typing, the text is always one of the listed items or empty.
            string tarNodeId = this.cbeExternalNode.Text.Replace("号节点", "");
            var row = this.gridViewPosition.GetRow(this.gridViewPosition.FocusedRowHandle);
            if (row == null || !int.TryParse(this.teTsfVolume.Text, out volume) || volume <= 0 || string.IsNullOrEmpty(tarNodeId))
            {
                MessageBox.Show("参数异常");
                return;
            }

            // Every transfer from this form uses the same two codes, NodeMoveOut and
            // TORA_TSTP_TPT_ALL.
            char direction = (char)TTORATstpTransferDirectionType.TORA_TSTP_TRNSD_NodeMoveOut;
            char positionType = (char)TTORATstpTransferPositionTypeType.TORA_TSTP_TPT_ALL;
            if (row is AppCommonPositionData stk)
            {
                // A transfer to the row's own node is sent only after the user answers Yes.
                if (stk.ServerId == tarNodeId && MessageBox.Show("转出节点和转入节点相同，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                // tarNodeId is the target and the last argument is the source node taken from the
                // row. A row of any other type matches neither branch, so nothing is sent and no
                // message is shown.
                presenter.DoTransfer(stk.InvestorID, stk.ShareHolderID, stk.SecurityID, stk.ExchangeId, stk.MarketId,
                    tarNodeId, volume, direction, positionType, stk.ServerId);
            }
            else if (row is AppCreditPositionData crt)
            {
                if (crt.ServerId == tarNodeId && MessageBox.Show("转出节点和转入节点相同，是否继续？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                presenter.DoTransfer(crt.InvestorID, crt.ShareholderID, crt.SecurityID, crt.ExchangeID, crt.MarketID,
                    tarNodeId, volume, direction, positionType, crt.ServerId);
            }
        }

        #region ITransferPositionView
        /// <summary>
        /// A non-stk form always reads the credit transfer details.
        /// </summary>
        public void UpdatePositionTransferDetail()
        {
            MethodInvoker mi = () =>
            {
                if (presenter == null)
                    return;
                bsTsfDetail.DataSource = assetType == AppAssetType.stk
                    ? presenter.GetToraPositionTransferDetail()
                    : presenter.GetCreditPositionTransferDetail();
                bsTsfDetail.ResetBindings(false);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// Rebinds the position grid and then rebuilds the tip, because the focused row may now
        /// point at a different item.
        /// </summary>
        public void UpdatePosition()
        {
            MethodInvoker mi = () =>
            {
                if (presenter == null)
                    return;
                if (assetType == AppAssetType.stk)
                    bsPosition.DataSource = presenter.GetStockPositions();
                else
                    bsPosition.DataSource = presenter.GetCreditPositions();
                bsPosition.ResetBindings(false);
                ShowTips();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// The literal complete means the node query succeeded, and the node list is reloaded. Any
        /// other string is shown to the user as an error message.
        /// </summary>
        public void QryNodePosRst(string err)
        {
            MethodInvoker mi = () =>
            {
                if (err == "complete")
                    LoadNodes();
                else
                    MessageBox.Show(err);
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }
        #endregion

        #region 界面布局
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private GridControl gridPosition;
        private GridView gridViewPosition;
        private ComboBoxEdit cbeExternalNode;
        private TextEdit teTsfVolume;
        private SimpleButton sbDoTransfer;
        private LabelControl lcTips;
        private GridControl gridTsfDetail;
        private GridView gridViewTsfDetail;

        /// <summary>
        /// Builds the controls and one layout group. Items stack in AddItem order: positions,
        /// target node, volume, tip, button and details. The node combo box disables its text
        /// editor, so the user can only pick a listed node.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.gridPosition = new GridControl();
            this.gridViewPosition = new GridView();
            this.cbeExternalNode = new ComboBoxEdit();
            this.teTsfVolume = new TextEdit();
            this.sbDoTransfer = new SimpleButton();
            this.lcTips = new LabelControl();
            this.gridTsfDetail = new GridControl();
            this.gridViewTsfDetail = new GridView();
            this.SuspendLayout();
            // 
            // gridPosition
            // 
            this.gridPosition.MainView = this.gridViewPosition;
            this.gridPosition.Name = "gridPosition";
            this.gridPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPosition });
            this.gridViewPosition.GridControl = this.gridPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            // 
            // cbeExternalNode
            // 
            this.cbeExternalNode.Name = "cbeExternalNode";
            this.cbeExternalNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // teTsfVolume
            // 
            this.teTsfVolume.Name = "teTsfVolume";
            // 
            // sbDoTransfer
            // 
            this.sbDoTransfer.Name = "sbDoTransfer";
            this.sbDoTransfer.Text = "调拨";
            // 
            // lcTips
            // 
            this.lcTips.Name = "lcTips";
            // 
            // gridTsfDetail
            // 
            this.gridTsfDetail.MainView = this.gridViewTsfDetail;
            this.gridTsfDetail.Name = "gridTsfDetail";
            this.gridTsfDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewTsfDetail });
            this.gridViewTsfDetail.GridControl = this.gridTsfDetail;
            this.gridViewTsfDetail.Name = "gridViewTsfDetail";
            this.gridViewTsfDetail.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridPosition);
            this.layoutControl1.Controls.Add(this.cbeExternalNode);
            this.layoutControl1.Controls.Add(this.teTsfVolume);
            this.layoutControl1.Controls.Add(this.sbDoTransfer);
            this.layoutControl1.Controls.Add(this.lcTips);
            this.layoutControl1.Controls.Add(this.gridTsfDetail);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            this.Root.AddItem("持仓", this.gridPosition).Location = new Point(0, 0);
            this.Root.AddItem("调入节点", this.cbeExternalNode);
            this.Root.AddItem("调拨数量", this.teTsfVolume);
            this.Root.AddItem("", this.lcTips).TextVisible = false;
            this.Root.AddItem("", this.sbDoTransfer).TextVisible = false;
            this.Root.AddItem("调拨明细", this.gridTsfDetail);
            // 
            // TransferPositionForm
            // 
            this.ClientSize = new Size(640, 560);
            this.Controls.Add(this.layoutControl1);
            this.Name = "TransferPositionForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
