/*
 * Hosts one closable tab per opened ETF, each carrying a FundHedgeActionView, above grids of hedge
 * orders and trades. Register must be called to attach the presenter: it registers this view and
 * triggers the first load of orders and trades, which come back through the view interface. Order
 * and trade updates are merged into key-indexed caches, and the grids are rebound to copies of
 * them on the UI thread. Removing a tab disposes its view, and ClearGui removes every tab and
 * empties both grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// ETF套利页面的停靠区: 每只ETF一个篮子交易页(FundHedgeActionView, 页签可关闭), 下方为套利委托与成交
    /// </summary>
    public class DockContainerVw : UserControl, IFundHedgeDockContainerView<DockFundHedgePresenter>
    {
        public DockFundHedgePresenter presenter { get; set; }

        private readonly XtraTabControl tabDocks;
        private readonly GridControl gridOrders;
        private readonly GridControl gridTrades;
        /// <summary>
        /// Keyed by PrmKey here and by PmKey for trades. A later update with the same key replaces
        /// the row.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> orders = new Dictionary<string, AppToraOrderData>();
        private readonly Dictionary<string, AppCommonFillData> trades = new Dictionary<string, AppCommonFillData>();

        public DockContainerVw()
        {
            tabDocks = new XtraTabControl() { Dock = DockStyle.Fill };
            tabDocks.ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPageHeaders;
            tabDocks.CloseButtonClick += (s, e) => RemoveDock(tabDocks.SelectedTabPage);
            this.Controls.Add(tabDocks);
            // Both grids dock to the bottom. The orders grid is added later and laid out first, so
            // it sits at the very bottom, trades sit above it, and the tabs fill the rest.
            gridTrades = PlainGrid.Create(this, DockStyle.Bottom,
                "TradeTime", "成交时间", "SecurityId", "代码", "SecurityName", "名称", "DirectionStr", "方向",
                "FillPriceStr", "成交价", "FillAmount", "成交数量");
            gridTrades.Height = 120;
            gridOrders = PlainGrid.Create(this, DockStyle.Bottom,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "方向", "LimitPrice", "委托价",
                "VolumeTotalOriginal", "委托数量", "VolumeTraded", "成交数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            gridOrders.Height = 160;
        }

        public void Register(DockFundHedgePresenter pPresenter)
        {
            this.presenter = pPresenter;
            this.presenter.RegisterVw(this);
            RunLoad();
        }

        public void RunLoad()
        {
            // Does nothing until Register has supplied a presenter.
            presenter?.LoadFundHedgeOrdersAndTrades();
        }

        public void ClearGui()
        {
            // ToList snapshots the pages first, because RemoveDock changes the collection being
            // iterated.
            foreach (XtraTabPage page in tabDocks.TabPages.ToList())
                RemoveDock(page);
            CleareTradeVwGui();
        }

        public void CleareTradeVwGui()
        {
            // The caches are cleared together with the grids so later updates do not bring old
            // rows back.
            orders.Clear();
            trades.Clear();
            gridOrders.DataSource = null;
            gridTrades.DataSource = null;
        }

        public void SetNodeColVisibleByNodeChanged()
        {
        }

        /// <summary>
        /// 当前页签的ETF, 没有页签时为null
        /// </summary>
        public AppEtfInstrumentData GetOpenedETF()
        {
            // Finds the view through the page's Tag, as set by AddDynamicDock.
            return (tabDocks.SelectedTabPage?.Tag as FundHedgeActionView)?.TgtETFFile;
        }

        public void AddDynamicDock(FundHedgeActionView view)
        {
            // The page title is the ETF display name, which HasDock matches on. A second page with
            // the same title is added without any check, so callers check HasDock first.
            XtraTabPage page = new XtraTabPage(view.TgtETFFile?.ETFDispName) { Tag = view };
            view.Dock = DockStyle.Fill;
            page.Controls.Add(view);
            tabDocks.TabPages.Add(page);
            // The new page becomes selected, so GetOpenedETF returns its ETF right afterwards.
            tabDocks.SelectedTabPage = page;
        }

        /// <summary>
        /// 已有该ETF的页签时选中它并返回true
        /// </summary>
        public bool HasDock(string dispName)
        {
            // Matches on the exact tab text. A matching page also becomes selected as a side
            // effect.
            XtraTabPage page = tabDocks.TabPages.FirstOrDefault(x => x.Text == dispName);
            if (page != null)
                tabDocks.SelectedTabPage = page;
            return page != null;
        }

        public void DoETFViewBestFit()
        {
            (tabDocks.SelectedTabPage?.Tag as FundHedgeActionView)?.doETFViewBestFit();
        }

        private void RemoveDock(XtraTabPage page)
        {
            if (page == null)
                return;
            // The hosted view is disposed along with the page, so a closed tab does not keep its
            // controls alive.
            tabDocks.TabPages.Remove(page);
            (page.Tag as Control)?.Dispose();
            page.Dispose();
        }

        #region IFundHedgeDockContainerView

        public void UpdatePositions(List<AppCommonPositionData> data)
        {
        }

        public void UpdateStockOrder(AppToraOrderData data)
        {
            // A single update is wrapped in a one-item list so it shares the batch path.
            UpdateStockOrders(new List<AppToraOrderData>() { data });
        }

        public void UpdateStockOrders(List<AppToraOrderData> data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Runs inside the UI-thread callback, so the cache is only touched there.
                data.ForEach(x => orders[x.PrmKey] = x);
                gridOrders.DataSource = orders.Values.ToList();
                gridOrders.RefreshDataSource();
            });
        }

        public void UpdateStockTrade(AppCommonFillData data)
        {
            // Wraps one fill in a list and uses the batch path.
            UpdateStockTrades(new List<AppCommonFillData>() { data });
        }

        public void UpdateStockTrades(List<AppCommonFillData> data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // A trade with a key already present replaces the earlier row, and the grid gets a
                // new copy of the values.
                data.ForEach(x => trades[x.PmKey] = x);
                gridTrades.DataSource = trades.Values.ToList();
                gridTrades.RefreshDataSource();
            });
        }

        #endregion
    }
}
