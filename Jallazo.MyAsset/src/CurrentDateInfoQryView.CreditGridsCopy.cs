/*
 * Sets up the columns of the tabbed query grids. Each initializer points its grid at a fresh
 * BindingSource over an empty typed list (a type, for the futures account grid) and clears the
 * view's columns. It then builds one read-only, centred column per row of a local table of
 * property name, caption and optional numeric format. The table alone decides which properties
 * appear and in what left-to-right order, and a few grids get a default sort on a time or date
 * column. No rows are loaded here; the grids, views and binding-source fields come from
 * InitializeComponent, which must run first because they are used directly.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.Entity;
using Jallazo.Common.MetaData;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using Jallazo.SharedControls.ViewMgr;
using Jallazo.SharedControls;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl
        , ICurrentDateTradeView<CurrentDateTradePresenter>
        , IViewDisposeGuiDataSource
    {
        #region 信用持仓 // 合约持仓

        /// <summary>
        /// Each table row is (property name, caption, format); an empty format leaves the cell
        /// showing the value's default text.
        /// </summary>
        private void InitCreditPositionGrid()
        {
            // The new BindingSource replaces whatever the field held, so any code that later fills
            // this grid must use this field after this call.
            this.bsCreditPosition = new BindingSource();
            // The empty list only gives the binding source its element type, so the grid can
            // resolve column field names before any row exists. The 1000 only pre-sizes the
            // backing array and does not limit the row count.
            this.bsCreditPosition.DataSource = new List<AppCreditPositionData>(1000);
            // Binding the grid to the BindingSource rather than to the list lets a later change of
            // bsCreditPosition.DataSource reach the grid without rebinding the control.
            this.gridCreditPosition.DataSource = this.bsCreditPosition;

            // Clearing first drops columns generated from the data source or left by an earlier
            // call, so calling this method again does not duplicate columns.
            this.gridViewCreditPosition.Columns.Clear();

            // 循环构建列
            var lst资金合约持仓DisplayInfoList = new[]
            {
                Tuple.Create( "InvestorID","客户号",""),
                Tuple.Create( "ShareholderID","股东代码",""),
                Tuple.Create( "SecurityID","代码",""),
                Tuple.Create( "SecurityName","名称",""),
                Tuple.Create( "ExchangeChn","交易所",""),
                Tuple.Create( "CreditBuyPos","融资买入",""),
                Tuple.Create( "CreditSellPos","融券卖出",""),
                Tuple.Create( "CurrentPosition","当前持仓",""),
                Tuple.Create( "AvailablePosition","可用持仓",""),
                Tuple.Create( "MarketValue","市值","f2"),
                Tuple.Create( "FloatingProfit","浮动盈亏","f2"),
                Tuple.Create( "ProfitRatio","盈亏比例","P2"),
                Tuple.Create( "PositionCostPrice","开仓成本","f3"),
                Tuple.Create( "PositionHoldingCostPrice","摊薄成本","f3"),
                Tuple.Create( "LastPrice","当前价格","f3"),
                Tuple.Create( "DayPriceChangePercent","涨跌幅","P2"),
                Tuple.Create( "ServerId","节点号",""),
            };

            // The loop bound comes from the table, so adding or removing a table row is the only
            // change needed to add or drop a column.
            int lenthOfcolumns = lst资金合约持仓DisplayInfoList.Length;

            var newIndex = 0;
            // The array only holds the new columns while they are configured; after Add, the
            // view's Columns collection keeps them.
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                // Columns are added in table order, and that order is the on-screen order.
                this.gridViewCreditPosition.Columns.Add(cols[i]);

                // newIndex always equals i here, so both index the same column.
                newIndex = i;

                cols[newIndex].Visible = true;
                // Per-column AllowEdit false keeps cells read-only on top of the view-wide
                // Editable = false set in the designer partial.
                cols[newIndex].OptionsColumn.AllowEdit = false;

                // The field name must match a public property of AppCreditPositionData; a column
                // whose name matches no property has no value to show.
                cols[newIndex].FieldName = lst资金合约持仓DisplayInfoList[i].Item1;
                cols[newIndex].Caption = lst资金合约持仓DisplayInfoList[i].Item2;
                // Header and cell text are centred alike for every column of this grid.
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // A format is applied only when the third item is non-empty. "f2" shows two
                // decimals (1234.5 → "1234.50"), "f3" three (10.1234 → "10.123"). "P2" multiplies
                // by 100 and appends a percent sign, so a ProfitRatio of 0.0537 shows "5.37%"; the
                // value must therefore hold a fraction, not a percent.
                if (!string.IsNullOrEmpty(lst资金合约持仓DisplayInfoList[i].Item3))
                {
                    // These specifiers only change numeric values; a string value passed through
                    // the same format comes out unchanged.
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lst资金合约持仓DisplayInfoList[i].Item3;
                }
            }
        }
        #endregion

        #region 担保资产划转
        /// <summary>
        /// Builds the collateral transfer grid in the same way and sorts it by operation time.
        /// </summary>
        private void InitCreditDepositeGrid()
        {
            this.bsCreditDeposite = new BindingSource();
            // The element type AppDepositeData is what the field names in the table below are
            // resolved against.
            this.bsCreditDeposite.DataSource = new List<AppDepositeData>(1000);
            this.gridCreditDeposite.DataSource = this.bsCreditDeposite;

            this.gridViewCreditDeposite.Columns.Clear();

            // 循环构建列

            var lstColumnFieldNames = new[]
            {
                Tuple.Create( "TransferDirectionStr","操作",""),
                Tuple.Create("OperateTime","时间",""),
                Tuple.Create("AccountId","资金账户",""),
                Tuple.Create("TransferAmount","金额","f2"),
                Tuple.Create("ErrorMsg", "备注",""),
                Tuple.Create("ServerId","节点号",""),
            };

            // Same table-driven loop as the position grid; only the table and the sort step
            // differ.
            int lenthOfcolumns = lstColumnFieldNames.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCreditDeposite.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                cols[newIndex].FieldName = lstColumnFieldNames[i].Item1;
                cols[newIndex].Caption = lstColumnFieldNames[i].Item2;
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(lstColumnFieldNames[i].Item3))
                {
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lstColumnFieldNames[i].Item3;
                }

                // The test compares against the FieldName just set from the table, so renaming
                // "OperateTime" in the table without changing this literal silently drops the
                // default sort.
                if ("OperateTime" == cols[newIndex].FieldName)
                {
                    // Value mode sorts by the underlying value rather than the displayed text. A
                    // DateTime property therefore sorts chronologically, while a string property
                    // sorts by character order.
                    cols[newIndex].SortMode = ColumnSortMode.Value;
                    // Descending puts the latest transfer on top.
                    cols[newIndex].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 合约负债
        /// <summary>
        /// Builds the debt contract grid, whose default sort is the expiry date.
        /// </summary>
        private void InitCreditDebtGrid()
        {
            this.bsCreditDebt = new BindingSource();
            // Field names below are resolved against AppCreditCreditDebtData, including the
            // lower-case "avgPriceStr".
            this.bsCreditDebt.DataSource = new List<AppCreditCreditDebtData>(1000);
            this.gridCreditDebt.DataSource = this.bsCreditDebt;

            this.gridViewCreditDebt.Columns.Clear();

            // 循环构建列

            var lstColumnFieldNames = new[]
            {
                Tuple.Create("CreditDebtID","负债编号",""),
                Tuple.Create("SecurityID","代码",""),
                Tuple.Create("SecurityName","名称",""),
                Tuple.Create("ExchangeIDChn", "交易所",""),
                Tuple.Create("Volume","负债(量)",""),
                Tuple.Create("UnpaidVolume","未偿还(量)",""),
                Tuple.Create("Amount","负债(金额)","f2"),
                Tuple.Create("UnpaidAmount","未偿还(金额)","f2"),
                Tuple.Create("avgPriceStr", "开仓成本价","f2"),
                Tuple.Create("UnpaidTradingFee","佣金","f2"),
                Tuple.Create("UnpaidInterestFee","息费","f2"),
                Tuple.Create("UnpaidAmountTotal","未偿还(总)","f2"),
                Tuple.Create("ExtendNum","已展期(次)",""),
                Tuple.Create("CreditDebtTypeStr","负债类型",""),
                Tuple.Create("CreditDebtStatusStr","负债状态",""),
                Tuple.Create("OpenDate","开仓日",""),
                Tuple.Create("ExpireDate","到期日",""),
                Tuple.Create("ServerId","节点号",""),
            };

            // Same loop as the other grids; only the table and the sort column differ.
            int lenthOfcolumns = lstColumnFieldNames.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCreditDebt.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                cols[newIndex].FieldName = lstColumnFieldNames[i].Item1;
                cols[newIndex].Caption = lstColumnFieldNames[i].Item2;
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Amount and fee columns get two decimals; the volume, count and date columns keep
                // their default text.
                if (!string.IsNullOrEmpty(lstColumnFieldNames[i].Item3))
                {
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lstColumnFieldNames[i].Item3;
                }

                // Only ExpireDate gets a default sort, and the literal must match the table entry
                // exactly or no sort is set.
                if ("ExpireDate" == cols[newIndex].FieldName)
                {
                    cols[newIndex].SortMode = ColumnSortMode.Value;
                    // Ascending puts the contract that expires soonest on top; for example, a
                    // contract expiring in three days sorts above one expiring in thirty.
                    cols[newIndex].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }
        }
        #endregion

        #region 合约负债偿还
        /// <summary>
        /// Builds the repayment grid; it has no default sort, so rows appear in list order.
        /// </summary>
        private void InitCreditRepaymentGrid()
        {
            this.bsCreditRepayment = new BindingSource();
            // Field names below are resolved against AppCreditRepaymentData.
            this.bsCreditRepayment.DataSource = new List<AppCreditRepaymentData>(1000);
            this.gridCreditRepayment.DataSource = this.bsCreditRepayment;

            this.gridViewCreditRepayment.Columns.Clear();

            // 循环构建列

            var lstColumnFieldNames = new[]
            {
                Tuple.Create( "InvestorID","客户号",""),
                Tuple.Create( "CreditRepayID", "偿还流水号",""),
                Tuple.Create( "CreditDebtID", "负债编号",""),
                Tuple.Create( "RepaidAmount", "偿还金额","f2"),
                Tuple.Create( "RepaidVolume","偿还数量",""),
                Tuple.Create( "RepaidTradingFee","偿还交易费用","f2"),
                Tuple.Create( "RepaidInterestFee","偿还息费","f2"),
                Tuple.Create( "RepayDirectionStr","偿还类别",""),
                Tuple.Create( "ServerId","节点号",""),
            };

            // Same table-driven loop; nine table rows give nine columns.
            int lenthOfcolumns = lstColumnFieldNames.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCreditRepayment.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                cols[newIndex].FieldName = lstColumnFieldNames[i].Item1;
                cols[newIndex].Caption = lstColumnFieldNames[i].Item2;
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // RepaidAmount and both fee columns get "f2"; RepaidVolume has no format and shows
                // its default text.
                if (!string.IsNullOrEmpty(lstColumnFieldNames[i].Item3))
                {
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lstColumnFieldNames[i].Item3;
                }
            }
        }
        #endregion

        #region 信用交易池
        /// <summary>
        /// Builds the trade pool grid; it has no default sort.
        /// </summary>
        private void InitCreditTradePoolGrid()
        {
            this.bsCreditTradePool = new BindingSource();
            // Several field names in this table start in lower case (securityId, volume,
            // turnover), and they must match the AppLiShiCreditTradeDataItem property names
            // exactly as written.
            this.bsCreditTradePool.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
            this.gridCreditTradePool.DataSource = this.bsCreditTradePool;

            this.gridViewCreditTradePool.Columns.Clear();

            // 循环构建列

            var lst账户可用信用头寸DisplayInfoList = new[] {
                Tuple.Create( "securityId","代码",""),
                Tuple.Create( "securityName","名称",""),
                Tuple.Create( "ExchangeChn","交易所",""),
                Tuple.Create( "entrustTypeName","方向",""),
                Tuple.Create( "PriceAvg","成交均价","f3"),
                Tuple.Create("volume","成交总数量",""),
                Tuple.Create( "turnover","成交总金额","f2"),
                Tuple.Create("TradeCount","成交次数",""),
                Tuple.Create("Fee","费用","f2"),
            };

            // Same loop as the other grids.
            int lenthOfcolumns = lst账户可用信用头寸DisplayInfoList.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCreditTradePool.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                cols[newIndex].FieldName = lst账户可用信用头寸DisplayInfoList[i].Item1;
                cols[newIndex].Caption = lst账户可用信用头寸DisplayInfoList[i].Item2;
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // PriceAvg uses "f3" (3.14159 → "3.142"), and turnover and Fee use "f2"; the
                // volume and trade-count columns are left unformatted.
                if (!string.IsNullOrEmpty(lst账户可用信用头寸DisplayInfoList[i].Item3))
                {
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lst账户可用信用头寸DisplayInfoList[i].Item3;
                }
            }
        }
        #endregion

        #region 划转盈亏
        /// <summary>
        /// Builds the per-security profit grid; it has no default sort.
        /// </summary>
        private void InitCreditRealTimeProfitGrid()
        {
            this.bsCreditRealTimeProfit = new BindingSource();
            // Field names below are resolved against AppCreditRealTimeProfitData, including the
            // "PostionVolume" spelling used in the table.
            this.bsCreditRealTimeProfit.DataSource = new List<AppCreditRealTimeProfitData>(1000);
            this.gridCreditRealTimeProfit.DataSource = this.bsCreditRealTimeProfit;

            this.gridViewCreditRealTimeProfit.Columns.Clear();

            // 循环构建列
            var lst资金合约持仓DisplayInfoList = new[] {
                Tuple.Create( "InvestorId","客户号",""),
                Tuple.Create( "ShareholderId","股东代码",""),
                Tuple.Create( "SecurityId","代码",""),
                Tuple.Create( "SecurityName","名称",""),
                Tuple.Create( "ExchangeChn","交易所",""),
                Tuple.Create( "TradingDay","交易日",""),
                Tuple.Create( "PostionVolume","持仓数量",""),
                Tuple.Create( "PositionProfit","持仓盈亏","f2"),
                Tuple.Create( "BuyVolume","买入数量",""),
                Tuple.Create( "BuyAvgPrice","买入均价","f3"),
                Tuple.Create( "SellVolume","卖出数量",""),
                Tuple.Create( "SellAvgPrice","卖出均价","f3"),
                Tuple.Create( "TradeProfit","交易盈亏","f2"),
                Tuple.Create( "TotalProfit","总盈亏","f2"),
                Tuple.Create( "Fee","费用","f2"),
                Tuple.Create( "ActualProfit","实际盈亏","f2"),
                Tuple.Create( "ServerId","节点号",""),
            };

            // Same loop; here alignment is set after the format, and the order of these settings
            // on one column makes no difference.
            int lenthOfcolumns = lst资金合约持仓DisplayInfoList.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCreditRealTimeProfit.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                cols[newIndex].FieldName = lst资金合约持仓DisplayInfoList[i].Item1;
                cols[newIndex].Caption = lst资金合约持仓DisplayInfoList[i].Item2;
                // Profit and fee columns get two decimals and the average-price columns get three;
                // volumes and the trading day are shown unformatted.
                if (!string.IsNullOrEmpty(lst资金合约持仓DisplayInfoList[i].Item3))
                {
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lst资金合约持仓DisplayInfoList[i].Item3;
                }
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }
        #endregion

        #region 标的信息
        /// <summary>
        /// Builds the security info grid, bound through bsCreditBrokerSecuriy to
        /// gridCrtBrokerSecuriy.
        /// </summary>
        private void InitCreditBrokerSecuriyGrid()
        {
            this.bsCreditBrokerSecuriy = new BindingSource();
            // Field names below are resolved against AppCreditBrokerCreditSecurity; the three rate
            // fields start in lower case.
            this.bsCreditBrokerSecuriy.DataSource = new List<AppCreditBrokerCreditSecurity>(1000);
            this.gridCrtBrokerSecuriy.DataSource = this.bsCreditBrokerSecuriy;

            this.gridViewCrtBrokerSecuriy.Columns.Clear();

            // 循环构建列
            var lst标的信息DisplayInfoList = new[] {
                Tuple.Create("SecurityID","代码",""),
                Tuple.Create("SecurityName", "名称",""),
                Tuple.Create("ExchangeChn","市场",""),
                Tuple.Create("CollateralBoolStr","担保品证券",""),
                Tuple.Create("CreditSellBoolStr","融券标的",""),
                Tuple.Create("CreditBuyBoolStr","融资标的",""),
                Tuple.Create("conversionRate","公司折算率","p2"),
                Tuple.Create("creditBuyRate","融买保证金率","p2"),
                Tuple.Create("creditSellRate","融卖保证金率","p2"),
                Tuple.Create("SecurityCreditStatus","信用状态",""),
                Tuple.Create("IsWhiteList","白名单",""),
                Tuple.Create("MaxExtendNum","最大展期次数",""),
            };

            // Same table-driven loop, with no sort step.
            int lenthOfcolumns = lst标的信息DisplayInfoList.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCrtBrokerSecuriy.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                cols[newIndex].FieldName = lst标的信息DisplayInfoList[i].Item1;
                cols[newIndex].Caption = lst标的信息DisplayInfoList[i].Item2;
                // "p2" is lower case, but .NET standard numeric format specifiers ignore case, so
                // it acts like "P2": a conversionRate of 0.7 shows "70.00%".
                if (!string.IsNullOrEmpty(lst标的信息DisplayInfoList[i].Item3))
                {
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lst标的信息DisplayInfoList[i].Item3;
                }
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }
        #endregion

        #region 头寸额度
        /// <summary>
        /// Builds the quota grid; its table rows have only two items, so this loop has no format
        /// step and every value shows its default text.
        /// </summary>
        private void InitCreditPostQuotaGrid()
        {
            this.bsCreditPostQuota = new BindingSource();
            // Field names below are resolved against AppCreditPositionQuotaData.
            this.bsCreditPostQuota.DataSource = new List<AppCreditPositionQuotaData>(1000);
            this.gridCrtPostQuota.DataSource = this.bsCreditPostQuota;

            this.gridViewCrtPostQuota.Columns.Clear();

            // 循环构建列
            var lst头寸额度DisplayInfoList = new[] {
                Tuple.Create("ServerId","节点号"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("ExchangeChn","市场"),
                Tuple.Create("CreditQuotaTypeStr","头寸类型"),
                Tuple.Create("TotalVolume","总可融"),
                Tuple.Create("ConsumeVolume","已融出"),
                Tuple.Create("FrozenVolume","当日冻结"),
                Tuple.Create("LiveVolume","可用"),
            };

            // Same loop, minus the format branch.
            int lenthOfcolumns = lst头寸额度DisplayInfoList.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCrtPostQuota.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                // These tuples have no third item, so giving one column a format means adding a
                // third item to every row and a format branch to the loop.
                cols[newIndex].FieldName = lst头寸额度DisplayInfoList[i].Item1;
                cols[newIndex].Caption = lst头寸额度DisplayInfoList[i].Item2;
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }
        #endregion

        #region 期货委托
        /// <summary>
        /// Builds the futures order grid and sorts it by insert time, newest first.
        /// </summary>
        private void InitCtpOrderGrid()
        {
            this.bsCtpOrder = new BindingSource();
            // Field names below are resolved against AppCtpOrderData.
            this.bsCtpOrder.DataSource = new List<AppCtpOrderData>(1000);
            this.gridCtpOrder.DataSource = this.bsCtpOrder;

            this.gridViewCtpOrder.Columns.Clear();

            // 循环构建列

            var lstColumnFieldNames = new[]
            {
                Tuple.Create("InstrumentID","期货代码",""),
                Tuple.Create("InstrumentName","期货名称",""),
                Tuple.Create("CtpExchangeChn","交易所",""),
                Tuple.Create("DirectionStr","买卖",""),
                Tuple.Create("OffsetFlagStr","开平",""),
                Tuple.Create("Price","委托价",""),
                Tuple.Create("VolumeTotalOriginal","委托量",""),
                Tuple.Create("VolumeTraded","已成交",""),
                Tuple.Create("InsertTime","委托时间",""),
                Tuple.Create("OrderStatusStr","状态",""),
                Tuple.Create("StatusMsg","状态信息",""),
                Tuple.Create("OrderSysID","委托编号",""),
            };

            // Same loop as the other grids.
            int lenthOfcolumns = lstColumnFieldNames.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCtpOrder.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                cols[newIndex].FieldName = lstColumnFieldNames[i].Item1;
                cols[newIndex].Caption = lstColumnFieldNames[i].Item2;
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // No row in this table has a format, so Price and the volumes show their default
                // text; the branch only takes effect once a row is given a format.
                if (!string.IsNullOrEmpty(lstColumnFieldNames[i].Item3))
                {
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lstColumnFieldNames[i].Item3;
                }

                // As with the other sorted grids, this literal must stay equal to the table entry,
                // or the sort is lost.
                if ("InsertTime" == cols[newIndex].FieldName)
                {
                    cols[newIndex].SortMode = ColumnSortMode.Value;
                    // Descending on InsertTime puts the newest order on top; with Value mode, a
                    // string time sorts by character order.
                    cols[newIndex].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 期货成交
        /// <summary>
        /// Builds the futures trade grid and sorts it by trade time, newest first.
        /// </summary>
        private void InitCtpTradeGrid()
        {
            this.bsCtpTrade = new BindingSource();
            // Field names below are resolved against AppCommonFillData, which differs from the
            // order grid's element type even though several captions match.
            this.bsCtpTrade.DataSource = new List<AppCommonFillData>(1000);
            this.gridCtpTrade.DataSource = this.bsCtpTrade;

            this.gridViewCtpTrade.Columns.Clear();

            // 循环构建列

            var lstColumnFieldNames = new[]
            {
                Tuple.Create("SecurityId","期货代码",""),
                Tuple.Create("SecurityName","期货名称",""),
                Tuple.Create("CtpExchangeChn","交易所",""),
                Tuple.Create("DirectionStr","买卖",""),
                Tuple.Create("OffsetFlagStr","开平",""),
                Tuple.Create("FillPrice","成交价",""),
                Tuple.Create("FillAmount","成交量",""),
                Tuple.Create("TradeTime","成交时间",""),
                Tuple.Create("OrderSysId","委托编号",""),
                Tuple.Create("TradeId","成交编号",""),
            };

            // Same loop as the other grids.
            int lenthOfcolumns = lstColumnFieldNames.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCtpTrade.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                cols[newIndex].FieldName = lstColumnFieldNames[i].Item1;
                cols[newIndex].Caption = lstColumnFieldNames[i].Item2;
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(lstColumnFieldNames[i].Item3))
                {
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lstColumnFieldNames[i].Item3;
                }

                // Only TradeTime gets a default sort, by value and descending.
                if ("TradeTime" == cols[newIndex].FieldName)
                {
                    cols[newIndex].SortMode = ColumnSortMode.Value;
                    cols[newIndex].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }
        }
        #endregion

        #region 期货账户
        /// <summary>
        /// Builds the futures account grid, all of whose amounts show two decimals.
        /// </summary>
        private void InitCtpAssetGrid()
        {
            this.bsCtpAsset = new BindingSource();
            // A Type as DataSource makes the BindingSource expose an empty list shaped by
            // AppAssetData's properties, so the columns bind with no rows present until records
            // are added through bsCtpAsset or a real list is assigned.
            this.bsCtpAsset.DataSource = typeof(AppAssetData);
            // The grid binds to the BindingSource, so assigning a list to bsCtpAsset.DataSource
            // later fills it without touching the grid.
            this.gridCtpAsset.DataSource = this.bsCtpAsset;

            this.gridViewCtpAsset.Columns.Clear();

            // 循环构建列

            var lstColumnFieldNames = new[]
            {
                Tuple.Create("AccountId","资金账号",""),
                Tuple.Create("AssetTotal","权益","f2"),
                Tuple.Create("PositionProfit","当日盈亏","f2"),
                Tuple.Create("AssetProfit","持仓盈亏","f2"),
                Tuple.Create("CloseProfit","平仓盈亏","f2"),
                Tuple.Create("AssetMargin","保证金","f2"),
                Tuple.Create("AssetFrozenMargin","冻结保证金","f2"),
                Tuple.Create("AssetAvailable","可用资金","f2"),
                Tuple.Create("AssetWithdrawable","可取资金","f2"),
                Tuple.Create("Commission","手续费","f2"),
                Tuple.Create("FrozenCommion","冻结手续费","f2"),
                Tuple.Create("Withdraw","出金","f2"),
                Tuple.Create("Deposit","入金","f2"),
            };

            // Same loop as the other grids; thirteen table rows give thirteen columns.
            int lenthOfcolumns = lstColumnFieldNames.Length;

            var newIndex = 0;
            var cols = new GridColumn[lenthOfcolumns];
            for (int i = 0; i < lenthOfcolumns; i++)
            {
                cols[i] = new GridColumn();
                this.gridViewCtpAsset.Columns.Add(cols[i]);

                newIndex = i;

                cols[newIndex].Visible = true;
                cols[newIndex].OptionsColumn.AllowEdit = false;

                cols[newIndex].FieldName = lstColumnFieldNames[i].Item1;
                cols[newIndex].Caption = lstColumnFieldNames[i].Item2;
                cols[newIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols[newIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Every row but AccountId carries "f2", so each amount shows two decimals; for
                // example, 100000 shows "100000.00".
                if (!string.IsNullOrEmpty(lstColumnFieldNames[i].Item3))
                {
                    cols[newIndex].DisplayFormat.FormatType = FormatType.Numeric;
                    cols[newIndex].DisplayFormat.FormatString = lstColumnFieldNames[i].Item3;
                }
            }
        }
        #endregion

    }
}
