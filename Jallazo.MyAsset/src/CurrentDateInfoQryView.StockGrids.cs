/*
 * Backs the current-day query view for stock and credit accounts. It shows the market tabs for
 * whichever accounts are logged in, asks the presenter for fund-transfer history, and builds the
 * stock grids from (field, caption, format) tables. It also keeps a two-way link between orders
 * and their trades: orders are stored under a "serverId_orderSysId" key, and trades are grouped in
 * per-order lists under the same key. Each trade's OrderFuncType then follows its order's,
 * whichever of the two arrives first. ResertFeePageVis hides columns by position, so it must run
 * after the Init*Grid methods have built those columns.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {

        #region 信用  负债 
        /// <summary>
        /// Stores a new snapshot of credit deposit and withdrawal records and shows it newest
        /// first. A null list is ignored, so the cache and the grid keep their previous contents.
        /// An empty list clears both.
        /// </summary>
        public void UpdateCreditDeposite(List<AppDepositeData> data)
        {
            if (data == null)
            {
                return;
            }

            // The cache is replaced, not merged, so records missing from the new snapshot are
            // dropped.
            creditDepositeSrc.Clear();
            creditDepositeSrc.AddRange(data);

            // BeginInvoke runs the rebinding on the thread that owns the control's handle, so this
            // method can be called from a data-callback thread. The handle must already exist when
            // it is called.
            this.BeginInvoke((EventHandler)((c, d) =>
            {
                // The grid binds its own sorted copy, not creditDepositeSrc. OrderByDescending is
                // stable, so two records with the same OperateTime keep the order they had in the
                // list.
                bsCreditDeposite.DataSource = data.OrderByDescending(s=>s.OperateTime).ToList();
                // Passing false tells the BindingSource that only the rows changed, not the shape
                // of the item type, so the grid keeps its column setup.
                bsCreditDeposite.ResetBindings(false);
            }));
        }

        public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
        {

        }

        #endregion





        /// <summary>
        /// Runs when the view loads. It shows one tab per logged-in market, starts the presenter's
        /// transfer and repayment queries, and selects the first visible market tab. presenter may
        /// be null, in which case the queries are skipped but the tabs are still set.
        /// </summary>
        public void MenuCommand_OnViewLoad()
        {
            // A market counts as logged in when its user ID is non-empty. These flags control tab
            // visibility and which tab is selected.
            var stockLogined = !String.IsNullOrEmpty(Global.LoginedStockUserId);
            var creditLogined = !String.IsNullOrEmpty(Global.LoginedCreditUserId);
            var futureLogined = !String.IsNullOrEmpty(Global.LoginedFutureUserId);
            var optionLogined = !String.IsNullOrEmpty(Global.LoginedOptionUserId);
            stockPage.PageVisible = stockLogined;
            // The pages are hidden by index, so reordering stockTabPanel's pages changes which
            // ones disappear.
            if (Global.LoginApexSys) 
            {
                //投研系统不需要查看交易明细，实时盈亏
                stockTabPanel.Pages[1].PageVisible = stockTabPanel.Pages[5].PageVisible = false;
            }

            creditPage.PageVisible = creditLogined;
            futurePage.PageVisible = futureLogined;
            pgOption.PageVisible = optionLogined;

            // The query calls are gated on Global.StockTdLogined() and its peers, not on the
            // user-ID flags above, so a tab can be visible while its query is not sent.
            if (Global.StockTdLogined())
            {
                presenter?.ToraReqQryFundTransferDetail();                
            }

            if (Global.CreditTdLogined())
            {
                presenter?.CreditReqQryFundTransferDetail();
                presenter?.QryCreditRepayment();
            }

            // Futures is the one market whose query is gated on the user-ID flag itself, not on a
            // Td login check.
            if (futureLogined)
            {
                presenter?.CtpReqQryTransferSerial();
            }


            if (Global.OptionTdLogined())
            {
                presenter?.OptionReqQryFundSerial();
            }

            // Selection priority is stock, then credit, then futures, then options. The first
            // logged-in market wins.
            if (stockLogined)
            {
                tabPane1.SelectedPage = stockPage;
                // selectedPage records the market and its inner tab, for example "Stock_0" when
                // the stock panel is on its first page.
                selectedPage = $"Stock_{stockTabPanel.SelectedPageIndex}";
            }
            else if (creditLogined)
            {
                tabPane1.SelectedPage = creditPage;
                selectedPage = $"Credit_{creditTabPanel.SelectedPageIndex}";
            }
            else if (futureLogined)
            {
                tabPane1.SelectedPage = futurePage;
                selectedPage = $"Future_{futureTabPanel.SelectedPageIndex}";
            }
            else if (optionLogined)
            {
                tabPane1.SelectedPage = pgOption;
                // Options uses the option view's page ID, not a tab index like the other three
                // markets.
                selectedPage = $"Option_{optionVw.SelectedPageID}";
            }
            else
                tabPane1.SelectedPage = null;
        }


        /// <summary>
        /// Hides the fee and date columns, and the real-time profit page, when the session is on
        /// the Apex system (Global.LoginApexSys), and shows them otherwise. It indexes Columns
        /// directly, so it must run after InitStockOrderGrid, InitStockTradePoolGrid and
        /// InitStockTradeGrid.
        /// </summary>
        void ResertFeePageVis()
        {
            bool b = Global.LoginApexSys ? false : true;
            // In the order grid, index 12 is InsertDate and indexes 14 through 20 are the seven
            // fee columns, StampTaxFee through TotalFee. Index 13, InsertTime, stays visible.
            // Inserting a column earlier in that table shifts every one of these.
            gridViewStockOrder.Columns[12].Visible = b;
            gridViewStockOrder.Columns[14].Visible = b;
            gridViewStockOrder.Columns[15].Visible = b;
            gridViewStockOrder.Columns[16].Visible = b;
            gridViewStockOrder.Columns[17].Visible = b;
            gridViewStockOrder.Columns[18].Visible = b;
            gridViewStockOrder.Columns[19].Visible = b;
            gridViewStockOrder.Columns[20].Visible = b;
            // Index 8 of the trade pool grid is Fee, its last column.
            gridViewStockTradePool.Columns[8].Visible = b;
            // Index 9 of the trade grid is tradeDate. tradeTime at index 10 is left as is.
            gridViewStockTrade.Columns[9].Visible = b;
            stockRealTimeProfitPage.PageVisible = b;
        }

        // 可扩展 key：serverId_orderSysId。serverId 过滤节点，orderSysId 精确定位一笔订单内的全部相关成交。
        static string TradeFundKey(string serverId, string orderSysId)
        {
            // Returns null when either part is null or empty. Every caller treats null as "cannot
            // be linked" and skips indexing. For example, ("S1", "123") gives "S1_123", while
            // ("S1", "") gives null.
            if (String.IsNullOrEmpty(serverId) || String.IsNullOrEmpty(orderSysId)) return null;
            return serverId + "_" + orderSysId;
        }

        /// <summary>
        /// Creates or updates the order held under key. It pushes the order's OrderFuncType to the
        /// trades already indexed under the same key. That push only finds trades when key has the
        /// TradeFundKey form, because stockTradesByOrder is filled with keys built by TradeFundKey.
        /// </summary>
        void RememberStockOrder(string key, AppToraOrderData item)
        {
            string oldType = null;
            bool existed = toraOrderSrc.TryGetValue(key, out var fd);
            if (!existed)
            {
                // A new wrapper is built from item and then also passed through UpdateToraOrder
                // below, so the same update logic runs on both the first and later reports.
                fd = new CurrentDateStockOrderData(item);
                toraOrderSrc[key] = fd;
            }
            else oldType = fd.OrderFuncType;
            // The sync runs for a new order, or when the update changed the type. A repeat report
            // with the same type skips the walk over its trades. This covers trades that arrived
            // before their order: they were indexed without a type and get it here.
            fd.UpdateToraOrder(item);
            // 类型变化时，把该订单下已缓存的成交一并保持一致
            if (!existed || fd.OrderFuncType != oldType) SyncStockTradeSource(key, fd.OrderFuncType);
        }

        /// <summary>
        /// Stores a trade under pmKey and links it to its order. If a different trade object was
        /// already stored under pmKey, it is first removed from its order's list, so the old object
        /// does not linger in stockTradesByOrder.
        /// </summary>
        void PutStockTrade(string pmKey, AppLiShiStockTradeDataItem trade)
        {
            if (toraTradeSrc.TryGetValue(pmKey, out var old) && !ReferenceEquals(old, trade)) UnindexStockTrade(old);
            toraTradeSrc[pmKey] = trade;
            IndexStockTrade(trade);
        }

        /// <summary>
        /// Adds a trade to the list for its serverId_orderSysId key and copies the type from the
        /// order if that order is already known. A trade with no server ID or order system ID stays
        /// stored in toraTradeSrc but is never linked or synced.
        /// </summary>
        void IndexStockTrade(AppLiShiStockTradeDataItem trade)
        {
            string key = TradeFundKey(trade.ServerId, trade.HstyOrderSysID);
            if (key == null) return;
            if (!stockTradesByOrder.TryGetValue(key, out var list))
            {
                list = new List<AppLiShiStockTradeDataItem>();
                stockTradesByOrder[key] = list;
            }
            list.Add(trade);
            // This covers the order-before-trade arrival. For example, if order "S1_123" was
            // stored with one type, a later trade whose ServerId is "S1" and whose HstyOrderSysID
            // is "123" picks up that type here.
            if (toraOrderSrc.TryGetValue(key, out var fd)) trade.OrderFuncType = fd.OrderFuncType;
        }

        /// <summary>
        /// Removes a trade from its order's list. The key is rebuilt from the trade's current
        /// ServerId and HstyOrderSysID, so it only finds the list if those fields have not changed
        /// since the trade was indexed.
        /// </summary>
        void UnindexStockTrade(AppLiShiStockTradeDataItem trade)
        {
            string key = TradeFundKey(trade.ServerId, trade.HstyOrderSysID);
            if (key == null) return;
            if (stockTradesByOrder.TryGetValue(key, out var list))
            {
                list.Remove(trade);
                // Empty lists are removed, so a key that is still present always has at least one
                // trade.
                if (list.Count == 0) stockTradesByOrder.Remove(key);
            }
        }

        /// <summary>
        /// Sets OrderFuncType on every trade indexed under fundKey. It returns quietly when the key
        /// is empty or has no trades yet.
        /// </summary>
        void SyncStockTradeSource(string fundKey, string orderFuncType)
        {
            if (String.IsNullOrEmpty(fundKey)) return;
            if (!stockTradesByOrder.TryGetValue(fundKey, out var list)) return;
            bool changed = false;
            for (int i = 0; i < list.Count; i++)
            {
                var t = list[i];
                if (t.OrderFuncType != orderFuncType) { t.OrderFuncType = orderFuncType; changed = true; }
            }
            // isStockTradeUpdated is only raised when at least one trade actually changed, so a
            // sync that matches everything leaves it untouched.
            if (changed) isStockTradeUpdated = true;
        }

        /// <summary>
        /// Credit counterpart of RememberStockOrder. It works on creditOrderSrc and
        /// creditTradesByOrder under the same key rules.
        /// </summary>
        void RememberCreditOrder(string key, AppCreditOrderData item)
        {
            string oldType = null;
            bool existed = creditOrderSrc.TryGetValue(key, out var fd);
            if (!existed)
            {
                fd = new CurrentDateCreditOrderData(item);
                creditOrderSrc[key] = fd;
            }
            else oldType = fd.OrderFuncType;
            fd.UpdateCreditOrder(item);
            // Syncs the credit trades for a new order, or when the update changed its
            // OrderFuncType.
            if (!existed || fd.OrderFuncType != oldType) SyncCreditTradeSource(key, fd.OrderFuncType);
        }

        /// <summary>
        /// Credit counterpart of PutStockTrade. A different object already stored under prmKey is
        /// unlinked before the new one is stored and linked.
        /// </summary>
        void PutCreditTrade(string prmKey, AppLiShiCreditTradeDataItem trade)
        {
            if (creditTradeSrc.TryGetValue(prmKey, out var old) && !ReferenceEquals(old, trade)) UnindexCreditTrade(old);
            creditTradeSrc[prmKey] = trade;
            IndexCreditTrade(trade);
        }

        /// <summary>
        /// Links a credit trade to its order's list and copies the order's type if the order is
        /// already in creditOrderSrc. A trade with a null key is stored but not linked.
        /// </summary>
        void IndexCreditTrade(AppLiShiCreditTradeDataItem trade)
        {
            string key = TradeFundKey(trade.ServerId, trade.HstyOrderSysID);
            if (key == null) return;
            if (!creditTradesByOrder.TryGetValue(key, out var list))
            {
                list = new List<AppLiShiCreditTradeDataItem>();
                creditTradesByOrder[key] = list;
            }
            list.Add(trade);
            if (creditOrderSrc.TryGetValue(key, out var fd)) trade.OrderFuncType = fd.OrderFuncType;
        }

        /// <summary>
        /// Removes a credit trade from its list using the key rebuilt from its current fields.
        /// Empty lists are dropped.
        /// </summary>
        void UnindexCreditTrade(AppLiShiCreditTradeDataItem trade)
        {
            string key = TradeFundKey(trade.ServerId, trade.HstyOrderSysID);
            if (key == null) return;
            if (creditTradesByOrder.TryGetValue(key, out var list))
            {
                list.Remove(trade);
                if (list.Count == 0) creditTradesByOrder.Remove(key);
            }
        }

        /// <summary>
        /// Credit counterpart of SyncStockTradeSource. It writes orderFuncType onto every credit
        /// trade indexed under fundKey.
        /// </summary>
        void SyncCreditTradeSource(string fundKey, string orderFuncType)
        {
            if (String.IsNullOrEmpty(fundKey)) return;
            if (!creditTradesByOrder.TryGetValue(fundKey, out var list)) return;
            bool changed = false;
            for (int i = 0; i < list.Count; i++)
            {
                var t = list[i];
                if (t.OrderFuncType != orderFuncType) { t.OrderFuncType = orderFuncType; changed = true; }
            }
            // Raises isCreditTradeUpdated only when a trade's type actually changed.
            if (changed) isCreditTradeUpdated = true;
        }




        #region  股票下单
        /// <summary>
        /// Binds the stock order grid to an empty list through a new BindingSource and rebuilds its
        /// columns from the table below. Each entry is a property name, a header caption and an
        /// optional numeric format. Column positions follow the table order, which ResertFeePageVis
        /// depends on.
        /// </summary>
        private void InitStockOrderGrid()
        {
            this.bsStockOrder = new BindingSource();
            // The 1000 is only the list's starting capacity; the list starts empty and can grow
            // past it.
            this.bsStockOrder.DataSource = new List<CurrentDateStockOrderData>(1000);
            this.gridStockOrder.DataSource = this.bsStockOrder;

            // Existing columns are cleared first, so calling this again does not leave duplicate
            // columns.
            this.gridViewStockOrder.Columns.Clear();
            // 初始化表头
            var columnNames = new []{
                    Tuple.Create( "InvestorID" , "客户号" , "" ),
                    Tuple.Create( "ShareholderID" , "股东代码" , "" ),
                    Tuple.Create( "SecurityID" , "代码" , "" ),
                    Tuple.Create( "SecurityName" , "名称" , "" ),
                    Tuple.Create( "ExchangeChn" , "交易所" , "" ),
                    Tuple.Create( "DirectionStr" , "方向" , "" ),
                    Tuple.Create( "Pirce" , "委托价" , "" ), 
                    Tuple.Create( "VolumeTotalOriginal" , "委托量" , "" ),
                    Tuple.Create( "VolumeTraded" , "已成交数量" , "" ),
                    Tuple.Create( "VolumeTotal" , "未成交数量" , "" ),
                    Tuple.Create( "Turnover" , "成交金额" , "N2" ),
                    Tuple.Create( "OrderStatusStr" , "状态" , "" ),
                    Tuple.Create( "InsertDate" , "日期" , "" ),
                    Tuple.Create( "InsertTime" , "时间" , "" ),
                    Tuple.Create( "StampTaxFee" , "印花税" , "f2" ),
                    Tuple.Create( "HandlingFee" , "经手费" , "f2" ),
                    Tuple.Create( "TransferFee" , "过户费" , "f2" ),
                    Tuple.Create( "RegulateFee" , "证管费" , "f2" ),
                    Tuple.Create( "BrokerageFee" , "佣金" , "f2" ),
                    Tuple.Create( "SettlementFee" , "结算费" , "f2" ),
                    Tuple.Create( "TotalFee" , "总费用" , "f2" ),
                    Tuple.Create( "OrderLocalID" , "委托编号" , "" ),
                    Tuple.Create( "OrderFuncType" , "来源" , "" ),
                    Tuple.Create( "ServerId" , "节点号" , "" )
            };
            // Every column is read-only and centred. A column gets a numeric display format only
            // when its table entry has a non-empty format string.
            var gduicols = new GridColumn[columnNames.Length];
            for (int ix = 0; ix < columnNames.Length; ix++)
            {
                gduicols[ix] = new GridColumn();
                this.gridViewStockOrder.Columns.Add(gduicols[ix]);
                gduicols[ix].Visible = true;
                gduicols[ix].OptionsColumn.AllowEdit = false;
                gduicols[ix].FieldName = columnNames[ix].Item1;
                gduicols[ix].Caption = columnNames[ix].Item2;
                gduicols[ix].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gduicols[ix].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // In .NET format strings, "f2" gives two fixed decimals, for example 12.5 shows as
                // "12.50". "N2" also adds group separators, for example 12345.6 shows as
                // "12,345.60".
                if (!string.IsNullOrEmpty(columnNames[ix].Item3))
                {
                    gduicols[ix].DisplayFormat.FormatType = FormatType.Numeric;
                    gduicols[ix].DisplayFormat.FormatString = columnNames[ix].Item3;
                }

                // Sorting InsertTime descending by its value puts the latest orders at the top by
                // default.
                if ("InsertTime" == gduicols[ix].FieldName)
                {
                    gduicols[ix].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    gduicols[ix].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

            }
        }

        #endregion

        #region  股票撤单
        /// <summary>
        /// Builds the stock cancel-order grid the same way, bound to a list of
        /// AppToraOrderActionData. The rows are sorted by ActionTime, newest first.
        /// </summary>
        private void InitStockCancleOrderGrid()
        {
            this.bsStockCancleOrder = new BindingSource();
            this.bsStockCancleOrder.DataSource = new List<AppToraOrderActionData>(1000);
            this.gridStockCancleOrder.DataSource = this.bsStockCancleOrder;

            this.gridViewStockCancleOrder.Columns.Clear();
            // 初始化表头
            var columnNames = new[]{
                    Tuple.Create( "InvestorID" , "客户号" , "" ),
                    Tuple.Create( "ShareholderID" , "股东代码" , "" ),
                    Tuple.Create( "OrderSysID" , "委托编号" , "" ),
                    Tuple.Create( "CancelOrderLocalID" , "撤单编号" , "" ),
                    Tuple.Create( "OrderLocalID" , "报单编号" , "f2" ),
                    Tuple.Create( "ActionTime" , "操作时间" , "" ),
                    Tuple.Create( "StatusMsg" , "状态信息" , "" ),
                    Tuple.Create( "SecurityID" , "代码" , "" ),
                    Tuple.Create( "SecurityName" , "名称" , "" ),
                    Tuple.Create( "ExchangeChn" , "交易所" , "" ),
                    Tuple.Create( "DirectionStr" , "方向" , "" ),
                    Tuple.Create( "Pirce" , "委托价" , "" ),
                    Tuple.Create( "VolumeTotalOriginal" , "委托量" , "" ),
                    Tuple.Create( "OrderFuncType" , "来源" , "" ),
                    Tuple.Create( "ServerId" , "节点号" , "" )
            };
            var gduicols = new GridColumn[columnNames.Length];
            for (int ix = 0; ix < columnNames.Length; ix++)
            {
                gduicols[ix] = new GridColumn();
                this.gridViewStockCancleOrder.Columns.Add(gduicols[ix]);
                gduicols[ix].Visible = true;
                gduicols[ix].OptionsColumn.AllowEdit = false;
                gduicols[ix].FieldName = columnNames[ix].Item1;
                gduicols[ix].Caption = columnNames[ix].Item2;
                gduicols[ix].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gduicols[ix].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(columnNames[ix].Item3))
                {
                    gduicols[ix].DisplayFormat.FormatType = FormatType.Numeric;
                    gduicols[ix].DisplayFormat.FormatString = columnNames[ix].Item3;
                }

                // ActionTime is the only column with a default sort, so rows with equal times have
                // no further ordering from this setup.
                if ("ActionTime" == gduicols[ix].FieldName)
                {
                    gduicols[ix].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    gduicols[ix].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

            }
        }

        #endregion

        #region  股票成交

        /// <summary>
        /// Builds the stock trade grid the same way. Its field names are lower camel case, matching
        /// the AppLiShiStockTradeDataItem properties, unlike the order grid's.
        /// </summary>
        private void InitStockTradeGrid()
        {
            this.bsStockTrade = new BindingSource();
            this.bsStockTrade.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
            this.gridStockTrade.DataSource = this.bsStockTrade;

            this.gridViewStockTrade.Columns.Clear();
            // 初始化表头
            var columnNames = new[]{
                    Tuple.Create( "investorId" , "客户号" , "" ),
                    Tuple.Create( "shareholderId" , "股东代码" , "" ),
                    Tuple.Create( "securityId" , "代码" , "" ),
                    Tuple.Create( "securityName" , "名称" , "" ),
                    Tuple.Create( "ExchangeChn" , "交易所" , "" ),
                    Tuple.Create( "entrustTypeName" , "方向" , "" ),
                    Tuple.Create( "price" , "成交价" , "f3" ),
                    Tuple.Create( "volume" , "成交量" , "" ),
                    Tuple.Create( "turnover" , "成交金额" , "N2" ),
                    Tuple.Create( "tradeDate" , "日期" , "" ),
                    Tuple.Create( "tradeTime" , "时间" , "" ),
                    Tuple.Create( "orderSerialId" , "委托编号" , "" ),
                    Tuple.Create( "tradeId" , "成交编号" , "" ),
                    Tuple.Create( "OrderFuncType" , "来源" , "" ),
                    Tuple.Create( "ServerId" , "节点号" , "" )
            };
            // With "f3", price shows three decimals, for example 10.5 shows as "10.500". "N2" on
            // turnover adds group separators.
            var gduicols = new GridColumn[columnNames.Length];
            for (int ix = 0; ix < columnNames.Length; ix++)
            {
                gduicols[ix] = new GridColumn();
                this.gridViewStockTrade.Columns.Add(gduicols[ix]);
                gduicols[ix].Visible = true;
                gduicols[ix].OptionsColumn.AllowEdit = false;
                gduicols[ix].FieldName = columnNames[ix].Item1;
                gduicols[ix].Caption = columnNames[ix].Item2;
                gduicols[ix].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gduicols[ix].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(columnNames[ix].Item3))
                {
                    gduicols[ix].DisplayFormat.FormatType = FormatType.Numeric;
                    gduicols[ix].DisplayFormat.FormatString = columnNames[ix].Item3;
                }

                // Trades are sorted by tradeTime descending, so the newest fill is shown first.
                // ResertFeePageVis hides tradeDate at index 9.
                if ("tradeTime" == gduicols[ix].FieldName)
                {
                    gduicols[ix].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    gduicols[ix].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

            }
        }

        #endregion

        #region  股票资产
        /// <summary>
        /// Builds the account asset grid. Its starting capacity is small (10), and no column has a
        /// default sort, so rows appear in the order they are bound.
        /// </summary>
        private void InitStockAssetGrid()
        {
            this.bsStockAsset = new BindingSource();
            this.bsStockAsset.DataSource = new List<AppAssetData>(10);
            this.gridStockAsset.DataSource = this.bsStockAsset;

            this.gridViewStockAsset.Columns.Clear();
            // 初始化表头 
            var columnNames = new[]{
                    Tuple.Create( "AccountId" , "资金账号" , "" ),
                    Tuple.Create( "AssetTotal" , "总资产" , "f2" ),
                    Tuple.Create( "AssetMargin" , "总市值" , "f2" ),
                    Tuple.Create( "PositionProfit" , "当日盈亏" , "f2" ),
                    Tuple.Create( "AssetAvailable" , "可用资金" , "f2" ),
                    Tuple.Create( "AssetWithdrawable" , "可取资金" , "f2" ),
                    Tuple.Create( "ServerId" , "节点号" , "" )
            }; 
            var gduicols = new GridColumn[columnNames.Length];
            for (int ix = 0; ix < columnNames.Length; ix++)
            {
                gduicols[ix] = new GridColumn();
                this.gridViewStockAsset.Columns.Add(gduicols[ix]);
                gduicols[ix].Visible = true;
                gduicols[ix].OptionsColumn.AllowEdit = false;
                gduicols[ix].FieldName = columnNames[ix].Item1;
                gduicols[ix].Caption = columnNames[ix].Item2;
                gduicols[ix].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gduicols[ix].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(columnNames[ix].Item3))
                {
                    gduicols[ix].DisplayFormat.FormatType = FormatType.Numeric;
                    gduicols[ix].DisplayFormat.FormatString = columnNames[ix].Item3;
                }
            }
        }

        #endregion

        #region  股票持仓
        /// <summary>
        /// Builds the stock position grid. It has no default sort. "P2" shows a fraction as a
        /// percentage with two decimals, for example 0.0523 shows as about "5.23%", with spacing
        /// that depends on the culture.
        /// </summary>
        private void InitStockPositionGrid()
        {
            this.bsStockPosition = new BindingSource();
            this.bsStockPosition.DataSource = new List<AppCommonPositionData>(1000);
            this.gridStockPosition.DataSource = this.bsStockPosition;

            this.gridViewStockPosition.Columns.Clear();
            // 初始化表头 
            var columnNames = new[]{
                    Tuple.Create( "InvestorID" , "客户号" , "" ),
                    Tuple.Create( "ShareHolderID" , "股东代码" , "" ),
                    Tuple.Create( "SecurityID" , "代码" , "" ),
                    Tuple.Create( "SecurityName" , "名称" , "" ),
                    Tuple.Create( "ExchangeChn" , "交易所" , "" ),
                    Tuple.Create( "Position" , "当前持仓" , "" ),
                    Tuple.Create( "AvailablePosition" , "可用持仓" , "" ),
                    Tuple.Create( "MarketValue" , "市值" , "f2" ),
                    Tuple.Create( "FloatingProfit" , "浮动盈亏" , "f2" ),
                    Tuple.Create( "ProfitRatio" , "盈亏比例" , "P2" ),
                    Tuple.Create( "PositionCostPrice" , "开仓成本" , "f3" ),
                    Tuple.Create( "PositionHoldingCostPrice" , "摊薄成本" , "f3" ),
                    Tuple.Create( "CurPrice" , "当前价格" , "" ),
                    Tuple.Create( "DayPriceChangePercent" , "涨跌幅" , "P2" ),
                    Tuple.Create( "ServerId" , "节点号" , "" )
            };
            var gduicols = new GridColumn[columnNames.Length];
            for (int ix = 0; ix < columnNames.Length; ix++)
            {
                gduicols[ix] = new GridColumn();
                this.gridViewStockPosition.Columns.Add(gduicols[ix]);
                gduicols[ix].Visible = true;
                gduicols[ix].OptionsColumn.AllowEdit = false;
                gduicols[ix].FieldName = columnNames[ix].Item1;
                gduicols[ix].Caption = columnNames[ix].Item2;
                gduicols[ix].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gduicols[ix].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(columnNames[ix].Item3))
                {
                    gduicols[ix].DisplayFormat.FormatType = FormatType.Numeric;
                    gduicols[ix].DisplayFormat.FormatString = columnNames[ix].Item3;
                }
            }
        }

        #endregion

        #region  股票出入金

        /// <summary>
        /// Builds the stock deposit grid bound to AppDepositeData, the same type used for credit
        /// deposits above. Rows are sorted by OperateTime, newest first.
        /// </summary>
        private void InitStockDepositeGrid()
        {
            this.bsStockDeposite = new BindingSource();
            this.bsStockDeposite.DataSource = new List<AppDepositeData>(1000);
            this.gridStockDeposite.DataSource = this.bsStockDeposite;

            this.gridViewStockDeposite.Columns.Clear();
            // 初始化表头
            var columnNames = new[]{
                    Tuple.Create( "TransferDirectionStr" , "操作" , "" ),
                    Tuple.Create( "OperateTime" , "时间" , "" ),
                    Tuple.Create( "AccountId" , "资金账户" , "" ),
                    Tuple.Create( "TransferAmountStr" , "金额" , "f2" ),
                    Tuple.Create( "ErrorMsg" , "备注" , "" ),
                    Tuple.Create( "ServerId" , "节点号" , "" )
            };
            var gduicols = new GridColumn[columnNames.Length];
            for (int ix = 0; ix < columnNames.Length; ix++)
            {
                gduicols[ix] = new GridColumn();
                this.gridViewStockDeposite.Columns.Add(gduicols[ix]);
                gduicols[ix].Visible = true;
                gduicols[ix].OptionsColumn.AllowEdit = false;
                gduicols[ix].FieldName = columnNames[ix].Item1;
                gduicols[ix].Caption = columnNames[ix].Item2;
                gduicols[ix].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gduicols[ix].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(columnNames[ix].Item3))
                {
                    gduicols[ix].DisplayFormat.FormatType = FormatType.Numeric;
                    gduicols[ix].DisplayFormat.FormatString = columnNames[ix].Item3;
                }

                // This default sort applies in the grid. UpdateCreditDeposite also pre-sorts its
                // list, but this method sets no order on the list itself.
                if ("OperateTime" == gduicols[ix].FieldName)
                {
                    gduicols[ix].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    gduicols[ix].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

            }
        }

        #endregion

       
        #region  实时盈亏

        /// <summary>
        /// Builds the real-time profit grid. It binds AppLiShiStockTradeDataItem but shows its
        /// aggregate fields: average price, total volume, total turnover, trade count and fee. Fee
        /// is index 8, the column ResertFeePageVis hides.
        /// </summary>
        private void InitStockTradePoolGrid()
        {
            this.bsStockTradePool = new BindingSource();
            this.bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
            this.gridStockTradePool.DataSource = this.bsStockTradePool;

            this.gridViewStockTradePool.Columns.Clear();
            // 初始化表头 
            var columnNames = new[]{
                    Tuple.Create( "securityId" , "代码" , "" ),
                    Tuple.Create( "securityName" , "名称" , "" ),
                    Tuple.Create( "ExchangeChn" , "交易所" , "" ),
                    Tuple.Create( "entrustTypeName" , "方向" , "" ),
                    Tuple.Create( "PriceAvg" , "成交均价" , "f3" ),
                    Tuple.Create( "volume", "成交总数量" , "" ),
                    Tuple.Create( "turnover" , "成交总金额" , "f2" ),
                    Tuple.Create( "TradeCount", "成交次数" , "" ),
                    Tuple.Create( "Fee" , "费用" , "f2" )
            };
            var gduicols = new GridColumn[columnNames.Length];
            for (int ix = 0; ix < columnNames.Length; ix++)
            {
                gduicols[ix] = new GridColumn();
                this.gridViewStockTradePool.Columns.Add(gduicols[ix]);
                gduicols[ix].Visible = true;
                gduicols[ix].OptionsColumn.AllowEdit = false;
                gduicols[ix].FieldName = columnNames[ix].Item1;
                gduicols[ix].Caption = columnNames[ix].Item2;
                gduicols[ix].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gduicols[ix].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (!string.IsNullOrEmpty(columnNames[ix].Item3))
                {
                    gduicols[ix].DisplayFormat.FormatType = FormatType.Numeric;
                    gduicols[ix].DisplayFormat.FormatString = columnNames[ix].Item3;
                }
            }
        }

        #endregion
    }
}
