/*
 * Hosts the margin-trading timed-order page: an entry panel on top, a grid of timed orders with
 * run, stop and delete buttons, and a grid of resulting orders filling the rest. The constructor
 * builds the controls and creates the presenter. The Load handler seeds the timed-order grid from
 * the presenter and starts the async trade-data load, after which the presenter pushes changes
 * back through the view methods. Both grids show snapshots of two dictionaries keyed by PrmKey, so
 * a repeated key replaces its row instead of adding one.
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
    /// 定时单(两融)页面: 定时单录入(SkPosManInputCtrl), 定时单列表(运行/停止/删除), 定时单委托
    /// </summary>
    public class SkPosManForm : UserControl, ICreditSkPosManView<CreditSkPosManPresenter>
    {
        public CreditSkPosManPresenter presenter { get; set; }

        private readonly IAppLayoutManager layoutManager;
        private SkPosManInputCtrl inputCtrl;
        private GridControl gridPosMan;
        private GridControl gridOrders;
        /// <summary>
        /// Keyed by PrmKey; the timed-order grid is always rebound from this map's values, never
        /// edited row by row.
        /// </summary>
        private readonly Dictionary<string, AppSkPosManData> posManDatas = new Dictionary<string, AppSkPosManData>();
        private readonly Dictionary<string, AppCreditOrderData> orders = new Dictionary<string, AppCreditOrderData>();

        public SkPosManForm(IAppLayoutManager pLayoutManager)
        {
            this.layoutManager = pLayoutManager;
            XtraGridHelper.InitUserControlGUI(this);

            // Creation order sets the stacking: the Fill grid comes first, and WinForms lays out
            // docked controls from the last added inward, so each later Top control sits above the
            // one before it.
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
            // Fixed height, with multi-select turned on next so the buttons can act on several
            // selected rows at once.
            gridPosMan.Height = 220;
            ((GridView)gridPosMan.MainView).OptionsSelection.MultiSelect = true;
            inputCtrl = new SkPosManInputCtrl() { Dock = DockStyle.Top };
            this.Controls.Add(inputCtrl);

            // Each button keeps only the selected rows whose own Allow check passes and
            // materializes them before calling the presenter; Run also needs GetPosManData to
            // return an S12PosManData for the cast to succeed.
            btnRun.Click += (s, e) => PlainGrid.Selected<AppSkPosManData>(gridPosMan).Where(x => x.AllowRun()).ToList()
                .ForEach(x => presenter.RunSkPosManOrders((S12PosManData)x.GetPosManData()));
            btnStop.Click += (s, e) => PlainGrid.Selected<AppSkPosManData>(gridPosMan).Where(x => x.AllowStop()).ToList().ForEach(x => presenter.StopPosManOrder(x));
            btnDelete.Click += (s, e) => PlainGrid.Selected<AppSkPosManData>(gridPosMan).Where(x => x.AllowDelete()).ToList().ForEach(x => presenter.DeletePosManOrder(x));
            this.Load += SkPosManForm_Load;
            // The handlers read presenter only when they fire, so assigning it after they are
            // wired is enough.
            this.Disposed += (s, e) => presenter.Dispose();

            presenter = new CreditSkPosManPresenter();
            presenter.RegisterView(this);
        }

        private void SkPosManForm_Load(object sender, EventArgs e)
        {
            // Done at Load rather than in the constructor, once presenter exists; the input
            // control shares this view's presenter.
            inputCtrl.Ini(presenter, new SkPosManOrderPlaceHelper());
            inputCtrl.BelongPageID = 0;
            // Seeding through the map means a later push with the same PrmKey replaces this row
            // rather than duplicating it.
            foreach (AppSkPosManData x in presenter.GetCurSkPosManDatas())
                posManDatas[x.PrmKey] = x;
            gridPosMan.DataSource = posManDatas.Values.ToList();
            // Started after the grid is bound; its results come back through UpdateCreditOrders
            // and the other view methods.
            presenter.AsyncInitTradeData();
        }

        /// <summary>
        /// Binds a fresh list of the map's values each time, so the grid never holds the live
        /// dictionary while it changes.
        /// </summary>
        private void RefreshGrid<T>(GridControl grid, Dictionary<string, T> src)
        {
            grid.DataSource = src.Values.ToList();
            grid.RefreshDataSource();
        }

        #region ICreditSkPosManView

        /// <summary>
        /// Only errMsg is shown; the data, operation type and changePage arguments do not change
        /// what appears.
        /// </summary>
        public void ShowErrMsg(S12PosManData posManData, SKOperationType operationType, string errMsg, bool changePage = false)
        {
            this.UpdateGuiByInvoker(() => MessageBox.Show(errMsg));
        }

        public void UpdateSkPosManData(AppSkPosManData pmData, SKOperationType operationType)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Del removes the row by key, doing nothing if the key is absent; any other
                // operation adds or replaces it.
                if (operationType == SKOperationType.Del)
                    posManDatas.Remove(pmData.PrmKey);
                else
                    posManDatas[pmData.PrmKey] = pmData;
                RefreshGrid(gridPosMan, posManDatas);
            });
        }

        /// <summary>
        /// Successful operations go through the same path as pushed updates.
        /// </summary>
        public void DoCreditPosManOrderOprtSuccess(AppSkPosManData creditSkPosManData, SKOperationType operationType)
        {
            UpdateSkPosManData(creditSkPosManData, operationType);
        }

        public void UpdateCreditOrders(List<AppCreditOrderData> orderData)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Incoming orders merge into those already held; an empty list still rebinds the
                // grid unchanged.
                foreach (AppCreditOrderData x in orderData)
                    orders[x.PrmKey] = x;
                RefreshGrid(gridOrders, orders);
            });
        }

        public void UpdateCreditOrder(AppCreditOrderData orderData)
        {
            // A single order reuses the batch path with a one-item list.
            UpdateCreditOrders(new List<AppCreditOrderData>() { orderData });
        }

        public void UpdateCreditTrades(List<AppCreditTradeData> tradeDatas)
        {
        }

        public void UpdateCreditTrade(AppCreditTradeData tradeData)
        {
        }

        public void UpdateCreditPositions(List<AppCreditPositionData> positionDatas)
        {
            // The position list is not read here; the input control refreshes its own position
            // display.
            this.UpdateGuiByInvoker(() => inputCtrl.UpdateStockPositions());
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
