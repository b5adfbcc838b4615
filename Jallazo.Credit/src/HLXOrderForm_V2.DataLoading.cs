/*
 * Loads, binds and refreshes the trading data of this user control. HLXTradeLoad creates the
 * presenter, wires events, starts two background threads and a 500 ms timer, then calls InitData.
 * InitData rebuilds every dictionary from presenter queries and points the binding sources at
 * snapshot lists of their values. Orders are kept only when SInfo contains "HLX", and trades only
 * when they match a kept order by OrderSysID. ExplainConditonalOrder and ExplainConditonalTrader
 * later merge single reports into the same dictionaries and set condOrderChanged, while
 * CondOrderMlgCtrl_OnInitGuiCalled builds the two-level conditional-order grid.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Jallazo.Framework;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, Common.Mvp.IView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Builds a max-order-volume request from the input view's security, price, price type and
        /// account, hands it to the presenter, and shows 0 until an answer arrives. For a limit
        /// price type, the first call sets FirstQueryDone and then, in the same call,
        /// IsGetLastPrice. Every later limit-price call therefore returns early until other code
        /// clears those flags. A non-limit type queries only while isLimitPriceTypeChanaged is set,
        /// and that flag is cleared once the request is sent.
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            // Sell direction never queries; only the other directions reach the request.
            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Sell) return;
            // A failed parse leaves limitPrice at 0, so an empty or non-numeric price input is
            // sent as 0.0.
            double.TryParse(creditOrderInputVw.InputPrice, out double limitPrice);

            if (monitorSecurity == null) return;

            // A non-limit price type goes on only after isLimitPriceTypeChanaged has been set.
            if (!IsLimitPriceType && !isLimitPriceTypeChanaged) return;

            // Both flags are already set after the first limit-price query, so repeated
            // limit-price calls stop here.
            if (IsLimitPriceType && FirstQueryDone && IsGetLastPrice) return;
            var orderPriceType = creditOrderInputVw.InputPriceType;
            var param = new APPCreditMaxOrderFiledData();
            param.ExchangeID = monitorSecurity.ExchangeID;
            param.SecurityID = monitorSecurity.SecurityID;

            // The combination turns the view's price type into order price type, time condition
            // and volume condition codes; without one, nothing is sent.
            var combination = GetUsingCombination(orderPriceType);
            if (combination == null) return;

            // The enum fields are cast to char because the request carries single-character codes.
            param.OrderPriceType = (char)combination.SOPT_OrderPriceType;
            param.TimeCondition = (char)combination.SOPT_TimeConditionType;
            param.VolumeCondition = (char)combination.SOPT_VolumeConditionType;
            param.Direction = (char)curOrderInputDirection;

            param.LimitPrice = limitPrice;

            param.InvestorID = creditOrderInputVw.InvestorID;

            param.ShareholderID = creditOrderInputVw.ShareholderID;

            // The presenter gets the request together with serverID; no result is read back in
            // this method.
            presenter.QueryOrderMaxVolume(param, serverID);

            // Keeps the parameters of the most recent request that was actually sent.
            lastMaxOrderFiledData = param;

            // Resets the shown maximum for the current direction, so a value from a previous query
            // is not left on screen.
            creditOrderInputVw.UpdateMaxVolume(0, curOrderInputDirection);

            // These checks run in order. For a limit type this check sets FirstQueryDone, and the
            // third check then sees it and sets IsGetLastPrice in the same call.
            if (IsLimitPriceType && !FirstQueryDone)
            {
                FirstQueryDone = true;
            }
            // Clearing the flag makes the next non-limit call return early at the earlier check.
            if (!IsLimitPriceType && isLimitPriceTypeChanaged)
            {
                isLimitPriceTypeChanaged = false;
            }
            if (IsLimitPriceType && FirstQueryDone && !IsGetLastPrice)
            {
                IsGetLastPrice = true;
            }
        }

        /// <summary>
        /// Acts only when the logged-out account is of the 两融 asset type. Disposal of the GUI data
        /// sources is handed to updateGuiByInvoke, and the page is closed straight after through
        /// LayoutManager.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.两融)
            {
                MethodInvoker action = () =>
                {
                    DisposeGuiDataSource();
                };
                updateGuiByInvoke(action);
                LayoutManager.ClosePage("两融", "火流星(两融)");
            }
        }
        /// <summary>
        /// 窗口下载入时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HLXTradeLoad(object sender, EventArgs e)
        {
            // The presenter and its callback subscription are created once, so a second load does
            // not attach HLXRightEventCallBack twice.
            if (presenter == null)
            {
                presenter = new CreditTradeFastPresenter(this);
                presenter.hlxCallBackEvent += HLXRightEventCallBack;
            }
            creditOrderInputVw.Init(AppAssetType.两融);

            UpdateNodeSource();
            SetNodeEditVisibility();
            SetNodeImage();
            SetNodeColVisible();
            // Creates the market control for a fixed index code and name and lets it fill its
            // container.
            HLXUserControl = WebMarketHandler.Instance.CreateHLXUserControl("000001.SH", "上证指数", true);
            HLXUserControl.Dock = DockStyle.Fill;
            ReLoadSecurity();
            InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData;
            // InitData needs a presenter, which the block above guarantees has been created by
            // now.
            InitData();

            // Marked as background so this thread does not keep the process alive after the UI
            // closes.
            new Thread(DoUpdateZDTBSource) { IsBackground = true }.Start();

            #region 条件单
            // The timer, the grid event wiring and InitGui run only on the first load. StartTimer
            // and the condOrderChanged mark run on every load.
            if (uptCondOrderTimer == null)
            {
                uptCondOrderTimer = new Timer();
                uptCondOrderTimer.Tick += UptCondOrderTimer_Tick;
                uptCondOrderTimer.Interval = 500;
                uptCondOrderTimer.Enabled = true;
                condOrderMlgCtrl.OnInitGuiCalled += CondOrderMlgCtrl_OnInitGuiCalled;
                // 生成二级条件单
                condOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
            }
            condOrderMlgCtrl.StartTimer();
            // Marks the conditional-order list as changed, so the timer-driven update has
            // something to process.
            condOrderChanged = true;
            #endregion

            #region 前台查询行情线程

            // A new background market-query thread is started on each call of this method.
            uptMarketThd = new Thread(updateMarket);
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            #endregion


            DoZDTSTKShow();

            ChangeAssetDisplay();
        }
        #region 初始化数据


        /// <summary>
        /// If no presenter exists yet, it runs the full load instead, but only once the window
        /// handle exists; otherwise it does nothing. The recursion ends because HLXTradeLoad sets
        /// the presenter before calling back here. Each dataset is rebuilt the same way: clear the
        /// dictionary, detach its binding source, load from the presenter, filter, and bind a fresh
        /// snapshot.
        /// </summary>
        private void InitData()
        {
            if (presenter == null)
            {
                if (IsHandleCreated)
                {
                    HLXTradeLoad(null, null);
                }
                return;
            }
            SetupAssetDisplay();
            // Runs on the thread pool without being awaited, so the rest of InitData does not wait
            // for it.
            Task.Run(presenter.GetZDTBRight);
            // 首先查询再融资场内状态，用于确定使用M1070接口，还是M1026接口
            presenter.AsyncGetOfflineStatus();

            // 查询维持担保比例上限
            presenter.GetSXED();

            #region 持仓循环查询
            // Detaching the binding source before clearing keeps the grid from reading a
            // half-built list.
            stockPositionSrc.Clear();
            appCommonPositionDataBindingSource.DataSource = null;

            var positionInfos = presenter.LoadPosition();
            if (positionInfos != null)
            {
                foreach (var positionInfo in positionInfos)
                {
                    // Positions with a CurrentPosition of zero or less are left out of the grid.
                    if (positionInfo.CurrentPosition > 0)
                        stockPositionSrc.Add(positionInfo);
                }
            }
            #endregion

            #region 订单查询
            liveorderMapSrc.Clear();
            orderMapSrc.Clear();
            appToraOrderHLXBindingSource.DataSource = null;
            appToraOrderDataBindingSource.DataSource = null;
            condOrderSrc.Clear();
            var orders = presenter.LoadOrders();
            if (orders != null)
            {
                foreach (var order in orders)
                {
                    // Only orders whose SInfo contains "HLX" (case-sensitive) are shown. Keying by
                    // PrmKey means a repeated key keeps the last order loaded.
                    if (order.SInfo != null && order.SInfo.Contains("HLX"))
                    {
                        orderMapSrc[order.PrmKey] = order;
                        // Cancellable orders also go into liveorderMapSrc, the source of the
                        // live-order grid.
                        if (order.Cancellable())
                        {
                            liveorderMapSrc[order.PrmKey] = order;
                        }
                    }
                }
                // ToList takes a snapshot, so later dictionary changes reach the grid only when
                // the DataSource is reassigned, as the Explain methods do.
                appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();

                appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
            }
            #endregion

            #region 响应成交回报
            tradeMapSrc.Clear();
            appCommonFillDataBindingSource.DataSource = null;
            var trades = presenter.LoadTrades();
            if (trades != null)
            {
                foreach (var pTrade in trades)
                {
                    // Trades are kept only when their OrderSysID matches an order kept above, so
                    // trades of non-HLX orders are dropped.
                    var order = orderMapSrc.Values.ToList().Find((x) => x.OrderSysID == pTrade.OrderSysID);
                    if (order != null)
                    {
                        tradeMapSrc[pTrade.PrmKey] = pTrade;
                    }
                }
                appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
            }

            // Positions bind to stockPositionSrc itself, not a copy; the other three sources hold
            // snapshot lists.
            appCommonPositionDataBindingSource.DataSource = stockPositionSrc;
            // ResetBindings(false) makes each grid reread its items without reloading column
            // metadata.
            appCommonPositionDataBindingSource.ResetBindings(false);
            appToraOrderHLXBindingSource.ResetBindings(false);
            appToraOrderDataBindingSource.ResetBindings(false);
            appCommonFillDataBindingSource.ResetBindings(false);
            #endregion

            #region 条件单查询

            // Conditional orders from both queries are merged by PrmKey; on a shared key the
            // second list wins because it is applied last.
            var cots = presenter.GetSkCondOrders();
            var cots2 = presenter.GetCreditCondOrders();
            cots.ForEach(x => condOrderSrc[x.PrmKey] = x);
            cots2.ForEach(x => condOrderSrc[x.PrmKey] = x);
            if (condOrderSrc != null)
                condOrderSrc.Values.ToList().ForEach(ResolveTriggerOrders);

            // Every loaded order and trade, not only the HLX ones, is replayed through the Explain
            // methods. Reports tied to conditional orders can then update Trade, EroStatus and the
            // grids.
            if (orders != null)
                orders.ForEach(x => { ExplainConditonalOrder(x); });
            if (trades != null)
                trades.ForEach(x => { ExplainConditonalTrader(x); });

            condOrderChanged = true;
            #endregion


            // The shareholder and investor columns are shown only when the login manager reports
            // more than one shareholder for the 两融 asset type.
            var isMoreShareholdID = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.两融);
            gridColumn79.Visible = isMoreShareholdID;
            gridColumn81.Visible = isMoreShareholdID;
            gridColumn83.Visible = isMoreShareholdID;
            colPositionInvestor.Visible = isMoreShareholdID;
            // The interest rate is passed to the input view only when the presenter returns one.
            var interestRate = presenter.LoadCreditInterestRate();
            if (interestRate != null)
            {
                creditOrderInputVw.UpdateCreditInterestRate(interestRate);
            }
        }
        /// <summary>
        /// Builds an initial trigger-order row for a conditional order that has no trading day or
        /// insert time yet, shown as "/". Pirce shows the description of TrgOrderPriceType unless
        /// the order is an auto-debt order or that type is '1', in which case it copies Price.
        /// Status is "已撤销" when the order is cancelled or ended, or when ContingentConditionType is
        /// 1 and its child order is cancelled; otherwise it is "待发送".
        /// </summary>
        private AppCondTriggerOrder CreateInitCondTriggerOrder(AppConditionalOrderData condOrder)
        {
            var temp = new AppCondTriggerOrder();
            temp.InvestorID = condOrder.InvestorID;
            temp.ShareholderID = condOrder.ShareholderID;
            temp.SecurityID = condOrder.SecurityID;
            temp.SecurityName = condOrder.SecurityName;
            temp.DirectionStr = condOrder.Direction;
            temp.PriceType = condOrder.PriceType;
            if (!condOrder.isSkAutoDebtOrder && condOrder.TrgOrderPriceType != '1')
            {
                temp.Pirce = DescriptionHelper.GetEnumFieldDescription((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType);
            }
            else
            {
                temp.Pirce = condOrder.Price;
            }
            temp.OrderPrice = condOrder.OrderPrice;
            temp.VolumeTotalOriginal = condOrder.VolumeStr;
            temp.VolumeTraded = "0";
            if (condOrder.IsCancled() || (condOrder.ContingentConditionType == 1 && condOrder.childCondintialOrderData != null && condOrder.childCondintialOrderData.IsCancled()) || condOrder.IsEnd())
            {
                temp.OrderStatusStr = "已撤销";
            }
            else
            {
                temp.OrderStatusStr = "待发送";
            }
            temp.TradingDay = "/";
            temp.InsertTime = "/";
            temp.ServerId = condOrder.ServerId;
            temp.PriceTicks = condOrder.PriceTicks;
            return temp;
        }

        /// <summary>
        /// Runs when condOrderMlgCtrl.InitGui raises OnInitGuiCalled. Each tuple pairs a bound
        /// field name with a caption, and its column is created, added to the view and kept in
        /// condOrderColumns. gridView1 shows the conditional orders, and gridView2 shows their
        /// trigger orders through the "TriggerOrders" relation. An extra unbound column holds the
        /// 终止 button.
        /// </summary>
        private void CondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);
            var definitions1 = new Tuple<string, string>[]
            {
               Tuple.Create("InvestorID","客户号"),
               Tuple.Create("ShareholderID","股东代码"),
               Tuple.Create("SzCondOrderID","条件单号"),
               Tuple.Create("SecurityID", "代码"),
               Tuple.Create("SecurityName", "名称"),
               Tuple.Create("ExchangeID", "市场"),
               Tuple.Create("Direction", "方向"),
               Tuple.Create("Volume","委托数量"),
               Tuple.Create("Trade","成交数量"),
               Tuple.Create("PriceStr","委托价"),
               Tuple.Create("PriceTicks", "价格浮动"),
               Tuple.Create("PriceType", "委托类型"),
               Tuple.Create("CondType", "触发条件"),
               Tuple.Create("LivingTime","生效时间"),
               Tuple.Create("CondStatus","触发状态"),
               Tuple.Create("EroStatus","错误信息"),
               Tuple.Create("CondCase", "条件单"),
               Tuple.Create("CacheSpot","预埋后台"),
               Tuple.Create("ServerId","节点号"),
               Tuple.Create("CondOrderFuncStr","功能")
            };
            // Clearing first keeps a repeated init from adding duplicate columns. Every data
            // column is read-only and right-aligned.
            e.gridView1.Columns.Clear();
            this.condOrderColumns = new GridColumn[definitions1.Length];
            for (int i = 0; i < definitions1.Length; i++)
            {
                this.condOrderColumns[i] = new GridColumn();
                e.gridView1.Columns.Add(this.condOrderColumns[i]);
                this.condOrderColumns[i].Visible = true;
                this.condOrderColumns[i].OptionsColumn.AllowEdit = false;
                this.condOrderColumns[i].FieldName = definitions1[i].Item1;
                this.condOrderColumns[i].Caption = definitions1[i].Item2;

                this.condOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.condOrderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // ServerId stays in the view as a column, so its value is still present, but it is
                // not displayed.
                if (this.condOrderColumns[i].FieldName == "ServerId")
                {
                    this.condOrderColumns[i].Visible = false;
                }

            }
            // CustomRowCellEdit lets each row choose its own editor for a cell.
            e.gridView1.CustomRowCellEdit += this.GridViewCondOrder_CustomRowCellEdit;

            e.gridControl.MouseDoubleClick += GridControl_MouseDoubleClick;
            e.gridView1.RowCellStyle += GridView_RowCellStyle;
            // add cancel button
            condOrderCancelCol = new GridColumn();
            // This column has no FieldName, so it shows no data and only hosts the button editor.
            e.gridView1.Columns.Add(condOrderCancelCol);
            condOrderCancelCol.Visible = true;
            condOrderCancelCol.OptionsColumn.AllowEdit = true;
            condOrderCancelCol.Caption = "操作";
            condOrderCancelCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            condOrderCancelCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.condOrderCancelBtnEdt = new RepositoryItemButtonEdit();
            // The default button is removed, so the 终止 button added below is the only one, at
            // index 0.
            condOrderCancelBtnEdt.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(condOrderCancelBtnEdt);
            condOrderCancelCol.ColumnEdit = condOrderCancelBtnEdt;
            condOrderCancelBtnEdt.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButton cBtn = new DevExpress.XtraEditors.Controls.EditorButton
            {
                Caption = "终止",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0,
            };
            condOrderCancelBtnEdt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            condOrderCancelBtnEdt.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            cBtn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            cBtn.Appearance.ForeColor = System.Drawing.Color.White;
            cBtn.AppearanceHovered.BackColor = System.Drawing.Color.Gray;
            cBtn.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            condOrderCancelBtnEdt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { cBtn });
            // Disabling the text editor makes the cell act only as a button.
            condOrderCancelBtnEdt.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            condOrderCancelBtnEdt.ButtonClick += CondOrderCancelBtnEdt_ButtonClick;
            // condOrderCancelBtnEndEdt (cancel button for main gridView) 
            // the same attributes as condOrderCancelBtnEdt (cancel button for sub gridView), but it is not editable
            this.condOrderCancelBtnEndEdt = (RepositoryItemButtonEdit)this.condOrderCancelBtnEdt.Clone();
            // Index 0 is the 终止 button, since the button list was cleared before AddRange.
            this.condOrderCancelBtnEndEdt.Buttons[0].Visible = false;
            // add second level
            e.gridView2.ViewCaption = "委托明细";
            var node = new GridLevelNode();
            node.LevelTemplate = e.gridView2;
            node.RelationName = "TriggerOrders";
            // The grid finds detail rows by this relation name, so each master row must expose a
            // detail relation named TriggerOrders.
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { node });
            var definitions2 = new Tuple<string, string>[]
            {
               Tuple.Create("SecurityID", "代码"),
               Tuple.Create("SecurityName", "名称"),
               Tuple.Create("DirectionStr", "方向"),
               Tuple.Create("PriceType","委托报价"),
               Tuple.Create("Pirce","价格/保护价"),
               Tuple.Create("PriceTicks","价格浮动" ),
               Tuple.Create("OrderPrice","执行价格"),
               Tuple.Create("VolumeTotalOriginal","执行数量"),
               Tuple.Create("VolumeTraded","已成交"),
               Tuple.Create("OrderStatusStr","状态"),
               Tuple.Create("StatusMsg","委托结果"),
               Tuple.Create("TradingDay","日期"),
               Tuple.Create("InsertTime","时间"),
               Tuple.Create("ServerId","节点号"),
            };
            e.gridView2.Columns.Clear();
            this.condOrderColumns2 = new GridColumn[definitions2.Length];
            for (int i = 0; i < definitions2.Length; i++)
            {
                this.condOrderColumns2[i] = new GridColumn();
                e.gridView2.Columns.Add(this.condOrderColumns2[i]);
                this.condOrderColumns2[i].Visible = true;
                this.condOrderColumns2[i].OptionsColumn.AllowEdit = false;
                this.condOrderColumns2[i].FieldName = definitions2[i].Item1;
                this.condOrderColumns2[i].Caption = definitions2[i].Item2;
                this.condOrderColumns2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.condOrderColumns2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (this.condOrderColumns2[i].FieldName == "InsertTime")
                {
                    // Trigger orders sort by InsertTime, largest value first.
                    this.condOrderColumns2[i].SortMode = ColumnSortMode.Value;
                    this.condOrderColumns2[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
                if (this.condOrderColumns2[i].FieldName == "ServerId")
                {
                    this.condOrderColumns2[i].Visible = false;
                }
            }

            DevExpress.Utils.ToolTipController tt = new DevExpress.Utils.ToolTipController();
            // The tooltip is set on the whole grid control, not on single rows.
            tt.SetToolTip(e.gridControl, "双击展开委托单明细");
            condOrderMlgCtrl.SetToolTip(tt);
        }

        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The handler is attached to the grid control, so a double-click anywhere on it
            // switches to page index 3 and forwards gridView1, bsData and 0 to
            // onRowConditionClicked.
            CurSelPageIndex = 3;
            onRowConditionClicked(condOrderMlgCtrl.gridView1, this.condOrderMlgCtrl.bsData, 0);
        }

        /// <summary>
        /// A trade is ignored unless a kept order has the same OrderSysID. A missing SecurityName
        /// is looked up with the key "SecurityID.ExchangeIDStr", for example "000001" and "SH" give
        /// "000001.SH". The whole fill list is rebound after each accepted trade.
        /// </summary>
        private void ExplainConditonalTrader(AppCreditTradeData pTrade)
        {
            var order = orderMapSrc.Values.ToList().Find((x) => x.OrderSysID == pTrade.OrderSysID);
            if (order == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(pTrade.SecurityName))
            {
                var security = PresenterHelper.FindCreditSecurity(pTrade.SecurityID + "." + pTrade.ExchangeIDStr);
                if (security != null)
                {
                    pTrade.SecurityName = security.SecurityName;
                }
            }
            tradeMapSrc[pTrade.PrmKey] = pTrade;

            appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
            appCommonFillDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Handles only orders whose SInfo starts with "sk.q" or "sk.7", in one of two forms. With
        /// '|', the second field must be the single character '1', and the conditional order is
        /// looked up by the order's own PrmKey. Without '|', SInfo is split on '.', and its third
        /// part is the conditional-order key, e.g. "sk.7.123" gives "123". In both forms the order
        /// is stored, its traded volume is copied to the conditional order, and the live-order list
        /// and its selection state are updated.
        /// </summary>
        private void ExplainConditonalOrder(AppCreditOrderData pOrder)
        {
            if (!string.IsNullOrEmpty(pOrder.SInfo))
            {
                if (pOrder.SInfo.StartsWith("sk.q") || pOrder.SInfo.StartsWith("sk.7"))
                {
                    #region 条件单回报
                    if (pOrder.SInfo.Contains('|'))
                    {
                        string[] dics = pOrder.SInfo.Split('|');
                        if (dics.Length >= 2)
                        {
                            // char.TryParse accepts exactly one character: "1" gives '1', while
                            // "12" or "" fails and leaves '\0', so nothing further happens.
                            char.TryParse(dics[1], out char priceTag);
                            if (priceTag == '1')
                            {
                                if (string.IsNullOrEmpty(pOrder.SecurityName))
                                {
                                    var security = PresenterHelper.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
                                    if (security != null)
                                    {
                                        pOrder.SecurityName = security.SecurityName;
                                    }
                                }
                                orderMapSrc[pOrder.PrmKey] = pOrder;
                                appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                                appToraOrderDataBindingSource.ResetBindings(false);
                                // In this form condOrderChanged is set only when a conditional
                                // order shares the order's PrmKey.
                                if (condOrderSrc.ContainsKey(pOrder.PrmKey))
                                {
                                    condOrderSrc[pOrder.PrmKey].Trade = pOrder.VolumeTraded.ToString();
                                    // EroStatus is overwritten only when an error occurs, so an
                                    // earlier message stays after later successful reports.
                                    if (pOrder.IsErrorOccured)
                                    {
                                        condOrderSrc[pOrder.PrmKey].EroStatus = pOrder.StatusMsg;
                                    }
                                    condOrderChanged = true;
                                }
                                if (pOrder.Cancellable())
                                {
                                    // An order that is already live keeps the user's current
                                    // selection across updates.
                                    if (liveorderMapSrc.TryGetValue(pOrder.PrmKey, out var hlxOrder))
                                    {
                                        pOrder.IsSelected = hlxOrder.IsSelected;
                                    }
                                    else
                                    {
                                        // A new live order is selected by the current mode. With
                                        // "all" it is selected, with "part" only when
                                        // UserProductInfo equals the fixed product string, and
                                        // with "none" it is cleared. Any other value leaves
                                        // IsSelected as it came in.
                                        switch (this.liveOrder_SelectedType)
                                        {
                                            case "all":
                                                pOrder.IsSelected = true;
                                                break;
                                            case "part":
                                                if (pOrder.UserProductInfo == "Jallazo-PC")
                                                {
                                                    pOrder.IsSelected = true;
                                                }
                                                else
                                                {
                                                    pOrder.IsSelected = false;
                                                }
                                                break;
                                            case "none":
                                                pOrder.IsSelected = false;
                                                break;
                                        }
                                    }
                                    liveorderMapSrc[pOrder.PrmKey] = pOrder;
                                }
                                else
                                {
                                    // If the finished order was live and the select-all checkbox
                                    // text is gray, DoChangeOrderCKEStatus runs before the order
                                    // leaves the live list.
                                    if (liveorderMapSrc.ContainsKey(pOrder.PrmKey) && ckeSltAll.Properties.Appearance.ForeColor == Color.Gray)
                                    {
                                        DoChangeOrderCKEStatus();
                                    }
                                    liveorderMapSrc.Remove(pOrder.PrmKey);
                                }
                                appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                                appToraOrderHLXBindingSource.ResetBindings(false);
                            }
                        }
                    }
                    else
                    {
                        // Without '|', SInfo is read as dot-separated parts, and at least three
                        // are needed for the key.
                        string[] dics = pOrder.SInfo.Split('.');
                        if (dics.Length >= 3)
                        {
                            // Orders whose key part matches no loaded conditional order are
                            // skipped entirely, including the order grid.
                            if (condOrderSrc.ContainsKey(dics[2]))
                            {
                                if (string.IsNullOrEmpty(pOrder.SecurityName))
                                {
                                    var security = PresenterHelper.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
                                    if (security != null)
                                    {
                                        pOrder.SecurityName = security.SecurityName;
                                    }
                                }
                                orderMapSrc[pOrder.PrmKey] = pOrder;
                                appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                                appToraOrderDataBindingSource.ResetBindings(false);
                                // Trade holds VolumeTraded as text, e.g. 300 becomes "300".
                                condOrderSrc[dics[2]].Trade = pOrder.VolumeTraded.ToString();
                                if (pOrder.IsErrorOccured)
                                {
                                    condOrderSrc[dics[2]].EroStatus = pOrder.StatusMsg;
                                }
                                // The selection and removal rules here are the same as in the '|'
                                // form above.
                                if (pOrder.Cancellable())
                                {
                                    if (liveorderMapSrc.TryGetValue(pOrder.PrmKey, out var hlxOrder))
                                    {
                                        pOrder.IsSelected = hlxOrder.IsSelected;
                                    }
                                    else
                                    {
                                        switch (this.liveOrder_SelectedType)
                                        {
                                            case "all":
                                                pOrder.IsSelected = true;
                                                break;
                                            case "part":
                                                if (pOrder.UserProductInfo == "Jallazo-PC")
                                                {
                                                    pOrder.IsSelected = true;
                                                }
                                                else
                                                {
                                                    pOrder.IsSelected = false;
                                                }
                                                break;
                                            case "none":
                                                pOrder.IsSelected = false;
                                                break;
                                        }
                                    }
                                    liveorderMapSrc[pOrder.PrmKey] = pOrder;
                                }
                                else
                                {
                                    if (liveorderMapSrc.ContainsKey(pOrder.PrmKey) && ckeSltAll.Properties.Appearance.ForeColor == Color.Gray)
                                    {
                                        DoChangeOrderCKEStatus();
                                    }
                                    liveorderMapSrc.Remove(pOrder.PrmKey);
                                }
                                appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                                appToraOrderHLXBindingSource.ResetBindings(false);
                                // In this form condOrderChanged is set for every matched report,
                                // unlike the '|' form.
                                condOrderChanged = true;
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        #endregion
    }
}
