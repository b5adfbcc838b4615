/*
 * Wraps a DevExpress grid in a WinForms control that shows items of T, using a plain GridView or,
 * when the constructor asks for it, a BandedGridView. ConfigColumn builds the columns or bands
 * from a named XML grid setup. Data arrives through UpdateData, DeleteData and ClearGridData,
 * which move onto the control's thread with Invoke and then change blCom, whose ListChanged
 * notices reach the grid through scBindingSource. In the plain view, a check column with a
 * select-all header shares GridViewCheckStatus between the click handler and the header painter.
 * An action column of buttons swaps per row between a shown and a hidden editor as
 * CheckButtonEditVisible decides.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class SCDevGrid<T> : System.Windows.Forms.UserControl where T: AbsMetaData
    {
        /// <summary>
        /// Raised for any double-click on the grid control; TargetData is default(T) when no data
        /// row is selected.
        /// </summary>
        public event EventHandler<SCDevGridSelectedRowEventArgs> OnRowMouseDoubleClicked;
        /// <summary>
        /// Raised by Be_ButtonClick with a null sender; the clicked button's caption tells which
        /// action was chosen.
        /// </summary>
        public event EventHandler<SCDevGridButtonEditClickEventArgs> OnButtonEditorClicked;
        /// <summary>
        /// Asked once per action-column cell as it gets its editor; true gives that row the copy
        /// with every button hidden, and when unset every row keeps the column's own button editor.
        /// </summary>
        public SCDevGridButtonEditVisibleCheckDLG CheckButtonEditVisible;
        /// <summary>
        /// Called when a Custom footer summary finishes, with Tag holding the column's field name;
        /// its return value becomes the footer total, or null when unset.
        /// </summary>
        public SCDevGridCustomSummaryCalculateDLG CustomSummaryCalculate;
        /// <summary>
        /// When true, cells of columns with AllowEdit get a gray frame in
        /// DevGridView_CustomDrawCell.
        /// </summary>
        private bool drawEditableBorder = true;
        public bool DrawEditableBorder { set => drawEditableBorder = value; }
        /// <summary>
        /// Select-all state of the check column header, starting at 1. A header click writes 0 to
        /// the rows when it is 1 and 1 when it is 0, then flips it. Because the check editor maps 0
        /// to checked, the first click checks all rows. Any other value writes 2 and stays 2.
        /// </summary>
        private int GridViewCheckStatus = 1;
        private bool showGridViewFooter = false;
        /// <summary>
        /// The field is read only while the view is built in the constructor, before this setter
        /// can run, so the footer is switched on the view directly here.
        /// </summary>
        public bool ShowGridViewFooter {
            set
            {
                showGridViewFooter = value;
                devGridView.OptionsView.ShowFooter = value;
            }
        }
        /// <summary>
        /// Has no effect on the banded view, which is built with auto width off.
        /// </summary>
        public bool ColumnAutoWidth
        {
            set
            {
                if (!bIsBandedView)
                {
                    devGridView.OptionsView.ColumnAutoWidth = value;
                }
            }
        }
        public string DevGridActiveFilter { get => devGridView.ActiveFilterString; set => devGridView.ActiveFilterString = value; }

        /// <summary>
        /// The setter runs through Invoke so the focus moves on the control's own thread, while the
        /// getter reads the view directly.
        /// </summary>
        public int DevGridFocusedRow { get => devGridView.FocusedRowHandle; set => this.Invoke(new EventHandler((a, b) => { devGridView.FocusedRowHandle = value; })); }
        private string devActiveFilterDisplayText = "";
        /// <summary>
        /// Rebuilt on each ConfigGridView call, one entry per configured column in config order.
        /// </summary>
        private GridColumn[] allColumns;
        /// <summary>
        /// The list behind scBindingSource; row updates, deletes and clears go through its locked
        /// methods.
        /// </summary>
        private SCBindingList<T> blCom;
        private BandedGridView devBandedGridView;
        private bool bIsBandedView = false;

        /// <summary>
        /// Field read for the check flag and matched by the header painter, so the column
        /// configured as "check" lines up with both only when its field is CheckFlag.
        /// </summary>
        private const string Const_Field_CheckFlag = "CheckFlag";
        /// <summary>
        /// Set by AddCheckButtonColumnForGridView; while null, DevGridView_Click does nothing.
        /// </summary>
        private GridColumn colChkFlag = null;
        /// <summary>
        /// Editable copy of the check editor, given to rows whose flag is not 2.
        /// </summary>
        private BaseRepositoryItemCheckEdit mVsbEditor = null;
        /// <summary>
        /// Read-only copy, given to rows whose flag is 2 so they can't be toggled.
        /// </summary>
        private BaseRepositoryItemCheckEdit mInVsbEditor = null;
        /// <summary>
        /// The button column from the last "edit" setup, matched in DevGridView_CustomRowCellEdit.
        /// </summary>
        private GridColumn colAction = null;
        /// <summary>
        /// mVsbButtonEditor keeps all buttons showing and mInVsbButtonEditor has each one hidden;
        /// rows get one or the other as CheckButtonEditVisible decides.
        /// </summary>
        private RepositoryItemButtonEdit mVsbButtonEditor = null;
        private RepositoryItemButtonEdit mInVsbButtonEditor = null;
        /// <summary>
        /// Focused row handle saved by UpdateData(T[]) before a batch and put back after it.
        /// </summary>
        private int preFocusedRowIndex = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl devGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView devGridView;
        private System.Windows.Forms.BindingSource scBindingSource;

        /// <summary>
        /// Order matters: InitDevGridDftUI creates the grid and view that DrawRowLine hooks, and
        /// only then is the typeof(T) placeholder source swapped for the live list.
        /// </summary>
        public SCDevGrid(bool isBanded= false)
        {
            this.bIsBandedView = isBanded;
            InitDevGridDftUI();
            DrawRowLine();
            blCom = new SCBindingList<T>();
            scBindingSource.DataSource = this.blCom;

            this.devGrid.MouseDoubleClick += DevGrid_MouseDoubleClick;
        }

        private void DevGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var currentDataItem = this.GetSelectedRowData();
            var ret = new SCDevGridSelectedRowEventArgs();
            ret.TargetData = currentDataItem;
            this.OnRowMouseDoubleClicked?.Invoke(this, ret);
        }

        /// <summary>
        /// Reads rows by handle 0 to RowCount-1 of the active view, so the result follows its
        /// current filter and sort, not the list's own order.
        /// </summary>
        public T[] GetDataSource()
        {
            GridView view = this.bIsBandedView ? this.devBandedGridView : this.devGridView;
            var rowCount = view.RowCount;
            var rtn = new T[rowCount];
            for (int i = 0; i < rowCount; i++) {
                rtn[i] =(T)view.GetRow(i);
            }
            return rtn;
        }

        /// <summary>
        /// Uses only the first selected handle and maps it to a list index, since on-screen and
        /// list positions differ under sorting. For example, if handle 0 shows list item 3,
        /// GetDataSourceRowIndex gives 3 and blCom[3] is returned. No selection, a negative handle
        /// or any exception gives default(T).
        /// </summary>
        public T GetSelectedRowData()
        {
            T currentDataItem = default(T);
            try
            {
                if (this.devGridView.SelectedRowsCount > 0)
                {
                    int selectedRowHandle = this.devGridView.GetSelectedRows()[0];
                    if (selectedRowHandle >= 0)
                    {
                        int dataSourceRowIndex = this.devGridView.GetDataSourceRowIndex(selectedRowHandle);
                        if (dataSourceRowIndex >= 0)
                        {
                            currentDataItem = (this.scBindingSource.DataSource as BindingList<T>)[dataSourceRowIndex];
                        }
                    }
                }
            }
            catch
            {
            }

            return currentDataItem;
        }

        private void InitDevGridDftUI()
        {
            this.devGrid = new DevExpress.XtraGrid.GridControl();
            this.scBindingSource = new System.Windows.Forms.BindingSource();
            // Typing the source by T lets the grid see the item's properties before any list is
            // attached.
            this.scBindingSource.DataSource = typeof(T);
            this.devGrid.DataSource = this.scBindingSource;
            this.devGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            
            // The banded view gets no event handlers here, so custom cell editors, the check
            // column, custom summaries and the header click all work in the plain view only.
            if (bIsBandedView)
            {
                this.devBandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
                this.devGrid.MainView = this.devBandedGridView;
                this.devGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.devBandedGridView});
                this.devBandedGridView.GridControl = this.devGrid;
                this.devBandedGridView.OptionsView.ShowGroupPanel = false;
                this.devBandedGridView.OptionsView.ShowColumnHeaders = false;//此属是开启时，列标题才会显示，此为动态数据绑定所产生
                this.devBandedGridView.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                this.devBandedGridView.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
                this.devBandedGridView.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
                this.devBandedGridView.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridBackColor;
                this.devBandedGridView.Appearance.SelectedRow.BackColor = AppConstantString.AppGridBackColor;
                this.devBandedGridView.Appearance.FocusedRow.BackColor = AppConstantString.AppGridBackColor;
                this.devBandedGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;//去掉获得焦点的框线
                this.devBandedGridView.OptionsView.ColumnAutoWidth = false;
                this.devBandedGridView.OptionsView.ShowIndicator = false;
                this.devBandedGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                this.devBandedGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                this.devBandedGridView.OptionsBehavior.Editable = false;
                this.devBandedGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.devBandedGridView.OptionsView.ShowGroupPanel = false;
                this.devBandedGridView.OptionsView.ShowIndicator = false;
            }
            else
            {
                this.devGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.devGrid.MainView = this.devGridView;
                this.devGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.devGridView});
                this.devGridView.GridControl = this.devGrid;
                this.devGridView.Appearance.Row.ForeColor = Color.White;
                this.devGridView.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
                this.devGridView.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
                this.devGridView.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
                this.devGridView.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridBackColor;
                this.devGridView.Appearance.SelectedRow.BackColor = AppConstantString.AppGridBackColor;
                this.devGridView.Appearance.FocusedRow.BackColor = AppConstantString.AppGridBackColor;
                this.devGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;//去掉获得焦点的框线
                this.devGridView.OptionsView.ShowIndicator = false;
                this.devGridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                this.devGridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                this.devGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.devGridView.OptionsView.ShowGroupPanel = false;
                this.devGridView.OptionsView.ShowIndicator = false;
                // Still false here, because this runs from the constructor.
                this.devGridView.OptionsView.ShowFooter = showGridViewFooter;
                // With the filter panel never shown, filters from AddFilter or DevGridActiveFilter
                // hide rows with no visible sign.
                this.devGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                this.devGridView.CustomDrawCell += DevGridView_CustomDrawCell;
                this.devGridView.CustomRowCellEdit += DevGridView_CustomRowCellEdit;
                this.devGridView.CustomDrawColumnHeader += DevGridView_CustomDrawColumnHeader;
                this.devGridView.Click += DevGridView_Click;
                this.devGridView.CustomFilterDisplayText += DevGridView_CustomFilterDisplayText;
                this.devGridView.CustomSummaryCalculate += DevGridView_CustomSummaryCalculate;
            }
            this.Controls.Add(this.devGrid);
        }

        /// <summary>
        /// Only the Finalize stage is handled, so the delegate supplies the whole total at once
        /// from the Tag, which ConfigGridView sets to the column's field name.
        /// </summary>
        private void DevGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if(e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                var targetAttribTag = (e.Item as GridSummaryItem).Tag.ToString();
                var evtArg = new SCDevGridCustomSummaryCalculateEventArgs();
                evtArg.Tag = targetAttribTag;
                e.TotalValue = this.CustomSummaryCalculate?.Invoke(evtArg);
            }
        }

        private void DevGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if(this.drawEditableBorder == true && e.Column.OptionsColumn.AllowEdit == true)
            {
                // e.Handled stays false, so the grid still draws the cell itself; a new gray pen
                // of width 2 frames the bounds on each call.
                e.Cache.DrawRectangle(new Pen(Color.Gray, 2), e.Bounds);
            }
        }

        public void ConfigColumn(string cfg)
        {
            // Null or empty names leave the grid as it is.
            if (string.IsNullOrEmpty(cfg))
            {
                return;
            }

            if (this.bIsBandedView)
            {
                this.ConfigBandedView(cfg);
            }
            else
            {
                this.ConfigGridView(cfg);
            }
        }

        private void ConfigGridView(string pCfg)
        {
            // An unknown name returns before anything changes; a known one drops every existing
            // column and rebuilds them.
            var theCfg = XmlConfigUtility.Default.FindGridCfg(pCfg);
            if (theCfg == null)
            {
                return;
            }

            this.devGridView.Columns.Clear();
            this.allColumns = new GridColumn[theCfg.GridCols.Count];
            for (int i = 0; i < theCfg.GridCols.Count; i++)
            {
                var castedGridCols = theCfg.GridCols;
                AppXmlConfigGridColumnData colData = castedGridCols[i];
                allColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.devGridView.Columns.Add(allColumns[i]);
                allColumns[i].FieldName = colData.ColField;
                allColumns[i].Caption = colData.ColCaption;
                // Display order comes from ColDisplayIndex, not from position in the config.
                allColumns[i].VisibleIndex = colData.ColDisplayIndex;
                allColumns[i].Visible = colData.ColVisible;
                allColumns[i].OptionsColumn.AllowEdit = false;//表格中有需要更新的行，把需要更新该表格行这个设置改为true
                allColumns[i].OptionsColumn.AllowSort = DefaultBoolean.True;
                allColumns[i].SortMode = ColumnSortMode.Default;
                //列对齐方式：水平的左中右，垂直的上中下，这里是文字在格子里的对齐方式设置，只有水平方式方面需要调整，垂直方式不必调整，因为是单行文字
                allColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                allColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // Any non-empty format is applied as a numeric format string.
                if (!string.IsNullOrEmpty(colData.ColDisplayFormat))
                {
                    allColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    allColumns[i].DisplayFormat.FormatString = colData.ColDisplayFormat;
                }

                // Editable columns get a borderless text editor; AllowEdit also brings the gray
                // frame from DevGridView_CustomDrawCell when drawEditableBorder is on.
                if (colData.ColEditable) {
                    allColumns[i].OptionsColumn.AllowEdit = true;
                    allColumns[i].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
                }

                //summmary footer
                if (!string.IsNullOrEmpty(colData.ColCustomfooter))
                {
                    // The text of ColCustomfooter is only tested for being non-empty; the footer
                    // shows only once ShowGridViewFooter is set true.
                    allColumns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    allColumns[i].SummaryItem.Tag = colData.ColField;
                }

                // Values other than "check" and "edit" are ignored. These run last, so they
                // replace the editor and AllowEdit set above, and "edit" also clears the field and
                // caption.
                if (!string.IsNullOrEmpty(colData.ColButtonEditType))
                {
                    if(colData.ColButtonEditType == "check")
                    {
                        this.AddCheckButtonColumnForGridView(ref allColumns[i]);
                    }
                    else if (colData.ColButtonEditType == "edit")
                    {
                        this.AddEditButtonColumnForGridView(ref allColumns[i],colData);
                    }
                }
            }
        }

        /// <summary>
        /// The check editor treats 0 as checked and 1 as unchecked; a value of 2 is shown through
        /// the read-only copy chosen in DevGridView_CustomRowCellEdit. A second "check" column
        /// replaces the first in colChkFlag.
        /// </summary>
        private void AddCheckButtonColumnForGridView(ref GridColumn col)
        {
            col.OptionsColumn.AllowEdit = true;
            var chklstEditor = new RepositoryItemCheckEdit();
            chklstEditor.AutoHeight = false;
            chklstEditor.ValueChecked = 0;
            chklstEditor.ValueUnchecked = 1;
            col.ColumnEdit = chklstEditor;
            col.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.colChkFlag = col;
            // Both copies are taken after setup, so each keeps the 0/1 mapping; only the second is
            // made read-only.
            this.mVsbEditor = (BaseRepositoryItemCheckEdit)chklstEditor.Clone();
            this.mInVsbEditor = (BaseRepositoryItemCheckEdit)chklstEditor.Clone();
            this.mInVsbEditor.ReadOnly = true;
        }

        private void AddEditButtonColumnForGridView(ref GridColumn col,AppXmlConfigGridColumnData colCfg)
        {
            // Clearing FieldName leaves the column unbound, so its cells show only the buttons.
            col.FieldName = null;
            col.Caption = "";
            col.OptionsColumn.AllowEdit = true;

            RepositoryItemButtonEdit button = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            button.Buttons.Clear();
            this.devGrid.RepositoryItems.Add(button);
            col.ColumnEdit = button;
            button.AutoHeight = false;

            // ColCaption is reused as a ';'-separated list of button captions, and ColEditColors
            // as HTML colors matched by position. For example, captions "A;B" with colors
            // "#FF0000" give two buttons: the first red and bold, the second plain. Split always
            // returns at least one element, so at least one button is made.
            var captionAry = (colCfg.ColCaption).Split(';');
            var btnColorAry = (colCfg.ColEditColors).Split(';');
            if (captionAry.Length>0)
            {
                for (int i = 0; i < captionAry.Length; i++)
                {
                    var btnCaption = captionAry[i];
                    var eb = new EditorButton(ButtonPredefines.Glyph, btnCaption, -1, true, true, false,
                        new EditorButtonImageOptions(), new KeyShortcut(Keys.None),
                        new SerializableAppearanceObject(), new SerializableAppearanceObject(),
                        new SerializableAppearanceObject(), new SerializableAppearanceObject(),
                        "", null, null, ToolTipAnchor.Default);
                    if(btnColorAry.Length>i)
                    {
                        eb.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml(btnColorAry[i]);
                        var ft = eb.Appearance.Font;
                        eb.Appearance.Font = new Font(ft, FontStyle.Bold);
                    }
                    button.Buttons.Add(eb);
                }
            }

            // Hiding the text box leaves the cell as a row of buttons.
            button.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            button.ButtonClick += Be_ButtonClick;
            this.colAction = col;
            // The clones are taken after the buttons exist; in the hidden copy, index i matches
            // captionAry[i], so every button is turned off.
            this.mVsbButtonEditor = (RepositoryItemButtonEdit)button.Clone();
            this.mInVsbButtonEditor = (RepositoryItemButtonEdit)button.Clone();
            if (captionAry.Length > 0)
            {
                for (int i = 0; i < captionAry.Length; i++)
                {
                    this.mInVsbButtonEditor.Buttons[i].Visible = false;
                } 
            }
        }

        /// <summary>
        /// Each configured band becomes a top band. A band with one column holds it directly; with
        /// more, each column gets its own child band, captioned with the column caption and given
        /// the parent's back color. For example, band "Bid" over columns Price and Qty shows "Bid"
        /// above sub-bands "Price" and "Qty". Column headers are hidden in this view, so band
        /// captions act as headers. Existing bands and columns are kept, so each call adds more.
        /// </summary>
        private void ConfigBandedView(string pCfg)
        {
            var theCfg = XmlConfigUtility.Default.FindBandedGridCfg(pCfg);
            foreach (AppXmlConfigBandedGridBandData b in theCfg.GridBands)
            {
                var headerBand = new GridBand();
                headerBand.AppearanceHeader.Options.UseTextOptions = true;
                headerBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                headerBand.Caption = b.Caption;
                if (!string.IsNullOrEmpty(b.BackColor))
                {
                    headerBand.AppearanceHeader.Options.UseBackColor = true;
                    headerBand.AppearanceHeader.BackColor = System.Drawing.ColorTranslator.FromHtml(b.BackColor);
                }
                
                if (b.BandedCols.Count == 1)
                {
                    var theCol = new BandedGridColumn();
                    theCol.FieldName = b.BandedCols[0].FieldName;
                    theCol.Caption = b.BandedCols[0].Caption;
                    theCol.Visible = true;
                    if (!string.IsNullOrEmpty(b.BandedCols[0].NumDisplayFormat))
                    {
                        theCol.DisplayFormat.FormatType = FormatType.Numeric;
                        theCol.DisplayFormat.FormatString = b.BandedCols[0].NumDisplayFormat;
                    }
                    this.devBandedGridView.Columns.Add(theCol);
                    headerBand.Columns.Add(theCol);
                }
                else
                {
                    foreach (AppXmlConfigBandedGridColumnData c in b.BandedCols)
                    {
                        var theCol = new BandedGridColumn();
                        theCol.FieldName = c.FieldName;
                        theCol.Caption = c.Caption;
                        theCol.Visible = true;
                        if (!string.IsNullOrEmpty(c.NumDisplayFormat))
                        {
                            theCol.DisplayFormat.FormatType = FormatType.Numeric;
                            theCol.DisplayFormat.FormatString = c.NumDisplayFormat;
                        }
                        this.devBandedGridView.Columns.Add(theCol);
                        var rb = new GridBand();
                        rb.AppearanceHeader.Options.UseTextOptions = true;
                        rb.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        if (!string.IsNullOrEmpty(b.BackColor))
                        {
                            rb.AppearanceHeader.Options.UseBackColor = true;
                            rb.AppearanceHeader.BackColor = System.Drawing.ColorTranslator.FromHtml(b.BackColor);
                        }
                        rb.Caption = c.Caption;
                        rb.Columns.Add(theCol);
                        headerBand.Children.Add(rb);
                    }
                }
                this.devBandedGridView.Bands.Add(headerBand);
            }
        }

        /// <summary>
        /// TargetData comes from the first selected row, not from the cell the click happened in.
        /// </summary>
        private void Be_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SCDevGridButtonEditClickEventArgs evt = new SCDevGridButtonEditClickEventArgs();
            evt.caption = e.Button.Caption;
            evt.TargetData = this.GetSelectedRowData();
            this.OnButtonEditorClicked?.Invoke(null, evt);
        }

        /// <summary>
        /// 根据同步方式，显示数据
        /// </summary>
        /// <param name="itm"></param>
        public void UpdateData(T itm)
        {
            // Invoke blocks until the push has run on the control's thread, so blCom's notices
            // reach the grid from that thread and the call returns with the update done.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((a, b) =>                {
                    this.blCom.PushData(itm);
                }));
                return;
            }

            this.blCom.PushData(itm);
        }

        /// <summary>
        /// 根据同步方式，显示数据
        /// </summary>
        /// <param name="itmAry"></param>
        public void UpdateData(T[] itmAry)
        {
            // The focused handle is saved first and set again after the push, so a batch that
            // updates rows in place leaves focus where it was. If rows were added ahead of it in a
            // sorted view, focus returns to the same handle, not to the same item.
            if (!this.bIsBandedView)
            {
                this.preFocusedRowIndex = this.devGridView.FocusedRowHandle;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((a, b) =>
                {
                    this.blCom.PushData(itmAry);
                    if (!this.bIsBandedView)
                    {
                        this.devGridView.FocusedRowHandle = this.preFocusedRowIndex;
                    }
                }));
                return;
            }

            this.blCom.PushData(itmAry);
            if (!this.bIsBandedView)
            {
                this.devGridView.FocusedRowHandle = this.preFocusedRowIndex;
            }
        }

        /// <summary>
        /// 删除某条记录
        /// </summary>
        /// <param name="item"></param>
        public void DeleteData(T item)
        {
            // Same marshalling as UpdateData; an item whose key isn't in the list is ignored by
            // blCom.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((a, b) =>
                {
                    this.blCom.DeleteData(item);
                }));
                return;
            }

            this.blCom.DeleteData(item);
        }

        public void ClearGridData()
        {
            // Same marshalling; blCom raises one ItemDeleted per former row.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((a, b) =>
                {
                    this.blCom.ClearAll();
                }));
                return;
            }

            this.blCom.ClearAll();
        }

        /// <summary>
        /// 在指定字段上搜索传入的值，直至搜索到
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="value"></param>
        public void LocateBySearchValue(string[] fields, object value)
        {
            // Fields are tried in order, and the first field with a matching row wins. For
            // example, fields [Code, Name] with no Code match but a Name match focuses and selects
            // that Name row.
            if (fields == null || value == null)
            {
                return;
            }
            GridView view = this.bIsBandedView ? this.devBandedGridView : this.devGridView;
            for (int i = 0; i < fields.Length; i++)
            {
                int findedLocate = view.LocateByValue(fields[i], value);
                // int.MinValue is the handle LocateByValue gives when no row matches.
                if (findedLocate != int.MinValue)
                {
                    view.FocusedRowHandle = findedLocate;
                    view.SelectRow(findedLocate);
                    return;
                }
            }
        }

        /// <summary>
        /// 用系统过滤器，另加状态描述
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="chnFilter"></param>
        public void AddFilter(string filter, string chnFilter)
        {
            // Applies only to the plain view; the display text is kept in
            // devActiveFilterDisplayText.
            this.devGridView.ActiveFilterString = filter;
            this.devActiveFilterDisplayText = chnFilter;
        }

        private void DevGridView_CustomFilterDisplayText(object sender, ConvertEditValueEventArgs e)
        {
        }

        /// <summary>
        /// 点选表格当前行后画出该行下划线
        /// </summary>
        private void DrawRowLine()
        {
            // On each paint, a 2-pixel line is drawn along the bottom of the focused row's data
            // area; GetInfoByHandle returns null when that row is off screen, and then nothing is
            // drawn.
            this.devGrid.Paint += (s, e)=> {
                //多表格此处要书写成变量
                GridView gv = this.devGrid.FocusedView as GridView;//if you have more than one GridView, then sure must set this.
                GridViewInfo gvi = gv.GetViewInfo() as GridViewInfo;
                GridRowInfo ri = gvi.ViewRects.ViewInfo.RowsInfo.GetInfoByHandle(gv.FocusedRowHandle);
                if (ri != null)
                {
                    Rectangle rect = ri.DataBounds;
                    // compute the ending points of the line
                    Point pLeft = new Point(rect.X, rect.Y + rect.Height);
                    Point pRight = new Point(rect.X + rect.Width, rect.Y + rect.Height);

                    // Create pen.
                    Pen pdown = new Pen(AppConstantString.MarketGrid_HTML_NameColor);
                    pdown.Width = 2;
                    e.Graphics.DrawLine(pdown, pLeft, pRight);
                }
            };
            ((GridView)(this.devGrid.FocusedView as GridView)).FocusedRowChanged += (object s, FocusedRowChangedEventArgs e) =>{
                // Refreshing on every focus change repaints the grid, so the old line goes and the
                // new one is drawn; the handler sits on the view focused at construction, the main
                // view from InitDevGridDftUI.
                this.devGrid.Refresh();
            };
        }

        /// <summary>
        /// 为触发点选下中的chekcbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevGridView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                // The check column picks its editor from the row's CheckFlag value: 2 gives the
                // read-only copy, and any other value the editable one. A value that isn't a boxed
                // int throws on the cast and is logged below.
                if (e.Column == this.colChkFlag)
                {
                    int iCheckFlag = (int)this.devGridView.GetRowCellValue(e.RowHandle, Const_Field_CheckFlag);//如果第二个参数为列标题就翻译成索引，若是数字索引就保持原样
                    if (iCheckFlag == 2)
                    {
                        e.RepositoryItem = this.mInVsbEditor;
                    }
                    else
                    {
                        e.RepositoryItem = this.mVsbEditor;
                    }
                }
                else if(e.Column == this.colAction)
                {
                    // With no delegate, the cell keeps the column's default editor with all
                    // buttons shown.
                    if(this.CheckButtonEditVisible == null)
                    {
                        return;
                    }
                    // The handle is mapped to a list index and range-checked before the item is
                    // fetched, so handles that aren't data rows give negative indices and are
                    // skipped.
                    var dataIndex = this.devGridView.GetDataSourceRowIndex(e.RowHandle);
                    var tmpSrc = this.scBindingSource.DataSource as System.Collections.Generic.IEnumerable<T>;
                    if(dataIndex>=0 && dataIndex < tmpSrc.Count())
                    {
                        var itm = tmpSrc.ToArray()[dataIndex];
                        var evtArg = new SCDevGridButtonEditVisibleCheckEventArgs();
                        evtArg.TargetData = itm;
                        if (this.CheckButtonEditVisible(evtArg))
                        {
                            e.RepositoryItem = this.mInVsbButtonEditor;
                        }
                        else
                        {
                            e.RepositoryItem = this.mVsbButtonEditor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, and the cell keeps its default editor.
                TraceHelper.Default.Error(ex.Message);
                TraceHelper.Default.Error(ex.StackTrace);
            }
        }

        //点选checkbox控件后触发的事件
        private void DevGridView_Click(object sender, EventArgs e)
        {
            // A click anywhere in the view reaches here; ClickGridCheckBox returns true only when
            // the mouse is over the CheckFlag header, and only then does the state flip.
            if (this.colChkFlag == null) { return;}
            if (this.ClickGridCheckBox(this.devGridView, Const_Field_CheckFlag, this.GridViewCheckStatus))
            {
                if (this.GridViewCheckStatus == 0)
                {
                    this.GridViewCheckStatus = 1;
                }
                else if (this.GridViewCheckStatus == 1)
                {
                    this.GridViewCheckStatus = 0;
                }
                else
                {
                    this.GridViewCheckStatus = 2;
                }
            }
        }

        /// <summary>
        /// 为触发点选下的全选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevGridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Inner elements are cleared so the caption and sort glyph aren't painted. The header
            // background is painted, then the check box is drawn for the current state, and
            // Handled stops default drawing.
            if (e.Column != null && e.Column.FieldName == Const_Field_CheckFlag)
            {
                e.Info.InnerElements.Clear();
                e.Painter.DrawObject(e.Info);
                this.DrawCheckBox(e, this.GridViewCheckStatus);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 点选表格内checkBox后去同步其它行
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="fieldName"></param>
        /// <param name="currentStatus"></param>
        /// <returns></returns>
        private bool ClickGridCheckBox(GridView gridView, string fieldName, int currentStatus)
        {
            bool bRtn = false;
            if (gridView != null)
            {
                // PostEditor commits any open cell edit first, so it is not left pending while the
                // loop rewrites values.
                gridView.PostEditor();
                GridHitInfo hitInfo;
                // Hit-testing the current mouse position decides whether the click was on the
                // CheckFlag header.
                Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
                hitInfo = gridView.CalcHitInfo(pt);
                if (hitInfo.InColumn && hitInfo.Column != null && hitInfo.Column.FieldName == fieldName)
                {
                    // Any sort the user set is dropped on each header click, so handles 0 to
                    // RowCount-1 follow list order during the loop.
                    gridView.ClearSorting();
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        int oldValue = 2;
                        if (currentStatus == 0)
                        {
                            oldValue = 1;
                        }
                        else if (currentStatus == 1)
                        {
                            oldValue = 0;
                        }

                        //获取 checkbox 的值，不是2的才去现实
                        try
                        {
                            // Rows whose flag is 2 are skipped; if reading the flag throws, the
                            // row is still written.
                            int iCheckFlag = (int)gridView.GetRowCellValue(i, fieldName);
                            if (iCheckFlag == 2)
                            {
                                continue;
                            }
                        }
                        catch { }

                        gridView.SetRowCellValue(i, fieldName, oldValue);
                    }
                    bRtn = true;
                }
            }

            return bRtn;
        }

        /// <summary>
        /// Disposes the components container when one exists, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
    }
}
