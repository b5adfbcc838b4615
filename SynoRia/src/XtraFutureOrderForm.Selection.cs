/*
 * Handles the check boxes that choose which positions and cancellable orders the bulk actions
 * apply to, and runs those actions: one-click close, cancel all and fill all. The checkbox
 * handlers keep each pair mutually exclusive and record the mode in liveOrder_SelectedType and
 * is_post_AllSelected. The DoChange methods rebuild the boxes from the rows' IsSelected flags
 * without raising events. Filling cancels an order and re-places it at the limit price. Closing
 * places orders at the limit price against the position and splits SHFE volume into today's and
 * earlier lots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace SynoRia
{
    // 持仓与可撤委托的勾选(一键平仓、全部成交、全部撤单所作用的行)，以及单笔平仓、追价成交和账户登出
    public partial class XtraFutureOrderForm
    {
        /// <summary>
        /// Both row lists are the grids' binding-source data. The cast expects each DataSource to
        /// be a List of that type and throws otherwise.
        /// </summary>
        private List<AppCommonPositionData> PositionRows => (List<AppCommonPositionData>)this.appCommonPositionDataBindingSource.DataSource;
        private List<AppCtpOrderData> LiveOrderRows => (List<AppCtpOrderData>)this.appLiveCtpOrderDataBindingSource.DataSource;

        /// <summary>
        /// 勾选"全部"后所有可撤委托选中，新到委托也选中
        /// </summary>
        private void Ck_Sel_All_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_Sel_All.Checked)
                SetCheckSilently(ck_Sel_FX, false, Ck_Sel_FX_CheckedChanged);
            // The mode is "all", "part" or "none". When 全部 has just been cleared, the mode falls
            // back to whatever the other box shows.
            liveOrder_SelectedType = ck_Sel_All.Checked ? "all" : (ck_Sel_FX.Checked ? "part" : "none");
            ApplyLiveOrderSelection();
        }

        /// <summary>
        /// 勾选后只选中本终端(Jallazo-PC)下的可撤委托
        /// </summary>
        private void Ck_Sel_FX_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_Sel_FX.Checked)
                SetCheckSilently(ck_Sel_All, false, Ck_Sel_All_CheckedChanged);
            liveOrder_SelectedType = ck_Sel_FX.Checked ? "part" : (ck_Sel_All.Checked ? "all" : "none");
            ApplyLiveOrderSelection();
        }

        private void ApplyLiveOrderSelection()
        {
            // "all" selects every row, "part" selects only rows whose UserProductInfo equals the
            // fixed tag, and "none" clears every row.
            foreach (var o in LiveOrderRows)
                o.IsSelected = liveOrder_SelectedType == "all" || (liveOrder_SelectedType == "part" && o.UserProductInfo == "Jallazo-PC");
            gridViewLiveOrder.RefreshData();
        }

        /// <summary>
        /// 按可撤委托当前的勾选情况刷新"全部"选框(不触发选框事件)
        /// </summary>
        private void DoOrderChangeCKEStatus()
        {
            var rows = LiveOrderRows;
            // An empty list leaves the box unchecked, because All over no rows would be true.
            SetCheckSilently(ck_Sel_All, rows.Count > 0 && rows.All(x => x.IsSelected), Ck_Sel_All_CheckedChanged);
        }

        /// <summary>
        /// 勾选"全部平仓"后所有持仓选中，新到持仓也选中
        /// </summary>
        private void Ck_CloseAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_CloseAll.Checked)
                SetCheckSilently(ck_ClosePart, false, Ck_ClosePart_CheckedChanged);
            is_post_AllSelected = ck_CloseAll.Checked;
            // Checking selects every position; clearing deselects every one.
            foreach (var p in PositionRows)
                p.IsSelected = ck_CloseAll.Checked;
            gridViewPosition.RefreshData();
        }

        /// <summary>
        /// "部分平仓": 由用户逐行勾选，新到持仓不选中
        /// </summary>
        private void Ck_ClosePart_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_ClosePart.Checked)
                SetCheckSilently(ck_CloseAll, false, Ck_CloseAll_CheckedChanged);
            // Row selection is left as it is. is_post_AllSelected follows 全部平仓, which is false
            // whenever 部分平仓 has just been checked.
            is_post_AllSelected = ck_CloseAll.Checked;
        }

        /// <summary>
        /// 按持仓当前的勾选情况刷新两个选框(不触发选框事件)
        /// </summary>
        private void DoChangeCKEStatus()
        {
            var rows = PositionRows;
            int selected = rows.Count(x => x.IsSelected);
            // With 3 rows: 3 selected checks only 全部平仓, 1 selected checks only 部分平仓, and 0
            // selected checks neither.
            bool all = rows.Count > 0 && selected == rows.Count;
            SetCheckSilently(ck_CloseAll, all, Ck_CloseAll_CheckedChanged);
            SetCheckSilently(ck_ClosePart, !all && selected > 0, Ck_ClosePart_CheckedChanged);
            is_post_AllSelected = all;
        }

        private static void SetCheckSilently(CheckEdit ck, bool value, EventHandler handler)
        {
            // The handler is detached while Checked is set, so the change does not run the box's
            // own handler and cascade into the other box. It must be the same handler that was
            // subscribed.
            ck.CheckedChanged -= handler;
            ck.Checked = value;
            ck.CheckedChanged += handler;
        }

        /// <summary>
        /// 选中的可撤委托逐笔追价成交
        /// </summary>
        private void DoFillAllLivingOrder()
        {
            // Only rows that are both selected and still cancellable count, so orders that filled
            // after being checked are skipped.
            var orders = LiveOrderRows.Where(x => x.IsSelected && x.Cancellable()).ToList();
            if (orders.Count == 0)
            {
                ShowErrMsg("没有选中委托");
                return;
            }
            if (MessageBox.Show(string.Format("选中的[{0}]笔委托将撤单后以对手涨跌停价重新申报，是否确认继续？", orders.Count), "全部成交", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            foreach (var o in orders)
            {
                DoFillSingleLivingOrder(o);
                // Requests are spaced 10 ms apart, and the loop blocks the UI thread for that
                // time.
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 选中的可撤委托全部撤单
        /// </summary>
        private void DoCancleAllLivingOrder()
        {
            var orders = LiveOrderRows.Where(x => x.IsSelected && x.Cancellable()).ToList();
            if (orders.Count == 0)
            {
                ShowErrMsg("没有选中委托");
                return;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Future.CancleConfim
                && MessageBox.Show(string.Format("确认撤销选中的[{0}]笔委托吗？", orders.Count), "撤单确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            foreach (var o in orders)
            {
                PresenterHelper.CtpOrderCancel(o);
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 追价成交: 撤掉原委托，未成交部分以对手方向的涨跌停价(买用涨停、卖用跌停)按原开平重新申报；无行情时用原委托价
        /// </summary>
        private void DoFillSingleLivingOrder(AppCtpOrderData pOrder)
        {
            if (pOrder == null || !pOrder.Cancellable())
            {
                ShowErrMsg("该委托当前状态不允许撤单");
                return;
            }
            bool isBuy = pOrder.Direction == '0';
            var market = PresenterHelper.FindFutureCacheMarket(pOrder.InstrumentID);
            // A buy is repriced at the upper limit and a sell at the lower limit. When no cached
            // market is found, the original limit price is reused.
            double price = market == null ? (double)pOrder.LimitPrice : (isBuy ? market.UpperLmtPrice : market.LowerLmtPrice);
            PresenterHelper.CtpOrderCancel(pOrder);
            // The cancel is sent and the replacement placed at once, for the order's VolumeTotal.
            // The open argument is true only when OffsetFlag is '0'. The last argument is true
            // when OffsetFlag is '3', the 平今仓 value.
            presenter.OrderPlace(pOrder.InstrumentID, isBuy, pOrder.OffsetFlag == '0', pOrder.VolumeTotal, true, price, pOrder.IsShfe(), pOrder.OffsetFlag == '3');
        }

        /// <summary>
        /// 一键平仓: 勾选的持仓以可用数量全部平掉
        /// </summary>
        private void Btn_CloseAllPosition_MouseClick(object sender, MouseEventArgs e)
        {
            // The flag is cleared for the run and set again afterwards. A click seen while it is
            // false is refused.
            if (!isOneClickClosePositionsDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }
            // Only selected rows with available volume are closed, each for its full available
            // volume.
            var positions = PositionRows.Where(x => x.IsSelected && x.AvailablePosition > 0).ToList();
            if (positions.Count == 0)
            {
                ShowErrMsg("没有可平的持仓");
                return;
            }
            if (MessageBox.Show(string.Format("确认平掉选中的[{0}]个持仓吗？", positions.Count), "一键平仓", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            isOneClickClosePositionsDone = false;
            foreach (var p in positions)
            {
                ClosePosition(p, p.AvailablePosition);
                System.Threading.Thread.Sleep(10);
            }
            isOneClickClosePositionsDone = true;
        }

        /// <summary>
        /// 以对手方向的涨跌停价平掉持仓(平多用跌停、平空用涨停；无行情时用最新价)，上期所先平今再平昨
        /// </summary>
        private void ClosePosition(AppCommonPositionData pPosition, int volume)
        {
            bool isBuy = !pPosition.IsLong();
            var market = PresenterHelper.FindFutureCacheMarket(pPosition.SecurityID);
            // Closing a long sells at the lower limit; closing a short buys at the upper limit.
            // When no cached market is found, the position's CurPrice is used.
            double price = market == null ? pPosition.CurPrice : (isBuy ? market.UpperLmtPrice : market.LowerLmtPrice);
            if (pPosition.IsSHFE())
            {
                // Same split as the three-key panel. With volume 5 and TdPosition 3, 3 lots go
                // with the last argument true and 2 with it false.
                int today = Math.Min(volume, Math.Max(pPosition.TdPosition, 0));
                if (today > 0)
                    presenter.OrderPlace(pPosition.SecurityID, isBuy, false, today, true, price, true, true);
                if (volume - today > 0)
                    presenter.OrderPlace(pPosition.SecurityID, isBuy, false, volume - today, true, price, true, false);
            }
            else
            {
                presenter.OrderPlace(pPosition.SecurityID, isBuy, false, volume, true, price, false, false);
            }
        }

        /// <summary>
        /// 期货账户登出: 清空数据并隐藏窗口
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a futures logout is handled, and only while the form has a live handle, because
            // the work is posted with BeginInvoke.
            if (e.LogoutedAccountType != AppAssetType.Future || this.IsDisposed || !this.IsHandleCreated)
                return;
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.DisposeGuiDataSource();
                this.Hide();
            }));
        }

        // 显示消息所指的数据页: 委托、成交或持仓
        public void SetUpShowPage(CmdtShowType pageType)
        {
            this.BeginInvoke(new Action(() =>
            {
                // Order, trade and position map to the first three tab pages. Any other value
                // leaves the page unchanged.
                switch (pageType)
                {
                    case CmdtShowType.Order:
                        tabPane1.SelectedPage = tabNavigationPage1;
                        break;
                    case CmdtShowType.Trade:
                        tabPane1.SelectedPage = tabNavigationPage2;
                        break;
                    case CmdtShowType.Position:
                        tabPane1.SelectedPage = tabNavigationPage3;
                        break;
                }
            }));
        }
    }
}
