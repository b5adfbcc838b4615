namespace Jallazo.Framework.CommonPart
{
    // 数据格式说明页的界面布局: 样例表(gc_Data)、字段说明(gc_Cell)、下载样例按钮和提示文字
    public partial class DataFormatView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gc_Data = new DevExpress.XtraGrid.GridControl();
            this.gv_Data = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Down = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Cell = new System.Windows.Forms.DataGridView();
            this.lblTip = new DevExpress.XtraEditors.LabelControl();
            this.lblTip2 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lc_Tip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTip2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Cell)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.btn_Down);
            this.layoutControl1.Controls.Add(this.gc_Data);
            this.layoutControl1.Controls.Add(this.gc_Cell);
            this.layoutControl1.Controls.Add(this.lblTip);
            this.layoutControl1.Controls.Add(this.lblTip2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(800, 600);
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "导入文件格式样例：";
            // 
            // btn_Down
            // 
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Text = "下载样例";
            // 
            // gc_Data
            // 
            this.gc_Data.MainView = this.gv_Data;
            this.gc_Data.Name = "gc_Data";
            this.gc_Data.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_Data });
            // 
            // gv_Data
            // 
            this.gv_Data.GridControl = this.gc_Data;
            this.gv_Data.Name = "gv_Data";
            this.gv_Data.OptionsView.ShowGroupPanel = false;
            // 
            // gc_Cell
            // 
            this.gc_Cell.Name = "gc_Cell";
            this.gc_Cell.ReadOnly = true;
            // 
            // lblTip
            // 
            this.lblTip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTip.Name = "lblTip";
            this.lblTip.Click += new System.EventHandler(this.lblTip_Click);
            // 
            // lblTip2
            // 
            this.lblTip2.Name = "lblTip2";
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.lc_Tip,
            this.lciTip2});
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl1;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btn_Down;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gc_Data;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gc_Cell;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            // 
            // lc_Tip (shown only for the algorithm types that have an explanation)
            // 
            this.lc_Tip.Control = this.lblTip;
            this.lc_Tip.Name = "lc_Tip";
            this.lc_Tip.TextVisible = false;
            this.lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTip2
            // 
            this.lciTip2.Control = this.lblTip2;
            this.lciTip2.Name = "lciTip2";
            this.lciTip2.TextVisible = false;
            this.lciTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // DataFormatView
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "DataFormatView";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Cell)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
