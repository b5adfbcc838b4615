/*
 * Shows four tabbed fund lists whose rows come over HTTPS from a URL picked by the selected tab,
 * kept only for funds that PresenterHelper.GetLOFList returns, and fetched again every 15 seconds
 * once RequestForFirst has run. Each tab pairs a GridView with a BindingSource over a List of its
 * own cell type; the code changes those lists in place and then calls RefreshData on the view. A
 * fetch rebuilds _fundid_etf_mp, the fund id to instrument lookup. UpdateMarket uses it to
 * overwrite price, change and turnover from cached market data, and a double click uses it to
 * raise OnLOFSelected. The host must call InitGui before RequestForFirst, and only the selected
 * tab is fetched or updated.
 */
using DevExpress.XtraGrid.Views.Grid;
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
    /// <summary>
    /// 集思录的数据页面
    /// </summary>
    public partial class LOFPurSecurityListVw_JiSiLu : UserControl
    {
        /// <summary>
        /// Raised on a double click with the instrument that the last fetch matched to the clicked
        /// row's fund id; rows whose id is absent from _fundid_etf_mp raise nothing.
        /// </summary>
        public event EventHandler<AppInstrumentData> OnLOFSelected;

        /// <summary>
        /// Raised with null event args by the tab header button whose tag is 1, and by
        /// LabelControl1_MouseClick.
        /// </summary>
        public event EventHandler OnJumpToOldClicked;

        /// <summary>
        /// Filled only by getRemoteDataByHttp for the rows it matches. The tab switch, timer tick
        /// and refresh button handlers clear it before they fetch, so it holds ids from the most
        /// recent fetch of a single tab. Rows missing from it get no live prices in UpdateMarket
        /// and raise no selection on double click.
        /// </summary>
        Dictionary<string, AppInstrumentData> _fundid_etf_mp = new Dictionary<string, AppInstrumentData>();

        /// <summary>
        /// Indexed by SelectedTabPageIndex, so entries 0 to 3 belong to the four tab pages in the
        /// order InitializeComponent adds them. Adding or reordering a tab needs the same change
        /// here, in gv_list of the double-click handler and in the switch statements of
        /// getRemoteDataByHttp and UpdateMarket.
        /// </summary>
        private string[] _jsl_urls = new string[] { "https://www.jisilu.cn/data/qdii/qdii_list/E", "https://www.jisilu.cn/data/qdii/qdii_list/A", "https://www.jisilu.cn/data/lof/index_lof_list/", "https://www.jisilu.cn/data/lof/stock_lof_list/" };

        /// <summary>
        /// Each source wraps a List of its tab's cell type, created in the matching initGrid
        /// method. Other methods cast DataSource back to that exact List type to clear and fill it,
        /// so assigning any other DataSource would make those casts throw.
        /// </summary>
        BindingSource bs_europe;
        BindingSource bs_asia;
        BindingSource bs_indexLof;
        BindingSource bs_stockLof;

        /// <summary>
        /// This is the System.Windows.Forms timer, so its ticks run on the UI thread; it is created
        /// in InitGui and stays disabled until RequestForFirst.
        /// </summary>
        Timer _auto_refresh;

        #region gui

        /// <summary>
        /// Only builds the designer controls; no binding sources, columns, handlers or timer exist
        /// until InitGui runs.
        /// </summary>
        public LOFPurSecurityListVw_JiSiLu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before RequestForFirst, because it creates the binding sources, columns and
        /// timer those methods use. Each call subscribes every handler again, so a second call
        /// would make each handler run twice per event.
        /// </summary>
        public void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            //初始化updateb按钮
            this.ct_bt_refresh.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.ct_bt_refresh.MouseClick += Ct_bt_refresh_MouseClick;

            // Switching tabs fetches the newly selected page, so a tab's rows reflect the last
            // time it was selected or refreshed.
            this.xtraTabControl1.SelectedPageChanged += XtraTabControl1_SelectedPageChanged;

            // These must come before the cast below, which expects bs_europe to already hold a
            // List<JiSiLu_cell_europe>.
            initGrid_europe();
            initGrid_asia();
            initGrid_indexLof();
            initGrid_stockLof();

            //数据拉取的定时器
            _auto_refresh = new Timer();
            // 15 * 1000 ms gives a 15 second fetch interval.
            _auto_refresh.Interval = 15 * 1000;
            _auto_refresh.Tick += _auto_refresh_Tick;
            // Left off so that nothing is fetched before the host calls RequestForFirst.
            _auto_refresh.Enabled = false;

            List<JiSiLu_cell_europe> list = (List<JiSiLu_cell_europe>)this.bs_europe.DataSource;
            // Seeds the first tab with one placeholder row per LOF, holding only fund_id, so the
            // grid is not empty before the first fetch; a fetch of that tab clears them. Because
            // _fundid_etf_mp is still empty, these rows get no live prices and ignore double
            // clicks until then.
            List<AppInstrumentData> lof_list = PresenterHelper.GetLOFList();
            if (lof_list != null && lof_list.Count > 0)
            {
                for (int i = 0; i < lof_list.Count; i++)
                {
                    JiSiLu_cell_europe j = new JiSiLu_cell_europe();
                    j.fund_id = lof_list[i].SecurityId;
                    list.Add(j);
                }
                // Needed because the list was changed directly, and a plain List behind a
                // BindingSource raises no change notification for such edits.
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// Clears the lookup so ids from the previously shown tab cannot match, then fetches the
        /// new tab on the UI thread while the user waits.
        /// </summary>
        private void XtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //如果是切换，则清空相关的对照表
            _fundid_etf_mp.Clear();
            // Only the newly selected tab is fetched; the other tabs keep their rows until they
            // are shown again.
            getRemoteDataByHttp();
        }

        /// <summary>
        /// 第一次请求股票列表，后续会启动定时器刷新，不再需要调用
        /// </summary>
        public void RequestForFirst()
        {
            // Fetches the selected tab at once and then enables the timer for later fetches; if
            // InitGui has not run, _auto_refresh is still null here.
            getRemoteDataByHttp();
            _auto_refresh.Enabled = true;
        }

        /// <summary>
        /// 自动刷新机制
        /// </summary>
        private void _auto_refresh_Tick(object sender, EventArgs e)
        {
            // Same clear-then-fetch sequence as the refresh button and the tab switch.
            _fundid_etf_mp.Clear();
            getRemoteDataByHttp();
        }

        private void Ct_bt_refresh_MouseClick(object sender, MouseEventArgs e)
        {
            _fundid_etf_mp.Clear();
            getRemoteDataByHttp();
        }

        #region 几大表

        /// <summary>
        /// Applies the shared grid styling, binds an empty List&lt;JiSiLu_cell_europe&gt; through
        /// bs_europe, and builds read-only, centered columns from the caption and field-name pairs
        /// below. The other three initGrid methods repeat this shape with their own cell type and
        /// schema.
        /// </summary>
        private void initGrid_europe()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridView1);

            bs_europe = new BindingSource();
            // 100 is only the initial capacity; the list grows past it.
            bs_europe.DataSource = new List<JiSiLu_cell_europe>(100);
            this.gridControl1.DataSource = bs_europe;

            // Item1 is the header caption and Item2 the property name on the cell type that the
            // column binds to; a name that matches no property leaves its column blank. Array
            // order is display order.
            Tuple<string, string>[] colum_schema = new Tuple<string, string>[]
                {
                    Tuple.Create("代码","fund_id"),
                    Tuple.Create("名称","fund_nm"),
                    Tuple.Create("现价","price"),
                    Tuple.Create("涨幅","increase_rt"),
                    Tuple.Create("成交（万元）","volume"),
                    Tuple.Create("场内份额（万份）","amount"),
                    Tuple.Create("场内新增（万份）","amount_incr"),
                    Tuple.Create("T-2净值","fund_nav"),
                    Tuple.Create("净值日期","nav_dt"),
                    Tuple.Create("T-1估值","estimate_value"),
                    Tuple.Create("估值日期","est_val_dt"),
                    Tuple.Create("T-1溢价率","discount_rt"),
                    Tuple.Create("相关标的","index_nm"),
                    Tuple.Create("T-1指数涨幅","ref_increase_rt"),
                    Tuple.Create("管托费","mt_fee"),
                    Tuple.Create("基金公司","issuer_nm"),
                };
            // Removes any existing columns so the view shows only the schema below.
            this.gridView1.Columns.Clear();
            DevExpress.XtraGrid.Columns.GridColumn[] showColumns = new DevExpress.XtraGrid.Columns.GridColumn[colum_schema.Length];
            for (int i = 0; i < colum_schema.Length; ++i)
            {
                showColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridView1.Columns.Add(showColumns[i]);
                showColumns[i].Visible = true;
                // Cells are for display only; turning off AllowEdit stops users from typing into
                // the bound objects.
                showColumns[i].OptionsColumn.AllowEdit = false;
                showColumns[i].FieldName = colum_schema[i].Item2;
                showColumns[i].Caption = colum_schema[i].Item1;
                showColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                showColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            // All four grids share one double-click handler, which picks the view by the selected
            // tab.
            this.gridControl1.MouseDoubleClick += GridControl_MouseDoubleClick;
            this.gridView1.RowCellStyle += GridView1_RowCellStyle;
        }

        /// <summary>
        /// Gives the name column the name color, colors increase_rt and ref_increase_rt by sign,
        /// and tints amount; all other columns keep the default appearance.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                // A null row, seen when the list changed under the view, leaves the default color.
                object obj = this.gridView1.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                JiSiLu_cell_europe grid_stock = (JiSiLu_cell_europe)obj;
                // GetDouble strips a trailing percent sign, so "-0.02%" parses to -0.02 and gets
                // the down color; exactly zero or unparsable text keeps the default color.
                double val = this.GetDouble(grid_stock.increase_rt);
                if (val > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (val < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "ref_increase_rt")
            {
                object obj = this.gridView1.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                JiSiLu_cell_europe grid = (JiSiLu_cell_europe)obj;
                double val = this.GetDouble(grid.ref_increase_rt);
                if (val > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (val < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "amount")
            {
                // amount is tinted with the refresh button's back color constant, not with a
                // market up or down color.
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// Same as initGrid_europe for the second tab, bound to List&lt;JiSiLu_cell_asia&gt;.
        /// </summary>
        private void initGrid_asia()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridView2);

            bs_asia = new BindingSource();
            bs_asia.DataSource = new List<JiSiLu_cell_asia>(100);
            this.gridControl2.DataSource = bs_asia;

            // Unlike the first tab, this schema has no est_val_dt column.
            Tuple<string, string>[] colum_schema = new Tuple<string, string>[]
                {
                    Tuple.Create("代码","fund_id"),
                    Tuple.Create("名称","fund_nm"),
                    Tuple.Create("现价","price"),
                    Tuple.Create("涨幅","increase_rt"),
                    Tuple.Create("成交（万元）","volume"),
                    Tuple.Create("场内份额（万份）","amount"),
                    Tuple.Create("场内新增（万份）","amount_incr"),
                    Tuple.Create("净值","fund_nav"),
                    Tuple.Create("净值日期","nav_dt"),
                    Tuple.Create("估值","estimate_value"),
                    Tuple.Create("溢价率","discount_rt"),
                    Tuple.Create("相关标的","index_nm"),
                    Tuple.Create("指数涨幅","ref_increase_rt"),
                    Tuple.Create("管托费","mt_fee"),
                    Tuple.Create("基金公司","issuer_nm"),
                };

            this.gridView2.Columns.Clear();
            DevExpress.XtraGrid.Columns.GridColumn[] showColumns = new DevExpress.XtraGrid.Columns.GridColumn[colum_schema.Length];
            for (int i = 0; i < colum_schema.Length; ++i)
            {
                showColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridView2.Columns.Add(showColumns[i]);
                showColumns[i].Visible = true;
                showColumns[i].OptionsColumn.AllowEdit = false;
                showColumns[i].FieldName = colum_schema[i].Item2;
                showColumns[i].Caption = colum_schema[i].Item1;
                showColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                showColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            this.gridControl2.MouseDoubleClick += GridControl_MouseDoubleClick;
            this.gridView2.RowCellStyle += GridView2_RowCellStyle;
        }

        /// <summary>
        /// Same coloring rules as GridView1_RowCellStyle, with rows cast to JiSiLu_cell_asia.
        /// </summary>
        private void GridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                object obj = this.gridView2.GetRow(e.RowHandle);
                if (obj == null)
                {
                    //发生这个情况的原因是线程会同时操作gridView，导致listBing的数据和真正数据不同步
                    return;
                }
                JiSiLu_cell_asia grid_stock = (JiSiLu_cell_asia)obj;
                double val = this.GetDouble(grid_stock.increase_rt);
                if (val > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (val < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "ref_increase_rt")
            {
                object obj = this.gridView2.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                JiSiLu_cell_asia grid = (JiSiLu_cell_asia)obj;
                double val = this.GetDouble(grid.ref_increase_rt);
                if (val > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (val < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "amount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// Third tab, bound to List&lt;JiSiLu_cell_indexLof&gt;; its schema adds turnover_rt and
        /// uses index_increase_rt in place of ref_increase_rt.
        /// </summary>
        private void initGrid_indexLof()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridView3);

            bs_indexLof = new BindingSource();
            bs_indexLof.DataSource = new List<JiSiLu_cell_indexLof>(100);
            this.gridControl3.DataSource = bs_indexLof;

            Tuple<string, string>[] colum_schema = new Tuple<string, string>[]
                {
                    Tuple.Create("代码","fund_id"),
                    Tuple.Create("名称","fund_nm"),
                    Tuple.Create("现价","price"),
                    Tuple.Create("涨幅","increase_rt"),
                    Tuple.Create("成交（万元）","volume"),
                    Tuple.Create("场内份额（万份）","amount"),
                    Tuple.Create("场内新增（万份）","amount_incr"),
                    Tuple.Create("换手率","turnover_rt"),
                    Tuple.Create("基金净值","fund_nav"),
                    Tuple.Create("净值日期","nav_dt"),
                    Tuple.Create("实时估值","estimate_value"),
                    Tuple.Create("溢价率","discount_rt"),
                    Tuple.Create("跟踪指数","index_nm"),
                    Tuple.Create("指数涨幅","index_increase_rt"),
                    Tuple.Create("基金公司","issuer_nm"),
                };

            this.gridView3.Columns.Clear();
            DevExpress.XtraGrid.Columns.GridColumn[] showColumns = new DevExpress.XtraGrid.Columns.GridColumn[colum_schema.Length];
            for (int i = 0; i < colum_schema.Length; ++i)
            {
                showColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridView3.Columns.Add(showColumns[i]);
                showColumns[i].Visible = true;
                showColumns[i].OptionsColumn.AllowEdit = false;
                showColumns[i].FieldName = colum_schema[i].Item2;
                showColumns[i].Caption = colum_schema[i].Item1;
                showColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                showColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            this.gridControl3.MouseDoubleClick += GridControl_MouseDoubleClick;
            this.gridView3.RowCellStyle += GridView3_RowCellStyle;
        }

        /// <summary>
        /// Colors increase_rt and index_increase_rt by sign, the latter being the column the third
        /// tab uses in place of ref_increase_rt.
        /// </summary>
        private void GridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                object obj = this.gridView3.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                JiSiLu_cell_indexLof grid = (JiSiLu_cell_indexLof)obj;
                double val = this.GetDouble(grid.increase_rt);
                if (val > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (val < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "index_increase_rt")
            {
                object obj = this.gridView3.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                JiSiLu_cell_indexLof grid = (JiSiLu_cell_indexLof)obj;
                double val = this.GetDouble(grid.index_increase_rt);
                if (val > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (val < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "amount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// Fourth tab, bound to List&lt;JiSiLu_cell_stockLof&gt;; its schema adds stock_ratio and
        /// stock_increase_rt and has no index columns.
        /// </summary>
        private void initGrid_stockLof()
        {
            XtraGridHelper.InitAppGridViewGUI(this.gridView4);

            bs_stockLof = new BindingSource();
            bs_stockLof.DataSource = new List<JiSiLu_cell_stockLof>(100);
            this.gridControl4.DataSource = bs_stockLof;

            Tuple<string, string>[] colum_schema = new Tuple<string, string>[]
                {
                    Tuple.Create("代码","fund_id"),
                    Tuple.Create("名称","fund_nm"),
                    Tuple.Create("现价","price"),
                    Tuple.Create("涨幅","increase_rt"),
                    Tuple.Create("成交（万元）","volume"),
                    Tuple.Create("场内份额（万份）","amount"),
                    Tuple.Create("场内新增（万份）","amount_incr"),
                    Tuple.Create("换手率","turnover_rt"),
                    Tuple.Create("基金净值","fund_nav"),
                    Tuple.Create("净值日期","nav_dt"),
                    Tuple.Create("实时估值","estimate_value"),
                    Tuple.Create("溢价率","discount_rt"),
                    Tuple.Create("股票占比","stock_ratio"),
                    Tuple.Create("重仓涨幅","stock_increase_rt"),
                    Tuple.Create("基金公司","issuer_nm"),
                };

            this.gridView4.Columns.Clear();
            DevExpress.XtraGrid.Columns.GridColumn[] showColumns = new DevExpress.XtraGrid.Columns.GridColumn[colum_schema.Length];
            for (int i = 0; i < colum_schema.Length; ++i)
            {
                showColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridView4.Columns.Add(showColumns[i]);
                showColumns[i].Visible = true;
                showColumns[i].OptionsColumn.AllowEdit = false;
                showColumns[i].FieldName = colum_schema[i].Item2;
                showColumns[i].Caption = colum_schema[i].Item1;
                showColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                showColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            this.gridControl4.MouseDoubleClick += GridControl_MouseDoubleClick;
            this.gridView4.RowCellStyle += GridView4_RowCellStyle;
        }

        /// <summary>
        /// Colors increase_rt and stock_increase_rt by sign; the casts to JiSiLu_cell_stockLof
        /// match the list bound in initGrid_stockLof.
        /// </summary>
        private void GridView4_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "fund_nm")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "increase_rt")
            {
                object obj = this.gridView4.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                JiSiLu_cell_stockLof grid = (JiSiLu_cell_stockLof)obj;
                double val = this.GetDouble(grid.increase_rt);
                if (val > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (val < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "stock_increase_rt")
            {
                object obj = this.gridView4.GetRow(e.RowHandle);
                if (obj == null)
                {
                    return;
                }
                JiSiLu_cell_stockLof grid = (JiSiLu_cell_stockLof)obj;
                double val = this.GetDouble(grid.stock_increase_rt);
                if (val > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (val < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "amount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
        }

        /// <summary>
        /// 双击查看某个品类的逻辑
        /// </summary>

        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //注意，代码写的比较投机取巧，因为几大子表的监听都绑定在了这个方法上面
            //所以这段话会对四个表都产生作用，但注意每个表单击对应的数据结构不同
            //先拿到所有的grid列表
            try
            {
                // The order must match the tab order and _jsl_urls, since the selected tab index
                // picks the view here.
                GridView[] gv_list = { gridView1, gridView2, gridView3, gridView4 };
                // When no page is selected the index is -1, the array access below throws, and the
                // empty catch absorbs it.
                int tab_id = this.xtraTabControl1.SelectedTabPageIndex;
                // The selected tab decides which view is read, not the sender; since only the
                // visible tab's grid can be double-clicked, the two agree.
                GridView select_gridview = gv_list[tab_id];
                // Only the first selected row is used; with nothing selected, nothing happens.
                int[] selects = select_gridview.GetSelectedRows();
                if (selects.Length > 0)
                {
                    int sel_row = selects[0];
                    var data_model = select_gridview.GetRow(sel_row);
                    if (data_model != null)
                    {
                        string fundid = "";
                        // Each case casts to the cell type bound to that tab; a mismatch throws
                        // InvalidCastException, which the empty catch swallows.
                        switch (tab_id)
                        {
                            case 0:
                                fundid = ((JiSiLu_cell_europe)data_model).fund_id;
                                break;
                            case 1:
                                fundid = ((JiSiLu_cell_asia)data_model).fund_id;
                                break;
                            case 2:
                                fundid = ((JiSiLu_cell_indexLof)data_model).fund_id;
                                break;
                            case 3:
                                fundid = ((JiSiLu_cell_stockLof)data_model).fund_id;
                                break;
                        }
                        AppInstrumentData aInst;
                        // Only rows matched during the last fetch are in the lookup, so the
                        // placeholder rows, or rows left in place when the last fetch returned
                        // nothing, raise no event.
                        if (_fundid_etf_mp.TryGetValue(fundid, out aInst))
                        {
                            OnLOFSelected?.Invoke(this, aInst);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Raises OnJumpToOldClicked with null args, as the header button does.
        /// </summary>
        private void LabelControl1_MouseClick(object sender, MouseEventArgs e)
        {
            //触发跳转到老页面的事件
            OnJumpToOldClicked?.Invoke(this, null);
        }


        #region http获取近期数据

        /// <summary>
        /// Fetches the selected tab's URL, deserializes the reply as JiSiLuData, and rebuilds that
        /// tab's list from the rows whose id appears in the LOF list, recording each match in
        /// _fundid_etf_mp. The request and the list changes run on the caller's thread; only
        /// RefreshData is moved to the UI thread when needed.
        /// </summary>
        private void getRemoteDataByHttp()
        {
            // Without a window handle, InvokeRequired reports false and BeginInvoke throws, so
            // nothing is fetched before the control's handle exists.
            if (!this.IsHandleCreated)
                return;

            try
            {
                // Read on each fetch, so changes to the LOF list show up at the next refresh.
                List<AppInstrumentData> lof_list = PresenterHelper.GetLOFList();
                int tab_id = this.xtraTabControl1.SelectedTabPageIndex;
                // The tab index picks the URL; -1, when no page is selected, throws
                // IndexOutOfRangeException, which the catch below absorbs.
                string url = _jsl_urls[tab_id];

                JiSiLuData js = JsonHelper.DeserializeAppData<JiSiLuData>(ApiHttpRequest.HttpsWithSSLForJSL(url));
                // A reply with a null or empty rows list returns before the bound list is cleared,
                // so the grid keeps its old rows while the lookup the caller cleared stays empty.
                if (js.rows == null || js.rows.Count <= 0)
                    return;

                switch (tab_id)
                {
                    case 0:
                        {
                            // Clears the bound list before refilling it, so funds no longer
                            // returned drop out of the grid.
                            List<JiSiLu_cell_europe> list = (List<JiSiLu_cell_europe>)this.bs_europe.DataSource;
                            list.Clear();
                            for (int i = 0; i < js.rows.Count; ++i)
                            {
                                JiSiLu_row_Item item = js.rows[i];
                                // Searches the LOF list linearly for each reply row; rows with no
                                // matching SecurityId are left out of the grid.
                                AppInstrumentData fundLof = lof_list.Find(x => x.SecurityId == item.id);
                                if (fundLof != null)
                                {
                                    //绑定数据
                                    _fundid_etf_mp[item.id] = fundLof;

                                    // A null result from FromJiSiLuCell leaves the row out of the
                                    // grid, but its id stays in the lookup.
                                    JiSiLu_cell_europe j = JiSiLu_cell_europe.FromJiSiLuCell(item.cell);
                                    if (j != null)
                                    {
                                        list.Add(j);
                                    }
                                }
                            }
                            // RefreshData must run on the UI thread; BeginInvoke queues it without
                            // waiting when called from another thread, and otherwise it runs at
                            // once.
                            MethodInvoker del = delegate ()
                            {
                                gridView1.RefreshData();
                            };
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(del);
                            }
                            else
                            {
                                del();
                            }
                        }
                        break;
                    case 1:
                        {
                            // Same rebuild as the first tab, bound to List<JiSiLu_cell_asia> and
                            // refreshing gridView2.
                            List<JiSiLu_cell_asia> list = (List<JiSiLu_cell_asia>)this.bs_asia.DataSource;
                            list.Clear();
                            for (int i = 0; i < js.rows.Count; ++i)
                            {
                                JiSiLu_row_Item item = js.rows[i];
                                AppInstrumentData fundLof = lof_list.Find(x => x.SecurityId == item.id);
                                if (fundLof != null)
                                {
                                    //绑定数据
                                    _fundid_etf_mp[item.id] = fundLof;

                                    JiSiLu_cell_asia j = JiSiLu_cell_asia.FromJiSiLuCell(item.cell);
                                    if (j != null)
                                    {
                                        list.Add(j);
                                    }
                                }
                            }
                            MethodInvoker del = delegate ()
                            {
                                gridView2.RefreshData();
                            };
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(del);
                            }
                            else
                            {
                                del();
                            }
                        }
                        break;
                    case 2:
                        {
                            // Same rebuild for the third tab, bound to List<JiSiLu_cell_indexLof>
                            // and refreshing gridView3.
                            List<JiSiLu_cell_indexLof> list = (List<JiSiLu_cell_indexLof>)this.bs_indexLof.DataSource;
                            list.Clear();
                            for (int i = 0; i < js.rows.Count; ++i)
                            {
                                JiSiLu_row_Item item = js.rows[i];
                                AppInstrumentData fundLof = lof_list.Find(x => x.SecurityId == item.id);
                                if (fundLof != null)
                                {
                                    //绑定数据
                                    _fundid_etf_mp[item.id] = fundLof;

                                    JiSiLu_cell_indexLof j = JiSiLu_cell_indexLof.FromJiSiLuCell(item.cell);
                                    if (j != null)
                                    {
                                        list.Add(j);
                                    }
                                }
                            }
                            MethodInvoker del = delegate ()
                            {
                                gridView3.RefreshData();
                            };
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(del);
                            }
                            else
                            {
                                del();
                            }
                        }
                        break;
                    case 3:
                        {
                            // Same rebuild for the fourth tab, bound to List<JiSiLu_cell_stockLof>
                            // and refreshing gridView4.
                            List<JiSiLu_cell_stockLof> list = (List<JiSiLu_cell_stockLof>)this.bs_stockLof.DataSource;
                            list.Clear();
                            for (int i = 0; i < js.rows.Count; ++i)
                            {
                                JiSiLu_row_Item item = js.rows[i];
                                AppInstrumentData fundLof = lof_list.Find(x => x.SecurityId == item.id);
                                if (fundLof != null)
                                {
                                    //绑定数据
                                    _fundid_etf_mp[item.id] = fundLof;

                                    JiSiLu_cell_stockLof j = JiSiLu_cell_stockLof.FromJiSiLuCell(item.cell);
                                    if (j != null)
                                    {
                                        list.Add(j);
                                    }
                                }
                            }
                            MethodInvoker del = delegate ()
                            {
                                gridView4.RefreshData();
                            };
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(del);
                            }
                            else
                            {
                                del();
                            }
                        }
                        break;
                }
            }
            catch
            {
                //出现异常不做处理，只是不拿行情数据，保留列表
            }
        }

        #endregion

        #endregion

        #region 更新行情

        /// <summary>
        /// For the selected tab's rows, overwrites price, increase_rt and volume from
        /// PresenterHelper.FindCacheMarket, using the instrument recorded in _fundid_etf_mp for
        /// each fund_id. Rows with no lookup entry or no cached market data keep their fetched
        /// values, and the next fetch replaces all of them. The other tabs are not touched.
        /// </summary>
        public void UpdateMarket()
        {
            try
            {
                int tab_id = this.xtraTabControl1.SelectedTabPageIndex;
                switch (tab_id)
                {
                    case 0:
                        {
                            List<JiSiLu_cell_europe> list = (List<JiSiLu_cell_europe>)this.bs_europe.DataSource;
                            for (int i = 0; i < list.Count; ++i)
                            {
                                JiSiLu_cell_europe item = list[i];
                                AppInstrumentData aInst = null;
                                // Rows the last fetch did not match, such as the placeholders from
                                // InitGui, are skipped here.
                                if (_fundid_etf_mp.TryGetValue(item.fund_id, out aInst))
                                {
                                    AppMarketData aMd = PresenterHelper.FindCacheMarket(aInst.SecurityId, aInst.ExchangeIdStr, true);
                                    if (aMd != null)
                                    {
                                        item.price = aMd.LastPriceStr;
                                        // P2 multiplies by 100 and adds a percent sign, so 0.0123
                                        // becomes about 1.23%, with spacing set by the current
                                        // culture; GetDouble strips the sign again when choosing
                                        // the cell color.
                                        item.increase_rt = aMd.PriceUpDownPercent.ToString("P2");
                                        // Dividing by 10000 puts turnover in the 万元 unit of the
                                        // volume column, so 1,250,000 becomes 125.00.
                                        item.volume = (aMd.Turnover / 10000).ToString("f2");
                                    }
                                }
                            }
                            // Moved to the UI thread the same way as in getRemoteDataByHttp.
                            MethodInvoker del = delegate ()
                            {
                                gridView1.RefreshData();
                            };
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(del);
                            }
                            else
                            {
                                del();
                            }
                        }
                        break;
                    case 1:
                        {
                            // Same update for the second tab's List<JiSiLu_cell_asia>.
                            List<JiSiLu_cell_asia> list = (List<JiSiLu_cell_asia>)this.bs_asia.DataSource;
                            for (int i = 0; i < list.Count; ++i)
                            {
                                JiSiLu_cell_asia item = list[i];
                                AppInstrumentData aInst = null;
                                if (_fundid_etf_mp.TryGetValue(item.fund_id, out aInst))
                                {
                                    AppMarketData aMd = PresenterHelper.FindCacheMarket(aInst.SecurityId, aInst.ExchangeIdStr, true);
                                    if (aMd != null)
                                    {
                                        item.price = aMd.LastPriceStr;
                                        item.increase_rt = aMd.PriceUpDownPercent.ToString("P2");
                                        item.volume = (aMd.Turnover / 10000).ToString("f2");
                                    }
                                }
                            }
                            MethodInvoker del = delegate ()
                            {
                                gridView2.RefreshData();
                            };
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(del);
                            }
                            else
                            {
                                del();
                            }
                        }
                        break;
                    case 2:
                        {
                            // Same update for the third tab's List<JiSiLu_cell_indexLof>.
                            List<JiSiLu_cell_indexLof> list = (List<JiSiLu_cell_indexLof>)this.bs_indexLof.DataSource;
                            for (int i = 0; i < list.Count; ++i)
                            {
                                JiSiLu_cell_indexLof item = list[i];
                                AppInstrumentData aInst = null;
                                if (_fundid_etf_mp.TryGetValue(item.fund_id, out aInst))
                                {
                                    AppMarketData aMd = PresenterHelper.FindCacheMarket(aInst.SecurityId, aInst.ExchangeIdStr, true);
                                    if (aMd != null)
                                    {
                                        item.price = aMd.LastPriceStr;
                                        item.increase_rt = aMd.PriceUpDownPercent.ToString("P2");
                                        item.volume = (aMd.Turnover / 10000).ToString("f2");
                                    }
                                }
                            }
                            MethodInvoker del = delegate ()
                            {
                                gridView3.RefreshData();
                            };
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(del);
                            }
                            else
                            {
                                del();
                            }
                        }
                        break;
                    case 3:
                        {
                            // Same update for the fourth tab's List<JiSiLu_cell_stockLof>.
                            List<JiSiLu_cell_stockLof> list = (List<JiSiLu_cell_stockLof>)this.bs_stockLof.DataSource;
                            for (int i = 0; i < list.Count; ++i)
                            {
                                JiSiLu_cell_stockLof item = list[i];
                                AppInstrumentData aInst = null;
                                if (_fundid_etf_mp.TryGetValue(item.fund_id, out aInst))
                                {
                                    AppMarketData aMd = PresenterHelper.FindCacheMarket(aInst.SecurityId, aInst.ExchangeIdStr, true);
                                    if (aMd != null)
                                    {
                                        item.price = aMd.LastPriceStr;
                                        item.increase_rt = aMd.PriceUpDownPercent.ToString("P2");
                                        item.volume = (aMd.Turnover / 10000).ToString("f2");
                                    }
                                }
                            }
                            MethodInvoker del = delegate ()
                            {
                                gridView4.RefreshData();
                            };
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(del);
                            }
                            else
                            {
                                del();
                            }
                        }
                        break;
                }
            }
            catch
            {
                //出现异常不做处理，只是不拿行情数据，保留列表
            }
        }

        #endregion

        /// <summary>
        /// Handles the custom header button that InitializeComponent adds to the tab control with
        /// tag 1.
        /// </summary>
        private void xtraTabControl1_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            // Compares the button's tag to 1; a click on a button with any other int tag does
            // nothing.
            if ((int)e.Button.Tag == 1)
            {
                OnJumpToOldClicked?.Invoke(this, null);
            }
        }

        #endregion

        #region util

        /// <summary>
        /// 转成百分比数字（如果含有百分号）通常情况是-0.02%这种情况
        /// </summary>
        private double GetDouble(string str)
        {
            // Turns cell text such as "-0.02%" into -0.02; the result stays in percent units and
            // is used only for its sign.
            if (str.EndsWith("%"))
            {
                // TrimEnd removes every trailing '%', not just one.
                str = str.TrimEnd(new char[] { '%' });
            }
            double val;
            // TryParse uses the current culture, so text with a different decimal separator falls
            // back to zero.
            if (Double.TryParse(str, out val))
            {
                return val;
            }
            else
            {
                // Zero makes the style handlers keep the default color.
                return 0.0;
            }
        }

        #endregion
    }
}
