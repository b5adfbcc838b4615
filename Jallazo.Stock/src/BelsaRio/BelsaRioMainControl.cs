/*
 * Builds the stock grid-trading screen out of three grids: grid records at the top under a row of
 * six command buttons, orders filling the middle, and fills at the bottom. Each grid is bound to a
 * dictionary keyed by the row's key, so a pushed update replaces a row instead of adding a second
 * copy. The Load handler fills all three from the presenter. The IBelsaRioView callbacks then
 * upsert or remove entries and rebind inside UpdateGuiByInvoker. The buttons gather the selected
 * records and pass them to presenter.HandleGTOrder with a create, run, suspend, stop or delete
 * option.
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

namespace Jallazo.Stock.BelsaRio
{
    /// <summary>
    /// 网格交易(证券)页面: 网格单列表(新建/篮子/运行/暂停/终止/删除), 网格委托与成交
    /// </summary>
    public class BelsaRioMainControl : UserControl, IBelsaRioView<BelsaRioPresenter>
    {
        /// <summary>
        /// Assigned as the last constructor step. The click lambdas and the Disposed handler read
        /// it when they run, not when they are attached, so they see the created presenter.
        /// </summary>
        public BelsaRioPresenter presenter { get; set; }

        private readonly IAppLayoutManager layoutManager;
        private GridControl gridRecords;
        private GridControl gridOrders;
        private GridControl gridTrades;
        /// <summary>
        /// Rows are keyed by PrmKey. A later record with the same key replaces the earlier one,
        /// which is how pushed updates overwrite rows.
        /// </summary>
        private readonly Dictionary<string, BelsaRioRecordData> records = new Dictionary<string, BelsaRioRecordData>();
        private readonly Dictionary<string, AppToraOrderData> orders = new Dictionary<string, AppToraOrderData>();
        /// <summary>
        /// Fills are keyed by PmKey, while orders and records use PrmKey.
        /// </summary>
        private readonly Dictionary<string, AppCommonFillData> trades = new Dictionary<string, AppCommonFillData>();

        public BelsaRioMainControl(IAppLayoutManager pLayoutManager)
        {
            this.layoutManager = pLayoutManager;
            XtraGridHelper.InitUserControlGUI(this);

            gridOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "方向", "LimitPrice", "委托价",
                "VolumeTotalOriginal", "委托数量", "VolumeTraded", "成交数量", "OrderStatusStr", "状态", "StatusMsg", "说明");
            gridTrades = PlainGrid.Create(this, DockStyle.Bottom,
                "TradeTime", "成交时间", "SecurityId", "代码", "SecurityName", "名称", "DirectionStr", "方向",
                "FillPriceStr", "成交价", "FillAmount", "成交数量");
            gridTrades.Height = 160;
            PanelControl pnlButtons = new PanelControl() { Dock = DockStyle.Top, Height = 36 };
            // Each button's index follows this array, and the Click wiring below picks actions by
            // index, so reordering the captions reassigns the actions.
            string[] captions = { "新建", "篮子", "运行", "暂停", "终止", "删除" };
            SimpleButton[] buttons = new SimpleButton[captions.Length];
            for (int i = 0; i < captions.Length; i++)
                buttons[i] = new SimpleButton() { Text = captions[i], Left = 8 + i * 86, Top = 6, Width = 80 };
            pnlButtons.Controls.AddRange(buttons);
            this.Controls.Add(pnlButtons);
            gridRecords = PlainGrid.Create(this, DockStyle.Top,
                "szGridTradeID", "网格编号", "BelsaRioTypeStr", "类型", "szSecurityID", "代码", "szSecurityName", "名称",
                "ExchangeIdStr", "市场", "dBasePriceStr", "基准价", "dUppperRangeStr", "上涨幅度", "dLowerRangeStr", "下跌幅度",
                "iVolume", "每格数量", "iRound", "轮次", "iBuyTrade", "买成交", "iSellTrade", "卖成交", "cStatusStr", "状态",
                "szStartDate", "开始日期", "szEndDate", "结束日期", "ErroMsg", "错误信息");
            gridRecords.Height = 260;
            ((GridView)gridRecords.MainView).OptionsSelection.MultiSelect = true;

            buttons[0].Click += (s, e) => ShowStockInput();
            buttons[1].Click += BtnBasket_Click;
            // Run, suspend and stop pass the current selection straight to the presenter even when
            // it is empty. Only delete checks for an empty selection and asks for confirmation.
            buttons[2].Click += (s, e) => presenter.HandleGTOrder(SelectedRecords(), BelsaRioOption.Run);
            buttons[3].Click += (s, e) => presenter.HandleGTOrder(SelectedRecords(), BelsaRioOption.Suspend);
            buttons[4].Click += (s, e) => presenter.HandleGTOrder(SelectedRecords(), BelsaRioOption.Stop);
            buttons[5].Click += BtnDelete_Click;
            this.Load += BelsaRioMainControl_Load;
            // The presenter is disposed together with the control.
            this.Disposed += (s, e) => presenter.Dispose();

            presenter = new BelsaRioPresenter(this);
        }

        private void BelsaRioMainControl_Load(object sender, EventArgs e)
        {
            // Each loader's results are merged into the keyed dictionary before binding, so
            // duplicate keys collapse to the last item.
            foreach (BelsaRioRecordData x in presenter.GetBelsaRioData())
                records[x.PrmKey] = x;
            // The grid gets a snapshot list of the values. Later dictionary changes appear only
            // after RefreshGrid rebinds.
            gridRecords.DataSource = records.Values.ToList();
            foreach (AppToraOrderData x in presenter.LoadOrders())
                orders[x.PrmKey] = x;
            gridOrders.DataSource = orders.Values.ToList();
            foreach (AppCommonFillData x in presenter.LoadTrades())
                trades[x.PmKey] = x;
            gridTrades.DataSource = trades.Values.ToList();
        }

        /// <summary>
        /// The record grid allows multi-select, so this can return several rows for run, suspend,
        /// stop or delete.
        /// </summary>
        private List<BelsaRioRecordData> SelectedRecords()
        {
            GridView view = (GridView)gridRecords.MainView;
            // Row handles are turned back into row objects. A handle whose row is not a
            // BelsaRioRecordData gives null and is dropped, so the list can be shorter than the
            // selection count.
            return view.GetSelectedRows().Select(h => view.GetRow(h) as BelsaRioRecordData).Where(x => x != null).ToList();
        }

        /// <summary>
        /// 单只证券的网格单录入
        /// </summary>
        public void ShowStockInput()
        {
            BelsaRioSetingForm frm = new BelsaRioSetingForm(false, presenter);
            // Only an OK result with at least one record is sent as a create. Cancelling or an
            // empty list does nothing.
            if (frm.ShowDialog() == DialogResult.OK && frm.recordDataSrc.Count > 0)
                presenter.HandleGTOrder(frm.recordDataSrc, BelsaRioOption.Create);
        }

        private void BtnBasket_Click(object sender, EventArgs e)
        {
            BelsaRioBasketSetingForm frm = new BelsaRioBasketSetingForm(presenter);
            // Same rule as single entry: the dialog's whole list goes to the presenter in one
            // create call.
            if (frm.ShowDialog() == DialogResult.OK && frm.recordDataSrc.Count > 0)
                presenter.HandleGTOrder(frm.recordDataSrc, BelsaRioOption.Create);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            List<BelsaRioRecordData> selected = SelectedRecords();
            if (selected.Count == 0)
                return;
            // The confirmation shows the number of selected rows, and only OK sends the delete.
            if (MessageBox.Show("确定删除选中的" + selected.Count + "条网格单?", "删除", MessageBoxButtons.OKCancel) == DialogResult.OK)
                presenter.HandleGTOrder(selected, BelsaRioOption.Del);
        }

        private void RefreshGrid<T>(GridControl grid, Dictionary<string, T> src)
        {
            // A fresh list is built on every call so the grid sees added and removed rows.
            // RefreshDataSource then repaints it.
            grid.DataSource = src.Values.ToList();
            grid.RefreshDataSource();
        }

        #region IBelsaRioView

        public void UpdateLKSecurity(List<AppInstrumentData> data)
        {
        }

        public void UpdateBelsaRio(BelsaRioRecordData recordData, SKOperationType type)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Del removes by key, and Dictionary.Remove ignores a missing key. Every other
                // operation type upserts.
                if (type == SKOperationType.Del)
                    records.Remove(recordData.PrmKey);
                else
                    records[recordData.PrmKey] = recordData;
                RefreshGrid(gridRecords, records);
            });
        }

        public void UpdateStkOrder(AppToraOrderData order)
        {
            this.UpdateGuiByInvoker(() =>
            {
                orders[order.PrmKey] = order;
                RefreshGrid(gridOrders, orders);
            });
        }

        public void UpdateStkTrade(AppCommonFillData trade)
        {
            this.UpdateGuiByInvoker(() =>
            {
                trades[trade.PmKey] = trade;
                RefreshGrid(gridTrades, trades);
            });
        }

        public void UpdateBelsaRioInitParm(BelsaRioParm parmJason)
        {
        }

        public void ShowMsg(string msg)
        {
            this.UpdateGuiByInvoker(() => MessageBox.Show(msg));
        }

        public void UpdateSTKTradeIfo(int seqId, string prmKey, bool isSucced, SKOperationType operationType, string msg)
        {
            // Successful operations are silent and only a failure shows msg. seqId, prmKey and
            // operationType are not used.
            if (!isSucced)
                ShowMsg(msg);
        }

        public void UpdateEroMsg(SKErroMsgData data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Matches szGridTradeID against StrategyId and updates the first match in place.
                // The bound list holds the same record objects, so RefreshDataSource is enough
                // without rebinding. When nothing matches, nothing happens.
                BelsaRioRecordData record = records.Values.FirstOrDefault(x => x.szGridTradeID == data.StrategyId);
                if (record != null)
                {
                    record.ErroMsg = data.msg;
                    gridRecords.RefreshDataSource();
                }
            });
        }

        public void UpdateAssets(object data)
        {
        }

        public void OnPositionUpdated()
        {
        }

        public void UpdateToraOrderFundDetail()
        {
        }

        public void DisposeGuiDataSource()
        {
            // Only the bindings are cleared. The three dictionaries keep their contents.
            gridRecords.DataSource = null;
            gridOrders.DataSource = null;
            gridTrades.DataSource = null;
        }

        #endregion
    }
}
