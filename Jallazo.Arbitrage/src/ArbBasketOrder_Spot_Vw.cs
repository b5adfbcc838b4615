/*
 * Shows a basket of spot stock legs in a selectable grid on the first tab, and an embedded
 * trade-data control for orders, fills, positions and assets on the second. InitGui must run once
 * after construction: it styles the controls, sets up the embedded view, builds the grid columns
 * through initGrid and attaches every event handler. updateLegs copies cached quotes and positions
 * into each leg, recomputes its execution price and rebinds the grid on the UI thread.
 * updateTradeData reloads orders and fills only after Stock_Orders_Updated raises a flag, but
 * reloads positions and assets on every call. Buttons in the embedded view are routed to cancel,
 * replace, market-trade and close-position requests.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.Arbitrage
{
    /// <summary>
    /// 篮子委托-现货
    /// </summary>
    public partial class ArbBasketOrder_Spot_Vw:
        XtraUserControl, IArbStockTradeDataView<ArbPagePresenter> 
    {
        private ArbLegData arb_leg;

        // Data Source for Binding
        private List<ArbLegItemData> legs;
        /// <summary>
        /// The grid's binding source. initGrid starts it on an empty list, and refreshLegItemsGrid
        /// later points its DataSource at the legs list. GetLegItemsForTrade locks on this object
        /// while it reads rows.
        /// </summary>
        BindingSource bs_legItems;
        /// <summary>
        /// One column per field/caption pair built in initGrid. Index 0 is the IsSelected column,
        /// which is the only editable one.
        /// </summary>
        private GridColumn[] ary_gcol_legItems = null;

        /// <summary>
        /// 需要刷新的证券列表
        /// </summary>
        private Timer uptLegs;

        /// <summary>
        /// 仓位、委托、成交
        /// </summary>
        private Timer uptTradeData;

        #region ICoupleView 成员
        public ArbPagePresenter presenter { get; set; }

        #endregion

        /// <summary>
        /// Passed to any SecurityLookupEditor found in layoutControl1. It stays StockMix until
        /// InitGui overwrites it.
        /// </summary>
        private AppAssetType asset_type = AppAssetType.StockMix;

        public ArbBasketOrder_Spot_Vw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this once, before the control is used. Every handler is attached with +=, so a
        /// second call would attach each handler again and every click would be handled twice.
        /// </summary>
        public void InitGui(AppAssetType assetType)
        {
            asset_type = assetType;
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;

            foreach (var tnp in this.tabPane1.Pages)
                tnp.BackColor = AppConstantString.AppGridBackColor;

            foreach (var c in this.layoutControl1.Controls)
            {
                // The comparison is on the exact type, so subclasses of these editors are not
                // matched. Of the four controls the designer puts into layoutControl1 (two
                // CheckEdits, a GridControl and a SimpleButton), only the SimpleButton matches a
                // branch here.
                if (c.GetType() == typeof(TextEdit))
                {
                    (c as TextEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (c.GetType() == typeof(ComboBoxEdit))
                {
                    (c as ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (c.GetType() == typeof(SpinEdit))
                {
                    (c as SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (c.GetType() == typeof(SecurityLookupEditor))
                {
                    (c as SecurityLookupEditor).Init(asset_type);
                }
                else if (c.GetType() == typeof(SimpleButton))
                {
                    (c as SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (c as SimpleButton).ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
                }
            }

            // The designer enables this column. It is switched off here, before the embedded
            // control runs its own InitGui.
            vw_tradedata.EnableTradeActionColumn = false;
            vw_tradedata.InitGui(AutoTradeType.StockArbitrage);
            vw_tradedata.SetPositionActVsb(true);
            vw_tradedata.SetPositionSltColVsb(true);
            vw_tradedata.SetAddPositionBtnVisible(false); // 添加持仓按钮
            // Hides the action button at index 0 in the position action column. The add-position
            // button is hidden on the line above.
            vw_tradedata.SetPositionActColBtnVsb(0, false);
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewOrder);
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewTrade);
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewPosition);
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewAsset);
            // Enabled before InitLivingOrderGrid builds the living-order grid. The buttons of this
            // column raise OnActionButtonClicked, which is handled below by doHandleAliveOrder.
            vw_tradedata.livingOrderDisplayControl.EnableLivingOrderActionColumn = true;
            vw_tradedata.livingOrderDisplayControl.InitLivingOrderGrid();
            vw_tradedata.livingOrderDisplayControl.SetOneClickOperateVisibleV2(true);
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(vw_tradedata.livingOrderDisplayControl.gridViewLivingOrder);

            // Must run before the checkbox handlers are attached, because those handlers walk the
            // rows of gv_spot_arborders.
            initGrid();

            this.ckSltAll.CheckedChanged += CkSltAll_CheckedChanged;
            this.ckUnSltAll.CheckedChanged += CkUnSltAll_CheckedChanged;
            this.btn_configForAll.MouseClick += Btn_configForAll_MouseClick;

            // Close-all and single-position actions from the embedded control end up in
            // doClosePositions and doHandleSinglePosition.
            vw_tradedata.OnCloseAllPositionClicked += Vw_tradedata_OnCloseAllPositionClicked;
            vw_tradedata.OnStockPositionActionClicked += Vw_tradedata_OnStockPositionActionClicked;
            this.vw_tradedata.livingOrderDisplayControl.OnActionButtonClicked += LivingOrderDisplayControl_OnActionButtonClicked;
        }

        private void Vw_tradedata_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            // e.Tag is passed on unchanged. doHandleSinglePosition only acts when it is 1.
            doHandleSinglePosition(e.Tag, e.data);
        }

        private void Vw_tradedata_OnCloseAllPositionClicked(object sender, CloseAllPositionEventArgs e)
        {
            // An empty selection only shows a message; no close request is sent.
            if (e.data.Count <= 0)
            {
                MessageBox.Show("选中数据为空");
                return;
            }
            doClosePositions(e.data.ToArray());
        }

        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            // The tag is cast to int. doHandleAliveOrder handles 0, 1, 2, 1001 and 1003 and
            // ignores every other value.
            doHandleAliveOrder((int)e.Tag, e.Target);
        }

        private void Btn_configForAll_MouseClick(object sender, MouseEventArgs e)
        {
            configOrderParasForAll();
        }

        private void CkUnSltAll_CheckedChanged(object sender, EventArgs e)
        {
            // The inversion runs only when the box becomes checked. Unchecking it leaves the rows
            // as they are.
            if (this.ckUnSltAll.Checked)
            {
                if (this.ckSltAll.Checked)
                {
                    // The select-all handler is detached while ckSltAll is cleared. If it stayed
                    // attached, its CheckedChanged would first set every row to unselected, and
                    // the inversion would then select all rows.
                    this.ckSltAll.CheckedChanged -= this.CkSltAll_CheckedChanged;
                    this.ckSltAll.Checked = false;
                    this.ckSltAll.CheckedChanged += this.CkSltAll_CheckedChanged;
                }

                // 反选
                var rows = this.gv_spot_arborders.RowCount;
                // Walks the view's row handles from 0 to RowCount-1 and skips any handle that has
                // no data object. For example, rows A (selected) and B (unselected) become A
                // unselected and B selected.
                for (int i = 0; i < rows; i++)
                {
                    var row = this.gv_spot_arborders.GetRow(i);
                    if (row != null)
                    {
                        var item = (ArbLegItemData)row;
                        item.IsSelected = !item.IsSelected;
                    }
                }

                // IsSelected is changed directly on the data objects, so the view must be
                // refreshed to repaint the checkboxes.
                gv_spot_arborders.RefreshData();
            }
        }

        private void CkSltAll_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches clear ckUnSltAll. That raises CkUnSltAll_CheckedChanged, which does
            // nothing when the box is unchecked. chkAll ends up equal to ckSltAll.Checked and is
            // written to every row.
            bool chkAll = true;
            if (this.ckSltAll.Checked)
            {
                this.ckUnSltAll.Checked = false;
                chkAll = true;
            }
            else
            {
                this.ckUnSltAll.Checked = false;
                chkAll = false;
            }

            var rows = this.gv_spot_arborders.RowCount;
            for(int i = 0; i < rows; i++)
            {
                var row = this.gv_spot_arborders.GetRow(i);
                if(row != null)
                {
                    var item = (ArbLegItemData)row;
                    item.IsSelected = chkAll;
                }
            }

            gv_spot_arborders.RefreshData();
        }

        /// <summary>
        /// Columns are created in code rather than in the designer. Each field name must match a
        /// property of ArbLegItemData, or that column stays blank.
        /// </summary>
        private void initGrid()
        {
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(this.gv_spot_arborders);

            // By Binding
            bs_legItems = new BindingSource();
            // Starts on an empty list with a capacity of 100. refreshLegItemsGrid replaces it with
            // the real legs.
            bs_legItems.DataSource = new List<ArbLegItemData>(100);
            grid_spot_arborders.DataSource = bs_legItems;

            // Columns
            Tuple<string, string>[] fAndCs = new Tuple<string, string>[]{
                Tuple.Create("IsSelected", "选中"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("OrderPriceTypeTx", "价格类型"),
                Tuple.Create("OrderPriceFloatTx", "价格浮动"),
                Tuple.Create("UpDownPercentTx", "涨跌幅"),
                Tuple.Create("LastPriceTx", "最新价"),
                Tuple.Create("ExePriceTx", "执行价"),
                Tuple.Create("UsefulVol", "可用数量"),
                Tuple.Create("Volume", "数量"),
                Tuple.Create("ExeVol", "执行数量"),
                Tuple.Create("FilledVol", "已成交"),
                Tuple.Create("UnFilledVol", "未成交"),
                Tuple.Create("FilledMoney", "成交金额"),
                Tuple.Create("FilledAvgPrice", "成交均价"),
                Tuple.Create("ExeStatus", "执行状态"),
                Tuple.Create("ExeResult", "执行结果"),
            };
            // Clears any existing columns so that the view shows only the columns defined above.
            gv_spot_arborders.Columns.Clear();
            ary_gcol_legItems = new GridColumn[fAndCs.Length];
            for (int i = 0; i < fAndCs.Length; i++)
            {
                ary_gcol_legItems[i] = new GridColumn();
                gv_spot_arborders.Columns.Add(ary_gcol_legItems[i]);

                ary_gcol_legItems[i].Visible = true;
                ary_gcol_legItems[i].OptionsColumn.AllowEdit = false;
                ary_gcol_legItems[i].FieldName = fAndCs[i].Item1;
                ary_gcol_legItems[i].Caption = fAndCs[i].Item2;
                ary_gcol_legItems[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ary_gcol_legItems[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            // Only the IsSelected column is editable, so the user can tick rows while every other
            // cell stays read-only.
            ary_gcol_legItems[0].OptionsColumn.AllowEdit = true;

            gv_spot_arborders.OptionsView.ShowIndicator = true;
            // The indicator column is 35 pixels wide, as set in the designer, and holds the row
            // numbers drawn below.
            gv_spot_arborders.CustomDrawRowIndicator += Gv_spot_arborders_CustomDrawRowIndicator;
        }

        /// <summary>
        /// The header cell shows a fixed caption. Data rows show their handle plus one, so handle 0
        /// shows "1" and handle 9 shows "10". Negative handles keep their default text.
        /// </summary>
        private void Gv_spot_arborders_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // 设置表头页号显示   
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Info.DisplayText = "行号";
            }

            e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // 设置行号
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        public void BindCouple(ArbLegData data, ArbPagePresenter pst)
        {
        }

        private void UptTradeData_Tick(object sender, EventArgs e)
        {
            updateTradeData();
        }

        /// <summary>
        /// Returns the selected legs among the rows the view currently shows, in display order. If
        /// an exception occurs, it is logged and the items collected so far are returned, so the
        /// list may be partial or empty but is never null.
        /// </summary>
        public List<ArbLegItemData> GetLegItemsForTrade()
        {
            List<ArbLegItemData> rnt = new List<ArbLegItemData>();
            try
            {
                var rows = this.gv_spot_arborders.RowCount;

                lock (bs_legItems)
                {
                    for (int i = 0; i < rows; i++)
                    {
                        var row = this.gv_spot_arborders.GetRow(i);
                        if (row != null)
                        {
                            var item = (ArbLegItemData)row;
                            if (item.IsSelected)
                                rnt.Add(item);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                TraceHelper.Default.Error(exp.ToString());
            }

            return rnt;
        }

        private void UptLegs_Tick(object sender, EventArgs e)
        {
            updateLegs();
        }

        /// <summary>
        /// 把传进的 items 转换为 ArbLegItemData,以便形成基准合约表单
        /// </summary>
        /// <param name="items"></param>
        private void convertFromGBasketItemToArbLegItem(List<GBasketItemData> items)
        {
            // Replaces legs with a new list on every call. Null or empty input gives an empty
            // list. Order is preserved, and each item is marked StockMix before FromGBasketItem
            // fills in the rest.
            legs = new List<ArbLegItemData>();

            if (items != null && items.Count > 0)
            {
                // Iterates over an array copy of items.
                GBasketItemData[] itA = items.ToArray();
                for (int i = 0; i < itA.Length; i++)
                {
                    ArbLegItemData one = new ArbLegItemData();
                    one.AssetType = AppAssetType.StockMix;
                    one.FromGBasketItem(itA[i]);

                    legs.Add(one);
                }
            }
        }

        private void refreshLegItemsGrid()
        {
            // Assigning the legs list rebinds the grid to the same list object that updateLegs
            // changes in place. RefreshData then repaints the new field values.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                bs_legItems.DataSource = legs;

                gv_spot_arborders.RefreshData();
            });

            // When called off the UI thread, the update is queued with BeginInvoke and this method
            // returns before the grid changes. On the UI thread it runs immediately.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(mi);
            }
            else
            {
                mi.Invoke();
            }
        }

        /// <summary>
        /// For each leg, copies the last price and the up/down percent (formatted with "P", so
        /// 0.0123 appears as about 1.23 %) from the cached market data. It recomputes exePrice and
        /// copies the available position into UsefulVol. A leg with no cached quote or no cached
        /// position keeps its previous values.
        /// </summary>
        private void updateLegs()
        {
            // When the control is disposed, the legs timer is stopped and market data is
            // unsubscribed for each leg's security/exchange pair.
            if (this.IsDisposed)
            {
                this.uptLegs.Enabled = false;

                List<Tuple<string, string>> stkAndMKTs = new List<Tuple<string, string>>(100);
                var legs_A = legs.ToArray();

                for (int i = 0; i < legs_A.Length; i++)
                {
                    stkAndMKTs.Add(Tuple.Create(legs_A[i].SecurityID, legs_A[i].ExchangeEng));
                }

                PresenterHelper.UnSubscribeStockCacheMarket(stkAndMKTs);
            }

            // Works on an array snapshot of legs. The items themselves are still the shared
            // objects shown in the grid.
            var legs_array = legs.ToArray();

            for (int i = 0; i < legs_array.Length; i++)
            {
                var one = legs_array[i];

                var appCMD = PresenterHelper.FindCacheMarket(one.SecurityID, one.ExchangeEng, true);

                if (appCMD != null)
                {
                    one.LastPriceTx = appCMD.LastPriceStr;
                    one.UpDownPercentTx = appCMD.PriceUpDownPercent.ToString("P");

                    // FixPrice and HalfUpLimit legs keep whatever exePrice they already have.
                    if (one.orderPriceType == MonitorPriceType.FixPrice) { /* do nothing */ }
                    else if (one.orderPriceType == MonitorPriceType.HalfUpLimit) { /* do nothing */ }
                    else
                    {
                        switch (one.orderPriceType)
                        {
                            case MonitorPriceType.UpLimit:
                                // Each price type takes a reference price and adds floatTickCnt
                                // ticks. For example, with LastPrice 10.00, floatTickCnt 2 and a
                                // tick of 0.01, exePrice becomes 10.02; floatTickCnt -1 gives
                                // 9.99.
                                one.exePrice = appCMD.UpperLmtPrice + one.floatTickCnt * appCMD.QiQuanPriceTick;
                                break;
                            case MonitorPriceType.DwnLimit:
                                one.exePrice = appCMD.LowerLmtPrice + one.floatTickCnt * appCMD.QiQuanPriceTick;
                                break;
                            case MonitorPriceType.LastPrice:
                                one.exePrice = appCMD.LastPrice + one.floatTickCnt * appCMD.QiQuanPriceTick;
                                break;
                            case MonitorPriceType.SellTrd:
                                one.exePrice = appCMD.AskPrice1 + one.floatTickCnt * appCMD.QiQuanPriceTick;
                                break;
                            case MonitorPriceType.BuyTrd:
                                one.exePrice = appCMD.BidPrice1 + one.floatTickCnt * appCMD.QiQuanPriceTick;
                                break;
                            default:
                                // Any other price type gets -1.
                                one.exePrice = -1;
                                break;
                        }
                    }
                }

                // 查询本地保存的投资者持仓
                AppCommonPositionData matchedP = PresenterHelper.FindStockCachePosition(one.SecurityID, one.ExchangeEng);
                if (matchedP != null)
                {
                    // Only the available amount of the cached position is copied into UsefulVol.
                    one.UsefulVol = matchedP.AvailablePosition;
                }
            }

            // Runs once, after every leg has been updated, so the grid is rebound a single time
            // per call.
            refreshLegItemsGrid();
        }

        private void configOrderParasForAll()
        {
            // 此批量配置功能暂不开放
        }

        /// <summary>
        /// Reloads orders and fills only when hasOrderUpdated is set; positions and assets are
        /// reloaded on every call. For example, with three orders of which one has SInfo "arb.stk"
        /// and two fills on it, the order page gets one order and the trade page two fills.
        /// </summary>
        private void updateTradeData()
        {
            // When the control is disposed, its own timer and the embedded control's GUI timer are
            // both stopped.
            if (this.IsDisposed)
            {
                this.uptTradeData.Enabled = false;
                this.vw_tradedata.StopUpdateGuiTimer();
            }

            if (hasOrderUpdated)
            {
                // 投资者委托
                AppToraOrderData[] atods = PresenterHelper.GetAllToraOrders().ToArray();
                List<AppCommonFillData> acfds = PresenterHelper.GetAllToraTrades();
                List<AppToraOrderData> atorderDatas = new List<AppToraOrderData>();
                List<AppCommonFillData> acfDatas = new List<AppCommonFillData>();
                for (int i = 0; i < atods.Length; i++)
                {
                    var stkod = atods[i];
                    if (stkod.SInfo == "arb.stk")
                    {
                        atorderDatas.Add(stkod);

                        // Scans every fill once per matched order, so the cost grows with orders
                        // times fills.
                        List<AppCommonFillData> fds = acfds.FindAll(x => x.OrderSysId == stkod.OrderSysID);
                        if (fds != null && fds.Count > 0)
                            acfDatas.AddRange(fds);
                    }
                }

                // 赋值数据源
                vw_tradedata.UpdateDataSource(atorderDatas, TradeDataDisplayPageType.OrderRealtimeStockTor);
                vw_tradedata.UpdateDataSource(acfDatas, TradeDataDisplayPageType.TradeRealtimeStockTor);
                // The flag is cleared only after both sources have been assigned.
                hasOrderUpdated = false;
            }

            // Tora部分
            var positions_StockTOra = PresenterHelper.GetAllTToraPosition();
            var assets_StockTOra = PresenterHelper.GetAllToraAsset();

            // 赋值数据源
            vw_tradedata.UpdateDataSource(positions_StockTOra, TradeDataDisplayPageType.PositionStockTor);
            vw_tradedata.UpdateDataSource(assets_StockTOra, TradeDataDisplayPageType.AssetStockTor);
        }

        /// <summary>
        /// 处理活动委托双击事件(tag 0.撤销 1.撤改 2.市价对手价成交)
        /// </summary>
        /// <param name="tag"></param>
        private void doHandleAliveOrder(int tag, Object data)
        {
            // The tag decides the action: 0 cancels one order, 1 opens the replace dialog, 2
            // trades one order at market, 1001 cancels a selected list and 1003 trades a selected
            // list at market. For tags 0 to 2, data must be an AppToraOrderData; for 1001 and
            // 1003, a List<AppToraOrderData>. The cast throws for any other type.
            switch (tag)
            {
                case 0:
                    #region 撤单操作
                    {
                        AppToraOrderData toraOrderData = (AppToraOrderData)data;
                        OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(toraOrderData);
                    }
                    break;
                #endregion
                case 1:
                    #region 撤改操作
                    {
                        AppToraOrderData toraOrderData = (AppToraOrderData)data;
                        // Replacing an order needs the funds record of the order's investor and
                        // server. If none is found, a message is shown and nothing else happens.
                        AppAssetData assetData = PresenterHelper.GetToraAssetByInvestorIDServerID(toraOrderData.InvestorID, toraOrderData.ServerId);
                        if (assetData == null)
                        {
                            MessageBox.Show("未找到对应客户资金");
                            break;
                        }
                        XtraToraReplaceForm toraReForm = new XtraToraReplaceForm(toraOrderData, assetData, ToraReOrderType.Manual);
                        // The replace form is shown modally, so this handler waits until the
                        // dialog closes.
                        toraReForm.ShowDialog();
                    }
                    break;
                #endregion

                #region 市价操作
                case 2:
                    {
                        PresenterHelper.StockOrderTradeByMarket((AppToraOrderData)data, "");
                    }
                    break;
                #endregion
                case 1001:
                    #region 选中撤单
                    {
                        // 选中撤单
                        List<AppToraOrderData> selectedOrders = (List<AppToraOrderData>)data;
                        if (selectedOrders.Count == 0)
                        {
                            MessageBox.Show("没有选中委托");
                            break;
                        }

                        // Nothing is cancelled unless the user confirms the dialog, which shows
                        // the number of selected orders.
                        if (DialogResult.Yes == MessageBox.Show(string.Format("确认撤销选中的[{0}]只委托吗？", selectedOrders.Count), "撤单确认",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            selectedOrders.ForEach(x =>
                            {
                                OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(x);
                                // Pauses 10 ms between requests on the calling thread. With 50
                                // orders, the thread is held for about half a second.
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                    }
                    break;
                #endregion
                case 1003:
                    #region 选中自动成交
                    {
                        List<AppToraOrderData> selectedOrders = (List<AppToraOrderData>)data;
                        if (selectedOrders.Count == 0)
                        {
                            MessageBox.Show("没有选中委托");
                            break;
                        }

                        if (DialogResult.Yes == MessageBox.Show(string.Format("选中的[{0}]只委托将以市价指令或对手价重新申报，是否确认继续？"
                            , selectedOrders.Count), "自动成交确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        {
                            // Sends one market trade request per selected order, with the same 10
                            // ms pause between requests.
                            selectedOrders.ForEach(x =>
                            {
                                PresenterHelper.StockOrderTradeByMarket(x, "");
                                System.Threading.Thread.Sleep(10);
                            });
                        }
                    }
                    break;
                    #endregion
            }

        }

        /// <summary>
        /// A confirmation dialog appears only when the AllCloseConfim setting is on; otherwise dr
        /// stays Yes and every position is closed at once. Each close request carries the tag
        /// "arb.stk", the same string updateTradeData uses to filter orders.
        /// </summary>
        private void doClosePositions(AppCommonPositionData[] data)
        {
            DialogResult dr = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(string.Format("选中{0}条持仓", data.Length));
                sb.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                sb.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");

                dr = MessageBox.Show(sb.ToString(), "确认平选中持仓吗？",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (dr == DialogResult.Yes)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    PresenterHelper.StockClosePositionWithMarketOrder(data[i], "arb.stk");
                    System.Threading.Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// 处理单持仓操作事件
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="data"></param>
        private void doHandleSinglePosition(int tag, AppCommonPositionData data)
        {
            // Only tag 1 does anything. Its confirmation depends on HoldingCloseConfim rather than
            // AllCloseConfim, and its close request carries "stkymd" instead of "arb.stk".
            if (tag == 1)
            {
                DialogResult dr = DialogResult.Yes;
                if (PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                    sb.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");

                    dr = MessageBox.Show(sb.ToString(), "确认平选中持仓吗？",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }

                if (dr == DialogResult.Yes)
                {
                    PresenterHelper.StockClosePositionWithMarketOrder(data, "stkymd");
                }
            }
        }

        /// <summary>
        /// Starts as true so that the first updateTradeData call loads orders and fills.
        /// </summary>
        private bool hasOrderUpdated = true;
        /// <summary>
        /// Only raises the flag. Several calls between two updateTradeData runs lead to a single
        /// reload.
        /// </summary>
        public void Stock_Orders_Updated()
        {
            hasOrderUpdated = true;
        }
    }
}
