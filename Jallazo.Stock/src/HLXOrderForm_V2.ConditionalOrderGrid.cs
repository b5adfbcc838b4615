/*
 * Loads and maintains the HLX trading panel's data and its conditional-order grid. HLXTradeLoad
 * creates the presenter once, initialises the input view, starts background work and a 500 ms
 * timer, and then calls InitData. InitData refills the position, order, trade and
 * conditional-order sources from the presenter, then replays every loaded order and trade through
 * ExplainConditonalOrder and ExplainConditonalTrader. Those two methods link orders back to
 * conditional orders, update the shared maps (orderMapSrc, liveorderMapSrc, tradeMapSrc,
 * condOrderSrc), rebind the grids and set condOrderChanged. The remaining handlers build the
 * master/detail conditional-order grid, colour its status cells and cancel orders from its button
 * column.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Threading;
using System.Threading.Tasks;
using Jallazo.Framework;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using Jallazo.SharedControls;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace Jallazo.Stock
{
    public partial class HLXOrderForm_V2
    {
        /// <summary>
        /// Form load entry point, and also the re-entry path InitData takes when the presenter is
        /// still null. It must finish creating the presenter before it calls InitData, or the two
        /// methods would keep calling each other.
        /// </summary>
        private void HLXTradeLoad(Object sender, EventArgs e)
        {
            // The presenter and its callback are created only once, so calling this method again
            // does not attach HLXRightEventCallBack a second time.
            if (presenter == null)
            {
                presenter = new TradeFastPresenter(this);
                presenter.hlxCallBackEvent += HLXRightEventCallBack;
            }

            stockOrderInputVw.Init(AppAssetType.SH);
            stockOrderInputVw.InitstockOPTHelper();
            HLXUserControl = WebMarketHandler.Instance.CreateHLXUserControl("000001.SH", "上证指数", true);            
            HLXUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            ReLoadSecurity();
            InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData;
            // The presenter is non-null at this point, so InitData loads data instead of calling
            // back into this method.
            InitData();

            // Background threads do not keep the process alive after the form's UI thread exits.
            Thread tmp = new Thread(DoUpdateZDTBSource);
            tmp.IsBackground = true;
            tmp.Start();
            //V5.3.26:条件单显示
            if(uptCondOrderTimer == null)
            {
                uptCondOrderTimer = new System.Windows.Forms.Timer();
                uptCondOrderTimer.Tick += UptCondOrderTimer_Tick;
                uptCondOrderTimer.Interval = 500;// 0.5sec
                uptCondOrderTimer.Enabled = true;

                // The handler is attached before InitGui is called, so it is in place if InitGui
                // raises OnInitGuiCalled to build the columns.
                condOrderMlgCtrl.OnInitGuiCalled += CondOrderMlgCtrl_OnInitGuiCalled;
                condOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
            }
            // This runs on every load, including reloads where the timer already existed.
            condOrderMlgCtrl.StartTimer();
            condOrderChanged = true;

            // A new market-update thread is started and stored in uptMarketThd on each call,
            // replacing the earlier reference.
            uptMarketThd = new Thread(new ThreadStart(updateMarket));
            uptMarketThd.IsBackground = true;
            uptMarketThd.Start();
            DoZDTSTKShow();

            #region "多账户切换-->权、衍生品"
            ChangeAssetDisplay();
            #endregion
        }
        /// <summary>
        /// 从预处理服务器获取数据更新界面
        /// </summary>
        private void InitData()
        {
            // Without a presenter, nothing can be loaded. If the window handle exists, a full load
            // is run, which creates the presenter and calls back here. Otherwise the method
            // returns and loads nothing until HLXTradeLoad runs.
            if (presenter == null)
            {
                if (IsHandleCreated)
                {
                    HLXTradeLoad(null,null);
                }
                return;
            }
            setupAssetDisplay();
            #region ZDT&BS Right SAMPLE
            // The call runs on the thread pool and is not awaited, so InitData goes on before the
            // right data is returned.
            Task.Run(() => presenter.GetZDTBRight());
            #endregion

            #region OffLine
            // 签约状态未应答前不显示费用选项
            AssignOfflineStatus();
            presenter.AsyncGetOfflineStatus();
            #endregion

            // Each source is cleared before it is reloaded, so calling InitData again replaces the
            // rows instead of adding to them.
            stockPositionSrc.Clear();
            appCommonPositionDataBindingSource.DataSource = null;
            // Only rows with a positive Position are kept. For example, a row with Position 0 is
            // dropped, while a row with Position 100 and nothing available is still shown.
            var ls = presenter.LoadPosition();
            if (ls != null)
            {
                foreach (var item in ls)
                {
                    //只限制持仓量为0的加载，因为证券，可转债，基金和期权没有可用概念，会有可用等于0的情况
                    if (item.Position > 0)
                    {
                        stockPositionSrc.Add(item);
                    }
                    
                }
                appCommonPositionDataBindingSource.DataSource = stockPositionSrc;
            }
            //V5.3.26-11实时委托单数据处理
            liveorderMapSrc.Clear();
            orderMapSrc.Clear();
            appToraOrderHLXBindingSource.DataSource = null;
            appToraOrderDataBindingSource.DataSource = null;
            condOrderSrc.Clear();
            
            // Only orders whose SInfo contains "HLX" go into orderMapSrc, keyed by PrmKey, so a
            // later order with the same key replaces an earlier one. Cancellable orders are also
            // copied into liveorderMapSrc for the live grid.
            List<AppToraOrderData> ls2 = presenter.LoadOrders();
            if (ls2 != null)
            {
                foreach (var item in ls2)
                {
                    ///V5.3.13:过滤掉非HLX单子
                    if(item.SInfo != null && item.SInfo.Contains("HLX"))
                    {
                        orderMapSrc[item.PrmKey] = item;
                        // V5.3.26-11 所有活动委托单（含条件单生成的委托单）都占用一行显示
                        if (item.Cancellable())
                        {
                            liveorderMapSrc[item.PrmKey] = item;
                        }
                    }
                }
                // Each binding source gets a new list copied from the map values. Later map
                // changes only show after DataSource is reassigned, which is why the Explain
                // methods reassign it every time.
                appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
            }

            //成交数据处理
            tradeMapSrc.Clear();
            appCommonFillDataBindingSource.DataSource = null;
            List<AppCommonFillData> ls3 = presenter.LoadTrades();
            if (ls3 != null)
            {
                foreach (var item in ls3)
                {
                    // A trade is kept only when its OrderSysId matches an order already kept
                    // above. Trades of non-HLX orders are dropped. Each trade is found by a linear
                    // search over all kept orders.
                    AppToraOrderData matchOrder = orderMapSrc.Values.ToList().Find(x => x.OrderSysID == item.OrderSysId);
                    if (matchOrder != null)
                    {
                        tradeMapSrc[item.PmKey] = item;
                    }
                }
                appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();                   
            }
            // ResetBindings(false) makes the bound grids reread their items without reloading the
            // schema.
            appCommonPositionDataBindingSource.ResetBindings(false);           
            appToraOrderHLXBindingSource.ResetBindings(false);
            appToraOrderDataBindingSource.ResetBindings(false);
            appCommonFillDataBindingSource.ResetBindings(false);

            //V5.3.26:条件单加载处理
            List<AppConditionalOrderData> skCondOrders = presenter.GetSkCondOrders();
            List<AppConditionalOrderData> toraCondOrders = presenter.GetToraCondOrders();

            skCondOrders.ForEach(x => condOrderSrc[x.PrmKey] = x);
            toraCondOrders.ForEach(x => condOrderSrc[x.PrmKey] = x);

            if(condOrderSrc!= null)
            {
                // Each merged conditional order is passed to AttachCondTraderOrder.
                condOrderSrc.Values.ToList().ForEach(AttachCondTraderOrder);
            }

            // The full order list is replayed, including orders the "HLX" filter above skipped.
            // ExplainConditonalOrder can therefore add sk.p/sk.6 orders to orderMapSrc by their
            // own SInfo rules.
            if(ls2 != null)
            {
                ls2.ForEach(x => {
                    ExplainConditonalOrder(x);
                });
            }
            // Trades are replayed after orders, so the OrderSysId lookup in
            // ExplainConditonalTrader can match orders that ExplainConditonalOrder has just added.
            if(ls3!= null)
            {
                ls3.ForEach(x => {
                    ExplainConditonalTrader(x);
                });
            }

            condOrderChanged = true;

            // The four shareholder and investor columns are shown only when ContinsMoreShareHolder
            // returns true for the SH asset type.
            bool puthAcc = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.SH);
            gridColumn79.Visible = puthAcc;
            gridColumn81.Visible = puthAcc;
            gridColumn83.Visible = puthAcc;
            colPositionInvestor.Visible = puthAcc;

        }
        /// <summary>
        /// 构建触发条件单的状态响应消息
        /// </summary>
        /// <param name="condOrder"></param>
        /// <returns></returns>        
        private AppCondTriggerOrder CreateInitCondTriggerOrder(AppConditionalOrderData condOrder)
        {
            // Builds a detail row for a conditional order that has not produced an exchange order
            // yet. It copies the identity and price fields, sets traded volume to "0", and sets
            // day and time to "/" because nothing has been sent.
            AppCondTriggerOrder triggerOrder = new AppCondTriggerOrder();
            triggerOrder.InvestorID = condOrder.InvestorID;
            triggerOrder.ShareholderID = condOrder.ShareholderID;
            triggerOrder.SecurityID = condOrder.SecurityID;
            triggerOrder.SecurityName = condOrder.SecurityName;
            triggerOrder.DirectionStr = condOrder.Direction;
            triggerOrder.PriceType = condOrder.PriceType;

            // For a non-auto-debt order whose trigger price type is not fixed price, the cell
            // shows the price type's enum description text instead of a number. Fixed-price and
            // auto-debt orders show the numeric Price.
            if (!condOrder.isSkAutoDebtOrder && condOrder.TrgOrderPriceType !=(Char)TTORATstpTriggerOrderPriceTypeType.THOST_FTDC_TPTT_FixPrice)
            {
                triggerOrder.Pirce = DescriptionHelper.GetEnumFieldDescription((TTORATstpTriggerOrderPriceTypeType)condOrder.TrgOrderPriceType);
            }
            else
            {
                triggerOrder.Pirce = condOrder.Price;
            }
            triggerOrder.OrderPrice = condOrder.OrderPrice;

            triggerOrder.VolumeTotalOriginal = condOrder.VolumeStr;
            triggerOrder.VolumeTraded = "0";
           // The row is marked "已撤销" in three cases: the order itself is cancelled, the contingent
           // condition type is 0 and a child order exists and is cancelled, or the order has
           // ended. Any other state shows "待发送".
           if (condOrder.IsCancled() || (condOrder.ContingentConditionType == 0 && condOrder.childCondintialOrderData != null && condOrder.childCondintialOrderData.IsCancled()) || condOrder.IsEnd() /*历史过来的预埋单已处理*/)
                triggerOrder.OrderStatusStr = "已撤销";
            
            else
                triggerOrder.OrderStatusStr = "待发送";

            triggerOrder.TradingDay = "/";
            triggerOrder.InsertTime = "/";

            ///V5.3.26:优化1.创建新来源字段
            triggerOrder.ServerId = condOrder.ServerId;
            ///V5.3.26:优化1.增加价格浮动显示
            triggerOrder.PriceTicks = condOrder.PriceTicks;
            return triggerOrder;
        }
        /// <summary>
        /// 条件单面板刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Builds the grid the first time the multi-level control initialises it. gridView1 is
            // the master list of conditional orders, and gridView2 is the template for each
            // order's trigger-order details.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            // Each pair maps a property name to a header caption. FieldName must match a property
            // of the bound row type, or the column stays empty.
            Tuple<String, String>[] gridFieldNames1 = new Tuple<String, String>[] {
                Tuple.Create("InvestorID", "客户号"),
                Tuple.Create("ShareholderID", "股东代码"),
                Tuple.Create("SzCondOrderID", "条件单号"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("ExchangeID", "市场"),
                Tuple.Create("Direction", "方向"),
                Tuple.Create("Volume", "委托数量"),
                Tuple.Create("Trade", "成交数量"),
                Tuple.Create("PriceStr", "委托价"),
                Tuple.Create("PriceTicks", "价格浮动"),
                Tuple.Create("PriceType", "委托类型"),
                Tuple.Create("CondType", "触发条件"), Tuple.Create("LivingTime", "生效时间"),
                Tuple.Create("CondStatus", "触发状态"), Tuple.Create("EroStatus", "错误信息"),
                Tuple.Create("CondCase", "条件单"), Tuple.Create("CacheSpot", "预埋后台"), Tuple.Create("CondOrderFuncStr", "功能")
            };
            // Existing columns are cleared first so the field list below decides the whole column
            // set. The new columns are kept in condOrderColumns, replacing any earlier array.
            e.gridView1.Columns.Clear();
            condOrderColumns = new GridColumn[gridFieldNames1.Length];
            for (int i = 0; i < gridFieldNames1.Length; i++)
            {
                condOrderColumns[i] = new GridColumn();
                e.gridView1.Columns.Add(condOrderColumns[i]);

                condOrderColumns[i].Visible = true;
                condOrderColumns[i].OptionsColumn.AllowEdit = false;
                condOrderColumns[i].FieldName = gridFieldNames1[i].Item1;
                condOrderColumns[i].Caption = gridFieldNames1[i].Item2;                
                condOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                condOrderColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }           
            // These handlers select each row's cancel-button editor, open the detail view on
            // double click, and colour the status and error cells.
            e.gridView1.CustomRowCellEdit += GridViewCondOrder_CustomRowCellEdit;
            e.gridControl.MouseDoubleClick += GridControl_MouseDoubleClick;
            e.gridView1.RowCellStyle += GridView_RowCellStyle;

            // The operation column has no FieldName. Its cell content comes only from the button
            // editor assigned per row in GridViewCondOrder_CustomRowCellEdit.
            condOrderCancelCol = new GridColumn();
            e.gridView1.Columns.Add(condOrderCancelCol);

            //定制所有选择按钮,撤单按钮   
            condOrderCancelCol.Visible = true;
            // Editing must be allowed on this column, or the grid will not pass button clicks on
            // to the editor.
            condOrderCancelCol.OptionsColumn.AllowEdit = true;//可编辑
            condOrderCancelCol.Caption = "操作";
            condOrderCancelCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            condOrderCancelCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            condOrderCancelBtnEdt = new RepositoryItemButtonEdit();
            // The editor's default buttons are removed so that "终止" is the only button in the
            // cell.
            condOrderCancelBtnEdt.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(condOrderCancelBtnEdt);
            condOrderCancelCol.ColumnEdit = condOrderCancelBtnEdt;
            condOrderCancelBtnEdt.AutoHeight = false;

            EditorButton delBtn = new EditorButton()
            {
                Caption = "终止",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            condOrderCancelBtnEdt.BorderStyle = BorderStyles.NoBorder;
            condOrderCancelBtnEdt.ButtonsStyle = BorderStyles.Simple;
            delBtn.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            delBtn.Appearance.ForeColor = Color.White;
            delBtn.AppearanceHovered.BackColor = Color.Gray;
            delBtn.AppearanceHovered.ForeColor = Color.White;
            condOrderCancelBtnEdt.Buttons.AddRange(new EditorButton[] { delBtn });
            // The text area is disabled, so the cell acts only as a button and cannot be typed
            // into.
            condOrderCancelBtnEdt.TextEditStyle = TextEditStyles.DisableTextEditor;

            condOrderCancelBtnEdt.ButtonClick += CondOrderCancelBtnEdt_ButtonClick;

            // The clone carries the same settings but has its button hidden. Rows that
            // ShouldRemove get this editor and show an empty operation cell instead of "终止".
            condOrderCancelBtnEndEdt = (RepositoryItemButtonEdit)condOrderCancelBtnEdt.Clone();
            condOrderCancelBtnEndEdt.Buttons[0].Visible = false;

            e.gridView2.ViewCaption = "委托明细";
            //槛模板绑定到子类,Grid模块中才可以设置.
            GridLevelNode gridLeve2 = new GridLevelNode();
            gridLeve2.LevelTemplate = e.gridView2;
            gridLeve2.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLeve2 });

            Tuple<String, String>[] gridFieldNames2 =
              {
               Tuple.Create("ServerId", "节点号"),
               Tuple.Create("SecurityID", "代码"),
               Tuple.Create("SecurityName", "名称"),
               Tuple.Create("DirectionStr", "方向"),
               Tuple.Create("PriceType", "委托报价"),
               Tuple.Create("Pirce", "价格/保护价"),
               Tuple.Create("PriceTicks", "价格浮动"),
                Tuple.Create("OrderPrice", "执行价格"),
               Tuple.Create("VolumeTotalOriginal", "执行数量"),
               Tuple.Create("VolumeTraded", "已成交"),
               Tuple.Create("OrderStatusStr", "状态"),
               Tuple.Create("StatusMsg", "委托结果"),
               Tuple.Create("TradingDay", "日期"),
               Tuple.Create("InsertTime", "时间")
               };
            e.gridView2.Columns.Clear();
            GridColumn[] triggerOrderColumns = new GridColumn[gridFieldNames2.Length];
            for (int i = 0; i < gridFieldNames2.Length; i++)
            {
                triggerOrderColumns[i] = new GridColumn();
                e.gridView2.Columns.Add(triggerOrderColumns[i]);

                triggerOrderColumns[i].Visible = true;
                triggerOrderColumns[i].OptionsColumn.AllowEdit = false;
                triggerOrderColumns[i].FieldName = gridFieldNames2[i].Item1;
                triggerOrderColumns[i].Caption = gridFieldNames2[i].Item2;
                triggerOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                triggerOrderColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // Detail rows sort by InsertTime value, newest first. Rows built by
                // CreateInitCondTriggerOrder hold "/" in this field and sort by that string.
                if ("InsertTime" == triggerOrderColumns[i].FieldName)
                {
                    triggerOrderColumns[i].SortMode = ColumnSortMode.Value;
                    triggerOrderColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

            // A single tooltip covers the whole grid control and tells the user to double-click to
            // open the order details.
            ToolTipController TTC = new ToolTipController();
            TTC.SetToolTip(e.gridControl, "双击展开委托单明细");
            condOrderMlgCtrl.SetToolTip(TTC);            
        }

        /// <summary>
        /// Fires for a double click anywhere on the grid control, not only on a row. It switches
        /// the current page index to the conditional-order tab and passes the master view and its
        /// data source to onRowConditionClicked.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //条件单列表
            CurSelPageIndex = (int)AppHLXTabFunc.CondOrder;
            onRowConditionClicked(condOrderMlgCtrl.gridView1, condOrderMlgCtrl.bsData, 0);
        }

        /// <summary>
        /// 证劵条件单委托跟踪
        /// </summary>
        /// <param name="pTrade"></param>
        private void ExplainConditonalTrader(AppCommonFillData pTrade)
        {
            // Records a trade only when its OrderSysId matches an order in orderMapSrc. If the
            // name is empty, it is looked up by id plus "." plus exchange, so "600000" and "SH"
            // give "600000.SH".
            AppToraOrderData matchOrder = orderMapSrc.Values.ToList().Find(x => x.OrderSysID == pTrade.OrderSysId);
            if (matchOrder == null) return;

            if (string.IsNullOrEmpty(pTrade.SecurityName))
            {
                var sk = PresenterHelper.FindSecurity(pTrade.SecurityId + "." + pTrade.ExchangeIdStr);
                if (sk != null)
                {
                    pTrade.SecurityName = sk.SecurityName;
                }
            }

            tradeMapSrc[pTrade.PmKey] = pTrade;
            // The trade list is rebuilt and rebound on every call. During InitData that means once
            // per trade.
            appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList();
            appCommonFillDataBindingSource.ResetBindings(false);

        }
        /// <summary>
        /// 只处理证券条件单的委托跟踪
        /// 主要包括:创建后的预埋单变化
        /// </summary>
        /// <param name="pOrder">委托</param>
        private void ExplainConditonalOrder(AppToraOrderData pOrder)
        {
            // Handles only orders whose SInfo starts with "sk.p" or "sk.6"; all other orders
            // return here untouched. SInfo with '|' is read as the pipe-split form, and SInfo
            // without '|' is split on '.'.
            if (string.IsNullOrEmpty(pOrder.SInfo)) return;
            if (pOrder.SInfo.StartsWith("sk.p") || pOrder.SInfo.StartsWith("sk.6"))
            {
                ///V5.3.26:优化2.判断条件单触发生成界面界面特征(添加备用单)
                if (pOrder.SInfo.Contains('|'))
                {
                    //sk.6.账号.条件单号|masterslave
                    string[] ss = pOrder.SInfo.Split('|');
                    // The length check skips SInfo that has no field at the slave-flag index.
                    // Without it, the index below would throw.
                    if (ss.Length >= (int)ToraCondOrderSInfo.SlaveFlagInfo + 1)
                    {
                        char SlaveFlag;
                        // char.TryParse succeeds only on a one-character string. On failure
                        // SlaveFlag becomes '\0', and the result is not checked.
                        char.TryParse(ss[(int)ToraCondOrderSInfo.SlaveFlagInfo], out SlaveFlag);
                        if ((TConditionalOrderSlaveFlag)SlaveFlag == TConditionalOrderSlaveFlag.toraSlaveType)
                        {
                            if (string.IsNullOrEmpty(pOrder.SecurityName))
                            {
                                var sk = PresenterHelper.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
                                if (sk != null)
                                {
                                    pOrder.SecurityName = sk.SecurityName;
                                }
                            }

                            ///V5.3.26-11:所有的条件单都产生委托单（不再区分条件单委托、手工委托）
                            orderMapSrc[pOrder.PrmKey] = pOrder;
                            appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                            appToraOrderDataBindingSource.ResetBindings(false);

                            {
                                // In this branch the conditional order is found by the order's own
                                // PrmKey. Trade becomes the traded volume as text, and EroStatus
                                // is overwritten only on error, so an earlier message is kept
                                // otherwise.
                                if (condOrderSrc.ContainsKey(pOrder.PrmKey))
                                {
                                    condOrderSrc[pOrder.PrmKey].Trade = pOrder.VolumeTraded.ToString();
                                    if(pOrder.isErroOrder || pOrder.IsErrorOccured) { condOrderSrc[pOrder.PrmKey].EroStatus = pOrder.StatusMsg; }
                                    condOrderChanged = true;
                                }

                                if (pOrder.Cancellable())
                                {
                                    // A row already in the live list keeps its check state. A new
                                    // row takes it from liveOrder_SelectedType: "all" checks it,
                                    // "part" checks only orders whose UserProductInfo is
                                    // "Jallazo-PC", and "none" clears it. Any other value leaves
                                    // IsSelected unchanged.
                                    AppToraOrderData oldData;
                                    if(liveorderMapSrc.TryGetValue(pOrder.PrmKey, out oldData))
                                    {
                                        pOrder.IsSelected = oldData.IsSelected;
                                    }
                                    else
                                    {
                                        switch (liveOrder_SelectedType)
                                        {
                                            case "all":
                                                pOrder.IsSelected = true;
                                                break;
                                            case "part":
                                                if(pOrder.UserProductInfo== "Jallazo-PC")
                                                    pOrder.IsSelected = true;
                                                else
                                                    pOrder.IsSelected = false;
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
                                    // Before a no-longer-cancellable row leaves the live list,
                                    // DoChangeOrderCKEStatus is called, but only when the row was
                                    // listed and the select-all box's fore colour is Gray.
                                    if (liveorderMapSrc.ContainsKey(pOrder.PrmKey) &&  (ckeSltAll.Properties.Appearance.ForeColor == Color.Gray))
                                    {
                                        DoChangeOrderCKEStatus();
                                    }
                                    // Removing a key that is not in the map does nothing, so
                                    // orders that were never live pass through here harmlessly.
                                    liveorderMapSrc.Remove(pOrder.PrmKey);
                                }
                                appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                                appToraOrderHLXBindingSource.ResetBindings(false);

                            }
                        }
                    }
                }
                else
                {
                    ///V5.3.26:优化1.为了区分条件单生成预埋单.SInfo增加了备用字段
                    /// sk.p.12345678.ceafab22233445566667777889900ff.xxxxxxxxxxxxxxxxxxxxxxxx
                    /// 存在cond.p表示来自条件单触发生成的预埋单.
                    /// 存在cond.p/8/8/8的情况.
                    string[] ss = pOrder.SInfo.Split('.');
                    // The conditional order is named by the SInfo field at OrderTypeCode. The
                    // order is handled only when that field exists and names a conditional order
                    // already in condOrderSrc. Otherwise it is not added to any map here.
                    if (ss.Length >= (int)SkOrderSInfo.OrderTypeCode + 1 && condOrderSrc.ContainsKey(ss[(int)SkOrderSInfo.OrderTypeCode]))
                    {
                        if (string.IsNullOrEmpty(pOrder.SecurityName))
                        {
                            var sk = PresenterHelper.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
                            if (sk != null)
                            {
                                pOrder.SecurityName = sk.SecurityName;
                            }
                        }

                        ///V5.3.26-11:所有的条件单都产生委托单（不再区分条件单委托、手工委托）
                        orderMapSrc[pOrder.PrmKey] = pOrder;
                        appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList();
                        appToraOrderDataBindingSource.ResetBindings(false);

                        {
                            // Unlike the '|' branch, this looks up the conditional order by the
                            // SInfo field, not by the order's PrmKey. The key is known to exist
                            // because of the check above.
                            condOrderSrc[ss[(int)SkOrderSInfo.OrderTypeCode]].Trade = pOrder.VolumeTraded.ToString();
                            if (pOrder.isErroOrder || pOrder.IsErrorOccured) { condOrderSrc[ss[(int)SkOrderSInfo.OrderTypeCode]].EroStatus = pOrder.StatusMsg; }

                            if (pOrder.Cancellable())
                            {
                                AppToraOrderData oldData;
                                if (liveorderMapSrc.TryGetValue(pOrder.PrmKey, out oldData))
                                {
                                    pOrder.IsSelected = oldData.IsSelected;
                                }
                                else
                                {
                                    switch (liveOrder_SelectedType)
                                    {
                                        case "all":
                                            pOrder.IsSelected = true;
                                            break;
                                        case "part":
                                            if (pOrder.UserProductInfo == "Jallazo-PC")
                                                pOrder.IsSelected = true;
                                            else
                                                pOrder.IsSelected = false;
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
                                if (liveorderMapSrc.ContainsKey(pOrder.PrmKey) && (ckeSltAll.Properties.Appearance.ForeColor == Color.Gray))
                                {
                                    DoChangeOrderCKEStatus();
                                }
                                liveorderMapSrc.Remove(pOrder.PrmKey);
                            }
                            appToraOrderHLXBindingSource.DataSource = liveorderMapSrc.Values.ToList();
                            appToraOrderHLXBindingSource.ResetBindings(false);

                            // Here condOrderChanged is set for every matched order. In the '|'
                            // branch it is set only when condOrderSrc holds the order's key.
                            condOrderChanged = true;
                        }
                    }
                }
            }

        }
        ///<summary>
        ///用于条件单表头显示特征
        ///</summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The row is always read from the master view. Detail-view rows, or any row that is
            // not an AppConditionalOrderData, return without styling.
            AppConditionalOrderData rowConsignObj = condOrderMlgCtrl.gridView1.GetRow(e.RowHandle) as AppConditionalOrderData;
            if (rowConsignObj == null) return;

            // Columns are matched by caption text, so renaming a caption in
            // CondOrderMlgCtrl_OnInitGuiCalled turns off its colouring.
            if ("错误信息" == e.Column.Caption)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Gold;
                return;
            }
            if ("触发状态" == e.Column.Caption)
            {
                // For sk orders that are not yet created but have a child order, the child's
                // status colours the cell, so the parent row shows the child's trigger result.
                // Non-sk orders use their own status with a different set of cases. Statuses with
                // no matching case keep the default colour.
                if (rowConsignObj.IsSkCond())
                {
                    Char vCondStatusEnum = rowConsignObj.CondStatusEnum;
                    if (!rowConsignObj.IsCreated() && rowConsignObj.childCondintialOrderData != null)
                        vCondStatusEnum = rowConsignObj.childCondintialOrderData.CondStatusEnum;//用于预埋界面显示触发结果
                    switch (vCondStatusEnum)
                    {
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_NeedSendType:
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_RevokeingType:
                            e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_RevokedType:
                            e.Appearance.ForeColor = Color.Gray;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_TriggerdType:
                            e.Appearance.ForeColor = Color.DeepSkyBlue;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_OrderingyType:
                            e.Appearance.ForeColor = Color.Gold;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_DiscardType:
                            e.Appearance.ForeColor = Color.Red;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (rowConsignObj.CondStatusEnum)
                    {
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_UntriggeredType:
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_NoTradeType:
                            e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_NotChangeType:
                            e.Appearance.ForeColor = Color.DeepSkyBlue;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_PartTradedType:
                            e.Appearance.ForeColor = Color.Gold;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_AllTradedType:
                            e.Appearance.ForeColor = Color.Gray;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_DiscardType:
                            e.Appearance.ForeColor = Color.Red;
                            break;
                        case (Char)TConditionalOrderStatusType.TO_CONDORDERSTATUS_CancelingType:
                            e.Appearance.ForeColor = Color.White;
                            break;
                    }
                }



            }
        }
        ///<summary>
        ///委托单格内特征显示(决定是否显示删除图标)
        ///</summary>
        private void GridViewCondOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Chooses an editor only for the operation column. Rows that ShouldRemove get the
            // clone with the hidden button. A failed cast or a null row throws, and the catch
            // leaves the column's default editor in place.
            if (e.Column == condOrderCancelCol)
            {
                try
                {
                    if (((AppConditionalOrderData)condOrderMlgCtrl.gridView1.GetRow(e.RowHandle)).ShouldRemove())
                    {
                        e.RepositoryItem = condOrderCancelBtnEndEdt;
                    }
                    else
                    {
                        e.RepositoryItem = condOrderCancelBtnEdt;
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Cancels the first selected row, not necessarily the row whose button was clicked. With
        /// no selection, indexing [0] throws, and the catch logs the error.
        /// </summary>
        private void CondOrderCancelBtnEdt_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                GridView layoutView = (GridView)condOrderMlgCtrl.gridView1;
                int nIndex = layoutView.GetSelectedRows()[0];

                AppConditionalOrderData rowCondOrderObj = (AppConditionalOrderData)layoutView.GetRow(nIndex);
                if (rowCondOrderObj == null)
                {
                    this.ShowMsgBox("无效的条件单.");
                    return;
                }
                ///V5.3.26:优化1.区分条件单生成的预埋单，点终止按钮时不需要弹出提示框
                if (rowCondOrderObj.childCondintialOrderData != null)
                {
                    if(rowCondOrderObj.childCondintialOrderData.CanBeCancel())
                        presenter.CancelConditionalOrder(rowCondOrderObj.childCondintialOrderData);
                    if(rowCondOrderObj.CanBeCancel())
                        presenter.CancelConditionalOrder(rowCondOrderObj);
                }
                else
                {
                    presenter.CancelConditionalOrder(rowCondOrderObj);
                }
            }
            catch
            {
                TraceHelper.Default.Error("条件单撤单异常");
            }
        }   
    }
}
