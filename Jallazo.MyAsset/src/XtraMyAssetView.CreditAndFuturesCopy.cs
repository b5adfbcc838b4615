/*
 * Builds and fills the grids for several order views on a DevExpress user control. These are a
 * two-level master/detail grid, credit combination conditional orders with their trigger orders,
 * futures conditional orders, and futures spread orders and spread trades. It also handles the row
 * checkboxes and filter checkboxes. The Init methods create the BindingSources and column sets,
 * and the public Update methods later feed them, so the Init methods have to run first. Each
 * Update method refills a source collection, adds display names looked up in instrument lists, and
 * sorts by time. It then hands the binding step to the UI thread through BeginInvoke. Credit
 * combination orders take two steps: UpdateCrtCombCondOrders only stores the data and raises a
 * flag, and CrtCombCondOderBindingToView attaches trigger orders and pushes the rows to the grid.
 */
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Data.AssetManagement;
using Jallazo.Common.Data.Compliance;
using Jallazo.Common.Mvp;
using Jallazo.Common.ConstVariable;
using Jallazo.Common.Data.TradeCenter;
using Jallazo.Framework;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// 组织单向交易结构
        /// </summary>
        private void CRTSKMlgCtrl_OnInitGuiCalled(object sender, Jallazo.SharedControls.MultiLevelGrid_InitGuiEventArgs e)
        {
            // The shared helper styles both views first; the columns it may leave are cleared
            // next, so only the columns defined here remain.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);
            //设置主表的gridView  
            e.gridView1.Columns.Clear();
            e.gridView2.Columns.Clear();


            // Each tuple holds field name, caption, alignment and editable flag. A column finds
            // its value by FieldName, so names must match properties of the bound master rows.
            // Every flag here is false, so the master grid is read-only.
            var items = new Tuple<string, string, DevExpress.Utils.HorzAlignment, bool>[]{
                Tuple.Create("ParentName", "篮子名称", HorzAlignment.Near,false),
                Tuple.Create("SecurityID", "代码", HorzAlignment.Near,false),
                Tuple.Create("SecurityName", "名称", HorzAlignment.Near,false),
                Tuple.Create("ExchangeID", "市场", HorzAlignment.Near,false),
                Tuple.Create("Direction", "方向", HorzAlignment.Near,false),
                Tuple.Create("Volume", "委托数量", HorzAlignment.Near,false),
                Tuple.Create("InsertTime", "创建时间", HorzAlignment.Far,false),
                Tuple.Create("CompleteStatus", "完成信息", HorzAlignment.Far,false),
                Tuple.Create("Status", "状态信息", HorzAlignment.Far,false),
                Tuple.Create("EroMsg", "错误信息", HorzAlignment.Far ,false),
                Tuple.Create("ServerId", "节点号", HorzAlignment.Far ,false)
                 
            };
            GridColumn[] gridCols = new GridColumn[items.Length];
            //初始化列，同时显示
            for (int i = 0; i < items.Length; i++)
            {
                // The column is added to the view before its properties are set; visibility,
                // editability, binding field and alignment all come from the matching tuple.
                GridColumn gridCol = new GridColumn();
                e.gridView1.Columns.Add(gridCol);
                gridCol.Visible = true;
                gridCol.OptionsColumn.AllowEdit = items[i].Item4;
                gridCol.FieldName = items[i].Item1;
                gridCol.Caption = items[i].Item2;
                // Header and cell share the tuple's alignment, so names and codes sit left and
                // times and messages sit right.
                gridCol.AppearanceHeader.TextOptions.HAlignment = items[i].Item3;
                gridCol.AppearanceCell.TextOptions.HAlignment = items[i].Item3;
            }

            //设置从表的GridView和主从关系
            e.gridView2.ViewCaption = "定时单明细";
            // The detail level is tied to master rows through RelationName: the grid looks up a
            // child collection named "childrenLst" on each master row and shows it with gridView2
            // as the template.
            GridLevelNode node2 = new GridLevelNode();
            node2.LevelTemplate = e.gridView2;
            node2.RelationName = "childrenLst";
            e.gridView2.OptionsView.ShowFooter = false;
            // The detail level is registered after the template view and relation are set, so the
            // grid can expand master rows into it.
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { node2 });


            //从表列， 
            var cols = new Tuple<string, string>[]{
                Tuple.Create("ServerId", "节点号"),
                Tuple.Create("ParentName", "篮子名称"),
               Tuple.Create("InvestorID", "客户号"),
               Tuple.Create("ShareholderID", "股东代码"),
               Tuple.Create("SecurityID", "代码"),
               Tuple.Create("SecurityName", "名称"),
               Tuple.Create("ExchangeID", "市场"),
               Tuple.Create("Direction", "方向"),
               Tuple.Create("Volume", "委托数量"),
               Tuple.Create("PriceType", "价格类型"),
               Tuple.Create("Price", "指定价格"),
               Tuple.Create("DispRatio", "浮动比例"),
               Tuple.Create("DispTick", "浮动值"),
               Tuple.Create("OrderPlaceTime", "下单时间"),
               Tuple.Create("Phase1PriceRange", "下单价格区间"),
               Tuple.Create("OrderRePlaceTimeTx", "补单时间"),
               Tuple.Create("Phase2PriceRangeTx", "补单价格区间"),
               Tuple.Create("Phase2InterTimeTx", "撤补间隔"),
               Tuple.Create("Phase2MaxRound", "撤补次数"),
               Tuple.Create("OrderFinishTime", "结束时间"),
               Tuple.Create("FirstRounTradeVol", "下单成交"),
               Tuple.Create("ThirdRoundTradeVol", "补单成交"),
               Tuple.Create("PosManOrderStatus", "状态信息"),
               Tuple.Create("ErroMsg", "错误提示"),
                
              
            };
            // Detail columns, unlike master columns, are all read-only and right-aligned
            // regardless of content.
            GridColumn[] gridCols2 = new GridColumn[cols.Length];
            //初始化列，默认都显示
            for (int i = 0; i < cols.Length; i++)
            {
                gridCols2[i] = new GridColumn();
                e.gridView2.Columns.Add(gridCols2[i]);
                gridCols2[i].Visible = true;
                gridCols2[i].OptionsColumn.AllowEdit = false;
                gridCols2[i].FieldName = cols[i].Item1;
                gridCols2[i].Caption = cols[i].Item2;
                gridCols2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            }


            // The tooltip text tells the user that double-clicking a record shows its details;
            // that double-click is wired below.
            var toolRatio = new ToolTipController();
            toolRatio.SetToolTip(e.gridControl, "双击记录，显示详情");
            stkSkmultiLevelGridControl.SetToolTip(toolRatio);
            // Double-clicking anywhere on the multi-level grid control is routed to
            // GridCrtPosMan_MouseDoubleClick.
            e.gridControl.MouseDoubleClick += GridCrtPosMan_MouseDoubleClick;
        }
        /// <summary>
        /// The handler acts only when at least one row is selected, and it uses the first selected
        /// row.
        /// </summary>
        private void GridCreditView2_DoubleClick(object sender, EventArgs e)
        {
            if (crtCombCondOrderMlgCtrl.gridView1.SelectedRowsCount > 0)
            {
                int selectedHandle = crtCombCondOrderMlgCtrl.gridView1.GetSelectedRows()[0];
                // Row handles follow the view's sorting and grouping, so the handle is mapped to
                // the data source index. A negative index means no data row, such as a group row,
                // and stops the handler.
                int rowIndex = crtCombCondOrderMlgCtrl.gridView1.GetDataSourceRowIndex(selectedHandle);
                if (rowIndex >= 0)
                {
                    // The row only decides whether the message is sent; the message itself sets
                    // the quick trade center show type to fastMktOrder.
                    var select = crtCombCondOrderMlgCtrl.bsData[rowIndex] as AppCombCondOrderData;
                    if (select != null)
                    {
                        var message = new CrossDllMessage(CrossDllMessageType.SHOW_TRADE_CENTER_GUI_QUICK);
                        message.showType = CmdtShowType.fastMktOrder;
                        CrossDllMessageHandler.Instance.SendMessage(message);
                    }
                }
            }
        }

        /// <summary>
        /// 更新显示组合条件单
        /// </summary>
        /// <param name="combCondOrders"></param>
        public void UpdateCrtCombCondOrders(List<AppCombCondOrderData> combCondOrders)
        {
            // The dictionary is rebuilt from scratch and keyed by PrmKey, so entries absent from
            // the new list vanish. When two items share a key, the later one in the list wins.
            crtCombCondOrderSrc.Clear();
            foreach (var item in combCondOrders) crtCombCondOrderSrc[item.PrmKey] = item;
            // No grid update happens here; the flag marks the data as changed, and the grid is
            // refreshed only when CrtCombCondOderBindingToView runs.
            isCrtCombCondOrderChanged = true;
        }
        /// <summary>
        /// 更新显示组合条件单触发订单状态
        /// </summary>
        private void UpdateCrtCombCondTriggerOrders()
        {
            // The loop works on a snapshot of the dictionary values and edits those order objects
            // in place.
            var combCondOrders = crtCombCondOrderSrc.Values.ToList();
            foreach (var combCondOrder in combCondOrders)
            {
                // Each combination order is matched to a credit order whose SInfo is "crtcomb"
                // followed by its SzCondOrderID; for ID 42 the key is "crtcomb42". The credit
                // order list is loaded again for every combination order. A null list yields a
                // null match.
                var crtCondOrder = presenter.LoadCreditOrders()?.Find(t => t.SInfo == "crtcomb" + combCondOrder.SzCondOrderID);
                // A combination order without trigger orders always gets exactly one: either one
                // built from the matched credit order or a placeholder.
                if (combCondOrder.TriggerOrders.Count <= 0) //无订单时，添加一个
                {
                    if (crtCondOrder != null)
                    {
                        combCondOrder.TriggerOrders.Add(new AppCondTriggerOrder(crtCondOrder, combCondOrder));
                        // The credit order's status message is copied only when an error occurred
                        // or its status char is '7'; otherwise StatusMsg is reset to empty.
                        combCondOrder.StatusMsg = (crtCondOrder.IsErrorOccured || crtCondOrder.OrderStatus == '7') ? crtCondOrder.StatusMsg : "";
                    }
                    else
                    {
                        combCondOrder.TriggerOrders.Add(CreateInitCondTriggerOrder(combCondOrder));//显示一个初始化订单
                    }
                }
                else
                {
                    if (crtCondOrder != null)
                    {
                        // When a match exists, existing triggers are replaced rather than
                        // appended, so the list keeps exactly one trigger that reflects the
                        // current credit order.
                        combCondOrder.TriggerOrders.Clear();
                        combCondOrder.TriggerOrders.Add(new AppCondTriggerOrder(crtCondOrder, combCondOrder));
                        combCondOrder.StatusMsg = (crtCondOrder.IsErrorOccured || crtCondOrder.OrderStatus == '7') ? crtCondOrder.StatusMsg : "";
                    }
                    else if (combCondOrder.IsCancled())//如初始化和撤销时，将组合订单也设为已撤销
                    {
                        // With no matching credit order and a cancelled combination order, the
                        // existing triggers keep their data, but every one has its status text set
                        // to cancelled.
                        combCondOrder.TriggerOrders.ForEach(x => x.OrderStatusStr = "已撤销");
                    }
                }
            }
        }
        private void CrtCombCondOderBindingToView()
        {
            // Trigger orders are refreshed before the snapshot below, so the grid receives rows
            // that already carry their current triggers.
            UpdateCrtCombCondTriggerOrders();//处理订单数据绑定

            var combCondOrders = crtCombCondOrderSrc.Values.ToList();
            // Negating CompareTo sorts in descending order of SzCondOrderID, so the highest ID
            // comes first.
            combCondOrders.Sort((x, y) => -x.SzCondOrderID.CompareTo(y.SzCondOrderID));
            crtCombCondOrderMlgCtrl.UpdateDataSource(combCondOrders);
        }

        /// <summary>
        /// 初始化期货条件单的表格。
        /// </summary>
        private void InitFutCondOrderGrid()
        {
            // Binding to the item type before any data arrives lets the grid know the row schema,
            // so the columns below resolve their field names.
            bsFutCondOrder = new BindingSource();
            bsFutCondOrder.DataSource = typeof(JallazoCondOrderDataItem);
            gridFutCondion.DataSource = bsFutCondOrder;

            // Each tuple pairs a JallazoCondOrderDataItem property name with its column caption.
            var tCondOrderCols = new Tuple<string, string>[]
            {
                Tuple.Create("instrumentId", "期货代码"),
                Tuple.Create("instrumentName", "期货名称"),
                Tuple.Create("exchangeIdStr", "市场"),
                Tuple.Create("directionStr", "买卖"),
                Tuple.Create("combOffsetFlagStr", "开平"),

                Tuple.Create("limitPrice", "委托价"),
                Tuple.Create("volumeTotalOriginal", "委托量"),
                Tuple.Create("orderCreateTimeStr", "创建时间"),
                Tuple.Create("contingentConditionStr", "触发条件"),
                Tuple.Create("orderStatusStr", "触发状态")
            };
            //显示那些内容
            gridFutCondionView.Columns.Clear();
            // The columns are kept in the condOrderColumns field rather than a local, so they stay
            // reachable after initialization.
            condOrderColumns = new GridColumn[tCondOrderCols.Length];
            //初始化列，默认都显示
            for (var i = 0; i < tCondOrderCols.Length; i++)
            {
                condOrderColumns[i] = new GridColumn();
                gridFutCondionView.Columns.Add(condOrderColumns[i]);
                condOrderColumns[i].Visible = true;
                condOrderColumns[i].OptionsColumn.AllowEdit = false;
                condOrderColumns[i].FieldName = tCondOrderCols[i].Item1;
                condOrderColumns[i].Caption = tCondOrderCols[i].Item2;
                condOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                condOrderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        /// <summary>
        /// Like the credit combination handler, this resolves the first selected row to its data
        /// source index and acts only for a real data row.
        /// </summary>
        private void GridFutCondion_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridFutCondionView.SelectedRowsCount > 0)
            {
                int selectedHandle = gridFutCondionView.GetSelectedRows()[0];
                int rowIndex = gridFutCondionView.GetDataSourceRowIndex(selectedHandle);
                if (rowIndex >= 0)
                {
                    var select = bsFutCondOrder[rowIndex] as JallazoCondOrderDataItem;
                    // A valid futures conditional order row switches the futures trade node using
                    // the default show type and the full trade center message type.
                    if (select != null) SetFUTCurTradeNode(default(CmdtShowType), CrossDllMessageType.SHOW_TRADE_CENTER_GUI);
                }
            }
        }
        /// <summary>
        /// 显示期货条件单的数据。
        /// </summary>
        /// <param name="data"></param>
        public void UpdateCondOrder(List<JallazoCondOrderDataItem> data)
        {
            // The incoming items themselves are changed: each gets the name and exchange of the
            // stock instrument whose SecurityId equals its instrumentId. When none is found, both
            // fields become null.
            condOrderSrc.Clear();
            data.ForEach(x =>
            {
                var inst = stockInstSrc.Find(t => t.SecurityId == x.instrumentId);
                x.instrumentName = inst?.SecurityName;
                x.exchangeIdStr = inst?.CtpExchangeChn;
                condOrderSrc.Add(x);
            });
            // The sorted list is built on the calling thread before the UI call is posted, so the
            // closure binds its own list, newest creation time first.
            var sortedCondOrders = condOrderSrc.OrderByDescending(x => x.orderCreateTime).ToList();
            // BeginInvoke queues the binding on the control's UI thread without waiting, which
            // requires the control's handle to exist.
            BeginInvoke(new Action(() =>
            {
                bsFutCondOrder.DataSource = sortedCondOrders;
                // ResetBindings(false) makes the grid reread the values; the row type is
                // unchanged, so the metadata is not reset.
                bsFutCondOrder.ResetBindings(false);
            }));
        }

        #region 品种套利条件单

        /// <summary>
        /// 显示到视图--期货组合条件单
        /// </summary>
        private void InitSpreadOrderGrid()
        {
            bsSpreadOrder = new BindingSource();
            bsSpreadOrder.DataSource = typeof(JallazoSpreadOrderDataItem);
            gridSpreadOrder.DataSource = bsSpreadOrder;
            //显示那些内容
            gridViewSpreadOrder.Columns.Clear();

            // The third tuple item is a numeric format string, and an empty string keeps default
            // formatting. With "f3", a spread of 12.5 shows as 12.500.
            var tCondOrderCols = new Tuple<string, string, string>[]
            {
                Tuple.Create("spreadInstrumentId", "组合代码", ""),
                Tuple.Create("spreadInstrumentName", "组合名称", ""),
                Tuple.Create("spreadDirectionStr", "方向", ""),
                Tuple.Create("spreadVolume", "数量", ""),
                Tuple.Create("limitPrice", "价差", "f3"),
                Tuple.Create("status", "状态", "")
            };

            GridColumn[] gridCols = new GridColumn[tCondOrderCols.Length];            
            //初始化列，默认都显示
            for (var i = 0; i < tCondOrderCols.Length; i++)
            {
                gridCols[i] = new GridColumn();
                gridViewSpreadOrder.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = tCondOrderCols[i].Item1;
                gridCols[i].Caption = tCondOrderCols[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // Numeric formatting is set only on columns that name a format string; the other
                // columns show raw values.
                if (!string.IsNullOrEmpty(tCondOrderCols[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = tCondOrderCols[i].Item3;
                }


            }
        }

        /// <summary>
        /// 显示到视图--期货组合条件单成交
        /// </summary>
        private void InitSpreadTradeGrid()
        {
            bsSpreadTrade = new BindingSource();
            bsSpreadTrade.DataSource = typeof(JallazoSpreadTradeDataItem);
            gridSpreadTrade.DataSource = bsSpreadTrade;
            //显示那些内容
            gridViewSpreadTrade.Columns.Clear();
            // Same layout as the spread order grid: field, caption and optional numeric format,
            // with expected and actual spread at three decimals.
            var tTradeCols = new Tuple<string, string, string>[]
            {
                  Tuple.Create("spreadInstrumentId", "组合代码", ""),
                Tuple.Create("spreadInstrumentName", "组合名称", ""),
                Tuple.Create("directionStr", "方向", ""),
                Tuple.Create("expectedLimitPrice", "期望价差", "f3"),
                Tuple.Create("actualLimitPrice", "成交价差", "f3"),
                Tuple.Create("positionCostStr", "持仓价差", ""),
                Tuple.Create("volume", "数量", ""),
                Tuple.Create("totalProfit", "盈亏", "f2"),//用代码计算
                Tuple.Create("createTime", "成交时间", "")
            };
            GridColumn[] gridCols = new GridColumn[tTradeCols.Length];
            //初始化列，默认都显示
            for (var i = 0; i < tTradeCols.Length; i++)
            {
                gridCols[i] = new GridColumn();
                gridViewSpreadTrade.Columns.Add(gridCols[i]);
                gridCols[i].Visible = true;
                gridCols[i].OptionsColumn.AllowEdit = false;
                gridCols[i].FieldName = tTradeCols[i].Item1;
                gridCols[i].Caption = tTradeCols[i].Item2;
                gridCols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;



                // Only columns with a non-empty format string get numeric display formatting.
                if (!string.IsNullOrEmpty(tTradeCols[i].Item3))
                {
                    gridCols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridCols[i].DisplayFormat.FormatString = tTradeCols[i].Item3;
                }
            }
        }

        /// <summary>
        /// 更新画面表示--期货组合条件单
        /// </summary>
        /// <param name="data"></param>
        public void UpdateSpreadOrder(List<JallazoSpreadOrderDataItem> data)
        {
            // Names come from the spread instrument whose sysCode equals the order's
            // spreadInstrumentId. A null spread instrument list or no match leaves the name null.
            spreadOrderSrc.Clear();
            data.ForEach(x =>
            {
                x.spreadInstrumentName = spreadInstrumentSrc?.Find(y => y.sysCode == x.spreadInstrumentId)?.instrumentName;
                spreadOrderSrc.Add(x);
            });
            BeginInvoke(new Action(() =>
            {
                // An empty list unbinds the grid by setting DataSource to null. Otherwise the
                // incoming list is bound ordered by creation time, newest first.
                if (data.Count <= 0)
                {
                    bsSpreadOrder.DataSource = null;
                }
                else
                {
                    bsSpreadOrder.DataSource = data.OrderByDescending(x => x.orderCreateTime);
                    
                }
                // ResetBindings runs in both branches, so the grid also clears when the data
                // source was set to null.
                bsSpreadOrder.ResetBindings(false);
            }));
        }
        /// <summary>
        /// 更新画面表示--期货组合条件单成交
        /// </summary>
        /// <param name="data"></param>
        public void UpdateSpreadTrade(List<JallazoSpreadTradeDataItem> data)
        {
            // Every trade starts with "--" as its profit text. The text is replaced only when the
            // spread instrument is found, the offset flag is "1" and the left leg future resolves.
            spreadTradeSrc.Clear();
            data.ForEach(x =>
            {
                //计算浮动盈亏
                x.totalProfit = "--";
                // A null spread instrument list or no matching sysCode leaves both the name and
                // the profit placeholder unchanged.
                var spreadInstrument = spreadInstrumentSrc?.Find(p => p.sysCode == x.spreadInstrumentId);
                if (spreadInstrument != null)
                {
                    x.spreadInstrumentName = spreadInstrument.instrumentName;
                    //如果是平仓就计算盈亏
                    if ("1".Equals(x.combOffsetFlag))
                    {
                        // The lookup key is the left leg's instrument ID and exchange ID joined by
                        // a dot. When no future is found, the profit stays "--".
                        AppInstrumentData gridInstru = PresenterHelper.FindFutureSecurity(spreadInstrument.leftLegInstrumentId + "." + spreadInstrument.leftLegExchangeId);
                        // Profit equals the sign times (actual spread minus position cost) times
                        // the volume multiple, shown with two decimals. The sign is +1 when
                        // direction is "1" and -1 otherwise. Example: 12.5, 10 and 10 with
                        // direction "1" give "25.00"; any other direction gives "-25.00".
                        if (gridInstru != null) x.totalProfit = (("1".Equals(x.direction) ? 1 : -1) * ((x.actualLimitPrice - x.positionCost) * gridInstru.VolumeMultiple)).ToString("f2");
                    }
                }
                spreadTradeSrc.Add(x);
            });
            // Trades are sorted newest first by createTime on the calling thread before the UI
            // call is posted.
            var sortedSpreadTrades = spreadTradeSrc.OrderByDescending(x => x.createTime).ToList();
            BeginInvoke(new Action(() =>
            {
                bsSpreadTrade.DataSource = sortedSpreadTrades;
                // An empty list overrides the assignment above with null, which unbinds the grid.
                if (sortedSpreadTrades.Count <= 0) bsSpreadTrade.DataSource = null;
                bsSpreadTrade.ResetBindings(false);
            }));
        }
        #endregion

        /// <summary>
        /// 期货持仓切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTreeAssetView_OnChangeDisplayClick(object sender, EventArgs e)
        {
            // Switching the futures holding display rebuilds the asset view through GenToraAsset.
            GenToraAsset();
        }

        /// <summary>
        /// 信用资产切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTreeCreditAssetView_OnChangeDisplayClick(object sender, EventArgs e)
        {
            // The credit asset view is refreshed only when the loader returns a non-empty result;
            // a null or empty result leaves the current display unchanged.
            var result = presenter.LoadCreditCQCRealTimeInfo();
            if (result != null && result.Count > 0)
                UpdateCQCCreditAsset(result);
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox event does not read the editor's value. It takes the model of the
            // focused row and flips IsSelected, then recalculates the checkbox state of the stock
            // trade grid.
            var model = XtraGridHelper.GetSelectedData<AppCommonFillData>(gridViewStkTrade, appToraTradeDataBindingSource);
            if (model != null)
            {
                model.IsSelected = !model.IsSelected;
                DoChangeTradeCKEStatus();
            }
        }
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle pattern for the stock order grid: flip the selected model's IsSelected,
            // then recalculate the order checkbox state.
            var model = XtraGridHelper.GetSelectedData<AppToraOrderData>(gridViewStkOrder, appToraOrderDataBindingSource);
            if (model != null)
            {
                model.IsSelected = !model.IsSelected;
                DoChangeOrderCKEStatus();
            }
        }
        private void repositoryItemCheckEdit3_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle for credit trades. Nothing happens when no row model is found.
            var model = XtraGridHelper.GetSelectedData<AppCreditTradeData>(gridViewCreditTrade, appCreditTradeDataBindingSource);
            if (model != null)
            {
                model.IsSelected = !model.IsSelected;
                DoChangeCreditTradeCKEStatus();
            }
        }
        private void repositoryItemCheckEdit4_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle for credit orders, followed by the credit order checkbox recalculation.
            var model = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridViewCreditOrder, appCreditOrderDataBindingSource);
            if (model != null)
            {
                model.IsSelected = !model.IsSelected;
                DoChangeCreditOrderCKEStatus();
            }
        }
        private void repositoryItemCheckEdit5_CheckedChanged(object sender, EventArgs e)
        {
            // Combination order rows use the IsSecected property as their selection flag; it is
            // flipped here for the stock combination order grid.
            var model = XtraGridHelper.GetSelectedData<S05CombOrderData>(gridViewStkCombOrder, stkCombOrderDataBindingSource);
            if (model != null)
            {
                model.IsSecected = !model.IsSecected;
                DoChangeSOrderCKEStatus();
            }
        }
        private void repositoryItemCheckEdit6_CheckedChanged(object sender, EventArgs e)
        {
            // Same IsSecected toggle for the credit combination order grid, followed by its own
            // status recalculation.
            var model = XtraGridHelper.GetSelectedData<S05CombOrderData>(gridViewCrtCombOrder, crtCombOrderDataBindingSource);
            if (model != null)
            {
                model.IsSecected = !model.IsSecected;
                DoChangeCreditSOrderCKEStatus();
            }
        }

        /// <summary>
        /// Each futures order filter checkbox forwards its own fixed integer code to
        /// CTPCKEChangeEvent. The twelve handlers below use the codes 1 to 12, each code once.
        /// </summary>
        private void CkeCTPZJ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(8);
        }

        private void CkeCTPDS_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(9);
        }

        private void CkeCTPZS_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(10);
        }

        private void CkeCTPGQ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(11);
        }

        private void CkeCTPSQNY_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(12);
        }

        private void CkeCTPSQ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(7);
        }

        private void CkeCTPSellClose_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(4);
        }

        private void CkeCTPSellOpen_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(3);
        }

        private void CkeCTPBuyClose_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(2);
        }

        private void CkeCTPBuyOpen_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(1);
        }

        private void CkeCTPTB_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(6);
        }
        private void CkeCTPTJ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKEChangeEvent(5);
        }
        #region 期货
        /// <summary>
        /// Toggles the selected futures order model and then recalculates the futures order
        /// checkbox state.
        /// </summary>
        private void repositoryItemCheckEdit7_CheckedChanged(object sender, EventArgs e)
        {
            var model = XtraGridHelper.GetSelectedData<AppCtpOrderData>(gridViewFutOrder, appCtpOrderDataBindingSource);
            if (model != null)
            {
                model.IsSelected = !model.IsSelected;
                DoChangeCTPCKEStatus();
            }
        }

        #region 期货交易触发
        /// <summary>
        /// ctp复选框单击事件
        /// </summary>
        /// <param name="type"></param>
        private void CTPCKEChangeEvent(int type)
        {
        }

        private void DoChangeCTPCKEStatus(List<AppCtpOrderData> data = null)
        {
        }
        #endregion

        #region 期货成交触发
        /// <summary>
        /// Each futures trade filter checkbox forwards a fixed code to CTPCKETradeChangeEvent,
        /// using the same code as the order-side checkbox with the same name. These eleven handlers
        /// have no checkbox for code 5.
        /// </summary>
        private void CkeCTPTradeZJ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(8);
        }

        private void CkeCTPTradeDS_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(9);
        }

        private void CkeCTPTradeZS_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(10);
        }

        private void CkeCTPTradeGQ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(11);
        }

        private void CkeCTPTradeSQNY_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(12);
        }

        private void CkeCTPTradeSQ_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(7);
        }

        private void CkeCTPTradeSellClose_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(4);
        }

        private void CkeCTPTradeSellOpen_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(3);
        }

        private void CkeCTPTradeBuyClose_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(2);
        }

        private void CkeCTPTradeBuyOpen_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(1);
        }

        private void CkeCTPTradeTB_CheckedChanged(object sender, EventArgs e)
        {
            CTPCKETradeChangeEvent(6);
        }
        #endregion

        #endregion
    }
}
