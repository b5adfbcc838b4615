/*
 * Runs the margin combination conditional order page: a grid of conditional orders with New, Run,
 * Pause and Delete buttons, a grid of the resulting orders, and a grid of trades. The constructor
 * builds the controls, wires the buttons to the presenter, then creates the presenter and
 * registers this view with it. On Load the view first shows the presenter's current orders, then
 * asks it to query and load trade data. Results come back through the interface methods, which
 * merge rows by key into per-grid dictionaries and rebind the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.Layout;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 组合条件单(两融)页面: 组合条件单列表(新建/运行/暂停/删除), 组合条件委托与成交
    /// </summary>
    public class CombCondTradeViewV2 : UserControl, ICreditCombCondTradeView<CreditCombCondTradePresenter>
    {
        public CreditCombCondTradePresenter presenter { get; set; }

        private readonly IAppLayoutManager layoutManager;
        private GridControl gridCondOrders;
        private GridControl gridOrders;
        private GridControl gridTrades;
        /// <summary>
        /// Conditional orders keyed by SzCondOrderID. An update with an ID already present replaces
        /// that row, so each order appears once.
        /// </summary>
        private readonly Dictionary<string, AppCombCondOrderData> condOrders = new Dictionary<string, AppCombCondOrderData>();
        /// <summary>
        /// Keyed by PrmKey with the same replace-on-update rule; the trades dictionary below works
        /// the same way.
        /// </summary>
        private readonly Dictionary<string, AppCreditOrderData> orders = new Dictionary<string, AppCreditOrderData>();
        private readonly Dictionary<string, AppCreditTradeData> trades = new Dictionary<string, AppCreditTradeData>();

        public CombCondTradeViewV2(IAppLayoutManager pLayoutManager)
        {
            this.layoutManager = pLayoutManager;
            XtraGridHelper.InitUserControlGUI(this);

            // The Fill grid takes whatever space the top-docked and bottom-docked controls leave.
            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "方向", "LimitPrice", "委托价",
                "VolumeTotalOriginal", "委托数量", "VolumeTraded", "成交数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            gridTrades = PlainGrid.Create(this, DockStyle.Bottom,
                "TradeTime", "成交时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "方向",
                "Price", "成交价", "Volume", "成交数量");
            gridTrades.Height = 160;
            PanelControl pnlButtons = new PanelControl() { Dock = DockStyle.Top, Height = 36 };
            SimpleButton btnNew = new SimpleButton() { Text = "新建", Left = 8, Top = 6, Width = 80 };
            SimpleButton btnRun = new SimpleButton() { Text = "运行", Left = 94, Top = 6, Width = 80 };
            SimpleButton btnPause = new SimpleButton() { Text = "暂停", Left = 180, Top = 6, Width = 80 };
            SimpleButton btnDelete = new SimpleButton() { Text = "删除", Left = 266, Top = 6, Width = 80 };
            pnlButtons.Controls.AddRange(new Control[] { btnNew, btnRun, btnPause, btnDelete });
            this.Controls.Add(pnlButtons);
            gridCondOrders = PlainGrid.Create(this, DockStyle.Top,
                "SzCondOrderID", "条件单号", "SecurityID", "代码", "SecurityName", "名称", "ExchangeIDStr", "市场", "DirectionStr", "方向",
                "CondLogic", "触发条件", "PriceStr", "委托价", "VolumeTotalOriginal", "委托数量", "StatusStr", "状态",
                "InsertTimeStr", "创建时间", "NodeId", "节点号");
            gridCondOrders.Height = 260;
            ((GridView)gridCondOrders.MainView).OptionsSelection.MultiSelect = true;

            // Run sends COST_Initial and Pause sends COST_Create, one presenter call per selected
            // row. With nothing selected, no call is made.
            btnRun.Click += (s, e) => PlainGrid.Selected<AppCombCondOrderData>(gridCondOrders).ForEach(x => presenter.UpdateConditionalOrder(x, CombCondOrderStatusType.COST_Initial));
            btnPause.Click += (s, e) => PlainGrid.Selected<AppCombCondOrderData>(gridCondOrders).ForEach(x => presenter.UpdateConditionalOrder(x, CombCondOrderStatusType.COST_Create));
            btnNew.Click += BtnNew_Click;
            btnDelete.Click += BtnDelete_Click;
            this.Load += CombCondTradeViewV2_Load;
            // The lambda reads presenter when the control is disposed, so it sees the instance
            // assigned below.
            this.Disposed += (s, e) => presenter.Dispose();

            // Handlers wired above read this property only when they fire, so creating the
            // presenter after wiring them works unless an event fires before this line.
            presenter = new CreditCombCondTradePresenter();
            presenter.RegisterView(this);
        }

        private void CombCondTradeViewV2_Load(object sender, EventArgs e)
        {
            // Cached orders are shown before the query runs. Query results arrive later through
            // UpdateCombCondOrders and replace rows with matching IDs.
            UpdateCombCondOrders(presenter.GetCurCrtCombCondOrders());
            presenter.QryCombCondData();
            presenter.AsnyGetIniTradeData();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Each click opens a new form, registers it with the presenter, and sets the layout
            // manager's owner form as its owner.
            CombCondBasketTradeForm frm = new CombCondBasketTradeForm(presenter);
            presenter.RegisterBasketView(frm);
            frm.Show(layoutManager.OwnerForm);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            List<AppCombCondOrderData> selected = PlainGrid.Selected<AppCombCondOrderData>(gridCondOrders);
            // An empty selection returns without showing the confirmation box.
            if (selected.Count == 0)
                return;
            if (MessageBox.Show("确定删除选中的" + selected.Count + "条组合条件单?", "删除", MessageBoxButtons.OKCancel) == DialogResult.OK)
                selected.ForEach(x => presenter.DeleteConditionalOrder(x));
        }

        /// <summary>
        /// Binds a fresh list copied from the dictionary values, so the grid never holds the live
        /// collection. Row order follows the dictionary's enumeration order.
        /// </summary>
        private void RefreshGrid<T>(GridControl grid, Dictionary<string, T> src)
        {
            grid.DataSource = src.Values.ToList();
            grid.RefreshDataSource();
        }

        #region ICreditCombCondTradeView

        public void UpdateCombCondOrders(List<AppCombCondOrderData> data)
        {
            // All dictionary edits run inside UpdateGuiByInvoker callbacks, so they share the
            // thread that helper runs them on. Example: rows with IDs A and B, then an update to
            // A, still leaves two rows.
            this.UpdateGuiByInvoker(() =>
            {
                foreach (AppCombCondOrderData x in data)
                    condOrders[x.SzCondOrderID] = x;
                RefreshGrid(gridCondOrders, condOrders);
            });
        }

        public void DeleteCombCondOrders(AppCombCondOrderData combCondOrderData)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Removing an ID that is not present leaves the dictionary unchanged and still
                // refreshes the grid.
                condOrders.Remove(combCondOrderData.SzCondOrderID);
                RefreshGrid(gridCondOrders, condOrders);
            });
        }

        public void UpdateCreditOrders(List<AppCreditOrderData> data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                foreach (AppCreditOrderData x in data)
                    orders[x.PrmKey] = x;
                RefreshGrid(gridOrders, orders);
            });
        }

        /// <summary>
        /// Wraps one order in a list so single and batch updates share the same merge and refresh
        /// path.
        /// </summary>
        public void UpdateCreditOrder(AppCreditOrderData data)
        {
            UpdateCreditOrders(new List<AppCreditOrderData>() { data });
        }

        public void UpdateCreditTrades(List<AppCreditTradeData> data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                foreach (AppCreditTradeData x in data)
                    trades[x.PrmKey] = x;
                RefreshGrid(gridTrades, trades);
            });
        }

        public void UpdateCreditTrade(AppCreditTradeData data)
        {
            UpdateCreditTrades(new List<AppCreditTradeData>() { data });
        }

        public void UpdateCreditPositions(List<AppCreditPositionData> data)
        {
        }

        public void ShowMsgBox(string msg)
        {
            this.UpdateGuiByInvoker(() => MessageBox.Show(msg));
        }

        public void UpdateGBaksetSrc()
        {
        }

        public void UpdateCreditRealTimeInfo(object data)
        {
        }

        public void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail)
        {
        }

        #endregion
    }
}
