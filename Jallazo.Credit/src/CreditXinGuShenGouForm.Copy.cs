/*
 * Shows new-share subscription data for the credit account in tabbed grids: today's offers,
 * upcoming, unlisted, listed, and the user's own subscriptions. It acts as the view for
 * XinGuShenGouPresenter, which is created on Load and pushes data back through the public Update
 * methods. Each Update method marshals onto the UI thread with BeginInvoke, merges the rows into a
 * keyed dictionary or replaces a list, and then rebinds a BindingSource. Quota data arrives after
 * today's offers and turns them into one row per matching shareholder, with lock flags, status
 * text and capped quantities. Listed-share price ticks only raise a flag, and a 3-second timer
 * turns that flag into one grid refresh.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System.Timers;
using Jallazo.Common.Utility;

namespace Jallazo.Credit
{
    public partial class CreditXinGuShenGouForm : XtraForm, IXinGuShenGouView<XinGuShenGouPresenter>
    {
        /// <summary>
        /// Assigned in the Load handler, so it is null before Load; RunLoad checks for that, but
        /// the tab handlers and FormClosing use it directly.
        /// </summary>
        public XinGuShenGouPresenter presenter { get; set; }
        /// <summary>
        /// Per-shareholder quota list, replaced as a whole by UpdateIpoAllQuota and searched by
        /// InitIpoQuota using the investor and shareholder ids.
        /// </summary>
        private List<Common.MetaData.AppIpoQuotaData> IpoQuoDataSrc = new List<AppIpoQuotaData>();
        /// <summary>
        /// Last single quota passed to UpdateIpoQuota; only that method reads it.
        /// </summary>
        private AppIpoQuotaData mIpoQuota;
        /// <summary>
        /// Holds the per-shareholder row list that InitIpoQuota binds to the today grid; RunLoad
        /// clears it in place.
        /// </summary>
        private List<Common.MetaData.TodayXinGuData> mYXinguSrc = new List<Common.MetaData.TodayXinGuData>();

        /// <summary>
        /// Today's offers keyed by purchaseId, so a later update with the same id replaces the
        /// earlier entry; entries are removed only by RunLoad.
        /// </summary>
        private readonly Dictionary<string, Common.MetaData.TodayXinGuData> mTodayXinguSrc = new Dictionary<string, Common.MetaData.TodayXinGuData>();

        /// <summary>
        /// Listed shares keyed by sysCode; UpdateListedXinGuMarket looks entries up by the market
        /// data's WebSecurityId, so the two keys must share one format for price updates to land.
        /// </summary>
        private readonly Dictionary<string, Common.MetaData.ListedXinGuData> mListedXinGuSrc = new Dictionary<string, Common.MetaData.ListedXinGuData>();
        /// <summary>
        /// Raised by UpdateListedXinGuMarket and cleared by the timer callback, so many ticks
        /// within one interval cost a single grid rebind.
        /// </summary>
        private bool bHasListedXinGuSrcUpdated;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a worker thread, which is why its handler rebinds
        /// through BeginInvoke.
        /// </summary>
        private System.Timers.Timer mRefreshListedXinGuGridTimer;

        /// <summary>
        /// Subscription orders keyed by PrmKey; an order received again replaces its earlier copy.
        /// </summary>
        private readonly Dictionary<string, Common.MetaData.AppCreditOrderData> mIPOOrderSrc = new Dictionary<string, AppCreditOrderData>();

        #region def
        /// <summary>
        /// Header check state for the today grid. ClickGridCheckBox reads it to choose the value
        /// written to every row, and the click handler then flips it (0 to 1, 1 to 0, any other
        /// value to 2).
        /// </summary>
        private int m_TodayXinGuGridCheckStatus = 1;
        private const string Const_TodayXinGu_Field_CheckFlag = "CheckFlag";

        /// <summary>
        /// Two clones of the designer check editor: mVsbEditor stays editable and mInVsbEditor is
        /// made read-only, both keeping the designer's check images.
        /// </summary>
        private RepositoryItemCheckEdit mVsbEditor;
        private RepositoryItemCheckEdit mInVsbEditor;

        #endregion

        #region ctor
        /// <summary>
        /// Builds the designer controls, styles them, prepares the two check editors and wires the
        /// grid, tab, button, account and form events. The presenter and the refresh timer are
        /// created later in the Load handler.
        /// </summary>
        public CreditXinGuShenGouForm()
        {
            InitializeComponent();
            InitGui();

            CommonControlStyleManage.SetFormSizConst(this, this.Size);

            // Cloning gives separate repository items, so setting ReadOnly on one does not affect
            // the designer editor or the other clone.
            this.mVsbEditor = (RepositoryItemCheckEdit)this.repositoryItemCheckEdit1.Clone();
            this.mInVsbEditor = (RepositoryItemCheckEdit)this.repositoryItemCheckEdit1.Clone();
            this.mInVsbEditor.ReadOnly = true;

            // CustomRowCellEdit picks a per-row editor, so locked rows get the read-only check
            // box.
            gridViewTodayXinGu.CustomRowCellEdit += GridViewBondLiveOrder_CustomRowCellEdit;
            gridViewTodayXinGu.CustomDrawColumnHeader += GridViewTodayXinGu_CustomDrawColumnHeader;
            gridViewTodayXinGu.Click += GridViewTodayXinGu_Click;
            xinGuShenGouBtn.MouseClick += XinGuShenGouBtn_MouseClick;

            gridViewTodayXinGu.RowCellStyle += new RowCellStyleEventHandler(gvProduct_RowCellStyle);

            XinGuTabPanel.SelectedPageIndexChanged += XinGuTabPanel_SelectedPageIndexChanged;
            myIPOTabPanel.SelectedPageIndexChanged += MyIPOTabPanel_SelectedPageIndexChanged;

            // These are subscriptions on a shared handler instance; nothing in this class
            // unsubscribes them when the form closes.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
            this.Load += XinGuShenGouForm_Load;
            this.FormClosing += XinGuShenGouForm_FormClosing;
        }

        /// <summary>
        /// Reloads every grid when the node of the credit account changes; events for other asset
        /// types are ignored. The reload is marshalled through UpdateGuiByInvoker because RunLoad
        /// touches binding sources.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.CREDIT_ASSET)
            {
                return;
            }
            MethodInvoker update = () =>
            {
                RunLoad();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, update);
        }

        /// <summary>
        /// Chooses the check editor for the check column per row. Only rows with AssetClassFlag 0
        /// are switched: CheckFlag 2 gets the read-only editor and any other value gets the
        /// editable one. Other rows keep the column's default editor.
        /// </summary>
        private void GridViewBondLiveOrder_CustomRowCellEdit(
           object sender,
           CustomRowCellEditEventArgs e)
        {
            if (e.Column != this.colCheckFlag)
            {
                return;
            }
            // Maps the view's row handle to the list index, so the lookup stays right when the
            // view is sorted or filtered; a negative index (for example, a group row) is skipped.
            var rowIndex = this.gridViewTodayXinGu.GetDataSourceRowIndex(e.RowHandle);
            // The binding source's DataSource is assumed to be a List<TodayXinGuData>, which holds
            // for every list this form binds to it.
            var dataSource = this.todayXinGuDataBindingSource.DataSource as List<Common.MetaData.TodayXinGuData>;
            if (rowIndex >= 0)
            {
                var row = dataSource[rowIndex];
                if (row.AssetClassFlag == 0)
                {
                    if (row.CheckFlag == 2)
                    {
                        e.RepositoryItem = this.mInVsbEditor;
                    }
                    else
                    {
                        e.RepositoryItem = this.mVsbEditor;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a click on the today grid. When ClickGridCheckBox reports a click on the check
        /// column header, the header state is advanced: 1 becomes 0, 0 becomes 1, and anything else
        /// becomes 2. Starting from 1, the first header click writes 0 to each unlocked row and
        /// leaves the state at 0; the next click writes 1.
        /// </summary>
        private void GridViewTodayXinGu_Click(
           object sender,
           EventArgs e)
        {
            if (this.ClickGridCheckBox(gridViewTodayXinGu, CreditXinGuShenGouForm.Const_TodayXinGu_Field_CheckFlag, this.m_TodayXinGuGridCheckStatus))
            {
                if (this.m_TodayXinGuGridCheckStatus == 0)
                {
                    this.m_TodayXinGuGridCheckStatus = 1;
                }
                else
                {
                    if (this.m_TodayXinGuGridCheckStatus == 1)
                    {
                        this.m_TodayXinGuGridCheckStatus = 0;
                    }
                    else
                    {
                        this.m_TodayXinGuGridCheckStatus = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Owner-draws the header of the column whose FieldName equals
        /// Const_TodayXinGu_Field_CheckFlag. The inner elements are cleared so only the plain
        /// background is painted, DrawCheckBox then draws using the current header state, and
        /// Handled stops the default header text from being drawn over it.
        /// </summary>
        private void GridViewTodayXinGu_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == Const_TodayXinGu_Field_CheckFlag)
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                this.DrawCheckBox(e, this.m_TodayXinGuGridCheckStatus);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes one value into fieldName for every visible row when the click landed on that
        /// column's header, and returns true only in that case. The value depends on currentStatus:
        /// 0 writes 1, 1 writes 0, and anything else writes 2. Rows whose bound item already has
        /// CheckFlag 2 always get 2, so locked rows stay locked.
        /// </summary>
        public bool ClickGridCheckBox(
           DevExpress.XtraGrid.Views.Grid.GridView gridView,
           string fieldName,
           int currentStatus)
        {
            var result = false;
            if (gridView != null)
            {
                // Commits any open cell edit first, so the bulk write below does not collide with
                // a pending editor value.
                gridView.PostEditor();
                // Click carries no coordinates, so the current cursor position is converted into
                // grid-control coordinates for the hit test.
                var pt = gridView.GridControl.PointToClient(MousePosition);
                var hitInfo = gridView.CalcHitInfo(pt);
                if (hitInfo.InColumn)
                {
                    if (hitInfo.Column != null && hitInfo.Column.FieldName == fieldName)
                    {
                        // Sorting is cleared before the loop so the rows cannot be reordered by
                        // the values being written.
                        gridView.ClearSorting();
                        for (int i = 0; i < gridView.RowCount; i++)
                        {
                            int newVal = 2; //2表示强制为0
                            if (currentStatus == 0)
                            {
                                newVal = 1;
                            }
                            else if (currentStatus == 1)
                            {
                                newVal = 0;
                            }
                            // The lock check always reads the today grid and its binding source,
                            // whichever view is passed in; if that lookup throws, the empty catch
                            // keeps the value already chosen for the row.
                            try
                            {
                                var rowIndex = this.gridViewTodayXinGu.GetDataSourceRowIndex(i);
                                var dataSource = this.todayXinGuDataBindingSource.DataSource as List<Common.MetaData.TodayXinGuData>;
                                if (rowIndex >= 0 && dataSource[rowIndex].CheckFlag == 2)
                                {
                                    newVal = 2;
                                }
                            }
                            catch
                            {

                            }
                            // Rows are addressed by visible row handle 0..RowCount-1, so rows
                            // hidden by a filter are not written.
                            gridView.SetRowCellValue(i, fieldName, newVal);
                        }
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Selecting the fifth outer tab (index 4, the "my subscriptions" page) refreshes whichever
        /// inner tab is showing.
        /// </summary>
        private void XinGuTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            switch (XinGuTabPanel.SelectedPageIndex)
            {
                case 4:
                    MyIPOTabPanel_SelectedPageIndexChanged(null, null);
                    break;
            }
        }

        /// <summary>
        /// Asks the presenter to refresh the inner tab now showing: 0 queries number results, 1
        /// queries match results, and 2 reloads subscription orders.
        /// </summary>
        private void MyIPOTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            switch (myIPOTabPanel.SelectedPageIndex)
            {
                case 0:
                    presenter.QueryIPONumberResult(true);
                    break;
                case 1:
                    presenter.QueryIPOMatchNumberResult(true);
                    break;
                case 2:
                    presenter.ReLoadIPOOrders(true);
                    break;
            }
        }

        /// <summary>
        /// Sends a subscription request for each row whose IsChecked cell is true, then jumps to
        /// the order tab. Each request uses the row's purchase id, its exchange enum, its
        /// qtyUpperLimit (already capped by InitIpoQuota when the quota pass ran) and its issue
        /// price. With no checked rows, only a message box is shown.
        /// </summary>
        private void XinGuShenGouBtn_MouseClick(object sender, MouseEventArgs e)
        {
            List<Common.MetaData.TodayXinGuData> xingus = new List<Common.MetaData.TodayXinGuData>();
            for (int i = 0; i < gridViewTodayXinGu.RowCount; i++)
            {
                try
                {
                    // A cell that is null or not a bool makes the cast throw, and the empty catch
                    // skips that row.
                    var isChecked = (bool)gridViewTodayXinGu.GetRowCellValue(i, "IsChecked");
                    if (isChecked)
                    {
                        // The visible row handle is mapped to the list index before reading the
                        // binding source, so the right item is sent when the grid is sorted.
                        var rowIndex = this.gridViewTodayXinGu.GetDataSourceRowIndex(i);
                        var xingu = this.todayXinGuDataBindingSource[rowIndex] as Common.MetaData.TodayXinGuData;
                        xingus.Add(xingu);
                    }
                }
                catch
                {

                }
            }
            if (xingus.Count > 0)
            {
                foreach (var xingu in xingus)
                {
                    // The exchange string is turned into an enum through the "ToraExchangeId"
                    // translation table, the same table InitIpoQuota uses to match shareholders.
                    var exchangeId = Common.Utility.EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", xingu.exchangeId);
                    double price = 0;
                    // If the price text does not parse, price stays 0 and is still sent.
                    double.TryParse(xingu.price, out price);
                    presenter.ShenGouXinGu(xingu.purchaseId, exchangeId, xingu.qtyUpperLimit, price, true);
                }
                // Changing the outer tab to 4 and then the inner tab to 2 fires the index-changed
                // handlers when the index actually changes, which reloads the order list so the
                // new requests appear.
                XinGuTabPanel.SelectedPageIndex = 4;
                myIPOTabPanel.SelectedPageIndex = 2;
            }
            else
            {
                MessageBox.Show("未选中新股");
            }
        }
        #endregion

        #region view api
        /// <summary>
        /// Applies the shared form style, then centres the header and cell text of every column in
        /// all seven grids before the shared grid style is applied. This also replaces the Near
        /// cell alignment that the designer sets on colname.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            var gridViews = new[] { gridViewTodayXinGu, gridViewFutureXinGu, gridViewUnListedXinGu, gridViewListedXinGu, gridViewNumberResult, gridViewMatchNumberResult, gridViewIPOOrder };
            foreach (var gridView in gridViews)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
                {
                    // Runs over every column present at this point, so columns added to a view
                    // afterwards keep their own alignment.
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                XtraGridHelper.InitAppGridViewGUI(gridView);
            }

            this.xinGuShenGouBtn.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.xinGuShenGouBtn.ForeColor = Color.White;
        }

        /// <summary>
        /// Restores the saved layout of each of the seven grids from its XML path and registers
        /// DumpGridLayout for a later save. The paths must match those in DumpGridLayout one for
        /// one, or a saved layout will never be read back.
        /// </summary>
        private void LoadGridLayout()
        {
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewTodayXinGu,
                "layout\\Framework\\CreditStock\\XinGuShenGouToday.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewFutureXinGu,
                "layout\\Framework\\CreditStock\\XinGuShenGouFuture.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewUnListedXinGu,
                "layout\\Framework\\CreditStock\\XinGuShenGouUnListed.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewListedXinGu,
                "layout\\Framework\\CreditStock\\XinGuShenGouListed.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewNumberResult,
                "layout\\Framework\\CreditStock\\XinGuShenGouMyNumberResult.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewMatchNumberResult,
                "layout\\Framework\\CreditStock\\XinGuShenGouMyMatchNumberResult.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewIPOOrder,
                "layout\\Framework\\CreditStock\\XinGuShenGouMyIPOOrder.xml");
            // Adding the method to the shared list lets the layout handler save this form's grids
            // later, without the form being involved.
            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(this.DumpGridLayout);
        }

        /// <summary>
        /// Writes each grid's layout to the same seven paths that LoadGridLayout reads.
        /// </summary>
        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewTodayXinGu,
                "layout\\Framework\\CreditStock\\XinGuShenGouToday.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewFutureXinGu,
                "layout\\Framework\\CreditStock\\XinGuShenGouFuture.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewUnListedXinGu,
                "layout\\Framework\\CreditStock\\XinGuShenGouUnListed.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewListedXinGu,
                "layout\\Framework\\CreditStock\\XinGuShenGouListed.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewNumberResult,
                "layout\\Framework\\CreditStock\\XinGuShenGouMyNumberResult.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewMatchNumberResult,
                "layout\\Framework\\CreditStock\\XinGuShenGouMyMatchNumberResult.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewIPOOrder,
                "layout\\Framework\\CreditStock\\XinGuShenGouMyIPOOrder.xml");
        }

        /// <summary>
        /// Stops the refresh timer and disposes the presenter. The Load handler must have run
        /// first, because both objects are created there.
        /// </summary>
        private void XinGuShenGouForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            mRefreshListedXinGuGridTimer.Enabled = false;
            presenter.Dispose();
        }

        /// <summary>
        /// Creates the presenter with this form as its view, starts a repeating 3000 ms (3 * 1000)
        /// refresh timer for the listed grid, and then requests all data.
        /// </summary>
        private void XinGuShenGouForm_Load(object sender, EventArgs e)
        {
            presenter = new XinGuShenGouPresenter(this, false);
            mRefreshListedXinGuGridTimer = new System.Timers.Timer(3 * 1000);
            mRefreshListedXinGuGridTimer.Elapsed += MRefreshListedXinGuGridTimer_Elapsed;
            mRefreshListedXinGuGridTimer.AutoReset = true;
            mRefreshListedXinGuGridTimer.Enabled = true;
            // RunLoad is called only after the presenter exists; before Load it would just return.
            RunLoad();
        }

        /// <summary>
        /// Clears every cached collection and order binding, then asks the presenter to fetch
        /// today, future, unlisted and listed offers, the quota list and the user's orders. The
        /// answers arrive later through the Update methods, which merge into the cleared
        /// dictionaries.
        /// </summary>
        private void RunLoad()
        {
            if (presenter == null)
            {
                return;
            }
            // When the today grid is bound to the list that InitIpoQuota stored in mYXinguSrc,
            // clearing it here and then resetting the bindings empties that grid at once.
            IpoQuoDataSrc.Clear();
            mYXinguSrc.Clear();
            todayXinGuDataBindingSource.ResetBindings(false);
            mTodayXinguSrc.Clear();
            mListedXinGuSrc.Clear();
            mIPOOrderSrc.Clear();
            appCreditOrderDataBindingSource.DataSource = null;
            presenter.GetTodayXinGuData(true);
            presenter.GetFutureXinGuData(true);
            presenter.GetUnListedXinGuData(true);
            presenter.GetListedXinGuData(true);

            // InitIpoQuota builds its rows from mTodayXinguSrc. Only today entries that have
            // already arrived when the quota list returns get quota-adjusted rows, and a later
            // UpdateTodayXinGu rebinds the grid to the plain dictionary values.
            presenter.GetIpoAllQuota(true);
            presenter.GetMyIPOOrder();
        }

        /// <summary>
        /// Runs on a timer thread. When the flag is raised, it clears the flag and posts a rebind
        /// of the listed grid to the UI thread.
        /// </summary>
        private void MRefreshListedXinGuGridTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (bHasListedXinGuSrcUpdated)
            {
                bHasListedXinGuSrcUpdated = false;
                // Clearing the flag before posting means a tick arriving while the rebind is
                // queued raises it again and is picked up on the next interval.
                BeginInvoke(new EventHandler(delegate
                {
                    listedXinGuDataBindingSource.DataSource = mListedXinGuSrc.Values.ToList();
                    listedXinGuDataBindingSource.ResetBindings(false);
                }));
            }
        }

        /// <summary>
        /// Closes the form, which runs FormClosing and disposes the presenter.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            Close();
        }

        /// <summary>
        /// Merges the received offers into mTodayXinguSrc by purchaseId and rebinds the today grid
        /// to a fresh list of all entries. Offers missing from this batch stay shown, and this
        /// rebind replaces any quota-adjusted list that was bound before.
        /// </summary>
        public void UpdateTodayXinGu(List<Common.MetaData.TodayXinGuData> data)
        {
            this.BeginInvoke(new EventHandler(delegate
            {
                foreach (var d in data)
                {
                    mTodayXinguSrc[d.purchaseId] = d;
                }
                todayXinGuDataBindingSource.DataSource = mTodayXinguSrc.Values.ToList();
                todayXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Replaces the future grid's list with the received one as a whole, without merging.
        /// </summary>
        public void UpdateFutureXinGu(List<Common.MetaData.FutureXinGuData> data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                futureXinGuDataBindingSource.DataSource = data;
                futureXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Replaces the unlisted grid's list with the received one as a whole.
        /// </summary>
        public void UpdateUnListedXinGu(List<Common.MetaData.UnListedXinGuData> data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                unListedXinGuDataBindingSource.DataSource = data;
                unListedXinGuDataBindingSource.ResetBindings(false);

            }));
        }

        /// <summary>
        /// Merges listed shares by sysCode and rebinds at once, so these rows are shown even before
        /// any price tick.
        /// </summary>
        public void UpdateListedXinGu(List<Common.MetaData.ListedXinGuData> data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                foreach (var d in data)
                {
                    mListedXinGuSrc[d.sysCode] = d;
                }
                listedXinGuDataBindingSource.DataSource = mListedXinGuSrc.Values.ToList();
                listedXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Applies one market tick to a known listed share: it sets the last price and recalculates
        /// unit profit through CalcUnitProfit. It does no grid work; ticks for codes not in the
        /// dictionary are dropped, and the timer performs the rebind.
        /// </summary>
        public void UpdateListedXinGuMarket(AppMarketData data)
        {
            if (mListedXinGuSrc.TryGetValue(data.WebSecurityId, out var xingu))
            {
                xingu.lastPrice = data.LastPrice;
                xingu.CalcUnitProfit();
                bHasListedXinGuSrcUpdated = true;
            }
        }

        /// <summary>
        /// Applies one quota to clones of today's offers and binds the clones. A missing quota
        /// (null) is ignored. The first pass sets CheckFlag 2 on rows with no volume for their
        /// board; the second sets the status text and the initial check state.
        /// </summary>
        public void UpdateIpoQuota(Common.MetaData.AppIpoQuotaData data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                if (data != null)
                {
                    mIpoQuota = data;
                    // Copies are marked, so the shared entries in mTodayXinguSrc stay unlocked.
                    var quotaSrc = mTodayXinguSrc.Values.Select(x => x.Clone()).ToList();
                    // Blocking rules: an SSE row with type 3 is checked against KCMaxVolume, any
                    // other SSE row against SHMaxVolume, and an SZSE row against SZMaxVolume. For
                    // example, with SHMaxVolume 0 and SZMaxVolume 500, SSE main-board rows become
                    // locked and SZSE rows are left as they were.
                    foreach (var xingu in quotaSrc)
                    {
                        if (xingu.exchangeId == "SSE")
                        {
                            if (xingu.type == 3)
                            {
                                if (mIpoQuota.KCMaxVolume <= 0) // 科创板额度为0，可申购设置禁止
                                {
                                    xingu.CheckFlag = 2;
                                }
                            }
                            else if (mIpoQuota.SHMaxVolume <= 0)
                            {
                                xingu.CheckFlag = 2;
                            }
                        }
                        else if (xingu.exchangeId == "SZSE")
                        {
                            if (mIpoQuota.SZMaxVolume <= 0)
                            {
                                xingu.CheckFlag = 2;
                            }
                        }
                    }
                    // 可申购与否
                    foreach (var xingu in quotaSrc)
                    {
                        // Rows whose DispAssetClass equals the new-bond text are marked
                        // subscribable and checked whatever the quota is, even if the first pass
                        // set their CheckFlag to 2.
                        if (xingu.DispAssetClass == "新债")
                        {
                            xingu.Right = "可申购";
                            xingu.IsChecked = true;
                        }
                        else
                        {
                            //交易市场(0:不分市场 1:上海A 2:深圳A 3:科创板 4:创业板)                    
                            if (xingu.type == 1)
                            {
                                if (xingu.exchangeId == "SSE")
                                {
                                    if (mIpoQuota.SHMaxVolume > 0)
                                    {
                                        // 可以申购
                                        xingu.Right = "可申购";
                                        xingu.IsChecked = true;
                                    }
                                    else
                                    {
                                        xingu.Right = "没有申购额度";
                                        xingu.IsChecked = false;
                                    }
                                }
                                else if (xingu.exchangeId == "SZSE")
                                {
                                    if (mIpoQuota.SZMaxVolume > 0)
                                    {
                                        // 可以申购
                                        xingu.Right = "可申购";
                                        xingu.IsChecked = true;
                                    }
                                    else
                                    {
                                        xingu.Right = "没有申购额度";
                                        xingu.IsChecked = false;
                                    }
                                }
                            }
                            else if (xingu.type == 2)
                            {
                                if (xingu.exchangeId == "SZSE")
                                {
                                    if (mIpoQuota.SZMaxVolume > 0)
                                    {
                                        // 可以申购
                                        xingu.Right = "可申购";
                                        xingu.IsChecked = true;
                                    }
                                    else
                                    {
                                        xingu.Right = "没有申购额度";
                                        xingu.IsChecked = false;
                                    }
                                }
                            }
                            else if (xingu.type == 3)
                            {
                                // In this pass, type 3 eligibility is judged on KCMaxVolume, as in
                                // the blocking pass above.
                                if (xingu.exchangeId == "SSE")
                                {
                                    if (mIpoQuota.KCMaxVolume > 0)
                                    {
                                        // 可以申购
                                        xingu.Right = "可申购";
                                        xingu.IsChecked = true;
                                    }
                                    else
                                    {
                                        xingu.Right = "没有申购额度";
                                        xingu.IsChecked = false;
                                    }
                                }
                            }
                            else if (xingu.type == 4)
                            {
                                if (xingu.exchangeId == "SZSE")
                                {
                                    if (mIpoQuota.SZMaxVolume > 0)
                                    {
                                        // 可以申购
                                        xingu.Right = "可申购";
                                        xingu.IsChecked = true;
                                    }
                                    else
                                    {
                                        xingu.Right = "没有申购额度";
                                        xingu.IsChecked = false;
                                    }
                                }
                            }
                        }
                    }
                    // Binding the clones leaves mTodayXinguSrc unchanged, so a later merge in
                    // UpdateTodayXinGu starts again from the unadjusted offers.
                    todayXinGuDataBindingSource.DataSource = quotaSrc;
                    todayXinGuDataBindingSource.ResetBindings(false);
                }
            }
            ));
        }

        /// <summary>
        /// On logout of the credit account, closes this form; logouts of other asset types are
        /// ignored.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.CREDIT_ASSET)
            {
                // DisposeGuiDataSource already calls Close, so the Close on the next line runs a
                // second time.
                this.DisposeGuiDataSource();
                this.Close();
            }
        }

        /// <summary>
        /// Shades a whole data row gray (alpha 150) when its Right column shows the no-quota text;
        /// negative handles such as group rows are skipped.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                string status = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Right"]);
                if (status == "没有申购额度")
                {
                    e.Appearance.BackColor = Color.FromArgb(150, Color.Gray);
                    e.Appearance.BackColor2 = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Tints only the Right cell red (alpha 150) when it shows the no-quota text. The
        /// comparison uses the display text, so the literal must match what the code writes into
        /// Right.
        /// </summary>
        void gvProduct_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.Column.FieldName == "Right" && View.GetRowCellDisplayText(e.RowHandle, View.Columns["Right"]) == "没有申购额度")
            {
                e.Appearance.BackColor = Color.FromArgb(150, Color.Red);
                e.Appearance.BackColor2 = Color.FromArgb(150, Color.Red);
            }
        }

        /// <summary>
        /// Merges orders into mIPOOrderSrc by PrmKey, fills each order's name from today's offer
        /// with the same purchase id, and rebinds the order grid.
        /// </summary>
        public void UpdateIPOOrders(object pObject)
        {
            BeginInvoke(new EventHandler(delegate
            {
                try
                {
                    // If pObject is not a List<AppCreditOrderData>, the loop throws and the empty
                    // catch leaves the grid as it was, although orders merged before the failure
                    // stay in the dictionary.
                    foreach (AppCreditOrderData order in pObject as List<AppCreditOrderData>)
                    {
                        // An order whose SecurityID matches no today offer keeps the SecurityName
                        // it arrived with.
                        if (mTodayXinguSrc.TryGetValue(order.SecurityID, out var xingu))
                        {
                            order.SecurityName = xingu.name;
                        }
                        mIPOOrderSrc[order.PrmKey] = order;
                    }
                    appCreditOrderDataBindingSource.DataSource = mIPOOrderSrc.Values.ToList();
                    appCreditOrderDataBindingSource.ResetBindings(false);
                }
                catch
                {

                }
            }));
        }

        /// <summary>
        /// Replaces the number-result list as a whole on each call.
        /// </summary>
        public void UpdateIPONumberResults(List<AppIPONumberResult> data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                appIPONumberResultBindingSource.DataSource = data;
                appIPONumberResultBindingSource.ResetBindings(false);
            }));
        }

        public void UpdateIPOMatchNumberResults(List<AppIPOMatchNumberResult> data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                appIPOMatchNumberResultBindingSource.DataSource = data;
                appIPOMatchNumberResultBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Shows the message as a toast placed over the form's bounds, then raises the form so the
        /// toast context is visible.
        /// </summary>
        public void ShowToast(string msg)
        {
            BeginInvoke(new EventHandler(delegate
            {
                CommonPart.Toast.Show(msg, this.Bounds);
                this.BringToFront();
            }));
        }

        /// <summary>
        /// Stores and shows the per-shareholder quota list, then rebuilds the today grid from it. A
        /// null list is ignored, so the earlier quota and rows stay as they were.
        /// </summary>
        public void UpdateIpoAllQuota(List<AppIpoQuotaData> data)
        {
            BeginInvoke(new EventHandler(delegate
            {
                if (data != null)
                {
                    IpoQuoDataSrc = data;
                    appIPOQuotoBindingSource.DataSource = data;
                    appIPOQuotoBindingSource.ResetBindings(false);
                    InitIpoQuota();
                }
            }));
        }

        /// <summary>
        /// Expands today's offers into one row per credit shareholder on the offer's exchange, then
        /// applies that shareholder's quota to each row. Each row gets a lock flag, status text,
        /// view flags and a capped qtyUpperLimit. An offer with no shareholder on its exchange
        /// produces no row, and one with two such shareholders produces two.
        /// </summary>
        void InitIpoQuota()
        {
            //<< 获取当前交易节点下所有持有的 交易所 股东号  若股东号 ID 交易所 与IPO额度 一致  则代表有升值额度 后续不做过滤  否则代表未开户不能升值
            List<StockShareHolderItem> shareHolders = LoginAccountManager.Default.GetCreditShareHolderItem();
            //可申购的新股列表
            List<TodayXinGuData> xingus = new List<TodayXinGuData>();
            foreach (var value in mTodayXinguSrc.Values)
            {
                foreach (StockShareHolderItem item in shareHolders)
                {
                    // Matching uses the same "ToraExchangeId" translation as the subscribe button,
                    // so a row's exchange enum equals its shareholder's ExchangeID.
                    if (item.ExchangeID == EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", value.exchangeId))
                    {
                        // Each row is a clone that carries its shareholder's investor, shareholder
                        // and node ids, so the dictionary entries are left unmodified.
                        var xingu = value.Clone();
                        xingu.InverstorId = item.InvestorID;
                        xingu.ShareHolderId = item.ShareholderID;
                        xingu.ServerId = item.NodeID;
                        xingus.Add(xingu);
                    }
                }
            }

            foreach (var xingu in xingus)
            {
                // The quota is found by investor id and shareholder id together; the first match
                // wins if the list holds duplicates.
                var memoryQuota = IpoQuoDataSrc.Find(x => x.InverstorId == xingu.InverstorId
                && x.ShareHolderId == xingu.ShareHolderId);

                // 客户端升值额度为空处理
                if (memoryQuota == null)
                {
                    // A shareholder with no quota entry is treated as having zero on every board,
                    // so each of its rows ends up locked and unchecked.
                    memoryQuota = new AppIpoQuotaData();
                    memoryQuota.SHMaxVolume = 0;
                    memoryQuota.SZMaxVolume = 0;
                    memoryQuota.KCMaxVolume = 0;
                }

                // Uses the same blocking rules as UpdateIpoQuota, but with this shareholder's own
                // quota.
                if (xingu.exchangeId == "SSE")
                {
                    if (xingu.type == 3)
                    {
                        if (memoryQuota.KCMaxVolume <= 0) // 科创板额度为0，可申购设置禁止
                        {
                            xingu.CheckFlag = 2;
                        }
                    }
                    else if (memoryQuota.SHMaxVolume <= 0)
                    {
                        xingu.CheckFlag = 2;
                    }

                }
                else if (xingu.exchangeId == "SZSE")
                {
                    if (memoryQuota.SZMaxVolume <= 0)
                    {
                        xingu.CheckFlag = 2;
                    }
                }

                // Rows with AssetClassFlag 1 are marked subscribable and checked without any quota
                // check, and their qtyUpperLimit is not capped.
                if (xingu.AssetClassFlag == 1)
                {
                    xingu.Right = "可申购";
                    xingu.IsChecked = true;
                }
                else
                {
                    //交易市场(0:不分市场 1:上海A 2:深圳A 3:科创板 4:创业板)
                    //可申购与否
                    if (xingu.type == 1)
                    {
                        // Each quota branch also lowers qtyUpperLimit to the truncated quota. For
                        // example, SHMaxVolume 5000 with a limit of 10000 gives 5000, and a quota
                        // of 0 gives 0, which is the quantity the subscribe button would then
                        // send.
                        if (xingu.exchangeId == "SSE")
                        {
                            if (memoryQuota.SHMaxVolume > 0)
                            {
                                // 可以申购
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;

                                xingu.SGRightView = 0;
                                xingu.SGRightView_Init = 0;
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;

                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }

                            // 申购数量不超过该股东号的额度
                            xingu.qtyUpperLimit = Math.Min((int)memoryQuota.SHMaxVolume, xingu.qtyUpperLimit);
                        }
                        else if (xingu.exchangeId == "SZSE")
                        {
                            if (memoryQuota.SZMaxVolume > 0)
                            {
                                // 可以申购
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;

                                xingu.SGRightView = 0;
                                xingu.SGRightView_Init = 0;
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;

                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }

                            // 申购数量不超过该股东号的额度
                            xingu.qtyUpperLimit = Math.Min((int)memoryQuota.SZMaxVolume, xingu.qtyUpperLimit);
                        }
                    }
                    else if (xingu.type == 2)
                    {
                        if (xingu.exchangeId == "SZSE")
                        {
                            if (memoryQuota.SZMaxVolume > 0)
                            {
                                // 可以申购
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;

                                xingu.SGRightView = 0;
                                xingu.SGRightView_Init = 0;
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;

                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }

                            // 申购数量不超过该股东号的额度
                            xingu.qtyUpperLimit = Math.Min((int)memoryQuota.SZMaxVolume, xingu.qtyUpperLimit);
                        }
                    }
                    else if (xingu.type == 3)
                    {
                        if (xingu.exchangeId == "SSE")
                        {
                            if (memoryQuota.KCMaxVolume > 0)
                            {
                                // 可以申购
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;

                                xingu.SGRightView = 0;
                                xingu.SGRightView_Init = 0;
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;

                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }

                            // 申购数量不超过该股东号的额度
                            xingu.qtyUpperLimit = Math.Min((int)memoryQuota.KCMaxVolume, xingu.qtyUpperLimit);
                        }
                    }
                    else if (xingu.type == 4)
                    {
                        if (xingu.exchangeId == "SZSE")
                        {
                            if (memoryQuota.SZMaxVolume > 0)
                            {
                                // 可以申购
                                xingu.Right = "可申购";
                                xingu.IsChecked = true;

                                xingu.SGRightView = 0;
                                xingu.SGRightView_Init = 0;
                            }
                            else
                            {
                                xingu.Right = "没有申购额度";
                                xingu.IsChecked = false;

                                xingu.SGRightView = -1;
                                xingu.SGRightView_Init = -1;
                            }

                            // 申购数量不超过该股东号的额度
                            xingu.qtyUpperLimit = Math.Min((int)memoryQuota.SZMaxVolume, xingu.qtyUpperLimit);
                        }
                    }
                }
            }

            // The built list becomes both mYXinguSrc and the grid's data source, so RunLoad
            // clearing mYXinguSrc also empties the bound rows.
            this.mYXinguSrc = xingus;
            todayXinGuDataBindingSource.DataSource = xingus;
            todayXinGuDataBindingSource.ResetBindings(false);
        }

        public void UpdateSmartIPOOrderStatus(bool registered)
        {
        }
        #endregion
    }
}
