/*
 * Shows the credit debts that can be extended in two grids and the extension records in a third
 * grid, and passes user actions to CreditDebtExtendPresenter. The Load handler creates the
 * presenter and runs an account check on a background task. When the result is 0, RunLoad asks the
 * presenter for debts and extensions. UpdateCreditDebts and UpdateCreditDebtExtends merge incoming
 * records into dictionaries keyed by PrmKey under a lock, then rebuild each grid's list on the UI
 * thread through BeginInvoke. The batch buttons run on the thread pool and use Invoke to ask for
 * confirmation on the UI thread. Closing the form unsubscribes from the logout and node-change
 * events and disposes the presenter.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class DebtExtendForm : DevExpress.XtraEditors.XtraForm, ICreditDebtExtendView<CreditDebtExtendPresenter>, IView<CreditDebtExtendPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Assigned only in DebtExtendForm_Load, so it is null from construction until the form
        /// loads; RunLoad checks for that null, while the button handlers assume it is set.
        /// </summary>
        public CreditDebtExtendPresenter presenter { get; set; }

        /// <summary>
        /// Copy of the cancel editor with its button shown and a click handler attached to it
        /// directly; GridViewCancelableExtend_CustomRowCellEdit gives it to rows whose record
        /// reports Cancellable().
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mVsbEditor;
        /// <summary>
        /// Copy with the button hidden and no click handler, so rows that cannot be cancelled show
        /// an empty action cell.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit mInVsbEditor;

        public DebtExtendForm()
        {
            // The designer controls must exist before InitGui styles them and before the cancel
            // editor is cloned below.
            InitializeComponent();
            InitGui();
            // Reads this.Size after InitializeComponent has set the designer size.
            CommonControlStyleManage.SetFormSizConst(this, this.Size);

            // Both clones are taken before the ButtonClick subscription on the original editor
            // below, so the visible clone gets its own subscription one line later.
            mVsbEditor = this.ribe_DebtExtendCancel.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.mVsbEditor.Buttons[0].Visible = true;
            this.mVsbEditor.ButtonClick += Ribe_DebtExtendCancel_ButtonClick;
            mInVsbEditor = this.ribe_DebtExtendCancel.Clone() as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            this.mInVsbEditor.Buttons[0].Visible = false;

            this.gridViewCancelableExtend.CustomRowCellEdit += GridViewCancelableExtend_CustomRowCellEdit;
            this.ribe_crtLongDebtExtendAction.ButtonClick += Ribe_crtLongDebtExtendAction_ButtonClick;
            this.ribe_crtShortDebtExtendAction.ButtonClick += Ribe_crtShortDebtExtendAction_ButtonClick;
            this.ribe_DebtExtendCancel.ButtonClick += Ribe_DebtExtendCancel_ButtonClick;

            // These are subscriptions to a shared singleton; DebtExtendForm_FormClosing removes
            // both so the handler does not keep calling a closed form.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            this.Load += DebtExtendForm_Load;
            this.FormClosing += DebtExtendForm_FormClosing;
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Node changes for other account types are ignored.
            if (e.AccountType != AppAssetType.Credit) { return; }
            var uiInvoker = new MethodInvoker(() =>
            {
                // The account check blocks on the presenter, so it starts on its own task even
                // though this lambda runs through the UI invoker.
                Task chkCrdUserT = new Task(CheckCreditApllyLisence);
                chkCrdUserT.Start();
                SetNodeColVisible();
            });
            XtraGridHelper.UpdateGuiByInvoker(this, uiInvoker);
        }

        private void Ribe_DebtExtendCancel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reads the focused row of the extension grid; a null result means no usable row and
            // is reported by a toast instead of reaching the presenter.
            var dex = GetSltCreditDebtExtend();
            if (dex == null)
            {
                ShowToast("无效展期委托");
                return;
            }
            (this.presenter as CreditDebtExtendPresenter).CancelCreditDebtExtend(dex);
        }

        private void Ribe_crtShortDebtExtendAction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reads the focused row of the type '1' grid through its own binding source.
            var sltDebt = GetSltCreditDebt(this.gridViewExtendableShortDebt, appCreditSellCreditDebtDataBindingSource);
            if (sltDebt == null)
            {
                ShowToast("无效融券负债");
                return;
            }
            (this.presenter as CreditDebtExtendPresenter).InputCreditDebtExtend(sltDebt);
            // Index 2 is the third page, the extension grid, where the new extension request
            // appears once the presenter reports it.
            debtExtendTabPanel.SelectedPageIndex = 2;
        }

        private void Ribe_crtLongDebtExtendAction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sltDebt = GetSltCreditDebt(this.gridViewExtendableLongDebt, this.appCreditBuyCreditDebtDataBindingSource);
            if (sltDebt == null)
            {
                ShowToast("无效融资负债");
                return;
            }
            (this.presenter as CreditDebtExtendPresenter).InputCreditDebtExtend(sltDebt);
            debtExtendTabPanel.SelectedPageIndex = 2;
        }

        #region 借入合约展期类
        /// <summary>
        /// Debts keyed by PrmKey; UpdateCreditDebts adds or replaces entries and nothing in this
        /// class removes them. The lock covers writes in UpdateCreditDebts against snapshots taken
        /// on the UI thread.
        /// </summary>
        private readonly Dictionary<string, AppCreditCreditDebtData> m_CreditDebtSrc = new Dictionary<string, AppCreditCreditDebtData>();
        #endregion

        #region 借入展期流水
        /// <summary>
        /// Extension records keyed by PrmKey, guarded and filled the same way as m_CreditDebtSrc by
        /// UpdateCreditDebtExtends.
        /// </summary>
        private readonly Dictionary<string, AppCreditDebtExtendData> m_CreditDebtExtendSrc = new Dictionary<string, AppCreditDebtExtendData>();
        #endregion

        #region 类的基本方法

        private void RepositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            var toChangeS = new List<AppCreditCreditDebtData>();

            var rowhandle = this.gridViewExtendableLongDebt.FocusedRowHandle;//先记录编辑的行号 

            List<AppCreditCreditDebtData> srcStore;
            lock (m_CreditDebtSrc) { srcStore = m_CreditDebtSrc.Values.ToList().FindAll(x => x.CreditDebtType == '0' && x.DebtExtendable()).ToList(); }
            if (srcStore == null || rowhandle >= srcStore.Count) { return; }
            var toChange = srcStore[rowhandle];//然后通过行号取得编辑的行的数据
        }

        /// <summary>
        /// Runs on a thread-pool thread started by Btn_Buy_Click. It collects the checked rows of
        /// the type '0' grid, asks once for confirmation, then submits each checked row separately.
        /// </summary>
        private void LongDebtActionAll()
        {
            var toSlt = new List<AppCreditCreditDebtData>();
            for (int i = 0; i < this.gridViewExtendableLongDebt.RowCount; i++)
            {
                try
                {
                    // Maps the visible row position to its index in the binding source, so sorting
                    // or filtering in the grid still reaches the right record; rows that throw are
                    // skipped without a message.
                    var idx = this.gridViewExtendableLongDebt.GetDataSourceRowIndex(i);
                    var crd = this.appCreditBuyCreditDebtDataBindingSource[idx] as AppCreditCreditDebtData;
                    if (crd.IsSelected)
                    {
                        toSlt.Add(crd);
                    }
                }
                catch
                {

                }

            }
            if (toSlt != null && toSlt.Count > 0)
            {
                var cnt = toSlt.Count;
                var res = DialogResult.No;

                // Invoke blocks until the dialog closes on the UI thread, so res holds the user's
                // answer before it is tested; closing the dialog any other way leaves it at No.
                this.Invoke(new EventHandler((a, b) =>
                {
                    res = MessageBox.Show($"融资展期数量{cnt}条，是否立即展期？", "提示", MessageBoxButtons.YesNo);
                }));
                if (res == DialogResult.Yes)
                {
                    #region 融资展期操作
                    // Walks the list from last to first and checks IsSelected again for each
                    // record. Any exception from one submission is swallowed so the remaining
                    // records are still sent. For example, 3 checked rows produce 3
                    // InputCreditDebtExtend calls with 10 ms pauses between them.
                    for (int i = toSlt.Count - 1; i > -1; i--)
                    {
                        var crd = toSlt[i];
                        try
                        {
                            if (crd.IsSelected)
                            {
                                (this.presenter as CreditDebtExtendPresenter).InputCreditDebtExtend(crd);
                                System.Threading.Thread.Sleep(10);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    #endregion

                    // Page switching is posted back to the UI thread because this loop runs on a
                    // pool thread.
                    this.BeginInvoke(new EventHandler((a, b) =>
                    {
                        debtExtendTabPanel.SelectedPageIndex = 2;
                    }));
                }
            }

        }

        /// <summary>
        /// Same flow as LongDebtActionAll, applied to the type '1' grid and its binding source.
        /// </summary>
        private void ShorDebtActionAll()
        {
            var toSlt = new List<AppCreditCreditDebtData>();
            for (int i = 0; i < this.gridViewExtendableShortDebt.RowCount; i++)
            {
                try
                {
                    var idx = this.gridViewExtendableShortDebt.GetDataSourceRowIndex(i);
                    var crd = this.appCreditSellCreditDebtDataBindingSource[idx] as AppCreditCreditDebtData;
                    if (crd.IsSelected)
                    {
                        toSlt.Add(crd);
                    }
                }
                catch
                {

                }

            }
            if (toSlt != null && toSlt.Count > 0)
            {
                var cnt = toSlt.Count;
                var res = DialogResult.No;

                this.Invoke(new EventHandler((a, b) =>
                {
                    res = MessageBox.Show($"融券展期数量{cnt}条，是否立即展期？", "提示", MessageBoxButtons.YesNo);
                }));
                if (res == DialogResult.Yes)
                {
                    #region 融券展期操作
                    for (int i = toSlt.Count - 1; i > -1; i--)
                    {
                        var crd = toSlt[i];
                        try
                        {
                            if (crd.IsSelected)
                            {
                                (this.presenter as CreditDebtExtendPresenter).InputCreditDebtExtend(crd);
                                System.Threading.Thread.Sleep(10);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    #endregion

                    this.BeginInvoke(new EventHandler((a, b) =>
                    {
                        debtExtendTabPanel.SelectedPageIndex = 2;
                    }));
                }
            }
        }

        /// <summary>
        /// Shared by both debt grids. Callers treat a null result as no valid row.
        /// </summary>
        private AppCreditCreditDebtData GetSltCreditDebt(DevExpress.XtraGrid.Views.Grid.GridView grid, BindingSource bs)
        {
            return XtraGridHelper.GetSelectedData<AppCreditCreditDebtData>(grid, bs);
        }

        private AppCreditDebtExtendData GetSltCreditDebtExtend()
        {
            return XtraGridHelper.GetSelectedData<AppCreditDebtExtendData>(this.gridViewCancelableExtend, this.appCancelableCreditDebtExtendDataBindingSource);
        }

        /// <summary>
        /// Chooses the editor for each cell of the cancel column, so the cancel button appears only
        /// on rows whose record is cancellable.
        /// </summary>
        private void GridViewCancelableExtend_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column != colDebtExtendCancelAction) { return; }
            var copyDataSrc = (this.appCancelableCreditDebtExtendDataBindingSource.DataSource as List<AppCreditDebtExtendData>);
            var idx = gridViewCancelableExtend.GetDataSourceRowIndex(e.RowHandle);
            // A negative data source index has no record behind it, so the designer editor is left
            // in place.
            if (idx < 0) { return; }
            var dt = (this.appCancelableCreditDebtExtendDataBindingSource.DataSource as List<AppCreditDebtExtendData>)[idx];
            if (dt.Cancellable())
            {
                e.RepositoryItem = this.mVsbEditor;
            }
            else
            {
                e.RepositoryItem = this.mInVsbEditor;
            }
        }
        #endregion
        #region 界面的数据刷新
        /// <summary>
        /// Centres the header and cell text of every column in all three views, then applies the
        /// shared grid styling and the button colours.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);

            var grids = new[] { gridViewExtendableLongDebt, gridViewExtendableShortDebt, gridViewCancelableExtend };
            foreach (var grid in grids)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grid.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                XtraGridHelper.InitAppGridViewGUI(grid);
            }

            //按钮色值设置
            btn_Buy.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            ribe_crtLongDebtExtendAction.Buttons[0].Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            btn_Sell.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            ribe_crtShortDebtExtendAction.Buttons[0].Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
        }
        #endregion
        /// <summary>
        /// Closing also runs after a credit logout through Default_OnAccountLogouted, so both event
        /// subscriptions are always removed here.
        /// </summary>
        private void DebtExtendForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            (this.presenter as CreditDebtExtendPresenter).Dispose();
        }
        private void DebtExtendForm_Load(object sender, EventArgs e)
        {
            // The presenter is created only now, after the constructor has finished, which is why
            // presenter stays null until Load.
            presenter = new CreditDebtExtendPresenter(this);
            // The check runs off the UI thread; SetNodeColVisible stays on the UI thread because
            // it changes grid columns.
            Task chkCrdUserT = new Task(CheckCreditApllyLisence);
            chkCrdUserT.Start();
            SetNodeColVisible();
        }

        /// <summary>
        /// 检测信用账户是否可用
        /// </summary>
        private void CheckCreditApllyLisence()
        {
            // A result of 0 loads the data. A result of 1 shows the institutional-user message and
            // closes the form. Any other value shows one of two messages, chosen by whether
            // Global.LoginedCreditUserIdAll has 12 characters, and closes the form.
            var res = (presenter as CreditDebtExtendPresenter).GetUserIsPersonal();
            if (res == 0)
            {
                RunLoad();
                return;
            }
            else if (res == 1)
            {
                // This method runs on a background task, so the message box and Close are passed
                // through UpdateGuiByInvoker.
                var uiInvoker = new MethodInvoker(() =>
                {
                    MessageBox.Show("机构用户暂不支持该项业务,请到示例APP操作");
                    this.Close();
                });
                XtraGridHelper.UpdateGuiByInvoker(this, uiInvoker);
            }
            else
            {
                if (Global.LoginedCreditUserIdAll.Length != 12)
                {
                    var uiInvoker = new MethodInvoker(() =>
                    {
                        MessageBox.Show("请到实盘账户使用该业务");
                        this.Close();
                    });
                    XtraGridHelper.UpdateGuiByInvoker(this, uiInvoker);
                }
                else
                {
                    var uiInvoker = new MethodInvoker(() =>
                    {
                        MessageBox.Show("未获取用户信息，请稍后重试");
                        this.Close();
                    });
                    XtraGridHelper.UpdateGuiByInvoker(this, uiInvoker);
                }
            }
        }

        private void RunLoad()
        {
            // Returns early when the form has not yet loaded; debts are requested before extension
            // records.
            if (this.presenter == null) { return; }
            (this.presenter as CreditDebtExtendPresenter).LoadCreditDebts();
            (this.presenter as CreditDebtExtendPresenter).LoadCreditDebtExtend();
        }

        /// <summary>
        /// 刷新可以展期合约
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
        {
            // A null or empty list returns early, so it neither clears nor rebinds the grids.
            if (data == null) { return; }
            if (data.Count == 0) { return; }
            foreach (var item in data)
            {
                // The lookup key joins the security ID and the exchange text with a dot, for
                // example "A" and "B" become "A.B"; when no security is found, the ID is used as
                // the name.
                var sec = PresenterHelper.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                if (sec != null)
                {
                    item.SecurityName = sec.SecurityName;
                }
                else
                {
                    item.SecurityName = item.SecurityID;
                }
                // A record whose PrmKey is already stored replaces the older one.
                lock (this.m_CreditDebtSrc) { this.m_CreditDebtSrc[item.PrmKey] = item; }
            }
            // The grids are rebuilt on the UI thread from a snapshot taken under the lock, so
            // UpdateCreditDebts can be called from any thread.
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                List<AppCreditCreditDebtData> debts;
                lock (this.m_CreditDebtSrc) { debts = this.m_CreditDebtSrc.Values.ToList(); }
                // Type '0' debts that pass DebtExtendable() go to the first grid; the type '1'
                // debts filtered below go to the second grid. Each pass assigns a new list.
                var toSlt = debts.FindAll(x => x.CreditDebtType == '0' && x.DebtExtendable());
                this.appCreditBuyCreditDebtDataBindingSource.DataSource = toSlt;
                // false signals that only the list contents changed, not its schema, so the grid
                // reloads rows and keeps its columns.
                this.appCreditBuyCreditDebtDataBindingSource.ResetBindings(false);

                var toSltS = debts.FindAll(x => x.CreditDebtType == '1' && x.DebtExtendable());
                this.appCreditSellCreditDebtDataBindingSource.DataSource = toSltS;
                this.appCreditSellCreditDebtDataBindingSource.ResetBindings(false);
            }));
        }

        public void UpdateCreditDebtExtends(List<AppCreditDebtExtendData> data)
        {
            if (data == null) { return; }
            if (data.Count == 0) { return; }
            foreach (var item in data)
            {
                var sec = PresenterHelper.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                if (sec != null)
                {
                    item.SecurityName = sec.SecurityName;
                }
                else
                {
                    item.SecurityName = item.SecurityID;
                }
                lock (this.m_CreditDebtExtendSrc) { this.m_CreditDebtExtendSrc[item.PrmKey] = item; }
            }
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                List<AppCreditDebtExtendData> extends;
                lock (this.m_CreditDebtExtendSrc) { extends = this.m_CreditDebtExtendSrc.Values.ToList(); }
                // Only records with status '1' or '2' are listed; others stay in the dictionary
                // but are hidden.
                var toSlt = extends.FindAll(x => (x.ExtendStatus == '1' || x.ExtendStatus == '2'));
                this.appCancelableCreditDebtExtendDataBindingSource.DataSource = toSlt;
                this.appCancelableCreditDebtExtendDataBindingSource.ResetBindings(false);
            }));
        }

        public void ShowToast(string msg)
        {
            // Posted with BeginInvoke, so ShowToast can be called from any thread and does not
            // wait for the toast.
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                Toast.Show(msg, this.Bounds);
                this.BringToFront();
            }));

        }

        #region Framework强调需要退出的方法
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other account types leave the form open.
            if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                this.DisposeGuiDataSource();
                this.Close();
            }
        }

        public void DisposeGuiDataSource()
        {
            //made nothing
        }
        #endregion

        private void Btn_Buy_Click(object sender, EventArgs e)
        {
            // Keeps the batch loop and its 10 ms pauses off the UI thread; the loop returns to the
            // UI thread only for the dialog and the page switch.
            Task.Run(() =>
            {
                this.LongDebtActionAll();
            });
        }

        private void Btn_Sell_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                this.ShorDebtActionAll();
            });
        }
        /// <summary>
        /// When Global.IsCRTMultiNode is true, each ServerId column is shown at its grid's action
        /// column position, which moves the action column one place right (for example from 9 to
        /// 10). The Visible checks keep repeated calls, such as on node changes, from moving the
        /// columns again. When it is false, all three ServerId columns are hidden.
        /// </summary>
        private void SetNodeColVisible()
        {
            if (Global.IsCRTMultiNode)
            {
                if (!gridColumn1.Visible)
                {
                    gridColumn1.Visible = true;
                    gridColumn1.VisibleIndex = colCrtLongExtend.VisibleIndex;
                }
                if (!gridColumn3.Visible)
                {
                    gridColumn3.Visible = true;
                    gridColumn3.VisibleIndex = colCrtShortDebtExtend.VisibleIndex;
                }
                if (!gridColumn2.Visible)
                {
                    gridColumn2.Visible = true;
                    gridColumn2.VisibleIndex = colDebtExtendCancelAction.VisibleIndex;
                }
            }
            else
            {
                if (gridColumn1.Visible)
                {
                    gridColumn1.Visible = false;
                }
                if (gridColumn3.Visible)
                {
                    gridColumn3.Visible = false;
                }
                if (gridColumn2.Visible)
                {
                    gridColumn2.Visible = false;
                }
            }
        }
    }
}
