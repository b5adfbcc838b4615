/*
 * Shows seven kinds of historical stock-account records, each in its own tab page with a read-only
 * grid, and runs paged queries for them through a presenter. DoQuery clears the selected tab's
 * list and binding, records the date range and asks the presenter for page 1. The presenter
 * answers through the matching Update method, which appends the page, fills blank security names,
 * requests the next page until told the result is complete, and rebinds the grid on the UI thread.
 * IsCurQryFinished and TmLastQryClicked are shared by DoQuery and the Update methods to block
 * overlapping queries, and CurQryFinished is raised when a query ends or fails. DoExport passes
 * the current tab's displayed rows to an export form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils;
using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework.CommonPart;


namespace Jallazo.MyAsset.historyQry
{
    public partial class HistoryStockDataView : UserControl, IHistoryStockDataView<HistoryDataQryPresenter>
    {
        /// <summary>
        /// One BindingSource per tab, in tab order: 0 orders, 1 trades, 2 capital, 3 settlement
        /// statements, 4 fund serials, 5 positions, 6 profit. DoQuery, Logout and every Update
        /// method address them by these fixed indexes, so the tab order in the designer and this
        /// array order must change together.
        /// </summary>
        private BindingSource[] bsHstyData = null;
        /// <summary>
        /// Column arrays built by initGridGui, appended in the same tab order as bsHstyData.
        /// </summary>
        private List<GridColumn[]> gcHstyData = null;
        // 股票数据源
        private List<AppLiShiStockOrderDataItem> lsOrderSrc = new List<AppLiShiStockOrderDataItem>();
        /// <summary>
        /// Each list collects every page received for its tab since the last DoQuery on that tab.
        /// The Update methods bind the grid to the list object itself, so clearing or appending
        /// here changes what the grid shows after the next ResetBindings.
        /// </summary>
        private List<AppLiShiStockTradeDataItem> lsTradeSrc = new List<AppLiShiStockTradeDataItem>();
        private List<AppLiShiStockCaptialItem> lsCaptialSrc = new List<AppLiShiStockCaptialItem>();
        private List<AppLiShiJSDDataItem> lsJsdSrc = new List<AppLiShiJSDDataItem>();
        private List<AppLiShiStockFundSerialItem> lsFundSrlSrc = new List<AppLiShiStockFundSerialItem>();
        private List<AppLiShiHoldingDataItem> lsPostSrc = new List<AppLiShiHoldingDataItem>();
        private List<AppLiShiProfitDataItem> lsPrftSrc = new List<AppLiShiProfitDataItem>();

        /// <summary>
        /// Date range of the query in progress, in yyyyMMdd form. The Update methods reuse it for
        /// follow-up page requests, so every page of one query asks for the range DoQuery started
        /// with.
        /// </summary>
        private string qryingDateBegin = "";
        private string qryingDateEnd = "";
        public HistoryStockDataView(HistoryDataQryPresenter hstyQryPresenter)
        {
            // InitializeComponent must run before initGridGui, because initGridGui configures the
            // grid views and grid controls that InitializeComponent creates.
            InitializeComponent();
            this.initGridGui();
            this.presenter = hstyQryPresenter;
            // Registration with the presenter waits for the Load event, so the presenter receives
            // the view only once the control is loaded, not at construction.
            this.Load += HistoryStockDataView_Load;
        }

        public HistoryDataQryPresenter presenter { get; set; }

        /// <summary>
        /// Starts true so the first DoQuery is not blocked; DoQuery sets it to false after sending
        /// a request and DoCurQryFinished sets it back to true.
        /// </summary>
        public bool IsCurQryFinished { get; set; } = true;
        /// <summary>
        /// Time of the last query DoQuery sent; MinValue until then. DoQuery compares it with the
        /// current time for its 15-second guard.
        /// </summary>
        public DateTime TmLastQryClicked { get; private set; } = DateTime.MinValue;
        /// <summary>
        /// Last page number passed in by the presenter to a paged Update method; DoQuery resets it
        /// to 1 for each new query.
        /// </summary>
        public int PageLocate { get; set; } = 1;

        /// <summary>
        /// Raised by DoCurQryFinished with null event args, both when a query completes and when
        /// UpdateErrMsg reports an error.
        /// </summary>
        public event EventHandler CurQryFinished;

        /// <summary>
        /// Empties all seven tabs inside one delegate run on the UI thread, detaching every binding
        /// source from its list before the lists themselves are cleared.
        /// </summary>
        public void Logout()
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                for (int i = 0; i < bsHstyData.Length; i++)
                {
                    bsHstyData[i].DataSource = null;
                }

                lsOrderSrc.Clear();
                lsTradeSrc.Clear();
                lsCaptialSrc.Clear();
                lsJsdSrc.Clear();
                lsFundSrlSrc.Clear();
                lsPostSrc.Clear();
                lsPrftSrc.Clear();
            });
            updateByInvoke(mi);
        }

        private void HistoryStockDataView_Load(object sender, EventArgs e)
        {
            this.presenter.RegisterView(this);
        }


        /// <summary>
        /// Sets up each grid in the same steps: apply the shared InitAppGridViewGUI styling, bind a
        /// BindingSource whose DataSource is the item type so the grid has a schema before any data
        /// arrives, then rebuild the columns from a table of (field name, caption, format) triples.
        /// Each column is visible, read-only and centred in header and cell. A non-empty third item
        /// makes the column numeric with that format string; an empty one leaves the default
        /// display.
        /// </summary>
        private void initGridGui()
        {
            BindingSource bsHstyOrderData = new BindingSource();
            BindingSource bsHstyTradeData = new BindingSource();
            BindingSource bsHstyCaptialData = new BindingSource();
            BindingSource bsHstyJsdData = new BindingSource();
            BindingSource bsHstyFundSrlData = new BindingSource();
            BindingSource bsHstyPostData = new BindingSource();
            BindingSource bsHstyPrftData = new BindingSource();
            // The array order here sets the indexes DoQuery and the Update methods rely on.
            this.bsHstyData = new BindingSource[] { bsHstyOrderData,
                bsHstyTradeData,bsHstyCaptialData,bsHstyJsdData,bsHstyFundSrlData,
                bsHstyPostData,bsHstyPrftData};
            this.gcHstyData = new List<GridColumn[]>();

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyOrder);
            // Binding to the Type rather than to a list lets the view resolve field names before
            // the first query returns.
            bsHstyOrderData.DataSource = typeof(AppLiShiStockOrderDataItem);
            this.gridHstyOrder.DataSource = bsHstyOrderData;
            // Field names are matched against properties of AppLiShiStockOrderDataItem, so they
            // must keep the exact spelling, including the capitalised ExchangeChn, PriceStr and
            // VolumeUnfinished. No order column has a numeric format.
            Tuple<string, string, string>[] formats = new Tuple<string, string, string>[]{
                Tuple.Create("investorId","客户号",""),
                Tuple.Create("shareholderId","股东代码",""),
                Tuple.Create("securityId","代码",""),
                Tuple.Create("securityName","名称",""),
                 Tuple.Create("ExchangeChn","交易所",""),
                Tuple.Create("entrustTypeName","方向",""),
                Tuple.Create("PriceStr","委托价",""),
                Tuple.Create("volumeTotal","委托量",""),
                Tuple.Create("volumeTraded","已成交数量",""),
                  Tuple.Create("VolumeUnfinished","未成交数量",""),
                Tuple.Create("orderStatusName","委托状态",""),
                Tuple.Create("entrustDate","日期",""),
                Tuple.Create("entrustTime","时间",""),
                 Tuple.Create("orderSerialId","委托编号",""),
            };

            // Clearing first leaves exactly the columns from the table, in table order.
            this.gridViewHstyOrder.Columns.Clear();
            if (null != formats)
            {
                GridColumn[] columns = new GridColumn[formats.Length];
                for (int i = 0; i < formats.Length; i++)
                {
                    columns[i] = new GridColumn();
                    // The column is added to the view first and then configured through the same
                    // array element.
                    this.gridViewHstyOrder.Columns.Add(columns[i]);
                    columns[i].Visible = true;
                    columns[i].OptionsColumn.AllowEdit = false;
                    columns[i].FieldName = formats[i].Item1;
                    columns[i].Caption = formats[i].Item2;
                    columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // Example: a price of 12.3456 in a column with "f3" displays as 12.346, and a
                    // column with "f2" shows two decimals.
                    if (!string.IsNullOrEmpty(formats[i].Item3))
                    {
                        columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        columns[i].DisplayFormat.FormatString = formats[i].Item3;
                    }
                }

                // Appended in tab order, so entry 0 of gcHstyData holds the order columns.
                this.gcHstyData.Add(columns);

            }


            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyTrade);
            bsHstyTradeData.DataSource = typeof(AppLiShiStockTradeDataItem);
            this.gridHstyTrade.DataSource = bsHstyTradeData;
            // Trade table: the price uses three decimals and the turnover uses two. ExchangeChn
            // keeps its capital letter to match the item property.
            formats = new Tuple<string, string, string>[]{ Tuple.Create("investorId","客户号",""),
                Tuple.Create("shareholderId","股东代码",""),
                Tuple.Create("securityId","代码",""),
                Tuple.Create("securityName","名称",""),
                 Tuple.Create("ExchangeChn","交易所",""),
                Tuple.Create("entrustTypeName","方向",""),
                Tuple.Create("price","成交价","f3"),
                Tuple.Create("volume","成交量",""),
                Tuple.Create("turnover","成交金额","f2"),
                Tuple.Create("tradeDate","日期",""),
                Tuple.Create("tradeTime","时间",""),
                 Tuple.Create("orderSerialId","委托编号",""),
                   Tuple.Create("tradeId","成交编号",""),
                };

            this.gridViewHstyTrade.Columns.Clear();
            if (null != formats)
            {
                GridColumn[] columns = new GridColumn[formats.Length];
                for (int i = 0; i < formats.Length; i++)
                {
                    columns[i] = new GridColumn();
                    this.gridViewHstyTrade.Columns.Add(columns[i]);
                    columns[i].Visible = true;
                    columns[i].OptionsColumn.AllowEdit = false;
                    columns[i].FieldName = formats[i].Item1;
                    columns[i].Caption = formats[i].Item2;
                    columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(formats[i].Item3))
                    {
                        columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        columns[i].DisplayFormat.FormatString = formats[i].Item3;
                    }
                }

                this.gcHstyData.Add(columns);

            }


            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyCapital);
            bsHstyCaptialData.DataSource = typeof(AppLiShiStockCaptialItem);
            this.gridHstyCapital.DataSource = bsHstyCaptialData;
            // Capital table: every money column uses two decimals, while investorId and tradingDay
            // stay unformatted.
            formats = new Tuple<string, string, string>[]{ Tuple.Create("investorId","客户号",""),
                Tuple.Create("custFund","客户资金","f2"),
                Tuple.Create("moneyIn","入金","f2"),
                Tuple.Create("moneyOut","出金","f2"),
                Tuple.Create("stockValue","市值","f2"),
                Tuple.Create("todayProfit","当日盈亏","f2"),
                 Tuple.Create("totalAsset","总资产","f2"),
                Tuple.Create("tradingDay","交易日",""),
                };

            this.gridViewHstyCapital.Columns.Clear();
            if (null != formats)
            {
                GridColumn[] columns = new GridColumn[formats.Length];
                for (int i = 0; i < formats.Length; i++)
                {
                    columns[i] = new GridColumn();
                    this.gridViewHstyCapital.Columns.Add(columns[i]);
                    columns[i].Visible = true;
                    columns[i].OptionsColumn.AllowEdit = false;
                    columns[i].FieldName = formats[i].Item1;
                    columns[i].Caption = formats[i].Item2;
                    columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(formats[i].Item3))
                    {
                        columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        columns[i].DisplayFormat.FormatString = formats[i].Item3;
                    }
                }

                this.gcHstyData.Add(columns);

            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyStmt);
            bsHstyJsdData.DataSource = typeof(AppLiShiJSDDataItem);
            this.gridHstyStmt.DataSource = bsHstyJsdData;
            // Settlement statement table: prices and cost price use three decimals, and money, fee
            // and tax columns use two. Volume and stock balance stay unformatted.
            formats = new Tuple<string, string, string>[]{ Tuple.Create("investorId","客户号",""),
                Tuple.Create("shareholderId","股东代码",""),
                Tuple.Create("securityId","代码",""),
                Tuple.Create("securityName","名称",""),
                 Tuple.Create("entrustTypeName","方向",""),
                Tuple.Create("volume","成交数量",""),
                Tuple.Create("price","成交价格","f3"),
                Tuple.Create("turnover","成交金额","f2"),
                Tuple.Create("stockBalance","股份余额",""),
                Tuple.Create("actualBrokerage","实收佣金","f2"),
                Tuple.Create("actuallyPayMoney","实付金额","f2"),
                 Tuple.Create("fundBalance","本次资金余额","f2"),
                Tuple.Create("openAvg","成本价","f3"),
                Tuple.Create("openAvgProfit","平仓盈亏","f2"),
                Tuple.Create("stampTax","印花税","f2"),
                 Tuple.Create("transactionFee","交易规费","f2"),
                Tuple.Create("transferFee","过户费","f2"),
                Tuple.Create("tradeDate","成交日期",""),
                  Tuple.Create("tradeTime","成交时间","")
                };

            this.gridViewHstyStmt.Columns.Clear();
            if (null != formats)
            {
                GridColumn[] columns = new GridColumn[formats.Length];
                for (int i = 0; i < formats.Length; i++)
                {
                    columns[i] = new GridColumn();
                    this.gridViewHstyStmt.Columns.Add(columns[i]);
                    columns[i].Visible = true;
                    columns[i].OptionsColumn.AllowEdit = false;
                    columns[i].FieldName = formats[i].Item1;
                    columns[i].Caption = formats[i].Item2;
                    columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(formats[i].Item3))
                    {
                        columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        columns[i].DisplayFormat.FormatString = formats[i].Item3;
                    }
                }

                this.gcHstyData.Add(columns);
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyFundSrl);
            bsHstyFundSrlData.DataSource = typeof(AppLiShiStockFundSerialItem);
            this.gridHstyFundSrl.DataSource = bsHstyFundSrlData;
            // Fund serial table: StockName is a capitalised field name, and relevantVariety is
            // captioned as the stock code.
            formats = new Tuple<string, string, string>[]{ Tuple.Create("tradeDate","交易日期",""),
                Tuple.Create("tradeTime","交易时间",""),
                Tuple.Create("accountId","资金账户",""),
                Tuple.Create("serialNo","流水号",""),
                 Tuple.Create("relevantVariety","股票代码",""),
                Tuple.Create("StockName","股票名称",""),
                Tuple.Create("businessAccountName","业务科目",""),
                Tuple.Create("investorId","投资者",""),
                Tuple.Create("investorName","名称",""),
                Tuple.Create("moneyIn","入金","f2"),
                Tuple.Create("moneyOut","出金","f2"),
                 Tuple.Create("fundBalance","资金余额","f2"),
                Tuple.Create("operSummary","操作摘要","")
                };

            this.gridViewHstyFundSrl.Columns.Clear();
            if (null != formats)
            {
                GridColumn[] columns = new GridColumn[formats.Length];
                for (int i = 0; i < formats.Length; i++)
                {
                    columns[i] = new GridColumn();
                    this.gridViewHstyFundSrl.Columns.Add(columns[i]);
                    columns[i].Visible = true;
                    columns[i].OptionsColumn.AllowEdit = false;
                    columns[i].FieldName = formats[i].Item1;
                    columns[i].Caption = formats[i].Item2;
                    columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(formats[i].Item3))
                    {
                        columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        columns[i].DisplayFormat.FormatString = formats[i].Item3;
                    }
                }

                this.gcHstyData.Add(columns);
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyPost);
            bsHstyPostData.DataSource = typeof(AppLiShiHoldingDataItem);
            this.gridHstyPost.DataSource = bsHstyPostData;
            // Position table: the open average and hold average use three decimals, and the cost
            // and profit columns use two.
            formats = new Tuple<string, string, string>[]{ Tuple.Create("investorId","客户号",""),
                Tuple.Create("investorName","客户名称",""),
                Tuple.Create("shareholderId","股东代码",""),
                Tuple.Create("securityId","代码",""),
                 Tuple.Create("instrumentName","名称",""),
                Tuple.Create("volume","持仓量",""),
                Tuple.Create("holdCost","持仓成本","f2"),
                Tuple.Create("openAvg","开仓成本价","f3"),
                 Tuple.Create("holdAvg","持仓均价","f3"),
                Tuple.Create("totalProfit","累计盈亏","f2"),
                   Tuple.Create("tradingDay","交易日","")
                };

            this.gridViewHstyPost.Columns.Clear();
            if (null != formats)
            {
                GridColumn[] columns = new GridColumn[formats.Length];
                for (int i = 0; i < formats.Length; i++)
                {
                    columns[i] = new GridColumn();
                    this.gridViewHstyPost.Columns.Add(columns[i]);
                    columns[i].Visible = true;
                    columns[i].OptionsColumn.AllowEdit = false;
                    columns[i].FieldName = formats[i].Item1;
                    columns[i].Caption = formats[i].Item2;
                    columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(formats[i].Item3))
                    {
                        columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        columns[i].DisplayFormat.FormatString = formats[i].Item3;
                    }
                }

                this.gcHstyData.Add(columns);
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewHstyPrft);
            bsHstyPrftData.DataSource = typeof(AppLiShiProfitDataItem);
            this.gridHstyPrft.DataSource = bsHstyPrftData;
            // Profit table: volumes stay unformatted, and the market values, amounts and profit
            // use two decimals.
            formats = new Tuple<string, string, string>[]{ Tuple.Create("investorId","客户号",""),
                Tuple.Create("securityId","代码",""),
                Tuple.Create("instrumentName","名称",""),
                Tuple.Create("volumeBeg","期初份额",""),
                 Tuple.Create("volumeEnd","期末份额",""),
                Tuple.Create("marketValueBeg","期初市值","f2"),
                Tuple.Create("marketValueEnd","期末市值","f2"),
                Tuple.Create("openAmount","开仓金额","f2"),
                 Tuple.Create("closeAmount","平仓金额","f2"),
                Tuple.Create("totalProfit","盈亏","f2"),
                Tuple.Create("realEndDate","实际结束日期","")
                };

            this.gridViewHstyPrft.Columns.Clear();
            if (null != formats)
            {
                GridColumn[] columns = new GridColumn[formats.Length];
                for (int i = 0; i < formats.Length; i++)
                {
                    columns[i] = new GridColumn();
                    this.gridViewHstyPrft.Columns.Add(columns[i]);
                    columns[i].Visible = true;
                    columns[i].OptionsColumn.AllowEdit = false;
                    columns[i].FieldName = formats[i].Item1;
                    columns[i].Caption = formats[i].Item2;
                    columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(formats[i].Item3))
                    {
                        columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        columns[i].DisplayFormat.FormatString = formats[i].Item3;
                    }
                }

                this.gcHstyData.Add(columns);
            }


        }

        /// <summary>
        /// Only the settlement-statement and fund-serial tabs depend on the flag: they are shown
        /// when it is true and hidden when it is false. The other five tabs are left as they are.
        /// </summary>
        public void UpdatePageVisible(bool isProductAccount)
        {
            this.pgHstyStlmRpt.PageVisible = isProductAccount;
            this.pgHstyDptSerial.PageVisible = isProductAccount;
        }

        // 查询
        public void DoQuery(DateTime dtBgn, DateTime dtEnd)
        {
            // If a query is still running and was sent less than 15 seconds ago, the user is told
            // and nothing is sent. After 15 seconds the running query is no longer waited for, and
            // a new one goes ahead. Example: a click 10 s after the last sent query is refused,
            // while a click 20 s after it proceeds.
            if (!IsCurQryFinished)
            {
                // 防止界面因为服务器没有响应而死锁
                if ((DateTime.Now - this.TmLastQryClicked).TotalSeconds < 15)
                {
                    MessageBox.Show("上次查询未结束.");
                    return;
                }

            }

            // Each new query starts again from page 1.
            this.PageLocate = 1;

            // The selected tab index picks which of the seven queries runs; cases 0 to 6 follow
            // the tab order set in the designer.
            int curTbPgId = this.tpData.SelectedPageIndex;
            // Both dates become eight-digit year-month-day strings. Storing them in fields lets
            // later page requests reuse the same range.
            this.qryingDateBegin = dtBgn.ToString("yyyyMMdd");
            this.qryingDateEnd = dtEnd.ToString("yyyyMMdd");
            switch (curTbPgId)
            {
                case 0:
                    {
                        // The list and its binding are cleared before page 1 is requested, so
                        // pages from an earlier query on this tab are not merged with the new
                        // results.
                        lsOrderSrc.Clear();
                        this.bsHstyData[0].Clear();
                        this.presenter.QueryHstyOrder(qryingDateBegin,qryingDateEnd,1);
                        break;
                    }
                case 1:
                    {
                        lsTradeSrc.Clear();
                        this.bsHstyData[1].Clear();
                        this.presenter.QueryHstyTrade(qryingDateBegin,qryingDateEnd,1);
                        break;
                    }
                case 2:
                    {
                        lsCaptialSrc.Clear();
                        this.bsHstyData[2].Clear();
                        this.presenter.QueryHstyCaptial(qryingDateBegin,qryingDateEnd,1);
                        break;
                    }

                case 3:
                    {
                        lsJsdSrc.Clear();
                        this.bsHstyData[3].Clear();
                        this.presenter.QueryHstyStmt(qryingDateBegin,qryingDateEnd,1);
                        break;
                    }

                case 4:
                    {
                        lsFundSrlSrc.Clear();
                        this.bsHstyData[4].Clear();
                        this.presenter.QueryHstyFundSrl(qryingDateBegin,qryingDateEnd,1);
                        break;
                    }

                case 5:
                    {
                        lsPostSrc.Clear();
                        this.bsHstyData[5].Clear();
                        this.presenter.QueryHstyPost(qryingDateBegin,qryingDateEnd,1);
                        break;
                    }

                case 6:
                    {
                        lsPrftSrc.Clear();
                        this.bsHstyData[6].Clear();
                        // The profit query takes no page number; its result arrives in a single
                        // call to UpdateHstyPrft.
                        this.presenter.QueryHstyPrft(qryingDateBegin,qryingDateEnd);
                        break;
                    }
                default:
                    break;
            }
            // Marking the query as running and stamping the time arms the guard at the top of this
            // method for the next click.
            IsCurQryFinished = false;
            this.TmLastQryClicked = DateTime.Now;
        }

        // 导出
        public void DoExport()
        {
            // The form is set up for the current tab's export type with that grid's rows before
            // the user is asked anything.
            ExportForm frm = new ExportForm();
            int curTbPgId = this.tpData.SelectedPageIndex;
            object eDatas = null;
            int currentRows = 0;
            int totalRows = 0;

            switch (curTbPgId)
            {
                case 0:
                    {
                        // currentRows is the view's RowCount, which reflects the grid's current
                        // filtering, while totalRows counts every record fetched; the two differ
                        // when the user has filtered the grid.
                        eDatas = this.getDataRows<AppLiShiStockOrderDataItem>(this.gridViewHstyOrder);
                        currentRows = this.gridViewHstyOrder.RowCount;
                        totalRows = this.lsOrderSrc.Count;
                        frm.Init(ExportType.历史委托, eDatas);
                        break;
                    }

                case 1:
                    {
                        eDatas = this.getDataRows<AppLiShiStockTradeDataItem>(this.gridViewHstyTrade);
                        currentRows = this.gridViewHstyTrade.RowCount;
                        totalRows = this.lsTradeSrc.Count;
                        frm.Init(ExportType.历史成交, eDatas);
                        break;
                    }

                case 2:
                    {
                        eDatas = this.getDataRows<AppLiShiStockCaptialItem>(this.gridViewHstyCapital);
                        currentRows = this.gridViewHstyCapital.RowCount;
                        totalRows = this.lsCaptialSrc.Count;
                        frm.Init(ExportType.历史资金, eDatas);
                        break;
                    }
                case 3:
                    {
                        eDatas = this.getDataRows<AppLiShiJSDDataItem>(this.gridViewHstyStmt);
                        currentRows = this.gridViewHstyStmt.RowCount;
                        totalRows = this.lsJsdSrc.Count;
                        frm.Init(ExportType.历史交割单,eDatas);
                        break;
                    }

                case 4:
                    {
                        eDatas = this.getDataRows<AppLiShiStockFundSerialItem>(this.gridViewHstyFundSrl);
                        currentRows = this.gridViewHstyFundSrl.RowCount;
                        totalRows = this.lsFundSrlSrc.Count;
                        frm.Init(ExportType.历史资金流水, eDatas);
                        break;
                    }

                case 5:
                    {
                        eDatas = this.getDataRows<AppLiShiHoldingDataItem>(this.gridViewHstyPost);
                        currentRows = this.gridViewHstyPost.RowCount;
                        totalRows = this.lsPostSrc.Count;
                        frm.Init(ExportType.历史持仓, eDatas);
                        break;
                    }

                case 6:
                    {
                        eDatas = this.getDataRows<AppLiShiProfitDataItem>(this.gridViewHstyPrft);
                        currentRows = this.gridViewHstyPrft.RowCount;
                        totalRows = this.lsPrftSrc.Count;
                        frm.Init(ExportType.历史盈亏, eDatas);
                        break;
                    }
                default:
                    break;
            }

            // When the counts match, the export dialog opens straight away. Otherwise the user
            // confirms exporting only the displayed rows, for example 40 shown out of 100 fetched.
            // Choosing No skips the dialog.
            if (currentRows == totalRows || MessageBox.Show(string.Format("当前显示的记录{0}条，一共有{1}条。确定只导出当前显示记录？", currentRows, totalRows),
                    "导出提示",
                  MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                frm.ShowDialog();
            }

        }

        /// <summary>
        /// Walks the view by visible row index, so the result follows the grid's current sort and
        /// filter. Rows for which GetRow returns null are skipped, and the rest are cast to T. The
        /// capacity of 1000 is only the starting size of the list.
        /// </summary>
        private List<T> getDataRows<T>(GridView gv) where T : class
        {
            List<T> datas = new List<T>(1000);
            int rowcount = gv.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                object oData = gv.GetRow(i);
                if (null != oData)
                {
                    datas.Add((T)oData);
                }
            }
            return datas;
        }

        // 历史委托
        public void UpdateHstyOrder(List<AppLiShiStockOrderDataItem> data, int pageLct, bool isTotalEnd)
        {
            // Called by the presenter once per received page, and records that page number in
            // PageLocate.
            this.PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                // updateByInvoke uses the synchronous Invoke when called off the UI thread, so
                // this page is in the list before the name fill-in below walks it.
                updateByInvoke(new MethodInvoker(() => lsOrderSrc.AddRange(data)));
                // Walks the whole accumulated list, not just this page, and fills only names that
                // are still empty; rows from earlier pages that already have a name are left
                // unchanged.
                lsOrderSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.securityName))
                        x.securityName = GetStockSecurityName(x.securityId, x.ExchangeStr);
                });
            }

            // isTotalEnd ends the query. Otherwise the next page is requested with the stored
            // dates: page 2 that is not the last requests page 3. If pageLct is 0 or less, no
            // further page is requested and IsCurQryFinished stays false.
            if (isTotalEnd)
            {
                this.DoCurQryFinished();
            }
            else
            {
                // 接续下一页
                if (pageLct > 0)
                {
                    this.presenter.QueryHstyOrder(this.qryingDateBegin,this.qryingDateEnd, pageLct = (pageLct+1));
                }
            }

            // The grid is rebound after every page, not only the last, so rows appear while the
            // query is still running. ResetBindings(false) tells the grid that the list contents
            // changed but the item schema did not.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.bsHstyData[0].DataSource = lsOrderSrc;
                bsHstyData[0].ResetBindings(false);
            });
            updateByInvoke(mi);
        }

        /// <summary>
        /// The flag is cleared before the event is raised, so handlers already see the query as
        /// finished.
        /// </summary>
        private void DoCurQryFinished()
        {
            this.IsCurQryFinished = true;
            this.CurQryFinished(this, null);
        }

        // 历史成交
        public void UpdateHstyTrade(List<AppLiShiStockTradeDataItem> data, int pageLct, bool isTotalEnd)
        {
            // Same paging flow as UpdateHstyOrder, applied to trades at binding index 1.
            this.PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsTradeSrc.AddRange(data)));
                // As with orders, blank security names anywhere in the accumulated list are filled
                // from the instrument lookup.
                lsTradeSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.securityName))
                        x.securityName = GetStockSecurityName(x.securityId, x.ExchangeStr);
                });
            }

            if (isTotalEnd)
            {
                this.DoCurQryFinished();
            }
            else
            {
                // 接续下一页
                if (pageLct > 0)
                {
                    this.presenter.QueryHstyTrade(this.qryingDateBegin,this.qryingDateEnd, pageLct = (pageLct + 1));
                }
            }

            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.bsHstyData[1].DataSource = lsTradeSrc;
                bsHstyData[1].ResetBindings(false);
            });
            updateByInvoke(mi);
        }


        // 历史资金
        public void UpdateHstyCaptial(List<AppLiShiStockCaptialItem> data, int pageLct, bool isTotalEnd)
        {
            // Capital records are appended without any name lookup; otherwise the paging flow
            // matches UpdateHstyOrder, using binding index 2.
            this.PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsCaptialSrc.AddRange(data)));
            }

            if (isTotalEnd)
            {
                this.DoCurQryFinished();
            }
            else
            {
                // 接续下一页
                if (pageLct > 0)
                {
                    this.presenter.QueryHstyCaptial(this.qryingDateBegin,this.qryingDateEnd, pageLct = (pageLct + 1));
                }
            }

            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.bsHstyData[2].DataSource = lsCaptialSrc;
                bsHstyData[2].ResetBindings(false);
            });
            updateByInvoke(mi);
        }

        /// <summary>
        /// Fund serial pages fill stock names differently from the other tabs: only the rows of the
        /// page just received are looked up, and each key is built from the row's market code.
        /// </summary>
        public void UpdateHstyFundSrl(List<AppLiShiStockFundSerialItem> data, int pageLct, bool isTotalEnd)
        {
            this.PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => this.lsFundSrlSrc.AddRange(data)));
                for (int i = 0; i < data.Count; i++)
                {
                    string exgIdStr = "";
                    // Maps the row's market code to an exchange suffix. Any other code leaves the
                    // suffix empty, so the lookup key becomes the variety followed by a bare dot.
                    switch (data[i].relevantMarket)
                    {
                        case "SH":
                            exgIdStr = "SSE";
                            break;
                        case "SZ":
                            exgIdStr = "SZSE";
                            break;
                        case "BJ":
                            exgIdStr = "BSE";
                            break;
                        case "HK":
                            exgIdStr = "HK";
                            break;
                    }
                    // Example: variety X1 with market SZ gives the key X1.SZSE.
                    string preMarketSecurityType = data[i].relevantVariety + "." + exgIdStr;
                    AppInstrumentData item = PresenterHelper.FindSecurity(preMarketSecurityType);

                    // There is no fallback here: when the security is not found, the row keeps the
                    // stockName it already had.
                    if (null != item)
                    {
                        data[i].stockName = item.SecurityName;
                    }
                }
            }

            if (isTotalEnd)
            {
                this.DoCurQryFinished();
            }
            else
            {
                // 接续下一页
                if (pageLct > 0)
                {
                    this.presenter.QueryHstyFundSrl(this.qryingDateBegin,this.qryingDateEnd, pageLct = (pageLct + 1));
                }
            }

            MethodInvoker mi = new MethodInvoker(() =>
            {
                // Index 4 is the fund serial tab, even though this method sits before the
                // statement method, which uses index 3.
                this.bsHstyData[4].DataSource = lsFundSrlSrc;
                bsHstyData[4].ResetBindings(false);
            });
            updateByInvoke(mi);
        }
        // 历史交割单
        public void UpdateHstyStmt(List<AppLiShiJSDDataItem> data, int pageLct, bool isTotalEnd)
        {
            // Settlement statements are appended without any name lookup, and the grid is bound
            // through index 3.
            this.PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsJsdSrc.AddRange(data)));
            }

            if (isTotalEnd)
            {
                this.DoCurQryFinished();
            }
            else
            {
                // 接续下一页
                if (pageLct > 0)
                {
                    this.presenter.QueryHstyStmt(this.qryingDateBegin,this.qryingDateEnd, pageLct = (pageLct + 1));
                }
            }
            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.bsHstyData[3].DataSource = lsJsdSrc;
                bsHstyData[3].ResetBindings(false);
            });
            updateByInvoke(mi);
        }

        public void UpdateHstyPost(List<AppLiShiHoldingDataItem> data, int pageLct, bool isTotalEnd)
        {
            // Positions fill instrumentName rather than securityName, and use ExchangeIDStr as the
            // exchange part of the lookup.
            this.PageLocate = pageLct;
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => this.lsPostSrc.AddRange(data)));
                this.lsPostSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.instrumentName))
                        x.instrumentName = GetStockSecurityName(x.securityId, x.ExchangeIDStr);
                });
            }

            if (isTotalEnd)
            {
                this.DoCurQryFinished();
            }
            else
            {
                // 接续下一页
                if (pageLct > 0)
                {
                    this.presenter.QueryHstyPost(this.qryingDateBegin,this.qryingDateEnd, pageLct = (pageLct + 1));
                }
            }

            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.bsHstyData[5].DataSource = lsPostSrc;
                bsHstyData[5].ResetBindings(false);
            });
            updateByInvoke(mi);
        }

        /// <summary>
        /// Profit arrives in a single call with no page number, so this method always ends the
        /// query and leaves PageLocate unchanged.
        /// </summary>
        public void UpdateHstyPrft(List<AppLiShiProfitDataItem> data)
        {
            if (null != data && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsPrftSrc.AddRange(data)));
                lsPrftSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.instrumentName))
                        x.instrumentName = GetStockSecurityName(x.securityId, x.ExchangeIDStr);
                });
            }
            // The query is marked finished before the grid is rebound.
            this.DoCurQryFinished();
            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.bsHstyData[6].DataSource = lsPrftSrc;
                bsHstyData[6].ResetBindings(false);
            });
            updateByInvoke(mi);
        }

        public void UpdateErrMsg(string errMsg)
        {
            // The query guard is released first so the user can retry at once. The message is then
            // shown on the UI thread, and when this method is called off that thread, Invoke
            // blocks the caller until the box is closed.
            this.DoCurQryFinished();
            MethodInvoker mi = new MethodInvoker(() =>
            {
                MessageBox.Show(errMsg);
            });
            updateByInvoke(mi);
        }

        /// <summary>
        /// Resolves a display name in three steps: the security table keyed as code.exchange, then
        /// the base-data instrument list matched on both code and exchange, and finally the code
        /// itself. Example: code X1 on SSE is looked up as X1.SSE, and if neither source knows it,
        /// the cell shows X1.
        /// </summary>
        private string GetStockSecurityName(string code,string exgID)
        {
            AppInstrumentData sd = PresenterHelper.FindSecurity(code + "." + exgID);
            if (null == sd)
            {
                BaseData starData = PresenterHelper.GetJallazoBaseData();
                // If no base data is returned, the ?. operator skips the search, bi stays null,
                // and the method falls back to the code.
                BaseData_instrument bi = starData?.t_instrument.Find(x => x.instrumentId == code && x.exchangeId == exgID);
                if (null != bi)
                {
                    return bi.instrumentName;
                }
                else
                {
                    return code;
                }
            }
            else
            {
                return sd.SecurityName;
            }
        }

        /// <summary>
        /// Runs the delegate on the UI thread and waits for it: Invoke is used when the caller is
        /// on another thread, and a direct call is used otherwise. Either way the delegate has
        /// finished when this method returns.
        /// </summary>
        private void updateByInvoke(MethodInvoker mi)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi.Invoke();
            }
        }
    }

}
