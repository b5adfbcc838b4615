/*
 * Controls the asset panel and several toolbar actions of the trade display control. There are up
 * to five asset groups, numbered 1 to 5 by the hundreds digit of their controls. Each group has a
 * label that collapses or expands its detail items 02–07, and the on-or-off state is saved in the
 * stock user's custom config and restored from it later. Clicks on the position, add, order and
 * trade controls are turned into events for subscribers, which carry the selected rows or a
 * numeric code. Other methods show or hide the 节点号 column across the grids, map a clicked asset
 * label to its stock node id, and reset every asset label to NA.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTab;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 交易用户控件
    /// 该控件用于显示用户的电子交易相关数据，包括当前委托、历史委托、当前交易、历史成交、当前持仓等
    /// </summary>
    public partial class TradeDataDisplayControl : UserControl
    {
        #region 私有方法
        /// <summary>
        /// Collects the position rows whose IsSelected flag is set and passes them to
        /// OnCloseAllPositionClicked subscribers in one CloseAllPositionEventArgs; the control
        /// closes nothing itself.
        /// </summary>
        private void btnCloseAllPosition_Click(object sender, EventArgs e)
        {
            CloseAllPositionEventArgs args = new CloseAllPositionEventArgs();
            // The list starts empty, so when no row is selected subscribers still receive the
            // event with zero items and must handle that case.
            args.data = new List<AppCommonPositionData>();

            // RowCount and GetRow work on the view's row handles, so only rows the view currently
            // exposes are examined; each row is cast straight to AppCommonPositionData, so the
            // view must be bound to that type.
            int rowCount = gridViewPosition.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                AppCommonPositionData row = (AppCommonPositionData)gridViewPosition.GetRow(i);

                if (row.IsSelected)
                {
                    args.data.Add(row);
                }
            }
            OnCloseAllPositionClicked?.Invoke(this, args);
        }
        /// <summary>
        /// Forwards the click unchanged; adding the position is left to the subscriber.
        /// </summary>
        private void BtnAddPosition_Click(object sender, EventArgs e)
        {
            OnAddPositionBtnClicked?.Invoke(this, e);
        }
        /// <summary>
        /// 设置添加按钮可见性
        /// </summary>
        /// <param name="visible"></param>
        public void SetAddPositionBtnVisible(bool visible)
        {
            // When logged in to the Apex system the button is hidden whatever the caller passes.
            if (Global.LoginApexSys)
            {
                visible = false; //不显示操作列
            }

            // The whole layout item is hidden or shown, not just the button inside it.
            lciAddPosition.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        /// <summary>
        /// 多功能重用 -- 全部委托交易框，标题提示，显示提示框
        /// </summary>
        /// <param name="isUse"></param>
        /// <param name="functionName"></param>
        public void UseAllOrderAndTradeCheck(bool isUse, string functionName)
        {
            // Only the true case is handled: passing false leaves the check boxes and tip labels
            // in whatever state they already had, so this cannot hide them again.
            if (isUse)
            {
                lci_ck_allOrder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciOrderTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                lci_ck_allTrade.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTradeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                // functionName is embedded in both tooltips, telling the user what the unchecked
                // state counts.
                lcOrderTip.ToolTip = "勾选显示所有委托，不勾选则统计" + functionName + "相关委托";
                lcTradeTip.ToolTip = "勾选显示所有成交，不勾选则统计" + functionName + "相关成交";
            }
        }
        /// <summary>
        /// 当前委托的相关标记位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Both check boxes report through the one OnAllOrderAndTradeCheckClicked event and are
            // told apart by value: orders send 0 when checked and 1 when unchecked, trades send 2
            // and 3, so a subscriber must handle all four codes.
            int value = checkEdit1.Checked ? 0 : 1;
            OnAllOrderAndTradeCheckClicked?.Invoke(this, value);
        }
        /// <summary>
        /// 今日成交的相关标记位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            int value = checkEdit2.Checked ? 2 : 3;
            OnAllOrderAndTradeCheckClicked?.Invoke(this, value);
        }

        /// <summary>
        /// 切换隐藏显示资产信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LcHideAsset_Click(object sender, EventArgs e)
        {
            // Each of the five hide labels toggles its own asset group: the group number becomes
            // the tag, and whether that group's item 02 is shown now decides the direction.
            if (sender is LabelControl lb)
            {
                var visible = false;
                var tag = 0;
                switch (lb.Name)
                {
                    case nameof(lcHideAsset109):
                        // Reading the live visibility makes the click a toggle: true means
                        // ChangeAssetDisplay hides items 102–107, false means it shows them.
                        visible = layoutControlItem102.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 1;
                        break;
                    case nameof(lcHideAsset209):
                        visible = layoutControlItem202.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 2;
                        break;
                    case nameof(lcHideAsset309):
                        visible = layoutControlItem302.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 3;
                        break;
                    case nameof(lcHideAsset409):
                        visible = layoutControlItem402.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 4;
                        break;
                    case nameof(lcHideAsset509):
                        visible = layoutControlItem502.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        tag = 5;
                        break;
                    // An unmatched name leaves visible false and tag 0, so ChangeAssetDisplay
                    // changes no layout item but still runs its save step.
                    default:
                        break;
                }

                // isSave true writes the resulting state to the user's config, so the choice is
                // kept for the next restore.
                ChangeAssetDisplay(visible, true, tag);
            }
        }

        /// <summary>
        /// Shows or hides detail items 02–07 of asset group tag and sets that group's toggle icon;
        /// currentVisible is the state before the change, so true hides and false shows. Tags
        /// outside 1–5 match no case and change nothing on screen.
        /// </summary>
        public void ChangeAssetDisplay(bool currentVisible, bool isSave, int tag = 0)
        {
            switch (tag)
            {
                case 1:
                    // Image 0 is used when the group is about to be hidden and image 1 when it is
                    // about to be shown, so imgs_topmost must hold at least two images.
                    lcHideAsset109.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];

                    // Item 01 of the group is not in this list, so the total-asset row stays
                    // visible while 02–07 collapse.
                    new[]
                    {
                        layoutControlItem102, layoutControlItem103, layoutControlItem104,
                        layoutControlItem105, layoutControlItem106, layoutControlItem107
                    }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    });
                    break;
                case 2:

                    lcHideAsset209.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];

                    new[]
                    {
                        layoutControlItem202, layoutControlItem203, layoutControlItem204,
                        layoutControlItem205, layoutControlItem206, layoutControlItem207
                    }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    });
                    break;
                case 3:
                    lcHideAsset309.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];

                    new[]
                    {
                        layoutControlItem302, layoutControlItem303, layoutControlItem304,
                        layoutControlItem305, layoutControlItem306, layoutControlItem307
                    }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    });
                    break;
                case 4:
                    lcHideAsset409.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];

                    new[]
                    {
                        layoutControlItem402, layoutControlItem403, layoutControlItem404,
                        layoutControlItem405, layoutControlItem406, layoutControlItem407
                    }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    });
                    break;
                case 5:
                    lcHideAsset509.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 0 : 1];

                    new[]
                    {
                        layoutControlItem502, layoutControlItem503, layoutControlItem504,
                        layoutControlItem505, layoutControlItem506, layoutControlItem507
                    }.ForEach(m =>
                    {
                        m.Visibility = currentVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    });
                    break;
            }

            // Only one flag is saved, for stock under Global.LoginedStockUserIdAll, so hiding any
            // single group stores a setting that the restore overload later applies to every
            // group.
            if (isSave)
            {
                var userCustomConifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
                // Stored as the inverse of currentVisible, i.e. the state after the change: hiding
                // a shown group (true) saves false.
                userCustomConifg.IsShowAssetDetail = !currentVisible; //是否显示资产详情
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(userCustomConifg);
            }
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// Reapplies the saved IsShowAssetDetail setting to the asset groups with isSave false, so
        /// restoring never writes the config back.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            var userCustomConifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);

            // In multi-node stock mode one group per node in MtpNodeManger.Dft.StkNodes is
            // updated; otherwise only group 1 is.
            if (Global.IsSTKMultiNode)
            {
                var nodeCount = MtpNodeManger.Dft.StkNodes.Count;
                // Tags run from 1 to the node count, matching the 1-based group numbers: three
                // nodes give tags 1, 2 and 3, and tags above 5 match no case in the overload.
                for (int i = 1; i < nodeCount + 1; i++)
                {
                    // The flag is negated because the overload expects the current state:
                    // IsShowAssetDetail true passes false, which sets items 02–07 to Always.
                    ChangeAssetDisplay(!userCustomConifg.IsShowAssetDetail, false, i);
                }
            }
            else
            {
                ChangeAssetDisplay(!userCustomConifg.IsShowAssetDetail, false, 1);
            }

        }
        private void MultiLevelGridControl_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// For each key in grids, finds the column captioned 节点号 in the matching view and shows or
        /// hides it. Lookup is by caption text, so a view without that caption is left untouched,
        /// and unknown keys are ignored.
        /// </summary>
        public void SetNodeColumnVisible(List<string> grids, bool visible)
        {
            foreach (var item in grids)
            {
                switch (item)
                {
                    case "LivingOrder":
                        var nodeColumn2 = livingOrderDisplayControl.gridViewLivingOrder.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn2 != null)
                        {
                            if (visible)
                            {
                                if (nodeColumn2.Visible)
                                {
                                    // continue moves on to the next grid key, so a column that is
                                    // already shown keeps its position instead of being moved
                                    // again.
                                    continue;
                                }

                                nodeColumn2.Visible = true;

                                // The node column takes the operation column's visible index,
                                // which pushes the operation column one place right, so it stays
                                // after the node column.
                                var operColumn = livingOrderDisplayControl.gridViewLivingOrder.Columns.FirstOrDefault(m => m.Caption == "操作");
                                if (operColumn != null && operColumn.Visible)
                                {
                                    nodeColumn2.VisibleIndex = operColumn.VisibleIndex;
                                }
                                else
                                {
                                    // With no visible operation column it goes one slot before the
                                    // last visible column, e.g. index 8 when ten columns are
                                    // visible.
                                    nodeColumn2.VisibleIndex = livingOrderDisplayControl.gridViewLivingOrder.VisibleColumns.Count - 2;
                                }
                            }
                            else
                            {
                                nodeColumn2.Visible = false;
                            }
                        }

                        break;
                    case "Order":
                        var nodeColumn3 = gridViewOrder.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn3 != null)
                        {
                            if (visible)
                            {
                                if (nodeColumn3.Visible)
                                {
                                    continue;
                                }

                                nodeColumn3.Visible = true;
                                // VisibleColumns.Count - 1 is the last zero-based visible
                                // position, e.g. 9 when ten columns are visible.
                                nodeColumn3.VisibleIndex = gridViewOrder.VisibleColumns.Count - 1;
                            }
                            else
                            {
                                nodeColumn3.Visible = false;
                            }
                        }
                        break;
                    case "Trade":
                        var nodeColumn4 = gridViewTrade.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn4 != null)
                        {
                            if (visible)
                            {
                                if (nodeColumn4.Visible)
                                {
                                    continue;
                                }

                                nodeColumn4.Visible = true;
                                nodeColumn4.VisibleIndex = gridViewTrade.VisibleColumns.Count - 1;
                            }
                            else
                            {
                                nodeColumn4.Visible = false;
                            }
                        }

                        break;
                    case "Position":
                        var nodeColumn5 = gridViewPosition.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn5 != null)
                        {
                            if (visible)
                            {
                                if (nodeColumn5.Visible)
                                {
                                    continue;
                                }

                                nodeColumn5.Visible = true;
                                var operColumn = gridViewPosition.Columns.FirstOrDefault(m => m.Caption == "操作");
                                if (operColumn != null && operColumn.Visible)
                                {
                                    // Unlike the live-order grid there is no fallback here:
                                    // without a visible operation column the node column keeps the
                                    // position that becoming visible gave it.
                                    nodeColumn5.VisibleIndex = operColumn.VisibleIndex;
                                }
                            }
                            else
                            {
                                nodeColumn5.Visible = false;
                            }
                        }

                        break;
                    case "ETF":
                        var nodeColumn6 = gridViewETF.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn6 != null)
                        {
                            if (visible)
                            {
                                if (nodeColumn6.Visible)
                                {
                                    continue;
                                }

                                nodeColumn6.Visible = true;
                                nodeColumn6.VisibleIndex = gridViewETF.VisibleColumns.Count - 1;
                            }
                            else
                            {
                                nodeColumn6.Visible = false;
                            }
                        }

                        break;

                    case "TradePool":
                        var nodeColumn7 = gridViewStockTradePool.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn7 != null)
                        {
                            if (visible)
                            {
                                if (nodeColumn7.Visible)
                                {
                                    continue;
                                }

                                nodeColumn7.Visible = true;
                                nodeColumn7.VisibleIndex = gridViewStockTradePool.VisibleColumns.Count - 1;
                            }
                            else
                            {
                                nodeColumn7.Visible = false;
                            }
                        }

                        break;

                    case "BasketOrder": //篮子实现
                        // The basket grid has two views, gridView1 and gridView2, and both get the
                        // same visibility; there is no early continue or reordering, so the column
                        // keeps its designed position.
                        var nodeColumn8 = multiLevelGridControl.gridView1.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn8 != null)
                        {
                            if (visible)
                            {
                                nodeColumn8.Visible = true;
                            }
                            else
                            {
                                nodeColumn8.Visible = false;
                            }
                        }

                        var nodeColumn9 = multiLevelGridControl.gridView2.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn9 != null)
                        {
                            if (visible)
                            {
                                nodeColumn9.Visible = true;
                            }
                            else
                            {
                                nodeColumn9.Visible = false;
                            }
                        }
                        break;
                    case "BasketTrade": //篮子成交
                        // The basket trade grid is handled the same way as the basket order grid,
                        // with both of its views set alike.
                        var nodeColumn10 = multiLevelGridControl1.gridView1.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn10 != null)
                        {
                            if (visible)
                            {
                                nodeColumn10.Visible = true;
                            }
                            else
                            {
                                nodeColumn10.Visible = false;
                            }
                        }

                        var nodeColumn11 = multiLevelGridControl1.gridView2.Columns.FirstOrDefault(m => m.Caption == "节点号");
                        if (nodeColumn11 != null)
                        {
                            if (visible)
                            {
                                nodeColumn11.Visible = true;
                            }
                            else
                            {
                                nodeColumn11.Visible = false;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Maps a clicked value label to the id of the stock node behind its asset group. Only
        /// labels 05 and 06 are recognised, and group N uses StkNodes index N-1.
        /// </summary>
        private string GetServerIDByClickedLabel(object sender)
        {
            var lb = sender as LabelControl;
            if (lb != null)
            {
                int index = -1;
                switch (lb.Name)
                {
                    case nameof(lc_mt_asset105):
                    case nameof(lc_mt_asset106):
                        index = 0;
                        break;
                    case nameof(lc_mt_asset205):
                    case nameof(lc_mt_asset206):
                        index = 1;
                        break;
                    case nameof(lc_mt_asset305):
                    case nameof(lc_mt_asset306):
                        index = 2;
                        break;
                    case nameof(lc_mt_asset405):
                    case nameof(lc_mt_asset406):
                        index = 3;
                        break;
                    case nameof(lc_mt_asset505):
                    case nameof(lc_mt_asset506):
                        index = 4;
                        break;
                    default:
                        break;
                }

                // Unrecognised labels, and senders that are not a LabelControl, return an empty
                // string instead of a node id.
                if (index == -1)
                {
                    return "";
                }

                // StkNodes must hold at least index + 1 nodes, e.g. five for a click in group 5.
                var node = MtpNodeManger.Dft.StkNodes[index];
                if (node != null)
                {
                    return node.nodeId;
                }
            }

            return "";
        }
        /// <summary>
        /// Resets all five asset groups to their empty state: the caption of item 01 goes back to
        /// 总资产 and every value label 01–07 to NA.
        /// </summary>
        private void InitAssetLabel()
        {
            //初始化文本
            if (layoutControlItem101.Text != "总资产")
            {
                layoutControlItem101.Text = "总资产";
            }
            if (layoutControlItem201.Text != "总资产")
            {
                layoutControlItem201.Text = "总资产";
            }
            if (layoutControlItem301.Text != "总资产")
            {
                layoutControlItem301.Text = "总资产";
            }
            if (layoutControlItem401.Text != "总资产")
            {
                layoutControlItem401.Text = "总资产";
            }
            if (layoutControlItem501.Text != "总资产")
            {
                layoutControlItem501.Text = "总资产";
            }

            // Seven value labels per group across five groups, 35 in all, show NA until data is
            // written into them again.
            lc_mt_asset101.Text = "NA";
            lc_mt_asset102.Text = "NA";
            lc_mt_asset103.Text = "NA";
            lc_mt_asset104.Text = "NA";
            lc_mt_asset105.Text = "NA";
            lc_mt_asset106.Text = "NA";
            lc_mt_asset107.Text = "NA";
            lc_mt_asset201.Text = "NA";
            lc_mt_asset202.Text = "NA";
            lc_mt_asset203.Text = "NA";
            lc_mt_asset204.Text = "NA";
            lc_mt_asset205.Text = "NA";
            lc_mt_asset206.Text = "NA";
            lc_mt_asset207.Text = "NA";
            lc_mt_asset301.Text = "NA";
            lc_mt_asset302.Text = "NA";
            lc_mt_asset303.Text = "NA";
            lc_mt_asset304.Text = "NA";
            lc_mt_asset305.Text = "NA";
            lc_mt_asset306.Text = "NA";
            lc_mt_asset307.Text = "NA";
            lc_mt_asset401.Text = "NA";
            lc_mt_asset402.Text = "NA";
            lc_mt_asset403.Text = "NA";
            lc_mt_asset404.Text = "NA";
            lc_mt_asset405.Text = "NA";
            lc_mt_asset406.Text = "NA";
            lc_mt_asset407.Text = "NA";
            lc_mt_asset501.Text = "NA";
            lc_mt_asset502.Text = "NA";
            lc_mt_asset503.Text = "NA";
            lc_mt_asset504.Text = "NA";
            lc_mt_asset505.Text = "NA";
            lc_mt_asset506.Text = "NA";
            lc_mt_asset507.Text = "NA";
        }
        #endregion

        #region 控件属性
        /// <summary>
        /// 释放使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only when disposing
            // is true; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
