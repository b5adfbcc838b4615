/*
 * Shows a list of metadata rows in a DevExpress grid, in either a plain or a banded layout chosen
 * once at construction, inside a WinForms user control. The constructor builds the grid and its
 * views in code, hooks a focused-row underline, and only then binds an SCBindingList<T>; all later
 * data changes go through that list. ConfigColumn builds columns or bands from a named XML grid
 * config. For check and button columns, CustomRowCellEdit swaps editors per row. Callers push,
 * delete or clear rows from any thread, and the grid marshals the change onto the UI thread.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Jallazo.Common;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// Grid control for any AbsMetaData type. Most interactive features (cell borders, custom
    /// footers, check and button columns, header checkbox) are wired only in plain mode. Banded
    /// mode is a read-only layout.
    /// </summary>
    public class SCDevGrid<T> : UserControl where T : AbsMetaData
    {
        /// <summary>
        /// Read by DevGridView_CustomDrawCell on every cell paint, so a change shows on the next
        /// repaint.
        /// </summary>
        private bool drawEditableBorder = true;
        /// <summary>
        /// Copied into OptionsView.ShowFooter during InitDevGridDftUI, when it is still false.
        /// After that the ShowGridViewFooter setter writes both this field and the view.
        /// </summary>
        private bool showGridViewFooter = false;
        /// <summary>
        /// Rebuilt by each ConfigGridView call; slot idx holds the column made from config entry
        /// idx.
        /// </summary>
        private GridColumn[] allColumns = null;
        /// <summary>
        /// The one list bound to the grid for the control's lifetime; UpdateData, DeleteData and
        /// ClearGridData all mutate it rather than rebinding.
        /// </summary>
        private SCBindingList<T> blCom = null;
        /// <summary>
        /// Fixed at construction; picks the view type and skips plain-only steps such as focus
        /// restore and column auto width.
        /// </summary>
        private bool bIsBandedView = false;
        /// <summary>
        /// Holds the focused row handle between the save and restore steps of UpdateData(T[]).
        /// </summary>
        private int preFocusedRowIndex = 0;
        /// <summary>
        /// isBanded defaults to false, which gives the plain GridView with editing, footer and
        /// button features.
        /// </summary>
        public SCDevGrid(bool isBanded = false)
        {
            bIsBandedView = isBanded;

            // Views must exist before DrawRowLine hooks the focused view and before the list is
            // bound.
            InitDevGridDftUI();
            DrawRowLine();

            // Replaces the typeof(T) placeholder set in InitDevGridDftUI, so the grid now shows
            // the list contents.
            blCom = new SCBindingList<T>();
            scBindingSource.DataSource = blCom;

            // Hooked on the GridControl rather than the view, so a double-click anywhere on the
            // control raises the event, including areas outside any row.
            this.devGrid.MouseDoubleClick += new MouseEventHandler(this.DevGrid_MouseDoubleClick);
        }

        /// <summary>
        /// Raised on every double-click; TargetData may be default(T) when no data row is selected.
        /// </summary>
        public event EventHandler<SCDevGridSelectedRowEventArgs> OnRowMouseDoubleClicked;
        /// <summary>
        /// Reads the selection at the moment of the double-click and forwards it, even when it is
        /// empty.
        /// </summary>
        private void DevGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var selectedItem = this.GetSelectedRowData();
            SCDevGridSelectedRowEventArgs eventData = new SCDevGridSelectedRowEventArgs();
            eventData.TargetData = selectedItem;

            OnRowMouseDoubleClicked?.Invoke(this, eventData);
        }

        /// <summary>
        /// Returns rows in current display order and count, so filtered-out rows are not included.
        /// </summary>
        public T[] GetDataSource()
        {
            // RowCount counts only rows the view currently shows. For example, ten items with a
            // filter leaving three give an array of length three.
            int rowCount = this.devGridView.RowCount;
            T[] calRelTotalData = new T[rowCount];
            for (int i = 0; i < rowCount; i++)
            {
                // Row handle i is a position in display order, so the array follows the current
                // sort.
                calRelTotalData[i] = (T)this.devGridView.GetRow(i);
            }
            return calRelTotalData;
        }

        /// <summary>
        /// Returns default(T) when nothing is selected, the row is a group row, or any lookup
        /// fails, since all errors are swallowed.
        /// </summary>
        public T GetSelectedRowData()
        {
            // Remains default(T) unless every check below passes.
            var data = default(T);
            try
            {
                if (this.devGridView.SelectedRowsCount > 0)
                {
                    // With several rows selected, only the first entry of the selection array is
                    // used.
                    int[] selIndex = this.devGridView.GetSelectedRows();
                    int rowIndex = selIndex[0];
                    // Negative handles are group rows in DevExpress and have no list item behind
                    // them.
                    if (rowIndex >= 0)
                    {
                        // Maps the view handle back to the item's index in the bound list.
                        var dataSourceRowIndex = this.devGridView.GetDataSourceRowIndex(rowIndex);
                        if (dataSourceRowIndex >= 0)
                        {
                            // Reads from the bound list by data source index, so it stays correct
                            // under sorting and filtering.
                            var bindLst = this.scBindingSource.DataSource as BindingList<T>;
                            // If the data source is not a BindingList<T>, bindLst is null, and the
                            // resulting exception is swallowed, so default(T) is returned.
                            data = bindLst[dataSourceRowIndex];
                        }
                    }
                }
            }
            catch
            {
            }

            return data;
        }

        /// <summary>
        /// Write-only; it has effect only in plain mode, where the CustomDrawCell handler is
        /// attached.
        /// </summary>
        public bool DrawEditableBorder
        {
            set
            {
                drawEditableBorder = value;
            }
        }

        /// <summary>
        /// In banded mode devGridView refers to the banded view, so the footer setting reaches it
        /// too.
        /// </summary>
        public bool ShowGridViewFooter
        {
            set
            {
                showGridViewFooter = value;
                this.devGridView.OptionsView.ShowFooter = value;
            }
        }

        /// <summary>
        /// Silently ignored in banded mode.
        /// </summary>
        public bool ColumnAutoWidth
        {
            set
            {
                // Banded view keeps ColumnAutoWidth off so band widths come from their columns.
                if (!bIsBandedView)
                {
                    this.devGridView.OptionsView.ColumnAutoWidth = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the DevExpress criteria string; the filter panel is hidden, so users cannot
        /// see or clear it.
        /// </summary>
        public string DevGridActiveFilter
        {
            get
            {
                return  this.devGridView.ActiveFilterString;
            }
            set
            {
                this.devGridView.ActiveFilterString = value;
            }
        }

        /// <summary>
        /// Works in row handles (display positions), not list indexes.
        /// </summary>
        public int DevGridFocusedRow
        {
            get
            {
                return this.devGridView.FocusedRowHandle;
            }
            set
            {
                // Always marshals through Invoke, which needs the control handle to exist.
                this.Invoke((EventHandler)((e,g) =>
                {
                    // Invoke blocks the caller until the UI thread has set the focus.
                    this.devGridView.FocusedRowHandle = value;
                }));
            }
        }

        /// <summary>
        /// Builds the control, binding source and view in code. devGridView always ends up
        /// referring to the active view, so shared members work in both modes.
        /// </summary>
        private void InitDevGridDftUI()
        {
            devGrid = new DevExpress.XtraGrid.GridControl();
            scBindingSource = new System.Windows.Forms.BindingSource();
            // Binding to the type gives the grid its schema before the list replaces it in the
            // constructor.
            scBindingSource.DataSource = typeof(T);

            // The grid reads its data through the binding source, which lets the constructor swap
            // the source's DataSource without touching the grid.
            devGrid.DataSource = this.scBindingSource;
            devGrid.Dock = System.Windows.Forms.DockStyle.Fill;

            // Banded branch: a read-only layout whose band headers act as the only headers.
            if (this.bIsBandedView)
            {
                devBandedGridView = new BandedGridView();
                // Aliases the banded view as devGridView so the shared methods use it without
                // branching.
                devGridView = devBandedGridView;
                devGrid.MainView = this.devBandedGridView;
                devGrid.ViewCollection.Add(this.devBandedGridView);
                this.devBandedGridView.GridControl = devGrid;

                this.devBandedGridView.OptionsView.ShowGroupPanel = false;
                // Column headers are hidden because ConfigBandedView gives each column its own
                // captioned band or sub-band.
                this.devBandedGridView.OptionsView.ShowColumnHeaders = false;

                // Selected, focused and unfocused-selection rows all share the normal row
                // background, so selection is not shown by colour; DrawRowLine's underline marks
                // the focused row instead.
                this.devBandedGridView.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                this.devBandedGridView.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
                this.devBandedGridView.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
                this.devBandedGridView.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridBackColor;
                this.devBandedGridView.Appearance.SelectedRow.BackColor = AppConstantString.AppGridBackColor;
                this.devBandedGridView.Appearance.FocusedRow.BackColor = AppConstantString.AppGridBackColor;
                this.devBandedGridView.FocusRectStyle = DrawFocusRectStyle.None;
                this.devBandedGridView.OptionsView.ColumnAutoWidth = false;
                this.devBandedGridView.OptionsView.ShowIndicator = false;
                this.devBandedGridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                this.devBandedGridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                // The banded view accepts no cell edits.
                this.devBandedGridView.OptionsBehavior.Editable = false;
                this.devBandedGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.devBandedGridView.OptionsView.ShowGroupPanel = false;
                this.devBandedGridView.OptionsView.ShowIndicator = false;
            }
            else
            {
                // Plain branch: the only mode that attaches the drawing, editor-swap, click,
                // filter-text and summary handlers below.
                devGridView = new GridView();
                devGrid.MainView = this.devGridView;
                devGrid.ViewCollection.Add(this.devGridView);
                this.devGridView.GridControl = devGrid;

                // White row text, set only in plain mode.
                this.devGridView.Appearance.Row.ForeColor = Color.White;
                this.devGridView.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                this.devGridView.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
                this.devGridView.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
                this.devGridView.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridBackColor;
                this.devGridView.Appearance.SelectedRow.BackColor = AppConstantString.AppGridBackColor;
                // As in the banded branch, selection colours equal the row background, leaving the
                // underline as the focus cue.
                this.devGridView.Appearance.FocusedRow.BackColor = AppConstantString.AppGridBackColor;
                this.devGridView.FocusRectStyle = DrawFocusRectStyle.None;
                this.devGridView.OptionsView.ShowIndicator = false;
                this.devGridView.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                this.devGridView.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                this.devGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.devGridView.OptionsView.ShowGroupPanel = false;
                this.devGridView.OptionsView.ShowIndicator = false;
                // Always false at this point, since the constructor runs this before any property
                // setter.
                this.devGridView.OptionsView.ShowFooter = this.showGridViewFooter;
                // Filters are set only in code (AddFilter, DevGridActiveFilter); no filter panel
                // is ever shown.
                this.devGridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                // Draws the grey frame on editable cells.
                this.devGridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.DevGridView_CustomDrawCell);
                // Chooses per-row editors for the check and action columns.
                this.devGridView.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.DevGridView_CustomRowCellEdit);
                // Replaces the CheckFlag header with a checkbox.
                this.devGridView.CustomDrawColumnHeader += DevGridView_CustomDrawColumnHeader;

                // Handles clicks on the CheckFlag header, which set every row at once.
                this.devGridView.Click += new EventHandler(this.DevGridView_Click);

                this.devGridView.CustomFilterDisplayText += new ConvertEditValueEventHandler(this.DevGridView_CustomFilterDisplayText);
                // Fills custom footer totals through the CustomSummaryCalculate delegate.
                this.devGridView.CustomSummaryCalculate += DevGridView_CustomSummaryCalculate;
            }
            // Done last, after the view is fully set up.
            this.Controls.Add(this.devGrid);
        }

        /// <summary>
        /// Public delegate field, not an event. With several handlers combined, the footer gets the
        /// last one's return value.
        /// </summary>
        public SCDevGridCustomSummaryCalculateDLG CustomSummaryCalculate;
        private void DevGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the Finalize pass is used; the footer value comes entirely from the
            // CustomSummaryCalculate delegate, keyed by the column field name stored in Tag.
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                // Tag is set in ConfigGridView only for columns with a custom footer, so other
                // custom summaries would throw here.
                var tg = (e.Item as DevExpress.XtraGrid.GridSummaryItem).Tag.ToString();
                // Tag carries the column field name, so one handler can serve every custom-footer
                // column.
                SCDevGridCustomSummaryCalculateEventArgs eventArgs = new SCDevGridCustomSummaryCalculateEventArgs { Tag = tg };
                // With no delegate attached the total becomes null and the footer shows nothing.
                e.TotalValue = (this.CustomSummaryCalculate?.Invoke(eventArgs));
            }
        }

        /// <summary>
        /// Runs for every painted cell in plain mode.
        /// </summary>
        private void DevGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (this.drawEditableBorder && e.Column.OptionsColumn.AllowEdit)
            {
                // Gray 2-pixel frame marks editable cells; turn off through DrawEditableBorder.
                e.Cache.DrawRectangle(new Pen(Color.Gray, 2), e.Bounds);
            }
        }

        /// <summary>
        /// A null or empty name returns with the current columns untouched; otherwise it dispatches
        /// by view mode.
        /// </summary>
        public void ConfigColumn(string cfg)
        {
            if (string.IsNullOrEmpty(cfg)) return;
            if (this.bIsBandedView)
            {
                this.ConfigBandedView(cfg);
            }
            else
            {
                this.ConfigGridView(cfg);
            }
        }

        /// <summary>
        /// An unknown config name returns early and keeps the existing columns. A found one clears
        /// and rebuilds them all.
        /// </summary>
        private void ConfigGridView(string pCfg)
        {
            var cfg = Jallazo.Common.Utility.XmlConfigUtility.Default.FindGridCfg(pCfg);
            if (cfg == null) return;

            this.devGridView.Columns.Clear();

            // Sized from the config, so a second call discards the earlier column objects.
            this.allColumns = new GridColumn[cfg.GridCols.Count];
            for (int idx = 0; idx < cfg.GridCols.Count; idx++)
            {
                AppXmlConfigGridColumnData curCfg = cfg.GridCols[idx];
                this.allColumns[idx] = new GridColumn();
                // Each column is added to the view before it is configured.
                this.devGridView.Columns.Add(this.allColumns[idx]);

                this.allColumns[idx].FieldName = curCfg.ColField;
                this.allColumns[idx].Caption = curCfg.ColCaption;
                // Display order comes from the config, not the order of entries in the file.
                this.allColumns[idx].VisibleIndex = curCfg.ColDisplayIndex;
                this.allColumns[idx].Visible = curCfg.ColVisible;
                // Columns start read-only; ColEditable or a button type turns editing back on
                // below.
                this.allColumns[idx].OptionsColumn.AllowEdit = false;
                this.allColumns[idx].OptionsColumn.AllowSort = DefaultBoolean.True;
                this.allColumns[idx].SortMode = DevExpress.XtraGrid.ColumnSortMode.Default;

                if (!string.IsNullOrEmpty(curCfg.ColDisplayFormat))
                {
                    // Any display format is applied as numeric, so date or text formats are not
                    // supported here.
                    this.allColumns[idx].DisplayFormat.FormatType = FormatType.Numeric;
                    this.allColumns[idx].DisplayFormat.FormatString = curCfg.ColDisplayFormat;
                }

                if (curCfg.ColEditable)
                {
                    this.allColumns[idx].OptionsColumn.AllowEdit = true;
                    // Editable columns get a simple-bordered text editor, and CustomDrawCell adds
                    // a grey frame around them.
                    this.allColumns[idx].ColumnEdit = new RepositoryItemTextEdit() { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple };
                }
                // Every column's header and cells are right-aligned, whatever the data type.
                this.allColumns[idx].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.allColumns[idx].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // Only whether ColCustomfooter is non-empty matters; its text is not used. The
                // field name goes into Tag for DevGridView_CustomSummaryCalculate.
                if (!string.IsNullOrEmpty(curCfg.ColCustomfooter))
                {
                    this.allColumns[idx].SummaryItem.SummaryType = SummaryItemType.Custom;
                    this.allColumns[idx].SummaryItem.Tag = curCfg.ColField;
                }

                // Only "check" and "edit" are recognised; any other value leaves a plain column.
                if (!string.IsNullOrEmpty(curCfg.ColButtonEditType))
                {
                    if (curCfg.ColButtonEditType == "check")
                    {
                        // Passed by ref so the helpers work on the array slot itself.
                        this.AddCheckButtonColumnForGridView(ref this.allColumns[idx]);
                    }
                    else if (curCfg.ColButtonEditType == "edit")
                    {
                        this.AddEditButtonColumnForGridView(ref this.allColumns[idx], curCfg);
                    }
                }
            }
        }
        /// <summary>
        /// Set when a check column is configured; CustomRowCellEdit compares columns to it by
        /// reference.
        /// </summary>
        GridColumn colChkFlag = null;
        /// <summary>
        /// Set by AddEditButtonColumnForGridView; it identifies the action column in
        /// CustomRowCellEdit.
        /// </summary>
        GridColumn colAction = null;
        /// <summary>
        /// Optional predicate per row. Returning true hides all action buttons in that row.
        /// </summary>
        public SCDevGridButtonEditVisibleCheckDLG CheckButtonEditVisible;
        /// <summary>
        /// The header checkbox code matches columns by this field name, while the editor swap
        /// matches colChkFlag by reference. A check column therefore needs the field CheckFlag for
        /// both to line up.
        /// </summary>
        const string Const_Field_CheckFlag = "CheckFlag";
        /// <summary>
        /// Editable check editor used for rows whose CheckFlag is not 2.
        /// </summary>
        RepositoryItemCheckEdit mVsbEditor = null;
        /// <summary>
        /// Read-only check editor used for rows whose CheckFlag is 2.
        /// </summary>
        RepositoryItemCheckEdit mInVsbEditor = null;
        /// <summary>
        /// Button editor with all buttons visible.
        /// </summary>
        RepositoryItemButtonEdit mVsbButtonEditor = null;
        /// <summary>
        /// Button editor with all buttons hidden.
        /// </summary>
        RepositoryItemButtonEdit mInVsbButtonEditor = null;
        /// <summary>
        /// Makes the column an editable, unsortable checkbox and prepares the two per-row clones.
        /// </summary>
        void AddCheckButtonColumnForGridView(ref GridColumn col)
        {
            col.OptionsColumn.AllowEdit = true;
            RepositoryItemCheckEdit repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            repositoryItemCheckEdit.AutoHeight = false;
            // Checked maps to 0 and unchecked to 1, the reverse of the usual order; the header
            // drawing and the all-rows toggle use the same mapping.
            repositoryItemCheckEdit.ValueChecked = 0;
            repositoryItemCheckEdit.ValueUnchecked = 1;
            col.ColumnEdit = repositoryItemCheckEdit;
            // Sorting is turned off on this column.
            col.OptionsColumn.AllowSort = DefaultBoolean.False;
            colChkFlag = col;

            // Two clones back the per-row editor choice in DevGridView_CustomRowCellEdit: one
            // editable, one read-only.
            this.mVsbEditor = (RepositoryItemCheckEdit)repositoryItemCheckEdit.Clone();
            this.mInVsbEditor = (RepositoryItemCheckEdit)repositoryItemCheckEdit.Clone();
            this.mInVsbEditor.ReadOnly = true;
        }
        /// <summary>
        /// Turns the column into a field-less cell of text buttons whose clicks raise
        /// OnButtonEditorClicked.
        /// </summary>
        void AddEditButtonColumnForGridView(ref GridColumn col, AppXmlConfigGridColumnData colCfg)
        {
            // The action column binds to no field; its cells only host buttons, and the caption
            // text is reused as the list of button labels.
            col.FieldName = null;
            col.Caption = "";
            col.OptionsColumn.AllowEdit = true;
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit.Buttons.Clear();
            // Registered with the grid's repository so it belongs to this GridControl.
            this.devGrid.RepositoryItems.Add(repositoryItemButtonEdit);
            col.ColumnEdit = repositoryItemButtonEdit;

            repositoryItemButtonEdit.AutoHeight = false;
            // Captions and colors are semicolon lists paired by position; extra captions without a
            // color keep the default look.
            string[] buttonCaptions = colCfg.ColCaption.Split(';');
            string[] buttonColors = colCfg.ColEditColors.Split(';');
            if (buttonCaptions.Length > 0)
            {
                for (int idx = 0; idx < buttonCaptions.Length; idx++)
                {
                    var caption = buttonCaptions[idx];
                    // A Glyph-kind button carrying the caption text, so each button shows its
                    // label.
                    var btn = new EditorButton(ButtonPredefines.Glyph, caption, -1, true, true, false, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(),
                        new DevExpress.Utils.KeyShortcut(Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(),
                        new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "",
                        null, null, DevExpress.Utils.ToolTipAnchor.Default);
                    if (buttonColors.Length > idx)
                    {
                        // FromHtml accepts "#RRGGBB" strings as well as named colours.
                        btn.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(buttonColors[idx]);
                        var orgFt = btn.Appearance.Font;
                        btn.Appearance.Font = new Font(orgFt, FontStyle.Bold);
                    }
                    repositoryItemButtonEdit.Buttons.Add(btn);
                }
            }
            // Users can click the buttons but cannot type text into the cell.
            repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit.ButtonClick += Be_ButtonClick;
            // Remembered for the editor swap in DevGridView_CustomRowCellEdit.
            colAction = col;

            // Both clones are taken after all buttons are added, so button indexes match between
            // them and the loop below can hide each one.
            this.mVsbButtonEditor = (RepositoryItemButtonEdit)repositoryItemButtonEdit.Clone();
            this.mInVsbButtonEditor = (RepositoryItemButtonEdit)repositoryItemButtonEdit.Clone();

            if (buttonCaptions.Length > 0)
            {
                for (int idx = 0; idx < buttonCaptions.Length; idx++)
                {
                    // Every button on the hidden-variant clone is made invisible, so rows that get
                    // this editor show an empty cell.
                    this.mInVsbButtonEditor.Buttons[idx].Visible = false;
                }
            }
        }
        /// <summary>
        /// Adds bands and columns to whatever the banded view already holds; nothing is cleared
        /// first.
        /// </summary>
        private void ConfigBandedView(string pCfg)
        {
            var cfg = Jallazo.Common.Utility.XmlConfigUtility.Default.FindBandedGridCfg(pCfg);
            if (cfg == null) return;

            foreach (var gridBand in cfg.GridBands)
            {
                var band = new GridBand();
                band.AppearanceHeader.Options.UseTextOptions = true;
                band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // The band caption is the top header line.
                band.Caption = gridBand.Caption;

                // The header colour is applied only when the config gives one, as an HTML colour
                // string.
                if (!string.IsNullOrEmpty(gridBand.BackColor))
                {
                    band.AppearanceHeader.Options.UseBackColor = true;
                    band.AppearanceHeader.BackColor = System.Drawing.ColorTranslator.FromHtml(gridBand.BackColor);
                }

                // A band with one column holds it directly; with several, each column gets its own
                // sub-band so every column shows a captioned header while column headers are
                // hidden.
                if (gridBand.BandedCols.Count == 1)
                {
                    BandedGridColumn gc = new BandedGridColumn();
                    gc.FieldName = gridBand.BandedCols[0].FieldName;
                    gc.Caption = gridBand.BandedCols[0].Caption;
                    gc.Visible = true;

                    // As in plain mode, any format string is applied as numeric.
                    if (!string.IsNullOrEmpty(gridBand.BandedCols[0].NumDisplayFormat))
                    {
                        gc.DisplayFormat.FormatType = FormatType.Numeric;
                        gc.DisplayFormat.FormatString = gridBand.BandedCols[0].NumDisplayFormat;
                    }

                    // A banded column must be in the view's Columns and also in its band's Columns
                    // to be shown in that band.
                    this.devBandedGridView.Columns.Add(gc);
                    band.Columns.Add(gc);
                }
                else
                {
                    // Each column gets its own sub-band, so a band with three columns shows its
                    // caption over three captioned sub-headers.
                    foreach (var bCol in gridBand.BandedCols)
                    {
                        BandedGridColumn gc = new BandedGridColumn();
                        gc.FieldName = bCol.FieldName;
                        gc.Caption = bCol.Caption;
                        gc.Visible = true;

                        if (!string.IsNullOrEmpty(bCol.NumDisplayFormat))
                        {
                            gc.DisplayFormat.FormatType = FormatType.Numeric;
                            gc.DisplayFormat.FormatString = bCol.NumDisplayFormat;
                        }

                        this.devBandedGridView.Columns.Add(gc);

                        // Sub-bands repeat the parent's colour and centring, so the header reads
                        // as one coloured block.
                        GridBand subBand = new GridBand();
                        subBand.AppearanceHeader.Options.UseTextOptions = true;
                        subBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        if (!string.IsNullOrEmpty(gridBand.BackColor))
                        {
                            subBand.AppearanceHeader.Options.UseBackColor = true;
                            subBand.AppearanceHeader.BackColor = System.Drawing.ColorTranslator.FromHtml(gridBand.BackColor);
                        }
                        subBand.Caption = bCol.Caption;
                        subBand.Columns.Add(gc);

                        // Nesting under Children places the sub-band header below the parent
                        // band's caption.
                        band.Children.Add(subBand);

                    }
                }

                this.devBandedGridView.Bands.Add(band);
            }
        }

        /// <summary>
        /// Raised when any action-column button is clicked.
        /// </summary>
        public event EventHandler<SCDevGridButtonEditClickEventArgs> OnButtonEditorClicked;
        /// <summary>
        /// Which button was pressed is known only from its caption text, so duplicate captions
        /// cannot be told apart.
        /// </summary>
        private void Be_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SCDevGridButtonEditClickEventArgs eventArgs = new SCDevGridButtonEditClickEventArgs()
            {
                caption = e.Button.Caption,
                TargetData = this.GetSelectedRowData()
            };
            // The sender is passed as null, not this control.
            this.OnButtonEditorClicked?.Invoke(null, eventArgs);
        }

        /// <summary>
        /// Hands a single item to the list's PushData on the UI thread; Invoke makes the caller
        /// wait until it finishes.
        /// </summary>
        public void UpdateData(T itm)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((EventHandler)((e, g) =>
                {
                    this.blCom.PushData(itm);
                }));
            }
            else
            {
                this.blCom.PushData(itm);
            }
        }

        /// <summary>
        /// Batch version of UpdateData, plus a focus restore in plain mode.
        /// </summary>
        public void UpdateData(T[] itmAry)
        {
            // The focused handle is saved before the push and restored after, so a refresh keeps
            // the same row position rather than the same record.
            if(!this.bIsBandedView)
            this.preFocusedRowIndex = this.devGridView.FocusedRowHandle;

            if (this.InvokeRequired)
            {
                this.Invoke((EventHandler)((e, g) =>
                {
                    this.blCom.PushData(itmAry);
                    if (!this.bIsBandedView)
                    {
                        // Restored inside the same UI-thread call, right after the push.
                        this.devGridView.FocusedRowHandle = this.preFocusedRowIndex;
                    }
                }));
            }
            else
            {
                this.blCom.PushData(itmAry);
                if (!this.bIsBandedView)
                    this.devGridView.FocusedRowHandle = this.preFocusedRowIndex;
            }

        }

        /// <summary>
        /// Removes through the list's DeleteData on the UI thread.
        /// </summary>
        public void DeleteData(T item)
        {
            if (this.InvokeRequired)
            {
                this.Invoke((EventHandler)((e, g) =>
                {
                    this.blCom.DeleteData(item);
                }));
            }
            else
            {
                this.blCom.DeleteData(item);
            }
        }

        /// <summary>
        /// Empties the bound list on the UI thread; columns and configuration are kept.
        /// </summary>
        public void ClearGridData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke((EventHandler)((e, g) =>
                {
                    this.blCom.ClearAll();
                }));
            }
            else
            {
                this.blCom.ClearAll();
            }
        }

        /// <summary>
        /// For example, fields ["Code","Name"] and value "A1": if Code finds no row but Name
        /// matches handle 4, handle 4 is focused and selected.
        /// </summary>
        public void LocateBySearchValue(string[] fields, object value)
        {
            // Fields are tried in order and the first match wins; focus does not change when
            // nothing matches.
            if (fields == null || value == null) return;
            for (int i = 0; i < fields.Length; i++)
            {
                var rIdx = this.devGridView.LocateByValue(fields[i], value);
                // LocateByValue reports no match as Int32.MinValue.
                if (rIdx != Int32.MinValue)
                {
                    // The handle is a display position, so this focuses the match under the
                    // current sort and filter.
                    this.devGridView.FocusedRowHandle = rIdx;
                    // Selecting as well as focusing makes the match what GetSelectedRowData
                    // returns.
                    this.devGridView.SelectRow(rIdx);
                    return;
                }
            }
        }

        /// <summary>
        /// The filter string replaces any existing one; chnFilter only fills the display-text
        /// field.
        /// </summary>
        public void AddFilter(string filter, string chnFilter)
        {
            this.devGridView.ActiveFilterString = filter;
            // The display text is stored but not read anywhere in this class.
            this.devActiveFilterDisplayText = chnFilter;
        }

        /// <summary>
        /// Written by AddFilter.
        /// </summary>
        private string devActiveFilterDisplayText = "";
        private void DevGridView_CustomFilterDisplayText(object sender, ConvertEditValueEventArgs e)
        {
        }

        /// <summary>
        /// 绘制行底线
        /// </summary>
        private void DrawRowLine()
        {
            // Draws after the grid's own painting, so the line sits on top of the focused row.
            devGrid.Paint += (s, e) =>
            {
                // Assumes the focused view is a GridView; BandedGridView derives from GridView, so
                // this cast also holds in banded mode.
                GridView view = devGrid.FocusedView as GridView;
                var gridInfo = view.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                var _gridRectInfo = gridInfo.ViewRects;
                // GetInfoByHandle gives null when the focused row is scrolled out of view, and
                // then nothing is drawn.
                GridRowInfo rowInfo = _gridRectInfo.ViewInfo.RowsInfo.GetInfoByHandle(view.FocusedRowHandle) as GridRowInfo;
                if (rowInfo != null)
                {
                    //当前焦点行测列rectangle                   
                    Rectangle rt = rowInfo.DataBounds;
                    // For example, DataBounds X=0, Y=40, W=300, H=20 draws from (0,60) to
                    // (300,60), along the row's bottom edge.
                    Point start = new Point(rt.X, rt.Y + rt.Height);
                    Point end = new Point(rt.X + rt.Width, rt.Y + rt.Height);

                    // Line colour comes from the shared app colour constant.
                    Pen p = new Pen(AppConstantString.MarketGrid_HTML_NameColor);
                    p.Width = 2;
                    e.Graphics.DrawLine(p, start, end);
                }

            };
            (devGrid.FocusedView as GridView).FocusedRowChanged += (s, e) =>
            {
                // A full repaint erases the underline under the old row and draws it under the new
                // one.
                devGrid.Refresh();

            };
        }

        /// <summary>
        /// Called per cell by the grid; setting e.RepositoryItem changes the editor for that cell
        /// only, and leaving it unset keeps the column editor.
        /// </summary>
        private void DevGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                // The check column swaps editors per row: rows whose CheckFlag is 2 get the
                // read-only clone so the box cannot be toggled there.
                if (e.Column == this.colChkFlag)
                {
                    // Requires the row type to expose an int CheckFlag; any other value type
                    // throws and is logged by the catch below.
                    var chkFlag = (int)(this.devGridView.GetRowCellValue(e.RowHandle, Const_Field_CheckFlag));
                    // A value of 2 marks a row locked against checking; the header toggle skips
                    // such rows too.
                    if (chkFlag == 2)
                    {
                        e.RepositoryItem = mInVsbEditor;
                    }
                    else
                    {
                        e.RepositoryItem = mVsbEditor;
                    }
                }
                else if (e.Column == this.colAction)
                {
                    // With no CheckButtonEditVisible handler the column keeps its original editor
                    // with all buttons visible.
                    if (this.CheckButtonEditVisible == null) return;
                    // Maps the row handle to the list index, then range-checks it against the
                    // current list size.
                    var rIdx = this.devGridView.GetDataSourceRowIndex(e.RowHandle);
                    var dataSrc = this.scBindingSource.DataSource as IEnumerable<T>;
                    if (rIdx >= 0 && rIdx < dataSrc.Count())
                    {
                        // ToArray copies the whole list for every cell draw, so cost grows with
                        // row count times visible rows.
                        var row = dataSrc.ToArray()[rIdx];
                        SCDevGridButtonEditVisibleCheckEventArgs eventArgs = new SCDevGridButtonEditVisibleCheckEventArgs();
                        eventArgs.TargetData = row;
                        // A true result from the handler hides every button in that row by using
                        // the clone whose buttons were all set invisible.
                        if (this.CheckButtonEditVisible(eventArgs))
                        {
                            e.RepositoryItem = mInVsbButtonEditor;
                        }
                        else
                        {
                            e.RepositoryItem = mVsbButtonEditor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
                TraceHelper.Default.Error(ex.StackTrace);
            }
        }
        /// <summary>
        /// Does nothing until a check column has been configured.
        /// </summary>
        private void DevGridView_Click(object sender, EventArgs e)
        {
            if (this.colChkFlag == null) return;

            // The header box is a three-way value: 0 and 1 flip on each click, anything else
            // settles on 2.
            if (this.ClickGridCheckBox(this.devGridView, Const_Field_CheckFlag, GridViewCheckStatus))
            {
                if (GridViewCheckStatus == 0) GridViewCheckStatus = 1;
                else if (GridViewCheckStatus == 1) GridViewCheckStatus = 0;
                else GridViewCheckStatus = 2;
            }
        }

        /// <summary>
        /// Starts at 1, the unchecked value, so the header box first shows unchecked. One header
        /// click sets rows to 0, and the status then becomes 0 (checked).
        /// </summary>
        private int GridViewCheckStatus = 1;
        /// <summary>
        /// Only the CheckFlag header is custom-drawn; other headers paint normally.
        /// </summary>
        private void DevGridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != null && e.Column.FieldName == Const_Field_CheckFlag)
            {
                // Removes inner elements such as the caption, draws the bare header background,
                // then the checkbox; Handled stops the default drawing.
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                this.DrawCheckBox(e, GridViewCheckStatus);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Uses the column's own check editor, so the header box follows the same 0-checked,
        /// 1-unchecked mapping as the cells.
        /// </summary>
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e, int chk)
        {
            RepositoryItemCheckEdit ri = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (ri != null)
            {
                Graphics g = e.Graphics;
                Rectangle r = e.Bounds;
                // A view info and painter are built off-screen for each header paint, sized to the
                // header bounds.
                CheckEditViewInfo info = ri.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter painter = ri.CreatePainter() as CheckEditPainter;
                info.EditValue = chk;
                info.Bounds = r;
                info.CalcViewInfo(g);
                ControlGraphicsInfoArgs args = new ControlGraphicsInfoArgs(info, new GraphicsCache(g), r);
                painter.Draw(args);
                // The temporary GraphicsCache is disposed once the box is drawn.
                args.Cache.Dispose();
            }
        }

        /// <summary>
        /// Returns true only when the click landed on the named column's header and rows were
        /// updated; otherwise nothing changes.
        /// </summary>
        private bool ClickGridCheckBox(GridView gridView, string fieldName, int currentStatus)
        {
            bool res = false;
            if (gridView != null)
            {
                // Any open edit is posted first, and sorting is cleared on a header hit, so row
                // indexes and values match what the loop writes.
                gridView.PostEditor();
                GridHitInfo hInfo;
                // Click gives no coordinates, so the current cursor position is converted to grid
                // coordinates instead.
                Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
                hInfo = gridView.CalcHitInfo(pt);
                // Only clicks on the CheckFlag column header apply the new state, to every visible
                // row; rows already at 2 are skipped.
                if (hInfo.InColumn && hInfo.Column != null && hInfo.Column.FieldName == fieldName)
                {
                    gridView.ClearSorting();
                    // RowCount covers only visible rows, so rows hidden by the filter keep their
                    // values.
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        var newrelStatus = 2;
                        // newrelStatus is the opposite of currentStatus, because the header status
                        // is toggled only after this returns true.
                        if (currentStatus == 0) newrelStatus = 1;
                        else if (currentStatus == 1) newrelStatus = 0;
                        try
                        {
                            // If the value cannot be read as an int, the exception is swallowed
                            // and the row is still overwritten.
                            var flag = (int)(gridView.GetRowCellValue(i, fieldName));
                            if (flag == 2)
                                continue;
                        }
                        catch
                        {
                        }
                        // Writes the new flag into the bound item through the view.
                        gridView.SetRowCellValue(i, fieldName, newrelStatus);
                    }
                    return true;
                }
            }
            return res;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.devGrid = new DevExpress.XtraGrid.GridControl();
            this.scBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.devGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.devGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // devGrid
            // 
            this.devGrid.DataSource = this.scBindingSource;
            this.devGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGrid.Location = new System.Drawing.Point(0, 0);
            this.devGrid.MainView = this.devGridView;
            this.devGrid.Name = "devGrid";
            this.devGrid.Size = new System.Drawing.Size(712, 336);
            this.devGrid.TabIndex = 0;
            this.devGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devGridView});
            // 
            // devGridView
            // 
            this.devGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.devGridView.GridControl = this.devGrid;
            this.devGridView.Name = "devGridView";
            this.devGridView.OptionsBehavior.Editable = false;
            this.devGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devGridView.OptionsView.ShowGroupPanel = false;
            this.devGridView.OptionsView.ShowIndicator = false;
            // 
            // SCDevGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.devGrid);
            this.Name = "SCDevGrid";
            this.Size = new System.Drawing.Size(712, 336);
            ((System.ComponentModel.ISupportInitialize)(this.devGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Set only in banded mode; it is null in plain mode.
        /// </summary>
        private BandedGridView devBandedGridView;
        /// <summary>
        /// Bound first to typeof(T) and then to blCom.
        /// </summary>
        private System.Windows.Forms.BindingSource scBindingSource;
        private DevExpress.XtraGrid.GridControl devGrid;
        /// <summary>
        /// Refers to the banded view in banded mode, so shared code can use it in both modes.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView devGridView;
        private System.ComponentModel.IContainer components = null;
        
    }
}
