/*
 * Shows the new-offering calendar for the credit account and lets the user send ShenGouXinGu
 * requests for checked rows of today's offerings. The form is the view of XinGuShenGouPresenter,
 * which it creates on Load. Most public Update methods are presenter callbacks that are moved onto
 * the UI thread with BeginInvoke, and either rebind a grid directly or first merge into a keyed
 * cache. Today's offerings take two steps: UpdateTodayXinGu caches them by purchase code and asks
 * for all quotas, then UpdateIpoAllQuota expands each offering per credit shareholder and applies
 * quota locks and volume caps. Listed-offering prices are patched in place and repainted by a
 * 3-second timer, and a credit node change clears every cache and requests everything again.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class CreditXinGuShenGouForm : XtraForm, IXinGuShenGouView<XinGuShenGouPresenter>
    {
        /// <summary>
        /// The last single quota record passed to UpdateIpoQuota; it is read only inside that
        /// method's UI-thread callback.
        /// </summary>
        private AppIpoQuotaData mIpoQuota = null;
        /// <summary>
        /// Per-account quota records from UpdateIpoAllQuota, searched by investor and shareholder
        /// ID in InitIpoQuota; RunLoad empties it so a new node starts with no quota.
        /// </summary>
        private List<AppIpoQuotaData> IpoQuoDataSrc = new List<AppIpoQuotaData>();

        /// <summary>
        /// The expanded per-shareholder rows that InitIpoQuota last bound to the today grid; it is
        /// the same list object as that data source.
        /// </summary>
        private List<TodayXinGuData> mYXinguSrc = new List<TodayXinGuData>();
        /// <summary>
        /// Today's offerings keyed by purchaseId, one entry per offering before per-account
        /// expansion; a repeated purchaseId replaces the older entry. UpdateIPOOrders also uses it
        /// to name orders by their SecurityID.
        /// </summary>
        private readonly Dictionary<string, TodayXinGuData> mTodayXinguSrc = new Dictionary<string, TodayXinGuData>();

        /// <summary>
        /// Dirty flag: set by UpdateListedXinGuMarket when a cached price changes, and cleared by
        /// the timer once it queues a rebind.
        /// </summary>
        private bool bHasListedXinGuSrcUpdated = false;
        /// <summary>
        /// Listed offerings keyed by sysCode; market updates look entries up by WebSecurityId in
        /// this same dictionary.
        /// </summary>
        private readonly Dictionary<string, ListedXinGuData> mListedXinGuSrc = new Dictionary<string, ListedXinGuData>();

        /// <summary>
        /// Created in Load and disabled in FormClosing; it rebinds the listed grid only when the
        /// dirty flag is set.
        /// </summary>
        private System.Timers.Timer mRefreshListedXinGuGridTimer = null;

        /// <summary>
        /// IPO orders keyed by PrmKey, so a resent order replaces its row instead of adding a
        /// second one.
        /// </summary>
        private readonly Dictionary<string, AppCreditOrderData> mIPOOrderSrc = new Dictionary<string, AppCreditOrderData>();

        /// <summary>
        /// Field name that selects which column header is drawn as a select-all box and which
        /// header clicks are answered.
        /// </summary>
        private const string Const_TodayXinGu_Field_CheckFlag = "CheckFlag";
        /// <summary>
        /// Header check state: 0 and 1 swap on each header click, and 2 stays 2. It starts at 1, so
        /// the first header click writes 0 into the rows (see ClickGridCheckBox).
        /// </summary>
        private int m_TodayXinGuGridCheckStatus = 1;

        /// <summary>
        /// Two clones of the designer check editor, differing only in that the second is made
        /// read-only; CustomRowCellEdit hands one of them to each row.
        /// </summary>
        private BaseRepositoryItemCheckEdit mVsbEditor;
        private BaseRepositoryItemCheckEdit mInVsbEditor;

        /// <summary>
        /// Null until Load runs, which is why RunLoad checks it.
        /// </summary>
        public XinGuShenGouPresenter presenter { get; set; }

        public CreditXinGuShenGouForm()
        {
            // Must run first, because InitGui and the editor clones below read the designer
            // controls.
            InitializeComponent();
            InitGui();
            CommonControlStyleManage.SetFormSizConst(this, this.Size);

            // Cloning keeps the designer editor's checked and unchecked images, so locked rows
            // look the same as others but cannot be toggled.
            mVsbEditor = (BaseRepositoryItemCheckEdit)this.repositoryItemCheckEdit1.Clone();
            mInVsbEditor = (BaseRepositoryItemCheckEdit)this.repositoryItemCheckEdit1.Clone();
            this.mInVsbEditor.ReadOnly = true;

            // Chooses the check editor per row, based on the row's quota lock.
            this.gridViewTodayXinGu.CustomRowCellEdit += GridViewBondLiveOrder_CustomRowCellEdit;
            this.gridViewTodayXinGu.CustomDrawColumnHeader += GridViewTodayXinGu_CustomDrawColumnHeader;
            ((BaseView)this.gridViewTodayXinGu).Click += GridViewTodayXinGu_Click;
            ((Control)this.xinGuShenGouBtn).MouseClick += XinGuShenGouBtn_MouseClick;
            // Tints the status cell of rows that have no quota.
            this.gridViewTodayXinGu.RowCellStyle += gvProduct_RowCellStyle;
            ((NavigationFrame)this.XinGuTabPanel).SelectedPageIndexChanged += XinGuTabPanel_SelectedPageIndexChanged;
            ((NavigationFrame)this.myIPOTabPanel).SelectedPageIndexChanged += MyIPOTabPanel_SelectedPageIndexChanged;

            // A credit logout closes the form; a credit node change reloads everything.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;

            // The presenter and timer are created in Load rather than here, so no request goes out
            // before the form is loaded.
            this.Load += XinGuShenGouForm_Load;
            this.FormClosing += XinGuShenGouForm_FormClosing;
        }

        /// <summary>
        /// Ignores events for other account types. For the credit account it passes RunLoad and
        /// SetNodeColVisible to XtraGridHelper.UpdateGuiByInvoker as one delegate, so the reload
        /// and the column change happen together.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Credit)
            {
                return;
            }
            MethodInvoker mi = () =>
            {
                RunLoad();
                SetNodeColVisible();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// Acts on the check column only. Rows with AssetClassFlag 0 get the read-only clone when
        /// CheckFlag is 2 and the editable clone otherwise. Rows with any other AssetClassFlag, and
        /// handles that map to a negative index, keep the column's own editor.
        /// </summary>
        private void GridViewBondLiveOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != this.colCheckFlag)
            {
                return;
            }
            // Sorting can make the view order differ from the list order, so the handle is
            // translated into an index into the bound list.
            int dataSourceIndex = this.gridViewTodayXinGu.GetDataSourceRowIndex(e.RowHandle);
            var sortedDataSrc = this.todayXinGuDataBindingSource.DataSource as List<TodayXinGuData>;
            if (dataSourceIndex >= 0)
            {
                TodayXinGuData curCell = sortedDataSrc[dataSourceIndex];
                if (curCell.AssetClassFlag == 0)
                {
                    if (curCell.CheckFlag == 2)
                    {
                        e.RepositoryItem = this.mInVsbEditor;
                        return;
                    }
                    e.RepositoryItem = this.mVsbEditor;
                }
            }
        }

        /// <summary>
        /// Changes the header state only when ClickGridCheckBox reports a header hit. Example: with
        /// state 1, a header click writes 0 into the rows and the state becomes 0; the next click
        /// writes 1 and the state returns to 1. Any other state becomes 2.
        /// </summary>
        private void GridViewTodayXinGu_Click(object sender, EventArgs e)
        {
            if (ClickGridCheckBox(this.gridViewTodayXinGu, Const_TodayXinGu_Field_CheckFlag, this.m_TodayXinGuGridCheckStatus))
            {
                if (this.m_TodayXinGuGridCheckStatus == 0)
                {
                    this.m_TodayXinGuGridCheckStatus = 1;
                }
                else if (this.m_TodayXinGuGridCheckStatus == 1)
                {
                    this.m_TodayXinGuGridCheckStatus = 0;
                }
                else
                {
                    this.m_TodayXinGuGridCheckStatus = 2;
                }
            }
        }

        /// <summary>
        /// Replaces the default header painting for the CheckFlag column: clearing InnerElements
        /// leaves only the header background for DrawObject, then DrawCheckBox paints the box from
        /// the current state. Setting Handled stops the grid from painting over it.
        /// </summary>
        private void GridViewTodayXinGu_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == Const_TodayXinGu_Field_CheckFlag)
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e, this.m_TodayXinGuGridCheckStatus);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns true only when the mouse is over the header of the column named by fieldName,
        /// and then writes one value into every row. Status 0 writes 1, status 1 writes 0, and any
        /// other status writes 2. A row whose bound item has CheckFlag 2 always gets 2. That lookup
        /// goes through the today grid's view and binding list, not the gridView argument, and its
        /// errors are swallowed, leaving the computed value. Returns false for a null view or a
        /// click elsewhere.
        /// </summary>
        public bool ClickGridCheckBox(GridView gridView, string fieldName, int currentStatus)
        {
            bool flag = false;
            if (gridView != null)
            {
                // Posts any open edit first, so an active editor does not overwrite the values
                // written below. Sorting is cleared on a header hit, so rows are not reordered
                // while the loop walks them by handle.
                gridView.PostEditor();
                // Click carries no location, so the current mouse position is converted into the
                // grid's client coordinates.
                GridHitInfo hInfo = gridView.CalcHitInfo(((Control)gridView.GridControl).PointToClient(Control.MousePosition));
                if (hInfo.InColumn && hInfo.Column != null && hInfo.Column.FieldName == fieldName)
                {
                    gridView.ClearSorting();
                    for (int i = 0; i < ((BaseView)gridView).RowCount; i++)
                    {
                        int num = 2;
                        if (currentStatus == 0)
                        {
                            num = 1;
                        }
                        else if (currentStatus == 1)
                        {
                            num = 0;
                        }
                        try
                        {
                            int dataSourceIndex = this.gridViewTodayXinGu.GetDataSourceRowIndex(i);
                            var sortedDataSrc = this.todayXinGuDataBindingSource.DataSource as List<TodayXinGuData>;
                            if (dataSourceIndex >= 0)
                            {
                                // Locked rows are written back as 2 in this loop, so select-all
                                // cannot tick a row that has no quota.
                                if (sortedDataSrc[dataSourceIndex].CheckFlag == 2)
                                {
                                    num = 2;
                                }
                            }
                        }
                        catch { }
                        // i serves as the row handle for both the lookup above and this write.
                        gridView.SetRowCellValue(i, fieldName, num);
                    }
                    return true;
                }
            }
            return flag;
        }
        /// <summary>
        /// Index 4 is the fifth page added in the designer, the "my" page. Entering it re-queries
        /// whichever sub page is already selected, because that sub tab's own change event does not
        /// fire.
        /// </summary>
        private void XinGuTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            if (this.XinGuTabPanel.SelectedPageIndex == 4)
            {
                this.MyIPOTabPanel_SelectedPageIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Each sub page refreshes its own data when it is selected: 0 queries assignment numbers,
        /// 1 queries match results and 2 reloads orders. Other indexes do nothing. It calls the
        /// presenter directly, so it relies on Load having created it.
        /// </summary>
        private void MyIPOTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            switch (this.myIPOTabPanel.SelectedPageIndex)
            {
                case 0:
                    this.presenter.QueryIPONumberResult(true);
                    return;
                case 1:
                    this.presenter.QueryIPOMatchNumberResult(true);
                    break;
                case 2:
                    this.presenter.ReLoadIPOOrders(true);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Collects the bound items of rows whose IsChecked cell is true, then sends one
        /// ShenGouXinGu per item and moves to the order view.
        /// </summary>
        private void XinGuShenGouBtn_MouseClick(object sender, MouseEventArgs e)
        {
            List<TodayXinGuData> canXinguSrc = new List<TodayXinGuData>();

            for (int i = 0; i < this.gridViewTodayXinGu.RowCount; i++)
            {
                try
                {
                    // The cast throws when the cell holds no bool; the catch then skips that row.
                    if ((bool)this.gridViewTodayXinGu.GetRowCellValue(i, "IsChecked"))
                    {
                        int dataSourceIndex = this.gridViewTodayXinGu.GetDataSourceRowIndex(i);
                        // Indexing by data-source index returns the right item even when the view
                        // is sorted.
                        TodayXinGuData item = this.todayXinGuDataBindingSource[dataSourceIndex] as TodayXinGuData;
                        canXinguSrc.Add(item);
                    }
                }
                catch { }
            }

            // With nothing checked, the user gets a message box and no request is sent.
            if (canXinguSrc.Count <= 0)
            {
                MessageBox.Show("未选中新股");
                return;
            }

            foreach (TodayXinGuData canxingu in canXinguSrc)
            {
                // Maps the exchangeId string to the exchange char through the ToraExchangeId
                // translation table.
                char exchange = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", canxingu.exchangeId);

                double price = 0;
                // price is stored as a string; if it fails to parse, 0 is sent.
                double.TryParse(canxingu.price, out price);

                // qtyUpperLimit was already capped by the account quota in InitIpoQuota, and the
                // row's investor, shareholder and node IDs pick the account.
                this.presenter.ShenGouXinGu(canxingu.purchaseId, exchange, canxingu.qtyUpperLimit, price, canxingu.InverstorId, canxingu.ShareHolderId, true, canxingu.ServerId);
            }

            // Moves to the order sub page of the "my" page. Each index change runs its page
            // handler, so orders are reloaded when the index actually changes.
            this.XinGuTabPanel.SelectedPageIndex = 4;
            this.myIPOTabPanel.SelectedPageIndex = 2;
        }

        /// <summary>
        /// Right-aligns every header and cell in all seven grid views before the shared grid
        /// styling runs, then colors the button with the application's market-up color and white
        /// text.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            GridView[] gridViewList = new GridView[] {
                gridViewTodayXinGu, gridViewFutureXinGu, gridViewUnListedXinGu, gridViewListedXinGu, gridViewNumberResult, gridViewMatchNumberResult, gridViewIPOOrder
            };

            foreach (GridView gridView in gridViewList)
            {
                foreach (GridColumn col in gridView.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                XtraGridHelper.InitAppGridViewGUI(gridView);
            }

            this.xinGuShenGouBtn.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.xinGuShenGouBtn.ForeColor = Color.White;
        }

        /// <summary>
        /// Restores each grid's saved layout from its XML path and registers DumpGridLayout in the
        /// shared save list, so the same paths are written back when layouts are saved.
        /// </summary>
        private void LoadGridLayout()
        {
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewTodayXinGu, "layout\\Framework\\CreditStock\\XinGuShenGouToday.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewFutureXinGu, "layout\\Framework\\CreditStock\\XinGuShenGouFuture.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewUnListedXinGu, "layout\\Framework\\CreditStock\\XinGuShenGouUnListed.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewListedXinGu, "layout\\Framework\\CreditStock\\XinGuShenGouListed.xml");

            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewNumberResult, "layout\\Framework\\CreditStock\\XinGuShenGouMyNumberResult.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewMatchNumberResult, "layout\\Framework\\CreditStock\\XinGuShenGouMyMatchNumberResult.xml");
            AppGuiLayoutHandler.LoadGridViewLayout(this.gridViewIPOOrder, "layout\\Framework\\CreditStock\\XinGuShenGouMyIPOOrder.xml");

            AppGuiLayoutHandler.gShouldSaveLayoutGridList.Add(new DlgShouldSaveGridLayout(DumpGridLayout));
        }

        /// <summary>
        /// Writes each grid to the same path LoadGridLayout reads; keep both lists in step when
        /// adding a grid.
        /// </summary>
        private void DumpGridLayout()
        {
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewTodayXinGu, "layout\\Framework\\CreditStock\\XinGuShenGouToday.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewFutureXinGu, "layout\\Framework\\CreditStock\\XinGuShenGouFuture.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewUnListedXinGu, "layout\\Framework\\CreditStock\\XinGuShenGouUnListed.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewListedXinGu, "layout\\Framework\\CreditStock\\XinGuShenGouListed.xml");

            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewNumberResult, "layout\\Framework\\CreditStock\\XinGuShenGouMyNumberResult.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewMatchNumberResult, "layout\\Framework\\CreditStock\\XinGuShenGouMyMatchNumberResult.xml");
            AppGuiLayoutHandler.DumpGridViewLayout(this.gridViewIPOOrder, "layout\\Framework\\CreditStock\\XinGuShenGouMyIPOOrder.xml");
        }

        /// <summary>
        /// Stops the listed-grid timer so no further ticks queue rebinds, then disposes the
        /// presenter created in Load.
        /// </summary>
        private void XinGuShenGouForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.mRefreshListedXinGuGridTimer.Enabled = false;

            this.presenter.Dispose();
        }

        private void XinGuShenGouForm_Load(object sender, EventArgs e)
        {
            // The presenter must exist before RunLoad, which returns early without it.
            this.presenter = new XinGuShenGouPresenter(this, false);
            // 3 * 1000 ms gives a 3-second interval; AutoReset keeps it firing until FormClosing
            // disables it.
            this.mRefreshListedXinGuGridTimer = new System.Timers.Timer(3 * 1000);
            this.mRefreshListedXinGuGridTimer.Elapsed += MRefreshListedXinGuGridTimer_Elapsed;
            this.mRefreshListedXinGuGridTimer.AutoReset = true;
            this.mRefreshListedXinGuGridTimer.Enabled = true;

            // This is the same pair of calls the node-change handler runs.
            RunLoad();
            SetNodeColVisible();
        }

        /// <summary>
        /// Every merge cache is cleared before new requests go out, because the Update methods
        /// merge by key. Without this, rows from the previous node would stay beside the new ones.
        /// The order grid is emptied at once and the today grid is refreshed; the other grids
        /// change when their data arrives.
        /// </summary>
        private void RunLoad()
        {
            // A node change that arrives before Load finds no presenter, so nothing is cleared or
            // requested.
            if (this.presenter == null)
            {
                return;
            }
            IpoQuoDataSrc.Clear();
            mYXinguSrc.Clear();
            // When InitIpoQuota bound last, mYXinguSrc is the bound list itself, so clearing it
            // and resetting empties the today grid at once.
            this.todayXinGuDataBindingSource.ResetBindings(false);
            this.mTodayXinguSrc.Clear();
            this.mListedXinGuSrc.Clear();
            this.mIPOOrderSrc.Clear();
            this.appCreditOrderDataBindingSource.DataSource = null;

            // The today request leads on to the quota requests through UpdateTodayXinGu; the other
            // four requests fill their grids independently.
            this.presenter.GetTodayXinGuData(true);
            this.presenter.GetFutureXinGuData(true);
            this.presenter.GetUnListedXinGuData(true);
            this.presenter.GetListedXinGuData(true);
            this.presenter.GetMyIPOOrder();
        }

        /// <summary>
        /// A System.Timers tick runs off the UI thread, so the rebind is queued with BeginInvoke.
        /// The flag is cleared before queuing, so a price that arrives meanwhile sets it again and
        /// the next tick rebinds once more.
        /// </summary>
        private void MRefreshListedXinGuGridTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (this.bHasListedXinGuSrcUpdated)
            {
                this.bHasListedXinGuSrcUpdated = false;
                this.BeginInvoke((EventHandler)((a, b) =>
                {
                    // A fresh list built from the dictionary values, so prices changed in place
                    // show up after ResetBindings.
                    this.listedXinGuDataBindingSource.DataSource = this.mListedXinGuSrc.Values.ToList();
                    this.listedXinGuDataBindingSource.ResetBindings(false);
                }));
            }
        }

        /// <summary>
        /// Closing runs FormClosing, which stops the timer and disposes the presenter.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            this.Close();
        }

        /// <summary>
        /// Merges by purchaseId on the UI thread, then asks for all quotas. The today grid is
        /// rebound only when a quota callback arrives, so a batch on its own shows nothing new. An
        /// empty batch still triggers the quota request.
        /// </summary>
        public void UpdateTodayXinGu(List<TodayXinGuData> data)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                foreach (var item in data)
                {
                    this.mTodayXinguSrc[item.purchaseId] = item;
                }

                this.presenter.GetIpoAllQuota(true);
            }));

        }

        /// <summary>
        /// Binds each batch as it comes, with no merge, so an empty batch empties the grid.
        /// </summary>
        public void UpdateFutureXinGu(List<FutureXinGuData> data)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                this.futureXinGuDataBindingSource.DataSource = data;
                this.futureXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Binds each batch as it comes, with no merge, so an empty batch empties the grid.
        /// </summary>
        public void UpdateUnListedXinGu(List<UnListedXinGuData> data)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                this.unListedXinGuDataBindingSource.DataSource = data;
                this.unListedXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Merges by sysCode, so repeated batches update rows; entries missing from a later batch
        /// stay until RunLoad clears the cache.
        /// </summary>
        public void UpdateListedXinGu(List<ListedXinGuData> data)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                foreach (var item in data)
                {
                    this.mListedXinGuSrc[item.sysCode] = item;
                }

                this.listedXinGuDataBindingSource.DataSource = this.mListedXinGuSrc.Values.ToList();
                this.listedXinGuDataBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Does no marshalling: it only patches the cached item and sets the dirty flag, and the
        /// timer does the rebind. Prices for codes not in the cache are ignored. CalcUnitProfit is
        /// called so the profit column follows the new last price.
        /// </summary>
        public void UpdateListedXinGuMarket(AppMarketData data)
        {
            if (this.mListedXinGuSrc.TryGetValue(data.WebSecurityId, out ListedXinGuData listedXinGu))
            {
                listedXinGu.lastPrice = data.LastPrice;
                listedXinGu.CalcUnitProfit();
                this.bHasListedXinGuSrcUpdated = true;  //用定时器定时刷新
            }
        }

        /// <summary>
        /// Applies one quota record to copies of the shared, unexpanded offerings; null is ignored.
        /// Whichever of this method and UpdateIpoAllQuota rebinds last decides whether the grid
        /// shows shared rows or per-account rows.
        /// </summary>
        public void UpdateIpoQuota(AppIpoQuotaData data)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                if (data != null)
                {
                    mIpoQuota = data;

                    // Raises CheckFlag to 2 when the matching board has no quota. The loop works
                    // on copies, so the shared entries in mTodayXinguSrc stay unlocked.
                    var quotaSrc = this.mTodayXinguSrc.Values.Select(x => x.Clone()).ToList();
                    foreach (var item in quotaSrc)
                    {
                        // SSE items of type 3 test the KC quota and other SSE items test the SH
                        // quota; SZSE items test the SZ quota. Items on any other exchange keep
                        // the CheckFlag they were cloned with.
                        if (item.exchangeId == "SSE")
                        {
                            if (item.type == 3)
                            {
                                if (mIpoQuota.KCMaxVolume <= 0)
                                {
                                    item.CheckFlag = 2;
                                }
                            }
                            else
                            {
                                if (mIpoQuota.SHMaxVolume <= 0)
                                {
                                    item.CheckFlag = 2;
                                }
                            }
                        }
                        else if (item.exchangeId == "SZSE")
                        {
                            if (mIpoQuota.SZMaxVolume <= 0)
                            {
                                item.CheckFlag = 2;
                            }
                        }
                    }

                    // Iterates the same copies; they are changed in place, not replaced.
                    foreach (var item in quotaSrc)
                    {
                        // Items of the new-bond class are marked available and checked whatever
                        // the quota, even when the first loop set their CheckFlag to 2.
                        if (item.DispAssetClass == "新债")
                        {
                            item.Right = "可申购";
                            item.IsChecked = true;
                        }
                        else if (item.type == 1)
                        {
                            // Type 1 tests SH or SZ by exchange, types 2 and 4 are handled only on
                            // SZSE, and type 3 only on SSE with the KC quota. Other type and
                            // exchange pairs keep Right and IsChecked from the clone.
                            if (item.exchangeId == "SSE")
                            {
                                if (mIpoQuota.SHMaxVolume > 0)
                                {
                                    item.Right = "可申购";
                                    item.IsChecked = true;
                                }
                                else
                                {
                                    item.Right = "没有申购额度";
                                    item.IsChecked = false;
                                }
                            }
                            else if (item.exchangeId == "SZSE")
                            {
                                if (mIpoQuota.SZMaxVolume > 0)
                                {
                                    item.Right = "可申购";
                                    item.IsChecked = true;
                                }
                                else
                                {
                                    item.Right = "没有申购额度";
                                    item.IsChecked = false;
                                }
                            }
                        }
                        else if (item.type == 2)
                        {
                            if (item.exchangeId == "SZSE")
                            {
                                if (mIpoQuota.SZMaxVolume > 0)
                                {
                                    item.Right = "可申购";
                                    item.IsChecked = true;
                                }
                                else
                                {
                                    item.Right = "没有申购额度";
                                    item.IsChecked = false;
                                }
                            }
                        }
                        else if (item.type == 3)
                        {
                            if (item.exchangeId == "SSE")
                            {
                                if (mIpoQuota.KCMaxVolume > 0)
                                {
                                    item.Right = "可申购";
                                    item.IsChecked = true;
                                }
                                else
                                {
                                    item.Right = "没有申购额度";
                                    item.IsChecked = false;
                                }
                            }
                        }
                        else if (item.type == 4)
                        {
                            if (item.exchangeId == "SZSE")
                            {
                                if (mIpoQuota.SZMaxVolume > 0)
                                {
                                    item.Right = "可申购";
                                    item.IsChecked = true;
                                }
                                else
                                {
                                    item.Right = "没有申购额度";
                                    item.IsChecked = false;
                                }
                            }
                        }
                    }
                    // These copies keep the shared account IDs and qtyUpperLimit, unlike the rows
                    // InitIpoQuota builds.
                    this.todayXinGuDataBindingSource.DataSource = quotaSrc;
                    this.todayXinGuDataBindingSource.ResetBindings(false);
                }
            }));
        }
        //===========================gui handle============================================
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a credit logout closes the form.
            if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                this.DisposeGuiDataSource();
                this.Close();
            }
        }
       
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0 && "没有申购额度" == view.GetRowCellDisplayText(e.RowHandle, view.Columns["Right"]))
            {
                e.Appearance.BackColor = Color.FromArgb(150, Color.Gray);
                e.Appearance.BackColor2 = Color.Gray;
            }
        }

        /// <summary>
        /// Tints only the Right cell red at alpha 150. It matches the display text, so it must
        /// equal the no-quota text written in InitIpoQuota and UpdateIpoQuota.
        /// </summary>
        private void gvProduct_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "Right" && "没有申购额度" == view.GetRowCellDisplayText(e.RowHandle, view.Columns["Right"]) )
            {
                e.Appearance.BackColor = Color.FromArgb(150, Color.Red);
                e.Appearance.BackColor2 = Color.FromArgb(150, Color.Red);
            }
        }

        /// <summary>
        /// Merges orders by PrmKey on the UI thread and fills SecurityName from today's offering
        /// when SecurityID equals a purchaseId. Any exception, including the one raised when the
        /// argument is not a List&lt;AppCreditOrderData&gt;, is swallowed and the grid stays as it
        /// was.
        /// </summary>
        public void UpdateIPOOrders(object pObject)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                try
                {
                    var orders = pObject as List<AppCreditOrderData>;
                    foreach (var order in orders)
                    {
                        if (mTodayXinguSrc.TryGetValue(order.SecurityID, out TodayXinGuData xinGuData))
                        {
                            order.SecurityName = xinGuData.name;
                        }
                        this.mIPOOrderSrc[order.PrmKey] = order;
                    }
                    this.appCreditOrderDataBindingSource.DataSource = this.mIPOOrderSrc.Values.ToList();
                    this.appCreditOrderDataBindingSource.ResetBindings(false);
                }
                catch { }
            }));
        }
        /// <summary>
        /// Replaces the bound list with each batch; no merge.
        /// </summary>
        public void UpdateIPONumberResults(List<AppIPONumberResult> data)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                this.appIPONumberResultBindingSource.DataSource = data;
                this.appIPONumberResultBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Replaces the bound list with each batch; no merge.
        /// </summary>
        public void UpdateIPOMatchNumberResults(List<AppIPOMatchNumberResult> data)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                this.appIPOMatchNumberResultBindingSource.DataSource = data;
                this.appIPOMatchNumberResultBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Shows the toast over the form's Bounds, then brings the form to the front.
        /// </summary>
        public void ShowToast(string msg)
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                Framework.CommonPart.Toast.Show(msg, Bounds);
                this.BringToFront();
            }));
        }

        /// <summary>
        /// A null batch is ignored. IpoQuoDataSrc receives a copy of the records, while the quota
        /// binding source gets the list itself; InitIpoQuota then rebuilds the today grid from
        /// them.
        /// </summary>
        public void UpdateIpoAllQuota(List<AppIpoQuotaData> data)
        {
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                if (data != null)
                {
                    IpoQuoDataSrc.Clear();
                    IpoQuoDataSrc.AddRange(data);

                    this.appIPOQuotoBindingSource.DataSource = data;
                    this.appIPOQuotoBindingSource.ResetBindings(false);
                    InitIpoQuota();
                }
            }));
        }

        /// <summary>
        /// Builds the today grid from the cached offerings and the credit shareholders. Each
        /// offering becomes one row per shareholder whose ExchangeID equals the offering's
        /// translated exchange char, so an offering with no matching shareholder shows no row. Each
        /// row then takes the quota record with the same investor and shareholder IDs. When no
        /// record exists a zero quota is used, which locks the row and caps its volume at 0.
        /// </summary>
        private void InitIpoQuota()
        {
            // 多结点
            var lstHold = LoginAccountManager.Default.GetCreditShareHolderItem();
            List<TodayXinGuData> lstNewTodaySrc = new List<TodayXinGuData>();
            foreach (var item in mTodayXinguSrc.Values)
            {
                foreach (var hold in lstHold)
                {
                    if (hold.ExchangeID == EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.exchangeId))
                    {
                        // The clone keeps the shared entry in mTodayXinguSrc free of account IDs,
                        // so it can be expanded again on the next quota batch.
                        TodayXinGuData data = item.Clone();
                        data.InverstorId = hold.InvestorID;
                        data.ShareHolderId = hold.ShareholderID;
                        data.ServerId = hold.NodeID;
                        lstNewTodaySrc.Add(data);
                    }
                }
            }

            foreach (var xingu in lstNewTodaySrc)
            {
                // Both IDs must match; a shareholder with no record falls back to the zero quota
                // below.
                var ipoQuo = IpoQuoDataSrc.Find(x => x.InverstorId == xingu.InverstorId && x.ShareHolderId == xingu.ShareHolderId);
                if (ipoQuo == null)
                {
                    ipoQuo = new AppIpoQuotaData();
                    ipoQuo.SHMaxVolume = 0;
                    ipoQuo.SZMaxVolume = 0;
                    ipoQuo.KCMaxVolume = 0;
                }

                // Locks with CheckFlag 2 by the same board rules as UpdateIpoQuota, but against
                // this account's own quota.
                if (xingu.exchangeId == "SSE")
                {
                    if (xingu.type == 3)
                    {
                        if (ipoQuo.KCMaxVolume <= 0)
                        {
                            xingu.CheckFlag = 2;
                        }
                    }
                    else
                    {
                        if (ipoQuo.SHMaxVolume <= 0)
                        {
                            xingu.CheckFlag = 2;
                        }
                    }
                }
                else if (xingu.exchangeId == "SZSE")
                {
                    if (ipoQuo.SZMaxVolume <= 0)
                    {
                        xingu.CheckFlag = 2;
                    }
                }


                // AssetClassFlag 1 rows are marked available and checked without the quota test,
                // the volume cap or SGRightView.
                if (xingu.AssetClassFlag == 1)
                {
                    xingu.Right = "可申购";
                    xingu.IsChecked = true;
                }
                else if (xingu.type == 1)
                {
                    if (xingu.exchangeId == "SSE")
                    {
                        if (ipoQuo.SHMaxVolume > 0)   //沪市
                        {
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
                        // Caps the volume at the account quota cast to int. Example: a quota of
                        // 5000 and a limit of 10000 give 5000; a quota of 0 gives 0; a limit of
                        // 3000 under a quota of 5000 stays 3000.
                        xingu.qtyUpperLimit = Math.Min((int)ipoQuo.SHMaxVolume, xingu.qtyUpperLimit);
                    }
                    else if (xingu.exchangeId == "SZSE")
                    {
                        if (ipoQuo.SZMaxVolume > 0)   //深市
                        {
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
                        xingu.qtyUpperLimit = Math.Min((int)ipoQuo.SZMaxVolume, xingu.qtyUpperLimit);
                    }
                }
                else if (xingu.type == 2)
                {
                    if (xingu.exchangeId == "SZSE")
                    {
                        if (ipoQuo.SZMaxVolume > 0)   //深市
                        {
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
                        xingu.qtyUpperLimit = Math.Min((int)ipoQuo.SZMaxVolume, xingu.qtyUpperLimit);
                    }
                }
                else if (xingu.type == 3)
                {
                    if (xingu.exchangeId == "SSE")
                    {
                        if (ipoQuo.KCMaxVolume > 0)
                        {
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
                        xingu.qtyUpperLimit = Math.Min((int)ipoQuo.KCMaxVolume, xingu.qtyUpperLimit);
                    }
                }
                else if (xingu.type == 4)
                {
                    if (xingu.exchangeId == "SZSE")
                    {
                        if (ipoQuo.SZMaxVolume > 0)
                        {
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
                        xingu.qtyUpperLimit = Math.Min((int)ipoQuo.SZMaxVolume, xingu.qtyUpperLimit);
                    }
                }
            }
            // mYXinguSrc and the data source share this list, which lets RunLoad's Clear empty the
            // grid.
            mYXinguSrc = lstNewTodaySrc;
            this.todayXinGuDataBindingSource.DataSource = lstNewTodaySrc;
            this.todayXinGuDataBindingSource.ResetBindings(false);
        }

        public void UpdateSmartIPOOrderStatus(bool registered)
        {

        }

        /// <summary>
        /// In multi-node mode it shows the ServerId column in all four grids. Grids whose handles
        /// are not yet created, because their pages have not been shown, are initialised first so
        /// that VisibleIndex takes effect. Indexes 5, 6 and 8 put the node column after the other
        /// columns. In single-node mode all four columns are hidden.
        /// </summary>
        private void SetNodeColVisible()
        {
            if (Global.IsCRTMultiNode)
            {
                this.gridColumn2.Visible = true;
                if (!this.gridNumberResult.IsHandleCreated)
                {
                    this.gridNumberResult.ForceInitialize();
                }

                this.gridColumn3.Visible = true;
                this.gridColumn3.VisibleIndex = 5;
                if (!this.gridMatchNumberResult.IsHandleCreated)
                {
                    this.gridMatchNumberResult.ForceInitialize();
                }
                this.gridColumn4.Visible = true;
                this.gridColumn4.VisibleIndex = 6;

                if (!this.gridIPOOrder.IsHandleCreated)
                {
                    this.gridIPOOrder.ForceInitialize();
                }
                this.gridColumn5.Visible = true;
                this.gridColumn5.VisibleIndex = 8;
            }
            else
            {
                this.gridColumn2.Visible = false;
                this.gridColumn3.Visible = false;
                this.gridColumn4.Visible = false;
                this.gridColumn5.Visible = false;
            }
        }
    }
}
