/*
 * A WinForms user control for a futures basket, split across two tabs. The first tab shows the
 * basket legs in a grid. convertFromGBasketItemToArbLegItem builds the legs list from basket
 * items. updateLegs fills in quotes, an execution price and available long and short volume, then
 * rebinds the list through refreshLegItemsGrid. The select-all and invert check boxes flag the
 * visible rows, and GetLegItemsForTrade returns the flagged ones. The second tab is fed by
 * updateTradeData, which reloads orders and fills only after Future_Orders_Updated has raised
 * hasOrderUpdated. Positions and funds reload on every call. InitGui must run after construction,
 * because it builds the grid columns and the binding source and wires the event handlers.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Arbitrage {
    /// <summary>
    /// Futures basket-order view with two tabs. The first lists the legs in an editable grid, and
    /// the second hosts the order, fill, position and funds display.
    /// </summary>
    public class ArbBasketOrder_Fut_Vw : XtraUserControl, IArbFutureTradeDataView<ArbPagePresenter> {
        #region 私有成员

        private AppAssetType asset_type = AppAssetType.FutureBasket;

        private ArbLegData arb_leg = null;
        // 界面上放的储存
        private List<ArbLegItemData> legs = null;

        private BindingSource bs_legItems;            // 绑定腿的记录
        /// <summary>
        /// Holds one column per ary_header entry, in the same order, so ary_gcol_legItems[i] shows
        /// ary_header[i].Item1.
        /// </summary>
        private GridColumn[] ary_gcol_legItems;

        /// <summary>
        /// Its Tick runs updateLegs, and updateTradeData's timer runs the trade tab the same way.
        /// Each handler disables its own timer once the control is disposed.
        /// </summary>
        private Timer uptLegs;                          // 刷新腿
        private Timer uptTradeData;

        /// <summary>
        /// Starts true so the first updateTradeData call loads orders and fills.
        /// </summary>
        private bool hasOrderUpdated = true;

        #endregion

        #region 界面控件

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A second view registered in the grid's ViewCollection. The grid's MainView, and so the
        /// view that shows the legs, is gv_fut_arborders.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl grid_fut_arborders;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_fut_arborders;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btn_configForAll;
        /// <summary>
        /// The designer sets its EditValue to true, so it starts checked. InitGui attaches the
        /// handler afterwards, so that initial value changes no leg.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Works as an invert trigger rather than a state: checking it flips each visible leg, and
        /// unchecking it does nothing.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckUnSltAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnp2;
        /// <summary>
        /// The order, fill, position and funds display on the second tab. updateTradeData pushes
        /// lists into it, one page type at a time.
        /// </summary>
        private Jallazo.SharedControls.FutureTradeDataDisplayControl vw_tradedata;

        #endregion

        #region 公有成员

        public ArbPagePresenter presenter { get; set; }

        #endregion

        /// <summary>
        /// Only builds the designer controls. Columns, styling and event handlers come from
        /// InitGui, which the owner must call before the view is used.
        /// </summary>
        public ArbBasketOrder_Fut_Vw() {
            InitializeComponent();
        }

        #region 执行方法

        /// <summary>
        /// Works in a fixed order: it applies colours, configures and initialises the trade
        /// display, builds the legs grid, then attaches the handlers. The handlers come last, after
        /// initGrid has created the binding source they rely on.
        /// </summary>
        public void InitGui() {
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;
            foreach (var itm in tabPane1.Pages) {
                itm.BackColor = AppConstantString.AppGridBackColor;
            }

            // 设置界面控件的颜色
            foreach (var ctrl in layoutControl1.Controls) {
                // GetType() equality matches exact types only, so controls derived from these
                // editors keep their own colours.
                if (ctrl.GetType() == typeof(DevExpress.XtraEditors.TextEdit)) {
                    (ctrl as DevExpress.XtraEditors.TextEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)) {
                    (ctrl as DevExpress.XtraEditors.ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit)) {
                    (ctrl as DevExpress.XtraEditors.SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.PopupContainerEdit)) {
                    (ctrl as DevExpress.XtraEditors.PopupContainerEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SimpleButton)) {
                    (ctrl as DevExpress.XtraEditors.SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (ctrl as DevExpress.XtraEditors.SimpleButton).ShowFocusRectangle = DefaultBoolean.False;
                }
            }

            //初始化 委托数据显示界面
            vw_tradedata.EnablePositionActionColumn = false;
            vw_tradedata.EnableTradeActionColumn = false;
            vw_tradedata.EnableLivingOrderActionColumn = false;

            // The action-column flags above are set before this call, so the display control
            // initialises with them off. The designer had turned the position and trade ones on.
            vw_tradedata.InitGui();
            vw_tradedata.SetPositionActVsb(false);
            // Applies the application grid styling to each of the five grids inside the display
            // control, including the living-order grid in its nested control.
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewAsset);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.livingOrderDisplayControl.gridViewLivingOrder);

            // Must run before any method that reads bs_legItems or ary_gcol_legItems, since it
            // creates both.
            initGrid();
            ckSltAll.CheckedChanged += new EventHandler(CkSltAll_CheckedChanged);
            ckUnSltAll.CheckedChanged += new EventHandler(CkUnSltAll_CheckedChanged);
            this.btn_configForAll.MouseClick += new MouseEventHandler(Btn_configForAll_MouseClick);
        }

        private void Btn_configForAll_MouseClick(object sender, MouseEventArgs e) {
            configOrderParasForAll();
        }

        private void CkUnSltAll_CheckedChanged(object sender, EventArgs e) {
            // Only checking the box acts. Unchecking it does nothing, so each tick of the box
            // inverts the selection exactly once.
            if (ckUnSltAll.Checked) {
                if (ckSltAll.Checked) {
                    // Unhook the select-all handler while clearing it. Otherwise its unchecked
                    // branch would first clear every leg, and the inversion below would then
                    // select them all.
                    ckSltAll.CheckedChanged -= CkSltAll_CheckedChanged;
                    ckSltAll.Checked = false;
                    ckSltAll.CheckedChanged += new EventHandler(CkSltAll_CheckedChanged);
                }

                // Row handles 0..RowCount-1 walk the rows as the grid currently shows them, so
                // rows hidden by a filter are not touched.
                for (int rowhandle = 0; rowhandle < gv_fut_arborders.RowCount; rowhandle++) {
                    var row_obj = gv_fut_arborders.GetRow(rowhandle);
                    if (row_obj != null) {
                        var itm = (row_obj as ArbLegItemData);
                        // For example, with leg A selected and leg B not, one tick leaves A
                        // cleared and B selected.
                        itm.IsSelected = !itm.IsSelected;
                    }
                }
                // IsSelected is changed directly on the bound objects, so the view must be told to
                // repaint.
                gv_fut_arborders.RefreshData();
            }
        }

        /// <summary>
        /// Sets every visible leg to the box's new state: checking selects them all and unchecking
        /// clears them all. Either way the invert box is reset so it can be ticked again.
        /// </summary>
        private void CkSltAll_CheckedChanged(object sender, EventArgs e) {
            bool allSelect = true;
            if (ckSltAll.Checked) {
                // Clearing the invert box fires its handler, but that handler ignores the
                // unchecked state, so no second pass runs.
                ckUnSltAll.Checked = false;
                allSelect = true;
            }
            else {
                ckUnSltAll.Checked = false;
                allSelect = false;
            }

            // Walks only the rows the grid currently shows, in the same way as the invert handler.
            for (int rowhandle = 0; rowhandle < gv_fut_arborders.RowCount; rowhandle++) {
                var row_obj = gv_fut_arborders.GetRow(rowhandle);
                if (row_obj != null) {
                    var itm = (row_obj as ArbLegItemData);
                    itm.IsSelected = allSelect;
                }
            }
            gv_fut_arborders.RefreshData();
        }

        /// <summary>
        /// 初始化来填报单腿的 listview
        /// </summary>
        private void initGrid() {
            // Applies the shared grid styling before the columns exist, and the column settings
            // below then apply per column on top of it.
            XtraGridHelper.InitAppGridViewGUI(gv_fut_arborders);

            bs_legItems = new BindingSource();
            // Bind an empty list first so the grid has a source before any legs exist.
            // refreshLegItemsGrid later replaces it with legs.
            bs_legItems.DataSource = new List<ArbLegItemData>(100);
            // The grid binds to the BindingSource rather than to a list. refreshLegItemsGrid can
            // then swap the legs list by changing DataSource alone.
            grid_fut_arborders.DataSource = bs_legItems;

            // Each pair is a property name of ArbLegItemData and its column caption. The array
            // order is the column order left to right.
            Tuple<string, string>[] ary_header = new Tuple<string, string>[] {
                Tuple.Create<string, string>("IsSelected","选中"),
                Tuple.Create<string, string>("SecurityID","代码"),
                Tuple.Create<string, string>("SecurityName","名称"),
                Tuple.Create<string, string>("OrderPriceTypeTx","价格类型"),
                Tuple.Create<string, string>("OrderPriceFloatTx","价格浮动"),
                Tuple.Create<string, string>("UpDownPercentTx","涨跌幅"),
                Tuple.Create<string, string>("LastPriceTx","最新价"),
                Tuple.Create<string, string>("ExePriceTx","执行价"),
                Tuple.Create<string, string>("LongVol","多头"),
                Tuple.Create<string, string>("ShortVol","空头"),
                Tuple.Create<string, string>("Volume","数量"),
                Tuple.Create<string, string>("ExeVol","执行数量"),
                Tuple.Create<string, string>("FilledVol","已成交"),
                Tuple.Create<string, string>("UnFilledVol","未成交"),
                Tuple.Create<string, string>("FilledMoney","成交金额"),
                Tuple.Create<string, string>("FilledAvgPrice","成交均价"),
                Tuple.Create<string, string>("ExeStatus","执行状态"),
                Tuple.Create<string, string>("ExeResult","执行结果")
            };


            // Remove any designer columns so only the columns built from ary_header remain.
            gv_fut_arborders.Columns.Clear();
            ary_gcol_legItems = new GridColumn[ary_header.Length];
            for (int i = 0; i < ary_header.Length; i++) {
                ary_gcol_legItems[i] = new GridColumn();
                gv_fut_arborders.Columns.Add(ary_gcol_legItems[i]);
                ary_gcol_legItems[i].Visible = true;
                // Every column starts read-only, and index 0 is reopened for editing after the
                // loop.
                ary_gcol_legItems[i].OptionsColumn.AllowEdit = false;
                // FieldName must match an ArbLegItemData property name exactly, or the column
                // stays blank.
                ary_gcol_legItems[i].FieldName = ary_header[i].Item1;
                ary_gcol_legItems[i].Caption = ary_header[i].Item2;

                ary_gcol_legItems[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                ary_gcol_legItems[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }

            // Index 0 is "IsSelected", the only editable column. It must stay first in ary_header.
            ary_gcol_legItems[0].OptionsColumn.AllowEdit = true;

            this.gv_fut_arborders.OptionsView.ShowIndicator = true;
            // The indicator column shows row numbers. Its width of 50 is set with the other
            // designer settings.
            this.gv_fut_arborders.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gv_fut_arborders_CustomDrawRowIndicator);
        }


        /// <summary>
        /// Sets the text of the row-indicator column. The header cell gets a caption and data rows
        /// get a row number. Any other indicator cell keeps its default text.
        /// </summary>
        private void gv_fut_arborders_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            if (e.Info.Kind == IndicatorKind.Header) {
                e.Info.DisplayText = "行号";
            }

            e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            // Header and other non-data rows have negative handles. Data rows show 1-based
            // numbers, so handle 0 shows "1".
            if (e.RowHandle >= 0) {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        public void BindCouple(ArbLegData data, ArbPagePresenter pst) {
        }

        /// <summary>
        /// Each timer tick reloads the trade tab through updateTradeData.
        /// </summary>
        private void UptTradeData_Tick(object sender, EventArgs e) {
            updateTradeData();

        }
        /// <summary>
        /// 获取需要交易的腿
        /// </summary>
        /// <returns></returns>
        public List<ArbLegItemData> GetLegItemsForTrade() {
            // The result follows the grid's display order. Legs hidden by a filter are left out
            // even when IsSelected is true.
            List<ArbLegItemData> ret = new List<ArbLegItemData>();
            try {
                // The row count is read once, before the lock, and the loop uses that value.
                var rows_cnt = gv_fut_arborders.RowCount;
                // If anything throws, the error is logged and the legs collected so far are
                // returned, so a failure yields a partial or empty list.
                lock (bs_legItems) {
                    for (int i = 0; i < rows_cnt; i++) {
                        var row_obj = gv_fut_arborders.GetRow(i);
                        if (row_obj != null) {
                            var itm = (row_obj as ArbLegItemData);
                            if (itm.IsSelected) {
                                ret.Add(itm);
                            }
                        }
                    }
                }

            }
            catch (Exception ex) {
                TraceHelper.Default.Error(ex.ToString());
            }

            return ret;
        }

        /// <summary>
        /// Each timer tick refreshes quotes and positions through updateLegs.
        /// </summary>
        private void UptLegs_Tick(object sender, EventArgs e) {
            updateLegs();
        }

        /// <summary>
        /// 将基础的数据转换为界面显示用腿的结构
        /// </summary>
        /// <param name="items"></param>
        private void convertFromGBasketItemToArbLegItem(List<GBasketItemData> items) {
            // A new list is built rather than clearing the old one. The grid keeps showing the
            // previous list until refreshLegItemsGrid rebinds it.
            legs = new List<ArbLegItemData>();

            // A null or empty items list leaves legs empty, which empties the grid at the next
            // rebind.
            if (items != null && items.Count > 0) {
                var ary = items.ToArray();
                for (int i = 0; i < ary.Length; i++) {
                    var itm = new ArbLegItemData() { AssetType = AppAssetType.Future };
                    itm.FromGBasketItem(ary[i]);
                    // The lookup runs after FromGBasketItem, so it uses the key that the
                    // conversion filled in.
                    var instruData = PresenterHelper.FindFutureSecurity(itm.PrmKey);
                    // VolMultiple is only set when the instrument is found. Otherwise it keeps
                    // whatever FromGBasketItem left.
                    if (instruData != null) {
                        itm.VolMultiple = instruData.VolumeMultiple;
                    }

                    legs.Add(itm);
                }
            }
        }

        /// <summary>
        /// Used both after legs is replaced with a new list and after its items change in place.
        /// RefreshData makes the grid repaint in either case.
        /// </summary>
        private void refreshLegItemsGrid() {
            // The rebind runs on the UI thread. BeginInvoke queues it without waiting, so the
            // caller may continue before the grid updates.
            MethodInvoker mi = delegate () {
                // The delegate reads the legs field when it runs, not when it is queued. A
                // reassignment made before a queued call runs is therefore the one that gets
                // bound.
                bs_legItems.DataSource = legs;
                gv_fut_arborders.RefreshData();
            };

            if (InvokeRequired) {
                this.BeginInvoke(mi);
            }
            else {
                mi();
            }
        }

        /// <summary>
        /// 更新腿的数据
        /// </summary>
        private void updateLegs() {
            // Disabling the timer stops further ticks, but this call still runs to the end.
            if (IsDisposed) {
                uptLegs.Enabled = false;
            }
            //更新前先拿持仓
            var positions = PresenterHelper.GetCtpPositions();

            // Iterate a copy of legs so the loop works on a fixed set of items.
            var lls = legs.ToArray();
            for (int i = 0; i < lls.Length; i++) {
                var itm = lls[i];
                // Quotes are looked up by the leg's SecurityID, one lookup per leg on every
                // refresh.
                var market = PresenterHelper.FindFutureCacheMarket(itm.SecurityID);
                // With no cached quote, the price texts and exePrice keep their previous values.
                if (market != null) {
                    itm.LastPriceTx = market.LastPriceStr;
                    // The "P" format multiplies by 100 and keeps two decimals. For example, 0.0123
                    // shows as about "1.23%", with spacing and symbol set by the current culture.
                    itm.UpDownPercentTx = market.PriceUpDownPercent.ToString("P");

                    switch (itm.orderPriceType) {
                        case MonitorPriceType.ByMyAsk:
                            // Book price plus a tick offset. For example, ask 3500, floatTickCnt 2
                            // and tick 0.2 give 3500.4. A negative floatTickCnt moves the price
                            // below the quote.
                            itm.exePrice = market.AskPrice1 + itm.floatTickCnt * market.QiQuanPriceTick;
                            break;
                        case MonitorPriceType.ByMyBid:
                            // Same rule on the bid side. For example, bid 3499.8, floatTickCnt -1
                            // and tick 0.2 give 3499.6.
                            itm.exePrice = market.BidPrice1 + itm.floatTickCnt * market.QiQuanPriceTick;
                            break;
                        case MonitorPriceType.ByOppoPrice:
                            // Uses LastPrice as the base price, with the same tick offset as the
                            // two book-price cases.
                            itm.exePrice = market.LastPrice + itm.floatTickCnt * market.QiQuanPriceTick;
                            break;
                        case MonitorPriceType.BySomePrice://某价
                            {
                                // This price type gets -1 instead of a market-derived price. Price
                                // types not listed leave exePrice unchanged.
                                itm.exePrice = -1;
                            }
                            break;
                        default:
                            break;
                    }
                }

                //获取仓位
                var realVol = positions.Find((x) => {
                    // List.Find returns the first record matching the code and the long direction,
                    // or null. Any further matching records are ignored.
                    return x.SecurityID == itm.SecurityID && x.Direction == (char)PositionDirectionType.Long;
                });
                // With no long record found, LongVol keeps its previous value and does not fall to
                // zero. ShortVol below behaves the same way.
                if (realVol != null) {
                    itm.LongVol = realVol.AvailablePosition;
                }

                var realVol2 = positions.Find((x) => {
                    return x.SecurityID == itm.SecurityID && x.Direction == (char)PositionDirectionType.Short;
                });
                if (realVol2 != null) {
                    itm.ShortVol = realVol2.AvailablePosition;
                }
            }

            // The rebind goes through refreshLegItemsGrid because this may run off the UI thread.
            refreshLegItemsGrid();

        }

        private void configOrderParasForAll() {
        }

        /// <summary>
        /// 更新交易数据
        /// </summary>
        private void updateTradeData() {
            if (IsDisposed) {
                // Disabling the timer stops further ticks. The current call still continues below.
                uptTradeData.Enabled = false;
                // Also stops the display control's own refresh timer, so neither loop keeps
                // updating the disposed view.
                vw_tradedata.StopUpdateGuiTimer();
            }
            // Orders and fills are reloaded only after Future_Orders_Updated has set the flag.
            // Positions and funds below are reloaded on every tick.
            if (hasOrderUpdated) {
                //更新报单数据
                var orders = PresenterHelper.GetAllCtpOrders();

                //更新成交数据
                var trades = PresenterHelper.GetAllCtpTrades();

                // Orders and fills are read one after the other and pushed together, so both pages
                // come from the same reload.
                vw_tradedata.UpdateDataSource(orders, TradeDataDisplayPageType.Order);
                vw_tradedata.UpdateDataSource(trades, TradeDataDisplayPageType.Trade);

                hasOrderUpdated = false;
            }


            //更新持仓
            var positions = PresenterHelper.GetCtpPositions();
            // Positions are pushed on every call, whether or not orders were reloaded this time.
            vw_tradedata.UpdateDataSource(positions, TradeDataDisplayPageType.Position);

            //更新资金
            var asset = PresenterHelper.GetAllCtpAsset();
            if (asset != null) {
                // UpdateDataSource takes a list, so the single funds record is wrapped. When it is
                // null, the funds grid keeps its last data.
                vw_tradedata.UpdateDataSource(new List<AppAssetData> { asset }, TradeDataDisplayPageType.Asset);
            }
        }

        /// <summary>
        /// 标记委托已更新
        /// </summary>
        public void Future_Orders_Updated() {
            // Only sets the flag. The actual reload happens on the next updateTradeData tick.
            hasOrderUpdated = true;
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tab pane fills the 1200x600 control, and each page is 1200x558. The
        /// first page holds the legs grid above a row with the two check boxes, a spacer and the
        /// bulk button. The second page is filled by the trade data display.
        /// </summary>
        private void InitializeComponent() {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grid_fut_arborders = new DevExpress.XtraGrid.GridControl();
            this.gv_fut_arborders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ckSltAll = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ckUnSltAll = new DevExpress.XtraEditors.CheckEdit();
            this.btn_configForAll = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnp1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tnp2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.vw_tradedata = new Jallazo.SharedControls.FutureTradeDataDisplayControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_fut_arborders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fut_arborders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSltAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckUnSltAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tnp1.SuspendLayout();
            this.tnp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grid_fut_arborders;
            this.gridView1.Name = "gridView1";
            // 
            // grid_fut_arborders
            // 
            this.grid_fut_arborders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_fut_arborders.Location = new System.Drawing.Point(2, 12);
            this.grid_fut_arborders.MainView = this.gv_fut_arborders;
            this.grid_fut_arborders.Name = "grid_fut_arborders";
            this.grid_fut_arborders.Size = new System.Drawing.Size(1196, 498);
            this.grid_fut_arborders.TabIndex = 4;
            this.grid_fut_arborders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_fut_arborders,
            this.gridView1});
            // 
            // gv_fut_arborders
            // 
            this.gv_fut_arborders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gv_fut_arborders.GridControl = this.grid_fut_arborders;
            this.gv_fut_arborders.IndicatorWidth = 50;
            this.gv_fut_arborders.Name = "gv_fut_arborders";
            this.gv_fut_arborders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_fut_arborders.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.Root.Size = new System.Drawing.Size(1200, 558);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grid_fut_arborders;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1200, 502);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ckSltAll;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 502);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(64, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(64, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(64, 36);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ckSltAll
            // 
            this.ckSltAll.EditValue = true;
            this.ckSltAll.Location = new System.Drawing.Point(2, 514);
            this.ckSltAll.Name = "ckSltAll";
            this.ckSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckSltAll.Properties.Appearance.Options.UseForeColor = true;
            this.ckSltAll.Properties.Caption = "全选";
            this.ckSltAll.Size = new System.Drawing.Size(60, 28);
            this.ckSltAll.StyleController = this.layoutControl1;
            this.ckSltAll.TabIndex = 7;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.ckUnSltAll);
            this.layoutControl1.Controls.Add(this.ckSltAll);
            this.layoutControl1.Controls.Add(this.btn_configForAll);
            this.layoutControl1.Controls.Add(this.grid_fut_arborders);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1200, 558);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ckUnSltAll
            // 
            this.ckUnSltAll.Location = new System.Drawing.Point(66, 514);
            this.ckUnSltAll.Name = "ckUnSltAll";
            this.ckUnSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ckUnSltAll.Properties.Appearance.Options.UseForeColor = true;
            this.ckUnSltAll.Properties.Caption = "反选";
            this.ckUnSltAll.Size = new System.Drawing.Size(60, 28);
            this.ckUnSltAll.StyleController = this.layoutControl1;
            this.ckUnSltAll.TabIndex = 8;
            // 
            // btn_configForAll
            // 
            this.btn_configForAll.Location = new System.Drawing.Point(1113, 514);
            this.btn_configForAll.Name = "btn_configForAll";
            this.btn_configForAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_configForAll.Size = new System.Drawing.Size(85, 32);
            this.btn_configForAll.StyleController = this.layoutControl1;
            this.btn_configForAll.TabIndex = 6;
            this.btn_configForAll.Text = "批量修改";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ckUnSltAll;
            this.layoutControlItem4.Location = new System.Drawing.Point(64, 502);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(64, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(64, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(64, 36);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(128, 502);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(983, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_configForAll;
            this.layoutControlItem2.Location = new System.Drawing.Point(1111, 502);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(89, 36);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(89, 36);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(89, 36);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabPane1
            // 
            this.tabPane1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabPane1.Appearance.Options.UseBackColor = true;
            this.tabPane1.Controls.Add(this.tnp1);
            this.tabPane1.Controls.Add(this.tnp2);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnp1,
            this.tnp2});
            this.tabPane1.RegularSize = new System.Drawing.Size(1200, 600);
            this.tabPane1.SelectedPage = this.tnp1;
            this.tabPane1.Size = new System.Drawing.Size(1200, 600);
            this.tabPane1.TabIndex = 1;
            this.tabPane1.Text = "tabPane1";
            // 
            // tnp1
            // 
            this.tnp1.Caption = "篮子委托";
            this.tnp1.Controls.Add(this.layoutControl1);
            this.tnp1.Name = "tnp1";
            this.tnp1.Size = new System.Drawing.Size(1200, 558);
            // 
            // tnp2
            // 
            this.tnp2.Caption = "委托明细";
            this.tnp2.Controls.Add(this.vw_tradedata);
            this.tnp2.Name = "tnp2";
            this.tnp2.Size = new System.Drawing.Size(1200, 558);
            // 
            // vw_tradedata
            // 
            this.vw_tradedata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vw_tradedata.EnablePositionActionColumn = true;
            this.vw_tradedata.EnableTradeActionColumn = true;
            this.vw_tradedata.Location = new System.Drawing.Point(0, 0);
            this.vw_tradedata.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.vw_tradedata.Name = "vw_tradedata";
            this.vw_tradedata.Size = new System.Drawing.Size(1200, 558);
            this.vw_tradedata.TabIndex = 0;
            // 
            // ArbBasketOrder_Fut_Vw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPane1);
            this.Name = "ArbBasketOrder_Fut_Vw";
            this.Size = new System.Drawing.Size(1200, 600);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_fut_arborders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fut_arborders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSltAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckUnSltAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnp1.ResumeLayout(false);
            this.tnp2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
