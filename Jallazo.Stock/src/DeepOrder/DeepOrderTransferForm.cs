/*
 * Binds a basket's fund-transfer rows and position-transfer rows to two editable grids, sends the
 * pending rows through DeepOrderTransferHelper, and updates their status from the results raised
 * by the static DeepOrderTransferBridge events. A row is matched to a result only while its status
 * is "调拨中", and the grids are refreshed through RefreshGrids, which moves the work to the UI
 * thread if needed. Once a fund or position send has gone out, flags lock that section for good,
 * and the submit button raises ParentOrderReady at most once. It is raised only when no row is
 * still "调拨中" and the position confirmations have been answered. The remaining code sizes the
 * button bar, the position bar, the grid columns and the window so that every header stays
 * readable and the window stays on screen.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Jallazo.Stock.DeepOrder
{
    /// <summary>节点间调拨明细窗口：资金调拨 / 持仓调拨 / 下达。</summary>
    public partial class DeepOrderTransferForm : XtraForm
    {
        /// <summary>
        /// The record the grids edit in place: its FundTransferItems and PosTransferItems lists are
        /// bound directly, and its deepOrderData list receives edited issue quantities. It is null
        /// only when the parameterless constructor is used.
        /// </summary>
        private readonly BasketDeepOrderRecordData basket;
        /// <summary>
        /// These three limits are shared by the spin editors' MaxValue, the ValidatingEditor checks
        /// and the range checks run before sending, so changing one changes all three layers.
        /// </summary>
        private const double MaxFundAmount = 100000000000; // 1000亿
        private const int MaxPosQty = 100000000;          // 1亿
        private const double MaxFundRatio = 100;

        /// <summary>
        /// Set to true only by RaiseParentOrder, so a caller can read it after the form closes to
        /// learn whether the parent order was released.
        /// </summary>
        public bool ConfirmedSubmit { get; private set; }
        /// <summary>
        /// Raised at most once per form, and never in rollback mode, because RaiseParentOrder
        /// checks both parentOrderRaised and isRollback first.
        /// </summary>
        public event EventHandler ParentOrderReady;

        /// <summary>
        /// Set before ParentOrderReady is invoked, so a second click that arrives while handlers
        /// are still running cannot raise the event again.
        /// </summary>
        private bool parentOrderRaised;
        /// <summary>
        /// True while the deferred callback in GvFund_CellValueChanged writes the paired amount or
        /// ratio cell. This stops that write from starting a sync back the other way.
        /// </summary>
        private bool syncingFund;
        /// <summary>
        /// True while UpdatePosSelectAllStatus sets the select-all box from code. Both checkbox
        /// handlers return early during that time, so rows are not toggled.
        /// </summary>
        private bool syncingPosCheck;
        /// <summary>
        /// In rollback mode the submit button is hidden and left out of the button bar. The flag is
        /// also passed to RecalcExecuteQty and makes RaiseParentOrder do nothing.
        /// </summary>
        private readonly bool isRollback;
        /// <summary>
        /// Set only after a click sends at least one fund row, and never cleared.
        /// ApplySectionEditable then keeps the fund button disabled and the fund grid read-only.
        /// </summary>
        private bool fundTransferRequested;
        private bool posTransferRequested;
        private bool layoutingActionBar;
        /// <summary>
        /// Set by the first FitToScreen call on Shown. Before that, Resize events do not recompute
        /// column widths.
        /// </summary>
        private bool fitted;
        private bool applyingWidths;

        /// <summary>
        /// Both grids bind through these wrappers over the basket lists. EndEdit is called on them
        /// before item fields are read, so a grid edit still in progress reaches the item first.
        /// </summary>
        private readonly BindingSource bsFund = new BindingSource();
        private readonly BindingSource bsPos = new BindingSource();

        /// <summary>
        /// Static and shared by both grids: the 2-pixel gray outline drawn around editable numeric
        /// cells.
        /// </summary>
        private static readonly Pen EditableCellBorderPen = new Pen(Color.Gray, 2f);

        /// <summary>
        /// Builds only the designer layout. No columns, data or bridge subscriptions are set up.
        /// </summary>
        public DeepOrderTransferForm()
        {
            basket = null;
            isRollback = false;
            InitializeComponent();
            LayoutActionBar();
            LayoutPosBar();
        }

        /// <summary>
        /// Order matters here: InitializeComponent creates the controls, the columns are defined
        /// before BindData because AutoPopulateColumns is off, and the draw hooks are attached
        /// before the first paint. The bridge events are static, so the handlers are removed again
        /// on FormClosed.
        /// </summary>
        public DeepOrderTransferForm(BasketDeepOrderRecordData basketData, bool rollback = false)
        {
            basket = basketData ?? throw new ArgumentNullException(nameof(basketData));
            isRollback = rollback;
            InitializeComponent();
            Text = rollback ? "深度秩序 - 撤销回滚调拨" : "深度秩序 - 节点间调拨明细";
            // LayoutActionBar also skips btnSubmit when isRollback is set, so the three remaining
            // buttons sit flush right with no gap.
            if (isRollback) btnSubmit.Visible = false;
            WireLayout();
            LayoutActionBar();
            LayoutPosBar();
            InitFundColumns();
            InitPosColumns();
            gvFund.CustomDrawCell += Grid_CustomDrawEditableCell;
            gvPos.CustomDrawCell += Grid_CustomDrawEditableCell;
            ApplySectionEditable();
            // BindData runs after ApplySectionEditable. Both request flags are still false here,
            // so both grids start editable.
            BindData();
            DeepOrderTransferBridge.FundTransferResult += OnFundTransferResult;
            DeepOrderTransferBridge.PosTransferResult += OnPosTransferResult;
            // FitToScreen needs a real handle and the target screen, so it waits for Shown. The
            // button bar is laid out again because fitting changes the client size.
            Shown += (s, e) => { FitToScreen(); LayoutActionBar(); };
            Resize += (s, e) => { if (fitted) ApplyColumnWidths(); };
            FormClosed += (s, e) =>
            {
                DeepOrderTransferBridge.FundTransferResult -= OnFundTransferResult;
                DeepOrderTransferBridge.PosTransferResult -= OnPosTransferResult;
            };
        }

        /// <summary>
        /// Lays out again whenever a panel resizes or any position-bar control changes size. Sizes
        /// and the bar height are assigned only when they differ, so the nested calls stop once the
        /// sizes settle.
        /// </summary>
        private void WireLayout()
        {
            btnPanel.Resize += (s, e) => LayoutActionBar();
            pnlPosBar.Resize += (s, e) => LayoutPosBar();
            foreach (Control c in pnlPosBar.Controls)
                c.SizeChanged += (s, e) => LayoutPosBar();
        }

        /// <summary>底部 4 个按钮紧贴右侧，始终保持统一间距（窗体伸缩时不会与取消错位）。</summary>
        private void LayoutActionBar()
        {
            // The flag guards against re-entry while buttons are being moved, and the null check
            // covers calls made before InitializeComponent has created the panel.
            if (btnPanel == null || layoutingActionBar) return;
            layoutingActionBar = true;
            try
            {
                var buttons = new System.Collections.Generic.List<SimpleButton>();
                if (btnFundTransfer != null) buttons.Add(btnFundTransfer);
                if (btnPosTransfer != null) buttons.Add(btnPosTransfer);
                if (!isRollback && btnSubmit != null) buttons.Add(btnSubmit);
                if (btnCancel != null) buttons.Add(btnCancel);
                if (buttons.Count == 0) return;

                int height = 0;
                foreach (var b in buttons)
                    height = Math.Max(height, b.Height);
                // Example: with 44-pixel buttons the gap is max(8, 14) = 14 and, in an 80-pixel
                // panel, top = (80 − 44) / 2 = 18.
                int gap = Math.Max(8, height / 3);
                int top = Math.Max(0, (btnPanel.ClientSize.Height - height) / 2);

                // Places buttons from right to left. With a 1120-pixel panel, 140-pixel buttons
                // and gap 14, cancel lands at 966, submit at 812, the position button at 658 and
                // the fund button at 504.
                int x = btnPanel.ClientSize.Width - gap;
                for (int i = buttons.Count - 1; i >= 0; i--)
                {
                    var b = buttons[i];
                    x -= b.Width;
                    // Clamping to gap stops a narrow panel from pushing the leftmost buttons past
                    // the left edge.
                    var location = new Point(Math.Max(gap, x), top);
                    // The location is assigned only when it changes, which avoids extra move and
                    // layout work on every resize.
                    if (b.Location != location)
                        b.Location = location;
                    x -= gap;
                }
            }
            finally
            {
                layoutingActionBar = false;
            }
        }

        /// <summary>持仓栏控件等高，复选与标签整体垂直居中在栏内。</summary>
        private void LayoutPosBar()
        {
            // The controls are resized first, so the height and width math below reads their final
            // sizes.
            FitPosTypeRadios();
            var checks = new[] { chkPosSelectAll, chkPosInvert };
            var centerGroup = new Control[] { lblPosType, chkPosTypeAny, chkPosTypeHistory };

            int height = 0;
            foreach (var c in checks)
                height = Math.Max(height, SelectCheckHeight(c));
            foreach (var c in centerGroup)
                height = Math.Max(height, c is DevExpress.XtraEditors.CheckEdit chk ? SelectCheckHeight(chk) : Math.Max(c.Height, 18));
            // Adds padding of at least 8 pixels or a quarter of the height, with a floor of 36.
            // Example: a tallest control of 40 gives 40 + 10 = 50.
            height = Math.Max(36, height + Math.Max(8, height / 4));

            if (pnlPosBar.Height != height)
                pnlPosBar.Height = height;

            // Select-all and invert sit at the left, 16 pixels apart, and each is centred
            // vertically in the bar.
            int x = 4;
            foreach (var c in checks)
            {
                int h = Math.Max(c.Height, 1);
                int top = Math.Max(0, (pnlPosBar.ClientSize.Height - h) / 2);
                c.Location = new Point(x, top);
                x = c.Right + 16;
            }

            // The group width is the control widths plus 8-pixel gaps between them, and is used to
            // centre the label and the two radios as one block.
            int groupWidth = 0;
            for (int i = 0; i < centerGroup.Length; i++)
            {
                groupWidth += Math.Max(centerGroup[i].Width, 1);
                if (i < centerGroup.Length - 1)
                    groupWidth += 8;
            }

            // The block is centred in the bar, but it never starts closer than 12 pixels past the
            // point after the invert box, which is already 16 pixels beyond it.
            int minLeft = x + 12;
            int centerLeft = Math.Max(0, (pnlPosBar.ClientSize.Width - groupWidth) / 2);
            x = Math.Max(minLeft, centerLeft);
            foreach (var c in centerGroup)
            {
                int h = c is DevExpress.XtraEditors.CheckEdit chk ? SelectCheckHeight(chk) : Math.Max(c.Height, 1);
                int top = Math.Max(0, (pnlPosBar.ClientSize.Height - h) / 2);
                c.Location = new Point(x, top);
                x = c.Right + 8;
            }
        }

        /// <summary>
        /// Sets Cancel as the dialog result before closing, so the owner sees a cancel no matter
        /// what transfers were sent.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 按标题文字测量复选框/单选项，使其与标签等高并留出勾选框宽度
        /// （后续由 LayoutPosBar 垂直居中）。
        /// </summary>
        private void FitPosTypeRadios()
        {
            // Each check or radio cell is made at least 22 pixels tall and no shorter than the
            // type label, so the whole row lines up.
            int target = 22;
            if (lblPosType != null)
                target = Math.Max(target, Math.Max(lblPosType.Height, lblPosType.PreferredSize.Height));
            foreach (var chk in new[] { chkPosSelectAll, chkPosInvert, chkPosTypeAny, chkPosTypeHistory })
            {
                if (chk == null) continue;
                Size size = TextRenderer.MeasureText(chk.Properties.Caption ?? string.Empty, chk.Font,
                    Size.Empty, TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
                // The width only grows: it takes the largest of the current width, the preferred
                // width, and the caption plus box plus 8. Example: a 30×14 caption gives boxH 18
                // and a minimum of 56.
                int cellH = Math.Max(target, size.Height + 4);
                int boxH = Math.Max(18, size.Height);
                int w = Math.Max(chk.Width, Math.Max(chk.PreferredSize.Width, size.Width + boxH + 8));
                if (chk.Width != w || chk.Height != cellH)
                    chk.Size = new Size(w, cellH);
            }
        }

        /// <summary>
        /// 复选框高度：非自动高度时以 .Height 为准，否则取当前高度与首选高度中较大者（至少 18）。
        /// </summary>
        private static int SelectCheckHeight(DevExpress.XtraEditors.CheckEdit item)
        {
            // All four designer checks have AutoHeight off, so their set Height is used as it
            // stands.
            if (item != null && !item.Properties.AutoHeight && item.Height > 0)
                return item.Height;

            int height = item.Height;
            int preferred = item.PreferredSize.Height;
            if (preferred > height) height = preferred;
            return Math.Max(height, 18);
        }

        /// <summary>「昨仓」是否选中；未选中则为「任意仓」（控件不存在时按 True）。</summary>
        private bool HistoryPositionSelected()
        {
            // The two radios share RadioGroupIndex 1, so when history is unchecked the other radio
            // is the one selected.
            return chkPosTypeHistory == null || chkPosTypeHistory.Checked;
        }

        private void PosType_CheckedChanged(object sender, EventArgs e)
        {
            var ctrl = sender as DevExpress.XtraEditors.CheckEdit;
            // Both radios fire this handler on a switch. The one becoming unchecked returns here,
            // so the recalculation runs once per switch.
            if (ctrl == null || !ctrl.Checked) return;
            if (basket?.PosTransferItems == null) return;

            if (gvPos != null)
            {
                // Commits any open cell edit first, so a value being typed is stored before the
                // rows recalculate.
                gvPos.CloseEditor();
                bsPos.EndEdit();
            }

            // Only rows still pending are recalculated. Rows already sent or finished keep their
            // quantities.
            bool history = HistoryPositionSelected();
            foreach (var item in basket.PosTransferItems)
            {
                if (item != null && IsPending(item.Status))
                    item.RecalcExecuteQty(history, isRollback);
            }
            gvPos?.RefreshData();
        }

        /// <summary>已发起调拨的部分锁定按钮、持仓控件与表格编辑；未发起的保持可编辑。</summary>
        private void ApplySectionEditable()
        {
            // Buttons are only ever disabled here, never re-enabled. At construction both flags
            // are false, so the buttons keep their designer state.
            if (btnFundTransfer != null && fundTransferRequested)
                btnFundTransfer.Enabled = false;
            if (btnPosTransfer != null && posTransferRequested)
                btnPosTransfer.Enabled = false;

            if (btnSubmit != null)
                btnSubmit.Enabled = !parentOrderRaised;

            // The whole position bar is locked together with the position grid once a position
            // send has gone out.
            bool posEditable = !posTransferRequested;
            if (chkPosSelectAll != null) chkPosSelectAll.Enabled = posEditable;
            if (chkPosInvert != null) chkPosInvert.Enabled = posEditable;
            if (lblPosType != null) lblPosType.Enabled = posEditable;
            if (chkPosTypeAny != null) chkPosTypeAny.Enabled = posEditable;
            if (chkPosTypeHistory != null) chkPosTypeHistory.Enabled = posEditable;

            if (gvFund != null)
            {
                // The open editor is closed before the view is made read-only, so a value still
                // being typed is kept rather than thrown away.
                if (fundTransferRequested)
                {
                    gvFund.CloseEditor();
                    bsFund.EndEdit();
                }
                gvFund.OptionsBehavior.Editable = !fundTransferRequested;
            }

            if (gvPos != null)
            {
                if (posTransferRequested)
                {
                    gvPos.CloseEditor();
                    bsPos.EndEdit();
                }
                gvPos.OptionsBehavior.Editable = !posTransferRequested;
            }
        }

        /// <summary>可编辑数值格：默认绘制后再画一圈灰色边框。</summary>
        private static void Grid_CustomDrawEditableCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            // Only spin-edit columns in an editable view are outlined. The Selected checkbox and
            // read-only columns use the grid's normal drawing.
            if (view == null || !view.OptionsBehavior.Editable) return;
            if (e.Column == null || !e.Column.OptionsColumn.AllowEdit || e.Column.FieldName == "Selected") return;
            if (!(e.Column.ColumnEdit is RepositoryItemSpinEdit)) return;

            // DefaultDraw paints the cell first. Shrinking the rectangle by one keeps the right
            // and bottom border lines inside the cell, and Handled stops the grid from painting
            // over the border.
            e.DefaultDraw();
            Rectangle r = e.Bounds;
            r.Width -= 1;
            r.Height -= 1;
            e.Cache.DrawRectangle(EditableCellBorderPen, r);
            e.Handled = true;
        }

        private void InitFundColumns()
        {
            gvFund.Columns.Clear();
            AddCol(gvFund, nameof(DeepOrderFundTransferItem.FromNode), "转出节点", false, null, 72);
            AddCol(gvFund, nameof(DeepOrderFundTransferItem.ToNode), "转入节点", false, null, 72);
            AddCol(gvFund, nameof(DeepOrderFundTransferItem.InvestorId), "客户号", false, null, 100);
            AddCol(gvFund, nameof(DeepOrderFundTransferItem.AccountId), "资金账号", false, null, 110);
            AddCol(gvFund, nameof(DeepOrderFundTransferItem.DestAvailableAmount), "转入节点可用资金", false, "N2", 130);
            AddCol(gvFund, nameof(DeepOrderFundTransferItem.AvailableAmount), "转出节点可用资金", false, "N2", 130);
            // Amount and ratio are the only editable fund columns. Edits pass through
            // GvFund_ValidatingEditor and then GvFund_CellValueChanged, which keeps the two in
            // step.
            var colAmt = AddCol(gvFund, nameof(DeepOrderFundTransferItem.ExecuteAmount), "调拨金额", true, "N2", 100);
            colAmt.ColumnEdit = CreateAmountEdit();
            var colRatio = AddCol(gvFund, nameof(DeepOrderFundTransferItem.ExecuteRatio), "调拨比例(%)", true, "N2", 96);
            colRatio.ColumnEdit = CreateRatioEdit();
            AddCol(gvFund, nameof(DeepOrderFundTransferItem.Status), "调拨状态", false, null, 120);
            gvFund.ValidatingEditor += GvFund_ValidatingEditor;
            gvFund.CellValueChanged += GvFund_CellValueChanged;
        }

        private void InitPosColumns()
        {
            gvPos.Columns.Clear();
            // The "Selected" field name is matched by string in several handlers and in
            // ApplyColumnWidths, which later widens the column to the header font height plus 16.
            var selCol = AddCol(gvPos, "Selected", " ", true, null, 36);
            selCol.ColumnEdit = CreatePosCheckEdit();
            selCol.OptionsColumn.FixedWidth = true;
            selCol.OptionsColumn.AllowSize = false;
            selCol.OptionsColumn.AllowSort = DefaultBoolean.False;
            selCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            selCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            selCol.AppearanceCell.Options.UseTextOptions = true;
            selCol.AppearanceHeader.Options.UseTextOptions = true;
            selCol.MinWidth = 36;
            selCol.Width = 36;
            selCol.MaxWidth = 36;
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.FromNode), "转出节点", false, null, 72);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.ToNode), "转入节点", false, null, 72);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.InvestorId), "客户号", false, null, 100);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.SecurityId), "代码", false, null, 70);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.SecurityName), "名称", false, null, 80);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.MarketName), "市场", false, null, 48);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.OrderQty), "装载数量", false, "N0", 80);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.DisplaySrcPositionQty), "转出节点持仓数量", false, "N0", 120);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.DisplaySrcQty), "转出节点可用数量", false, "N0", 120);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.DisplayDestPositionQty), "转入节点持仓数量", false, "N0", 120);
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.DisplayDestQty), "转入节点可用数量", false, "N0", 120);
            // ExecuteQty and IssueQty each get their own spin editor instance, both limited to
            // whole numbers from 0 to MaxPosQty.
            var colQty = AddCol(gvPos, nameof(DeepOrderPosTransferItem.ExecuteQty), "调拨数量", true, "N0", 80);
            colQty.ColumnEdit = CreateQtyEdit();
            var colIssue = AddCol(gvPos, nameof(DeepOrderPosTransferItem.IssueQty), "下达数量", true, "N0", 80);
            colIssue.ColumnEdit = CreateQtyEdit();
            AddCol(gvPos, nameof(DeepOrderPosTransferItem.Status), "调拨状态", false, null, 120);
            gvPos.ValidatingEditor += GvPos_ValidatingEditor;
            gvPos.CellValueChanged += GvPos_CellValueChanged;
        }

        private RepositoryItemSpinEdit CreateAmountEdit()
        {
            // Limits input to 0 through MaxFundAmount with a step of 1. The n2 mask also sets the
            // displayed format, and the editor is registered with gcFund.
            var edit = new RepositoryItemSpinEdit
            {
                BorderStyle = BorderStyles.Simple,
                ButtonsStyle = BorderStyles.Simple,
                IsFloatValue = true,
                MinValue = 0,
                MaxValue = (decimal)MaxFundAmount,
                Increment = 1
            };
            edit.Mask.EditMask = "n2";
            edit.Mask.UseMaskAsDisplayFormat = true;
            PaintEditableNumber(edit);
            gcFund.RepositoryItems.Add(edit);
            return edit;
        }

        private RepositoryItemSpinEdit CreateRatioEdit()
        {
            var edit = new RepositoryItemSpinEdit
            {
                BorderStyle = BorderStyles.Simple,
                ButtonsStyle = BorderStyles.Simple,
                IsFloatValue = true,
                MinValue = 0,
                MaxValue = (decimal)MaxFundRatio,
                Increment = 1
            };
            edit.Mask.EditMask = "n2";
            edit.Mask.UseMaskAsDisplayFormat = true;
            PaintEditableNumber(edit);
            gcFund.RepositoryItems.Add(edit);
            return edit;
        }

        private RepositoryItemCheckEdit CreatePosCheckEdit()
        {
            var edit = new RepositoryItemCheckEdit();
            // Posts each toggle to the row at once, so CellValueChanged updates select-all on the
            // same click instead of waiting until the cell loses focus.
            edit.EditValueChanged += (s, e) =>
            {
                if (gvPos != null && gvPos.FocusedColumn != null && gvPos.FocusedColumn.FieldName == "Selected")
                    gvPos.PostEditor();
            };
            gcPos.RepositoryItems.Add(edit);
            return edit;
        }

        private RepositoryItemSpinEdit CreateQtyEdit()
        {
            // Integer only, with the spinner stepping by 100 and the n0 mask used for display.
            var edit = new RepositoryItemSpinEdit
            {
                BorderStyle = BorderStyles.Simple,
                ButtonsStyle = BorderStyles.Simple,
                IsFloatValue = false,
                MinValue = 0,
                MaxValue = MaxPosQty,
                Increment = 100
            };
            edit.Mask.EditMask = "n0";
            edit.Mask.UseMaskAsDisplayFormat = true;
            PaintEditableNumber(edit);
            gcPos.RepositoryItems.Add(edit);
            return edit;
        }

        private void GvFund_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // The focused column tells which cell is being checked. An invalid value keeps the
            // editor open with the error text, so the bad value never reaches the row.
            var field = gvFund.FocusedColumn?.FieldName;
            if (field == nameof(DeepOrderFundTransferItem.ExecuteAmount))
            {
                if (!TryParseNumber(e.Value, out double d) || d < 0 || d > MaxFundAmount)
                {
                    e.Valid = false;
                    e.ErrorText = "调拨金额范围为 0~1000亿";
                }
            }
            else if (field == nameof(DeepOrderFundTransferItem.ExecuteRatio))
            {
                if (!TryParseNumber(e.Value, out double d) || d < 0 || d > MaxFundRatio)
                {
                    e.Valid = false;
                    e.ErrorText = "调拨比例范围为 0~100";
                }
            }
        }

        private void GvFund_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // syncingFund is true while the deferred write below is running, which stops the
            // paired update from syncing back.
            if (syncingFund || e.Column == null) return;
            var row = gvFund.GetRow(e.RowHandle) as DeepOrderFundTransferItem;
            if (row == null) return;
            string field = e.Column.FieldName;

            if (field != nameof(DeepOrderFundTransferItem.ExecuteAmount) &&
                field != nameof(DeepOrderFundTransferItem.ExecuteRatio))
                return;

            // Changing the amount recomputes the ratio on the row object, and changing the ratio
            // recomputes the amount.
            if (field == nameof(DeepOrderFundTransferItem.ExecuteAmount))
                row.SyncRatioFromAmount();
            else
                row.SyncAmountFromRatio();

            int rowHandle = e.RowHandle;
            string other = field == nameof(DeepOrderFundTransferItem.ExecuteAmount)
                ? nameof(DeepOrderFundTransferItem.ExecuteRatio)
                : nameof(DeepOrderFundTransferItem.ExecuteAmount);
            // The paired value is read now, right after the sync, so the deferred write uses what
            // the row held at this point.
            var otherValue = field == nameof(DeepOrderFundTransferItem.ExecuteAmount)
                ? (object)row.ExecuteRatio
                : row.ExecuteAmount;

            // Without a window handle BeginInvoke cannot be used. The row object is already
            // updated; only the grid cell push is skipped.
            if (!IsHandleCreated)
                return;

            // Deferred so the grid finishes its current cell-commit cycle before another cell of
            // the same row is written. The row is checked again because it may be gone by then.
            BeginInvoke((Action)(() =>
            {
                if (IsDisposed || gvFund == null || !gvFund.IsDataRow(rowHandle))
                    return;
                var column = gvFund.Columns.ColumnByFieldName(other);
                if (column == null) return;
                syncingFund = true;
                try
                {
                    gvFund.SetRowCellValue(rowHandle, column, otherValue);
                }
                finally
                {
                    syncingFund = false;
                }
            }));
        }

        private void GvPos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == null) return;
            // A checkbox toggle only refreshes the select-all state. An ExecuteQty change is not
            // copied anywhere.
            if (e.Column.FieldName == "Selected")
            {
                UpdatePosSelectAllStatus();
                return;
            }
            if (e.Column.FieldName != nameof(DeepOrderPosTransferItem.IssueQty)) return;
            var item = gvPos.GetRow(e.RowHandle) as DeepOrderPosTransferItem;
            // A hand-edited issue quantity is copied to the first child record that matches the
            // row's security and market.
            if (item != null)
                RememberIssueQty(item, null);
        }

        private void GvPos_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var field = gvPos.FocusedColumn?.FieldName;
            if (field != nameof(DeepOrderPosTransferItem.ExecuteQty) &&
                field != nameof(DeepOrderPosTransferItem.IssueQty))
                return;
            // The d != Math.Floor(d) test rejects fractions such as 150.5, as well as values that
            // are negative, over MaxPosQty or not numeric.
            if (!TryParseNumber(e.Value, out double d) || d < 0 || d > MaxPosQty || d != Math.Floor(d))
            {
                e.Valid = false;
                e.ErrorText = field == nameof(DeepOrderPosTransferItem.IssueQty) ? "下达数量范围为 0~1亿" : "调拨数量范围为 0~1亿";
            }
        }

        /// <summary>
        /// Boxed numeric types are converted directly. Any other value is parsed as text with the
        /// current culture's Number style, and null returns false.
        /// </summary>
        private static bool TryParseNumber(object value, out double number)
        {
            number = 0;
            if (value == null) return false;
            switch (value)
            {
                case double d: number = d; return true;
                case float f: number = f; return true;
                case decimal m: number = (double)m; return true;
                case int i: number = i; return true;
                case long l: number = l; return true;
            }
            return double.TryParse(Convert.ToString(value),
                System.Globalization.NumberStyles.Number,
                System.Globalization.CultureInfo.CurrentCulture,
                out number);
        }

        private static GridColumn AddCol(GridView view, string field, string caption, bool editable,
            string numericFormat = null, int width = 90)
        {
            var col = view.Columns.AddField(field);
            col.Caption = caption;
            col.Visible = true;
            col.OptionsColumn.AllowEdit = editable;
            col.OptionsColumn.FixedWidth = false;
            // MinWidth starts equal to the given width. FitHeader later raises it to the measured
            // caption width if the caption needs more.
            col.MinWidth = width;
            col.Width = width;

            // Columns with a numeric format are right-aligned, header included. All others are
            // left-aligned.
            var align = string.IsNullOrEmpty(numericFormat) ? HorzAlignment.Near : HorzAlignment.Far;
            col.AppearanceHeader.TextOptions.HAlignment = align;
            col.AppearanceCell.TextOptions.HAlignment = align;
            col.AppearanceHeader.Options.UseTextOptions = true;
            col.AppearanceCell.Options.UseTextOptions = true;

            // Trimming is turned off so that headers and cells are not shortened with an ellipsis.
            // The widths are kept large enough by FitHeader instead.
            col.AppearanceHeader.TextOptions.Trimming = Trimming.None;
            col.AppearanceCell.TextOptions.Trimming = Trimming.None;

            if (!string.IsNullOrEmpty(numericFormat))
            {
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                col.DisplayFormat.FormatString = numericFormat;
            }
            return col;
        }

        private void BindData()
        {
            // The grids bind to the basket's own lists, so edits and status changes go straight
            // into basket items.
            bsFund.DataSource = basket.FundTransferItems;
            bsPos.DataSource = basket.PosTransferItems;
            gcFund.DataSource = bsFund;
            gcPos.DataSource = bsPos;
            ApplyColumnWidths();
        }

        private void FitToScreen()
        {
            // ApplyColumnWidths runs before the early return, so every call refreshes widths,
            // while the resize and centring run only once.
            ApplyColumnWidths();
            if (fitted || gvPos == null || IsDisposed) return;
            fitted = true;

            // The width needed is 56 plus the MinWidth of each visible position column. Those
            // MinWidths come from the ApplyColumnWidths call just above.
            int minFormWidth = 56;
            foreach (GridColumn col in gvPos.Columns)
            {
                if (col.Visible)
                    minFormWidth += col.MinWidth;
            }

            var screen = Screen.FromControl(this).WorkingArea;
            int borderW = Math.Max(Width - ClientSize.Width, SystemInformation.FrameBorderSize.Width * 2);
            int borderH = Math.Max(Height - ClientSize.Height, SystemInformation.CaptionHeight + SystemInformation.FrameBorderSize.Height * 2);
            // The client width is capped at the screen width less borders and 16, but never below
            // 640. Example: a 1920 screen with 16 of border caps it at 1888, so columns needing
            // 1500 give 1500.
            int targetWidth = Math.Min(minFormWidth, Math.Max(640, screen.Width - borderW - 16));
            int minViewport = Math.Max(240, screen.Height - borderH - 8);
            // Keeps the designer's 720-pixel client height when it fits the work area, and shrinks
            // it to the available height when it does not.
            int targetHeight = Math.Min(Math.Max(ClientSize.Height, Math.Min(720, minViewport)), minViewport);
            ClientSize = new Size(targetWidth, targetHeight);

            int minHeight = Math.Min(560, minViewport);
            // This minimum always works out to targetWidth plus the border, so the window cannot
            // be made narrower than its fitted width. The minimum height is 560 or the available
            // height, whichever is smaller.
            MinimumSize = new Size(Math.Min(targetWidth, Math.Max(800, screen.Width - borderW - 16)) + borderW,
                minHeight + borderH);

            ApplyColumnWidths();
            CenterOnOwner();
            KeepWindowOnScreen();
        }

        /// <summary>窗体完全落在所在显示器的工作区内（含底部「下达/取消」）。</summary>
        private void KeepWindowOnScreen()
        {
            // Only a normal window is moved, because a maximized or minimized one already has its
            // bounds set by the system.
            if (!IsHandleCreated || WindowState != FormWindowState.Normal) return;
            var wa = Screen.FromControl(this).WorkingArea;

            // When the window or its minimum height is taller than the work area, the minimum is
            // lowered first, because Height cannot go below MinimumSize.
            if (Height > wa.Height || MinimumSize.Height > wa.Height)
            {
                int minW = MinimumSize.Width > 0 ? Math.Min(MinimumSize.Width, wa.Width) : 0;
                MinimumSize = new Size(minW, Math.Min(MinimumSize.Height > 0 ? MinimumSize.Height : wa.Height, wa.Height));
                if (Height > wa.Height)
                    Height = wa.Height;
            }

            // Bottom and right overflow are fixed before top and left. When the window is wider or
            // taller than the area, its top-left edge wins.
            if (Bottom > wa.Bottom) Top = Math.Max(wa.Top, wa.Bottom - Height);
            if (Top < wa.Top) Top = wa.Top;
            if (Right > wa.Right) Left = Math.Max(wa.Left, wa.Right - Width);
            if (Left < wa.Left) Left = wa.Left;
        }

        /// <summary>在 Owner（主窗体）客户区中居中，并限制在所属显示器的工作区内。</summary>
        private void CenterOnOwner()
        {
            var area = Screen.FromControl(this).WorkingArea;
            Control owner = Owner;
            // When Owner is not set, for example when the form was shown with only a handle as
            // owner, Win32 GetWindow finds the owner window. FromHandle returns a control only for
            // a WinForms window.
            if (owner == null)
            {
                const uint GW_OWNER = 4;
                IntPtr ownerHandle = GetWindow(Handle, GW_OWNER);
                if (ownerHandle != IntPtr.Zero)
                    owner = Control.FromHandle(ownerHandle);
            }

            if (owner != null)
            {
                var ownerControl = owner.TopLevelControl ?? owner;
                // Centres within the owner's top-level client area in screen coordinates. With no
                // owner, the screen work area is used.
                area = ownerControl.RectangleToScreen(ownerControl.ClientRectangle);
            }

            // Example: an owner area of 1600×900 at the origin and a 1200×720 form give left 200
            // and top 90.
            int left = area.Left + Math.Max(0, (area.Width - Width) / 2);
            int top = area.Top + Math.Max(0, (area.Height - Height) / 2);

            var workArea = Screen.FromRectangle(area).WorkingArea;
            // The result is then clamped into the work area of the monitor holding that rectangle.
            // A window larger than that area is pinned to its left and top edges.
            if (Width <= workArea.Width)
                left = Math.Max(workArea.Left, Math.Min(left, workArea.Right - Width));
            else
                left = workArea.Left;
            if (Height <= workArea.Height)
                top = Math.Max(workArea.Top, Math.Min(top, workArea.Bottom - Height));
            else
                top = workArea.Top;

            Location = new Point(left, top);
        }

        /// <summary>列头「全文可见」最小宽度 + 复选列固定；持仓表宽度足够时自动列宽。</summary>
        private void ApplyColumnWidths()
        {
            // applyingWidths guards against a nested call while the grid layout is being rebuilt.
            if (applyingWidths || gvFund == null || gvPos == null) return;
            applyingWidths = true;
            try
            {
                foreach (GridColumn col in gvFund.Columns)
                    FitHeader(gvFund, col);
                foreach (GridColumn col in gvPos.Columns)
                    FitHeader(gvPos, col);

                var selCol = gvPos.Columns.ColumnByFieldName("Selected");
                if (selCol != null)
                {
                    // The checkbox column is kept at a fixed width of at least 36, or the header
                    // font height plus 16, so it grows with larger fonts.
                    int selW = Math.Max(36, HeaderFont(gvPos).Height + 16);
                    selCol.OptionsColumn.FixedWidth = true;
                    selCol.OptionsColumn.AllowSize = false;
                    selCol.MinWidth = selW;
                    selCol.Width = selW;
                    selCol.MaxWidth = selW;
                }

                // The 24 added to totalMin leaves room for grid borders and a scrollbar next to
                // the columns' combined minimum width.
                int totalMin = 24;
                foreach (GridColumn col in gvPos.Columns)
                {
                    if (col.Visible)
                        totalMin += col.MinWidth;
                }

                // gcPos's own width is used once it is laid out, wider than 40. Before that, the
                // form's client width less 36 is used.
                int viewportWidth = gcPos != null && gcPos.ClientSize.Width > 40
                    ? gcPos.ClientSize.Width
                    : Math.Max(0, ClientSize.Width - 36);
                // Auto-width is switched on only when all minimums fit. A narrower grid keeps its
                // column widths and scrolls instead of squeezing headers below their caption
                // width.
                bool autoWidth = viewportWidth >= totalMin;

                gvPos.OptionsView.ColumnAutoWidth = autoWidth;
                gvFund.OptionsView.ColumnAutoWidth = true;

                // LayoutChanged makes both views recalculate with the new widths and options.
                gvFund.LayoutChanged();
                gvPos.LayoutChanged();
            }
            finally
            {
                applyingWidths = false;
            }
        }

        private static void FitHeader(GridView view, GridColumn col)
        {
            if (col == null || col.FieldName == "Selected") return;
            int need = HeaderWidth(view, col.Caption);
            col.OptionsColumn.FixedWidth = false;
            // Raises MinWidth to the caption's measured width and only widens the current width,
            // never narrowing a column the user has widened.
            col.MinWidth = need;
            if (col.Width < need)
                col.Width = need;
        }

        private static int HeaderWidth(GridView view, string caption)
        {
            var text = caption ?? "";
            var size = TextRenderer.MeasureText(text,
                HeaderFont(view),
                new Size(int.MaxValue, int.MaxValue),
                TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
            // 左右页边 + 排序箭头、边线，保证一行显示不截断
            return size.Width + 28;
        }

        private static Font HeaderFont(GridView view)
        {
            // Falls back from the header appearance font, to the grid control's font, to the
            // system default, so measuring always has a font.
            var font = view.Appearance.HeaderPanel.Font;
            if (font != null) return font;
            if (view.GridControl != null && view.GridControl.Font != null)
                return view.GridControl.Font;
            return SystemFonts.DefaultFont;
        }

        private void RefreshGrids()
        {
            // Safe to call from any thread. Off the UI thread it re-queues itself with
            // BeginInvoke. A disposed form or one without a handle is skipped.
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired)
            {
                BeginInvoke((Action)RefreshGrids);
                return;
            }
            // ResetBindings(false) tells the grids that values changed but the list structure did
            // not.
            bsFund.ResetBindings(false);
            bsPos.ResetBindings(false);
            gvFund.RefreshData();
            gvPos.RefreshData();
        }

        private void RaiseParentOrder()
        {
            if (isRollback || parentOrderRaised || IsDisposed) return;
            parentOrderRaised = true;
            ConfirmedSubmit = true;
            if (btnSubmit != null)
                btnSubmit.Enabled = false;
            ParentOrderReady?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A row counts as in flight while its status is exactly "调拨中". The submit button refuses
        /// to proceed while any such row exists in either list.
        /// </summary>
        private bool HasInFlight()
        {
            if (basket.FundTransferItems != null &&
                basket.FundTransferItems.Any(x => x != null && x.Status == "调拨中"))
                return true;
            if (basket.PosTransferItems != null &&
                basket.PosTransferItems.Any(x => x != null && x.Status == "调拨中"))
                return true;
            return false;
        }

        private static bool IsPending(string status)
        {
            // Matched by prefix, so any status that begins with "待调拨" counts as pending.
            return status != null && status.StartsWith("待调拨");
        }

        private static bool IsFailedStatus(string status)
        {
            // Any non-empty status that is not success, in flight or pending counts as failed.
            // This covers error messages that the result handlers write into Status.
            if (string.IsNullOrEmpty(status)) return false;
            if (status == "调拨成功" || status == "调拨中" || IsPending(status)) return false;
            return true;
        }

        private bool CommitGridEdits()
        {
            // CloseEditor leaves the editor open when validation fails, so a non-null ActiveEditor
            // means a bad value is still being edited and the action must stop.
            gvFund.CloseEditor();
            gvPos.CloseEditor();
            return gvFund.ActiveEditor == null && gvPos.ActiveEditor == null;
        }

        private void BtnFundTransfer_Click(object sender, EventArgs e)
        {
            if (fundTransferRequested) return;
            if (!CommitGridEdits()) return;
            bsFund.EndEdit();
            // Range checks look only at pending rows, and the first bad row stops the whole send.
            if (!FundAmountsInRange()) return;
            int sent = 0;
            int skipped = 0;
            var fundItems = basket.FundTransferItems;
            if (fundItems != null)
            {
                foreach (var x in fundItems)
                {
                    if (x == null || !IsPending(x.Status)) continue;
                    // Zero-amount rows are counted as skipped. A row counts as sent only if its
                    // status reads "调拨中" after the helper call.
                    if (x.ExecuteAmount <= 0) { skipped++; continue; }
                    DeepOrderTransferHelper.SubmitFundTransfer(x);
                    if (x.Status == "调拨中") sent++; else skipped++;
                }
            }
            RefreshGrids();
            // Once anything is sent, the fund section locks. Pending rows left over cannot be sent
            // later from this form.
            if (sent > 0)
            {
                fundTransferRequested = true;
                ApplySectionEditable();
            }
            else if (FundHasFailure())
                MessageBox.Show("没有可执行的资金调拨（账户信息不完整）。", "提示");
            else
                MessageBox.Show(skipped <= 0 ? "没有待调拨的资金明细。" : "没有可执行的资金调拨（金额为 0）。", "提示");
        }

        private void BtnPosTransfer_Click(object sender, EventArgs e)
        {
            if (posTransferRequested) return;
            if (!CommitGridEdits()) return;
            bsPos.EndEdit();
            if (!PosAmountsInRange()) return;
            int sent = 0;
            int skipped = 0;
            var posItems = basket.PosTransferItems;
            if (posItems != null)
            {
                foreach (var x in posItems)
                {
                    if (x == null || !IsPending(x.Status)) continue;
                    // Unchecked rows and zero quantities are counted as skipped. The current
                    // history-or-any choice is passed to the helper for each row.
                    if (!x.Selected || x.ExecuteQty <= 0) { skipped++; continue; }
                    DeepOrderTransferHelper.SubmitPosTransfer(x, HistoryPositionSelected());
                    if (x.Status == "调拨中") sent++; else skipped++;
                }
            }
            RefreshGrids();
            if (sent > 0)
            {
                posTransferRequested = true;
                ApplySectionEditable();
            }
            else if (PosHasFailure())
                MessageBox.Show("没有可执行的持仓调拨（股东信息不完整）。", "提示");
            else
                MessageBox.Show(skipped <= 0 ? "没有待调拨的持仓明细。" : "没有可执行的持仓调拨（数量为 0，或持仓未勾选）。", "提示");
        }

        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            if (isRollback || parentOrderRaised) return;
            if (!CommitGridEdits()) return;
            bsFund.EndEdit();
            bsPos.EndEdit();

            // Submitting is blocked while any fund or position row is still "调拨中". Failed or
            // pending rows do not block it.
            if (HasInFlight())
            {
                MessageBox.Show("调拨尚未完成，请稍候再下达。", "提示");
                return;
            }

            if (!ConfirmSelectedPosBeforeSubmit()) return;

            RaiseParentOrder();
        }

        /// <summary>下达前：未选中的持仓跳过；已选中的先做提示确认。</summary>
        private bool ConfirmSelectedPosBeforeSubmit()
        {
            // Only checked position rows are confirmed. With none checked, submit goes ahead
            // without asking anything.
            var selected = SelectedPosItems();
            if (selected.Count == 0)
                return true;

            int notSucceeded = 0;
            for (int i = 0; i < selected.Count; i++)
            {
                if (selected[i].Status != "调拨成功")
                    notSucceeded++;
            }
            // Example: with 5 rows checked and 2 not at "调拨成功", the user is asked about 2 stocks,
            // and answering No cancels the submit.
            if (notSucceeded > 0 &&
                MessageBox.Show(this, $"一共有{notSucceeded}只股票没有调拨成功，是否继续下达？",
                    "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }

            var mismatched = new List<DeepOrderPosTransferItem>();
            for (int i = 0; i < selected.Count; i++)
            {
                var row = selected[i];
                // A row is flagged when the destination node's available quantity is less than the
                // quantity to be issued.
                if (row.DisplayDestQty < row.IssueQty)
                    mismatched.Add(row);
            }
            if (mismatched.Count == 0)
                return true;

            var answer = MessageBox.Show(this,
                $"一共有{mismatched.Count}只股票的转入节点可用数量小于下达数量，可能导致下达失败，是否将下达数量与转入节点可用数量保持一致？",
                "提示", MessageBoxButtons.YesNo);
            if (answer == DialogResult.Yes)
            {
                AlignIssueQtyToDestAvailable(mismatched);
                RefreshGrids();
            }
            // Both Yes and No let the submit continue. Yes first lowers each flagged IssueQty to
            // DisplayDestQty, and No keeps it as it was.
            return answer == DialogResult.Yes || answer == DialogResult.No;
        }

        private List<DeepOrderPosTransferItem> SelectedPosItems()
        {
            var list = new List<DeepOrderPosTransferItem>();
            if (basket.PosTransferItems == null) return list;
            foreach (var item in basket.PosTransferItems)
            {
                if (item != null && item.Selected)
                    list.Add(item);
            }
            return list;
        }

        private void AlignIssueQtyToDestAvailable(List<DeepOrderPosTransferItem> rows)
        {
            // Rows are handled in order and each claims a different child record, so two rows with
            // the same code and market update two separate records.
            var used = new HashSet<BasketDeepOrderChildRecordData>();
            foreach (var row in rows)
            {
                if (row == null) continue;
                row.IssueQty = row.DisplayDestQty;
                RememberIssueQty(row, used);
            }
        }

        private void RememberIssueQty(DeepOrderPosTransferItem item, HashSet<BasketDeepOrderChildRecordData> used)
        {
            if (item == null) return;
            var list = basket.deepOrderData;
            if (list == null) return;

            BasketDeepOrderChildRecordData match = null;
            for (int i = 0; i < list.Count; i++)
            {
                var child = list[i];
                if (child == null) continue;
                if (used != null && used.Contains(child)) continue;
                // The match is the first child not yet claimed whose StockId and MarketTypeStr
                // equal the row's security and market, ignoring case. If none matches, nothing is
                // stored.
                if (string.Equals(child.StockId, item.SecurityId, StringComparison.OrdinalIgnoreCase) &&
                    string.Equals(child.MarketTypeStr, item.MarketName, StringComparison.OrdinalIgnoreCase))
                {
                    match = child;
                    break;
                }
            }
            if (match == null) return;

            if (used != null) used.Add(match);
            match.EditedIssueQty = item.IssueQty;
        }

        private void ChkPosSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (syncingPosCheck) return;

            // Resets the gray partial colour. Clicking a gray (partly checked) box unchecks it and
            // clears every row.
            chkPosSelectAll.Properties.Appearance.ForeColor = Color.Gold;
            bool check = chkPosSelectAll.Checked;

            // Invert is unchecked with its handler detached, so the rows are not flipped as a side
            // effect.
            if (chkPosInvert.Checked)
            {
                chkPosInvert.CheckedChanged -= ChkPosInvert_CheckedChanged;
                chkPosInvert.Checked = false;
                chkPosInvert.CheckedChanged += ChkPosInvert_CheckedChanged;
            }

            if (basket.PosTransferItems != null)
            {
                foreach (var item in basket.PosTransferItems)
                {
                    if (item != null)
                        item.Selected = check;
                }
                gvPos.RefreshData();
            }
        }

        private void ChkPosInvert_CheckedChanged(object sender, EventArgs e)
        {
            if (syncingPosCheck) return;

            // Only the change to checked acts. Unchecking invert does nothing, so inverting again
            // takes two clicks.
            if (!chkPosInvert.Checked) return;

            if (chkPosSelectAll.Checked)
            {
                chkPosSelectAll.CheckedChanged -= ChkPosSelectAll_CheckedChanged;
                chkPosSelectAll.Checked = false;
                chkPosSelectAll.CheckedChanged += ChkPosSelectAll_CheckedChanged;
            }

            if (basket.PosTransferItems != null)
            {
                foreach (var item in basket.PosTransferItems)
                {
                    // Flips each row's selection. Example: 2 of 5 checked becomes 3 of 5.
                    if (item != null)
                        item.Selected = !item.Selected;
                }
                gvPos.RefreshData();
            }
            UpdatePosSelectAllStatus();
        }

        /// <summary>根据持仓行勾选同步「全选」：全勾金、部分勾灰、无勾不选。</summary>
        private void UpdatePosSelectAllStatus()
        {
            if (chkPosSelectAll == null || syncingPosCheck) return;

            int total = 0;
            int selected = 0;
            if (basket.PosTransferItems != null)
            {
                foreach (var item in basket.PosTransferItems)
                {
                    if (item == null) continue;
                    total++;
                    if (item.Selected) selected++;
                }
            }

            // Both handlers are detached and the flag is set, so setting Checked here does not
            // select or clear the rows.
            syncingPosCheck = true;
            chkPosSelectAll.CheckedChanged -= ChkPosSelectAll_CheckedChanged;
            chkPosInvert.CheckedChanged -= ChkPosInvert_CheckedChanged;
            try
            {
                // Three states: all checked shows gold and checked, none shows gold and unchecked,
                // and a mix such as 3 of 5 shows checked but gray.
                if (total > 0 && selected == total)
                {
                    chkPosSelectAll.Checked = true;
                    chkPosSelectAll.Properties.Appearance.ForeColor = Color.Gold;
                }
                else if (selected == 0)
                {
                    chkPosSelectAll.Checked = false;
                    chkPosSelectAll.Properties.Appearance.ForeColor = Color.Gold;
                }
                else
                {
                    chkPosSelectAll.Checked = true;
                    chkPosSelectAll.Properties.Appearance.ForeColor = Color.Gray;
                }
            }
            finally
            {
                chkPosSelectAll.CheckedChanged += ChkPosSelectAll_CheckedChanged;
                chkPosInvert.CheckedChanged += ChkPosInvert_CheckedChanged;
                syncingPosCheck = false;
            }
        }

        /// <summary>
        /// Rows that are not pending are not checked, since their values can no longer be sent.
        /// </summary>
        private bool FundAmountsInRange()
        {
            var items = basket.FundTransferItems;
            if (items == null) return true;
            foreach (var x in items)
            {
                if (x == null || !IsPending(x.Status)) continue;
                if (x.ExecuteAmount < 0 || x.ExecuteAmount > MaxFundAmount)
                {
                    MessageBox.Show("调拨金额范围为 0~1000亿。", "提示");
                    return false;
                }
                if (x.ExecuteRatio < 0 || x.ExecuteRatio > MaxFundRatio)
                {
                    MessageBox.Show("调拨比例范围为 0~100。", "提示");
                    return false;
                }
            }
            return true;
        }

        private bool PosAmountsInRange()
        {
            var items = basket.PosTransferItems;
            if (items == null) return true;
            foreach (var x in items)
            {
                if (x == null || !IsPending(x.Status)) continue;
                if (x.ExecuteQty < 0 || x.ExecuteQty > MaxPosQty)
                {
                    MessageBox.Show("调拨数量范围为 0~1亿。", "提示");
                    return false;
                }
                if (x.IssueQty < 0 || x.IssueQty > MaxPosQty)
                {
                    MessageBox.Show("下达数量范围为 0~1亿。", "提示");
                    return false;
                }
            }
            return true;
        }

        private bool FundHasFailure()
        {
            var items = basket.FundTransferItems;
            // Uses the broad IsFailedStatus test, so any error text left in Status counts. Null
            // rows are passed as a null status and do not count.
            return items != null && items.Any(x => IsFailedStatus(x?.Status));
        }

        private bool PosHasFailure()
        {
            var items = basket.PosTransferItems;
            return items != null && items.Any(x => IsFailedStatus(x?.Status));
        }

        // ===== 调拨回调 =====
        private void OnFundTransferResult(AppDepositeData data, AppWorkingFlowType type)
        {
            if (data == null) return;
            var item = MatchFund(data);
            if (item == null) return;

            // 应答业务失败：直接置失败
            bool bizFail = type == AppWorkingFlowType.Orders ||
                           (type == AppWorkingFlowType.FundTransferResponse && !data.TransSuccess) ||
                           IsFailStatus(data.TransferStatus) ||
                           (!string.IsNullOrEmpty(data.ErrorMsg) && type != AppWorkingFlowType.PassFun && !data.TransSuccess);
            // Only a FundTransferResponse that reports success marks the row as succeeded, and
            // this check comes before the failure branches.
            bool success = type == AppWorkingFlowType.FundTransferResponse && data.TransSuccess;

            if (success)
            {
                item.Status = "调拨成功";
                RefreshGrids();
                return;
            }

            // passFun 等状态回推
            if (type == AppWorkingFlowType.PassFun)
            {
                // A PassFun result counts as success unless its status or error message contains a
                // failure keyword. Then the error message, or else the status, becomes the row's
                // status.
                if (IsFailStatus(data.TransferStatus) ||
                    (!string.IsNullOrEmpty(data.ErrorMsg) && IsFailStatus(data.ErrorMsg)))
                    item.Status = !string.IsNullOrEmpty(data.ErrorMsg) ? data.ErrorMsg : (data.TransferStatus ?? "调拨失败");
                else
                    item.Status = "调拨成功";
                RefreshGrids();
                return;
            }

            // Any other result that is not a failure leaves the row at "调拨中", so it can still be
            // matched by a later reply.
            if (bizFail)
            {
                item.Status = !string.IsNullOrEmpty(data.ErrorMsg) ? data.ErrorMsg : (string.IsNullOrEmpty(data.TransferStatus) ? "调拨失败" : data.TransferStatus);
                RefreshGrids();
            }
        }

        private void OnPosTransferResult(AppPositionTransferDetail data, bool isError)
        {
            if (data == null) return;
            var item = MatchPos(data);
            if (item == null) return;

            // An error flag or a failure keyword in either text fails the row. The status text
            // shown is the first non-empty of message, status, or "调拨失败".
            if (isError || IsFailStatus(data.TransferStatus) || IsFailStatus(data.StatusMsg))
                item.Status = FirstNonEmpty(data.StatusMsg, data.TransferStatus, "调拨失败");
            else
            {
                item.Status = "调拨成功";
                ApplyTransferredQty(item, data);
            }

            RefreshGrids();
        }

        /// <summary>调拨成功后刷新本节点展示数量：A 做减法、B 做加法（昨仓/今仓拆项回传 + 已执行数量兜底）。</summary>
        private static void ApplyTransferredQty(DeepOrderPosTransferItem item, AppPositionTransferDetail data)
        {
            // Negative volumes count as 0. The history volume changes the available quantities,
            // and history plus the three today volumes change the position quantities.
            int hist = Math.Max(0, data.HistoryVolume);
            int today = Math.Max(0, data.TodayBSVolume) + Math.Max(0, data.TodayPRVolume)
                + Math.Max(0, data.TodaySMVolume);
            int total = hist + today;

            int availDelta = hist;
            int posDelta = total;
            // When the reply carries no volumes at all, the row's own ExecuteQty is used for both
            // deltas.
            if (total <= 0)
            {
                availDelta = posDelta = Math.Max(0, item.ExecuteQty);
            }

            // Example: history 300 and today 200 raise destination available by 300 and
            // destination position by 500, and lower the source by the same amounts, never below
            // 0.
            item.DestAvailableQty = Math.Max(0, item.DestAvailableQty + availDelta);
            item.DestCurrentQty = Math.Max(0, item.DestCurrentQty + posDelta);
            item.AvailableQty = Math.Max(0, item.AvailableQty - availDelta);
            item.SrcCurrentQty = Math.Max(0, item.SrcCurrentQty - posDelta);
        }

        private DeepOrderFundTransferItem MatchFund(AppDepositeData data)
        {
            var items = basket.FundTransferItems;
            if (items == null) return null;
            string ext = NormalizeNode(data.ExternalNodeID);
            string acct = data.AccountId ?? "";
            // Picks the first in-flight row whose account matches and whose amount is within 0.011
            // of the reply. An account matches when it is equal, when either is a prefix of the
            // other, or when the reply has none. A reply node, if present, must equal the row's
            // ToNode.
            return items.FirstOrDefault(x =>
                x != null && x.Status == "调拨中" &&
                (string.IsNullOrEmpty(acct) || string.Equals(x.AccountId, acct, StringComparison.OrdinalIgnoreCase) ||
                 (x.AccountId != null && acct.StartsWith(x.AccountId, StringComparison.OrdinalIgnoreCase)) ||
                 (acct != null && x.AccountId != null && x.AccountId.StartsWith(acct, StringComparison.OrdinalIgnoreCase))) &&
                (string.IsNullOrEmpty(ext) || NormalizeNode(x.ToNode) == ext) &&
                Math.Abs(x.ExecuteAmount - data.TransferAmount) < 0.011);
        }

        private DeepOrderPosTransferItem MatchPos(AppPositionTransferDetail data)
        {
            var items = basket.PosTransferItems;
            if (items == null) return null;
            string ext = NormalizeNode(data.ExternalNodeID);
            // Matches on security code, on ToNode when the reply names a node, and on shareholder
            // when the reply names one. With two in-flight rows for the same code, the first one
            // wins.
            return items.FirstOrDefault(x =>
                x != null && x.Status == "调拨中" &&
                string.Equals(x.SecurityId, data.SecurityID, StringComparison.OrdinalIgnoreCase) &&
                (string.IsNullOrEmpty(ext) || NormalizeNode(x.ToNode) == ext) &&
                (string.IsNullOrEmpty(data.ShareholderID) || string.Equals(x.ShareHolderId, data.ShareholderID, StringComparison.OrdinalIgnoreCase)));
        }

        private static string NormalizeNode(string node)
        {
            // Blank input becomes an empty string, which the matchers treat as "any node".
            // Otherwise the helper's normalised id is used, or the trimmed text if the helper
            // returns null.
            if (string.IsNullOrWhiteSpace(node)) return "";
            return JxBizRuleHelper.NormalizeNodeId(node) ?? node.Trim();
        }
        private static bool IsFailStatus(string s)
        {
            if (string.IsNullOrEmpty(s)) return false;
            // Looks for the keywords for failure, error, rejection and invalid order anywhere in
            // the text. It is narrower than IsFailedStatus, which treats any unknown status as
            // failed.
            return s.IndexOf("失败", StringComparison.Ordinal) >= 0 || s.IndexOf("错误", StringComparison.Ordinal) >= 0 ||
                   s.IndexOf("拒绝", StringComparison.Ordinal) >= 0 || s.IndexOf("废单", StringComparison.Ordinal) >= 0;
        }
        private static string FirstNonEmpty(params string[] values)
        {
            foreach (var v in values) { if (!string.IsNullOrEmpty(v)) return v; }
            return null;
        }

        /// <summary>可编辑数值列：扁平风格、右对齐，常态用表格背景色、聚焦用选中行背景色。</summary>
        private static void PaintEditableNumber(RepositoryItem edit)
        {
            // The default look-and-feel is turned off so the flat style and the colours below take
            // effect. Unfocused editors use the grid background and focused ones use the
            // selected-row colour.
            edit.LookAndFeel.UseDefaultLookAndFeel = false;
            edit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            edit.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            edit.Appearance.Options.UseTextOptions = true;
            ApplyEditorColors(edit.Appearance, AppConstantString.AppGridBackColor);
            ApplyEditorColors(edit.AppearanceFocused, AppConstantString.AppGridSelectedRowBackColor);
        }

        private static void ApplyEditorColors(AppearanceObject appearance, Color backColor)
        {
            appearance.BackColor = backColor;
            appearance.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            appearance.BorderColor = Color.Gray;
            appearance.Options.UseBackColor = true;
            appearance.Options.UseForeColor = true;
            appearance.Options.UseBorderColor = true;
        }

        /// <summary>
        /// Win32 GetWindow, called from CenterOnOwner with GW_OWNER (4) to find the owner window
        /// handle when Owner is not set.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);
    }
}
