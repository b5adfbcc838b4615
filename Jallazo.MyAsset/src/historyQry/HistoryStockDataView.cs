/*
 * Shows seven kinds of historical account data (orders, trades, capital, settlement statements,
 * fund serial entries, positions, profit) in the tabs of one tab pane, with one grid per tab.
 * DoQuery empties the selected tab's list and asks the presenter for the first page. The presenter
 * answers through the matching UpdateHsty* method, which appends rows on the UI thread, fills in
 * missing security names and passes control to ContinueOrFinish. ContinueOrFinish either requests
 * the next page with the saved date range or ends the query, raising QueryProgress and
 * CurQryFinished. Tab index, binding source index and accumulation list stay aligned from 0 to 6,
 * and the flag set by CancelQuery makes later responses be dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.MyAsset.historyQry
{
    /// <summary>
    /// 历史数据查询-View
    /// </summary>
    public partial class HistoryStockDataView : UserControl, IHistoryStockDataView<HistoryDataQryPresenter>
    {
        /// <summary>
        /// Assigned in the constructor. Used to register this view when it loads and for every page
        /// request, including the follow-up pages that ContinueOrFinish triggers.
        /// </summary>
        public HistoryDataQryPresenter presenter { get; set; }

        /// <summary>
        /// Set by CancelQuery and cleared by DoQuery. While it is true, every UpdateHsty* returns
        /// before touching any data, and ContinueOrFinish stops paging. It is volatile because the
        /// update callbacks may arrive off the UI thread, which updateByInvoke is built to handle.
        /// </summary>
        volatile bool _cancelRequested = false;
        /// <summary>
        /// Holds the message passed to UpdateErrMsg until TakeLastQueryError reads it and clears
        /// it. DoQuery resets it so an old error is not reported for a new query.
        /// </summary>
        string _lastQueryError = null;

        /// <summary>
        /// Raised only by DoCurQryFinished, with a null EventArgs. It can fire more than once per
        /// query, for example when an error arrives after a cancel.
        /// </summary>
        public event EventHandler CurQryFinished = null;
        public event EventHandler<HistoryQueryProgressEventArgs> QueryProgress;
        /// <summary>
        /// Re-raised from the tab pane's own page-change event, so listeners need not know about
        /// the DevExpress control.
        /// </summary>
        public event EventHandler SelectedDataPageChanged;

        /// <summary>
        /// Starts true, so the first DoQuery is never blocked. DoQuery sets it false and
        /// DoCurQryFinished sets it back to true.
        /// </summary>
        public bool IsCurQryFinished { get; set; } = true;
        public bool WasCancelled { get; private set; }
        /// <summary>
        /// Start time of the latest query. DoQuery compares it against a 15 second window to decide
        /// whether an unfinished query still blocks a new one.
        /// </summary>
        public DateTime TmLastQryClicked { get; private set; } = DateTime.MinValue;
        /// <summary>
        /// Last page number reported by a page response. DoQuery resets it to 1.
        /// </summary>
        public int PageLocate { get; set; } = 1;

        /// <summary>
        /// Seven sources indexed 0 to 6 as order, trade, capital, statement, fund serial, position,
        /// profit. This is the same order as tpData.Pages, so SelectedPageIndex picks the matching
        /// source in DoQuery and in the update methods.
        /// </summary>
        BindingSource[] bsHstyData = null;
        /// <summary>
        /// Holds one column array per grid, appended in the same 0 to 6 order as bsHstyData.
        /// </summary>
        List<DevExpress.XtraGrid.Columns.GridColumn[]> gcHstyData = null;

        /// <summary>
        /// Rows accumulate in these lists across pages. Each binding source is pointed at its list,
        /// and GetCurrentRowCount and DoExport read the lists rather than the grids.
        /// </summary>
        readonly List<AppLiShiStockOrderDataItem> lsOrderSrc = new List<AppLiShiStockOrderDataItem>();
        readonly List<AppLiShiStockTradeDataItem> lsTradeSrc = new List<AppLiShiStockTradeDataItem>();
        readonly List<AppLiShiStockCaptialItem> lsCaptialSrc = new List<AppLiShiStockCaptialItem>();
        readonly List<AppLiShiJSDDataItem> lsJsdSrc = new List<AppLiShiJSDDataItem>();
        readonly List<AppLiShiStockFundSerialItem> lsFundSrlSrc = new List<AppLiShiStockFundSerialItem>();
        readonly List<AppLiShiHoldingDataItem> lsPostSrc = new List<AppLiShiHoldingDataItem>();
        readonly List<AppLiShiProfitDataItem> lsPrftSrc = new List<AppLiShiProfitDataItem>();

        /// <summary>
        /// Date range of the running query in yyyyMMdd form. It is kept so each follow-up page
        /// request repeats the exact range of the first request.
        /// </summary>
        string qryingDateBegin = "";
        string qryingDateEnd = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="hstyQryPresenter"></param>
        public HistoryStockDataView(HistoryDataQryPresenter hstyQryPresenter)
        {
            // initGridGui configures the grids and views that InitializeComponent creates, so the
            // two calls must run in this order.
            InitializeComponent();
            initGridGui();

            presenter = hstyQryPresenter;
            // Only forwards the tab change. It carries no page index, so listeners read
            // SelectedDataPageIndex themselves.
            tpData.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(
                    delegate (object s, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
                        {
                            SelectedDataPageChanged?.Invoke(this, EventArgs.Empty);
                        });
            // Registration with the presenter waits for Load instead of happening here, so the
            // presenter sees the view only once the control has loaded.
            Load += HistoryStockDataView_Load;
            return;
        }

        /// <summary>
        /// 登出后界面清除数据
        /// </summary>
        public void Logout()
        {
            // Runs on the UI thread through updateByInvoke. Each source is detached first, so no
            // grid keeps reading a list while that list is emptied.
            MethodInvoker delgUi = delegate ()
            {
                for (int i = 0; i < bsHstyData.Length; ++i)
                {
                    bsHstyData[i].DataSource = null;
                } // for

                lsOrderSrc.Clear();
                lsTradeSrc.Clear();
                lsCaptialSrc.Clear();
                lsJsdSrc.Clear();
                lsFundSrlSrc.Clear();
                lsPostSrc.Clear();
                lsPrftSrc.Clear();
            };
            updateByInvoke(delgUi);
            return;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void HistoryStockDataView_Load(object sender, EventArgs e)
        {
            // Hands this view to the presenter, which then answers queries through the UpdateHsty*
            // and UpdateErrMsg methods.
            presenter.RegisterView(this);
            return;
        }

        /// <summary>
        /// grid初始化
        /// </summary>
        private void initGridGui()
        {
            // 绑定源
            bsHstyData = new BindingSource[] { new BindingSource()
                , new BindingSource()
                , new BindingSource()
                , new BindingSource()
                , new BindingSource()
                , new BindingSource()
                , new BindingSource() };
            gcHstyData = new List<DevExpress.XtraGrid.Columns.GridColumn[]>();

            #region  -- 历史委托 --

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyOrder);
            // Giving the BindingSource a Type instead of a list lets the grid learn the item
            // schema before any data arrives.
            bsHstyData[0].DataSource = typeof(AppLiShiStockOrderDataItem);
            this.gridHstyOrder.DataSource = bsHstyData[0];

            // Each tuple holds the bound property name, the header caption and a numeric format
            // string. An empty format means the value is shown as it comes.
            var arrHdrHstyOrder = new[]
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
                Tuple.Create("entrustTime","时间", ""),
                Tuple.Create("orderSerialId","委托编号", ""),
            };

            // Removes any existing columns, so the grid shows exactly the columns in the tuple
            // array, in array order.
            gridViewHstyOrder.Columns.Clear();
            if (null == arrHdrHstyOrder)
            {
                return;
            }
            // Builds one read-only column per tuple. Headers and cells are centred, and the
            // columns are added visible one by one, so they appear in the order of the array.
            var arrGcHstyOrder = new DevExpress.XtraGrid.Columns.GridColumn[arrHdrHstyOrder.Length];
            for (int i = 0; i < arrHdrHstyOrder.Length; ++i)
            {
                arrGcHstyOrder[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewHstyOrder.Columns.Add(arrGcHstyOrder[i]);
                arrGcHstyOrder[i].Visible = true;
                arrGcHstyOrder[i].OptionsColumn.AllowEdit = false;
                arrGcHstyOrder[i].FieldName = arrHdrHstyOrder[i].Item1;
                arrGcHstyOrder[i].Caption = arrHdrHstyOrder[i].Item2;
                arrGcHstyOrder[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrGcHstyOrder[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // A format such as "f3" switches the column to numeric formatting with three
                // decimals, so a price of 12.5 is shown as 12.500. An empty format leaves the
                // default text.
                if (!string.IsNullOrEmpty(arrHdrHstyOrder[i].Item3))
                {
                    arrGcHstyOrder[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrGcHstyOrder[i].DisplayFormat.FormatString = arrHdrHstyOrder[i].Item3;
                }
            }
            // Keeps the column array at index 0, matching the order tab.
            gcHstyData.Add(arrGcHstyOrder);

            #endregion

            #region  -- 历史成交 --

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyTrade);
            bsHstyData[1].DataSource = typeof(AppLiShiStockTradeDataItem);
            this.gridHstyTrade.DataSource = bsHstyData[1];

            // Trade columns. The price uses three decimals and the turnover two, while volume,
            // dates and IDs keep their raw text.
            var arrHdrHstyTrade = new[]
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("shareholderId", "股东代码", ""),
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("securityName", "名称", ""),
                Tuple.Create("ExchangeChn", "交易所", ""),
                Tuple.Create("entrustTypeName", "方向", ""),
                Tuple.Create("price", "成交价", "f3"),
                Tuple.Create("volume", "成交量", ""),
                Tuple.Create("turnover", "成交金额", "f2"),
                Tuple.Create("tradeDate", "日期", ""),
                Tuple.Create("tradeTime", "时间", ""),
                Tuple.Create("orderSerialId", "委托编号", ""),
                Tuple.Create("tradeId", "成交编号", ""),
            };
            gridViewHstyTrade.Columns.Clear();
            if (null == arrHdrHstyTrade)
            {
                return;
            }
            var arrGcHstyTrd = new DevExpress.XtraGrid.Columns.GridColumn[arrHdrHstyTrade.Length];
            for (int i = 0; i < arrHdrHstyTrade.Length; ++i)
            {
                arrGcHstyTrd[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewHstyTrade.Columns.Add(arrGcHstyTrd[i]);
                arrGcHstyTrd[i].Visible = true;
                arrGcHstyTrd[i].OptionsColumn.AllowEdit = false;
                arrGcHstyTrd[i].FieldName = arrHdrHstyTrade[i].Item1;
                arrGcHstyTrd[i].Caption = arrHdrHstyTrade[i].Item2;
                arrGcHstyTrd[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrGcHstyTrd[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(arrHdrHstyTrade[i].Item3))
                {
                    arrGcHstyTrd[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrGcHstyTrd[i].DisplayFormat.FormatString = arrHdrHstyTrade[i].Item3;
                }
            }
            gcHstyData.Add(arrGcHstyTrd);

            #endregion

            #region  -- 历史资金 --

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyCapital);
            bsHstyData[2].DataSource = typeof(AppLiShiStockCaptialItem);
            this.gridHstyCapital.DataSource = bsHstyData[2];

            // Capital columns. Every money amount is shown with two decimals, and the trading day
            // is shown as text.
            var arrHdrHstyCapital = new[] 
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("custFund", "客户资金", "f2"),
                Tuple.Create("moneyIn", "入金", "f2"),
                Tuple.Create("moneyOut", "出金", "f2"),
                Tuple.Create("stockValue", "市值", "f2"),
                Tuple.Create("todayProfit", "当日盈亏", "f2"),
                Tuple.Create("totalAsset", "总资产", "f2"),
                Tuple.Create("tradingDay","交易日", ""),
            };
            gridViewHstyCapital.Columns.Clear();
            if (null == arrHdrHstyCapital)
            {
                return;
            }
            var arrGcHstyCapital = new DevExpress.XtraGrid.Columns.GridColumn[arrHdrHstyCapital.Length];
            for (int i = 0; i < arrHdrHstyCapital.Length; ++i)
            {
                arrGcHstyCapital[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewHstyCapital.Columns.Add(arrGcHstyCapital[i]);
                arrGcHstyCapital[i].Visible = true;
                arrGcHstyCapital[i].OptionsColumn.AllowEdit = false;
                arrGcHstyCapital[i].FieldName = arrHdrHstyCapital[i].Item1;
                arrGcHstyCapital[i].Caption = arrHdrHstyCapital[i].Item2;
                arrGcHstyCapital[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrGcHstyCapital[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(arrHdrHstyCapital[i].Item3))
                {
                    arrGcHstyCapital[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrGcHstyCapital[i].DisplayFormat.FormatString = arrHdrHstyCapital[i].Item3;
                }
            }
            gcHstyData.Add(arrGcHstyCapital);

            #endregion

            #region  -- 历史交割单 --

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyStmt);
            bsHstyData[3].DataSource = typeof(AppLiShiJSDDataItem);
            this.gridHstyStmt.DataSource = bsHstyData[3];

            // Statement columns. Prices and the cost price use three decimals, and the money and
            // fee columns use two.
            var arrHdrHstyStmt = new[]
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
                Tuple.Create("actualBrokerage", "实收佣金","f2"),
                Tuple.Create("actuallyPayMoney", "实付金额", "f2"),
                Tuple.Create("fundBalance", "本次资金余额", "f2"),
                Tuple.Create("openAvg", "成本价", "f3"),
                Tuple.Create("openAvgProfit", "平仓盈亏", "f2"),
                Tuple.Create("stampTax", "印花税", "f2"),
                Tuple.Create("transactionFee", "交易规费", "f2"),
                Tuple.Create("transferFee","过户费", "f2"),
                Tuple.Create("tradeDate","成交日期", ""),
                Tuple.Create("tradeTime","成交时间", ""),
            };

            gridViewHstyStmt.Columns.Clear();
            if (null == arrHdrHstyStmt)
            {
                return;
            }
            var arrGcHstyStmt = new DevExpress.XtraGrid.Columns.GridColumn[arrHdrHstyStmt.Length];
            for (int i = 0; i < arrHdrHstyStmt.Length; ++i)
            {
                arrGcHstyStmt[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewHstyStmt.Columns.Add(arrGcHstyStmt[i]);
                arrGcHstyStmt[i].Visible = true;
                arrGcHstyStmt[i].OptionsColumn.AllowEdit = false;
                arrGcHstyStmt[i].FieldName = arrHdrHstyStmt[i].Item1;
                arrGcHstyStmt[i].Caption = arrHdrHstyStmt[i].Item2;
                arrGcHstyStmt[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrGcHstyStmt[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(arrHdrHstyStmt[i].Item3))
                {
                    arrGcHstyStmt[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrGcHstyStmt[i].DisplayFormat.FormatString = arrHdrHstyStmt[i].Item3;
                }
            }
            gcHstyData.Add(arrGcHstyStmt);

            #endregion

            #region  -- 历史资金流水 --

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyFundSrl);
            bsHstyData[4].DataSource = typeof(AppLiShiStockFundSerialItem);
            this.gridHstyFundSrl.DataSource = bsHstyData[4];

            // Fund serial columns. Date and time come first, and the money in, money out and
            // balance use two decimals.
            var arrHdrHstyFundSrl = new [] 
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
            gridViewHstyFundSrl.Columns.Clear();
            if (null == arrHdrHstyFundSrl)
            {
                return;
            }
            var arrGcHstyFundSrl = new DevExpress.XtraGrid.Columns.GridColumn[arrHdrHstyFundSrl.Length];
            for (int i = 0; i < arrHdrHstyFundSrl.Length; ++i)
            {
                arrGcHstyFundSrl[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewHstyFundSrl.Columns.Add(arrGcHstyFundSrl[i]);
                arrGcHstyFundSrl[i].Visible = true;
                arrGcHstyFundSrl[i].OptionsColumn.AllowEdit = false;
                arrGcHstyFundSrl[i].FieldName = arrHdrHstyFundSrl[i].Item1;
                arrGcHstyFundSrl[i].Caption = arrHdrHstyFundSrl[i].Item2;
                arrGcHstyFundSrl[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrGcHstyFundSrl[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(arrHdrHstyFundSrl[i].Item3))
                {
                    arrGcHstyFundSrl[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrGcHstyFundSrl[i].DisplayFormat.FormatString = arrHdrHstyFundSrl[i].Item3;
                }
            }
            gcHstyData.Add(arrGcHstyFundSrl);

            #endregion

            #region  -- 历史持仓 --
            
            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyPost);
            bsHstyData[5].DataSource = typeof(AppLiShiHoldingDataItem);
            this.gridHstyPost.DataSource = bsHstyData[5];

            // Position columns. The average prices use three decimals, and the cost and cumulative
            // profit use two.
            var arrHdrHstyPost = new[] 
            {
                Tuple.Create("investorId", "客户号", ""),
                Tuple.Create("investorName", "客户名称", ""),
                Tuple.Create("shareholderId", "股东代码", ""),
                Tuple.Create("securityId", "代码", ""),
                Tuple.Create("instrumentName", "名称", ""),
                Tuple.Create("volume", "持仓量", ""),
                Tuple.Create("holdCost", "持仓成本", "f2"),
                Tuple.Create("openAvg", "开仓成本价", "f3"),
                Tuple.Create("holdAvg", "持仓均价", "f3"),
                Tuple.Create("totalProfit", "累计盈亏", "f2"),
                Tuple.Create("tradingDay","交易日", ""),
            };
            gridViewHstyPost.Columns.Clear();
            if (null == arrHdrHstyPost)
            {
                return;
            }
            var arrGcHstyPost = new DevExpress.XtraGrid.Columns.GridColumn[arrHdrHstyPost.Length];
            for (int i = 0; i < arrHdrHstyPost.Length; ++i)
            {
                arrGcHstyPost[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewHstyPost.Columns.Add(arrGcHstyPost[i]);
                arrGcHstyPost[i].Visible = true;
                arrGcHstyPost[i].OptionsColumn.AllowEdit = false;
                arrGcHstyPost[i].FieldName = arrHdrHstyPost[i].Item1;
                arrGcHstyPost[i].Caption = arrHdrHstyPost[i].Item2;
                arrGcHstyPost[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrGcHstyPost[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(arrHdrHstyPost[i].Item3))
                {
                    arrGcHstyPost[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrGcHstyPost[i].DisplayFormat.FormatString = arrHdrHstyPost[i].Item3;
                }
            }
            gcHstyData.Add(arrGcHstyPost);

            #endregion

            #region  -- 历史盈亏 --
            
            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyPrft);
            bsHstyData[6].DataSource = typeof(AppLiShiProfitDataItem);
            this.gridHstyPrft.DataSource = bsHstyData[6];

            // Profit columns. The opening and closing volumes are plain, and the market values and
            // amounts use two decimals.
            var arrHdrHstyPrft = new[] 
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
            gridViewHstyPrft.Columns.Clear();
            if (null == arrHdrHstyPrft)
            {
                return;
            }
            var arrGcHstyPrft = new DevExpress.XtraGrid.Columns.GridColumn[arrHdrHstyPrft.Length];
            for (int i = 0; i < arrHdrHstyPrft.Length; ++i)
            {
                arrGcHstyPrft[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewHstyPrft.Columns.Add(arrGcHstyPrft[i]);
                arrGcHstyPrft[i].Visible = true;
                arrGcHstyPrft[i].OptionsColumn.AllowEdit = false;
                arrGcHstyPrft[i].FieldName = arrHdrHstyPrft[i].Item1;
                arrGcHstyPrft[i].Caption = arrHdrHstyPrft[i].Item2;
                arrGcHstyPrft[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                arrGcHstyPrft[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(arrHdrHstyPrft[i].Item3))
                {
                    arrGcHstyPrft[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    arrGcHstyPrft[i].DisplayFormat.FormatString = arrHdrHstyPrft[i].Item3;
                }
            }
            gcHstyData.Add(arrGcHstyPrft);

            #endregion

            // When this is reached, bsHstyData and gcHstyData both hold seven entries in tab
            // order.
            return;
        }

        // -------------------------------------------------------------------

        /// <summary>
        /// 刷新 "结算报表 / 历史资金流水" 显示隐藏
        /// </summary>
        /// <param name="isProductAccount"></param>
        public void UpdatePageVisible(bool isProductAccount)
        {
            // The statement and fund serial tabs are shown only when the caller passes true. The
            // other five tabs are not affected.
            this.pgHstyStlmRpt.PageVisible = isProductAccount;
            this.pgHstyDptSerial.PageVisible = isProductAccount;
            return;
        }

        /// <summary>
        /// 刷新查询
        /// </summary>
        /// <param name="dtBgn"></param>
        /// <param name="dtEnd"></param>
        public bool DoQuery(DateTime dtBgn, DateTime dtEnd)
        {
            // A running query blocks a new one only during the first 15 seconds. For example, a
            // click 10 seconds after the last one shows the message and returns false, while a
            // click after 20 seconds starts a new query even if the old one never finished.
            if (!this.IsCurQryFinished)
            {
                if ((DateTime.Now - this.TmLastQryClicked).TotalSeconds < 15.0)
                {
                    MessageBox.Show("上次查询未结束.");
                    return false;
                }
            }

            // The cancel flags are cleared before the first request goes out. Otherwise the
            // responses to that request would be dropped by the guard in the update methods.
            _cancelRequested = false;
            this.WasCancelled = false;
            _lastQueryError = null;
            this.PageLocate = 1;
            var SelectedIndex = this.tpData.SelectedPageIndex;
            // Both dates are reduced to a four-digit year, a two-digit month and a two-digit day
            // with no separators. The time of day is discarded.
            qryingDateBegin = dtBgn.ToString("yyyyMMdd");
            qryingDateEnd = dtEnd.ToString("yyyyMMdd");

            // Queries only the selected tab. Each case first clears both the list and its binding
            // source, so pages from the new query never mix with old rows, and then asks for page
            // 1. The profit case passes no page number, because its answer arrives in one call.
            switch (SelectedIndex)
            {
                case 0:
                    {
                        this.lsOrderSrc.Clear();
                        this.bsHstyData[0].Clear();
                        presenter.QueryHstyOrder(qryingDateBegin, qryingDateEnd, 1, 0);
                        break;
                    } // 委托

                case 1:
                    {
                        this.lsTradeSrc.Clear();
                        this.bsHstyData[1].Clear();
                        presenter.QueryHstyTrade(qryingDateBegin, qryingDateEnd, 1, 0);       // 成交
                        break;
                    }

                case 2:
                    {
                        this.lsCaptialSrc.Clear();
                        this.bsHstyData[2].Clear();
                        presenter.QueryHstyCaptial(qryingDateBegin, qryingDateEnd, 1, 0);      // 资金
                        break;
                    }

                case 3:
                    {
                        this.lsJsdSrc.Clear();
                        this.bsHstyData[3].Clear();
                        presenter.QueryHstyStmt(qryingDateBegin, qryingDateEnd, 1, 0);       // 结算报表
                        break;
                    }

                case 4:
                    {
                        this.lsFundSrlSrc.Clear();
                        this.bsHstyData[4].Clear();
                        presenter.QueryHstyFundSrl(qryingDateBegin, qryingDateEnd, 1, 0);     // 资金流水
                        break;
                    }

                case 5:
                    {
                        this.lsPostSrc.Clear();
                        this.bsHstyData[5].Clear();
                        presenter.QueryHstyPost(qryingDateBegin, qryingDateEnd, 1, 0);     // 历史持仓
                        break;
                    }

                case 6:
                    {
                        this.lsPrftSrc.Clear();
                        this.bsHstyData[6].Clear();
                        presenter.QueryHstyPrft(qryingDateBegin, qryingDateEnd, 0);      // 盈亏统计
                        break;
                    }
            }

            // Marks the query as running and stamps the start time for the 15 second guard. It
            // then reports zero pages and zero rows so listeners can reset their progress display.
            this.IsCurQryFinished = false;
            this.TmLastQryClicked = DateTime.Now;
            RaiseProgress(0, 0, 0);
            return true;
        }

        /// <summary>
        /// Returns the error at most once. The field is cleared after reading, so a second call
        /// returns null until a new error arrives.
        /// </summary>
        public string TakeLastQueryError()
        {
            string s = _lastQueryError;
            _lastQueryError = null;
            return s;
        }

        /// <summary>
        /// Does nothing when no query is running. Otherwise it ends the query at once, so listeners
        /// get CurQryFinished without waiting for the server.
        /// </summary>
        public void CancelQuery()
        {
            if (this.IsCurQryFinished) return;
            _cancelRequested = true;
            this.WasCancelled = true;
            // 主动取消：立即结束当前查询，
            // 后续到达的响应被 _cancelRequested 守卫丢弃（见各 UpdateHsty* 入口）。
            this.DoCurQryFinished();
        }

        // ---- 导出接口 ----

        public string GetCurrentQueryTitle()
        {
            // The title depends on the selected tab and is used as the export dialog title. An
            // index outside 0 to 6 falls back to a generic title.
            switch (this.tpData.SelectedPageIndex)
            {
                case 0: return "历史委托";
                case 1: return "历史成交";
                case 2: return "历史资金";
                case 3: return "历史交割";
                case 4: return "资金流水";
                case 5: return "历史持仓";
                case 6: return "历史盈亏";
                default: return "历史查询";
            }
        }

        /// <summary>
        /// Exposes the selected tab index, since SelectedDataPageChanged carries no index.
        /// </summary>
        public int SelectedDataPageIndex => this.tpData.SelectedPageIndex;

        /// <summary>
        /// Counts the rows accumulated in the list, which is the total loaded across all pages. It
        /// does not count rows the grid currently shows.
        /// </summary>
        public int GetCurrentRowCount()
        {
            switch (this.tpData.SelectedPageIndex)
            {
                case 0: return lsOrderSrc.Count;
                case 1: return lsTradeSrc.Count;
                case 2: return lsCaptialSrc.Count;
                case 3: return lsJsdSrc.Count;
                case 4: return lsFundSrlSrc.Count;
                case 5: return lsPostSrc.Count;
                case 6: return lsPrftSrc.Count;
                default: return 0;
            }
        }

        /// <summary>
        /// 导出选择的数据
        /// </summary>
        public void DoExport()
        {
            // The dialog gets the selected tab's full accumulated list and the matching export
            // type, then opens modally. For a tab index outside 0 to 6, Init is never called
            // before the dialog opens.
            ExportForm frmEf = new ExportForm();
            frmEf.ExportProgressTitle = GetCurrentQueryTitle();

            int ctlrSlctId = this.tpData.SelectedPageIndex;
            object objSrc = null;
            switch (ctlrSlctId)
            {
                case 0: // 委托
                    objSrc = lsOrderSrc;
                    frmEf.Init(ExportType.Hsty_Order, objSrc);
                    break;

                case 1: // 成交
                    objSrc = lsTradeSrc;
                    frmEf.Init(ExportType.Hsty_Trade, objSrc);
                    break;

                case 2: // 资金
                    objSrc = lsCaptialSrc;
                    frmEf.Init(ExportType.Hsty_Asset, objSrc);
                    break;

                case 3: // 结算报表
                    objSrc = lsJsdSrc;
                    frmEf.Init(ExportType.Hsty_StlmRpt, objSrc);
                    break;

                case 4: // 入金出金
                    objSrc = lsFundSrlSrc;
                    frmEf.Init(ExportType.Hsty_DepositSerial, objSrc);
                    break;

                case 5: // 历史持仓
                    objSrc = lsPostSrc;
                    frmEf.Init(ExportType.Hsty_Position, objSrc);
                    break;

                case 6: // 历史盈亏
                    objSrc = lsPrftSrc;
                    frmEf.Init(ExportType.Hsty_Profit, objSrc);
                    break;
            }

            frmEf.ShowDialog();
            return;
        }

        /// <summary>
        /// 获取GridView中所有行
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gv"></param>
        /// <returns></returns>
        List<T> getDataRows<T>(DevExpress.XtraGrid.Views.Grid.GridView gv) where T : class
        {
            // Reads rows in the view's current order from handle 0 up to RowCount minus 1 and
            // skips null rows, so sorting and filtering done in the grid carry over. The cast
            // throws if T is not the grid's item type. The capacity of 1000 only presizes the
            // list.
            var lsResult = new List<T>(1000);
            int iRowTotal = gv.RowCount;
            for (int i = 0; i < iRowTotal; ++i)
            {
                object oRow = gv.GetRow(i);
                if (null != oRow)
                {
                    lsResult.Add((T)oRow);
                }
            }
            return lsResult;
        }

        // ---------------------------------------------------------------
        // 进度 / 分页
        // ---------------------------------------------------------------
        private void RaiseProgress(int pageLct, int pageTotal, int loadedCount)
        {
            // Swallows any exception thrown by a subscriber, so a failing progress handler cannot
            // interrupt paging or finishing.
            try
            {
                QueryProgress?.Invoke(this, new HistoryQueryProgressEventArgs
                {
                    CurrentPage = pageLct,
                    TotalPages = pageTotal,
                    LoadedCount = loadedCount,
                });
            }
            catch { /* UI 事件安全守护 */ }
        }

        /// <summary>
        /// Returns true only when it has requested another page. Example: page 2 of 5, not at the
        /// end, reports 2/5 and requests page 3. When the end flag arrives with a total of 5, it
        /// reports 5/5 and finishes. If there is no end flag and the page number is 0 or less, it
        /// finishes, because there is no page to continue from.
        /// </summary>
        private bool ContinueOrFinish(int pageLct, bool isTotalEnd, int pageTotal, int loadedCount, Action<int> requestNextPage)
        {
            int curPage = pageLct;
            if (isTotalEnd && pageTotal > 0) curPage = pageTotal;
            else if (isTotalEnd && pageTotal <= 0 && pageLct > 0) curPage = pageLct;
            RaiseProgress(curPage, pageTotal, loadedCount);

            // Progress is raised before this check, so the final row count is still reported after
            // a cancel. The finish event fires here only if CancelQuery has not already fired it.
            if (_cancelRequested)
            {
                if (!this.IsCurQryFinished) this.DoCurQryFinished();
                return false;                                // 已取消：不再请求下一页
            }
            if (isTotalEnd)
            {
                this.DoCurQryFinished();
                return false;
            }
            if (pageLct > 0)
            {
                requestNextPage(pageLct + 1);                // 自动续取下一页
                return true;
            }
            this.DoCurQryFinished();
            return false;
        }

        /// <summary>
        /// Drops the page if the query was cancelled. Otherwise it appends the rows on the UI
        /// thread and gives any row without a security name a looked-up one. This scan covers the
        /// whole list, but only rows with an empty name change.
        /// </summary>
        public void UpdateHstyOrder(List<AppLiShiStockOrderDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            #region 若取消则丢弃 / 否则累积

            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                MethodInvoker delgAdd = delegate ()
                {
                    this.lsOrderSrc.AddRange(data);
                    this.lsOrderSrc.ForEach(x =>
                    {
                        if (string.IsNullOrEmpty(x.securityName))
                            x.securityName = GetStockSecurityName(x.securityId, x.ExchangeStr);
                    });
                };
                updateByInvoke(delgAdd);

                // Example: the caller passes 0 as the total and the last row carries 4, so paging
                // continues towards page 4. If the rows carry no total either, it stays 0.
                if (pageTotal <= 0)
                    pageTotal = data.LastOrDefault()?.pageTotal ?? 0;    // 兼容：服务器未随响应回传分页总数时退回取响应行 pageTotal
            }
            #endregion

            // The next page is requested before this page is rebound to the grid.
            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, this.lsOrderSrc.Count,
                next => presenter.QueryHstyOrder(qryingDateBegin, qryingDateEnd, next, 0));

            #region update
            MethodInvoker delgUi = delegate ()
            {
                // The list is assigned again and ResetBindings is called, because a plain List
                // raises no change notifications and the grid would otherwise not show the new
                // rows.
                this.bsHstyData[0].DataSource = this.lsOrderSrc;
                this.bsHstyData[0].ResetBindings(false);
            };
            updateByInvoke(delgUi);
            #endregion
            return;
        }

        //////////////////////////////////////////////////////////////////////////
        private void DoCurQryFinished()
        {
            // The flag is set before the event is raised, so handlers already see the query as
            // finished and a new DoQuery is not blocked.
            IsCurQryFinished = true;
            CurQryFinished?.Invoke(this, null);
            return;
        }

        /// <summary>
        /// Works like UpdateHstyOrder for trade rows. Here the missing-name scan runs on the
        /// calling thread after the add.
        /// </summary>
        public void UpdateHstyTrade(List<AppLiShiStockTradeDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => this.lsTradeSrc.AddRange(data)));
                this.lsTradeSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.securityName))
                        x.securityName = GetStockSecurityName(x.securityId, x.ExchangeStr);
                });

                if (pageTotal <= 0)
                    pageTotal = data.LastOrDefault()?.pageTotal ?? 0;
            }

            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, this.lsTradeSrc.Count,
                next => presenter.QueryHstyTrade(qryingDateBegin, qryingDateEnd, next, 0));

            #region update
            MethodInvoker delgUi = delegate ()
            {
                this.bsHstyData[1].DataSource = this.lsTradeSrc;
                this.bsHstyData[1].ResetBindings(false);
            };
            updateByInvoke(delgUi);
            #endregion
            return;
        }

        /// <summary>
        /// Capital rows need no name lookup. They are only appended before paging continues.
        /// </summary>
        public void UpdateHstyCaptial(List<AppLiShiStockCaptialItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => this.lsCaptialSrc.AddRange(data)));
                if (pageTotal <= 0)
                    pageTotal = data.LastOrDefault()?.pageTotal ?? 0;
            }

            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, this.lsCaptialSrc.Count,
                next => presenter.QueryHstyCaptial(qryingDateBegin, qryingDateEnd, next, 0));

            #region update
            MethodInvoker delgUi = delegate ()
            {
                this.bsHstyData[2].DataSource = this.lsCaptialSrc;
                this.bsHstyData[2].ResetBindings(false);
            };
            updateByInvoke(delgUi);
            #endregion
            return;
        }

        /// <summary>
        /// Maps the market code to an exchange suffix and builds a key such as "000001.SZSE". An
        /// unknown market code leaves the suffix empty. The stock name is written into the same
        /// objects that were just appended, so the list shows it as well. Results are bound to
        /// source index 4, the fund serial tab.
        /// </summary>
        public void UpdateHstyFundSrl(List<AppLiShiStockFundSerialItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => this.lsFundSrlSrc.AddRange(data)));
                for (int i = 0; i < data.Count; ++i)
                {
                    string exgName = "";
                    switch (data[i].relevantMarket)
                    {
                        case "SH": exgName = "SSE"; break;
                        case "SZ": exgName = "SZSE"; break;
                        case "BJ": exgName = "BSE"; break;
                        case "HK": exgName = "HK"; break;
                    }
                    string secOrderAccount = data[i].relevantVariety + "." + exgName;
                    var stockData = PresenterHelper.FindSecurity(secOrderAccount);
                    if (null != stockData)
                    {
                        data[i].stockName = stockData.SecurityName;
                    }
                }
                if (pageTotal <= 0)
                    pageTotal = data.LastOrDefault()?.pageTotal ?? 0;
            }

            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, this.lsFundSrlSrc.Count,
                next => presenter.QueryHstyFundSrl(qryingDateBegin, qryingDateEnd, next, 0));

            #region update
            MethodInvoker delgUi = delegate ()
            {
                this.bsHstyData[4].DataSource = this.lsFundSrlSrc;
                this.bsHstyData[4].ResetBindings(false);
            };
            updateByInvoke(delgUi);
            #endregion
            return;
        }

        /// <summary>
        /// Statement rows are appended without any lookup and bound to source index 3, the
        /// statement tab.
        /// </summary>
        public void UpdateHstyStmt(List<AppLiShiJSDDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => this.lsJsdSrc.AddRange(data)));
                if (pageTotal <= 0)
                    pageTotal = data.LastOrDefault()?.pageTotal ?? 0;
            }

            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, this.lsJsdSrc.Count,
                next => presenter.QueryHstyStmt(qryingDateBegin, qryingDateEnd, next, 0));

            #region update
            MethodInvoker delgUi = delegate ()
            {
                this.bsHstyData[3].DataSource = this.lsJsdSrc;
                this.bsHstyData[3].ResetBindings(false);
            };
            updateByInvoke(delgUi);
            #endregion
            return;
        }

        /// <summary>
        /// Position rows are named through instrumentName and ExchangeIDStr, unlike the order and
        /// trade rows, which use securityName and ExchangeStr.
        /// </summary>
        public void UpdateHstyPost(List<AppLiShiHoldingDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => this.lsPostSrc.AddRange(data)));
                this.lsPostSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.instrumentName))
                        x.instrumentName = GetStockSecurityName(x.securityId, x.ExchangeIDStr);
                });

                if (pageTotal <= 0)
                    pageTotal = data.LastOrDefault()?.pageTotal ?? 0;
            }

            ContinueOrFinish(pageLct, isTotalEnd, pageTotal, this.lsPostSrc.Count,
                next => presenter.QueryHstyPost(qryingDateBegin, qryingDateEnd, next, 0));

            #region update
            MethodInvoker delgUi = delegate ()
            {
                this.bsHstyData[5].DataSource = this.lsPostSrc;
                this.bsHstyData[5].ResetBindings(false);
            };
            updateByInvoke(delgUi);
            #endregion
            return;
        }

        /// <summary>
        /// Profit data arrives in one call with no paging. It always reports page 1 of 1 and
        /// finishes the query right away.
        /// </summary>
        public void UpdateHstyPrft(List<AppLiShiProfitDataItem> data)
        {
            if (_cancelRequested) return;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => this.lsPrftSrc.AddRange(data)));
                this.lsPrftSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.instrumentName))
                        x.instrumentName = GetStockSecurityName(x.securityId, x.ExchangeIDStr);
                });
            }
            this.RaiseProgress(1, 1, this.lsPrftSrc.Count);
            this.DoCurQryFinished();

            #region update
            MethodInvoker delgUi = delegate ()
            {
                this.bsHstyData[6].DataSource = this.lsPrftSrc;
                this.bsHstyData[6].ResetBindings(false);
            };
            updateByInvoke(delgUi);
            #endregion
            return;
        }

        /// <summary>
        /// This method has no cancel guard. An error that arrives after a cancel is still stored
        /// and raises CurQryFinished a second time.
        /// </summary>
        public void UpdateErrMsg(string errMsg)
        {
            _lastQueryError = errMsg;
            this.DoCurQryFinished();
        }

        /// <summary>
        /// 获取证券名称
        /// </summary>
        /// <param name="code"></param>
        /// <param name="exgID"></param>
        /// <returns></returns>
        private string GetStockSecurityName(string code, string exgID)
        {
            // Looks up the security by "code.exchange" first. If that fails, it searches the base
            // data instrument table on both fields, and if base data is null that step is skipped.
            // As a last resort it returns the code itself, so the name column is never left empty.
            var stockData = PresenterHelper.FindSecurity(code + "." + exgID);
            if (null == stockData)
            {
                // 未找到，再从t_instrument里面取
                var gldBaseData = PresenterHelper.GetJallazoBaseData();
                var instrumentData = gldBaseData?.t_instrument.Find(x => x.instrumentId == code && x.exchangeId == exgID);
                if (null != instrumentData)
                {
                    return instrumentData.instrumentName;
                }
                return code;
            }
            return stockData.SecurityName;
        }

        /// <summary>
        /// MethodInvoker
        /// </summary>
        /// <param name="mi"></param>
        private void updateByInvoke(MethodInvoker mi)
        {
            // Invoke is synchronous, so the caller waits until the UI thread has run the delegate.
            // Code after updateByInvoke therefore sees the list already updated.
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi.Invoke();
            }

            return;
        }
    }
}
