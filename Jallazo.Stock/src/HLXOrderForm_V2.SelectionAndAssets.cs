/*
 * Handles the trading panel's selection, display and order-launch interactions. For the order grid
 * and the position grid, the row check boxes and the "select all" and "invert" header boxes write
 * IsSelected on the bound items. A recount routine for each grid then sets the header boxes and a
 * shared field: liveOrder_SelectedType for orders and is_position_AllSelected for positions. While
 * it does this, the header handlers are detached so that setting Checked in code does not fire
 * them again. UpdateAssets totals account rows onto the UI thread, the asset-visibility toggle is
 * saved in per-user config, and the limit buttons turn selected positions into a basket for a
 * modal conditional-order form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;

using Jallazo.Framework;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;

namespace Jallazo.Stock
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, IStockHLXOrderView<TradeFastPresenter>
    {
        /// <summary>
        /// Does not open the confirmation dialog when the status label reads the not-found text,
        /// and shows a message instead. Otherwise it opens the dialog in mode 1.
        /// </summary>
        private void lblStatus_Click(object sender, EventArgs e)//弹出验证界面
        {
            if (lblStatus.Text.Equals("未查询到"))
            {
                MessageBox.Show("未查询到火流星签约信息");
                return;
            }
            // A new dialog is created and subscribed on each click. ShowDialog blocks until it
            // closes, so FrmConfimDelgateHandler receives any event the dialog raises while it is
            // open.
            FastTradeConfimFrm confirmFrm = new FastTradeConfimFrm(ZTBRight, DTBRight, 1);
            confirmFrm.frmNewEvent += this.FrmConfimDelgateHandler;
            confirmFrm.ShowDialog();
        }

        /// <summary>
        /// Selecting sets IsSelected on every row the view currently shows, including rows that
        /// DoChangeOrderCKEStatus later skips as not cancellable. Clearing sets them all false.
        /// </summary>
        private void ckeSltAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelect = true;
            if (ckeSltAll.Checked)
            {
                // Both branches reset the invert box. Because its handler only acts when the box
                // becomes checked, this assignment does not flip any rows.
                ckeUSltAll.Checked = false;
                isSelect = true;
            }
            else
            {
                ckeUSltAll.Checked = false;
                isSelect = false;
            }

            // GetRow(i) works on the view's visible row handles, so filtered-out rows keep their
            // selection state.
            int rowCount = gridViewOrder.RowCount;
            for (var i = 0; i < rowCount; ++i)
            {
                (gridViewOrder.GetRow(i) as AppToraOrderData).IsSelected = isSelect;
            }
            // RefreshData makes the grid's check column repaint with the new IsSelected values
            // before the header state is recomputed.
            gridViewOrder.RefreshData();

            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// Each time the box becomes checked, the IsSelected flag of each visible row is flipped.
        /// Unchecking it changes no rows and only triggers the recount.
        /// </summary>
        private void ckeUSltAll_CheckedChanged(object sender, EventArgs e)//反选
        {
            if (ckeUSltAll.Checked)
            {
                if (ckeSltAll.Checked)
                {
                    // The select-all handler is detached while select-all is cleared. Otherwise
                    // clearing it would run the deselect-everything loop before the invert loop.
                    ckeSltAll.CheckedChanged -= ckeSltAll_CheckedChanged;//add 消除循环
                    ckeSltAll.Checked = false;
                    ckeSltAll.CheckedChanged += ckeSltAll_CheckedChanged;
                }

                int rowCount = gridViewOrder.RowCount;
                for (var i = 0; i < rowCount; ++i)
                {
                    AppToraOrderData orderData = gridViewOrder.GetRow(i) as AppToraOrderData;
                    orderData.IsSelected = !orderData.IsSelected;
                }
                gridViewOrder.RefreshData();
            }

            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// Recomputes the order header boxes from the visible rows whose Cancellable() is true.
        /// Both header handlers are detached for the whole method and reattached on both exit
        /// paths, so the Checked assignments below cannot re-enter the selection loops.
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            ckeSltAll.CheckedChanged -= ckeSltAll_CheckedChanged;//add 消除循环
            ckeUSltAll.CheckedChanged -= ckeUSltAll_CheckedChanged;//

            var cancellableItems = new List<AppToraOrderData>();
            {
                int rowCount = gridViewOrder.RowCount;
                for (var i = 0; i < rowCount; ++i)
                {
                    AppToraOrderData orderData = gridViewOrder.GetRow(i) as AppToraOrderData;
                    if (orderData.Cancellable())
                    {
                        cancellableItems.Add(orderData);
                    }
                }
            }

            // With no cancellable rows, the header boxes and liveOrder_SelectedType keep their
            // previous values.
            if (cancellableItems.Count <= 0)
            {
                ckeSltAll.CheckedChanged += ckeSltAll_CheckedChanged;
                ckeUSltAll.CheckedChanged += ckeUSltAll_CheckedChanged;
                return;
            }

            int totalCount = 0;
            int selectedCount = 0;
            int unselectedCount = 0;
            for (int i = 0; i < cancellableItems.Count; ++i)
            {
                ++totalCount;
                if (cancellableItems[i].IsSelected)
                {
                    ++selectedCount;
                }
                else
                {
                    ++unselectedCount;
                }
            }

            // Once totalCount is above zero, at most one of the three branches applies, because a
            // mixed selection makes both counts smaller than the total. For example, 3 cancellable
            // rows with 1 selected give "part": select-all is shown checked but greyed. 3 of 3
            // selected give "all", and 0 of 3 give "none".
            if (selectedCount > 0 && unselectedCount > 0)
            {
                ckeSltAll.Checked = true;
                ckeSltAll.Properties.Appearance.ForeColor = Color.Gray;

                liveOrder_SelectedType = "part";
            }
            if (selectedCount == totalCount)
            {
                ckeSltAll.Checked = true;
                ckeUSltAll.Checked = false;
                ckeSltAll.Properties.Appearance.ForeColor = Color.Gold;

                liveOrder_SelectedType = "all";
            }
            if (unselectedCount == totalCount)
            {
                ckeSltAll.Checked = false;
                ckeSltAll.Properties.Appearance.ForeColor = Color.Gold;

                liveOrder_SelectedType = "none";
            }

            ckeSltAll.CheckedChanged += ckeSltAll_CheckedChanged;
            ckeUSltAll.CheckedChanged += ckeUSltAll_CheckedChanged;
        }
        /// <summary>
        /// The set of visible rows changes with the filter, so the header state is recounted.
        /// </summary>
        private void gridViewOrder_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// Toggles the item that XtraGridHelper reports as selected, then recounts. Nothing happens
        /// when no item is found.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            AppToraOrderData item = XtraGridHelper.GetSelectedData<AppToraOrderData>(gridViewOrder, appToraOrderHLXBindingSource);
            if (item != null)
            {
                item.IsSelected = !item.IsSelected;
                DoChangeOrderCKEStatus();
            }
        }

        /// <summary>
        /// Sets the page index before delegating, so onRowPosClicked sees page 2 when it handles
        /// the double-clicked position row.
        /// </summary>
        private void gridPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurSelPageIndex = 2;

            onRowPosClicked(gridViewPosition, appCommonPositionDataBindingSource, EndOrderType.ExplicitButton_onBatchQF);
        }

        /// <summary>
        /// Opens the confirmation dialog in mode 2, but only while the LCStatus layout item is
        /// visible. Otherwise the click is ignored.
        /// </summary>
        private void lblStatus2_Click(object sender, EventArgs e)//弹出验证界面
        {
            if (LCStatus.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                FastTradeConfimFrm confirmFrm = new FastTradeConfimFrm(ZTBRight, DTBRight, 2);
                confirmFrm.frmNewEvent += this.FrmConfimDelgateHandler;
                confirmFrm.ShowDialog();
            }
        }

        /// <summary>
        /// A checked box sets the presenter's HLX-only flag to false, which is the inverse of the
        /// box. The order list is then reloaded.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            presenter.Is_showHlxOrdersOnly = (!checkEdit1.Checked);

            // The map is cleared and refilled from the presenter, keyed by PrmKey, so rows that
            // share a key collapse to the last one loaded. The binding source gets a new list
            // built from the map's values, and ResetBindings(false) tells the grid to re-read the
            // rows.
            orderMapSrc.Clear();
            var trades = presenter.LoadOrders_v2();
            foreach (var trade in trades.ToArray())
            {
                orderMapSrc[trade.PrmKey] = trade;
            }

            appToraOrderDataBindingSource.DataSource = orderMapSrc.Values.ToList<AppToraOrderData>();
            appToraOrderDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Works like the order toggle: the inverted check state goes to the presenter, and the
        /// fills are reloaded into tradeMapSrc keyed by PrimaryKey before they are re-bound.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            presenter.Is_showHlxTradesOnly = (!checkEdit2.Checked);

            tradeMapSrc.Clear();
            var trades = presenter.LoadTrades_v2();
            foreach (var trade in trades.ToArray())
            {
                tradeMapSrc[trade.PrimaryKey] = trade;
            }
            appCommonFillDataBindingSource.DataSource = tradeMapSrc.Values.ToList<AppCommonFillData>();
            appCommonFillDataBindingSource.ResetBindings(false);
        }



        /// <summary>
        /// Any custom header button on the tab control sends the same cross-DLL message through the
        /// shared handler instance. The button that was clicked is not examined.
        /// </summary>
        private void xtraTabControl1_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            var message = new CrossDllMessage(CrossDllMessageType.CDSwitchTradeType2Earlier);
            CrossDllMessageHandler.Instance.SendMessage(message);
        }

        /// <summary>
        /// The work is posted with BeginInvoke, so the labels are updated on the control's UI
        /// thread and the caller does not wait. A null argument is ignored before anything is
        /// queued.
        /// </summary>
        public void UpdateAssets(object data)
        {
            if (data == null) { return; }

            MethodInvoker handler;
            handler = delegate { //在这里做你对control数据更新的动作
                var infos = data as List<AppAssetData>;
                double TotalAsset = 0;
                double AssetMargin = 0;
                double DynamicRights = 0;
                double AssetWithdrawable = 0;
                double AssetAvailable = 0;
                double FrozenCash = 0;
                double FrozenCommion = 0;
                double dayAppendProfits = 0;
                // ToArray takes a snapshot, so the sums use the rows present when the delegate
                // runs.
                foreach (var info in infos.ToArray())
                {
                    TotalAsset += info.AssetTotal;
                    AssetMargin += info.AssetMargin;
                    DynamicRights += info.PositionProfit;
                    AssetWithdrawable += info.AssetWithdrawable;
                    AssetAvailable += info.AssetAvailable;
                    FrozenCash += info.FrozenCash;
                    FrozenCommion += info.FrozenCommion;
                    // The day's profit for each account is its total assets minus its opening
                    // deposit, last market value, previous undelivered money and deposits, plus
                    // withdrawals. For example, 1000 - 900 - 50 - 0 - 20 + 10 = 40.
                    dayAppendProfits += (info.AssetTotal - info.PreDeposit - info.LastMarketValue - info.PreUnDeliveredMoney - info.Deposit + info.Withdraw);
                }
                // The margin ratio is written only when total assets are positive, which avoids
                // dividing by zero. Otherwise the label keeps its earlier text. For example, 300 /
                // 1000 is formatted by "P" as a percentage, such as 30.00% under a typical
                // culture.
                if (TotalAsset > 0)
                {
                    double rate = AssetMargin / TotalAsset;
                    lc_mt_asset4.Text = rate.ToString("P");
                }


                // The colour changes only for a non-zero profit. An exact zero leaves whichever
                // colour the last update set.
                if (dayAppendProfits > 0)
                {
                    lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (dayAppendProfits < 0)
                {
                    lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }

                this.lc_mt_asset1.Text = TotalAsset.ToString("N2");
                this.lc_mt_asset2.Text = dayAppendProfits.ToString("N2");
                this.lc_mt_asset3.Text = AssetMargin.ToString("N2");
                this.lc_mt_asset5.Text = AssetWithdrawable.ToString("N2");
                this.lc_mt_asset6.Text = AssetAvailable.ToString("N2");
                this.lc_mt_asset7.Text = FrozenCash.ToString("N2");
            };
            base.BeginInvoke(handler);
        }

        /// <summary>
        /// This is the position-grid counterpart of the order select-all handler. It sets
        /// IsSelected on every visible position row, then recounts.
        /// </summary>
        private void CkePositionSltAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelect = true;
            if (ckePositionSltAll.Checked)
            {
                ckePositionUSltAll.Checked = false;
                isSelect = true;
            }
            else
            {
                ckePositionUSltAll.Checked = false;
                isSelect = false;
            }

            int rowCount = gridViewPosition.RowCount;
            for (var i = 0; i < rowCount; ++i)
            {
                (gridViewPosition.GetRow(i) as AppCommonPositionData).IsSelected = isSelect;
            }
            gridViewPosition.RefreshData();

            DoChangePositionCKEStatus();
        }
        /// <summary>
        /// Flips each visible position's selection when the box becomes checked. Select-all is
        /// first cleared with its handler detached, so its loop does not also run.
        /// </summary>
        private void CkePositionUSltAll_CheckedChanged(object sender, EventArgs e)//持仓单反选
        {
            if (ckePositionUSltAll.Checked)
            {
                if (ckePositionSltAll.Checked)
                {
                    ckePositionSltAll.CheckedChanged -= CkePositionSltAll_CheckedChanged;//add 消除循环
                    ckePositionSltAll.Checked = false;
                    ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
                }

                int rowCount = gridViewPosition.RowCount;
                for (var i = 0; i < rowCount; ++i)
                {
                    AppCommonPositionData positionData = gridViewPosition.GetRow(i) as AppCommonPositionData;
                    positionData.IsSelected = !positionData.IsSelected;
                }
                gridViewPosition.RefreshData();
            }

            DoChangePositionCKEStatus();
        }
        /// <summary>
        /// Toggles the position that XtraGridHelper reports as selected, then recounts the header
        /// state.
        /// </summary>
        private void RepositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            AppCommonPositionData item = XtraGridHelper.GetSelectedData<AppCommonPositionData>(gridViewPosition, appCommonPositionDataBindingSource);
            if (item != null)
            {
                item.IsSelected = !item.IsSelected;
                DoChangePositionCKEStatus();
            }
        }
        private void GridViewPosition_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangePositionCKEStatus();
        }
        /// <summary>
        /// Unlike the order recount, every non-null visible position counts, with no cancellable
        /// test. The result is kept as a single boolean: it is true only when all counted rows are
        /// selected, and false for a mixed selection or no selection. With no rows, the flag and
        /// the boxes keep their previous values.
        /// </summary>
        private void DoChangePositionCKEStatus()
        {
            ckePositionSltAll.CheckedChanged -= CkePositionSltAll_CheckedChanged;//add 消除循环
            ckePositionUSltAll.CheckedChanged -= CkePositionUSltAll_CheckedChanged;//

            var cancellableItems = new List<AppCommonPositionData>();
            {
                int rowCount = gridViewPosition.RowCount;
                for (var i = 0; i < rowCount; ++i)
                {
                    AppCommonPositionData positionData = gridViewPosition.GetRow(i) as AppCommonPositionData;
                    if (positionData != null)
                    {
                        cancellableItems.Add(positionData);
                    }
                }
            }

            if (cancellableItems.Count <= 0)
            {
                ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
                ckePositionUSltAll.CheckedChanged += CkePositionUSltAll_CheckedChanged;
                return;
            }

            int totalCount = 0;
            int selectedCount = 0;
            int unselectedCount = 0;
            for (int i = 0; i < cancellableItems.Count; ++i)
            {
                ++totalCount;
                if (cancellableItems[i].IsSelected)
                {
                    ++selectedCount;
                }
                else
                {
                    ++unselectedCount;
                }
            }

            if (selectedCount > 0 && unselectedCount > 0)
            {
                ckePositionSltAll.Checked = true;
                ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gray;

                is_position_AllSelected = false;
            }
            if (selectedCount == totalCount)
            {
                ckePositionSltAll.Checked = true;
                ckePositionUSltAll.Checked = false;
                ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gold;

                is_position_AllSelected = true;
            }
            if (unselectedCount == totalCount)
            {
                ckePositionSltAll.Checked = false;
                ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gold;

                is_position_AllSelected = false;
            }

            ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
            ckePositionUSltAll.CheckedChanged += CkePositionUSltAll_CheckedChanged;
        }

        public void UpdateQueueSendMsg(string orderInfo)
        {
        }
        /// <summary>
        /// Only selected positions whose IsLimitUp() is true are gathered. Other selected rows are
        /// silently left out, and an empty result shows a message and stops.
        /// </summary>
        private void BtnLimitUpSell_MouseClick(object sender, MouseEventArgs e)
        {
            var list = new List<AppCommonPositionData>();

            int rowCount = this.gridViewPosition.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                AppCommonPositionData pos = this.gridViewPosition.GetRow(i) as AppCommonPositionData;
                if (pos.IsSelected && pos.IsLimitUp())
                {
                    list.Add(pos);
                }
            }

            if (list.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            // The prompt names at most two positions. With three or more, the first two are
            // followed by a trailing marker, such as "A(1),B(2)" plus the marker.
            string positionInfo = string.Empty;
            if (list.Count == 1)
            {
                positionInfo = list[0].SecurityName + "(" + list[0].SecurityIDTx + ")";
            }
            else if (list.Count == 2)
            {
                positionInfo = list[0].SecurityName + "(" + list[0].SecurityIDTx + ")" + "," + list[1].SecurityName + "(" + list[1].SecurityIDTx + ")";
            }
            else
            {
                positionInfo = list[0].SecurityName + "(" + list[0].SecurityIDTx + ")" + "," + list[1].SecurityName + "(" + list[1].SecurityIDTx + ")" + "等";
            }

            DialogResult result = MessageBox.Show("确认要对" + positionInfo + "创建破板卖出？", "提示", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // The V2 order service is preferred when it is logged in, and V1 is used only as a
                // fallback. If neither is logged in, None is passed through to the form.
                CondOrderService Csig = CondOrderService.None;
                if (Global.SkV2StockLogined())
                {
                    Csig = CondOrderService.OrderService_V2;
                }
                else if (Global.SkStockLogined())
                {
                    Csig = CondOrderService.OrderService_V1;
                }
                var stockPresenter = new StockConditionalTradePresenter();

                // Each basket item takes the position's available quantity as its volume, so the
                // whole sellable amount is submitted.
                var basketData = new GBasketData("");
                basketData.AddItems(list.Select(x => new GBasketItemData()
                {
                    StockID = x.SecurityID,
                    ExchangeID = x.ExchangeIdStr,
                    Volume = x.AvailablePosition,
                }).ToList());

                // The form is kept in the conditionalCaseForm field and shown modally, with the
                // ZBreakUPlate trigger and the same created-order handler as the limit-down
                // button.
                conditionalCaseForm = new Jallazo.Stock.conditional.ConditionalCaseForm(stockPresenter, CondOrderType.Basket, "打板条件", Csig,
                    basketData,
                    CondOrderFunc.SignalControl, CondTriggerType.ZBreakUPlate);

                conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                conditionalCaseForm.ShowDialog();
            }
        }

        /// <summary>
        /// The asset labels are hidden when the first one is visible and shown otherwise. The
        /// choice is saved to the user's config.
        /// </summary>
        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            bool isHideAsset = this.layoutControlItem29.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ChangeAssetDisplay(isHideAsset, true);
        }

        /// <summary>
        /// A true vsb hides all six asset items and a false one shows them. The toggle icon is set
        /// to index 0 when they are hidden and index 1 when they are shown.
        /// </summary>
        public void ChangeAssetDisplay(bool vsb, bool isSave)
        {
            var items = new DevExpress.XtraLayout.LayoutControlItem[]
            {
                layoutControlItem29,//总资产
                layoutControlItem30,//盈亏
                layoutControlItem31,//保证金
                layoutControlItem32,//保证金占比
                layoutControlItem33,//可取
                layoutControlItem34,//可用
            };
            foreach (var it in items)
            {
                if (vsb)
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[0];
                    it.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[1];
                    it.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }

            // The stored flag is the inverse of vsb. The parameterless overload reads it back and
            // inverts it again, so a saved "show" restores as vsb false.
            if (isSave)
            {
                var cfg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
                cfg.IsShowAssetDetail = !vsb;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(cfg);
            }
        }
        /// <summary>
        /// Applies the saved per-user visibility without saving it again, so loading the config
        /// does not write it back.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            var cfg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
            ChangeAssetDisplay(!cfg.IsShowAssetDetail, false);
        }
        /// <summary>
        /// Mirrors the limit-up button, but gathers selected positions whose IsLimitDown() is true
        /// and opens the form with the CommonUpward trigger instead of ZBreakUPlate.
        /// </summary>
        private void BtnLimitDownBuy_MouseClick(object sender, MouseEventArgs e)//翘板买入触发单
        {
            var list = new List<AppCommonPositionData>();

            int rowCount = this.gridViewPosition.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                AppCommonPositionData pos = this.gridViewPosition.GetRow(i) as AppCommonPositionData;
                if (pos.IsSelected && pos.IsLimitDown())
                {
                    list.Add(pos);
                }
            }

            if (list.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            string positionInfo = string.Empty;
            if (list.Count == 1)
            {
                positionInfo = list[0].SecurityName + "(" + list[0].SecurityIDTx + ")";
            }
            else if (list.Count == 2)
            {
                positionInfo = list[0].SecurityName + "(" + list[0].SecurityIDTx + ")" + "," + list[1].SecurityName + "(" + list[1].SecurityIDTx + ")";
            }
            else
            {
                positionInfo = list[0].SecurityName + "(" + list[0].SecurityIDTx + ")" + "," + list[1].SecurityName + "(" + list[1].SecurityIDTx + ")" + "等";
            }

            DialogResult result = MessageBox.Show("确认要对" + positionInfo + "创建翘板买入？", "提示", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                CondOrderService Csig = CondOrderService.None;
                if (Global.SkV2StockLogined())
                {
                    Csig = CondOrderService.OrderService_V2;
                }
                else if (Global.SkStockLogined())
                {
                    Csig = CondOrderService.OrderService_V1;
                }
                var stockPresenter = new StockConditionalTradePresenter();

                var basketData = new GBasketData("");
                basketData.AddItems(list.Select(x => new GBasketItemData()
                {
                    StockID = x.SecurityID,
                    ExchangeID = x.ExchangeIdStr,
                    Volume = x.AvailablePosition,
                }).ToList());

                conditionalCaseForm = new Jallazo.Stock.conditional.ConditionalCaseForm(stockPresenter, CondOrderType.Basket, "打板条件", Csig,
                    basketData,
                    CondOrderFunc.SignalControl, CondTriggerType.CommonUpward);

                conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
                conditionalCaseForm.ShowDialog();
            }
        }

        /// <summary>
        /// Releases the designer's component container only on explicit disposal, then lets the
        /// base control dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
