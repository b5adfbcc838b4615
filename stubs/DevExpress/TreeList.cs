// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTreeList), written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NodeCheckBoxStyle { Default, Check, Radio, None }
    public enum DefaultNodeCheckBoxStyle { Check, Radio }
    public enum HitInfoType { None, Cell, Column, Button, Row, RowIndicator, Empty, CheckBox }

    /// <summary>
    /// Of these options only ShowCheckBoxes is read, and only in EndInit. The TreeView underneath
    /// has no column headers, row indicator or horizontal grid lines, so the other settings change
    /// nothing here; in DevExpress they shape the drawn tree.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public bool AutoWidth { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowFilterPanelMode { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, TreeListHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { HitInfo = hitInfo; }
        public TreeListHitInfo HitInfo { get; }
        public TreeListNode Node => HitInfo?.Node;
        public bool Handled { get; set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance, object cellValue) { Node = node; Column = column; Appearance = appearance; CellValue = cellValue; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
        public string CellText { get; set; }
        public Rectangle Bounds { get; set; }
        public Utils.Drawing.GraphicsCache Cache { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public Point MousePoint { get; internal set; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null;
    }

    // A TreeView that shows each node's column values; nodes come from AppendNode or from DataSource with KeyFieldName/ParentFieldName.
    public class TreeList : TreeView, ISupportInitialize, XtraEditors.Container.EditorContainer
    {
        object dataSource;
        int updating;
        TreeListNode focusedBefore;
        internal int nextId;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            HideSelection = false;
            FullRowSelect = true;
        }

        public new TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public int TreeLevelWidth { get; set; } = 18;
        public int MinWidth { get; set; }
        public int FixedLineWidth { get; set; } = 2;
        /// <summary>
        /// Selection holds at most the focused node, because the TreeView has a single selected
        /// node; MultiSelect is ignored, whereas DevExpress returns every selected node when
        /// MultiSelect is on.
        /// </summary>
        public List<TreeListNode> Selection { get { var n = FocusedNode; return n == null ? new List<TreeListNode>() : new List<TreeListNode> { n }; } }
        public ToolTipController ToolTipController { get; set; }
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event NodeEventHandler AfterCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event RowClickEventHandler RowClick;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (value is IBindingList bl) bl.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { if (!InvokeRequired) RefreshDataSource(); }

        public void RefreshDataSource()
        {
            if (dataSource == null) return;
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            BeginUpdate();
            Nodes.Clear();
            var rows = DataRows.List(dataSource);
            var byKey = new Dictionary<object, TreeListNode>();
            var made = new List<KeyValuePair<object, TreeListNode>>();
            foreach (var row in rows)
            {
                var node = new TreeListNode(this, row, null);
                var key = DataRows.Field(row, KeyFieldName);
                if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
                made.Add(new KeyValuePair<object, TreeListNode>(DataRows.Field(row, ParentFieldName), node));
            }
            foreach (var kv in made)
            {
                if (kv.Key != null && byKey.TryGetValue(kv.Key, out var parent) && parent != kv.Value) parent.Nodes.Add(kv.Value);
                else Nodes.Add(kv.Value);
            }
            EndUpdate();
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in DataRows.Properties(dataSource))
                if (pd.Name != KeyFieldName && pd.Name != ParentFieldName) Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
        }

        public new void BeginUpdate() { updating++; base.BeginUpdate(); }
        public new void EndUpdate() { if (updating > 0) updating--; base.EndUpdate(); }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId));
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = new TreeListNode(this, null, nodeData as object[] ?? new[] { nodeData }) { Tag = tag };
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            return node;
        }

        public void DeleteNode(TreeListNode node) { if (node == null) return; (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).Remove(node); }

        public TreeListNode FocusedNode
        {
            get => (SelectedNode as TreeNodeView)?.Owner;
            set { SelectedNode = value?.View; }
        }

        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }

        public List<TreeListNode> GetNodeList()
        {
            var list = new List<TreeListNode>();
            void Walk(TreeListNodes nodes) { foreach (TreeListNode n in nodes) { list.Add(n); Walk(n.Nodes); } }
            Walk(Nodes);
            return list;
        }

        public List<TreeListNode> GetAllCheckedNodes() => GetNodeList().FindAll(n => n.Checked);
        public TreeListNode FindNodeByID(int id) => GetNodeList().Find(n => n.Id == id);
        public TreeListNode FindNodeByKeyID(object key) => GetNodeList().Find(n => Equals(n.GetValue(KeyFieldName), key) || (key != null && Convert.ToString(n.GetValue(KeyFieldName)) == key.ToString()));
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => GetNodeList().Find(n => Equals(n.GetValue(fieldName), value));
        public void CheckAll() { foreach (var n in GetNodeList()) n.Checked = true; }
        public void UncheckAll() { foreach (var n in GetNodeList()) n.Checked = false; }
        public void ExpandToLevel(int level) { foreach (var n in GetNodeList()) if (n.Level < level) n.Expanded = true; }
        public void CollapseAll() { base.CollapseAll(); }

        public int TopVisibleNodeIndex
        {
            get => TopNode == null ? 0 : GetNodeList().IndexOf(((TreeNodeView)TopNode).Owner);
            set { var list = GetNodeList(); if (value >= 0 && value < list.Count) TopNode = list[value].View; }
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var info = new TreeListHitInfo { MousePoint = pt };
            var ht = HitTest(pt);
            info.Node = (ht.Node as TreeNodeView)?.Owner;
            info.HitInfoType = ht.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.CheckBox : info.Node != null ? HitInfoType.Cell : HitInfoType.Empty;
            // The column is always the first visible one, wherever the point falls across the row,
            // and the type is only CheckBox, Cell or Empty. DevExpress reports the column under
            // the point and kinds such as Column, Button and RowIndicator.
            if (info.Node != null && Columns.Count > 0) info.Column = Columns.Visible[0];
            return info;
        }

        internal string NodeText(TreeListNode node)
        {
            var parts = new List<string>();
            foreach (var c in Columns.Visible)
            {
                var v = node.GetValue(c);
                string text = c.Format.GetDisplayText(v);
                // CustomDrawNodeCell is raised here to build the node's text, not while painting:
                // Bounds and Cache stay unset, the appearance is a fresh object that is thrown
                // away, and Handled is ignored. Only a changed CellText takes effect, whereas
                // DevExpress raises the event so handlers can paint each cell.
                if (CustomDrawNodeCell != null)
                {
                    var e = new CustomDrawNodeCellEventArgs(node, c, new AppearanceObject(), v) { CellText = text };
                    CustomDrawNodeCell(this, e);
                    text = e.CellText;
                }
                parts.Add(text);
            }
            if (parts.Count == 0 && node.values != null) foreach (var v in node.values) if (v != null) parts.Add(v.ToString());
            // A node shows as one line of text, its visible cells joined by two spaces, rather
            // than in separate column cells as in DevExpress. With no visible columns, an appended
            // node shows its raw values.
            return string.Join("  ", parts);
        }

        internal void RefreshTexts() { foreach (var n in GetNodeList()) n.UpdateText(); }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var now = FocusedNode;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(focusedBefore, now));
            focusedBefore = now;
        }

        protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); AfterExpand?.Invoke(this, new NodeEventArgs((e.Node as TreeNodeView)?.Owner)); }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { base.OnAfterCollapse(e); AfterCollapse?.Invoke(this, new NodeEventArgs((e.Node as TreeNodeView)?.Owner)); }
        protected override void OnAfterCheck(TreeViewEventArgs e) { base.OnAfterCheck(e); AfterCheckNode?.Invoke(this, new NodeEventArgs((e.Node as TreeNodeView)?.Owner)); }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            SelectedNode = e.Node;
            RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0), CalcHitInfo(e.Location)));
        }

        public void BeginInit() { }
        /// <summary>
        /// CheckBoxes takes ShowCheckBoxes only here, so changing ShowCheckBoxes after EndInit has
        /// no effect in this stub; DevExpress shows or hides check boxes as soon as it changes.
        /// CheckBoxStyle Radio is ignored and plain check boxes appear.
        /// </summary>
        public void EndInit() { CheckBoxes = OptionsView.ShowCheckBoxes; RefreshTexts(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    internal class TreeNodeView : TreeNode
    {
        internal TreeListNode Owner;
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode parent;
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }
        TreeNodeCollection Views => parent == null ? ((TreeView)tree).Nodes : parent.View.Nodes;
        public TreeListNode this[int index] => list[index];
        public int Count => list.Count;
        public TreeListNode FirstNode => list.Count > 0 ? list[0] : null;
        public TreeList TreeList => tree;
        internal void Add(TreeListNode node) { node.parent = parent; list.Add(node); Views.Add(node.View); node.UpdateText(); }
        public void Remove(TreeListNode node) { if (list.Remove(node)) node.View.Remove(); }
        public void Clear() { list.Clear(); Views.Clear(); }
        public int IndexOf(TreeListNode node) => list.IndexOf(node);
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class TreeListNode
    {
        internal readonly TreeNodeView View;
        internal readonly object[] values;
        internal TreeListNode parent;
        readonly TreeList tree;

        internal TreeListNode(TreeList tree, object row, object[] values)
        {
            this.tree = tree; Row = row; this.values = values;
            Id = tree.nextId++;
            View = new TreeNodeView { Owner = this };
            Nodes = new TreeListNodes(tree, this);
        }

        public object Row { get; }
        public int Id { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode => parent;
        public TreeList TreeList => tree;
        public int Level => View.Level;
        public bool HasChildren => Nodes.Count > 0;
        public object Tag { get => View.Tag; set => View.Tag = value; }
        public bool Checked { get => View.Checked; set => View.Checked = value; }
        /// <summary>
        /// Indeterminate is read back as Unchecked, and setting it clears the check, since the
        /// TreeView node has only a two-state check; DevExpress keeps the indeterminate state.
        /// </summary>
        public CheckState CheckState { get => View.Checked ? CheckState.Checked : CheckState.Unchecked; set => View.Checked = value == CheckState.Checked; }
        public bool Expanded { get => View.IsExpanded; set { if (value) View.Expand(); else View.Collapse(); } }
        public bool Selected { get => tree.SelectedNode == View; set { if (value) tree.SelectedNode = View; } }
        /// <summary>
        /// Visible is only stored: a node set invisible stays shown here, while DevExpress hides
        /// it.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Focused => Selected;
        public NodeCheckBoxStyle ChildrenCheckBoxStyle { get; set; }
        public void UncheckAll() { foreach (TreeListNode n in Nodes) { n.Checked = false; n.UncheckAll(); } }
        public void CheckAll() { foreach (TreeListNode n in Nodes) { n.Checked = true; n.CheckAll(); } }
        public int ImageIndex { get; set; }
        public TreeListNode FirstNode => Nodes.FirstNode;

        public void Expand() { View.Expand(); }
        public void Expand(bool refreshBestHeight) { View.Expand(); }
        public void Collapse() { View.Collapse(); }
        public void Collapse(bool refreshBestHeight) { View.Collapse(); }

        public object GetValue(string fieldName)
        {
            if (Row != null) return DataRows.Field(Row, fieldName);
            var c = tree.Columns[fieldName];
            return c == null ? null : GetValue(c);
        }

        public object GetValue(TreeListColumn column)
        {
            if (column == null) return null;
            if (Row != null) return DataRows.Field(Row, column.FieldName);
            int i = column.AbsoluteIndex;
            return values != null && i >= 0 && i < values.Length ? values[i] : null;
        }

        public object GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < tree.Columns.Count ? GetValue(tree.Columns[columnIndex]) : null;
        public object this[object column] { get => column is TreeListColumn c ? GetValue(c) : column is int i ? GetValue(i) : GetValue(Convert.ToString(column)); set => SetValue(column, value); }

        public void SetValue(object column, object value)
        {
            var c = column as TreeListColumn ?? (column is int i ? tree.Columns[i] : tree.Columns[Convert.ToString(column)]);
            if (c == null) return;
            if (Row != null) DataRows.SetField(Row, c.FieldName, value);
            else if (values != null && c.AbsoluteIndex >= 0 && c.AbsoluteIndex < values.Length) values[c.AbsoluteIndex] = value;
            UpdateText();
        }

        public string GetDisplayText(TreeListColumn column) => column == null ? "" : column.Format.GetDisplayText(GetValue(column));
        public string GetDisplayText(string fieldName) => GetDisplayText(tree.Columns[fieldName]);
        public string GetDisplayText(int columnIndex) => GetDisplayText(tree.Columns[columnIndex]);
        internal void UpdateText() { View.Text = tree.NodeText(this); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        internal TreeList tree;
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get => Visible ? visibleIndex : -1; set { visibleIndex = value; Visible = value >= 0; } }
        int visibleIndex = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int VisibleWidth => Visible ? Width : 0;
        public int AbsoluteIndex => tree == null ? -1 : tree.Columns.IndexOf(this);
        public object Tag { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>
        /// ColumnEdit, Width, MinWidth, OptionsColumn and the appearances are only stored, since
        /// cells are neither drawn nor edited one by one here. DevExpress edits a cell with its
        /// column's repository item.
        /// </summary>
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList tree;
        public TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName || c.Name == fieldName) return c; return null; } }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn ColumnByFieldName(string fieldName) => this[fieldName];
        internal List<TreeListColumn> Visible
        {
            get { var l = new List<TreeListColumn>(); foreach (var c in this) if (c.Visible) l.Add(c); l.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex)); return l; }
        }
        protected override void InsertItem(int index, TreeListColumn item) { item.tree = tree; base.InsertItem(index, item); }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListCellToolTipInfo
    {
        public TreeListCellToolTipInfo(Nodes.TreeListNode node, Columns.TreeListColumn column, object obj) { Node = node; Column = column; Object = obj; }
        public Nodes.TreeListNode Node { get; }
        public Columns.TreeListColumn Column { get; }
        public object Object { get; }
    }
}
