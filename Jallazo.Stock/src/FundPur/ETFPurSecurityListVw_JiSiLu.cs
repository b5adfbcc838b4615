/*
 * Shows exchange-traded funds on five DevExpress grid tabs, with one grid and one remote JSON list
 * endpoint per tab, all chosen by the selected tab index. getRemoteDataByHttp fetches the selected
 * tab's list and keeps only rows that PresenterHelper.Exists_JSLETF_InTora resolves to an
 * AppEtfInstrumentData. It merges those rows by fund_id into the tab's bound list and records each
 * fund_id-to-instrument pair in _fundid_etf_mp. UpdateMarket then overwrites the fast-moving
 * price, change, turnover and IOPV-based cells of those same rows from cached market data,
 * subscribing each fund's IOPV once. Callers must run InitGui after construction and before
 * RequestForFirst, which fetches once and starts a 15-second timer; double-clicking a row raises
 * OnETFSelected with the mapped instrument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// Holds per-tab row lists, the fund_id map and the IOPV subscription set as shared state.
    /// Every entry point (timer, refresh button, tab change, UpdateMarket) works only on the tab
    /// that is selected at call time, so the other tabs keep their last data until they are
    /// selected again.
    /// </summary>
    public class ETFPurSecurityListVw_JiSiLu : UserControl
	{        
        /// <summary>
        /// Each BindingSource wraps a List of its tab's cell type. getRemoteDataByHttp and
        /// UpdateMarket cast DataSource straight back to that List type, so replacing DataSource
        /// with anything else would make those casts throw and the catch blocks would silently skip
        /// every update.
        /// </summary>
        BindingSource bs_europe;
        BindingSource bs_asia;
        BindingSource bs_indexetf;
        BindingSource bs_goldetf;
        BindingSource bs_moneyetf;
        /// <summary>
        /// A System.Windows.Forms.Timer, so its Tick runs on the UI thread. It is created disabled
        /// in InitGui and only RequestForFirst enables it.
        /// </summary>
        Timer _auto_refresh;

        /// <summary>
        /// Raised from the grid double-click handler, only for a fund_id that a merge has already
        /// recorded in _fundid_etf_mp.
        /// </summary>
        public event EventHandler<AppEtfInstrumentData> OnETFSelected;
        /// <summary>
        /// Raised with null event args, both from the tab header button whose Tag is 1 and from
        /// LabelControl1_MouseClick.
        /// </summary>
        public event EventHandler OnJumpToOldClicked; // 内部跳转新旧界面
        
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        /// <summary>
        /// gridControl2 to gridControl6 sit on tab pages 1 to 5 in that order, so tab index 0 maps
        /// to gridView2 and index 4 to gridView6; the view array in the double-click handler and
        /// the switch statements rely on this order.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        /// <summary>
        /// Its MouseClick handler is attached in InitGui, not in InitializeComponent, so the button
        /// does nothing until InitGui runs.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ct_bt_refresh;
        /// <summary>
        /// SelectedTabPageIndex of this control is the single key that picks the URL, the bound
        /// list, the row type and the grid view in every fetch, merge and market update.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        /// <summary>
        /// Maps fund_id to the instrument found for it during a merge. Entries are added or
        /// overwritten on each merge and are never removed here, so a fund that drops out of a
        /// later fetch still resolves. Rows whose fund_id has no entry are skipped by UpdateMarket
        /// and by double-click.
        /// </summary>
        Dictionary<string, AppEtfInstrumentData> _fundid_etf_mp;

        // IOPV 订阅去重集合
        private readonly HashSet<string> _subIOPVKeys = new HashSet<string>();

        /// <summary>
        /// Indexed by SelectedTabPageIndex, so entry i must be the endpoint whose JSON rows
        /// deserialize into the cell type of tab i; reordering the tabs without reordering this
        /// array would merge the wrong data.
        /// </summary>
        string[] _jsl_urls = new string[]
        {
            "https://www.jisilu.cn/data/qdii/qdii_list/E",
            "https://www.jisilu.cn/data/qdii/qdii_list/A",
            "https://www.jisilu.cn/data/etf/etf_list/",
            "https://www.jisilu.cn/data/etf/gold_list/",
            "https://www.jisilu.cn/data/etf/money_list/",
        };

        /// <summary>
        /// The map is created before InitializeComponent so it exists even if a handler fires
        /// during designer setup; grids, data sources and the timer are not ready until InitGui
        /// runs.
        /// </summary>
        public ETFPurSecurityListVw_JiSiLu()
        {
            _fundid_etf_mp = new Dictionary<string, AppEtfInstrumentData>();
            InitializeComponent();
        }

        /// <summary>
        /// Must run once after construction and before RequestForFirst, because RequestForFirst
        /// enables _auto_refresh, which only exists after this method. Calling it twice would
        /// attach every event handler a second time and so fetch twice per click or tab change.
        /// </summary>
        public void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            this.ct_bt_refresh.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            ct_bt_refresh.MouseClick += new MouseEventHandler(Ct_bt_refresh_MouseClick);

            // Switching tabs fetches the newly selected tab at once, because the timer and
            // UpdateMarket only ever touch the current tab.
            xtraTabControl1.SelectedPageChanged += XtraTabControl1_SelectedPageChanged;

            // Each initGrid method clears the view's columns, builds new ones and binds a fresh
            // empty list, so any rows fetched before this call are dropped.
            initGrid_europe();
            initGrid_asia();
            initGrid_indexetf();
            initGrid_goldetf();
            initGrid_moneyetf();

            // Every 15000 ms the tick runs a full HTTP fetch and merge for the selected tab; it
            // stays disabled until RequestForFirst.
            _auto_refresh = new Timer();
            _auto_refresh.Interval = 15 * 1000; // 定时抓取量能
            _auto_refresh.Tick += new System.EventHandler(this._auto_refresh_Tick);
            _auto_refresh.Enabled = false;
        }

        /// <summary>
        /// Index 0 is the single custom header button added in InitializeComponent; hiding it
        /// removes the tab-strip route to OnJumpToOldClicked, leaving only the label handler.
        /// </summary>
        public void HideHeaderButtons()
        {
            this.xtraTabControl1.CustomHeaderButtons[0].Visible = false;
        }

        /// <summary>
        /// Fetches as soon as the page changes, so a newly shown tab gets data before the next
        /// timer tick.
        /// </summary>
        private void XtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            getRemoteDataByHttp();
        }

        /// <summary>
        /// Performs one synchronous fetch for the selected tab and then starts the timer. If the
        /// handle is not yet created, the fetch returns early and the first tick 15 seconds later
        /// loads the data instead.
        /// </summary>
        public void RequestForFirst()
        {
            getRemoteDataByHttp();
            this._auto_refresh.Enabled = true;
        }

        /// <summary>
        /// Runs on the UI thread, so the HTTP request inside getRemoteDataByHttp blocks the UI for
        /// as long as the request takes.
        /// </summary>
        private void _auto_refresh_Tick(Object sender, EventArgs e)
        {
            getRemoteDataByHttp();
        }

        /// <summary>
        /// Manual refresh fetches only the selected tab, the same as a timer tick.
        /// </summary>
        private void Ct_bt_refresh_MouseClick(object sender, MouseEventArgs e)
        {
            getRemoteDataByHttp();
        }

        /// <summary>
        /// Same fetch as the tab-control handler, for a navigation pane's page change event.
        /// </summary>
        private void TabPane1_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            getRemoteDataByHttp();
        }

        /// <summary>
        /// Builds tab 0's columns and binds an empty list. In this table the pairs are (caption,
        /// field name); the index and gold tables below use the reverse order.
        /// </summary>
        private void initGrid_europe()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridView2);
            this.bs_europe = new BindingSource();
            // The capacity of 100 only presizes the list; merges can add any number of rows.
            bs_europe.DataSource = new List<JiSiLu_cell_europe>(100);

            // The grid binds through the BindingSource, so rows added to the underlying list
            // appear only after RefreshGrid calls RefreshData.
            this.gridControl2.DataSource = (object)this.bs_europe;

            // Item2 must match a property name of JiSiLu_cell_europe exactly, or that column binds
            // to nothing and stays blank; the column order here is the display order.
            Tuple<string, string>[] pair =
            {
                Tuple.Create("代码", "fund_id"),
                Tuple.Create("名称", "fund_nm"),
                Tuple.Create("现价", "price"),
                Tuple.Create("涨幅", "increase_rt"),
                Tuple.Create("成交（万元）", "volume"),
                Tuple.Create("场内份额（万份）", "amount"),
                Tuple.Create("场内新增（万份）", "amount_incr"),
                Tuple.Create("T-2净值", "fund_nav"),
                Tuple.Create("净值日期", "nav_dt"),
                Tuple.Create("T-1估值", "estimate_value"),
                Tuple.Create("估值日期", "est_val_dt"),
                Tuple.Create("T-1溢价率", "discount_rt"),
                Tuple.Create("相关标的", "index_nm"),
                Tuple.Create("T-1指数涨幅", "ref_increase_rt"),
                Tuple.Create("管托费", "mt_fee"),
                Tuple.Create("基金公司", "issuer_nm"),
            };

            // Clears any columns the designer or a previous call created, so only the columns
            // below exist.
            this.gridView2.Columns.Clear();

            GridColumn[] allCols = new GridColumn[pair.Length];
            for (int i = 0; i < pair.Length; i++)
            {
                allCols[i] = new GridColumn();
                // The column is added to the view before its properties are set; the order does
                // not change the result, since FieldName is set before the view needs data.
                gridView2.Columns.Add(allCols[i]);
                allCols[i].Visible = true;
                allCols[i].OptionsColumn.AllowEdit = false; //表格列是否可编辑
                allCols[i].FieldName = pair[i].Item2;
                allCols[i].Caption = pair[i].Item1;
                // Header and cell text are right-aligned together so numbers line up under their
                // captions.
                allCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                allCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            // All five grid controls share one double-click handler, which works out the row from
            // the selected tab rather than from the sender.
            this.gridControl2.MouseDoubleClick += new MouseEventHandler(GridControl_MouseDoubleClick);
            // Each view has its own style handler because each casts rows to a different cell
            // type.
            this.gridView2.RowCellStyle += GridView2_RowCellStyle;
        }

        /// <summary>
        /// Colours cells while the grid paints. Names get the name colour; change columns get the
        /// up colour when GetDouble reads above zero and the down colour below zero. Zero, empty or
        /// unparsable text reads as 0 and keeps the default colour, for example "0.00%".
        /// </summary>
        private void GridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                var item = this.gridView2.GetRow(e.RowHandle);
                // A row handle with no data row, such as a special or group row, yields null, and
                // the cell keeps its default style.
                if (item == null) return;

                JiSiLu_cell_europe row = (JiSiLu_cell_europe)item;
                // GetDouble is parsed from the displayed string, so "1.25%" gives 1.25 and is
                // coloured up, while "-0.40%" gives -0.4 and is coloured down.
                if (GetDouble(row.increase_rt) > 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (GetDouble(row.increase_rt) < 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            else if (e.Column.FieldName == "ref_increase_rt")
            {
                var item = this.gridView2.GetRow(e.RowHandle);
                if (item == null) return;

                JiSiLu_cell_europe row = (JiSiLu_cell_europe)item;
                if (GetDouble(row.ref_increase_rt) > 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (GetDouble(row.ref_increase_rt) < 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            else if (e.Column.FieldName == "amount") e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
        }

        /// <summary>
        /// Same layout as the europe table with (caption, field name) pairs, but it has no
        /// estimate-date column, and the captions drop the T-1/T-2 prefixes.
        /// </summary>
        private void initGrid_asia()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridView3);
            this.bs_asia = new BindingSource();
            bs_asia.DataSource = new List<JiSiLu_cell_asia>(100);
            this.gridControl3.DataSource = (object)this.bs_asia;

            Tuple<string, string>[] pair =
            {
                Tuple.Create("代码", "fund_id"),
                Tuple.Create("名称", "fund_nm"),
                Tuple.Create("现价", "price"),
                Tuple.Create("涨幅", "increase_rt"),
                Tuple.Create("成交（万元）", "volume"),
                Tuple.Create("场内份额（万份）", "amount"),
                Tuple.Create("场内新增（万份）", "amount_incr"),

                Tuple.Create("净值", "fund_nav"),
                Tuple.Create("净值日期", "nav_dt"),

                Tuple.Create("估值", "estimate_value"),

                Tuple.Create("溢价率", "discount_rt"),
                Tuple.Create("相关标的", "index_nm"),
                Tuple.Create("指数涨幅", "ref_increase_rt"),

                Tuple.Create("管托费", "mt_fee"),
                Tuple.Create("基金公司", "issuer_nm"),
            };

            this.gridView3.Columns.Clear();

            GridColumn[] allCols = new GridColumn[pair.Length];
            for (int i = 0; i < pair.Length; i++)
            {
                allCols[i] = new GridColumn();
                gridView3.Columns.Add(allCols[i]);
                allCols[i].Visible = true;
                allCols[i].OptionsColumn.AllowEdit = false; //表格列是否可编辑
                allCols[i].FieldName = pair[i].Item2;
                allCols[i].Caption = pair[i].Item1;
                allCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                allCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            this.gridControl3.MouseDoubleClick += new MouseEventHandler(GridControl_MouseDoubleClick);
            this.gridView3.RowCellStyle += GridView3_RowCellStyle;
        }

        /// <summary>
        /// Same colouring rules as the europe handler, cast to JiSiLu_cell_asia.
        /// </summary>
        private void GridView3_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                var item = this.gridView3.GetRow(e.RowHandle);
                if (item == null) return;

                JiSiLu_cell_asia row = (JiSiLu_cell_asia)item;
                if (GetDouble(row.increase_rt) > 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (GetDouble(row.increase_rt) < 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            else if (e.Column.FieldName == "ref_increase_rt")
            {
                var item = this.gridView3.GetRow(e.RowHandle);
                if (item == null) return;

                JiSiLu_cell_asia row = (JiSiLu_cell_asia)item;
                if (GetDouble(row.ref_increase_rt) > 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (GetDouble(row.ref_increase_rt) < 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            else if (e.Column.FieldName == "amount") e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
        }

        /// <summary>
        /// Here each pair is (field name, caption), the reverse of the europe and asia tables, so
        /// the loop below reads Item1 as FieldName and Item2 as Caption.
        /// </summary>
        private void initGrid_indexetf()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridView4);
            this.bs_indexetf = new BindingSource();
            bs_indexetf.DataSource = new List<JiSiLu_cell_indexEtf>(100);
            this.gridControl4.DataSource = (object)this.bs_indexetf;

            Tuple<string, string>[] pair =
            {
                Tuple.Create("fund_id", "代码"),
                Tuple.Create("fund_nm", "名称"),
                Tuple.Create("price", "现价"),
                Tuple.Create("increase_rt", "涨幅"),
                Tuple.Create("volume", "成交额（万元）"),
                Tuple.Create("index_nm", "指数"),
                Tuple.Create("index_increase_rt", "指数涨幅"),
                Tuple.Create("estimate_value", "估值"),
                Tuple.Create("fund_nav", "净值"),
                Tuple.Create("nav_dt", "净值日期"),
                Tuple.Create("creation_unit", "最小申赎（万份）"),
                Tuple.Create("fee", "管托费"),
                Tuple.Create("amount", "份额（万份）"),
                Tuple.Create("unit_incr", "规模变化（亿元）"),
                Tuple.Create("unit_total", "规模（亿元）"),
                Tuple.Create("issuer_nm", "基金公司"),
            };

            this.gridView4.Columns.Clear();

            GridColumn[] allCols = new GridColumn[pair.Length];
            for (int i = 0; i < pair.Length; i++)
            {
                allCols[i] = new GridColumn();
                gridView4.Columns.Add(allCols[i]);
                allCols[i].Visible = true;
                allCols[i].OptionsColumn.AllowEdit = false; //表格列是否可编辑
                // Item1 is the field name in this table, matching the swapped pair order above.
                allCols[i].FieldName = pair[i].Item1;
                allCols[i].Caption = pair[i].Item2;
                allCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                allCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            this.gridControl4.MouseDoubleClick += new MouseEventHandler(GridControl_MouseDoubleClick);
            this.gridView4.RowCellStyle += GridView4_RowCellStyle;
        }

        /// <summary>
        /// Colours index_increase_rt instead of ref_increase_rt, because this cell type carries the
        /// index change under that name.
        /// </summary>
        private void GridView4_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                var item = this.gridView4.GetRow(e.RowHandle);
                if (item == null) return;

                JiSiLu_cell_indexEtf row = (JiSiLu_cell_indexEtf)item;
                if (GetDouble(row.increase_rt) > 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (GetDouble(row.increase_rt) < 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            else if (e.Column.FieldName == "index_increase_rt")
            {
                var item = this.gridView4.GetRow(e.RowHandle);
                if (item == null) return;

                JiSiLu_cell_indexEtf row = (JiSiLu_cell_indexEtf)item;
                if (GetDouble(row.index_increase_rt) > 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (GetDouble(row.index_increase_rt) < 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            else if (e.Column.FieldName == "amount") e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
        }

        /// <summary>
        /// Uses the same (field name, caption) order as the index ETF table; it adds a discount_rt
        /// column and has no fee column.
        /// </summary>
        private void initGrid_goldetf()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridView5);
            this.bs_goldetf = new BindingSource();
            bs_goldetf.DataSource = new List<JiSiLu_cell_goldEtf>(100);
            this.gridControl5.DataSource = (object)this.bs_goldetf;

            Tuple<string, string>[] pair =
            {
                Tuple.Create("fund_id", "代码"),
                Tuple.Create("fund_nm", "名称"),
                Tuple.Create("price", "现价"),
                Tuple.Create("increase_rt", "涨幅"),
                Tuple.Create("volume", "成交额（万元）"),
                Tuple.Create("index_nm", "标的"),
                Tuple.Create("index_increase_rt", "指数涨幅"),
                Tuple.Create("estimate_value", "估值"),
                Tuple.Create("fund_nav", "净值"),
                Tuple.Create("nav_dt", "净值日期"),
                Tuple.Create("creation_unit", "最小申赎（万份）"),
                Tuple.Create("discount_rt", "溢价率"),
                Tuple.Create("amount", "份额（万份）"),
                Tuple.Create("unit_incr", "规模变化（亿元）"),
                Tuple.Create("unit_total", "规模（亿元）"),
                Tuple.Create("issuer_nm", "基金公司"),
            };

            this.gridView5.Columns.Clear();

            GridColumn[] allCols = new GridColumn[pair.Length];
            for (int i = 0; i < pair.Length; i++)
            {
                allCols[i] = new GridColumn();
                gridView5.Columns.Add(allCols[i]);
                allCols[i].Visible = true;
                allCols[i].OptionsColumn.AllowEdit = false; //表格列是否可编辑
                // As in the index ETF table, Item1 is the field name.
                allCols[i].FieldName = pair[i].Item1;
                allCols[i].Caption = pair[i].Item2;
                allCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                allCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            this.gridControl5.MouseDoubleClick += new MouseEventHandler(GridControl_MouseDoubleClick);
            this.gridView5.RowCellStyle += GridView5_RowCellStyle;
        }

        /// <summary>
        /// Same rules as the index ETF handler, cast to JiSiLu_cell_goldEtf.
        /// </summary>
        private void GridView5_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                var item = this.gridView5.GetRow(e.RowHandle);
                if (item == null) return;

                JiSiLu_cell_goldEtf row = (JiSiLu_cell_goldEtf)item;
                if (GetDouble(row.increase_rt) > 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (GetDouble(row.increase_rt) < 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            else if (e.Column.FieldName == "index_increase_rt")
            {
                var item = this.gridView5.GetRow(e.RowHandle);
                if (item == null) return;

                JiSiLu_cell_goldEtf row = (JiSiLu_cell_goldEtf)item;
                if (GetDouble(row.index_increase_rt) > 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (GetDouble(row.index_increase_rt) < 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            else if (e.Column.FieldName == "amount") e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
        }

        /// <summary>
        /// Uses (field name, caption) pairs; the columns show yield figures instead of NAV and
        /// IOPV, and UpdateMarket fills only price, change and turnover for this tab.
        /// </summary>
        private void initGrid_moneyetf()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridView6);
            this.bs_moneyetf = new BindingSource();
            bs_moneyetf.DataSource = new List<JiSiLu_cell_moneyEtf>(100);
            this.gridControl6.DataSource = (object)this.bs_moneyetf;

            Tuple<string, string>[] pair =
            {
                Tuple.Create("fund_id", "代码"),
                Tuple.Create("fund_nm", "名称"),
                Tuple.Create("fund_type", "类型"),
                Tuple.Create("price", "价格"),
                Tuple.Create("increase_rt", "涨幅"),
                Tuple.Create("volume", "成交额（万元）"),

                Tuple.Create("profit_dt", "日期"),
                Tuple.Create("profit_rt", "买入赎回年化"),
                Tuple.Create("profit_rt2", "申购卖出年化"),
                Tuple.Create("profit_rt7", "七日年化"),

                Tuple.Create("profit_rt_1m", "月均七日年化"),
                Tuple.Create("profit_rt_1y", "年均七日年化"),

                Tuple.Create("unit_change", "规模变化（亿元）"),
                Tuple.Create("unit_total", "规模（亿元）"),
                Tuple.Create("issuer_nm", "基金公司"),
            };

            this.gridView6.Columns.Clear();

            GridColumn[] allCols = new GridColumn[pair.Length];
            for (int i = 0; i < pair.Length; i++)
            {
                allCols[i] = new GridColumn();
                gridView6.Columns.Add(allCols[i]);
                allCols[i].Visible = true;
                allCols[i].OptionsColumn.AllowEdit = false; //表格列是否可编辑
                // Item1 is the field name here too.
                allCols[i].FieldName = pair[i].Item1;
                allCols[i].Caption = pair[i].Item2;
                allCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                allCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            this.gridControl6.MouseDoubleClick += new MouseEventHandler(GridControl_MouseDoubleClick);
            this.gridView6.RowCellStyle += GridView6_RowCellStyle;
        }

        /// <summary>
        /// Only the name and increase_rt columns are styled; this table has no index-change or
        /// amount column.
        /// </summary>
        private void GridView6_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                var item = this.gridView6.GetRow(e.RowHandle);
                if (item == null) return;

                JiSiLu_cell_moneyEtf row = (JiSiLu_cell_moneyEtf)item;
                if (GetDouble(row.increase_rt) > 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (GetDouble(row.increase_rt) < 0) e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }

        /// <summary>
        /// Resolves the row from the first selected row of the view matching the selected tab, not
        /// from the clicked point, and raises OnETFSelected only when its fund_id is in
        /// _fundid_etf_mp. Any exception, such as a bad tab index or a failed cast, is swallowed
        /// and nothing is raised.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {            
            try
            {
                GridView[] allView = { this.gridView2, this.gridView3, this.gridView4, this.gridView5, this.gridView6 };
                // A tab index of -1 or 5 and above would make allView[ti] throw; the catch below
                // swallows it.
                int ti = xtraTabControl1.SelectedTabPageIndex;
                GridView gridView = allView[ti];

                if (gridView.SelectedRowsCount > 0)
                {
                    // With multiple selection only the first selected handle is used.
                    int selectedRowHandle = gridView.GetSelectedRows()[0];
                    var item = gridView.GetRow(selectedRowHandle);
                    if (item != null)
                    {
                        string fundid = "";
                        // The case number must match the tab order and the row type bound to that
                        // tab, or the cast throws and the click is ignored.
                        switch (ti)
                        {
                            case 0:
                                JiSiLu_cell_europe europe = (JiSiLu_cell_europe)item;
                                fundid = europe.fund_id;
                                break;
                            case 1:
                                JiSiLu_cell_asia asia = (JiSiLu_cell_asia)item;
                                fundid = asia.fund_id;
                                break;
                            case 2:
                                JiSiLu_cell_indexEtf indexEtf = (JiSiLu_cell_indexEtf)item;
                                fundid = indexEtf.fund_id;
                                break;
                            case 3:
                                JiSiLu_cell_goldEtf goldEtf = (JiSiLu_cell_goldEtf)item;
                                fundid = goldEtf.fund_id;
                                break;
                            case 4:
                                JiSiLu_cell_moneyEtf moneyEtf = (JiSiLu_cell_moneyEtf)item;
                                fundid = moneyEtf.fund_id;
                                break;
                        }

                        // fundid stays "" if no case matched; merges never store an empty fund_id,
                        // so the lookup fails and nothing is raised.
                        if (this._fundid_etf_mp.TryGetValue(fundid, out AppEtfInstrumentData etf))
                        {
                            OnETFSelected?.Invoke(this, etf);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Raises OnJumpToOldClicked with null args, the same event the header button raises.
        /// </summary>
        private void LabelControl1_MouseClick(object sender, MouseEventArgs e)
		{
            OnJumpToOldClicked?.Invoke(this, null);
        }

        // ---------- 合并辅助：按页把慢字段从 incoming 写入 row；首次入库则直接 Add ----------

        private static void MergeEuropeSlowFields(JiSiLu_cell_europe row, JiSiLu_cell_europe incoming)
        {
            // Copies only the slowly changing fields. price, increase_rt, volume, estimate_value,
            // est_val_dt and discount_rt are left alone, so values UpdateMarket wrote from live
            // market data survive the next fetch.
            row.fund_nm = incoming.fund_nm;
            row.amount = incoming.amount;
            row.amount_incr = incoming.amount_incr;
            row.fund_nav = incoming.fund_nav;
            row.nav_dt = incoming.nav_dt;
            row.index_nm = incoming.index_nm;
            row.ref_increase_rt = incoming.ref_increase_rt;
            row.mt_fee = incoming.mt_fee;
            row.issuer_nm = incoming.issuer_nm;
        }

        /// <summary>
        /// A row with an empty name is treated as a placeholder awaiting its first full fill,
        /// rather than a row that holds market data.
        /// </summary>
        private static bool IsEuropeSkeleton(JiSiLu_cell_europe row)
        {
            return string.IsNullOrEmpty(row.fund_nm);
        }

        /// <summary>
        /// Fills a placeholder with every displayed field except fund_id, including the fast fields
        /// that MergeEuropeSlowFields leaves untouched, because a placeholder has no market values
        /// yet.
        /// </summary>
        private static void CopyEuropeInitialFields(JiSiLu_cell_europe row, JiSiLu_cell_europe incoming)
        {
            row.fund_nm = incoming.fund_nm;
            row.price = incoming.price;
            row.increase_rt = incoming.increase_rt;
            row.volume = incoming.volume;
            row.amount = incoming.amount;
            row.amount_incr = incoming.amount_incr;
            row.fund_nav = incoming.fund_nav;
            row.nav_dt = incoming.nav_dt;
            row.estimate_value = incoming.estimate_value;
            row.est_val_dt = incoming.est_val_dt;
            row.discount_rt = incoming.discount_rt;
            row.index_nm = incoming.index_nm;
            row.ref_increase_rt = incoming.ref_increase_rt;
            row.mt_fee = incoming.mt_fee;
            row.issuer_nm = incoming.issuer_nm;
        }

        /// <summary>
        /// Walks backwards so RemoveAt does not shift an unvisited row into the current index. For
        /// example, with placeholders at 1 and 3 in four rows, index 3 goes first and index 1 is
        /// still correct.
        /// </summary>
        private static void RemoveEuropeSkeletonRows(List<JiSiLu_cell_europe> src)
        {
            for (int i = src.Count - 1; i >= 0; i--)
            {
                if (IsEuropeSkeleton(src[i])) src.RemoveAt(i);
            }
        }

        /// <summary>
        /// Besides the displayed fields it also updates apply_fee and redeem_fee, which have no
        /// grid column; fast fields stay as UpdateMarket last set them.
        /// </summary>
        private static void MergeAsiaSlowFields(JiSiLu_cell_asia row, JiSiLu_cell_asia incoming)
        {
            row.fund_nm = incoming.fund_nm;
            row.amount = incoming.amount;
            row.amount_incr = incoming.amount_incr;
            row.fund_nav = incoming.fund_nav;
            row.nav_dt = incoming.nav_dt;
            row.index_nm = incoming.index_nm;
            row.ref_increase_rt = incoming.ref_increase_rt;
            row.apply_fee = incoming.apply_fee;
            row.redeem_fee = incoming.redeem_fee;
            row.mt_fee = incoming.mt_fee;
            row.issuer_nm = incoming.issuer_nm;
        }

        /// <summary>
        /// Leaves price, increase_rt, volume and estimate_value to UpdateMarket; the slow fields
        /// here include fee and creation_unit.
        /// </summary>
        private static void MergeIndexEtfSlowFields(JiSiLu_cell_indexEtf row, JiSiLu_cell_indexEtf incoming)
        {
            row.fund_nm = incoming.fund_nm;
            row.index_nm = incoming.index_nm;
            row.index_increase_rt = incoming.index_increase_rt;
            row.fund_nav = incoming.fund_nav;
            row.nav_dt = incoming.nav_dt;
            row.creation_unit = incoming.creation_unit;
            row.fee = incoming.fee;
            row.amount = incoming.amount;
            row.unit_incr = incoming.unit_incr;
            row.unit_total = incoming.unit_total;
            row.issuer_nm = incoming.issuer_nm;
        }

        /// <summary>
        /// Leaves price, increase_rt, volume, estimate_value and discount_rt to UpdateMarket.
        /// </summary>
        private static void MergeGoldEtfSlowFields(JiSiLu_cell_goldEtf row, JiSiLu_cell_goldEtf incoming)
        {
            row.fund_nm = incoming.fund_nm;
            row.index_nm = incoming.index_nm;
            row.index_increase_rt = incoming.index_increase_rt;
            row.fund_nav = incoming.fund_nav;
            row.nav_dt = incoming.nav_dt;
            row.creation_unit = incoming.creation_unit;
            row.amount = incoming.amount;
            row.unit_incr = incoming.unit_incr;
            row.unit_total = incoming.unit_total;
            row.issuer_nm = incoming.issuer_nm;
        }

        /// <summary>
        /// Copies the yield, date, scale and issuer fields; price, increase_rt and volume come from
        /// UpdateMarket.
        /// </summary>
        private static void MergeMoneyEtfSlowFields(JiSiLu_cell_moneyEtf row, JiSiLu_cell_moneyEtf incoming)
        {
            row.fund_nm = incoming.fund_nm;
            row.fund_type = incoming.fund_type;
            row.profit_dt = incoming.profit_dt;
            row.profit_rt = incoming.profit_rt;
            row.profit_rt2 = incoming.profit_rt2;
            row.profit_rt7 = incoming.profit_rt7;
            row.profit_rt_1m = incoming.profit_rt_1m;
            row.profit_rt_1y = incoming.profit_rt_1y;
            row.unit_change = incoming.unit_change;
            row.unit_total = incoming.unit_total;
            row.issuer_nm = incoming.issuer_nm;
        }

        /// <summary>
        /// Upserts fetched rows into the bound list by fund_id and never rebuilds it, so row
        /// objects keep their identity and the grid's position is kept. Rows that later drop out of
        /// the feed stay in the list, apart from placeholders, which are removed at the end.
        /// </summary>
        private void mergeRemoteRows_europe(List<JiSiLu_cell_europe> src, JiSiLuData data)
        {
            // A lookup over the current list; if src held two rows with one fund_id, the later row
            // wins and only it receives updates.
            var dict = new Dictionary<string, JiSiLu_cell_europe>();
            for (int i = 0; i < src.Count; i++)
            {
                // Rows without a fund_id are not indexed, so they can never be matched by fetched
                // data.
                if (!string.IsNullOrEmpty(src[i].fund_id)) dict[src[i].fund_id] = src[i];
            }

            for (int i = 0; i < data.rows.Count; i++)
            {
                JiSiLu_row_Item item = data.rows[i];
                // A null result means the fetched row has no matching instrument, and the row is
                // neither shown nor mapped.
                AppEtfInstrumentData etf = PresenterHelper.Exists_JSLETF_InTora(item.id);
                if (etf == null) continue;

                // item.cell must be a Dictionary<string, object>; any other shape throws
                // InvalidCastException, which ends the whole merge in getRemoteDataByHttp's catch
                // and leaves the rows merged so far in place without a grid refresh.
                JiSiLu_cell_europe incoming = JiSiLu_cell_europe.FromJiSiLuCell((Dictionary<string, object>)item.cell);
                if (incoming == null || string.IsNullOrEmpty(incoming.fund_id)) continue;

                // Recorded before the upsert so that double-click and UpdateMarket can find the
                // instrument for this fund_id, even when it was already listed.
                _fundid_etf_mp[incoming.fund_id] = etf;

                if (dict.TryGetValue(incoming.fund_id, out JiSiLu_cell_europe row))
                {
                    // A placeholder gets every field; an already filled row gets only slow fields,
                    // so live prices written by UpdateMarket are not replaced by the fetched ones.
                    if (IsEuropeSkeleton(row)) CopyEuropeInitialFields(row, incoming);
                    else MergeEuropeSlowFields(row, incoming);
                }
                else
                {
                    // New funds go to the end of the list with all their fetched fields; the
                    // dictionary entry makes a duplicate fund_id later in the same response merge
                    // into this row instead of adding a second one.
                    src.Add(incoming);
                    dict[incoming.fund_id] = incoming;
                }
            }

            // Runs after the merge, so only placeholders that got no data (or data with an empty
            // name) are dropped.
            RemoveEuropeSkeletonRows(src);
        }

        /// <summary>
        /// Same upsert as the europe merge but with no placeholder handling: an existing row always
        /// gets slow fields only, and no rows are ever removed.
        /// </summary>
        private void mergeRemoteRows_asia(List<JiSiLu_cell_asia> src, JiSiLuData data)
        {
            var dict = new Dictionary<string, JiSiLu_cell_asia>();
            for (int i = 0; i < src.Count; i++)
            {
                if (!string.IsNullOrEmpty(src[i].fund_id)) dict[src[i].fund_id] = src[i];
            }

            for (int i = 0; i < data.rows.Count; i++)
            {
                JiSiLu_row_Item item = data.rows[i];
                AppEtfInstrumentData etf = PresenterHelper.Exists_JSLETF_InTora(item.id);
                if (etf == null) continue;

                JiSiLu_cell_asia incoming = JiSiLu_cell_asia.FromJiSiLuCell((Dictionary<string, object>)item.cell);
                if (incoming == null || string.IsNullOrEmpty(incoming.fund_id)) continue;

                _fundid_etf_mp[incoming.fund_id] = etf;

                if (dict.TryGetValue(incoming.fund_id, out JiSiLu_cell_asia row))
                {
                    MergeAsiaSlowFields(row, incoming);
                }
                else
                {
                    src.Add(incoming);
                    dict[incoming.fund_id] = incoming;
                }
            }
        }

        /// <summary>
        /// Same upsert pattern as the asia merge, for the index ETF row type.
        /// </summary>
        private void mergeRemoteRows_indexEtf(List<JiSiLu_cell_indexEtf> src, JiSiLuData data)
        {
            var dict = new Dictionary<string, JiSiLu_cell_indexEtf>();
            for (int i = 0; i < src.Count; i++)
            {
                if (!string.IsNullOrEmpty(src[i].fund_id)) dict[src[i].fund_id] = src[i];
            }

            for (int i = 0; i < data.rows.Count; i++)
            {
                JiSiLu_row_Item item = data.rows[i];
                AppEtfInstrumentData etf = PresenterHelper.Exists_JSLETF_InTora(item.id);
                if (etf == null) continue;

                JiSiLu_cell_indexEtf incoming = JiSiLu_cell_indexEtf.FromJiSiLuCell((Dictionary<string, object>)item.cell);
                if (incoming == null || string.IsNullOrEmpty(incoming.fund_id)) continue;

                _fundid_etf_mp[incoming.fund_id] = etf;

                if (dict.TryGetValue(incoming.fund_id, out JiSiLu_cell_indexEtf row))
                {
                    MergeIndexEtfSlowFields(row, incoming);
                }
                else
                {
                    src.Add(incoming);
                    dict[incoming.fund_id] = incoming;
                }
            }
        }

        /// <summary>
        /// Same upsert pattern as the asia merge, for the gold ETF row type.
        /// </summary>
        private void mergeRemoteRows_goldEtf(List<JiSiLu_cell_goldEtf> src, JiSiLuData data)
        {
            var dict = new Dictionary<string, JiSiLu_cell_goldEtf>();
            for (int i = 0; i < src.Count; i++)
            {
                if (!string.IsNullOrEmpty(src[i].fund_id)) dict[src[i].fund_id] = src[i];
            }

            for (int i = 0; i < data.rows.Count; i++)
            {
                JiSiLu_row_Item item = data.rows[i];
                AppEtfInstrumentData etf = PresenterHelper.Exists_JSLETF_InTora(item.id);
                if (etf == null) continue;

                JiSiLu_cell_goldEtf incoming = JiSiLu_cell_goldEtf.FromJiSiLuCell((Dictionary<string, object>)item.cell);
                if (incoming == null || string.IsNullOrEmpty(incoming.fund_id)) continue;

                _fundid_etf_mp[incoming.fund_id] = etf;

                if (dict.TryGetValue(incoming.fund_id, out JiSiLu_cell_goldEtf row))
                {
                    MergeGoldEtfSlowFields(row, incoming);
                }
                else
                {
                    src.Add(incoming);
                    dict[incoming.fund_id] = incoming;
                }
            }
        }

        /// <summary>
        /// Same upsert pattern as the asia merge, for the money ETF row type.
        /// </summary>
        private void mergeRemoteRows_moneyEtf(List<JiSiLu_cell_moneyEtf> src, JiSiLuData data)
        {
            var dict = new Dictionary<string, JiSiLu_cell_moneyEtf>();
            for (int i = 0; i < src.Count; i++)
            {
                if (!string.IsNullOrEmpty(src[i].fund_id)) dict[src[i].fund_id] = src[i];
            }

            for (int i = 0; i < data.rows.Count; i++)
            {
                JiSiLu_row_Item item = data.rows[i];
                AppEtfInstrumentData etf = PresenterHelper.Exists_JSLETF_InTora(item.id);
                if (etf == null) continue;

                JiSiLu_cell_moneyEtf incoming = JiSiLu_cell_moneyEtf.FromJiSiLuCell((Dictionary<string, object>)item.cell);
                if (incoming == null || string.IsNullOrEmpty(incoming.fund_id)) continue;

                _fundid_etf_mp[incoming.fund_id] = etf;

                if (dict.TryGetValue(incoming.fund_id, out JiSiLu_cell_moneyEtf row))
                {
                    MergeMoneyEtfSlowFields(row, incoming);
                }
                else
                {
                    src.Add(incoming);
                    dict[incoming.fund_id] = incoming;
                }
            }
        }

        /// <summary>
        /// Fetches and merges the selected tab only, synchronously on the calling thread, then
        /// refreshes that tab's view. Every failure (HTTP, JSON, cast or index) is swallowed, so
        /// the grid simply keeps its previous rows.
        /// </summary>
        private void getRemoteDataByHttp()
        {
            // 自动刷新定时器可能在窗口句柄创建前就触发，此时 Invoke/BeginInvoke 会抛异常。
            // 这类 UI 自动刷新允许丢弃本次 tick，等句柄创建后的下一轮再刷新。
            if (!this.IsHandleCreated)
            {
                return;
            }

            try
            {
                // The index is read once, so the URL and the switch case below agree even if the
                // tab changes during the request.
                int ti = xtraTabControl1.SelectedTabPageIndex;

                string url = _jsl_urls[ti];

                // A blocking request; the caller waits until the response or an exception arrives.
                string json = ApiHttpRequest.HttpsWithSSLForJSL(url);

                // A null result makes the next line throw into the catch; an empty or null rows
                // list leaves the current rows untouched instead of clearing the grid.
                JiSiLuData data = JsonHelper.DeserializeAppData<JiSiLuData>(json);
                if (data.rows != null && data.rows.Count > 0)
                {
                    switch (ti)
                    {
                        case 0:
                            // The cast relies on InitGui having bound this exact list type; the
                            // merge changes the list in place, so no rebinding is needed.
                            List<JiSiLu_cell_europe> lst_europe = (List<JiSiLu_cell_europe>)(this.bs_europe.DataSource);
                            this.mergeRemoteRows_europe(lst_europe, data);
                            this.RefreshGrid(this.gridView2);
                            break;
                        case 1:
                            List<JiSiLu_cell_asia> lst_asia = (List<JiSiLu_cell_asia>)(this.bs_asia.DataSource);
                            this.mergeRemoteRows_asia(lst_asia, data);
                            this.RefreshGrid(this.gridView3);
                            break;
                        case 2:
                            List<JiSiLu_cell_indexEtf> lst_indexEtf = (List<JiSiLu_cell_indexEtf>)(this.bs_indexetf.DataSource);
                            this.mergeRemoteRows_indexEtf(lst_indexEtf, data);
                            this.RefreshGrid(this.gridView4);
                            break;
                        case 3:
                            List<JiSiLu_cell_goldEtf> lst_goldEtf = (List<JiSiLu_cell_goldEtf>)(this.bs_goldetf.DataSource);
                            this.mergeRemoteRows_goldEtf(lst_goldEtf, data);
                            this.RefreshGrid(this.gridView5);
                            break;
                        case 4:
                            List<JiSiLu_cell_moneyEtf> lst_moneyEtf = (List<JiSiLu_cell_moneyEtf>)(this.bs_moneyetf.DataSource);
                            this.mergeRemoteRows_moneyEtf(lst_moneyEtf, data);
                            this.RefreshGrid(this.gridView6);
                            break;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Overwrites the fast columns of each row in the selected tab from
        /// PresenterHelper.FindCacheMarket and refreshes that view once at the end. Only rows with
        /// a fund_id in _fundid_etf_mp are touched, so a row is updated only after a fetch has
        /// mapped it. Any exception stops the loop for the rest of the rows and skips the refresh.
        /// </summary>
        public void UpdateMarket()
        {
            try
            {
                int ti = xtraTabControl1.SelectedTabPageIndex;

                switch (ti)
                {
                    case 0:
                        List<JiSiLu_cell_europe> lst_europe = (List<JiSiLu_cell_europe>)(this.bs_europe.DataSource);
                        for (int i = 0; i < lst_europe.Count; i++)
                        {
                            JiSiLu_cell_europe row = lst_europe[i];
                            // Rows are matched to instruments through the map filled by the
                            // merges, not by parsing fund_id.
                            if (this._fundid_etf_mp.TryGetValue(row.fund_id, out AppEtfInstrumentData etf))
                            {
                                // Subscribes before reading the cache, so the IOPV of a fund not
                                // yet subscribed shows up on a later call instead.
                                EnsureSubscribeIOPV(etf);

                                // A null market leaves the row's previous values, whether fetched
                                // or written by an earlier call.
                                AppMarketData market = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                if (market != null)
                                {
                                    row.price = market.LastPriceStr;
                                    // PriceUpDownPercent is formatted with "P2", which multiplies
                                    // by 100: 0.0125 becomes about "1.25%", which GetDouble later
                                    // parses back to 1.25 for colouring.
                                    row.increase_rt = market.PriceUpDownPercent.ToString("P2");
                                    // Turnover is divided by 10000 to match the column's unit;
                                    // 12345678 becomes 1234.5678, shown as "1234.57".
                                    row.volume = (market.Turnover / 10000).ToString("f2");

                                    // A zero or negative IOPV leaves estimate_value, its date and
                                    // discount_rt as last fetched or computed.
                                    if (market.IOPV > 0)
                                    {
                                        row.estimate_value = market.IOPV.ToString("f4");
                                        // Only the europe tab has an estimate-date column, stamped
                                        // with the local date in yyyy-MM-dd form whenever a live
                                        // IOPV is used.
                                        row.est_val_dt = DateTime.Today.ToString("yyyy-MM-dd");
                                        // CalcDiscountRt returns "-" when the last price is not
                                        // positive, for example before the first trade.
                                        row.discount_rt = CalcDiscountRt(market.LastPrice, market.IOPV);
                                    }
                                }
                            }
                        }
                        this.RefreshGrid(this.gridView2);
                        break;
                    case 1:
                        List<JiSiLu_cell_asia> lst_asia = (List<JiSiLu_cell_asia>)(this.bs_asia.DataSource);
                        for (int i = 0; i < lst_asia.Count; i++)
                        {
                            JiSiLu_cell_asia row = lst_asia[i];
                            // Same update as the europe tab, but without the estimate date, since
                            // this row type has no such column shown.
                            if (this._fundid_etf_mp.TryGetValue(row.fund_id, out AppEtfInstrumentData etf))
                            {
                                EnsureSubscribeIOPV(etf);

                                AppMarketData market = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                if (market != null)
                                {
                                    row.price = market.LastPriceStr;
                                    row.increase_rt = market.PriceUpDownPercent.ToString("P2");
                                    row.volume = (market.Turnover / 10000).ToString("f2");

                                    if (market.IOPV > 0)
                                    {
                                        row.estimate_value = market.IOPV.ToString("f4");
                                        row.discount_rt = CalcDiscountRt(market.LastPrice, market.IOPV);
                                    }
                                }
                            }
                        }
                        this.RefreshGrid(this.gridView3);

                        break;
                    case 2:
                        List<JiSiLu_cell_indexEtf> lst_indexEtf = (List<JiSiLu_cell_indexEtf>)(this.bs_indexetf.DataSource);
                        for (int i = 0; i < lst_indexEtf.Count; i++)
                        {
                            JiSiLu_cell_indexEtf row = lst_indexEtf[i];
                            if (this._fundid_etf_mp.TryGetValue(row.fund_id, out AppEtfInstrumentData etf))
                            {
                                EnsureSubscribeIOPV(etf);

                                AppMarketData market = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                if (market != null)
                                {
                                    row.price = market.LastPriceStr;
                                    row.increase_rt = market.PriceUpDownPercent.ToString("P2");
                                    row.volume = (market.Turnover / 10000).ToString("f2");

                                    if (market.IOPV > 0)
                                    {
                                        // Only the estimate is updated here; this table has no
                                        // discount column to fill.
                                        row.estimate_value = market.IOPV.ToString("f4");
                                    }
                                }
                            }
                        }
                        this.RefreshGrid(this.gridView4);

                        break;
                    case 3:
                        List<JiSiLu_cell_goldEtf> lst_goldEtf = (List<JiSiLu_cell_goldEtf>)(this.bs_goldetf.DataSource);
                        for (int i = 0; i < lst_goldEtf.Count; i++)
                        {
                            JiSiLu_cell_goldEtf row = lst_goldEtf[i];
                            if (this._fundid_etf_mp.TryGetValue(row.fund_id, out AppEtfInstrumentData etf))
                            {
                                EnsureSubscribeIOPV(etf);

                                AppMarketData market = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                if (market != null)
                                {
                                    row.price = market.LastPriceStr;
                                    row.increase_rt = market.PriceUpDownPercent.ToString("P2");
                                    row.volume = (market.Turnover / 10000).ToString("f2");

                                    if (market.IOPV > 0)
                                    {
                                        row.estimate_value = market.IOPV.ToString("f4");
                                        // Same IOPV update as the europe tab, without the estimate
                                        // date.
                                        row.discount_rt = CalcDiscountRt(market.LastPrice, market.IOPV);
                                    }
                                }
                            }
                        }
                        this.RefreshGrid(this.gridView5);

                        break;
                    case 4:
                        List<JiSiLu_cell_moneyEtf> lst_moneyEtf = (List<JiSiLu_cell_moneyEtf>)(this.bs_moneyetf.DataSource);
                        for (int i = 0; i < lst_moneyEtf.Count; i++)
                        {
                            JiSiLu_cell_moneyEtf row = lst_moneyEtf[i];
                            if (this._fundid_etf_mp.TryGetValue(row.fund_id, out AppEtfInstrumentData etf))
                            {
                                // No IOPV subscription for this tab; only price, change and
                                // turnover are taken from the cache.
                                AppMarketData market = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                if (market != null)
                                {
                                    // A last price of 0 means no trade yet, so the previous close
                                    // is shown instead of a zero price.
                                    if (market.LastPrice == 0)
                                        row.price = market.PreClosePriceStr;
                                    else
                                        row.price = market.LastPriceStr; // 增加本地价格，避免等到jsl更新的
                                    row.increase_rt = market.PriceUpDownPercent.ToString("P2");
                                    row.volume = (market.Turnover / 10000).ToString("f2");
                                }
                            }
                        }
                        this.RefreshGrid(this.gridView6);

                        break;
                }
            }
            catch
            {

            }
        }

        // ---- 基础方法：订阅 IOPV ----
        private void EnsureSubscribeIOPV(AppEtfInstrumentData etf)
        {
            // A null instrument is ignored instead of producing a key of "." and a request.
            if (etf == null) return;

            // The key joins the security ID and the exchange ID, so the same code on two exchanges
            // gets two subscriptions.
            string key = $"{etf.ETFSecurityID}.{etf.ExchangeID}";
            if (!this._subIOPVKeys.Add(key)) return; // 去重：同一只不重复发

            // The request carries only the (security ID, exchange ID) pair; keys are never removed
            // from _subIOPVKeys, so each instrument is requested at most once in the life of this
            // control, even if this call throws after the Add.
            ManageApiMarketSubscriptionRequest request2 = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.AskOptionalStockMarket);
            request2.SubETFIOPV = Tuple.Create(etf.ETFSecurityID, etf.ExchangeID);
            ((AppProxy)AppProxyHandler.Instance).ManageApiMarketSubscription(request2);
        }

        // ---- 溢价率：(现价 - IOPV) / IOPV ----
        private static string CalcDiscountRt(double lastPrice, double iopv)
        {
            // A non-positive IOPV would divide by zero or flip the sign, so both inputs must be
            // positive or "-" is shown.
            if (iopv <= 0 || lastPrice <= 0) return "-";
            // Premium as a percentage of IOPV: price 1.05 and IOPV 1.00 give (0.05 / 1.00) × 100 =
            // 5, shown as "5.00%"; price 0.98 gives "-2.00%".
            return ((lastPrice - iopv) / iopv * 100.0).ToString("f2") + "%";
        }

        /// <summary>
        /// RefreshData re-reads the bound list into the view, which picks up rows added or changed
        /// in place by the merges and by UpdateMarket.
        /// </summary>
        private void RefreshGrid(GridView view)
        {
            MethodInvoker refresh = new MethodInvoker(() => { view.RefreshData(); });
            // Off the UI thread the refresh is queued with BeginInvoke and this method returns
            // before the grid repaints; on the UI thread it runs at once.
            if (this.InvokeRequired) this.BeginInvoke(refresh);
            else refresh();
        }

        /// <summary>
        /// Only a button whose Tag unboxes to the int 1 raises OnJumpToOldClicked; a null or
        /// non-int Tag makes the unboxing throw, and nothing here catches it.
        /// </summary>
        private void xtraTabControl1_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            DevExpress.XtraEditors.Controls.EditorButton btn = e.Button;
            if (((int)btn.Tag) == 1)
            {                
                this.OnJumpToOldClicked?.Invoke(this, null);
            }
        }

        /// <summary>
        /// Turns a displayed percentage or number into a double for colouring. Null or empty gives
        /// 0, a trailing "%" is stripped, and text that does not parse gives 0, so such cells keep
        /// the default colour.
        /// </summary>
        private double GetDouble(string str)
        {
            if (string.IsNullOrEmpty(str)) return 0;
            // TrimEnd removes every trailing '%', so "3.1%%" also becomes "3.1".
            if (str.EndsWith("%")) str = str.TrimEnd('%');

            // TryParse uses the current culture, so a decimal separator other than the culture's
            // own makes it fail and return 0.
            if (double.TryParse(str, out double d)) return d;
            return 0;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed explicitly; base.Dispose then disposes the child
            // controls added to Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETFPurSecurityListVw_JiSiLu));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl6 = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ct_bt_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.SuspendLayout();
            //
            // labelControl1
            //
            labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Gold;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
            labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControl1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl1.ImageOptions.SvgImage");
            labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            labelControl1.Location = new System.Drawing.Point(3, 343);
            labelControl1.Margin = new System.Windows.Forms.Padding(2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(141, 20);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "测试数据，请谨慎参考";
            labelControl1.ToolTip = "1、上交所公布基金份额数据为交易日当天的盘后场内份额。\r\n2、深交所公布基金份额数据为交易日当天盘前场内份额。\r\n3、份额数据为交易日当天盘前场内份额，与上交所数据日期差一个工作日，与深交所数据日期一致。";
            //
            // gridControl2
            //
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(769, 308);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            //
            // gridView2
            //
            this.gridView2.DetailHeight = 273;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            //
            // gridControl3
            //
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(769, 308);
            this.gridControl3.TabIndex = 2;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView3 });
            //
            // gridView3
            //
            this.gridView3.DetailHeight = 273;
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            //
            // gridControl4
            //
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(769, 308);
            this.gridControl4.TabIndex = 2;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView4 });
            //
            // gridView4
            //
            this.gridView4.DetailHeight = 273;
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            //
            // gridControl5
            //
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl5.Location = new System.Drawing.Point(0, 0);
            this.gridControl5.MainView = this.gridView5;
            this.gridControl5.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(769, 308);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView5 });
            //
            // gridView5
            //
            this.gridView5.DetailHeight = 273;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView5.GridControl = this.gridControl5;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            //
            // gridControl6
            //
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl6.Location = new System.Drawing.Point(0, 0);
            this.gridControl6.MainView = this.gridView6;
            this.gridControl6.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(769, 308);
            this.gridControl6.TabIndex = 2;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView6 });
            //
            // gridView6
            //
            this.gridView6.DetailHeight = 273;
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView6.GridControl = this.gridControl6;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            //
            // ct_bt_refresh
            //
            this.ct_bt_refresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ct_bt_refresh.Location = new System.Drawing.Point(712, 341);
            this.ct_bt_refresh.Margin = new System.Windows.Forms.Padding(2);
            this.ct_bt_refresh.MaximumSize = new System.Drawing.Size(60, 22);
            this.ct_bt_refresh.MinimumSize = new System.Drawing.Size(60, 22);
            this.ct_bt_refresh.Name = "ct_bt_refresh";
            this.ct_bt_refresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ct_bt_refresh.Size = new System.Drawing.Size(60, 22);
            this.ct_bt_refresh.TabIndex = 3;
            this.ct_bt_refresh.Text = "刷新";
            //
            // xtraTabControl1
            //
            this.xtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Gold;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.xtraTabControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] { new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "切换到旧界面", -1, true, true, editorButtonImageOptions1, serializableAppearanceObject1, "", 1, null) });
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(775, 337);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this.xtraTabPage4, this.xtraTabPage5 });
            this.xtraTabControl1.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtraTabControl1_CustomHeaderButtonClick);
            //
            // xtraTabPage1
            //
            this.xtraTabPage1.Controls.Add(this.gridControl2);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(769, 308);
            this.xtraTabPage1.Text = "欧美市场";
            //
            // xtraTabPage2
            //
            this.xtraTabPage2.Controls.Add(this.gridControl3);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(769, 308);
            this.xtraTabPage2.Text = "亚洲市场";
            //
            // xtraTabPage3
            //
            this.xtraTabPage3.Controls.Add(this.gridControl4);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(769, 308);
            this.xtraTabPage3.Text = "指数ETF";
            //
            // xtraTabPage4
            //
            this.xtraTabPage4.Controls.Add(this.gridControl5);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(769, 308);
            this.xtraTabPage4.Text = "黄金ETF";
            //
            // xtraTabPage5
            //
            this.xtraTabPage5.Controls.Add(this.gridControl6);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(769, 308);
            this.xtraTabPage5.Text = "场内货币ETF";
            //
            // ETFPurSecurityListVw_JiSiLu
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ct_bt_refresh);
            this.Controls.Add(labelControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ETFPurSecurityListVw_JiSiLu";
            this.Size = new System.Drawing.Size(779, 367);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
