/*
 * Loads and refreshes the data behind the credit fast-order panel: positions, orders, fills,
 * conditional orders and the maximum order volume. HLXTradeLoad creates the presenter once, wires
 * events, starts background threads and a 500 ms timer, then calls InitData. InitData clears and
 * refills the shared maps (stockPositionSrc, orderMapSrc, liveorderMapSrc, tradeMapSrc,
 * condOrderSrc) and rebinds each grid from snapshots of those maps. ExplainConditonalOrder and
 * ExplainConditonalTrader apply single orders and fills to the same maps, so InitData must run
 * them after the maps are rebuilt. The conditional-order grid gets its columns only when
 * condOrderMlgCtrl raises OnInitGuiCalled.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework.Layout;
using DevExpress.XtraGrid.Menu;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraGrid.Views.Base;

#endregion

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Builds a maximum-volume query from the input view and hands it to the presenter. Three
        /// flags limit how often it runs. For a non-limit price type it runs only while
        /// isLimitPriceTypeChanaged is set, and then clears that flag. For a limit price type the
        /// first call passes the check at the guard, sets FirstQueryDone, and in the same call sets
        /// IsGetLastPrice. Every later limit-type call then returns at the guard until those flags
        /// are reset elsewhere.
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            if (curOrderInputDirection == TTORATstpDirectionType.TORA_TSTP_D_Sell)
                return; //确保卖出时不要再触发实际的查询                         

            // If the input price is not a number, TryParse sets price to 0, so the query is sent
            // with LimitPrice 0.
            var price = 0.0d;
            double.TryParse(stockOrderInputVw.InputPrice, out price);

            // With no selected security there is nothing to query, and the flags stay as they are.
            if (monitorSecurity == null) return;

            // A non-limit price type with no pending price-type change needs no new query.
            if (!IsLimitPriceType && !isLimitPriceTypeChanaged) return;

            if (IsLimitPriceType && FirstQueryDone && IsGetLastPrice)
            {
                return;
            }

            var sPriceType = stockOrderInputVw.InputPriceType;

            var param = new APPCreditMaxOrderFiledData
            {
                ExchangeID = monitorSecurity.ExchangeID,
                SecurityID = monitorSecurity.SecurityID
            };

            // The price-type text maps to a combination of order price type, time condition and
            // volume condition. If there is no match, the method returns before any flag changes.
            var curOrderPriceTypeCombination = GetUsingCombination(sPriceType);
            if (curOrderPriceTypeCombination == null) return;
            param.OrderPriceType = (char)curOrderPriceTypeCombination.SOPT_OrderPriceType;
            param.TimeCondition = (char)curOrderPriceTypeCombination.SOPT_TimeConditionType;
            param.VolumeCondition = (char)curOrderPriceTypeCombination.SOPT_VolumeConditionType;
            // The enum direction and the combination fields are cast to char because the request
            // fields are char codes.
            param.Direction = (char)curOrderInputDirection;
            param.LimitPrice = price;
            param.InvestorID = stockOrderInputVw.InvestorID;
            param.ShareholderID = stockOrderInputVw.ShareholderID;

            presenter.QueryOrderMaxVolume(param);

            // Keeps the exact parameters of the last request sent; they are stored only after the
            // presenter call returns without throwing.
            lastMaxOrderFiledData = param;

            // Sell input returned at the top, so only the buy path reaches this reset of the shown
            // maximum to 0.
            stockOrderInputVw.UpdateMaxVolume(0, curOrderInputDirection);//买的情况填0，卖的情况显示为可用持仓

            if (IsLimitPriceType && FirstQueryDone == false)
            {
                FirstQueryDone = true;
            }

            if (!IsLimitPriceType && isLimitPriceTypeChanaged)
            {
                isLimitPriceTypeChanaged = false;
            }

            if (IsLimitPriceType && FirstQueryDone && IsGetLastPrice == false)
            {
                IsGetLastPrice = true;
            }
        }

        /// <summary>
        /// Only a logout of the StockCredit account affects this panel. The grid data sources are
        /// disposed through updateGuiByInvoke, then the credit page is closed by its group and
        /// title.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.StockCredit)
            {
                MethodInvoker SetItemCountMI = () => DisposeGuiDataSource();
                updateGuiByInvoke(SetItemCountMI);
                LayoutManager.ClosePage("两融", "火流星(两融)");
            }
        }

        /// <summary>
        /// Runs on control load, and also from InitData when the presenter is missing. The
        /// presenter and its hlxCallBackEvent subscription are created only once. Because presenter
        /// is set before InitData is called here, InitData does not loop back into this method.
        /// </summary>
        private void HLXTradeLoad(object sender, EventArgs e)
        {
            if (presenter == null)
            {
                presenter = new CreditTradeFastPresenter(this);

                presenter.hlxCallBackEvent += HLXRightEventCallBack;
            }

            stockOrderInputVw.Init(AppAssetType.StockCredit);

            // Creates a web market control for the index with code 000001.SH and docks it to fill
            // its parent.
            HLXUserControl = WebMarketHandler.Instance.CreateHLXUserControl("000001.SH", "上证指数", true);
            HLXUserControl.Dock = DockStyle.Fill;

            ReLoadSecurity();//加载股票列表

            InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData;
            InitData();

            // Background threads do not keep the process alive when the UI exits.
            var thd = new Thread(() => DoUpdateZDTBSource()) { IsBackground = true };
            thd.Start();

            // The timer and the conditional-order grid setup run only on the first load.
            // OnInitGuiCalled is subscribed before InitGui is called so that the column setup
            // handler receives that call.
            if (uptCondOrderTimer == null)
            {
                uptCondOrderTimer = new System.Windows.Forms.Timer();
                uptCondOrderTimer.Tick += UptCondOrderTimer_Tick;
                uptCondOrderTimer.Interval = 500;
                uptCondOrderTimer.Enabled = true;
                condOrderMlgCtrl.OnInitGuiCalled += CondOrderMlgCtrl_OnInitGuiCalled;
                condOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
            }
            condOrderMlgCtrl.StartTimer();
            // condOrderChanged is the shared flag that InitData and ExplainConditonalOrder also
            // raise after they change condOrderSrc.
            condOrderChanged = true;

            // A new market-update thread is created and started on every call to this method.
            uptMarketThd = new Thread(updateMarket);
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();

            DoZDTSTKShow();

            ChangeAssetDisplay();
        }

        /// <summary>
        /// Rebuilds all panel data from the presenter. If there is no presenter yet, it defers to
        /// HLXTradeLoad, which creates the presenter and calls back here. It does this only once
        /// the window handle exists; otherwise it does nothing.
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

            setupAssetDisplay();

            // Runs on the thread pool without being awaited, so the rest of the load does not wait
            // for it.
            Task.Run(() => presenter.GetZDTBRight());

            presenter.AsyncGetOfflineStatus();

            // Each DataSource is set to null before its list is cleared and reloaded, so the grid
            // does not show a half-built list.
            stockPositionSrc.Clear();
            appCommonPositionDataBindingSource.DataSource = null;
            var positionList = presenter.LoadPosition();

            if (positionList != null)
            {
                foreach (var pPosition in positionList)
                {
                    // Only positions with a current balance above 0 are shown. A row with
                    // CurrentPosition 0 is dropped.
                    if (pPosition.CurrentPosition > 0) //当前余额大于0
                        stockPositionSrc.Add(pPosition);
                }
            }

            liveorderMapSrc.Clear();
            orderMapSrc.Clear();

            appToraOrderHLXBindingSource.DataSource = null;
            appToraOrderDataBindingSource.DataSource = null;

            condOrderSrc.Clear();

            var orderList = presenter.LoadOrders();

            if (orderList != null)
            {
                foreach (var pOrder in orderList)
                {
                    // Only orders whose SInfo contains "HLX" belong to this panel; an order with
                    // null or empty SInfo is skipped. Orders with other tags can still be added
                    // later by ExplainConditonalOrder.
                    if (string.IsNullOrEmpty(pOrder.SInfo) || pOrder.SInfo.Contains("HLX") == false)
                    {
                        continue;
                    }

                    // Orders are keyed by PrmKey, so a duplicate key keeps the last order in the
                    // list.
                    orderMapSrc[pOrder.PrmKey] = pOrder;

                    // Orders that can still be cancelled are also kept in the live-order map
                    // behind the HLX order grid.
                    if (pOrder.Cancellable())
                        liveorderMapSrc[pOrder.PrmKey] = pOrder;
                }

                // The grids bind to ToList snapshots, so later map changes appear only after the
                // DataSource is set again.
                appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
            }

            tradeMapSrc.Clear();
            appCommonFillDataBindingSource.DataSource = null;
            var tradeList = presenter.LoadTrades();

            if (tradeList != null)
            {
                foreach (var pTrade in tradeList)
                {
                    // A fill is kept only if an order in orderMapSrc has the same OrderSysID. Each
                    // fill searches the whole order list.
                    if (orderMapSrc.Values.ToList().Find(x => x.OrderSysID == pTrade.OrderSysID) == null)
                    {
                        continue;
                    }

                    tradeMapSrc[pTrade.PrmKey] = pTrade;
                }

                appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
            }


            // Unlike the maps, stockPositionSrc is bound directly rather than through a snapshot.
            appCommonPositionDataBindingSource.DataSource = stockPositionSrc;
            appCommonPositionDataBindingSource.ResetBindings(false);
            appToraOrderHLXBindingSource.ResetBindings(false);
            appToraOrderDataBindingSource.ResetBindings(false);
            appCommonFillDataBindingSource.ResetBindings(false);
            var skCondList = presenter.GetSkCondOrders();
            var credCondList = presenter.GetCreditCondOrders();

            // Stock and credit conditional orders share one map keyed by PrmKey. Credit entries
            // are added second, so they replace stock entries with the same key.
            skCondList.ForEach(x => { condOrderSrc[x.PrmKey] = x; });
            credCondList.ForEach(x => { condOrderSrc[x.PrmKey] = x; });

            if (condOrderSrc != null)
            {
                // Each conditional order is passed to ResolveTriggerOrders, working from a copy of
                // the map's values.
                condOrderSrc.Values.ToList().ForEach((x) => ResolveTriggerOrders(x));
            }

            if (orderList != null)
            {
                // Orders are explained before fills because ExplainConditonalTrader looks up
                // OrderSysID in orderMapSrc, which ExplainConditonalOrder may have extended.
                orderList.ForEach(x => ExplainConditonalOrder(x));
            }

            if (tradeList != null)
            {
                tradeList.ForEach(x => ExplainConditonalTrader(x));
            }

            condOrderChanged = true;
            // The shareholder and investor columns are shown only when the credit login has more
            // than one shareholder.
            var isMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.StockCredit);

            gridColumn79.Visible = isMoreShareHolder;
            gridColumn81.Visible = isMoreShareHolder;
            gridColumn83.Visible = isMoreShareHolder;
            colPositionInvestor.Visible = isMoreShareHolder;

            // The interest rate is passed to the input view only when the presenter returns one.
            var pInterestRate = presenter.LoadCreditInterestRate();

            if (pInterestRate != null)
                stockOrderInputVw.UpdateCreditInterestRate(pInterestRate);
        }

        /// <summary>
        /// Builds the first child row for a conditional order before any real order exists. Its
        /// status, price and volume text come only from the parent.
        /// </summary>
        private AppCondTriggerOrder CreateInitCondTriggerOrder(AppConditionalOrderData condOrder)
        {
            var order = new AppCondTriggerOrder();
            order.InvestorID = condOrder.InvestorID;
            order.ShareholderID = condOrder.ShareholderID;
            order.SecurityID = condOrder.SecurityID;
            order.SecurityName = condOrder.SecurityName;
            order.DirectionStr = condOrder.Direction;
            order.PriceType = condOrder.PriceType;

            // For a trigger price type other than '1' on an order that is not an sk auto-debt
            // order, the price cell shows the enum's description text instead of a number.
            if (condOrder.isSkAutoDebtOrder != true && condOrder.TrgOrderPriceType != '1')
            {
                order.Pirce = DescriptionHelper.GetEnumFieldDescription((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType);
            }
            else
            {
                order.Pirce = condOrder.Price;
            }


            order.OrderPrice = condOrder.OrderPrice;
            order.VolumeTotalOriginal = condOrder.VolumeStr;
            order.VolumeTraded = "0";

            // Because && binds tighter than ||, the row reads as cancelled in three cases. The
            // first is when the parent is cancelled. The second is when the parent ends, even on
            // its own. The third is when the contingent type is 1 and the child order exists and
            // is cancelled. Otherwise the row shows pending.
            if (condOrder.IsCancled() || (condOrder.ContingentConditionType == 1 && condOrder.childCondintialOrderData != null && condOrder.childCondintialOrderData.IsCancled() || condOrder.IsEnd()))
            {
                order.OrderStatusStr = "已撤销";
            }
            else
            {
                order.OrderStatusStr = "待发送";
            }

            // The date and time columns hold "/" until a real order replaces this placeholder row.
            order.TradingDay = "/";
            order.InsertTime = "/";
            order.ServerId = condOrder.ServerId;
            order.PriceTicks = condOrder.PriceTicks;

            return order;
        }

        /// <summary>
        /// Builds the two-level conditional-order grid when condOrderMlgCtrl calls back from
        /// InitGui. Both views get the shared app styling. The top view gets read-only,
        /// right-aligned columns from the field/caption pairs plus one action column. The child
        /// view binds through the TriggerOrders relation.
        /// </summary>
        private void CondOrderMlgCtrl_OnInitGuiCalled(object sender, SharedControls.MultiLevelGrid_InitGuiEventArgs e)
        {
            Framework.XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            Framework.XtraGridHelper.InitAppGridViewGUI(e.gridView2);


            //顶层表格
            var columnStr =
                   new[]
                   {
                        Tuple.Create("InvestorID","客户号"),
                        Tuple.Create("ShareholderID","股东代码"),
                        Tuple.Create("SzCondOrderID","条件单号"),
                        Tuple.Create("SecurityID","代码"),
                        Tuple.Create("SecurityName","名称"),
                        Tuple.Create("ExchangeID","市场"),
                        Tuple.Create("Direction","方向"),
                        Tuple.Create("Volume","委托数量"),
                        Tuple.Create("Trade","成交数量"),
                        Tuple.Create("PriceStr","委托价"),
                        Tuple.Create("PriceTicks","价格浮动"),
                        Tuple.Create("PriceType","委托类型"),
                        Tuple.Create("CondType","触发条件"),
                        Tuple.Create("LivingTime","生效时间"),
                        Tuple.Create("CondStatus","触发状态"),
                        Tuple.Create("EroStatus","错误信息"),

                        Tuple.Create("CondCase","条件单"),
                        Tuple.Create("CacheSpot","预埋后台"),
                        Tuple.Create("CondOrderFuncStr","功能")
                   };

            // Existing columns are cleared first so that a repeated InitGui does not add the
            // columns twice.
            e.gridView1.Columns.Clear();


            // condOrderColumns keeps the created columns, in the same order as columnStr.
            condOrderColumns = new GridColumn[columnStr.Length];
            for (var i = 0; i < columnStr.Length; i++)
            {
                condOrderColumns[i] = new GridColumn();
                e.gridView1.Columns.Add(condOrderColumns[i]);
                condOrderColumns[i].Visible = true;
                condOrderColumns[i].OptionsColumn.AllowEdit = false;
                condOrderColumns[i].FieldName = columnStr[i].Item1;
                condOrderColumns[i].Caption = columnStr[i].Item2;
                condOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                condOrderColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            e.gridView1.CustomRowCellEdit += GridViewCondOrder_CustomRowCellEdit;//添加表格的图标
            e.gridControl.MouseDoubleClick += GridControl_MouseDoubleClick;
            e.gridView1.RowCellStyle += GridView_RowCellStyle;

            // The action column has no FieldName, so it is unbound and only hosts the terminate
            // button editor. It is the only editable column.
            condOrderCancelCol = new GridColumn();
            e.gridView1.Columns.Add(condOrderCancelCol);
            condOrderCancelCol.Visible = true;
            condOrderCancelCol.OptionsColumn.AllowEdit = true;
            condOrderCancelCol.Caption = "操作";
            condOrderCancelCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            condOrderCancelCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            condOrderCancelBtnEdt = new RepositoryItemButtonEdit();
            condOrderCancelBtnEdt.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(condOrderCancelBtnEdt);
            condOrderCancelCol.ColumnEdit = condOrderCancelBtnEdt;
            condOrderCancelBtnEdt.AutoHeight = false;

            var btn = new DevExpress.XtraEditors.Controls.EditorButton
            {
                Caption = "终止",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            condOrderCancelBtnEdt.BorderStyle = BorderStyles.NoBorder;
            condOrderCancelBtnEdt.ButtonsStyle = BorderStyles.Simple;
            btn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn.Appearance.ForeColor = Color.White;
            btn.AppearanceHovered.BackColor = Color.Gray;
            btn.AppearanceHovered.ForeColor = Color.White;
            condOrderCancelBtnEdt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { btn });
            condOrderCancelBtnEdt.TextEditStyle = TextEditStyles.HideTextEditor;
            condOrderCancelBtnEdt.ButtonClick += CondOrderCancelBtnEdt_ButtonClick;

            // The copy is taken after the button is styled so it looks the same; its one button is
            // then hidden. This gives an editor with no terminate button for cells that should not
            // offer one.
            condOrderCancelBtnEndEdt = (RepositoryItemButtonEdit)condOrderCancelBtnEdt.Clone();
            condOrderCancelBtnEndEdt.Buttons[0].Visible = false;

            //条件触发的二层表格
            e.gridView2.ViewCaption = "委托明细";

            // The detail view shows the collection that DevExpress finds on each parent row under
            // the relation name TriggerOrders.
            var level1 = new DevExpress.XtraGrid.GridLevelNode();
            level1.LevelTemplate = e.gridView2;
            level1.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { level1 });

            var columnStrTriggerOrder =
                  new[]
                  {
                        Tuple.Create("ServerId","节点号"),
                        Tuple.Create("SecurityID","代码"),
                        Tuple.Create("SecurityName","名称"),
                        Tuple.Create("DirectionStr","方向"),
                        Tuple.Create("PriceType","委托报价"),
                        Tuple.Create("Pirce","价格/保护价"),
                        Tuple.Create("PriceTicks","价格浮动"),
                        Tuple.Create("OrderPrice","执行价格"),
                        Tuple.Create("VolumeTotalOriginal","执行数量"),
                        Tuple.Create("VolumeTraded","已成交"),
                        Tuple.Create("OrderStatusStr","状态"),
                        Tuple.Create("StatusMsg","委托结果"),
                        Tuple.Create("TradingDay","日期"),
                        Tuple.Create("InsertTime","时间")
                  };

            e.gridView2.Columns.Clear();
            var columnsTriggerOrder = new GridColumn[columnStrTriggerOrder.Length];
            for (var i = 0; i < columnStrTriggerOrder.Length; i++)
            {
                columnsTriggerOrder[i] = new GridColumn();
                e.gridView2.Columns.Add(columnsTriggerOrder[i]);
                columnsTriggerOrder[i].Visible = true;
                columnsTriggerOrder[i].OptionsColumn.AllowEdit = false;
                columnsTriggerOrder[i].FieldName = columnStrTriggerOrder[i].Item1;
                columnsTriggerOrder[i].Caption = columnStrTriggerOrder[i].Item2;
                columnsTriggerOrder[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                columnsTriggerOrder[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                // Only the time column is sorted, by value and descending. Because these are
                // strings, this is a text order, and the "/" placeholder rows sort among them as
                // text.
                if ("InsertTime" == columnsTriggerOrder[i].FieldName)
                {
                    columnsTriggerOrder[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    columnsTriggerOrder[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

            // The tooltip tells the user that double-clicking expands the order details.
            var toolTipController1 = new ToolTipController();
            toolTipController1.SetToolTip(e.gridControl, "双击展开委托单明细");
            condOrderMlgCtrl.SetToolTip(toolTipController1);
        }

        /// <summary>
        /// A double-click anywhere on the grid sets page index 3 and passes the top view, its
        /// binding source and 0 to onRowConditionClicked.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurSelPageIndex = 3;
            onRowConditionClicked(condOrderMlgCtrl.gridView1, condOrderMlgCtrl.bsData, 0);
        }

        /// <summary>
        /// Applies one fill to the fills grid, but only if its OrderSysID matches an order already
        /// in orderMapSrc. A missing security name is looked up in the credit security list by
        /// "SecurityID.ExchangeIDStr". The whole fills list is then rebound on every call.
        /// </summary>
        private void ExplainConditonalTrader(AppCreditTradeData pTrade)
        {
            var pOrder = orderMapSrc.Values.ToList().Find(x => x.OrderSysID == pTrade.OrderSysID);

            if (pOrder == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(pTrade.SecurityName))
            {
                var pSecurity = PresenterHelper.FindCreditSecurity(pTrade.SecurityID + "." + pTrade.ExchangeIDStr);

                if (pSecurity != null)
                {
                    pTrade.SecurityName = pSecurity.SecurityName;
                }
            }

            tradeMapSrc[pTrade.PrmKey] = pTrade;
            appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
            appCommonFillDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Applies one order update when its SInfo starts with "sk.q" or "sk.7"; any other order is
        /// ignored. If SInfo contains '|', it is a manual order, and only an order whose second '|'
        /// segment is exactly the character '1' is handled. Otherwise the third '.' segment names
        /// the conditional order to update. In both cases the order is stored in orderMapSrc, the
        /// conditional order's traded volume and error text are refreshed, and the live-order map
        /// gains or drops the order.
        /// </summary>
        private void ExplainConditonalOrder(AppCreditOrderData pOrder)
        {
            if (!string.IsNullOrEmpty(pOrder.SInfo))
            {
                if (pOrder.SInfo.StartsWith("sk.q") || pOrder.SInfo.StartsWith("sk.7"))
                {
                    if (pOrder.SInfo.Contains('|'))
                    {
                        //手工单类型的sInfo格式：(挂单类型.gd  条件单类型|普通卖出操作类型.0正常/1强平/2平仓  ......搓合反馈等..)
                        var sInfos = pOrder.SInfo.Split('|');
                        if (sInfos.Length >= 2)
                        {
                            var cType = '0';

                            // char.TryParse accepts only a one-character string. A segment such as
                            // "10" fails and sets cType to '\0', so the order is skipped.
                            char.TryParse(sInfos[1], out cType);

                            if (cType == '1')
                            {
                                if (string.IsNullOrEmpty(pOrder.SecurityName))
                                {
                                    // The manual branch looks up the name in the general security
                                    // list, unlike the fills, which use the credit list.
                                    var pSecurity = PresenterHelper.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);

                                    if (pSecurity != null)
                                    {
                                        pOrder.SecurityName = pSecurity.SecurityName;
                                    }
                                }

                                orderMapSrc[pOrder.PrmKey] = pOrder;
                                appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                                appToraOrderDataBindingSource.ResetBindings(false);

                                // In the manual branch the conditional order is matched by the
                                // order's own PrmKey, and condOrderChanged is raised only when a
                                // match exists.
                                if (condOrderSrc.ContainsKey(pOrder.PrmKey))
                                {
                                    condOrderSrc[pOrder.PrmKey].Trade = pOrder.VolumeTraded.ToString();

                                    if (pOrder.IsErrorOccured)
                                    {
                                        condOrderSrc[pOrder.PrmKey].EroStatus = pOrder.StatusMsg;
                                    }

                                    condOrderChanged = true;
                                }

                                if (pOrder.Cancellable())
                                {
                                    // A known live order keeps the selection the user gave it. A
                                    // new one gets its selection from liveOrder_SelectedType:
                                    // "all" selects it, "part" selects it only when
                                    // UserProductInfo is "Jallazo-PC", and "none" clears it. Any
                                    // other value leaves IsSelected as it came.
                                    if (liveorderMapSrc.TryGetValue(pOrder.PrmKey, out var pCOrderData))
                                        pOrder.IsSelected = pCOrderData.IsSelected;
                                    else
                                    {
                                        switch (liveOrder_SelectedType)
                                        {
                                            case "all": pOrder.IsSelected = true; break;
                                            case "part": pOrder.IsSelected = pOrder.UserProductInfo == "Jallazo-PC"; break;
                                            case "none": pOrder.IsSelected = false; break;
                                        }
                                    }

                                    liveorderMapSrc[pOrder.PrmKey] = pOrder;
                                }
                                else
                                {
                                    // A live order that is no longer cancellable is removed. If it
                                    // was in the live map while the select-all box text is gray,
                                    // DoChangeOrderCKEStatus is called first. Removing a key that
                                    // is not present changes nothing.
                                    if (liveorderMapSrc.ContainsKey(pOrder.PrmKey)
                                        && ckeSltAll.Properties.Appearance.ForeColor == Color.Gray)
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
                        //系统类型的sInfo格式：sk.3.条件单唯一序列号.0/1正常/终止
                        var spos = pOrder.SInfo.Split('.');
                        if (spos.Length < 3)
                        {
                            return;
                        }

                        if (condOrderSrc.ContainsKey(spos[2]) == false)
                        {
                            return;
                        }

                        if (string.IsNullOrEmpty(pOrder.SecurityName))
                        {
                            var pSecurity = PresenterHelper.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);

                            if (pSecurity != null)
                            {
                                pOrder.SecurityName = pSecurity.SecurityName;
                            }
                        }

                        orderMapSrc[pOrder.PrmKey] = pOrder;
                        appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                        appToraOrderDataBindingSource.ResetBindings(false);

                        // Here the traded volume goes to the conditional order named in SInfo, and
                        // condOrderChanged is raised on every handled order.
                        condOrderSrc[spos[2]].Trade = pOrder.VolumeTraded.ToString();

                        if (pOrder.IsErrorOccured)
                        {
                            condOrderSrc[spos[2]].EroStatus = pOrder.StatusMsg;
                        }

                        if (pOrder.Cancellable())
                        {
                            if (liveorderMapSrc.TryGetValue(pOrder.PrmKey, out var pCOrderData))
                                pOrder.IsSelected = pCOrderData.IsSelected;
                            else
                            {
                                switch (liveOrder_SelectedType)
                                {
                                    case "all": pOrder.IsSelected = true; break;
                                    case "part": pOrder.IsSelected = pOrder.UserProductInfo == "Jallazo-PC"; break;
                                    case "none": pOrder.IsSelected = false; break;
                                }
                            }
                            liveorderMapSrc[pOrder.PrmKey] = pOrder;
                        }
                        else
                        {
                            // Same removal rule as the manual branch: the select-all state is
                            // updated before a gray-marked live order is removed.
                            if (liveorderMapSrc.ContainsKey(pOrder.PrmKey)
                                && ckeSltAll.Properties.Appearance.ForeColor == Color.Gray)
                            {
                                DoChangeOrderCKEStatus();
                            }

                            liveorderMapSrc.Remove(pOrder.PrmKey);
                        }

                        appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                        appToraOrderHLXBindingSource.ResetBindings(false);

                        condOrderChanged = true;
                    }
                }
            }
        }
    }
}
