/*
 * Sets up the read-only DevExpress grids that this control uses for credit data and for futures
 * orders, trades, positions, funds, transfers and rates. Each Init method follows the same
 * pattern. It replaces the grid's BindingSource with an empty one, clears the view's columns, and
 * rebuilds them from an inline table of field name, caption and optional numeric format string.
 * The methods share no state except the control's grid, view and BindingSource fields, and none
 * calls another, so they can run in any order. Each one must run before rows are bound to its
 * grid, because it installs a new BindingSource that the grid reads from from then on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using Tuple = System.Tuple;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<Jallazo.BizAdapter.CurrentDateTradePresenter>
    {
        /// <summary>
        /// Builds the credit real-time profit grid. It binds the grid to a new BindingSource over
        /// an empty list of AppCreditRealTimeProfitData, then adds 17 read-only, centred columns
        /// whose left-to-right order follows the table below.
        /// </summary>
        private void InitCreditRealTimeProfitGrid()
        {
            // A new BindingSource is created on every call, so anything bound through the previous
            // one is no longer shown once the grid is repointed on the next lines.
            this.bsCreditRealTimeProfit = new BindingSource();
            // The 1000 is only the list's starting capacity. The list starts empty and grows past
            // 1000 items if needed, so it does not cap the number of rows.
            this.bsCreditRealTimeProfit.DataSource = new List<AppCreditRealTimeProfitData>(1000);
            this.gridCreditRealTimeProfit.DataSource = this.bsCreditRealTimeProfit;

            #region 定义列
            // Clearing first drops any columns the view already has, whether from the designer,
            // auto-generation or an earlier call. Only the columns in the table below remain, and
            // calling the method twice does not duplicate them.
            this.gridViewCreditRealTimeProfit.Columns.Clear();
            {
                // Item1 is the bound property name, Item2 the header caption and Item3 a standard
                // .NET numeric format, where an empty string means default display. With "f2",
                // 1234.5 shows as 1234.50. With "f3", a price of 12.3456 shows as 12.346, rounded
                // to three decimals.
                var arrCol = new Tuple<string, string, string>[]
                    { Tuple.Create<string, string, string>("InvestorId", "客户号", ""), 
                        Tuple.Create<string, string, string>("ShareholderId", "股东代码", ""), 
                        Tuple.Create<string, string, string>("SecurityId", "代码", ""),
                        Tuple.Create<string, string, string>("SecurityName", "名称", ""), 
                        Tuple.Create<string, string, string>("ExchangeChn", "交易所", ""),
                        Tuple.Create<string, string, string>("TradingDay", "交易日", ""),
                        Tuple.Create<string, string, string>("PostionVolume", "持仓数量", ""),
                        Tuple.Create<string, string, string>("PositionProfit", "持仓盈亏", "f2"),
                        Tuple.Create<string, string, string>("BuyVolume", "买入数量", ""),
                        Tuple.Create<string, string, string>("BuyAvgPrice", "买入均价", "f3"),
                        Tuple.Create<string, string, string>("SellVolume", "卖出数量", ""),
                        Tuple.Create<string, string, string>("SellAvgPrice", "卖出均价", "f3"),
                        Tuple.Create<string, string, string>("TradeProfit", "交易盈亏", "f2"),
                        Tuple.Create<string, string, string>("TotalProfit", "总盈亏", "f2"),
                        Tuple.Create<string, string, string>("Fee", "费用", "f2"),
                        Tuple.Create<string, string, string>("ActualProfit", "实际盈亏", "f2"),
                        Tuple.Create<string, string, string>("ServerId", "节点号", "")
                    };

                // The array only gives the loop a handle on each new column while it is
                // configured. The columns themselves live in the view's Columns collection, and
                // the array is dropped when the method returns.
                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    // Each column is attached to the view before it is configured. Making them
                    // visible one by one in table order puts them on screen in that same order, so
                    // reordering the table reorders the grid.
                    this.gridViewCreditRealTimeProfit.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    // Turning off editing keeps every cell read-only, so the bound data objects
                    // are never changed through this grid.
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    // FieldName has to match a public property name of the bound item type. A name
                    // that matches nothing leaves that column's cells empty rather than raising an
                    // error.
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    // Only columns given a format string get numeric formatting. The rest keep the
                    // grid's default rendering of whatever value the property returns.
                    if (!string.IsNullOrEmpty(arrCol[j].Item3))
                    {
                        // The format string is applied as a numeric pattern only because
                        // FormatType is set to Numeric first. Without it, the "f2" or "f3" pattern
                        // would not be used for numeric display.
                        arrNewCol[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrNewCol[j].DisplayFormat.FormatString = arrCol[j].Item3;
                    }
                    // Header and cell text are both centred, a step repeated for every column in
                    // every grid in this file.
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds the grid of credit securities from a 12-column table over an empty list of
        /// AppCreditBrokerCreditSecurity. It uses the same create, clear, add and format steps as
        /// the profit grid.
        /// </summary>
        private void InitCreditBrokerSecuriyGrid()
        {
            this.bsCreditBrokerSecuriy = new BindingSource();
            this.bsCreditBrokerSecuriy.DataSource = new List<AppCreditBrokerCreditSecurity>(1000);
            this.gridCrtBrokerSecuriy.DataSource = this.bsCreditBrokerSecuriy;

            this.gridViewCrtBrokerSecuriy.Columns.Clear();
            {
                // The three rate columns use "p2", which multiplies by 100 and adds a percent
                // sign. A stored 0.5 shows as 50.00 with a percent sign, so those properties must
                // hold fractions, not percentages. The lower-case field names must match the
                // property names exactly as written.
                var arrCol = new Tuple<string, string, string>[]
                    { Tuple.Create<string, string, string>("SecurityID", "代码", ""), 
                        Tuple.Create<string, string, string>("SecurityName", "名称", ""), 
                        Tuple.Create<string, string, string>("ExchangeChn", "市场", ""), 
                        Tuple.Create<string, string, string>("CollateralBoolStr", "担保品证券", ""), 
                        Tuple.Create<string, string, string>("CreditSellBoolStr", "融券标的", ""),
                        Tuple.Create<string, string, string>("CreditBuyBoolStr", "融资标的", ""),
                        Tuple.Create<string, string, string>("conversionRate", "公司折算率", "p2"),
                        Tuple.Create<string, string, string>("creditBuyRate", "融买保证金率", "p2"),
                        Tuple.Create<string, string, string>("creditSellRate", "融卖保证金率", "p2"),
                        Tuple.Create<string, string, string>("SecurityCreditStatus", "信用状态", ""),
                        Tuple.Create<string, string, string>("IsWhiteList", "白名单", ""),
                        Tuple.Create<string, string, string>("MaxExtendNum", "最大展期次数", "")
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCrtBrokerSecuriy.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    // Only the three "p2" rate columns take this branch. The other nine columns
                    // have an empty Item3 and are left with default formatting.
                    if (!string.IsNullOrEmpty(arrCol[j].Item3))
                    {
                        arrNewCol[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrNewCol[j].DisplayFormat.FormatString = arrCol[j].Item3;
                    }
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// Builds the credit position quota grid with nine columns over an empty list of
        /// AppCreditPositionQuotaData.
        /// </summary>
        private void InitCreditPostQuotaGrid()
        {
            this.bsCreditPostQuota = new BindingSource();
            this.bsCreditPostQuota.DataSource = new List<AppCreditPositionQuotaData>(1000);
            this.gridCrtPostQuota.DataSource = this.bsCreditPostQuota;

            this.gridViewCrtPostQuota.Columns.Clear();
            {
                // This table has only field and caption, with no format slot. Every column,
                // including the volume columns, is therefore shown with default formatting, and
                // the loop below has no format branch.
                var arrCol = new Tuple<string, string>[]
                    { Tuple.Create<string, string>("ServerId", "节点号"), 
                        Tuple.Create<string, string>("SecurityID", "代码"), 
                        Tuple.Create<string, string>("SecurityName", "名称"), 
                        Tuple.Create<string, string>("ExchangeChn", "市场"), 
                        Tuple.Create<string, string>("CreditQuotaTypeStr", "头寸类型"), 
                        Tuple.Create<string, string>("TotalVolume", "总可融"), 
                        Tuple.Create<string, string>("ConsumeVolume", "已融出"),
                        Tuple.Create<string, string>("FrozenVolume", "当日冻结"), 
                        Tuple.Create<string, string>("LiveVolume", "可用"),
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCrtPostQuota.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// Builds the futures order grid over an empty list of AppCtpOrderData. Its 12 columns are
        /// all unformatted, and the insert-time column is pre-sorted.
        /// </summary>
        private void InitCtpOrderGrid()
        {
            this.bsCtpOrder = new BindingSource();
            this.bsCtpOrder.DataSource = new List<AppCtpOrderData>(1000);
            this.gridCtpOrder.DataSource = this.bsCtpOrder;

            this.gridViewCtpOrder.Columns.Clear();
            {
                // Every entry has an empty format, so the format branch in the loop never fires
                // for this grid. Prices and volumes show as their default string form. Adding a
                // format string here is enough to turn it on.
                var arrCol = new Tuple<string, string, string>[]
                    { Tuple.Create<string, string, string>("InstrumentID", "期货代码", ""), 
                        Tuple.Create<string, string, string>("InstrumentName", "期货名称", ""), 
                        Tuple.Create<string, string, string>("CtpExchangeChn", "交易所", ""), 
                        Tuple.Create<string, string, string>("DirectionStr", "买卖", ""), 
                        Tuple.Create<string, string, string>("OffsetFlagStr", "开平", ""), 
                        Tuple.Create<string, string, string>("Price", "委托价", ""), 
                        Tuple.Create<string, string, string>("VolumeTotalOriginal", "委托量", "") , 
                        Tuple.Create<string, string, string>("VolumeTraded", "已成交", "") , 
                        Tuple.Create<string, string, string>("InsertTime", "委托时间", "") , 
                        Tuple.Create<string, string, string>("OrderStatusStr", "状态", ""), 
                        Tuple.Create<string, string, string>("StatusMsg", "状态信息", ""), 
                        Tuple.Create<string, string, string>("OrderSysID", "委托编号", "") 
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCtpOrder.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // The format check comes after alignment in this loop, unlike the profit
                    // grids. The order makes no difference because each step sets a separate
                    // property of the same column.
                    if (!string.IsNullOrEmpty(arrCol[j].Item3))
                    {
                        arrNewCol[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrNewCol[j].DisplayFormat.FormatString = arrCol[j].Item3;
                    }

                    // The field-name test only works because FieldName was already set above.
                    // Moving this check before that assignment would leave the column unsorted.
                    if ("InsertTime" == arrNewCol[j].FieldName)
                    {
                        // Sorting by Value compares the raw property values rather than the
                        // displayed text, so the result depends on the property's type.
                        arrNewCol[j].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                        // A descending sort on InsertTime puts the latest entries first, provided
                        // the stored values order chronologically. The sort is set when the grid
                        // is built, so rows added later are placed by it as well.
                        arrNewCol[j].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    }
                }
            }
        }
        /// <summary>
        /// Builds the futures fill grid over an empty list of AppCommonFillData. It has ten
        /// unformatted columns and sorts descending on TradeTime.
        /// </summary>
        private void InitCtpTradeGrid()
        {
            this.bsCtpTrade = new BindingSource();
            this.bsCtpTrade.DataSource = new List<AppCommonFillData>(1000);
            this.gridCtpTrade.DataSource = this.bsCtpTrade;

            this.gridViewCtpTrade.Columns.Clear();
            {
                // This grid uses SecurityId for the code column, while the order grid uses
                // InstrumentID. Each name must match its own item type, so the two tables cannot
                // be swapped.
                var arrCol = new Tuple<string, string, string>[]
                    { Tuple.Create<string, string, string>("SecurityId", "期货代码", ""), 
                        Tuple.Create<string, string, string>("SecurityName", "期货名称", ""), 
                        Tuple.Create<string, string, string>("CtpExchangeChn", "交易所", ""), 
                        Tuple.Create<string, string, string>("DirectionStr", "买卖", ""), 
                        Tuple.Create<string, string, string>("OffsetFlagStr", "开平", ""),                     
                        Tuple.Create<string, string, string>("FillPrice", "成交价", ""), 
                        Tuple.Create<string, string, string>("FillAmount", "成交量", ""), 
                        Tuple.Create<string, string, string>("TradeTime", "成交时间", ""),
                        Tuple.Create<string, string, string>("OrderSysId", "委托编号", ""),
                        Tuple.Create<string, string, string>("TradeId", "成交编号", "")
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCtpTrade.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    if (!string.IsNullOrEmpty(arrCol[j].Item3))
                    {
                        arrNewCol[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrNewCol[j].DisplayFormat.FormatString = arrCol[j].Item3;
                    }

                    // This is the same pattern as the order grid. Once FieldName is set, the
                    // TradeTime column gets a value-based descending sort, and every other column
                    // stays unsorted.
                    if ("TradeTime" == arrNewCol[j].FieldName)
                    {
                        arrNewCol[j].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                        arrNewCol[j].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the futures asset grid with 13 columns. Here the BindingSource is given a type
        /// instead of a list instance.
        /// </summary>
        private void InitCtpAssetGrid()
        {
            this.bsCtpAsset = new BindingSource();
            // A BindingSource given a Type builds an empty list for that item type. This exposes
            // AppAssetData's properties for column binding before any asset object exists. Data is
            // supplied later by replacing or filling that list.
            this.bsCtpAsset.DataSource = typeof(AppAssetData);
            this.gridCtpAsset.DataSource = this.bsCtpAsset;

            this.gridViewCtpAsset.Columns.Clear();
            {
                // Every monetary column uses "f2", so an available balance of 100000 shows as
                // 100000.00. AccountId is the only unformatted column.
                var arrCol = new Tuple<string, string, string>[]
                    { 
                        Tuple.Create<string, string, string>("AccountId", "资金账号", ""), 
                        Tuple.Create<string, string, string>("AssetTotal", "权益", "f2"), 
                        Tuple.Create<string, string, string>("PositionProfit", "当日盈亏", "f2"), 
                        Tuple.Create<string, string, string>("AssetProfit", "持仓盈亏", "f2"), 
                        Tuple.Create<string, string, string>("CloseProfit", "平仓盈亏", "f2"), 
                        Tuple.Create<string, string, string>("AssetMargin", "保证金", "f2"),                     
                        Tuple.Create<string, string, string>("AssetFrozenMargin", "冻结保证金", "f2"), 
                        Tuple.Create<string, string, string>("AssetAvailable", "可用资金", "f2"), 
                        Tuple.Create<string, string, string>("AssetWithdrawable", "可取资金", "f2"), 
                        Tuple.Create<string, string, string>("Commission", "手续费", "f2"),
                        Tuple.Create<string, string, string>("FrozenCommion", "冻结手续费", "f2"),
                        Tuple.Create<string, string, string>("Withdraw", "出金", "f2"),
                        Tuple.Create<string, string, string>("Deposit", "入金", "f2")
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCtpAsset.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    if (!string.IsNullOrEmpty(arrCol[j].Item3))
                    {
                        arrNewCol[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrNewCol[j].DisplayFormat.FormatString = arrCol[j].Item3;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the futures position grid with 14 columns over an empty list of
        /// AppCommonPositionData.
        /// </summary>
        private void InitCtpPositionGrid()
        {
            this.bsCtpPosition = new BindingSource();
            this.bsCtpPosition.DataSource = new List<AppCommonPositionData>(1000);
            this.gridCtpPosition.DataSource = this.bsCtpPosition;

            this.gridViewCtpPosition.Columns.Clear();
            {
                // Upper-case "P2" behaves the same as "p2", so a DayPriceChangePercent of 0.0315
                // shows as 3.15 with a percent sign. FloatingProfitPercentStr has no format and
                // shows its value as returned. CurPrice is also unformatted, while both average
                // prices are rounded to two decimals with "f2".
                var arrCol = new Tuple<string, string, string>[]
                    { 
                        Tuple.Create<string, string, string>("SecurityID", "期货代码", ""), 
                        Tuple.Create<string, string, string>("SecurityName", "期货名称", ""), 
                        Tuple.Create<string, string, string>("CtpExchangeChn", "交易所", ""), 
                        Tuple.Create<string, string, string>("CtpDirectionStr", "多空", ""), 
                        Tuple.Create<string, string, string>("FutureHedgeStr", "投机套保", ""), 
                        Tuple.Create<string, string, string>("FloatingProfit", "浮动盈亏", "f2"), 
                        Tuple.Create<string, string, string>("FloatingProfitPercentStr", "浮盈比例", ""),                     
                        Tuple.Create<string, string, string>("TdPosition", "今日持仓", ""), 
                        Tuple.Create<string, string, string>("DispPosition", "可用/持仓", ""), 
                        Tuple.Create<string, string, string>("UseMargin", "保证金", "f2"), 
                        Tuple.Create<string, string, string>("PositionCostPrice", "开仓均价", "f2"), 
                        Tuple.Create<string, string, string>("PositionHoldingCostPrice", "持仓均价", "f2"), 
                        Tuple.Create<string, string, string>("CurPrice", "当前价格", ""),
                        Tuple.Create<string, string, string>("DayPriceChangePercent", "涨跌幅", "P2")
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCtpPosition.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // Only the columns with "f2" or "P2" reach this branch. The code, name,
                    // exchange, direction, hedge and volume columns are left as they are.
                    if (!string.IsNullOrEmpty(arrCol[j].Item3))
                    {
                        arrNewCol[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrNewCol[j].DisplayFormat.FormatString = arrCol[j].Item3;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the futures fund transfer grid over an empty list of AppDepositeData. It has five
        /// unformatted columns, with the newest operation time first.
        /// </summary>
        private void InitCtpDepositeGrid()
        {
            this.bsCtpDeposite = new BindingSource();
            this.bsCtpDeposite.DataSource = new List<AppDepositeData>(1000);
            this.gridCtpDeposite.DataSource = this.bsCtpDeposite;

            this.gridViewCtpDeposite.Columns.Clear();
            {
                // Like the quota grid, this is a two-item table with no format slot.
                // TransferAmount therefore shows with default number formatting, not a fixed two
                // decimals.
                var arrCol = new Tuple<string, string>[]
                    {
                        Tuple.Create<string, string>("TransferDirectionStr", "操作"), 
                        Tuple.Create<string, string>("OperateTime", "时间"), 
                        Tuple.Create<string, string>("AccountId", "资金账户"), 
                        Tuple.Create<string, string>("TransferAmount", "金额"), 
                        Tuple.Create<string, string>("ErrorMsg", "备注")                      
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCtpDeposite.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // OperateTime is the only sorted column. Its descending value sort puts the
                    // most recent transfer at the top, given values that order chronologically.
                    if ("OperateTime" == arrNewCol[j].FieldName)
                    {
                        arrNewCol[j].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                        arrNewCol[j].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the futures margin rate grid. Like the asset grid, it binds to the
        /// CtpInstrumentMarginRate type rather than to a list instance.
        /// </summary>
        private void InitCtpMarginRateGrid()
        {
            this.bsCtpMarginRate = new BindingSource();
            this.bsCtpMarginRate.DataSource = typeof(CtpInstrumentMarginRate);
            this.gridCtpMarginRate.DataSource = this.bsCtpMarginRate;

            this.gridViewCtpMarginRate.Columns.Clear();
            {
                // Only Margin is formatted with two decimals. LongMarginRatioByMoneyPer has no
                // format even though its caption ends in "(%)", so any scaling to percent has to
                // be in the property value itself, because no "p" format is applied here.
                var arrCol = new Tuple<string, string, string>[]
                    { 
                        Tuple.Create<string, string, string>("InstrumentID", "期货代码", ""), 
                        Tuple.Create<string, string, string>("InstrumentName", "期货名称", ""), 
                        Tuple.Create<string, string, string>("ExchangeStr", "交易所", ""), 
                        Tuple.Create<string, string, string>("LongMarginRatioByMoneyPer", "保证金率(%)", ""), 
                        Tuple.Create<string, string, string>("Margin", "预估保证金(手)", "f2")
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCtpMarginRate.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    if (!string.IsNullOrEmpty(arrCol[j].Item3))
                    {
                        arrNewCol[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrNewCol[j].DisplayFormat.FormatString = arrCol[j].Item3;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the futures commission rate grid with seven columns, bound to the
        /// CtpInstCommissionRate type.
        /// </summary>
        private void InitCtpCommRateGrid()
        {
            this.bsCtpCommRate = new BindingSource();
            this.bsCtpCommRate.DataSource = typeof(CtpInstCommissionRate);
            this.gridCtpCommRate.DataSource = this.bsCtpCommRate;

            this.gridViewCtpCommRate.Columns.Clear();
            {
                // All format slots are empty, so none of these rate columns gets numeric
                // formatting, and the by-money and by-volume values show exactly as the properties
                // return them.
                var arrCol = new Tuple<string, string, string>[]
                    { 
                        Tuple.Create<string, string, string>("InstrumentID", "期货代码/产品代码", ""), 
                        Tuple.Create<string, string, string>("OpenRatioByMoneyPer", "开仓手续费率(%)", ""), 
                        Tuple.Create<string, string, string>("OpenRatioByVolume", "开仓手续费", ""), 
                        Tuple.Create<string, string, string>("CloseRatioByMoneyPer", "平仓手续费率(%)", ""), 
                        Tuple.Create<string, string, string>("CloseRatioByVolume", "平仓手续费", ""), 
                        Tuple.Create<string, string, string>("CloseTodayRatioByMoneyPer", "平今手续费率(%)", ""),                     
                        Tuple.Create<string, string, string>("CloseTodayRatioByVolume", "平今手续费", "")
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCtpCommRate.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    if (!string.IsNullOrEmpty(arrCol[j].Item3))
                    {
                        arrNewCol[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrNewCol[j].DisplayFormat.FormatString = arrCol[j].Item3;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a second fill grid over the same AppCommonFillData item type as the trade grid,
        /// but with nine different columns and its own BindingSource. Changing one grid's columns
        /// therefore leaves the other unchanged.
        /// </summary>
        private void InitCtpTradePoolGrid()
        {
            this.bsCtpTradePool = new BindingSource();
            this.bsCtpTradePool.DataSource = new List<AppCommonFillData>(1000);
            this.gridCtpTradePool.DataSource = this.bsCtpTradePool;

            this.gridViewCtpTradePool.Columns.Clear();
            {
                // PriceAvg uses "f3", so 3456.7891 shows as 3456.789, and Turnover uses "f2". The
                // remaining columns, including FillAmount and TradeCount, are unformatted. This
                // grid has no sorted column, so rows keep the order of the bound list.
                var arrCol = new Tuple<string, string, string>[]
                    { Tuple.Create<string, string, string>("SecurityId", "期货代码", ""), 
                        Tuple.Create<string, string, string>("SecurityName", "期货名称", ""), 
                        Tuple.Create<string, string, string>("CtpExchangeChn", "交易所", ""), 
                        Tuple.Create<string, string, string>("DirectionStr", "买卖", ""), 
                        Tuple.Create<string, string, string>("CustOffsetFlag", "开平", ""),                     
                        Tuple.Create<string, string, string>("PriceAvg", "成交均价", "f3"), 
                        Tuple.Create<string, string, string>("FillAmount", "成交总数量", ""), 
                        Tuple.Create<string, string, string>("Turnover", "成交总金额", "f2"),
                        Tuple.Create<string, string, string>("TradeCount", "成交次数", "")
                    };

                GridColumn[] arrNewCol = new GridColumn[arrCol.Length];

                for (int j = 0; j < arrCol.Length; j++)
                {
                    arrNewCol[j] = new GridColumn();
                    this.gridViewCtpTradePool.Columns.Add(arrNewCol[j]);
                    arrNewCol[j].Visible = true;
                    arrNewCol[j].OptionsColumn.AllowEdit = false;
                    arrNewCol[j].FieldName = arrCol[j].Item1;
                    arrNewCol[j].Caption = arrCol[j].Item2;
                    arrNewCol[j].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    arrNewCol[j].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    if (!string.IsNullOrEmpty(arrCol[j].Item3))
                    {
                        arrNewCol[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        arrNewCol[j].DisplayFormat.FormatString = arrCol[j].Item3;
                    }
                }
            }
        }
    }
}
