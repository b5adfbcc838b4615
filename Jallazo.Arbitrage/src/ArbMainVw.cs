/*
 * Hosts the arbitrage main page. On the left, a grid lists arbitrage couples under a search box
 * and a settings button; on the right, a panel holds a dock container where a chosen couple opens
 * as a page. After construction, InitGui must be called: it wires the events, builds the grid,
 * loads couples through PresenterHelper.LoadArbitrage and creates the dock container. All rows
 * live in one List<ArbCoupleData> behind a BindingSource, and reloads clear and refill that same
 * list. Typing filters the grid by couple name, and Enter locates a match and opens it the same
 * way a double-click does.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Arbitrage
{
    /// <summary>
    /// 套利主界面
    /// </summary>
    public class ArbMainVw : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 模块边框
        /// </summary>
        private DockContainerVw vw_dock;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl grid_couples;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_couples;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.SimpleButton btn_add_arbcouple;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit te_arbcouple_search;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;


        public ArbMainVw()
        {
            InitializeComponent();
        }

        public void InitGui()
        {
            // Colours come from AppConstantString so the page matches the application's grid
            // styling.
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;

            btn_add_arbcouple.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            te_arbcouple_search.BackColor = AppConstantString.AppGridBackColor;

            // KeyUp fires after the key has changed the text, so the handler reads the text as it
            // now is.
            te_arbcouple_search.KeyUp += new KeyEventHandler(Te_arbcouple_search_KeyUp);
            this.btn_add_arbcouple.MouseClick += Btn_add_arbcouple_MouseClick;
             
            initGridCouples();
             
            // The dock container is created here, and the handlers wired above are what call into
            // it, so InitGui has to run before any couple can be opened.
            vw_dock = new DockContainerVw();
            vw_dock.Dock = System.Windows.Forms.DockStyle.Fill;

            panel1.Controls.Add(vw_dock);

        }
         

        /// <summary>
        ///  搜索标的
        /// </summary> 
        private void Te_arbcouple_search_KeyUp(object sender, KeyEventArgs e)
        {
            // Only te_arbcouple_search is wired to this handler, so the cast to TextEdit holds.
            var keywd = ((TextEdit)sender).Text;

            this.search_arbcouples(keywd, e);

        }
        /// <summary>
        /// 设置套利对
        /// </summary>
        private void Btn_add_arbcouple_MouseClick(object sender, MouseEventArgs e)
        {
            this.set_arb_couple();
        }

        #region 网格
        /// <summary>
        /// Its DataSource stays the same List&lt;ArbCoupleData&gt; instance; reloadLocalArbCouples
        /// and the search code cast it back to that list.
        /// </summary>
        private BindingSource bs_couples;
        private GridColumn[] ary_gcol__couples;
        private void initGridCouples()
        {
            // 列基础信息设置
            XtraGridHelper.InitAppGridViewGUI(this.gv_couples);

            this.bs_couples = new BindingSource();
            // 100 is only the starting capacity, not a row limit.
            this.bs_couples.DataSource = new List<ArbCoupleData>(100);
            this.grid_couples.DataSource = this.bs_couples;

            this.grid_couples.MouseDoubleClick += Grid_couples_MouseDoubleClick;
            // Each pair is (FieldName, caption); the grid binds a column by matching FieldName to
            // an ArbCoupleData property name.
            var cols = new[]
            {
                Tuple.Create("CoupleName", "套利对"),
                Tuple.Create("LegFutCount","期货笔数"),
                Tuple.Create("LegStkCount","现货笔数"),
                 
            }.ToArray();
            // Clearing first leaves the view with exactly these three columns.
            this.gv_couples.Columns.Clear();
            this.ary_gcol__couples = new GridColumn[cols.Length];
            for (var i = 0; i < cols.Length; i++)
            {
                this.ary_gcol__couples[i] = new GridColumn();
                this.gv_couples.Columns.Add(this.ary_gcol__couples[i]);
                this.ary_gcol__couples[i].Visible = true;
                this.ary_gcol__couples[i].OptionsColumn.AllowEdit = false;

                this.ary_gcol__couples[i].FieldName = cols[i].Item1;
                this.ary_gcol__couples[i].Caption = cols[i].Item2;
                this.ary_gcol__couples[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                this.ary_gcol__couples[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                // Only the couple-name column gets a sort, descending by value.
                if (this.ary_gcol__couples[i].FieldName == "CoupleName")
                {
                    this.ary_gcol__couples[i].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
                    this.ary_gcol__couples[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

                }

            }

            this.gv_couples.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // Rows are loaded last, after the binding source and columns are in place.
            this.reloadLocalArbCouples();
        }


        /// <summary>
        /// 双击进入
        /// </summary>
        private void Grid_couples_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // InDataRow is false for headers, the footer and empty space, so only a click on a
            // real row opens a page.
            GridHitInfo hi = gv_couples.CalcHitInfo(e.Location);
            if (hi != null)
            {
                if (hi.InDataRow)
                {
                    // GetRow returns the bound ArbCoupleData for the row handle.
                    object q_code = gv_couples.GetRow(hi.RowHandle);
                    this.couple_double_click(q_code);
                }
            }
        }
        #endregion
        /// <summary>
        /// 双击进入界面
        /// </summary>
        private void couple_double_click(object dr)
        {
            // The search path can pass null when no selected row resolves to a list item.
            if (dr == null) return;
            var dcouple = (ArbCoupleData)dr;
            // A new page view is built on each call. The couple is assigned before InitGui runs,
            // and that order is kept.
            var v = new ArbDkPageVw();
            v.ArbCouple = dcouple;
            v.InitGui(); ;


            this.openNewDockPage(v);

        }
         
        /// <summary>
        /// 打开新的Page页
        /// </summary>
        /// <param name="view"></param>
        private void openNewDockPage(ArbDkPageVw view)
        {
            this.vw_dock.AddOrOpenDockDynamicly(view);
        }

        /// <summary>
        /// 配置套利对界面  
        /// </summary> 
        private void set_arb_couple()
        {
            var vw_set_couple = new AddArbCoupleFrm();
            vw_set_couple.InitGui();
            // The list reloads only when the dialog returns OK; Cancel leaves the grid as it was.
            if (vw_set_couple.ShowDialog() == DialogResult.OK)
            {
                // 关闭配置界面，重载窗口 
                this.reloadLocalArbCouples();
            }

        }

        /// <summary>
        /// 加载套利对
        /// </summary>
        private void reloadLocalArbCouples()
        {
            // A null or empty result leaves the current rows in place instead of clearing the
            // grid.
            var your = PresenterHelper.LoadArbitrage();
            if (your != null && your.Count > 0)
            {
                (this.bs_couples.DataSource as List<ArbCoupleData>).Clear();
                (this.bs_couples.DataSource as List<ArbCoupleData>).AddRange(your);
                // A plain List<T> raises no change events, so the grid must be told to re-read its
                // data after the in-place refill.
                this.gv_couples.RefreshData();
            }


        }

        /// <summary>
        /// 搜索套利对
        /// </summary>
        private string t_search_flt = "";
        /// <summary>
        /// Enter locates a row and opens it; any other key rebuilds the grid filter from the
        /// current text. Earlier keystrokes have already applied a filter, so the Enter lookup runs
        /// over the filtered rows.
        /// </summary>
        private void search_arbcouples(string keywd, KeyEventArgs e)
        {

            try
            {
                // Enter with empty text changes nothing beyond the stored search text.
                if (e.KeyCode == Keys.Return) //回车
                {
                    if (string.IsNullOrEmpty(keywd))
                    {
                        t_search_flt = "";
                        return;  // 空白内容不处理
                    }

                    // 定位
                    var s_names = new[] { "CoupleName" }.ToList();

                    // int.MinValue serves as the not-found value returned by LocateByValue.
                    int t_tag = int.MinValue;
                    bool found = false;
                    foreach (var sname in s_names)
                    { // 查找包含名称的列
                        t_tag = this.gv_couples.LocateByValue(sname, keywd);
                        if (t_tag != int.MinValue)
                        { // 找到之后，聚焦，中断查找
                            // Unselecting the previously focused row means the match is the
                            // selected row the code below picks up.
                            var handle = this.gv_couples.FocusedRowHandle;
                            this.gv_couples.UnselectRow(handle);
                            this.gv_couples.FocusedRowHandle = t_tag;
                            this.gv_couples.SelectRow(t_tag);
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        t_search_flt = "";
                    }
                    else
                    {
                        // Row handles follow the view's sort and filter order, not the list order,
                        // so the handle goes through GetDataSourceRowIndex. For example, with the
                        // descending name sort, handle 0 may map to list index 2.
                        ArbCoupleData dcouple = null;
                        if (this.gv_couples.SelectedRowsCount > 0)
                        {
                            var handle = this.gv_couples.GetSelectedRows()[0];
                            if (handle >= 0)
                            {
                                var i = this.gv_couples.GetDataSourceRowIndex(handle);
                                if (i >= 0)
                                {
                                    dcouple = (bs_couples.DataSource as List<ArbCoupleData>)[i];
                                }
                            }
                        }

                        // This may pass null, which couple_double_click ignores.
                        this.couple_double_click(dcouple);
                    }
                }
                else
                {
                    // Clearing the text, by Backspace or otherwise, removes the filter so all rows
                    // show again.
                    if (string.IsNullOrEmpty(keywd))
                    {
                        t_search_flt = "";
                        gv_couples.ActiveFilterString = "";
                    }
                    else
                    {
                        // Any non-Enter key, arrows included, rebuilds the filter. Single quotes
                        // are doubled for the criteria literal, so a'b becomes
                        // Contains([CoupleName],'a''b').
                        t_search_flt = keywd;
                        // 局部代码过滤 
                        gv_couples.ActiveFilterString = $"Contains([CoupleName],'{t_search_flt.Replace("'", "''")}')";
                    }

                }

            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failed search leaves the page usable.
                TraceHelper.Default.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search box and button sit at the top left above the grid, a
        /// splitter at x = 137 separates them from panel1, and panel1 fills the rest and later
        /// hosts the dock container.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.te_arbcouple_search = new DevExpress.XtraEditors.TextEdit();
            this.btn_add_arbcouple = new DevExpress.XtraEditors.SimpleButton();
            this.grid_couples = new DevExpress.XtraGrid.GridControl();
            this.gv_couples = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_arbcouple_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_couples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_couples)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.te_arbcouple_search);
            this.layoutControl1.Controls.Add(this.btn_add_arbcouple);
            this.layoutControl1.Controls.Add(this.grid_couples);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(825, 505);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(154, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(659, 481);
            this.panel1.TabIndex = 10;
            // 
            // te_arbcouple_search
            // 
            this.te_arbcouple_search.Location = new System.Drawing.Point(12, 12);
            this.te_arbcouple_search.Name = "te_arbcouple_search";
            this.te_arbcouple_search.Properties.NullText = "输入代码/名称完成搜索";
            this.te_arbcouple_search.Size = new System.Drawing.Size(79, 20);
            this.te_arbcouple_search.StyleController = this.layoutControl1;
            this.te_arbcouple_search.TabIndex = 9;
            // 
            // btn_add_arbcouple
            // 
            this.btn_add_arbcouple.Location = new System.Drawing.Point(95, 12);
            this.btn_add_arbcouple.Margin = new System.Windows.Forms.Padding(2);
            this.btn_add_arbcouple.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_add_arbcouple.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_add_arbcouple.Name = "btn_add_arbcouple";
            this.btn_add_arbcouple.Size = new System.Drawing.Size(50, 22);
            this.btn_add_arbcouple.StyleController = this.layoutControl1;
            this.btn_add_arbcouple.TabIndex = 6;
            this.btn_add_arbcouple.Text = "设置";
            // 
            // grid_couples
            // 
            this.grid_couples.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.grid_couples.Location = new System.Drawing.Point(12, 38);
            this.grid_couples.MainView = this.gv_couples;
            this.grid_couples.Margin = new System.Windows.Forms.Padding(2);
            this.grid_couples.Name = "grid_couples";
            this.grid_couples.Size = new System.Drawing.Size(133, 455);
            this.grid_couples.TabIndex = 4;
            this.grid_couples.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_couples});
            // 
            // gv_couples
            // 
            this.gv_couples.DetailHeight = 233;
            this.gv_couples.FixedLineWidth = 1;
            this.gv_couples.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_couples.GridControl = this.grid_couples;
            this.gv_couples.Name = "gv_couples";
            this.gv_couples.OptionsBehavior.ReadOnly = true;
            this.gv_couples.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_couples.OptionsView.ShowFooter = true;
            this.gv_couples.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(825, 505);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grid_couples;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(137, 459);
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.te_arbcouple_search;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(83, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_add_arbcouple;
            this.layoutControlItem3.Location = new System.Drawing.Point(83, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(142, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(663, 485);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(137, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 485);
            // 
            // ArbMainVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ArbMainVw";
            this.Size = new System.Drawing.Size(825, 505);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_arbcouple_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_couples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_couples)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
