/*
 * Builds, in code, a DevExpress page with instrument and arbitrage-order grids on top and tabs for
 * futures orders, credit orders, trades and log below. On Load it creates an S06Presenter around
 * itself, fills six in-memory collections from it and binds each grid to a snapshot list. After
 * that, the presenter pushes changes through the Update methods. Each one adds, replaces or
 * removes a row by key, then rebinds the whole grid on the UI thread. Toolbar buttons and
 * right-click menus send user actions to the presenter or to the shared cancel and replace
 * helpers.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S06
{
    /// <summary>
    /// 期现套利(两融)页面: 套利合约、套利单, 期货/证券委托、成交与日志; 篮子与合约由 S06BasketForm / S06InstrumentForm 管理; 证券委托为两融委托
    /// </summary>
    public class S06View : XtraUserControl, IS06View<S06Presenter>
    {
        /// <summary>
        /// Set in S06View_Load, not in the constructor. The Disposed handler uses ?. so a view
        /// disposed before loading never touches it.
        /// </summary>
        public S06Presenter presenter { get; set; }

        /// <summary>
        /// 期货委托右键菜单, 菜单项由 controller 通过 AddPopupMenu 加入
        /// </summary>
        public PopupMenu ctpOrderPopupMenu = new PopupMenu();
        /// <summary>
        /// Credit-order context menu, shown on right mouse-up over gridToraOrder.
        /// </summary>
        public PopupMenu toraOrderPopupMenu = new PopupMenu();

        /// <summary>
        /// Each dictionary is keyed by the record's own id, so an update for a known key replaces
        /// that row instead of adding a second one.
        /// </summary>
        private readonly Dictionary<string, S01InstrumentData> instSrc = new Dictionary<string, S01InstrumentData>();
        private readonly Dictionary<string, S01OrderData> orderSrc = new Dictionary<string, S01OrderData>();
        private readonly Dictionary<int, AppCtpOrderData> ctpOrderSrc = new Dictionary<int, AppCtpOrderData>();
        private readonly Dictionary<string, AppCreditOrderData> toraOrderSrc = new Dictionary<string, AppCreditOrderData>();
        /// <summary>
        /// Futures fills and credit fills share this one dictionary and one grid, keyed only by
        /// PmKey.
        /// </summary>
        private readonly Dictionary<string, AppCommonFillData> tradeSrc = new Dictionary<string, AppCommonFillData>();
        /// <summary>
        /// Logs have no key; UpdateS1Log inserts at index 0 so the newest entry is on top, and
        /// repeated entries are all kept.
        /// </summary>
        private readonly List<AppLogData> logSrc = new List<AppLogData>();

        private readonly SplitContainer spcMain;
        private readonly GridControl gridInst;
        private readonly GridControl gridS1Order;
        private readonly GridControl gridCtpOrder;
        private readonly GridControl gridToraOrder;
        private readonly GridControl gridTrade;
        private readonly GridControl gridLog;

        public S06View()
        {
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;

            // Arguments alternate field name and caption: "S01InstrumentName", "套利合约" makes a
            // column bound to S01InstrumentName with caption 套利合约.
            gridInst = createGrid("S01InstrumentName", "套利合约", "BasketName", "现货篮子", "FutureId", "期货合约",
                "BasketVolume", "篮子份数", "FutureVolume", "期货手数", "StockPriceMonitorStr", "现货价格", "FuturePriceMonitorStr", "期货价格",
                "Basis", "基差", "StockMarketValue", "现货市值", "FutureMarketValue", "期货市值");
            gridS1Order = createGrid("S01OrderId", "套利单", "S01InstrumentName", "套利合约", "OffsetStr", "开平", "TargetVolume", "目标量",
                "SentVolume", "已下单", "FilledVolume", "已成交", "OrderBasis", "基差", "OrderStatusStr", "状态");
            gridCtpOrder = createGrid("InsertTime", "委托时间", "InstrumentID", "合约", "DirectionStr", "方向", "LimitPrice", "价格",
                "VolumeTotalOriginal", "数量", "VolumeTraded", "成交", "OrderStatusStr", "状态", "StatusMsg", "说明");
            gridToraOrder = createGrid("InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "方向",
                "LimitPrice", "价格", "VolumeTotalOriginal", "数量", "VolumeTraded", "成交", "OrderStatusStr", "状态", "StatusMsg", "说明");
            gridTrade = createGrid("TradeTime", "成交时间", "SecurityId", "代码", "SecurityName", "名称", "DirectionStr", "方向",
                "FillPriceStr", "成交价", "FillAmount", "成交数量");
            gridLog = createGrid("LogMsg", "日志");

            XtraTabControl tabs = new XtraTabControl() { Dock = DockStyle.Fill };
            addTab(tabs, "期货委托", gridCtpOrder);
            addTab(tabs, "两融委托", gridToraOrder);
            addTab(tabs, "成交", gridTrade);
            addTab(tabs, "日志", gridLog);

            // spcTop stacks instruments over arbitrage orders, and spcMain stacks that pair over
            // the tab control.
            SplitContainer spcTop = new SplitContainer() { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            spcTop.Panel1.Controls.Add(gridInst);
            spcTop.Panel2.Controls.Add(gridS1Order);
            spcMain = new SplitContainer() { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            spcMain.Panel1.Controls.Add(spcTop);
            spcMain.Panel2.Controls.Add(tabs);

            FlowLayoutPanel bar = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 30 };
            // The lambdas read presenter when clicked, so they use the instance created in Load.
            addButton(bar, "篮子管理", (s, e) => new S06BasketForm(presenter).ShowDialog());
            addButton(bar, "新建合约", (s, e) => new S06InstrumentForm(presenter).ShowDialog());
            // T is inferred from the lambda's parameter type, which tells focused how to cast the
            // row.
            addButton(bar, "删除合约", (s, e) => deleteSelected(gridInst, (S01InstrumentData x) => presenter.OprtInstrument(x, SKOperationType.Delete)));
            addButton(bar, "删除套利单", (s, e) => deleteSelected(gridS1Order, (S01OrderData x) => presenter.OprtOrder(x, SKOperationType.Delete)));

            // The Fill-docked spcMain is added before the Top-docked bar. WinForms lays out
            // docking from the last-added control, so the bar takes its 30 pixels first and
            // spcMain fills the rest.
            this.Controls.Add(spcMain);
            this.Controls.Add(bar);

            // The menu opens at the cursor on any right-click in the grid, even off a row. The
            // menu handlers therefore check the focused row themselves.
            gridCtpOrder.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ctpOrderPopupMenu.ShowPopup(Control.MousePosition); };
            gridToraOrder.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) toraOrderPopupMenu.ShowPopup(Control.MousePosition); };
            this.Load += S06View_Load;
            this.Disposed += (s, e) => presenter?.Dispose();
        }

        #region 界面构造
        /// <summary>
        /// Columns are read-only and the group panel is hidden; the shared grid styling is applied
        /// after all columns exist.
        /// </summary>
        private GridControl createGrid(params string[] fieldsAndCaptions)
        {
            GridControl grid = new GridControl() { Dock = DockStyle.Fill };
            GridView view = new GridView(grid);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            // Stepping by two with i + 1 < Length drops a trailing unpaired string: five strings
            // give two columns.
            for (int i = 0; i + 1 < fieldsAndCaptions.Length; i += 2)
                view.Columns.AddVisible(fieldsAndCaptions[i], fieldsAndCaptions[i + 1]);
            XtraGridHelper.InitAppGridViewGUI(view);
            return grid;
        }

        private void addTab(XtraTabControl tabs, string caption, Control content)
        {
            XtraTabPage page = new XtraTabPage(caption);
            page.Controls.Add(content);
            tabs.TabPages.Add(page);
        }

        private void addButton(FlowLayoutPanel bar, string caption, EventHandler click)
        {
            SimpleButton btn = new SimpleButton() { Text = caption };
            btn.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn.Click += click;
            bar.Controls.Add(btn);
        }

        /// <summary>
        /// Returns null when no row is focused or the focused row is not a T.
        /// </summary>
        private static T focused<T>(GridControl grid) where T : class
        {
            GridView view = (GridView)grid.MainView;
            return view.GetRow(view.FocusedRowHandle) as T;
        }

        /// <summary>
        /// Only asks and calls oprt on Yes. The dictionaries are untouched here; a row disappears
        /// only when UpdateS1Instrument or UpdateS1Order is called with Delete.
        /// </summary>
        private void deleteSelected<T>(GridControl grid, Action<T> oprt) where T : class
        {
            T sel = focused<T>(grid);
            if (sel == null)
            {
                ShowErrMsg("请先选择一条记录.");
                return;
            }
            if (MessageBox.Show("确定删除选中的记录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                oprt(sel);
        }

        /// <summary>
        /// ToList runs inside the invoked delegate, so the copy is taken on the UI thread. A new
        /// list is assigned each time, so the grid always gets a fresh source.
        /// </summary>
        private void rebind<T>(GridControl grid, IEnumerable<T> src)
        {
            this.UpdateGuiByInvoker(() =>
            {
                grid.DataSource = src.ToList();
                grid.RefreshDataSource();
            });
        }
        #endregion

        private void S06View_Load(object sender, EventArgs e)
        {
            // Everything the grids show comes from this presenter, so it must exist before the
            // loads below.
            presenter = new S06Presenter(this);

            // ?. leaves a collection empty when a getter returns null. Entries with the same key
            // keep the last one.
            presenter.GetS1Instruments()?.ForEach(x => instSrc[x.S01InstrumentId] = x);
            presenter.GetS1Orders()?.ForEach(x => orderSrc[x.S01OrderId] = x);
            presenter.GetInitOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppCreditOrderData> toraOrders);
            ctpOrders?.ForEach(x => ctpOrderSrc[x.RequestID] = x);
            toraOrders?.ForEach(x => toraOrderSrc[x.PrmKey] = x);
            presenter.GetS1Trades()?.ForEach(x => tradeSrc[x.PmKey] = x);
            var logs = presenter.GetS1Logs();
            if (logs != null)
                logSrc.AddRange(logs);

            // Assigned directly, without the invoker, because Load already runs on the UI thread.
            gridInst.DataSource = instSrc.Values.ToList();
            gridS1Order.DataSource = orderSrc.Values.ToList();
            gridCtpOrder.DataSource = ctpOrderSrc.Values.ToList();
            gridToraOrder.DataSource = toraOrderSrc.Values.ToList();
            gridTrade.DataSource = tradeSrc.Values.ToList();
            gridLog.DataSource = logSrc.ToList();
        }

        /// <summary>
        /// 上半部分放合约与套利单, 下半部分放委托、成交与日志
        /// </summary>
        public void ResizeControl(int width, int height)
        {
            // Heights of 100 or less leave the splitter where it is; a height of 600 puts it at
            // 300.
            if (height > 100)
                spcMain.SplitterDistance = height / 2;
        }

        #region 右键菜单
        public void OnCtpReplaceCommanded()
        {
            AppCtpOrderData selData = focused<AppCtpOrderData>(gridCtpOrder);
            if (selData == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }
            // The replace dialog gets the selected order plus the futures asset from the
            // presenter.
            new XtraCtpReplaceForm(selData, presenter.GetCtpAsset()).ShowDialog();
        }

        public void OnCtpCancelCommanded()
        {
            AppCtpOrderData selData = focused<AppCtpOrderData>(gridCtpOrder);
            if (selData == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            // Cancellable gates the request; otherwise only a message is shown.
            if (selData.Cancellable())
                PresenterHelper.CtpOrderCancel(selData);
            else
                ShowErrMsg("该委托当前状态不允许撤单");
        }

        public void OnToraReplaceCommanded()
        {
            AppCreditOrderData order = focused<AppCreditOrderData>(gridToraOrder);
            if (order == null)
            {
                ShowErrMsg("重发前请先选择一条委托");
                return;
            }
            // The credit asset is looked up by the order's own ServerId, so the dialog shows the
            // asset of that order's server.
            new XtraToraReplaceForm(order, presenter.GetCreditAsset(order.ServerId)).ShowDialog();
        }

        public void OnToraCancelCommanded()
        {
            AppCreditOrderData order = focused<AppCreditOrderData>(gridToraOrder);
            if (order == null)
            {
                ShowErrMsg("撤单前请先选择一条委托");
                return;
            }
            if (order.Cancellable())
                OrderInsertTemplatePresenter.Default.RequestCreditOrderCancel(order);
            else
                ShowErrMsg("该委托当前状态不允许撤单.");
        }
        #endregion

        #region IS01ArbitrageView
        public void ShowErrMsg(string errMsg)
        {
            // Marshalled through UpdateGuiByInvoker, so presenters may call it from any thread.
            this.UpdateGuiByInvoker(() => MessageBox.Show(errMsg, "错误"));
        }

        public void UpdateCtpOrder(AppCtpOrderData data)
        {
            ctpOrderSrc[data.RequestID] = data;
            rebind(gridCtpOrder, ctpOrderSrc.Values);
        }

        /// <summary>
        /// 本页的证券委托是两融委托, 普通委托不显示
        /// </summary>
        public void UpdateToraOrder(AppToraOrderData data)
        {
        }

        /// <summary>
        /// Credit orders are keyed by PrmKey; a repeat key replaces the row.
        /// </summary>
        public void UpdateToraOrder(AppCreditOrderData data)
        {
            toraOrderSrc[data.PrmKey] = data;
            rebind(gridToraOrder, toraOrderSrc.Values);
        }

        public void UpdateS1Instrument(S01InstrumentData data, SKOperationType optType)
        {
            // Delete removes by id and does nothing if the id is absent; any other operation type
            // adds or replaces.
            if (optType == SKOperationType.Delete)
                instSrc.Remove(data.S01InstrumentId);
            else
                instSrc[data.S01InstrumentId] = data;
            rebind(gridInst, instSrc.Values);
        }

        public void UpdateS1Order(S01OrderData data, SKOperationType optType)
        {
            if (optType == SKOperationType.Delete)
                orderSrc.Remove(data.S01OrderId);
            else
                orderSrc[data.S01OrderId] = data;
            rebind(gridS1Order, orderSrc.Values);
        }

        public void UpdateS1Log(AppLogData data)
        {
            logSrc.Insert(0, data);
            rebind(gridLog, logSrc);
        }

        public void UpdateCtpTrade(AppCommonFillData data)
        {
            tradeSrc[data.PmKey] = data;
            rebind(gridTrade, tradeSrc.Values);
        }

        public void UpdateToraTrade(AppCommonFillData data)
        {
            tradeSrc[data.PmKey] = data;
            rebind(gridTrade, tradeSrc.Values);
        }

        /// <summary>
        /// Only the collections are cleared. Each grid keeps showing its last snapshot list until
        /// the next rebind.
        /// </summary>
        public void DisposeGuiDataSource()
        {
            instSrc.Clear();
            orderSrc.Clear();
            ctpOrderSrc.Clear();
            toraOrderSrc.Clear();
            tradeSrc.Clear();
            logSrc.Clear();
        }
        #endregion
    }
}
