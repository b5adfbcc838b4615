/*
 * Displays paged history query results in eight grid tabs and lets the user export the rows a tab
 * shows. The constructor builds every grid, and Load registers the view with the presenter.
 * DoQuery saves the date range, clears the selected tab's list and asks for page 1. The presenter
 * answers through the matching Update method, which appends the page on the UI thread, asks for
 * the next page with the saved dates until isTotalEnd, and rebinds the grid. The last page or an
 * error calls DoCurQryFinished, which clears the busy flag and raises CurQryFinished.
 */
using DevExpress.XtraGrid.Columns;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.BizAdapter;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.MyAsset.historyQry
{
    /// <summary>
    /// Shows one history tab per data kind. The tab index in tpData is also the index into
    /// bsHstyData, gcHstyData and the switch cases in DoQuery and DoExport, so these must stay in
    /// the same order as the pages: order, trade, capital, settlement slip, fund flow, position,
    /// profit, debt. Results arrive page by page through the Update methods and are appended to the
    /// matching source list.
    /// </summary>
    public class HistoryCreditDataView : UserControl, IHistoryCreditDataView<HistoryDataQryPresenter>
    {
        /// <summary>
        /// DoQuery and DoExport switch on this pane's selected page index. Adding, removing or
        /// moving a page therefore changes which list and which presenter call each index reaches.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tpData;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyOrder;
        private DevExpress.XtraGrid.GridControl gridHstyOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyOrder;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyTrade;
        private DevExpress.XtraGrid.GridControl gridHstyTrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyTrade;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyAsset;
        private DevExpress.XtraGrid.GridControl gridHstyCapital;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyCapital;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyStlmRpt;
        private DevExpress.XtraGrid.GridControl gridHstyStmt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyStmt;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyDptSerial;
        private DevExpress.XtraGrid.GridControl gridHstyFundSrl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyFundSrl;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyPosition;
        private DevExpress.XtraGrid.GridControl gridHstyPost;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyPost;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyProfit;
        private DevExpress.XtraGrid.GridControl gridHstyPrft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHstyPrft;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pgHstyDebt;
        private DevExpress.XtraGrid.GridControl gridCrtHstyDebt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCrtHstyDebt;
        /// <summary>
        /// Assigned in the constructor. DoQuery, the Update methods and the Load handler use it
        /// without null checks, so it must be non-null from construction on.
        /// </summary>
        public HistoryDataQryPresenter presenter { get; set; }
        /// <summary>
        /// Starts true so that the first query is never refused.
        /// </summary>
        public bool IsCurQryFinished { get; set; } = true;
        /// <summary>
        /// Starts at MinValue so the 15-second window has already passed before any query.
        /// </summary>
        public DateTime TmLastQryClicked { get; private set; } = DateTime.MinValue;
        /// <summary>
        /// The page number most recently received, reset to 1 by DoQuery.
        /// </summary>
        public int PageLocate { get; set; } = 1;
        /// <summary>
        /// Raised directly rather than through a null-conditional call, so at least one handler has
        /// to be attached before any query finishes or reports an error.
        /// </summary>
        public event EventHandler CurQryFinished;

        /// <summary>
        /// Indexed by tab position, and filled in that order by initGridGui.
        /// </summary>
        private BindingSource[] bsHstyData = null;
        /// <summary>
        /// Holds one column array per tab, added in tab order.
        /// </summary>
        private List<GridColumn[]> gcHstyData = null;

        /// <summary>
        /// Each list accumulates every page of the current query for its tab. Logout and a new
        /// query on that tab clear it.
        /// </summary>
        private readonly List<AppLiShiCreditOrderDataItem> lsOrderSrc = new List<AppLiShiCreditOrderDataItem>();
        /// <summary>
        /// DoExport passes these same element types as the casts in getDataRows for the matching
        /// tab. Changing a list's type therefore means changing that cast too.
        /// </summary>
        private readonly List<AppLiShiCreditTradeDataItem> lsTradeSrc = new List<AppLiShiCreditTradeDataItem>();
        private readonly List<AppLiShiStockCaptialItem> lsCaptialSrc = new List<AppLiShiStockCaptialItem>();
        private readonly List<AppLiShiJSDDataItem> lsJsdSrc = new List<AppLiShiJSDDataItem>();
        private readonly List<AppLiShiStockFundSerialItem> lsFundSrlSrc = new List<AppLiShiStockFundSerialItem>();
        private readonly List<AppLiShiCreditHoldingDataItem> lsPostSrc = new List<AppLiShiCreditHoldingDataItem>();
        private readonly List<AppLiShiProfitDataItem> lsPrftSrc = new List<AppLiShiProfitDataItem>();
        private readonly List<AppLiShiCreditDebtDataItem> lsDebtSrc = new List<AppLiShiCreditDebtDataItem>();

        /// <summary>
        /// Saved by DoQuery so that every follow-up page request uses the same range as the first
        /// page.
        /// </summary>
        private string qryingDateBegin = "";
        /// <summary>
        /// Both dates stay empty strings until the first DoQuery, and only DoQuery writes them.
        /// </summary>
        private string qryingDateEnd = "";

        /// <summary>
        /// InitializeComponent never creates this container, so it stays null and Dispose goes
        /// straight to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// initGridGui must run after InitializeComponent because it configures the grid views
        /// created there. Registration with the presenter waits until Load.
        /// </summary>
        public HistoryCreditDataView(HistoryDataQryPresenter hstyQryPresenter)
        {
            InitializeComponent();
            initGridGui();
            // Stored before Load can fire, because the Load handler passes this view to the
            // presenter.
            presenter = hstyQryPresenter;
            // Load is raised once, before the control is first shown, so the view registers with
            // the presenter only once per instance.
            Load += HistoryCreditDataView_Load;
        }
        /// <summary>
        /// Leaves IsCurQryFinished, PageLocate and the saved dates unchanged. Only the rows and the
        /// bindings are dropped.
        /// </summary>
        public void Logout()
        {
            // Runs on the UI thread because it touches the binding sources that the grids read
            // from.
            MethodInvoker mi = delegate
            {
                // Sources are unbound before the lists are cleared. A cleared List<T> sends no
                // notification, so a grid still bound to it would keep showing the old rows.
                for (int i = 0; i < bsHstyData.Length; i++)
                {
                    // Each grid stays bound to nothing, and shows no rows, until the next page of
                    // a query reassigns its list.
                    bsHstyData[i].DataSource = null;
                }

                // Clear on a list that was never filled does nothing, so all eight lists are
                // emptied whichever tabs were queried.
                lsOrderSrc.Clear();
                lsTradeSrc.Clear();
                lsCaptialSrc.Clear();
                lsJsdSrc.Clear();
                lsFundSrlSrc.Clear();
                lsPostSrc.Clear();
                lsPrftSrc.Clear();
                lsDebtSrc.Clear();
            };
            // On the UI thread the delegate runs immediately. From another thread the caller waits
            // until the UI thread has run it.
            updateByInvoke(mi);
        }
        private void HistoryCreditDataView_Load(object sender, EventArgs e)
        {
            // By Load the control has a window handle, which updateByInvoke's InvokeRequired check
            // depends on to marshal presenter callbacks onto the UI thread.
            presenter.RegisterView(this);
        }

        /// <summary>
        /// Builds each tab's columns from a table of field name, caption and format. Field names
        /// must match property names of the bound item type, or the column shows nothing. An empty
        /// format leaves the default display. f2 shows 1234.5 as 1234.50, f3 shows it as 1234.500,
        /// and p2 shows 0.0525 as a percentage with two decimals, 5.25.
        /// </summary>
        private void initGridGui()
        {
            // The eight sources survive only through the bsHstyData array built next. The array
            // position, not the variable name, ties each source to a tab.
            BindingSource bsOrder = new BindingSource();
            BindingSource bsClinch = new BindingSource();
            BindingSource bsCaptial = new BindingSource();
            BindingSource bsJsdStmt = new BindingSource();
            BindingSource bsFundSrl = new BindingSource();
            BindingSource bsHolding = new BindingSource();
            BindingSource bsProfit = new BindingSource();
            BindingSource bsDebt = new BindingSource();

            // Each index here is the tab index and is also hard-coded in the Update methods. For
            // example, UpdateCrtHstyFundSrl writes bsHstyData[4], the fund flow tab, and
            // UpdateCrtHstyStmt writes bsHstyData[3], the settlement slip tab.
            bsHstyData = new BindingSource[] { bsOrder, bsClinch, bsCaptial, bsJsdStmt, bsFundSrl, bsHolding, bsProfit, bsDebt };
            // The eight blocks below fill this list in the same tab order, one column array per
            // tab.
            gcHstyData = new List<GridColumn[]>();


            // Each tuple holds a field name, a caption and a format string. Every format in this
            // table is empty, so the order tab shows all values as plain text, including the
            // price, which comes from the PriceStr property.
            var tlOrder = new[]
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("shareholderId", "股东代码", ""),
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("securityName", "名称", ""),
                Tuple.Create("ExchangeChn", "交易所", ""),
                Tuple.Create("entrustTypeName", "方向", ""),
                Tuple.Create("PriceStr", "委托价", ""),
                Tuple.Create("volumeTotal", "委托量", ""),
                Tuple.Create("volumeTraded", "已成交数量", ""),
                Tuple.Create("VolumeUnfinished", "未成交数量", ""),
                Tuple.Create("orderStatusName", "委托状态", ""),
                Tuple.Create("entrustDate", "日期", ""),
                Tuple.Create("entrustTime", "时间", ""),
                Tuple.Create("orderSerialId", "委托编号", ""),
            };
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyOrder);
            // Binding to a Type gives the source a schema while it holds no rows. The first page
            // replaces it with the source list.
            bsOrder.DataSource = typeof(AppLiShiStockOrderDataItem);
            gridHstyOrder.DataSource = bsOrder;
            // Removes any columns the grid generated from the bound schema, so that only the
            // columns listed above are shown, in the listed order.
            gridViewHstyOrder.Columns.Clear();
            // The array is sized to the table, so gcHstyData holds this tab's columns in display
            // order.
            var arrs = new DevExpress.XtraGrid.Columns.GridColumn[tlOrder.Length];
            for (int i = 0; i < tlOrder.Length; i++)
            {
                arrs[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // Each column is added to the view before its properties are set. The loop order
                // is the left-to-right column order.
                gridViewHstyOrder.Columns.Add(arrs[i]);
                arrs[i].Visible = true;
                // History rows are display-only.
                arrs[i].OptionsColumn.AllowEdit = false;
                arrs[i].FieldName = tlOrder[i].Item1;
                arrs[i].Caption = tlOrder[i].Item2;
                // Headers and cells are centred for every column on every tab, formatted or not.
                arrs[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrs[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Only columns with a format string get a numeric display format. Ids, dates and
                // names stay as plain text.
                if (!string.IsNullOrEmpty(tlOrder[i].Item3))
                {
                    arrs[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrs[i].DisplayFormat.FormatString = tlOrder[i].Item3;
                }
            }
            gcHstyData.Add(arrs);

            // Trade price and turnover use f3, so a price of 10.2 shows as 10.200. The other trade
            // columns stay plain text.
            var tlClinch = new[]
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("shareholderId", "股东代码", ""),
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("securityName", "名称", ""),
                Tuple.Create("ExchangeChn", "交易所", ""),
                Tuple.Create("entrustTypeName", "方向", ""),
                Tuple.Create("price", "成交价", "f3"),
                Tuple.Create("volume", "成交量", ""),
                Tuple.Create("turnover", "成交金额", "f3"),
                Tuple.Create("tradeDate", "日期", ""),
                Tuple.Create("tradeTime", "时间", ""),
                Tuple.Create("orderSerialId", "委托编号", ""),
                Tuple.Create("tradeId", "成交编号", ""),
            };

            // The trade tab repeats the order tab's steps: style the view, bind the source to a
            // type for its schema, drop generated columns, then add the listed ones.
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyTrade);
            bsClinch.DataSource = typeof(AppLiShiStockTradeDataItem);
            gridHstyTrade.DataSource = bsClinch;
            gridViewHstyTrade.Columns.Clear();
            var arrs2 = new DevExpress.XtraGrid.Columns.GridColumn[tlClinch.Length];
            for (int i = 0; i < tlClinch.Length; i++)
            {
                arrs2[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyTrade.Columns.Add(arrs2[i]);
                arrs2[i].Visible = true;
                arrs2[i].OptionsColumn.AllowEdit = false;
                arrs2[i].FieldName = tlClinch[i].Item1;
                arrs2[i].Caption = tlClinch[i].Item2;
                arrs2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrs2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(tlClinch[i].Item3))
                {
                    arrs2[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrs2[i].DisplayFormat.FormatString = tlClinch[i].Item3;
                }
            }
            // The trade columns become entry 1, matching bsHstyData[1].
            gcHstyData.Add(arrs2);

            // Every money value on the capital tab uses two decimals, so a net asset of 98765.4
            // shows as 98765.40. tradingDay stays text.
            var tlCapital = new[]
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("custFund", "客户资金", "f2"),
                Tuple.Create("moneyIn", "入金", "f2"),
                Tuple.Create("moneyOut", "出金", "f2"),
                Tuple.Create("stockValue", "市值", "f2"),
                Tuple.Create("todayProfit", "当日盈亏", "f2"),
                Tuple.Create("totalAsset", "总资产", "f2"),
                Tuple.Create("netAsset", "净资产", "f2"),
                Tuple.Create("tradingDay", "交易日", ""),
            };

            XtraGridHelper.InitAppGridViewGUI(gridViewHstyCapital);
            // The schema type is AppLiShiStockCaptialItem, the same element type as lsCaptialSrc,
            // which UpdateCrtHstyCaptial binds later.
            bsCaptial.DataSource = typeof(AppLiShiStockCaptialItem);
            gridHstyCapital.DataSource = bsCaptial;
            gridViewHstyCapital.Columns.Clear();
            var arrs3 = new DevExpress.XtraGrid.Columns.GridColumn[tlCapital.Length];
            for (int i = 0; i < tlCapital.Length; i++)
            {
                arrs3[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyCapital.Columns.Add(arrs3[i]);
                arrs3[i].Visible = true;
                arrs3[i].OptionsColumn.AllowEdit = false;
                arrs3[i].FieldName = tlCapital[i].Item1;
                arrs3[i].Caption = tlCapital[i].Item2;
                arrs3[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrs3[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(tlCapital[i].Item3))
                {
                    arrs3[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrs3[i].DisplayFormat.FormatString = tlCapital[i].Item3;
                }
            }
            gcHstyData.Add(arrs3);

            // The settlement slip uses f3 for price and openAvg and f2 for the money columns.
            // volume and stockBalance stay unformatted.
            var tlJsdStmt = new[]
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("shareholderId", "股东代码", ""),
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("securityName", "名称", ""),
                Tuple.Create("entrustTypeName", "方向", ""),
                Tuple.Create("volume", "成交数量", ""),
                Tuple.Create("price", "成交价格", "f3"),
                Tuple.Create("turnover", "成交金额", "f2"),
                Tuple.Create("stockBalance", "股份余额", ""),
                Tuple.Create("actualBrokerage", "实收佣金", "f2"),
                Tuple.Create("actuallyPayMoney", "实付金额", "f2"),
                Tuple.Create("fundBalance", "本次资金余额", "f2"),
                Tuple.Create("openAvg", "成本价", "f3"),
                Tuple.Create("openAvgProfit", "平仓盈亏", "f2"),
                Tuple.Create("stampTax", "印花税", "f2"),
                Tuple.Create("transactionFee", "交易规费", "f2"),
                Tuple.Create("transferFee", "过户费", "f2"),
                Tuple.Create("tradeDate", "成交日期", ""),
                Tuple.Create("tradeTime", "成交时间", ""),
            };

            XtraGridHelper.InitAppGridViewGUI(gridViewHstyStmt);
            bsJsdStmt.DataSource = typeof(AppLiShiJSDDataItem);
            gridHstyStmt.DataSource = bsJsdStmt;
            gridViewHstyStmt.Columns.Clear();
            var arrs4 = new DevExpress.XtraGrid.Columns.GridColumn[tlJsdStmt.Length];
            for (int i = 0; i < tlJsdStmt.Length; i++)
            {
                arrs4[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyStmt.Columns.Add(arrs4[i]);
                arrs4[i].Visible = true;
                arrs4[i].OptionsColumn.AllowEdit = false;
                arrs4[i].FieldName = tlJsdStmt[i].Item1;
                arrs4[i].Caption = tlJsdStmt[i].Item2;
                arrs4[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrs4[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(tlJsdStmt[i].Item3))
                {
                    arrs4[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrs4[i].DisplayFormat.FormatString = tlJsdStmt[i].Item3;
                }
            }
            gcHstyData.Add(arrs4);

            // On the fund flow tab only moneyIn, moneyOut and fundBalance get two decimals. Dates,
            // ids and names stay plain text.
            var tlFundSrl = new[]
            {
                Tuple.Create("tradeDate", "交易日期", ""),
                Tuple.Create("tradeTime", "交易时间", ""),
                Tuple.Create("accountId", "资金账户", ""),
                Tuple.Create("serialNo", "流水号", ""),
                Tuple.Create("relevantVariety", "股票代码", ""),
                Tuple.Create("StockName", "股票名称", ""),
                Tuple.Create("businessAccountName", "业务科目", ""),
                Tuple.Create("investorId", "投资者", ""),
                Tuple.Create("investorName", "名称", ""),
                Tuple.Create("moneyIn", "入金", "f2"),
                Tuple.Create("moneyOut", "出金", "f2"),
                Tuple.Create("fundBalance", "资金余额", "f2"),
                Tuple.Create("operSummary", "操作摘要", ""),
            };

            XtraGridHelper.InitAppGridViewGUI(gridViewHstyFundSrl);
            bsFundSrl.DataSource = typeof(AppLiShiStockFundSerialItem);
            gridHstyFundSrl.DataSource = bsFundSrl;
            gridViewHstyFundSrl.Columns.Clear();
            var arrs5 = new DevExpress.XtraGrid.Columns.GridColumn[tlFundSrl.Length];
            for (int i = 0; i < tlFundSrl.Length; i++)
            {
                arrs5[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyFundSrl.Columns.Add(arrs5[i]);
                arrs5[i].Visible = true;
                arrs5[i].OptionsColumn.AllowEdit = false;
                arrs5[i].FieldName = tlFundSrl[i].Item1;
                arrs5[i].Caption = tlFundSrl[i].Item2;
                arrs5[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrs5[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(tlFundSrl[i].Item3))
                {
                    arrs5[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrs5[i].DisplayFormat.FormatString = tlFundSrl[i].Item3;
                }
            }
            gcHstyData.Add(arrs5);

            // UpdateCrtHstyPost fills instrumentName when a row arrives without a name. holdCost
            // uses f2, while openAvg and holdAvg use f3.
            var tlHolding = new[]
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("investorName", "客户名称", ""),
                Tuple.Create("shareholderId", "股东代码", ""),
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("instrumentName", "名称", ""),
                Tuple.Create("volume", "持仓量", ""),
                Tuple.Create("holdCost", "持仓成本", "f2"),
                Tuple.Create("openAvg", "开仓均价", "f3"),
                Tuple.Create("holdAvg", "持仓均价", "f3"),
                Tuple.Create("totalProfit", "累计盈亏", "f2"),
                Tuple.Create("tradingDay", "交易日", ""),
            };

            XtraGridHelper.InitAppGridViewGUI(gridViewHstyPost);
            bsHolding.DataSource = typeof(AppLiShiCreditHoldingDataItem);
            gridHstyPost.DataSource = bsHolding;
            gridViewHstyPost.Columns.Clear();
            var arrs6 = new DevExpress.XtraGrid.Columns.GridColumn[tlHolding.Length];
            for (int i = 0; i < tlHolding.Length; i++)
            {
                arrs6[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyPost.Columns.Add(arrs6[i]);
                arrs6[i].Visible = true;
                arrs6[i].OptionsColumn.AllowEdit = false;
                arrs6[i].FieldName = tlHolding[i].Item1;
                arrs6[i].Caption = tlHolding[i].Item2;
                arrs6[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrs6[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(tlHolding[i].Item3))
                {
                    arrs6[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrs6[i].DisplayFormat.FormatString = tlHolding[i].Item3;
                }
            }
            gcHstyData.Add(arrs6);
            // UpdateCrtHstyPrft likewise fills instrumentName when it is empty. volumeBeg and
            // volumeEnd stay unformatted, while the market values and amounts use f2.
            var tlProfit = new[]
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("instrumentName", "名称", ""),
                Tuple.Create("volumeBeg", "期初份额", ""),
                Tuple.Create("volumeEnd", "期末份额", ""),
                Tuple.Create("marketValueBeg", "期初市值", "f2"),
                Tuple.Create("marketValueEnd", "期末市值", "f2"),
                Tuple.Create("openAmount", "开仓金额", "f2"),
                Tuple.Create("closeAmount", "平仓金额", "f2"),
                Tuple.Create("totalProfit", "盈亏", "f2"),
                Tuple.Create("realEndDate", "实际结束日期", ""),
            };

            XtraGridHelper.InitAppGridViewGUI(gridViewHstyPrft);
            bsProfit.DataSource = typeof(AppLiShiProfitDataItem);
            gridHstyPrft.DataSource = bsProfit;
            gridViewHstyPrft.Columns.Clear();
            var arrs7 = new DevExpress.XtraGrid.Columns.GridColumn[tlProfit.Length];
            for (int i = 0; i < tlProfit.Length; i++)
            {
                arrs7[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewHstyPrft.Columns.Add(arrs7[i]);
                arrs7[i].Visible = true;
                arrs7[i].OptionsColumn.AllowEdit = false;
                arrs7[i].FieldName = tlProfit[i].Item1;
                arrs7[i].Caption = tlProfit[i].Item2;
                arrs7[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrs7[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(tlProfit[i].Item3))
                {
                    arrs7[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrs7[i].DisplayFormat.FormatString = tlProfit[i].Item3;
                }
            }
            gcHstyData.Add(arrs7);

            // interestRate is the only percentage column on any tab. The other money fields here
            // use f2, and volumes stay plain.
            var tlDebt = new[]
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("shareholderId", "股东账号", ""),
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("securityName", "名称", ""),
                Tuple.Create("securityLoanVolume", "融券数量", ""),
                Tuple.Create("securityLoanAmount", "融券金额", "f2"),
                Tuple.Create("securityLoanRemainAmount", "融券剩余资金", "f2"),
                Tuple.Create("financingVolume", "融资数量", ""),
                Tuple.Create("financingAmount", "融资金额", "f2"),
                Tuple.Create("financingFee", "融资费用", "f2"),
                Tuple.Create("bonusAmount", "红利金额", "f2"),
                Tuple.Create("debtAmount", "负债本金", "f2"),
                Tuple.Create("newInterestFee", "利息费用新增", "f2"),
                Tuple.Create("newMarketValue", "最新市值", "f2"),
                Tuple.Create("securityLoanFee", "融券费用", "f2"),
                Tuple.Create("backInterest", "归还利息", "f2"),
                Tuple.Create("calcInterestDate", "计息日期", ""),
                Tuple.Create("marginOccupied", "占用保证金", "f2"),
                Tuple.Create("repaymentAmount", "还款金额", "f2"),
                Tuple.Create("totalProfit", "累计盈亏", "f2"),
                Tuple.Create("debtVolume", "负债数量", ""),
                Tuple.Create("newInterestPenalty", "罚息新增", "f2"),
                Tuple.Create("penaltyPredictInterest", "罚息预计利息", "f2"),
                Tuple.Create("predictInterest", "预计利息", "f2"),
                Tuple.Create("outstandingVolume", "待偿还数量", ""),
                Tuple.Create("repaySecurityVolume", "还券数量", ""),
                Tuple.Create("interestRate", "利率", "p2"),
            };

            XtraGridHelper.InitAppGridViewGUI(gridViewCrtHstyDebt);
            bsDebt.DataSource = typeof(AppLiShiCreditDebtDataItem);
            gridCrtHstyDebt.DataSource = bsDebt;
            gridViewCrtHstyDebt.Columns.Clear();
            var arrs8 = new DevExpress.XtraGrid.Columns.GridColumn[tlDebt.Length];
            for (int i = 0; i < tlDebt.Length; i++)
            {
                arrs8[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewCrtHstyDebt.Columns.Add(arrs8[i]);
                arrs8[i].Visible = true;
                arrs8[i].OptionsColumn.AllowEdit = false;
                arrs8[i].FieldName = tlDebt[i].Item1;
                arrs8[i].Caption = tlDebt[i].Item2;
                arrs8[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrs8[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(tlDebt[i].Item3))
                {
                    arrs8[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrs8[i].DisplayFormat.FormatString = tlDebt[i].Item3;
                }
            }
            // gcHstyData now holds eight entries, one per tab, in the same order as bsHstyData.
            gcHstyData.Add(arrs8);
        }

        /// <summary>
        /// Queries only the tab on screen. The other tabs keep the rows they already hold.
        /// </summary>
        public void DoQuery(DateTime dtBgn, DateTime dtEnd)
        {
            // A new query is refused only while the previous one is unfinished and was started
            // less than 15 seconds ago. After 15 seconds a query that never reported completion no
            // longer blocks the user. For example, a click 10 seconds after an unfinished query is
            // refused, and one 16 seconds after is let through.
            if (!IsCurQryFinished && (DateTime.Now - TmLastQryClicked).TotalSeconds < 15)
            {
                // A refused click does not update TmLastQryClicked, so the 15 seconds still count
                // from the query that is running.
                MessageBox.Show("上次查询未结束.");
                return;
            }

            // Each new query starts again from page 1 and is always issued as page 1 below.
            PageLocate = 1;
            // Read only here. Switching tabs while pages are still arriving does not redirect
            // them, because each Update method writes its own fixed index.
            int pgInd = tpData.SelectedPageIndex;
            // Dates are sent as eight-digit year-month-day strings. The time of day is dropped.
            qryingDateBegin = dtBgn.ToString("yyyyMMdd");
            // Two values on the same day produce the same string, so begin and end may be equal,
            // which asks for a single day.
            qryingDateEnd = dtEnd.ToString("yyyyMMdd");

            // An index with no case sends nothing, but the lines after the switch still mark the
            // query unfinished.
            switch (pgInd)
            {
                case 0:
                    // The list and the binding source are both emptied before page 1 is requested.
                    // Otherwise the new pages would be appended to the previous result.
                    lsOrderSrc.Clear();
                    // After an earlier query this source is bound to lsOrderSrc. Its Clear raises
                    // a list reset, so the grid empties at once, which clearing the plain list
                    // alone would not cause.
                    bsHstyData[0].Clear();
                    // The first request always names page 1. UpdateCrtHstyOrder then asks for 2, 3
                    // and so on from the page number it receives.
                    presenter.QueryCrtHstyOrder(qryingDateBegin, qryingDateEnd, 1);
                    break;
                case 1:
                    lsTradeSrc.Clear();
                    bsHstyData[1].Clear();
                    // Answered by UpdateCrtHstyTrade, which writes index 1.
                    presenter.QueryCrtHstyTrade(qryingDateBegin, qryingDateEnd, 1);
                    break;
                case 2:
                    lsCaptialSrc.Clear();
                    bsHstyData[2].Clear();
                    // Answered by UpdateCrtHstyCaptial, which writes index 2.
                    presenter.QueryCrtHstyCaptial(qryingDateBegin, qryingDateEnd, 1);
                    break;
                case 3:
                    lsJsdSrc.Clear();
                    bsHstyData[3].Clear();
                    // Answered by UpdateCrtHstyStmt, which writes index 3.
                    presenter.QueryCrtHstyStmt(qryingDateBegin, qryingDateEnd, 1);
                    break;
                case 4:
                    lsFundSrlSrc.Clear();
                    bsHstyData[4].Clear();
                    // Answered by UpdateCrtHstyFundSrl, which writes index 4.
                    presenter.QueryCrtHstyFundSrl(qryingDateBegin, qryingDateEnd, 1);
                    break;
                case 5:
                    lsPostSrc.Clear();
                    bsHstyData[5].Clear();
                    // Answered by UpdateCrtHstyPost, which writes index 5.
                    presenter.QueryCrtHstyPost(qryingDateBegin, qryingDateEnd, 1);
                    break;
                case 6:
                    lsPrftSrc.Clear();
                    bsHstyData[6].Clear();
                    // The profit query takes no page number and is answered in one response by
                    // UpdateCrtHstyPrft.
                    presenter.QueryCrtHstyPrft(qryingDateBegin, qryingDateEnd);
                    break;
                case 7:
                    lsDebtSrc.Clear();
                    bsHstyData[7].Clear();
                    // Answered by UpdateCrtHstyDebt, which writes index 7, the last tab.
                    presenter.QueryCrtHstyDebt(qryingDateBegin, qryingDateEnd, 1);
                    break;

            }
            // These two values feed the 15-second guard at the top of this method.
            IsCurQryFinished = false;
            TmLastQryClicked = DateTime.Now;
        }

        /// <summary>
        /// Exports the selected tab's rows as its grid currently shows them, so grid sorting and
        /// filtering carry into the export order and content.
        /// </summary>
        public void DoExport()
        {
            // The dialog is created first and is initialised only by a matching case. A declined
            // confirmation returns without showing it.
            var ef = new ExportForm();
            int pgInd = tpData.SelectedPageIndex;
            object datas = null;
            // Both counts stay 0 when no case matches, which skips the confirmation below.
            int viewRowCnt = 0;
            int fullCnt = 0;
            switch (pgInd)
            {
                case 0:
                    // The cast type, AppLiShiCreditOrderDataItem, is the element type of
                    // lsOrderSrc, the list bound to this view.
                    datas = getDataRows<AppLiShiCreditOrderDataItem>(gridViewHstyOrder);
                    // Counts the rows in the view, for comparison with the full loaded list below.
                    viewRowCnt = gridViewHstyOrder.RowCount;
                    // Counts every row loaded so far. While paging is still running, it counts
                    // only the pages already received.
                    fullCnt = lsOrderSrc.Count;
                    ef.Init(ExportType.历史委托, datas);
                    break;
                case 1:
                    datas = getDataRows<AppLiShiCreditTradeDataItem>(gridViewHstyTrade);
                    viewRowCnt = gridViewHstyTrade.RowCount;
                    fullCnt = lsTradeSrc.Count;
                    ef.Init(ExportType.历史成交, datas);
                    break;
                case 2:
                    datas = getDataRows<AppLiShiStockCaptialItem>(gridViewHstyCapital);
                    viewRowCnt = gridViewHstyCapital.RowCount;
                    fullCnt = lsCaptialSrc.Count;
                    ef.Init(ExportType.历史资金, datas);
                    break;
                case 3:
                    datas = getDataRows<AppLiShiJSDDataItem>(gridViewHstyStmt);
                    viewRowCnt = gridViewHstyStmt.RowCount;
                    fullCnt = lsJsdSrc.Count;
                    ef.Init(ExportType.历史交割单, datas);
                    break;
                case 4:
                    datas = getDataRows<AppLiShiStockFundSerialItem>(gridViewHstyFundSrl);
                    viewRowCnt = gridViewHstyFundSrl.RowCount;
                    fullCnt = lsFundSrlSrc.Count;
                    ef.Init(ExportType.历史资金流水, datas);
                    break;
                case 5:
                    datas = getDataRows<AppLiShiCreditHoldingDataItem>(gridViewHstyPost);
                    viewRowCnt = gridViewHstyPost.RowCount;
                    fullCnt = lsPostSrc.Count;
                    ef.Init(ExportType.历史持仓, datas);
                    break;
                case 6:
                    datas = getDataRows<AppLiShiProfitDataItem>(gridViewHstyPrft);
                    viewRowCnt = gridViewHstyPrft.RowCount;
                    fullCnt = lsPrftSrc.Count;
                    ef.Init(ExportType.历史盈亏, datas);
                    break;
                case 7:
                    datas = getDataRows<AppLiShiCreditDebtDataItem>(gridViewCrtHstyDebt);
                    viewRowCnt = gridViewCrtHstyDebt.RowCount;
                    fullCnt = lsDebtSrc.Count;
                    ef.Init(ExportType.历史负债, datas);
                    break;
            }

            // The grid's row count can differ from the loaded count, for example when a grid
            // filter shows 40 of 120 rows. In that case the user must confirm that only the shown
            // rows go out. Any answer but Yes cancels the export.
            if (viewRowCnt != fullCnt)
            {
                if (MessageBox.Show($"当前显示的记录{viewRowCnt}条，一共有{fullCnt}条。确定只导出当前显示记录？", "导出提示",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }

            // Modal, so DoExport returns only after the export dialog is closed.
            ef.ShowDialog();
        }

        /// <summary>
        /// Collects rows from the view one handle at a time and casts each non-null row to T. T
        /// must therefore be the element type of the list bound to that view, or the cast throws.
        /// The initial capacity of 1000 only presizes the list; more rows simply grow it.
        /// </summary>
        private List<T> getDataRows<T>(DevExpress.XtraGrid.Views.Grid.GridView gv) where T : class
        {
            List<T> rows = new List<T>(1000);
            // RowCount counts the rows left after filtering. With no grouping, handles 0 to
            // RowCount-1 are those rows in display order.
            int cnt = gv.RowCount;
            for (int i = 0; i < cnt; i++)
            {
                var r = gv.GetRow(i);
                // Null rows are skipped, so the result can be shorter than RowCount.
                if (r != null)
                {
                    rows.Add((T)r);
                }
            }

            return rows;
        }

        /// <summary>
        /// Appends one page, fills in missing security names, then either finishes the query or
        /// asks for the next page. The grid is refreshed after every page, so rows appear while
        /// paging continues.
        /// </summary>
        public void UpdateCrtHstyOrder(List<AppLiShiCreditOrderDataItem> data, int pageLct, bool isTotalEnd)
        {
            // Written on the caller's thread before any UI work, so it holds the page being
            // processed even while the Invoke below waits.
            PageLocate = pageLct;
            // The list is bound to the grid, so it is only changed on the UI thread.
            MethodInvoker miAdd = delegate
            {
                // A null or empty page adds nothing but still goes through the paging and refresh
                // steps below.
                if (data != null && data.Count > 0)
                {
                    lsOrderSrc.AddRange(data);
                    // This runs over the whole accumulated list, not only the new page. Rows named on
                    // earlier pages are skipped by the empty check. GetCreditSecurityName returns at
                    // least the code, so a row is normally looked up once.
                    lsOrderSrc.ForEach(x => { if (string.IsNullOrEmpty(x.securityName)) x.securityName = GetCreditSecurityName(x.securityId, x.ExchangeStr); });
                }
            };
            updateByInvoke(miAdd);

            // isTotalEnd alone ends the query. When it is true, no further page is requested,
            // whatever pageLct says.
            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                // A page number of zero or less requests no further page and does not mark the
                // query finished. In that case only the 15-second limit in DoQuery lets the next
                // query through.
                if (pageLct > 0)
                {
                    // The next page is asked for with the same date range saved by DoQuery. Page 3
                    // arriving with isTotalEnd false leads to a request for page 4. This happens
                    // before the grid refresh below, so paging continues even while the UI thread
                    // is busy.
                    presenter.QueryCrtHstyOrder(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }

            // This refresh also runs after the final page, so the last rows appear even though
            // DoCurQryFinished has already fired.
            MethodInvoker mi = delegate
            {
                // List<T> raises no change notifications. For that reason, the list is re-assigned
                // and ResetBindings(false) is called after every page so the grid picks up the
                // appended rows. False means only values changed, not the column schema.
                bsHstyData[0].DataSource = lsOrderSrc;
                bsHstyData[0].ResetBindings(false);
            };
            updateByInvoke(mi);
        }
        /// <summary>
        /// Sets the flag that DoQuery checks, then raises CurQryFinished with null event arguments
        /// on whatever thread delivered the last page.
        /// </summary>
        private void DoCurQryFinished()
        {
            // Set before the event is raised, so a handler that starts another query at once
            // passes the check in DoQuery.
            IsCurQryFinished = true;
            // Raised on the thread that delivered the final page or the error, not necessarily the
            // UI thread, so handlers that touch controls must marshal their own work.
            CurQryFinished(this, null);
        }
        /// <summary>
        /// Follows the same paging flow as UpdateCrtHstyOrder, except that only the AddRange is
        /// marshalled. The name fill-in runs afterwards on the calling thread.
        /// </summary>
        public void UpdateCrtHstyTrade(List<AppLiShiCreditTradeDataItem> data, int pageLct, bool isTotalEnd)
        {
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                // Invoke waits, so the page is already in lsTradeSrc when the next line walks the
                // list.
                updateByInvoke(new MethodInvoker(() => lsTradeSrc.AddRange(data)));
                // As on the order tab, this walks the whole accumulated list and names only rows
                // whose securityName is still empty.
                lsTradeSrc.ForEach(x => { if (string.IsNullOrEmpty(x.securityName)) x.securityName = GetCreditSecurityName(x.securityId, x.ExchangeStr); });
            }

            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                if (pageLct > 0)
                {
                    // For example, page 2 arriving unfinished leads to a request for page 3 with
                    // the dates saved by DoQuery.
                    presenter.QueryCrtHstyTrade(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }

            MethodInvoker mi = delegate
            {
                // Index 1 is the trade tab. The same list instance is reassigned on every page,
                // and ResetBindings makes the grid reread it.
                bsHstyData[1].DataSource = lsTradeSrc;
                bsHstyData[1].ResetBindings(false);
            };
            updateByInvoke(mi);
        }
        /// <summary>
        /// Capital pages are appended and rebound without any per-row processing.
        /// </summary>
        public void UpdateCrtHstyCaptial(List<AppLiShiStockCaptialItem> data, int pageLct, bool isTotalEnd)
        {
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsCaptialSrc.AddRange(data)));
            }

            // Capital, settlement slip and debt rows get no name lookup here; they are shown as
            // received.
            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                if (pageLct > 0)
                {
                    presenter.QueryCrtHstyCaptial(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }

            MethodInvoker mi = delegate
            {
                // Index 2 is the capital tab.
                bsHstyData[2].DataSource = lsCaptialSrc;
                bsHstyData[2].ResetBindings(false);
            };
            updateByInvoke(mi);
        }
        /// <summary>
        /// Names fund flow rows from the credit security list by market. Appending, paging and
        /// rebinding match the other paged updates.
        /// </summary>
        public void UpdateCrtHstyFundSrl(List<AppLiShiStockFundSerialItem> data, int pageLct, bool isTotalEnd)
        {
            PageLocate = pageLct;

            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsFundSrlSrc.AddRange(data)));
                // Unlike the other update methods, only the newly arrived page is named here, and
                // every row is looked up again rather than only rows with an empty name. SH, SZ,
                // BJ and HK map to SSE, SZSE, BSE and HK. An unlisted market leaves the suffix
                // empty, so the key becomes the code followed by a bare dot. For example, 600000
                // with SH is looked up as 600000.SSE.
                for (int i = 0; i < data.Count; i++)
                {
                    var exCode = "";
                    switch (data[i].relevantMarket)
                    {
                        case "SH":
                            exCode = "SSE";
                            break;
                        case "SZ":
                            exCode = "SZSE";
                            break;
                        case "BJ":
                            exCode = "BSE";
                            break;
                        case "HK":
                            exCode = "HK";
                            break;
                    }

                    // The key has the same code.exchange shape that GetCreditSecurityName builds
                    // from its two arguments.
                    string exCodeStr = data[i].relevantVariety + "." + exCode;
                    var sc = PresenterHelper.FindCreditSecurity(exCodeStr);
                    // If the security is not found, the row keeps whatever name it arrived with.
                    if (sc != null)
                    {
                        // data[i] is the same object that AddRange put into lsFundSrlSrc, since
                        // these items are reference types. The name therefore shows in the grid
                        // without touching the list.
                        data[i].stockName = sc.SecurityName;
                    }
                }
            }

            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                if (pageLct > 0)
                {
                    presenter.QueryCrtHstyFundSrl(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }

            MethodInvoker mi = delegate
            {
                // Index 4 is the fund flow tab, one after the settlement slip tab at index 3,
                // following the page order.
                bsHstyData[4].DataSource = lsFundSrlSrc;
                bsHstyData[4].ResetBindings(false);
            };
            updateByInvoke(mi);
        }
        /// <summary>
        /// Settlement slip pages are appended unchanged. The paging and rebind steps match the
        /// other tabs.
        /// </summary>
        public void UpdateCrtHstyStmt(List<AppLiShiJSDDataItem> data, int pageLct, bool isTotalEnd)
        {
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsJsdSrc.AddRange(data)));
            }

            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                if (pageLct > 0)
                {
                    presenter.QueryCrtHstyStmt(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }
            MethodInvoker mi = delegate
            {
                // Index 3 is the settlement slip tab.
                bsHstyData[3].DataSource = lsJsdSrc;
                bsHstyData[3].ResetBindings(false);
            };
            updateByInvoke(mi);
        }

        /// <summary>
        /// Position pages follow the trade tab's pattern: the page is appended on the UI thread,
        /// then names are filled on the calling thread.
        /// </summary>
        public void UpdateCrtHstyPost(List<AppLiShiCreditHoldingDataItem> data, int pageLct, bool isTotalEnd)
        {
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsPostSrc.AddRange(data)));
                // Positions keep their name in instrumentName and use ExchangeIDStr, unlike orders
                // and trades.
                lsPostSrc.ForEach(x => { if (string.IsNullOrEmpty(x.instrumentName)) x.instrumentName = GetCreditSecurityName(x.securityId, x.ExchangeIDStr); });
            }

            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                if (pageLct > 0)
                {
                    presenter.QueryCrtHstyPost(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }

            MethodInvoker mi = delegate
            {
                // Index 5 is the position tab.
                bsHstyData[5].DataSource = lsPostSrc;
                bsHstyData[5].ResetBindings(false);
            };
            updateByInvoke(mi);
        }

        /// <summary>
        /// Profit data comes back in a single response. Every call therefore ends the query, and
        /// PageLocate is left unchanged.
        /// </summary>
        public void UpdateCrtHstyPrft(List<AppLiShiProfitDataItem> data)
        {
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsPrftSrc.AddRange(data)));
                // Runs on the calling thread after the Invoke has appended the rows. It walks the
                // whole list and fills only empty names.
                lsPrftSrc.ForEach(x => { if (string.IsNullOrEmpty(x.instrumentName)) x.instrumentName = GetCreditSecurityName(x.securityId, x.ExchangeIDStr); });
            }

            // Called even for a null or empty result, so a profit query with no rows still ends
            // and no longer blocks DoQuery.
            DoCurQryFinished();

            MethodInvoker mi = delegate
            {
                // Index 6 is the profit tab.
                bsHstyData[6].DataSource = lsPrftSrc;
                bsHstyData[6].ResetBindings(false);
            };
            updateByInvoke(mi);
        }
        /// <summary>
        /// Debt pages are appended and rebound with no name lookup. The paging steps match the
        /// other tabs.
        /// </summary>
        public void UpdateCrtHstyDebt(List<AppLiShiCreditDebtDataItem> data, int pageLct, bool isTotalEnd)
        {
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsDebtSrc.AddRange(data)));
            }

            if (isTotalEnd)
            {
                DoCurQryFinished();
            }
            else
            {
                if (pageLct > 0)
                {
                    presenter.QueryCrtHstyDebt(qryingDateBegin, qryingDateEnd, ++pageLct);
                }
            }

            MethodInvoker mi = delegate
            {
                // Index 7 is the debt tab, the last page of the pane.
                bsHstyData[7].DataSource = lsDebtSrc;
                bsHstyData[7].ResetBindings(false);
            };
            updateByInvoke(mi);
        }

        /// <summary>
        /// Marks the query finished first so that the user can start a new one at once. The message
        /// box runs on the UI thread, and because Invoke waits, the calling thread stays blocked
        /// until the box is closed.
        /// </summary>
        public void UpdateErrMsg(string errMsg)
        {
            // CurQryFinished fires before the message appears, so handlers see the query as ended
            // while the error is still on screen.
            DoCurQryFinished();
            MethodInvoker mi = delegate
            {
                 MessageBox.Show(errMsg);
            };
            updateByInvoke(mi);
        }

        /// <summary>
        /// Invoke is synchronous, so a caller on a worker thread waits until the UI thread has run
        /// the delegate. On the UI thread, or before the control's handle exists, the delegate runs
        /// directly.
        /// </summary>
        private void updateByInvoke(MethodInvoker mi)
        {
            if (InvokeRequired)
            {
                Invoke(mi);
            }
            else
            {
                mi();
            }
        }

        /// <summary>
        /// Returns true only when code.exgID is a known credit security, ExchangeID is the
        /// character '1' and that security reports IsSHBond. An unknown code gives false before
        /// ExchangeID is checked.
        /// </summary>
        private bool GetSHbondTradeMoney(string code, string exgID, char ExchangeID)
        {
            var bond = PresenterHelper.FindCreditSecurity(code + "." + exgID);
            if (bond != null)
            {
                return ExchangeID == '1' && bond.IsSHBond();
            }
            return false;
        }

        /// <summary>
        /// Lookup order: first the credit security list by the key code.exchange, then the
        /// base-data instrument table matching both code and exchange, and last the code itself.
        /// When base data is null the code is returned.
        /// </summary>
        private string GetCreditSecurityName(string code, string exgID)
        {
            // The key joins code and exchange with a dot, for example 510300 and SSE give
            // 510300.SSE.
            var sc = PresenterHelper.FindCreditSecurity(code + "." + exgID);
            if (sc == null)
            {
                var baseData = PresenterHelper.GetJallazoBaseData();
                // A fallback row must match both instrumentId and exchangeId. A code listed only
                // under another exchange is not used.
                var iData = baseData?.t_instrument.Find(x => x.instrumentId == code && x.exchangeId == exgID);
                if (iData != null)
                {
                    return iData.instrumentName;
                }
                // Because the code is returned, a row filled this way has a non-empty name when
                // its code is non-empty, so the empty-name checks in the Update methods skip it on
                // later pages.
                return code;
            }
            return sc.SecurityName;
        }

        /// <summary>
        /// Disposes only the components container. The child controls are disposed through the base
        /// class.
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
        /// Creates the pane, eight pages and eight grids. pgHstyAsset holds the capital grid and
        /// pgHstyDptSerial the fund flow grid. Pages go into both Controls and Pages in the index
        /// order the switches rely on. Each BeginInit is matched by an EndInit at the end, so the
        /// pane and grids apply their settings together once layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.tpData = new DevExpress.XtraBars.Navigation.TabPane();
            this.pgHstyOrder = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyTrade = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyTrade = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyTrade = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyAsset = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyCapital = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyCapital = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyStlmRpt = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyStmt = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyStmt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyDptSerial = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyFundSrl = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyFundSrl = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyPosition = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyPost = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyPost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyProfit = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridHstyPrft = new DevExpress.XtraGrid.GridControl();
            this.gridViewHstyPrft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgHstyDebt = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.gridCrtHstyDebt = new DevExpress.XtraGrid.GridControl();
            this.gridViewCrtHstyDebt = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).BeginInit();
            this.tpData.SuspendLayout();
            this.pgHstyOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyOrder)).BeginInit();
            this.pgHstyTrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyTrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyTrade)).BeginInit();
            this.pgHstyAsset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyCapital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyCapital)).BeginInit();
            this.pgHstyStlmRpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyStmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyStmt)).BeginInit();
            this.pgHstyDptSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyFundSrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyFundSrl)).BeginInit();
            this.pgHstyPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPost)).BeginInit();
            this.pgHstyProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPrft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPrft)).BeginInit();
            this.pgHstyDebt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtHstyDebt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtHstyDebt)).BeginInit();
            this.SuspendLayout();
            // 
            // tpData
            // 
            this.tpData.Controls.Add(this.pgHstyOrder);
            this.tpData.Controls.Add(this.pgHstyTrade);
            this.tpData.Controls.Add(this.pgHstyAsset);
            this.tpData.Controls.Add(this.pgHstyStlmRpt);
            this.tpData.Controls.Add(this.pgHstyDptSerial);
            this.tpData.Controls.Add(this.pgHstyPosition);
            this.tpData.Controls.Add(this.pgHstyProfit);
            this.tpData.Controls.Add(this.pgHstyDebt);
            this.tpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpData.Location = new System.Drawing.Point(0, 0);
            this.tpData.Name = "tpData";
            this.tpData.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pgHstyOrder,
            this.pgHstyTrade,
            this.pgHstyAsset,
            this.pgHstyStlmRpt,
            this.pgHstyDptSerial,
            this.pgHstyPosition,
            this.pgHstyProfit,
            this.pgHstyDebt});
            this.tpData.RegularSize = new System.Drawing.Size(849, 457);
            this.tpData.SelectedPage = this.pgHstyOrder;
            this.tpData.Size = new System.Drawing.Size(849, 457);
            this.tpData.TabAlignment = (DevExpress.XtraEditors.Alignment)2;
            this.tpData.TabIndex = 1;
            this.tpData.Text = "tabPane1";
            // 
            // pgHstyOrder
            // 
            this.pgHstyOrder.Caption = "历史委托";
            this.pgHstyOrder.Controls.Add(this.gridHstyOrder);
            this.pgHstyOrder.Name = "pgHstyOrder";
            this.pgHstyOrder.Size = new System.Drawing.Size(849, 429);
            // 
            // gridHstyOrder
            // 
            this.gridHstyOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyOrder.Location = new System.Drawing.Point(0, 0);
            this.gridHstyOrder.MainView = this.gridViewHstyOrder;
            this.gridHstyOrder.Name = "gridHstyOrder";
            this.gridHstyOrder.Size = new System.Drawing.Size(849, 429);
            this.gridHstyOrder.TabIndex = 0;
            this.gridHstyOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyOrder});
            // 
            // gridViewHstyOrder
            // 
            this.gridViewHstyOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyOrder.GridControl = this.gridHstyOrder;
            this.gridViewHstyOrder.Name = "gridViewHstyOrder";
            this.gridViewHstyOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyOrder.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyTrade
            // 
            this.pgHstyTrade.Caption = "历史成交";
            this.pgHstyTrade.Controls.Add(this.gridHstyTrade);
            this.pgHstyTrade.Name = "pgHstyTrade";
            this.pgHstyTrade.Size = new System.Drawing.Size(849, 429);
            // 
            // gridHstyTrade
            // 
            this.gridHstyTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyTrade.Location = new System.Drawing.Point(0, 0);
            this.gridHstyTrade.MainView = this.gridViewHstyTrade;
            this.gridHstyTrade.Name = "gridHstyTrade";
            this.gridHstyTrade.Size = new System.Drawing.Size(849, 429);
            this.gridHstyTrade.TabIndex = 1;
            this.gridHstyTrade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyTrade});
            // 
            // gridViewHstyTrade
            // 
            this.gridViewHstyTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyTrade.GridControl = this.gridHstyTrade;
            this.gridViewHstyTrade.Name = "gridViewHstyTrade";
            this.gridViewHstyTrade.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyTrade.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyAsset
            // 
            this.pgHstyAsset.Caption = "历史资金";
            this.pgHstyAsset.Controls.Add(this.gridHstyCapital);
            this.pgHstyAsset.Name = "pgHstyAsset";
            this.pgHstyAsset.Size = new System.Drawing.Size(849, 429);
            // 
            // gridHstyCapital
            // 
            this.gridHstyCapital.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyCapital.Location = new System.Drawing.Point(0, 0);
            this.gridHstyCapital.MainView = this.gridViewHstyCapital;
            this.gridHstyCapital.Name = "gridHstyCapital";
            this.gridHstyCapital.Size = new System.Drawing.Size(849, 429);
            this.gridHstyCapital.TabIndex = 1;
            this.gridHstyCapital.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyCapital});
            // 
            // gridViewHstyCapital
            // 
            this.gridViewHstyCapital.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyCapital.GridControl = this.gridHstyCapital;
            this.gridViewHstyCapital.Name = "gridViewHstyCapital";
            this.gridViewHstyCapital.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyCapital.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyStlmRpt
            // 
            this.pgHstyStlmRpt.Caption = "历史交割单";
            this.pgHstyStlmRpt.Controls.Add(this.gridHstyStmt);
            this.pgHstyStlmRpt.Name = "pgHstyStlmRpt";
            this.pgHstyStlmRpt.Size = new System.Drawing.Size(1171, 552);
            // 
            // gridHstyStmt
            // 
            this.gridHstyStmt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyStmt.Location = new System.Drawing.Point(0, 0);
            this.gridHstyStmt.MainView = this.gridViewHstyStmt;
            this.gridHstyStmt.Name = "gridHstyStmt";
            this.gridHstyStmt.Size = new System.Drawing.Size(1171, 552);
            this.gridHstyStmt.TabIndex = 1;
            this.gridHstyStmt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyStmt});
            // 
            // gridViewHstyStmt
            // 
            this.gridViewHstyStmt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyStmt.GridControl = this.gridHstyStmt;
            this.gridViewHstyStmt.Name = "gridViewHstyStmt";
            this.gridViewHstyStmt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyStmt.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyDptSerial
            // 
            this.pgHstyDptSerial.Caption = "历史资金流水";
            this.pgHstyDptSerial.Controls.Add(this.gridHstyFundSrl);
            this.pgHstyDptSerial.Name = "pgHstyDptSerial";
            this.pgHstyDptSerial.Size = new System.Drawing.Size(1171, 552);
            // 
            // gridHstyFundSrl
            // 
            this.gridHstyFundSrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyFundSrl.Location = new System.Drawing.Point(0, 0);
            this.gridHstyFundSrl.MainView = this.gridViewHstyFundSrl;
            this.gridHstyFundSrl.Name = "gridHstyFundSrl";
            this.gridHstyFundSrl.Size = new System.Drawing.Size(1171, 552);
            this.gridHstyFundSrl.TabIndex = 1;
            this.gridHstyFundSrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyFundSrl});
            // 
            // gridViewHstyFundSrl
            // 
            this.gridViewHstyFundSrl.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyFundSrl.GridControl = this.gridHstyFundSrl;
            this.gridViewHstyFundSrl.Name = "gridViewHstyFundSrl";
            this.gridViewHstyFundSrl.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyFundSrl.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyPosition
            // 
            this.pgHstyPosition.Caption = "历史持仓";
            this.pgHstyPosition.Controls.Add(this.gridHstyPost);
            this.pgHstyPosition.Name = "pgHstyPosition";
            this.pgHstyPosition.Size = new System.Drawing.Size(1171, 552);
            // 
            // gridHstyPost
            // 
            this.gridHstyPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyPost.Location = new System.Drawing.Point(0, 0);
            this.gridHstyPost.MainView = this.gridViewHstyPost;
            this.gridHstyPost.Name = "gridHstyPost";
            this.gridHstyPost.Size = new System.Drawing.Size(1171, 552);
            this.gridHstyPost.TabIndex = 1;
            this.gridHstyPost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyPost});
            // 
            // gridViewHstyPost
            // 
            this.gridViewHstyPost.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyPost.GridControl = this.gridHstyPost;
            this.gridViewHstyPost.Name = "gridViewHstyPost";
            this.gridViewHstyPost.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyPost.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyProfit
            // 
            this.pgHstyProfit.Caption = "历史盈亏";
            this.pgHstyProfit.Controls.Add(this.gridHstyPrft);
            this.pgHstyProfit.Name = "pgHstyProfit";
            this.pgHstyProfit.Size = new System.Drawing.Size(1171, 552);
            // 
            // gridHstyPrft
            // 
            this.gridHstyPrft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHstyPrft.Location = new System.Drawing.Point(0, 0);
            this.gridHstyPrft.MainView = this.gridViewHstyPrft;
            this.gridHstyPrft.Name = "gridHstyPrft";
            this.gridHstyPrft.Size = new System.Drawing.Size(1171, 552);
            this.gridHstyPrft.TabIndex = 1;
            this.gridHstyPrft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHstyPrft});
            // 
            // gridViewHstyPrft
            // 
            this.gridViewHstyPrft.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHstyPrft.GridControl = this.gridHstyPrft;
            this.gridViewHstyPrft.Name = "gridViewHstyPrft";
            this.gridViewHstyPrft.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHstyPrft.OptionsView.ShowGroupPanel = false;
            // 
            // pgHstyDebt
            // 
            this.pgHstyDebt.Caption = "历史负债";
            this.pgHstyDebt.Controls.Add(this.gridCrtHstyDebt);
            this.pgHstyDebt.Name = "pgHstyDebt";
            this.pgHstyDebt.Size = new System.Drawing.Size(849, 429);
            // 
            // gridCrtHstyDebt
            // 
            this.gridCrtHstyDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCrtHstyDebt.Location = new System.Drawing.Point(0, 0);
            this.gridCrtHstyDebt.MainView = this.gridViewCrtHstyDebt;
            this.gridCrtHstyDebt.Name = "gridCrtHstyDebt";
            this.gridCrtHstyDebt.Size = new System.Drawing.Size(849, 429);
            this.gridCrtHstyDebt.TabIndex = 1;
            this.gridCrtHstyDebt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrtHstyDebt});
            // 
            // gridViewCrtHstyDebt
            // 
            this.gridViewCrtHstyDebt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCrtHstyDebt.GridControl = this.gridCrtHstyDebt;
            this.gridViewCrtHstyDebt.Name = "gridViewCrtHstyDebt";
            this.gridViewCrtHstyDebt.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCrtHstyDebt.OptionsView.ShowGroupPanel = false;
            // 
            // HistoryCreditDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpData);
            this.Name = "HistoryCreditDataView";
            this.Size = new System.Drawing.Size(849, 457);
            ((System.ComponentModel.ISupportInitialize)(this.tpData)).EndInit();
            this.tpData.ResumeLayout(false);
            this.pgHstyOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyOrder)).EndInit();
            this.pgHstyTrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyTrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyTrade)).EndInit();
            this.pgHstyAsset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyCapital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyCapital)).EndInit();
            this.pgHstyStlmRpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyStmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyStmt)).EndInit();
            this.pgHstyDptSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyFundSrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyFundSrl)).EndInit();
            this.pgHstyPosition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPost)).EndInit();
            this.pgHstyProfit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridHstyPrft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHstyPrft)).EndInit();
            this.pgHstyDebt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCrtHstyDebt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrtHstyDebt)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
