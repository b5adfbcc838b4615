/*
 * Builds the column layouts of the current-day query view's read-only DevExpress grids for stock
 * and credit accounts: cancel orders, orders, trades, a trade pool, assets, positions, deposits
 * and withdrawals, and real-time profit. Each Init method follows one pattern. It replaces a
 * BindingSource field with a fresh one over an empty typed list, binds the grid control to that
 * source, clears the grid view's columns and rebuilds them from a table of (property name,
 * caption, numeric format) tuples. Every column comes out visible, non-editable and centred. A
 * non-empty format switches the column to numeric display, and in the order, cancel, trade and
 * deposit grids one time column gets an initial descending sort. Because each method reassigns its
 * BindingSource field, it has to run before anything fills that grid through the field; otherwise
 * the rows would sit in a source the grid no longer shows.
 */
using CefSharp;
using CefSharp.WinForms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using Jallazo.BizAdapter;
using Jallazo.CommBusiBase;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utils;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        #region 股票委托

        /// <summary>
        /// Prepares the stock cancel-order grid over AppToraOrderActionData rows. The list starts
        /// empty with room for 1000 items. That capacity only spares early reallocations and is not
        /// a row limit, because List&lt;T&gt; keeps growing as items are added.
        /// </summary>
        private void InitStockCancleOrderGrid()
        {
            // A new BindingSource replaces whatever bsStockCancleOrder held before. Later updates
            // must go through this field, not through an older reference to a previous source.
            bsStockCancleOrder = new BindingSource();
            bsStockCancleOrder.DataSource = new List<AppToraOrderActionData>(1000);
            // The grid binds to the BindingSource, not to the list. Assigning a different list to
            // bsStockCancleOrder.DataSource later therefore swaps the rows without rebinding
            // gridStockCancleOrder.
            gridStockCancleOrder.DataSource = bsStockCancleOrder;

            // Clearing first removes any designer-made or earlier columns. Calling the method a
            // second time therefore rebuilds the same set instead of appending duplicate columns.
            this.gridViewStockCancleOrder.Columns.Clear();

            // Each tuple is (Item1 property name on the row type, Item2 header caption, Item3
            // display format). An empty Item3 leaves default formatting. The names are plain
            // strings, so the compiler will not catch a renamed property; the change has to be
            // mirrored here by hand.
            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("InvestorID", "客户号",""),
                        new Tuple<string, string, string>("ShareholderID", "股东代码",""),
                        new Tuple<string, string, string>("OrderSysID", "委托编号",""),
                        new Tuple<string, string, string>("CancelOrderLocalID", "撤单编号",""),
                        new Tuple<string, string, string>("OrderLocalID", "报单编号","f2"),
                        new Tuple<string, string, string>("ActionTime", "操作时间",""),
                        new Tuple<string, string, string>("StatusMsg", "状态信息",""),
                        new Tuple<string, string, string>("SecurityID", "代码",""),
                        new Tuple<string, string, string>("SecurityName", "名称",""),
                        new Tuple<string, string, string>("ExchangeChn", "交易所",""),
                        new Tuple<string, string, string>("DirectionStr", "方向",""),
                        new Tuple<string, string, string>("Pirce", "委托价",""),
                        new Tuple<string, string, string>("VolumeTotalOriginal", "委托量",""),
                        new Tuple<string, string, string>("OrderFuncType", "来源",""),
                        new Tuple<string, string, string>("ServerId", "节点号",""),
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                // Columns are added in array order and each is made visible in turn. Each newly
                // shown column goes after the ones already visible, so the tuple order becomes the
                // left-to-right order on screen.
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewStockCancleOrder.Columns.Add(ctl);
                ctl.Visible = true;
                // AllowEdit = false makes every cell read-only, so the grid only displays whatever
                // is placed in the bound list.
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                // Header and cell text are both centred, so captions line up over their values
                // whatever the column width.
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Only tuples with a non-empty third item get a numeric FormatType and that .NET
                // format string. All other columns show each value's default text.
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }

                // ActionTime is the one column given an initial sort. ColumnSortMode.Value
                // compares the underlying values rather than the displayed text, and Descending
                // puts the largest ActionTime at the top, so the grid is already sorted when rows
                // arrive.
                if ("ActionTime" == ctl.FieldName)
                {
                    ctl.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    ctl.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 股票成交
        /// <summary>
        /// Prepares the stock trade grid over AppLiShiStockTradeDataItem rows, using the same
        /// column-building loop as the cancel-order grid. Most of its field names start in lower
        /// case (investorId, securityId, tradeTime) while ExchangeChn and ServerId do not. Keep
        /// each string exactly as the row type's property is written.
        /// </summary>
        private void InitStockTradeGrid()
        {
            bsStockTrade = new BindingSource();
            bsStockTrade.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
            gridStockTrade.DataSource = bsStockTrade;

            this.gridViewStockTrade.Columns.Clear();

            // "f3" shows price with three decimals, so 10.5 reads 10.500. "N2" shows turnover with
            // two decimals and group separators, so 1234567.891 reads 1,234,567.89 under a culture
            // that groups with commas.
            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("investorId", "客户号",""),
                        new Tuple<string, string, string>("shareholderId", "股东代码",""),
                        new Tuple<string, string, string>("securityId", "代码",""),
                        new Tuple<string, string, string>("securityName", "名称",""),
                        new Tuple<string, string, string>("ExchangeChn", "交易所",""),
                        new Tuple<string, string, string>("entrustTypeName", "方向",""),
                        new Tuple<string, string, string>("price", "成交价","f3"),
                        new Tuple<string, string, string>("volume", "成交量",""),
                        new Tuple<string, string, string>("turnover", "成交金额","N2"),
                        new Tuple<string, string, string>("tradeDate", "日期",""),
                        new Tuple<string, string, string>("tradeTime", "时间",""),
                        new Tuple<string, string, string>("orderSerialId", "委托编号",""),
                        new Tuple<string, string, string>("tradeId", "成交编号",""),
                        new Tuple<string, string, string>("ServerId", "节点号",""),
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewStockTrade.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }

                // Only tradeTime carries the descending sort. tradeDate plays no part in row
                // order, so rows are ordered by the time value alone.
                if ("tradeTime" == ctl.FieldName)
                {
                    ctl.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    ctl.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 股票资产
        /// <summary>
        /// Prepares the stock asset grid over AppAssetData. Its list starts with capacity 10 rather
        /// than 1000; like the others, this is only a starting size. No sort column is set, so rows
        /// keep the order of the bound list until a user clicks a header.
        /// </summary>
        private void InitStockAssetGrid()
        {
            bsStockAsset = new BindingSource();
            bsStockAsset.DataSource = new List<AppAssetData>(10);
            gridStockAsset.DataSource = bsStockAsset;

            this.gridViewStockAsset.Columns.Clear();
            // Every money column here uses "f2", fixed point with two decimals and no group
            // separators. An AssetTotal of 1234567.891 shows as 1234567.89, whereas the "N2"
            // turnover columns of the trade grids would show 1,234,567.89.
            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("AccountId", "资金账号",""),
                        new Tuple<string, string, string>("AssetTotal", "总资产","f2"),
                        new Tuple<string, string, string>("AssetMargin", "总市值","f2"),
                        new Tuple<string, string, string>("PositionProfit", "当日盈亏","f2"),
                        new Tuple<string, string, string>("AssetAvailable", "可用资金","f2"),
                        new Tuple<string, string, string>("AssetWithdrawable", "可取资金","f2"),
                        new Tuple<string, string, string>("ServerId", "节点号",""),
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewStockAsset.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }
            }
        }

        #endregion

        #region 股票持仓
        /// <summary>
        /// Prepares the stock position grid over AppCommonPositionData. No initial sort is set, so
        /// positions appear in list order.
        /// </summary>
        private void InitStockPositionGrid()
        {
            bsStockPosition = new BindingSource();
            bsStockPosition.DataSource = new List<AppCommonPositionData>(1000);
            gridStockPosition.DataSource = bsStockPosition;

            this.gridViewStockPosition.Columns.Clear();

            // "P2" formats as a percentage and multiplies by 100. A ProfitRatio of 0.0523 shows as
            // about 5.23%, with spacing and symbol following the current culture. These properties
            // therefore need to hold fractions: a value of 5.23 would show as 523.00%. The two
            // cost prices use three decimals, and CurPrice has no format, so it shows the value's
            // default text.
            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("InvestorID", "客户号",""),
                        new Tuple<string, string, string>("ShareHolderID", "股东代码",""),
                        new Tuple<string, string, string>("SecurityID", "代码",""),
                        new Tuple<string, string, string>("SecurityName", "名称",""),
                        new Tuple<string, string, string>("ExchangeChn", "交易所",""),
                        new Tuple<string, string, string>("Position", "当前持仓",""),
                        new Tuple<string, string, string>("AvailablePosition", "可用持仓",""),
                        new Tuple<string, string, string>("MarketValue", "市值","f2"),
                        new Tuple<string, string, string>("FloatingProfit", "浮动盈亏","f2"),
                        new Tuple<string, string, string>("ProfitRatio", "盈亏比例","P2"),
                        new Tuple<string, string, string>("PositionCostPrice", "开仓成本","f3"),
                        new Tuple<string, string, string>("PositionHoldingCostPrice", "摊薄成本","f3"),
                        new Tuple<string, string, string>("CurPrice", "当前价格",""),
                        new Tuple<string, string, string>("DayPriceChangePercent", "涨跌幅","P2"),
                        new Tuple<string, string, string>("ServerId", "节点号",""),
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewStockPosition.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }
            }
        }
        #endregion

        #region 股票出入金
        /// <summary>
        /// Prepares the deposit and withdrawal grid over AppDepositeData. OperateTime is the column
        /// given the initial descending sort.
        /// </summary>
        private void InitStockDepositeGrid()
        {
            bsStockDeposite = new BindingSource();
            bsStockDeposite.DataSource = new List<AppDepositeData>(1000);
            gridStockDeposite.DataSource = bsStockDeposite;

            this.gridViewStockDeposite.Columns.Clear();

            // Unlike the other grids, which lead with account identifiers, this layout puts the
            // operation column (TransferDirectionStr) first, ahead of time and account. ErrorMsg
            // is captioned as the remark column.
            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("TransferDirectionStr", "操作",""),
                        new Tuple<string, string, string>("OperateTime", "时间",""),
                        new Tuple<string, string, string>("AccountId", "资金账户",""),
                        new Tuple<string, string, string>("TransferAmountStr", "金额","f2"),
                        new Tuple<string, string, string>("ErrorMsg", "备注",""),
                        new Tuple<string, string, string>("ServerId", "节点号",""),
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewStockDeposite.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }

                // Sorting compares OperateTime values, not their displayed text, with the largest
                // value first.
                if ("OperateTime" == ctl.FieldName)
                {
                    ctl.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    ctl.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 股票交易池
        /// <summary>
        /// Prepares the stock trade pool grid. It uses the same row type as the stock trade grid,
        /// AppLiShiStockTradeDataItem, but has its own BindingSource and list, so the two grids can
        /// hold different rows. It has no account, date or node columns and no initial sort.
        /// </summary>
        private void InitStockTradePoolGrid()
        {
            bsStockTradePool = new BindingSource();
            bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
            gridStockTradePool.DataSource = bsStockTradePool;

            this.gridViewStockTradePool.Columns.Clear();

            // The captions label volume and turnover as totals and PriceAvg as the average trade
            // price. Here turnover uses "f2", while the stock trade grid shows the same property
            // with "N2": 1234567.891 reads 1234567.89 here and 1,234,567.89 there. TradeCount has
            // no format.
            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("securityId", "代码",""),
                        new Tuple<string, string, string>("securityName", "名称",""),
                        new Tuple<string, string, string>("ExchangeChn", "交易所",""),
                        new Tuple<string, string, string>("entrustTypeName", "方向",""),
                        new Tuple<string, string, string>("PriceAvg", "成交均价","f3"),
                        new Tuple<string, string, string>("volume", "成交总数量",""),
                        new Tuple<string, string, string>("turnover", "成交总金额","f2"),
                        new Tuple<string, string, string>("TradeCount", "成交次数",""),
                        new Tuple<string, string, string>("Fee", "费用","f2"),
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewStockTradePool.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }
            }
        }
        #endregion

        #region 股票实时盈亏
        /// <summary>
        /// Prepares the real-time profit grid over AppStockRealTimeProfitData. Unlike the other
        /// methods, this loop sets the alignment after the format. The two settings are
        /// independent, so the resulting columns match the others.
        /// </summary>
        private void InitStockRealTimeProfitGrid()
        {
            bsStockRealTimeProfit = new BindingSource();
            bsStockRealTimeProfit.DataSource = new List<AppStockRealTimeProfitData>(1000);
            gridStockRealTimeProfit.DataSource = bsStockRealTimeProfit;

            this.gridViewStockRealTimeProfit.Columns.Clear();

            // The average prices use "f3" and every profit and fee column uses "f2". Volumes and
            // TradingDay have no format. No sort column is set. The grid formats the profit values
            // it is given and computes none of them.
            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("InvestorId", "客户号",""),
                        new Tuple<string, string, string>("ShareholderId", "股东代码",""),
                        new Tuple<string, string, string>("SecurityId", "代码",""),
                        new Tuple<string, string, string>("SecurityName", "名称",""),
                        new Tuple<string, string, string>("ExchangeChn", "交易所",""),
                        new Tuple<string, string, string>("TradingDay", "交易日",""),
                        new Tuple<string, string, string>("PostionVolume", "持仓数量",""),
                        new Tuple<string, string, string>("PositionProfit", "持仓盈亏","f2"),
                        new Tuple<string, string, string>("BuyVolume", "买入数量",""),
                        new Tuple<string, string, string>("BuyAvgPrice", "买入均价","f3"),
                        new Tuple<string, string, string>("SellVolume", "卖出数量",""),
                        new Tuple<string, string, string>("SellAvgPrice", "卖出均价","f3"),
                        new Tuple<string, string, string>("TradeProfit", "交易盈亏","f2"),
                        new Tuple<string, string, string>("TotalProfit", "总盈亏","f2"),
                        new Tuple<string, string, string>("Fee", "费用","f2"),
                        new Tuple<string, string, string>("ActualProfit", "实际盈亏","f2"),
                        new Tuple<string, string, string>("ServerId", "节点号",""),                        
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewStockRealTimeProfit.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }

                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }
        #endregion

        #region 信用委托 


        /// <summary>
        /// Prepares the credit order grid over CurrentDateCreditOrderData. It has the widest column
        /// table in the file: order details, traded and untraded volumes, a per-fee breakdown and
        /// TotalFee. InsertTime holds the initial descending sort.
        /// </summary>
        private void InitCreditOrderGrid()
        {
            bsCreditOrder = new BindingSource();
            bsCreditOrder.DataSource = new List<CurrentDateCreditOrderData>(1000);
            gridCreditOrder.DataSource = bsCreditOrder;

            this.gridViewCreditOrder.Columns.Clear();

            // The price column is bound to PirceStr with no format, so it shows the text the row
            // type supplies. The fee columns use "f2" and TradeAmount uses "N2" with group
            // separators. TotalFee is shown as stored; the grid does not add up the individual fee
            // columns.
            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("InvestorID", "客户号",""),
                        new Tuple<string, string, string>("ShareholderID", "股东代码",""),
                        new Tuple<string, string, string>("SecurityID", "代码",""),
                        new Tuple<string, string, string>("SecurityName", "名称",""),
                        new Tuple<string, string, string>("ExchangeChn", "交易所",""),
                        new Tuple<string, string, string>("DirectionStr", "方向",""),
                        new Tuple<string, string, string>("PirceStr", "委托价",""),
                        new Tuple<string, string, string>("VolumeTotalOriginal", "委托量",""),
                        new Tuple<string, string, string>("VolumeTraded", "已成交数量",""),
                        new Tuple<string, string, string>("VolumeUnsettled", "未成交数量",""),
                        new Tuple<string, string, string>("TradeAmount", "成交金额","N2"),
                        new Tuple<string, string, string>("OrderStatusStr", "状态",""),
                        new Tuple<string, string, string>("TradingDay", "日期",""),
                        new Tuple<string, string, string>("InsertTime", "时间",""),
                        new Tuple<string, string, string>("StampTaxFee", "印花税","f2"),
                        new Tuple<string, string, string>("HandlingFee", "经手费","f2"),
                        new Tuple<string, string, string>("TransferFee", "过户费","f2"),
                        new Tuple<string, string, string>("RegulateFee", "证管费","f2"),
                        new Tuple<string, string, string>("BrokerageFee", "佣金","f2"),
                        new Tuple<string, string, string>("SettlementFee", "结算费","f2"),
                        new Tuple<string, string, string>("TotalFee", "总费用","f2"),
                        new Tuple<string, string, string>("OrderLocalID", "委托编号",""),
                        new Tuple<string, string, string>("OrderFuncType", "来源",""),
                        new Tuple<string, string, string>("ServerId", "节点号",""),
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewCreditOrder.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }

                // InsertTime is compared by value and sorted with the largest first, so TradingDay
                // does not affect the order.
                if ("InsertTime" == ctl.FieldName)
                {
                    ctl.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    ctl.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }

        #endregion
        #region 信用撤单

        /// <summary>
        /// Repeats the stock cancel-order layout column for column over the same
        /// AppToraOrderActionData row type, but writes to bsCreditCancleOrder and
        /// gridViewCreditCancleOrder. A change to one cancel-order layout is not picked up by the
        /// other and must be made in both tables.
        /// </summary>
        private void InitCreditCancleOrderGrid()
        {
            // A separate BindingSource and list keep credit cancellations apart from stock ones,
            // even though both grids share a row type.
            bsCreditCancleOrder = new BindingSource();
            bsCreditCancleOrder.DataSource = new List<AppToraOrderActionData>(1000);
            gridCreditCancleOrder.DataSource = bsCreditCancleOrder;

            this.gridViewCreditCancleOrder.Columns.Clear();

            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("InvestorID", "客户号",""),
                        new Tuple<string, string, string>("ShareholderID", "股东代码",""),
                        new Tuple<string, string, string>("OrderSysID", "委托编号",""),
                        new Tuple<string, string, string>("CancelOrderLocalID", "撤单编号",""),
                        new Tuple<string, string, string>("OrderLocalID", "报单编号","f2"),
                        new Tuple<string, string, string>("ActionTime", "操作时间",""),
                        new Tuple<string, string, string>("StatusMsg", "状态信息",""),
                        new Tuple<string, string, string>("SecurityID", "代码",""),
                        new Tuple<string, string, string>("SecurityName", "名称",""),
                        new Tuple<string, string, string>("ExchangeChn", "交易所",""),
                        new Tuple<string, string, string>("DirectionStr", "方向",""),
                        new Tuple<string, string, string>("Pirce", "委托价",""),
                        new Tuple<string, string, string>("VolumeTotalOriginal", "委托量",""),
                        new Tuple<string, string, string>("OrderFuncType", "来源",""),
                        new Tuple<string, string, string>("ServerId", "节点号",""),
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewCreditCancleOrder.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }

                // As in the stock cancel grid, ActionTime is sorted by value in descending order.
                if ("ActionTime" == ctl.FieldName)
                {
                    ctl.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    ctl.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion 
        
        #region 信用成交

        /// <summary>
        /// Prepares the credit trade grid over AppLiShiCreditTradeDataItem. Its columns match the
        /// stock trade grid except that the date column binds tradingDay instead of tradeDate.
        /// </summary>
        private void InitCreditTradeGrid()
        {
            bsCreditTrade = new BindingSource();
            bsCreditTrade.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
            gridCreditTrade.DataSource = bsCreditTrade;

            this.gridViewCreditTrade.Columns.Clear();

            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("investorId", "客户号",""),
                        new Tuple<string, string, string>("shareholderId", "股东代码",""),
                        new Tuple<string, string, string>("securityId", "代码",""),
                        new Tuple<string, string, string>("securityName", "名称",""),
                        new Tuple<string, string, string>("ExchangeChn", "交易所",""),
                        new Tuple<string, string, string>("entrustTypeName", "方向",""),
                        new Tuple<string, string, string>("price", "成交价","f3"),
                        new Tuple<string, string, string>("volume", "成交量",""),
                        new Tuple<string, string, string>("turnover", "成交金额","N2"),
                        new Tuple<string, string, string>("tradingDay", "日期",""),
                        new Tuple<string, string, string>("tradeTime", "时间",""),
                        new Tuple<string, string, string>("orderSerialId", "委托编号",""),
                        new Tuple<string, string, string>("tradeId", "成交编号",""),
                        new Tuple<string, string, string>("ServerId", "节点号",""),
                    };
            // The loop matches the stock trade grid's, so "f3" price and "N2" turnover display the
            // same way in both trade grids.
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewCreditTrade.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }

                // Only tradeTime is sorted, descending by value; tradingDay does not take part in
                // the order.
                if ("tradeTime" == ctl.FieldName)
                {
                    ctl.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    ctl.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion 
        
        #region 信用资产
        /// <summary>
        /// Prepares the credit asset grid over CurrentDateCreditAssetData. Its list starts with
        /// capacity 1000, where the stock asset grid uses 10. No sort column is set.
        /// </summary>
        private void InitCreditAssetGrid()
        {
            bsCreditAsset = new BindingSource();
            bsCreditAsset.DataSource = new List<CurrentDateCreditAssetData>(1000);
            gridCreditAsset.DataSource = bsCreditAsset;

            this.gridViewCreditAsset.Columns.Clear();

            // CollateralRatio uses lower-case "p2". .NET standard numeric format specifiers ignore
            // case, so it behaves like the "P2" columns of the position grid: a ratio of 1.5 shows
            // as about 150.00%. All money fields, including both debts and both credit profits,
            // use "f2".
            Tuple<string, string, string>[] controls = new Tuple<string, string, string>[] {
                        new Tuple<string, string, string>("AccountID", "资金账号",""),
                        new Tuple<string, string, string>("TotalAsset", "总资产","f2"),
                        new Tuple<string, string, string>("NetAsset", "净资产","f2"),
                        new Tuple<string, string, string>("TotalDebt", "总负债","f2"),
                        new Tuple<string, string, string>("UsefulMoney", "可用资金","f2"),
                        new Tuple<string, string, string>("FetchLimit", "可取资金","f2"),
                        new Tuple<string, string, string>("UsefulMargin", "可用保证金","f2"),
                        new Tuple<string, string, string>("StockMarketValue", "证券市值","f2"),
                        new Tuple<string, string, string>("CollateralRatio", "维持担保比例","p2"),
                        new Tuple<string, string, string>("TotalFrozenCash", "冻结资金","f2"),
                        new Tuple<string, string, string>("CreditBuyDebt", "融资负债","f2"),
                        new Tuple<string, string, string>("CreditSellDebt", "融券负债","f2"),
                        new Tuple<string, string, string>("CreditBuyProfit", "融资盈亏","f2"),
                        new Tuple<string, string, string>("CreditSellProfit", "融券盈亏","f2"),
                        new Tuple<string, string, string>("ServerId", "节点号",""),
                    };
            var ctlsCols = new DevExpress.XtraGrid.Columns.GridColumn[controls.Length];
            for (int i = 0; i < controls.Length; i++)
            {
                var ctl = ctlsCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewCreditAsset.Columns.Add(ctl);
                ctl.Visible = true;
                ctl.OptionsColumn.AllowEdit = false;
                ctl.FieldName = controls[i].Item1;
                ctl.Caption = controls[i].Item2;
                ctl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ctl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // As in every other grid, only tuples with a format string switch the column to
                // numeric display, so AccountID and ServerId keep their default text.
                if (!string.IsNullOrEmpty(controls[i].Item3))
                {
                    ctl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    ctl.DisplayFormat.FormatString = controls[i].Item3;
                }
            }
        }
        #endregion

    }
}
