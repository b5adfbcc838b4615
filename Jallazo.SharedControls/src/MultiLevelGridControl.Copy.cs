/*
 * Wraps a DevExpress grid that has a master view and one detail level, so callers can swap in new
 * data without losing what the user sees. InitGui binds a BindingSource to the grid and lets
 * subscribers configure the views. Callers then hand over data with UpdateDataSource, which only
 * stores it and sets a flag, or with UpdateDataSourceImmediately, which also applies it on the UI
 * thread. DoUpdateGui does the applying: it records the expanded master rows and the focused and
 * top rows of the master and the visible detail, rebinds, and restores them. A 500 ms timer
 * started by StartTimer polls the flag, so many updates between ticks cost one redraw.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using Jallazo.Common.Utility;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// Passed to OnInitGuiCalled subscribers so they can set up columns and bindings on the grid's
    /// BindingSource and on both views.
    /// </summary>
    public class MultiLevelGrid_InitGuiEventArgs : EventArgs
    {
        public System.Windows.Forms.BindingSource bs;
        public DevExpress.XtraGrid.GridControl gridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1, gridView2;
    }

    public partial class MultiLevelGridControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised at the end of InitGui, after the internal grid handlers have been attached.
        /// </summary>
        public event EventHandler<MultiLevelGrid_InitGuiEventArgs> OnInitGuiCalled;

        /// <summary>
        /// Null until InitGui creates it; ClearGui and DoUpdateGui dereference it, so InitGui must
        /// run first.
        /// </summary>
        public System.Windows.Forms.BindingSource bsData = null;

        System.Windows.Forms.Timer uptContentTimer = null;

        /// <summary>
        /// Latest data handed in by a caller, waiting to be pushed into bsData on the next
        /// DoUpdateGui.
        /// </summary>
        object bsDataSource = null;
        bool isGuiNeedUpdated = false; // 使用此变量实现，只在必要的时侯进行界面更新

        int focusedRowIndex = -1;
        int topViewHandle = -1;

        /// <summary>
        /// When true (the default), DoUpdateGui rebinds even while a cell editor is open in the
        /// focused view. When false, the refresh waits until editing ends, and the flag stays set
        /// for a later tick.
        /// </summary>
        bool isEditorFocusedRefresh = true;

        public MultiLevelGridControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Drops any pending data and clears the binding on the UI thread. From a background thread
        /// it waits through Invoke. On the UI thread it is queued with BeginInvoke, and it is
        /// skipped entirely if the handle does not yet exist.
        /// </summary>
        public void ClearGui()
        {
            this.bsDataSource = null;
            this.isGuiNeedUpdated = false;
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((e, g) =>
                {
                    this.bsData.DataSource = null; 
                }));
            }
            else {
                if (IsHandleCreated)
                {
                    this.BeginInvoke(new EventHandler((e, g) =>
                    {
                        this.bsData.DataSource = null;
                    }));
                }
            }
        }

        /// <summary>
        /// Each tick calls DoUpdateGui, which does nothing unless a pending update is flagged, so
        /// ticks between updates are cheap.
        /// </summary>
        public void StartTimer()
        {
            this.uptContentTimer = new System.Windows.Forms.Timer();
            this.uptContentTimer.Tick += UptContentTimer_Tick;
            this.uptContentTimer.Interval = 500;
            this.uptContentTimer.Start();
        }

        private void UptContentTimer_Tick(object sender, EventArgs e)
        {
            this.DoUpdateGui();
        }

        public void StopTimer()
        {
            if (this.uptContentTimer != null)
            {
                this.uptContentTimer.Stop();
                this.uptContentTimer = null;
            }
        }

        /// <summary>
        /// Stores the pending data and, once the window handle exists, applies it synchronously on
        /// the UI thread. Exceptions are logged by message rather than rethrown. Without a handle
        /// the data stays pending for the timer or a later call.
        /// </summary>
        public void UpdateDataSourceImmediately(object para, int v1 = -1, int v2 = -1)
        {
            bsDataSource = para;
            isGuiNeedUpdated = true;

            if (IsHandleCreated) {
                this.Invoke(new EventHandler((e, g) =>
                {
                    try
                    {
                        this.DoUpdateGui();
                    }
                    catch (System.Exception ex) {
                        Jallazo.Common.Utility.TraceHelper.Default.Error(ex.Message);
                    }
                }));
            }
        }

        /// <summary>
        /// 保持展开的明细
        /// </summary>
        private void DoUpdateGui()
        {
            // Nothing happens unless UpdateDataSource or UpdateDataSourceImmediately has flagged
            // new data.
            if (this.isGuiNeedUpdated)
            {
                var focusedGridView = (GridView)gridControl1.FocusedView;
                // A null focused view, or one without an active editor, always refreshes;
                // otherwise isEditorFocusedRefresh decides.
                if ((focusedGridView == null || focusedGridView.IsEditorFocused == false) || this.isEditorFocusedRefresh)
                {
                    var expandList = GetMasterRowExpanded();
                    var curSelected = this.gridView1.FocusedRowHandle;
                    var masterTopRowIndex = this.gridView1.TopRowIndex;
                    // The detail opened under the focused master row; only its scroll position is
                    // kept when the detail itself is not focused.
                    var detailView = this.gridView1.GetVisibleDetailView(this.gridView1.FocusedRowHandle) as GridView;

                    int detailTopRowIndex = 0;
                    // The focused view counts as a detail when its name matches the level template
                    // gridView2. Its focused row and top row are then restored into the rebuilt
                    // detail.
                    bool isDetailFocused = focusedGridView?.Name == "gridView2";
                    int focusedDetailRowHandle = isDetailFocused ? focusedGridView.FocusedRowHandle : 0;
                    int focusedDetailTopRowIndex = isDetailFocused ? focusedGridView.TopRowIndex : 0;
                    if (detailView != null)
                    {
                        detailTopRowIndex = detailView.TopRowIndex;
                    }

                    // Cleared before rebinding, so an exception further on does not make the same
                    // data get reapplied on every tick.
                    isGuiNeedUpdated = false;

                    this.bsData.DataSource = bsDataSource;
                    // Rebinding rebuilds the rows, so every piece of state captured above has to
                    // be reapplied afterwards. Expansion comes first so the detail views are open
                    // again before they are looked up.
                    bsData.ResetBindings(false);

                    SetMasterRowExpanded(expandList);
                    this.gridView1.FocusedRowHandle = curSelected;
                    this.gridView1.TopRowIndex = masterTopRowIndex;
                    this.gridView1.SelectRow(curSelected);

                    // Looked up again, because the detail view captured before the rebind may no
                    // longer be the visible one.
                    var newDetailView = this.gridView1.GetVisibleDetailView(this.gridView1.FocusedRowHandle) as GridView;

                    if (newDetailView != null) {
                        if (isDetailFocused)
                        {
                            this.gridControl1.FocusedView = newDetailView;
                            newDetailView.FocusedRowHandle = focusedDetailRowHandle;
                            newDetailView.TopRowIndex = focusedDetailTopRowIndex;
                            newDetailView.SelectRow(focusedDetailRowHandle);
                        }
                        else
                        {
                            newDetailView.TopRowIndex = detailTopRowIndex;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 得到一个RowHandle到是否已经展开的键值对
        /// </summary>
        /// <returns></returns>
        private List<Tuple<int, bool>> GetMasterRowExpanded() {
            var totalCount = this.gridView1.RowCount;
            // Returns null for an empty grid, which SetMasterRowExpanded treats as nothing to
            // restore.
            if (totalCount == 0) return null;
            List<Tuple<int, bool>> result = new List<Tuple<int, bool>>(totalCount);
            for (int i = 0; i < totalCount; i++)
            {
                result.Add(Tuple.Create(i, this.gridView1.GetMasterRowExpanded(i)));
            }
            return result;
        }

        /// <summary>
        /// Restores by list position, not by data item. If row 2 was expanded and a row is then
        /// inserted above it, the item now at position 2 is expanded instead.
        /// </summary>
        private void SetMasterRowExpanded(List<Tuple<int, bool>> para) {
            if (para == null) return;

            for (int i = 0; i < para.Count; i++)
            {
                this.gridView1.SetMasterRowExpanded(i, para[i].Item2);
            }
        }

        /// <summary>
        /// Returns the data object of the first selected row, or null when nothing is selected; the
        /// focused row itself is not consulted.
        /// </summary>
        private object GetGridViewSelectedRow(GridView gv) {
            int curRowHandle;
            if (gv.SelectedRowsCount > 0)
            {
                curRowHandle = gv.GetSelectedRows()[0];
                return gv.GetRow(curRowHandle);
            }
            else
                return null;
        }

        public void SetToolTip(DevExpress.Utils.ToolTipController ts) {
            this.gridControl1.ToolTipController = ts;
        }

        /// <summary>
        /// Reads from whichever view has focus, so the result can be a master item or a detail
        /// item.
        /// </summary>
        public object GetFocusedGridRow() {
            var gv = (GridView)gridControl1.FocusedView;
            return GetGridViewSelectedRow(gv);
        }

        /// <summary>
        /// Only stores the data and raises the flag. The grid changes on the next timer tick, so
        /// StartTimer or UpdateDataSourceImmediately must run for the data to show.
        /// </summary>
        public void UpdateDataSource(object para, int v1 = -1, int v2 = -1)
        {
            this.bsDataSource = para;
            this.isGuiNeedUpdated = true;
        }

        public void InitGui(Type pType)
        {
            // Binding to a Type gives the grid the item schema, so columns can be set up before
            // any data arrives.
            bsData = new System.Windows.Forms.BindingSource();
            bsData.DataSource = pType;
            this.gridControl1.DataSource = bsData;

            var guiPara = new MultiLevelGrid_InitGuiEventArgs
            {
                bs = bsData,
                gridControl = gridControl1,
                gridView1 = gridView1,
                gridView2 = gridView2
            };

            this.gridView1.FocusedRowChanged += GridView1_FocusedRowChanged;
            this.gridView1.TopRowChanged += GridView1_TopRowChanged;

            this.gridControl1.MouseDoubleClick += GridControl_MouseDoubleClick;

            if (OnInitGuiCalled != null)
            {
                OnInitGuiCalled(this, guiPara);
            }
        }

        /// <summary>
        /// Toggles expansion of the first selected master row, wherever in the grid the
        /// double-click landed.
        /// </summary>
        private void GridControl_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                var selectedRows = this.gridView1.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0)
                {
                    var row = selectedRows[0];
                    if (this.gridView1.GetMasterRowExpanded(row))
                    {
                        this.gridView1.CollapseMasterRow(row);
                    }
                    else
                    {
                        this.gridView1.ExpandMasterRow(row);
                    }
                }
            }
        }

        private void GridView1_TopRowChanged(object sender, EventArgs e)
        {
            topViewHandle = this.gridView1.TopRowIndex;
        }

        private void GridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            focusedRowIndex = e.FocusedRowHandle;
        }

        /// <summary>
        /// Sets whether pending data may be applied while a cell editor is open, as held in
        /// isEditorFocusedRefresh.
        /// </summary>
        public void SetEditorFocusedRefresh(bool flag)
        {
            this.isEditorFocusedRefresh = flag;
        }
    }
}
