/*
 * Shows a grid of positions that can be moved between the ordinary and the margin account, in
 * either direction, and sends the ticked rows as collateral transfers. The direction radio group
 * drives everything: each change rebuilds the bound list from stock or credit positions, refreshes
 * the node pickers or the tip label, and recounts the status line. A background thread polls every
 * second, reloading stock positions once they arrive after a login and redrawing the status line
 * after transfer results come in. Results reach the control through UpdateCreditTransfer, because
 * the constructor registers it with the presenter and disposal unregisters it.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class BatchCollateralTransfer : UserControl, ICreditBatchCollateralTransferView<CreditTradePresenter>
    {
        /// <summary>
        /// Must be assigned before the direction index is first set, because the change handler
        /// calls the presenter to load positions.
        /// </summary>
        public CreditTradePresenter presenter { get; set; }
        /// <summary>
        /// Raised right after the transfers are queued on a worker task, before any of them has
        /// run.
        /// </summary>
        public event EventHandler orderPlaced;

        /// <summary>
        /// Only cleared on credit logout; the grid reads from bsBatchColtTransfer, not from this
        /// list.
        /// </summary>
        readonly List<BatchCollateralDataItem> srcBatchColt = new List<BatchCollateralDataItem>();
        /// <summary>
        /// After the constructor its DataSource is always a List&lt;BatchCollateralDataItem&gt;,
        /// which the list builders clear and refill in place so the grid stays bound to the same
        /// instance.
        /// </summary>
        BindingSource bsBatchColtTransfer;
        DevExpress.XtraGrid.Columns.GridColumn[] gcBatchColtTransfer;
        DevExpress.XtraGrid.Columns.GridColumn gcBatchColtTransfer_ExeVol;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteBatchColtTransfer_ExeVol;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckeBatchColtTransfer;
        /// <summary>
        /// Runs UpdateStockPostion until isDisposed turns true.
        /// </summary>
        Thread updateStockPostionTmr;
        /// <summary>
        /// Set when the stock direction is chosen; stays set until the poller sees a non-empty
        /// stock position list, so it retries every second.
        /// </summary>
        bool needUpdateStockPosition;
        /// <summary>
        /// Set by UpdateCreditTransfer from the result callback; the poller clears it and redraws
        /// the status line on the UI thread.
        /// </summary>
        bool needUpdateTransferTip;
        bool isDisposed = false;
        /// <summary>
        /// Makes the account mismatch warning appear at most once for the life of this control.
        /// </summary>
        bool _stockCreditMismatchWarned = false;
        /// <summary>
        /// Keys of the form security code, a dot, then the exchange's enum description;
        /// InitSelected ticks the rows that match.
        /// </summary>
        List<string> selectedPositions;
        public BatchCollateralTransfer(CreditTradePresenter creditTradePresenter, bool cltIn, List<string> selectedPositions)
        {
            // Stored before InitGui so that InitSelected can use it later, during Load.
            this.selectedPositions = selectedPositions;
            InitializeComponent();
            // InitGui creates bsBatchColtTransfer, so the data source can only be set after it.
            InitGui();
            // Replaces the type placeholder set in InitGui with a real list that the rest of the
            // code casts and fills.
            bsBatchColtTransfer.DataSource = new List<BatchCollateralDataItem>();

            presenter = creditTradePresenter;
            // Registering lets the presenter call UpdateCreditTransfer with transfer results for
            // this control.
            presenter.RegisterBatchCollateralTransfer(this);

            //初始化交易方向
            rgTransferDirection.SelectedIndex = 1;
            // The index is set to 1 first, so the change handler runs for the credit direction
            // with the presenter already set; this line then moves it to 0 only when cltIn is
            // true.
            rgTransferDirection.SelectedIndex = (cltIn ? 0 : 1);
            this.Load += BatchCollateralTransfer_Load;

            // Both subscriptions are removed again in BatchCollateralTransfer_Disposed.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            LoginAccountManager.Default.OnCurrentInvestorChanged += Default_OnCurrentInvestorChanged;
            this.Disposed += BatchCollateralTransfer_Disposed;
        }

        void Default_OnCurrentInvestorChanged(object sender, EventArgs e)
        {
            // Only stock investor changes matter, and only while the direction is stock to margin,
            // since that is the only case that needs both accounts to be the same.
            if (LoginAccountManager.Default.CurrentAccountAsset != AppAssetType.Stock)
                return;

            if (this.rgTransferDirection.SelectedIndex != 0)
                return;

            MethodInvoker mi = () =>
            {
                ValidateStockCreditAccountMatch();
            };
            // The event may come from another thread, so the check and any direction switch it
            // causes run through the control's invoker.
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// 现货和两融账户不同时 直接弹出一个提示框 只提示一次信息 方便使用
        /// </summary>
        internal void TryShowStockCreditAccountMismatch()
        {
            if (_stockCreditMismatchWarned)
                return;

            // When either account is not logged in or has no investor ID there is nothing to
            // compare, and the flag stays unset so a later call can still warn.
            if (!Global.CreditLogined() || !Global.StockLogined() || string.IsNullOrEmpty(Global.LoginedStockInvestorID) || string.IsNullOrEmpty(Global.LoginedCreditInvestorID))
                return;

            if (Global.LoginedStockInvestorID == Global.LoginedCreditInvestorID)
                return;

            _stockCreditMismatchWarned = true;
            MessageBox.Show("现货账户未登录或与两融不是同一个账户，无法进行[现货转两融]的批量划转.");
        }

        /// <summary>
        /// Returns false only when the stock to margin direction is selected and both logged-in
        /// investor IDs are known but differ; in every other case it returns true without changing
        /// anything.
        /// </summary>
        private bool ValidateStockCreditAccountMatch()
        {
            if (this.rgTransferDirection.SelectedIndex != 0)
                return true;

            if (!Global.CreditLogined() || !Global.StockLogined() || string.IsNullOrEmpty(Global.LoginedStockInvestorID) || string.IsNullOrEmpty(Global.LoginedCreditInvestorID))
                return true;

            if (Global.LoginedStockInvestorID != Global.LoginedCreditInvestorID)
            {
                TryShowStockCreditAccountMismatch();
                // Stops the poller from reloading stock positions for a direction that is about to
                // be abandoned.
                needUpdateStockPosition = false;
                // Setting the index re-enters RgTransferDirection_SelectedIndexChanged, which
                // rebuilds the list from credit positions.
                this.rgTransferDirection.SelectedIndex = 1;
                return false;
            }
            return true;
        }

        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a credit logout clears the grid; a stock logout leaves the current rows in
            // place.
            if (e.LogoutedAccountType == AppAssetType.Credit)
            {   
                MethodInvoker mi = () =>
                {
                    srcBatchColt.Clear();
                    // A new empty list is bound rather than clearing the old one, so the next list
                    // build fills this new instance.
                    bsBatchColtTransfer.DataSource = new List<BatchCollateralDataItem>();
                };

                XtraGridHelper.UpdateGuiByInvoker(this, mi);
            }
        }

        void BatchCollateralTransfer_Load(object sender, EventArgs e)
        {
            // The list is built before InitSelected so that the preselection has rows to mark.
            UpdateCandList();
            InitSelected();
            updateStockPostionTmr = new Thread(UpdateStockPostion);
            // A background thread does not keep the process alive; the loop itself ends once
            // isDisposed is set.
            updateStockPostionTmr.IsBackground = true;
            updateStockPostionTmr.Start();
        }

        void InitSelected()
        {
            // An empty list leaves isAllSelected true, so select-all ends up checked; a null
            // selectedPositions unticks every row.
            var items = bsBatchColtTransfer.DataSource as List<BatchCollateralDataItem>;
            var isAllSelected = true;
            items.ForEach(x =>
            {
                x.IsSelected = selectedPositions != null && selectedPositions.Contains(x.SecurityID + "." + DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)x.ExchangeID));
                isAllSelected = isAllSelected && x.IsSelected;
            });
            ceSelectAll.Checked = isAllSelected;
        }

        void UpdateStockPostion()
        {
            // Polls once a second; after disposal the loop exits within about one sleep period.
            while (!isDisposed)
            {
                if (needUpdateStockPosition)
                {
                    var positions = presenter.GetStockPositions();
                    // An empty or null result leaves the flag set, so the next pass asks again,
                    // which covers stock positions that arrive some time after a login.
                    if (positions != null && positions.Count > 0)
                    {
                        needUpdateStockPosition = false;

                        // UpdateCandList touches the bound list and the grid, so it runs on the UI
                        // thread.
                        XtraGridHelper.UpdateGuiByInvoker(this, new MethodInvoker(UpdateCandList));
                    }
                }

                if (needUpdateTransferTip)
                {
                    needUpdateTransferTip = false;
                    XtraGridHelper.UpdateGuiByInvoker(this, new MethodInvoker(UpdateCreditTransferTip));
                }
                Thread.Sleep(1000);
            }
        }

        void BatchCollateralTransfer_Disposed(object sender, EventArgs e)
        {
            // Ends the polling loop on its next pass.
            isDisposed = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            LoginAccountManager.Default.OnCurrentInvestorChanged -= Default_OnCurrentInvestorChanged;
            // Unregisters this control so the presenter stops passing it transfer results.
            this.presenter.RegisterBatchCollateralTransfer(null);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        void InitGui()
        {
            rgTransferDirection.BackColor = AppConstantString.AppGridBackColor;
            // Hooked here, before the constructor sets the index, so the first assignment already
            // builds the list.
            rgTransferDirection.SelectedIndexChanged += RgTransferDirection_SelectedIndexChanged;

            btnDoTransfer.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            // Each check box reacts on MouseUp, by which time the check box has already toggled
            // its own Checked value.
            btnDoTransfer.MouseClick += BtnDoTransfer_MouseClick;

            ceSelectAll.MouseUp += CeSelectAll_MouseUp;
            ceSelectOther.MouseUp += CeSelectOther_MouseUp;

            //初始化可转数量列表
            XtraGridHelper.InitAppGridViewGUI(gridViewBatchCollateralTransfer);
            bsBatchColtTransfer = new BindingSource();
            // A type is used as the data source so that the columns can bind by field name before
            // any rows exist.
            bsBatchColtTransfer.DataSource = typeof(BatchCollateralDataItem);
            gridBatchCollateralTransfer.DataSource = bsBatchColtTransfer;

            // Column order matters: the selection field must stay first because index 0 is set up
            // below as the check box column.
            var fieldsAndGridTitle = new Tuple<string, string>[]{
                Tuple.Create<string, string>("IsSelected", " "),
                Tuple.Create<string, string>("SecurityID", "代码"),
                Tuple.Create<string, string>("SecurityName", "名称"),
                Tuple.Create<string, string>("SDirection", "划转方向"),
                Tuple.Create<string, string>("CurrentVolume", "当前持仓"),
                Tuple.Create<string, string>("HistoryPosFrozen", "昨日持仓冻结"),
                Tuple.Create<string, string>("TodayBSPosFrozen", "今日买卖持仓冻结"),
                Tuple.Create<string, string>("UsefulVolume", "可用数量"),
                Tuple.Create<string, string>("ExeVolume", "执行数量"),
                Tuple.Create<string, string>("CreditTransferStatusStr", "划转状态"),
                Tuple.Create<string, string>("StatusMsg", "消息"), 
            };

            gridViewBatchCollateralTransfer.Columns.Clear();
            gcBatchColtTransfer = new DevExpress.XtraGrid.Columns.GridColumn[fieldsAndGridTitle.Length];
            for (int i = 0; i < fieldsAndGridTitle.Length; i++)
            {
                gcBatchColtTransfer[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewBatchCollateralTransfer.Columns.Add(gcBatchColtTransfer[i]);
                gcBatchColtTransfer[i].Visible = true;
                gcBatchColtTransfer[i].FieldName = fieldsAndGridTitle[i].Item1;
                gcBatchColtTransfer[i].Caption = fieldsAndGridTitle[i].Item2;
                gcBatchColtTransfer[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gcBatchColtTransfer[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Only the execution volume column gets an editable text editor; every other
                // column except the check box is read-only.
                if ("ExeVolume".Equals(fieldsAndGridTitle[i].Item1))
                {
                    gcBatchColtTransfer[i].OptionsColumn.AllowEdit = true;
                    this.riteBatchColtTransfer_ExeVol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                    this.riteBatchColtTransfer_ExeVol.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                    this.gridBatchCollateralTransfer.RepositoryItems.Add(this.riteBatchColtTransfer_ExeVol);
                    gcBatchColtTransfer[i].ColumnEdit = this.riteBatchColtTransfer_ExeVol;
                    gcBatchColtTransfer[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcBatchColtTransfer[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                }
                else
                {
                    gcBatchColtTransfer[i].OptionsColumn.AllowEdit = false;
                }
            }

            // Column 0 is IsSelected, because the field table starts with it.
            gcBatchColtTransfer[0].Width = 50;
            gcBatchColtTransfer[0].OptionsColumn.AllowEdit = true;
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            // This handler writes the tick straight into the focused row and then updates the
            // select-all state and the status line.
            edit.CheckedChanged += Edit_CheckedChanged;
            gcBatchColtTransfer[0].ColumnEdit = edit;

            // Filtering changes the visible rows, so the select-all state is worked out again.
            gridViewBatchCollateralTransfer.ColumnFilterChanged += GridViewBatchCollateralTransfer_ColumnFilterChanged;

            //节点转移相关
            {
                // With several credit nodes the two node pickers are shown; otherwise a single
                // text label shows the source and target accounts.
                if (Global.IsCRTMultiNode)
                {
                    groupTransfer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    labelTransferTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    groupTransfer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    labelTransferTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                
                this.comboBoxTransfer1.BackColor = AppConstantString.AppGridBackColor;
                this.comboBoxTransfer1.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                // The list is rebuilt when picker 1 changes because both position loaders read
                // their node from picker 1's text.
                this.comboBoxTransfer1.SelectedIndexChanged += ComboBoxTransfer1_SelectedIndexChanged;
                this.comboBoxTransfer2.BackColor = AppConstantString.AppGridBackColor;
                this.comboBoxTransfer2.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            }
        }

        private void GridViewBatchCollateralTransfer_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Flips the focused row's tick rather than reading the editor value, then refreshes the
        /// select-all state.
        /// </summary>
        private void CkeBatchColtTransfer_CheckedChanged(object sender, EventArgs e)
        {
            BatchCollateralDataItem drItem = gridViewBatchCollateralTransfer.GetRow(gridViewBatchCollateralTransfer.FocusedRowHandle) as BatchCollateralDataItem;
            if (drItem != null)
            {
                drItem.IsSelected = !drItem.IsSelected;
                DoChangeCKEStatus();
            }
           
        }

        /// <summary>
        /// Counts over the whole bound list, not only the rows a filter leaves visible.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            //1.处理全选、反选
            ceSelectAll.MouseUp -= CeSelectAll_MouseUp;
            // Both mouse handlers stay detached while the check boxes are changed here and are
            // attached again at the end.
            ceSelectOther.MouseUp -= CeSelectOther_MouseUp;

            int rowCount = 0;
            int selectRowCount = 0;
            int unselectRowCount = 0;

            var dataSource = (bsBatchColtTransfer.DataSource as List<BatchCollateralDataItem>);

            for (int iRow = 0; iRow < dataSource.Count; iRow++)
            {
                rowCount++;
                BatchCollateralDataItem drItem = (dataSource[iRow]) as BatchCollateralDataItem;
                if (drItem.IsSelected)
                {
                    selectRowCount++;
                }
                else
                {
                    unselectRowCount++;
                }

            }
            // An empty list leaves both check boxes as they were.
            if (rowCount > 0)
            {
                // A mixed state keeps select-all checked but greys it out; for example, 3 rows
                // with 2 ticked gives checked and gray.
                if (selectRowCount > 0 && unselectRowCount > 0)
                {
                    ceSelectAll.Checked = true;
                    ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                // When every row is ticked, select-all is checked in gold and invert is cleared.
                if (selectRowCount == rowCount)
                {
                    ceSelectAll.Checked = true;
                    ceSelectOther.Checked = false;
                    ceSelectAll.Properties.Appearance.ForeColor = Color.Gold;

                }
                // When no row is ticked, select-all is cleared and shown in gold again.
                if (unselectRowCount == rowCount)
                {
                    ceSelectAll.Checked = false;
                    ceSelectAll.Properties.Appearance.ForeColor = Color.Gold;
                }
            }

            ceSelectAll.MouseUp += CeSelectAll_MouseUp;
            ceSelectOther.MouseUp += CeSelectOther_MouseUp;
        }

        /// <summary>
        /// 选择框状态修改触发
        /// </summary>
        private void Edit_CheckedChanged(object sender, EventArgs e)
        {
            // The check editor is in-place, so the row it belongs to is found through the focused
            // row handle.
            BatchCollateralDataItem drItem = gridViewBatchCollateralTransfer.GetRow(gridViewBatchCollateralTransfer.FocusedRowHandle) as BatchCollateralDataItem;
            if (drItem != null)
            {
                drItem.IsSelected = ((DevExpress.XtraEditors.CheckEdit)sender).Checked;
            }

            UpdateCreditTransferTip();
            DoChangeCKEStatus();

        }

        private void CeSelectAll_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            bool exeSelected = true;

            // The check box has already toggled by MouseUp, so its Checked value is the new state
            // for every row; invert is cleared either way.
            if (this.ceSelectAll.Checked)
            {
                this.ceSelectOther.Checked = false;
                exeSelected = true;
            }
            else
            {
                this.ceSelectOther.Checked = false;
                exeSelected = false;
            }
            (bsBatchColtTransfer.DataSource as List<BatchCollateralDataItem>).ForEach(
                x => x.IsSelected = exeSelected
            );

            // The items changed without notifying the binding source, so the view must be
            // refreshed to show them.
            gridViewBatchCollateralTransfer.RefreshData();
            UpdateCreditTransferTip();
            DoChangeCKEStatus();
        }

        private void CeSelectOther_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Inverting happens only when the click leaves invert checked; a click that clears it
            // just recomputes the check box states.
            if (this.ceSelectOther.Checked)
            {
                if (ceSelectAll.Checked)
                {
                    //此处单独处理  弹起时是true  但是此处手动触发后  会认为是false
                    ceSelectAll.MouseUp -= CeSelectAll_MouseUp; // 保存 mouseup 事件
                    this.ceSelectAll.Checked = false;
                    ceSelectAll.MouseUp += CeSelectAll_MouseUp;// 恢复 mouseup 事件
                }
                (bsBatchColtTransfer.DataSource as List<BatchCollateralDataItem>).ForEach(
                    x => x.IsSelected = !x.IsSelected
                );

                gridViewBatchCollateralTransfer.RefreshData();
                UpdateCreditTransferTip();
            }
            // Recomputes from the inverted rows; for example, inverting a list with none ticked
            // ticks them all, so invert is cleared and select-all is checked.
            DoChangeCKEStatus();
        }

        /// <summary>
        /// 交易方向修改
        /// </summary>
        private void RgTransferDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            //切换到现货转两融时，尝试下查询现货账户持仓信息
            if (rgTransferDirection.SelectedIndex == 0 && !Global.StockLogined())
            {
                // The login request goes out as a cross-module message carrying the credit account
                // ID; the login may not be finished when the check just after it runs.
                if (MessageBox.Show("需要查询现货持仓，是否立即登录股票市场？", "划转提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var ntfyFormLogic = new NtfyOrderFormMsg(CrossDllMessageType.NtfyNormal2StockFormLogin);
                    ntfyFormLogic.CrossMsg = Global.LoginedCreditAccountId;
                    CrossDllMessageHandler.Instance.SendMessage(ntfyFormLogic);
                }
                if (!Global.StockLogined())
                {
                    // Without a stock login the direction goes back to margin to ordinary; setting
                    // the index re-enters this handler, which builds the credit list.
                    needUpdateStockPosition = false;
                    rgTransferDirection.SelectedIndex = 1;
                    return;
                }
                if (!ValidateStockCreditAccountMatch())
                    return;
                // The poller will reload the list once stock positions become available.
                needUpdateStockPosition = true;
            }

            // The list is built here before the node pickers are refilled, so with several nodes
            // it first uses picker 1's previous text; refilling picker 1 below can trigger another
            // build.
            UpdateCandList();

            if (Global.IsCRTMultiNode)
            {
                if (this.rgTransferDirection.SelectedIndex == 0)
                {
                    lciTransfer1.Text = "普通账户 " + Global.LoginedCreditAccountId;
                    lciTransfer2.Text = "两融账户 " + Global.LoginedCreditAccountId;

                    // For stock to margin, picker 1 lists stock nodes as the source and picker 2
                    // lists credit nodes as the target.
                    InitNodes(1, true);
                    InitNodes(2, false);
                }
                else
                {
                    lciTransfer1.Text = "两融账户 " + Global.LoginedCreditAccountId;
                    lciTransfer2.Text = "普通账户 " + Global.LoginedCreditAccountId;

                    // For margin to ordinary, both pickers list credit nodes.
                    InitNodes(1, false);
                    InitNodes(2, false);
                }
            }
            else
            {
                if (this.rgTransferDirection.SelectedIndex == 0)
                {
                    // With a single credit node both sides show the current credit node's name.
                    labelTransferTips.Text = "普通账户 " + Global.LoginedCreditAccountId + " " + MtpNodeManger.Dft.CurCRTNode.nodeName
                        + " >> " + "两融账户 " + Global.LoginedCreditAccountId + " " + MtpNodeManger.Dft.CurCRTNode.nodeName;
                }
                else
                {
                    labelTransferTips.Text = "两融账户 " + Global.LoginedCreditAccountId + " " + MtpNodeManger.Dft.CurCRTNode.nodeName
                        + " >> " + "普通账户 " + Global.LoginedCreditAccountId + " " + MtpNodeManger.Dft.CurCRTNode.nodeName;
                }
            }
        }

        /// <summary>
        /// 批量划转
        /// </summary>
        private void BtnDoTransfer_MouseClick(object sender, MouseEventArgs e)
        {
            // Disabled while the dialogs run; every exit path below turns it back on.
            btnDoTransfer.Enabled = false;
            List<BatchCollateralDataItem> vsbOrders = new List<BatchCollateralDataItem>(100);

            {
                // RowCount covers the rows the view shows, so rows hidden by a filter are not sent
                // even when ticked.
                int iGroupCount = this.gridViewBatchCollateralTransfer.RowCount;
                for (int i = 0; i < iGroupCount; i++)
                {
                    BatchCollateralDataItem drItem = (BatchCollateralDataItem)gridViewBatchCollateralTransfer.GetRow(i);

                    //选中且数量>0的才组装
                    if (drItem.IsSelected && drItem.ExeVolume > 0)
                    {
                        vsbOrders.Add(drItem);
                    }
                }

            }

            if (vsbOrders.Count <= 0)
            {
                MessageBox.Show("没有选中委托或选中的委托数量不合法");
                btnDoTransfer.Enabled = true;
                return;
            }

            if (MessageBox.Show(string.Format("确认要划转选中的{0}只证券？", vsbOrders.Count), "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                btnDoTransfer.Enabled = true;
                return;
            }

            // Compares the text of both pickers; different nodes only ask for confirmation and do
            // not stop the transfer.
            if (Global.IsCRTMultiNode && this.comboBoxTransfer1.Text != this.comboBoxTransfer2.Text)
            {
                if (MessageBox.Show("担保品划转仅支持同节点之间的划转，确认继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    btnDoTransfer.Enabled = true;
                    return;
                }
            }

            string sameNodeMsg;
            // A shared business rule can still refuse the transfer; its message is shown and
            // nothing is sent.
            if (!JxBizRuleHelper.CheckCollateralSameNode(out sameNodeMsg))
            {
                MessageBox.Show(sameNodeMsg, "提示");
                btnDoTransfer.Enabled = true;
                return;
            }

            //开启一个线程去做 划转操作
            string serverId = "";
            if (Global.IsCRTMultiNode)
            {
                if (this.rgTransferDirection.SelectedIndex == 0)
                {
                    // For stock to margin the credit node is the target in picker 2; for margin to
                    // ordinary it is the source in picker 1, so serverId is always the credit-side
                    // node.
                    serverId = this.comboBoxTransfer2.Text.Replace("号节点", "");
                }
                else if (this.rgTransferDirection.SelectedIndex == 1)
                {
                    // Removing the suffix undoes InitNodes, which appends it to each node ID; for
                    // example, an item built from node ID "2" gives back "2".
                    serverId = this.comboBoxTransfer1.Text.Replace("号节点", "");
                }
            }
            else
            {
                serverId = MtpNodeManger.Dft.CurCRTNode.nodeId;
            }
            // Transfers are sent one by one on a worker task with a 10 ms pause between them, and
            // the handler returns at once; results come back through UpdateCreditTransfer.
            Task.Run(() =>
           {
               //划转本身 是同步划转，保证界面顺利操作
               vsbOrders.ForEach(x =>
               {
                   presenter.CreditCollateralTransfer(x.SecurityID, x.ExchangeID, x.Direction,
                   x.ExeVolume, serverId);
                   Thread.Sleep(10);
               });

           });

            orderPlaced?.Invoke(this, null);

            btnDoTransfer.Enabled = true;

        }

        /// <summary>
        /// 更新列表
        /// </summary>
        void UpdateCandList()
        {
            //更新 划转列表
            switch (rgTransferDirection.SelectedIndex)
            {
                // Stock to margin lists ordinary positions with the Buy direction; margin to
                // ordinary lists credit positions with Sell. Any other index leaves the list
                // unchanged.
                case 0:
                    GenColtDataByStockPosition(TTORATstpDirectionType.Buy);
                    break;
                case 1:
                    GenColtDataByCreditPosition(TTORATstpDirectionType.Sell);
                    break;
                default:
                    break;
            }
            // The poller marshals this whole method to the UI thread, so the list is rebuilt there.
            MethodInvoker mi = () => { gridViewBatchCollateralTransfer.RefreshData(); };
            // The refresh is also sent through the invoker, so it is marshalled even when the
            // caller is not on the UI thread.
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
            // Rows from a fresh list carry no transfer status yet, so the count is rebuilt to
            // match.
            UpdateCreditTransferTip();
        }

        void GenColtDataByStockPosition(TTORATstpDirectionType dir)
        {
            var src = bsBatchColtTransfer.DataSource as List<BatchCollateralDataItem>;
            // Clears the list first, so a mismatch or an empty position list leaves the grid
            // empty.
            src.Clear();

            // Stock positions are listed only when both logged-in investor IDs are equal.
            if (Global.LoginedStockInvestorID != Global.LoginedCreditInvestorID)
                return;

            List<AppCommonPositionData> stkPosList = new List<AppCommonPositionData>();
            // With several stock nodes the positions come from the node named in picker 1.
            if (Global.IsSTKMultiNode)
            {
                stkPosList = presenter.GetStockPositions(this.comboBoxTransfer1.Text.Replace("号节点", ""));
            }
            else
            {
                stkPosList = presenter.GetStockPositions();
            }

            if (stkPosList != null && stkPosList.Count > 0)
            {
                stkPosList.ForEach(x =>
                {
                    // Returning from the lambda skips only this position; the ForEach goes on with
                    // the next one.
                    if (x.Position == 0)//持仓为 0，不组装
                    {
                        return;
                    }
                    // The execution volume defaults to the full position minus frozen volume; for
                    // example, 1000 held with 200 frozen gives 800. New rows take their tick from
                    // the select-all check box.
                    src.Add(new BatchCollateralDataItem
                    {
                        SecurityID = x.SecurityID,
                        SecurityName = x.SecurityName,
                        ExchangeID = x.ExchangeId,
                        MarketID = x.MarketId,
                        Direction = (Char)dir,
                        CurrentVolume = x.Position,
                        HistoryPosFrozen = x.FrozenPosition,
                        TodayBSPosFrozen = 0,
                        UsefulVolume = x.AvailablePosition,
                        ExeVolume = x.Position - x.FrozenPosition,
                        IsSelected = x.Position != 0 && (ceSelectAll.Checked),
                        ServerId = x.ServerId,
                    });
                });
            }

        }

        /// <summary>
        /// 获取信用持仓
        /// </summary>
        void GenColtDataByCreditPosition(TTORATstpDirectionType dir)
        {
            // Clears the shared bound list in place, like the stock builder, so an empty result
            // leaves the grid empty.
            var src = bsBatchColtTransfer.DataSource as List<BatchCollateralDataItem>;
            src.Clear();

            List<AppCreditPositionData> creditPosList = new List<AppCreditPositionData>();
            if (Global.IsCRTMultiNode)
            {
                // With several credit nodes the positions come from the node named in picker 1.
                creditPosList = presenter.GetCreditPositions(this.comboBoxTransfer1.Text.Replace("号节点", ""));
            }
            else
            {
                creditPosList = presenter.GetCreditPositions();
            }

            if (creditPosList != null && creditPosList.Count > 0)
            {
                creditPosList.ForEach(x =>
                {
                    if (x.CurrentPosition == 0)//持仓为 0，不组装
                    {
                        return;
                    }
                    // The execution volume is the current position minus yesterday's and today's
                    // frozen volume; for example, 1000 with 100 and 300 frozen gives 600.
                    src.Add(new BatchCollateralDataItem
                    {
                        SecurityID = x.SecurityID,
                        SecurityName = x.SecurityName,
                        ExchangeID = x.ExchangeID,
                        MarketID = x.MarketID,
                        Direction = (Char)dir,
                        CurrentVolume = x.CurrentPosition,
                        HistoryPosFrozen = x.HistoryPosFrozen,
                        TodayBSPosFrozen = x.TodayBSPosFrozen,
                        UsefulVolume = x.AvailablePosition,
                        ExeVolume = x.CurrentPosition - x.HistoryPosFrozen - x.TodayBSPosFrozen,
                        IsSelected = x.CurrentPosition != 0 && (ceSelectAll.Checked),
                        ServerId = x.ServerId,
                    });

                });
            }
        }

        /// <summary>
        /// Called with transfer results, possibly from outside the UI thread; only Buy and Sell
        /// transfers are handled.
        /// </summary>
        public void UpdateCreditTransfer(AppCreditTransferData data)
        {
            if (data.Direction != (Char)TTORATstpDirectionType.Sell && data.Direction != (Char)TTORATstpDirectionType.Buy)
            {
                return;
            }
            var items = bsBatchColtTransfer.DataSource as List<BatchCollateralDataItem>;
            if (items == null)
            {
                return;
            }
            foreach (var item in items)
            {
                // A row matches on security, exchange and server; only the first match is updated.
                if (item.SecurityID == data.SecurityID && item.ExchangeID == data.ExchangeID && item.ServerId == data.ServerId)
                {

                    item.CreditTransferStatus = data.CreditTransferStatus;
                    item.StatusMsg = data.StatusMsg;
                    break;
                }
            }

            // The grid is refreshed through BeginInvoke; the status line is left to the poller,
            // which picks up the flag within about a second.
            this.BeginInvoke(new Action(() => { gridViewBatchCollateralTransfer.RefreshData(); }));
            needUpdateTransferTip = true;
        }

        /// <summary>
        /// Static, so one lock is shared by every instance of this control.
        /// </summary>
        static readonly object _lock = new object();
        void UpdateCreditTransferTip()
        {
            lock (_lock)
            {
                var items = bsBatchColtTransfer.DataSource as List<BatchCollateralDataItem>;
                int noTransfer = 0;
                int transfer = 0;
                int partFail = 0;
                int allFail = 0;
                int allOK = 0;
                int totalCount = 0;

                for (int iRow = 0; iRow < items.Count; iRow++)
                {
                    totalCount++;
                    // Statuses in progress, all OK, part failed and all failed are counted and
                    // skip the rest of the loop; pending and any unknown status fall through to
                    // the not-executed count.
                    switch (items[iRow].CreditTransferStatus)
                    {
                        case (char)TTORATstpCreditTransferStatusType.Transfer://划转中
                            transfer++;
                            continue;
                        case (char)TTORATstpCreditTransferStatusType.AllOK://全部完成
                            allOK++;
                            continue;
                        case (char)TTORATstpCreditTransferStatusType.PartFail://部分成功
                            partFail++;
                            continue;
                        case (char)TTORATstpCreditTransferStatusType.AllFail://全部失败
                            allFail++;
                            continue;
                        case (char)TTORATstpCreditTransferStatusType.NoTransfer://待划转
                            break;
                        default:
                            break;
                    }
                    noTransfer++;
                }

                // For example, 5 rows with 2 all OK, 1 in progress and 2 pending give not executed
                // 2, in progress 1, all OK 2, part failed 0, all failed 0, total 5.
                StringBuilder sb = new StringBuilder();
                sb.Append("未执行:" + noTransfer + " => ");
                sb.Append(DescriptionHelper.GetEnumFieldDescription(TTORATstpCreditTransferStatusType.Transfer) + ":" + transfer + " => ");
                sb.Append(DescriptionHelper.GetEnumFieldDescription(TTORATstpCreditTransferStatusType.AllOK) + ":" + allOK + " => ");
                sb.Append(DescriptionHelper.GetEnumFieldDescription(TTORATstpCreditTransferStatusType.PartFail) + ":" + partFail + " => ");
                sb.Append(DescriptionHelper.GetEnumFieldDescription(TTORATstpCreditTransferStatusType.AllFail) + ":" + allFail);
                sb.Append("  合计:" + totalCount);

                // The text is built under the lock, and the label is set through the invoker
                // because the caller may be the poller thread.
                MethodInvoker mi = () => { lcStatus.Text = sb.ToString(); };
                XtraGridHelper.UpdateGuiByInvoker(this, mi);
            }
        }


        #region 服务器转移相关
        /// <summary>
        /// 批量划转，两个下拉框LIST
        /// </summary>
        void InitNodes(int index, bool isSTK)
        {
            List<String> datasource = new List<string>();
            // True lists stock node IDs and false lists credit node IDs, each shown with a suffix
            // that BtnDoTransfer strips again.
            if (isSTK)
            {
                datasource = MtpNodeManger.Dft.StkNodes.Select((node) => { return node.nodeId; }).ToList();
            }
            else
            {
                datasource = MtpNodeManger.Dft.CrtNodes.Select((node) => { return node.nodeId; }).ToList();
            }
            // Index 1 fills picker 1 and index 2 fills picker 2; any other index changes nothing.
            if (index == 1)
            {
                this.comboBoxTransfer1.Properties.BeginUpdate();
                this.comboBoxTransfer1.Properties.Items.Clear();
                for (int i = 0; i < datasource.Count; i++)
                {
                    this.comboBoxTransfer1.Properties.Items.Add(datasource[i] + "号节点");
                }
                this.comboBoxTransfer1.Properties.EndUpdate();
                // Selecting the first item of picker 1 can raise its change event and rebuild the
                // list; an empty node list leaves the picker with no selection.
                if (datasource.Count > 0)
                {
                    this.comboBoxTransfer1.SelectedIndex = 0;
                }
            }
            else if (index == 2)
            {
                this.comboBoxTransfer2.Properties.BeginUpdate();
                this.comboBoxTransfer2.Properties.Items.Clear();
                for (int i = 0; i < datasource.Count; i++)
                {
                    this.comboBoxTransfer2.Properties.Items.Add(datasource[i] + "号节点");
                }
                this.comboBoxTransfer2.Properties.EndUpdate();
                if (datasource.Count > 0)
                {
                    this.comboBoxTransfer2.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Rebuilds the list for the newly picked node, since both position loaders read picker 1's
        /// text when there are several nodes.
        /// </summary>
        private void ComboBoxTransfer1_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCandList();
        }
        #endregion
    }
}
