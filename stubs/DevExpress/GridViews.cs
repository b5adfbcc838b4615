// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views: the views that work on a grid's DataSource), written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    // Reads rows and fields of any data source the grids and look-ups are given.
    internal static class DataRows
    {
        static readonly Dictionary<(Type, string), Func<object, object>> getters = new Dictionary<(Type, string), Func<object, object>>();

        public static IList List(object source)
        {
            if (source is IListSource ls) source = ls.GetList();
            if (source is IList list) return list;
            var result = new ArrayList();
            if (source is IEnumerable e && !(source is string)) foreach (var o in e) result.Add(o);
            return result;
        }

        static PropertyDescriptor Find(object row, string name)
        {
            return TypeDescriptor.GetProperties(row).Find(name, true);
        }

        public static object Field(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            if (row is ICustomTypeDescriptor) return Find(row, name)?.GetValue(row);
            var key = (row.GetType(), name);
            Func<object, object> get;
            lock (getters)
                if (!getters.TryGetValue(key, out get))
                {
                    var pd = Find(row, name);
                    if (pd != null) get = pd.GetValue;
                    else
                    {
                        var f = row.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        get = f != null ? (Func<object, object>)f.GetValue : o => null;
                    }
                    getters[key] = get;
                }
            return get(row);
        }

        public static void SetField(object row, string name, object value)
        {
            if (row == null || string.IsNullOrEmpty(name)) return;
            var pd = Find(row, name);
            if (pd != null && !pd.IsReadOnly) { pd.SetValue(row, Convert(value, pd.PropertyType)); return; }
            var f = row.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            f?.SetValue(row, Convert(value, f.FieldType));
        }

        public static Type FieldType(object row, string name)
        {
            if (row == null) return null;
            var pd = Find(row, name);
            return pd?.PropertyType ?? row.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.FieldType;
        }

        public static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull || type.IsInstanceOfType(value)) return value;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (t.IsEnum) return value is string s ? Enum.Parse(t, s) : Enum.ToObject(t, value);
                return System.Convert.ChangeType(value, t);
            }
            catch (Exception) { return value; }
        }

        public static PropertyDescriptorCollection Properties(object source)
        {
            if (source is IListSource ls) source = ls.GetList();
            if (source is ITypedList tl) return tl.GetItemProperties(null);
            var list = List(source);
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            var t = source?.GetType();
            if (t != null && t.IsGenericType) return TypeDescriptor.GetProperties(t.GetGenericArguments()[0]);
            if (t != null && t.IsArray) return TypeDescriptor.GetProperties(t.GetElementType());
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }
    }

    public enum ScrollVisibility { Never, Always, Auto }
    /// <summary>
    /// ShowFilterPanelMode has only Default and Never in this stub, whereas DevExpress also has a
    /// ShowAlways member.
    /// </summary>
    public enum ShowFilterPanelMode { Default, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        {
            Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
        }
        public Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// DefaultDraw does nothing in this stub, unlike DevExpress, where it paints the cell with
        /// its default look so a handler can draw over it.
        /// </summary>
        public void DefaultDraw() { }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText) { ListSourceRowIndex = rowHandle; Column = column; Value = value; DisplayText = displayText; }
        public int ListSourceRowIndex { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2, ColumnSortOrder sortOrder)
        {
            Column = column; Value1 = value1; Value2 = value2; ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2; SortOrder = sortOrder;
        }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public ColumnSortOrder SortOrder { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        protected int initializing;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
                OnGridChanged();
            }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public int DetailHeight { get; set; } = 350;
        public string ViewCaption { get; set; }
        public int ViewCaptionHeight { get; set; }
        public virtual object DataSource => gridControl?.MainView == this ? gridControl.DataSource : null;
        internal DataGridView Grid => gridControl?.MainView == this ? gridControl.grid : null;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event MouseEventHandler MouseWheel;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event EventHandler Layout;
        public event EventHandler DataSourceChanged;

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseMouse(int kind, MouseEventArgs e)
        {
            var d = DXMouseEventArgs.GetMouseArgs(e);
            if (kind == 0) MouseDown?.Invoke(this, d); else if (kind == 1) MouseUp?.Invoke(this, d); else if (kind == 2) MouseMove?.Invoke(this, d); else MouseWheel?.Invoke(this, d);
        }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        protected virtual void OnGridChanged() { }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public virtual object GetRow(int rowHandle) => null;
        public virtual int RowCount => 0;
        public int DataRowCount => RowCount;
        public virtual int TopRowIndex { get; set; }
        /// <summary>
        /// The four layout methods ignore their path or stream and neither write nor read anything
        /// in this stub, unlike DevExpress, which saves the view's column layout to XML and
        /// restores it from there.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void SaveLayoutToXml(Stream stream) { }
        public void RestoreLayoutFromXml(string path) { }
        public void RestoreLayoutFromXml(Stream stream) { }
        public void Focus() { gridControl?.Focus(); }
        public void Invalidate() { Grid?.Invalidate(); }
        public void BeginUpdate() { initializing++; }
        public void EndUpdate() { if (initializing > 0) initializing--; if (initializing == 0) RefreshData(); }
        public virtual void BeginInit() { initializing++; }
        public virtual void EndInit() { if (initializing > 0) initializing--; if (initializing == 0) RefreshData(); }
    }

    public class LevelAppearances { }

    // Keeps the rows of the DataSource in view order (sorted) and the columns that show them.
    public class ColumnView : BaseView
    {
        readonly List<object> rows = new List<object>();
        readonly List<int> sourceIndex = new List<int>();
        IList source;
        IBindingList watched;
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        bool columnsDirty = true, pendingColumns;
        int lastRowCount = -1;
        object sourceObject;
        XtraEditors.TextEdit cellEditor;
        XtraEditors.CheckEdit cellCheck;
        XtraEditors.ButtonEdit cellButton;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ReadOnlyGridColumns VisibleColumns
        {
            get
            {
                var list = new List<GridColumn>();
                foreach (var c in Columns) if (c.Visible) list.Add(c);
                list.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                return new ReadOnlyGridColumns(list);
            }
        }
        public ReadOnlyGridColumns SortedColumns
        {
            get { var list = new List<GridColumn>(); foreach (var c in Columns) if (c.SortOrder != ColumnSortOrder.None) list.Add(c); return new ReadOnlyGridColumns(list); }
        }
        /// <summary>
        /// ActiveFilterString is only stored in this stub: RefreshData never reads it, so every
        /// source row stays in the view, unlike DevExpress, where setting a filter string hides the
        /// rows that fail it.
        /// </summary>
        public string ActiveFilterString { get; set; } = "";
        public object EditingValue { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler EndSorting;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler TopRowChanged;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler RowCountChanged;

        public override int RowCount => rows.Count;

        // --- data ---
        internal void OnDataSourceChanged()
        {
            if (watched != null) watched.ListChanged -= OnListChanged;
            sourceObject = DataSource;
            source = sourceObject == null ? null : DataRows.List(sourceObject);
            watched = source as IBindingList;
            if (watched != null) watched.ListChanged += OnListChanged;
            if (initializing > 0) return;
            if (Columns.Count == 0 && sourceObject != null && AutoPopulate) PopulateColumns();
            columnsDirty = true;
            RefreshData();
            RaiseDataSourceChanged();
        }

        internal virtual bool AutoPopulate => false;

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            var g = Grid;
            if (g != null && g.InvokeRequired) { if (g.IsHandleCreated) g.BeginInvoke(new Action(RefreshData)); return; }
            if (e.ListChangedType == ListChangedType.ItemChanged && rows.Count == source?.Count) { Grid?.Invalidate(); return; }
            RefreshData();
        }

        protected override void OnGridChanged() { OnDataSourceChanged(); }

        public override void RefreshData()
        {
            if (initializing > 0) return;
            if (!ReferenceEquals(sourceObject, DataSource)) { OnDataSourceChanged(); return; }
            if (sourceObject is IListSource) source = DataRows.List(sourceObject);
            object focusedRow = GetRow(focusedRowHandle);
            rows.Clear(); sourceIndex.Clear();
            if (source != null)
                for (int i = 0; i < source.Count; i++) { rows.Add(source[i]); sourceIndex.Add(i); }
            ApplySort();
            if (columnsDirty) RebuildColumns();
            var g = Grid;
            if (g != null)
            {
                SetRowCount(g, rows.Count);
                g.Invalidate();
            }
            if (lastRowCount != rows.Count) { lastRowCount = rows.Count; RowCountChanged?.Invoke(this, EventArgs.Empty); }
            int newHandle = focusedRow == null ? (rows.Count > 0 && focusedRowHandle >= 0 ? Math.Min(focusedRowHandle, rows.Count - 1) : (rows.Count > 0 ? 0 : GridControl.InvalidRowHandle)) : rows.IndexOf(focusedRow);
            if (newHandle < 0 && rows.Count > 0) newHandle = Math.Min(Math.Max(focusedRowHandle, 0), rows.Count - 1);
            SetFocus(newHandle, false);
        }

        void ApplySort()
        {
            var sorted = new List<GridColumn>();
            foreach (var c in Columns) if (c.SortOrder != ColumnSortOrder.None) sorted.Add(c);
            if (sorted.Count == 0) return;
            sorted.Sort((a, b) => a.sortIndex.CompareTo(b.sortIndex));
            var order = new List<int>();
            for (int i = 0; i < rows.Count; i++) order.Add(i);
            var oldRows = rows.ToArray(); var oldIndex = sourceIndex.ToArray();
            Comparison<int> cmp = (x, y) =>
            {
                foreach (var c in sorted)
                {
                    object a = DataRows.Field(oldRows[x], c.FieldName), b = DataRows.Field(oldRows[y], c.FieldName);
                    int r;
                    var e = c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null ? new CustomColumnSortEventArgs(c, a, b, oldIndex[x], oldIndex[y], c.SortOrder) : null;
                    if (e != null) { CustomColumnSort(this, e); r = e.Handled ? e.Result : Compare(a, b); }
                    else r = Compare(a, b);
                    if (c.SortOrder == ColumnSortOrder.Descending) r = -r;
                    if (r != 0) return r;
                }
                return x.CompareTo(y);
            };
            order.Sort(cmp);
            rows.Clear(); sourceIndex.Clear();
            foreach (int i in order) { rows.Add(oldRows[i]); sourceIndex.Add(oldIndex[i]); }
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        static int Compare(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        internal void SortChanged(GridColumn column)
        {
            if (column != null && column.SortOrder != ColumnSortOrder.None && column.sortIndex < 0)
            {
                int max = -1; foreach (var c in Columns) if (c != column) max = Math.Max(max, c.sortIndex);
                column.sortIndex = max + 1;
            }
            if (initializing == 0 && Grid != null) RefreshData();
        }

        public void ClearSorting()
        {
            foreach (var c in Columns) { c.sortIndex = -1; }
            foreach (var c in Columns) if (c.SortOrder != ColumnSortOrder.None) c.SortOrder = ColumnSortOrder.None;
        }

        public virtual void PopulateColumns()
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in DataRows.Properties(DataSource))
            {
                if (!pd.IsBrowsable) continue;
                Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
            }
        }

        public void PopulateColumns(object dataSource)
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in DataRows.Properties(dataSource))
                if (pd.IsBrowsable) Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
        }

        public override object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        public int GetDataSourceRowIndex(int rowHandle) => rowHandle >= 0 && rowHandle < sourceIndex.Count ? sourceIndex[rowHandle] : GridControl.InvalidRowHandle;
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(focusedRowHandle);
        public int GetRowHandle(int dataSourceIndex) { int i = sourceIndex.IndexOf(dataSourceIndex); return i >= 0 ? i : GridControl.InvalidRowHandle; }
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;

        GridColumn Column(string fieldName) => Columns.ColumnByFieldName(fieldName);

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : DataRows.Field(GetRow(rowHandle), column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => DataRows.Field(GetRow(rowHandle), fieldName);
        public object GetFocusedRow() => GetRow(focusedRowHandle);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            object row = GetRow(rowHandle);
            if (row == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            DataRows.SetField(row, column.FieldName, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            InvalidateRow(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var c = Column(fieldName);
            if (c != null) SetRowCellValue(rowHandle, c, value);
            else { DataRows.SetField(GetRow(rowHandle), fieldName, value); InvalidateRow(rowHandle); }
        }


        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : DisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { var c = Column(fieldName); return c != null ? GetRowCellDisplayText(rowHandle, c) : Convert.ToString(GetRowCellValue(rowHandle, fieldName)); }
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(focusedRowHandle, fieldName);

        internal string DisplayText(int rowHandle, GridColumn column, object value)
        {
            string text;
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString)) text = column.DisplayFormat.GetDisplayText(value);
            else if (column.ColumnEdit != null) text = column.ColumnEdit.GetDisplayText(value);
            else if (value is DateTime d) text = d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
            else text = Convert.ToString(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(GetDataSourceRowIndex(rowHandle), column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < rows.Count; i++) if (Equals(DataRows.Field(rows[i], fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < rows.Count; i++) if (Equals(DataRows.Field(rows[i], column.FieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int i = Math.Max(0, startRowHandle); i < rows.Count; i++) if (GetRowCellDisplayText(i, column) == text) return i;
            return GridControl.InvalidRowHandle;
        }

        public int FindRow(object row) { int i = rows.IndexOf(row); return i >= 0 ? i : GridControl.InvalidRowHandle; }

        // --- focus and selection ---
        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set => SetFocus(value, true);
        }

        void SetFocus(int handle, bool moveCell)
        {
            if (handle >= rows.Count) handle = rows.Count - 1;
            if (handle < 0 && rows.Count > 0 && handle != GridControl.InvalidRowHandle) handle = GridControl.InvalidRowHandle;
            int prev = focusedRowHandle;
            focusedRowHandle = handle;
            var g = Grid;
            if (g != null && g.ColumnCount > 0 && (moveCell || (g.CurrentCell == null && handle >= 0)) && handle >= 0 && handle < g.RowCount)
            {
                int col = g.CurrentCell?.ColumnIndex ?? FirstVisibleColumn(g);
                if (col >= 0 && (g.CurrentCell == null || g.CurrentCell.RowIndex != handle))
                {
                    try { settingCell++; g.CurrentCell = g.Rows[handle].Cells[col]; } catch (InvalidOperationException) { } finally { settingCell--; }
                }
            }
            if (prev != handle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        int settingCell;

        static int FirstVisibleColumn(DataGridView g)
        {
            foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                var g = Grid;
                if (g != null && value != null && focusedRowHandle >= 0 && focusedRowHandle < g.RowCount)
                    foreach (DataGridViewColumn c in g.Columns)
                        if (c.Tag == value) { try { g.CurrentCell = g.Rows[focusedRowHandle].Cells[c.Index]; } catch (InvalidOperationException) { } }
                SetFocusedColumn(value);
            }
        }

        void SetFocusedColumn(GridColumn value)
        {
            if (focusedColumn == value) return;
            var prev = focusedColumn;
            focusedColumn = value;
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
        }

        internal void CurrentCellChanged()
        {
            var cell = Grid?.CurrentCell;
            if (cell == null) return;
            SetFocusedColumn(Grid.Columns[cell.ColumnIndex].Tag as GridColumn);
            if (settingCell == 0) SetFocus(cell.RowIndex, false);
        }

        internal void RaiseSelectionChanged() { SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle)); }
        internal void RaiseTopRowChanged() { TopRowChanged?.Invoke(this, EventArgs.Empty); }

        public int[] GetSelectedRows()
        {
            var g = Grid;
            var list = new List<int>();
            if (g != null && MultiSelectEnabled)
            {
                foreach (DataGridViewRow r in g.SelectedRows) list.Add(r.Index);
                if (list.Count == 0) foreach (DataGridViewCell c in g.SelectedCells) if (!list.Contains(c.RowIndex)) list.Add(c.RowIndex);
            }
            if (list.Count == 0 && focusedRowHandle >= 0 && focusedRowHandle < rows.Count) list.Add(focusedRowHandle);
            list.Sort();
            return list.ToArray();
        }

        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int rowHandle) { var g = Grid; if (g != null && rowHandle >= 0 && rowHandle < g.RowCount) g.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { var g = Grid; if (g != null && rowHandle >= 0 && rowHandle < g.RowCount) g.Rows[rowHandle].Selected = false; }
        public void SelectAll() { Grid?.SelectAll(); }
        /// <summary>
        /// SelectCell ignores the column and selects the whole row in this stub, unlike DevExpress,
        /// which selects just that cell when the view is in cell-selection mode.
        /// </summary>
        public void SelectCell(int rowHandle, GridColumn column) { SelectRow(rowHandle); }
        public void MoveNext() { FocusedRowHandle = focusedRowHandle + 1; }

        public override int TopRowIndex
        {
            get => Grid?.FirstDisplayedScrollingRowIndex ?? 0;
            set { var g = Grid; if (g != null && value >= 0 && value < g.RowCount) try { g.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { } }
        }


        // --- editing ---
        public BaseEdit ActiveEditor => Grid?.EditingControl as BaseEdit;
        public bool IsEditing => Grid?.IsCurrentCellInEditMode ?? false;
        public bool IsEditorFocused => IsEditing;
        public void ShowEditor() { Grid?.BeginEdit(true); }
        public void CloseEditor() { Grid?.EndEdit(); }
        public bool PostEditor() { return Grid?.EndEdit() ?? true; }
        public void InvalidateRow(int rowHandle) { var g = Grid; if (g != null && rowHandle >= 0 && rowHandle < g.RowCount) g.InvalidateRow(rowHandle); }
        public void RefreshRowCell(int rowHandle, GridColumn column) { InvalidateRow(rowHandle); }
        public override void LayoutChanged() { ColumnsChanged(); Grid?.Invalidate(); }

        internal virtual bool Editable => true;

        internal void BeginCellEdit(DataGridViewCellCancelEventArgs e)
        {
            var c = new CancelEventArgs();
            ShowingEditor?.Invoke(this, c);
            if (c.Cancel) { e.Cancel = true; return; }
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        internal void EndCellEdit(DataGridViewCellEventArgs e) { HiddenEditor?.Invoke(this, EventArgs.Empty); }

        internal void ValidateCell(DataGridViewCellValidatingEventArgs e)
        {
            if (ValidatingEditor == null || !(Grid?.IsCurrentCellInEditMode ?? false)) return;
            var v = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
            ValidatingEditor(this, v);
            if (!v.Valid) { e.Cancel = true; if (!string.IsNullOrEmpty(v.ErrorText)) Grid.Rows[e.RowIndex].ErrorText = v.ErrorText; }
            else if (e.RowIndex < Grid.RowCount) Grid.Rows[e.RowIndex].ErrorText = "";
        }

        internal void CellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null || e.RowIndex >= rows.Count) return;
            object value = GetRowCellValue(e.RowIndex, col);
            if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                e.Value = col.ColumnEdit is RepositoryItemCheckEdit ce ? (object)(Equals(value, ce.ValueChecked) || value is bool b && b) : value is bool bb && bb;
            else if (Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                e.Value = col.ColumnEdit is RepositoryItemButtonEdit be && be.TextEditStyle == TextEditStyles.HideTextEditor && be.Buttons.Count > 0 ? be.Buttons[0].Glyph() : DisplayText(e.RowIndex, col, value);
            else e.Value = DisplayText(e.RowIndex, col, value);
        }

        internal void CellValuePushed(DataGridViewCellValueEventArgs e)
        {
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            object row = GetRow(e.RowIndex);
            if (col == null || row == null) return;
            object value = e.Value;
            var type = DataRows.FieldType(row, col.FieldName);
            if (col.ColumnEdit is RepositoryItemCheckEdit ce) value = value is bool b && b ? ce.ValueChecked : ce.ValueUnchecked;
            if (type != null) value = DataRows.Convert(value, type);
            if (Equals(value, DataRows.Field(row, col.FieldName))) return;
            EditingValue = value;
            SetRowCellValue(e.RowIndex, col, value);
            if (col.ColumnEdit is RepositoryItemCheckEdit check)
            {
                cellCheck = cellCheck ?? new XtraEditors.CheckEdit();
                cellCheck.Checked = value is bool on ? on : Equals(value, check.ValueChecked);
                check.RaiseCheckedChanged(cellCheck);
                check.RaiseEditValueChanged(cellCheck);
            }
            else if (col.ColumnEdit != null)
            {
                cellEditor = cellEditor ?? new XtraEditors.TextEdit();
                cellEditor.EditValue = value;
                col.ColumnEdit.RaiseEditValueChanged(cellEditor);
            }
        }

        internal virtual void CellFormatting(DataGridViewCellFormattingEventArgs e) { }
        internal virtual void CellMouseClick(DataGridViewCellMouseEventArgs e) { }
        internal virtual void HeaderClick(DataGridViewCellMouseEventArgs e) { }

        internal void CellContentClick(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var col = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col?.ColumnEdit is RepositoryItemButtonEdit be && Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && be.Buttons.Count > 0)
            {
                cellButton = cellButton ?? new XtraEditors.ButtonEdit();
                cellButton.EditValue = GetRowCellValue(e.RowIndex, col);
                SetFocus(e.RowIndex, true);
                be.RaiseButtonClick(cellButton, be.Buttons[0]);
            }
            else col?.ColumnEdit?.RaiseClick(this);
        }

        // --- columns shown ---
        internal void ColumnsChanged()
        {
            columnsDirty = true;
            if (initializing > 0) return;
            var g = Grid;
            if (g == null || pendingColumns) return;
            if (g.IsHandleCreated) { pendingColumns = true; g.BeginInvoke(new Action(() => { pendingColumns = false; if (columnsDirty) RebuildColumns(); })); }
        }

        internal void RebuildColumns()
        {
            var g = Grid;
            if (g == null || initializing > 0) return;
            columnsDirty = false;
            g.SuspendLayout();
            try { g.CurrentCell = null; } catch (Exception) { }
            g.Rows.Clear();
            g.Columns.Clear();
            foreach (var col in VisibleColumns)
            {
                DataGridViewColumn dc;
                if (col.ColumnEdit is RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn();
                else if (col.ColumnEdit is RepositoryItemButtonEdit be && !(col.ColumnEdit is RepositoryItemPopupBase) && be.TextEditStyle == TextEditStyles.HideTextEditor) dc = new DataGridViewButtonColumn { FlatStyle = FlatStyle.Popup };
                else dc = new DataGridViewTextBoxColumn();
                dc.HeaderText = col.OptionsColumn.ShowCaption ? col.Caption : "";
                dc.Name = col.Name ?? col.FieldName;
                dc.Tag = col;
                dc.Width = Math.Max(col.Width, 5);
                dc.MinimumWidth = Math.Max(2, Math.Min(col.MinWidth, dc.Width));
                dc.FillWeight = Math.Max(1, col.Width);
                dc.ReadOnly = !Editable || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly || col.ColumnEdit?.ReadOnly == true;
                dc.SortMode = col.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                dc.Resizable = col.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                if (col.Fixed == FixedStyle.Left) dc.Frozen = true;
                var h = col.AppearanceCell.TextOptions.HAlignment;
                if (h != HorzAlignment.Default) dc.DefaultCellStyle.Alignment = h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                var hh = col.AppearanceHeader.TextOptions.HAlignment;
                if (hh != HorzAlignment.Default) dc.HeaderCell.Style.Alignment = hh == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : hh == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                if (col.SortOrder != ColumnSortOrder.None) dc.HeaderCell.SortGlyphDirection = col.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                g.Columns.Add(dc);
            }
            ApplyViewOptions(g);
            SetRowCount(g, rows.Count);
            g.ResumeLayout();
            g.Invalidate();
        }

        internal virtual void ApplyViewOptions(DataGridView g) { }
        internal virtual bool MultiSelectEnabled => false;

        // Grows or shrinks the virtual rows one batch at a time (Mono's RowCount setter fails on growth).
        static void SetRowCount(DataGridView g, int n)
        {
            int cur = g.Rows.Count;
            if (g.ColumnCount == 0 || n == cur) return;
            if (n > cur) g.Rows.Add(n - cur);
            else if (n == 0 || cur - n > n) { g.Rows.Clear(); if (n > 0) g.Rows.Add(n); }
            else for (int i = cur - 1; i >= n; i--) g.Rows.RemoveAt(i);
        }

        internal void ExportToText(string path)
        {
            var sb = new StringBuilder();
            var cols = VisibleColumns;
            var cells = new List<string>();
            foreach (var c in cols) cells.Add(c.Caption);
            sb.AppendLine(string.Join("\t", cells));
            for (int i = 0; i < rows.Count; i++)
            {
                cells.Clear();
                foreach (var c in cols) cells.Add(GetRowCellDisplayText(i, c));
                sb.AppendLine(string.Join("\t", cells));
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        public override void BeginInit() { base.BeginInit(); }
        public override void EndInit()
        {
            if (initializing > 0) initializing--;
            if (initializing == 0) OnDataSourceChanged();
        }
    }

    public class ViewFilter
    {
        /// <summary>
        /// Clear does nothing and IsEmpty is always true in this stub, whereas in DevExpress they
        /// clear the view's active filter and report whether one is set.
        /// </summary>
        public void Clear() { }
        public bool IsEmpty => true;
    }
}
