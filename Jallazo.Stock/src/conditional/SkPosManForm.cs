/*
 * Shows a page where timed position-management orders are entered, listed and controlled, together
 * with the exchange orders they produce. The constructor builds the controls and creates the
 * presenter. Load then fills the order list from the presenter and starts the trade-data init.
 * After that the presenter calls the view methods, which update two dictionaries keyed by PrmKey
 * inside UpdateGuiByInvoker and rebind the grids from them. The Run, Stop and Delete buttons act
 * on every selected row that allows the action, with one presenter call per row.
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

namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 定时单(证券)页面: 定时单录入(SkPosManInputCtrl), 定时单列表(运行/停止/删除), 定时单委托
    /// </summary>
    public class SkPosManForm : UserControl, IStockSkPosManView<StockSkPosManPresenter>
    {
        public StockSkPosManPresenter presenter { get; set; }

        private readonly IAppLayoutManager layoutManager;
        private SkPosManInputCtrl inputCtrl;
        private GridControl gridPosMan;
        private GridControl gridOrders;
        /// <summary>
        /// Keyed by PrmKey, so a repeated update of the same order replaces its row instead of
        /// adding a second one. The grid is always bound to a list copied from Values.
        /// </summary>
        private readonly Dictionary<string, AppSkPosManData> posManDatas = new Dictionary<string, AppSkPosManData>();
        /// <summary>
        /// Orders are added or replaced by PrmKey but never removed, so the order grid keeps every
        /// order reported since the page was created.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> orders = new Dictionary<string, AppToraOrderData>();

        public SkPosManForm(IAppLayoutManager pLayoutManager)
        {
            this.layoutManager = pLayoutManager;
            XtraGridHelper.InitUserControlGUI(this);

            // WinForms lays out docked controls from the last one added back to the first, so the
            // order of adding sets the vertical stacking. This Fill grid is added first, so it
            // gets whatever space the Top controls added after it leave.
            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "方向", "LimitPrice", "委托价",
                "VolumeTotalOriginal", "委托数量", "VolumeTraded", "成交数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            PanelControl pnlButtons = new PanelControl() { Dock = DockStyle.Top, Height = 36 };
            SimpleButton btnRun = new SimpleButton() { Text = "运行", Left = 8, Top = 6, Width = 80 };
            SimpleButton btnStop = new SimpleButton() { Text = "停止", Left = 94, Top = 6, Width = 80 };
            SimpleButton btnDelete = new SimpleButton() { Text = "删除", Left = 180, Top = 6, Width = 80 };
            pnlButtons.Controls.AddRange(new Control[] { btnRun, btnStop, btnDelete });
            this.Controls.Add(pnlButtons);
            gridPosMan = PlainGrid.Create(this, DockStyle.Top,
                "ParentName", "编号", "SecurityID", "代码", "SecurityName", "名称", "Direction", "方向", "Volume", "数量",
                "PriceType", "价格类型", "Price", "价格", "OrderPlaceTime", "下单时间", "OrderRePlaceTime", "补单时间",
                "OrderFinishTime", "结束时间", "TotalTradeVol", "成交数量", "PosManOrderStatus", "状态", "ErroMsg", "错误信息");
            gridPosMan.Height = 220;
            ((GridView)gridPosMan.MainView).OptionsSelection.MultiSelect = true;
            inputCtrl = new SkPosManInputCtrl() { Dock = DockStyle.Top };
            this.Controls.Add(inputCtrl);

            // Rows whose AllowRun is false are skipped without a message. Each remaining row is
            // passed to the presenter as its S11PosManData.
            btnRun.Click += (s, e) => SelectedPosMan().Where(x => x.AllowRun()).ToList()
                .ForEach(x => presenter.RunSkPosManOrders((S11PosManData)x.GetPosManData()));
            btnStop.Click += (s, e) => SelectedPosMan().Where(x => x.AllowStop()).ToList().ForEach(x => presenter.StopPosManOrder(x));
            btnDelete.Click += (s, e) => SelectedPosMan().Where(x => x.AllowDelete()).ToList().ForEach(x => presenter.DeletePosManOrder(x));
            this.Load += SkPosManForm_Load;
            this.Disposed += SkPosManForm_Disposed;

            // The presenter is created here and not in Load, so it already exists when Load calls
            // Ini and GetCurSkPosManDatas on it.
            presenter = new StockSkPosManPresenter();
            presenter.RegisterView(this);
        }

        private void SkPosManForm_Load(object sender, EventArgs e)
        {
            inputCtrl.Ini(presenter, new SkPosManOrderPlaceHelper());
            inputCtrl.BelongPageID = 0;
            // Rows are stored by PrmKey, so if the presenter returns two orders with the same key,
            // only the last one is shown.
            foreach (AppSkPosManData x in presenter.GetCurSkPosManDatas())
                posManDatas[x.PrmKey] = x;
            gridPosMan.DataSource = posManDatas.Values.ToList();
            // Trade-data init is started last, after the order grid has its first data source.
            presenter.AsyncInitTradeData();
        }

        private void SkPosManForm_Disposed(object sender, EventArgs e)
        {
            // The input control is released before the presenter is disposed, because the input
            // control was given this presenter in Ini.
            inputCtrl.DisposedEvent();
            presenter.Dispose();
        }

        private List<AppSkPosManData> SelectedPosMan()
        {
            GridView view = (GridView)gridPosMan.MainView;
            // GetSelectedRows returns row handles. The as cast turns any handle whose row is not
            // an AppSkPosManData into null, and the Where drops those.
            return view.GetSelectedRows().Select(h => view.GetRow(h) as AppSkPosManData).Where(x => x != null).ToList();
        }

        private void RefreshGrid<T>(GridControl grid, Dictionary<string, T> src)
        {
            // A new list is bound on every refresh so the grid sees added and removed keys;
            // RefreshDataSource then redraws it.
            grid.DataSource = src.Values.ToList();
            grid.RefreshDataSource();
        }

        #region IStockSkPosManView

        public void ShowErrMsg(S11PosManData posManData, SKOperationType operationType, string errMsg, bool changePage = false)
        {
            // Only the message text is shown. The order, operation type and changePage arguments
            // do not change what is displayed.
            this.UpdateGuiByInvoker(() => MessageBox.Show(errMsg));
        }

        public void UpdateSkPosManData(AppSkPosManData pmData, SKOperationType operationType)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Del removes the row by PrmKey, and a missing key does nothing. Every other
                // operation inserts or replaces the row; for example, an Update for a key not yet
                // listed adds it.
                if (operationType == SKOperationType.Del)
                    posManDatas.Remove(pmData.PrmKey);
                else
                    posManDatas[pmData.PrmKey] = pmData;
                RefreshGrid(gridPosMan, posManDatas);
            });
        }

        public void DoStockPosManOrderOprtSuccess(AppSkPosManData stockPosManOrderData, SKOperationType operationType)
        {
            // A successful operation is handled exactly like a plain data update for the same
            // operation type.
            UpdateSkPosManData(stockPosManOrderData, operationType);
        }

        public void UpdateStockOrders(List<AppToraOrderData> orderData)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Later entries with the same PrmKey overwrite earlier ones, in list order.
                foreach (AppToraOrderData x in orderData)
                    orders[x.PrmKey] = x;
                RefreshGrid(gridOrders, orders);
            });
        }

        public void UpdateStockOrder(AppToraOrderData orderData)
        {
            // A single order is wrapped in a one-item list so it goes through the same dictionary
            // update and grid refresh as a batch.
            UpdateStockOrders(new List<AppToraOrderData>() { orderData });
        }

        public void UpdateStockTrades(List<AppCommonFillData> tradeDatas)
        {
        }

        public void UpdateStockTrade(AppCommonFillData tradeData)
        {
        }

        public void UpdateStockPositions(List<AppCommonPositionData> positionDatas)
        {
            // 页面未打开过时输入控件还没有窗口, 不更新 (其 BeginInvoke 会抛出, 断掉其余界面的持仓刷新)
            if (inputCtrl.IsHandleCreated)
                this.UpdateGuiByInvoker(() => inputCtrl.UpdateStockPositions());
        }

        public void UpdateAssets(object data)
        {
        }

        #endregion
    }
}
