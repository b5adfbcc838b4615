/*
 * Shows one account's current-day option data in six tabs: orders, trades, funds, positions, fund
 * records and a per-contract trade summary. It also supplies the visible rows of the selected tab
 * for export. The constructor builds the grids and their column sets, and IniData then attaches a
 * CurrentDateTradePresenter. reloadForPage refreshes the selected tab and loadTradeData refreshes
 * them all: both read from the presenter on the calling thread into the cur* caches, then refill
 * the List<T> behind each BindingSource on the UI thread. The summary tab is derived from
 * curTrades by calcTradeSmy, fund records can also arrive later through UpdateOptionFundSerials,
 * and the do* polling loops end once ParentDisposed is called.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// Six tabbed grids of the current day's option account data. Each grid is bound through a
    /// BindingSource to a List&lt;T&gt; that is refilled from the cur* caches, which are loaded
    /// from the presenter.
    /// </summary>
    public class OptionCurrDateInfoVw : UserControl, ICurOptionDateVw<CurrentDateTradePresenter>
    {
        #region 公开属性

        public CurrentDateTradePresenter presenter { get; set; }

        #endregion

        #region 构造析构

        /// <summary>
        /// view is the parent whose tool buttons are re-enabled after fund-record and fund-detail
        /// updates.
        /// </summary>
        public OptionCurrDateInfoVw(CurrentDateInfoQryView view)
        {
            InitializeComponent();
            // Needs the grid views and tab pane created by InitializeComponent, so it must run
            // after it.
            initGui();
            vw_parent = view;
        }

        #endregion

        #region 公开函数

        /// <summary>
        /// 清除
        /// </summary>
        public void ClearGui()
        {
            // The caches and the bound lists are emptied in the same delegate, so the grids and
            // the cur* totals that Export reports stay in step.
            MethodInvoker action = delegate ()
            {
                // Fresh List<T> instances are used because the reload code casts DataSource back
                // to List<T>. The capacity of 1000 only presizes the list and does not cap the row
                // count.
                this.bsOrders.DataSource = new List<AppOptionOrderData>(1000);
                this.bsTrades.DataSource = new List<AppOptionTradeData>(1000);
                this.bsAssets.DataSource = new List<AppOptionTradingAccountData>(1000);
                this.bsPositions.DataSource = new List<AppOptionPositionData>(1000);
                this.bsFundSerials.DataSource = new List<AppOptionDepositeData>(1000);
                this.bsTradeSmys.DataSource = new List<AppOptionTradeData>(1000);

                // Emptied as well, so that a later reload or export total does not count rows from
                // before the clear.
                curOrders.Clear();
                curTrades.Clear();
                curTradeSmys.Clear();
                curAssets.Clear();
                curPositions.Clear();
                curFundSerials.Clear();
            };

            this.UpdateGuiByInvoker(action);
        }

        /// <summary>
        /// 父类销毁
        /// </summary>
        public void ParentDisposed()
        {
            // Ends every polling loop in the do* methods at its next check, at most one sleep
            // interval later.
            this.isStop = true;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="cdtPresenter"></param>
        public void IniData(CurrentDateTradePresenter cdtPresenter)
        {
            // Must be called before reloadForPage or loadTradeData, since both call into
            // presenter.
            this.presenter = cdtPresenter;
            // IniData loads no data itself. The grids keep the empty lists from initGui until a
            // reload runs.
            this.presenter.Register(this);
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// Raised on every tab switch with this as sender and null event arguments. Handlers read
        /// SelectedPageID to find the new tab.
        /// </summary>
        public event EventHandler OnSelectedPageChanged;

        /// <summary>
        /// Index follows the page order in tpOptionInf.Pages: 0 orders, 1 trades, 2 funds, 3
        /// positions, 4 fund records, 5 trade summary. Export and GetCountOfRecords switch on these
        /// numbers, so reordering pages must change both.
        /// </summary>
        public int SelectedPageID
        {
            get { return this.tpOptionInf.SelectedPageIndex; }
        }

        #endregion

        #region 私有函数

        private void initGui()
        {
            // Applies the shared grid styling before the columns are rebuilt below.
            GridView[] gvs = new GridView[] { this.gvOptOrder, this.gvOptTrades, this.gvOptAssets, gvOptPositions, this.gvOptFundSerials, gvTradeSmys };

            foreach (GridView gv in gvs)
            {
                gv.InitAppGridViewGUI();
            }

            // Sets the background of the control itself. The tab pane has a transparent
            // background, set in InitializeComponent.
            this.BackColor = AppConstantString.AppGridBackColor;

            // Each init* method creates its own BindingSource, binds it to its grid and rebuilds
            // that grid's columns, so calling one again would discard the previous BindingSource.
            this.initOrderGrid();
            this.initTradeGrid();
            this.initPositionGrid();

            this.initAssetGrid();
            this.initFundSerialGrid();
            this.initTradeSmyGrid();

            // Subscribed after all grids are set up, so a page change never sees a half-built
            // grid.
            this.tpOptionInf.SelectedPageChanged += TpOptionInf_SelectedPageChanged;
        }

        private void TpOptionInf_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            // Forwards the tab pane's change as this control's own event, replacing the sender
            // with this control.
            this.OnSelectedPageChanged.Invoke(this, null);
        }

        /// <summary>
        /// Each tuple is a field name, a caption and a numeric display format; an empty format
        /// leaves the default display. A field name must match a property of AppOptionOrderData, or
        /// its column shows nothing.
        /// </summary>
        private void initOrderGrid()
        {
            // The grid is bound to the BindingSource, not to the list, so later code can swap or
            // refill the list without touching gridOptOrder.
            this.bsOrders = new BindingSource();
            this.bsOrders.DataSource = new List<AppOptionOrderData>(1000);
            this.gridOptOrder.DataSource = this.bsOrders;

            // Clearing first means any columns set up at design time are replaced by the tuple
            // list below.
            this.gvOptOrder.Columns.Clear();

            //客户号，股东帐户，标的ID，标的名称，买卖方向，开平方向，委托价格，委托数量，已成交数量，未成交数量，成交金额，申报时间，委托状态，提示消息，印花税，过户费，结算费，经手费，证管费，佣金, 委托编号
            Tuple<string, string, string>[] OrderUntiedColumns = new Tuple<string, string, string>[]
            {
                Tuple.Create<string,string,string>("InvestorID","客户号",""),
                Tuple.Create<string,string,string>("ShareholderID","股东代码",""),
                Tuple.Create<string,string,string>("SecurityID","代码",""),
                Tuple.Create<string,string,string>("SecurityName","名称",""),
                Tuple.Create<string,string,string>("DirectionID","方向",""),
                Tuple.Create<string,string,string>("OffsetID","开平",""),
                Tuple.Create<string,string,string>("Price","委托价",""),
                Tuple.Create<string,string,string>("Volume","委托数量",""),
                Tuple.Create<string,string,string>("VolumeTraded","已成交数量",""),
                Tuple.Create<string,string,string>("VolumeUnfilled","未成交数量",""),
                Tuple.Create<string,string,string>("TradeAmount","成交金额","f2"),
                Tuple.Create<string,string,string>("OrderTime","委托时间",""),
                Tuple.Create<string,string,string>("OrderStatus","委托状态",""),
                Tuple.Create<string,string,string>("StatusMsg","消息",""),
                Tuple.Create<string,string,string>("StampTaxFee","印花税","f2"),
                Tuple.Create<string,string,string>("TransferFee","过户费","f2"),
                Tuple.Create<string,string,string>("HandlingFee","经手费","f2"),
                Tuple.Create<string,string,string>("RegulateFee","证管费","f2"),
                Tuple.Create<string,string,string>("BrokerageFee","佣金","f2"),
                Tuple.Create<string,string,string>("SettlementFee","结算费","f2"),

                Tuple.Create<string,string,string>("EstTotalFee","预估总费用","f2"),
                Tuple.Create<string,string,string>("Margin","保证金","f2"),

                Tuple.Create<string,string,string>("OrderSysID","委托编号",""),


            };

            // Columns are added in tuple order, which becomes their left-to-right order in the
            // grid.
            GridColumn[] columns = new GridColumn[OrderUntiedColumns.Length];

            for (int i = 0; i < OrderUntiedColumns.Length; ++i)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();

                this.gvOptOrder.Columns.Add(columns[i]);
                columns[i].Visible = true;
                // Editing is turned off per column. The view's own editing option is not changed
                // here.
                columns[i].OptionsColumn.AllowEdit = false;

                columns[i].FieldName = OrderUntiedColumns[i].Item1;
                columns[i].Caption = OrderUntiedColumns[i].Item2;

                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                // For example, "f2" shows a TradeAmount of 1234.5 as 1234.50.
                if (!string.IsNullOrEmpty(OrderUntiedColumns[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = OrderUntiedColumns[i].Item3;
                }

                // Sorted by value rather than display text, newest first.
                if (columns[i].FieldName == "OrderTime")
                {
                    columns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    columns[i].SortOrder = ColumnSortOrder.Descending;
                }
            }
        }

        /// <summary>
        /// Follows the same column-building pattern as initOrderGrid, over AppOptionTradeData. Only
        /// TradeAmount has a display format.
        /// </summary>
        private void initTradeGrid()
        {
            this.bsTrades = new BindingSource();
            this.bsTrades.DataSource = new List<AppOptionTradeData>(1000);
            this.grdOptTrades.DataSource = this.bsTrades;

            this.gvOptTrades.Columns.Clear();

            //客户号，股东帐户，标的ID，标的名称，买卖方向，开平方向，成交价格，成交数量，委托编号，成交编号
            Tuple<string, string, string>[] TradeUntiedColumns = new Tuple<string, string, string>[]
            {
				 Tuple.Create<string,string,string>("InvestorID","客户号",""),
                Tuple.Create<string,string,string>("ShareholderID","股东代码",""),
                Tuple.Create<string,string,string>("SecurityID","代码",""),
                Tuple.Create<string,string,string>("SecurityName","名称",""),
                Tuple.Create<string,string,string>("DirectionID","方向",""),
                Tuple.Create<string,string,string>("OffsetID","开平",""),
                Tuple.Create<string,string,string>("Price","成交价",""),
                Tuple.Create<string,string,string>("Volume","成交量",""),
                Tuple.Create<string,string,string>("TradeAmount","成交金额","f2"),
                Tuple.Create<string,string,string>("TradeTime","成交时间",""),

                Tuple.Create<string,string,string>("OrderSysID","委托编号",""),
                Tuple.Create<string,string,string>("TraderID","成交编号","")
            };

            GridColumn[] columns = new GridColumn[TradeUntiedColumns.Length];

            for (int i = 0; i < TradeUntiedColumns.Length; ++i)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();

                this.gvOptTrades.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;

                columns[i].FieldName = TradeUntiedColumns[i].Item1;
                columns[i].Caption = TradeUntiedColumns[i].Item2;

                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                if (!string.IsNullOrEmpty(TradeUntiedColumns[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = TradeUntiedColumns[i].Item3;
                }

                // Trades are sorted the same way as orders, by TradeTime descending.
                if (columns[i].FieldName == "TradeTime")
                {
                    columns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    columns[i].SortOrder = ColumnSortOrder.Descending;
                }
            }
        }

        /// <summary>
        /// LastPrice uses "f4", so 0.12345 shows as 0.1235. DayPriceChangePercent uses "P2", so
        /// 0.0153 shows as 1.53 %.
        /// </summary>
        private void initPositionGrid()
        {
            this.bsPositions = new BindingSource();
            this.bsPositions.DataSource = new List<AppOptionPositionData>(1000);
            this.grdOptPositions.DataSource = this.bsPositions;

            this.gvOptPositions.Columns.Clear();

            //客户号，股东帐户，标的ID，标的名称，买卖方向，持仓数量
            Tuple<string, string, string>[] PositionUntiedColumns = new Tuple<string, string, string>[]
            {
				 Tuple.Create<string,string,string>("InvestorID","客户号",""),
                Tuple.Create<string,string,string>("ShareholderID","股东代码",""),
                Tuple.Create<string,string,string>("SecurityID","代码",""),
                Tuple.Create<string,string,string>("SecurityName","名称",""),
				Tuple.Create<string,string,string>("OptionsTypeTx","合约类型",""),
                Tuple.Create<string,string,string>("DirectionID","持仓方向",""),
                Tuple.Create<string,string,string>("Position","当前持仓",""),
                Tuple.Create<string,string,string>("UsefulPosition","可用持仓",""),
                Tuple.Create<string,string,string>("OpenPostAvgPrice","开仓均价",""),
                Tuple.Create<string,string,string>("LastPrice","当前价格","f4"),
                Tuple.Create<string,string,string>("DayPriceChangePercent","涨跌幅","P2"),

                Tuple.Create<string,string,string>("MarketValue","市值","f2"),
                Tuple.Create<string,string,string>("SingleProfit","估算浮动盈亏","f2"),
                Tuple.Create<string,string,string>("Margin","保证金","f2"),
                Tuple.Create<string,string,string>("Commission","手续费","f2"),

                Tuple.Create<string,string,string>("PrePosition","昨仓(不变)",""),
                Tuple.Create<string,string,string>("HistoryPos","老仓",""),
                Tuple.Create<string,string,string>("TodayPos","新仓",""),
                Tuple.Create<string,string,string>("OpenVolume","开仓",""),
                Tuple.Create<string,string,string>("CloseVolume","平仓",""),

                Tuple.Create<string,string,string>("PreCloseProfit","昨日平仓盈亏","f2"),
                Tuple.Create<string,string,string>("TodayCloseProfit","当日平仓盈亏","f2")
            };

            GridColumn[] columns = new GridColumn[PositionUntiedColumns.Length];

            // Unlike the order and trade grids, no column here gets a sort order, so rows appear
            // in the order of the bound list.
            for (int i = 0; i < PositionUntiedColumns.Length; ++i)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();

                this.gvOptPositions.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;

                columns[i].FieldName = PositionUntiedColumns[i].Item1;
                columns[i].Caption = PositionUntiedColumns[i].Item2;

                if (!string.IsNullOrEmpty(PositionUntiedColumns[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = PositionUntiedColumns[i].Item3;
                }

                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }

        /// <summary>
        /// Every money column uses "f2". RiskLiveLevelTx and the bank fields are shown as plain
        /// values. No column is sorted, so rows follow the order of curAssets.Values when the list
        /// is filled.
        /// </summary>
        private void initAssetGrid()
        {
            this.bsAssets = new BindingSource();
            this.bsAssets.DataSource = new List<AppOptionTradingAccountData>(1000);
            this.grdOptAssets.DataSource = this.bsAssets;

            this.gvOptAssets.Columns.Clear();

            //资金账户，币种，总资产，上日结存，可用资金，可取资金，入金金额，出金金额，冻结金额，保证金，持仓总市值，手续费，实时风险级别，银行账户，所属银行
            Tuple<string, string, string>[] AssetUntiedColumns = new Tuple<string, string, string>[]
            {
                Tuple.Create<string,string,string>("AccountID","资金账号",""),
                Tuple.Create<string,string,string>("CurrencyID","币种",""),
                Tuple.Create<string,string,string>("TotAsset","总资产","f2"),
                Tuple.Create<string,string,string>("PreDeposit","上日结存","f2"),
                Tuple.Create<string,string,string>("UsefulMoney","可用资金","f2"),
                Tuple.Create<string,string,string>("FetchLimit","可取资金","f2"),
                Tuple.Create<string,string,string>("Deposit","入金金额","f2"),
                Tuple.Create<string,string,string>("Withdraw","出金金额","f2"),
                Tuple.Create<string,string,string>("FrozenMargin","保证金冻结","f2"),
                Tuple.Create<string,string,string>("FrozenCash","资金冻结","f2"),
                Tuple.Create<string,string,string>("CurrMargin","保证金","f2"),
                Tuple.Create<string,string,string>("TotMarketValue","持仓总市值","f2"),
                Tuple.Create<string,string,string>("Commission","手续费","f2"),
                Tuple.Create<string,string,string>("RoyaltyIn","权利金收入","f2"),
                Tuple.Create<string,string,string>("RoyaltyOut","权利金支出","f2"),
                Tuple.Create<string,string,string>("ExcerciseFrozen","行权待交收冻结","f2"),

                Tuple.Create<string,string,string>("RiskLiveLevelTx","实时风险级别",""),
                Tuple.Create<string,string,string>("BankAccountID","银行账户",""),
                Tuple.Create<string,string,string>("BankID","所属银行",""),

            };

            GridColumn[] columns = new GridColumn[AssetUntiedColumns.Length];

            for (int i = 0; i < AssetUntiedColumns.Length; ++i)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();

                this.gvOptAssets.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;

                columns[i].FieldName = AssetUntiedColumns[i].Item1;
                columns[i].Caption = AssetUntiedColumns[i].Item2;

                if (!string.IsNullOrEmpty(AssetUntiedColumns[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = AssetUntiedColumns[i].Item3;
                }

                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }

        /// <summary>
        /// These tuples carry no format, so Amount shows with default formatting.
        /// </summary>
        private void initFundSerialGrid()
        {
            this.bsFundSerials = new BindingSource();
            this.bsFundSerials.DataSource = new List<AppOptionDepositeData>(1000);
            this.grdOptFundSerials.DataSource = this.bsFundSerials;

            this.gvOptFundSerials.Columns.Clear();

            //流水号，申请编号，资金账户，发生金额，操作人员，日期，时间，部门代码，银行账户，银行，币种，方向，状态，消息
            Tuple<string, string>[] FundSerialUntiedColumns = new Tuple<string, string>[]
            {
                Tuple.Create<string,string>("FundSerial","流水号"),
                Tuple.Create<string,string>("ApplySerial","申请编号"),
                Tuple.Create<string,string>("AccountID","资金账户"),
                Tuple.Create<string,string>("Amount","发生金额"),
                Tuple.Create<string,string>("OperatorID","操作人员"),
                Tuple.Create<string,string>("OperateDate","日期"),
                Tuple.Create<string,string>("OperateTime","时间"),
                Tuple.Create<string,string>("DepartmentID","部门代码"),
                Tuple.Create<string,string>("BankAccountID","银行账户"),
                Tuple.Create<string,string>("BankIDTx","银行"),
                Tuple.Create<string,string>("CurrencyIDTx","币种"),
                Tuple.Create<string,string>("TransferDirectionTx","方向"),
                Tuple.Create<string,string>("TransferStatusTx","状态"),
                Tuple.Create<string,string>("StatusMsg","结果"),
            };

            GridColumn[] columns = new GridColumn[FundSerialUntiedColumns.Length];

            for (int i = 0; i < FundSerialUntiedColumns.Length; ++i)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();

                this.gvOptFundSerials.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;

                columns[i].FieldName = FundSerialUntiedColumns[i].Item1;
                columns[i].Caption = FundSerialUntiedColumns[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                // OperateTime is sorted by value, newest first, matching the order
                // doUpdateFundSerial applies to the list.
                if (columns[i].FieldName == "OperateTime")
                {
                    columns[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    columns[i].SortOrder = ColumnSortOrder.Descending;
                }
            }
        }

        /// <summary>
        /// Rows come from calcTradeSmy. Here TurnOver is the summed turnover and Price is the
        /// average fill price, not a single trade's values.
        /// </summary>
        private void initTradeSmyGrid()
        {
            this.bsTradeSmys = new BindingSource();
            this.bsTradeSmys.DataSource = new List<AppOptionTradeData>(1000);
            this.grdTradeSmys.DataSource = this.bsTradeSmys;

            this.gvTradeSmys.Columns.Clear();

            //客户号，股东帐户，标的ID，标的名称，买卖方向，开平方向，成交价格，成交数量，委托编号，成交编号
            Tuple<string, string, string>[] TradeUntiedColumns = new Tuple<string, string, string>[]
            {
				 Tuple.Create<string,string,string>("InvestorID","客户号",""),
                Tuple.Create<string,string,string>("ShareholderID","股东代码",""),
                Tuple.Create<string,string,string>("SecurityID","代码",""),
                Tuple.Create<string,string,string>("SecurityName","名称",""),
                Tuple.Create<string,string,string>("DirectionID","方向",""),
                Tuple.Create<string,string,string>("OffsetID","开平",""),
                Tuple.Create<string,string,string>("Price","成交价",""),
                Tuple.Create<string,string,string>("Volume","成交量",""),
                Tuple.Create<string,string,string>("TurnOver","成交金额","f2")
            };

            GridColumn[] columns = new GridColumn[TradeUntiedColumns.Length];

            for (int i = 0; i < TradeUntiedColumns.Length; ++i)
            {
                columns[i] = new DevExpress.XtraGrid.Columns.GridColumn();

                this.gvTradeSmys.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;

                columns[i].FieldName = TradeUntiedColumns[i].Item1;
                columns[i].Caption = TradeUntiedColumns[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                if (!string.IsNullOrEmpty(TradeUntiedColumns[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = TradeUntiedColumns[i].Item3;
                }
            }
        }

        /// <summary>
        /// Polls every 5 seconds. A query is sent only when isQryOrderFundDetail is set and option
        /// trading is logged in. The flag is then cleared, so each request to query produces at
        /// most one call.
        /// </summary>
        private void doUpdateOrderFundDetail()
        {
            while (!isStop)
            {
                if (isQryOrderFundDetail && Global.OptionTdLogined())
                {
                    // Runs on the polling thread, so the presenter query is made off the UI
                    // thread.
                    this.presenter.QryOptionOrderFundDetail();
                    this.isQryOrderFundDetail = false;
                }

                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// 更新委托
        /// </summary>
        private void doUpdateOrder()
        {
            // Checks once a second whether curOrders changed. If so, it rebinds the grid to a new
            // list built from the cache inside the UI delegate. The flag is cleared after the
            // delegate is posted.
            while (!isStop)
            {
                if (isOrderUpdated)
                {
                    MethodInvoker action = delegate ()
                    {
                        // ToList copies curOrders.Values when the delegate runs. Changes made
                        // after that wait for the next pass in which the flag is set.
                        this.bsOrders.DataSource = this.curOrders.Values.ToList();
                        // ResetBindings(false) makes bound controls re-read every row. The false
                        // argument signals that only values changed, not the schema.
                        this.bsOrders.ResetBindings(false);
                    };

                    this.UpdateGuiByInvoker(action);

                    isOrderUpdated = false;
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 更新成交
        /// </summary>
        private void doUpdateTrade()
        {
            while (!isStop)
            {
                if (isTradeUpdated)
                {
                    MethodInvoker action = delegate ()
                    {
                        this.bsTrades.DataSource = this.curTrades.Values.ToList();
                        this.bsTrades.ResetBindings(false);

                        // Runs on the UI thread right after the trades are rebound, so the summary
                        // is built from the same curTrades contents the trades grid shows.
                        calcTradeSmy();

                        this.bsTradeSmys.DataSource = curTradeSmys.ToList();
                        this.bsTradeSmys.ResetBindings(false);
                    };

                    this.UpdateGuiByInvoker(action);

                    isTradeUpdated = false;
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 更新资金
        /// </summary>
        private void doUpdateAsset()
        {
            // Same flag-and-rebind pattern as doUpdateOrder, applied to curAssets and the funds
            // grid.
            while (!isStop)
            {
                if (isAssetUpdated)
                {
                    MethodInvoker action = delegate ()
                    {
                        this.bsAssets.DataSource = this.curAssets.Values.ToList();
                        this.bsAssets.ResetBindings(false);
                    };

                    this.UpdateGuiByInvoker(action);
                    isAssetUpdated = false;
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 更新持仓
        /// </summary>
        private void doUpdatePosition()
        {
            while (!isStop)
            {
                if (isPositionUpdated)
                {
                    MethodInvoker action = delegate ()
                    {
                        // curPositions is a list, so positions are shown in the order they were
                        // added, and nothing is merged by key.
                        this.bsPositions.DataSource = this.curPositions.ToList();
                        this.bsPositions.ResetBindings(false);
                    };

                    this.UpdateGuiByInvoker(action);
                    isPositionUpdated = false;
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 更新资金流水
        /// </summary>
        private void doUpdateFundSerial()
        {
            while (!isStop)
            {
                if (isFundSerialUpdated)
                {
                    MethodInvoker action = delegate ()
                    {
                        // Newest record first, ordered by OperateTime.
                        this.bsFundSerials.DataSource = this.curFundSerials.ToList().OrderByDescending(x => x.OperateTime).ToList();
                        this.bsFundSerials.ResetBindings(false);
                    };

                    this.UpdateGuiByInvoker(action);
                    isFundSerialUpdated = false;
                }

                Thread.Sleep(1000);
            }
        }

        #endregion

        #region ICurOptionDateVw 接口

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
        /// 更新资金流水资料
        /// </summary>
        /// <param name="data"></param>
        public void UpdateOptionFundSerials(List<AppOptionDepositeData> data)
        {
            // Clearing before AddRange makes the cache hold exactly this batch, so Export's
            // totalCount for the fund-record tab equals the batch size.
            this.curFundSerials.Clear();
            this.curFundSerials.AddRange(data);

            MethodInvoker action = delegate
            {
                // After this line the grid holds its own copy of curFundSerials, so a later Clear
                // or AddRange on the cache does not change what the grid shows until it is
                // refilled.
                this.bsFundSerials.DataSource = this.curFundSerials.ToList();
                // After the rebind, RefreshData makes the view re-read its rows. The descending
                // OperateTime sort on the column still applies.
                this.gvOptFundSerials.RefreshData();
                this.vw_parent.EnableToolButtons();
            };

            // Posted without waiting, so the grid rebind and the re-enabling of the parent's tool
            // buttons happen after this method returns.
            this.BeginInvoke(action);
        }

        /// <summary>
        /// 更新委托实际费用
        /// </summary>
        /// <param name="data"></param>
        public void UpdateOptionOrderFundDtls(List<AppOptionOrderFundDetailData> data)
        {
            // Refreshes every tab from the presenter, which applies the new fund details to the
            // cached orders, then re-enables the parent's tool buttons.
            loadTradeData();
            // Runs synchronously, while loadTradeData's grid refills were only posted with
            // BeginInvoke. The buttons can therefore be re-enabled before those refills have run.
            this.vw_parent.EnableToolButtons();
        }

        #endregion

        #region 导出

        /// <summary>
        /// curCount is the number of rows the view shows; totalCount is the size of the matching
        /// cache. For a page index outside 0 to 5 both stay 0 and form is not initialised.
        /// </summary>
        public void Export(ExportForm form, out int curCount, out int totalCount)
        {
            // Typed as object so one variable can carry any of the six row-list types to
            // form.Init.
            object dataRows = null;
            curCount = 0;
            totalCount = 0;

            switch (this.SelectedPageID)
            {
                case 0:
                    dataRows = this.getDataRows<AppOptionOrderData>(gvOptOrder);
                    // curCount counts the rows the view shows, and totalCount ignores any grid
                    // filter. If a filter shows 12 of 40 cached orders, curCount is 12 and
                    // totalCount is 40.
                    curCount = gvOptOrder.RowCount;
                    totalCount = curOrders.Count;
                    form.Init(ExportType.AppOptionOrders, dataRows);
                    break;

                case 1:
                    dataRows = this.getDataRows<AppOptionTradeData>(gvOptTrades);
                    curCount = gvOptTrades.RowCount;
                    totalCount = curTrades.Count;
                    form.Init(ExportType.AppOptionTrades, dataRows);
                    break;

                case 2:
                    dataRows = this.getDataRows<AppOptionTradingAccountData>(gvOptAssets);
                    curCount = gvOptAssets.RowCount;
                    totalCount = curAssets.Count;
                    form.Init(ExportType.AppOptionAssets, dataRows);
                    break;

                case 3:
                    dataRows = this.getDataRows<AppOptionPositionData>(gvOptPositions);
                    curCount = gvOptPositions.RowCount;
                    totalCount = curPositions.Count;
                    form.Init(ExportType.AppOptionPositions, dataRows);
                    break;

                case 4:
                    dataRows = this.getDataRows<AppOptionDepositeData>(gvOptFundSerials);
                    curCount = gvOptFundSerials.RowCount;
                    totalCount = curFundSerials.Count;
                    form.Init(ExportType.AppOptionFundSerials, dataRows);
                    break;

                case 5:
                    dataRows = this.getDataRows<AppOptionTradeData>(gvTradeSmys);
                    curCount = gvTradeSmys.RowCount;
                    // curTradeSmys holds one row per summary key, so totalCount here counts
                    // summary rows, not trades.
                    totalCount = curTradeSmys.Count;
                    form.Init(ExportType.AppOptionTradesmys, dataRows);
                    break;
            }
        }

        /// <summary>
        /// Counts only the rows the current view shows, through the same walk as export.
        /// </summary>
        public int GetCountOfRecords()
        {
            // Builds the row list only to count it, so the result is the filtered count, like
            // Export's curCount and unlike its totalCount. Any other page index returns 0.
            switch (this.SelectedPageID)
            {
                case 0:
                    return this.getDataRows<AppOptionOrderData>(gvOptOrder).Count;

                case 1:
                    return this.getDataRows<AppOptionTradeData>(gvOptTrades).Count;

                case 2:
                    return this.getDataRows<AppOptionTradingAccountData>(gvOptAssets).Count;

                case 3:
                    return this.getDataRows<AppOptionPositionData>(gvOptPositions).Count;

                case 4:
                    return this.getDataRows<AppOptionDepositeData>(gvOptFundSerials).Count;

                case 5:
                    return this.getDataRows<AppOptionTradeData>(gvTradeSmys).Count;
            }

            return 0;
        }

        /// <summary>
        /// Returns the rows in the order the view shows them, after any filter and sort. The loop
        /// uses row handles 0 to RowCount-1.
        /// </summary>
        private List<T> getDataRows<T>(GridView gv) where T : class
        {
            var results = new List<T>(1000);

            // RowCount is read once, so rows that appear while the loop runs are not included.
            var rows = gv.RowCount;

            for (int i = 0; i < rows; ++i)
            {
                // A handle that maps to no data object gives null and is skipped.
                var row = gv.GetRow(i);

                if (row != null)
                {
                    // Throws InvalidCastException if T is not the type bound to this view.
                    results.Add((T)row);
                }
            }
            return results;
        }
        #endregion

        #region 交易数据

        /// <summary>
        /// Parent query view, set in the constructor and used only to re-enable its tool buttons.
        /// </summary>
        private CurrentDateInfoQryView vw_parent;

        /// <summary>
        /// isStop ends every polling loop. Each is*Updated flag gates one do* loop: while it is
        /// true, the loop posts a rebind of its grid and then clears it.
        /// </summary>
        private bool isStop = false;
        private bool isOrderUpdated = false;
        private bool isTradeUpdated = false;
        private bool isAssetUpdated = false;
        private bool isPositionUpdated = false;
        private bool isFundSerialUpdated = false;
        private bool isQryOrderFundDetail = false;

        private Thread uptOrderTmr = null;
        private Thread uptTradeTmr = null;
        private Thread uptAssetTmr = null;
        private Thread uptPositionTmr = null;
        private Thread uptFundSerialTmr = null;
        private Thread uptOrderFundDetailTmr = null;

        /// <summary>
        /// Keyed by PrimaryKey, so loading the same record twice replaces it rather than adding a
        /// duplicate.
        /// </summary>
        private readonly Dictionary<string, AppOptionOrderData> curOrders = new Dictionary<string, AppOptionOrderData>();
        /// <summary>
        /// Keyed by PrimaryKey like curOrders. calcTradeSmy reads it to build curTradeSmys.
        /// </summary>
        private readonly Dictionary<string, AppOptionTradeData> curTrades = new Dictionary<string, AppOptionTradeData>();
        /// <summary>
        /// Derived rows that calcTradeSmy rebuilds in full. Each one is a Copy of a trade with
        /// summed Volume and TurnOver.
        /// </summary>
        private readonly List<AppOptionTradeData> curTradeSmys = new List<AppOptionTradeData>();
        /// <summary>
        /// Keyed by PrimaryKey, so two fund records with the same key leave only the one stored
        /// last.
        /// </summary>
        private readonly Dictionary<string, AppOptionTradingAccountData> curAssets = new Dictionary<string, AppOptionTradingAccountData>();
        /// <summary>
        /// Plain lists with no key, so repeated records are all kept and shown.
        /// </summary>
        private readonly List<AppOptionPositionData> curPositions = new List<AppOptionPositionData>();
        private readonly List<AppOptionDepositeData> curFundSerials = new List<AppOptionDepositeData>();

        /// <summary>
        /// Created by the init* methods. ClearGui and the do* loops replace their DataSource, and
        /// the reload methods refill the bound list in place.
        /// </summary>
        private BindingSource bsOrders = null;
        private BindingSource bsTrades = null;
        private BindingSource bsAssets = null;
        private BindingSource bsPositions = null;
        private BindingSource bsFundSerials = null;
        private BindingSource bsTradeSmys = null;

        /// <summary>
        /// Reloads only the selected tab. Data is fetched on the calling thread, and the grid
        /// refill runs on the UI thread. If no branch assigns action, the empty delegate runs and
        /// the grid is left as it was.
        /// </summary>
        public void reloadForPage()
        {
            MethodInvoker action = delegate ()
            {

            };

            DevExpress.XtraBars.Navigation.TabNavigationPage pg = this.tpOptionInf.SelectedPage;

            if (pg == this.pgOrders)
            {
                var allOrders = this.presenter.GetOptionOrders();

                {
                    // Orders are merged by PrimaryKey, not cleared first. Orders from earlier
                    // loads stay listed, and a reloaded order replaces the cached entry with the
                    // same key.
                    foreach (var data in allOrders)
                    {
                        this.curOrders[data.PrimaryKey] = data;
                    }

                    // Fund details are applied after the merge, so orders added by this load can
                    // receive them too.
                    var orderfDetails = this.presenter.GetOptionOrderFundDtls();

                    foreach (var detail in orderfDetails)
                    {
                        // Details are matched to orders by OrderSysID, and only the first order
                        // found with that id receives them. A detail whose OrderSysID matches no
                        // cached order is dropped. The lookup scans all cached orders once per
                        // detail.
                        var order = this.curOrders.Values.FirstOrDefault(y => y.OrderSysID == detail.OrderSysID);

                        if (order != null)
                            order.AssignOrderFundDetail(detail);
                    }

                    action = delegate
                    {
                        // The cast relies on DataSource always having been set to a
                        // List<AppOptionOrderData>. That holds after initOrderGrid, ClearGui and
                        // doUpdateOrder. The list is refilled in place, so the grid keeps the same
                        // bound instance and only needs RefreshData.
                        var src = this.bsOrders.DataSource as List<AppOptionOrderData>;
                        src.Clear();
                        src.AddRange(this.curOrders.Values);

                        this.gvOptOrder.RefreshData();
                    };
                }

            }
            else if (pg == this.pgTrades)
            {
                var allTrades = this.presenter.GetOptionTrades();

                {
                    // Unlike orders, trades are cleared first, so the tab holds exactly what the
                    // presenter returned.
                    curTrades.Clear();
                    foreach (var data in allTrades)
                    {
                        // Inserted by key after the clear, so if the presenter returns two trades
                        // with the same PrimaryKey, only the later one remains.
                        this.curTrades[data.PrimaryKey] = data;
                    }

                    action = delegate
                    {
                        var src = this.bsTrades.DataSource as List<AppOptionTradeData>;

                        src.Clear();
                        src.AddRange(this.curTrades.Values);
                        this.gvOptTrades.RefreshData();
                    };
                }
            }
            else if (pg == this.pgAssets)
            {
                var allAssets = this.presenter.GetOptionAsset();

                {
                    // Funds are cleared first, like trades, so this tab shows exactly what
                    // GetOptionAsset returns, less any repeated keys.
                    curAssets.Clear();

                    foreach (var data in allAssets)
                    {
                        this.curAssets[data.PrimaryKey] = data;
                    }

                    action = delegate
                    {
                        var src = this.bsAssets.DataSource as List<AppOptionTradingAccountData>;

                        src.Clear();
                        src.AddRange(this.curAssets.Values);
                        this.gvOptAssets.RefreshData();
                    };
                }
            }
            else if (pg == this.pgPositions)
            {
                var allPositions = this.presenter.GetOptionPositions();

                {

                    // Replaced as a plain list, so every position the presenter returns is shown,
                    // repeats included.
                    curPositions.Clear();
                    this.curPositions.AddRange(allPositions);

                    action = delegate
                    {
                        var src = this.bsPositions.DataSource as List<AppOptionPositionData>;

                        src.Clear();
                        src.AddRange(this.curPositions);
                        this.gvOptPositions.RefreshData();
                    };
                }
            }
            else if (pg == this.pgFundSerials)
            {
                // Once logged in to CQC, this only sends the query and leaves action empty. The
                // rows arrive later through UpdateOptionFundSerials, which rebinds the grid
                // itself. Otherwise the presenter's deposit records are shown at once.
                if (Global.CQCOptionLogind)
                {
                    // Nothing is cleared on this path, so curFundSerials and the grid keep the
                    // previous records until the response arrives.
                    this.presenter.OptionCQCReqQryFundSerial();
                }
                else 
                {
                    var allSerials = this.presenter.GetOptionDeposite();

                    curFundSerials.Clear();
                    curFundSerials.AddRange(allSerials);

                    action = delegate
                    {
                        var src = this.bsFundSerials.DataSource as List<AppOptionDepositeData>;
                        src.Clear();
                        src.AddRange(this.curFundSerials);

                        this.gvOptFundSerials.RefreshData();
                    };
                }
            }
            else if (pg == this.pgTradeSmys)
            {
                // Built from whatever curTrades holds at this moment. If the trades tab has not
                // been reloaded, the summary reflects the last trade load.
                calcTradeSmy();

                action = delegate
                {
                    // The cast relies on bsTradeSmys holding a List<AppOptionTradeData>.
                    // initTradeSmyGrid, ClearGui and doUpdateTrade all assign one.
                    var src = this.bsTradeSmys.DataSource as List<AppOptionTradeData>;

                    src.Clear();
                    src.AddRange(this.curTradeSmys);

                    this.gvTradeSmys.RefreshData();
                };
            }

            // Runs inline when already on the UI thread. Otherwise the refill is queued and runs
            // after this method returns, reading the caches as they are then.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// 计算成交汇总
        /// </summary>
        private void calcTradeSmy()
        {
            // Builds one summary row per contract, exchange, direction and offset. The list is
            // cleared and rebuilt from curTrades on every call, so it reflects only the trades
            // already loaded into that cache.
            this.curTradeSmys.Clear();

            // Maps each summary key to its seed copy, which accumulates that key's totals.
            Dictionary<string, AppOptionTradeData> conTrades = new Dictionary<string, AppOptionTradeData>();

            // ToArray takes a snapshot, so the loop is unaffected by changes to curTrades while it
            // runs.
            var tradeList = this.curTrades.Values.ToArray();

            // Walks the trade snapshot from last to first. The first trade met for a key becomes
            // that key's seed row, and later trades only add Volume and TurnOver to it.
            for (int i = tradeList.Length - 1; i >= 0; --i)
            {
                // Works on a copy so that summing Volume and TurnOver does not change the rows
                // shown in the trades grid.
                var tradeData = tradeList[i].Copy();

                // The four parts are joined with no separator between them.
                var key = string.Format("{0}{1}{2}{3}", tradeData.SecurityID, tradeData.ExchangeIDType, tradeData.DirectionType, tradeData.OffsetFlagType);

                if (conTrades.ContainsKey(key))
                {
                    // Only Volume and TurnOver grow on the seed. Fields such as SecurityName come
                    // from the seed trade alone, and Price is replaced below.
                    conTrades[key].Volume += tradeData.Volume;
                    conTrades[key].TurnOver += tradeData.TurnOver;
                }
                else
                {
                    conTrades.Add(key, tradeData);
                }

                // Incremented for every trade under the key, the seed trade included.
                conTrades[key].TradeCount++;
            }

            this.curTradeSmys.AddRange(conTrades.Values);

            // Each summary row's Price becomes its average fill price, rounded to 3 decimals. For
            // example, fills of 10 lots worth 1500 and 20 lots worth 2800 merge into 30 lots worth
            // 4300, giving a Price of 143.333.
            this.curTradeSmys.ForEach(x => x.Price = Math.Round(x.TurnOver / x.Volume, 3));
        }
        #endregion

        #region 加载数据

        /// <summary>
        /// Reloads orders, trades, funds and positions, and queues one UI refill per tab. Each
        /// queued delegate reads its cache only when it runs, not at the moment it was posted.
        /// </summary>
        private void loadTradeData()
        {
            MethodInvoker action = delegate ()
            {

            };

            //委托
            var opts = presenter.GetOptionOrders().ToArray();

            for (int i = 0; i < opts.Length; ++i)
            {
                // Merged by PrimaryKey without clearing, as in reloadForPage, so earlier orders
                // are kept.
                this.curOrders[opts[i].PrimaryKey] = opts[i];
            }

            // As in reloadForPage, details are matched only after all orders are merged, so each
            // detail goes to the first cached order with its OrderSysID.
            var orderfDetails = presenter.GetOptionOrderFundDtls().ToArray();

            for (int i = 0; i < orderfDetails.Length; ++i)
            {
                var detail = orderfDetails[i];
                var order = this.curOrders.Values.FirstOrDefault(y => y.OrderSysID == detail.OrderSysID);

                if (order != null)
                    order.AssignOrderFundDetail(detail);
            }

            action = delegate
            {
                var src = this.bsOrders.DataSource as List<AppOptionOrderData>;
                src.Clear();
                src.AddRange(this.curOrders.Values);
                this.gvOptOrder.RefreshData();
            };

            // Queued with BeginInvoke directly, without reloadForPage's InvokeRequired check, so
            // even on the UI thread each refill runs only after this method returns.
            this.BeginInvoke(action);

            //成交
            var otds = presenter.GetOptionTrades().ToArray();

            // Trades, funds and positions are cleared before loading. Only the orders tab keeps
            // rows from earlier loads.
            curTrades.Clear();
            for (int i = 0; i < otds.Length; ++i)
            {
                this.curTrades[otds[i].PrimaryKey] = otds[i];
            }

            // Each delegate is a new instance, so reassigning action does not change a refill that
            // is already queued.
            action = delegate
            {
                var src = this.bsTrades.DataSource as List<AppOptionTradeData>;
                src.Clear();
                src.AddRange(this.curTrades.Values);
                this.gvOptTrades.RefreshData();
            };

            this.BeginInvoke(action);

            //资金
            var oass = presenter.GetOptionAsset().ToArray();

            curAssets.Clear();
            for (int i = 0; i < oass.Length; ++i)
            {
                this.curAssets[oass[i].PrimaryKey] = oass[i];
            }

            action = delegate
            {
                var src = this.bsAssets.DataSource as List<AppOptionTradingAccountData>;
                src.Clear();
                src.AddRange(this.curAssets.Values);
                this.gvOptAssets.RefreshData();
            };

            this.BeginInvoke(action);

            //持股
            var ods = presenter.GetOptionPositions();

            curPositions.Clear();
            this.curPositions.AddRange(ods);

            action = delegate
            {
                var src = this.bsPositions.DataSource as List<AppOptionPositionData>;
                src.Clear();
                src.AddRange(this.curPositions);
                this.gvOptPositions.RefreshData();
            };

            this.BeginInvoke(action);

            // Fund records are always requested here, whatever the login state, and they arrive
            // later through UpdateOptionFundSerials.
            presenter.OptionCQCReqQryFundSerial();

            // Must run after curTrades has been reloaded above, since the summary is built from
            // it.
            calcTradeSmy();

            // Posted after the trades refill and computed from the same freshly loaded curTrades,
            // so once both have run the two grids agree.
            action = delegate
            {
                var src = this.bsTradeSmys.DataSource as List<AppOptionTradeData>;
                src.Clear();
                src.AddRange(this.curTradeSmys);
                this.gvTradeSmys.RefreshData();
            };

            this.BeginInvoke(action);
        }
        #endregion

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Navigation.TabPane tpOptionInf;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgOrders;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgTrades;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgAssets;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgPositions;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgFundSerials;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgTradeSmys;
        private DevExpress.XtraGrid.GridControl gridOptOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptOrder;
        private DevExpress.XtraGrid.GridControl grdOptTrades;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptTrades;
        private DevExpress.XtraGrid.GridControl grdOptAssets;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptAssets;
        private DevExpress.XtraGrid.GridControl grdOptPositions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptPositions;
        private DevExpress.XtraGrid.GridControl grdOptFundSerials;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptFundSerials;
        private DevExpress.XtraGrid.GridControl grdTradeSmys;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTradeSmys;

        /// <summary>
        /// Disposes components, then lets the base class dispose the control and its child
        /// controls, including the tab pane and grids.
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
        /// Every grid starts here with no columns and its group panel hidden. initGui, run
        /// afterwards, adds the columns and data sources. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs bracket the setup, so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.tpOptionInf = new DevExpress.XtraBars.Navigation.TabPane();
            this.pgOrders = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridOptOrder = new DevExpress.XtraGrid.GridControl();
            this.gvOptOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgTrades = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdOptTrades = new DevExpress.XtraGrid.GridControl();
            this.gvOptTrades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgAssets = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdOptAssets = new DevExpress.XtraGrid.GridControl();
            this.gvOptAssets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgPositions = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdOptPositions = new DevExpress.XtraGrid.GridControl();
            this.gvOptPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgFundSerials = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdOptFundSerials = new DevExpress.XtraGrid.GridControl();
            this.gvOptFundSerials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgTradeSmys = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdTradeSmys = new DevExpress.XtraGrid.GridControl();
            this.gvTradeSmys = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tpOptionInf)).BeginInit();
            this.tpOptionInf.SuspendLayout();
            this.pgOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOptOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptOrder)).BeginInit();
            this.pgTrades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOptTrades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptTrades)).BeginInit();
            this.pgAssets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOptAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptAssets)).BeginInit();
            this.pgPositions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOptPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptPositions)).BeginInit();
            this.pgFundSerials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOptFundSerials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptFundSerials)).BeginInit();
            this.pgTradeSmys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTradeSmys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTradeSmys)).BeginInit();
            this.SuspendLayout();
            // 
            // tpOptionInf
            // 
            this.tpOptionInf.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tpOptionInf.Appearance.Options.UseBackColor = true;
            this.tpOptionInf.Controls.Add(this.pgOrders);
            this.tpOptionInf.Controls.Add(this.pgTrades);
            this.tpOptionInf.Controls.Add(this.pgAssets);
            this.tpOptionInf.Controls.Add(this.pgPositions);
            this.tpOptionInf.Controls.Add(this.pgFundSerials);
            this.tpOptionInf.Controls.Add(this.pgTradeSmys);
            this.tpOptionInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpOptionInf.Location = new System.Drawing.Point(0, 0);
            this.tpOptionInf.Name = "tpOptionInf";
            this.tpOptionInf.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pgOrders,
            this.pgTrades,
            this.pgAssets,
            this.pgPositions,
            this.pgFundSerials,
            this.pgTradeSmys});
            this.tpOptionInf.RegularSize = new System.Drawing.Size(785, 489);
            this.tpOptionInf.SelectedPage = this.pgOrders;
            this.tpOptionInf.Size = new System.Drawing.Size(785, 489);
            this.tpOptionInf.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tpOptionInf.TabIndex = 0;
            this.tpOptionInf.Text = "tpOptionInf";
            // 
            // pgOrders
            // 
            this.pgOrders.Caption = "委托";
            this.pgOrders.Controls.Add(this.gridOptOrder);
            this.pgOrders.Name = "pgOrders";
            this.pgOrders.Size = new System.Drawing.Size(785, 461);
            // 
            // gridOptOrder
            // 
            this.gridOptOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOptOrder.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridOptOrder.Location = new System.Drawing.Point(0, 0);
            this.gridOptOrder.MainView = this.gvOptOrder;
            this.gridOptOrder.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridOptOrder.Name = "gridOptOrder";
            this.gridOptOrder.Size = new System.Drawing.Size(785, 461);
            this.gridOptOrder.TabIndex = 1;
            this.gridOptOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptOrder});
            // 
            // gvOptOrder
            // 
            this.gvOptOrder.DetailHeight = 280;
            this.gvOptOrder.GridControl = this.gridOptOrder;
            this.gvOptOrder.Name = "gvOptOrder";
            this.gvOptOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptOrder.OptionsView.ShowGroupPanel = false;
            // 
            // pgTrades
            // 
            this.pgTrades.Caption = "成交";
            this.pgTrades.Controls.Add(this.grdOptTrades);
            this.pgTrades.Name = "pgTrades";
            this.pgTrades.Size = new System.Drawing.Size(785, 461);
            // 
            // grdOptTrades
            // 
            this.grdOptTrades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOptTrades.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptTrades.Location = new System.Drawing.Point(0, 0);
            this.grdOptTrades.MainView = this.gvOptTrades;
            this.grdOptTrades.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptTrades.Name = "grdOptTrades";
            this.grdOptTrades.Size = new System.Drawing.Size(785, 461);
            this.grdOptTrades.TabIndex = 3;
            this.grdOptTrades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptTrades});
            // 
            // gvOptTrades
            // 
            this.gvOptTrades.DetailHeight = 280;
            this.gvOptTrades.GridControl = this.grdOptTrades;
            this.gvOptTrades.Name = "gvOptTrades";
            this.gvOptTrades.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptTrades.OptionsView.ShowGroupPanel = false;
            // 
            // pgAssets
            // 
            this.pgAssets.Caption = "资金";
            this.pgAssets.Controls.Add(this.grdOptAssets);
            this.pgAssets.Name = "pgAssets";
            this.pgAssets.Size = new System.Drawing.Size(785, 461);
            // 
            // grdOptAssets
            // 
            this.grdOptAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOptAssets.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptAssets.Location = new System.Drawing.Point(0, 0);
            this.grdOptAssets.MainView = this.gvOptAssets;
            this.grdOptAssets.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptAssets.Name = "grdOptAssets";
            this.grdOptAssets.Size = new System.Drawing.Size(785, 461);
            this.grdOptAssets.TabIndex = 3;
            this.grdOptAssets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptAssets});
            // 
            // gvOptAssets
            // 
            this.gvOptAssets.DetailHeight = 280;
            this.gvOptAssets.GridControl = this.grdOptAssets;
            this.gvOptAssets.Name = "gvOptAssets";
            this.gvOptAssets.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptAssets.OptionsView.ShowGroupPanel = false;
            // 
            // pgPositions
            // 
            this.pgPositions.Caption = "持仓";
            this.pgPositions.Controls.Add(this.grdOptPositions);
            this.pgPositions.Name = "pgPositions";
            this.pgPositions.Size = new System.Drawing.Size(785, 461);
            // 
            // grdOptPositions
            // 
            this.grdOptPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOptPositions.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptPositions.Location = new System.Drawing.Point(0, 0);
            this.grdOptPositions.MainView = this.gvOptPositions;
            this.grdOptPositions.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptPositions.Name = "grdOptPositions";
            this.grdOptPositions.Size = new System.Drawing.Size(785, 461);
            this.grdOptPositions.TabIndex = 3;
            this.grdOptPositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptPositions});
            // 
            // gvOptPositions
            // 
            this.gvOptPositions.DetailHeight = 280;
            this.gvOptPositions.GridControl = this.grdOptPositions;
            this.gvOptPositions.Name = "gvOptPositions";
            this.gvOptPositions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptPositions.OptionsView.ShowGroupPanel = false;
            // 
            // pgFundSerials
            // 
            this.pgFundSerials.Caption = "资金流水";
            this.pgFundSerials.Controls.Add(this.grdOptFundSerials);
            this.pgFundSerials.Name = "pgFundSerials";
            this.pgFundSerials.Size = new System.Drawing.Size(785, 461);
            // 
            // grdOptFundSerials
            // 
            this.grdOptFundSerials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOptFundSerials.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptFundSerials.Location = new System.Drawing.Point(0, 0);
            this.grdOptFundSerials.MainView = this.gvOptFundSerials;
            this.grdOptFundSerials.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdOptFundSerials.Name = "grdOptFundSerials";
            this.grdOptFundSerials.Size = new System.Drawing.Size(785, 461);
            this.grdOptFundSerials.TabIndex = 3;
            this.grdOptFundSerials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptFundSerials});
            // 
            // gvOptFundSerials
            // 
            this.gvOptFundSerials.DetailHeight = 280;
            this.gvOptFundSerials.GridControl = this.grdOptFundSerials;
            this.gvOptFundSerials.Name = "gvOptFundSerials";
            this.gvOptFundSerials.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOptFundSerials.OptionsView.ShowGroupPanel = false;
            // 
            // pgTradeSmys
            // 
            this.pgTradeSmys.Caption = "成交汇总";
            this.pgTradeSmys.Controls.Add(this.grdTradeSmys);
            this.pgTradeSmys.Name = "pgTradeSmys";
            this.pgTradeSmys.Size = new System.Drawing.Size(785, 461);
            // 
            // grdTradeSmys
            // 
            this.grdTradeSmys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTradeSmys.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdTradeSmys.Location = new System.Drawing.Point(0, 0);
            this.grdTradeSmys.MainView = this.gvTradeSmys;
            this.grdTradeSmys.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grdTradeSmys.Name = "grdTradeSmys";
            this.grdTradeSmys.Size = new System.Drawing.Size(785, 461);
            this.grdTradeSmys.TabIndex = 3;
            this.grdTradeSmys.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTradeSmys});
            // 
            // gvTradeSmys
            // 
            this.gvTradeSmys.DetailHeight = 280;
            this.gvTradeSmys.GridControl = this.grdTradeSmys;
            this.gvTradeSmys.Name = "gvTradeSmys";
            this.gvTradeSmys.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTradeSmys.OptionsView.ShowGroupPanel = false;
            // 
            // OptionCurrDateInfoVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpOptionInf);
            this.Name = "OptionCurrDateInfoVw";
            this.Size = new System.Drawing.Size(785, 489);
            ((System.ComponentModel.ISupportInitialize)(this.tpOptionInf)).EndInit();
            this.tpOptionInf.ResumeLayout(false);
            this.pgOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOptOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptOrder)).EndInit();
            this.pgTrades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOptTrades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptTrades)).EndInit();
            this.pgAssets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOptAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptAssets)).EndInit();
            this.pgPositions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOptPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptPositions)).EndInit();
            this.pgFundSerials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOptFundSerials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptFundSerials)).EndInit();
            this.pgTradeSmys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTradeSmys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTradeSmys)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
