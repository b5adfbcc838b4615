/*
 * Builds the column layouts of ten read-only DevExpress grids on this partial user control:
 * real-time stock profit, credit orders, cancellations, trades, assets, positions, deposits,
 * debts, repayments and a trade summary. Each Init method takes the same steps. It creates a
 * BindingSource over an empty typed List, attaches it to the grid control and clears the grid
 * view's columns. It then adds one column per entry of a table of (property name, caption, format)
 * tuples. Every column is right-aligned and not editable, gets a numeric display format only when
 * its tuple's third item is non-empty, and five grids also set a default value-based sort on a
 * time or date column.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        #region 实时盈亏
        /// <summary>
        /// Sets up the real-time profit grid, the only grid here bound to
        /// AppStockRealTimeProfitData; it has no default sort, so rows keep their list order.
        /// </summary>
        private void InitStockRealTimeProfitGrid()
        {
            // A new BindingSource is created on every call, so after this method runs the field
            // refers to the source now bound to the grid.
            bsStockRealTimeProfit = new BindingSource();
            // The empty typed List<T> lets the BindingSource expose AppStockRealTimeProfitData's
            // properties, so columns can bind by name before any row exists; 1000 is only the
            // initial capacity, not a limit on rows.
            bsStockRealTimeProfit.DataSource = new List<AppStockRealTimeProfitData>(1000);
            gridStockRealTimeProfit.DataSource = bsStockRealTimeProfit;

            // Clearing first keeps a repeated call from appending a second set of columns next to
            // the old ones.
            gridViewStockRealTimeProfit.Columns.Clear();
            // Each tuple is (bound property name, header caption, display format), and array order
            // becomes the left-to-right column order. nameof makes a renamed property fail to
            // compile, while the trailing ServerId entry is a plain string the compiler does not
            // check against any type.
            var fnFmts = new[]
            {
                Tuple.Create(nameof(AppStockRealTimeProfitData.InvestorId),"客户号",""),             //客户号
                Tuple.Create(nameof(AppStockRealTimeProfitData.ShareholderId),"股东代码",""),			//股东代码
                Tuple.Create(nameof(AppStockRealTimeProfitData.SecurityId),"代码",""),					//代码
                Tuple.Create(nameof(AppStockRealTimeProfitData.SecurityName),"名称",""),					//名称
                Tuple.Create(nameof(AppStockRealTimeProfitData.ExchangeChn),"交易所",""),					//交易所
                Tuple.Create(nameof(AppStockRealTimeProfitData.TradingDay),"交易日",""),                 //交易日
                Tuple.Create(nameof(AppStockRealTimeProfitData.PostionVolume),"持仓数量",""),            //持仓数量
                Tuple.Create(nameof(AppStockRealTimeProfitData.PositionProfit),"持仓盈亏","f2"),          //持仓盈亏
                Tuple.Create(nameof(AppStockRealTimeProfitData.BuyVolume),"买入数量",""),                //买入数量
                Tuple.Create(nameof(AppStockRealTimeProfitData.BuyAvgPrice),"买入均价","f3"),            //买入均价
                Tuple.Create(nameof(AppStockRealTimeProfitData.SellVolume),"卖出数量",""),               //卖出数量
                Tuple.Create(nameof(AppStockRealTimeProfitData.SellAvgPrice),"卖出均价","f3"),           //卖出均价
                Tuple.Create(nameof(AppStockRealTimeProfitData.TradeProfit),"交易盈亏","f2"),            //交易盈亏
                Tuple.Create(nameof(AppStockRealTimeProfitData.TotalProfit),"总盈亏","f2"),              //总盈亏
                Tuple.Create(nameof(AppStockRealTimeProfitData.Fee),"费用","f2"),                        //费用
                Tuple.Create(nameof(AppStockRealTimeProfitData.ActualProfit),"实际盈亏","f2"),           //实际盈亏
                Tuple.Create("ServerId","节点号","")
            };
            // Sized from fnFmts.Length, so adding or removing a tuple needs no other change; the
            // array only holds the columns while the loop configures them.
            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // The column joins the view before it is configured, and making it Visible appends
                // it to the visible columns, which is why display order follows tuple order.
                gridViewStockRealTimeProfit.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                // Cells are read-only; nothing typed into the grid can reach the bound objects.
                gridCols[i].OptionsColumn.AllowEdit = false;
                // FieldName links the column to the property with exactly this name on the list's
                // item type.
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                // An empty third item leaves the grid's default display; otherwise a .NET numeric
                // format string applies, e.g. "f2" shows 1234.5 as 1234.50 and "f3" shows 10.2 as
                // 10.200.
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    // FormatType is set to Numeric together with the string so the grid treats
                    // FormatString as a number format.
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }
                // Header and cells are right-aligned for every column, text columns included, so
                // captions line up over their values.
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        #endregion

        #region 当日委托
        /// <summary>
        /// Builds the intraday credit order grid for CurrentDateCreditOrderData, following the same
        /// steps as the profit grid plus a default sort on the insert-time column.
        /// </summary>
        private void InitCreditOrderGrid()
        {
            bsCreditOrder = new BindingSource();
            // Like the other grids, the list starts empty; the grid shows no rows until items are
            // placed in this BindingSource's list.
            bsCreditOrder.DataSource = new List<CurrentDateCreditOrderData>(1000);
            gridCreditOrder.DataSource = bsCreditOrder;

            gridViewCreditOrder.Columns.Clear();
            // Order price is bound through PirceStr with an empty format, so it is shown as the
            // property returns it. TradeAmount uses "N2", which adds group separators, e.g.
            // 1234567.8 shows as 1,234,567.80 under a culture using commas and points. The seven
            // fee columns use "f2".
            var fnFmts = new[]
            {
                Tuple.Create(nameof(CurrentDateCreditOrderData.InvestorID),"客户号",""),             //客户号
                Tuple.Create(nameof(CurrentDateCreditOrderData.ShareholderID),"股东代码",""),			//股东代码
                Tuple.Create(nameof(CurrentDateCreditOrderData.SecurityID),"代码",""),					//代码
                Tuple.Create(nameof(CurrentDateCreditOrderData.SecurityName),"名称",""),					//名称
                Tuple.Create(nameof(CurrentDateCreditOrderData.ExchangeChn),"交易所",""),					//交易所
                Tuple.Create(nameof(CurrentDateCreditOrderData.DirectionStr),"方向",""),                 //方向
                Tuple.Create(nameof(CurrentDateCreditOrderData.PirceStr),"委托价",""),                   //委托价
                Tuple.Create(nameof(CurrentDateCreditOrderData.VolumeTotalOriginal),"委托量",""),        //委托量
                Tuple.Create(nameof(CurrentDateCreditOrderData.VolumeTraded),"已成交数量",""),           //已成交数量
                Tuple.Create(nameof(CurrentDateCreditOrderData.VolumeUnsettled),"未成交数量",""),        //未成交数量
                Tuple.Create(nameof(CurrentDateCreditOrderData.TradeAmount),"成交金额","N2"),            //成交金额
                Tuple.Create(nameof(CurrentDateCreditOrderData.OrderStatusStr),"状态",""),               //状态
                Tuple.Create(nameof(CurrentDateCreditOrderData.TradingDay),"日期",""),                   //成交日期
                Tuple.Create(nameof(CurrentDateCreditOrderData.InsertTime),"时间",""),                   //成交时间
                Tuple.Create(nameof(CurrentDateCreditOrderData.StampTaxFee),"印花税","f2"),                             //印花税
                Tuple.Create(nameof(CurrentDateCreditOrderData.HandlingFee),"经手费","f2"),                             //经手费
                Tuple.Create(nameof(CurrentDateCreditOrderData.TransferFee),"过户费","f2"),                             //过户费
                Tuple.Create(nameof(CurrentDateCreditOrderData.RegulateFee),"证管费","f2"),                             //证管费
                Tuple.Create(nameof(CurrentDateCreditOrderData.BrokerageFee),"佣金","f2"),                              //佣金
                Tuple.Create(nameof(CurrentDateCreditOrderData.SettlementFee),"结算费","f2"),                           //结算费
                Tuple.Create(nameof(CurrentDateCreditOrderData.TotalFee),"总费用","f2"),                                //总费用
                Tuple.Create(nameof(CurrentDateCreditOrderData.OrderLocalID),"委托编号",""),               //委托编号
                Tuple.Create(nameof(CurrentDateCreditOrderData.OrderFuncType),"来源",""),                //来源
                Tuple.Create("ServerId","节点号","")
            };
            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // Columns are added in tuple order, so moving an entry in fnFmts moves the column
                // on screen.
                gridViewCreditOrder.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Same rule as in every grid here: only entries with a non-empty third item get a
                // numeric format.
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }

                // The sort column is found by comparing FieldName with nameof, not by index, so it
                // stays on InsertTime if entries are reordered.
                if (nameof(CurrentDateCreditOrderData.InsertTime) == gridCols[i].FieldName)
                {
                    // Value mode sorts by the underlying cell value rather than by the displayed
                    // text.
                    gridCols[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    // Descending puts the latest insert time at the top, provided the values
                    // compare in time order; the grid applies this sort to rows as they appear.
                    gridCols[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 当日撤单
        /// <summary>
        /// Builds the order-cancellation grid for AppToraOrderActionData rows, with the most recent
        /// action time first.
        /// </summary>
        private void InitCreditCancleOrderGrid()
        {
            bsCreditCancleOrder = new BindingSource();
            // Item type AppToraOrderActionData fixes which property names the columns below can
            // bind to.
            bsCreditCancleOrder.DataSource = new List<AppToraOrderActionData>(1000);
            gridCreditCancleOrder.DataSource = bsCreditCancleOrder;

            gridViewCreditCancleOrder.Columns.Clear();
            // Three identifier columns come first (OrderSysID, CancelOrderLocalID, OrderLocalID),
            // then action time and status message, then the security and original order details;
            // the price is bound through a property named Pirce, used as it stands.
            var fnFmts = new[]
            {
                Tuple.Create(nameof(AppToraOrderActionData.InvestorID),"客户号",""),             //客户号
                Tuple.Create(nameof(AppToraOrderActionData.ShareholderID),"股东代码",""),			//股东代码
                Tuple.Create(nameof(AppToraOrderActionData.OrderSysID),"委托编号",""),			//委托编号
                Tuple.Create(nameof(AppToraOrderActionData.CancelOrderLocalID),"撤单编号",""),				//撤单编号
                Tuple.Create(nameof(AppToraOrderActionData.OrderLocalID),"报单编号","f2"),					//报单编号
                Tuple.Create(nameof(AppToraOrderActionData.ActionTime),"操作时间",""),					//操作时间
                Tuple.Create(nameof(AppToraOrderActionData.StatusMsg),"状态信息",""),             //状态信息
                Tuple.Create(nameof(AppToraOrderActionData.SecurityID),"代码",""),			//代码
                Tuple.Create(nameof(AppToraOrderActionData.SecurityName),"名称",""),					//名称
                Tuple.Create(nameof(AppToraOrderActionData.ExchangeChn),"交易所",""),					//交易所
                Tuple.Create(nameof(AppToraOrderActionData.DirectionStr),"方向",""),                 //方向
                Tuple.Create(nameof(AppToraOrderActionData.Pirce),"委托价",""),                   //委托价
                Tuple.Create(nameof(AppToraOrderActionData.VolumeTotalOriginal),"委托量",""),        //委托量
                Tuple.Create(nameof(AppToraOrderActionData.OrderFuncType),"来源",""),                //来源
                Tuple.Create("ServerId","节点号","")
            };
            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // The column is attached to the cancellation view before its properties are set.
                gridViewCreditCancleOrder.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }

                // ActionTime is the only column here given a default sort.
                if (nameof(AppToraOrderActionData.ActionTime) == gridCols[i].FieldName)
                {
                    // Sorting by value rather than display text keeps the order independent of how
                    // the cell is formatted.
                    gridCols[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    // Descending lists the latest cancellation action first.
                    gridCols[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 当日成交
        /// <summary>
        /// Builds the intraday credit trade grid. AppLiShiCreditTradeDataItem is also the item type
        /// of the trade summary grid at the end of this file, but the two bind different
        /// properties.
        /// </summary>
        private void InitCreditTradeGrid()
        {
            bsCreditTrade = new BindingSource();
            // Holds trade items; the summary grid gets its own BindingSource and list of the same
            // type.
            bsCreditTrade.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
            gridCreditTrade.DataSource = bsCreditTrade;

            gridViewCreditTrade.Columns.Clear();
            // Most property names of this type are lower camel case (investorId, price, turnover)
            // while ExchangeChn and OrderFuncType are not; nameof keeps each entry tied to the
            // exact spelling. Price uses "f3", e.g. 12.3456 shows as 12.346, and turnover uses
            // "N2" with group separators.
            var fnFmts = new[]
            {
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.investorId),"客户号",""),             //客户号
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.shareholderId),"股东代码",""),			//股东代码
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.securityId),"代码",""),					//代码
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.securityName),"名称",""),					//名称
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.ExchangeChn),"交易所",""),					//交易所
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.entrustTypeName),"方向",""),                 //方向
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.price),"成交价","f3"),     //成交价
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.volume),"成交量",""),        //成交量
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.turnover),"成交金额","N2"),            //成交金额
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.tradingDay),"日期",""),                   //成交日期
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.tradeTime),"时间",""),                   //成交时间
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.orderSerialId),"委托编号",""),               //委托编号
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.tradeId),"成交编号",""),                 //成交编号
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.OrderFuncType),"来源",""),                //来源
                Tuple.Create("ServerId","节点号","")
            };
            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // The column is attached to the trade view, then given its field, caption,
                // alignment and format.
                gridViewCreditTrade.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Price and turnover are the only entries here with a format; volume, IDs, dates
                // and times show unformatted.
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }

                // tradeTime is the default sort column; matching by name keeps the sort correct if
                // tuples are reordered.
                if (nameof(AppLiShiCreditTradeDataItem.tradeTime) == gridCols[i].FieldName)
                {
                    // Value mode compares the raw tradeTime values rather than their displayed
                    // text.
                    gridCols[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    // Descending puts the latest trade time at the top.
                    gridCols[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 当日资产
        /// <summary>
        /// Builds the credit asset grid, one column per asset figure of CurrentDateCreditAssetData,
        /// with no default sort.
        /// </summary>
        private void InitCreditAssetGrid()
        {
            bsCreditAsset = new BindingSource();
            // Bound to a list of asset rows, each becoming one grid row keyed by its AccountID
            // column.
            bsCreditAsset.DataSource = new List<CurrentDateCreditAssetData>(1000);
            gridCreditAsset.DataSource = bsCreditAsset;

            gridViewCreditAsset.Columns.Clear();
            // All money columns use "f2". CollateralRatio uses "p2", which multiplies by 100, so a
            // stored 1.5 shows as 150.00 with a percent sign, its spacing set by culture; a value
            // already scaled to percent would show 100 times too large.
            var fnFmts = new[]
            {
                Tuple.Create(nameof(CurrentDateCreditAssetData.AccountID),"资金账号",""),						//资金账号
                Tuple.Create(nameof(CurrentDateCreditAssetData.TotalAsset),"总资产","f2"),						//总资产
                Tuple.Create(nameof(CurrentDateCreditAssetData.NetAsset),"净资产","f2"),						//净资产
                Tuple.Create(nameof(CurrentDateCreditAssetData.TotalDebt),"总负债","f2"),						//总负债
                Tuple.Create(nameof(CurrentDateCreditAssetData.UsefulMoney),"可用资金","f2"),					//可用资金
                Tuple.Create(nameof(CurrentDateCreditAssetData.FetchLimit),"可取资金","f2"),						//可取资金
                Tuple.Create(nameof(CurrentDateCreditAssetData.UsefulMargin),"可用保证金","f2"),				//可用保证金
                Tuple.Create(nameof(CurrentDateCreditAssetData.StockMarketValue),"证券市值","f2"),				//证券市值
                Tuple.Create(nameof(CurrentDateCreditAssetData.CollateralRatio),"维持担保比例","p2"),			//维持担保比例
                Tuple.Create(nameof(CurrentDateCreditAssetData.TotalFrozenCash),"冻结资金","f2"),				//冻结资金
                Tuple.Create(nameof(CurrentDateCreditAssetData.CreditBuyDebt),"融资负债","f2"),					//融资负债
                Tuple.Create(nameof(CurrentDateCreditAssetData.CreditSellDebt),"融券负债","f2"),					//融券负债
                Tuple.Create(nameof(CurrentDateCreditAssetData.CreditBuyProfit),"融资盈亏","f2"),				//融资盈亏
                Tuple.Create(nameof(CurrentDateCreditAssetData.CreditSellProfit),"融券盈亏","f2"),				//融券盈亏
                Tuple.Create("ServerId","节点号","")
            };
            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // The asset view receives the new column, which then gets its binding and display
                // settings.
                gridViewCreditAsset.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Every entry except AccountID and ServerId carries a format, so nearly all
                // columns here are formatted as numbers.
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }
            }
        }
        #endregion

        #region 仓位
        /// <summary>
        /// Builds the credit position grid for AppCreditPositionData, with no default sort.
        /// </summary>
        private void InitCreditPositionGrid()
        {
            bsCreditPosition = new BindingSource();
            // Typed with AppCreditPositionData so the columns can bind to its properties while the
            // list is still empty.
            bsCreditPosition.DataSource = new List<AppCreditPositionData>(1000);
            gridCreditPosition.DataSource = bsCreditPosition;

            gridViewCreditPosition.Columns.Clear();
            // ProfitRatio and DayPriceChangePercent use "P2"; .NET standard numeric specifiers
            // ignore case, so this works like "p2" in the asset grid, e.g. 0.0523 shows as 5.23
            // with a percent sign. Cost and last prices use three decimals, market value and
            // floating profit two, and position volumes none.
            var fnFmts = new[]
            {
                Tuple.Create(nameof(AppCreditPositionData.InvestorID),"客户号",""),
                Tuple.Create(nameof(AppCreditPositionData.ShareholderID),"股东代码",""),
                Tuple.Create(nameof(AppCreditPositionData.SecurityID),"代码",""),
                Tuple.Create(nameof(AppCreditPositionData.SecurityName),"名称",""),
                Tuple.Create(nameof(AppCreditPositionData.ExchangeChn),"交易所",""),
                Tuple.Create(nameof(AppCreditPositionData.CreditBuyPos),"融资买入",""),
                Tuple.Create(nameof(AppCreditPositionData.CreditSellPos),"融券卖出",""),
                Tuple.Create(nameof(AppCreditPositionData.CurrentPosition),"当前持仓",""),
                Tuple.Create(nameof(AppCreditPositionData.AvailablePosition),"可用持仓",""),
                Tuple.Create(nameof(AppCreditPositionData.MarketValue),"市值","f2"),
                Tuple.Create(nameof(AppCreditPositionData.FloatingProfit),"浮动盈亏","f2"),
                Tuple.Create(nameof(AppCreditPositionData.ProfitRatio),"盈亏比例","P2"),
                Tuple.Create(nameof(AppCreditPositionData.PositionCostPrice),"开仓成本","f3"),
                Tuple.Create(nameof(AppCreditPositionData.PositionHoldingCostPrice),"摊薄成本","f3"),
                Tuple.Create(nameof(AppCreditPositionData.LastPrice),"当前价格","f3"),
                Tuple.Create(nameof(AppCreditPositionData.DayPriceChangePercent),"涨跌幅","P2"),
                Tuple.Create("ServerId","节点号","")
            };

            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // Columns join the position view in tuple order, so position volumes sit left of
                // the value and price columns.
                gridViewCreditPosition.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // A blank format keeps volume and identifier columns as the grid displays them by
                // default.
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }
            }
        }
        #endregion

        #region 存款流水
        /// <summary>
        /// Builds the deposit record grid for AppDepositeData, newest operation first.
        /// </summary>
        private void InitCreditDepositeGrid()
        {
            bsCreditDeposite = new BindingSource();
            // Holds deposit records; the list starts empty, as in every grid here.
            bsCreditDeposite.DataSource = new List<AppDepositeData>(1000);
            gridCreditDeposite.DataSource = bsCreditDeposite;

            gridViewCreditDeposite.Columns.Clear();
            // Six columns; only TransferAmount is formatted, with two decimals, and ErrorMsg is
            // shown under the remark caption.
            var fnFmts = new[]
            {
                Tuple.Create(nameof(AppDepositeData.TransferDirectionStr), "操作", ""),
                Tuple.Create(nameof(AppDepositeData.OperateTime), "时间", ""),
                Tuple.Create(nameof(AppDepositeData.AccountId), "资金账户", ""),
                Tuple.Create(nameof(AppDepositeData.TransferAmount), "金额", "f2"),
                Tuple.Create(nameof(AppDepositeData.ErrorMsg), "备注", ""),
                Tuple.Create("ServerId","节点号","")
            };
            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // The column is added to the deposit view before its settings, like the other
                // grids.
                gridViewCreditDeposite.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }
                // OperateTime is matched by nameof, so a rename of that property is caught at
                // compile time and the sort cannot silently drop.
                if (nameof(AppDepositeData.OperateTime) == gridCols[i].FieldName)
                {
                    // Sorting uses the OperateTime value rather than its display text.
                    gridCols[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    // Descending keeps the latest operation at the top.
                    gridCols[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 当日负债
        /// <summary>
        /// Builds the credit debt grid for AppCreditCreditDebtData, ordered by expiry date with the
        /// soonest first.
        /// </summary>
        private void InitCreditDebtGrid()
        {
            bsCreditDebt = new BindingSource();
            // AppCreditCreditDebtData is the item type whose property names the columns below must
            // match.
            bsCreditDebt.DataSource = new List<AppCreditCreditDebtData>(1000);
            gridCreditDebt.DataSource = bsCreditDebt;

            gridViewCreditDebt.Columns.Clear();
            // Entries are grouped as identity (debt ID, security, exchange), then volume and
            // amount with their unpaid parts, then fees and totals, then extension count, type,
            // status and the open and expiry dates. Volumes and counts have no format; amounts and
            // fees use "f2".
            var fnFmts = new[]
            {
                Tuple.Create(nameof(AppCreditCreditDebtData.CreditDebtID),"负债编号",""),						//负债编号
                Tuple.Create(nameof(AppCreditCreditDebtData.SecurityID),"代码",""),					//代码
                Tuple.Create(nameof(AppCreditCreditDebtData.SecurityName),"名称",""),						//名称
                Tuple.Create(nameof(AppCreditCreditDebtData.ExchangeIDChn),"交易所",""),						//交易所

                Tuple.Create(nameof(AppCreditCreditDebtData.Volume),"负债(量)",""),						//负债(量)
                Tuple.Create(nameof(AppCreditCreditDebtData.UnpaidVolume), "未偿还(量)", ""),						//未偿还(量)
                Tuple.Create(nameof(AppCreditCreditDebtData.Amount),"负债(金额)","f2"),						//负债(金额)
                Tuple.Create(nameof(AppCreditCreditDebtData.UnpaidAmount), "未偿还(金额)", "f2"),						//未偿还(金额)

                Tuple.Create(nameof(AppCreditCreditDebtData.avgPriceStr), "开仓成本价", "f2"),						//开仓成本价
                Tuple.Create(nameof(AppCreditCreditDebtData.UnpaidTradingFee), "佣金", "f2"),                        //佣金
                Tuple.Create(nameof(AppCreditCreditDebtData.UnpaidInterestFee), "息费", "f2"),						//息费
                Tuple.Create(nameof(AppCreditCreditDebtData.UnpaidAmountTotal), "未偿还(总)", "f2"),						//未偿还(总)
                Tuple.Create(nameof(AppCreditCreditDebtData.ExtendNum), "已展期(次)", ""),				//已展期(次)
                Tuple.Create(nameof(AppCreditCreditDebtData.CreditDebtTypeStr), "负债类型", ""),				//负债类型
                Tuple.Create(nameof(AppCreditCreditDebtData.CreditDebtStatusStr), "负债状态", ""),				//负债状态
                Tuple.Create(nameof(AppCreditCreditDebtData.OpenDate), "开仓日", ""),				//开仓日
                Tuple.Create(nameof(AppCreditCreditDebtData.ExpireDate), "到期日", ""),				//到期日
                Tuple.Create("ServerId","节点号","")
            };

            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // Attached to the debt view in tuple order, so the blank lines in fnFmts do not
                // affect layout.
                gridViewCreditDebt.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Only entries with a format string, mostly amounts and fees, are shown as numbers
                // with fixed decimals.
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }
                // Unlike the time-based grids, this grid sorts on ExpireDate.
                if (nameof(AppCreditCreditDebtData.ExpireDate) == gridCols[i].FieldName)
                {
                    // Sorting by value keeps date order independent of how the cell is displayed.
                    gridCols[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    // Ascending puts the debt expiring soonest at the top, provided the values
                    // compare in date order.
                    gridCols[i].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
        }
        #endregion

        #region 负债偿还
        /// <summary>
        /// Builds the debt repayment grid for AppCreditRepaymentData; it sets no default sort, so
        /// rows appear in list order.
        /// </summary>
        private void InitCreditRepaymentGrid()
        {
            bsCreditRepayment = new BindingSource();
            // Repayment rows arrive through this source; the list starts empty.
            bsCreditRepayment.DataSource = new List<AppCreditRepaymentData>(1000);
            gridCreditRepayment.DataSource = bsCreditRepayment;

            gridViewCreditRepayment.Columns.Clear();
            // Each repayment row links to a debt through CreditDebtID, the same property name the
            // debt grid shows; amounts and fees use "f2", the repaid volume has no format.
            var fnFmts = new[]
            {
                Tuple.Create(nameof(AppCreditRepaymentData.InvestorID),"客户号",""),					//客户号
                Tuple.Create(nameof(AppCreditRepaymentData.CreditRepayID),"偿还流水号",""),				//偿还流水号
                Tuple.Create(nameof(AppCreditRepaymentData.CreditDebtID),"负债编号",""),					//负债编号
                Tuple.Create(nameof(AppCreditRepaymentData.RepaidAmount),"偿还金额","f2"),				//偿还金额
                Tuple.Create(nameof(AppCreditRepaymentData.RepaidVolume),"偿还数量",""),					//偿还数量
                Tuple.Create(nameof(AppCreditRepaymentData.RepaidTradingFee),"偿还交易费用","f2"),		//偿还交易费用
                Tuple.Create(nameof(AppCreditRepaymentData.RepaidInterestFee),"偿还息费","f2"),			//偿还息费
                Tuple.Create(nameof(AppCreditRepaymentData.RepayDirectionStr),"偿还类别",""),			//偿还类别
                Tuple.Create("ServerId","节点号","")
            };
            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // The repayment view receives each column in tuple order.
                gridViewCreditRepayment.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Amount and fee columns get two decimals; IDs, volume and direction text keep
                // default display.
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }
            }
        }
        #endregion

        #region 成交汇总
        /// <summary>
        /// Builds the trade summary grid over the same item type as the trade grid, binding its
        /// summary properties PriceAvg, TradeCount and Fee.
        /// </summary>
        private void InitCreditTradePoolGrid()
        {
            bsCreditTradePool = new BindingSource();
            // A separate BindingSource and list from the trade grid, so summary rows and
            // individual trades are held apart.
            bsCreditTradePool.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
            gridCreditTradePool.DataSource = bsCreditTradePool;

            gridViewCreditTradePool.Columns.Clear();
            // Nine entries and no ServerId entry, so unlike the other grids this one has no node
            // column. Turnover here uses "f2" without group separators while the trade grid uses
            // "N2", e.g. 1234567.8 shows as 1234567.80 here. PriceAvg uses three decimals.
            var fnFmts = new[]
            {
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.securityId),"代码",""),   
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.securityName),"名称",""),
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.ExchangeChn),"交易所",""),
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.entrustTypeName),"方向",""),   
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.PriceAvg),"成交均价","f3"),
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.volume),"成交总数量",""),					
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.turnover),"成交总金额","f2"),		
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.TradeCount),"成交次数",""),
                Tuple.Create(nameof(AppLiShiCreditTradeDataItem.Fee),"费用","f2")
            };

            var gridCols = new DevExpress.XtraGrid.Columns.GridColumn[fnFmts.Length];
            for (var i = 0; i < fnFmts.Length; ++i)
            {
                gridCols[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                // Columns are attached to the summary view in tuple order, starting with the
                // security code.
                gridViewCreditTradePool.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = fnFmts[i].Item1;
                gridCols[i].Caption = fnFmts[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Fee, turnover and average price are the formatted columns; the trade count and
                // total volume show as plain values.
                if (!string.IsNullOrEmpty(fnFmts[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = fnFmts[i].Item3;
                }
            }
        }
        #endregion
    }
}
