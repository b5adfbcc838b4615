namespace Jallazo.Stock.FundPur
{
    partial class CalcProfitForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btFeeSet = new DevExpress.XtraEditors.SimpleButton();
            this.gridCandETFFiles = new DevExpress.XtraGrid.GridControl();
            this.gridViewCandETFFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teETFFileSearch = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCandETFFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCandETFFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teETFFileSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btFeeSet);
            this.layoutControl1.Controls.Add(this.gridCandETFFiles);
            this.layoutControl1.Controls.Add(this.teETFFileSearch);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(590, 550);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btFeeSet
            // 
            this.btFeeSet.Location = new System.Drawing.Point(12, 516);
            this.btFeeSet.MaximumSize = new System.Drawing.Size(70, 22);
            this.btFeeSet.MinimumSize = new System.Drawing.Size(70, 22);
            this.btFeeSet.Name = "btFeeSet";
            this.btFeeSet.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btFeeSet.Size = new System.Drawing.Size(70, 22);
            this.btFeeSet.StyleController = this.layoutControl1;
            this.btFeeSet.TabIndex = 1;
            this.btFeeSet.Text = "利润试算";
            // 
            // gridCandETFFiles
            // 
            this.gridCandETFFiles.Location = new System.Drawing.Point(12, 36);
            this.gridCandETFFiles.MainView = this.gridViewCandETFFiles;
            this.gridCandETFFiles.Name = "gridCandETFFiles";
            this.gridCandETFFiles.Size = new System.Drawing.Size(566, 476);
            this.gridCandETFFiles.TabIndex = 5;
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
            this.teETFFileSearch.Location = new System.Drawing.Point(12, 12);
            this.teETFFileSearch.Name = "teETFFileSearch";
            this.teETFFileSearch.Properties.NullText = "输入代码/名称完成搜索";
            this.teETFFileSearch.Size = new System.Drawing.Size(566, 20);
            this.teETFFileSearch.StyleController = this.layoutControl1;
            this.teETFFileSearch.TabIndex = 20;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(590, 550);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridCandETFFiles;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(570, 480);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.teETFFileSearch;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(570, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(74, 504);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(496, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btFeeSet;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 504);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // CalcProfitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(590, 550);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalcProfitForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "利润试算";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCandETFFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCandETFFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teETFFileSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridCandETFFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCandETFFiles;
        private DevExpress.XtraEditors.TextEdit teETFFileSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btFeeSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
