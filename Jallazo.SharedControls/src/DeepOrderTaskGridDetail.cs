/*
 * Configures a DevExpress grid of basket deep-order records so each master row can open one
 * read-only detail level of transfer results, filled on demand through master-row events. Attach
 * must run first: it builds the detail template's columns, rewires the level tree, sets master
 * options and subscribes the static handlers. A left double-click on a row body toggles its
 * detail, then re-applies that state by CustomId two message-loop turns later. CaptureExpanded and
 * RestoreExpanded bracket a rebind by remembering expanded rows by CustomId. ApplyTwapOnlyColumns
 * shows or hides three parent columns, keeping their positions in a static dictionary shared by
 * every view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common.MetaData;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 母单任务网格详情行复用类。
    /// 展开态以 CustomId 在一次绑定/刷新动作内保持。
    /// </summary>
    public static class DeepOrderTaskGridDetail
    {
        /// <summary>
        /// The level-tree node and Master_RelationName both use this string, and the grid pairs the
        /// detail template with a row's relation by name, so both stay in step through this one
        /// constant.
        /// </summary>
        public const string RelationName = "TransferResults";

        /// <summary>
        /// 把母单任务 GridView 初始化为支持双击展开调拨结果详情行的形态，
        /// 并把 Grid 的事件挂上。
        /// </summary>
        public static void Attach(GridControl grid, GridView master, GridView detail)
        {
            // Any null argument makes the call a no-op, leaving the grid untouched.
            if (grid == null || master == null || detail == null) return;

            // 子视图：从空列集合开始构建，禁编辑、紧凑表头。
            detail.Columns.Clear();
            // Because Columns.Clear runs first and auto-population is off, calling Attach again
            // rebuilds exactly the seven columns below instead of adding duplicates or columns
            // taken from the child list's properties.
            detail.OptionsBehavior.AutoPopulateColumns = false;
            detail.OptionsBehavior.Editable = false;
            detail.OptionsView.ShowGroupPanel = false;
            detail.OptionsView.ShowIndicator = false;
            detail.OptionsView.ColumnAutoWidth = true;
            detail.ViewCaption = "调拨结果";

            AddCol(detail, "Kind", "类型", 56, HorzAlignment.Near);
            AddCol(detail, "FromNode", "转出节点", 72, HorzAlignment.Near);
            AddCol(detail, "ToNode", "转入节点", 72, HorzAlignment.Near);
            AddCol(detail, "Code", "代码/账号", 100, HorzAlignment.Near);
            AddCol(detail, "Name", "名称", 80, HorzAlignment.Near);
            // Only the quantity/amount column is right-aligned.
            AddCol(detail, "ValueText", "调拨数量/金额", 110, HorzAlignment.Far);
            AddCol(detail, "Status", "调拨状态", 120, HorzAlignment.Near);

            // 层级树：先移除其他关系名的节点，再复用或新建 RelationName 节点，并绑定本模块的子视图模板。
            GridLevelNodeCollection tree = grid.LevelTree.Nodes;
            // Walking backwards keeps RemoveAt from shifting indexes not yet visited; afterwards
            // every remaining node carries RelationName, so tree[0], if any, is reused.
            for (int i = tree.Count - 1; i >= 0; i--)
            {
                if (tree[i].RelationName != RelationName) tree.RemoveAt(i);
            }
            GridLevelNode node = tree.Count > 0 ? tree[0] : null;
            if (node == null)
            {
                node = new GridLevelNode();
                node.RelationName = RelationName;
                tree.Add(node);
            }
            node.LevelTemplate = detail;
            node.RelationName = RelationName;

            master.OptionsDetail.EnableMasterViewMode = true;
            master.OptionsDetail.ShowDetailTabs = false;
            // With empty details disallowed and CheckDefaultDetail, the expand button appears only
            // on rows where Master_Empty reports data.
            master.OptionsDetail.AllowExpandEmptyDetails = false;
            master.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.CheckDefaultDetail;
            master.OptionsDetail.SmartDetailExpand = false;
            master.OptionsView.ShowIndicator = true;
            master.IndicatorWidth = 18;
            master.DetailHeight = 180;

            // Removing before adding leaves one subscription per handler however many times Attach
            // runs, since the handlers are static methods.
            grid.MouseDoubleClick -= Grid_MouseDoubleClick;
            grid.MouseDoubleClick += Grid_MouseDoubleClick;

            master.MasterRowGetRelationCount -= Master_RelationCount;
            master.MasterRowGetRelationCount += Master_RelationCount;
            master.MasterRowGetRelationName -= Master_RelationName;
            master.MasterRowGetRelationName += Master_RelationName;
            master.MasterRowGetChildList -= Master_ChildList;
            master.MasterRowGetChildList += Master_ChildList;
            master.MasterRowEmpty -= Master_Empty;
            master.MasterRowEmpty += Master_Empty;
            master.CustomDrawRowIndicator -= Master_DrawIndicator;
            master.CustomDrawRowIndicator += Master_DrawIndicator;
        }

        /// <summary>
        /// 母单子单网格中没有参数数据的行不允许展开，也不显示展开按钮。
        /// </summary>
        public static void HideEmptyChildDetail(GridView view)
        {
            if (view == null) return;

            // Mirrors the master setup for the child-order view; ParentDetail_MasterRowEmpty
            // decides emptiness from ParamData.
            view.OptionsDetail.AllowExpandEmptyDetails = false;
            view.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.CheckDefaultDetail;
            view.MasterRowEmpty -= ParentDetail_MasterRowEmpty;
            view.MasterRowEmpty += ParentDetail_MasterRowEmpty;
        }

        // 仅 TWAP 母单需要显示的列。
        private static readonly string[] TwapOnlyParentFields =
            new[] { "AggressivenessName", "LimitActionName", "AfterActionName" };

        // 记录这些列最初的显示位置，重新显示时按此恢复。
        private static readonly Dictionary<GridColumn, int> twapOnlyColIndex = new Dictionary<GridColumn, int>();

        /// <summary>
        /// A null basket counts as non-TWAP, so the three columns are hidden. A column's position
        /// is recorded only the first time it is seen visible with an index of 0 or more, and the
        /// static dictionary holds that entry for the column instance from then on.
        /// </summary>
        public static void ApplyTwapOnlyColumns(GridView view, BasketDeepOrderRecordData basket)
        {
            if (view == null) return;
            // 算法类型 2 为 TWAP。
            bool twap = basket != null && basket.AlgoType == 2;
            // 按记录的显示位置排序后依次恢复，保证列顺序可预测。
            List<GridColumn> twapOnlyCols = new List<GridColumn>(TwapOnlyParentFields.Length);
            for (int k = 0; k < TwapOnlyParentFields.Length; k++)
            {
                GridColumn c = view.Columns[TwapOnlyParentFields[k]];
                if (c == null) continue;
                if (c.Visible && c.VisibleIndex >= 0 && !twapOnlyColIndex.ContainsKey(c))
                {
                    twapOnlyColIndex[c] = c.VisibleIndex;
                }
                twapOnlyCols.Add(c);
            }
            // Columns never recorded sort last via int.MaxValue. Restoring in ascending order,
            // e.g. recorded 5, 6, 7, places each column after the earlier ones are already in
            // place, so later insertions do not push them out of position.
            twapOnlyCols.Sort((a, b) =>
            {
                int ia = twapOnlyColIndex.TryGetValue(a, out int xa) ? xa : int.MaxValue;
                int ib = twapOnlyColIndex.TryGetValue(b, out int xb) ? xb : int.MaxValue;
                return ia.CompareTo(ib);
            });
            for (int k = 0; k < twapOnlyCols.Count; k++)
            {
                GridColumn col = twapOnlyCols[k];
                // Columns already in the target state are left alone, so a visible column keeps
                // its current position.
                if (col.Visible == twap) continue;
                col.Visible = twap;
                // Hidden columns carry no index; only when showing one is its recorded position
                // reapplied.
                if (twap && twapOnlyColIndex.TryGetValue(col, out int colIndex))
                {
                    col.VisibleIndex = colIndex;
                }
            }
        }

        /// <summary>记录当前处于展开态的母单行 CustomId，刷新数据前调用，返回可用于恢复的集合。</summary>
        public static HashSet<string> CaptureExpanded(GridView view)
        {
            // A null view still yields an empty set, never null, so the result can go straight
            // into RestoreExpanded.
            var ids = new HashSet<string>();
            if (view == null) return ids;
            for (int i = 0; i < view.RowCount; i++)
            {
                if (!view.GetMasterRowExpanded(i)) continue;
                if (!(view.GetRow(i) is BasketDeepOrderRecordData row)) continue;
                // Rows without a CustomId cannot be matched after a rebind, so they are not
                // recorded.
                if (!string.IsNullOrEmpty(row.CustomId)) ids.Add(row.CustomId);
            }
            return ids;
        }

        /// <summary>按绑定/刷新前捕获的 CustomId 恢复母单详情展开态，无详情的行跳过。</summary>
        public static void RestoreExpanded(GridView view, HashSet<string> ids)
        {
            if (view == null || ids == null || ids.Count == 0) return;
            for (int i = 0; i < view.RowCount; i++)
            {
                if (!(view.GetRow(i) is BasketDeepOrderRecordData row)) continue;
                if (string.IsNullOrEmpty(row.CustomId) || !ids.Contains(row.CustomId)) continue;
                // Rows with no detail are skipped, matching AllowExpandEmptyDetails being off.
                if (view.IsMasterRowEmpty(i)) continue;
                view.SetMasterRowExpanded(i, true);
            }
        }

        // ---- 事件处理 ----

        private static void Grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The handler is shared by every attached grid, so it resolves the master view from
            // the sender instead of holding a reference.
            GridControl grid = sender as GridControl;
            GridView master = grid?.MainView as GridView;
            if (master == null || e.Button != MouseButtons.Left) return;

            GridHitInfo hit = master.CalcHitInfo(e.Location);
            // Negative handles, such as group rows, are ignored.
            if (hit == null || hit.RowHandle < 0) return;
            // 这些区域的双击不切换详情。
            if (hit.HitTest == GridHitTest.Row || hit.HitTest == GridHitTest.GroupPanel) return;

            // 普通行区域双击才切换详情。
            if (!hit.InRow && !hit.InRowCell) return;
            // 让操作列按钮保持原行为。
            if (hit.Column != null && hit.Column.Caption == "操作") return;
            // Rows without transfer results do not toggle.
            if (master.IsMasterRowEmpty(hit.RowHandle)) return;

            // The target state is computed before toggling so the deferred step can re-apply the
            // same value.
            bool open = !master.GetMasterRowExpanded(hit.RowHandle);
            BasketDeepOrderRecordData row = master.GetRow(hit.RowHandle) as BasketDeepOrderRecordData;
            master.SetMasterRowExpanded(hit.RowHandle, open);

            // 延后两轮消息循环再按 CustomId 重新应用展开态。
            string customId = row == null ? null : row.CustomId;
            // Without a CustomId or a window handle only the immediate toggle happens.
            if (string.IsNullOrEmpty(customId) || !grid.IsHandleCreated) return;
            // The inner BeginInvoke is posted only when the outer callback runs, so ApplyExpanded
            // runs two message-loop turns later and finds the row by CustomId wherever it then
            // sits, not by the possibly stale handle.
            grid.BeginInvoke((Action)(() =>
            {
                // Disposal is checked between the two posts; ApplyExpanded checks again before
                // touching the view.
                if (grid.IsDisposed) return;
                grid.BeginInvoke((Action)(() => ApplyExpanded(master, customId, open)));
            }));
        }

        /// <summary>
        /// Acts on the first row whose CustomId matches and then stops; asked to open a row that is
        /// now empty, it changes nothing.
        /// </summary>
        private static void ApplyExpanded(GridView view, string customId, bool open)
        {
            if (view == null || view.GridControl == null || view.GridControl.IsDisposed) return;
            for (int i = 0; i < view.RowCount; i++)
            {
                if (!(view.GetRow(i) is BasketDeepOrderRecordData row)) continue;
                if (row.CustomId != customId) continue;
                // 没有详情的行不展开。
                if (open && view.IsMasterRowEmpty(i)) return;
                if (view.GetMasterRowExpanded(i) != open) view.SetMasterRowExpanded(i, open);
                return;
            }
        }

        private static void Master_RelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every master row reports exactly one relation, the one named in Master_RelationName.
            e.RelationCount = 1;
        }

        private static void Master_RelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = RelationName;
        }

        private static void Master_ChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // The row is null when the sender is not a GridView or the row is not a basket record,
            // and it is passed to Build as is.
            BasketDeepOrderRecordData row = (sender as GridView)?.GetRow(e.RowHandle) as BasketDeepOrderRecordData;
            e.ChildList = DeepOrderTransferResultRow.Build(row);
        }

        private static void Master_Empty(object sender, MasterRowEmptyEventArgs e)
        {
            BasketDeepOrderRecordData row = (sender as GridView)?.GetRow(e.RowHandle) as BasketDeepOrderRecordData;
            // This flag hides the expand button and also blocks the double-click toggle and
            // RestoreExpanded for the row.
            e.IsEmpty = !DeepOrderTransferResultRow.HasAny(row);
        }

        private static void Master_DrawIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // 行指标不显示文字。
            if (e.Info != null && e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                // Row indicators show no text, leaving the narrow 18-pixel indicator set in Attach
                // for the expand glyph.
                e.Info.DisplayText = "";
            }
        }

        private static void ParentDetail_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            GridView view = sender as GridView;
            BasketDeepOrderChildRecordData row = view?.GetRow(e.RowHandle) as BasketDeepOrderChildRecordData;
            // A missing row, null ParamData or a zero count all mark the row empty.
            e.IsEmpty = row == null || row.ParamData == null || row.ParamData.Count == 0;
        }

        private static void AddCol(GridView view, string field, string caption, int width, HorzAlignment align)
        {
            GridColumn col = view.Columns.AddField(field);
            col.Caption = caption;
            col.Visible = true;
            col.Width = width;
            // MinWidth equals Width so the auto column width in the detail view never shrinks a
            // column below its given size, e.g. the code/account column stays at least 100.
            col.MinWidth = width;
            col.OptionsColumn.AllowEdit = false;
            col.AppearanceHeader.TextOptions.HAlignment = align;
            col.AppearanceCell.TextOptions.HAlignment = align;
            // UseTextOptions must be on for the HAlignment set above to take effect.
            col.AppearanceHeader.Options.UseTextOptions = true;
            col.AppearanceCell.Options.UseTextOptions = true;
        }
    }
}
