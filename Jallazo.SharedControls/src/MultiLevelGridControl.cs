/*
 * Wraps a DevExpress grid with a master view (gridView1) and one detail level whose template is
 * gridView2, fed through a BindingSource. InitGui must run first: it creates bsData, binds it,
 * hooks the grid events and raises OnInitGuiCalled so the host can set up columns.
 * UpdateDataSource only stores the new object and raises a pending flag; the data is shown on the
 * next 500 ms tick after StartTimer, or at once by UpdateDataSourceImmediately. A refresh
 * (DoUpdateGui) saves master-row expansion, focus, scroll position and detail focus, rebinds, then
 * reapplies them. Double-clicking a master row toggles its detail.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using Jallazo.Common.Utility;
namespace Jallazo.SharedControls
{
    public partial class MultiLevelGridControl : UserControl
    {
        /// <summary>
        /// Created by InitGui; ClearGui's delegate and DoUpdateGui dereference it, so InitGui must
        /// run before either.
        /// </summary>
        public BindingSource bsData;
        /// <summary>
        /// A Windows Forms timer, so Tick and the refresh it triggers run on the UI thread; null
        /// while stopped.
        /// </summary>
        private Timer uptContentTimer;
        /// <summary>
        /// Latest object handed to an update call; copied into bsData.DataSource only when a
        /// refresh runs.
        /// </summary>
        private object bsDataSource;
        /// <summary>
        /// Several updates between ticks collapse into one rebind of the newest object, because a
        /// refresh does nothing while this is false.
        /// </summary>
        private bool isGuiNeedUpdated;
        public event EventHandler<MultiLevelGrid_InitGuiEventArgs> OnInitGuiCalled;
        /// <summary>
        /// Follows FocusedRowChanged; inside DoUpdateGui a local of the same name hides this field.
        /// </summary>
        private int focusedRowIndex = -1;
        private int topViewHandle = -1;
        /// <summary>
        /// When true (the default) a refresh runs even while a cell editor is open in the focused
        /// view.
        /// </summary>
        private bool isEditorFocusedRefresh = true;

        public MultiLevelGridControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按当前过滤条件重建列表 (两融火流星页面 RefreshFilter 调用)
        /// </summary>
        public void ReloadFilterView()
        {
            // Re-reads the current bound list so the grid reapplies its filter; pending data in
            // bsDataSource is not applied here.
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        public void ClearGui()
        {
            // Clearing the pending state first keeps a later tick from showing the old data again.
            bsDataSource = null;
            isGuiNeedUpdated = false;
            // Off the UI thread, Invoke blocks until the binding is cleared; on the UI thread the
            // reset is posted with BeginInvoke, and without a window handle bsData is left as it
            // is.
            if (this.InvokeRequired == true)
            {
                Invoke(new EventHandler(delegate (Object a, EventArgs b)
                {
                    this.bsData.DataSource = null;
                }
                ));
            }
            else
            {
                if (this.IsHandleCreated)
                {
                    BeginInvoke(new EventHandler(delegate (Object a, EventArgs b)
                    {
                        this.bsData.DataSource = null;
                    }));
                }
            }
        }

        /// <summary>
        /// 启动定时器
        /// </summary>
        public void StartTimer()
        {
            // StopTimer only stops the timer held in this field, so call it before starting again.
            uptContentTimer = new Timer();
            uptContentTimer.Tick += UptContentTimer_Tick;
            uptContentTimer.Interval = 500;
            uptContentTimer.Start();
        }

        /// <summary>
        /// 控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UptContentTimer_Tick(object sender, EventArgs e)
        {
            DoUpdateGui();
        }

        /// <summary>
        /// 停止定时器
        /// </summary>
        public void StopTimer()
        {
            // Does nothing when no timer exists; clearing the field lets StartTimer create a fresh
            // one.
            if (uptContentTimer != null)
            {
                uptContentTimer.Stop();
                uptContentTimer = null;
            }
        }

        /// <summary>
        /// 立即更新界面显示
        /// </summary>
        /// <param name="para">Para.</param>
        /// <param name="v1">V1.</param>
        /// <param name="v2">V2.</param>
        public void UpdateDataSourceImmediately(object para, int v1 = -1, int v2 = -1)
        {
            // Sets the same pending state as UpdateDataSource; without a handle the data simply
            // waits for a timer tick.
            bsDataSource = para;
            this.isGuiNeedUpdated = true;
            if (this.IsHandleCreated)
            {
                // Invoke runs the refresh on the UI thread and blocks the caller until it
                // finishes.
                Invoke(new EventHandler(delegate (Object a, EventArgs b)
                {
                    try
                    {
                        DoUpdateGui();
                    }
                    catch (Exception e)
                    {
                        // Only the message is logged and the exception does not reach the caller.
                        TraceHelper.Default.Error(e.Message);
                    }
                }));
            }
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        private void DoUpdateGui()
        {
            if (isGuiNeedUpdated == true)
            {
                GridView focusGridView = (GridView)gridControl1.FocusedView;
                // With an editor open and isEditorFocusedRefresh false the refresh is skipped, but
                // isGuiNeedUpdated stays true so a later tick retries.
                if (focusGridView == null || focusGridView.IsEditorFocused == false || this.isEditorFocusedRefresh == true)
                {
                    // Expansion is read before rebinding so it can be reapplied afterwards.
                    List<Tuple<int, bool>> masterRowExpanded = GetMasterRowExpanded();

                    int viewHandle = gridView1.FocusedRowHandle;
                    // This local holds the master view's scroll position (top row index), not a
                    // focused row.
                    int focusedRowIndex = gridView1.TopRowIndex;

                    // Detail open under the focused master row, if any, so its scroll position can
                    // be restored.
                    GridView detailView = gridView1.GetVisibleDetailView(gridView1.FocusedRowHandle) as GridView;

                    int topRowIndex = 0;
                    // Detail focus is detected by comparing the focused view's Name with the
                    // detail template's name.
                    bool isDetailFocused = focusGridView?.Name == "gridView2";
                    int focusedDetailRowHandle = isDetailFocused ? focusGridView.FocusedRowHandle : 0;
                    int focusedDetailTopRowIndex = isDetailFocused ? focusGridView.TopRowIndex : 0;
                    if (detailView != null)
                        topRowIndex = detailView.TopRowIndex;

                    // Cleared before rebinding, so an exception during the rebind does not make
                    // every tick retry the same data.
                    isGuiNeedUpdated = false;

                    bsData.DataSource = bsDataSource;

                    // false signals that item values changed but the property schema did not.
                    bsData.ResetBindings(false);

                    SetMasterRowExpanded(masterRowExpanded);

                    // Focus is restored by row handle, not by record: if focus was on handle 3 and
                    // the new data still has at least four rows, handle 3 is refocused whatever it
                    // now holds.
                    gridView1.FocusedRowHandle = viewHandle;

                    gridView1.TopRowIndex = focusedRowIndex;

                    gridView1.SelectRow(viewHandle);
                    // Looked up again after re-expansion instead of reusing detailView.
                    GridView detailView2 = gridView1.GetVisibleDetailView(gridView1.FocusedRowHandle) as GridView;
                    if (detailView2 != null)
                    {
                        // If the user was working in a detail, focus, row and scroll move back
                        // into the detail under the same master row; otherwise only the detail's
                        // scroll is restored.
                        if (isDetailFocused)
                        {
                            gridControl1.FocusedView = detailView2;
                            detailView2.FocusedRowHandle = focusedDetailRowHandle;
                            detailView2.TopRowIndex = focusedDetailTopRowIndex;
                            detailView2.SelectRow(focusedDetailRowHandle);
                        }
                        else
                        {
                            detailView2.TopRowIndex = topRowIndex;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获得父行展开状态
        /// </summary>
        /// <returns>如果记录数为0，则返回null，否则返回List，list中Item1为行顶映射号，item2为该顶映射号下的行是否展开</returns>
        private List<Tuple<int, bool>> GetMasterRowExpanded()
        {
            // An empty grid yields null, which SetMasterRowExpanded treats as nothing to restore.
            int recordCount = gridView1.RowCount;

            if (recordCount == 0)
            {
                return null;
            }

            List<Tuple<int, bool>> returnPara = new List<Tuple<int, bool>>(recordCount);

            for (int i = 0; i < recordCount; i++)
            {
                // A negative index means the row has no "ParamData" relation, so the default
                // relation's state is read instead.
                int index = gridView1.GetRelationIndex(i, "ParamData");

                bool isExpanded = false;

                if (index < 0)
                {
                    isExpanded = gridView1.GetMasterRowExpanded(i);
                }
                else
                {
                    isExpanded = gridView1.GetMasterRowExpandedEx(i, index);
                }

                // Item1 equals the handle i and entries are in handle order, so list position and
                // handle agree.
                returnPara.Add(Tuple.Create<int, bool>(i, isExpanded));
            }
            return returnPara;
        }

        /// <summary>
        /// 设置父行展开状态
        /// </summary>
        /// <param name="para">List中Item1为行顶映射号，item2为该顶映射号下的行是否展开</param>
        private void SetMasterRowExpanded(List<Tuple<int, bool>> para)
        {
            if (para == null)
            {
                return;
            }
            // List position is used as the row handle; e.g. [(0,false),(1,true),(2,false)] expands
            // row 1 again and collapses rows 0 and 2.
            for (int i = 0; i < para.Count; i++)
            {
                if (para[i].Item2 == false)
                {
                    // Collapsing goes through the default relation whatever relation the row has.
                    gridView1.SetMasterRowExpanded(i, false);
                }
                else
                {

                    int index = gridView1.GetRelationIndex(i, "ParamData");

                    if (index < 0)
                    {
                        gridView1.SetMasterRowExpanded(i, true);
                    }
                    else
                    {
                        gridView1.ExpandMasterRow(i, index);
                    }
                }
            }
        }

        /// <summary>
        /// 获取指定View的当前 选中行
        /// </summary>
        /// <param name="gv">Gv.</param>
        private object GetGridViewSelectedRow(GridView gv)
        {
            // Returns the row object of the first selected handle, which may differ from the
            // focused row; null when nothing is selected.
            if (gv.SelectedRowsCount > 0)
            {
                int selectRow = gv.GetSelectedRows()[0];
                return gv.GetRow(selectRow);
            }
            return null;
        }

        /// <summary>
        /// 设置提示控件
        /// </summary>
        /// <param name="ts">Ts.</param>
        public void SetToolTip(DevExpress.Utils.ToolTipController ts)
        {
            this.gridControl1.ToolTipController = ts;
        }

        /// <summary>
        /// 返回选中行
        /// </summary>
        /// <returns>The focused grid row.</returns>
        public object GetFocusedGridRow()
        {
            // When a detail view has focus, the selected row comes from that detail.
            GridView focusView = (GridView)this.gridControl1.FocusedView;
            return GetGridViewSelectedRow(focusView);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="para">Para.</param>
        /// <param name="v1">V1.</param>
        /// <param name="v2">V2.</param>
        public void UpdateDataSource(object para, int v1 = -1, int v2 = -1)
        {
            // Only records the data; the latest call before a refresh wins.
            bsDataSource = para;
            this.isGuiNeedUpdated = true;
        }

        /// <summary>
        /// 显示单详单数据
        /// </summary>
        /// <param name="relationName">Relation name.</param>
        public void UseSingleDetailRelation(string relationName)
        {
            // An empty level tree gets one new node; otherwise the first node is retargeted and
            // all others removed, leaving exactly one detail level.
            var rootNodes = this.gridControl1.LevelTree.Nodes;
            if (rootNodes.Count == 0)
            {
                var nd = new GridLevelNode();
                nd.LevelTemplate = this.gridView2;
                nd.RelationName = relationName;
                rootNodes.Add(nd);
                return;
            }
            rootNodes[0].RelationName = relationName;
            rootNodes[0].LevelTemplate = this.gridView2;
            while (rootNodes.Count > 1)
            {
                rootNodes.RemoveAt(rootNodes.Count - 1);
            }
        }

        /// <summary>
        /// 初始化Grid显示
        /// </summary>
        /// <param name="pType">p type 为SradType的Type</param>
        public void InitGui(Type pType)
        {
            bsData = new BindingSource();
            // Binding to a Type gives an empty list whose properties define the columns before any
            // data arrives.
            bsData.DataSource = pType;
            gridControl1.DataSource = bsData;

            MultiLevelGrid_InitGuiEventArgs arg = new MultiLevelGrid_InitGuiEventArgs()
            {
                bs = this.bsData,
                gridControl = this.gridControl1,
                gridView1 = this.gridView1,
                gridView2 = this.gridView2
            };
            // Each InitGui call adds these handlers again and creates a new BindingSource.
            gridView1.FocusedRowChanged += GridView1_FocusedRowChanged;
            gridView1.TopRowChanged += GridView1_TopRowChanged;
            this.gridControl1.MouseDoubleClick += GridControl_MouseDoubleClick;
            // Raised last so subscribers receive a grid that is already bound and wired.
            this.OnInitGuiCalled?.Invoke(this, arg);
        }

        /// <summary>
        /// 控件双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the master view's selection is used; the first selected handle is toggled.
            if (gridView1.SelectedRowsCount <= 0)
            {
                return;
            }
            var selected = this.gridView1.GetSelectedRows();
            if (selected == null || selected.Length == 0) return;

            int handle = selected[0];
            int leveNumber = gridView1.GetRelationIndex(handle, "ParamData");
            // Rows without a "ParamData" relation fall back to relation index 0.
            if (leveNumber < 0) leveNumber = 0;
            // Rows whose detail has no rows are left unchanged.
            if (gridView1.IsMasterRowEmptyEx(handle, leveNumber))
            {
                return;
            }
            if (gridView1.GetMasterRowExpandedEx(handle, leveNumber) == true)
            {
                this.gridView1.CollapseMasterRow(handle, leveNumber);
            }
            else
            {
                this.gridView1.ExpandMasterRow(handle, leveNumber);
            }
        }

        /// <summary>
        /// 控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView1_TopRowChanged(object sender, EventArgs e)
        {
            // Tracks the master view's scroll position as it changes.
            topViewHandle = gridView1.TopRowIndex;
        }

        /// <summary>
        /// 控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Stores the new focused row handle of the master view.
            focusedRowIndex = e.FocusedRowHandle;
        }

        /// <summary>
        /// 设置编辑器获得焦点时是否刷新
        /// </summary>
        /// <param name="flag">If set to <c>true</c> flag.</param>
        public void SetEditorFocusedRefresh(bool flag)
        {
            // Passing false defers refreshes while a cell editor is open.
            this.isEditorFocusedRefresh = flag;
        }
    }

    /// <summary>
    /// 初始化表体数据事件参数
    /// </summary>
    public class MultiLevelGrid_InitGuiEventArgs : EventArgs
    {
        /// <summary>
        /// Filled by InitGui so handlers can configure the binding, grid and both views directly.
        /// </summary>
        public BindingSource bs;
        public GridControl gridControl;
        public GridView gridView2, gridView1;
        public MultiLevelGrid_InitGuiEventArgs()
        {

        }

    }

}
