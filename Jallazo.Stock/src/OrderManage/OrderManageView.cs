/*
 * Shows two grids. The upper one is a multi-select list of QFOrderData records, replaced whole
 * through UpdateQFIIOrders. The lower one holds stock orders kept in a dictionary keyed by PrmKey,
 * seeded on Load and merged by UpdateStockOrder. The presenter is created last in the constructor
 * and calls back through the IQFOrderManageView methods. Each of those methods marshals onto the
 * UI thread with UpdateGuiByInvoker. The buttons read the selected or focused record and either
 * open an order form or ask the presenter to delete or cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.Layout;

namespace Jallazo.Stock.OrderManage
{
    /// <summary>
    /// 报单监控: 期股期权记录(可智能下单/单笔下单/删除/全部撤销)与证券委托
    /// </summary>
    public class OrderManageView : UserControl, IQFOrderManageView<QFOrderManagePresenter>
    {
        public QFOrderManagePresenter presenter { get; set; }

        private readonly IAppLayoutManager layoutManager;
        private GridControl gridRecords;
        private GridControl gridOrders;
        private List<QFOrderData> records = new List<QFOrderData>();
        /// <summary>
        /// Keyed by PrmKey so a later update of the same order replaces its row. For example, two
        /// updates with key "A" leave one row holding the second update.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> orders = new Dictionary<string, AppToraOrderData>();

        public OrderManageView(IAppLayoutManager pLayoutManager)
        {
            this.layoutManager = pLayoutManager;
            XtraGridHelper.InitUserControlGUI(this);

            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "方向",
                "LimitPrice", "委托价", "VolumeTotalOriginal", "委托数量", "VolumeTraded", "成交数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            PanelControl pnlButtons = new PanelControl() { Dock = DockStyle.Top, Height = 36 };
            SimpleButton btnSmartOrder = new SimpleButton() { Text = "智能下单", Left = 8, Top = 6, Width = 90 };
            SimpleButton btnMiniOrder = new SimpleButton() { Text = "单笔下单", Left = 104, Top = 6, Width = 90 };
            SimpleButton btnDelete = new SimpleButton() { Text = "删除", Left = 200, Top = 6, Width = 90 };
            SimpleButton btnCancelAll = new SimpleButton() { Text = "全部撤销", Left = 296, Top = 6, Width = 90 };
            pnlButtons.Controls.AddRange(new Control[] { btnSmartOrder, btnMiniOrder, btnDelete, btnCancelAll });
            this.Controls.Add(pnlButtons);
            gridRecords = PlainGrid.Create(this, DockStyle.Top,
                "SecurityID", "代码", "SecurityName", "名称", "DirectionType", "方向", "OrgVolume", "委托数量", "OrgPrice", "委托价",
                "SumTradedVolume", "已成交数量", "SumUnTradedVolume", "未成交数量", "DateStart", "有效日期(起始)", "DateEnd", "有效日期(结束)",
                "TimeStart", "有效时间(起始)", "TimeEnd", "有效时间(结束)", "PolicyTypeChn", "策略", "ExecuteStatus", "执行状态", "ErrorMsg", "错误信息");
            // The records grid keeps a fixed 260-pixel height. The orders grid fills the rest of
            // the control.
            gridRecords.Height = 260;
            ((GridView)gridRecords.MainView).OptionsSelection.MultiSelect = true;

            btnSmartOrder.Click += BtnSmartOrder_Click;
            btnMiniOrder.Click += BtnMiniOrder_Click;
            btnDelete.Click += BtnDelete_Click;
            // Sends no record, only the cancel operation, and leaves the scope of the cancel to
            // the presenter. The lambda reads presenter when clicked, so it uses the instance
            // created below.
            btnCancelAll.Click += (s, e) => presenter.OprtQFRecord(null, SKOperationType.Qh_Record_Cancel);
            this.Load += OrderManageView_Load;
            // The presenter is disposed with the view, so it stops calling back into disposed
            // grids.
            this.Disposed += (s, e) => presenter.Dispose();

            presenter = new QFOrderManagePresenter(this);
        }

        private void OrderManageView_Load(object sender, EventArgs e)
        {
            foreach (AppToraOrderData ord in presenter.GetStockOrders())
                orders[ord.PrmKey] = ord;
            // Binds a new list snapshot of the dictionary values. The grid does not see later
            // dictionary changes until UpdateStockOrder rebinds.
            gridOrders.DataSource = orders.Values.ToList();
        }

        private QFOrderData[] SelectedRecords()
        {
            GridView view = (GridView)gridRecords.MainView;
            // Maps selected row handles to their rows and drops any row that is not a QFOrderData.
            // An empty selection gives an empty array, never null.
            return view.GetSelectedRows().Select(h => view.GetRow(h) as QFOrderData).Where(x => x != null).ToArray();
        }

        private void BtnSmartOrder_Click(object sender, EventArgs e)
        {
            QFOrderData[] selected = SelectedRecords();
            if (selected.Length == 0)
            {
                MessageBox.Show("请选择记录");
                return;
            }
            SmartOrderForm frm = new SmartOrderForm(selected, presenter);
            // Owned by the layout manager's main form, so the order form stays above it. Several
            // can be open at once because the form is shown modelessly.
            frm.Show(layoutManager.OwnerForm);
        }

        private void BtnMiniOrder_Click(object sender, EventArgs e)
        {
            // Uses only the focused row, not the multi-selection used by the smart-order and
            // delete buttons.
            QFOrderData record = PlainGrid.Focused<QFOrderData>(gridRecords);
            if (record == null)
            {
                MessageBox.Show("请选择记录");
                return;
            }
            StockOrderMiniForm frm = new StockOrderMiniForm();
            frm.SetupQFOrder(record);
            frm.Show();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Makes one presenter call per selected record. With no selection nothing happens, and
            // no message is shown.
            foreach (QFOrderData record in SelectedRecords())
                presenter.OprtQFRecord(record, SKOperationType.Qh_Record_Delete);
        }

        #region IQFOrderManageView

        public void UpdateStockOrder(AppToraOrderData data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Runs on the UI thread, as Load does, so the dictionary is only touched on that
                // thread. The list is rebuilt on every update, which costs one copy of all orders
                // each time.
                orders[data.PrmKey] = data;
                gridOrders.DataSource = orders.Values.ToList();
                gridOrders.RefreshDataSource();
            });
        }

        public void UpdateQFIIOrders(List<QFOrderData> data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Keeps the presenter's list reference instead of copying it, and replaces the
                // earlier set of records entirely.
                records = data;
                gridRecords.DataSource = records;
                gridRecords.RefreshDataSource();
            });
        }

        public void ShowError(string msg)
        {
            this.UpdateGuiByInvoker(() => MessageBox.Show(msg));
        }

        #endregion
    }
}
