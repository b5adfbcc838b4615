/*
 * A DevExpress user control with two tabs. The first tab shows a basket of stock legs in a grid
 * with select-all and invert check boxes. The second tab shows order, trade, position and asset
 * lists through vw_tradedata. InitGui must be called once after construction: it styles the
 * controls, configures vw_tradedata, builds the leg grid's columns and wires the event handlers.
 * convertFromGBasketItemToArbLegItem replaces the legs list; updateLegs refreshes each leg's
 * prices and available volume from cached market and position data, then rebinds the list on the
 * UI thread. updateTradeData reloads orders and trades only after Stock_Orders_Updated has raised
 * hasOrderUpdated, while positions and assets are reloaded on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Navigation;


using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using Jallazo.Framework.CommonPart;

namespace Jallazo.Arbitrage
{
    public partial class ArbBasketOrder_Spot_Vw : XtraUserControl, IArbStockTradeDataView<ArbPagePresenter>
    {
        /// <summary>
        /// Only the designer controls are built here; styling, grid columns and event wiring wait
        /// for InitGui.
        /// </summary>
        public ArbBasketOrder_Spot_Vw()
        {
            InitializeComponent();
        }

        #region ====View接口、事件====
        /// <summary>
        /// Auto-property required by IArbStockTradeDataView; the caller assigns it, and the code of
        /// this control does not read it.
        /// </summary>
        public ArbPagePresenter presenter
        {
            get;
            set;
        }
        #endregion ====View接口、事件====

        #region ====初始化====
        /// <summary>
        /// Set by InitGui and passed to any SecurityLookupEditor found directly in layoutControl1.
        /// </summary>
        AppAssetType asset_type = AppAssetType.Unknown;
        ArbLegData arb_leg = null;
        /// <summary>
        /// Starts null. convertFromGBasketItemToArbLegItem assigns a fresh list, which updateLegs
        /// walks and refreshLegItemsGrid binds into bs_legItems, so the grid shows the same objects
        /// that updateLegs mutates.
        /// </summary>
        List<ArbLegItemData> legs = null;
        /// <summary>
        /// Sits between grid_spot_arborders and the leg list, and is also the lock object in
        /// GetLegItemsForTrade.
        /// </summary>
        BindingSource bs_legItems = null;
        /// <summary>
        /// Built by initGrid in the order of its columnInfo table; index 0 is the IsSelected
        /// column, the only editable one.
        /// </summary>
        GridColumn[] ary_gcol_legItems = null;
        /// <summary>
        /// Its tick handler calls updateLegs, which disables this timer once the control is
        /// disposed.
        /// </summary>
        private System.Windows.Forms.Timer uptLegs = null;
        /// <summary>
        /// Its tick handler calls updateTradeData, which disables this timer and vw_tradedata's own
        /// GUI timer once the control is disposed.
        /// </summary>
        private System.Windows.Forms.Timer uptTradeData = null;
        /// <summary>
        /// Starts true so the first updateTradeData call loads orders and trades.
        /// Stock_Orders_Updated sets it and updateTradeData clears it after pushing them.
        /// </summary>
        private bool hasOrderUpdated = true;
        /// <summary>
        /// Handlers are attached with +=, so a second call would subscribe each handler again and
        /// run it twice per event.
        /// </summary>
        public void InitGui(AppAssetType assetType)
        {
            /// Initialize Data
            asset_type = assetType;
            // The same grid back colour is applied to the control, to each tab page and to the
            // matching editors below.
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;


            /// init GUI
            foreach (NavigationPageBase tabpge in tabPane1.Pages)
            {
                (tabpge as Control).BackColor = AppConstantString.AppGridBackColor;
            }
            // The checks compare exact runtime types, so a subclass matches only its own branch.
            // With the designer's controls, only btn_configForAll (SimpleButton) matches. The two
            // CheckEdits and the grid fall through unchanged.
            foreach (var ctrlele in this.layoutControl1.Controls)
            {
                if (ctrlele.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    (ctrlele as DevExpress.XtraEditors.TextEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrlele.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    (ctrlele as DevExpress.XtraEditors.ComboBoxEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrlele.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    (ctrlele as DevExpress.XtraEditors.SpinEdit).BackColor = AppConstantString.AppGridBackColor;
                }
                else if (ctrlele.GetType() == typeof(SecurityLookupEditor))
                {
                    (ctrlele as SecurityLookupEditor).Init(asset_type);
                }
                else if (ctrlele.GetType() == typeof(DevExpress.XtraEditors.SimpleButton))
                {
                    (ctrlele as DevExpress.XtraEditors.SimpleButton).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    (ctrlele as DevExpress.XtraEditors.SimpleButton).ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
                }
            }

            vw_tradedata.EnableTradeActionColumn = false;//成交列表无需操作列
            // The position list shows its action and selection columns, hides the add-position
            // button and hides action button 0.
            vw_tradedata.InitGui(AutoTradeType.Basket);
            vw_tradedata.SetPositionActVsb(true);
            vw_tradedata.SetPositionSltColVsb(true);
            vw_tradedata.SetAddPositionBtnVisible(false);
            vw_tradedata.SetPositionActColBtnVsb(0, false);

            // Shared app styling is applied to all four grid views of vw_tradedata after its
            // InitGui has run.
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewTrade);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.gridViewAsset);

            // Action buttons in the living-order grid raise OnActionButtonClicked, which is routed
            // to doHandleAliveOrder below.
            vw_tradedata.livingOrderDisplayControl.EnableLivingOrderActionColumn = true;
            vw_tradedata.livingOrderDisplayControl.InitLivingOrderGrid();
            vw_tradedata.livingOrderDisplayControl.SetOneClickOperateVisibleV2(true);
            XtraGridHelper.InitAppGridViewGUI(vw_tradedata.livingOrderDisplayControl.gridViewLivingOrder);

            // The grid is built before the check-box handlers that walk its rows are attached.
            initGrid();

            ckSltAll.CheckedChanged += CkSltAll_CheckedChanged;
            ckUnSltAll.CheckedChanged += CkUnSltAll_CheckedChanged;
            btn_configForAll.MouseClick += Btn_configForAll_MouseClick;

            // Close-all and per-position buttons are routed to doClosePositions and
            // doHandleSinglePosition.
            vw_tradedata.OnCloseAllPositionClicked += Vw_tradedata_OnCloseAllPositionClicked;
            vw_tradedata.OnStockPositionActionClicked += Vw_tradedata_OnStockPositionActionClicked;
            //活动委托
            vw_tradedata.livingOrderDisplayControl.OnActionButtonClicked += LivingOrderDisplayControl_OnActionButtonClicked;


        }

        /// <summary>
        /// e.Tag is the action code; doHandleSinglePosition acts only on code 1.
        /// </summary>
        private void Vw_tradedata_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            doHandleSinglePosition(e.Tag, e.data);
        }

        /// <summary>
        /// An empty selection shows a message and sends nothing. Otherwise the selected positions
        /// are copied to an array for doClosePositions.
        /// </summary>
        private void Vw_tradedata_OnCloseAllPositionClicked(object sender, CloseAllPositionEventArgs e)
        {
            if (e.data.Count <= 0)
            {
                MessageBox.Show("选中数据为空");
                return;
            }
            doClosePositions(e.data.ToArray());
        }

        /// <summary>
        /// The tag, cast to int, picks the action. e.Target is a single order for tags 0–2 or an
        /// order list for 1001 and 1003.
        /// </summary>
        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            doHandleAliveOrder((int)e.Tag, e.Target);
        }

        private void Btn_configForAll_MouseClick(object sender, MouseEventArgs e)
        {
            configOrderParasForAll();
        }

        /// <summary>
        /// Inverts selection only when this box becomes checked; unchecking it does nothing.
        /// Example: rows with IsSelected true, false, true become false, true, false.
        /// </summary>
        private void CkUnSltAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUnSltAll.Checked == true)
            {
                if (ckSltAll.Checked == true)
                {
                    // ckSltAll's handler is detached while it is unchecked. Otherwise that handler
                    // would run, clear every row's selection first and change what the invert
                    // below produces.
                    ckSltAll.CheckedChanged -= CkSltAll_CheckedChanged;
                    ckSltAll.Checked = false;
                    ckSltAll.CheckedChanged += CkSltAll_CheckedChanged;
                }

                // Rows are read back from the view rather than from legs, so the flip applies to
                // the rows the grid currently holds.
                int cnt = this.gv_spot_arborders.RowCount;
                for (int i = 0; i < cnt; i++)
                {
                    object row = this.gv_spot_arborders.GetRow(i);
                    if (row == null)
                    {
                        continue;
                    }
                    ArbLegItemData dataT = row as ArbLegItemData;
                    dataT.IsSelected = !dataT.IsSelected;
                }
                // IsSelected is changed directly on the row objects, so RefreshData makes the grid
                // redraw the check column.
                this.gv_spot_arborders.RefreshData();
            }
        }

        /// <summary>
        /// Both states apply to every row: checking sets all IsSelected to true, unchecking sets
        /// all to false. Either way ckUnSltAll is cleared, and its handler does nothing on becoming
        /// unchecked.
        /// </summary>
        private void CkSltAll_CheckedChanged(object sender, EventArgs e)
        {
            bool val = true;
            if (ckSltAll.Checked == true)
            {
                ckUnSltAll.Checked = false;
                val = true;
            }
            else
            {
                ckUnSltAll.Checked = false;
                val = false;
            }

            int cnt = this.gv_spot_arborders.RowCount;
            for (int i = 0; i < cnt; i++)
            {
                object row = this.gv_spot_arborders.GetRow(i);
                if (row == null)
                {
                    continue;
                }
                ArbLegItemData dataT = row as ArbLegItemData;
                dataT.IsSelected = val;
            }
            this.gv_spot_arborders.RefreshData();
        }

        /// <summary>
        /// Binds an empty BindingSource and then replaces all view columns with the 17 listed in
        /// columnInfo. Each column is read-only and centred except that IsSelected stays editable.
        /// </summary>
        private void initGrid()
        {
            XtraGridHelper.InitAppGridViewGUI(gv_spot_arborders);

            ////1.bind data
            bs_legItems = new BindingSource();
            // 100 is only an initial capacity. The list starts empty, and refreshLegItemsGrid
            // later swaps in the legs list.
            bs_legItems.DataSource = new List<ArbLegItemData>(100);
            grid_spot_arborders.DataSource = bs_legItems;//only columns.FiledName work

            // Item1 must match a property name of ArbLegItemData because it becomes the column
            // FieldName; Item2 is the header caption. The array order sets the column order, and
            // index 0 must remain IsSelected for the AllowEdit line after the loop.
            Tuple<string, string>[] columnInfo = {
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
            // Clearing first means the grid shows exactly these columns.
            gv_spot_arborders.Columns.Clear();
            ary_gcol_legItems = new GridColumn[columnInfo.Length];
            for (int i = 0; i < columnInfo.Length; i++)
            {
                ary_gcol_legItems[i] = new GridColumn();
                this.gv_spot_arborders.Columns.Add(ary_gcol_legItems[i]);
                ary_gcol_legItems[i].Visible = true;
                ary_gcol_legItems[i].OptionsColumn.AllowEdit = false;
                ary_gcol_legItems[i].FieldName = columnInfo[i].Item1;
                ary_gcol_legItems[i].Caption = columnInfo[i].Item2;
                ary_gcol_legItems[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ary_gcol_legItems[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            //选中列 可编辑
            ary_gcol_legItems[0].OptionsColumn.AllowEdit = true;


            // The designer sets IndicatorWidth 35 so the row numbers drawn below fit.
            this.gv_spot_arborders.OptionsView.ShowIndicator = true;
            this.gv_spot_arborders.CustomDrawRowIndicator += Gv_spot_arborders_CustomDrawRowIndicator;

        }
        /// <summary>
        /// The header cell shows its caption. A data row shows a 1-based number, so RowHandle 0
        /// shows "1". Negative handles keep their default text.
        /// </summary>
        private void Gv_spot_arborders_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Header)
            {
                e.Info.DisplayText = "行号";
            }
            e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }


        }
        #endregion ====初始化====

        #region ====【Presenter接口实现】====
        public void BindCouple(ArbLegData data, ArbPagePresenter pst)
        {
        }
        #endregion ====【Presenter接口实现】====

        #region ====更新委托相关数据====
        private void UptTradeData_Tick(object sender, EventArgs e)
        {
            updateTradeData();
        }
        /// <summary>
        /// Returns selected rows in grid order, never null. Example: three rows with IsSelected
        /// true, false, true return the first and third. An empty grid gives an empty list. If an
        /// exception occurs, it is logged and the rows gathered so far are returned.
        /// </summary>
        public List<ArbLegItemData> GetLegItemsForTrade()
        {
            List<ArbLegItemData> reVal = new List<ArbLegItemData>();
            try
            {
                int cnt = this.gv_spot_arborders.RowCount;
                // The lock only excludes other code that locks the same bs_legItems object.
                lock (bs_legItems)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        object row = this.gv_spot_arborders.GetRow(i);
                        if (row == null)
                        {
                            continue;
                        }
                        ArbLegItemData dataT = row as ArbLegItemData;
                        if (dataT.IsSelected == false)
                        {
                            continue;
                        }
                        reVal.Add(dataT);
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
            }
            return reVal;
        }
        #endregion ====更新委托相关数据====

        #region ====一键送柜、成交图表====
        private void UptLegs_Tick(object sender, EventArgs e)
        {
            updateLegs();
        }
        /// <summary>
        /// Always assigns a new list, so null or empty input leaves legs empty rather than
        /// unchanged. Each leg gets AssetType STK before FromGBasketItem is applied. The grid is
        /// not refreshed here; updateLegs does that through refreshLegItemsGrid.
        /// </summary>
        void convertFromGBasketItemToArbLegItem(List<GBasketItemData> items)
        {
            legs = new List<ArbLegItemData>();
            if (items != null && items.Count > 0)
            {
                GBasketItemData[] itemsAry = items.ToArray();
                for (int i = 0; i < itemsAry.Length; i++)
                {
                    ArbLegItemData leg = new ArbLegItemData();
                    leg.AssetType = AppAssetType.STK;
                    leg.FromGBasketItem(itemsAry[i]);
                    legs.Add(leg);
                }
            }
        }
        /// <summary>
        /// The rebind runs on the UI thread. From another thread it is posted with BeginInvoke and
        /// returns at once; on the UI thread it runs inline.
        /// </summary>
        void refreshLegItemsGrid()
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.bs_legItems.DataSource = legs;
                this.gv_spot_arborders.RefreshData();
            });
            if (this.InvokeRequired == true)
            {
                this.BeginInvoke(mi);
            }
            else
            {
                mi.Invoke();
            }
        }
        /// <summary>
        /// Each leg with cached market data gets its last price, its change formatted with "P"
        /// (0.0123 shows as 1.23 %) and an execution price. Each leg with a cached position gets
        /// its available volume, truncated to int. The list is rebound at the end.
        /// </summary>
        void updateLegs()
        {
            // On disposal the timer is stopped and every leg's market subscription is released by
            // SecurityID and exchange.
            if (this.IsDisposed == true)
            {
                this.uptLegs.Enabled = false;
                #region ----退订行情----
                List<Tuple<string, string>> secIndLst = new List<Tuple<string, string>>(100);
                ArbLegItemData[] datasAry = this.legs.ToArray();
                for (int i = 0; i < datasAry.Length; i++)
                {
                    secIndLst.Add(
                        Tuple.Create<string, string>(datasAry[i].SecurityID, datasAry[i].ExchangeEng));
                }
                PresenterHelper.UnSubscribeStockCacheMarket(secIndLst);
                #endregion ----退订行情----
            }
            //
            ArbLegItemData[] datas = this.legs.ToArray();
            for (int i = 0; i < datas.Length; i++)
            {
                ArbLegItemData leg = datas[i];
                #region ----更新最新价 执行价 方向----
                AppMarketData mkt = PresenterHelper.FindCacheMarket(leg.SecurityID, leg.ExchangeEng, true);
                if (mkt != null)
                {
                    leg.LastPriceTx = mkt.LastPriceStr;
                    leg.UpDownPercentTx = mkt.PriceUpDownPercent.ToString("P");
                    //
                    switch (leg.orderPriceType)
                    {
                        case MonitorPriceType.Market:
                            break;
                        case MonitorPriceType.UpLmtPrice:
                            leg.exePrice = mkt.UpperLmtPrice + leg.floatTickCnt * mkt.QiQuanPriceTick;
                            break;
                        case MonitorPriceType.DownLmtPrice:
                            leg.exePrice = mkt.LowerLmtPrice + leg.floatTickCnt * mkt.QiQuanPriceTick;
                            break;
                        case MonitorPriceType.LatestPrice:
                            leg.exePrice = mkt.LastPrice + leg.floatTickCnt * mkt.QiQuanPriceTick;
                            break;
                        case MonitorPriceType.SaleP1:
                            leg.exePrice = mkt.AskPrice1 + leg.floatTickCnt * mkt.QiQuanPriceTick;
                            break;
                        case MonitorPriceType.BuyP1:
                            leg.exePrice = mkt.BidPrice1 + leg.floatTickCnt * mkt.QiQuanPriceTick;
                            break;
                        case MonitorPriceType.SettleP:
                            break;
                        
                        case MonitorPriceType.SaleP2:
                        case MonitorPriceType.SaleP3:
                        case MonitorPriceType.SaleP4:
                        case MonitorPriceType.SaleP5:
                        case MonitorPriceType.BuyP2:
                        case MonitorPriceType.BuyP3:
                        case MonitorPriceType.BuyP4:
                        case MonitorPriceType.BuyP5:
                            leg.exePrice = -1;
                            break;
                        default:
                            break;
                    }
                }
                #endregion ----更新最新价 执行价 方向----

                #region ----更新可用数量----
                // A leg with no cached position keeps its previous UsefulVol.
                AppCommonPositionData cachedPos = PresenterHelper.FindStockCachePosition(leg.SecurityID, leg.ExchangeEng);
                if (cachedPos != null)
                {
                    leg.UsefulVol = (int)cachedPos.AvailablePosition;
                }
                #endregion ----更新可用数量----
            }
            //
            refreshLegItemsGrid();
        }
        void configOrderParasForAll()
        {
        }
        #endregion ====一键送柜、成交图表====

        #region ====委托明细 委托 成交 持仓 资金 相关====
        /// <summary>
        /// Orders are narrowed to those whose SInfo is "arb.stk", together with their fills.
        /// Positions and assets are passed on unfiltered on every call.
        /// </summary>
        private void updateTradeData()
        {
            /// If Gui has DISPOSED, this trade data should shut down ~~
            if (this.IsDisposed == true)
            {
                // Both this timer and vw_tradedata's GUI timer are stopped once the control is
                // disposed.
                this.uptTradeData.Enabled = false;
                vw_tradedata.StopUpdateGuiTimer();
            }

            #region --update um-acct data--
            // Orders and trades are pushed only when Stock_Orders_Updated has run since the last
            // push, or on the first call.
            if (hasOrderUpdated == true)
            {
                #region ----委托----
                AppToraOrderData[] orders = PresenterHelper.GetAllToraOrders().ToArray();
                List<AppCommonFillData> trades = PresenterHelper.GetAllToraTrades();
                List<AppToraOrderData> reOrders = new List<AppToraOrderData>();
                List<AppCommonFillData> reTrades = new List<AppCommonFillData>();
                for (int i = 0; i < orders.Length; i++)
                {
                    AppToraOrderData od = orders[i];
                    if (od.SInfo == "arb.stk")
                    {
                        reOrders.Add(od);
                        //
                        List<AppCommonFillData> cfd = trades.FindAll(x => x.OrderSysId == od.OrderSysID);
                        if (cfd != null && cfd.Count > 0)
                        {
                            reTrades.AddRange(cfd);
                        }
                    }
                }
                vw_tradedata.UpdateDataSource(reOrders, TradeDataDisplayPageType.OrderPage);
                vw_tradedata.UpdateDataSource(reTrades, TradeDataDisplayPageType.TradePage);
                hasOrderUpdated = false;
                #endregion ----委托----
            }
            #region ----持仓----
            List<AppCommonPositionData> posList = PresenterHelper.GetAllTToraPosition();
            #endregion ----持仓----
            #region ----资金----
            List<AppAssetData> assetList = PresenterHelper.GetAllToraAsset();
            #endregion ----资金----
            vw_tradedata.UpdateDataSource(posList, TradeDataDisplayPageType.PositionPage);
            vw_tradedata.UpdateDataSource(assetList, TradeDataDisplayPageType.AssetsPage);
            #endregion --update um-acct data--
        }
        #endregion ====委托明细 委托 成交 持仓 资金 相关====

        #region ====委托撤销、改单====
        /// <summary>
        /// Tag 0 cancels one order, 1 opens the replace dialog, 2 re-sends by market, 1001 cancels
        /// a list and 1003 re-sends a list, each list only after confirmation. Other tags do
        /// nothing. data must match the tag's cast, or the cast throws.
        /// </summary>
        private void doHandleAliveOrder(int tag, object data)
        {
            switch (tag)
            {
                case 0:
                    {
                        AppToraOrderData od = (AppToraOrderData)data;
                        OrderInsertTemplatePresenter.Default.RequestOrderCancel(od);
                    }
                    break;
                case 1:
                    {
                        AppToraOrderData od = (AppToraOrderData)data;
                        // The first asset whose AccountId contains the order's InvestorID is used,
                        // a substring match. If none matches, a message is shown and no dialog
                        // opens.
                        AppAssetData asset = PresenterHelper.GetAllToraAsset().Find(x => x.AccountId.Contains(od.InvestorID));
                        if (asset == null)
                        {
                            MessageBox.Show("未找到对应客户资金");
                            return;
                        }
                        XtraToraReplaceForm xphw = new XtraToraReplaceForm(od, asset, ToraReOrderType.Basket);
                        // ShowDialog is modal, so this handler waits until the replace form
                        // closes.
                        xphw.ShowDialog();
                    }
                    break;
                case 2:
                    {
                        AppToraOrderData od = (AppToraOrderData)data;
                        PresenterHelper.StockOrderTradeByMarket(od);
                    }
                    break;
                case 1001:
                    {
                        List<AppToraOrderData> odList = (List<AppToraOrderData>)data;
                        if (odList.Count == 0)
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }
                        if (MessageBox.Show(string.Format("确认撤销选中的[{0}]只委托吗？", odList.Count), "撤单确认",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Requests are sent one by one with 10 ms sleeps on the calling
                            // thread. Example: 20 orders block it for at least 200 ms.
                            odList.ForEach(x =>
                            {
                                OrderInsertTemplatePresenter.Default.RequestOrderCancel(x);
                                System.Threading.Thread.Sleep(10);
                            }
                            );
                        }
                    }
                    break;
                case 1003:
                    {
                        List<AppToraOrderData> odList = (List<AppToraOrderData>)data;
                        if (odList.Count == 0)
                        {
                            MessageBox.Show("没有选中委托");
                            return;
                        }
                        if (MessageBox.Show(string.Format("选中的[{0}]只委托将以市价指令或对手价重新申报，是否确认继续？", odList.Count), "自动成交确认",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Same pacing as the batch cancel: one market re-send per order, 10 ms
                            // apart.
                            odList.ForEach(x =>
                            {
                                PresenterHelper.StockOrderTradeByMarket(x);
                                System.Threading.Thread.Sleep(10);
                            }
                            );
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion ====委托撤销、改单====
        #region ====持仓操作：平仓-按市价指令(能成交的剩余转撤) 其余以对手价进行申报====
        /// <summary>
        /// The confirmation box appears only when the AllCloseConfim setting is true; otherwise the
        /// positions are closed at once. Each close passes "arb.stk", the same string
        /// updateTradeData matches against SInfo, with 10 ms between requests.
        /// </summary>
        private void doClosePositions(AppCommonPositionData[] data)
        {
            DialogResult drt = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim == true)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("选中{0}条持仓", data.Length));
                sb.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                sb.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");
                drt = MessageBox.Show(sb.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (drt == DialogResult.Yes)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    PresenterHelper.StockClosePositionWithMarketOrder(data[i], "arb.stk");
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        #endregion ====持仓操作：平仓-按市价指令(能成交的剩余转撤) 其余以对手价进行申报====
        #region ====单个持仓操作====
        /// <summary>
        /// Only tag 1 acts. Its confirmation depends on HoldingCloseConfim, and the close passes
        /// "stkymd" instead of the "arb.stk" used by doClosePositions.
        /// </summary>
        private void doHandleSinglePosition(int tag, AppCommonPositionData data)
        {
            switch (tag)
            {
                case 1:
                    {
                        DialogResult drt = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim == true)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("· 支持市价类型委托的证券将已(最优五档成交剩余转撤销)指令申报市价委托");
                            sb.AppendLine("· 不支持市价类型委托的证券将已(买一价)指令申报限价委托");
                            drt = MessageBox.Show(sb.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        }
                        if (drt == DialogResult.Yes)
                        {
                            PresenterHelper.StockClosePositionWithMarketOrder(data, "stkymd");
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion ====单个持仓操作====

        #region ====资金仓改变====
        /// <summary>
        /// Only raises the flag. Orders and trades are reloaded on the next updateTradeData call.
        /// </summary>
        public void Stock_Orders_Updated()
        {
            hasOrderUpdated = true;
        }
        #endregion ====资金仓改变====
    }
}
