/*
 * Shows an options account's current-day orders, trades, funds, positions, fund transfers and a
 * trade summary, each in a DevExpress grid on its own tab page. Data comes from the presenter set
 * by IniData. loadTradeData and reloadForPage pull lists from it into the cur* caches and post
 * delegates that refill the bound lists on the GUI thread. RebuildTradeSmy turns the cached trades
 * and positions, plus cached market quotes, into curTradeSmyPkg, and bindTradeSmyData pushes that
 * package to the three summary grids. OnToraMarketUpdated repeats this, throttled to one rebuild
 * per 500 ms. The do* loops copy a cache into its grid whenever their flag is set, until
 * ParentDisposed sets isStop.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    public partial class OptionCurrDateInfoVw : System.Windows.Forms.UserControl, ICurOptionDateVw<CurrentDateTradePresenter>
    {
        #region The Basic Elements
        /// <summary>
        /// Set by IniData. Every load, reload and query path dereferences it, so IniData must run
        /// before any of them.
        /// </summary>
        public CurrentDateTradePresenter presenter { get; set; }

        /// <summary>
        /// Raised by TpOptionInf_SelectedPageChanged with null event arguments whenever the tab
        /// pane switches pages.
        /// </summary>
        public event EventHandler OnSelectedPageChanged;
        /// <summary>
        /// The zero-based tab index in the designer's page order: 0 orders, 1 trades, 2 assets, 3
        /// positions, 4 fund serials, 5 trade summary. Export and GetCountOfRecords switch on these
        /// numbers, so reordering the pages changes which data they use.
        /// </summary>
        public int SelectedPageID { get { return tpOptionInf.SelectedPageIndex; } }

        /// <summary>
        /// These summary controls are built in code by buildTradeSmyLayout, not by the designer.
        /// They stay null until that method runs, which is why initGui calls it first.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdTradeSmyTotal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTradeSmyTotal;
        private DevExpress.XtraGrid.GridControl grdTradeSmyProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTradeSmyProduct;
        private TableLayoutPanel tradeSmyLayout;
        /// <summary>
        /// Assigned only after initGui returns, so nothing called from initGui may use it. The
        /// fund-serial and order-fund-detail callbacks call EnableToolButtons on it.
        /// </summary>
        private CurrentDateInfoQryView vw_parent;
        #endregion
        #region Variables & Constants

        /// <summary>
        /// Each grid's DataSource is one of these BindingSources. loadTradeData and reloadForPage
        /// cast DataSource back to List&lt;T&gt; of the exact row type, so anything assigned here
        /// must stay a List of that type.
        /// </summary>
        BindingSource bsOrders = null, bsTrades = null, bsAssets = null, bsPositions = null, bsFundSerials = null;
        /// <summary>
        /// Sources for the total row, the per-underlying product rows and the per-contract detail
        /// rows of the summary page.
        /// </summary>
        private BindingSource bsTradeSmyTotal = null, bsTradeSmyProduct = null, bsTradeSmyDetail = null;
        /// <summary>
        /// Set by ParentDisposed. Every polling loop checks it once per pass and ends when it is
        /// true.
        /// </summary>
        private bool isStop = false;
        /// <summary>
        /// Dirty flags for the polling loops. A loop posts its grid update when its flag is true
        /// and then clears it.
        /// </summary>
        private bool isOrderUpdated = false, isTradeUpdated = false, isAssetUpdated = false;
        private bool isPositionUpdated = false, isFundSerialUpdated = false, isQryOrderFundDetail = false;
        private Thread uptOrderTmr = null, uptTradeTmr = null, uptAssetTmr = null;
        private Thread uptPositionTmr = null, uptFundSerialTmr = null, uptOrderFundDetailTmr= null;
        /// <summary>
        /// Orders keyed by PrimaryKey, so a repeated key replaces the earlier order. Neither
        /// loadTradeData nor reloadForPage clears this map, so orders build up until ClearGui runs.
        /// </summary>
        private readonly Dictionary<String, AppOptionOrderData> curOrders = new Dictionary<String, AppOptionOrderData>();
        /// <summary>
        /// Trades keyed by PrimaryKey. Cleared and refilled on each load. RebuildTradeSmy and
        /// Export read from it.
        /// </summary>
        private readonly Dictionary<String, AppOptionTradeData> curTrades = new Dictionary<String, AppOptionTradeData>();
        /// <summary>
        /// The instance is fixed, but clearTradeSmyPkg and RebuildTradeSmy replace its Total,
        /// Products and Details on every rebuild. Export page 5 hands this object itself to the
        /// export form.
        /// </summary>
        private readonly OptionTradeSmyPackage curTradeSmyPkg = new OptionTradeSmyPackage();
        private readonly Dictionary<String, AppOptionTradingAccountData> curAssets = new Dictionary<String, AppOptionTradingAccountData>();
        /// <summary>
        /// RebuildTradeSmy reads these positions to compute each product's trade-to-position ratio.
        /// </summary>
        private readonly List<AppOptionPositionData> curPositions = new List<AppOptionPositionData>();
        private readonly List<AppOptionDepositeData> curFundSerials = new List<AppOptionDepositeData>();
        /// <summary>
        /// Starts at MinValue, so the first market update always passes the 500 ms throttle in
        /// OnToraMarketUpdated.
        /// </summary>
        private DateTime lastTradeSmyMarketRefresh = DateTime.MinValue;
        #endregion

        public OptionCurrDateInfoVw(CurrentDateInfoQryView view)
        {
            // Creates the designer controls that initGui then reshapes and binds.
            InitializeComponent();
            initGui();

            vw_parent = view;
        }

        #region Gui Specific Methods
        /// <summary>
        /// Builds the summary layout, styles every grid, creates the binding sources and columns,
        /// then hooks the page-change event. The order of these steps matters.
        /// </summary>
        private void initGui()
        {
            // Must run first because it creates gvTradeSmyTotal and gvTradeSmyProduct. Both appear
            // in the array below and are used by initTradeSmyGrid.
            buildTradeSmyLayout();

            var grids = new[]
            {
                gvOptOrder, gvOptTrades, gvOptAssets, gvOptPositions, gvOptFundSerials,
                gvTradeSmyTotal, gvTradeSmyProduct, gvTradeSmys
            };
            foreach (var g in grids)
            {
                // Shared styling is applied before the per-grid init methods add columns and
                // formats.
                XtraGridHelper.InitAppGridViewGUI(g);
            }

            this.BackColor = AppConstantString.AppGridBackColor;
            // These methods create the BindingSources. ClearGui, the polling loops and the load
            // paths all dereference those sources without null checks.
            initOrderGrid();
            initTradeGrid();
            initPositionGrid();
            initAssetGrid();
            initFundSerialGrid();
            initTradeSmyGrid();

            tpOptionInf.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            // The tab pane and the control redraw whole grids on each refresh. Double buffering is
            // switched on for both here, and also for the summary layout panels.
            enableDoubleBuffer(this);
            enableDoubleBuffer(tpOptionInf);
            // Subscribed last, so no page-change event fires while the pages are still being set
            // up.
            tpOptionInf.SelectedPageChanged += TpOptionInf_SelectedPageChanged;
        }
        /// <summary>
        /// Control.DoubleBuffered is protected, so it is set through reflection with the NonPublic
        /// and SetProperty flags. A null control is ignored.
        /// </summary>
        private void enableDoubleBuffer(System.Windows.Forms.Control control)
        {
            if (control == null)
                return;
            typeof(System.Windows.Forms.Control)
                .InvokeMember("DoubleBuffered",
                              System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty,
                              null,
                              control,
                              new object[] { true });
        }
        /// <summary>
        /// Replaces the designer content of the summary page with a table. A fixed 90-pixel top row
        /// holds the total grid. The bottom row splits 32% to 68% between the product grid and the
        /// designer's detail grid grdTradeSmys.
        /// </summary>
        private void buildTradeSmyLayout()
        {
            // This removes grdTradeSmys from the page as well. It is placed again into the lower
            // panel further down, so it stays in use.
            pgTradeSmys.Controls.Clear();

            tradeSmyLayout = new TableLayoutPanel();
            tradeSmyLayout.Dock = DockStyle.Fill;
            tradeSmyLayout.ColumnCount = 1;
            tradeSmyLayout.RowCount = 2;
            tradeSmyLayout.BackColor = AppConstantString.AppGridBackColor;
            // The top row holds only the single total row, so it gets a fixed height. The second
            // row takes all the remaining space.
            tradeSmyLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            tradeSmyLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            enableDoubleBuffer(tradeSmyLayout);

            grdTradeSmyTotal = new DevExpress.XtraGrid.GridControl();
            gvTradeSmyTotal = new DevExpress.XtraGrid.Views.Grid.GridView();
            grdTradeSmyTotal.Dock = DockStyle.Fill;
            grdTradeSmyTotal.MainView = gvTradeSmyTotal;
            grdTradeSmyTotal.ViewCollection.Add(gvTradeSmyTotal);
            gvTradeSmyTotal.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvTradeSmyTotal.OptionsView.ShowGroupPanel = false;
            gvTradeSmyTotal.OptionsView.ShowIndicator = false;
            gvTradeSmyTotal.OptionsView.ColumnAutoWidth = true;

            var lower = new TableLayoutPanel();
            lower.Dock = DockStyle.Fill;
            lower.ColumnCount = 2;
            lower.RowCount = 1;
            lower.BackColor = AppConstantString.AppGridBackColor;
            lower.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32F));
            lower.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 68F));
            enableDoubleBuffer(lower);

            grdTradeSmyProduct = new DevExpress.XtraGrid.GridControl();
            gvTradeSmyProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            grdTradeSmyProduct.Dock = DockStyle.Fill;
            grdTradeSmyProduct.MainView = gvTradeSmyProduct;
            grdTradeSmyProduct.ViewCollection.Add(gvTradeSmyProduct);
            gvTradeSmyProduct.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvTradeSmyProduct.OptionsView.ShowGroupPanel = false;
            gvTradeSmyProduct.OptionsView.ShowIndicator = false;
            gvTradeSmyProduct.OptionsView.ColumnAutoWidth = true;
            // With ColumnAutoWidth on, columns shrink to fit the narrow 32% column, so only
            // vertical scrolling is allowed.
            gvTradeSmyProduct.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            gvTradeSmyProduct.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;

            grdTradeSmys.Dock = DockStyle.Fill;
            lower.Controls.Add(grdTradeSmyProduct, 0, 0);
            lower.Controls.Add(grdTradeSmys, 1, 0);

            tradeSmyLayout.Controls.Add(grdTradeSmyTotal, 0, 0);
            tradeSmyLayout.Controls.Add(lower, 0, 1);
            pgTradeSmys.Controls.Add(tradeSmyLayout);
        }

        /// <summary>
        /// Forwards every tab switch to OnSelectedPageChanged so the owner can react to the new
        /// SelectedPageID.
        /// </summary>
        private void TpOptionInf_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            OnSelectedPageChanged.Invoke(this, null);
        }

        /// <summary>
        /// Resets every grid and cache inside one delegate run on the GUI thread. A new
        /// List&lt;T&gt; is assigned to each source, not the old one emptied, and its type matches
        /// the casts used by the load paths.
        /// </summary>
        public void ClearGui()
        {
            MethodInvoker deleControl = new MethodInvoker(delegate ()
            {
                bsOrders.DataSource = new List<AppOptionOrderData>(1000);
                bsTrades.DataSource = new List<AppOptionTradeData>(1000);
                bsAssets.DataSource = new List<AppOptionTradingAccountData>(1000);
                bsPositions.DataSource = new List<AppOptionPositionData>(1000);
                bsFundSerials.DataSource = new List<AppOptionDepositeData>(1000);
                // Empties the summary grids but leaves curTradeSmyPkg as it is. The package is
                // reset separately by clearTradeSmyPkg just below.
                bindTradeSmyEmpty();

                curOrders.Clear();
                curTrades.Clear();
                clearTradeSmyPkg();
                curAssets.Clear();
                curPositions.Clear();
                curFundSerials.Clear();
            });
            XtraGridHelper.UpdateGuiByInvoker(this, deleControl);
        }
        /// <summary>
        /// Only raises the stop flag. Each polling loop ends after its current Sleep, so it can
        /// take up to 5 seconds to stop.
        /// </summary>
        public void ParentDisposed()
        {
            isStop = true;
        }
        #endregion

        #region ICurOptionDateVw Specific Methods
        /// <summary>
        /// Keeps the presenter and registers this view with it. This must happen before
        /// loadTradeData, reloadForPage or the fund-detail loop call into the presenter.
        /// </summary>
        public void IniData(CurrentDateTradePresenter cdtPresenter)
        {
            presenter = cdtPresenter;
            presenter.Register(this);
        }
        #endregion
        #region Method of Order Data/Grid
        /// <summary>
        /// Builds the order columns from (field name, caption, display format) tuples. A non-empty
        /// third item turns the column into a numeric display with that .NET format string, such as
        /// "f2" for two decimals.
        /// </summary>
        private void initOrderGrid()
        {
            bsOrders = new BindingSource();
            bsOrders.DataSource = new List<AppOptionOrderData>(1000);

            gridOptOrder.DataSource = bsOrders;
            gvOptOrder.Columns.Clear();
            // Field names must match the properties of AppOptionOrderData. A name with no matching
            // property gives an empty column.
            var orderColumns = new[]
            {
                Tuple.Create("InvestorID", "客户号", ""),
                Tuple.Create("ShareholderID", "股东代码", ""),
                Tuple.Create("SecurityID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("DirectionID", "方向", ""),
                Tuple.Create("OffsetID", "开平", ""),
                Tuple.Create("Price", "委托价", ""),
                Tuple.Create("Volume", "委托数量", ""),
                Tuple.Create("VolumeTraded", "已成交数量", ""),
                Tuple.Create("VolumeUnfilled", "未成交数量", ""),
                Tuple.Create("TradeAmount", "成交金额", "f2"),
                Tuple.Create("OrderTime", "委托时间", ""),
                Tuple.Create("OrderStatus", "委托状态", ""),
                Tuple.Create("StatusMsg", "消息", ""),
                Tuple.Create("StampTaxFee", "印花税", "f2"),
                Tuple.Create("TransferFee", "过户费", "f2"),
                Tuple.Create("HandlingFee", "经手费", "f2"),
                Tuple.Create("RegulateFee", "证管费", "f2"),
                Tuple.Create("BrokerageFee", "佣金", "f2"),
                Tuple.Create("SettlementFee", "结算费", "f2"),
                Tuple.Create("EstTotalFee", "预估总费用", "f2"),
                Tuple.Create("Margin", "保证金", "f2"),
                Tuple.Create("OrderSysID", "委托编号", "")
            };
            var columns = new DevExpress.XtraGrid.Columns.GridColumn[orderColumns.Length];
            for (int i = 0; i < orderColumns.Length; i++)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gvOptOrder.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = orderColumns[i].Item1;
                columns[i].Caption = orderColumns[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!String.IsNullOrEmpty(orderColumns[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = orderColumns[i].Item3;
                }
                // Sorts by OrderTime descending so the newest orders show first. SortMode Value
                // sorts by the stored value, not the display text.
                if ("OrderTime" == columns[i].FieldName)
                {
                    columns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            };
        }
        #endregion
        #region Method of Trade Data/Grid

        /// <summary>
        /// Same column recipe as the order grid, applied to AppOptionTradeData properties.
        /// </summary>
        private void initTradeGrid()
        {
            bsTrades = new BindingSource();
            bsTrades.DataSource = new List<AppOptionTradeData>(1000);

            grdOptTrades.DataSource = bsTrades;
            gvOptTrades.Columns.Clear();
            var tradeColumns = new[]
            {
                Tuple.Create("InvestorID", "客户号", ""),
                Tuple.Create("ShareholderID", "股东代码", ""),
                Tuple.Create("SecurityID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("DirectionID", "方向", ""),
                Tuple.Create("OffsetID", "开平", ""),
                Tuple.Create("Price", "成交价", ""),
                Tuple.Create("Volume", "成交量", ""),
                Tuple.Create("TradeAmount", "成交金额", "f2"),
                Tuple.Create("TradeTime", "成交时间", ""),
                Tuple.Create("OrderSysID", "委托编号", ""),
                Tuple.Create("TraderID", "成交编号", "")
            };
            
            var columns = new DevExpress.XtraGrid.Columns.GridColumn[tradeColumns.Length];
            for (int i = 0; i < tradeColumns.Length; i++)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gvOptTrades.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = tradeColumns[i].Item1;
                columns[i].Caption = tradeColumns[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!String.IsNullOrEmpty(tradeColumns[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = tradeColumns[i].Item3;
                }
                // Newest trades come first, sorted by the TradeTime value.
                if ("TradeTime" == columns[i].FieldName)
                {
                    columns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            };
        }
        #endregion
        #region Method of Position Data/Grid
        /// <summary>
        /// Position columns carry no default sort. "f4" shows four decimals. "P2" is the .NET
        /// percent format, so a stored 0.0123 is displayed as 1.23 %.
        /// </summary>
        private void initPositionGrid()
        {
            bsPositions = new BindingSource();
            bsPositions.DataSource = new List<AppOptionPositionData>(1000);

            grdOptPositions.DataSource = bsPositions;
            gvOptPositions.Columns.Clear();
            var positionColumns = new[]
            {
                Tuple.Create("InvestorID", "客户号", ""),
                Tuple.Create("ShareholderID", "股东代码", ""),
                Tuple.Create("SecurityID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("OptionsTypeTx", "合约类型", ""),
                Tuple.Create("DirectionID", "持仓方向", ""),
                Tuple.Create("Position", "当前持仓", ""),
                Tuple.Create("UsefulPosition", "可用持仓", ""),
                Tuple.Create("OpenPostAvgPrice", "开仓均价", ""),
                Tuple.Create("LastPrice", "当前价格", "f4"),
                Tuple.Create("DayPriceChangePercent", "涨跌幅", "P2"),
                Tuple.Create("MarketValue", "市值", "f2"),
                Tuple.Create("SingleProfit", "估算浮动盈亏", "f2"),
                Tuple.Create("Margin", "保证金", "f2"),
                Tuple.Create("Commission", "手续费", "f2"),
                Tuple.Create("PrePosition", "昨仓(不变)", ""),
                Tuple.Create("HistoryPos", "老仓", ""),
                Tuple.Create("TodayPos", "新仓", ""),
                Tuple.Create("OpenVolume", "开仓", ""),
                Tuple.Create("CloseVolume", "平仓", ""),
                Tuple.Create("PreCloseProfit", "昨日平仓盈亏", "f2"),
                Tuple.Create("TodayCloseProfit", "当日平仓盈亏", "f2")
            };
            var columns = new DevExpress.XtraGrid.Columns.GridColumn[positionColumns.Length];
            for (int i = 0; i < positionColumns.Length; i++)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gvOptPositions.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = positionColumns[i].Item1;
                columns[i].Caption = positionColumns[i].Item2;
                if (!String.IsNullOrEmpty(positionColumns[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = positionColumns[i].Item3;
                }
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }
        #endregion
        #region Method of Asset Data/Grid

        /// <summary>
        /// Fund-account columns. Every money field is shown with two decimals, and text fields such
        /// as RiskLiveLevelTx are left unformatted.
        /// </summary>
        private void initAssetGrid()
        {
            bsAssets = new BindingSource();
            bsAssets.DataSource = new List<AppOptionTradingAccountData>(1000);

            grdOptAssets.DataSource = bsAssets;
            gvOptAssets.Columns.Clear();
            var assetColumns = new[]
            {
                Tuple.Create("AccountID", "资金账号", ""),
                Tuple.Create("CurrencyID", "币种", ""),
                Tuple.Create("TotAsset", "总资产", "f2"),
                Tuple.Create("PreDeposit", "上日结存", "f2"),
                Tuple.Create("UsefulMoney", "可用资金", "f2"),
                Tuple.Create("FetchLimit", "可取资金", "f2"),
                Tuple.Create("Deposit", "入金金额", "f2"),
                Tuple.Create("Withdraw", "出金金额", "f2"),
                Tuple.Create("FrozenMargin", "保证金冻结", "f2"),
                Tuple.Create("FrozenCash", "资金冻结", "f2"),
                Tuple.Create("CurrMargin", "保证金", "f2"),
                Tuple.Create("TotMarketValue", "持仓总市值", "f2"),
                Tuple.Create("Commission", "手续费", "f2"),
                Tuple.Create("RoyaltyIn", "权利金收入", "f2"),
                Tuple.Create("RoyaltyOut", "权利金支出", "f2"),
                Tuple.Create("ExcerciseFrozen", "行权待交收冻结", "f2"),
                Tuple.Create("RiskLiveLevelTx", "实时风险级别", ""),
                Tuple.Create("BankAccountID", "银行账户", ""),
                Tuple.Create("BankID", "所属银行", "")
            };
            var columns = new DevExpress.XtraGrid.Columns.GridColumn[assetColumns.Length];
            for (int i = 0; i < assetColumns.Length; i++)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gvOptAssets.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = assetColumns[i].Item1;
                columns[i].Caption = assetColumns[i].Item2;
                if (!String.IsNullOrEmpty(assetColumns[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = assetColumns[i].Item3;
                }
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            };
        }
        #endregion
        #region Method of FundSerial Data/Grid

        /// <summary>
        /// These tuples hold only field and caption, so no fund-serial column gets a numeric
        /// format, Amount included.
        /// </summary>
        private void initFundSerialGrid()
        {
            bsFundSerials = new BindingSource();
            bsFundSerials.DataSource = new List<AppOptionDepositeData>(1000);

            grdOptFundSerials.DataSource = bsFundSerials;
            gvOptFundSerials.Columns.Clear();
            var fundSerialColumns = new[]
            {
                Tuple.Create("FundSerial", "流水号"),
                Tuple.Create("ApplySerial", "申请编号"),
                Tuple.Create("AccountID", "资金账户"),
                Tuple.Create("Amount", "发生金额"),
                Tuple.Create("OperatorID", "操作人员"),
                Tuple.Create("OperateDate", "日期"),
                Tuple.Create("OperateTime", "时间"),
                Tuple.Create("DepartmentID", "部门代码"),
                Tuple.Create("BankAccountID", "银行账户"),
                Tuple.Create("BankIDTx", "银行"),
                Tuple.Create("CurrencyIDTx", "币种"),
                Tuple.Create("TransferDirectionTx", "方向"),
                Tuple.Create("TransferStatusTx", "状态"),
                Tuple.Create("StatusMsg", "结果")
            };
            var columns = new DevExpress.XtraGrid.Columns.GridColumn[fundSerialColumns.Length];
            for (int i = 0; i < fundSerialColumns.Length; i++)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gvOptFundSerials.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = fundSerialColumns[i].Item1;
                columns[i].Caption = fundSerialColumns[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Newest transfers first, sorted by the OperateTime value.
                if ("OperateTime" == columns[i].FieldName)
                {
                    columns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            };
        }
        #endregion
        #region Method of Trade Summary

        /// <summary>
        /// Binds the three summary grids. The product grid starts with createProductRows, so it
        /// lists every underlying with empty figures before any trade is loaded.
        /// </summary>
        private void initTradeSmyGrid()
        {
            bsTradeSmyTotal = new BindingSource();
            bsTradeSmyTotal.DataSource = new List<OptionTradeSmyTotal>();
            grdTradeSmyTotal.DataSource = bsTradeSmyTotal;
            gvTradeSmyTotal.Columns.Clear();
            addTradeSmyColumns(gvTradeSmyTotal, new[]
            {
                Tuple.Create("Title", "合计", ""),
                Tuple.Create("TotalTurnover", "总成交金额", "f2"),
                Tuple.Create("BuyAmount", "总买金额", "f2"),
                Tuple.Create("SellAmount", "总卖金额", "f2"),
                Tuple.Create("NetBuyVolume", "净买入数量", ""),
                Tuple.Create("TradeProfit", "交易盈亏", "f2")
            });

            bsTradeSmyProduct = new BindingSource();
            bsTradeSmyProduct.DataSource = createProductRows();
            grdTradeSmyProduct.DataSource = bsTradeSmyProduct;
            gvTradeSmyProduct.Columns.Clear();
            addTradeSmyColumns(gvTradeSmyProduct, new[]
            {
                Tuple.Create("UnderlyingCode", "标的代码", ""),
                Tuple.Create("UnderlyingName", "标的名称", ""),
                Tuple.Create("TradeVolume", "成交总张数", ""),
                Tuple.Create("TradePosRatio", "成交持仓比", "")
            });

            bsTradeSmyDetail = new BindingSource();
            bsTradeSmyDetail.DataSource = new List<OptionTradeSmyDetail>();
            // grdTradeSmys is the designer grid that buildTradeSmyLayout moved into the lower
            // panel, and it now shows the per-contract detail rows.
            grdTradeSmys.DataSource = bsTradeSmyDetail;
            gvTradeSmys.Columns.Clear();
            addTradeSmyColumns(gvTradeSmys, new[]
            {
                Tuple.Create("SecurityID", "商品代码", ""),
                Tuple.Create("SecurityName", "商品名称", ""),
                Tuple.Create("BuyVolume", "总买数量", ""),
                Tuple.Create("BuyAvgPriceTx", "买平均价", ""),
                Tuple.Create("SellVolume", "总卖数量", ""),
                Tuple.Create("SellAvgPriceTx", "卖平均价", ""),
                Tuple.Create("NetBuy", "净买入", ""),
                Tuple.Create("TradeProfit", "交易盈亏", "f2")
            });
        }

        /// <summary>
        /// Applies the shared column recipe to a summary grid. Read-only cells, centred text, and a
        /// numeric format when the third tuple item is not empty.
        /// </summary>
        private void addTradeSmyColumns(GridView gv, Tuple<string, string, string>[] columnTexts)
        {
            for (int i = 0; i < columnTexts.Length; i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                gv.Columns.Add(col);
                col.Visible = true;
                col.OptionsColumn.AllowEdit = false;
                col.FieldName = columnTexts[i].Item1;
                col.Caption = columnTexts[i].Item2;
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!String.IsNullOrEmpty(columnTexts[i].Item3))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = columnTexts[i].Item3;
                }
            }
        }
        #endregion
        #region Schedule Timer

        /// <summary>
        /// Polls every 5 seconds. It queries order fund details only when a query was requested and
        /// the options trading login is up, then clears the request.
        /// </summary>
        private void doUpdateOrderFundDetail()
        {
            while (!isStop)
            {
                if (isQryOrderFundDetail && Global.OptionTdLogined())
                {
                    presenter.QryOptionOrderFundDetail();
                    isQryOrderFundDetail = false;
                }
                Thread.Sleep(5000);
            }
        }
        /// <summary>
        /// Once a second, when orders are flagged dirty, posts a delegate that binds a fresh list
        /// of the dictionary's values. The flag is cleared after posting.
        /// </summary>
        private void doUpdateOrder()
        {
            while (!isStop)
            {
                if (isOrderUpdated)
                {
                    MethodInvoker m = delegate () 
                    {
                        // ToList binds a separate list, so the grid does not share the
                        // dictionary's storage. This list is still a List<AppOptionOrderData>, so
                        // the load paths' cast keeps working.
                        bsOrders.DataSource = curOrders.Values.ToList();
                        bsOrders.ResetBindings(false);
                    };
                    XtraGridHelper.UpdateGuiByInvoker(this, m);
                    isOrderUpdated = false;
                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Like doUpdateOrder. After rebinding the trades, the delegate also rebuilds and binds the
        /// summary on the GUI thread, because the summary is derived from curTrades.
        /// </summary>
        private void doUpdateTrade()
        {
            while (!isStop)
            {
                if (isTradeUpdated)
                {
                    MethodInvoker m = delegate ()
                    {
                        bsTrades.DataSource = curTrades.Values.ToList();
                        bsTrades.ResetBindings(false);
                        RebuildTradeSmy();
                        bindTradeSmyData();
                    };
                    XtraGridHelper.UpdateGuiByInvoker(this, m);
                    isTradeUpdated = false;
                }
                Thread.Sleep(1000);
            }
        }
        private void doUpdateAsset()
        {
            while (!isStop)
            {
                if (isAssetUpdated)
                {
                    MethodInvoker m = delegate ()
                    {
                        bsAssets.DataSource = curAssets.Values.ToList();
                        bsAssets.ResetBindings(false);
                    };
                    XtraGridHelper.UpdateGuiByInvoker(this, m);
                    isAssetUpdated = false;
                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Positions have no summary side effect here, even though RebuildTradeSmy reads them. The
        /// summary is recomputed only on a trade update, a market update, a load or an export.
        /// </summary>
        private void doUpdatePosition()
        {
            while (!isStop)
            {
                if (isPositionUpdated)
                {
                    MethodInvoker m = delegate ()
                    {
                        bsPositions.DataSource = curPositions.ToList();
                        bsPositions.ResetBindings(false);
                    };
                    XtraGridHelper.UpdateGuiByInvoker(this, m);
                    isPositionUpdated = false;
                }
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Binds the transfers sorted by OperateTime, newest first, as a new list.
        /// </summary>
        private void doUpdateFundSerial()
        {
            while (!isStop)
            {
                if (isFundSerialUpdated)
                {
                    MethodInvoker m = delegate ()
                    {
                        bsFundSerials.DataSource = curFundSerials.OrderByDescending(x => x.OperateTime).ToList();
                        bsFundSerials.ResetBindings(false);
                    };
                    XtraGridHelper.UpdateGuiByInvoker(this, m);
                    isFundSerialUpdated = false;
                }
                Thread.Sleep(1000);
            }
        }
        #endregion

        #region IOptionOrderVw Start
        public void UpdateOptionOrder(AppOptionOrderData data)
        {
        }
        public void UpdateOptionOrders(List<AppOptionOrderData> data)
        {
        }
        public void UpdateOptionTrade(AppOptionTradeData data)
        {
        }
        public void UpdateOptionTrades(List<AppOptionTradeData> data)
        {
        }
        public void UpdateOptionAssets(List<AppOptionTradingAccountData> data)
        {
        }
        public void UpdateOptionPositions(List<AppOptionPositionData> data)
        {
        }
        /// <summary>
        /// Replaces the cached transfers and binds a copy of the cache list to the grid. The posted
        /// delegate also re-enables the parent's tool buttons.
        /// </summary>
        public void UpdateOptionFundSerials(List<AppOptionDepositeData> data)
        {
            // Runs on the caller's thread. AddRange throws ArgumentNullException if data is null,
            // after the cache has already been cleared.
            curFundSerials.Clear();
            curFundSerials.AddRange(data);
            MethodInvoker m = delegate ()
            {
                // A copy is bound, so a later Clear of curFundSerials does not empty the list
                // shown in the grid.
                bsFundSerials.DataSource = curFundSerials.ToList();
                gvOptFundSerials.RefreshData();
                vw_parent.EnableToolButtons();
            };
            this.BeginInvoke(m);
        }
        /// <summary>
        /// Reloads orders, trades, assets and positions from the presenter through loadTradeData,
        /// not from the passed list, then re-enables the parent's tool buttons.
        /// </summary>
        public void UpdateOptionOrderFundDtls(List<AppOptionOrderFundDetailData> data)
        {
            loadTradeData();
            vw_parent.EnableToolButtons();
        }
        #endregion

        /// <summary>
        /// Resets the package to an empty total, freshly named product rows and no details.
        /// RebuildTradeSmy calls this first so that no stale contract survives a rebuild.
        /// </summary>
        private void clearTradeSmyPkg()
        {
            curTradeSmyPkg.Total = new OptionTradeSmyTotal();
            curTradeSmyPkg.Products = createProductRows();
            curTradeSmyPkg.Details = new List<OptionTradeSmyDetail>();
        }
        /// <summary>
        /// Binds empty summary lists without touching curTradeSmyPkg.
        /// </summary>
        private void bindTradeSmyEmpty()
        {
            bsTradeSmyTotal.DataSource = new List<OptionTradeSmyTotal>();
            bsTradeSmyProduct.DataSource = createProductRows();
            bsTradeSmyDetail.DataSource = new List<OptionTradeSmyDetail>();
        }
        /// <summary>
        /// RebuildTradeSmy indexes these rows with arrays sized by
        /// OptionTradeSmyUnderlying.Codes.Length. Row i must therefore line up with the same
        /// product index that OptionTradeSmyUnderlying.IndexOf returns.
        /// </summary>
        private List<OptionTradeSmyProductItem> createProductRows()
        {
            var rows = OptionTradeSmyUnderlying.CreateEmptyProductRows();
            foreach (var row in rows)
            {
                row.UnderlyingName = ResolveUnderlyingName(row.UnderlyingCode, row.UnderlyingName);
            }
            return rows;
        }
        /// <summary>
        /// Looks up a display name for an underlying code. An empty code returns the fallback, or
        /// the code when the fallback is null.
        /// </summary>
        private static string ResolveUnderlyingName(string code, string fallback)
        {
            if (String.IsNullOrEmpty(code))
            {
                return fallback ?? code;
            }
            // A code beginning with "15" is looked up first as code + ".SZSE". Any other code is
            // looked up first on SSE.
            string exchangeID = code.StartsWith("15") ? "SZSE" : "SSE";
            var security = PresenterHelper.FindSecurity(code + "." + exchangeID);
            if (security == null || String.IsNullOrEmpty(security.SecurityName))
            {
                // If the first lookup finds nothing or a blank name, the other exchange is tried.
                string other = exchangeID == "SSE" ? "SZSE" : "SSE";
                security = PresenterHelper.FindSecurity(code + "." + other);
            }
            if (security != null && !String.IsNullOrEmpty(security.SecurityName))
            {
                return security.SecurityName.Trim();
            }
            // If neither lookup gives a name, the non-empty fallback is returned, otherwise the
            // code itself.
            return String.IsNullOrEmpty(fallback) ? code : fallback;
        }
        /// <summary>
        /// Must run on the GUI thread. Total is wrapped in a one-item list, and Products and
        /// Details are bound as copies.
        /// </summary>
        private void bindTradeSmyData()
        {
            bsTradeSmyTotal.DataSource = new List<OptionTradeSmyTotal>{ curTradeSmyPkg.Total };
            bsTradeSmyProduct.DataSource = curTradeSmyPkg.Products.ToList();
            bsTradeSmyDetail.DataSource = curTradeSmyPkg.Details.ToList();
            // ResetBindings(false) tells the grids the lists were replaced. RefreshData then
            // redraws the views.
            bsTradeSmyTotal.ResetBindings(false);
            bsTradeSmyProduct.ResetBindings(false);
            bsTradeSmyDetail.ResetBindings(false);
            gvTradeSmyTotal.RefreshData();
            gvTradeSmyProduct.RefreshData();
            gvTradeSmys.RefreshData();
            // Focuses the first product row when rows exist. On an empty grid the focus is left
            // alone.
            if (gvTradeSmyProduct.RowCount > 0)
            {
                gvTradeSmyProduct.FocusedRowHandle = 0;
            }
        }
        /// <summary>
        /// Rebuilds curTradeSmyPkg from curTrades and curPositions. It produces one detail per
        /// contract and exchange, a mark-to-market profit from GetValidLastPrice, totals across the
        /// details, and per-product trade volume and trade-to-position ratio.
        /// </summary>
        private void RebuildTradeSmy()
        {
            clearTradeSmyPkg();

            var detailMap = new Dictionary<String, OptionTradeSmyDetail>();
            // Arrays indexed by product: volume of all trades, net current position, and net
            // position before today.
            var productBuyVolumes = new int[OptionTradeSmyUnderlying.Codes.Length];
            var productPosVolumes = new int[OptionTradeSmyUnderlying.Codes.Length];
            var productCloseVolumes = new int[OptionTradeSmyUnderlying.Codes.Length];

            foreach (var trade in curTrades.Values)
            {
                String underlyingSecurityID = null;
                // The multiple is the trade's own UnderlyingMultiple when positive, else 1. A
                // positive multiple on the option security found below overrides it.
                int multiple = trade.UnderlyingMultiple > 0 ? trade.UnderlyingMultiple : 1;

                var sec = PresenterHelper.FindOptionSecurity(trade.SecurityID, trade.EngExchangeID);
                if (sec != null)
                {
                    underlyingSecurityID = sec.UnderlyingSecurityID;
                    if (sec.UnderlyingMultiple > 0)
                    {
                        multiple = sec.UnderlyingMultiple;
                    }
                    // Fills a missing name on the cached trade object itself, so the trades grid
                    // shows the name too once it is rebound.
                    if (String.IsNullOrEmpty(trade.SecurityName))
                    {
                        trade.SecurityName = sec.SecurityName;
                    }
                }

                // 汇总表按 (SecurityID, 交易所) 分行展示，仅靠 SecurityID 会把不同交易所的同代码合约合并为一行。
                String detailKey = trade.SecurityID + "." + trade.EngExchangeID;
                OptionTradeSmyDetail detail;
                if (!detailMap.TryGetValue(detailKey, out detail))
                {
                    // The first trade of a contract fixes its underlying and multiple. Later
                    // trades of the same key only add volume and amount.
                    detail = new OptionTradeSmyDetail
                    {
                        SecurityID = trade.SecurityID,
                        SecurityName = trade.SecurityName,
                        UnderlyingSecurityID = underlyingSecurityID,
                        UnderlyingMultiple = multiple,
                        ExchangeID = trade.EngExchangeID
                    };
                    detailMap[detailKey] = detail;
                }

                // Notional is price × volume × multiple, rounded to a whole unit with Math.Round's
                // default to-even rule. For example, 0.1235 × 3 × 10000 = 3705.
                double notional = Math.Round(trade.Price * trade.Volume * multiple);
                // IsBuy decides the side. Every trade that is not a buy counts as a sell.
                if (trade.IsBuy())
                {
                    detail.BuyVolume += trade.Volume;
                    detail.BuyAmount += notional;
                }
                else
                {
                    detail.SellVolume += trade.Volume;
                    detail.SellAmount += notional;
                }

                // Every trade's volume, buy or sell, goes into the product total. A negative
                // index, meaning the underlying is not among the product rows, leaves the trade
                // out.
                int productIndex = OptionTradeSmyUnderlying.IndexOf(underlyingSecurityID);
                if (productIndex >= 0)
                {
                    productBuyVolumes[productIndex] += trade.Volume;
                }
            }

            foreach (var detail in detailMap.Values)
            {
                if (detail.BuyVolume > 0 && detail.UnderlyingMultiple > 0)
                {
                    // The average price undoes the multiple: amount / (volume × multiple), rounded
                    // to 4 decimals with ToEven. For example, 3705 / (3 × 10000) = 0.1235.
                    detail.BuyAvgPrice = Math.Round(detail.BuyAmount / ((double)detail.BuyVolume * detail.UnderlyingMultiple), 4, MidpointRounding.ToEven);
                }
                if (detail.SellVolume > 0 && detail.UnderlyingMultiple > 0)
                {
                    detail.SellAvgPrice = Math.Round(detail.SellAmount / ((double)detail.SellVolume * detail.UnderlyingMultiple), 4, MidpointRounding.ToEven);
                }

                string markSource;
                // Gets the mark price and a short text naming the quote it came from. A result of
                // 0 means no usable price.
                double markPrice = GetValidLastPrice(detail.SecurityID, detail.ExchangeID, out markSource);

                var md = FindOptionMarket(detail.SecurityID, detail.ExchangeID);
                if (md != null)
                {
                    // Records the chosen source followed by the raw last, close, settlement,
                    // pre-close, bid1 and ask1 quotes and the status code.
                    detail.MarkPriceSource = String.Format("{0}|L={1:f4},C={2:f4},Sett={3:f4},PC={4:f4},B={5:f4},A={6:f4},St={7}",
                        markSource,
                        md.LastPrice, md.ClosePrice, md.CTPSettPrice, md.PreClosePrice,
                        md.BidPrice1, md.AskPrice1,
                        md.MDSecurityStat);
                }
                else
                {
                    detail.MarkPriceSource = markSource;
                }

                // The mark price is rounded away from zero to 4 decimals. A missing price stays 0,
                // which leaves TradeProfit at 0.
                detail.MarkPrice = markPrice > 0 ? Math.Round(markPrice, 4, MidpointRounding.AwayFromZero) : 0;

                // 盯市盈亏
                detail.TradeProfit = 0;
                if (detail.MarkPrice > 0)
                {
                    // Profit is computed in decimal so the rounded mark amounts subtract exactly.
                    decimal markDec = (decimal)detail.MarkPrice;
                    decimal pnl = 0m;

                    if (detail.BuyVolume > 0)
                    {
                        decimal markAmt = Math.Round(markDec * detail.BuyVolume * detail.UnderlyingMultiple, 2, MidpointRounding.ToEven);
                        // Bought volume gains when marked above cost. For example, 3 lots × 10000
                        // marked at 0.13 gives 3900.00, and 3900.00 − 3705 = 195.00.
                        pnl += markAmt - (decimal)detail.BuyAmount;
                    }
                    if (detail.SellVolume > 0)
                    {
                        decimal markAmt = Math.Round(markDec * detail.SellVolume * detail.UnderlyingMultiple, 2, MidpointRounding.ToEven);
                        // Sold volume gains when marked below the sale amount. For example, 2600
                        // sold and marked at 2 × 10000 × 0.12 = 2400 gives +200.
                        pnl += (decimal)detail.SellAmount - markAmt;
                    }

                    detail.TradeProfit = (double)Math.Round(pnl, 2, MidpointRounding.ToEven);
                }
            }

            // Per contract and exchange, an int[5]: [0] long now, [1] short now, [2] long before
            // today, [3] short before today, [4] product index.
            var detailPairMap = new Dictionary<string, int[]>();
            foreach (var pos in curPositions)
            {
                String underlyingSecurityID = null;
                var sec = PresenterHelper.FindOptionSecurity(pos.SecurityID, pos.EngExchangeID);
                if (sec != null)
                {
                    underlyingSecurityID = sec.UnderlyingSecurityID;
                }
                int productIndex = OptionTradeSmyUnderlying.IndexOf(underlyingSecurityID);
                // Positions whose underlying is not one of the product rows do not enter any
                // ratio.
                if (productIndex < 0)
                {
                    continue;
                }
                // Total position adds history, today and both combination positions. Backing out
                // today's flow gives the earlier position: total 10, opened 4, closed 1 gives 10 −
                // 4 + 1 = 7.
                int totalPos = pos.HistoryPos + pos.TodayPos + pos.HistoryCombPos + pos.TodayCombPos;
                int prevPos = totalPos - pos.OpenVolume + pos.CloseVolume;
                string pairKey = pos.SecurityID + "." + pos.EngExchangeID;
                int[] pair;
                if (!detailPairMap.TryGetValue(pairKey, out pair))
                {
                    pair = new int[5];
                    pair[4] = productIndex;
                    detailPairMap[pairKey] = pair;
                }
                // IsLongPosition decides whether the position goes to the long or the short slots.
                if (pos.IsLongPosition())
                {
                    pair[0] += totalPos;
                    pair[2] += prevPos;
                }
                else
                {
                    pair[1] += totalPos;
                    pair[3] += prevPos;
                }
            }
            foreach (var pair in detailPairMap.Values)
            {
                int productIndex = pair[4];
                // Each contract adds its net exposure, |long − short|, to its product. For
                // example, long 10 and short 3 add 7.
                productPosVolumes[productIndex] += Math.Abs(pair[0] - pair[1]);
                productCloseVolumes[productIndex] += Math.Abs(pair[2] - pair[3]);
            }

            // Details are sorted by SecurityID, so the same code listed on two exchanges appears
            // on adjacent rows.
            var details = detailMap.Values.OrderBy(d => d.SecurityID).ToList();
            curTradeSmyPkg.Details = details;

            // The total adds up amounts, net buy and profit from the details already computed,
            // rather than going back over the trades.
            var total = new OptionTradeSmyTotal { Title = "合计" };
            foreach (var detail in details)
            {
                total.BuyAmount += detail.BuyAmount;
                total.SellAmount += detail.SellAmount;
                total.NetBuyVolume += detail.NetBuy;
                total.TradeProfit += detail.TradeProfit;
            }
            // Both sides are rounded to 2 decimals before TotalTurnover is formed from them.
            total.BuyAmount = Math.Round(total.BuyAmount, 2);
            total.SellAmount = Math.Round(total.SellAmount, 2);
            // TotalTurnover holds the rounded buy amount plus the rounded sell amount.
            total.TotalTurnover = Math.Round(total.BuyAmount + total.SellAmount, 2);
            total.TradeProfit = Math.Round(total.TradeProfit, 2);
            curTradeSmyPkg.Total = total;

            var products = createProductRows();
            for (int i = 0; i < products.Count; i++)
            {
                int tradeVol = productBuyVolumes[i];
                // The larger of the current and earlier net positions is the denominator.
                int dominantPosVol = Math.Max(productCloseVolumes[i], productPosVolumes[i]);
                products[i].TradeVolume = tradeVol;
                // For example, 50 traded against max(250, 200) = 250 gives "20.00%". A zero
                // denominator shows "-".
                products[i].TradePosRatio = dominantPosVol > 0
                    ? (tradeVol * 100.0 / dominantPosVol).ToString("f2") + "%"
                    : "-";
            }
            curTradeSmyPkg.Products = products;
        }

        /// <summary>
        /// 取盯市价格。
        ///   指定交易状态下：最新价与昨收相同时回退到昨收。
        ///   其他状态下：最新价与结算价相同，或无成交且等于昨收时不采用；状态 0/f 时回退到昨收。
        /// </summary>
        private double GetValidLastPrice(string securityID, string exchangeID, out string priceSource)
        {
            // This default source text is kept whenever no usable price is found.
            priceSource = "无有效最新";
            var md = FindOptionMarket(securityID, exchangeID);
            if (md == null)
            {
                return 0;
            }
            // Only the status codes listed here take the fallback branch. Every other status code
            // goes to the checks below it.
            bool useFallback =
                md.MDSecurityStat == 'b' || md.MDSecurityStat == '9' || md.MDSecurityStat == 'e'
                || md.MDSecurityStat == '4' || md.MDSecurityStat == '5' || md.MDSecurityStat == '6'
                || md.MDSecurityStat == '7' || md.MDSecurityStat == '8';
            if (useFallback)
            {
                // In the fallback branch, a positive last price that differs from pre-close wins.
                // Otherwise pre-close is used if positive, and 0 is returned when neither is.
                if (md.LastPrice > 0 && !IsSameAsPreClose(md.LastPrice, md))
                {
                    priceSource = "最新";
                    return md.LastPrice;
                }
                if (md.PreClosePrice > 0)
                {
                    priceSource = "昨收";
                    return md.PreClosePrice;
                }
                return 0;
            }
            if (md.LastPrice > 0)
            {
                bool lastSameAsClose = IsSameAsPreClose(md.LastPrice, md);
                // Outside the fallback statuses, the last price is rejected when nothing has
                // traded and it equals pre-close, or when it equals the settlement price.
                if (!(md.Volume <= 0 && lastSameAsClose) && !IsSameAsSettlement(md.LastPrice, md))
                {
                    // A last price equal to pre-close but with volume traded is still accepted,
                    // and it is tagged so the source text shows the match.
                    priceSource = lastSameAsClose ? "最新(=昨收)" : "最新";
                    return md.LastPrice;
                }
            }
            if ((md.MDSecurityStat == '0' || md.MDSecurityStat == 'f') && md.PreClosePrice > 0)
            {
                priceSource = "昨收";
                return md.PreClosePrice;
            }
            // Any other status with no acceptable last price gives 0, so that contract's profit
            // stays 0.
            return 0;
        }
        /// <summary>
        /// Compares within 1e-9 so small floating-point noise does not break equality. Both prices
        /// must be positive.
        /// </summary>
        private static bool IsSameAsPreClose(double price, AppMarketData md)
        {
            return price > 0 && md.PreClosePrice > 0 && Math.Abs(price - md.PreClosePrice) < 1e-9;
        }
        private static bool IsSameAsSettlement(double price, AppMarketData md)
        {
            return price > 0 && md.CTPSettPrice > 0 && Math.Abs(price - md.CTPSettPrice) < 1e-9;
        }
        /// <summary>
        /// Finds a quote for an option in up to three steps and returns null if every lookup
        /// misses. The security is looked up with the given exchange, then with a ".SZSE" suffix,
        /// then with ".SSE", to learn its exchange type.
        /// </summary>
        private AppMarketData FindOptionMarket(string securityID, string exchangeID)
        {
            var security = PresenterHelper.FindOptionSecurity(securityID, exchangeID)
                ?? PresenterHelper.FindOptionSecurity(securityID + ".SZSE")
                ?? PresenterHelper.FindOptionSecurity(securityID + ".SSE");
            TTORATstpSPExchangeIDType exchangeType;
            if (security != null)
            {
                exchangeType = security.ExchangeIDType;
            }
            else
            {
                // With no security found, the exchange is SZSE when exchangeID is "SZSE", compared
                // ignoring case, or when the code begins with "9". Otherwise it is SSE.
                exchangeType = (String.Equals(exchangeID, "SZSE", StringComparison.OrdinalIgnoreCase)
                    || (!String.IsNullOrEmpty(securityID) && securityID.StartsWith("9")))
                    ? TTORATstpSPExchangeIDType.TORA_TSTP_EXD_SZSE : TTORATstpSPExchangeIDType.TORA_TSTP_EXD_SSE;
            }
            // The option quote cache is tried on that exchange first, then on the other one.
            var md = PresenterHelper.FindOptionCacheMarket(securityID, exchangeType);
            if (md != null)
            {
                return md;
            }
            TTORATstpSPExchangeIDType otherType = exchangeType == TTORATstpSPExchangeIDType.TORA_TSTP_EXD_SZSE
                ? TTORATstpSPExchangeIDType.TORA_TSTP_EXD_SSE : TTORATstpSPExchangeIDType.TORA_TSTP_EXD_SZSE;
            md = PresenterHelper.FindOptionCacheMarket(securityID, otherType);
            if (md != null)
            {
                return md;
            }
            // Last, the general market cache is tried with the given exchange ID, then "SZSE",
            // then "SSE".
            return PresenterHelper.FindCacheMarket(securityID, exchangeID, true)
                ?? PresenterHelper.FindCacheMarket(securityID, "SZSE", true)
                ?? PresenterHelper.FindCacheMarket(securityID, "SSE", true);
        }

        /// <summary>
        /// 行情更新：仅在成交汇总页激活且该合约在页上时重算并刷新，500 毫秒内不重复刷新。
        /// </summary>
        public void OnToraMarketUpdated(AppMarketData data)
        {
            // Returns early when the control is gone or has no window handle, since the update is
            // posted to the GUI thread.
            if (data == null || IsDisposed || !IsHandleCreated)
            {
                return;
            }
            if (tpOptionInf.SelectedPage != pgTradeSmys)
            {
                return;
            }
            if (curTradeSmyPkg == null || curTradeSmyPkg.Details == null || curTradeSmyPkg.Details.Count == 0)
            {
                return;
            }
            // Matches the quote on SecurityID alone, so a quote for the same code on either
            // exchange triggers a rebuild.
            if (!curTradeSmyPkg.Details.Any(d => d.SecurityID == data.SecurityId))
            {
                return;
            }
            if ((DateTime.Now - lastTradeSmyMarketRefresh).TotalMilliseconds < 500)
            {
                return;
            }
            // The timestamp is stored on the calling thread before posting, so updates arriving
            // within the next 500 ms are dropped even if the posted rebuild has not run yet.
            lastTradeSmyMarketRefresh = DateTime.Now;

            MethodInvoker invoker = delegate ()
            {
                // The rebuild reads the caches and replaces the package on the GUI thread, in the
                // same delegate that binds it.
                RebuildTradeSmy();
                bindTradeSmyData();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }

        /// <summary>
        /// Hands the selected page's data to the export form. Pages 0 to 4 pass a list copy of
        /// their cache, and both counts equal the cache size.
        /// </summary>
        public void Export(Jallazo.Framework.CommonPart.ExportForm form, out int curCount,out int totalCount)
        {
            Object records = null;
            curCount = 0;
            totalCount = 0;
            switch (SelectedPageID)
            {
                case 0:
                    records = curOrders.Values.ToList();
                    totalCount = curOrders.Count;
                    curCount = totalCount;
                    form.ExportProgressTitle = "期权-委托";
                    form.Init(ExportType.OptionOrder, records);
                    break;
                case 1:
                    records = curTrades.Values.ToList();
                    totalCount = curTrades.Count;
                    curCount = totalCount;
                    form.ExportProgressTitle = "期权-成交";
                    form.Init(ExportType.OptionTrade, records);
                    break;
                case 2:
                    records = curAssets.Values.ToList();
                    totalCount = curAssets.Count;
                    curCount = totalCount;
                    form.ExportProgressTitle = "期权-资金";
                    form.Init(ExportType.OptionAsset, records);
                    break;
                case 3:
                    records = curPositions.ToList();
                    totalCount = curPositions.Count;
                    curCount = totalCount;
                    form.ExportProgressTitle = "期权-持仓";
                    form.Init(ExportType.OptionPosition, records);
                    break;
                case 4:
                    records = curFundSerials.ToList();
                    totalCount = curFundSerials.Count;
                    curCount = totalCount;
                    form.ExportProgressTitle = "期权-资金流水";
                    form.Init(ExportType.OptionFundSerial, records);
                    break;
                case 5:
                    // The summary is rebuilt on the caller's thread so the export reflects the
                    // latest quotes. The package itself is passed, and the counts are its detail
                    // row count.
                    RebuildTradeSmy();
                    records = curTradeSmyPkg;
                    totalCount = curTradeSmyPkg.Details.Count;
                    curCount = totalCount;
                    form.ExportProgressTitle = "期权-成交汇总";
                    form.Init(ExportType.OptionTradeSmy, records);
                    break;
            }
        }
        /// <summary>
        /// Counts rows in the grid view, not in the cache. The summary page and any unknown index
        /// count 0.
        /// </summary>
        public int GetCountOfRecords()
        {
            switch (SelectedPageID)
            {
                case 0:
                    return getDataRows<AppOptionOrderData>(gvOptOrder).Count;
                case 1:
                    return getDataRows<AppOptionTradeData>(gvOptTrades).Count;
                case 2:
                    return getDataRows<AppOptionTradingAccountData>(gvOptAssets).Count;
                case 3:
                    return getDataRows<AppOptionPositionData>(gvOptPositions).Count;
                case 4:
                    return getDataRows<AppOptionDepositeData>(gvOptFundSerials).Count;
                case 5:
                    return 0;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Walks row handles 0 to RowCount − 1 and casts each non-null row to T. Every row in the
        /// view must be of that type.
        /// </summary>
        private List<T> getDataRows<T>(GridView gv) where T : class
        {
            List<T> dataRows = new List<T>(1000);

            int rowCount = gv.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                object obj = gv.GetRow(i);
                if (obj != null)
                {
                    dataRows.Add((T)obj);
                }
            }
            return dataRows;
        }

        /// <summary>
        /// Runs on the caller's thread. Trades and positions are cached on the GUI thread, where the
        /// summary is also rebuilt. Each grid update is posted with BeginInvoke, which needs a created handle.
        /// </summary>
        private void loadTradeData()
        {
            MethodInvoker deleControl = new MethodInvoker(delegate ()
            {
            });

            // Orders are merged into curOrders on the caller's thread without clearing it first.
            var orders = presenter.GetOptionOrders();
            var orderFundDtlArray = presenter.GetOptionOrderFundDtls().ToArray();
            foreach (var order in orders)
            {
                curOrders[order.PrimaryKey] = order;
            }
            foreach (var x in orderFundDtlArray)
            {
                // Each fund detail is attached to the first cached order with the same OrderSysID.
                // The search is linear, so the cost grows with orders × details.
                AppOptionOrderData order = curOrders.Values.FirstOrDefault(y => y.OrderSysID == x.OrderSysID);
                if (order != null)
                {
                    order.AssignOrderFundDetail(x);
                }
            }
            deleControl = delegate ()
            {
                // The existing bound list is emptied and refilled in place, then RefreshData
                // redraws the grid. This relies on DataSource being a List<AppOptionOrderData>.
                var boundList = (List<AppOptionOrderData>)bsOrders.DataSource;
                boundList.Clear();
                boundList.AddRange(curOrders.Values);
                gvOptOrder.RefreshData();
            };
            this.BeginInvoke(deleControl);

            var trades = presenter.GetOptionTrades();
            // Unlike orders and assets, the trade cache is filled inside the delegate, so
            // curTrades changes only on the GUI thread.
            deleControl = delegate ()
            {
                curTrades.Clear();
                foreach (var trade in trades)
                {
                    curTrades[trade.PrimaryKey] = trade;
                }
                var boundList = (List<AppOptionTradeData>)bsTrades.DataSource;
                boundList.Clear();
                boundList.AddRange(curTrades.Values);
                gvOptTrades.RefreshData();
            };
            this.BeginInvoke(deleControl);

            var assets = presenter.GetOptionAsset();
            curAssets.Clear();
            foreach (var asset in assets)
            {
                curAssets[asset.PrimaryKey] = asset;
            }
            deleControl = delegate ()
            {
                var boundList = (List<AppOptionTradingAccountData>)bsAssets.DataSource;
                boundList.Clear();
                boundList.AddRange(curAssets.Values);
                gvOptAssets.RefreshData();
            };
            this.BeginInvoke(deleControl);

            var positions = presenter.GetOptionPositions();
            // The position cache is also filled on the GUI thread, before the summary delegate
            // posted after it runs.
            deleControl = delegate ()
            {
                curPositions.Clear();
                curPositions.AddRange(positions);
                var boundList = (List<AppOptionPositionData>)bsPositions.DataSource;
                boundList.Clear();
                boundList.AddRange(curPositions);
                gvOptPositions.RefreshData();
            };
            this.BeginInvoke(deleControl);

            // Fund serials are only requested here. This method binds nothing for them.
            presenter.OptionCQCReqQryFundSerial();

            // The summary is rebuilt on the GUI thread, after trades and positions are in
            // place, and then bound.
            deleControl = delegate ()
            {
                RebuildTradeSmy();
                bindTradeSmyData();
            };
            this.BeginInvoke(deleControl);
        }

        // 重新加载当前选中页的数据
        public void reloadForPage()
        {
            // A do-nothing default for the case where the selected page posts no grid update.
            MethodInvoker m = delegate ()
            {
            };

            TabNavigationPage page = tpOptionInf.SelectedPage;
            if (page == pgOrders)
            {
                // Orders are merged into the cache without clearing it, the same as in
                // loadTradeData.
                var orders = presenter.GetOptionOrders();
                var fundDtls = presenter.GetOptionOrderFundDtls();
                foreach (var order in orders)
                {
                    curOrders[order.PrimaryKey] = order;
                }
                foreach (var x in fundDtls)
                {
                    AppOptionOrderData order = curOrders.Values.FirstOrDefault(y => y.OrderSysID == x.OrderSysID);
                    if (order != null)
                    {
                        order.AssignOrderFundDetail(x);
                    }
                }
                m = delegate ()
                {
                    var boundList = (List<AppOptionOrderData>)bsOrders.DataSource;
                    boundList.Clear();
                    boundList.AddRange(curOrders.Values);
                    gvOptOrder.RefreshData();
                };
            }
            else if (page == pgTrades)
            {
                var trades = presenter.GetOptionTrades();
                curTrades.Clear();
                foreach (var trade in trades)
                {
                    curTrades[trade.PrimaryKey] = trade;
                }
                m = delegate ()
                {
                    var boundList = (List<AppOptionTradeData>)bsTrades.DataSource;
                    boundList.Clear();
                    boundList.AddRange(curTrades.Values);
                    gvOptTrades.RefreshData();
                };
            }
            else if (page == pgAssets)
            {
                var assets = presenter.GetOptionAsset();
                curAssets.Clear();
                foreach (var asset in assets)
                {
                    curAssets[asset.PrimaryKey] = asset;
                }
                m = delegate ()
                {
                    var boundList = (List<AppOptionTradingAccountData>)bsAssets.DataSource;
                    boundList.Clear();
                    boundList.AddRange(curAssets.Values);
                    gvOptAssets.RefreshData();
                };
            }
            else if (page == pgPositions)
            {
                var positions = presenter.GetOptionPositions();
                curPositions.Clear();
                curPositions.AddRange(positions);
                m = delegate ()
                {
                    var boundList = (List<AppOptionPositionData>)bsPositions.DataSource;
                    boundList.Clear();
                    boundList.AddRange(curPositions);
                    gvOptPositions.RefreshData();
                };
            }
            else if (page == pgFundSerials)
            {
                // When the CQC options login is up, fund serials are requested from the presenter
                // and m stays the do-nothing delegate. Otherwise the deposit list is pulled and
                // bound directly.
                if (Global.CQCOptionLogind)
                {
                    presenter.OptionCQCReqQryFundSerial();
                }
                else
                {
                    var fundSerials = presenter.GetOptionDeposite();
                    curFundSerials.Clear();
                    curFundSerials.AddRange(fundSerials);
                    m = delegate ()
                    {
                        var boundList = (List<AppOptionDepositeData>)bsFundSerials.DataSource;
                        boundList.Clear();
                        boundList.AddRange(curFundSerials);
                        gvOptFundSerials.RefreshData();
                    };
                }
            }
            else if (page == pgTradeSmys)
            {
                // The summary page refreshes both of its inputs, trades and positions, and
                // rebuilds on the calling thread. Only the binding is deferred.
                var trades3 = presenter.GetOptionTrades();
                curTrades.Clear();
                foreach (var trade in trades3)
                {
                    curTrades[trade.PrimaryKey] = trade;
                }
                var positions3 = presenter.GetOptionPositions();
                curPositions.Clear();
                curPositions.AddRange(positions3);
                RebuildTradeSmy();
                m = delegate ()
                {
                    bindTradeSmyData();
                };
            }
            // Posts the update when called off the GUI thread, or runs it at once when already on
            // it.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(m);
            }
            else
            {
                m();
            }
        }
    }
}
