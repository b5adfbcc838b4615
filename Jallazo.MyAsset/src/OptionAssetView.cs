/*
 * Shows the option part of the asset page: a pie chart, an account and available-money label, a
 * cancel-count label, and four read-only grids for positions, orders, trades and combination
 * orders. After RegisterPresenter, XtraMyAssetPresenter pushes data in through the
 * IOptionAssetView methods. Each update wraps its work in a MethodInvoker and hands it to
 * XtraGridHelper.UpdateGuiByInvoker. Orders and trades are cached by PrimaryKey, so a
 * single-record update replaces the earlier row, and every change rebinds the grid to a fresh
 * list. Positions and combination orders are bound to the list they are passed. ClearGUI resets
 * both caches, all grids and the asset label.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 我的资产-期权页: 资金饼图与期权持仓、委托、成交、组合委托；数据由 XtraMyAssetPresenter 推送
    /// </summary>
    public class OptionAssetView : XtraUserControl, IOptionAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// Set by RegisterPresenter. The reference is replaced even when RegisterPresenter is given
        /// null.
        /// </summary>
        public XtraMyAssetPresenter presenter { get; set; }

        /// <summary>
        /// One BindingSource per grid, attached once in the constructor. Later updates only swap a
        /// BindingSource's DataSource, so the grid's own DataSource never changes after
        /// construction.
        /// </summary>
        private readonly BindingSource bsPosition = new BindingSource();
        private readonly BindingSource bsOrder = new BindingSource();
        private readonly BindingSource bsTrade = new BindingSource();
        private readonly BindingSource bsCombOrder = new BindingSource();
        /// <summary>
        /// Caches keyed by PrimaryKey. A repeated key overwrites the entry, so a later state of the
        /// same order or trade replaces the earlier row instead of adding one. These caches are
        /// only touched inside delegates passed to UpdateGuiByInvoker.
        /// </summary>
        private readonly Dictionary<string, AppOptionOrderData> orderSrc = new Dictionary<string, AppOptionOrderData>();
        private readonly Dictionary<string, AppOptionTradeData> tradeSrc = new Dictionary<string, AppOptionTradeData>();

        public OptionAssetView()
        {
            // Must run first, because it creates the grids and views that the following lines bind
            // and style.
            InitializeComponent();
            gridPosition.DataSource = bsPosition;
            gridOrder.DataSource = bsOrder;
            gridTrade.DataSource = bsTrade;
            gridCombOrder.DataSource = bsCombOrder;
            foreach (var view in new[] { gridViewPosition, gridViewOrder, gridViewTrade, gridViewCombOrder })
                XtraGridHelper.InitAppGridViewGUI(view);
        }

        /// <summary>
        /// 挂到资产页的 presenter 上，并装入已有的期权数据；传 null 时只断开
        /// </summary>
        public void RegisterPresenter(XtraMyAssetPresenter p)
        {
            // Assigned before the null check, so RegisterPresenter(null) clears this reference and
            // makes no call on any presenter.
            this.presenter = p;
            if (p != null)
            {
                // The view is registered before the initial load is requested, so data the
                // presenter pushes through the IOptionAssetView methods during that load has a
                // view to reach.
                p.RegisterVw(this);
                p.LoadOptionIniData();
            }
        }

        public void SetArgTradePageEnable(bool enable)
        {
            // Shows or hides the combination tab. The tab's grid and binding keep their data while
            // it is hidden.
            this.combOrderPage.PageVisible = enable;
        }

        public void SetCancelOrderVsb(bool visible)
        {
            this.lblCancelCount.Visible = visible;
        }

        public void SetVis()
        {
            // Reads the option login state once. The control does not change its own visibility
            // again until SetVis is called again.
            this.Visible = Global.OptionLogined();
        }

        public void InitChart(ChartPieRecordList records)
        {
            // Series[0] is the single pie series added in InitializeComponent. Slice labels come
            // from PrmKey and slice sizes from RecordValue, so both names must match properties of
            // the records.
            chartPieOption.DataSource = records;
            var series = chartPieOption.Series[0];
            series.ArgumentDataMember = "PrmKey";
            series.ValueDataMembers.AddRange(new string[] { "RecordValue" });
            series.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// 撤单数: data 为按沪、深的撤单笔数
        /// </summary>
        public void UpdateOrderActionCount(object data)
        {
            // The cast throws if data is not a List<int>. Missing entries count as 0: [3, 5] gives
            // total 8, 沪 3, 深 5, while [4] gives total 4, 沪 4, 深 0. The total sums every element,
            // including any beyond the second.
            List<int> tp = (List<int>)data;
            lblCancelCount.Text = string.Format("撤单数 {0}：沪 {1} 深 {2}", tp.Sum(), tp.Count > 0 ? tp[0] : 0, tp.Count > 1 ? tp[1] : 0);
        }

        public void ClearGUI()
        {
            // The chart and the cancel-count label are left as they are. Only the two caches, the
            // four grids and the asset label are reset.
            MethodInvoker mi = () =>
            {
                orderSrc.Clear();
                tradeSrc.Clear();
                bsPosition.DataSource = null;
                bsOrder.DataSource = null;
                bsTrade.DataSource = null;
                bsCombOrder.DataSource = null;
                lblAsset.Text = "";
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        #region IOptionAssetView
        public void UpdateOptionOrder(AppOptionOrderData data)
        {
            if (data == null)
                return;
            MethodInvoker mi = () =>
            {
                // Upserts by key, then binds a new list snapshot of the values, so the grid holds
                // a plain list rather than the live dictionary.
                orderSrc[data.PrimaryKey] = data;
                bsOrder.DataSource = orderSrc.Values.ToList();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateOptionOrders(List<AppOptionOrderData> data)
        {
            MethodInvoker mi = () =>
            {
                // The cache is rebuilt from the given list alone. A null list leaves the order
                // grid empty.
                orderSrc.Clear();
                data?.ForEach(x => orderSrc[x.PrimaryKey] = x);
                bsOrder.DataSource = orderSrc.Values.ToList();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateOptionTrade(AppOptionTradeData data)
        {
            if (data == null)
                return;
            MethodInvoker mi = () =>
            {
                tradeSrc[data.PrimaryKey] = data;
                bsTrade.DataSource = tradeSrc.Values.ToList();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateOptionTrades(List<AppOptionTradeData> data)
        {
            MethodInvoker mi = () =>
            {
                // Same full replacement as UpdateOptionOrders, applied to the trade cache and
                // grid.
                tradeSrc.Clear();
                data?.ForEach(x => tradeSrc[x.PrimaryKey] = x);
                bsTrade.DataSource = tradeSrc.Values.ToList();
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateOptionPosition(List<AppOptionPositionData> data)
        {
            // Binds the caller's list itself rather than a copy. Null empties the grid.
            MethodInvoker mi = () => { bsPosition.DataSource = data; };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateOptionAsset(List<AppOptionTradingAccountData> data)
        {
            MethodInvoker mi = () =>
            {
                // Only the first account is shown. UsefulMoney uses two decimals, so 12345.678
                // shows as 12345.68. A null or empty list blanks the label.
                lblAsset.Text = (data != null && data.Count > 0)
                    ? string.Format("资金账号 {0}    可用资金 {1:f2}", data[0].AccountID, data[0].UsefulMoney)
                    : "";
            };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        public void UpdateCombOrderInputs(List<AppOptionCombOrderData> data)
        {
            MethodInvoker mi = () => { bsCombOrder.DataSource = data; };
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }
        #endregion

        #region 界面布局
        private ChartControl chartPieOption;
        private LabelControl lblAsset;
        private LabelControl lblCancelCount;
        private TabPane tabPaneOption;
        private TabNavigationPage positionPage;
        private TabNavigationPage orderPage;
        private TabNavigationPage tradePage;
        private TabNavigationPage combOrderPage;
        private GridControl gridPosition;
        private GridView gridViewPosition;
        private GridControl gridOrder;
        private GridView gridViewOrder;
        private GridControl gridTrade;
        private GridView gridViewTrade;
        private GridControl gridCombOrder;
        private GridView gridViewCombOrder;

        /// <summary>
        /// Docked controls are laid out from the last one added, so the chart sits at the very top,
        /// then the asset label, then the cancel-count label, and the tab pane fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.chartPieOption = new ChartControl();
            this.lblAsset = new LabelControl();
            this.lblCancelCount = new LabelControl();
            this.tabPaneOption = new TabPane();
            this.positionPage = new TabNavigationPage();
            this.orderPage = new TabNavigationPage();
            this.tradePage = new TabNavigationPage();
            this.combOrderPage = new TabNavigationPage();
            this.gridPosition = NewGrid(out this.gridViewPosition, "Position");
            this.gridOrder = NewGrid(out this.gridViewOrder, "Order");
            this.gridTrade = NewGrid(out this.gridViewTrade, "Trade");
            this.gridCombOrder = NewGrid(out this.gridViewCombOrder, "CombOrder");
            this.SuspendLayout();
            // 
            // chartPieOption
            // 
            this.chartPieOption.Dock = DockStyle.Top;
            this.chartPieOption.Height = 180;
            this.chartPieOption.Name = "chartPieOption";
            this.chartPieOption.Series.Add(new Series("期权资产", ViewType.Point) { View = new PieSeriesView() });
            // 
            // lblAsset / lblCancelCount
            // 
            this.lblAsset.Dock = DockStyle.Top;
            this.lblAsset.Name = "lblAsset";
            this.lblCancelCount.Dock = DockStyle.Top;
            this.lblCancelCount.Name = "lblCancelCount";
            // 
            // tabPaneOption
            // 
            this.positionPage.Caption = "持仓";
            this.positionPage.Controls.Add(this.gridPosition);
            this.orderPage.Caption = "委托";
            this.orderPage.Controls.Add(this.gridOrder);
            this.tradePage.Caption = "成交";
            this.tradePage.Controls.Add(this.gridTrade);
            this.combOrderPage.Caption = "组合";
            this.combOrderPage.Controls.Add(this.gridCombOrder);
            this.tabPaneOption.Controls.Add(this.positionPage);
            this.tabPaneOption.Controls.Add(this.orderPage);
            this.tabPaneOption.Controls.Add(this.tradePage);
            this.tabPaneOption.Controls.Add(this.combOrderPage);
            this.tabPaneOption.Pages.AddRange(new NavigationPageBase[] { this.positionPage, this.orderPage, this.tradePage, this.combOrderPage });
            this.tabPaneOption.SelectedPage = this.positionPage;
            this.tabPaneOption.Dock = DockStyle.Fill;
            this.tabPaneOption.Name = "tabPaneOption";
            // 
            // OptionAssetView
            // 
            this.Controls.Add(this.tabPaneOption);
            this.Controls.Add(this.lblCancelCount);
            this.Controls.Add(this.lblAsset);
            this.Controls.Add(this.chartPieOption);
            this.Name = "OptionAssetView";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds a fill-docked grid whose only view is the returned GridView, with the group panel
        /// hidden and editing off. Names are prefixed with the argument, so "Order" gives gridOrder
        /// and gridViewOrder.
        /// </summary>
        private static GridControl NewGrid(out GridView view, string name)
        {
            var grid = new GridControl();
            view = new GridView();
            grid.Dock = DockStyle.Fill;
            grid.Name = "grid" + name;
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.Name = "gridView" + name;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsBehavior.Editable = false;
            return grid;
        }
        #endregion
    }
}
