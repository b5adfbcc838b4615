/*
 * Runs the new-share subscription window: it asks the presenter for today's, upcoming, unlisted
 * and listed offerings and the user's own IPO records, and the presenter answers through the
 * Update methods, which marshal onto the UI thread and rebind one BindingSource each. Today's
 * offerings go through two steps. UpdateTodayXinGu caches them and requests quotas, then
 * UpdateIpoAllQuota and InitIpoQuota expand each offering into one row per matching shareholder
 * account, capped and locked by that account's quota. The one-click button sends every ticked row
 * to the presenter as a subscription. Listed-share price ticks change cached rows in place, and a
 * 3-second timer rebinds that grid only when a tick has arrived. Logout or a node change for the
 * stock account closes the form or reloads everything.
 */
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.LoginV2;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public partial class XinGuShenGouForm : DevExpress.XtraEditors.XtraForm, IXinGuShenGouView<XinGuShenGouPresenter>
    {
        /// <summary>
        /// Last single quota pushed through UpdateIpoQuota; it is applied to every offering without
        /// regard to account.
        /// </summary>
        AppIpoQuotaData mIpoQuota = null;
        /// <summary>
        /// Per-account quotas from the latest UpdateIpoAllQuota call; InitIpoQuota searches it by
        /// investor and shareholder id.
        /// </summary>
        List<AppIpoQuotaData> IpoQuoDataSrc = new List<AppIpoQuotaData>();
        public XinGuShenGouPresenter presenter { get; set; }
        /// <summary>
        /// The per-account rows last built by InitIpoQuota, kept beside the grid's own data source.
        /// </summary>
        List<TodayXinGuData> mYXinguSrc = new List<TodayXinGuData>();
        /// <summary>
        /// Today's offerings keyed by purchaseId, so a later push with the same id replaces the
        /// earlier entry. UpdateIPOOrders also looks up order names here by SecurityID.
        /// </summary>
        Dictionary<string, TodayXinGuData> mTodayXinguSrc = new Dictionary<string, TodayXinGuData>();
        /// <summary>
        /// Listed offerings keyed by sysCode. Price ticks change these objects in place and the
        /// timer rebinds the grid from the dictionary values.
        /// </summary>
        Dictionary<string, ListedXinGuData> mListedXinGuSrc = new Dictionary<string, ListedXinGuData>();
        /// <summary>
        /// IPO orders keyed by PrmKey, so a repeated push for the same order updates its row
        /// instead of adding a second one.
        /// </summary>
        Dictionary<string, AppToraOrderData> mIPOOrderSrc = new Dictionary<string, AppToraOrderData>();
        /// <summary>
        /// Dirty flag: UpdateListedXinGuMarket sets it and the timer clears it, so a burst of ticks
        /// leads to at most one rebind per timer period.
        /// </summary>
        bool bHasListedXinGuSrcUpdated = false;
        /// <summary>
        /// Created and started in Load, stopped in FormClosing.
        /// </summary>
        System.Timers.Timer mRefreshListedXinGuGridTimer = null;
        /// <summary>
        /// Field name that the header check-box painting and the header click handling compare
        /// columns against.
        /// </summary>
        private const string Const_TodayXinGu_Field_CheckFlag = "CheckFlag";
        /// <summary>
        /// It holds DefaultBoolean values cast to int. Each header toggle flips it between False
        /// and True, and any other value is replaced by 2. It starts at False, so the first toggle
        /// writes True to every row.
        /// </summary>
        private int m_TodayXinGuGridCheckStatus = 1;//0:全不选 1:全选 2:不可选
        DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit mVsbEditor = null;//可见的checkedit
        DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit mInVsbEditor = null;//不可见的checkedit
        /// <summary>
        /// InitializeComponent must run first because InitGui and the clones below work on the
        /// designer-created controls.
        /// </summary>
        public XinGuShenGouForm()
        {
            InitializeComponent();
            InitGui();
            // Records the designer size, which is available only after InitializeComponent has set
            // ClientSize.
            CommonControlStyleManage.SetFormSizConst(this, this.Size);



            // Makes two copies of the designer check editor and marks the second one read-only.
            // The copies are detached from the grid's repository.
            mVsbEditor = this.repositoryItemCheckEdit1.Clone() as DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit;
            mInVsbEditor = this.repositoryItemCheckEdit1.Clone() as DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit;
            mInVsbEditor.ReadOnly = true;

            gridViewTodayXinGu.CustomRowCellEdit += GridViewBondLiveOrder_CustomRowCellEdit;
            gridViewTodayXinGu.CustomDrawColumnHeader += GridViewTodayXinGu_CustomDrawColumnHeader;
            gridViewTodayXinGu.Click += GridViewTodayXinGu_Click;
            xinGuShenGouBtn.MouseClick += XinGuShenGouBtn_MouseClick;
            gridViewTodayXinGu.RowCellStyle += gvProduct_RowCellStyle;
            XinGuTabPanel.SelectedPageIndexChanged += XinGuTabPanel_SelectedPageIndexChanged;
            myIPOTabPanel.SelectedPageIndexChanged += MyIPOTabPanel_SelectedPageIndexChanged;

            // These are subscriptions to a shared handler that outlives the form, so FormClosing
            // removes both of them again.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;


            // The presenter and the refresh timer are created in Load, not here. Anything that
            // uses them, such as RunLoad or the tab handlers, needs Load to have run first.
            this.Load += XinGuShenGouForm_Load;
            this.FormClosing += XinGuShenGouForm_FormClosing;
        }

        /// <summary>
        /// Reloads all grids when the stock account switches node. Events for other asset types are
        /// ignored.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Stock)
                return;

            // RunLoad touches binding sources, so the reload is handed to the helper to run
            // through the form instead of on the raising thread.
            MethodInvoker a = () =>
            {
                RunLoad();
            };

            XtraGridHelper.UpdateGuiByInvoker(this, a);
        }

        private void GridViewBondLiveOrder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
        }

        /// <summary>
        /// When the stock account logs out, the window closes; DisposeGuiDataSource itself ends in
        /// Close.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                DisposeGuiDataSource();

                this.Close();
            }
        }

        /// <summary>
        /// Updates the select-all status after a click on the grid. The status changes only when
        /// ClickGridCheckBox reports that the click hit the check-flag header and rewrote the rows.
        /// </summary>
        private void GridViewTodayXinGu_Click(object sender, EventArgs e)
        {
            if (ClickGridCheckBox(gridViewTodayXinGu, Const_TodayXinGu_Field_CheckFlag, m_TodayXinGuGridCheckStatus))
            {
                // The status toggles between DefaultBoolean.False and True on each header click,
                // so the header drawing and the next click both see the value that was just
                // written.
                if (m_TodayXinGuGridCheckStatus == (int)DevExpress.Utils.DefaultBoolean.False)
                {
                    m_TodayXinGuGridCheckStatus = (int)DevExpress.Utils.DefaultBoolean.True;
                }
                else if (m_TodayXinGuGridCheckStatus == (int)DevExpress.Utils.DefaultBoolean.True)
                {
                    m_TodayXinGuGridCheckStatus = (int)DevExpress.Utils.DefaultBoolean.False;
                }
                else
                {
                    m_TodayXinGuGridCheckStatus = 2;
                }
            }
        }

        /// <summary>
        /// Custom-paints the header of the check-flag column so that it shows a check box for the
        /// current select-all status instead of a caption.
        /// </summary>
        private void GridViewTodayXinGu_CustomDrawColumnHeader(object sender,
            DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == Const_TodayXinGu_Field_CheckFlag)
            {
                // Clears the inner elements, such as the sort glyph, so that only the background
                // is painted before the check box is drawn on top.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e, m_TodayXinGuGridCheckStatus);
                // Marking the event handled stops the grid from painting its default header over
                // the custom one.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies select-all or clear-all to every row when the click falls on the header of the
        /// named column, and returns true in that case. Any other click returns false and changes
        /// nothing. Despite the gridView parameter, the lock check always reads the today grid and
        /// its binding source.
        /// </summary>
        public bool ClickGridCheckBox(DevExpress.XtraGrid.Views.Grid.GridView gridView,
            string fieldName, int currentStatus)
        {
            var result = false;
            if (gridView != null)
            {
                // Commits any open cell editor first, so its pending value cannot overwrite the
                // values written below.
                gridView.PostEditor();
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;
                // The click event carries no position, so the current mouse position is converted
                // to grid coordinates and hit-tested. hi.InColumn is true only on a column header,
                // not on a data cell.
                var pt = gridView.GridControl.PointToClient(Control.MousePosition);
                hi = gridView.CalcHitInfo(pt);
                // Sorting is cleared before the loop so that rows keep their positions while
                // values are written into them by row handle.
                if (hi.InColumn && hi.Column != null && hi.Column.FieldName == fieldName)
                {
                    gridView.ClearSorting();
                    for (var i = 0; i < gridView.RowCount; i++)
                    {
                        // The target is the opposite of the current status: False becomes True and
                        // True becomes False. Any other status leaves the target at Default, which
                        // writes Default to every row.
                        int newStatus = (int)DevExpress.Utils.DefaultBoolean.Default;
                        if (currentStatus == (int)DevExpress.Utils.DefaultBoolean.False)//如果当前全不选中则本次任务选中
                        {
                            newStatus = (int)DevExpress.Utils.DefaultBoolean.True;
                        }
                        else if (currentStatus == (int)DevExpress.Utils.DefaultBoolean.True)//如果当前全选中则本次任务不选中
                        {
                            newStatus = (int)DevExpress.Utils.DefaultBoolean.False;
                        }

                        try
                        {
                            // Maps the visible row to its index in the bound list. This lets the
                            // locked state be read from the underlying TodayXinGuData.
                            var rowIndex = gridViewTodayXinGu.GetDataSourceRowIndex(i);

                            var dataSrc = todayXinGuDataBindingSource.DataSource as List<TodayXinGuData>;
                            // Rows whose CheckFlag equals DefaultBoolean.Default (2, as set by the
                            // quota code) keep Default, so a row without quota stays locked
                            // through select-all. If the source is not a List<TodayXinGuData> or
                            // the index is bad, the exception is swallowed and the row gets the
                            // toggled value.
                            if (rowIndex >= 0 && dataSrc[rowIndex].CheckFlag == (int)DevExpress.Utils.DefaultBoolean.Default)
                            {
                                newStatus = (int)DevExpress.Utils.DefaultBoolean.Default;
                            }
                        }
                        catch
                        {

                        }
                        // The value is written to the column named by fieldName, which here is the
                        // CheckFlag constant; the SGRightView field bound to the visible check
                        // column is set too for rows that can be ticked.
                        gridView.SetRowCellValue(i, fieldName, newStatus);
                        // SGRightView, which drives the visible box, changes only for rows the
                        // quota logic made tickable. Locked rows keep their -1.
                        var rowData = gridView.GetRow(i) as TodayXinGuData;
                        if (rowData != null && rowData.IsChecked && newStatus != (int)DevExpress.Utils.DefaultBoolean.Default)
                            gridView.SetRowCellValue(i, "SGRightView", newStatus);

                    }
                    // Returning true tells GridViewTodayXinGu_Click to flip the stored select-all
                    // status.
                    return true;
                }
            }
            return result;
        }

        /// <summary>
        /// When the user enters the fifth top-level page, the one holding the user's own IPO tabs,
        /// this refreshes whichever sub-tab is showing.
        /// </summary>
        private void XinGuTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Index 4 is the fifth page in the designer's Pages order, so reordering the pages
            // there changes which tab triggers this.
            if (XinGuTabPanel.SelectedPageIndex == 4)
            {
                MyIPOTabPanel_SelectedPageIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Queries the data for the selected sub-tab. Indices follow the designer order: 0 for the
        /// allotment-number grid, 1 for the winning-lot grid, 2 for the order grid.
        /// </summary>
        private void MyIPOTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            switch (myIPOTabPanel.SelectedPageIndex)
            {
                case 0:
                    presenter.QueryIPONumberResult(false);
                    break;
                case 1:
                    presenter.QueryIPOMatchNumberResult(false);
                    break;
                case 2:
                    presenter.ReLoadIPOOrders(false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends one subscription for every today row whose check value is 0, the designer editor's
        /// ValueChecked.
        /// </summary>
        private void XinGuShenGouBtn_MouseClick(object sender, MouseEventArgs e)
        {
            string loginedUsers = Global.LoginedStockUserId;
            // Without a logged-in stock user, the login dialog opens and the click ends there. The
            // user must press the button again after logging in.
            if (string.IsNullOrEmpty(loginedUsers))
            {
                LoginV2Form frm = new LoginV2Form();
                frm.ShowDialog();
                return;
            }
            List<TodayXinGuData> dataSources = new List<TodayXinGuData>();

            for (var i = 0; i < gridViewTodayXinGu.RowCount; i++)
            {
                try
                {
                    // The cast to int throws on a null or non-int cell. The catch then skips that
                    // row, so only rows that read exactly 0 are collected.
                    var status = (int)gridViewTodayXinGu.GetRowCellValue(i, "SGRightView");
                    if (status == 0)
                    {
                        // Reads the item through its data-source index rather than the visible
                        // handle, so that sorting or filtering the grid cannot pick the wrong
                        // offering.
                        var row = gridViewTodayXinGu.GetDataSourceRowIndex(i);
                        var tmp = todayXinGuDataBindingSource[row] as TodayXinGuData;
                        dataSources.Add(tmp);
                    }
                }
                catch
                {

                }
            }

            if (dataSources.Count > 0)
            {
                foreach (TodayXinGuData xingu in dataSources)
                {
                    // Converts the exchange string to the exchange code character that the
                    // presenter expects, through the shared enum translator.
                    var exchange = (char)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", xingu.exchangeId);
                    double price;
                    // The price is held as text. A value such as "12.34" becomes 12.34, while an
                    // empty or non-numeric string leaves price at 0 because the TryParse result is
                    // not checked.
                    double.TryParse(xingu.price, out price);
                    presenter.ShenGouXinGu(xingu.purchaseId, exchange, (int)xingu.qtyUpperLimit, price, xingu.InverstorId, xingu.ShareHolderId, false);
                }

                // Moving to page 4 fires the page handler, which queries the order sub-tab if it
                // is already selected. Setting sub-tab 2 fires its own handler only if it was not
                // selected, so the orders are reloaded once either way.
                XinGuTabPanel.SelectedPageIndex = 4;
                myIPOTabPanel.SelectedPageIndex = 2;
            }
            else
            {
                // This runs when no row reads 0, which includes the case where every row is locked
                // at -1 or unticked.
                MessageBox.Show("未选中新股");
            }
        }

        /// <summary>
        /// Applies the shared form and grid styling and wires the smart-IPO link and the Esc key.
        /// </summary>
        void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            //initial datagridview
            var appFrmGrids = new DevExpress.XtraGrid.Views.Grid.GridView[] { gridViewTodayXinGu,
                gridViewFutureXinGu, gridViewUnListedXinGu, gridViewListedXinGu ,
                gridViewNumberResult ,gridViewMatchNumberResult,gridViewIPOOrder
            };

            // Every column in all seven views is right-aligned. This runs after
            // InitializeComponent and therefore overrides the Near alignment that the designer
            // sets on the name column.
            foreach (var grid in appFrmGrids)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grid.Columns)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }


                XtraGridHelper.InitAppGridViewGUI(grid);
            }

            // Gives the one-click button the shared up colour with white text.
            this.xinGuShenGouBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;
            this.xinGuShenGouBtn.ForeColor = Color.White;

            this.lcSmartIPO.MouseClick += LcSmartIPO_MouseClick;




            // With KeyPreview on, the form sees Esc even while a grid or editor has focus.
            this.KeyPreview = true;
            this.KeyUp += XinGuShenGouForm_KeyUp;

            // Hides the smart-IPO link row when Global.LoginApexSys is set and shows it otherwise.
            if (Global.LoginApexSys)
                this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
                this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        /// <summary>
        /// Raised when the smart-IPO link is clicked. Opening the target window is left to whoever
        /// subscribes.
        /// </summary>
        public event EventHandler SmartIPOOrderFrmClicked;
        private void LcSmartIPO_MouseClick(object sender, MouseEventArgs e)
        {
            SmartIPOOrderFrmClicked?.Invoke(this, e);
        }

        /// <summary>
        /// Esc closes the form, which runs FormClosing.
        /// </summary>
        private void XinGuShenGouForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Removes the shared handler subscriptions so that the closed form is no longer called or
        /// kept alive by them. It then stops the refresh timer and disposes the presenter.
        /// </summary>
        private void XinGuShenGouForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            mRefreshListedXinGuGridTimer.Enabled = false;
            presenter.Dispose();
        }

        /// <summary>
        /// Creates the presenter with this form as its view, starts the listed-share refresh timer,
        /// then loads every grid.
        /// </summary>
        private void XinGuShenGouForm_Load(object sender, EventArgs e)
        {
            presenter = new XinGuShenGouPresenter(this, true);

            // The timer ticks every 3000 ms on a pool thread, with AutoReset on. The elapsed
            // handler therefore posts its work back to the UI thread.
            mRefreshListedXinGuGridTimer = new System.Timers.Timer(3000);
            mRefreshListedXinGuGridTimer.Elapsed += MRefreshListedXinGuGridTimer_Elapsed;
            mRefreshListedXinGuGridTimer.AutoReset = true;
            mRefreshListedXinGuGridTimer.Enabled = true;
            // RunLoad needs the presenter, so it must come after the presenter is created.
            RunLoad();
        }
        /// <summary>
        /// Drops all cached rows and asks the presenter again for every data set. Node changes also
        /// go through here, so data from the previous node cannot merge with the new one.
        /// </summary>
        void RunLoad()
        {
            // The dictionaries merge by key. Without clearing them, rows from an earlier load
            // would remain alongside the fresh results.
            IpoQuoDataSrc.Clear();
            mYXinguSrc.Clear();
            mTodayXinguSrc.Clear();
            mListedXinGuSrc.Clear();
            mIPOOrderSrc.Clear();

            // The order grid is emptied at once because its cache has just been cleared. The other
            // grids keep showing old rows until their Update method replaces them.
            appToraOrderDataBindingSource.DataSource = null;

            // Today's offerings come back through UpdateTodayXinGu, which then asks for quotas.
            // The today grid is filled only once UpdateIpoAllQuota has run.
            presenter.GetTodayXinGuData(false);
            presenter.GetFutureXinGuData(false);
            presenter.GetUnListedXinGuData(false);
            presenter.GetListedXinGuData(false);
            presenter.GetMyIPOOrder();
        }


        /// <summary>
        /// Rebinds the listed-share grid after one or more price ticks have changed cached rows.
        /// Ticks with no change leave the grid alone.
        /// </summary>
        private void MRefreshListedXinGuGridTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (bHasListedXinGuSrcUpdated)
            {
                // The flag is cleared before the rebind is posted. A tick that arrives in between
                // sets it again and is picked up on the next period instead of being lost.
                bHasListedXinGuSrcUpdated = false;
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    // Binds a fresh list of the dictionary values so that the grid re-reads every
                    // row, including values changed in place.
                    listedXinGuDataBindingSource.DataSource = mListedXinGuSrc.Values.ToList();
                    listedXinGuDataBindingSource.ResetBindings(false);
                }));
            }
        }




        /// <summary>
        /// Closes the form; it is public so that outside code can shut the window.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            this.Close();
        }

        /// <summary>
        /// Merges today's offerings into the cache and then requests all quotas. The grid is bound
        /// later, from the per-account rows that InitIpoQuota builds.
        /// </summary>
        public void UpdateTodayXinGu(List<TodayXinGuData> data)
        {
            // BeginInvoke needs a window handle. If it does not exist yet, the pushed data is
            // dropped rather than queued.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    foreach (TodayXinGuData item in data)
                    {
                        // Merges by purchaseId: an offering seen before is replaced and new ones
                        // are added. Entries missing from this push stay in the cache.
                        mTodayXinguSrc[item.purchaseId] = item;
                    }

                    // The quota reply arrives through UpdateIpoAllQuota, which rebuilds the today
                    // grid from this cache.
                    presenter.GetIpoAllQuota(false);

                }));
            }
        }

        void UpdateIpoQuotaByInverstorAndShareHolder()
        {

        }


        /// <summary>
        /// Binds the pushed list directly; each push replaces the whole grid.
        /// </summary>
        public void UpdateFutureXinGu(List<FutureXinGuData> data)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    // The presenter's list object becomes the data source itself, so the grid
                    // shows exactly that push.
                    futureXinGuDataBindingSource.DataSource = data;
                    futureXinGuDataBindingSource.ResetBindings(false);
                }));
            }
        }

        public void UpdateUnListedXinGu(List<UnListedXinGuData> data)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    unListedXinGuDataBindingSource.DataSource = data;
                    unListedXinGuDataBindingSource.ResetBindings(false);
                }));
            }
        }

        /// <summary>
        /// Merges listed offerings by sysCode and rebinds from the merged values. Rows from earlier
        /// pushes in the same load are kept.
        /// </summary>
        public void UpdateListedXinGu(List<ListedXinGuData> data)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    foreach (ListedXinGuData item in data)
                    {
                        // Later items with the same sysCode replace earlier ones.
                        mListedXinGuSrc[item.sysCode] = item;
                    }
                    listedXinGuDataBindingSource.DataSource = mListedXinGuSrc.Values.ToList();
                    listedXinGuDataBindingSource.ResetBindings(false);
                }));
            }
        }

        /// <summary>
        /// Applies one price tick to a cached listed offering in place. The grid shows the change
        /// at the next timer rebind, not at once.
        /// </summary>
        public void UpdateListedXinGuMarket(AppMarketData data)
        {
            ListedXinGuData itemData;
            // The cache is keyed by sysCode but is looked up here by WebSecurityId, so a tick
            // updates a row only when the two values are equal. Ticks for unknown ids are ignored.
            if (mListedXinGuSrc.TryGetValue(data.WebSecurityId, out itemData))
            {
                itemData.lastPrice = data.LastPrice;
                itemData.CalcUnitProfit();
                // Marks the listed grid dirty for MRefreshListedXinGuGridTimer_Elapsed.
                bHasListedXinGuSrcUpdated = true;
            }
        }

        void gridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Right"]);
                if (category == "没有申购额度")
                {
                    e.Appearance.BackColor = Color.FromArgb(150, Color.Gray);
                    e.Appearance.BackColor2 = Color.Gray;
                }
            }
        }
        /// <summary>
        /// Colours only the status column of today's grid. Each cell is styled on its own while it
        /// is painted.
        /// </summary>
        void gvProduct_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Column.FieldName == "Right")
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Right"]);
                // The comparison uses the exact no-quota text that InitIpoQuota and UpdateIpoQuota
                // write into Right. Changing that text in one place but not the other stops the
                // red highlight.
                if (category == "没有申购额度")
                {
                    e.Appearance.BackColor = Color.FromArgb(150, Color.Red);
                    e.Appearance.BackColor2 = Color.FromArgb(150, Color.Red);
                }
            }
        }
        /// <summary>
        /// Receives the quotas of every account, caches them and rebuilds the today grid from them.
        /// A null list leaves the cache and the grid as they are.
        /// </summary>
        public void UpdateIpoAllQuota(List<AppIpoQuotaData> data)
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                if (data != null)
                {
                    // Clears before AddRange so the cache holds only this reply, with no quotas
                    // left over from an earlier account or node.
                    IpoQuoDataSrc.Clear();
                    IpoQuoDataSrc.AddRange(data);
                    appIPOQuotoBindingSource.DataSource = data;
                    appIPOQuotoBindingSource.ResetBindings(false);

                    // Runs on the UI thread inside the posted delegate, so the rebinding it does
                    // at the end is already on the UI thread.
                    InitIpoQuota();
                }
            }));
        }


        /// <summary>
        /// Turns each cached offering into one row per shareholder account on the same exchange and
        /// applies that account's quota. The rows are then bound to the today grid. Example: one
        /// SSE and one SZSE offering, with two SSE accounts and one SZSE account, give three rows.
        /// </summary>
        void InitIpoQuota()
        {
            // The account list comes from the login manager at call time, so rebuilding picks up
            // the accounts currently logged in.
            List<StockShareHolderItem> stockShareItems = LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.Stock);
            List<TodayXinGuData> YKeXingu = new List<TodayXinGuData>();
            foreach (TodayXinGuData tItem in mTodayXinguSrc.Values)
            {
                foreach (StockShareHolderItem sItem in stockShareItems)
                {
                    // An account matches when its exchange character equals the offering's
                    // exchange string translated through the same enum used by the subscribe
                    // button.
                    if (sItem.ExchangeID == (char)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", tItem.exchangeId))
                    {
                        TodayXinGuData xingu = tItem.Clone() as TodayXinGuData;
                        xingu.InverstorId = sItem.InvestorID;
                        xingu.ShareHolderId = sItem.ShareholderID;
                        // Each copy carries the investor, shareholder and node of its account. The
                        // button later sends these with the order, and they select the quota
                        // below.
                        xingu.ServerId = sItem.NodeID;
                        YKeXingu.Add(xingu);
                    }
                }
            }
            foreach (TodayXinGuData xingu in YKeXingu)
            {
                // Quotas are matched on both investor id and shareholder id.
                AppIpoQuotaData IpoData = IpoQuoDataSrc.Find(x => x.InverstorId == xingu.InverstorId && x.ShareHolderId == xingu.ShareHolderId);
                // An account without a quota record is treated as having zero on every board, so
                // its rows below end up locked and marked as having no quota.
                if (IpoData == null)
                {
                    IpoData = new AppIpoQuotaData();
                    IpoData.SHMaxVolume = 0L;
                    IpoData.SZMaxVolume = 0L;
                    IpoData.KCMaxVolume = 0L;
                }
                //无限制新股
                if (xingu.exchangeId == "SSE")
                {
                    // CheckFlag 2 equals DefaultBoolean.Default, which ClickGridCheckBox treats as
                    // locked. Type 3 on SSE is checked against KCMaxVolume and every other SSE
                    // type against SHMaxVolume; SZSE always uses SZMaxVolume.
                    if (xingu.type == 3)
                    {
                        if (IpoData.KCMaxVolume <= 0)
                        {
                            xingu.CheckFlag = 2;
                        }
                    }
                    else
                    {
                        if (IpoData.SHMaxVolume <= 0)
                        {
                            xingu.CheckFlag = 2;
                        }
                    }
                }
                else if (xingu.exchangeId == "SZSE")
                {
                    if (IpoData.SZMaxVolume <= 0)
                    {
                        xingu.CheckFlag = 2;
                    }
                }

                // Rows with AssetClassFlag 1 are marked subscribable without any quota test. Their
                // SGRightView and qtyUpperLimit keep their cloned values.
                if (xingu.AssetClassFlag == 1)
                {
                    xingu.Right = "可申购";
                    xingu.IsChecked = true;
                }
                else
                {
                    // Each type and exchange pair below sets status text, tickability and the box
                    // value together: 0 (ValueChecked) with quota, -1 (ValueUnchecked) without.
                    // Pairs outside these branches keep their cloned values.
                    if (xingu.type == 1)
                    {
                        if (xingu.exchangeId == "SSE")
                        {
                            if (IpoData.SHMaxVolume > 0)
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

                            // Caps the order size at the quota. Example: SHMaxVolume 5000 and
                            // qtyUpperLimit 10000 give 5000; a zero quota gives 0.
                            xingu.qtyUpperLimit = Math.Min((int)IpoData.SHMaxVolume, xingu.qtyUpperLimit);
                        }
                        else if (xingu.exchangeId == "SZSE")
                        {
                            if (IpoData.SZMaxVolume > 0)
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

                            xingu.qtyUpperLimit = Math.Min((int)IpoData.SZMaxVolume, xingu.qtyUpperLimit);
                        }
                    }
                    else if (xingu.type == 2)
                    {
                        if (xingu.exchangeId == "SZSE")
                        {
                            if (IpoData.SZMaxVolume > 0)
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

                            xingu.qtyUpperLimit = Math.Min((int)IpoData.SZMaxVolume, xingu.qtyUpperLimit);
                        }
                    }
                    else if (xingu.type == 3)
                    {
                        if (xingu.exchangeId == "SSE")
                        {
                            if (IpoData.KCMaxVolume > 0)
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

                            xingu.qtyUpperLimit = Math.Min((int)IpoData.KCMaxVolume, xingu.qtyUpperLimit);
                        }
                    }
                    else if (xingu.type == 4)
                    {
                        if (xingu.exchangeId == "SZSE")
                        {
                            if (IpoData.SZMaxVolume > 0)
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

                            xingu.qtyUpperLimit = Math.Min((int)IpoData.SZMaxVolume, xingu.qtyUpperLimit);
                        }
                    }
                }





            }

            // mYXinguSrc is kept as the same row order as the grid's data source; the check box
            // handler resolves the focused row to its bound item.
            mYXinguSrc.Clear();
            mYXinguSrc.AddRange(YKeXingu);

            todayXinGuDataBindingSource.DataSource = YKeXingu;
            todayXinGuDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Applies one quota to copies of every offering in the dictionary without splitting by
        /// account, and binds the copies, which replaces the per-account rows built by
        /// InitIpoQuota.
        /// </summary>
        public void UpdateIpoQuota(AppIpoQuotaData data)
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                if (data != null)
                {
                    mIpoQuota = data;

                    //无限制新股
                    // Copies are marked, so the shared entries in mTodayXinguSrc stay unlocked.
                    var quotaSrc = mTodayXinguSrc.Values.Select(x => x.Clone()).ToList();
                    // Lock pass: marks copies whose board quota is zero or less, so select-all
                    // cannot tick them.
                    foreach (var item in quotaSrc)
                    {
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

                    // Second pass on the same copies; it sets status, tickability and capped size
                    // from the one stored quota.
                    foreach (var itemData in quotaSrc)
                    {
                        if (itemData.AssetClassFlag == 1)
                        {
                            itemData.Right = "可申购";
                            itemData.IsChecked = true;
                        }
                        else
                        {
                            if (itemData.type == 1)
                            {
                                if (itemData.exchangeId == "SSE")
                                {
                                    if (mIpoQuota.SHMaxVolume > 0)
                                    {
                                        itemData.Right = "可申购";
                                        itemData.IsChecked = true;
                                        itemData.SGRightView = 0;
                                        itemData.SGRightView_Init = 0;
                                    }
                                    else
                                    {
                                        itemData.Right = "没有申购额度";
                                        itemData.IsChecked = false;
                                        itemData.SGRightView = -1;
                                        itemData.SGRightView_Init = -1;
                                    }

                                    itemData.qtyUpperLimit = Math.Min((int)mIpoQuota.SHMaxVolume, itemData.qtyUpperLimit);
                                }
                                else if (itemData.exchangeId == "SZSE")
                                {
                                    if (mIpoQuota.SZMaxVolume > 0)
                                    {
                                        itemData.Right = "可申购";
                                        itemData.IsChecked = true;
                                        itemData.SGRightView = 0;
                                        itemData.SGRightView_Init = 0;
                                    }
                                    else
                                    {
                                        itemData.Right = "没有申购额度";
                                        itemData.IsChecked = false;
                                        itemData.SGRightView = -1;
                                        itemData.SGRightView_Init = -1;
                                    }

                                    itemData.qtyUpperLimit = Math.Min((int)mIpoQuota.SZMaxVolume, itemData.qtyUpperLimit);
                                }
                            }
                            else if (itemData.type == 2)
                            {
                                if (itemData.exchangeId == "SZSE")
                                {
                                    if (mIpoQuota.SZMaxVolume > 0)
                                    {
                                        itemData.Right = "可申购";
                                        itemData.IsChecked = true;
                                        itemData.SGRightView = 0;
                                        itemData.SGRightView_Init = 0;
                                    }
                                    else
                                    {
                                        itemData.Right = "没有申购额度";
                                        itemData.IsChecked = false;
                                        itemData.SGRightView = -1;
                                        itemData.SGRightView_Init = -1;
                                    }

                                    itemData.qtyUpperLimit = Math.Min((int)mIpoQuota.SZMaxVolume, itemData.qtyUpperLimit);
                                }
                            }
                            else if (itemData.type == 3)
                            {
                                if (itemData.exchangeId == "SSE")
                                {
                                    if (mIpoQuota.KCMaxVolume > 0)
                                    {
                                        itemData.Right = "可申购";
                                        itemData.IsChecked = true;
                                        itemData.SGRightView = 0;
                                        itemData.SGRightView_Init = 0;
                                    }
                                    else
                                    {
                                        itemData.Right = "没有申购额度";
                                        itemData.IsChecked = false;
                                        itemData.SGRightView = -1;
                                        itemData.SGRightView_Init = -1;
                                    }

                                    itemData.qtyUpperLimit = Math.Min((int)mIpoQuota.KCMaxVolume, itemData.qtyUpperLimit);
                                }
                            }
                            else if (itemData.type == 4)
                            {
                                if (itemData.exchangeId == "SZSE")
                                {
                                    if (mIpoQuota.SZMaxVolume > 0)
                                    {
                                        itemData.Right = "可申购";
                                        itemData.IsChecked = true;
                                        itemData.SGRightView = 0;
                                        itemData.SGRightView_Init = 0;
                                    }
                                    else
                                    {
                                        itemData.Right = "没有申购额度";
                                        itemData.IsChecked = false;
                                        itemData.SGRightView = -1;
                                        itemData.SGRightView_Init = -1;
                                    }

                                    itemData.qtyUpperLimit = Math.Min((int)mIpoQuota.SZMaxVolume, itemData.qtyUpperLimit);
                                }
                            }
                        }

                    }
                    // The copies keep the InverstorId, ShareHolderId and ServerId found on the
                    // dictionary entries, because no account is applied in this method.
                    todayXinGuDataBindingSource.DataSource = quotaSrc;
                    todayXinGuDataBindingSource.ResetBindings(false);
                }
            }));
        }
        /// <summary>
        /// Merges pushed IPO orders into the cache, names them from today's offerings and rebinds
        /// the order grid.
        /// </summary>
        public void UpdateIPOOrders(object pObject)
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                try
                {
                    // If pObject is not a List<AppToraOrderData>, list is null and the foreach
                    // throws. The empty catch then drops the whole update.
                    var list = pObject as List<AppToraOrderData>;
                    foreach (AppToraOrderData item in list)
                    {
                        TodayXinGuData tmpData;
                        // The order's SecurityID is looked up among today's purchaseIds. Orders
                        // with no match keep the name they arrived with.
                        if (mTodayXinguSrc.TryGetValue(item.SecurityID, out tmpData))
                        {
                            item.SecurityName = tmpData.name;
                        }
                        // Keyed by PrmKey, so later status pushes for the same order replace its
                        // row.
                        mIPOOrderSrc[item.PrmKey] = item;
                    }
                    appToraOrderDataBindingSource.DataSource = mIPOOrderSrc.Values.ToList();
                    appToraOrderDataBindingSource.ResetBindings(false);
                }
                catch
                { }
            }));
        }
        /// <summary>
        /// Replaces the allotment-number grid with the pushed list, with no merging.
        /// </summary>
        public void UpdateIPONumberResults(List<AppIPONumberResult> data)
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                appIPONumberResultBindingSource.DataSource = data;
                appIPONumberResultBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Replaces the winning-lot grid with the pushed list, with no merging.
        /// </summary>
        public void UpdateIPOMatchNumberResults(List<AppIPOMatchNumberResult> data)
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                appIPOMatchNumberResultBindingSource.DataSource = data;
                appIPOMatchNumberResultBindingSource.ResetBindings(false);
            }));
        }

        /// <summary>
        /// Switches the smart-IPO link text between the registered and unregistered wording,
        /// through the helper's UI-thread invoker.
        /// </summary>
        public void UpdateSmartIPOOrderStatus(bool registered)
        {
            MethodInvoker OnInvoker = delegate
            {
                if (registered)
                {
                    lcSmartIPO.Text = "已签约智能打新";
                }
                else
                {
                    lcSmartIPO.Text = "不想错过打新？试试智能打新";

                }
            };



            XtraGridHelper.UpdateGuiByInvoker(this, OnInvoker);
        }
        /// <summary>
        /// Shows a presenter message as a toast over the form when the user's trade-response
        /// setting allows it. Success and failure are controlled by separate settings.
        /// </summary>
        public void ShowToast(string msg)
        {
            // A message is treated as a failure only when it contains the failure word. A null
            // message goes down the success path, so "申购失败" uses the failure setting and any other
            // text uses the success one.
            if (msg == null || !msg.Contains("失败"))
            {
                //成功是否提示
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Success)
                {
                    var msg1 = msg;
                    this.BeginInvoke(new EventHandler((a, b) =>
                    {
                        // Bounds is read when the delegate runs on the UI thread, so the toast is
                        // placed over the form where it is at that moment.
                        Toast.Show(msg1, Bounds);
                    }));
                }
            }
            else if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Failed)
            {
                var msg1 = msg;
                this.BeginInvoke(new EventHandler((a, b) =>
                {
                    Toast.Show(msg1, Bounds);
                }));
            }

        }

        /// <summary>
        /// Handles a click on a row's check box by changing SGRightView on the focused row's bound
        /// item. It then rebinds so that the grid repaints from the item instead of keeping the
        /// editor's own value.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            List<TodayXinGuData> targetData = new List<TodayXinGuData>();
            TodayXinGuData selectedData = null;
            int focusRowHandle = gridViewTodayXinGu.FocusedRowHandle;
            // The focused row handle is resolved to its bound item, so sorting or rebinding does not
            // change which offering is toggled, and rows without an item are skipped. Only rows with IsChecked set can
            // toggle between 0 and 1; others are forced back to -1 so a row without quota can
            // never be ticked.
            selectedData = gridViewTodayXinGu.GetRow(focusRowHandle) as TodayXinGuData;
            if (selectedData != null)
            {
                if (selectedData.IsChecked)
                {
                    // Toggles between 0 (the editor's ValueChecked) and 1 (its ValueGrayed).
                    // Example: 0 becomes 1 on one click and 0 again on the next. The button
                    // collects only rows at 0.
                    selectedData.SGRightView = (selectedData.SGRightView == 0) ? 1 : 0;
                }
                else
                {
                    selectedData.SGRightView = -1;//无权限  
                }
                // Copies the current bound items into a new list. Assigning a different list
                // object makes ResetBindings refresh every row.
                targetData.AddRange(todayXinGuDataBindingSource.List.Cast<TodayXinGuData>());

                todayXinGuDataBindingSource.DataSource = targetData;
                todayXinGuDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Rebuilds the today grid from the cached offerings and quotas without asking the
        /// presenter again.
        /// </summary>
        private void cmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitIpoQuota();
        }
    }
}
