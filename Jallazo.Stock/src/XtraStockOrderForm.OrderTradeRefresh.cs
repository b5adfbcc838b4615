/*
 * Keeps the order form's order, live-order and trade grids in step with their data, works out the
 * maximum sell volume, and toggles the order-data panel. Each order refresh takes a snapshot from
 * presenter.LoadOrders and refills the two bound order lists in place, under the order lock and
 * then the live-order lock. It carries the live grid's tick boxes across refreshes by PrimaryKey
 * and restores the focused rows. Trades take a separate path: UpdateToraTrade(data) stores each
 * fill in tradeMapSrc and raises isTradeChange. A polling loop sees the flag and hands
 * GetstrategyTrades to the UI thread, which rebuilds the trade list from the map.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common4;
using DevExpress.XtraGrid.Columns;

namespace Jallazo.Stock
{
    /// <summary>
    /// 现股下单界面
    /// </summary>
    public partial class XtraStockOrderForm : DevExpress.XtraEditors.XtraForm, IStockOrderView<StockOrderPresenter>
    {

        #region 资产
                #region 刷新资产信息显示Start
                #endregion
                #region 投单界面-资产
                #region Start 分账号界面
                #endregion End 分账号界面
                #region Start 主账户界面
                #endregion End 主账户界面
                #endregion
        #endregion
        #region 持仓
        #endregion
        #region 交易数据

        /// <summary>
        /// Fills the day's order list with every order that passes IsShow, and the live list with
        /// only those that also pass Cancellable. It keeps each live order's tick box and gives new
        /// orders a tick from liveOrder_SelectedType. It then tallies orders by exchange and puts
        /// back the focus in both grids.
        /// </summary>
        private void doUpdateOrdersToGui()
        {
            // Counts orders that carry an OrderSysID: Vcnt for SseExchangeIdU, Hcnt for
            // SzseExchangeIdU and Ocnt for HkExSExchangeIdU. The three totals go to
            // doRefreshOrderCount.
            int cancelVcnt = 0, cancelHcnt = 0, cancelOcnt = 0;
            // The snapshot is taken before locking, so the loop below works on a fixed array even
            // if new orders arrive.
            AppToraOrderData[] arrayOrders = presenter.LoadOrders().ToArray();
            int oldCnt = 0;
            int newCnt = 0;
            string orderID = "", liveOrderId = "";

            // The order binding source is locked first and the live one second;
            // doUpdateOrdersToGuiV2 takes them in the same order.
            lock (this.appToraOrderDataBindingSource)
            {
                #region 处理今日委托数据

                int oriFocusedRow = -1;
                int oriLiveFocusedRow = -1;

                // The bound list is cleared and refilled in place rather than replaced, so the
                // binding source keeps the same object; the grid shows the change only after
                // RefreshData.
                List<AppToraOrderData> tmpViewSrc = appToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;

                lock (this.appLiveToraOrderDataBindingSource)
                {
                    var liveViewSrc = appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;

                    // An empty snapshot empties both grids and returns before any focus handling.
                    if (arrayOrders.Length == 0)
                    {
                        tmpViewSrc.Clear();
                        this.gridViewOrder.RefreshData();

                        liveViewSrc.Clear();
                        this.gridViewLiveOrder.RefreshData();
                        return;
                    }

                    // Focused rows and keys must be read before the lists are cleared, because the
                    // grids are read through these same lists.
                    AppToraOrderData row = (AppToraOrderData)this.gridViewOrder.GetRow(this.gridViewOrder.FocusedRowHandle);

                    AppToraOrderData liveRow = (AppToraOrderData)this.gridViewLiveOrder.GetRow(this.gridViewLiveOrder.FocusedRowHandle);

                    // Keys stay "" when a grid has no focused value; an empty key later selects
                    // the index-based fallback instead of a key search.
                    object orderObj = this.gridViewOrder.GetFocusedRowCellValue("PrimaryKey");
                    object liveOrderObj = this.gridViewLiveOrder.GetFocusedRowCellValue("PrimaryKey");
                    if (null != orderObj)
                    {
                        orderID = orderObj.ToString();
                    }
                    if (null != liveOrderObj)
                    {
                        liveOrderId = liveOrderObj.ToString();
                    }

                    tmpViewSrc.Clear();

                    oldCnt = liveViewSrc.Count;

                    // Saves each live order's tick by PrimaryKey before the live list is emptied;
                    // if a key repeats, the last entry wins.
                    Dictionary<string, bool> lvOrdSelects = new Dictionary<string, bool>();

                    liveViewSrc.ForEach(x =>
                    {
                        lvOrdSelects[x.PrimaryKey] = x.IsSelected;
                    });
                    liveViewSrc.Clear();

                    for (int ico = 0, lmt = arrayOrders.Length; ico < lmt; ico++)
                    {
                        AppToraOrderData order = arrayOrders[ico];

                        if (order.IsShow())
                        {
                            tmpViewSrc.Add(order);
                            if (null != row
                                && order.PrimaryKey == row.PrimaryKey)
                            {
                                // ico is the position in arrayOrders, which counts orders that
                                // IsShow skipped as well.
                                oriFocusedRow = ico;//同步1
                            }

                            //只显示可撤委托
                            if (order.Cancellable())
                            {
                                if (null != liveRow
                                    && order.PrimaryKey == liveRow.PrimaryKey)
                                {
                                    oriLiveFocusedRow = ico;//同步2
                                }

                                bool isSelFound;
                                // An order already in the live list keeps the tick the user left
                                // on it, whatever the select mode is.
                                if (lvOrdSelects.TryGetValue(order.PrimaryKey, out isSelFound))
                                {
                                    order.IsSelected = isSelFound;
                                }
                                else
                                {
                                    // Orders not seen before take their checked state from the
                                    // current select mode. In "part" mode, only orders whose
                                    // UserProductInfo is "Jallazo-PC" are checked.
                                    switch (this.liveOrder_SelectedType)
                                    {
                                        case "all":
                                            order.IsSelected = true;
                                            break;
                                        case "part":
                                            {
                                                if (order.UserProductInfo == "Jallazo-PC")
                                                {
                                                    order.IsSelected = true;
                                                }
                                                else
                                                {
                                                    order.IsSelected = false;
                                                }
                                            }
                                            break;
                                        // A mode other than all, part or none leaves IsSelected as
                                        // the loaded object had it.
                                        case "none":
                                            order.IsSelected = false;
                                            break;
                                    }
                                }

                                liveViewSrc.Add(order);
                            }
                        }

                        // This tally runs for every loaded order, including those IsShow rejects;
                        // an exchange ID that matches none of the three cases is not counted.
                        // Example: two SSE orders with IDs and one SZSE order without one give (2,
                        // 0, 0).
                        if (!string.IsNullOrEmpty(order.OrderSysID))
                        {
                            switch (order.ExchangeID)
                            {
                                case (char)TTORATstpExchangeIDType.SseExchangeIdU:
                                    cancelVcnt++;
                                    break;
                                case (char)TTORATstpExchangeIDType.SzseExchangeIdU:
                                    cancelHcnt++;
                                    break;
                                case (char)TTORATstpExchangeIDType.HkExSExchangeIdU:
                                    cancelOcnt++;
                                    break;
                            }
                        }
                    }

                    // newCnt below oldCnt means live orders dropped out, for example when they
                    // were filled or cancelled since the last refresh.
                    newCnt = liveViewSrc.Count;

                    this.doRefreshOrderCount(cancelVcnt, cancelHcnt, cancelOcnt);

                    this.gridViewLiveOrder.RefreshData();
                    // The grid refocuses the row with the saved key if it is still live; if that
                    // order left the live list, LocateByValue finds nothing and the focus is left
                    // as RefreshData set it.
                    if (!string.IsNullOrEmpty(liveOrderId))
                    {
                        int rowHandle = this.gridViewLiveOrder.LocateByValue("PrimaryKey", liveOrderId);
                        if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                        {
                            this.gridViewLiveOrder.FocusedRowHandle = rowHandle;
                            this.gridViewLiveOrder.SelectRow(rowHandle);
                        }
                    }
                    else
                    {
                        int rowHandle = this.gridViewLiveOrder.GetRowHandle(oriLiveFocusedRow);
                        this.gridViewLiveOrder.SelectRow(rowHandle);
                    }

                    // A gray ck_Sel_All is the marker checked here; with it, a shrink such as 5
                    // live orders down to 3 triggers DoChangeOrderCKEStatus.
                    if (oldCnt > newCnt
                        && this.ck_Sel_All.Properties.Appearance.ForeColor == Color.Gray)
                    {
                        DoChangeOrderCKEStatus();
                    }
                }
                #endregion

                // The order grid is refreshed after the live-order lock is released, but still
                // under the order lock.
                this.gridViewOrder.RefreshData();
                if (!string.IsNullOrEmpty(orderID))
                {
                    int rowHandle = this.gridViewOrder.LocateByValue("PrimaryKey", orderID);
                    if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    {
                        this.gridViewOrder.FocusedRowHandle = rowHandle;
                        this.gridViewOrder.SelectRow(rowHandle);
                    }
                }
                else
                {
                    int rowHandle = this.gridViewOrder.GetRowHandle(oriFocusedRow);
                    this.gridViewOrder.SelectRow(rowHandle);
                }
            }
        }

        /// <summary>
        /// Does the same rebuild as doUpdateOrdersToGui, with three differences. New live orders
        /// keep the IsSelected value they were loaded with, since no select mode is applied. The
        /// live grid's focus comes back only by the ico index. The order grid's focus comes back by
        /// a LocateByValue on "colOrderID".
        /// </summary>
        private void doUpdateOrdersToGuiV2()
        {
            int cancelVcnt = 0, cancelHcnt = 0, cancelOcnt = 0;
            AppToraOrderData[] arrayOrders = presenter.LoadOrders().ToArray();
            int oldCnt = 0;
            int newCnt = 0;
            lock (this.appToraOrderDataBindingSource)
            {
                #region 处理今日委托数据

                int oriFocusedRow = -1;
                AppToraOrderData row = null;
                object orderObj;
                int rowHandle;

                List<AppToraOrderData> tmpViewSrc = appToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;

                lock(this.appLiveToraOrderDataBindingSource)
                {
                    var liveViewSrc = appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;

                    if (arrayOrders.Length == 0)
                    {
                        tmpViewSrc.Clear();
                        this.gridViewOrder.RefreshData();

                        liveViewSrc.Clear();
                        this.gridViewLiveOrder.RefreshData();
                        return;
                    }

                    // orderObj starts as an empty string and takes the focused order's PrimaryKey
                    // when a row is focused.
                    orderObj = "";

                    row = (AppToraOrderData)this.gridViewOrder.GetRow(this.gridViewOrder.FocusedRowHandle);
                    if (null != row)
                    {
                        orderObj = row.PrimaryKey;
                    }

                    AppToraOrderData liveRow = (AppToraOrderData)this.gridViewLiveOrder.GetRow(this.gridViewLiveOrder.FocusedRowHandle);

                    tmpViewSrc.Clear();

                    oldCnt = liveViewSrc.Count;

                    Dictionary<string, bool> lvOrdSelects = new Dictionary<string, bool>();

                    liveViewSrc.ForEach(x =>
                    {
                        lvOrdSelects[x.PrimaryKey] = x.IsSelected;
                    });
                    liveViewSrc.Clear();

                    for (int ico = 0, lmt = arrayOrders.Length; ico < lmt; ico++)
                    {
                        AppToraOrderData order = arrayOrders[ico];

                        if (order.IsShow())
                        {
                            tmpViewSrc.Add(order);

                            //只显示可撤委托
                            if (order.Cancellable())
                            {
                                if (null != liveRow
                                    && order.PrimaryKey == liveRow.PrimaryKey)
                                {
                                    // Unlike doUpdateOrdersToGui, oriFocusedRow here tracks only
                                    // the live grid's focused order.
                                    oriFocusedRow = ico;
                                }

                                bool isSelFound;
                                if (lvOrdSelects.TryGetValue(order.PrimaryKey, out isSelFound))
                                {
                                    order.IsSelected = isSelFound;
                                }

                                liveViewSrc.Add(order);
                            }
                        }

                        if (!string.IsNullOrEmpty(order.OrderSysID))
                        {
                            switch (order.ExchangeID)
                            {
                                case (char)TTORATstpExchangeIDType.SseExchangeIdU:
                                    cancelVcnt++;
                                    break;
                                case (char)TTORATstpExchangeIDType.SzseExchangeIdU:
                                    cancelHcnt++;
                                    break;
                                case (char)TTORATstpExchangeIDType.HkExSExchangeIdU:
                                    cancelOcnt++;
                                    break;
                            }
                        }
                    }

                    newCnt = liveViewSrc.Count;

                    this.doRefreshOrderCount(cancelVcnt, cancelHcnt, cancelOcnt);

                    this.gridViewLiveOrder.RefreshData();

                    rowHandle = this.gridViewLiveOrder.GetRowHandle(oriFocusedRow);
                    this.gridViewLiveOrder.SelectRow(rowHandle);

                    if (oldCnt > newCnt
                            && this.ck_Sel_All.Properties.Appearance.ForeColor == Color.Gray)
                    {
                        DoChangeOrderCKEStatus();
                    }
                }
                #endregion

                this.gridViewOrder.RefreshData();

                // Refocusing runs only when the order grid had a focused row before the refresh.
                // The live lock is taken again, after the outer one, in the same order as above.
                if (null != row)
                {
                    lock (this.appLiveToraOrderDataBindingSource)
                    {
                        if (orderObj != null)
                        {
                            rowHandle = this.gridViewOrder.LocateByValue("colOrderID", orderObj);
                            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                            {
                                this.gridViewOrder.FocusedRowHandle = rowHandle;
                                this.gridViewOrder.SelectRow(rowHandle);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Polls every second until isDisposedThread is set. One pass handles all trades flagged
        /// since the last pass, so a burst of fills causes at most one rebuild per second.
        /// </summary>
        private void UpdateToraTrade()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                if (isTradeChange)
                {
                    MethodInvoker invoker = new MethodInvoker(() =>
                    {
                        this.GetstrategyTrades();
                    });
                    // GetstrategyTrades touches the grids, so it goes through
                    // XtraGridHelper.UpdateGuiByInvoker instead of being called straight from the
                    // loop.
                    XtraGridHelper.UpdateGuiByInvoker(this, invoker);
                    isTradeChange = false;

                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Rebuilds the trade grid from tradeMapSrc and puts the focus back on the same fill by
        /// PrimaryKey. Any exception is logged through TraceHelper and not rethrown.
        /// </summary>
        private void GetstrategyTrades()
        {
            try
            {
                int oriFocusedRow = -1;
                lock (this.appCommonFillDataBindingSource)
                {
                    if (this.appCommonFillDataBindingSource.DataSource == null)
                    {
                        // The list is created on first use with room for 100 fills, so the cast
                        // below has a list to work on.
                        this.appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>(100);
                    }
                    List<AppCommonFillData> tmpViewSrc = this.appCommonFillDataBindingSource.DataSource as List<AppCommonFillData>;

                    // Copying the map's values fixes the set of fills for this pass, even if
                    // UpdateToraTrade(data) adds more meanwhile.
                    AppCommonFillData[] arrayTrades = this.tradeMapSrc.Values.ToArray();
                    if (arrayTrades.Length == 0)
                    {
                        tmpViewSrc.Clear();
                        this.gridViewTrade.RefreshData();
                        // An empty map clears the grid and returns, and no focus is restored.
                        return;
                    }

                    // The focused fill is read before Clear, because the grid reads its rows from
                    // tmpViewSrc.
                    AppCommonFillData row = (AppCommonFillData)this.gridViewTrade.GetRow(this.gridViewTrade.FocusedRowHandle);
                    tmpViewSrc.Clear();
                    for (int ico = 0, lmt = arrayTrades.Length; ico < lmt; ico++)
                    {
                        AppCommonFillData ff = arrayTrades[ico];
                        tmpViewSrc.Add(ff);
                        #region 同步最新行到老行
                        if (null != row
                            && ff.PrimaryKey == row.PrimaryKey)
                        {
                            oriFocusedRow = ico;
                        }
                        #endregion
                    }
                }
                // RefreshData and SelectRow run after the lock is released. oriFocusedRow stays -1
                // when no fill matched the focused row.
                this.gridViewTrade.RefreshData();

                int rowHandle = this.gridViewTrade.GetRowHandle(oriFocusedRow);
                this.gridViewTrade.SelectRow(rowHandle);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("现货，计算成交展示：" + ex.Message);
            }
        }

        /// <summary>
        /// 更新单条成交数据
        /// </summary>
        /// <param name="data"></param>
        public void UpdateToraTrade(AppCommonFillData data)
        {
            // The map is keyed by PmKey, so a fill arriving again under the same key replaces the
            // earlier entry rather than adding a row. The grid shows it on the next pass of the
            // polling loop.
            this.tradeMapSrc[data.PmKey] = data;

            this.isTradeChange = true;
        }
        #endregion

        #region 界面及颜色
        /// <summary>
        /// The form is only hidden, not closed; formDispType records that it now shows as
        /// ContentContainer.
        /// </summary>
        protected virtual void hideFormBtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.formDispType = FormDisplayType.ContentContainer;
        }

        /// <summary>
        /// BeginInvoke queues the delegate on the form's UI thread and returns without waiting for
        /// it to run.
        /// </summary>
        private void UpdatePriceLabel(double priceV, double priceM)
        {
            this.BeginInvoke(new EventHandler((a, b) =>
            {
                if (this.IsLimitPriceType)
                {
                    return;
                }
            }));
        }
        #endregion

        #region 可买可卖

        /// <summary>
        /// 计算最大可买卖数量
        /// </summary>
        /// <param name="isCheckVolume"></param>
        private void UpdateVolumeTip(bool isCheckVolume = false)
        {
            // Without a monitored security nothing is updated, not even the sell maximum.
            if (null == monitorSecurity)
            {
                return;
            }

            // The buy maximum comes from QueryMaxOrderVolume; only the sell side is worked out
            // here from positions.
            if (this.curOrderInputDirection == TTORATstpDirectionType.DdBuy)
            {
                QueryMaxOrderVolume();
                return;
            }
            else
            {
                // An empty investor or shareholder in the input view falls back to the logged-in
                // stock investor and that investor's shareholder on the monitored exchange.
                string investorId = this.stockOrderInputVw.InvestorID;
                string shareholder = this.stockOrderInputVw.ShareholderID;
                if (string.IsNullOrEmpty(investorId))
                {
                    investorId = Global.LoginedStockInvestorID;
                }
                if (string.IsNullOrEmpty(shareholder))
                {
                    shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorId, (ToraExchangeType)monitorSecurity.exchangeId);
                }
                List<AppCommonPositionData> comPostionData = this.appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
                // A position matches only when the security, exchange, investor and shareholder
                // are all equal.
                var position = comPostionData.Find(x => x.SecurityID == monitorSecurity.SecurityId && x.ExchangeIdStr == monitorSecurity.ExchangeId && x.InvestorID == investorId && x.ShareHolderID == shareholder);
                if (Global.LoginApexSys)
                {
                    // Under an Apex login, the first position with the same security and exchange
                    // replaces the match above, whatever its investor or shareholder.
                    position = comPostionData.Find(x => x.SecurityID == monitorSecurity.SecurityId && x.ExchangeIdStr == monitorSecurity.ExchangeId);
                }
                if (null != position)
                {
                    // monitorPosition keeps the matched position, and its AvailablePosition
                    // becomes the maximum sell volume.
                    monitorPosition = position;
                    this.stockOrderInputVw.UpdateMaxVolume(position.AvailablePosition, TTORATstpDirectionType.DdSell);
                    return;
                }
            }

            //clear
            monitorPosition = null;
            // This is reached only when the sell side found no position, so the maximum shows as 0
            // and monitorPosition is cleared.
            this.stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.DdSell);
        }

        #endregion

        #region 下单面板操作

        /// <summary>
        /// Toggles the order-data panel and shrinks or widens the form to match. Example: in a
        /// normal window 1200 wide with a 400-wide panel, hiding leaves the form 800 wide and
        /// showing brings it back to 1200.
        /// </summary>
        private void reqZoomBtn_Click(object sender, EventArgs e)
        {
            if (this.mPanelOrderDataPartHidden)
            {
                //恢复
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.Width += this.mPanelOrderDataPartWidthBeforeHidden;
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    // A maximized window is not resized on hide, so on restore its width is set to
                    // 1300 instead of adding the saved width back.
                    this.Width = 1300;
                }
                this.panelOrderDataPart.Show();
                this.mPanelOrderDataPartHidden = false;
                this.lblZoom.Text = "<<";
            }
            else
            {
                this.panelOrderDataPart.Hide();
                this.mPanelOrderDataPartHidden = true;
                // The width is saved before the form shrinks, so the restore path can add back the
                // same amount.
                this.mPanelOrderDataPartWidthBeforeHidden = this.panelOrderDataPart.Width;
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.Width -= this.mPanelOrderDataPartWidthBeforeHidden;
                }
                this.lblZoom.Text = ">>";
            }
        }

        #endregion
    }
}
