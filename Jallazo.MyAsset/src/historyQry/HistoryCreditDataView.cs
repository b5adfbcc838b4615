/*
 * Shows a credit account's history in eight read-only grids, one per tab: orders, trades, funds,
 * settlement statements, fund flows, holdings, profit and debt. DoQuery clears the selected tab's
 * list and asks the presenter for the first page. The presenter answers through the matching
 * Update method, which appends the page to that tab's list, fills in missing security names and
 * calls ContinueOrFinish to request the next page or end the query. The profit tab is the
 * exception: it arrives in one response and is never paged. A shared flag lets CancelQuery make
 * later responses be ignored, and the CurQryFinished and QueryProgress events report progress and
 * the end of a query to whatever hosts the control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;

namespace Jallazo.MyAsset.historyQry
{
    public partial class HistoryCreditDataView : UserControl, IHistoryCreditDataView<HistoryDataQryPresenter>
    {
        // 协作式取消搜集状态：
        // 1. _cancelRequested: 当前历史搜集请求就算响应回来，也不再更新界面。
        // 2. WasCancelled:     最近一次搜集确实被取消。
        // 3. _lastQueryError:  最近一次搜集失败原因。
        private volatile bool _cancelRequested = false;
        /// <summary>
        /// Holds the error text from UpdateErrMsg until TakeLastQueryError reads it. DoQuery sets
        /// it back to null, so a stale message never outlives the next query.
        /// </summary>
        private string _lastQueryError = null;

        /// <summary>
        /// Receives every page request, and the view registers itself with it when the control
        /// loads. It must be set before the first DoQuery or Load, or those calls throw on a null
        /// reference.
        /// </summary>
        public HistoryDataQryPresenter presenter { get; set; }

        /// <summary>
        /// InitializeComponent must run before initGridGui, because the grids and views it
        /// configures are created there. Registering with the presenter waits for the Load event,
        /// so no responses reach the view before it is shown.
        /// </summary>
        public HistoryCreditDataView(HistoryDataQryPresenter hstyQryPresenter)
        {
            InitializeComponent();
            initGridGui();
            presenter = hstyQryPresenter;
            // Forwards tab switches as SelectedDataPageChanged, so a host can refresh titles or
            // row counts for the newly selected table.
            tpData.SelectedPageChanged += (s, e) =>
            {
                SelectedDataPageChanged?.Invoke(this, EventArgs.Empty);
            };

            this.Load += HistoryCreditDataView_Load;
        }

        /// <summary>
        /// Unbinds every grid and empties all eight lists on the UI thread. Nothing here touches
        /// the query state, so a query still in progress keeps its flags.
        /// </summary>
        public void Logout()
        {
            // Setting DataSource to null drops each grid's link to its list before the list is
            // cleared, so no grid is left pointing at rows being removed.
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
                lsDebtSrc.Clear();
            });
            updateByInvoke(mi);
        }

        /// <summary>
        /// Hands this view to the presenter on first load. From then on the presenter can call the
        /// Update methods and UpdateErrMsg.
        /// </summary>
        private void HistoryCreditDataView_Load(object sender, EventArgs e)
        {
            // 正向绑定
            presenter.RegisterView(this);
        }

        #region 定义和加载各表格控件
        //历史数据也和当前数据一样，用List<>包裹起来
        BindingSource[] bsHstyData = null;//包含8个表格的:数据
        /// <summary>
        /// One column array is added per table in the same order as bsHstyData, so index i of
        /// either collection is tab i.
        /// </summary>
        List<GridColumn[]> gcHstyData = null;//包含8个表格的:栏位

        #region 定义和初始化历史数据的表格的数据源，栏位
        /// <summary>
        /// The backing lists that pages accumulate into. Each one is bound to its grid after each
        /// page, and is also what GetCurrentRowCount counts and what DoExport hands to the export
        /// form. Because they are readonly, they are cleared in place and never replaced.
        /// </summary>
        private readonly List<AppLiShiCreditOrderDataItem> lsOrderSrc = new List<AppLiShiCreditOrderDataItem>();
        private readonly List<AppLiShiCreditTradeDataItem> lsTradeSrc = new List<AppLiShiCreditTradeDataItem>();
        private readonly List<AppLiShiStockCaptialItem> lsCaptialSrc = new List<AppLiShiStockCaptialItem>();
        private readonly List<AppLiShiJSDDataItem> lsJsdSrc = new List<AppLiShiJSDDataItem>();
        private readonly List<AppLiShiStockFundSerialItem> lsFundSrlSrc = new List<AppLiShiStockFundSerialItem>();
        private readonly List<AppLiShiCreditHoldingDataItem> lsPostSrc = new List<AppLiShiCreditHoldingDataItem>();
        private readonly List<AppLiShiProfitDataItem> lsPrftSrc = new List<AppLiShiProfitDataItem>();
        private readonly List<AppLiShiCreditDebtDataItem> lsDebtSrc = new List<AppLiShiCreditDebtDataItem>();

        /// <summary>
        /// Builds all eight grids the same way. Each one gets a BindingSource, and its columns come
        /// from an array of (field name, caption, display format) tuples. Index 0 to 7 follows the
        /// tab order set in the designer, and DoQuery and the Update methods rely on that match.
        /// </summary>
        private void initGridGui()
        {
            //历史数据的绑定源，栏位，汇聚在一起：也用循环的方法来初始化
            //历史数据8个表格：委托、成交、资金、交割单、资金流水、持仓、盈亏、负债
            bsHstyData = new BindingSource[] {
                new BindingSource(),
                new BindingSource(),
                new BindingSource(),
                new BindingSource(),
                new BindingSource(),
                new BindingSource(),
                new BindingSource(),
                new BindingSource()
                };
            // Column arrays are appended in the same order as the sections below, so their
            // positions match the binding sources.
            gcHstyData = new List<GridColumn[]>();

            // 历史委托
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyOrder);
            // Setting a type as DataSource lets the grid learn the row shape before any rows
            // exist. The matching Update method later replaces it with the real list.
            bsHstyData[0].DataSource = typeof(AppLiShiStockOrderDataItem);
            gridHstyOrder.DataSource = bsHstyData[0];
            Tuple<string, string, string>[] tplGvHstyOrder = new Tuple<string, string, string>[]
            {
                new Tuple<string,string,string>("investorId","客户号",""),
                new Tuple<string,string,string>("shareholderId","股东代码",""),
                new Tuple<string,string,string>("securityId","代码",""),
                new Tuple<string,string,string>("securityName","名称",""),
                new Tuple<string,string,string>("ExchangeChn","交易所",""),
                new Tuple<string,string,string>("entrustTypeName","方向",""),
                new Tuple<string,string,string>("PriceStr","委托价",""),
                new Tuple<string,string,string>("volumeTotal","委托量",""),
                new Tuple<string,string,string>("volumeTraded","已成交数量",""),
                new Tuple<string,string,string>("VolumeUnfinished","未成交数量",""),
                new Tuple<string,string,string>("orderStatusName","委托状态",""),
                new Tuple<string,string,string>("entrustDate","日期",""),
                new Tuple<string,string,string>("entrustTime","时间",""),
                new Tuple<string,string,string>("orderSerialId","委托编号","")
            };
            // Clearing first means a column can't appear twice if this setup ever runs again on
            // the same view.
            gridViewHstyOrder.Columns.Clear();
            if (tplGvHstyOrder != null)
            {
                // For each tuple, Item1 is the property the column binds to, Item2 is the header
                // text and Item3 is an optional numeric format.
                GridColumn[] arrGc = new GridColumn[tplGvHstyOrder.Length];
                for (int i = 0; i < tplGvHstyOrder.Length; i++)
                {
                    arrGc[i] = new GridColumn();
                    gridViewHstyOrder.Columns.Add(arrGc[i]);
                    // Every column is visible, read-only and centred in both header and cell.
                    arrGc[i].Visible = true;
                    arrGc[i].OptionsColumn.AllowEdit = false;
                    arrGc[i].FieldName = tplGvHstyOrder[i].Item1;
                    arrGc[i].Caption = tplGvHstyOrder[i].Item2;
                    arrGc[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    arrGc[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // An empty format leaves the value as the grid shows it by default. A standard
                    // .NET numeric string such as f3 shows three decimals, so 12.5 displays as
                    // 12.500.
                    if (!string.IsNullOrEmpty(tplGvHstyOrder[i].Item3))
                    {
                        arrGc[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrGc[i].DisplayFormat.FormatString = tplGvHstyOrder[i].Item3;
                    }
                }
                gcHstyData.Add(arrGc);
            }

            // 历史成交
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyTrade);
            // Same pattern as the order grid, for tab 1.
            bsHstyData[1].DataSource = typeof(AppLiShiStockTradeDataItem);
            gridHstyTrade.DataSource = bsHstyData[1];
            Tuple<string, string, string>[] tplGvHstyTrade = new Tuple<string, string, string>[]
            {
                new Tuple<string,string,string>("investorId","客户号",""),
                new Tuple<string,string,string>("shareholderId","股东代码",""),
                new Tuple<string,string,string>("securityId","代码",""),
                new Tuple<string,string,string>("securityName","名称",""),
                new Tuple<string,string,string>("ExchangeChn","交易所",""),
                new Tuple<string,string,string>("entrustTypeName","方向",""),
                new Tuple<string,string,string>("price","成交价","f3"),
                new Tuple<string,string,string>("volume","成交量",""),
                new Tuple<string,string,string>("turnover","成交金额","f3"),
                new Tuple<string,string,string>("tradeDate","日期",""),
                new Tuple<string,string,string>("tradeTime","时间",""),
                new Tuple<string,string,string>("orderSerialId","委托编号",""),
                new Tuple<string,string,string>("tradeId","成交编号","")
            };
            gridViewHstyTrade.Columns.Clear();
            if (tplGvHstyTrade != null)
            {
                GridColumn[] arrGc = new GridColumn[tplGvHstyTrade.Length];
                for (int i = 0; i < tplGvHstyTrade.Length; i++)
                {
                    arrGc[i] = new GridColumn();
                    gridViewHstyTrade.Columns.Add(arrGc[i]);
                    arrGc[i].Visible = true;
                    arrGc[i].OptionsColumn.AllowEdit = false;
                    arrGc[i].FieldName = tplGvHstyTrade[i].Item1;
                    arrGc[i].Caption = tplGvHstyTrade[i].Item2;
                    arrGc[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    arrGc[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(tplGvHstyTrade[i].Item3))
                    {
                        arrGc[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrGc[i].DisplayFormat.FormatString = tplGvHstyTrade[i].Item3;
                    }
                }
                gcHstyData.Add(arrGc);
            }

            // 历史资金
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyCapital);
            // Tab 2, the fund table. Every money column uses f2, two decimals.
            bsHstyData[2].DataSource = typeof(AppLiShiStockCaptialItem);
            gridHstyCapital.DataSource = bsHstyData[2];
            Tuple<string, string, string>[] tplGvHstyCaptial = new Tuple<string, string, string>[]
            {
                new Tuple<string,string,string>("investorId","客户号",""),
                new Tuple<string,string,string>("custFund","客户资金","f2"),
                new Tuple<string,string,string>("moneyIn","入金","f2"),
                new Tuple<string,string,string>("moneyOut","出金","f2"),
                new Tuple<string,string,string>("stockValue","市值","f2"),
                new Tuple<string,string,string>("todayProfit","当日盈亏","f2"),
                new Tuple<string,string,string>("totalAsset","总资产","f2"),
                new Tuple<string,string,string>("netAsset","净资产","f2"),
                new Tuple<string,string,string>("tradingDay","交易日","")
            };
            gridViewHstyCapital.Columns.Clear();
            if (tplGvHstyCaptial != null)
            {
                GridColumn[] arrGc = new GridColumn[tplGvHstyCaptial.Length];
                for (int i = 0; i < tplGvHstyCaptial.Length; i++)
                {
                    arrGc[i] = new GridColumn();
                    gridViewHstyCapital.Columns.Add(arrGc[i]);
                    arrGc[i].Visible = true;
                    arrGc[i].OptionsColumn.AllowEdit = false;
                    arrGc[i].FieldName = tplGvHstyCaptial[i].Item1;
                    arrGc[i].Caption = tplGvHstyCaptial[i].Item2;
                    arrGc[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    arrGc[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(tplGvHstyCaptial[i].Item3))
                    {
                        arrGc[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrGc[i].DisplayFormat.FormatString = tplGvHstyCaptial[i].Item3;
                    }
                }
                gcHstyData.Add(arrGc);
            }

            // 历史交割单
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyStmt);
            // Tab 3, the settlement statement grid, whose columns are filled by UpdateCrtHstyStmt.
            bsHstyData[3].DataSource = typeof(AppLiShiJSDDataItem);
            gridHstyStmt.DataSource = bsHstyData[3];
            Tuple<string, string, string>[] tplGvHstySmt = new Tuple<string, string, string>[]
            {
                new Tuple<string,string,string>("investorId","客户号",""),
                new Tuple<string,string,string>("shareholderId","股东代码",""),
                new Tuple<string,string,string>("securityId","代码",""),
                new Tuple<string,string,string>("securityName","名称",""),
                new Tuple<string,string,string>("entrustTypeName","方向",""),
                new Tuple<string,string,string>("volume","成交数量",""),
                new Tuple<string,string,string>("price","成交价格","f3"),
                new Tuple<string,string,string>("turnover","成交金额","f2"),
                new Tuple<string,string,string>("stockBalance","股份余额",""),
                new Tuple<string,string,string>("actualBrokerage","实收佣金","f2"),
                new Tuple<string,string,string>("actuallyPayMoney","实付金额","f2"),
                new Tuple<string,string,string>("fundBalance","本次资金余额","f2"),
                new Tuple<string,string,string>("openAvg","成本价","f3"),
                new Tuple<string,string,string>("openAvgProfit","平仓盈亏","f2"),
                new Tuple<string,string,string>("stampTax","印花税","f2"),
                new Tuple<string,string,string>("transactionFee","交易规费","f2"),
                new Tuple<string,string,string>("transferFee","过户费","f2"),
                new Tuple<string,string,string>("tradeDate","成交日期",""),
                new Tuple<string,string,string>("tradeTime","成交时间","")
            };
            gridViewHstyStmt.Columns.Clear();
            if (tplGvHstySmt != null)
            {
                GridColumn[] arrGc = new GridColumn[tplGvHstySmt.Length];
                for (int i = 0; i < tplGvHstySmt.Length; i++)
                {
                    arrGc[i] = new GridColumn();
                    gridViewHstyStmt.Columns.Add(arrGc[i]);
                    arrGc[i].Visible = true;
                    arrGc[i].OptionsColumn.AllowEdit = false;
                    arrGc[i].FieldName = tplGvHstySmt[i].Item1;
                    arrGc[i].Caption = tplGvHstySmt[i].Item2;
                    arrGc[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    arrGc[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(tplGvHstySmt[i].Item3))
                    {
                        arrGc[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrGc[i].DisplayFormat.FormatString = tplGvHstySmt[i].Item3;
                    }
                }
                gcHstyData.Add(arrGc);
            }

            // 历史资金流水
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyFundSrl);
            // Tab 4, fund flows. The StockName column shows a value only when the item type has
            // it, because the records carry only a code and a market.
            bsHstyData[4].DataSource = typeof(AppLiShiStockFundSerialItem);
            gridHstyFundSrl.DataSource = bsHstyData[4];
            Tuple<string, string, string>[] tplGvHstyFundSrl = new Tuple<string, string, string>[]
            {
                new Tuple<string,string,string>("tradeDate","交易日期",""),
                new Tuple<string,string,string>("tradeTime","交易时间",""),
                new Tuple<string,string,string>("accountId","资金账户",""),
                new Tuple<string,string,string>("serialNo","流水号",""),
                new Tuple<string,string,string>("relevantVariety","股票代码",""),
                new Tuple<string,string,string>("StockName","股票名称",""),
                new Tuple<string,string,string>("businessAccountName","业务科目",""),
                new Tuple<string,string,string>("investorId","投资者",""),
                new Tuple<string,string,string>("investorName","名称",""),
                new Tuple<string,string,string>("moneyIn","入金","f2"),
                new Tuple<string,string,string>("moneyOut","出金","f2"),
                new Tuple<string,string,string>("fundBalance","资金余额","f2"),
                new Tuple<string,string,string>("operSummary","操作摘要","")
            };
            gridViewHstyFundSrl.Columns.Clear();
            if (tplGvHstyFundSrl != null)
            {
                GridColumn[] arrGc = new GridColumn[tplGvHstyFundSrl.Length];
                for (int i = 0; i < tplGvHstyFundSrl.Length; i++)
                {
                    arrGc[i] = new GridColumn();
                    gridViewHstyFundSrl.Columns.Add(arrGc[i]);
                    arrGc[i].Visible = true;
                    arrGc[i].OptionsColumn.AllowEdit = false;
                    arrGc[i].FieldName = tplGvHstyFundSrl[i].Item1;
                    arrGc[i].Caption = tplGvHstyFundSrl[i].Item2;
                    arrGc[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    arrGc[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(tplGvHstyFundSrl[i].Item3))
                    {
                        arrGc[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrGc[i].DisplayFormat.FormatString = tplGvHstyFundSrl[i].Item3;
                    }
                }
                gcHstyData.Add(arrGc);
            }

            // 历史持仓
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyPost);
            // Tab 5, holdings. A missing instrumentName is filled in by UpdateCrtHstyPost before
            // the grid is rebound.
            bsHstyData[5].DataSource = typeof(AppLiShiCreditHoldingDataItem);
            gridHstyPost.DataSource = bsHstyData[5];
            Tuple<string, string, string>[] tplGvHstyPost = new Tuple<string, string, string>[]
            {
                new Tuple<string,string,string>("investorId","客户号",""),
                new Tuple<string,string,string>("investorName","客户名称",""),
                new Tuple<string,string,string>("shareholderId","股东代码",""),
                new Tuple<string,string,string>("securityId","代码",""),
                new Tuple<string,string,string>("instrumentName","名称",""),
                new Tuple<string,string,string>("volume","持仓量",""),
                new Tuple<string,string,string>("holdCost","持仓成本","f2"),
                new Tuple<string,string,string>("openAvg","开仓均价","f3"),
                new Tuple<string,string,string>("holdAvg","持仓均价","f3"),
                new Tuple<string,string,string>("totalProfit","累计盈亏","f2"),
                new Tuple<string,string,string>("tradingDay","交易日","")
            };
            gridViewHstyPost.Columns.Clear();
            if (tplGvHstyPost != null)
            {
                GridColumn[] arrGc = new GridColumn[tplGvHstyPost.Length];
                for (int i = 0; i < tplGvHstyPost.Length; i++)
                {
                    arrGc[i] = new GridColumn();
                    gridViewHstyPost.Columns.Add(arrGc[i]);
                    arrGc[i].Visible = true;
                    arrGc[i].OptionsColumn.AllowEdit = false;
                    arrGc[i].FieldName = tplGvHstyPost[i].Item1;
                    arrGc[i].Caption = tplGvHstyPost[i].Item2;
                    arrGc[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    arrGc[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(tplGvHstyPost[i].Item3))
                    {
                        arrGc[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrGc[i].DisplayFormat.FormatString = tplGvHstyPost[i].Item3;
                    }
                }
                gcHstyData.Add(arrGc);
            }

            // 历史盈亏
            XtraGridHelper.InitAppGridViewGUI(gridViewHstyPrft);
            // Tab 6, profit. Its list is filled by one response, with no paging.
            bsHstyData[6].DataSource = typeof(AppLiShiProfitDataItem);
            gridHstyPrft.DataSource = bsHstyData[6];
            Tuple<string, string, string>[] tplGvHstyPrft = new Tuple<string, string, string>[]
            {
                new Tuple<string,string,string>("investorId","客户号",""),
                new Tuple<string,string,string>("securityId","代码",""),
                new Tuple<string,string,string>("instrumentName","名称",""),
                new Tuple<string,string,string>("volumeBeg","期初份额",""),
                new Tuple<string,string,string>("volumeEnd","期末份额",""),
                new Tuple<string,string,string>("marketValueBeg","期初市值","f2"),
                new Tuple<string,string,string>("marketValueEnd","期末市值","f2"),
                new Tuple<string,string,string>("openAmount","开仓金额","f2"),
                new Tuple<string,string,string>("closeAmount","平仓金额","f2"),
                new Tuple<string,string,string>("totalProfit","盈亏","f2"),
                new Tuple<string,string,string>("realEndDate","实际结束日期","")
            };
            gridViewHstyPrft.Columns.Clear();
            if (tplGvHstyPrft != null)
            {
                GridColumn[] arrGc = new GridColumn[tplGvHstyPrft.Length];
                for (int i = 0; i < tplGvHstyPrft.Length; i++)
                {
                    arrGc[i] = new GridColumn();
                    gridViewHstyPrft.Columns.Add(arrGc[i]);
                    arrGc[i].Visible = true;
                    arrGc[i].OptionsColumn.AllowEdit = false;
                    arrGc[i].FieldName = tplGvHstyPrft[i].Item1;
                    arrGc[i].Caption = tplGvHstyPrft[i].Item2;
                    arrGc[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    arrGc[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(tplGvHstyPrft[i].Item3))
                    {
                        arrGc[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrGc[i].DisplayFormat.FormatString = tplGvHstyPrft[i].Item3;
                    }
                }
                gcHstyData.Add(arrGc);
            }

            // 历史负债
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtHstyDebt);
            // Tab 7, debt. The interest rate column further down uses p2, which multiplies by 100
            // and adds a percent sign, so 0.0835 shows as 8.35 %.
            bsHstyData[7].DataSource = typeof(AppLiShiCreditDebtDataItem);
            gridCrtHstyDebt.DataSource = bsHstyData[7];
            Tuple<string, string, string>[] tplGvHstyDebt = new Tuple<string, string, string>[]
            {
                new Tuple<string,string,string>("investorId","客户号",""),
                new Tuple<string,string,string>("shareholderId","股东账号",""),
                new Tuple<string,string,string>("securityId","代码",""),
                new Tuple<string,string,string>("securityName","名称",""),
                new Tuple<string,string,string>("securityLoanVolume","融券数量",""),
                new Tuple<string,string,string>("securityLoanAmount","融券金额","f2"),
                new Tuple<string,string,string>("securityLoanRemainAmount","融券剩余资金","f2"),
                new Tuple<string,string,string>("financingVolume","融资数量",""),
                new Tuple<string,string,string>("financingAmount","融资金额","f2"),
                new Tuple<string,string,string>("financingFee","融资费用","f2"),
                new Tuple<string,string,string>("bonusAmount","红利金额","f2"),
                new Tuple<string,string,string>("debtAmount","负债本金","f2"),
                new Tuple<string,string,string>("newInterestFee","利息费用新增","f2"),
                new Tuple<string,string,string>("newMarketValue","最新市值","f2"),
                new Tuple<string,string,string>("securityLoanFee","融券费用","f2"),
                new Tuple<string,string,string>("backInterest","归还利息","f2"),
                new Tuple<string,string,string>("calcInterestDate","计息日期",""),
                new Tuple<string,string,string>("marginOccupied","占用保证金","f2"),
                new Tuple<string,string,string>("repaymentAmount","还款金额","f2"),
                new Tuple<string,string,string>("totalProfit","累计盈亏","f2"),
                new Tuple<string,string,string>("debtVolume","负债数量",""),
                new Tuple<string,string,string>("newInterestPenalty","罚息新增","f2"),
                new Tuple<string,string,string>("penaltyPredictInterest","罚息预计利息","f2"),
                new Tuple<string,string,string>("predictInterest","预计利息","f2"),
                new Tuple<string,string,string>("outstandingVolume","待偿还数量",""),
                new Tuple<string,string,string>("repaySecurityVolume","还券数量",""),
                new Tuple<string,string,string>("interestRate","利率","p2")
            };
            gridViewCrtHstyDebt.Columns.Clear();
            if (tplGvHstyDebt != null)
            {
                GridColumn[] arrGc = new GridColumn[tplGvHstyDebt.Length];
                for (int i = 0; i < tplGvHstyDebt.Length; i++)
                {
                    arrGc[i] = new GridColumn();
                    gridViewCrtHstyDebt.Columns.Add(arrGc[i]);
                    arrGc[i].Visible = true;
                    arrGc[i].OptionsColumn.AllowEdit = false;
                    arrGc[i].FieldName = tplGvHstyDebt[i].Item1;
                    arrGc[i].Caption = tplGvHstyDebt[i].Item2;
                    arrGc[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    arrGc[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    if (!string.IsNullOrEmpty(tplGvHstyDebt[i].Item3))
                    {
                        arrGc[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrGc[i].DisplayFormat.FormatString = tplGvHstyDebt[i].Item3;
                    }
                }
                gcHstyData.Add(arrGc);
            }
        }
        #endregion
        #endregion

        #region 历史数据Tab的查询数据Field
        /// <summary>
        /// False from DoQuery until DoCurQryFinished runs. DoQuery's guard and CancelQuery's early
        /// return both read it.
        /// </summary>
        public bool IsCurQryFinished { get; set; } = true;//请求时为false,表示正在查询
        /// <summary>
        /// Set only by DoQuery, and used to let a new query start when the last one has gone silent
        /// for 15 seconds.
        /// </summary>
        public DateTime TmLastQryClicked { get; private set; } = DateTime.MinValue;
        #endregion

        #region 历史数据查询

        // 最近一次查询确实被取消。
        public bool WasCancelled { get; private set; }
        /// <summary>
        /// The date range of the query in progress, as yyyyMMdd strings. Every follow-up page
        /// request reuses it, so later pages always ask for the same range as page 1.
        /// </summary>
        private string qryingDateBegin = "";
        private string qryingDateEnd = "";
        /// <summary>
        /// The page number of the last page received. DoQuery resets it to 1, and the paged Update
        /// methods overwrite it.
        /// </summary>
        public int PageLocate { get; set; } = 1;
        /// <summary>
        /// Starts a query for the selected tab only. It returns false if a query is still running
        /// and less than 15 seconds have passed since it started. Example: a query began at
        /// 10:00:00 and never finished; a click at 10:00:10 is refused, but one at 10:00:16 clears
        /// the tab and starts over.
        /// </summary>
        public bool DoQuery(DateTime dtBgn, DateTime dtEnd)
        {
            // 防止这种情况：往前查询,经验表明查询会突然结束(0字节的文件也有)
            // 所以要添加判断,如果距离上次查询开始,超过15秒
            // ,那么可以再次点击查询,可防止有0字节文件的情况.
            if (!IsCurQryFinished && (DateTime.Now - TmLastQryClicked).TotalSeconds < 15)
            {
                MessageBox.Show("上次查询未结束.");
                return false;
            }

            // Resetting all three cancel and error fields before sending means a cancel or error
            // from the previous query can't stop or taint this one.
            _cancelRequested = false;
            WasCancelled = false;
            _lastQueryError = null;
            PageLocate = 1;
            // The page index picks the table, and the list, the binding source and the presenter
            // call for that index are used together. An index outside 0 to 7 sends no request, yet
            // the query is still marked as started below.
            int idx = tpData.SelectedPageIndex;
            qryingDateBegin = dtBgn.ToString("yyyyMMdd");
            qryingDateEnd = dtEnd.ToString("yyyyMMdd");
            if (idx == 0)//历史委托
            {
                lsOrderSrc.Clear();
                bsHstyData[0].Clear();
                // The third argument is the page number. ContinueOrFinish later sends page + 1 in
                // the same position.
                presenter.QueryCrtHstyOrder(qryingDateBegin, qryingDateEnd, 1, 0);
            }
            else if (idx == 1)//历史成交
            {
                lsTradeSrc.Clear();
                bsHstyData[1].Clear();
                presenter.QueryCrtHstyTrade(qryingDateBegin, qryingDateEnd, 1, 0);
            }
            else if (idx == 2)//历史资金
            {
                lsCaptialSrc.Clear();
                bsHstyData[2].Clear();
                presenter.QueryCrtHstyCaptial(qryingDateBegin, qryingDateEnd, 1, 0);
            }
            else if (idx == 3)//历史交割单
            {
                lsJsdSrc.Clear();
                bsHstyData[3].Clear();
                presenter.QueryCrtHstyStmt(qryingDateBegin, qryingDateEnd, 1, 0);
            }
            else if (idx == 4)//历史资金流水
            {
                lsFundSrlSrc.Clear();
                bsHstyData[4].Clear();
                presenter.QueryCrtHstyFundSrl(qryingDateBegin, qryingDateEnd, 1, 0);
            }
            else if (idx == 5)//历史持仓
            {
                lsPostSrc.Clear();
                bsHstyData[5].Clear();
                presenter.QueryCrtHstyPost(qryingDateBegin, qryingDateEnd, 1, 0);
            }
            else if (idx == 6)//历史盈亏
            {
                lsPrftSrc.Clear();
                bsHstyData[6].Clear();
                // The profit query takes no page number, which matches UpdateCrtHstyPrft receiving
                // the whole result at once.
                presenter.QueryCrtHstyPrft(qryingDateBegin, qryingDateEnd, 0);
            }
            else if (idx == 7)//历史负债
            {
                lsDebtSrc.Clear();
                bsHstyData[7].Clear();
                presenter.QueryCrtHstyDebt(qryingDateBegin, qryingDateEnd, 1, 0);
            }
            // These are set after the presenter call, so a reply that comes back synchronously
            // inside that call still sees IsCurQryFinished as true until these lines run.
            IsCurQryFinished = false;//转态性:查询开始
            TmLastQryClicked = DateTime.Now;//无论怎样,都给这个字段赋值
            // Reports page 0 of 0 with no rows, so a listener can show that the query has started.
            RaiseProgress(0, 0, 0);
            return true;
        }

        // 取出最近一次查询的失败原因，取出后清空。
        public string TakeLastQueryError()
        {
            // Reads and clears in one step, so each error is reported only once.
            string e = _lastQueryError;
            _lastQueryError = null;
            return e;
        }

        /// <summary>
        /// Does nothing when no query is running. Otherwise it raises the flag that every Update
        /// method checks first, and ends the query right away, so the host doesn't wait for pages
        /// still in flight.
        /// </summary>
        public void CancelQuery()
        {
            if (IsCurQryFinished) return;
            // "取消"按钮: 协作取消搜集。
            // 标记取消后，后续批次回来时不再更新表格。
            _cancelRequested = true;
            WasCancelled = true;
            DoCurQryFinished();
        }
        /// <summary>
        /// Gives a caption for the selected tab, used as the export title. Any other index falls
        /// back to a generic caption.
        /// </summary>
        public string GetCurrentQueryTitle()
        {
            int idx = tpData.SelectedPageIndex;
            switch (idx)
            {
                case 0:
                    return "历史委托";
                case 1:
                    return "历史成交";
                case 2:
                    return "历史资金";
                case 3:
                    return "历史交割";
                case 4:
                    return "资金流水";
                case 5:
                    return "历史持仓";
                case 6:
                    return "历史盈亏";
                case 7:
                    return "历史负债";
                default:
                    return "历史查询";
            }
        }

        /// <summary>
        /// Exposes the active tab index, which is also the table index used everywhere in this
        /// class.
        /// </summary>
        public int SelectedDataPageIndex => tpData.SelectedPageIndex;

        /// <summary>
        /// Counts the rows collected in the backing list, not the grid's visible rows, so grid
        /// filtering does not change the result.
        /// </summary>
        public int GetCurrentRowCount()
        {
            int idx = tpData.SelectedPageIndex;
            switch (idx)
            {
                case 0: return lsOrderSrc.Count;
                case 1: return lsTradeSrc.Count;
                case 2: return lsCaptialSrc.Count;
                case 3: return lsJsdSrc.Count;
                case 4: return lsFundSrlSrc.Count;
                case 5: return lsPostSrc.Count;
                case 6: return lsPrftSrc.Count;
                case 7: return lsDebtSrc.Count;
                default: return 0;
            }
        }

        /// <summary>
        /// Exports the selected tab's backing list as a modal dialog. The export type chosen must
        /// match the tab, so each case pairs a list with its own ExportType.
        /// </summary>
        public void DoExport()
        {
            // 打开导出窗口，按当前页签只导出本页数据。
            ExportForm exf = new ExportForm();
            // The title is set before Init, so it is in place before the form is prepared.
            exf.ExportProgressTitle = GetCurrentQueryTitle();

            int idx = tpData.SelectedPageIndex;
            object curData = null;
            switch (idx)
            {
                case 0:
                    curData = lsOrderSrc;
                    exf.Init(ExportType.HstyOrder, curData);
                    break;
                case 1:
                    curData = lsTradeSrc;
                    exf.Init(ExportType.HstyTrade, curData);
                    break;
                case 2:
                    curData = lsCaptialSrc;
                    exf.Init(ExportType.HstyCaptial, curData);
                    break;
                case 3:
                    curData = lsJsdSrc;
                    exf.Init(ExportType.HstyStmt, curData);
                    break;
                case 4:
                    curData = lsFundSrlSrc;
                    exf.Init(ExportType.HstyFundSrl, curData);
                    break;
                case 5:
                    curData = lsPostSrc;
                    exf.Init(ExportType.HstyPost, curData);
                    break;
                case 6:
                    curData = lsPrftSrc;
                    exf.Init(ExportType.HstyPrft, curData);
                    break;
                case 7:
                    curData = lsDebtSrc;
                    exf.Init(ExportType.HstyDebt, curData);
                    break;
            }

            exf.ShowDialog();
        }

        /// <summary>
        /// Collects the grid's current rows, in display order, as type T, skipping null rows. The
        /// cast throws InvalidCastException if a row is not a T.
        /// </summary>
        private List<T> getDataRows<T>(DevExpress.XtraGrid.Views.Grid.GridView gv) where T : class
        {
            // The capacity of 1000 is only a starting size, and the list grows past it as needed.
            List<T> lsRet = new List<T>(1000);
            int rowCount = gv.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                object row = gv.GetRow(i);//没有行时，为null
                if (row != null)
                {
                    lsRet.Add((T)row);
                }
            }
            return lsRet;
        }

        /// <summary>
        /// Raises QueryProgress and ignores any exception its handlers throw, so a faulty listener
        /// can't stop a page from being merged or the next page from being requested.
        /// </summary>
        private void RaiseProgress(int pageLct, int pageTotal, int loadedCount)
        {
            try
            {
                QueryProgress?.Invoke(this, new HistoryQueryProgressEventArgs
                {
                    CurrentPage = pageLct,
                    TotalPages = pageTotal,
                    LoadedCount = loadedCount
                });
            }
            catch
            {
                // 进度更新只是辅助信息，不能影响历史数据更新主流程。
            }
        }

        /// <summary>
        /// Decides what happens after each page. It reports progress, then, in this order: stops on
        /// cancel, stops on the last page, otherwise requests page + 1 and returns true. Example:
        /// page 3, not the end, 5 pages in total reports 3 of 5 and asks for page 4. Page 5 marked
        /// as the end reports 5 of 5 and finishes. A page number of 0 or less that is not the end
        /// also finishes, so a bad page number can't loop.
        /// </summary>
        private bool ContinueOrFinish(int pageLct,bool isTotalEnd,int pageTotal,int loadedCount,Action<int> requestNextPage)
        {
            int currentPageForShow = pageLct;
            // On the last page, the known total is shown as the current page, so progress reads as
            // complete even if the server's page number lags.
            if (isTotalEnd && pageTotal > 0)
            {
                currentPageForShow = pageTotal;
            }
            else if (isTotalEnd && pageTotal <= 0 && pageLct > 0)
            {
                currentPageForShow = pageLct;
            }

            RaiseProgress(currentPageForShow, pageTotal, loadedCount);

            // Checked after the progress report, so the last known progress still reaches
            // listeners before the query stops.
            if (_cancelRequested)
            {
                //用户取消了，也标记查询结束，不继续后续响应
                if (!IsCurQryFinished) DoCurQryFinished();
                return false;
            }

            if (isTotalEnd)
            {
                DoCurQryFinished();
                return false;
            }

            if (pageLct > 0)
            {
                requestNextPage(pageLct + 1);
                return true;
            }

            DoCurQryFinished();
            return false;
        }

        //将每页返回的数据合并到全局列表,并按分页条件继续查询
        public void UpdateCrtHstyOrder(List<AppLiShiCreditOrderDataItem> data, int pageLct,bool isTotalEnd,int pageTotal = 0)
        {
            // A page arriving after a cancel is dropped entirely, so the list, the grid and
            // PageLocate keep what they had at the time of the cancel.
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                // The append runs on the UI thread, and Invoke waits for it, so the list already
                // holds the new rows when the name fill below walks it.
                updateByInvoke(new MethodInvoker(() => lsOrderSrc.AddRange(data)));
                // Walks the whole list, not just the new page. Rows named on earlier pages are
                // skipped because their name is no longer empty.
                lsOrderSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.securityName))
                        x.securityName = GetCreditSecurityName(x.securityId, x.ExchangeStr);
                });
            }
            // When the caller passes no total, it is taken from the last item of this page.
            // Example: the default 0 and a last item with pageTotal 12 gives 12. An empty page
            // leaves it at 0.
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.pageTotal ?? 0;
            // The next page is requested before this page is bound to the grid, so the rebind
            // below can overlap the next request.
            ContinueOrFinish(pageLct,isTotalEnd,pageTotal,lsOrderSrc.Count,
                next => presenter.QueryCrtHstyOrder(qryingDateBegin, qryingDateEnd, next, 0));
            MethodInvoker mi = new MethodInvoker(() =>
            {
                // Pointing the binding source at the same list again and calling
                // ResetBindings(false) makes the grid re-read all rows. Passing false means the
                // schema is not reloaded, only the data.
                bsHstyData[0].DataSource = lsOrderSrc;
                bsHstyData[0].ResetBindings(false);
            });
            updateByInvoke(mi);
        }
        /// <summary>
        /// The only place the query is marked finished. Cancel, last page, bad page number, the
        /// single profit response and errors all end up here, and it fires CurQryFinished with a
        /// null EventArgs.
        /// </summary>
        private void DoCurQryFinished()
        {
            IsCurQryFinished = true;//转态性:查询结束
            CurQryFinished?.Invoke(this, null);
        }
        /// <summary>
        /// Raised once per query end, whatever the cause. Check WasCancelled and TakeLastQueryError
        /// to tell the causes apart.
        /// </summary>
        public event EventHandler CurQryFinished;
        /// <summary>
        /// Raised at query start, after every page and on completion, with the current page, the
        /// total pages and the rows collected so far.
        /// </summary>
        public event EventHandler<HistoryQueryProgressEventArgs> QueryProgress;
        public event EventHandler SelectedDataPageChanged;

        /// <summary>
        /// The trade version of UpdateCrtHstyOrder, bound to grid 1.
        /// </summary>
        public void UpdateCrtHstyTrade(List<AppLiShiCreditTradeDataItem> data, int pageLct, bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsTradeSrc.AddRange(data)));
                lsTradeSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.securityName))
                        x.securityName = GetCreditSecurityName(x.securityId, x.ExchangeStr);
                });
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.pageTotal ?? 0;

            ContinueOrFinish(pageLct,isTotalEnd,pageTotal,lsTradeSrc.Count,
                next => presenter.QueryCrtHstyTrade(qryingDateBegin, qryingDateEnd, next, 0));

            MethodInvoker mi = new MethodInvoker(() =>
            {
                bsHstyData[1].DataSource = lsTradeSrc;
                bsHstyData[1].ResetBindings(false);
            });
            updateByInvoke(mi);
        }
        /// <summary>
        /// The fund version, bound to grid 2. These rows have no security name to fill in.
        /// </summary>
        public void UpdateCrtHstyCaptial(List<AppLiShiStockCaptialItem> data, int pageLct,
            bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsCaptialSrc.AddRange(data)));
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.pageTotal ?? 0;

            ContinueOrFinish(pageLct,isTotalEnd,pageTotal,lsCaptialSrc.Count,
                next => presenter.QueryCrtHstyCaptial(qryingDateBegin, qryingDateEnd, next, 0));

            MethodInvoker mi = new MethodInvoker(() =>
            {
                bsHstyData[2].DataSource = lsCaptialSrc;
                bsHstyData[2].ResetBindings(false);
            });
            updateByInvoke(mi);
        }
        /// <summary>
        /// The fund flow version, bound to grid 4. These records carry only a code and a market
        /// code, so the name is looked up here from the credit security list.
        /// </summary>
        public void UpdateCrtHstyFundSrl(List<AppLiShiStockFundSerialItem> data, int pageLct,
            bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                // The list receives the same item objects as data, so names set on data[i] below
                // also show up in lsFundSrlSrc.
                updateByInvoke(new MethodInvoker(() => lsFundSrlSrc.AddRange(data)));
                //股票的资金流水没有股票名称
                //通过股票代码信息补上
                for (int i = 0; i < data.Count; i++)
                {
                    string sExchangeId = "";
                    // Converts the record's market code to the exchange suffix used in security
                    // keys. Example: market SZ with code 000001 becomes 000001.SZSE. An unknown
                    // market leaves the suffix empty, the key ends in a dot, and the lookup finds
                    // nothing.
                    switch (data[i].relevantMarket)
                    {
                        case "SH":
                            sExchangeId = "SSE";
                            break;
                        case "SZ":
                            sExchangeId = "SZSE";
                            break;
                        case "BJ":
                            sExchangeId = "BSE";
                            break;
                        case "HK":
                            sExchangeId = "HK";
                            break;
                    }
                    string sFullCode = data[i].relevantVariety + "." + sExchangeId;
                    AppCreditSecurityData addInfo = PresenterHelper.FindCreditSecurity(sFullCode);
                    // When no credit security matches, the name stays as the server sent it, and
                    // there is no fallback to the base data lookup used by GetCreditSecurityName.
                    if (addInfo != null)
                    {
                        data[i].stockName = addInfo.SecurityName;
                    }
                }
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.pageTotal ?? 0;

            ContinueOrFinish(pageLct,isTotalEnd,pageTotal,lsFundSrlSrc.Count,
                next => presenter.QueryCrtHstyFundSrl(qryingDateBegin, qryingDateEnd, next, 0));

            MethodInvoker mi = new MethodInvoker(() =>
            {
                bsHstyData[4].DataSource = lsFundSrlSrc;
                bsHstyData[4].ResetBindings(false);
            });
            updateByInvoke(mi);
        }
        /// <summary>
        /// The settlement statement version, bound to grid 3. No names are filled in.
        /// </summary>
        public void UpdateCrtHstyStmt(List<AppLiShiJSDDataItem> data, int pageLct,
            bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsJsdSrc.AddRange(data)));
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.pageTotal ?? 0;

            ContinueOrFinish(pageLct,isTotalEnd,pageTotal,lsJsdSrc.Count,
                next => presenter.QueryCrtHstyStmt(qryingDateBegin, qryingDateEnd, next, 0));

            MethodInvoker mi = new MethodInvoker(() =>
            {
                bsHstyData[3].DataSource = lsJsdSrc;
                bsHstyData[3].ResetBindings(false);
            });
            updateByInvoke(mi);
        }
        /// <summary>
        /// The holdings version, bound to grid 5. Missing instrumentName values are filled in using
        /// ExchangeIDStr as the exchange part of the key.
        /// </summary>
        public void UpdateCrtHstyPost(List<AppLiShiCreditHoldingDataItem> data, int pageLct,
            bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsPostSrc.AddRange(data)));
                lsPostSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.instrumentName))
                        x.instrumentName = GetCreditSecurityName(x.securityId, x.ExchangeIDStr);
                });
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.pageTotal ?? 0;

            ContinueOrFinish(pageLct,isTotalEnd,pageTotal,lsPostSrc.Count,
                next => presenter.QueryCrtHstyPost(qryingDateBegin, qryingDateEnd, next, 0));

            MethodInvoker mi = new MethodInvoker(() =>
            {
                bsHstyData[5].DataSource = lsPostSrc;
                bsHstyData[5].ResetBindings(false);
            });
            updateByInvoke(mi);
        }
        /// <summary>
        /// The whole profit result arrives in one call, so it reports page 1 of 1, finishes the
        /// query and then binds grid 6. PageLocate is not changed here.
        /// </summary>
        public void UpdateCrtHstyPrft(List<AppLiShiProfitDataItem> data)
        {
            //因历史盈亏是一次性返回，所以不分页
            if (_cancelRequested) return;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsPrftSrc.AddRange(data)));
                lsPrftSrc.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.instrumentName))
                        x.instrumentName = GetCreditSecurityName(x.securityId, x.ExchangeIDStr);
                });
            }
            // Reported after the merge, so LoadedCount is the final row count.
            RaiseProgress(1, 1, lsPrftSrc.Count);
            DoCurQryFinished();
            MethodInvoker mi = new MethodInvoker(() =>
            {
                bsHstyData[6].DataSource = lsPrftSrc;
                bsHstyData[6].ResetBindings(false);
            });
            updateByInvoke(mi);
        }
        /// <summary>
        /// The debt version, bound to grid 7. No names are filled in.
        /// </summary>
        public void UpdateCrtHstyDebt(List<AppLiShiCreditDebtDataItem> data,int pageLct,
            bool isTotalEnd, int pageTotal = 0)
        {
            if (_cancelRequested) return;
            PageLocate = pageLct;
            if (data != null && data.Count > 0)
            {
                updateByInvoke(new MethodInvoker(() => lsDebtSrc.AddRange(data)));
            }
            if (pageTotal <= 0 && data != null && data.Count > 0)
                pageTotal = data.LastOrDefault()?.pageTotal ?? 0;

            ContinueOrFinish(pageLct,isTotalEnd,pageTotal,lsDebtSrc.Count,
                next => presenter.QueryCrtHstyDebt(qryingDateBegin, qryingDateEnd, next, 0));

            MethodInvoker mi = new MethodInvoker(() =>
            {
                bsHstyData[7].DataSource = lsDebtSrc;
                bsHstyData[7].ResetBindings(false);
            });
            updateByInvoke(mi);
        }
        /// <summary>
        /// Records the error and ends the query. Rows already collected stay in the list and the
        /// grid, so a query that fails partway shows its earlier pages.
        /// </summary>
        public void UpdateErrMsg(string errMsg)
        {
            _lastQueryError = errMsg;
            DoCurQryFinished();
        }
        #endregion

        #region 线程辅助方法
        /// <summary>
        /// Runs the delegate on the control's UI thread. Invoke blocks until it completes, so a
        /// caller on a network thread can rely on the list change being done before it goes on.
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
        #endregion

        #region 辅助方法：
        //判断上海市场的代码是否为债券
        private bool GetSHbondTradeMoney(string code, string exgID, char ExchangeID)
        {
            AppCreditSecurityData exist = PresenterHelper.FindCreditSecurity(code + "." + exgID);
            if (exist != null)
            {
                if (ExchangeID == '1')
                {
                    if (exist.IsSHBond())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        //根据代码和市场id，查询其证券名称，以备栏位显示
        private string GetCreditSecurityName(string code, string exgID)
        {
            AppCreditSecurityData exist = PresenterHelper.FindCreditSecurity(code + "." + exgID);
            if (exist == null)
            {
                var baseData = PresenterHelper.GetJallazoBaseData();
                // The ?. means a null base data object skips the table lookup and falls through to
                // returning the code.
                BaseData_instrument instru = baseData?.t_instrument.Find(x => x.instrumentId == code && x.exchangeId == exgID);
                if (instru != null)
                {
                    return instru.instrumentName;
                }
                return code;
            }
            else return exist.SecurityName;
        }
        #endregion
    }
}
