/*
 * Shows the user's trading accounts (stock, credit, futures and options, plus accounts passed in
 * as disconnected) in one grid, and lets the user log in, log out, reconnect, pick a default node
 * and pick a default shareholder code from buttons drawn inside the cells. Rows come from the
 * presenter's GetAccLoginData. CustomRowCellEdit gives each cell a per-row clone of one of the
 * designer button editors. Clicks reach the Handle methods through RowCellClick or the editors'
 * ButtonClick, and those methods call the login presenters, the node manager and the private
 * settings. Logout events from AppAccountLogouedHandler refresh the grid or close the form. The
 * isChangeNode flag, DisConnectedTradeData and the stored shareholder dictionary are shared by
 * these paths, and the page is filled only after Load, through BeginInvoke.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework.LoginV2;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Text;
using System.Threading.Tasks;
using Jallazo.Common.CrossDllMessage;
using System.Runtime.InteropServices;
using Jallazo.Cache;
using Jallazo.Common.Utility;

namespace Jallazo.Framework.CommonPart
{
    public class AccountInfoForm : DevExpress.XtraEditors.XtraForm, IAccountInfoView<AccountInfoPresenter>
    {
        // 用于编辑单元格中显示的内容的编辑器
        private RepositoryItemButtonEdit mClickToLoginEditor; //单击登录按钮
        private RepositoryItemButtonEdit mUserLoginEditor; //启用用户号按钮
        private RepositoryItemButtonEdit mLoginStatusEditor; //登录状态
        private RepositoryItemButtonEdit mNotLoginStatusEditor; //未登录状态
        private RepositoryItemButtonEdit mDisConntetLoginStatusEditor; //断线状态
        private RepositoryItemButtonEdit mNullLoginStatusEditor; //未设置状态
        private RepositoryItemButtonEdit mNullLoginNodeEditor; //节点隐藏显示的Button
        private RepositoryItemButtonEdit mShareholderEditor; //股东代码
        private RepositoryItemButtonEdit mNullShareholderEditor; //股东代码编辑列控件
        /// <summary>
        /// Filled by AuthisMlgCtrl_OnInitGuiCalled, which builds one column per entry of its
        /// authority column table, so this array always has the same length as that table.
        /// </summary>
        private GridColumn[] authColum; //权限列对象
        /// <summary>
        /// Read by both Default_OnAccountLogouted and UpdateAccLoginData. While it is true, the
        /// refresh is skipped, and the logout handler clears it after consuming one event.
        /// </summary>
        private bool isChangeNode = false;//是否切换节点

        #region 构造函数
        /// <summary>
        /// InitializeComponent must run before InitGUI because InitGUI clones the designer's editor
        /// templates and reads their button collections by index.
        /// </summary>
        public AccountInfoForm()
        {
            this.InitializeComponent();
            this.InitGUI();
            this.Load += AccountInfoForm_Load;
            // The form subscribes to an application-wide event source, so AccountInfoForm_Disposed
            // unsubscribes again. Without that, the static handler would keep calling into a
            // closed form.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            // KeyPreview lets Escape close the form even while the grid has focus.
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(AccountInfoForm_KeyUp);
            this.Disposed += AccountInfoForm_Disposed;

            this.accView.CellMerge += AccView_CellMerge;
            this.accView.CustomRowCellEdit += AccView_CustomRowCellEdit;
            this.accView.RowCellClick += AccView_RowCellClick;
            this.accView.MouseMove += AccView_MouseMove;
        }

        /// <summary>
        /// Stores the disconnected-account data before Load, so the first InitPageData already sees
        /// it and fills the grid even when no account is logged in.
        /// </summary>
        public AccountInfoForm(Dictionary<string, StandardAuthResponse_MarketItem_SelectedMarketItem> dataSrc)
        {
            this.InitializeComponent();
            this.InitGUI();
            this.DisConnectedTradeData = dataSrc;
            this.Load += AccountInfoForm_Load;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(AccountInfoForm_KeyUp);
            this.Disposed += AccountInfoForm_Disposed;

            this.accView.CellMerge += AccView_CellMerge;
            this.accView.CustomRowCellEdit += AccView_CustomRowCellEdit;
            this.accView.RowCellClick += AccView_RowCellClick;
            this.accView.MouseMove += AccView_MouseMove;
        }
        #endregion
        #region 私有变量
        private StringBuilder nodeBuilder = new StringBuilder();
        private GridColumn lastMouseColumn = null;
        private string lastMarket = null;
        private StringBuilder frontBuilder = new StringBuilder();
        /// <summary>
        /// Created in AccountInfoForm_Load when nothing assigned it earlier. InitPageData,
        /// UpdateAccLoginData and the cell-editor code all read it, so none of them may run before
        /// Load.
        /// </summary>
        public AccountInfoPresenter presenter { get; set; }
        /// <summary>
        /// Passed unchanged to every GetAccLoginData call. A non-empty dictionary is enough for
        /// InitPageData to fill the grid, and RestPageData replaces it.
        /// </summary>
        public Dictionary<string, StandardAuthResponse_MarketItem_SelectedMarketItem> DisConnectedTradeData;
        #endregion
        #region 事件处理

        /// <summary>
        /// Holds the investment-view control that InitAuthoritsControl creates for a logged-in
        /// stock account. It is hosted on the tapLimit page.
        /// </summary>
        UserControl zcfxStock = null;
        private void AccountInfoForm_Disposed(object sender, EventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            // zcfxStock is only set when a stock account was logged in during
            // InitAuthoritsControl. Otherwise there is nothing to destroy.
            if (zcfxStock != null)
            {
                WebMarketHandler.Instance.DestroyTZBT();
            }
        }

        /// <summary>
        /// The hand cursor marks the four columns whose cells react to clicks.
        /// </summary>
        private void AccView_MouseMove(object sender, MouseEventArgs e)
        {
            // 获取鼠标悬停的单元格
            GridHitInfo info = this.accView.CalcHitInfo(e.X, e.Y);
            if (info.Column == this.colUserId ||
                info.Column == this.colLoginNode ||
                info.Column == this.colShareHolderId ||
                info.Column == this.colStatus)
            {
                this.gridControl1.Cursor = Cursors.Hand; // 如果是 Button Edit，显示小手
            }
            else
            {
                this.gridControl1.Cursor = Cursors.Default; // 其他地方恢复默认光标
            }
        }

        private string ConvertIPToPasswordChar(string address)
        {
            if (address == null)
            {
                return null;
            }

            string mask = "";
            string[] protocalIP = address.Split(':');
            // Three parts are expected: scheme, "//" plus host, and port. The "//" stays attached
            // to the first octet, so it is carried into the result unchanged.
            if (protocalIP.Length == 3)
            {
                string[] ipNums = protocalIP[1].Split('.');
                if (ipNums.Length == 4)
                {
                    ipNums[1] = "***";
                    ipNums[2] = "***";
                    ipNums[3] = "***";

                    mask = protocalIP[0] + ":" + ipNums[0] + "." + ipNums[1] + "." + ipNums[2] + "." + ipNums[3] + ":" + protocalIP[2];
                }
            }
            return mask;
        }
        private void AccountInfoForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Works even while the grid has focus because the constructor sets KeyPreview.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// While isChangeNode is set, one logout event is consumed and the flag is cleared without
        /// refreshing. When none of the stock, credit, futures or option accounts remains logged
        /// in, the presenter is disposed and the window closes.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (this.isChangeNode)
            {
                this.isChangeNode = false;
                return;
            }

            // The presenter is disposed before Close so it is not left behind after the form goes
            // away.
            if (!Global.StockLogined() && !Global.CreditLogined() && !Global.FutureLogined() && !Global.OptionLogined())
            {
                this.presenter?.Dispose();
                this.Close();
                return;
            }
            // Some account is still logged in, so the grid is only reloaded. UpdateAccLoginData
            // posts that reload to the UI thread.
            this.UpdateAccLoginData();
           
        }

        private void AccountInfoForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A presenter assigned from outside before Load is kept. Otherwise one is created
                // here.
                if (this.presenter == null)
                {
                    this.presenter = new AccountInfoPresenter(this);
                }
                // Posted with BeginInvoke so the page loads after the Load handler has returned.
                // Exceptions from creating the presenter are swallowed.
                this.BeginInvoke(new Action(() =>
                {
                    // Runs in this order: the grid and mobile row first, then the investment-view
                    // tab, which depends only on whether a stock account is logged in.
                    this.InitPageData();
                    this.InitAuthoritsControl();
                }));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Replaces the disconnected-account data and rebuilds the page. BeginInvoke needs the
        /// window handle, so this must be called after the form has been shown.
        /// </summary>
        public void RestPageData(Dictionary<string, StandardAuthResponse_MarketItem_SelectedMarketItem> dataSrc)
        {
            // Stored before the posted work runs, so the InitPageData inside the lambda reads the
            // new dictionary.
            this.DisConnectedTradeData = dataSrc;
            this.BeginInvoke(new Action(() =>
            {
                this.InitPageData();
                this.InitAuthoritsControl();
            }));
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitPageData()
        {
            // The mobile label row and the mobile login button row are shown alternately.
            // emptySpaceItem1 fills the rest of the button row and follows the button's
            // visibility.
            if (Global.MobileLogined())
            {
                this.lcMobilePhone.Text = Global.LoginedMobileNo;
                this.lciMobilePhone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lciMobilePhoneLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lciMobilePhone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lciMobilePhoneLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // The grid is also filled when nothing is logged in but disconnected-account data is
            // present. With neither, the data source is left as it was.
            var hasDisconnectedData = this.DisConnectedTradeData != null && this.DisConnectedTradeData.Count > 0; //是否是断线账号登录全切情况
            if (Global.StockLogined() || Global.CreditLogined() || Global.FutureLogined() || Global.OptionLogined() ||
                hasDisconnectedData)
            {
                // The presenter merges live logins with the disconnected data into one row list,
                // ordered as the grid will show it.
                List<AppAccLoginData> srcData = this.presenter.GetAccLoginData(this.DisConnectedTradeData);
                // Runs before binding so the first grid paint already finds a default shareholder
                // for every key.
                CheckAndAutoSetDefaultShareholderID(srcData); //没有配置股东代码记录，默认选择第一个账号
                this.appAccLoginDataSource.DataSource = srcData; ;
                this.appAccLoginDataSource.ResetBindings(false);
            }
        }
        /// <summary>
        /// Page 1 of tpInfo is shown and filled only when a stock account is logged in. In every
        /// other case it is hidden and no investment control is created, so zcfxStock stays null
        /// and nothing is destroyed on dispose.
        /// </summary>
        private void InitAuthoritsControl()
        {
            if (Global.StockLogined())
            {
                // Page index 1 is tapLimit (投资版图), following the order of tpInfo.Pages in the
                // designer code. It is shown only for a logged-in stock account.
                this.tpInfo.Pages[1].PageVisible = true;
                AppStockInvestorData stkIvt = PresenterHelper.GetStockInvestorData();

                //投资版图
                this.zcfxStock = WebMarketHandler.Instance.CreateTZBT(Jallazo.Common.Global.LoginedStockInvestorID);
                zcfxStock.Dock = DockStyle.Fill;
                this.tapLimit.Controls.Add(zcfxStock);
            }
            else
            {
                this.tpInfo.Pages[1].PageVisible = false;
            }
        }
        /// <summary>
        /// 初始化UI元素
        /// </summary>
        private void InitGUI()
        {
            // Holds only accView, the form's single grid view. The loop applies the shared app
            // styling and then turns on both grid-line directions.
            var childGrids = new GridView[] { accView };
            foreach (var grid in childGrids)
            {
                XtraGridHelper.InitAppGridViewGUI(grid);
                grid.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
                grid.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            }
            XtraGridHelper.InitAppFormGUI(this);
            this.lciMobilePhone.AppearanceItemCaption.ForeColor = Color.White;
            this.lcMobilePhone.ForeColor = Color.White;
            // The login button gets a fixed blue background with white text, set here rather than
            // in the designer, so the shared form styling applied just above does not override it.
            this.btnMobileLogin.Appearance.BackColor = ColorTranslator.FromHtml("#FF5870CB");
            this.btnMobileLogin.ForeColor = Color.White;
            // Clicking the button opens the mobile login dialog. A successful login refreshes the
            // mobile row through UpdateLoginedMobileNo.
            this.btnMobileLogin.MouseClick += BtnMobileLogin_MouseClick;

            // 登录状态专用Editor，用于当前登录前置中显示登录登出按钮
            userIdButtonEdit.ButtonClick += UserIdButtonEdit_ButtonClick;
            // The designer editors carry these handlers. Whether clones made below keep them
            // depends on DevExpress Clone, so clicks are also routed through AccView_RowCellClick.
            statusButtonEdit.ButtonClick += StatusButtonEdit_ButtonClick;

            // Editors are clones of the designer templates that differ only in which buttons are
            // visible. User-id buttons: 0 "登录", 1 "用户号". Status buttons: 0 "已登录", 1 "未登录", 2 "断线".
            // Changing the button order in the designer breaks these indexes.
            mClickToLoginEditor = this.userIdButtonEdit.Clone() as RepositoryItemButtonEdit;
            mClickToLoginEditor.Buttons[0].Visible = true;
            mClickToLoginEditor.Buttons[1].Visible = false;

            mUserLoginEditor = this.userIdButtonEdit.Clone() as RepositoryItemButtonEdit;
            mUserLoginEditor.Buttons[0].Visible = false;
            mUserLoginEditor.Buttons[1].Visible = true;

            // 用户状态专用Editor，用于当前登录前置中显示登录登出按钮
            mLoginStatusEditor = this.statusButtonEdit.Clone() as RepositoryItemButtonEdit;
            mLoginStatusEditor.Buttons[0].Visible = true;
            mLoginStatusEditor.Buttons[1].Visible = false;
            mLoginStatusEditor.Buttons[2].Visible = false;
            mNotLoginStatusEditor = this.statusButtonEdit.Clone() as RepositoryItemButtonEdit;
            mNotLoginStatusEditor.Buttons[0].Visible = false;
            mNotLoginStatusEditor.Buttons[1].Visible = true;
            mNotLoginStatusEditor.Buttons[2].Visible = false;
            mDisConntetLoginStatusEditor = this.statusButtonEdit.Clone() as RepositoryItemButtonEdit;
            mDisConntetLoginStatusEditor.Buttons[0].Visible = false;
            mDisConntetLoginStatusEditor.Buttons[1].Visible = false;
            mDisConntetLoginStatusEditor.Buttons[2].Visible = true;
            mNullLoginStatusEditor = this.statusButtonEdit.Clone() as RepositoryItemButtonEdit;
            mNullLoginStatusEditor.Buttons[0].Visible = false;
            mNullLoginStatusEditor.Buttons[1].Visible = false;
            mNullLoginStatusEditor.Buttons[2].Visible = false;


            // Hides the only button, so a row without a login node shows an empty node cell.
            mNullLoginNodeEditor = this.loginNodeButtonEdit.Clone() as RepositoryItemButtonEdit;
            mNullLoginNodeEditor.Buttons[0].Visible = false;

            // mShareholderEditor keeps its one button visible and is cloned again per row to carry
            // that row's code. mNullShareholderEditor hides the button for rows without a code.
            mShareholderEditor = this.shareholderButtonEdit.Clone() as RepositoryItemButtonEdit;
            mShareholderEditor.Buttons[0].Visible = true;
            mNullShareholderEditor = this.shareholderButtonEdit.Clone() as RepositoryItemButtonEdit;
            mNullShareholderEditor.Buttons[0].Visible = false;

            // Runs after all clones are taken, so it changes only the appearance object of the
            // designer template itself.
            statusButtonEdit.Buttons[0].Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
        }

        /// <summary>
        /// Builds a two-level grid. The outer view lists authority types with their counts. The
        /// detail view opens through the "AuthoritiesList" relation and lists each business name
        /// with its state message. Both views are read-only and left-aligned.
        /// </summary>
        private void AuthisMlgCtrl_OnInitGuiCalled(object sender, Jallazo.SharedControls.MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            Tuple<string, string>[] authDataColums = new Tuple<string, string>[] {
                    Tuple.Create<string, string>("AuthoritiesName","业务权限类型"),
                    Tuple.Create<string, string>("AuthoritiesCount","业务权限个数"),
                };
            // Columns are cleared before they are added, so repeated calls do not stack duplicate
            // columns on the outer view.
            e.gridView1.Columns.Clear();
            authColum = new GridColumn[authDataColums.Length];
            for (int i = 0; i < authDataColums.Length; i++)
            {
                this.authColum[i] = new GridColumn();
                e.gridView1.Columns.Add(authColum[i]); //此方式添加外层列比较合理
                //
                this.authColum[i].Visible = true;
                this.authColum[i].OptionsColumn.AllowEdit = false;
                this.authColum[i].FieldName = authDataColums[i].Item1;
                this.authColum[i].Caption = authDataColums[i].Item2;
                this.authColum[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.authColum[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
            e.gridView2.ViewCaption = "权限明细";
            // The level node ties gridView2 to the child list named "AuthoritiesList" on each
            // outer row. The relation name must match that member of the bound data.
            GridLevelNode node = new GridLevelNode();
            node.LevelTemplate = e.gridView2;
            node.RelationName = "AuthoritiesList";
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { node });

            Tuple<string, string>[] singleAuthDataColums = new Tuple<string, string>[] {
                    Tuple.Create<string, string>("name","业务名称"),
                    Tuple.Create<string, string>("StateMsg","业务权限"),
                };
            e.gridView2.Columns.Clear();
            GridColumn[] gs = new GridColumn[singleAuthDataColums.Length];
            for (int i = 0; i < singleAuthDataColums.Length; i++)
            {
                gs[i] = new GridColumn();
                e.gridView2.Columns.Add(gs[i]);
                gs[i].Visible = true;
                gs[i].OptionsColumn.AllowEdit = false;
                gs[i].FieldName = singleAuthDataColums[i].Item1;
                gs[i].Caption = singleAuthDataColums[i].Item2;
                gs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
        }
        /// <summary>
        /// 处理登入登出点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StatusButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Acts on the grid's focused row through the binding source, not on the pressed
            // button's own row. A null result, such as from an empty grid, does nothing.
            var selectedData = XtraGridHelper.GetSelectedData<AppAccLoginData>(this.accView, this.appAccLoginDataSource);
            if (selectedData != null)
            {
                this.HandleStatusClicked(selectedData);
            }
        }

        /// <summary>
        /// Safe to call from any thread: the work is marshalled to the UI thread. Skipped when the
        /// handle does not exist yet or isChangeNode is set. A null or empty result keeps the rows
        /// already shown.
        /// </summary>
        public void UpdateAccLoginData()
        {
            if (this.isChangeNode)
                return;

            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(() =>
                {
                    // The presenter is read here, inside the posted lambda, so it must already
                    // have been created by Load before any logout event arrives.
                    List<AppAccLoginData> srcData = this.presenter.GetAccLoginData(this.DisConnectedTradeData);
                    if (srcData != null && srcData.Count > 0)
                    {
                        // Clearing first forces the grid to rebuild every row, even when the
                        // presenter hands back the same list instance.
                        this.appAccLoginDataSource.DataSource = null;
                        this.appAccLoginDataSource.ResetBindings(false);

                        this.appAccLoginDataSource.DataSource = srcData; ;
                        this.appAccLoginDataSource.ResetBindings(false);
                    }
                }));
            }
        }

        /// <summary>
        /// Has no body, so calling it leaves the binding source and grid unchanged.
        /// </summary>
        public void DisposeGuiDataSource()
        {
        }

        /// <summary>
        /// Same visibility rules as the mobile part of InitPageData. The button row and
        /// emptySpaceItem1 show together, and only when no mobile number is logged in.
        /// </summary>
        public void UpdateLoginedMobileNo()
        {
            // BeginInvoke needs a window handle, so before the form is shown the call returns and
            // the label keeps its old state.
            if (!IsHandleCreated)
            {
                return;
            }
            this.BeginInvoke(new Action(() =>
            {
                if (Global.MobileLogined())
                {
                    this.lcMobilePhone.Text = Global.LoginedMobileNo;
                    this.lciMobilePhone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciMobilePhoneLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.lciMobilePhone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciMobilePhoneLogin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }));
        }

        /// <summary>
        /// Setting Handled without Merge keeps the two cells apart. Otherwise the grid's own
        /// equal-value merge applies. Exchange, shareholder and status cells merge only within the
        /// same market, user, investor and node. All other columns merge within the same market and
        /// user, so different accounts never merge even when the text is equal.
        /// </summary>
        private void AccView_CellMerge(object sender, CellMergeEventArgs e)
        {
            // Either row can be null, for example on non-data rows, and a null row always keeps
            // the two cells apart.
            AppAccLoginData d1 = this.accView.GetRow(e.RowHandle1) as AppAccLoginData;
            AppAccLoginData d2 = this.accView.GetRow(e.RowHandle2) as AppAccLoginData;
            // For example, two rows with market "普通账户" and the same user but different investors
            // can still merge the market cell, but never the exchange, shareholder or status
            // cells.
            if (e.Column == this.colExchangeChn || e.Column == this.colShareHolderId || e.Column == this.colStatus)
            {
                if (d1 == null || d2 == null || d1.Market != d2.Market || d1.UserId != d2.UserId || d1.InvestorId != d2.InvestorId
                    || d1.LoginNode != d2.LoginNode)
                    e.Handled = true;
            }
            else
            {
                if (d1 == null || d2 == null || d1.Market != d2.Market || d1.UserId != d2.UserId)
                    e.Handled = true;
            }
        }

        private void BtnMobileLogin_MouseClick(object sender, MouseEventArgs e)
        {
            LoginMobile();
        }

        private void LoginMobile()
        {
            // The mobile row is refreshed only when the dialog returns OK. Cancel leaves the
            // current label and buttons as they are.
            var loginDlg = new MobileLoginForm();
            var res = loginDlg.ShowDialog();
            if (res == DialogResult.OK)
            {
                UpdateLoginedMobileNo();
            }
        }

        private void lcMobilePhone_Click(object sender, EventArgs e)
        {
            // The label is clickable only while a mobile number is logged in. Otherwise the click
            // does nothing.
            if (Global.MobileLogined())
            {
                if (CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.LtMobile, false, "确定登出系统吗？"))
                {
                    // After the confirmation, every account is logged out, not only the mobile
                    // login.
                    LoginV2Presenter.Instance.LogoutAll();
                }
            }
        }


        /// <summary>
        /// 自定义账户控件绑定类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AccView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The source row index reads from the presenter's list, so that list must keep the
            // same order as the list bound to appAccLoginDataSource. A negative index, as on a
            // group or new-item row, leaves the column's default editor in place, except in the
            // shareholder column.
            int sourceIndex = this.accView.GetDataSourceRowIndex(e.RowHandle);
            if (e.Column == this.colUserId)
            {
                if (sourceIndex >= 0)
                {
                    // The row is fetched again from the presenter by source index rather than from
                    // the grid row, which is why the two lists must stay aligned.
                    AppAccLoginData loginData = this.presenter.GetAccLoginData(sourceIndex);
                    if (loginData != null && !string.IsNullOrEmpty(loginData.UserId))
                    {
                        // Each row gets its own clone so the caption can show that row's user
                        // number without changing the shared template.
                        RepositoryItemButtonEdit cloned = mUserLoginEditor.Clone() as RepositoryItemButtonEdit;
                        cloned.Buttons[1].Caption = loginData.UserId;
                        e.RepositoryItem = cloned;
                    }
                    else
                    {
                        // A row with no user number shows only the "登录" button. Clicking it opens
                        // the login dialog through HandleUserIdClicked.
                        e.RepositoryItem = this.mClickToLoginEditor;
                    }
                }
            }
            if (e.Column == this.colStatus)
            {
                if (sourceIndex >= 0)
                {
                    AppAccLoginData loginData = this.presenter.GetAccLoginData(sourceIndex);
                    if (loginData != null && !string.IsNullOrEmpty(loginData.UserId))
                    {
                        // The status strings must match the texts the presenter writes. Any other
                        // non-empty status shows the "断线" button.
                        if ("已登录".Equals(loginData.Status))
                        {
                            e.RepositoryItem =
                                            this.mLoginStatusEditor;
                        }
                        else if ("未登录".Equals(loginData.Status))
                        {
                            e.RepositoryItem =
                                            this.mNotLoginStatusEditor;
                        }
                        else
                        {
                            e.RepositoryItem =
                                           this.mDisConntetLoginStatusEditor;
                        }
                    }
                    else
                    {
                        // With all three buttons hidden, a row without a user number shows an
                        // empty status cell.
                        e.RepositoryItem = this.mNullLoginStatusEditor;
                    }
                }
            }
            if (e.Column == this.colLoginNode)
            {
                if (sourceIndex >= 0)
                {
                    AppAccLoginData loginData = this.presenter.GetAccLoginData(sourceIndex);
                    if (loginData != null && !string.IsNullOrEmpty(loginData.LoginNode))
                    {
                        // A fresh clone per row lets each node cell carry its own caption and
                        // colour. The shared loginNodeButtonEdit template is not changed.
                        RepositoryItemButtonEdit loginNodeEdit = this.loginNodeButtonEdit.Clone() as RepositoryItemButtonEdit;
                        loginNodeEdit.Buttons[0].Caption = loginData.LoginNodeTxt;
                        // The node is marked 【默认】 in gold only when more than one node exists and
                        // it is the current one. Stock and credit strip "号节点" before comparing, so
                        // "3号节点" compares as "3". Options compare LoginNode with the current node
                        // id unchanged.
                        if (loginData.LoginType == ApiLoginType.LtStock)
                        {
                            // Example: with two stock nodes, current node "3" and row LoginNode
                            // "3号节点", the Replace gives "3", so the caption becomes LoginNodeTxt
                            // plus "【默认】" in gold. With a single node no marker is shown.
                            if (MtpNodeManger.Dft.StkNodes.Count > 1 && MtpNodeManger.Dft.CurSTKNodeId == loginData.LoginNode.Replace("号节点", ""))
                            {
                                loginNodeEdit.Buttons[0].Caption = loginData.LoginNodeTxt + "【默认】"; //设置为默认节点
                                loginNodeEdit.Buttons[0].Appearance.ForeColor = Color.Gold;
                                loginNodeEdit.Buttons[0].Appearance.Options.UseForeColor = true;
                            }
                        }
                        else if (loginData.LoginType == ApiLoginType.LtCredit)
                        {
                            if (MtpNodeManger.Dft.CrtNodes.Count > 1 && MtpNodeManger.Dft.CurCRTNodeId == loginData.LoginNode.Replace("号节点", ""))
                            {
                                loginNodeEdit.Buttons[0].Caption = loginData.LoginNodeTxt + "【默认】"; //设置为默认节点
                                loginNodeEdit.Buttons[0].Appearance.ForeColor = Color.Gold;
                                loginNodeEdit.Buttons[0].Appearance.Options.UseForeColor = true;
                            }
                        }
                        else if (loginData.LoginType == ApiLoginType.LtFO)
                        {
                            // Options compare LoginNode with CurOPTNode.nodeId directly, so
                            // CurOPTNode must be set whenever an option row with a node is drawn.
                            if (MtpNodeManger.Dft.OPTNodes.Count > 1 && MtpNodeManger.Dft.CurOPTNode.nodeId == loginData.LoginNode)
                            {
                                loginNodeEdit.Buttons[0].Caption = loginData.LoginNodeTxt + "【默认】"; //设置为默认节点
                                loginNodeEdit.Buttons[0].Appearance.ForeColor = Color.Gold;
                                loginNodeEdit.Buttons[0].Appearance.Options.UseForeColor = true;
                            }
                        }
                        // Stock, credit and option rows get the marked clone. Every other login
                        // type keeps the plain caption.
                        e.RepositoryItem = loginNodeEdit;
                    }
                    else
                    {
                        e.RepositoryItem = this.mNullLoginNodeEditor;
                    }
                }
            }
            if (e.Column == this.colShareHolderId)
            {
                if (sourceIndex >= 0)
                {
                    AppAccLoginData accLoginData = this.presenter.GetAccLoginData(sourceIndex);
                    if (accLoginData != null && !string.IsNullOrEmpty(accLoginData.ShareHolderId))
                    {
                        // Only rows with a non-empty code get a clone with the code as caption.
                        // The 【默认】 check below is limited to stock, credit and option rows.
                        RepositoryItemButtonEdit ivtIdEdit = this.mShareholderEditor.Clone() as RepositoryItemButtonEdit;
                        ivtIdEdit.Buttons[0].Caption = accLoginData.ShareHolderId;
                        if (accLoginData.LoginType == ApiLoginType.LtStock ||
                            accLoginData.LoginType == ApiLoginType.LtCredit ||
                            accLoginData.LoginType == ApiLoginType.LtFO)
                        {
                            // Default-shareholder key built as
                            // AssetType_UserId_InvestorId_NodeID_ExchangeID, for example
                            // "A_U_I_N_E". The same format is built in HandleShareholderIDClicked
                            // and CheckAndAutoSetDefaultShareholderID. All three must stay
                            // identical, or stored defaults stop matching.
                            var key = string.Format("{0}_{1}_{2}_{3}_{4}", accLoginData.AssetType, accLoginData.UserId, accLoginData.InvestorId, accLoginData.NodeID, accLoginData.ExchangeID);
                            // A row is marked only when the stored code for its key equals the
                            // row's own code. Other rows under the same key show the plain code.
                            if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key)
                                && PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key] == (accLoginData.ShareHolderId))
                            {
                                ivtIdEdit.Buttons[0].Caption = accLoginData.ShareHolderId + "【默认】";
                                ivtIdEdit.Buttons[0].Appearance.ForeColor = Color.Gold;
                                ivtIdEdit.Buttons[0].Appearance.Options.UseForeColor = true;
                            }
                        }
                        e.RepositoryItem = ivtIdEdit;
                    }
                    else
                    {
                        e.RepositoryItem = this.mNullShareholderEditor;
                    }
                }
                else
                {
                    // Non-data rows also get the hidden editor here, so the shareholder column
                    // never falls back to the designer template.
                    e.RepositoryItem = this.mNullShareholderEditor;
                }
            }
        }
        /// <summary>
        /// 处理用户号击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserIdButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var selectedData = XtraGridHelper.GetSelectedData<AppAccLoginData>(this.accView, this.appAccLoginDataSource);
            if (selectedData != null)
            {
                // Only the market text of the focused row is passed. HandleUserIdClicked decides
                // from the global login state whether this means login or logout.
                this.HandleUserIdClicked(selectedData.Market);
            }
        }

        /// <summary>
        /// The market strings must match the Market texts of AppAccLoginData rows. An unknown
        /// market does nothing. A logged-in account asks to log out; otherwise the account login
        /// dialog opens.
        /// </summary>
        public void HandleUserIdClicked(string market)
        {
            // Stock and credit confirm through CommonTips. Futures and options use a plain Yes/No
            // box that names the logged-in user id. When not logged in, every case opens a modal
            // AccountLoginForm for that login type.
            switch (market)
            {
                case "普通账户":
                    {
                        if (Global.StockLogined())
                        {
                            if (CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.LtStock, false, ""))
                            {
                                LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.LtStock);
                                // The flag left false sits in the position of the account just
                                // logged out: stock first, credit second, option third. Futures
                                // logout does not call this.
                                LoginAccoutPresenter.Instance.SaveRestartInfo(false, true, true);
                                // The remote login is dropped once neither a stock nor a credit
                                // user id remains.
                                if (!this.hasLoginedMarket())
                                {
                                    // Runs only after the stock account is logged out and the
                                    // restart flags are saved. When a credit user id is still set,
                                    // the remote login is kept.
                                    LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.LtRemote);
                                }
                            }
                        }
                        else
                        {
                            // The dialog is modal. Any grid change after a successful login comes
                            // from other handlers, not from this method.
                            var dlg = new AccountLoginForm(ApiLoginType.LtStock);
                            dlg.ShowDialog();
                        }
                        break;
                    }
                case "两融账户":
                    {
                        if (Global.CreditLogined())
                        {
                            if (CommonTips.Instance.ConfirmLogoutTips(ApiLoginType.LtCredit, false, ""))
                            {
                                LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.LtCredit);
                                // Credit is the second flag, so this call passes false only in
                                // that position.
                                LoginAccoutPresenter.Instance.SaveRestartInfo(true, false, true);
                                if (!this.hasLoginedMarket())
                                {
                                    LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.LtRemote);
                                }
                            }
                        }
                        else
                        {
                            var dlg = new AccountLoginForm(ApiLoginType.LtCredit);
                            dlg.ShowDialog();
                        }
                        break;
                    }
                case "期货账户":
                    {
                        if (Global.FutureLogined())
                        {
                            var bRes = MessageBox.Show("确定退出期货账户" + Global.LoginedFutureUserId + "的登录吗？", "提示", MessageBoxButtons.YesNo);
                            if (bRes == DialogResult.Yes)
                            {
                                // Futures logout saves no restart info and does not touch the
                                // remote login.
                                LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.LtCTP);
                            }
                        }
                        else
                        {
                            var dlg = new AccountLoginForm(ApiLoginType.LtCTP);
                            dlg.ShowDialog();

                        }
                        break;
                    }
                case "期权账户":
                    {
                        if (Global.OptionLogined())
                        {
                            var bRes = MessageBox.Show("确定退出期权账户" + Global.LoginedOptionUserIdAll + "的登录吗？", "提示", MessageBoxButtons.YesNo);
                            if (bRes == DialogResult.Yes)
                            {
                                LoginV2Presenter.Instance.LogoutAccount(ApiLoginType.LtFO);
                                // Options are the third flag, so false sits in the last position.
                                LoginAccoutPresenter.Instance.SaveRestartInfo(true, true, false);
                            }
                        }
                        else
                        {
                            var dlg = new AccountLoginForm(ApiLoginType.LtFO);
                            dlg.ShowDialog();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Only stock and credit count here. Any non-null user id, even an empty one, counts as
        /// logged in.
        /// </summary>
        private bool hasLoginedMarket()
        {
            // Reads only the two global user ids. Futures and option logins do not keep the remote
            // login alive.
            if (Global.LoginedStockUserId != null || Global.LoginedCreditUserId != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Dispatches on the grid's focused column, not on e.Column.
        /// </summary>
        private void AccView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // FocusedColumn holds one column at a time, so at most one of the four branches runs
            // for a click.
            if (this.accView.FocusedColumn == this.colUserId)
            {
                var selectedData = XtraGridHelper.GetSelectedData<AppAccLoginData>(this.accView, this.appAccLoginDataSource);
                if (selectedData != null)
                {
                    this.HandleUserIdClicked(selectedData.Market);
                }

            }
            if (this.accView.FocusedColumn == this.colStatus)
            {
                var selectedData = XtraGridHelper.GetSelectedData<AppAccLoginData>(this.accView, this.appAccLoginDataSource);
                if (selectedData != null)
                {
                    this.HandleStatusClicked(selectedData);
                }
            }
            if (this.accView.FocusedColumn == this.colLoginNode)
            {
                var selectedData = XtraGridHelper.GetSelectedData<AppAccLoginData>(this.accView, this.appAccLoginDataSource);
                if (selectedData != null)
                {
                    // The node handler is reached only from this dispatcher. The node editor has
                    // no ButtonClick subscription.
                    HandleLoginNodeClicked(selectedData);
                }
            }
            if (this.accView.FocusedColumn == this.colShareHolderId)
            {
                var selectedData = XtraGridHelper.GetSelectedData<AppAccLoginData>(this.accView, this.appAccLoginDataSource);
                if (selectedData != null)
                {
                    // Shareholder clicks also come only through this dispatcher, and the focused
                    // row supplies the code to store.
                    HandleShareholderIDClicked(selectedData);
                }
            }
        }

        /// <summary>
        /// Stock and credit nodes are found by NodeID, option nodes by LoginNode. Stock and credit
        /// act only when more than one node exists. Clicking a non-current node makes it the
        /// default and turns off multi-node trading. Clicking the current one clears the default
        /// and turns multi-node trading back on.
        /// </summary>
        private void HandleLoginNodeClicked(AppAccLoginData loginData)
        {
            StandardAuthResponse_MarketItem_SelectedMarketItem mi = null;

            if (loginData.LoginType == ApiLoginType.LtStock)
            {
                // Stock rows are matched on NodeID. A row whose node is not in StkNodes does
                // nothing.
                mi = MtpNodeManger.Dft.StkNodes.Find(x => loginData.NodeID == x.nodeId);
                if (mi != null)
                {
                    if (MtpNodeManger.Dft.StkNodes.Count > 1)
                    {
                        if (MtpNodeManger.Dft.CurSTKNodeId != mi.nodeId)
                        {
                            var rst = System.Windows.Forms.MessageBox.Show("是否指定默认节点交易？", "",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                            if (rst == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Turning multi-node off, setting the investor, setting the
                                // current node and then calling ChangeNode keeps listeners of
                                // ChangeNode reading the new state.
                                Global.IsSTKMultiNode = false;
                                LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Stock);
                                MtpNodeManger.Dft.CurSTKNode = mi;
                                AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stock, "AccountInfoForm");
                            }
                        }
                        else
                        {
                            var rst = System.Windows.Forms.MessageBox.Show("是否取消默认节点并支持全节点交易？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (rst == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Clearing the default sets the multi-node flag back on and
                                // CurSTKNode to null, then notifies listeners the same way.
                                Global.IsSTKMultiNode = true;
                                LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Stock);
                                MtpNodeManger.Dft.CurSTKNode = null;
                                AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stock, "AccountInfoForm");
                            }
                        }
                    }

                }
            }
            else if (loginData.LoginType == ApiLoginType.LtCredit)
            {
                mi = MtpNodeManger.Dft.CrtNodes.Find(x => loginData.NodeID == x.nodeId);
                // Unlike the stock branch, the node lookup and the count check are joined in one
                // condition, with the same effect: nothing happens with a single credit node.
                if (mi != null && MtpNodeManger.Dft.CrtNodes.Count>1)
                {
                    if (MtpNodeManger.Dft.CurCRTNodeId != mi.nodeId)
                    {
                        var rst = System.Windows.Forms.MessageBox.Show("是否指定默认节点交易？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (rst == System.Windows.Forms.DialogResult.Yes)
                        {
                            Global.IsCRTMultiNode = false;
                            LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Credit);
                            MtpNodeManger.Dft.CurCRTNode = mi;
                            AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Credit, "AccountInfoForm");
                        }
                    }
                    else
                    {
                        var rst = System.Windows.Forms.MessageBox.Show("是否取消默认节点并支持全节点交易？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (rst == System.Windows.Forms.DialogResult.Yes)
                        {
                            Global.IsCRTMultiNode = true;
                            LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Credit);
                            MtpNodeManger.Dft.CurCRTNode = null;
                            AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Credit, "AccountInfoForm");
                        }
                    }

                }
            }
            else if (loginData.LoginType == ApiLoginType.LtFO)
            {
                // Options are matched on LoginNode, not NodeID, and need no count check.
                mi = MtpNodeManger.Dft.OPTNodes.Find(x => loginData.LoginNode == x.nodeId);
                // Options switch only to a different node. There is no way to clear the default
                // from here.
                if (mi != null && MtpNodeManger.Dft.CurOPTNode.nodeId != mi.nodeId)
                {
                    // The option branch asks through ConfimChangeNode, whose text names the target
                    // node, while stock and credit ask a fixed question.
                    if (this.ConfimChangeNode(AppAssetType.Options, mi.nodeId))
                    {
                        LoginAccountManager.Default.SetCurrentInvestor(mi.tradeAccount, AppAssetType.Options);
                        MtpNodeManger.Dft.CurOPTNode = mi;
                        // The source argument here is empty, while the stock and credit branches
                        // pass "AccountInfoForm".
                        AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Options, "");
                    }
                }
            }
        }

        /// <summary>
        /// For any type other than stock, credit or options, this returns true without asking.
        /// Example prompt: "是否要将期权节点切换成3号节点".
        /// </summary>
        private bool ConfimChangeNode(AppAssetType type, string nodeId)
        {
            // Example: Options with nodeId "3" gives the prompt "是否要将期权节点切换成3号节点". Stock gives
            // "证券", credit "两融".
            var typeName = "";
            switch (type)
            {
                case AppAssetType.Stock:
                    typeName = "证券";

                    break;
                case AppAssetType.Credit:
                    typeName = "两融";
                    break;
                case AppAssetType.Options:
                    typeName = "期权";
                    break;
            }
            // An empty type name means no prompt text can be built, so the change goes ahead
            // unasked.
            if (string.IsNullOrEmpty(typeName))
                return true;
            if (MessageBox.Show("是否要将" + typeName + "节点切换成" + nodeId + "号节点", "节点切换提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                return true;
            return false;
        }

        private void HandleStatusClicked(AppAccLoginData loginData)
        {
            // A logged-in row does nothing on click. Logging out goes through the user-number
            // column.
            if ("已登录".Equals(loginData.Status))
            {
            }
            else if ("未登录".Equals(loginData.Status))
            {
                // The prompt names the row's node text, and only Yes continues.
                var res = MessageBox.Show("是否要登录" + loginData.LoginNodeTxt + "？", "提示", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    // Relies on the presenter finding an auth item for this login type and user
                    // number, since its nodes list is read directly.
                    StandardAuthResponse_MarketItem standarAutgMarketItem = presenter.GetStandardAuthMarketItem(loginData.LoginType, loginData.UserId);
                    // Looks up the node by LoginNode in the auth item for this login type and
                    // user. When the node is no longer offered, the form sends a Login cross-DLL
                    // message and closes itself rather than trying to log in.
                    StandardAuthResponse_MarketItem_NodeItem node = standarAutgMarketItem.nodes.Find(x => x.nodeId == loginData.LoginNode);
                    if (node == null)
                    {
                        CrossDllMessage apply = new CrossDllMessage(CrossDllMessageType.Login);
                        CrossDllMessageHandler.Instance.SendMessage(apply);
                        this.Close();
                        return ;
                    } 

                    // The first front is the fallback. The node must offer at least one trade
                    // front.
                    var tradeFront = node.tradeFront[0];
                    // Fronts are narrowed only when node information exists for this login type.
                    // Otherwise the first front is used.
                    if (LoginV2Presenter.Instance.NodeInfoDic.ContainsKey(loginData.LoginType))
                    {
                        // Only node entries with networkType "1" take part in the provider match.
                        List<QueryNodeInfoResponseItemData> notes = LoginV2Presenter.Instance.NodeInfoDic[loginData.LoginType]
                            .FindAll(x => "1".Equals(x.networkType));
                        // Used when no local internet provider is stored in the private settings.
                        string localSPCode = "2";
                        IPUserAgentInfoRspItemData localIp = PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider;
                        if (localIp != null)
                        {
                            localSPCode = localIp.ispCode;
                        }
                        // The first front whose matching node entry has the local provider code
                        // wins. Example: fronts [F0, F1] where only F1's entry has serviceProvider
                        // equal to localSPCode gives F1. When nothing matches, F0 stays.
                        for (int i = 0; i < node.tradeFront.Count; i++)
                        {
                            var front = node.tradeFront[i];
                            // A front matches when its text contains the entry's "ip:port" on the
                            // same node, so a front string with a scheme prefix still matches.
                            QueryNodeInfoResponseItemData nd = notes.Find(x => x.nodeId == node.nodeId && front.Contains(x.ip + ":" + x.port));
                            if (nd != null && nd.serviceProvider == localSPCode)
                            {
                                tradeFront = front;
                                break;
                            }
                        }
                    }
                    // Maps the login type to the tradeMarket string: stock "1", credit "2", option
                    // "3", futures "4". Any other type leaves it empty.
                    string marketTypeStr = string.Empty;
                    switch (loginData.LoginType)
                    {
                        case ApiLoginType.LtStock:
                            marketTypeStr = "1";
                            break;
                        case ApiLoginType.LtCredit:
                            marketTypeStr = "2";
                            break;
                        case ApiLoginType.LtFO:
                            marketTypeStr = "3";
                            break;
                        case ApiLoginType.LtCTP:
                            marketTypeStr = "4";
                            break;
                        default:
                            break;
                    }
                    // Builds one selected-market item for exactly this node, front and user
                    // number, so the login covers this single row's account.
                    var standardAuthResponse_MarketItem_SelectedMarketItems = new StandardAuthResponse_MarketItem_SelectedMarketItem[1]
                     {
                        new StandardAuthResponse_MarketItem_SelectedMarketItem()
                        {
                            tradeMarket =  marketTypeStr,
                            nodeId = node.nodeId,
                            nodeName = node.nodeName,
                            tradeFront =tradeFront ,
                            registerFronts = LoginV2Presenter.Instance.GetRegisterFronts(loginData.LoginType,node.nodeId,tradeFront,node.tradeFront),
                            deriveTradeFront = node.deriveTradeFront,
                            tradeAccount = loginData.UserId
                        }
                     };
                    // The third argument is false here and true on the reconnect path below.
                    LoginV2Presenter.Instance.LoginApi(standardAuthResponse_MarketItem_SelectedMarketItems, presenter.GetPassword(loginData.LoginType), false);
                }
            }
            else
            {
                //断线重登
                StandardAuthResponse_MarketItem_SelectedMarketItem mi = null;
                // Reconnect reuses the last node kept for the row's login type together with its
                // stored password. Unknown types leave mi null.
                switch (loginData.LoginType)
                {
                    case ApiLoginType.LtCTP:
                        mi = MtpNodeManger.Dft.LastCTPNode; break;
                    case ApiLoginType.LtStock:
                        mi = MtpNodeManger.Dft.LastStkNode; break;
                    case ApiLoginType.LtCredit:
                        mi = MtpNodeManger.Dft.LastCrtNode; break;
                    case ApiLoginType.LtFO:
                        mi = MtpNodeManger.Dft.LastOPTNode; break;
                    default:
                        break;
                }
                if (mi != null)
                {
                    LoginV2Presenter.Instance.LoginApi(new StandardAuthResponse_MarketItem_SelectedMarketItem[] { mi }
                        , mi.passWord, true);
                }
                else
                {
                    // With no last node to reuse, the normal login dialog for that type opens
                    // instead.
                    AccountLoginForm dlg = new AccountLoginForm(loginData.LoginType);
                    dlg.ShowDialog();
                }
            }
        }


        /// <summary>
        /// The work runs on the thread pool. It only opens and closes a TCP connection to time the
        /// connect, and any exception along the way yields 0.
        /// </summary>
        private Task<int> CalcLatencyBySocket(string tcpIP)
        {
            return Task.Run(() =>
            {
                try
                {
                    DateTime s = DateTime.UtcNow;
                    string ip;
                    int port;
                    // The address is split into host and port first. IPAddress.Parse then needs a
                    // literal address, not a host name.
                    this.TcpIPToIPV4(tcpIP, out ip, out port);
                    System.Net.IPAddress ipAddress = System.Net.IPAddress.Parse(ip);
                    System.Net.IPEndPoint ep = new System.Net.IPEndPoint(ipAddress, port);
                    System.Net.Sockets.Socket soc = new System.Net.Sockets.Socket(
                    System.Net.Sockets.AddressFamily.InterNetwork,
                    System.Net.Sockets.SocketType.Stream,
                    System.Net.Sockets.ProtocolType.Tcp);
                    soc.Connect(ep);
                    DateTime e = DateTime.UtcNow;
                    soc.Close();
                    var span = e - s;
                    return span.Milliseconds;
                }
                catch
                {
                    return 0;
                }
            });
        }
        private void TcpIPToIPV4(string ip, out string v4Ip, out int port)
        {
            if (ip.StartsWith("tcp://"))
            {
                ip = ip.Substring(6);
            }
            int idx = ip.IndexOf(":");
            v4Ip = ip.Substring(0, idx);
            var p = ip.Substring(idx + 1);
            int.TryParse(p, out port);
        }

        /// <summary>
        /// Writes the broker code into the global for the given login type. Any other type is
        /// ignored.
        /// </summary>
        private void SetBrokerCode(ApiLoginType loginType, string brokerCode)
        {
            switch (loginType)
            {
                case ApiLoginType.LtStock: Global.GStock_Sw_BrokerCode = brokerCode; break;
                case ApiLoginType.LtCredit: Global.GCredit_BrokerCode = brokerCode; break;
                case ApiLoginType.LtFO: Global.GOption_BrokerCode = brokerCode; break;
                case ApiLoginType.LtCTP: Global.GFuture_BrokerCode = brokerCode; break;
            }
        }
        /// <summary>
        /// Has no body, so authority data passed in is not shown anywhere.
        /// </summary>
        public void UpdateAuthoritiesRootData(AuthoritiesRootData authoiitesData)
        {
        }

        /// <summary>
        /// 股东代码 --start
        /// </summary>
        /// <param name="selectedData"></param>
        private void HandleShareholderIDClicked(AppAccLoginData selectedData)
        {
            //股东代码选择回来的
            if (selectedData.LoginType == ApiLoginType.LtStock ||
                            selectedData.LoginType == ApiLoginType.LtCredit ||
                            selectedData.LoginType == ApiLoginType.LtFO)
            {
                // Always overwrites the stored default for this key with the clicked row's code,
                // then writes the settings to disk.
                var key = string.Format("{0}_{1}_{2}_{3}_{4}", selectedData.AssetType, selectedData.UserId, selectedData.InvestorId, selectedData.NodeID, selectedData.ExchangeID);
                // The key format must match the one in AccView_CustomRowCellEdit and
                // CheckAndAutoSetDefaultShareholderID, or the stored default will never show the
                // 【默认】 marker.
                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                {
                    PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key] = selectedData.ShareHolderId;
                }
                else
                {
                    PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.Add(key, selectedData.ShareHolderId);
                }
                // The settings are saved right after the change, before the grid repaints.
                PrivateSettingConfigManager.SaveCfgToDrive();
                // Every row is refreshed, not just the clicked one, because another row with the
                // same key may have been showing the 【默认】 marker.
                int rowcount = this.accView.RowCount;
                for (int i = 0; i < rowcount; i++)
                {
                    // RefreshRowCell makes the grid ask CustomRowCellEdit again, which re-reads
                    // the dictionary and moves the marker.
                    this.accView.RefreshRowCell(i, colShareHolderId);
                }
            }
        }


        /// <summary>
        /// Stores the first shareholder code seen for each key and never overwrites an existing
        /// entry. When several rows share a key, the earliest row in the list wins. An empty list
        /// does nothing.
        /// </summary>
        private void CheckAndAutoSetDefaultShareholderID(List<AppAccLoginData> accLoginDataSrc)
        {
            //默认为第一个
            foreach (var accLoginData in accLoginDataSrc)
            {
                // Only stock, credit and option rows have default shareholder codes. Futures rows
                // are skipped.
                if (accLoginData.LoginType == ApiLoginType.LtStock ||
                            accLoginData.LoginType == ApiLoginType.LtCredit ||
                            accLoginData.LoginType == ApiLoginType.LtFO)
                {
                    var key = string.Format("{0}_{1}_{2}_{3}_{4}", accLoginData.AssetType, accLoginData.UserId, accLoginData.InvestorId, accLoginData.NodeID, accLoginData.ExchangeID);
                    if (!PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        // Example: rows R1 and R2 with the same key and codes "X" and "Y" give a
                        // stored "X". A later click on R2 replaces it with "Y" through
                        // HandleShareholderIDClicked.
                        PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.Add(key, accLoginData.ShareHolderId);
                    }
                    // The settings are written to disk after each qualifying row, whether or not
                    // an entry was added.
                    PrivateSettingConfigManager.SaveCfgToDrive();
                }
            }
        }
        #endregion 

        #region Windows 窗体设计器生成的代码

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lcMobilePhone;
        private DevExpress.XtraLayout.LayoutControlItem lciMobilePhone;
        /// <summary>
        /// Bound to gridControl1 and typed to AppAccLoginData. Its DataSource is swapped for the
        /// presenter's list by InitPageData and UpdateAccLoginData.
        /// </summary>
        private BindingSource appAccLoginDataSource;
        private SimpleButton btnMobileLogin;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lciMobilePhoneLogin;
        private GridControl gridControl1;
        /// <summary>
        /// The only view of gridControl1. Cell merging is on, and the CellMerge handler limits
        /// merges to rows of the same account.
        /// </summary>
        private GridView accView;
        private GridColumn colMarket;
        private GridColumn colUserId;
        private GridColumn colUserName;
        /// <summary>
        /// Bound to LoginNodeTxt for display. The default checks and clicks use LoginNode and
        /// NodeID from the row instead.
        /// </summary>
        private GridColumn colLoginNode;
        /// <summary>
        /// Never set visible in the designer, so the login front stays hidden unless a user shows
        /// the column.
        /// </summary>
        private GridColumn colLoginTradeFront;
        /// <summary>
        /// Bound to Status. Its shown button depends on the exact strings "已登录" and "未登录"; any
        /// other value shows "断线".
        /// </summary>
        private GridColumn colStatus;
        private GridColumn colInvestorId;
        private GridColumn colExchangeChn;
        /// <summary>
        /// Bound to ShareHolderId. Cells show the code on a button, and clicking it stores that
        /// code as the default for its key.
        /// </summary>
        private GridColumn colShareHolderId;
        private GridColumn colLastLoginDate;
        private GridColumn colLastLoginTime;
        private GridColumn colLastLoginIPAddr;
        /// <summary>
        /// Button order is fixed here: 0 "登录", 1 "用户号". InitGUI and the per-row clones rely on
        /// these indexes.
        /// </summary>
        private RepositoryItemButtonEdit userIdButtonEdit;
        /// <summary>
        /// Button order is fixed here: 0 "已登录", 1 "未登录", 2 "断线". InitGUI switches their visibility
        /// by index.
        /// </summary>
        private RepositoryItemButtonEdit statusButtonEdit;
        private DevExpress.Utils.ToolTipController toolTipController1;
        /// <summary>
        /// Holds two pages in this order: index 0 is the grid page and index 1 is tapLimit, which
        /// InitAuthoritsControl shows or hides by index.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tpInfo;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Starts empty. The investment-view control is added at run time for a logged-in stock
        /// account.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tapLimit;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        /// <summary>
        /// Has a single button whose caption is replaced per row with the node text.
        /// </summary>
        private RepositoryItemButtonEdit loginNodeButtonEdit;
        /// <summary>
        /// Has a single glyph button. Its caption is set per row to the shareholder code.
        /// </summary>
        private RepositoryItemButtonEdit shareholderButtonEdit;
        /// <summary>
        /// Owns the binding source and the tooltip controller created with it, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the BindingSource and the ToolTipController created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal raises the Disposed event, which runs AccountInfoForm_Disposed to
            // unsubscribe from logout events and destroy the investment view.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tpInfo = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.appAccLoginDataSource = new System.Windows.Forms.BindingSource(this.components);
            this.accView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMarket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userIdButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoginTradeFront = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoginNode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loginNodeButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colExchangeChn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShareHolderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shareholderButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLastLoginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastLoginTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastLoginIPAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tapLimit = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.btnMobileLogin = new DevExpress.XtraEditors.SimpleButton();
            this.lcMobilePhone = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciMobilePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciMobilePhoneLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpInfo)).BeginInit();
            this.tpInfo.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appAccLoginDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userIdButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginNodeButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareholderButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMobilePhoneLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tpInfo);
            this.layoutControl1.Controls.Add(this.btnMobileLogin);
            this.layoutControl1.Controls.Add(this.lcMobilePhone);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(572, 192, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1046, 414);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.tabNavigationPage1);
            this.tpInfo.Controls.Add(this.tapLimit);
            this.tpInfo.Location = new System.Drawing.Point(12, 92);
            this.tpInfo.Margin = new System.Windows.Forms.Padding(2);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tapLimit});
            this.tpInfo.RegularSize = new System.Drawing.Size(1026, 314);
            this.tpInfo.SelectedPage = this.tabNavigationPage1;
            this.tpInfo.Size = new System.Drawing.Size(1022, 310);
            this.tpInfo.TabIndex = 24;
            this.tpInfo.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "信息";
            this.tabNavigationPage1.Controls.Add(this.gridControl1);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(1022, 282);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.appAccLoginDataSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.accView;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.userIdButtonEdit,
            this.statusButtonEdit,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2,
            this.loginNodeButtonEdit,
            this.shareholderButtonEdit});
            this.gridControl1.Size = new System.Drawing.Size(1022, 282);
            this.gridControl1.TabIndex = 23;
            this.gridControl1.ToolTipController = this.toolTipController1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.accView});
            // 
            // appAccLoginDataSource
            // 
            this.appAccLoginDataSource.DataSource = typeof(Jallazo.Common.MetaData.AppAccLoginData);
            // 
            // accView
            // 
            this.accView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMarket,
            this.colUserId,
            this.colUserName,
            this.colLoginTradeFront,
            this.colInvestorId,
            this.colLoginNode,
            this.colStatus,
            this.colExchangeChn,
            this.colShareHolderId,
            this.colLastLoginDate,
            this.colLastLoginTime,
            this.colLastLoginIPAddr});
            this.accView.DetailHeight = 280;
            this.accView.FixedLineWidth = 1;
            this.accView.GridControl = this.gridControl1;
            this.accView.Name = "accView";
            this.accView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.accView.OptionsView.AllowCellMerge = true;
            this.accView.OptionsView.RowAutoHeight = true;
            this.accView.OptionsView.ShowGroupPanel = false;
            // 
            // colMarket
            // 
            this.colMarket.Caption = "市场";
            this.colMarket.FieldName = "Market";
            this.colMarket.Name = "colMarket";
            this.colMarket.OptionsColumn.AllowEdit = false;
            this.colMarket.Visible = true;
            this.colMarket.VisibleIndex = 0;
            this.colMarket.Width = 60;
            // 
            // colUserId
            // 
            this.colUserId.Caption = "用户号";
            this.colUserId.ColumnEdit = this.userIdButtonEdit;
            this.colUserId.FieldName = "UserId";
            this.colUserId.Name = "colUserId";
            this.colUserId.Visible = true;
            this.colUserId.VisibleIndex = 1;
            this.colUserId.Width = 114;
            // 
            // userIdButtonEdit
            // 
            this.userIdButtonEdit.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.DodgerBlue;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject5.Options.UseForeColor = true;
            this.userIdButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "登录", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "用户号", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.userIdButtonEdit.Name = "userIdButtonEdit";
            this.userIdButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "用户名称";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 89;
            // 
            // colLoginTradeFront
            // 
            this.colLoginTradeFront.Caption = "登录前置";
            this.colLoginTradeFront.FieldName = "LoginTradeFrontStr";
            this.colLoginTradeFront.Name = "colLoginTradeFront";
            this.colLoginTradeFront.Width = 138;
            // 
            // colInvestorId
            // 
            this.colInvestorId.Caption = "客户号";
            this.colInvestorId.FieldName = "InvestorId";
            this.colInvestorId.Name = "colInvestorId";
            this.colInvestorId.OptionsColumn.AllowEdit = false;
            this.colInvestorId.Visible = true;
            this.colInvestorId.VisibleIndex = 3;
            this.colInvestorId.Width = 93;
            // 
            // colLoginNode
            // 
            this.colLoginNode.Caption = "节点";
            this.colLoginNode.ColumnEdit = this.loginNodeButtonEdit;
            this.colLoginNode.FieldName = "LoginNodeTxt";
            this.colLoginNode.Name = "colLoginNode";
            this.colLoginNode.OptionsColumn.AllowEdit = false;
            this.colLoginNode.Visible = true;
            this.colLoginNode.VisibleIndex = 4;
            this.colLoginNode.Width = 114;
            // 
            // loginNodeButtonEdit
            // 
            this.loginNodeButtonEdit.AutoHeight = false;
            this.loginNodeButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "节点名称", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.loginNodeButtonEdit.Name = "loginNodeButtonEdit";
            this.loginNodeButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "登录状态";
            this.colStatus.ColumnEdit = this.statusButtonEdit;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            this.colStatus.Width = 66;
            // 
            // statusButtonEdit
            // 
            this.statusButtonEdit.AutoHeight = false;
            serializableAppearanceObject13.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
            serializableAppearanceObject13.Options.UseForeColor = true;
            serializableAppearanceObject17.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject17.Options.UseForeColor = true;
            serializableAppearanceObject21.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject21.Options.UseForeColor = true;
            this.statusButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "已登录", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "未登录", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "断线", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.statusButtonEdit.Name = "statusButtonEdit";
            this.statusButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colExchangeChn
            // 
            this.colExchangeChn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExchangeChn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExchangeChn.Caption = "交易所";
            this.colExchangeChn.FieldName = "ExchangeChn";
            this.colExchangeChn.Name = "colExchangeChn";
            this.colExchangeChn.OptionsColumn.AllowEdit = false;
            this.colExchangeChn.Visible = true;
            this.colExchangeChn.VisibleIndex = 6;
            this.colExchangeChn.Width = 93;
            // 
            // colShareHolderId
            // 
            this.colShareHolderId.Caption = "股东代码";
            this.colShareHolderId.ColumnEdit = this.shareholderButtonEdit;
            this.colShareHolderId.FieldName = "ShareHolderId";
            this.colShareHolderId.Name = "colShareHolderId";
            this.colShareHolderId.OptionsColumn.AllowEdit = false;
            this.colShareHolderId.Visible = true;
            this.colShareHolderId.VisibleIndex = 7;
            this.colShareHolderId.Width = 120;
            // 
            // shareholderButtonEdit
            // 
            this.shareholderButtonEdit.AutoHeight = false;
            this.shareholderButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.shareholderButtonEdit.Name = "shareholderButtonEdit";
            this.shareholderButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colLastLoginDate
            // 
            this.colLastLoginDate.Caption = "上次登录日期";
            this.colLastLoginDate.FieldName = "LastLoginDate";
            this.colLastLoginDate.Name = "colLastLoginDate";
            this.colLastLoginDate.OptionsColumn.AllowEdit = false;
            this.colLastLoginDate.Visible = true;
            this.colLastLoginDate.VisibleIndex = 8;
            this.colLastLoginDate.Width = 80;
            // 
            // colLastLoginTime
            // 
            this.colLastLoginTime.Caption = "上日登录时间";
            this.colLastLoginTime.FieldName = "LastLoginTime";
            this.colLastLoginTime.Name = "colLastLoginTime";
            this.colLastLoginTime.OptionsColumn.AllowEdit = false;
            this.colLastLoginTime.Visible = true;
            this.colLastLoginTime.VisibleIndex = 9;
            this.colLastLoginTime.Width = 80;
            // 
            // colLastLoginIPAddr
            // 
            this.colLastLoginIPAddr.Caption = "上次登录IP地址";
            this.colLastLoginIPAddr.FieldName = "LastLoginIPAddr";
            this.colLastLoginIPAddr.Name = "colLastLoginIPAddr";
            this.colLastLoginIPAddr.OptionsColumn.AllowEdit = false;
            this.colLastLoginIPAddr.Visible = true;
            this.colLastLoginIPAddr.VisibleIndex = 10;
            this.colLastLoginIPAddr.Width = 88;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // tapLimit
            // 
            this.tapLimit.Caption = "投资版图";
            this.tapLimit.Margin = new System.Windows.Forms.Padding(2);
            this.tapLimit.Name = "tapLimit";
            this.tapLimit.Size = new System.Drawing.Size(1026, 282);
            // 
            // btnMobileLogin
            // 
            this.btnMobileLogin.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnMobileLogin.Appearance.Options.UseFont = true;
            this.btnMobileLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMobileLogin.Location = new System.Drawing.Point(12, 52);
            this.btnMobileLogin.Margin = new System.Windows.Forms.Padding(2);
            this.btnMobileLogin.MaximumSize = new System.Drawing.Size(80, 30);
            this.btnMobileLogin.MinimumSize = new System.Drawing.Size(80, 30);
            this.btnMobileLogin.Name = "btnMobileLogin";
            this.btnMobileLogin.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnMobileLogin.Size = new System.Drawing.Size(80, 30);
            this.btnMobileLogin.StyleController = this.layoutControl1;
            this.btnMobileLogin.TabIndex = 22;
            this.btnMobileLogin.Text = "手机号登录";
            // 
            // lcMobilePhone
            // 
            this.lcMobilePhone.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lcMobilePhone.Appearance.Options.UseForeColor = true;
            this.lcMobilePhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcMobilePhone.Location = new System.Drawing.Point(69, 23);
            this.lcMobilePhone.Margin = new System.Windows.Forms.Padding(2);
            this.lcMobilePhone.Name = "lcMobilePhone";
            this.lcMobilePhone.Size = new System.Drawing.Size(954, 14);
            this.lcMobilePhone.StyleController = this.layoutControl1;
            this.lcMobilePhone.TabIndex = 1;
            this.lcMobilePhone.Click += new System.EventHandler(this.lcMobilePhone_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMobilePhone,
            this.emptySpaceItem1,
            this.lciMobilePhoneLogin,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1046, 414);
            this.Root.TextVisible = false;
            // 
            // lciMobilePhone
            // 
            this.lciMobilePhone.Control = this.lcMobilePhone;
            this.lciMobilePhone.CustomizationFormText = "手机号：";
            this.lciMobilePhone.Location = new System.Drawing.Point(0, 0);
            this.lciMobilePhone.Name = "lciMobilePhone";
            this.lciMobilePhone.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 13, 13, 13);
            this.lciMobilePhone.Size = new System.Drawing.Size(1026, 40);
            this.lciMobilePhone.Text = "手机号：";
            this.lciMobilePhone.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(90, 40);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(936, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciMobilePhoneLogin
            // 
            this.lciMobilePhoneLogin.Control = this.btnMobileLogin;
            this.lciMobilePhoneLogin.Location = new System.Drawing.Point(0, 40);
            this.lciMobilePhoneLogin.Name = "lciMobilePhoneLogin";
            this.lciMobilePhoneLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 8, 2, 8);
            this.lciMobilePhoneLogin.Size = new System.Drawing.Size(90, 40);
            this.lciMobilePhoneLogin.TextSize = new System.Drawing.Size(0, 0);
            this.lciMobilePhoneLogin.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tpInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1026, 314);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // AccountInfoForm
            // 
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1046, 414);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "AccountInfoForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "账户信息";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpInfo)).EndInit();
            this.tpInfo.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appAccLoginDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userIdButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginNodeButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shareholderButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMobilePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMobilePhoneLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
