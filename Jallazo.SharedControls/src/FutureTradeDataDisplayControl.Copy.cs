/*
 * Shows one futures account's orders, living orders, trades, positions and assets in tabbed grids.
 * Hosts push a single record or a whole list into UpdateDataSource, which routes it by page type
 * into one of four keyed dictionaries guarded by srcLock and raises a dirty flag; living orders
 * also go straight to the inner living-order control. Every 500 ms a WinForms timer takes a
 * snapshot of each dirty store, rebinds its grid and restores the focus and scroll position.
 * InitGui must run first, to build the binding sources and columns, and only then
 * StartUpdateGuiTimer. The Load event and config-change notifications decide whether the asset
 * summary sits above the position grid or on a tab of its own.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common.Mvp;
using System.Drawing;
using Jallazo.Common;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Pipe;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Utility;
using DevExpress.XtraEditors;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// A tabbed panel for one futures account. Data pushed in through UpdateDataSource is kept in
    /// keyed stores and copied into the grids by a UI timer.
    /// </summary>
    public class FutureTradeDataDisplayControl : UserControl
    {
        /// <summary>
        /// Hosts subscribe here for the living-order action buttons, but nothing reaches them until
        /// InitGui has hooked the inner control's event.
        /// </summary>
        public event EventHandler<LivingOrderDisplayActionClickedArgs> OnLivingOrderActionButtonClicked;
        /// <summary>
        /// Raised by the close-all button with a copy of every stored position.
        /// </summary>
        public event EventHandler<FutureCloseAllPositionEventArgs> OnCloseAllPositionClicked;

        /// <summary>
        /// 是否启用委托操作列
        /// </summary>
        public bool EnableLivingOrderActionColumn
        {
            // Forwards to the living-order control; the designer starts it as false.
            set
            {
                livingOrderDisplayControl.EnableLivingOrderActionColumn = value;
            }
        }

        /// <summary>
        /// The four binding sources are created in the Init*Grid methods and stay null until
        /// InitGui runs. UpdGuiTimer_Tick and ClearGui use them without a null check, so both
        /// depend on that call having happened first.
        /// </summary>
        protected System.Windows.Forms.BindingSource bsOrder = null;
        protected System.Windows.Forms.BindingSource bsTrade = null;
        protected System.Windows.Forms.BindingSource bsPosition = null;
        protected System.Windows.Forms.BindingSource bsAsset = null;

        /// <summary>
        /// Set when data arrives and cleared by the timer tick. Any number of updates within one
        /// tick costs one rebind.
        /// </summary>
        protected bool isOrderUpdateNeeded = false;
        /// <summary>
        /// These flags are read and written outside srcLock. The data path only ever sets them, and
        /// the UI timer and ClearGui only ever clear them.
        /// </summary>
        protected bool isTradeUpdateNeeded = false;
        protected bool isPositionUpdateNeeded = false;
        protected bool isAssetUpdateNeeded = false;

        /// <summary>
        /// 委托列表的列
        /// </summary>
        private GridColumn[] orderColumns = null;
        /// <summary>
        /// The column arrays keep the same GridColumn instances that were added to the views, in
        /// the same order as the tuple tables that built them.
        /// </summary>
        private GridColumn[] tradeColumns = null;
        private GridColumn[] positionColumns = null;
        private GridColumn[] assetColumns = null;

        /// <summary>
        /// 成交列表操作列和操作按钮
        /// </summary>
        GridColumn tradeActionCol = null;
        /// <summary>
        /// The column and its editor are created only when EnableTradeActionColumn is true at the
        /// moment InitGui runs; otherwise both fields stay null.
        /// </summary>
        RepositoryItemButtonEdit tradeActionEditor = null;
        /// <summary>
        /// Read once, by InitTradeGrid, to decide whether the action column is built at all.
        /// </summary>
        public bool EnableTradeActionColumn { get; set; } = true;

        /// <summary>
        /// 持仓列表操作列和操作按钮
        /// </summary>
        public bool EnablePositionActionColumn { get; set; } = true;
        /// <summary>
        /// The position action column and its editor follow the same rule as the trade ones: they
        /// stay null unless EnablePositionActionColumn was true during InitGui.
        /// </summary>
        GridColumn positionActionCol = null;
        RepositoryItemButtonEdit positionActionEditor = null;

        /// <summary>
        /// 刷新UI定时器
        /// </summary>
        private System.Windows.Forms.Timer updGuiTimer = null;

        /// <summary>
        /// Each store is keyed by the record's key, so a repeated record replaces the earlier one
        /// instead of adding a row.
        /// </summary>
        private readonly Dictionary<string, AppCtpOrderData> futureOrderSrc =
            new Dictionary<string, AppCtpOrderData>();

        /// <summary>
        /// Trades are keyed by AppCommonFillData.PrimaryKey, while orders use PrmKey, so a repeated
        /// fill replaces the earlier row with the same key.
        /// </summary>
        private readonly Dictionary<string, AppCommonFillData> futureTradeSrc =
            new Dictionary<string, AppCommonFillData>();

        /// <summary>
        /// Positions are keyed by PrimaryKey, and each full position list replaces the whole store.
        /// </summary>
        private readonly Dictionary<string, AppCommonPositionData> futurePositionSrc =
            new Dictionary<string, AppCommonPositionData>();

        /// <summary>
        /// Asset records are keyed by PrimaryKey; the summary labels read only the first value the
        /// store enumerates.
        /// </summary>
        private readonly Dictionary<string, AppAssetData> futureAssetSrc =
            new Dictionary<string, AppAssetData>();

        /// <summary>
        /// Guards the four stores, which are written by data updates and read by the UI timer.
        /// </summary>
        private readonly object srcLock = new object();
        /// <summary>
        /// Remembers whether the host left the asset tab on through EnableDataPage. It starts as
        /// true, so by default switching merged mode off shows the asset tab again.
        /// </summary>
        private bool isAssetDftVisible = true;
        /// <summary>
        /// 在位存储状态的委托列表，用于显示未成交委托
        /// </summary>
        public List<AppCtpOrderData> LivingOrders
        {
            get
            {
                // Each call builds a new list of the cancellable orders, so callers may change it
                // without touching the store.
                lock (srcLock) return futureOrderSrc.Values.Where(x => x.Cancellable()).ToList();
            }
        }

        /// <summary>
        /// 在位存储状态的委托列表，用于显示未成交委托，保留原始顺序
        /// </summary>
        public List<AppCtpOrderData> LivingOrdersWt
        {
            get
            {
                lock (srcLock) return futureOrderSrc.Values.Where(x => x.Cancellable()).ToList();
            }
        }

        /// <summary>
        /// A snapshot of every stored order, in dictionary order.
        /// </summary>
        public List<AppCtpOrderData> AllOrders
        {
            get
            {
                lock (srcLock) return futureOrderSrc.Values.ToList();
            }
        }
        /// <summary>
        /// 构造
        /// </summary>
        public FutureTradeDataDisplayControl()
        {
            // Builds only the designer controls. Columns, binding sources and event hooks come
            // later, from InitGui.
            InitializeComponent();
        }

        /// <summary>
        /// Must run before StartUpdateGuiTimer, because the binding sources the timer uses are
        /// created here. EnableTradeActionColumn and EnablePositionActionColumn are read here, so
        /// set them before this call; changing them later has no effect.
        /// </summary>
        public void InitGui()
        {
            // InitLivingOrderGrid has an empty body, so the living-order page keeps whatever its
            // own control sets up.
            InitLivingOrderGrid();
            InitOrderGrid();
            InitTradeGrid();
            InitPositionGrid();
            InitAssetGrid();
            // Hooked here and not in the constructor, so a host that never calls InitGui never
            // receives living-order action events.
            livingOrderDisplayControl.OnActionButtonClicked += livingOrderDisplayControl_OnActionButtonClicked;
            // Every custom-config change then re-applies the merge layout and repaints the three
            // coloured grids.
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
            // Sets the same summary caption colour that the designer already gives this group.
            layoutControlGroup6.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            // The group holds the six summary labels and the transfer link, and its background is
            // painted by the handler below.
            layoutControlGroup6.CustomDrawBackground += LayoutControlGroup4_CustomDrawBackground;
            // Load fires when the control is first shown. Subscribing here means InitGui must run
            // before the control is displayed, or the initial merge layout is never applied.
            this.Load += FutureTradeDataDisplayControl_Load;
        }

        /// <summary>
        /// Applies the merge setting when the control first loads; later changes come through the
        /// config event.
        /// </summary>
        void FutureTradeDataDisplayControl_Load(object sender, EventArgs e)
        {
            setupAssetDisplay();
        }

        /// <summary>
        /// Fills the summary group with the grid background colour. Handled stops the default skin
        /// from painting over it.
        /// </summary>
        private void LayoutControlGroup4_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            // The brush is created and disposed on each paint, so no GDI brush outlives the event.
            using (var brush = new SolidBrush(AppConstantString.AppGridBackColor))
            {
                e.Graphics.FillRectangle(brush, e.Content);
            }
            e.Handled = true;
        }

        /// <summary>
        /// The config event may be raised on any thread, so the work is marshalled to the UI
        /// thread. Without a handle the update is skipped; the Load handler applies the setting
        /// once the control loads.
        /// </summary>
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            if (IsHandleCreated)
            {
                MethodInvoker m = new MethodInvoker(() =>
                {
                    setupAssetDisplay();
                    // RefreshData repaints the grids, so the RowCellStyle handlers re-read the
                    // colour settings.
                    gridViewOrder.RefreshData();
                    gridViewTrade.RefreshData();
                    gridViewPosition.RefreshData();
                }
                );
                // BeginInvoke queues the work and returns at once, so the thread that raised the
                // config event does not wait for the repaint.
                BeginInvoke(m);
            }
        }

        /// <summary>
        /// In merged mode, the asset summary group sits above the position grid, the asset tab is
        /// hidden and the position tab is captioned as assets. Otherwise the summary is hidden and
        /// the asset tab returns only if isAssetDftVisible allows it.
        /// </summary>
        void setupAssetDisplay()
        {
            // The setting is read afresh on every call, so the layout always follows the current
            // config.
            if (PrivateSettingConfigManager.PrivateSetting.Future.MergeAssetAndPosition)
            {
                layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup6.GroupBordersVisible = false;
                // Hiding the asset tab here leaves isAssetDftVisible unchanged, so a later switch
                // out of merged mode can show it again.
                tnp_asset.PageVisible = false;
                tnp_position.Caption = "资产";
            }
            else
            {
                layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (isAssetDftVisible)
                {
                    tnp_asset.PageVisible = true;
                }
                tnp_position.Caption = "持仓";
            }
        }

        /// <summary>
        /// Toggles footers on the four grids here; the living-order grid is left as it is.
        /// </summary>
        public void SetFilter(bool isShow)
        {
            gridViewOrder.OptionsView.ShowFooter = isShow;
            gridViewAsset.OptionsView.ShowFooter = isShow;
            gridViewPosition.OptionsView.ShowFooter = isShow;
            gridViewTrade.OptionsView.ShowFooter = isShow;
        }


        /// <summary>
        /// Re-raises the event with the inner control as sender, not this control.
        /// </summary>
        private void livingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            OnLivingOrderActionButtonClicked?.Invoke(sender, e);
        }


        /// <summary>
        /// 开启刷新数据定时器周期500ms
        /// </summary>
        public void StartUpdateGuiTimer()
        {
            // The living-order control has its own timer, started only when its page is visible.
            // StopUpdateGuiTimer uses the same check.
            if (tnp_livingOrder.PageVisible)
                livingOrderDisplayControl.StartUpdateGuiTimer();

            // Call this once for each StopUpdateGuiTimer. Every call creates a new timer, and the
            // field keeps only the latest one.
            updGuiTimer = new System.Windows.Forms.Timer();
            updGuiTimer.Tick += new EventHandler(UpdGuiTimer_Tick);
            // Rebinding at most every 500 ms keeps a burst of updates from rebuilding the grids
            // for each message.
            updGuiTimer.Interval = 500;
            // A System.Windows.Forms.Timer raises Tick on the UI thread, so the tick handler can
            // touch grids and labels directly.
            updGuiTimer.Enabled = true;
        }

        /// <summary>
        /// 关闭刷新数据定时器
        /// </summary>
        public void StopUpdateGuiTimer()
        {
            if (tnp_livingOrder.PageVisible)
                livingOrderDisplayControl.StopUpdateGuiTimer();

            // Must follow StartUpdateGuiTimer; before that, updGuiTimer is null.
            updGuiTimer.Enabled = false;
            // The next StartUpdateGuiTimer builds a fresh timer and hooks a new Tick handler to
            // it.
            updGuiTimer = null;
        }

        /// <summary>
        /// 定时器调用以刷新GUI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            // A hidden page keeps its flag set and is rebuilt on the first tick after it becomes
            // visible.
            if (tnp_order.PageVisible && isOrderUpdateNeeded)
            {
                // Row handles are positions in the rebuilt list, not order keys. Orders are sorted
                // newest first, so when a new order arrives, every row moves down by one. For
                // example, if handle 2 was focused, after one insert handle 2 shows the order that
                // was at handle 1.
                int hdle = gridViewOrder.FocusedRowHandle;
                // TopRowIndex is saved along with the focus, so the user's scroll position
                // survives ResetBindings.
                int topRowIndex = gridViewOrder.TopRowIndex;

                // The list is a snapshot, so the grid never enumerates the dictionary that
                // UpdateDataSource keeps writing to. Orders are sorted by descending
                // BrokerOrderSeq, so the newest is on top.
                List<AppCtpOrderData> orders;
                lock (srcLock) orders = this.futureOrderSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
                // Replacing DataSource on the same BindingSource keeps the grid's columns, which
                // InitOrderGrid bound by FieldName to AppCtpOrderData properties.
                bsOrder.DataSource = orders;
                // Passing false tells the grid that only the values changed, not the item type, so
                // it re-reads the rows and keeps its columns.
                bsOrder.ResetBindings(false);

                isOrderUpdateNeeded = false;
                gridViewOrder.SelectRow(hdle);
                gridViewOrder.TopRowIndex = topRowIndex;
            }

            if (tnp_trade.PageVisible && isTradeUpdateNeeded)
            {
                // The trade grid gets the same save, rebind and restore steps as the order grid.
                int hdle = gridViewTrade.FocusedRowHandle;
                int topRowIndex = gridViewTrade.TopRowIndex;

                List<AppCommonFillData> trades;
                // Fills are sorted by BrokerOrderSeq, descending. For example, fills with
                // sequences 3, 7 and 5 appear as 7, 5 and 3, so the newest is on top.
                lock (srcLock) trades = this.futureTradeSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
                bsTrade.DataSource = trades;
                bsTrade.ResetBindings(false);

                isTradeUpdateNeeded = false;

                gridViewTrade.SelectRow(hdle);
                gridViewTrade.TopRowIndex = topRowIndex;
            }

            if (tnp_position.PageVisible && isPositionUpdateNeeded)
            {
                int hdle = gridViewPosition.FocusedRowHandle;
                int topRowIndex = gridViewPosition.TopRowIndex;

                // Positions are not sorted; rows follow the dictionary's enumeration order.
                List<AppCommonPositionData> positions;
                lock (srcLock) positions = this.futurePositionSrc.Values.ToList();
                bsPosition.DataSource = positions;
                bsPosition.ResetBindings(false);

                isPositionUpdateNeeded = false;
                gridViewPosition.SelectRow(hdle);
                gridViewPosition.TopRowIndex = topRowIndex;
            }

            // This block is not gated by tab visibility, because the summary labels on the
            // position tab read the same data. An empty asset list leaves the flag set and the
            // labels showing their previous numbers until a non-empty list arrives.
            List<AppAssetData> ls;
            // The snapshot is taken on every tick, even with no asset update pending, because the
            // flag check comes after it.
            lock (srcLock) ls = this.futureAssetSrc.Values.ToList();
            // The count test is needed as well as the flag, because ls[0] below would throw on an
            // empty list.
            if (isAssetUpdateNeeded && ls.Count > 0)
            {
                // The labels show only the first record, while the asset grid below is bound to
                // all of them.
                AppAssetData data = ls[0];
                // Formats with two decimals in the current culture; for example, 12345.678 shows
                // as "12345.68".
                lc_money1.Text = string.Format("{0:f2}", data.AssetTotal);
                lc_money2.Text = string.Format("{0:f2}", data.PositionProfit);
                // A profit of exactly zero sets no colour, so the label keeps the colour of the
                // last non-zero value.
                if (data.PositionProfit > 0)
                {
                    lc_money2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.PositionProfit < 0)
                {
                    lc_money2.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                // lc_money3 to lc_money6 receive margin, frozen margin, available and withdrawable
                // funds, in the same order as layoutControlItem22 to layoutControlItem25.
                lc_money3.Text = string.Format("{0:f2}", data.AssetMargin);
                lc_money4.Text = string.Format("{0:f2}", data.AssetFrozenMargin);
                lc_money5.Text = string.Format("{0:f2}", data.AssetAvailable);
                lc_money6.Text = string.Format("{0:f2}", data.AssetWithdrawable);

                // Only the focused handle is saved here. The asset grid does not restore
                // TopRowIndex, unlike the other three grids.
                int hdle = gridViewAsset.FocusedRowHandle;
                bsAsset.DataSource = ls;
                bsAsset.ResetBindings(false);

                isAssetUpdateNeeded = false;
                // Setting FocusedRowHandle moves the focus itself, whereas the other grids only
                // add the saved handle to the selection with SelectRow.
                gridViewAsset.FocusedRowHandle = hdle;
            }

        }

        /// <summary>
        /// The integer value of pageType is used directly as an index into lyt_TabPane.Pages. The
        /// pages are added in the order living orders, orders, trades, positions, asset.
        /// </summary>
        public void EnableDataPage(TradeDataDisplayPageType pageType, Boolean enabled)
        {
            // The cast turns the enum into a position in Pages. A value of 3 picks tnp_position,
            // the fourth page added, and a value of 5 or more lies past the last of the five
            // pages.
            int td = (int)(pageType);
            lyt_TabPane.Pages[td].PageVisible = enabled;
            // Remembers the host's choice, so that setupAssetDisplay does not bring back an asset
            // tab the host turned off.
            if (lyt_TabPane.Pages[td] == tnp_asset)
            {
                isAssetDftVisible = enabled;
            }
        }

        /// <summary>
        /// Uses the same enum-to-index mapping as EnableDataPage, so a page type always means the
        /// same tab in both methods.
        /// </summary>
        public void SetDataPageFocus(TradeDataDisplayPageType pageType)
        {
            lyt_TabPane.SelectedPageIndex = (int)(pageType);
        }

        /// <summary>
        /// Shows or hides the close-all button's layout item on the position tab.
        /// </summary>
        public void SetPositionActVsb(bool visible)
        {
            var val = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (visible)
                val = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Only the layout item's visibility changes; the button and its Click handler stay in
            // place.
            lciCloseAllPosition.Visibility = val;
        }

        /// <summary>
        /// The flags are cleared before the stores, so a tick that runs in between finds nothing to
        /// rebind.
        /// </summary>
        public void ClearGui()
        {
            isOrderUpdateNeeded = false;
            isTradeUpdateNeeded = false;
            isPositionUpdateNeeded = false;
            isAssetUpdateNeeded = false;
            // The four stores are cleared together under one lock, so a snapshot taken afterwards
            // is empty for every grid.
            lock (srcLock)
            {
                futureOrderSrc.Clear();
                futureTradeSrc.Clear();
                futurePositionSrc.Clear();
                futureAssetSrc.Clear();
            }
            // The binding sources belong to the UI thread, so a call from any other thread is
            // routed through Invoke.
            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so the grids are unbound before ClearGui returns.
                this.Invoke((EventHandler)delegate
                {
                    bsOrder.DataSource = null;
                    bsTrade.DataSource = null;
                    bsPosition.DataSource = null;
                });
            }
            else
            {
                // bsAsset is left bound, so the asset grid and the summary labels keep their last
                // values after ClearGui.
                bsOrder.DataSource = null;
                bsTrade.DataSource = null;
                bsPosition.DataSource = null;
            }
        }

        #region 委托列表

        /// <summary>
        /// 初始化未成交委托表格
        /// </summary>
        private void InitLivingOrderGrid()
        {
        }

        /// <summary>
        /// 初始化委托表格
        /// </summary>
        private void InitOrderGrid()
        {
            // Setting the item type first gives the grid the row shape before any list arrives, so
            // the columns can bind to their fields while the grid is empty.
            bsOrder = new BindingSource();
            bsOrder.DataSource = typeof(AppCtpOrderData);
            gridControlOrder.DataSource = bsOrder;

            // Each tuple pairs a property name of AppCtpOrderData with its column caption. The
            // RowCellStyle handler matches these names as strings, so a rename must be made in
            // both places.
            Tuple<string, string>[] columns = new Tuple<string, string>[]{
                Tuple.Create("InstrumentID","期货代码"),
                Tuple.Create("InstrumentName","期货名称"),
                Tuple.Create("CtpExchangeChn","交易所"),
                Tuple.Create("DirectionStr","买卖"),
                Tuple.Create("OffsetFlagStr","开平"),
                Tuple.Create("Price","委托价"),
                Tuple.Create("VolumeTotalOriginal","委托量"),
                Tuple.Create("VolumeTraded","已成交"),
                Tuple.Create("InsertTime","委托时间"),
                Tuple.Create("OrderStatusStr","状态"),
                Tuple.Create("StatusMsg","状态信息"),
            };

            // 隐藏所有列
            gridViewOrder.Columns.Clear();

            // 设置列参数
            orderColumns = new GridColumn[columns.Length];
            // Columns are added in tuple order, so the table above sets their left-to-right order
            // on screen.
            for (int i = 0; i < columns.Length; i++)
            {
                orderColumns[i] = new GridColumn();

                gridViewOrder.Columns.Add(orderColumns[i]);
                orderColumns[i].Visible = true;
                // AllowEdit false makes the data cells read-only; the action columns on the trade
                // and position grids are the only editable ones.
                orderColumns[i].OptionsColumn.AllowEdit = false;
                orderColumns[i].FieldName = columns[i].Item1;

                orderColumns[i].Caption = columns[i].Item2;

                // Far right-aligns both the header and the cell text in a left-to-right layout.
                orderColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                orderColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            // These two settings repeat what the designer already applies to gridViewOrder.
            gridViewOrder.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewOrder.OptionsSelection.MultiSelect = true;

            // RowCellStyle is raised for every cell the grid paints, so the handler has to stay
            // cheap.
            gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
        }

        private void GridViewOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The setting is read on every cell paint, so turning it off returns default colours
            // at the next repaint.
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetOrderInDifferentColor)
            {
                return;
            }

            // Cells are matched by FieldName, not by column position, so the colours stay on the
            // right column even if the user drags columns around.
            if (e.Column.FieldName == "InstrumentID")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // GetRow can return null for handles that have no data row, and such a cell keeps
                // its default colour.
                var rowData = gridViewOrder.GetRow(e.RowHandle);
                if (rowData == null)
                {
                    return;
                }

                // The cast holds because, in this class, bsOrder is only ever given lists of
                // AppCtpOrderData.
                var futureOrder = (AppCtpOrderData)rowData;
                // Any order that is not a buy takes the sell colour.
                if (futureOrder.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        #endregion

        #region 成交列表

        /// <summary>
        /// 初始化交易记录表格
        /// </summary>
        private void InitTradeGrid()
        {
            bsTrade = new BindingSource();
            // Like the order grid, the trade binding source starts with the item type, so the
            // columns bind before any data arrives.
            bsTrade.DataSource = typeof(AppCommonFillData);
            gridControlTrade.DataSource = bsTrade;

            // Fill records use their own property names, SecurityId, FillPrice, FillAmount and
            // TradeTime, so the RowCellStyle handler below matches these names and not the order
            // grid's.
            Tuple<string, string>[] columns = new Tuple<string, string>[]{
                Tuple.Create("SecurityId","期货代码"),
                Tuple.Create("SecurityName","期货名称"),
                Tuple.Create("CtpExchangeChn","交易所"),
                Tuple.Create("DirectionStr","买卖"),
                Tuple.Create("OffsetFlagStr","开平"),
                Tuple.Create("FillPrice","成交价"),
                Tuple.Create("FillAmount","成交量"),
                Tuple.Create("TradeTime","成交时间"),
            };

            // 隐藏所有列
            gridViewTrade.Columns.Clear();

            // 设置列参数
            tradeColumns = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                tradeColumns[i] = new GridColumn();

                gridViewTrade.Columns.Add(tradeColumns[i]);
                tradeColumns[i].Visible = true;
                tradeColumns[i].OptionsColumn.AllowEdit = false;
                tradeColumns[i].FieldName = columns[i].Item1;

                tradeColumns[i].Caption = columns[i].Item2;

                tradeColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                tradeColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            gridViewTrade.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewTrade.OptionsSelection.MultiSelect = true;

            // The colour handler is attached before the early return, so fills are coloured
            // whether or not the action column is built.
            gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
            // The action column exists only if EnableTradeActionColumn was true when InitGui ran.
            if (!EnableTradeActionColumn) return;
            #region 成交列表操作列
            //绑定操作列
            tradeActionCol = new GridColumn();
            // The action column has no FieldName, so it is unbound and exists only to hold the
            // button editor.
            gridViewTrade.Columns.Add(tradeActionCol);
            tradeActionCol.Visible = true;
            // AllowEdit must be true here, or clicks never reach the in-cell button editor.
            tradeActionCol.OptionsColumn.AllowEdit = true;
            tradeActionCol.Caption = "操作";
            tradeActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            tradeActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            tradeActionEditor = new RepositoryItemButtonEdit();
            // Removes the editor's default button, so only the two buttons added below appear.
            tradeActionEditor.Buttons.Clear();
            // Adding the editor to this grid control's RepositoryItems ties it to the grid before
            // it is assigned as the column editor.
            gridControlTrade.RepositoryItems.Add(tradeActionEditor);
            tradeActionCol.ColumnEdit = tradeActionEditor;
            // With AutoHeight false, the buttons fit the existing row height instead of making
            // rows taller.
            tradeActionEditor.AutoHeight = false;

            //绑定按钮
            EditorButton btn1 = new EditorButton()
            {
                Caption = "追单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };

            // Tag values 0 and 1 tell the two buttons apart in the click handler; Glyph buttons
            // with a Caption show their text.
            EditorButton btn2 = new EditorButton()
            {
                Caption = "反向单",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };

            btn1.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");

            btn2.Appearance.ForeColor = ColorTranslator.FromHtml("#39E365");

            tradeActionEditor.Buttons.AddRange(new EditorButton[] { btn1, btn2 });
            // Hides the text box, so the cell shows only the buttons.
            tradeActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            tradeActionEditor.ButtonClick += TradeActionEditor_ButtonClick;
            tradeActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tradeActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            // Buttons[0] and Buttons[1] are btn1 and btn2 in AddRange order. These assignments
            // override the fore colours set from HTML above.
            tradeActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            tradeActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            tradeActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            tradeActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;


            // The second button is green, and turns to the market-down colour while hovered.
            tradeActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            tradeActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            tradeActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            tradeActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            #endregion
        }

        private void GridViewTrade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Each grid reads its own colour setting, so order, trade and position colouring are
            // switched on and off separately, at every cell paint.
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetTradeInDifferentColor)
            {
                return;
            }

            if (e.Column.FieldName == "SecurityId")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "FillAmount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                var rowData = gridViewTrade.GetRow(e.RowHandle);
                if (rowData == null)
                {
                    return;
                }

                // Any fill that IsBuy does not report as a buy gets the sell colour.
                var futureOrder = (AppCommonFillData)rowData;
                if (futureOrder.IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }


        /// <summary>
        /// Empty here; subclasses override it and tell the buttons apart by e.Button.Tag.
        /// </summary>
        protected virtual void TradeActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        #endregion

        #region 持仓列表

        /// <summary>
        /// 初始化持仓表格
        /// </summary>
        private void InitPositionGrid()
        {
            // The position binding source follows the same pattern as the other grids: item type
            // first, list later from the timer.
            bsPosition = new BindingSource();
            bsPosition.DataSource = typeof(AppCommonPositionData);
            gridControlPosition.DataSource = bsPosition;

            // The page and the close-all button take their colours from AppConstantString, not
            // from the designer.
            this.tnp_position.BackColor = AppConstantString.AppGridBackColor;
            this.btnCloseAllPosition.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;

            // The third item is a numeric format string, and an empty one keeps default
            // formatting. For example, with "f2" a FloatingProfit of 12.345 shows as 12.35.
            Tuple<string, string, string>[] columns = new Tuple<string, string, string>[]{
                Tuple.Create("IsSelected"," ",""),
               Tuple.Create("SecurityID","期货代码",""),
               Tuple.Create("SecurityName","期货名称",""),
               Tuple.Create("CtpExchangeChn","交易所",""),
               Tuple.Create("CtpDirectionStr","多空",""),
               Tuple.Create("FutureHedgeStr","投机套保",""),
               Tuple.Create("FloatingProfit","浮动盈亏","f2"),
               Tuple.Create("FloatingProfitPercentStr","浮盈比例",""),
               Tuple.Create("TdPosition","今日持仓",""),
               Tuple.Create("DispPosition","可用/持仓",""),
               Tuple.Create("UseMargin","保证金","f2"),
               Tuple.Create("PositionCostPrice","开仓均价","f2"),
               Tuple.Create("PositionHoldingCostPrice","持仓均价","f2"),
               Tuple.Create("CurPrice","当前价格",""),
            };

            // 隐藏所有列
            gridViewPosition.Columns.Clear();

            // 设置列参数
            positionColumns = new GridColumn[columns.Length];
            // IsSelected is the first column, and its caption is a single space, so its header
            // shows no text.
            for (int i = 0; i < columns.Length; i++)
            {
                positionColumns[i] = new GridColumn();

                gridViewPosition.Columns.Add(positionColumns[i]);
                positionColumns[i].Visible = true;
                positionColumns[i].OptionsColumn.AllowEdit = false;
                positionColumns[i].FieldName = columns[i].Item1;

                positionColumns[i].Caption = columns[i].Item2;
                // Only columns with a format string get numeric formatting; the others show their
                // values as the property returns them.
                if (!string.IsNullOrEmpty(columns[i].Item3))
                {
                    positionColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    positionColumns[i].DisplayFormat.FormatString = columns[i].Item3;
                }

                positionColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                positionColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            gridViewPosition.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewPosition.OptionsSelection.MultiSelect = true;
            gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;
            // As with the trade grid, the action column is built only if this flag was true when
            // InitGui ran.
            if (!EnablePositionActionColumn) return;
            #region 持仓列表操作列
            //绑定操作列
            positionActionCol = new GridColumn();
            gridViewPosition.Columns.Add(positionActionCol);
            positionActionCol.Visible = true;
            positionActionCol.OptionsColumn.AllowEdit = true;
            positionActionCol.Caption = "操作";
            positionActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            positionActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            positionActionEditor = new RepositoryItemButtonEdit();
            positionActionEditor.Buttons.Clear();
            gridControlPosition.RepositoryItems.Add(positionActionEditor);
            positionActionCol.ColumnEdit = positionActionEditor;
            positionActionEditor.AutoHeight = false;

            //绑定按钮
            EditorButton btn1 = new EditorButton()
            {
                Caption = "波段捞金",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = 0
            };

            // btn1 is added with Visible false, so only this second button shows in the cell; its
            // Tag of 1 tells it apart.
            EditorButton btn2 = new EditorButton()
            {
                Caption = "平仓",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };

            btn1.Appearance.BackColor = ColorTranslator.FromHtml("#FF5C5C");
            btn1.Appearance.ForeColor = Color.White;

            btn2.Appearance.BackColor = ColorTranslator.FromHtml("#2EAA69");
            btn2.Appearance.ForeColor = Color.White;


            // AddRange keeps this order, so Buttons[0] is btn1 and Buttons[1] is btn2 in the
            // colour settings below.
            positionActionEditor.Buttons.AddRange(new EditorButton[] { btn1, btn2 });
            positionActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            positionActionEditor.ButtonClick += PositionActionEditor_ButtonClick;
            positionActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            positionActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;




            // Overrides the back colour given to btn2 above.
            positionActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            positionActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            // While hovered, the close button turns to the market-down colour and keeps white
            // text.
            positionActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            positionActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;
            #endregion
        }

        private void GridViewPosition_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Future.ShowAssetPositionInDifferentColor)
            {
                return;
            }

            // The margin column shares the name colour with the contract code column.
            if (e.Column.FieldName == "SecurityID" || e.Column.FieldName == "UseMargin")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "DispPosition")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "FloatingProfitPercentStr")
            {
                // Both the profit column and its percentage take their colour from FloatingProfit,
                // so the two always match. A profit of exactly zero sets no colour, so those cells
                // keep the default.
                var rowData = gridViewPosition.GetRow(e.RowHandle);
                if (rowData == null)
                {
                    return;
                }

                var futurePosition = (AppCommonPositionData)rowData;
                if (futurePosition.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (futurePosition.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                var rowData = gridViewPosition.GetRow(e.RowHandle);
                if (rowData == null)
                {
                    return;
                }

                var assetPosition = (AppCommonPositionData)rowData;
                if (assetPosition.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (assetPosition.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }


        private void PositionActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        #endregion

        #region 资产列表


        /// <summary>
        /// 初始化当前账户资产表格
        /// </summary>
        private void InitAssetGrid()
        {
            bsAsset = new BindingSource();
            bsAsset.DataSource = typeof(AppAssetData);
            gridControlAsset.DataSource = bsAsset;

            // Each row is one asset record; the summary labels on the position page show only the
            // first of them.
            Tuple<string, string, string>[] columns = new Tuple<string, string, string>[] {
                Tuple.Create("AccountId","资金账号",""),
                Tuple.Create("AssetTotal","权益","f2"),
                Tuple.Create("AssetProfit","当日盈亏","f2"),
                Tuple.Create("AssetMargin","保证金","f2"),
                Tuple.Create("AssetFrozenMargin","冻结保证金","f2"),
                Tuple.Create("AssetAvailable","可用资金","f2"),
                Tuple.Create("AssetWithdrawable","可取资金","f2"),
            };

            // 隐藏所有列
            gridViewAsset.Columns.Clear();

            // 设置列参数
            assetColumns = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                assetColumns[i] = new GridColumn();

                gridViewAsset.Columns.Add(assetColumns[i]);
                assetColumns[i].Visible = true;
                assetColumns[i].OptionsColumn.AllowEdit = false;
                assetColumns[i].FieldName = columns[i].Item1;

                assetColumns[i].Caption = columns[i].Item2;

                if (!string.IsNullOrEmpty(columns[i].Item3))
                {
                    assetColumns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    assetColumns[i].DisplayFormat.FormatString = columns[i].Item3;
                }

                // Unlike the other grids, the asset grid aligns text to the left.
                assetColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                assetColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }

            // No RowCellStyle handler is attached here, so asset cells always keep their default
            // colours.
            gridViewAsset.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gridViewAsset.OptionsSelection.MultiSelect = true;
        }
        #endregion

        #region 数据更新
        /// <summary>
        /// 更新数据源
        /// </summary>
        /// <param name="para"></param>
        /// <param name="pageType"></param>
        public void UpdateDataSource(object para, TradeDataDisplayPageType pageType)
        {
            // The type of para must match pageType. Order, Trade, Position and Asset take lists;
            // SingleOrder, LivingOrder and SingleTrade take one record. A mismatch throws in the
            // cast, and the empty catch drops that update.
            if (para == null) return;
            // The try block covers the casts and every store update, so nothing from a bad update
            // ever reaches the caller.
            try
            {
                switch (pageType)
                {
                    case TradeDataDisplayPageType.Order:
                        // Updates for a hidden page are discarded, not buffered. After the page is
                        // shown again, it stays empty until the next update arrives.
                        if (tnp_order.PageVisible)
                            DoHandleFutureOrdersDataSource((List<AppCtpOrderData>)para);
                        break;
                    // SingleOrder merges one record into the store, whereas Order replaces the
                    // whole store with the list.
                    case TradeDataDisplayPageType.SingleOrder:
                        if (tnp_order.PageVisible)
                            DoHandleFutureOrderDataSource((AppCtpOrderData)(para));
                        break;
                    // LivingOrder writes into the order store as well, but only while the
                    // living-order page is visible.
                    case TradeDataDisplayPageType.LivingOrder:
                        if (tnp_livingOrder.PageVisible)
                            DoHandleLivingOrderDataSource((AppCtpOrderData)(para));
                        break;
                    case TradeDataDisplayPageType.Trade:
                        if (tnp_trade.PageVisible)
                            DoHandleFutureTradesDataSource((List<AppCommonFillData>)para);
                        break;
                    case TradeDataDisplayPageType.SingleTrade:
                        if (tnp_trade.PageVisible)
                            DoHandleFutureTradeDataSource((AppCommonFillData)(para));
                        break;
                    case TradeDataDisplayPageType.Position:
                        if (tnp_position.PageVisible)
                            DoHandleFuturePositionDataSource((List<AppCommonPositionData>)para);
                        break;
                    // Asset data is stored whatever tabs are visible, because the summary labels
                    // on the position tab depend on it.
                    case TradeDataDisplayPageType.Asset:
                        DoHandleFutureAssetDataSrouce((List<AppAssetData>)(para));
                        break;
                    // Any other page type is ignored, with no store touched and no flag raised.
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        private void DoHandleFutureTradeDataSource(AppCommonFillData para)
        {
            // Upserts by PrimaryKey: a record replaces the stored one with the same key, or is
            // added as a new one.
            lock (srcLock) this.futureTradeSrc[para.PrimaryKey] = para;
            isTradeUpdateNeeded = true;
        }

        private void DoHandleFutureOrdersDataSource(List<AppCtpOrderData> para)
        {
            // A full list replaces the whole store. If keys repeat, the last item with that key
            // wins.
            lock (srcLock)
            {
                // Clearing and refilling happen inside one lock, so the timer never takes a
                // snapshot of a half-filled store.
                this.futureOrderSrc.Clear();
                para.ForEach(x => this.futureOrderSrc[x.PrmKey] = x);
            }

            //未成交委托
            if (tnp_livingOrder.PageVisible)
            {
                // The cancellable list is built in a second lock, after the refill, so it comes
                // from the new list.
                List<AppCtpOrderData> lvdata;
                lock (srcLock) lvdata = (this.futureOrderSrc.Values.Where(x => x.Cancellable()).ToList());
                // The inner control receives its own list, so later writes to the store do not
                // change what it was given.
                livingOrderDisplayControl.UpdateDataSource(lvdata);
            }

            isOrderUpdateNeeded = true;
        }

        private void DoHandleFutureOrderDataSource(AppCtpOrderData para)
        {
            // Upserts by PrmKey, so every other stored order is kept and only this key is replaced
            // or added.
            lock (srcLock) this.futureOrderSrc[para.PrmKey] = para;

            //未成交委托
            if (tnp_livingOrder.PageVisible)
            {
                List<AppCtpOrderData> lvdata;
                lock (srcLock) lvdata = (this.futureOrderSrc.Values.Where(x => x.Cancellable()).ToList());
                livingOrderDisplayControl.UpdateDataSource(lvdata);
            }

            isOrderUpdateNeeded = true;
        }

        /// <summary>
        /// This writes into the same store as the order grid but does not set isOrderUpdateNeeded.
        /// The order grid picks the change up only at the next update that does set the flag.
        /// </summary>
        private void DoHandleLivingOrderDataSource(AppCtpOrderData para)
        {
            List<AppCtpOrderData> lvdata;
            // The write and the filter share one lock, so the living list includes this record
            // whenever it is cancellable.
            lock (srcLock)
            {
                this.futureOrderSrc[para.PrmKey] = para;
                lvdata = (this.futureOrderSrc.Values.Where(x => x.Cancellable()).ToList());
            }
            // The inner control is called after the lock is released, so its work does not hold up
            // the timer or other writers.
            livingOrderDisplayControl.UpdateDataSource(lvdata);
        }

        private void DoHandleFutureTradesDataSource(List<AppCommonFillData> para)
        {
            lock (srcLock)
            {
                this.futureTradeSrc.Clear();
                para.ForEach(x => this.futureTradeSrc[x.PrimaryKey] = x);
            }
            isTradeUpdateNeeded = true;
        }

        private void DoHandleStockTradeDataSource(AppCommonFillData para)
        {
            lock (srcLock) this.futureTradeSrc[para.PrimaryKey] = para;
            isTradeUpdateNeeded = true;
        }


        private void DoHandleFuturePositionDataSource(List<AppCommonPositionData> para)
        {
            lock (srcLock)
            {
                this.futurePositionSrc.Clear();
                para.ForEach(x => this.futurePositionSrc[x.PrimaryKey] = x);
            }
            isPositionUpdateNeeded = true;
        }

        private void DoHandleFutureAssetDataSrouce(List<AppAssetData> para)
        {
            lock (srcLock)
            {
                this.futureAssetSrc.Clear();
                para.ForEach(x => this.futureAssetSrc[x.PrimaryKey] = x);
            }
            isAssetUpdateNeeded = true;
        }

        #endregion

        /// <summary>
        /// Returns the same new list of cancellable orders as the LivingOrders property.
        /// </summary>
        public List<AppCtpOrderData> GetLiveOrderData()
        {
            return LivingOrders;
        }

        private void btnCloseAllPosition_Click(object sender, EventArgs e)
        {
            // The handler gets a new list holding every stored position, whatever their IsSelected
            // value. Changing that list does not touch the store.
            var args = new FutureCloseAllPositionEventArgs();
            args.data = new List<AppCommonPositionData>();
            lock (srcLock) args.data.AddRange(this.futurePositionSrc.Values.ToList());
            // Raised with this control as sender, on the UI thread where the click arrived.
            OnCloseAllPositionClicked?.Invoke(this, args);
        }

        private void lc_money7_Click(object sender, EventArgs e)
        {
            // Asks another module, through a cross-DLL message, to open the balance window in its
            // bank-transfer view, passing the current asset data.
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.ShowBalanceWnd);
            msg.mDepositeType = DepositeType.BankDepositeView;
            // The asset passed comes from PresenterHelper, not from futureAssetSrc.
            msg.mAsset = PresenterHelper.GetAssetData(true);
            // The message goes out through the shared CrossDllMessageHandler instance.
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        #region 界面布局

        /// <summary>
        /// Never assigned in this class, so Dispose only hands off to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the five pages in the order that EnableDataPage and SetDataPageFocus index into.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane lyt_TabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_livingOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_order;
        /// <summary>
        /// The grids and views are public, so hosts can reach them directly, for example to read
        /// the selection.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControlOrder;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_trade;
        public DevExpress.XtraGrid.GridControl gridControlTrade;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTrade;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_position;
        public DevExpress.XtraGrid.GridControl gridControlPosition;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp_asset;
        public DevExpress.XtraGrid.GridControl gridControlAsset;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewAsset;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnCloseAllPosition;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciCloseAllPosition;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Public, so hosts can talk to the living-order control directly, besides the forwarded
        /// event.
        /// </summary>
        public FutureLivingOrderDisplayControl livingOrderDisplayControl;
        /// <summary>
        /// The timer fills lc_money1 to lc_money6 from the first asset record; lc_money7 is a
        /// clickable link.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lc_money1;
        private DevExpress.XtraEditors.LabelControl lc_money2;
        private DevExpress.XtraEditors.LabelControl lc_money3;
        private DevExpress.XtraEditors.LabelControl lc_money4;
        private DevExpress.XtraEditors.LabelControl lc_money5;
        private DevExpress.XtraEditors.LabelControl lc_money6;
        private DevExpress.XtraEditors.LabelControl lc_money7;
        /// <summary>
        /// Shown only in merged mode, by setupAssetDisplay.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;

        /// <summary>
        /// Disposing the control also disposes its child controls through the base UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five tab pages with the order page selected first. On the position page, a layout
        /// puts the summary group at the top, the grid in the middle and the close-all button at
        /// the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            this.lyt_TabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnp_livingOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.livingOrderDisplayControl = new FutureLivingOrderDisplayControl();
            this.tnp_order = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tnp_trade = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tnp_position = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlPosition = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCloseAllPosition = new DevExpress.XtraEditors.SimpleButton();
            this.lc_money1 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money2 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money3 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money4 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money5 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money6 = new DevExpress.XtraEditors.LabelControl();
            this.lc_money7 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCloseAllPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tnp_asset = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridControlAsset = new DevExpress.XtraGrid.GridControl();
            this.gridViewAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.lyt_TabPane)).BeginInit();
            this.lyt_TabPane.SuspendLayout();
            this.tnp_livingOrder.SuspendLayout();
            this.tnp_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).BeginInit();
            this.tnp_trade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).BeginInit();
            this.tnp_position.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseAllPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.tnp_asset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsset)).BeginInit();
            this.SuspendLayout();
            // 
            // lyt_TabPane
            // 
            this.lyt_TabPane.Controls.Add(this.tnp_livingOrder);
            this.lyt_TabPane.Controls.Add(this.tnp_order);
            this.lyt_TabPane.Controls.Add(this.tnp_trade);
            this.lyt_TabPane.Controls.Add(this.tnp_position);
            this.lyt_TabPane.Controls.Add(this.tnp_asset);
            this.lyt_TabPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lyt_TabPane.Location = new System.Drawing.Point(0, 0);
            this.lyt_TabPane.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.lyt_TabPane.Name = "lyt_TabPane";
            this.lyt_TabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnp_livingOrder,
            this.tnp_order,
            this.tnp_trade,
            this.tnp_position,
            this.tnp_asset});
            this.lyt_TabPane.RegularSize = new System.Drawing.Size(1077, 501);
            this.lyt_TabPane.SelectedPage = this.tnp_order;
            this.lyt_TabPane.Size = new System.Drawing.Size(1077, 501);
            this.lyt_TabPane.TabIndex = 1;
            this.lyt_TabPane.Text = "tabPane1";
            // 
            // tnp_livingOrder
            // 
            this.tnp_livingOrder.Caption = "未成交委托";
            this.tnp_livingOrder.Controls.Add(this.livingOrderDisplayControl);
            this.tnp_livingOrder.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_livingOrder.Name = "tnp_livingOrder";
            this.tnp_livingOrder.Size = new System.Drawing.Size(1077, 473);
            // 
            // livingOrderDisplayControl
            // 
            this.livingOrderDisplayControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.livingOrderDisplayControl.EnableLivingOrderActionColumn = false;
            this.livingOrderDisplayControl.Location = new System.Drawing.Point(0, 0);
            this.livingOrderDisplayControl.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.livingOrderDisplayControl.Name = "livingOrderDisplayControl";
            this.livingOrderDisplayControl.Size = new System.Drawing.Size(1077, 473);
            this.livingOrderDisplayControl.TabIndex = 0;
            // 
            // tnp_order
            // 
            this.tnp_order.Caption = "委托";
            this.tnp_order.Controls.Add(this.gridControlOrder);
            this.tnp_order.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_order.Name = "tnp_order";
            this.tnp_order.Size = new System.Drawing.Size(1077, 473);
            // 
            // gridControlOrder
            // 
            this.gridControlOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlOrder.Location = new System.Drawing.Point(0, 0);
            this.gridControlOrder.MainView = this.gridViewOrder;
            this.gridControlOrder.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlOrder.Name = "gridControlOrder";
            this.gridControlOrder.Size = new System.Drawing.Size(1077, 473);
            this.gridControlOrder.TabIndex = 1;
            this.gridControlOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // 
            // gridViewOrder
            // 
            this.gridViewOrder.DetailHeight = 534;
            this.gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewOrder.GridControl = this.gridControlOrder;
            this.gridViewOrder.Name = "gridViewOrder";
            this.gridViewOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrder.OptionsSelection.MultiSelect = true;
            this.gridViewOrder.OptionsView.ShowGroupPanel = false;
            // 
            // tnp_trade
            // 
            this.tnp_trade.Caption = "成交";
            this.tnp_trade.Controls.Add(this.gridControlTrade);
            this.tnp_trade.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_trade.Name = "tnp_trade";
            this.tnp_trade.Size = new System.Drawing.Size(1077, 473);
            // 
            // gridControlTrade
            // 
            this.gridControlTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTrade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlTrade.Location = new System.Drawing.Point(0, 0);
            this.gridControlTrade.MainView = this.gridViewTrade;
            this.gridControlTrade.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlTrade.Name = "gridControlTrade";
            this.gridControlTrade.Size = new System.Drawing.Size(1077, 473);
            this.gridControlTrade.TabIndex = 1;
            this.gridControlTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrade});
            // 
            // gridViewTrade
            // 
            this.gridViewTrade.DetailHeight = 534;
            this.gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewTrade.GridControl = this.gridControlTrade;
            this.gridViewTrade.Name = "gridViewTrade";
            this.gridViewTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTrade.OptionsSelection.MultiSelect = true;
            this.gridViewTrade.OptionsView.ShowGroupPanel = false;
            // 
            // tnp_position
            // 
            this.tnp_position.Caption = "持仓";
            this.tnp_position.Controls.Add(this.layoutControl1);
            this.tnp_position.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_position.Name = "tnp_position";
            this.tnp_position.Size = new System.Drawing.Size(1077, 473);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.gridControlPosition);
            this.layoutControl1.Controls.Add(this.btnCloseAllPosition);
            this.layoutControl1.Controls.Add(this.lc_money1);
            this.layoutControl1.Controls.Add(this.lc_money2);
            this.layoutControl1.Controls.Add(this.lc_money3);
            this.layoutControl1.Controls.Add(this.lc_money4);
            this.layoutControl1.Controls.Add(this.lc_money5);
            this.layoutControl1.Controls.Add(this.lc_money6);
            this.layoutControl1.Controls.Add(this.lc_money7);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1077, 473);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlPosition
            // 
            this.gridControlPosition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlPosition.Location = new System.Drawing.Point(3, 92);
            this.gridControlPosition.MainView = this.gridViewPosition;
            this.gridControlPosition.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlPosition.Name = "gridControlPosition";
            this.gridControlPosition.Size = new System.Drawing.Size(1071, 352);
            this.gridControlPosition.TabIndex = 1;
            this.gridControlPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosition});
            // 
            // gridViewPosition
            // 
            this.gridViewPosition.DetailHeight = 437;
            this.gridViewPosition.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewPosition.GridControl = this.gridControlPosition;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPosition.OptionsSelection.MultiSelect = true;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            // 
            // btnCloseAllPosition
            // 
            this.btnCloseAllPosition.Location = new System.Drawing.Point(1004, 448);
            this.btnCloseAllPosition.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCloseAllPosition.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnCloseAllPosition.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnCloseAllPosition.Name = "btnCloseAllPosition";
            this.btnCloseAllPosition.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCloseAllPosition.Size = new System.Drawing.Size(70, 22);
            this.btnCloseAllPosition.StyleController = this.layoutControl1;
            this.btnCloseAllPosition.TabIndex = 4;
            this.btnCloseAllPosition.Text = "一键平仓";
            this.btnCloseAllPosition.Click += new System.EventHandler(this.btnCloseAllPosition_Click);
            // 
            // lc_money1
            // 
            this.lc_money1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money1.Appearance.Options.UseFont = true;
            this.lc_money1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money1.Location = new System.Drawing.Point(66, 34);
            this.lc_money1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money1.Name = "lc_money1";
            this.lc_money1.Size = new System.Drawing.Size(282, 19);
            this.lc_money1.StyleController = this.layoutControl1;
            this.lc_money1.TabIndex = 16;
            this.lc_money1.Text = "0.00";
            // 
            // lc_money2
            // 
            this.lc_money2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money2.Appearance.Options.UseFont = true;
            this.lc_money2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money2.Location = new System.Drawing.Point(403, 34);
            this.lc_money2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money2.Name = "lc_money2";
            this.lc_money2.Size = new System.Drawing.Size(302, 19);
            this.lc_money2.StyleController = this.layoutControl1;
            this.lc_money2.TabIndex = 16;
            this.lc_money2.Text = "0.00";
            // 
            // lc_money3
            // 
            this.lc_money3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money3.Appearance.Options.UseFont = true;
            this.lc_money3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money3.Location = new System.Drawing.Point(760, 34);
            this.lc_money3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money3.Name = "lc_money3";
            this.lc_money3.Size = new System.Drawing.Size(302, 19);
            this.lc_money3.StyleController = this.layoutControl1;
            this.lc_money3.TabIndex = 16;
            this.lc_money3.Text = "0.00";
            // 
            // lc_money4
            // 
            this.lc_money4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money4.Appearance.Options.UseFont = true;
            this.lc_money4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money4.Location = new System.Drawing.Point(66, 57);
            this.lc_money4.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money4.Name = "lc_money4";
            this.lc_money4.Size = new System.Drawing.Size(282, 19);
            this.lc_money4.StyleController = this.layoutControl1;
            this.lc_money4.TabIndex = 16;
            this.lc_money4.Text = "0.00";
            // 
            // lc_money5
            // 
            this.lc_money5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money5.Appearance.Options.UseFont = true;
            this.lc_money5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money5.Location = new System.Drawing.Point(403, 57);
            this.lc_money5.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money5.Name = "lc_money5";
            this.lc_money5.Size = new System.Drawing.Size(302, 19);
            this.lc_money5.StyleController = this.layoutControl1;
            this.lc_money5.TabIndex = 16;
            this.lc_money5.Text = "0.00";
            // 
            // lc_money6
            // 
            this.lc_money6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lc_money6.Appearance.Options.UseFont = true;
            this.lc_money6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lc_money6.Location = new System.Drawing.Point(760, 57);
            this.lc_money6.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lc_money6.Name = "lc_money6";
            this.lc_money6.Size = new System.Drawing.Size(250, 19);
            this.lc_money6.StyleController = this.layoutControl1;
            this.lc_money6.TabIndex = 16;
            this.lc_money6.Text = "0.00";
            // 
            // lc_money7
            // 
            this.lc_money7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lc_money7.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lc_money7.Appearance.Options.UseFont = true;
            this.lc_money7.Appearance.Options.UseForeColor = true;
            this.lc_money7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lc_money7.Location = new System.Drawing.Point(1014, 57);
            this.lc_money7.Name = "lc_money7";
            this.lc_money7.Size = new System.Drawing.Size(48, 14);
            this.lc_money7.StyleController = this.layoutControl1;
            this.lc_money7.TabIndex = 17;
            this.lc_money7.Text = "银期转账";
            this.lc_money7.Click += new System.EventHandler(this.lc_money7_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciCloseAllPosition,
            this.emptySpaceItem1,
            this.layoutControlGroup6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(1077, 473);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlPosition;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1075, 356);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciCloseAllPosition
            // 
            this.lciCloseAllPosition.Control = this.btnCloseAllPosition;
            this.lciCloseAllPosition.Location = new System.Drawing.Point(1001, 445);
            this.lciCloseAllPosition.Name = "lciCloseAllPosition";
            this.lciCloseAllPosition.Size = new System.Drawing.Size(74, 26);
            this.lciCloseAllPosition.TextSize = new System.Drawing.Size(0, 0);
            this.lciCloseAllPosition.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 445);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1001, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(192, 196, 223);
            this.layoutControlGroup6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1075, 89);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lc_money1;
            this.layoutControlItem20.CustomizationFormText = "权益";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(337, 23);
            this.layoutControlItem20.Text = "权益";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.lc_money2;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem21.Location = new System.Drawing.Point(337, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItem21.Text = "当日盈亏";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lc_money3;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem22.Location = new System.Drawing.Point(694, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItem22.Text = "保证金";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lc_money4;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(337, 23);
            this.layoutControlItem23.Text = "冻结资金";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.lc_money5;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem24.Location = new System.Drawing.Point(337, 23);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(357, 23);
            this.layoutControlItem24.Text = "可用资金";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.lc_money6;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem25.Location = new System.Drawing.Point(694, 23);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(305, 23);
            this.layoutControlItem25.Text = "可取资金";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.lc_money7;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(999, 23);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(52, 23);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // tnp_asset
            // 
            this.tnp_asset.Caption = "资金账户";
            this.tnp_asset.Controls.Add(this.gridControlAsset);
            this.tnp_asset.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tnp_asset.Name = "tnp_asset";
            this.tnp_asset.Size = new System.Drawing.Size(1077, 473);
            // 
            // gridControlAsset
            // 
            this.gridControlAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAsset.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlAsset.Location = new System.Drawing.Point(0, 0);
            this.gridControlAsset.MainView = this.gridViewAsset;
            this.gridControlAsset.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.gridControlAsset.Name = "gridControlAsset";
            this.gridControlAsset.Size = new System.Drawing.Size(1077, 473);
            this.gridControlAsset.TabIndex = 2;
            this.gridControlAsset.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAsset});
            // 
            // gridViewAsset
            // 
            this.gridViewAsset.DetailHeight = 534;
            this.gridViewAsset.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewAsset.GridControl = this.gridControlAsset;
            this.gridViewAsset.Name = "gridViewAsset";
            this.gridViewAsset.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAsset.OptionsSelection.MultiSelect = true;
            this.gridViewAsset.OptionsView.ShowGroupPanel = false;
            // 
            // FutureTradeDataDisplayControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lyt_TabPane);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FutureTradeDataDisplayControl";
            this.Size = new System.Drawing.Size(1077, 501);
            ((System.ComponentModel.ISupportInitialize)(this.lyt_TabPane)).EndInit();
            this.lyt_TabPane.ResumeLayout(false);
            this.tnp_livingOrder.ResumeLayout(false);
            this.tnp_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            this.tnp_trade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrade)).EndInit();
            this.tnp_position.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseAllPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.tnp_asset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAsset)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
