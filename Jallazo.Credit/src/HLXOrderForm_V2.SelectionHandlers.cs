/*
 * Manages a credit-trading panel's tab switching, order and position grid check-box selection,
 * asset panels and limit-up sell orders. The grid handlers change each row's IsSelected flag and
 * then call DoChangeOrderCKEStatus or DoChangePositionCKEStatus. Those methods recount the rows
 * the view shows and set the header check boxes to match, with their own handlers detached while
 * they do so. UpdateRealTimeInfo runs on the UI thread through BeginInvoke and fills up to five
 * per-node asset panels. The ChangeAssetDisplay overloads show or hide each panel's detail rows
 * and save one shared show/hide setting per user.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using System.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Credit.conditional;
using Google.Protobuf;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>
    {
        #region 交易面板Tab切换

        /// <summary>
        /// Only two tab indexes do anything; other tabs are ignored. Both actions run on the thread
        /// pool so the tab switch does not wait for the presenter or the login.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPageIndex.Equals(3))
            {
                // Loads the rights data into ZTBRight and DTBRight, which the status label dialogs
                // later pass on.
                Task.Run(() => this.presenter.GetZDTBRight());
            }
            else if (xtraTabControl1.SelectedTabPageIndex.Equals(6))
            {
                // Logs into V2 only when the V1 session exists and V2 does not, so reopening the
                // tab after a V2 login does nothing. InitHLXTrade_V2 runs as the login callback,
                // not straight after Task.Run.
                if (Global.SkCreditLogined() && !Global.SkV2CreditLogined())
                    Task.Run(() => LoginV2Presenter.Instance.loginCreditSkywayV2(() => { InitHLXTrade_V2(); }));
            }
        }

        #endregion

        #region 火流星

        /// <summary>
        /// When the label shows the not-found text, a message appears and no dialog opens.
        /// Otherwise the confirm dialog opens modally in mode 1, with its result routed to
        /// FrmConfimDelgateHandler.
        /// </summary>
        private void lblStatus_Click(object sender, EventArgs e)
        {
            if (lblStatus.Text.Equals("未查询到"))
            {
                MessageBox.Show("未查询到火流星签约信息");
                return;
            }

            FastTradeConfimFrm frm = new FastTradeConfimFrm(ZTBRight, DTBRight,1);
            frm.frmNewEvent += new FrmConfimDelgateNewHandler(FrmConfimDelgateHandler);
            frm.ShowDialog();

        }

        #region 委托操作相关事件
        /// <summary>
        /// Sets or clears IsSelected on every row the view currently shows, so rows hidden by a
        /// column filter keep their flag. The invert box is cleared in both branches. If it was
        /// checked, that change raises its handler, which recounts before the rows are updated, and
        /// the final DoChangeOrderCKEStatus call then settles the header state.
        /// </summary>
        private void ckeSltAll_CheckedChanged(object sender, EventArgs e)
        {
            bool is_checked = true;
            if (ckeSltAll.Checked)
            {
                ckeUSltAll.Checked = false;
                is_checked = true;
            }
            else
            {
                ckeUSltAll.Checked = false;
                is_checked = false;
            }
            int rowCount = gridViewOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                AppCreditOrderData tmp = (AppCreditOrderData)gridViewOrder.GetRow(i);
                tmp.IsSelected = is_checked;
            }
            // Grid cells read IsSelected from the row objects, so the view must refresh to redraw
            // the check marks.
            gridViewOrder.RefreshData();

            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// Checking the invert box flips each visible row's flag. For example, with 2 of 5 rows
        /// selected, 3 become selected. Unchecking it only recounts.
        /// </summary>
        private void ckeUSltAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckeUSltAll.Checked)
            {
                if (ckeSltAll.Checked)
                {
                    // The select-all handler is detached so that clearing select-all does not also
                    // clear every row before the inversion.
                    ckeSltAll.CheckedChanged -= new EventHandler(ckeSltAll_CheckedChanged);
                    ckeSltAll.Checked = false;
                    ckeSltAll.CheckedChanged += new EventHandler(ckeSltAll_CheckedChanged);
                }

                int rowCount = gridViewOrder.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    AppCreditOrderData tmp = (AppCreditOrderData)gridViewOrder.GetRow(i);
                    tmp.IsSelected = !tmp.IsSelected;
                }
                gridViewOrder.RefreshData();
            }
            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// Sets the header boxes from the visible rows that are cancellable. Other rows are left
        /// out of the count. Both handlers are detached first, because setting Checked here would
        /// otherwise run the select-all and invert logic again. They are reattached on every exit
        /// path, including the early return. When no cancellable row is visible, the boxes and
        /// liveOrder_SelectedType keep their previous state.
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            ckeSltAll.CheckedChanged -= new EventHandler(ckeSltAll_CheckedChanged);
            ckeUSltAll.CheckedChanged -= new EventHandler(ckeUSltAll_CheckedChanged);
            List<AppCreditOrderData> orderList = new List<AppCreditOrderData>();

            int rowCount = this.gridViewOrder.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                AppCreditOrderData row = (AppCreditOrderData)gridViewOrder.GetRow(i);
                if (row.Cancellable())
                {
                    orderList.Add(row);
                }
            }
            if (orderList.Count <= 0)
            {
                this.ckeSltAll.CheckedChanged += new EventHandler(ckeSltAll_CheckedChanged);
                this.ckeUSltAll.CheckedChanged += new EventHandler(ckeUSltAll_CheckedChanged);
                return;
            }

            // selected_count plus unselected_count always equals enable_count, and enable_count is
            // at least 1 here, so exactly one of the three branches below applies.
            int enable_count = 0, selected_count = 0, unselected_count = 0;
            for (int i = 0; i < orderList.Count; i++)
            {

                enable_count++;
                if (orderList[i].IsSelected)
                {
                    selected_count++;
                }
                else
                {
                    unselected_count++;
                }
            }

            // Mixed selection, for example 1 of 3 selected: select-all shows checked but grey, and
            // the state becomes "part". The invert box is left as it is.
            if (selected_count > 0 && unselected_count > 0)
            {
                this.ckeSltAll.Checked = true;
                this.ckeSltAll.Properties.Appearance.ForeColor = Color.Gray;
                liveOrder_SelectedType = "part";
            }
            // When all rows are selected, the invert box is cleared as well.
            if (selected_count == enable_count)
            { //都选中
                this.ckeSltAll.Checked = true;
                this.ckeUSltAll.Checked = false;
                this.ckeSltAll.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "all";
            }
            if (unselected_count == enable_count)
            { //一个没选
                this.ckeSltAll.Checked = false;
                this.ckeSltAll.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "none";
            }
            this.ckeSltAll.CheckedChanged += new EventHandler(ckeSltAll_CheckedChanged);
            this.ckeUSltAll.CheckedChanged += new EventHandler(ckeUSltAll_CheckedChanged);
        }
        /// <summary>
        /// A filter changes which rows RowCount covers, so the header state is recomputed for the
        /// newly visible set.
        /// </summary>
        private void gridViewOrder_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }
        /// <summary>
        /// Toggles the flag on the row the helper reports as selected, then recounts. When no row
        /// comes back, nothing changes.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {

            var data = Framework.XtraGridHelper.GetSelectedData<AppCreditOrderData>(this.gridViewOrder, appToraOrderHLXBindingSource);
            if (data != null)
            {
                data.IsSelected = !data.IsSelected;
                DoChangeOrderCKEStatus();
            }
        }
        #endregion

        #endregion

        #region 双击Grid条目
        /// <summary>
        /// Sets CurSelPageIndex to 2 before handing the focused position row to onRowPosClicked.
        /// </summary>
        private void gridPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.CurSelPageIndex = 2;
            onRowPosClicked(this.gridViewPosition, appCommonPositionDataBindingSource, 1);
        }
        /// <summary>
        /// The dialog opens in mode 2, and only while the LCStatus layout item is visible. A click
        /// on the hidden label does nothing.
        /// </summary>
        private void lblStatus2_Click(object sender, EventArgs e)
        {
            if (LCStatus.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                FastTradeConfimFrm frm = new FastTradeConfimFrm(ZTBRight, DTBRight,2);
                frm.frmNewEvent += new FrmConfimDelgateNewHandler(FrmConfimDelgateHandler);
                frm.ShowDialog();
            }


        }
        #endregion

        #region 委托成交

        /// <summary>
        /// The check box inverts into the presenter filter: checked means all orders, unchecked
        /// means only this panel's own orders. The map is rebuilt from scratch and keyed by PrmKey,
        /// so a duplicate key keeps the last order loaded. The binding source gets a fresh list and
        /// a reset so the grid shows the new set.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            presenter.Is_showHlxOrdersOnly = !checkEdit1.Checked;
            this.orderMapSrc.Clear();
            var lst_gOrder = presenter.LoadOrders_v2().ToArray();
            for (int i = 0, length = lst_gOrder.Length; i < length; i++)
            {
                AppCreditOrderData order = lst_gOrder[i];
                this.orderMapSrc[order.PrmKey] = order;
            }
            appToraOrderDataBindingSource.DataSource = this.orderMapSrc.Values.ToList();
            appToraOrderDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Works the same way as the order filter above, for trades: the inverted check state sets
        /// the presenter flag, and tradeMapSrc is rebuilt keyed by PrmKey.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)  //当日成交
        {
            presenter.Is_showHlxTradesOnly = !checkEdit2.Checked;
            this.tradeMapSrc.Clear();
            var gTraderLst = presenter.LoadTrades_v2().ToArray();
            for (int i = 0, length = gTraderLst.Length; i < length; i++)
            {
                AppCreditTradeData trade = gTraderLst[i];
                this.tradeMapSrc[trade.PrmKey] = trade;
            }
            appCommonFillDataBindingSource.DataSource = this.tradeMapSrc.Values.ToList();
            appCommonFillDataBindingSource.ResetBindings(false);
        }
        #endregion

        #region 收藏

        /// <summary>
        /// Sends the show-favourite cross-DLL message for any custom header button. The button in
        /// the event args is not checked.
        /// </summary>
        private void xtraTabControl1_CustomHeaderButtonClick(object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            var message = new CrossDllMessage(CrossDllMessageType.ShowFavorite);
            CrossDllMessageHandler.Instance.SendMessage(message);
        }

        #endregion

        #region 资产

        /// <summary>
        /// Expects a List of AppCreditRealTimeCreditInfoData. Null returns at once, and another
        /// type fails the cast inside the UI-thread action. Details are matched to nodes by
        /// ServerId equal to nodeId. Nodes without a match are skipped, and their panel keeps its
        /// old values.
        /// </summary>
        public void UpdateRealTimeInfo(object data)
        {
            if (data == null) return;
            Action ShowAction = () =>
            {
                double TotalAsset = 0, NetAsset = 0, PanProfit = 0, StockMarketValue = 0, UsefulMoney = 0, UsefulMartin = 0, FrozenCash = 0, FetchLimit = 0, CreditBuyDebt = 0, CreditSellDebt = 0;
                var tmpData = ((List<AppCreditRealTimeCreditInfoData>)data).ToArray();
                int cnt = MtpNodeManger.Dft.CrtNodes.Count();
                // The panel chosen follows the node's position i in CrtNodes, not the count of
                // matched details. For example, if node 0 has no detail, node 1 still fills the
                // second panel and the first is left unchanged.
                for (int i = 0; i < cnt; i++)
                {
                    var node = MtpNodeManger.Dft.CrtNodes[i];
                    if (node == null) continue;
                    var detail = tmpData.FirstOrDefault(x => x.ServerId == node.nodeId);
                    if (detail == null) continue;
                    TotalAsset += detail.TotalAsset;
                    NetAsset += detail.NetAsset;
                    // Day profit per node is net asset change less deposits plus withdrawals, e.g.
                    // 105 - 100 - 3 + 0 = 2. The variable holds only the current node's value.
                    PanProfit = detail.NetAsset - detail.PreNetAsset - detail.Deposit + detail.Withdraw;
                    StockMarketValue += detail.StockMarketValue;
                    UsefulMoney += detail.UsefulMoney;
                    UsefulMartin += detail.UsefulMargin;
                    FrozenCash += detail.FrozenCash;
                    FetchLimit += detail.FetchLimit;
                    CreditBuyDebt += detail.CreditBuyDebt;
                    CreditSellDebt += detail.CreditSellDebt;
                    // In multi-node mode, positions 0 to 4 map to panels 1 to 5, and nodes past
                    // the fifth are not displayed. In single-node mode, every matched node writes
                    // to panel 1, so the last match is what remains shown.
                    if (Global.IsCRTMultiNode)
                    {
                        if (i == 0)
                        {
                            ShowAssetDetail(detail, PanProfit, layoutControlItem101, labelControl101, labelControl102, labelControl103, labelControl104,
                        labelControl105, labelControl106, labelControl107, labelControl108, labelControl109, labelControl110, labelControl111, labelControl112, showNodeID: true);
                        }
                        if (i == 1)
                        {
                            ShowAssetDetail(detail, PanProfit, layoutControlItem201, labelControl201, labelControl202, labelControl203, labelControl204,
                        labelControl205, labelControl206, labelControl207, labelControl208, labelControl209, labelControl210, labelControl211, labelControl212, showNodeID: true);
                        }
                        if (i == 2)
                        {
                            ShowAssetDetail(detail, PanProfit, layoutControlItem301, labelControl301, labelControl302, labelControl303, labelControl304,
                        labelControl305, labelControl306, labelControl307, labelControl308, labelControl309, labelControl310, labelControl311, labelControl312, showNodeID: true);
                        }
                        if (i == 3)
                        {
                            ShowAssetDetail(detail, PanProfit, layoutControlItem401, labelControl401, labelControl402, labelControl403, labelControl404,
                        labelControl405, labelControl406, labelControl407, labelControl408, labelControl409, labelControl410, labelControl411, labelControl412, showNodeID: true);
                        }
                        if (i == 4)
                        {
                            ShowAssetDetail(detail, PanProfit, layoutControlItem501, labelControl501, labelControl502, labelControl503, labelControl504,
                        labelControl505, labelControl506, labelControl507, labelControl508, labelControl509, labelControl510, labelControl511, labelControl512, showNodeID: true);
                        }
                    }
                    else
                    {
                        this.ShowAssetDetail(detail, PanProfit, layoutControlItem101, labelControl101, labelControl102, labelControl103, labelControl104,
                        labelControl105, labelControl106, labelControl107, labelControl108, labelControl109, labelControl110, labelControl111, labelControl112, showNodeID: true);
                    }
                }

                // Called once after the loop, on the UI thread, after all panels are updated.
                UpdateVolumeTip(false);
            };
            // BeginInvoke queues the update on the control's UI thread and returns without
            // waiting. This lets the method be called from a background thread.
            BeginInvoke(ShowAction);
        }

        //一键选中
        private void CkePositionSltAll_CheckedChanged(object sender, EventArgs e)
        {
            // Does the same as the order select-all above, for positions: it sets every visible
            // position row and then recounts.
            bool is_checked = true;
            if (ckePositionSltAll.Checked)
            {
                ckePositionUSltAll.Checked = false;
                is_checked = true;
            }
            else
            {
                ckePositionUSltAll.Checked = false;
                is_checked = false;
            }
            int rowCount = gridViewPosition.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                AppCreditPositionData tmp = (AppCreditPositionData)gridViewPosition.GetRow(i);
                tmp.IsSelected = is_checked;
            }
            gridViewPosition.RefreshData();

            DoChangePositionCKEStatus();
        }
        /// <summary>
        /// Inverts each visible position row's flag when checked. Select-all is cleared with its
        /// handler detached so it does not clear all rows first.
        /// </summary>
        private void CkePositionUSltAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckePositionUSltAll.Checked)
            {
                if (ckePositionSltAll.Checked)
                {
                    ckePositionSltAll.CheckedChanged -= new EventHandler(CkePositionSltAll_CheckedChanged);
                    ckePositionSltAll.Checked = false;
                    ckePositionSltAll.CheckedChanged += new EventHandler(CkePositionSltAll_CheckedChanged);
                }

                int rowCount = gridViewPosition.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    AppCreditPositionData tmp = (AppCreditPositionData)gridViewPosition.GetRow(i);
                    tmp.IsSelected = !tmp.IsSelected;
                }
                gridViewPosition.RefreshData();
            }
            DoChangePositionCKEStatus();
        }
        //单选事件
        private void RepositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            var data = Framework.XtraGridHelper.GetSelectedData<AppCreditPositionData>(this.gridViewPosition, appCommonPositionDataBindingSource);
            if (data != null)
            {
                data.IsSelected = !data.IsSelected;
                DoChangePositionCKEStatus();
            }
        }
        /// <summary>
        /// Recounts because the filter changes which rows RowCount covers.
        /// </summary>
        private void GridViewPosition_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangePositionCKEStatus();
        }
        //组装一键选中的状态
        private void DoChangePositionCKEStatus()
        {
            ckePositionSltAll.CheckedChanged -= new EventHandler(CkePositionSltAll_CheckedChanged);
            ckePositionUSltAll.CheckedChanged -= new EventHandler(CkePositionUSltAll_CheckedChanged);
            List<AppCreditPositionData> positionList = new List<AppCreditPositionData>();

            int rowCount = this.gridViewPosition.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                AppCreditPositionData row = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (row != null)
                {
                    positionList.Add(row);
                }
            }
            if (positionList.Count <= 0)
            {
                this.ckePositionSltAll.CheckedChanged += new EventHandler(CkePositionSltAll_CheckedChanged);
                this.ckePositionUSltAll.CheckedChanged += new EventHandler(CkePositionUSltAll_CheckedChanged);
                return;
            }

            int enable_count = 0, selected_count = 0, unselected_count = 0;
            for (int i = 0; i < positionList.Count; i++)
            {
                enable_count++;
                if (positionList[i].IsSelected)
                {
                    selected_count++;
                }
                else
                {
                    unselected_count++;
                }
            }


            // Mixed selection shows select-all checked in grey and clears is_post_AllSelected.
            if (selected_count > 0 && unselected_count > 0)
            {
                this.ckePositionSltAll.Checked = true;
                this.ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gray;
                this.is_post_AllSelected = false;
            }
            if (selected_count == enable_count)
            { //都选中
                this.ckePositionSltAll.Checked = true;
                this.ckePositionUSltAll.Checked = false;
                this.ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gold;
                this.is_post_AllSelected = true;
            }
            if (unselected_count == enable_count)
            { //一个没选
                this.ckePositionSltAll.Checked = false;
                this.ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gold;
                this.is_post_AllSelected = false;
            }
            this.ckePositionSltAll.CheckedChanged += new EventHandler(CkePositionSltAll_CheckedChanged);
            this.ckePositionUSltAll.CheckedChanged += new EventHandler(CkePositionUSltAll_CheckedChanged);
        }


        #region  破板卖出

        /// <summary>
        /// Only rows that are both selected and report IsLimitUp take part. Selected rows not at
        /// limit-up are silently left out, and the message appears when none qualify.
        /// </summary>
        private void BtnLimitUpSell_MouseClick(object sender, MouseEventArgs e)
        {
            List<AppCreditPositionData> posLst = new List<AppCreditPositionData>();
            int rowCount = gridViewPosition.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                AppCreditPositionData tmpData = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (tmpData.IsSelected && tmpData.IsLimitUp())
                {
                    posLst.Add(tmpData);
                }
            }
            if (posLst.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            // The confirm text names at most two securities. With three or more, the first two are
            // followed by a trailing suffix, so 5 rows show only the first two names.
            string strShow = string.Empty;
            if (posLst.Count == 1)
            {
                strShow = posLst[0].SecurityName + "(" + posLst[0].SecurityIDTx + ")";
            }
            else if (posLst.Count == 2)
            {
                strShow = posLst[0].SecurityName + "(" + posLst[0].SecurityIDTx + ")," + posLst[1].SecurityName + "(" + posLst[1].SecurityIDTx + ")";
            }
            else
            {
                strShow = posLst[0].SecurityName + "(" + posLst[0].SecurityIDTx + ")," + posLst[1].SecurityName + "(" + posLst[1].SecurityIDTx + ")" + "等";
            }
            if (MessageBox.Show("确认要对" + strShow + "创建破板卖出？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // V2 takes precedence over V1. With neither logged in, NONE is passed to the form.
                CondOrderService SERVICE = CondOrderService.NONE;
                if (Global.SkV2CreditLogined())
                {
                    SERVICE = CondOrderService.SKYWAY_V2;
                }
                else if (Global.SkCreditLogined())
                {
                    SERVICE = CondOrderService.SKYWAY_V1;
                }

                ConditionalTradePresenter tradePresenter = new ConditionalTradePresenter();
                GBasketData tmpGb = new GBasketData("");
                // Each basket item uses the row's AvailablePosition as its volume, so the sell
                // order covers only the sellable part of each holding.
                tmpGb.AddItems(posLst.Select(x => { return new GBasketItemData { StockID = x.SecurityID, ExchangeID = x.ExchangeIDStr, Volume = x.AvailablePosition }; }).ToList());
                // The form is kept in the conditionalCaseForm field. Its OnCreateCondOrder event
                // goes to StopProfitLossdFrm_OnCreateCondOrder before the modal dialog opens.
                conditionalCaseForm = new ConditionalCaseForm(tradePresenter, CondOrderType.Simple_Common, "打板条件", SERVICE, tmpGb, CondOrderFunc.Trg_Simple_sell, CondTriggerType.Trd_Simple_sellontouch);
                conditionalCaseForm.OnCreateCondOrder += new EventHandler<CondOrderCreateEventArgs>(StopProfitLossdFrm_OnCreateCondOrder);
                conditionalCaseForm.ShowDialog();
            }
        }

        #endregion

        #endregion

        #region 资产显示

        /// <summary>
        /// Maps the clicked label's name to panel number 1 to 5. The panel's current state is read
        /// from its first detail item, the 04 layout item.
        /// </summary>
        private void LcHideAsset_Click(object sender, EventArgs e)
        {
            if (sender is LabelControl labelControl)
            {
                var IsVisible = false;
                int tag = 0;

                switch (labelControl.Name)
                {
                    case "lcHideAsset113":
                        IsVisible = layoutControlItem104.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 1; break;
                    case "lcHideAsset213":
                        IsVisible = layoutControlItem204.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 2; break;
                    case "lcHideAsset313":
                        IsVisible = layoutControlItem304.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 3; break;
                    case "lcHideAsset413":
                        IsVisible = layoutControlItem404.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 4; break;
                    case "lcHideAsset513":
                        IsVisible = layoutControlItem504.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 5; break;
                }

                // The read visibility is passed as currentVisible, so the call flips the panel.
                // With an unknown name, tag stays 0: no panel changes, but the setting is still
                // saved as shown.
                this.ChangeAssetDisplay(IsVisible, true, tag);
            }
        }

        /// <summary>
        /// currentVisible is the state before the change. True hides detail items 04 to 12 and sets
        /// image 0; false shows them and sets image 1. Items 01 to 03 are never touched. Tags
        /// outside 1 to 5 match no case and change nothing on screen.
        /// </summary>
        public void ChangeAssetDisplay(bool currentVisible, bool isSave, int tag = 0)
        {
            switch (tag)
            {
                case 1:
                    this.lcHideAsset113.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem104, layoutControlItem105, layoutControlItem106, layoutControlItem107, layoutControlItem108, layoutControlItem109, layoutControlItem110, layoutControlItem111, layoutControlItem112 }
                    .ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                           : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);

                    break;
                case 2:
                    this.lcHideAsset213.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem204, layoutControlItem205, layoutControlItem206, layoutControlItem207, layoutControlItem208, layoutControlItem209, layoutControlItem210, layoutControlItem211, layoutControlItem212 }
                    .ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                           : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                    break;
                case 3:
                    this.lcHideAsset313.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem304, layoutControlItem305, layoutControlItem306, layoutControlItem307, layoutControlItem308, layoutControlItem309, layoutControlItem310, layoutControlItem311, layoutControlItem312 }
                    .ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                           : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                    break;
                case 4:
                    this.lcHideAsset413.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem404, layoutControlItem405, layoutControlItem406, layoutControlItem407, layoutControlItem408, layoutControlItem409, layoutControlItem410, layoutControlItem411, layoutControlItem412 }
                    .ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                           : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                    break;
                case 5:
                    this.lcHideAsset513.ImageOptions.Image = this.imgs_topmost.Images[currentVisible ? 0 : 1];
                    new[] { layoutControlItem504, layoutControlItem505, layoutControlItem506, layoutControlItem507, layoutControlItem508, layoutControlItem509, layoutControlItem510, layoutControlItem511, layoutControlItem512 }
                    .ForEach(m => m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never
                           : DevExpress.XtraLayout.Utils.LayoutVisibility.Always);
                    break;
            }

            // One IsShowAssetDetail value is stored per asset type and user, not per panel. The
            // stored value is the new state, the inverse of currentVisible, so toggling any panel
            // sets the preference for all of them.
            if (isSave)
            {
                var curSetting = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.HLX, Global.LoginedCreditUserIdAll);
                curSetting.IsShowAssetDetail = !currentVisible;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(curSetting);
            }
        }
        /// <summary>
        /// Applies the saved preference without saving again. It passes the inverse of the stored
        /// flag as the current state, so a stored "show" passes false and leaves the details shown.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            var curSetting = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.HLX, Global.LoginedCreditUserIdAll);
            if (Global.IsCRTMultiNode)
            {
                int cnt = MtpNodeManger.Dft.CrtNodes.Count;
                // Tags run from 1 to the node count inclusive. With more than five nodes, the
                // extra tags match no case in the overload.
                for (int i = 1; i < cnt + 1; i++)
                {
                    ChangeAssetDisplay(!curSetting.IsShowAssetDetail, false, i);
                }
            }
            else
            {
                ChangeAssetDisplay(!curSetting.IsShowAssetDetail, false, 1);
            }

        }
        #endregion
    }
}
