/*
 * Hosts the futures conditional-order page: three ConditionalInputCtrl entry tabs on the left, a
 * grid of conditional orders with cancel and refresh buttons at the top right, and the order,
 * trade, position and asset display below it. The presenter is created once on Load, registered
 * with this view and handed to each entry control, then asked for the initial trade data and the
 * conditional-order list. Until Load runs, presenter is null, so handlers call it with ?.. The
 * presenter pushes data back through the IFutureConditionalTradeView methods, which wrap their
 * control updates in UpdateGuiByInvoker. Position and instrument updates are also passed to every
 * entry control in inputCtrls.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using SynoRia.enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SynoRia.conditional
{
    /// <summary>
    /// 条件单(期货)页面: 左侧为三类条件单的录入(价格开仓、价格平仓、持仓止盈止损)，右上为条件单列表(可撤销)，右下为期货委托、成交、持仓与资金
    /// </summary>
    public class ConditionalTradeView : UserControl, IFutureConditionalTradeView<FutureConditionalTradePresenter>
    {
        /// <summary>
        /// Filled in InitializeComponent, one control per tab in tab order, so Load and the update
        /// methods reach every entry tab.
        /// </summary>
        private readonly List<ConditionalInputCtrl> inputCtrls = new List<ConditionalInputCtrl>();

        private TabControl tabInput;
        private GridControl gcCondOrders;
        private GridView gvCondOrders;
        private Button btnCancelCond;
        private Button btnRefreshCond;
        private FutureTradeDataDisplayControl vw_tradedata;

        public FutureConditionalTradePresenter presenter { get; set; }

        public ConditionalTradeView(IAppLayoutManager pLayoutManager)
        {
            InitializeComponent();
            this.Load += ConditionalTradeView_Load;
            // The view owns its presenter, so the presenter is disposed together with the view.
            this.Disposed += (s, e) => presenter?.Dispose();
        }

        /// <summary>
        /// Presenter在页面首次加载时创建(页面在启动时即已建立)
        /// </summary>
        private void ConditionalTradeView_Load(object sender, EventArgs e)
        {
            // Load can fire again if the control's handle is recreated, and this guard keeps the
            // first presenter and its registration.
            if (presenter != null)
                return;
            presenter = new FutureConditionalTradePresenter();
            presenter.RegisterView(this);
            // 先以未定页(-1)初始化(触发价类型取全集), 再设所属页, 按页调整布局与触发价类型
            foreach (var ctrl in inputCtrls)
            {
                ctrl.Ini(presenter);
                // Tag always holds the ContingentTradeCase set in InitializeComponent, so this
                // cast cannot fail for the controls made there; the enum's integer value becomes
                // the page id.
                ctrl.BelongPageID = (int)(ContingentTradeCase)ctrl.Tag;
            }

            // These settings must come before InitGui, which builds the display from them.
            vw_tradedata.EnablePositionActionColumn = false;
            vw_tradedata.EnableTradeActionColumn = false;
            vw_tradedata.EnableLivingOrderActionColumn = false;
            vw_tradedata.InitGui();
            vw_tradedata.SetPositionActVsb(false);
            // The presenter now exists, so the asset panel is filled at once rather than waiting
            // for a push.
            UpdateAsset();
            presenter.AsnyGetIniTradeData();
            presenter.QryCondOrder();
        }

        private void BtnCancelCond_Click(object sender, EventArgs e)
        {
            // Gives null when no row is focused, and also when the grid is empty or its source is
            // null.
            var item = gvCondOrders.GetFocusedRow() as JallazoCondOrderDataItem;
            if (item == null)
            {
                ShowMsgBox("没有选中条件单");
                return;
            }
            if (MessageBox.Show(string.Format("确认撤销条件单[{0} {1}]吗？", item.instrumentId, item.conditionOrderId), "撤单确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            presenter?.InputCondOrderAction(new JallazoInputCondActionField()
            {
                brokerId = item.brokerId,
                investorId = item.investorId,
                conditionId = item.conditionId,
                conditionOrderId = item.conditionOrderId,
            });
            // The grid is not changed locally, so the cancelled order's new status shows only
            // after this re-query.
            presenter?.QryCondOrder();
        }

        #region IFutureConditionalTradeView
        public void ShowMsgBox(string msg)
        {
            this.UpdateGuiByInvoker(() => { MessageBox.Show(msg, "提示"); });
        }

        public void UpdateCtpOrders(List<AppCtpOrderData> orderData)
        {
            this.UpdateGuiByInvoker(() => vw_tradedata.UpdateDataSource(orderData, TradeDataDisplayPageType.Order));
        }

        public void UpdateCtpTrades(List<AppCommonFillData> tradeDatas)
        {
            this.UpdateGuiByInvoker(() => vw_tradedata.UpdateDataSource(tradeDatas, TradeDataDisplayPageType.Trade));
        }

        public void UpdateCtpTrade(AppCommonFillData tradeData)
        {
            this.UpdateGuiByInvoker(() => vw_tradedata.UpdateDataSource(tradeData, TradeDataDisplayPageType.SingleTrade));
        }

        public void UpdateCtpPositions(List<AppCommonPositionData> positionDatas)
        {
            foreach (var ctrl in inputCtrls)
                ctrl.UpdateCtpPositions(positionDatas);
            this.UpdateGuiByInvoker(() => vw_tradedata.UpdateDataSource(positionDatas, TradeDataDisplayPageType.Position));
        }

        public void UpdateCondOrder(List<JallazoCondOrderDataItem> data)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Newest first, e.g. an order created at 10:05 lists above one from 09:30; a null
                // list gives a null data source and an empty grid.
                gcCondOrders.DataSource = data?.OrderByDescending(x => x.orderCreateTime).ToList();
                gvCondOrders.RefreshData();
            });
        }

        public void UpdateCtpOrder(AppCtpOrderData data)
        {
            this.UpdateGuiByInvoker(() => vw_tradedata.UpdateDataSource(data, TradeDataDisplayPageType.SingleOrder));
        }

        public void UpdateInstruments(List<AppInstrumentData> instruments)
        {
            this.UpdateGuiByInvoker(() =>
            {
                foreach (var ctrl in inputCtrls)
                    ctrl.UpdateInstruments(instruments);
            });
        }

        public void UpdateAsset()
        {
            // Before Load, presenter is null and nothing is shown; a null asset from the presenter
            // also leaves the panel unchanged.
            var asset = presenter?.LoadAsset();
            if (asset != null)
                this.UpdateGuiByInvoker(() => vw_tradedata.UpdateDataSource(new List<AppAssetData> { asset }, TradeDataDisplayPageType.Asset));
        }
        #endregion

        /// <summary>
        /// The split is added before tabInput, and WinForms docks the last-added control first, so
        /// tabInput takes the left 350 px and the split fills the rest; Panel1 relies on the same
        /// rule for its button bar above the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabInput = new TabControl();
            this.gcCondOrders = new GridControl();
            this.gvCondOrders = new GridView();
            this.btnCancelCond = new Button();
            this.btnRefreshCond = new Button();
            this.vw_tradedata = new FutureTradeDataDisplayControl();
            SplitContainer split = new SplitContainer();
            Panel pnlCondButtons = new Panel();
            this.SuspendLayout();
            // 
            // tabInput: 每页一个条件单录入控件
            // 
            Tuple<string, ContingentTradeCase>[] pages = {
                Tuple.Create("价格开仓", ContingentTradeCase.ValueCondOpen),
                Tuple.Create("价格平仓", ContingentTradeCase.ValueCondClose),
                Tuple.Create("止盈止损", ContingentTradeCase.PositionCondOrder) };
            foreach (var p in pages)
            {
                var ctrl = new ConditionalInputCtrl() { Dock = DockStyle.Fill, Tag = p.Item2 };
                var page = new TabPage(p.Item1);
                page.Controls.Add(ctrl);
                this.tabInput.TabPages.Add(page);
                inputCtrls.Add(ctrl);
            }
            this.tabInput.Dock = DockStyle.Left;
            this.tabInput.Width = 350;
            // 
            // 条件单列表
            // 
            this.gcCondOrders.Dock = DockStyle.Fill;
            this.gcCondOrders.MainView = this.gvCondOrders;
            this.gvCondOrders.GridControl = this.gcCondOrders;
            this.gvCondOrders.OptionsBehavior.Editable = false;
            this.gvCondOrders.OptionsView.ShowGroupPanel = false;
            Tuple<string, string>[] columns = {
                Tuple.Create(nameof(JallazoCondOrderDataItem.conditionOrderId), "条件单号"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.instrumentId), "合约"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.instrumentName), "名称"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.directionStr), "买卖"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.combOffsetFlagStr), "开平"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.contingentConditionStr), "触发条件"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.conditionPrice), "触发价"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.limitPrice), "委托价"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.volumeTotalOriginal), "数量"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.orderStatusStr), "状态"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.orderCreateTimeStr), "创建时间"),
                Tuple.Create(nameof(JallazoCondOrderDataItem.errorMsg), "说明") };
            for (int i = 0; i < columns.Length; i++)
                this.gvCondOrders.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { FieldName = columns[i].Item1, Caption = columns[i].Item2, Visible = true, VisibleIndex = i });
            this.btnCancelCond.Text = "撤销条件单";
            this.btnCancelCond.Size = new Size(100, 26);
            this.btnCancelCond.Location = new Point(4, 2);
            this.btnCancelCond.Click += BtnCancelCond_Click;
            this.btnRefreshCond.Text = "刷新";
            this.btnRefreshCond.Size = new Size(80, 26);
            this.btnRefreshCond.Location = new Point(110, 2);
            this.btnRefreshCond.Click += (s, e) => presenter?.QryCondOrder();
            pnlCondButtons.Controls.Add(this.btnCancelCond);
            pnlCondButtons.Controls.Add(this.btnRefreshCond);
            pnlCondButtons.Dock = DockStyle.Top;
            pnlCondButtons.Height = 30;
            // 
            // 右侧: 上条件单，下交易数据
            // 
            split.Dock = DockStyle.Fill;
            split.Orientation = Orientation.Horizontal;
            split.Panel1.Controls.Add(this.gcCondOrders);
            split.Panel1.Controls.Add(pnlCondButtons);
            this.vw_tradedata.Dock = DockStyle.Fill;
            split.Panel2.Controls.Add(this.vw_tradedata);
            // 
            // ConditionalTradeView
            // 
            this.Controls.Add(split);
            this.Controls.Add(this.tabInput);
            this.Name = "ConditionalTradeView";
            this.Size = new Size(1200, 800);
            this.ResumeLayout(false);
        }
    }
}
