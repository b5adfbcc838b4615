namespace Jallazo.Stock.FundPur
{
    partial class FundHedgeView
    {
        private System.ComponentModel.IContainer components = null;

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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtcETFBasket = new DevExpress.XtraTab.XtraTabControl();
            this.gridCandETFFiles = new DevExpress.XtraGrid.GridControl();
            this.gridViewCandETFFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teETFFileSearch = new DevExpress.XtraEditors.TextEdit();
            this.btFeeSet = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcETFBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCandETFFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCandETFFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teETFFileSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.xtcETFBasket);
            this.layoutControl1.Controls.Add(this.gridCandETFFiles);
            this.layoutControl1.Controls.Add(this.teETFFileSearch);
            this.layoutControl1.Controls.Add(this.btFeeSet);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(982, 578);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtcETFBasket
            // 
            this.xtcETFBasket.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtcETFBasket.Location = new System.Drawing.Point(202, 7);
            this.xtcETFBasket.Name = "xtcETFBasket";
            this.xtcETFBasket.Size = new System.Drawing.Size(773, 564);
            this.xtcETFBasket.TabIndex = 6;
            // 
            // gridCandETFFiles
            // 
            this.gridCandETFFiles.Location = new System.Drawing.Point(7, 31);
            this.gridCandETFFiles.MainView = this.gridViewCandETFFiles;
            this.gridCandETFFiles.Name = "gridCandETFFiles";
            this.gridCandETFFiles.Size = new System.Drawing.Size(186, 514);
            this.gridCandETFFiles.TabIndex = 4;
            this.gridCandETFFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCandETFFiles});
            // 
            // gridViewCandETFFiles
            // 
            this.gridViewCandETFFiles.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewCandETFFiles.GridControl = this.gridCandETFFiles;
            this.gridViewCandETFFiles.Name = "gridViewCandETFFiles";
            this.gridViewCandETFFiles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCandETFFiles.OptionsView.ShowGroupPanel = false;
            // 
            // teETFFileSearch
            // 
            this.teETFFileSearch.Location = new System.Drawing.Point(7, 7);
            this.teETFFileSearch.Name = "teETFFileSearch";
            this.teETFFileSearch.Properties.NullText = "输入代码/名称完成搜索";
            this.teETFFileSearch.Size = new System.Drawing.Size(186, 20);
            this.teETFFileSearch.StyleController = this.layoutControl1;
            this.teETFFileSearch.TabIndex = 5;
            // 
            // btFeeSet
            // 
            this.btFeeSet.Location = new System.Drawing.Point(7, 549);
            this.btFeeSet.Name = "btFeeSet";
            this.btFeeSet.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btFeeSet.Size = new System.Drawing.Size(57, 22);
            this.btFeeSet.StyleController = this.layoutControl1;
            this.btFeeSet.TabIndex = 7;
            this.btFeeSet.Text = "费用设置";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.splitterItem1,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(982, 578);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridCandETFFiles;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(190, 518);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.teETFFileSearch;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(190, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(190, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 542);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.xtcETFBasket;
            this.layoutControlItem3.Location = new System.Drawing.Point(195, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(777, 568);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(61, 542);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(134, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btFeeSet;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 542);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(61, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(61, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(61, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // FundHedgeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FundHedgeView";
            this.Size = new System.Drawing.Size(982, 578);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcETFBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCandETFFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCandETFFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teETFFileSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtcETFBasket;
        private DevExpress.XtraGrid.GridControl gridCandETFFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCandETFFiles;
        private DevExpress.XtraEditors.TextEdit teETFFileSearch;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btFeeSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
