using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Logic;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.MetaData.Tora;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using ATPClient;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common4;
using DevExpress.XtraGrid.Columns;
using L2Idx.QD2.ATP.TraderApi;
using Jallazo.Common.MetaData.Tora.Service;

namespace Jallazo.Stock
{
    /// <summary>
    /// 现股下单界面
    /// </summary>
    public partial class XtraStockOrderForm : DevExpress.XtraEditors.XtraForm, IStockOrderView<StockOrderPresenter>
    {
        #region 资产

        public void GenUpdateAsset()
        {
            MethodInvoker invoker = new MethodInvoker(() =>
            {
                #region 刷新资产信息显示Start

                //绑定账户资产数据源
                this.appToraAssestDataBingSource.DataSource = assestDataSrc.Values.ToList();
                this.appToraAssestDataBingSource.ResetBindings(false);

                // The grid binding above is refreshed even when the source is empty, so stale rows
                // are cleared before the early return.
                if (assestDataSrc.Count() <= 0)
                {
                    return;
                }

                // Only the asset of the investor chosen in the input view drives the captions;
                // with no match, the captions and labels keep their previous values.
                var assetdata = assestDataSrc.Values.ToList().Find(x => x.InvestorID == this.stockOrderInputVw.InvestorID);
                if (null == assetdata)
                {
                    return;
                }

                //总资产
                this.bsiTotAsset.Caption = string.Format("总资产:{0:N2}", assetdata.AssetTotal);

                //总市值
                this.bsiTotValue.Caption = string.Format("总市值:{0:N2}", assetdata.AssetMargin);
                //仓位
                if (assetdata.AssetTotal > 0)
                {
                    // Position rate is market value over total assets, for example 30000 / 120000
                    // shown as 25.00%. The guard above keeps a zero or negative total from
                    // dividing; in that case the caption keeps its previous text.
                    this.bsiPositionRate.Caption = string.Format("仓位:{0:P}", assetdata.AssetMargin / assetdata.AssetTotal);
                }

                //可用
                double tradeMny = assetdata.AssetAvailable + assetdata.UnDeliveredMoney;
                this.bsiUsefulMny.Caption = string.Format("可用(A股/港股):{0:N2} / {1:N2}", assetdata.AssetAvailable, tradeMny);
                //冻结资金
                this.bsiFrozenMny.Caption = string.Format("冻结资金:{0:N2}", assetdata.FrozenCash);
               

                //当前登录用户
                string investorId = this.stockOrderInputVw.InvestorID;
                string userDesc = Global.LoginApexSys ? "MOM:" : "普通账户:";
                if (string.IsNullOrEmpty(investorId))
                {
                    this.Text = userDesc + Global.LoginedStockUserId;
                }
                else
                {
                    this.Text = userDesc + investorId;
                }
                #endregion

                #region 投单界面-资产

                #region Start 分账号界面

                var assestSrcs = assestDataSrc.Values.ToList();
                double account_total_assets = 0;
                double account_market_value = 0;
                double account_profit_lose = 0;
                double account_can_withdraw = 0;
                double account_available = 0;
                double account_frozenCash = 0;
                double account_frozenCommon = 0;
                double account_preMoney = 0;

                //左侧账户信息
                assestSrcs.ToArray();
                {
                    account_total_assets += assetdata.AssetTotal;             //总资产
                    account_market_value += assetdata.AssetMargin;            //总市值
                    account_profit_lose += assetdata.PositionProfit;          //浮动盈亏
                    account_can_withdraw += assetdata.AssetWithdrawable;      //可取
                    account_available += assetdata.AssetAvailable;            //可用
                    account_frozenCash += assetdata.FrozenCash;               //冻结资金
                    account_frozenCommon += assetdata.FrozenCommion;          //冻结佣金
                    // Profit for the day is derived as total assets minus the opening funds, last
                    // market value and undelivered money, with today's deposits taken off and
                    // withdrawals added back. Example: total 110000, pre-deposit 60000, last
                    // market value 40000, pre-undelivered 0, deposit 5000, withdraw 0 gives 5000.
                    account_preMoney += assetdata.AssetTotal - assetdata.PreDeposit - assetdata.LastMarketValue - assetdata.PreUnDeliveredMoney - assetdata.Deposit + assetdata.Withdraw;     //盈亏
                }

                this.lblTotalAsset.Text = account_total_assets.ToString("N2");
                this.lblTotalValue.Text = account_market_value.ToString("N2");
                if (account_total_assets > 0)
                {
                    this.lcPositionRate.Text = (account_market_value / account_total_assets).ToString("P");
                }
                this.lblProfit.Text = account_preMoney.ToString("N2");
                // A profit of exactly zero leaves the previous color in place, because neither
                // branch runs.
                if (account_preMoney > 0)
                {
                    this.lblProfit.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (account_preMoney < 0)
                {
                    this.lblProfit.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }

                this.lblWithdrawable.Text = account_can_withdraw.ToString("N2");
                this.lblAstAvailable.Text = account_available.ToString("N2");
                this.lblFrozenCash.Text = account_frozenCash.ToString("N2");

                #endregion End 分账号界面

                #region Start 主账户界面

                this.lc_mt_asset1.Text = account_total_assets.ToString("N2"); 
                this.lc_mt_asset2.Text = account_preMoney.ToString("N2"); 
                this.lc_mt_asset3.Text = account_market_value.ToString("N2"); 
                if (account_total_assets > 0)
                {
                    this.lc_mt_asset4.Text = (account_market_value / account_total_assets).ToString("P");
                }
                this.lc_mt_asset5.Text = account_can_withdraw.ToString("N2"); 
                this.lc_mt_asset6.Text = account_available.ToString("N2");  
                this.lc_mt_asset7.Text = account_frozenCash.ToString("N2");
                if (account_preMoney > 0)
                {
                    this.lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (account_preMoney < 0)
                {
                    this.lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }

                #endregion End 主账户界面

                #endregion

                // The maximum order volume depends on available cash and positions, so it is
                // recomputed after every asset refresh.
                UpdateVolumeTip();
            });
            // Built as an invoker so background loops can call this; the helper marshals it onto
            // the UI thread.
            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }

        /// <summary>
        /// 更新资产
        /// </summary>
        /// <param name="pAsset">账户资产</param>
        public void UpdateAsset(AppAssetData pAsset)
        {
            if (null == pAsset)
            {
                return;
            }

            // Entries are keyed by PrimaryKey, so a repeated asset for the same key replaces the
            // old one. The display is only flagged as changed here and is redrawn later by the
            // background loop.
            this.assestDataSrc[pAsset.PrimaryKey] = pAsset;

            this.isAssetChange = true;
        }

        #endregion

        #region 持仓

        /// <summary>
        /// 更新持仓信息
        /// </summary>
        /// <param name="pPositionColl"></param>
        public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
        {
            // The collection is ignored; only the change flag is raised for the refresh loop.
            this.isPositionChange = true;
        }

        #endregion

        #region 交易数据

        public void UpdateTodayInfo(TodayInfoMethod type)
        {
            switch (type)
            {
                case TodayInfoMethod.UpdateDelayOrders:
                    // Orders are merged into the existing lists instead of rebuilt, and each row's
                    // checkbox state (IsSelected) is carried from the row it replaces.
                    List<AppToraOrderData> items = this.presenter.LoadOrders();
                    if (null != items && items.Count > 0)
                    {
                        AppToraOrderData[] arrayOrders = items.ToArray();
                        var tmpViewSrc = this.appToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
                        var liveViewSrc = this.appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
                        for (int ico = 0; ico < arrayOrders.Length; ico++)
                        {
                            AppToraOrderData o = arrayOrders[ico];
                            if (o.IsShow())
                            {
                                AppToraOrderData founded = tmpViewSrc.Find(y => (y as AppToraOrderData).PrimaryKey == o.PrimaryKey);
                                if (null != founded)
                                {
                                    o.IsSelected = founded.IsSelected;
                                    // The old row is removed before the new one is added, so each
                                    // PrimaryKey appears at most once in today's list.
                                    tmpViewSrc.Remove(founded);
                                }
                                tmpViewSrc.Add(o);


                                founded = liveViewSrc.Find(y => (y as AppToraOrderData).PrimaryKey == o.PrimaryKey);
                                if (null != founded)
                                {
                                    o.IsSelected = founded.IsSelected;
                                    // The stale live row is always removed; the new row is
                                    // re-added below only if it can still be cancelled, so
                                    // finished orders leave the cancel list.
                                    liveViewSrc.Remove(founded);
                                }

                                if (o.Cancellable())
                                {
                                    liveViewSrc.Add(o);
                                }
                            }
                        }
                        this.isOrderChange = true;
                    }
                    break;
                case TodayInfoMethod.UpdateDelayTrade:
                    List<AppCommonFillData> trades = this.presenter.LoadTrades();
                    if (null != trades)
                    {
                        foreach (AppCommonFillData t in trades)
                        {
                            if (t.IsShow())
                            {
                                // Fills are keyed by PmKey, so a repeated fill overwrites the
                                // earlier entry instead of duplicating it.
                                this.tradeMapSrc[t.PmKey] = t;
                            }
                        }
                        this.isTradeChange = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// 更新委托数据
        /// </summary>
        /// <param name="data"></param>
        public void UpdateToraOrder(AppToraOrderData data)
        {
            if (!data.IsShow())
            {
                return;
            }

            if (!string.IsNullOrEmpty(data.OrderSysID))
            {
                // The first sighting of an exchange order id triggers a fresh max-volume query.
                // The id is recorded only when a security is being monitored, so without one it is
                // treated as new again next time.
                if (!orderSysId.Contains(data.OrderSysID))
                {
                    if (null != this.monitorSecurity)
                    {
                        this.QueryMaxOrderVolumeNoCheck();
                        orderSysId.Add(data.OrderSysID);
                    }
                }
                else
                {
                    // Status '6' and '5' are cancelled or rejected orders, which release frozen
                    // funds or shares, so the max volume is queried again.
                    if (data.OrderStatus == '6' || data.OrderStatus == '5')//已撤或者废单
                    {
                        if (null != this.monitorSecurity)
                        {
                            this.QueryMaxOrderVolumeNoCheck();
                        }
                    }
                }
            }

            // The grid is not touched here; the UpdateToraOrder loop picks up this flag.
            this.isOrderChange = true;
        }

        private void UpdateToraOrderAct()
        {
            // Background loop: every 10 seconds, refresh the order action counts until the form
            // marks its threads disposed.
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                this.doRefreshOrderActCount();

                Thread.Sleep(10 * 1000);
            }
        }

        private void UpdateToraOrder()
        {
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }

                if (this.isOrderChange)
                {
                    // Only one UI refresh is queued at a time. If the previous BeginInvoke has not
                    // completed, the flag stays set and is retried on the next one-second tick.
                    if (sync_ord == null || sync_ord.IsCompleted)
                    {
                        MethodInvoker otCallBack = new MethodInvoker(() =>
                        {
                            this.doUpdateOrdersToGui();
                        });

                        sync_ord = this.BeginInvoke(otCallBack);
                        // The flag is cleared after queueing, so changes arriving while the
                        // refresh runs set it again and cause another pass.
                        isOrderChange = false;
                    }
                }

                Thread.Sleep(1000);
            }
        }

        private void GetstrategyOrders(bool isUpdateVolumeTip)
        {
            try
            {
                var tmpViewSrc = this.appToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
                // Newest first: the comparison is negated to sort by InsertComparTime in
                // descending order.
                tmpViewSrc.Sort((x, y) => -x.InsertComparTime.CompareTo(y.InsertComparTime));
                this.gridViewOrder.RefreshData();

                var liveViewSrc = this.appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
                liveViewSrc.Sort((x, y) => -x.InsertComparTime.CompareTo(y.InsertComparTime));
                this.gridViewLiveOrder.RefreshData();

                if(isUpdateVolumeTip)
                {
                    this.UpdateVolumeTip();
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("现货，计算委托展示：" + ex.Message);
            }
        }

        /// <summary>
        /// 今日委托焦点改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewOrder_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void doUpdateOrdersToGui()
        {
            int cancelVcnt = 0, cancelHcnt = 0, cancelOcnt = 0;
            // Both grids are rebuilt from a full snapshot of the presenter's orders, not merged.
            // The locks keep other users of the binding sources from seeing a half-built list.
            AppToraOrderData[] arrayOrders = presenter.LoadOrders().ToArray();
            int oldCnt = 0;
            int newCnt = 0;
            string orderID = "", liveOrderId = "";

            lock (this.appToraOrderDataBindingSource)
            {
                #region 处理今日委托数据

                int oriFocusedRow = -1;
                int oriLiveFocusedRow = -1;

                List<AppToraOrderData> tmpViewSrc = appToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;

                lock (this.appLiveToraOrderDataBindingSource)
                {
                    var liveViewSrc = appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;

                    // With no orders, both grids are emptied and the method returns before the
                    // focus and selection logic runs.
                    if (arrayOrders.Length == 0)
                    {
                        tmpViewSrc.Clear();
                        this.gridViewOrder.RefreshData();

                        liveViewSrc.Clear();
                        this.gridViewLiveOrder.RefreshData();
                        return;
                    }

                    // The focused keys are captured before the lists are cleared, so focus can be
                    // restored after the rebuild.
                    AppToraOrderData row = (AppToraOrderData)this.gridViewOrder.GetRow(this.gridViewOrder.FocusedRowHandle);

                    AppToraOrderData liveRow = (AppToraOrderData)this.gridViewLiveOrder.GetRow(this.gridViewLiveOrder.FocusedRowHandle);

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

                    // Checkbox state of the cancel list is saved by key before clearing, so user
                    // ticks survive the rebuild.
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
                                // ico is the index in the full snapshot, not in the filtered list,
                                // so it matches the grid row only when no earlier order was
                                // filtered out.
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
                                        case "none":
                                            order.IsSelected = false;
                                            break;
                                    }
                                }

                                liveViewSrc.Add(order);
                            }
                        }

                        // Counts cover every order that has an exchange order id, including hidden
                        // and non-cancellable ones, split by the Shanghai, Shenzhen and Hong Kong
                        // exchange ids.
                        if (!string.IsNullOrEmpty(order.OrderSysID))
                        {
                            switch (order.ExchangeID)
                            {
                                case TTORATstpExchangeIDType.SseExchangeIdU:
                                    cancelVcnt++;
                                    break;
                                case TTORATstpExchangeIDType.SzseExchangeIdU:
                                    cancelHcnt++;
                                    break;
                                case TTORATstpExchangeIDType.HkExSExchangeIdU:
                                    cancelOcnt++;
                                    break;
                            }
                        }
                    }

                    newCnt = liveViewSrc.Count;

                    this.doRefreshOrderCount(cancelVcnt, cancelHcnt, cancelOcnt);

                    this.gridViewLiveOrder.RefreshData();
                    // Focus is restored by key first, because row positions change after sorting
                    // or filtering; the index fallback is used only when no key was focused.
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

                    // When the cancel list has shrunk and the select-all box is shown gray, its
                    // status is recalculated.
                    if (oldCnt > newCnt
                        && this.ck_Sel_All.Properties.Appearance.ForeColor == Color.Gray)
                    {
                        DoChangeOrderCKEStatus();
                    }
                }
                #endregion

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
        /// Same rebuild as doUpdateOrdersToGui, but orders new to the cancel list keep their own
        /// IsSelected instead of following the select mode.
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
                                case TTORATstpExchangeIDType.SseExchangeIdU:
                                    cancelVcnt++;
                                    break;
                                case TTORATstpExchangeIDType.SzseExchangeIdU:
                                    cancelHcnt++;
                                    break;
                                case TTORATstpExchangeIDType.HkExSExchangeIdU:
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

                if (null != row)
                {
                    lock (this.appLiveToraOrderDataBindingSource)
                    {
                        if (orderObj != null)
                        {
                            // The saved PrimaryKey is looked up in the "colOrderID" field.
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
        /// Background loop: once a second, if fills changed, it marshals a rebuild of the trade
        /// grid onto the UI thread.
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
                    XtraGridHelper.UpdateGuiByInvoker(this, invoker);
                    // The flag is cleared after queueing, so a fill arriving during the rebuild
                    // triggers another pass.
                    isTradeChange = false;

                }
                Thread.Sleep(1000);
            }
        }

        private void GetstrategyTrades()
        {
            try
            {
                int oriFocusedRow = -1;
                lock (this.appCommonFillDataBindingSource)
                {
                    if (this.appCommonFillDataBindingSource.DataSource == null)
                    {
                        // The binding source is created on first use with a small starting
                        // capacity.
                        this.appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>(100);
                    }
                    List<AppCommonFillData> tmpViewSrc = this.appCommonFillDataBindingSource.DataSource as List<AppCommonFillData>;

                    // The map values are copied to an array, so the loop does not enumerate the
                    // dictionary while UpdateToraTrade may write to it.
                    AppCommonFillData[] arrayTrades = this.tradeMapSrc.Values.ToArray();
                    if (arrayTrades.Length == 0)
                    {
                        tmpViewSrc.Clear();
                        this.gridViewTrade.RefreshData();
                        return;
                    }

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
                this.gridViewTrade.RefreshData();

                // With no previously focused fill, oriFocusedRow stays -1 and is passed as is.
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
            // Fills are keyed by PmKey, so a re-sent fill replaces the earlier one. The grid is
            // redrawn later by the UpdateToraTrade loop.
            this.tradeMapSrc[data.PmKey] = data;

            this.isTradeChange = true;
        }
        #endregion

        #region 界面及颜色
        protected virtual void hideFormBtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.formDispType = FormDisplayType.ContentContainer;
        }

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
            if (null == monitorSecurity)
            {
                return;
            }

            // For a buy, the limit comes from the max-volume query; for a sell, it comes from the
            // available quantity of the matching position.
            if (this.curOrderInputDirection == TTORATstpDirectionType.DdBuy)
            {
                QueryMaxOrderVolume();
                return;
            }
            else
            {
                string investorId = this.stockOrderInputVw.InvestorID;
                string shareholder = this.stockOrderInputVw.ShareholderID;
                if (string.IsNullOrEmpty(investorId))
                {
                    investorId = Global.LoginedStockInvestorID;
                }
                if (string.IsNullOrEmpty(shareholder))
                {
                    // With no shareholder chosen, the default shareholder of this investor on the
                    // security's exchange is used.
                    shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorId, (ToraExchangeType)monitorSecurity.exchangeId);
                }
                List<AppCommonPositionData> comPostionData = this.appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
                var position = comPostionData.Find(x => x.SecurityID == monitorSecurity.SecurityId && x.ExchangeIdStr == monitorSecurity.ExchangeId && x.InvestorID == investorId && x.ShareHolderID == shareholder);
                if (Global.LoginApexSys)
                {
                    // Under the MOM login, the match ignores investor and shareholder and takes
                    // the first position in the security.
                    position = comPostionData.Find(x => x.SecurityID == monitorSecurity.SecurityId && x.ExchangeIdStr == monitorSecurity.ExchangeId);
                }
                if (null != position)
                {
                    monitorPosition = position;
                    this.stockOrderInputVw.UpdateMaxVolume(position.AvailablePosition, TTORATstpDirectionType.DdSell);
                    return;
                }
            }

            //clear
            monitorPosition = null;
            this.stockOrderInputVw.UpdateMaxVolume(0, TTORATstpDirectionType.DdSell);
        }

        #endregion

        #region 下单面板操作

        private void reqZoomBtn_Click(object sender, EventArgs e)
        {
            if (this.mPanelOrderDataPartHidden)
            {
                //恢复
                if (this.WindowState == FormWindowState.Normal)
                {
                    // The saved panel width is added back only in the normal window state. A
                    // maximized window is set to a fixed 1300 wide.
                    this.Width += this.mPanelOrderDataPartWidthBeforeHidden;
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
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
                // The width is saved when hiding, so the restore above can grow the form by the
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
