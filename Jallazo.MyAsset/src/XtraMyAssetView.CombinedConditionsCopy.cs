/*
 * Builds and drives the DevExpress grids for several order-record views of this partial user
 * control: a flat transfer grid, a two-level position-management grid, and master/detail
 * conditional-order and scheduled-order grids. Init methods create each grid's columns from
 * field-name/caption pairs, and detail grids get a level node whose relation name matches a
 * collection property on the master record. Update methods fill shared dictionaries
 * (crtParPosManOrderSrc, stkCombCondOrderSrc) and set a changed flag instead of touching the grid.
 * Binding code later rebuilds the detail rows and pushes a sorted list to the grid. Double-click
 * handlers map the selected row back to its bound record before switching the trade node or
 * sending a cross-DLL message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Common.structs;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// 信用直接还款
        /// </summary>
        private void initCrtRepayTransferGui()
        {
            // Shared grid styling is applied first, so the per-column settings below override it
            // rather than being overwritten by it.
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtRepayTransfer);

            bsCrtRepayTransfer = new BindingSource();

            // Assigning a Type instead of a list gives the binding source the
            // AppCreditTransferData schema with no rows, so columns can bind by FieldName before
            // any data arrives.
            bsCrtRepayTransfer.DataSource = typeof(AppCreditTransferData);
            gridCrtRepayTransfer.DataSource = bsCrtRepayTransfer;

            // Item1 must match a property name on AppCreditTransferData exactly, or that column
            // stays empty; Item2 is the header caption.
            var cols = new List<Tuple<string, string>>()
            {
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("VolumeTotalOriginal", "数量"),
                Tuple.Create("CreditTransferStatusStr", "划转状态"),
                Tuple.Create("StatusMsg", "消息"),
                Tuple.Create("InsertTime", "时间"),
                Tuple.Create("ServerId", "节点号")
            };

            // Existing columns are cleared so a repeated init does not stack a second set; the new
            // columns are kept in the gcCrtRepayTransfer field for later use.
            gridViewCrtRepayTransfer.Columns.Clear();
            gcCrtRepayTransfer = new GridColumn[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                gcCrtRepayTransfer[i] = new GridColumn();
                gridViewCrtRepayTransfer.Columns.Add(gcCrtRepayTransfer[i]);
                gcCrtRepayTransfer[i].Visible = true;
                // Every column is read-only and centred in both header and cell.
                gcCrtRepayTransfer[i].OptionsColumn.AllowEdit = false;
                gcCrtRepayTransfer[i].FieldName = cols[i].Item1;
                gcCrtRepayTransfer[i].Caption = cols[i].Item2;
                gcCrtRepayTransfer[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcCrtRepayTransfer[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // Each call attaches this handler again, so this init is meant to run once per
            // control.
            gridCrtRepayTransfer.MouseDoubleClick += GridCrtRepayTransfer_MouseDoubleClick;
        }

        /// <summary>
        /// 双击直接还款单元格
        /// </summary>
        private void GridCrtRepayTransfer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With no selection there is no row to act on, and reading selectedRows[0] would fail.
            if (this.gridViewCrtRepayTransfer.SelectedRowsCount > 0)
            {
                int[] selectedRows = this.gridViewCrtRepayTransfer.GetSelectedRows();
                // The first selected entry is a view row handle, which differs from the list index
                // once the grid is sorted or filtered; this converts it to the binding-source
                // index, and non-data rows give a negative value.
                int nDataRowIndex = this.gridViewCrtRepayTransfer.GetDataSourceRowIndex(selectedRows[0]);
                if (nDataRowIndex >= 0)
                {
                    // The "as" cast yields null for any item that is not an AppCreditTransferData,
                    // which the next check filters out.
                    AppCreditTransferData curOrderData = this.bsCrtRepayTransfer[nDataRowIndex] as AppCreditTransferData;
                    if (null != curOrderData)
                    {
                        // The record's ServerId picks the node for the credit trade view; the show
                        // type and message type are fixed for direct-repayment transfers.
                        this.SetCRTCurTradeNode(curOrderData.ServerId, CmdtShowType.CC_CreditTransferRepay, CrossDllMessageType.CC_CrtRepayTransfer, null);
                    }
                }
            }
        }

        #region 信用访户金持仓管理定时下单-面值
        private void InitCrtPosManGrid()
        {
        }


        /// <summary>
        ///     双击信用-访户金持仓管理定时下单-面值- -子合同数据
        /// </summary>
        private void GridCrtPosMan_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same selection-to-record mapping as the repayment grid, but reading the master view
            // and binding source of crtSkmultiLevelGridControl.
            if (this.crtSkmultiLevelGridControl.gridView1.SelectedRowsCount > 0)
            {
                int[] selectedRows = this.crtSkmultiLevelGridControl.gridView1.GetSelectedRows();
                int nDataRowIndex = this.crtSkmultiLevelGridControl.gridView1.GetDataSourceRowIndex(selectedRows[0]);
                if (nDataRowIndex >= 0)
                {
                    // Rows of this master view are expected to be AppSkPosManData; any other item
                    // type makes the handler do nothing.
                    AppSkPosManData curOrderData = this.crtSkmultiLevelGridControl.bsData[nDataRowIndex] as AppSkPosManData;
                    if (null != curOrderData)
                    {
                        // The node switch uses the record's ServerId with the position-management
                        // show type and message type.
                        this.SetCRTCurTradeNode(curOrderData.ServerId, CmdtShowType.CC_PosManOrderSKTrans, CrossDllMessageType.CC_PosManOrderTrade, null);
                    }
                }
            }
        }

        /// <summary>
        ///  局部刷新界面
        /// </summary>
        private void LoadCrtSkPosManDatas()
        {
            // The dictionary is cleared before the presenter check, so with no presenter the grid
            // source ends up empty rather than stale.
            crtParPosManOrderSrc.Clear();

            if (null == presenter)
                return;

            List<AppSkPosManData> posManLst = presenter.GetCrtSkPosManDatas();
            // Records with status CancelOrder are skipped, so they never appear in the rebuilt
            // grouping.
            foreach (AppSkPosManData pmData in posManLst)
            {
                // 不显示已撤单
                if (pmData.GetPosManStatus() != SKPosManOrder_Status.CancelOrder)
                {
                    AppSkPosManParentData parPosmanData;
                    // Children sharing a ParentKey are grouped under one AppSkPosManParentData; a
                    // parent is created only when the key is first seen.
                    if (!crtParPosManOrderSrc.TryGetValue(pmData.ParentKey, out parPosmanData))
                    {
                        parPosmanData = new AppSkPosManParentData();
                    }
                    // The child is added to its parent here, and UpdateCrtSkPosManData below runs
                    // the same add-or-update through its Save branch.
                    parPosmanData.AddOrUpdateChildPosMan(pmData);
                    crtParPosManOrderSrc[parPosmanData.ParentKey] = parPosmanData;

                    //加载委托明细
                    UpdateCrtSkPosManData(pmData, SKOperationType.SKOperationType_Save);
                }
            }
            // Only the flag is set; the grid itself is refreshed wherever isCrtPosManChanged is
            // checked.
            isCrtPosManChanged = true;
        }


        /// <summary>
        /// 更新/添加/删除 信用持仓管理---合同对象
        /// </summary>
        /// <param name="pmData"></param>
        /// <param name="operationType"></param>
        public void UpdateCrtSkPosManData(AppSkPosManData pmData, SKOperationType operationType)
        {
            // A Remove drops the whole parent entry for pmData.ParentKey, with all its children,
            // not just this one child; a missing key is ignored.
            if (operationType == SKOperationType.SKOperationType_Remove) //删除 
            {
                if (crtParPosManOrderSrc.ContainsKey(pmData.ParentKey))
                {
                    crtParPosManOrderSrc.Remove(pmData.ParentKey);
                }
            }
            else
            {
                AppSkPosManParentData parPosmanData;
                // Every operation other than Remove is treated as an add-or-update of the child
                // under its parent, creating the parent on first use.
                if (!crtParPosManOrderSrc.TryGetValue(pmData.ParentKey, out parPosmanData))
                {
                    parPosmanData = new AppSkPosManParentData();
                }
                parPosmanData.AddOrUpdateChildPosMan(pmData);
                crtParPosManOrderSrc[pmData.ParentKey] = parPosmanData;
            }
            // The changed flag is set for both branches, even when a Remove found nothing to
            // delete.
            isCrtPosManChanged = true;
        }

        /// <summary>
        /// 信用定时下单成功
        /// </summary>
        /// <param name="posManData"></param>
        /// <param name="operationType"></param>
        public void DoCreditPosManOrderOprtSuccess(AppSkPosManData posManData, SKOperationType operationType)
        {
            // Only a Cancel changes the view; success of other operation types leaves
            // crtParPosManOrderSrc untouched.
            if (operationType == SKOperationType.SKOperationType_Cancel)
            {
                S12PosManData s12Data = posManData.GetPosManData() as S12PosManData;
                // The key is built as ServerId, underscore, seqId, for example ServerId 3 and
                // seqId 17 give "3_17", and it must match the ParentKey format used by the
                // dictionary for the entry to be found.
                string key = s12Data.ServerId + "_" + s12Data.seqId;
                if (crtParPosManOrderSrc.ContainsKey(key))
                {
                    crtParPosManOrderSrc.Remove(key);
                }
            }
        }

        /// <summary>
        /// 刷新信用合同管理--定时下单管理
        /// </summary>
        /// <param name="orderData"></param>
        private void UpdateCrtSkPosManData(AppCreditOrderData orderData)
        {
            // Only credit orders whose SInfo starts with "pmd" are treated as position-management
            // orders.
            if (orderData.SInfo.StartsWith("pmd")) //持仓管理定时下单
            {
                string pmID = GetCrtPosManID(orderData.IInfo);
            }
        }

        /// <summary>
        /// 截取规则，格式和commdata本地端处理相同
        /// </summary>
        /// <param name="iInfo"></param>
        /// <returns></returns>
        private string GetCrtPosManID(int iInfo)
        {
            // The ID is the decimal text of iInfo, for example 1025 becomes "1025".
            return iInfo.ToString();
        }
        #endregion


        #region 股票组合条件单
        /// <summary>
        /// 初始化委托View
        /// </summary>
        /// <param name="e"></param>
        private void StkCombCondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Both the master and detail views get the shared styling before their columns are
            // built.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            // Master columns bind to AppCombCondOrderData properties by name; the list order is
            // the on-screen column order.
            var cols = new List<Tuple<string, string>>()
            {
                Tuple.Create("InvestorID", "客户号"),
                Tuple.Create("ShareholderID", "股东代码"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("ExchangeIDChn", "市场"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("VolumeTotalOriginal", "委托数量"),
                Tuple.Create("PriceStr", "价格/保护价"),
                Tuple.Create("PriceType", "价格类型"),
                Tuple.Create("PriceTicks", "价格浮动tick数"),
                Tuple.Create("CondParam", "条件参数"),
                Tuple.Create("CondLogic", "条件逻辑"),
                Tuple.Create("StatusStr", "触发状态"),
                Tuple.Create("StatusMsg", "状态信息"),
                Tuple.Create("NodeId", "节点号"),
            };

            // Columns are rebuilt from scratch, all read-only and centred.
            e.gridView1.Columns.Clear();
            GridColumn[] gcStkComb = new GridColumn[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                gcStkComb[i] = new GridColumn();
                e.gridView1.Columns.Add(gcStkComb[i]);
                gcStkComb[i].Visible = true;
                gcStkComb[i].OptionsColumn.AllowEdit = false;
                gcStkComb[i].FieldName = cols[i].Item1;
                gcStkComb[i].Caption = cols[i].Item2;
                gcStkComb[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcStkComb[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // The detail view becomes the template for child rows; RelationName "TriggerOrders"
            // makes the grid show each master row's TriggerOrders collection under it.
            e.gridView2.ViewCaption = "委托明细";
            var node = new DevExpress.XtraGrid.GridLevelNode();
            node.LevelTemplate = e.gridView2;
            node.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { node });

            // Detail columns bind to AppCondTriggerOrder properties, including the property
            // spelled "Pirce", which CreateInitCondTriggerOrder fills.
            var cols2 = new List<Tuple<string, string>>()
            {
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("Pirce", "委托价"),
                Tuple.Create("VolumeTotalOriginal", "委托数量"),
                Tuple.Create("VolumeTraded", "已成交"),
                Tuple.Create("OrderStatusStr", "状态"),
                Tuple.Create("TradingDay", "日期"),
                Tuple.Create("InsertTime", "时间"),
                Tuple.Create("ServerId", "节点号"),
            };

            e.gridView2.Columns.Clear();
            GridColumn[] gcUnit2 = new GridColumn[cols2.Count];
            for (int i = 0; i < cols2.Count; i++)
            {
                gcUnit2[i] = new GridColumn();
                e.gridView2.Columns.Add(gcUnit2[i]);
                gcUnit2[i].Visible = true;
                gcUnit2[i].OptionsColumn.AllowEdit = false;
                gcUnit2[i].FieldName = cols2[i].Item1;
                gcUnit2[i].Caption = cols2[i].Item2;
                gcUnit2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcUnit2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // The handler is attached to the master view, so only double-clicks on master rows
            // reach it.
            e.gridView1.DoubleClick += GridView2_DoubleClick;
        }

        /// <summary>
        /// Looks up the double-clicked master record and, if it is an AppCombCondOrderData, sends a
        /// view-activation message with the combined-conditional-order show type.
        /// </summary>
        private void GridView2_DoubleClick(object sender, EventArgs e)
        {
            if (this.stkCombCondOrderMlgCtrl.gridView1.SelectedRowsCount > 0)
            {
                int[] selectedRows = this.stkCombCondOrderMlgCtrl.gridView1.GetSelectedRows();
                int nDataRowIndex = this.stkCombCondOrderMlgCtrl.gridView1.GetDataSourceRowIndex(selectedRows[0]);
                if (nDataRowIndex >= 0)
                {
                    AppCombCondOrderData curOrderData = this.stkCombCondOrderMlgCtrl.bsData[nDataRowIndex] as AppCombCondOrderData;
                    if (null != curOrderData)
                    {
                        // The message carries only its type and show type, not data from the
                        // selected record.
                        CrossDllMessage message = new CrossDllMessage(CrossDllMessageType.CC_StkViewActivated);
                        message.showType = CmdtShowType.CC_CombCondOrderSTKTrans; ;
                        CrossDllMessageHandler.Instance.SendMessage(message);
                    }
                }
            }
        }

        /// <summary>
        /// 绑定委托到GUI
        /// </summary>
        private void StkCombCondOderBindingToView()
        {
            // Trigger rows are rebuilt before the list is taken, so the grid receives current
            // detail rows.
            UpdateStkCombCondTriggerOrders();
            List<AppCombCondOrderData> orderSrc = this.stkCombCondOrderSrc.Values.ToList();
            orderSrc.Sort((AppCombCondOrderData x, AppCombCondOrderData y) =>
            {
                // Multiplying the comparison by -1 reverses it, so orders appear with the largest
                // SzCondOrderID first.
                return -1 * x.SzCondOrderID.CompareTo(y.SzCondOrderID);
            });
            // The sorted copy, not the dictionary, is what the grid control receives.
            this.stkCombCondOrderMlgCtrl.UpdateDataSource(orderSrc, -1, -1);
        }

        /// <summary>
        /// 创建初始的条件触发单
        /// </summary>
        /// <param name="condOrder"></param>
        /// <returns></returns>
        private AppCondTriggerOrder CreateInitCondTriggerOrder(AppCombCondOrderData condOrder)
        {
            // Builds a placeholder detail row for a conditional order that has no matching sent
            // order yet, copying the identifying fields from the master.
            AppCondTriggerOrder triggerOrder = new AppCondTriggerOrder();
            triggerOrder.InvestorID = condOrder.InvestorID;
            triggerOrder.ShareholderID = condOrder.ShareholderID;
            triggerOrder.SecurityID = condOrder.SecurityID;
            triggerOrder.SecurityName = condOrder.SecurityName;
            triggerOrder.DirectionStr = condOrder.DirectionStr;

            //控件上绑定的是Pirce，需要将报单方式替换成对应的价格，如果是限价需要指定具体的价格
            if ("限价".Equals(condOrder.PriceType))
            {
                // For a limit price type ("限价") the concrete price is shown, for example PriceStr
                // "10.50" gives "10.50"; for any other type the price-type text itself is shown in
                // the price column.
                triggerOrder.Pirce = condOrder.PriceStr;
            }
            else
            {
                triggerOrder.Pirce = condOrder.PriceType;
            }
            // Volumes are stored as text on the trigger row, and traded volume starts at "0"
            // because nothing has been sent.
            triggerOrder.VolumeTotalOriginal = condOrder.VolumeTotalOriginal.ToString();
            triggerOrder.VolumeTraded = "0";
            // A cancelled master gives the placeholder a cancelled status; otherwise it shows as
            // waiting to be sent.
            if (condOrder.IsCancled())
            {
                triggerOrder.OrderStatusStr = "已撤销";
            }
            else
            {
                triggerOrder.OrderStatusStr = "待发送";
            }
            // Date and time are "/" because the placeholder has no real order behind it.
            triggerOrder.TradingDay = "/";
            triggerOrder.InsertTime = "/";
            // The master's NodeId fills the detail's ServerId column so both levels show the same
            // node.
            triggerOrder.ServerId = condOrder.NodeId;
            return triggerOrder;
        }

        public void UpdateStkCombCondOrders(List<AppCombCondOrderData> combCondOrders)
        {
            // The whole dictionary is replaced on each call; an empty list leaves it empty.
            stkCombCondOrderSrc.Clear();
            for (int i = 0; i < combCondOrders.Count; i++)
            {
                AppCombCondOrderData condData = combCondOrders[i];
                // Entries are keyed by PrmKey, so a later record with a duplicate key replaces the
                // earlier one.
                this.stkCombCondOrderSrc[condData.PrmKey] = condData;
            }
            // The grid is not touched here; the changed flag signals that
            // StkCombCondOderBindingToView should run.
            this.isStkCombCondOrderChanged = true;
        }

        private void UpdateStkCombCondTriggerOrders()
        {
            //先加入系统的条件单
            List<AppCombCondOrderData> combCondOrders = this.stkCombCondOrderSrc.Values.ToList();
            // Each conditional order is matched to at most one stock order and its TriggerOrders
            // list rebuilt in place.
            for (int i = 0; i < combCondOrders.Count; i++)
            {
                AppCombCondOrderData combCondOrder = combCondOrders[i];
                // A stock order matches when its SInfo equals "stkcomb" plus the condition order
                // ID, for example ID "88" matches "stkcomb88"; Find returns the first match, and a
                // null order list also gives null.
                AppToraOrderData orderData = presenter.LoadStockOrders()?.Find((AppToraOrderData t) => { return t.SInfo == "stkcomb" + combCondOrder.SzCondOrderID; });
                // With no trigger rows yet, the order gets exactly one: built from the matched
                // stock order, or a placeholder when none is found.
                if (combCondOrder.TriggerOrders.Count <= 0)
                {
                    if (orderData != null)
                    {
                        combCondOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, combCondOrder));
                        // StatusMsg takes the stock order's message only when it reports an error
                        // or its status code is '7'; in every other case the message is cleared.
                        combCondOrder.StatusMsg = (orderData.IsErrorOccured || (orderData.OrderStatus == '7')) ? orderData.StatusMsg : "";
                    }
                    else
                    {
                        // Without a matched stock order the placeholder row keeps the master
                        // visible with a detail line.
                        combCondOrder.TriggerOrders.Add(CreateInitCondTriggerOrder(combCondOrder));
                    }
                }
                else
                {
                    if (orderData != null)
                    {
                        // When a matched stock order exists, existing trigger rows are replaced by
                        // a single row built from it, so the detail reflects the latest order
                        // state.
                        combCondOrder.TriggerOrders.Clear();
                        combCondOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, combCondOrder));
                        combCondOrder.StatusMsg = (orderData.IsErrorOccured || (orderData.OrderStatus == '7')) ? orderData.StatusMsg : "";
                    }
                    else
                    {
                        // With trigger rows but no matched order, the rows are kept and only their
                        // status changes, and only when the master is cancelled.
                        if (combCondOrder.IsCancled())
                        {
                            // Every existing trigger row is marked cancelled.
                            combCondOrder.TriggerOrders.ForEach(x => x.OrderStatusStr = "已撤销");
                        }
                    }
                }
            }
        }
        #endregion

        #region 信用委托查询-组合条件单
        /// <summary>
        /// Sets up the same master/detail column layout and TriggerOrders relation as the stock
        /// version, for a second multi-level grid.
        /// </summary>
        private void CrtCombCondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            // Master columns bind by name to the master record's properties, with the same names
            // and order as the stock grid.
            var cols = new List<Tuple<string, string>>()
            {
                Tuple.Create("InvestorID", "客户号"),
                Tuple.Create("ShareholderID", "股东代码"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("ExchangeIDChn", "市场"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("VolumeTotalOriginal", "委托数量"),
                Tuple.Create("PriceStr", "价格/保护价"),
                Tuple.Create("PriceType", "价格类型"),
                Tuple.Create("PriceTicks", "价格浮动tick数"),
               Tuple.Create("CondParam", "条件参数"),
                Tuple.Create("CondLogic", "条件逻辑"),
                Tuple.Create("StatusStr", "触发状态"),
                Tuple.Create("StatusMsg", "状态信息"),
              Tuple.Create("NodeId", "节点号"),
            };

            e.gridView1.Columns.Clear();
            GridColumn[] gcStkComb = new GridColumn[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                gcStkComb[i] = new GridColumn();
                e.gridView1.Columns.Add(gcStkComb[i]);
                gcStkComb[i].Visible = true;
                gcStkComb[i].OptionsColumn.AllowEdit = false;
                gcStkComb[i].FieldName = cols[i].Item1;
                gcStkComb[i].Caption = cols[i].Item2;
                gcStkComb[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcStkComb[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // The detail template binds to each master row's TriggerOrders collection, as in the
            // stock grid.
            e.gridView2.ViewCaption = "委托明细";
            var node = new DevExpress.XtraGrid.GridLevelNode();
            node.LevelTemplate = e.gridView2;
            node.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { node });

            var cols2 = new List<Tuple<string, string>>()
            {
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("Pirce", "委托价"),
                Tuple.Create("VolumeTotalOriginal", "委托数量"),
                Tuple.Create("VolumeTraded", "已成交"),
                Tuple.Create("OrderStatusStr", "状态"),
                Tuple.Create("TradingDay", "日期"),
                Tuple.Create("InsertTime", "时间"),
                Tuple.Create("ServerId", "节点号"),
            };

            e.gridView2.Columns.Clear();
            GridColumn[] gcUnit2 = new GridColumn[cols2.Count];
            for (int i = 0; i < cols2.Count; i++)
            {
                gcUnit2[i] = new GridColumn();
                e.gridView2.Columns.Add(gcUnit2[i]);
                gcUnit2[i].Visible = true;
                gcUnit2[i].OptionsColumn.AllowEdit = false;
                gcUnit2[i].FieldName = cols2[i].Item1;
                gcUnit2[i].Caption = cols2[i].Item2;
                gcUnit2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcUnit2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // Master-row double-clicks are routed to GridCreditView2_DoubleClick.
            e.gridView1.DoubleClick += GridCreditView2_DoubleClick;
        }
        #endregion


        #region 券商访户净非净定时下单-股数
        /// <summary>
        ///  初始化Stk GridView
        /// </summary>
        private void STKSKMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            // Both views are cleared before any column is added, so re-running init does not
            // duplicate columns.
            e.gridView1.Columns.Clear();
            e.gridView2.Columns.Clear();

            // Each tuple is field name, caption, alignment used for both header and cell, and
            // whether the column is editable; every entry here is non-editable.
            var cols = new List<Tuple<string, string, DevExpress.Utils.HorzAlignment, bool>>()
            {                
                Tuple.Create("ParentName", "篮子名称", DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create("SecurityID", "代码", DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create("SecurityName", "名称", DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create("ExchangeID", "市场", DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create("Direction", "方向", DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create("Volume", "委托数量", DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create("InsertTime", "创建时间", DevExpress.Utils.HorzAlignment.Center,false),
                Tuple.Create("CompleteStatus", "完成信息", DevExpress.Utils.HorzAlignment.Center,false),
                Tuple.Create("Status", "状态信息", DevExpress.Utils.HorzAlignment.Center,false),
                Tuple.Create("EroMsg", "错误信息", DevExpress.Utils.HorzAlignment.Center,false),
                Tuple.Create("ServerId", "节点号", DevExpress.Utils.HorzAlignment.Center,false),
            };
            GridColumn[] gcStkComb = new GridColumn[cols.Count];
            for (int i = 0; i < cols.Count; i++)
            {
                GridColumn column = new GridColumn();
                e.gridView1.Columns.Add(column);
                column.Visible = true;
                // The editable flag comes from the fourth tuple item instead of being fixed to
                // false.
                column.OptionsColumn.AllowEdit = cols[i].Item4;
                column.FieldName = cols[i].Item1;
                column.Caption = cols[i].Item2;
                column.AppearanceHeader.TextOptions.HAlignment = cols[i].Item3;
                column.AppearanceCell.TextOptions.HAlignment = cols[i].Item3;
            }

            e.gridView2.ViewCaption = "定时单明细";
            var node = new DevExpress.XtraGrid.GridLevelNode();
            node.LevelTemplate = e.gridView2;
            // Child rows come from each master record's "childrenLst" collection, so the property
            // must carry exactly this name.
            node.RelationName = "childrenLst";
            // The footer is hidden on the detail view only.
            e.gridView2.OptionsView.ShowFooter = false;
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { node });

            // Detail columns bind by name to the child record properties, all read-only and
            // centred by the loop below.
            var cols2 = new List<Tuple<string, string>>()
            {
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

            GridColumn[] gcUnit2 = new GridColumn[cols2.Count];
            for (int i = 0; i < cols2.Count; i++)
            {
                gcUnit2[i] = new GridColumn();
                e.gridView2.Columns.Add(gcUnit2[i]);
                gcUnit2[i].Visible = true;
                gcUnit2[i].OptionsColumn.AllowEdit = false;
                gcUnit2[i].FieldName = cols2[i].Item1;
                gcUnit2[i].Caption = cols2[i].Item2;
                gcUnit2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gcUnit2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }

            // A tooltip on the grid control tells users that double-clicking a record shows its
            // details.
            DevExpress.Utils.ToolTipController controller = new DevExpress.Utils.ToolTipController();
            controller.SetToolTip(e.gridControl, "双击记录，显示详情");
            this.stkSkmultiLevelGridControl.SetToolTip(controller);

            // The handler is attached to the whole grid control, so double-clicks on master or
            // detail levels reach it.
            e.gridControl.MouseDoubleClick += GridStkPosMan_MouseDoubleClick;
        }
        #endregion
    }
}
