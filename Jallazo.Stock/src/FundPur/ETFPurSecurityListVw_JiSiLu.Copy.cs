/*
 * Shows five tabbed grids of fund listings downloaded from a remote list service and lets the user
 * pick one to open elsewhere. InitGui builds each grid on a BindingSource over a typed List and
 * creates a 15-second timer, which RequestForFirst starts after a first fetch. getRemoteDataByHttp
 * downloads the selected tab's list and keeps only rows whose id PresenterHelper resolves to a
 * known instrument. It refills that tab's list and records the id-to-instrument pairs in
 * _fundid_etf_mp. UpdateMarket then overwrites price, change and turnover from cached market data,
 * and a double-click raises OnETFSelected with the mapped instrument. The selected tab index picks
 * the URL, list, grid view and row type, so every array and switch must keep the same tab order.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class ETFPurSecurityListVw_JiSiLu : UserControl
    {
        //告诉MainWin：用户查看某ETF标的的View。MainWin刷新相应的视图
        public event EventHandler<AppEtfInstrumentData> OnETFSelected;
        //告诉MainWin：请求跳转到旧的界面
        public event EventHandler OnJumpToOldClicked;

        /// <summary>
        /// Only getRemoteDataByHttp fills this map, keyed by the id of each accepted row, and every
        /// fetch path except RequestForFirst clears it first. UpdateMarket and the double-click
        /// handler look rows up here by fund_id, so a row with no entry is neither updated nor
        /// selectable. That includes the placeholder rows InitGui adds before the first fetch.
        /// </summary>
        Dictionary<string, AppEtfInstrumentData> _fundid_etf_mp = new Dictionary<string, AppEtfInstrumentData>(); //折溢价中含有的fund->关联的Etf映射

        // RTD源数据
        private string[] _jsl_urls = new string[]{
            "https://www.jisilu.cn/data/qdii/qdii_list/E", // QDII-E
            "https://www.jisilu.cn/data/qdii/qdii_list/A", // QDII-A
            "https://www.jisilu.cn/data/etf/etf_list/", // ETF联接
            "https://www.jisilu.cn/data/etf/gold_list/", // 黄金ETF
            "https://www.jisilu.cn/data/etf/money_list/", // 场内货币ETF
        };

        /// <summary>
        /// One BindingSource per tab, each wrapping the typed List that the fetch and update code
        /// casts back out of DataSource and edits in place. The DataSource must therefore stay a
        /// List of the matching row type.
        /// </summary>
        BindingSource bs_europe;
        BindingSource bs_asia;
        BindingSource bs_indexetf;
        BindingSource bs_goldetf;
        BindingSource bs_moneyetf;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread. It is created in InitGui and only
        /// enabled by RequestForFirst, so InitGui must run first or RequestForFirst fails on a null
        /// timer.
        /// </summary>
        Timer _auto_refresh;

        /// <summary>
        /// Only builds the designer controls. The grids, event handlers, BindingSources and timer
        /// do not exist until InitGui is called.
        /// </summary>
        public ETFPurSecurityListVw_JiSiLu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any fetch: it wires the refresh and tab handlers, builds all five grids
        /// (creating the BindingSources the fetch code casts), creates the stopped timer and seeds
        /// the first tab. Each call subscribes the handlers again, so after two calls a single
        /// click fetches twice.
        /// </summary>
        public void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            // The refresh is bound to MouseClick, not Click, so only a mouse click triggers it and
            // keyboard activation of the button does not.
            ct_bt_refresh.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            ct_bt_refresh.MouseClick += Ct_bt_refresh_MouseClick;
            xtraTabControl1.SelectedPageChanged += XtraTabControl1_SelectedPageChanged;

            // The grids must be built before the seeding below, which casts bs_europe.DataSource
            // to the list created in initGrid_europe.
            this.initGrid_europe();
            this.initGrid_asia();
            this.initGrid_indexetf();
            this.initGrid_goldetf();
            this.initGrid_moneyetf();

            // The interval is 15000 ms, so once enabled the selected tab is refetched every 15
            // seconds.
            _auto_refresh = new Timer();
            _auto_refresh.Interval = 15000;
            _auto_refresh.Tick += _auto_refresh_Tick;
            // Left off here; RequestForFirst turns it on only after its own first fetch.
            _auto_refresh.Enabled = false;

            //如果从MainWin传进来的有？还要显示
            var strcoll_europe = (List<JiSiLu_cell_europe>)bs_europe.DataSource;

            // Seeds the first tab with one row per instrument from GetLkETF, each holding only
            // fund_id, so the other columns stay empty. These rows have no map entry, so they
            // cannot be selected and UpdateMarket skips them. The first fetch of that tab that
            // returns rows clears them. A null or empty result adds nothing.
            var lkknownETF = PresenterHelper.GetLkETF();
            if (lkknownETF != null && lkknownETF.Length > 0) {
                for (int i = 0; i < lkknownETF.Length; i++)
                {
                    var strcell = new JiSiLu_cell_europe();
                    strcell.fund_id = lkknownETF[i].ETFSecurityID;
                    strcoll_europe.Add(strcell);
                }
                // The list is edited directly and raises no change notice, so the view has to be
                // told to re-read it.
                gridView2.RefreshData();
            }
        }

        /// <summary>
        /// Index 0 is the only custom header button the designer adds, the one with tag 1 that
        /// raises OnJumpToOldClicked.
        /// </summary>
        public void HideHeaderButtons() {
            xtraTabControl1.CustomHeaderButtons[0].Visible = false;
        }

        private void XtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The map is shared by all tabs and is cleared before fetching, so ids from the
            // previous tab cannot select or update rows in the newly shown one. The other tabs'
            // lists keep their old rows until they are shown and fetched again.
            this._fundid_etf_mp.Clear();
            this.getRemoteDataByHttp();
        }

        //MainWin初始化的时候调用
        public void RequestForFirst()
        {
            // Fetches first and enables the timer afterwards, so the first load is immediate and
            // later ones follow every 15 seconds. The map is not cleared here; fetched entries
            // simply overwrite by id.
            getRemoteDataByHttp();
            _auto_refresh.Enabled = true;
        }

        private void _auto_refresh_Tick(object sender, EventArgs e)
        {
            // Each tick rebuilds the map but refetches only the tab that is currently selected.
            this._fundid_etf_mp.Clear();
            this.getRemoteDataByHttp();
        }

        private void Ct_bt_refresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A manual refresh does exactly what a timer tick does.
            this._fundid_etf_mp.Clear();
            this.getRemoteDataByHttp();
        }

        //侧边导航栏 切换
        private void TabPane1_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            // The same clear-and-fetch as a tab change.
            this._fundid_etf_mp.Clear();
            this.getRemoteDataByHttp();
        }

        #region 欧美市场
        /// <summary>
        /// Applies the shared grid styling, binds the view to a fresh empty list and rebuilds the
        /// columns from the caption/field table below.
        /// </summary>
        private void initGrid_europe()
        {
            XtraGridHelper.InitAppGridViewGUI(gridView2);

            bs_europe = new BindingSource();
            // Capacity 100 is only a starting size, not a limit. Later code casts DataSource back
            // to this exact list type, so swapping in another collection type breaks the fetch and
            // update paths.
            bs_europe.DataSource = new List<JiSiLu_cell_europe>(100);
            gridControl2.DataSource = bs_europe;

            // Each pair here is (caption, field), and the loop reads Item2 as FieldName. Field
            // names must match properties of JiSiLu_cell_europe for the cells to fill. The index,
            // gold and money tables put the pair the other way round, and their loops read Item1
            // as the field.
            Tuple<string, string>[] headerLs = new Tuple<string, string>[] {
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

            // Clearing first drops any existing columns, so the column set is exactly this table.
            gridView2.Columns.Clear();
            GridColumn[] gcs = new GridColumn[headerLs.Length];
            for (int i = 0; i < headerLs.Length; i++)
            {
                gcs[i] = new GridColumn();
                // Every column is read-only and centred, both in the header and in the cells.
                gridView2.Columns.Add(gcs[i]);
                gcs[i].Visible = true;
                gcs[i].OptionsColumn.AllowEdit = false;
                gcs[i].FieldName = headerLs[i].Item2;
                gcs[i].Caption = headerLs[i].Item1;
                gcs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // All five grids share one double-click handler, which works out the grid from the
            // selected tab rather than from the sender.
            gridControl2.MouseDoubleClick += GridControl_MouseDoubleClick;
            gridView2.RowCellStyle += GridView2_RowCellStyle;
        }


        /// <summary>
        /// Gives fund names a fixed colour, colours the two change columns by sign and gives the
        /// share column its own colour. The sign comes from GetDouble, so zero, empty or
        /// non-numeric text keeps the default colour; for example "-0.35%" reads as -0.35 and gets
        /// the down colour.
        /// </summary>
        private void GridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                // A handle that has no data row gives null, and the cell then keeps its default
                // style.
                var obj = gridView2.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                // The cast requires gridView2 to hold JiSiLu_cell_europe rows, which
                // initGrid_europe and getRemoteDataByHttp both ensure.
                var dd = (JiSiLu_cell_europe)obj;

                if (GetDouble(dd.increase_rt) > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (GetDouble(dd.increase_rt) < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "ref_increase_rt")
            {
                // The same sign rule as the change column, applied to the reference index change.
                var obj = gridView2.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                var dd = (JiSiLu_cell_europe)obj;

                if (GetDouble(dd.ref_increase_rt) > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (GetDouble(dd.ref_increase_rt) < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "amount")
            {
                // The tool-button back colour is reused here as the text colour of the share
                // column.
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }
        #endregion

        #region 亚洲市场
        /// <summary>
        /// Same setup as the first tab, with JiSiLu_cell_asia rows. This table has no estimate-date
        /// column, so it has 15 columns instead of 16.
        /// </summary>
        private void initGrid_asia()
        {
            XtraGridHelper.InitAppGridViewGUI(gridView3);

            bs_asia = new BindingSource();
            bs_asia.DataSource = new List<JiSiLu_cell_asia>(100);
            gridControl3.DataSource = bs_asia;

            // Pairs are in (caption, field) order like the first tab, and the loop reads Item2 as
            // the field.
            Tuple<string, string>[] headerLs = new Tuple<string, string>[] {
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

            gridView3.Columns.Clear();
            GridColumn[] gcs = new GridColumn[headerLs.Length];
            for (int i = 0; i < headerLs.Length; i++)
            {
                gcs[i] = new GridColumn();
                gridView3.Columns.Add(gcs[i]);
                gcs[i].Visible = true;
                gcs[i].OptionsColumn.AllowEdit = false;
                gcs[i].FieldName = headerLs[i].Item2;
                gcs[i].Caption = headerLs[i].Item1;
                gcs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            gridControl3.MouseDoubleClick += GridControl_MouseDoubleClick;
            gridView3.RowCellStyle += GridView3_RowCellStyle;
        }
        /// <summary>
        /// The same colour rules as the first tab. The casts require gridView3 to hold
        /// JiSiLu_cell_asia rows.
        /// </summary>
        private void GridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                var obj = gridView3.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                var dd = (JiSiLu_cell_asia)obj;

                if (GetDouble(dd.increase_rt) > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (GetDouble(dd.increase_rt) < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "ref_increase_rt")
            {
                var obj = gridView3.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                var dd = (JiSiLu_cell_asia)obj;

                if (GetDouble(dd.ref_increase_rt) > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (GetDouble(dd.ref_increase_rt) < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "amount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }
        #endregion

        #region 指数ETF
        /// <summary>
        /// Same setup for the index tab, with JiSiLu_cell_indexEtf rows.
        /// </summary>
        private void initGrid_indexetf()
        {
            XtraGridHelper.InitAppGridViewGUI(gridView4);

            bs_indexetf = new BindingSource();
            bs_indexetf.DataSource = new List<JiSiLu_cell_indexEtf>(100);
            gridControl4.DataSource = bs_indexetf;

            // Pairs here are (field, caption), matching the loop below, which reads Item1 as
            // FieldName. Reversing a pair without changing the loop would bind to the caption text
            // and show the field name as the header.
            Tuple<string, string>[] headerLs = new Tuple<string, string>[] {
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

            gridView4.Columns.Clear();
            GridColumn[] gcs = new GridColumn[headerLs.Length];
            for (int i = 0; i < headerLs.Length; i++)
            {
                gcs[i] = new GridColumn();
                gridView4.Columns.Add(gcs[i]);
                gcs[i].Visible = true;
                gcs[i].OptionsColumn.AllowEdit = false;
                // In this table's order Item1 is the field and Item2 the caption.
                gcs[i].FieldName = headerLs[i].Item1;
                gcs[i].Caption = headerLs[i].Item2;
                gcs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            gridControl4.MouseDoubleClick += GridControl_MouseDoubleClick;
            gridView4.RowCellStyle += GridView4_RowCellStyle;
        }
        /// <summary>
        /// Colours the fund change and index_increase_rt by sign. This row type has
        /// index_increase_rt in place of the ref_increase_rt used by the first two tabs.
        /// </summary>
        private void GridView4_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                var obj = gridView4.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                var dd = (JiSiLu_cell_indexEtf)obj;

                if (GetDouble(dd.increase_rt) > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (GetDouble(dd.increase_rt) < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "index_increase_rt")
            {
                var obj = gridView4.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                var dd = (JiSiLu_cell_indexEtf)obj;

                if (GetDouble(dd.index_increase_rt) > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (GetDouble(dd.index_increase_rt) < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "amount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }
        #endregion

        #region 黄金ETF
        /// <summary>
        /// Same setup for the gold tab, with JiSiLu_cell_goldEtf rows. Its table shows discount_rt
        /// where the index table shows fee.
        /// </summary>
        private void initGrid_goldetf()
        {
            XtraGridHelper.InitAppGridViewGUI(gridView5);

            bs_goldetf = new BindingSource();
            bs_goldetf.DataSource = new List<JiSiLu_cell_goldEtf>(100);
            gridControl5.DataSource = bs_goldetf;

            // Uses (field, caption) order, like the index table.
            Tuple<string, string>[] headerLs = new Tuple<string, string>[] {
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

            gridView5.Columns.Clear();
            GridColumn[] gcs = new GridColumn[headerLs.Length];
            for (int i = 0; i < headerLs.Length; i++)
            {
                gcs[i] = new GridColumn();
                gridView5.Columns.Add(gcs[i]);
                gcs[i].Visible = true;
                gcs[i].OptionsColumn.AllowEdit = false;
                gcs[i].FieldName = headerLs[i].Item1;
                gcs[i].Caption = headerLs[i].Item2;
                gcs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            gridControl5.MouseDoubleClick += GridControl_MouseDoubleClick;
            gridView5.RowCellStyle += GridView5_RowCellStyle;
        }
        /// <summary>
        /// The same rules as the index grid. The casts require gridView5 to hold
        /// JiSiLu_cell_goldEtf rows.
        /// </summary>
        private void GridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                var obj = gridView5.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                var dd = (JiSiLu_cell_goldEtf)obj;

                if (GetDouble(dd.increase_rt) > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (GetDouble(dd.increase_rt) < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "index_increase_rt")
            {
                var obj = gridView5.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                var dd = (JiSiLu_cell_goldEtf)obj;

                if (GetDouble(dd.index_increase_rt) > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (GetDouble(dd.index_increase_rt) < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "amount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }
        #endregion

        #region 场内货币ETF
        /// <summary>
        /// Same setup for the money-market tab, with JiSiLu_cell_moneyEtf rows and yield columns in
        /// place of the net-value and index columns.
        /// </summary>
        private void initGrid_moneyetf()
        {
            XtraGridHelper.InitAppGridViewGUI(gridView6);

            bs_moneyetf = new BindingSource();
            bs_moneyetf.DataSource = new List<JiSiLu_cell_moneyEtf>(100);
            gridControl6.DataSource = bs_moneyetf;

            // Uses (field, caption) order, 15 columns in all.
            Tuple<string, string>[] headerLs = new Tuple<string, string>[] {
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

            gridView6.Columns.Clear();
            GridColumn[] gcs = new GridColumn[headerLs.Length];
            for (int i = 0; i < headerLs.Length; i++)
            {
                gcs[i] = new GridColumn();
                gridView6.Columns.Add(gcs[i]);
                gcs[i].Visible = true;
                gcs[i].OptionsColumn.AllowEdit = false;
                gcs[i].FieldName = headerLs[i].Item1;
                gcs[i].Caption = headerLs[i].Item2;
                gcs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            gridControl6.MouseDoubleClick += GridControl_MouseDoubleClick;
            gridView6.RowCellStyle += GridView6_RowCellStyle;
        }
        /// <summary>
        /// Only the name and price-change columns are styled, because this grid has no index-change
        /// column and no amount column.
        /// </summary>
        private void GridView6_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                var obj = gridView6.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                var dd = (JiSiLu_cell_moneyEtf)obj;

                if (GetDouble(dd.increase_rt) > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (GetDouble(dd.increase_rt) < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }
        #endregion

        /// <summary>
        /// Finds the view for the selected tab and takes its first selected row. It reads fund_id
        /// through that tab's row type and raises OnETFSelected with the mapped instrument. Nothing
        /// happens when no row is selected, the row is null or the id has no map entry. Any
        /// exception, such as a failed cast, is swallowed.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The order must match the tab pages, with index 0 holding the first tab's view.
                DevExpress.XtraGrid.Views.Grid.GridView[] gridViews = new DevExpress.XtraGrid.Views.Grid.GridView[] {
                    gridView2, gridView3, gridView4, gridView5, gridView6,
                };
                // The selected tab is used instead of the sender, and only the selected page's
                // grid is visible, so this is the grid that was clicked.
                int nPg = xtraTabControl1.SelectedTabPageIndex;
                var grid = gridViews[nPg];
                if (grid.SelectedRowsCount > 0)
                {
                    // GetSelectedRows returns row handles; with several rows selected, only the
                    // first is used.
                    int indx = grid.GetSelectedRows()[0];
                    var obj = grid.GetRow(indx);
                    if (obj != null)
                    {
                        string fundid = "";
                        // Each case must cast to the same row type that getRemoteDataByHttp puts
                        // into that tab's list.
                        switch (nPg)
                        {
                            case 0: //欧美
                                fundid = ((JiSiLu_cell_europe)obj).fund_id;
                                break;
                            case 1: //亚洲
                                fundid = ((JiSiLu_cell_asia)obj).fund_id;
                                break;
                            case 2: //指数
                                fundid = ((JiSiLu_cell_indexEtf)obj).fund_id;
                                break;
                            case 3: //黄金
                                fundid = ((JiSiLu_cell_goldEtf)obj).fund_id;
                                break;
                            case 4: //货币
                                fundid = ((JiSiLu_cell_moneyEtf)obj).fund_id;
                                break;
                        }

                        // Only rows accepted by the last fetch are in the map, so placeholder
                        // rows, and rows left over from a tab fetched before the last clear, raise
                        // nothing.
                        if (_fundid_etf_mp.TryGetValue(fundid, out AppEtfInstrumentData etf))
                        {
                            //触发事件，选定这个Etf
                            OnETFSelected?.Invoke(this, etf);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void LabelControl1_MouseClick(object sender, MouseEventArgs e)
        {
            // Raises OnJumpToOldClicked with null event args, just as the header button does.
            OnJumpToOldClicked?.Invoke(this, null);
        }

        #region 解析数据
        /// <summary>
        /// Downloads the list for the selected tab and rebuilds that tab's rows. It returns early
        /// until the control has a window handle, since the refresh step may call BeginInvoke,
        /// which needs one. The download returns the whole body as a string, so the calling thread
        /// waits for it; from the timer, button and tab handlers that is the UI thread. Any
        /// exception from indexing, the download, JSON parsing or a cast is swallowed.
        /// </summary>
        private void getRemoteDataByHttp()
        {
            if (!IsHandleCreated) { 
                return;
            }
            try
            {
                // The tab index picks both the URL and the switch case below, so _jsl_urls must
                // hold one URL per tab, in tab order.
                int nPg = xtraTabControl1.SelectedTabPageIndex;
                string strjson = ApiHttpRequest.HttpsWithSSLForJSL(_jsl_urls[nPg]);
                var jsldata = JsonHelper.DeserializeAppData<JiSiLuData>(strjson);
                // With a null or empty rows list nothing here is cleared, and the grid keeps its
                // current rows.
                if (jsldata.rows != null && jsldata.rows.Count > 0)
                {
                    switch (nPg)
                    {
                        case 0: //europe
                            {
                                // Clears this tab's previous rows, which also drops the
                                // placeholder rows InitGui added.
                                var strcoll = (List<JiSiLu_cell_europe>)bs_europe.DataSource;
                                strcoll.Clear();
                                for (int i = 0; i < jsldata.rows.Count; i++)
                                {
                                    var ddrow = jsldata.rows[i];
                                    // Rows whose id PresenterHelper does not resolve to an
                                    // instrument are dropped, so the grid shows only funds the app
                                    // knows.
                                    var etf = PresenterHelper.Exists_JSLETF_InTora(ddrow.id);
                                    if (etf != null)
                                    {
                                        // Keyed by the row id, while later lookups use the cell's
                                        // fund_id, so the two need to carry the same code. A
                                        // repeated id keeps the last instrument.
                                        _fundid_etf_mp[ddrow.id] = etf;

                                        // A null conversion skips the row, but its map entry has
                                        // already been added above.
                                        var strcell = JiSiLu_cell_europe.FromJiSiLuCell(ddrow.cell);
                                        if (strcell != null)
                                        {
                                            strcoll.Add(strcell);
                                        }
                                    }
                                }

                                // Called off the UI thread, the refresh is posted with
                                // BeginInvoke; otherwise it runs immediately. Either way, the list
                                // itself was filled on the calling thread.
                                System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                                delegate ()
                                {
                                    gridView2.RefreshData();
                                });
                                if (this.InvokeRequired)
                                    this.BeginInvoke(mi);
                                else
                                    mi.Invoke();
                            }
                            break;

                        case 1: //asia
                            {
                                // Same steps as the first tab, for JiSiLu_cell_asia rows and
                                // gridView3.
                                var strcoll = (List<JiSiLu_cell_asia>)bs_asia.DataSource;
                                strcoll.Clear();
                                for (int i = 0; i < jsldata.rows.Count; i++)
                                {
                                    var ddrow = jsldata.rows[i];
                                    var etf = PresenterHelper.Exists_JSLETF_InTora(ddrow.id);
                                    if (etf != null)
                                    {
                                        _fundid_etf_mp[ddrow.id] = etf;

                                        var strcell = JiSiLu_cell_asia.FromJiSiLuCell(ddrow.cell);
                                        if (strcell != null)
                                        {
                                            strcoll.Add(strcell);
                                        }
                                    }
                                }

                                System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                                delegate ()
                                {
                                    gridView3.RefreshData();
                                });
                                if (this.InvokeRequired)
                                    this.BeginInvoke(mi);
                                else
                                    mi.Invoke();
                            }
                            break;

                        case 2: //index etf
                            {
                                // Same steps, for JiSiLu_cell_indexEtf rows and gridView4.
                                var strcoll = (List<JiSiLu_cell_indexEtf>)bs_indexetf.DataSource;
                                strcoll.Clear();
                                for (int i = 0; i < jsldata.rows.Count; i++)
                                {
                                    var ddrow = jsldata.rows[i];
                                    var etf = PresenterHelper.Exists_JSLETF_InTora(ddrow.id);
                                    if (etf != null)
                                    {
                                        _fundid_etf_mp[ddrow.id] = etf;

                                        var strcell = JiSiLu_cell_indexEtf.FromJiSiLuCell(ddrow.cell);
                                        if (strcell != null)
                                        {
                                            strcoll.Add(strcell);
                                        }
                                    }
                                }

                                System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                                delegate ()
                                {
                                    gridView4.RefreshData();
                                });
                                if (this.InvokeRequired)
                                    this.BeginInvoke(mi);
                                else
                                    mi.Invoke();
                            }
                            break;
                        case 3: //gold etf
                            {
                                // Same steps, for JiSiLu_cell_goldEtf rows and gridView5.
                                var strcoll = (List<JiSiLu_cell_goldEtf>)bs_goldetf.DataSource;
                                strcoll.Clear();
                                for (int i = 0; i < jsldata.rows.Count; i++)
                                {
                                    var ddrow = jsldata.rows[i];
                                    var etf = PresenterHelper.Exists_JSLETF_InTora(ddrow.id);
                                    if (etf != null)
                                    {
                                        _fundid_etf_mp[ddrow.id] = etf;

                                        var strcell = JiSiLu_cell_goldEtf.FromJiSiLuCell(ddrow.cell);
                                        if (strcell != null)
                                        {
                                            strcoll.Add(strcell);
                                        }
                                    }
                                }

                                System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                                delegate ()
                                {
                                    gridView5.RefreshData();
                                });
                                if (this.InvokeRequired)
                                    this.BeginInvoke(mi);
                                else
                                    mi.Invoke();
                            }
                            break;
                        case 4: //money etf
                            {
                                // Same steps, for JiSiLu_cell_moneyEtf rows and gridView6.
                                var strcoll = (List<JiSiLu_cell_moneyEtf>)bs_moneyetf.DataSource;
                                strcoll.Clear();
                                for (int i = 0; i < jsldata.rows.Count; i++)
                                {
                                    var ddrow = jsldata.rows[i];
                                    var etf = PresenterHelper.Exists_JSLETF_InTora(ddrow.id);
                                    if (etf != null)
                                    {
                                        _fundid_etf_mp[ddrow.id] = etf;

                                        var strcell = JiSiLu_cell_moneyEtf.FromJiSiLuCell(ddrow.cell);
                                        if (strcell != null)
                                        {
                                            strcoll.Add(strcell);
                                        }
                                    }
                                }

                                System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                                delegate ()
                                {
                                    gridView6.RefreshData();
                                });
                                if (this.InvokeRequired)
                                    this.BeginInvoke(mi);
                                else
                                    mi.Invoke();
                            }
                            break;
                    }
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// 刷新
        /// </summary>
        public void UpdateMarket()
        {
            // Overwrites price, change and turnover on the selected tab's rows from the market
            // cache without any download, then refreshes the view. Only rows whose fund_id is in
            // the map are touched, and the other columns keep the values from the last list
            // download. An empty list or an empty map changes nothing. Exceptions are swallowed.
            try
            {
                int nPg = xtraTabControl1.SelectedTabPageIndex;
                switch (nPg)
                {
                    case 0: //europe
                        {
                            var strcoll = (List<JiSiLu_cell_europe>)bs_europe.DataSource;
                            for (int i = 0; i < strcoll.Count; i++)
                            {
                                var strcell = strcoll[i];
                                if (_fundid_etf_mp.TryGetValue(strcell.fund_id, out AppEtfInstrumentData etf))
                                {
                                    // The cache is searched with the mapped instrument's own
                                    // security id and exchange, not with the list row's id.
                                    var curMarket = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                    if (curMarket != null)
                                    {
                                        strcell.price = curMarket.LastPriceStr;
                                        // P2 multiplies by 100 and keeps two decimals, so 0.0123
                                        // becomes 1.23 followed by a percent sign, which GetDouble
                                        // reads back as 1.23 for colouring.
                                        strcell.increase_rt = curMarket.PriceUpDownPercent.ToString("P2");
                                        // Turnover is divided by 10,000 to match the column's
                                        // ten-thousand-yuan unit; for example 12,345,678 becomes
                                        // "1234.57".
                                        strcell.volume = (curMarket.Turnover / 10000f).ToString("f2");
                                    }
                                }
                            }

                            // The refresh is marshalled the same way as in getRemoteDataByHttp.
                            System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                            delegate ()
                            {
                                gridView2.RefreshData();
                            });
                            if (this.InvokeRequired)
                                this.BeginInvoke(mi);
                            else
                                mi.Invoke();
                        }
                        break;

                    case 1: //asia
                        {
                            // Same update for JiSiLu_cell_asia rows and gridView3.
                            var strcoll = (List<JiSiLu_cell_asia>)bs_asia.DataSource;
                            for (int i = 0; i < strcoll.Count; i++)
                            {
                                var strcell = strcoll[i];
                                if (_fundid_etf_mp.TryGetValue(strcell.fund_id, out AppEtfInstrumentData etf))
                                {
                                    var curMarket = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                    if (curMarket != null)
                                    {
                                        strcell.price = curMarket.LastPriceStr;
                                        strcell.increase_rt = curMarket.PriceUpDownPercent.ToString("P2");
                                        strcell.volume = (curMarket.Turnover / 10000f).ToString("f2");
                                    }
                                }
                            }

                            System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                            delegate ()
                            {
                                gridView3.RefreshData();
                            });
                            if (this.InvokeRequired)
                                this.BeginInvoke(mi);
                            else
                                mi.Invoke();
                        }
                        break;

                    case 2: //index etf
                        {
                            // Same update for JiSiLu_cell_indexEtf rows and gridView4.
                            var strcoll = (List<JiSiLu_cell_indexEtf>)bs_indexetf.DataSource;
                            for (int i = 0; i < strcoll.Count; i++)
                            {
                                var strcell = strcoll[i];
                                if (_fundid_etf_mp.TryGetValue(strcell.fund_id, out AppEtfInstrumentData etf))
                                {
                                    var curMarket = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                    if (curMarket != null)
                                    {
                                        strcell.price = curMarket.LastPriceStr;
                                        strcell.increase_rt = curMarket.PriceUpDownPercent.ToString("P2");
                                        strcell.volume = (curMarket.Turnover / 10000f).ToString("f2");
                                    }
                                }
                            }

                            System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                            delegate ()
                            {
                                gridView4.RefreshData();
                            });
                            if (this.InvokeRequired)
                                this.BeginInvoke(mi);
                            else
                                mi.Invoke();
                        }
                        break;

                    case 3: //gold etf
                        {
                            // Same update for JiSiLu_cell_goldEtf rows and gridView5.
                            var strcoll = (List<JiSiLu_cell_goldEtf>)bs_goldetf.DataSource;
                            for (int i = 0; i < strcoll.Count; i++)
                            {
                                var strcell = strcoll[i];
                                if (_fundid_etf_mp.TryGetValue(strcell.fund_id, out AppEtfInstrumentData etf))
                                {
                                    var curMarket = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                    if (curMarket != null)
                                    {
                                        strcell.price = curMarket.LastPriceStr;
                                        strcell.increase_rt = curMarket.PriceUpDownPercent.ToString("P2");
                                        strcell.volume = (curMarket.Turnover / 10000f).ToString("f2");
                                    }
                                }
                            }

                            System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                            delegate ()
                            {
                                gridView5.RefreshData();
                            });
                            if (this.InvokeRequired)
                                this.BeginInvoke(mi);
                            else
                                mi.Invoke();
                        }
                        break;
                    case 4: //money etf
                        {
                            var strcoll = (List<JiSiLu_cell_moneyEtf>)bs_moneyetf.DataSource;
                            for (int i = 0; i < strcoll.Count; i++)
                            {
                                var strcell = strcoll[i];
                                if (_fundid_etf_mp.TryGetValue(strcell.fund_id, out AppEtfInstrumentData etf))
                                {
                                    var curMarket = PresenterHelper.FindCacheMarket(etf.ETFSecurityID, etf.ExchangeStr, true);
                                    if (curMarket != null)
                                    {
                                        // When the last price is 0, the previous close is shown
                                        // instead. Change and turnover are still written from the
                                        // cache.
                                        if (curMarket.LastPrice == 0)
                                        {
                                            strcell.price = curMarket.PreClosePriceStr;
                                        }
                                        else
                                        {
                                            strcell.price = curMarket.LastPriceStr;
                                        }
                                        strcell.increase_rt = curMarket.PriceUpDownPercent.ToString("P2");
                                        strcell.volume = (curMarket.Turnover / 10000f).ToString("f2");
                                    }
                                }
                            }

                            System.Windows.Forms.MethodInvoker mi = new System.Windows.Forms.MethodInvoker(
                            delegate ()
                            {
                                gridView6.RefreshData();
                            });
                            if (this.InvokeRequired)
                                this.BeginInvoke(mi);
                            else
                                mi.Invoke();
                        }
                        break;


                }
            }
            catch
            {
            }
        }

        private void xtraTabControl1_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // Only tag 1, which the designer gives its single header button, raises
            // OnJumpToOldClicked, again with null args.
            if ((int)e.Button.Tag == 1)
            {
                OnJumpToOldClicked?.Invoke(this, null);
            }
        }

        /// <summary>
        /// 将集思录表格里百分数转化为浮点数，用于着色
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private double GetDouble(string str)
        {
            // Null or empty input gives 0, which leaves the cell in its default colour.
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }
            // Trailing percent signs are stripped before parsing, so "+2.15%" becomes "+2.15" and
            // parses to 2.15. TrimEnd removes every trailing '%', so "5%%" also reads as 5.
            if (str.EndsWith("%"))
            {
                str = str.TrimEnd('%');
            }
            // Text that still fails to parse, such as "-", yields 0, so the cell stays uncoloured.
            // double.TryParse here uses the current culture's number format.
            if (double.TryParse(str, out double dv))
            {
                return dv;
            }
            return 0;
        }
    }
}
