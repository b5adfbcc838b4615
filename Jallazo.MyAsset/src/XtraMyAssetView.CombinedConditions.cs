/*
 * Sets up and feeds the DevExpress grids on this part of the asset view: a flat credit-transfer
 * grid, two master/detail grids of combined condition orders with their trigger orders, and a
 * two-level basket grid. Records come in through the presenter or through the public update
 * methods. These rewrite the dictionaries crtParPosManOrderSrc and stkCombCondOrderSrc and set the
 * flags isCrtPosManChanged and isStkCombCondOrderChanged instead of touching the grids.
 * StkCombCondOderBindingToView is the step that turns stkCombCondOrderSrc into grid rows. The
 * double-click handlers map the selected row back to its bound record and then switch trade node
 * or send a cross-DLL message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common;
using DevExpress.XtraGrid;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        private void initCrtRepayTransferGui()
        {
            // The shared look is applied first; the column set is then rebuilt from scratch, so
            // any columns already on the view are dropped by the Clear below.
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtRepayTransfer);
            // Typing the BindingSource to AppCreditTransferData gives the grid its schema before
            // any rows exist; the double-click handler later indexes this same source.
            bsCrtRepayTransfer = new BindingSource();
            bsCrtRepayTransfer.DataSource = typeof(AppCreditTransferData);

            gridCrtRepayTransfer.DataSource = bsCrtRepayTransfer;

            // Each tuple pairs a property name of the bound record with its header caption, and
            // array order is display order; a misspelt property name yields an empty column rather
            // than an error.
            Tuple<string, string>[] columns = {
                Tuple.Create<string, string>("SecurityID", "代码" ),
                Tuple.Create<string, string>("SecurityName", "名称" ),
                Tuple.Create<string, string>("DirectionStr", "方向" ),
                Tuple.Create<string, string>("VolumeTotalOriginal", "数量" ),
                Tuple.Create<string, string>("CreditTransferStatusStr", "划转状态" ),
                Tuple.Create<string, string>("StatusMsg", "消息" ),
                Tuple.Create<string, string>("InsertTime", "时间" ),
                Tuple.Create<string, string>("ServerId", "节点号" ),
            };
            gridViewCrtRepayTransfer.Columns.Clear();
            // The created columns are kept in the gcCrtRepayTransfer field so they stay reachable
            // after initialisation.
            gcCrtRepayTransfer = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                gcCrtRepayTransfer[i] = new GridColumn();
                gridViewCrtRepayTransfer.Columns.Add(gcCrtRepayTransfer[i]);
                gcCrtRepayTransfer[i].Visible = true;
                // Every column is read-only, and headers and cells are both aligned to the far
                // side.
                gcCrtRepayTransfer[i].OptionsColumn.AllowEdit = false;
                gcCrtRepayTransfer[i].FieldName = columns[i].Item1;
                gcCrtRepayTransfer[i].Caption = columns[i].Item2;

                gcCrtRepayTransfer[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gcCrtRepayTransfer[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            // Hooked on the grid control rather than the view, so the handler runs on any
            // double-click over the grid and acts on the current selection, not on the row under
            // the mouse.
            gridCrtRepayTransfer.MouseDoubleClick += GridCrtRepayTransfer_MouseDoubleClick;
        }

        private void GridCrtRepayTransfer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With nothing selected the double-click does nothing.
            if (gridViewCrtRepayTransfer.SelectedRowsCount > 0)
            {
                // When several rows are selected only the first one is used.
                int selectedRow = gridViewCrtRepayTransfer.GetSelectedRows()[0];
                // Row handles follow sorting and filtering, so the handle is converted to an index
                // into the bound list; a negative result has no underlying record and is skipped.
                int rowIndex = gridViewCrtRepayTransfer.GetDataSourceRowIndex(selectedRow);
                if (rowIndex >= 0)
                {
                    var data = bsCrtRepayTransfer[rowIndex] as AppCreditTransferData;
                    if (data != null)
                    {
                        // Switches the current trade node to the record's server and asks for the
                        // credit-transfer order entry screen; no extra payload is passed.
                        SetCRTCurTradeNode(data.ServerId, CmdtShowType.CreditTransferEntryOrder, CrossDllMessageType.SKTransferOrderEntry, null);
                    }
                }
            }
        }

        // 初始化持仓项目管理网格
        private void InitCrtPosManGrid()
        {

        }

        // 持仓项目管理网格双击事件
        private void GridCrtPosMan_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same selection-to-record pattern as the transfer grid, but on the top view and
            // bsData of crtSkmultiLevelGridControl.
            if (crtSkmultiLevelGridControl.gridView1.SelectedRowsCount > 0)
            {
                int selectedRow = crtSkmultiLevelGridControl.gridView1.GetSelectedRows()[0];
                int rowIndex = crtSkmultiLevelGridControl.gridView1.GetDataSourceRowIndex(selectedRow);
                if (rowIndex >= 0)
                {
                    var data = crtSkmultiLevelGridControl.bsData[rowIndex] as AppSkPosManData;
                    if (data != null)
                    {
                        // Opens the SK detail screen for the node that owns the selected record.
                        SetCRTCurTradeNode(data.ServerId, CmdtShowType.SKDetail, CrossDllMessageType.SKDetail, null);
                    }
                }
            }
        }

        /// <summary>
        /// 从原生数据到组合成绩整合为一个Map
        /// </summary>
        private void LoadCrtSkPosManDatas()
        {
            //先清除现有Map
            this.crtParPosManOrderSrc.Clear();
            // The map has already been cleared at this point, so without a presenter the map stays
            // empty and the change flag is not raised.
            if (presenter == null)
            {
                return;
            }

            //从本地数据库加载所有结算项目管理的数据(包含所有项目)
            var crtSkPosManDatas = presenter.GetCrtSkPosManDatas();
            // Records are read from the presenter's local store and folded into parent entries
            // keyed by ParentKey.
            foreach (AppSkPosManData pmData in crtSkPosManDatas)
            {
                // COMPLETE records are skipped entirely: they never reach the map or the update
                // path.
                if (pmData.GetPosManStatus() != SKPosManOrder_Status.COMPLETE)
                {
                    //整合数据
                    AppSkPosManParentData parentPmData;
                    // A parent is created on first sight of its key, so children arriving in any
                    // order gather under one entry.
                    if (!this.crtParPosManOrderSrc.TryGetValue(pmData.ParentKey, out parentPmData))
                    {
                        parentPmData = new AppSkPosManParentData();
                    }
                    parentPmData.AddOrUpdateChildPosMan(pmData);
                    // The parent is stored under its own ParentKey as it stands after the child
                    // has been added.
                    this.crtParPosManOrderSrc[parentPmData.ParentKey] = parentPmData;

                    // Each kept record also goes through the public update path as an Insert, the
                    // same route that live updates take.
                    UpdateCrtSkPosManData(pmData, SKOperationType.Insert);
                }
            }
            //本地数据加载完后将Gui刷新标志设为是，这样就可以主动同步一次
            this.isCrtPosManChanged = true;
        }

        /// <summary>
        /// 更新持仓项目管理数据和表格
        /// </summary>
        /// <param name="pmData"></param>
        /// <param name="operationType"></param>
        public void UpdateCrtSkPosManData(AppSkPosManData pmData, SKOperationType operationType)
        {
            // A Delete removes the whole parent entry keyed by the child's ParentKey, not just
            // that child; an unknown key leaves the map unchanged.
            if (operationType == SKOperationType.Delete)
            {
                //是删除就删除
                if (this.crtParPosManOrderSrc.ContainsKey(pmData.ParentKey))
                {
                    this.crtParPosManOrderSrc.Remove(pmData.ParentKey);
                }
            }
            else
            {
                //整合数据
                AppSkPosManParentData parentPmData;
                // Every operation other than Delete merges the record into its parent, creating
                // the parent when the key is new.
                if (!this.crtParPosManOrderSrc.TryGetValue(pmData.ParentKey, out parentPmData))
                {
                    parentPmData = new AppSkPosManParentData();
                }
                parentPmData.AddOrUpdateChildPosMan(pmData);
                this.crtParPosManOrderSrc[pmData.ParentKey] = parentPmData;
            }
            // Raised in both branches, so any call marks the position-management data as changed.
            this.isCrtPosManChanged = true;
        }

        public void DoCreditPosManOrderOprtSuccess(AppSkPosManData posManData, SKOperationType operationType)
        {
            // Only Withdraw results are acted on; every other operation type returns at once.
            if (operationType != SKOperationType.Withdraw)//不是撤销则不处理
            {
                return;
            }

            // The removal key is built as ServerId, underscore, seqId: ServerId "3" with seqId 15
            // gives "3_15". It removes an entry only if it matches a parent key already in
            // crtParPosManOrderSrc.
            var detail = posManData.GetPosManData() as S12PosManData;
            var key = detail.ServerId + "_" + detail.seqId.ToString();
            //判断是否存在条件
            if (crtParPosManOrderSrc.ContainsKey(key))
            {
                crtParPosManOrderSrc.Remove(key);
            }
        }

        /// <summary>
        /// 根据报单数据，更新持仓项目的数据
        /// </summary>
        /// <param name="orderData"></param>
        private void UpdateCrtSkPosManData(AppCreditOrderData orderData)
        {
            // Only orders whose SInfo starts with "pmd" are treated as position-management orders;
            // their id is taken from IInfo.
            if (orderData.SInfo.StartsWith("pmd"))
            {
                string posManId = GetCrtPosManID(orderData.IInfo);
            }
        }

        /// <summary>
        /// The id is just the decimal text of iInfo, so 42 becomes "42".
        /// </summary>
        private string GetCrtPosManID(int iInfo)
        {
            //先只根据iInfo找
            return iInfo.ToString();
        }

        #region 结算篮子条件单多级表格

        /// <summary>
        /// 条件单头表格初始化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StkCombCondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Both the master view and the detail view get the shared grid setup before their
            // columns are rebuilt.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            // Master columns of the stock combined-condition grid; each tuple maps a record
            // property to its caption, in display order.
            var columns = new Tuple<string, string>[] {
                                              Tuple.Create<string, string>("InvestorID", "客户号"),
                                              Tuple.Create<string, string>("ShareholderID", "股东代码" ),
                                              Tuple.Create<string, string>("SecurityID", "代码" ),
                                              Tuple.Create<string, string>("SecurityName", "名称" ),
                                              Tuple.Create<string, string>("ExchangeIDChn", "市场" ),
                                              Tuple.Create<string, string>("DirectionStr", "方向" ),
                                              Tuple.Create<string, string>("VolumeTotalOriginal", "委托数量" ),
                                              Tuple.Create<string, string>("PriceStr", "价格/保护价" ),
                                              Tuple.Create<string, string>("PriceType", "价格类型" ),
                                              Tuple.Create<string, string>("PriceTicks", "价格浮动tick数" ),
                                              Tuple.Create<string, string>("CondParam", "条件参数" ),
                                              Tuple.Create<string, string>("CondLogic", "条件逻辑" ),
                                              Tuple.Create<string, string>("StatusStr", "触发状态" ),
                                              Tuple.Create<string, string>("StatusMsg", "状态信息" ),
                                              Tuple.Create<string, string>("NodeId", "节点号" ),
                                            };
            e.gridView1.Columns.Clear();
            GridColumn[] gridColumns = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                gridColumns[i] = new GridColumn();
                e.gridView1.Columns.Add(gridColumns[i]);
                gridColumns[i].Visible = true;
                gridColumns[i].OptionsColumn.AllowEdit = false;
                gridColumns[i].FieldName = columns[i].Item1;
                gridColumns[i].Caption = columns[i].Item2;

                gridColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gridColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            // gridView2 becomes the detail level shown under each master row.
            e.gridView2.ViewCaption = "委托明细";
            // The level node's RelationName has to match the name of the master rows' collection
            // property, here TriggerOrders; otherwise the detail view is not used for those rows.
            var relationStockParent = new GridLevelNode();
            relationStockParent.LevelTemplate = e.gridView2;
            relationStockParent.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(
                new GridLevelNode[] { relationStockParent });

            // Detail columns bound to the trigger-order rows; the field name "Pirce" matches the
            // property that CreateInitCondTriggerOrder fills.
            Tuple<string, string>[] gridView2Columns = {
                Tuple.Create<string, string>("SecurityID", "代码" ),
                Tuple.Create<string, string>("SecurityName", "名称" ),
                Tuple.Create<string, string>("DirectionStr", "方向" ),
                Tuple.Create<string, string>("Pirce", "委托价" ),
                Tuple.Create<string, string>("VolumeTotalOriginal", "委托数量" ),
                Tuple.Create<string, string>("VolumeTraded", "已成交" ),
                Tuple.Create<string, string>("OrderStatusStr", "状态" ),
                Tuple.Create<string, string>("TradingDay", "日期" ),
                Tuple.Create<string, string>("InsertTime", "时间" ),
                Tuple.Create<string, string>("ServerId", "节点号" ),
            };
            e.gridView2.Columns.Clear();
            GridColumn[] gridViewColumns = new GridColumn[gridView2Columns.Length];
            for (int i = 0; i < gridView2Columns.Length; i++)
            {
                gridViewColumns[i] = new GridColumn();
                e.gridView2.Columns.Add(gridViewColumns[i]);
                gridViewColumns[i].Visible = true;
                gridViewColumns[i].OptionsColumn.AllowEdit = false;
                gridViewColumns[i].FieldName = gridView2Columns[i].Item1;
                gridViewColumns[i].Caption = gridView2Columns[i].Item2;

                gridViewColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gridViewColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            // Despite its name, the handler is attached to the master view, so it reacts to
            // double-clicks on master rows.
            e.gridView1.DoubleClick += GridView2_DoubleClick;
        }

        private void GridView2_DoubleClick(object sender, EventArgs e)
        {
            // The view is read from stkCombCondOrderMlgCtrl rather than from sender, so this
            // handler always acts on the stock combined-condition master grid.
            var gridView1 = stkCombCondOrderMlgCtrl.gridView1;
            if (gridView1.SelectedRowsCount > 0)
            {
                int selectedRow = gridView1.GetSelectedRows()[0];
                int rowIndex = gridView1.GetDataSourceRowIndex(selectedRow);
                if (rowIndex >= 0)
                {
                    // The record is only checked for existence; none of its fields go into the
                    // message.
                    var data = stkCombCondOrderMlgCtrl.bsData[rowIndex] as AppCombCondOrderData;
                    if (data != null)
                    {
                        //发送切换到结算篮子条件单菜单的消息
                        var message = new CrossDllMessage(CrossDllMessageType.SKConditionStockBasketOrderEntry)
                        {
                            showType = CmdtShowType.SKConditionStockBasketOrderEntry
                        };
                        CrossDllMessageHandler.Instance.SendMessage(message);
                    }
                }
            }
        }

        private void StkCombCondOderBindingToView()
        {
            // Trigger orders are refreshed first, so the child rows are current when the master
            // list is rebound.
            UpdateStkCombCondTriggerOrders();

            //处理头单排序:按条件单编号排降序
            var dataList = stkCombCondOrderSrc.Values.ToList();
            // Negating CompareTo sorts by SzCondOrderID in descending order: ids 3, 7, 5 come out
            // as 7, 5, 3.
            dataList.Sort((x, y) => -x.SzCondOrderID.CompareTo(y.SzCondOrderID));

            // Both custom tab page arguments are passed as -1, as their inline labels show.
            stkCombCondOrderMlgCtrl.UpdateDataSource(dataList, /*customTabCrtPage*/-1, /*customTabSkPage*/-1);
        }
        /// <summary>
        /// Builds a placeholder child row for a condition order that has no matching stock order
        /// yet, copying the order's own fields.
        /// </summary>
        private AppCondTriggerOrder CreateInitCondTriggerOrder(AppCombCondOrderData condOrder)
        {
            var order = new AppCondTriggerOrder();

            order.InvestorID = condOrder.InvestorID;
            order.ShareholderID = condOrder.ShareholderID;
            order.SecurityID = condOrder.SecurityID;
            order.SecurityName = condOrder.SecurityName;
            order.DirectionStr = condOrder.DirectionStr;
            // Only "限价" orders show their price string; any other price type shows the price-type
            // text in the price column.
            if ("限价".Equals(condOrder.PriceType))
            {
                order.Pirce = condOrder.PriceStr;
            }
            else
            {
                order.Pirce = condOrder.PriceType;//市价、对方最优价、本方最优价等
            }
            // The requested volume is shown as text, and the traded volume starts at "0" because
            // nothing has been sent.
            order.VolumeTotalOriginal = condOrder.VolumeTotalOriginal.ToString();
            order.VolumeTraded = "0";
            // A cancelled condition order shows "已撤销"; any other shows "待发送".
            if (condOrder.IsCancled())
            {
                order.OrderStatusStr = "已撤销";
            }
            else
            {
                order.OrderStatusStr = "待发送";
            }
            // Trading day and insert time show "/" because no real order exists yet.
            order.TradingDay = "/";
            order.InsertTime = "/";
            // The placeholder's server id comes from the condition order's NodeId.
            order.ServerId = condOrder.NodeId;

            return order;
        }


        /// <summary>
        /// 从原生数据到组合成绩整合为一个Map
        /// </summary>
        public void UpdateStkCombCondOrders(List<AppCombCondOrderData> combCondOrders)
        {
            //先清除现有Map
            this.stkCombCondOrderSrc.Clear();

            // The map is rebuilt from scratch; with duplicate PrmKey values the later entry wins,
            // and an empty list leaves the map empty but still flagged.
            for (int i = 0; i < combCondOrders.Count; i++)
            {
                var combCondOrder = combCondOrders[i];
                this.stkCombCondOrderSrc[combCondOrder.PrmKey] = combCondOrder;
            }

            //后转到主界面线程再刷一次界面
            this.isStkCombCondOrderChanged = true;
        }

        // 根据条件单编号更新子节点数据
        private void UpdateStkCombCondTriggerOrders()
        {
            // A snapshot of the values is iterated; only the objects themselves are changed, never
            // the dictionary.
            var combCondOrders = stkCombCondOrderSrc.Values.ToList();
            foreach (var combCondOrder in combCondOrders)
            {
                // The presenter's stock orders are loaded once per condition order, and a null
                // list gives no match. The first order whose SInfo equals "stkcomb" plus the
                // condition id is used, so id 12 matches "stkcomb12".
                var stockOrder = presenter.LoadStockOrders()?.Find(t => t.SInfo == "stkcomb" + combCondOrder.SzCondOrderID);
                // With no children yet, the condition order gets exactly one row: the real stock
                // order if found, otherwise a placeholder.
                if (combCondOrder.TriggerOrders.Count <= 0)
                {
                    if (stockOrder != null)
                    {
                        combCondOrder.TriggerOrders.Add(new AppCondTriggerOrder(stockOrder, combCondOrder));
                        // StatusMsg is cleared unless the stock order has an error or OrderStatus
                        // is '7'; in those cases it copies the stock order's message.
                        combCondOrder.StatusMsg = (!stockOrder.IsErrorOccured && stockOrder.OrderStatus != '7') ? "" : stockOrder.StatusMsg;
                    }
                    else
                    {
                        //生成空的显示订单
                        combCondOrder.TriggerOrders.Add(CreateInitCondTriggerOrder(combCondOrder));
                    }
                }
                else
                {
                    // Existing children are replaced by a single row built from the found stock
                    // order, so each condition order has at most one child after a match.
                    if (stockOrder != null)
                    {
                        combCondOrder.TriggerOrders.Clear();
                        combCondOrder.TriggerOrders.Add(new AppCondTriggerOrder(stockOrder, combCondOrder));
                        // Same status-message rule as in the first branch.
                        combCondOrder.StatusMsg = (!stockOrder.IsErrorOccured && stockOrder.OrderStatus != '7') ? "" : stockOrder.StatusMsg;
                    }
                    else
                    {
                        //未触发可以取消一次
                        if (combCondOrder.IsCancled())
                        {
                            combCondOrder.TriggerOrders.ForEach(x => x.OrderStatusStr = "已撤销");
                        }
                    }
                }
            }

        }
        #endregion

        #region 持仓
        /// <summary>
        /// Credit variant of the combined-condition grid, built with the same master and detail
        /// columns as the stock one.
        /// </summary>
        private void CrtCombCondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            var columns = new Tuple<string, string>[] {
                                              Tuple.Create<string, string>("InvestorID", "客户号"),
                                              Tuple.Create<string, string>("ShareholderID", "股东代码" ),
                                              Tuple.Create<string, string>("SecurityID", "代码" ),
                                              Tuple.Create<string, string>("SecurityName", "名称" ),
                                              Tuple.Create<string, string>("ExchangeIDChn", "市场" ),
                                              Tuple.Create<string, string>("DirectionStr", "方向" ),
                                              Tuple.Create<string, string>("VolumeTotalOriginal", "委托数量" ),
                                              Tuple.Create<string, string>("PriceStr", "价格/保护价" ),
                                              Tuple.Create<string, string>("PriceType", "价格类型" ),
                                              Tuple.Create<string, string>("PriceTicks", "价格浮动tick数" ),
                                              Tuple.Create<string, string>("CondParam", "条件参数" ),
                                              Tuple.Create<string, string>("CondLogic", "条件逻辑" ),
                                              Tuple.Create<string, string>("StatusStr", "触发状态" ),
                                              Tuple.Create<string, string>("StatusMsg", "状态信息" ),
                                              Tuple.Create<string, string>("NodeId", "节点号" ),
                                            };
            // Master columns are read-only and far-aligned; the list is rebuilt after the shared
            // setup.
            e.gridView1.Columns.Clear();
            GridColumn[] gridColumns = new GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                gridColumns[i] = new GridColumn();
                e.gridView1.Columns.Add(gridColumns[i]);
                gridColumns[i].Visible = true;
                gridColumns[i].OptionsColumn.AllowEdit = false;
                gridColumns[i].FieldName = columns[i].Item1;
                gridColumns[i].Caption = columns[i].Item2;

                gridColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gridColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            // The detail level again binds through the TriggerOrders collection of each master
            // row.
            e.gridView2.ViewCaption = "委托明细";
            var relationStockParent = new GridLevelNode();
            relationStockParent.LevelTemplate = e.gridView2;
            relationStockParent.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(
                new GridLevelNode[] { relationStockParent });

            Tuple<string, string>[] gridView2Columns = {
                Tuple.Create<string, string>("SecurityID", "代码" ),
                Tuple.Create<string, string>("SecurityName", "名称" ),
                Tuple.Create<string, string>("DirectionStr", "方向" ),
                Tuple.Create<string, string>("Pirce", "委托价" ),
                Tuple.Create<string, string>("VolumeTotalOriginal", "委托数量" ),
                Tuple.Create<string, string>("VolumeTraded", "已成交" ),
                Tuple.Create<string, string>("OrderStatusStr", "状态" ),
                Tuple.Create<string, string>("TradingDay", "日期" ),
                Tuple.Create<string, string>("InsertTime", "时间" ),
                Tuple.Create<string, string>("ServerId", "节点号" ),
            };
            // Detail columns match the stock variant, including the "Pirce" field.
            e.gridView2.Columns.Clear();
            GridColumn[] gridViewColumns = new GridColumn[gridView2Columns.Length];
            for (int i = 0; i < gridView2Columns.Length; i++)
            {
                gridViewColumns[i] = new GridColumn();
                e.gridView2.Columns.Add(gridViewColumns[i]);
                gridViewColumns[i].Visible = true;
                gridViewColumns[i].OptionsColumn.AllowEdit = false;
                gridViewColumns[i].FieldName = gridView2Columns[i].Item1;
                gridViewColumns[i].Caption = gridView2Columns[i].Item2;

                gridViewColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gridViewColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            // Master-view double-clicks here go to GridCreditView2_DoubleClick.
            e.gridView1.DoubleClick += GridCreditView2_DoubleClick;
        }

        #endregion

        #region 结算
        /// <summary>
        /// Basket grid: master rows are grouped baskets and the detail rows are their timed child
        /// orders.
        /// </summary>
        private void STKSKMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);
            e.gridView1.Columns.Clear();
            e.gridView2.Columns.Clear();
            // The 4-tuples add alignment and editability per column; identity columns are
            // near-aligned, time and status columns far-aligned, and every entry is read-only.
            var mainGridviewColumns = new Tuple<string, string, HorzAlignment, bool>[] {
                //条件单分组将编号隐藏为parent
                Tuple.Create<string, string, HorzAlignment, bool>("ParentName", "篮子名称", HorzAlignment.Near, false ),//内部生成
                Tuple.Create<string, string, HorzAlignment, bool>("SecurityID", "代码", HorzAlignment.Near, false ),
                Tuple.Create<string, string, HorzAlignment, bool>("SecurityName", "名称", HorzAlignment.Near, false ),
                Tuple.Create<string, string, HorzAlignment, bool>("ExchangeID", "市场", HorzAlignment.Near, false ),
                Tuple.Create<string, string, HorzAlignment, bool>("Direction", "方向", HorzAlignment.Near, false ),
                Tuple.Create<string, string, HorzAlignment, bool>("Volume", "委托数量", HorzAlignment.Near, false ),
                Tuple.Create<string, string, HorzAlignment, bool>("InsertTime", "创建时间", HorzAlignment.Far, false ),//内部生成，显示创建时间
                Tuple.Create<string, string, HorzAlignment, bool>("CompleteStatus", "完成信息", HorzAlignment.Far, false ),
                Tuple.Create<string, string, HorzAlignment, bool>("Status", "状态信息", HorzAlignment.Far, false ),
                Tuple.Create<string, string, HorzAlignment, bool>("EroMsg", "错误信息", HorzAlignment.Far, false ),
                Tuple.Create<string, string, HorzAlignment, bool>("ServerId", "节点号", HorzAlignment.Far, false ),
            };
            GridColumn[] mainGridColumns = new GridColumn[mainGridviewColumns.Length];
            for (int i = 0; i < mainGridviewColumns.Length; i++)
            {
                mainGridColumns[i] = new GridColumn();
                e.gridView1.Columns.Add(mainGridColumns[i]);
                mainGridColumns[i].Visible = true;
                // Editability comes from the fourth tuple item rather than being fixed to false.
                mainGridColumns[i].OptionsColumn.AllowEdit = mainGridviewColumns[i].Item4;
                mainGridColumns[i].FieldName = mainGridviewColumns[i].Item1;
                mainGridColumns[i].Caption = mainGridviewColumns[i].Item2;
                mainGridColumns[i].AppearanceHeader.TextOptions.HAlignment = mainGridviewColumns[i].Item3;
                mainGridColumns[i].AppearanceCell.TextOptions.HAlignment = mainGridviewColumns[i].Item3;
            }


            // Child rows are reached through the childrenLst collection, so the relation name must
            // match that property name.
            e.gridView2.ViewCaption = "定时单明细";
            var relationStockParent = new GridLevelNode();
            relationStockParent.LevelTemplate = e.gridView2;
            relationStockParent.RelationName = "childrenLst";
            // The detail level hides its footer.
            e.gridView2.OptionsView.ShowFooter = false;
            e.gridControl.LevelTree.Nodes.AddRange(
                new GridLevelNode[] { relationStockParent });

            // Detail columns for the basket children; all are read-only and far-aligned.
            Tuple<string, string>[] gridView2Columns = {
                Tuple.Create<string, string>("ServerId", "节点号" ),
                Tuple.Create<string, string>("ParentName", "篮子名称" ),//内部生成
                Tuple.Create<string, string>("InvestorID", "客户号"),
                Tuple.Create<string, string>("ShareholderID", "股东代码" ),
                Tuple.Create<string, string>("SecurityID", "代码" ),
                Tuple.Create<string, string>("SecurityName", "名称" ),
                Tuple.Create<string, string>("ExchangeID", "市场" ),//显示字符
                Tuple.Create<string, string>("Direction", "方向" ),
                Tuple.Create<string, string>("Volume", "委托数量" ),
                Tuple.Create<string, string>("PriceType", "价格类型" ),
                Tuple.Create<string, string>("Price", "指定价格" ),
                Tuple.Create<string, string>("DispRatio", "浮动比例" ),
                Tuple.Create<string, string>("DispTick", "浮动值" ),
                Tuple.Create<string, string>("OrderPlaceTime", "下单时间" ),
                Tuple.Create<string, string>("Phase1PriceRange", "下单价格区间" ),
                Tuple.Create<string, string>("OrderRePlaceTimeTx", "补单时间" ),
                Tuple.Create<string, string>("Phase2PriceRangeTx", "补单价格区间" ),
                Tuple.Create<string, string>("Phase2InterTimeTx", "撤补间隔" ),
                Tuple.Create<string, string>("Phase2MaxRound", "撤补次数" ),
                Tuple.Create<string, string>("OrderFinishTime", "结束时间" ),
                Tuple.Create<string, string>("FirstRounTradeVol", "下单成交" ),
                Tuple.Create<string, string>("ThirdRoundTradeVol", "补单成交" ),
                Tuple.Create<string, string>("PosManOrderStatus", "状态信息" ),
                Tuple.Create<string, string>("ErroMsg", "错误提示" ),
            };
            GridColumn[] gridViewColumns = new GridColumn[gridView2Columns.Length];
            for (int i = 0; i < gridView2Columns.Length; i++)
            {
                gridViewColumns[i] = new GridColumn();
                e.gridView2.Columns.Add(gridViewColumns[i]);
                gridViewColumns[i].Visible = true;
                gridViewColumns[i].OptionsColumn.AllowEdit = false;
                gridViewColumns[i].FieldName = gridView2Columns[i].Item1;
                gridViewColumns[i].Caption = gridView2Columns[i].Item2;

                gridViewColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gridViewColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }

            // A tooltip controller on the grid control prompts the user to double-click a record
            // for details, and the same controller is handed to stkSkmultiLevelGridControl.
            DevExpress.Utils.ToolTipController tip = new DevExpress.Utils.ToolTipController();
            tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            this.stkSkmultiLevelGridControl.SetToolTip(tip);
            // Double-clicks anywhere on the basket grid control go to
            // GridStkPosMan_MouseDoubleClick.
            e.gridControl.MouseDoubleClick += GridStkPosMan_MouseDoubleClick;
        }

        #endregion
    }
}
