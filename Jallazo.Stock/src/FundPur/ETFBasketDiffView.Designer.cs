namespace Jallazo.Stock.FundPur {
    partial class ETFBasketDiffView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDownloadAll = new DevExpress.XtraEditors.SimpleButton();
            this.gridETFBasket = new DevExpress.XtraGrid.GridControl();
            this.gridViewETFBasket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridETFFile = new DevExpress.XtraGrid.GridControl();
            this.gridViewETFFile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridETFBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETFBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridETFFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETFFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btnDownloadAll);
            this.layoutControl1.Controls.Add(this.gridETFBasket);
            this.layoutControl1.Controls.Add(this.gridETFFile);
            this.layoutControl1.Controls.Add(this.btnDownload);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(908, 515);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnDownloadAll
            // 
            this.btnDownloadAll.Location = new System.Drawing.Point(826, 481);
            this.btnDownloadAll.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnDownloadAll.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnDownloadAll.Name = "btnDownloadAll";
            this.btnDownloadAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDownloadAll.Size = new System.Drawing.Size(70, 22);
            this.btnDownloadAll.StyleController = this.layoutControl1;
            this.btnDownloadAll.TabIndex = 8;
            this.btnDownloadAll.Text = "下载全部";
            // 
            // gridETFBasket
            // 
            this.gridETFBasket.Location = new System.Drawing.Point(12, 267);
            this.gridETFBasket.MainView = this.gridViewETFBasket;
            this.gridETFBasket.Name = "gridETFBasket";
            this.gridETFBasket.Size = new System.Drawing.Size(884, 210);
            this.gridETFBasket.TabIndex = 5;
            this.gridETFBasket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewETFBasket});
            // 
            // gridViewETFBasket
            // 
            this.gridViewETFBasket.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewETFBasket.GridControl = this.gridETFBasket;
            this.gridViewETFBasket.Name = "gridViewETFBasket";
            this.gridViewETFBasket.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewETFBasket.OptionsView.ShowGroupPanel = false;
            // 
            // gridETFFile
            // 
            this.gridETFFile.Location = new System.Drawing.Point(12, 30);
            this.gridETFFile.MainView = this.gridViewETFFile;
            this.gridETFFile.Name = "gridETFFile";
            this.gridETFFile.Size = new System.Drawing.Size(884, 210);
            this.gridETFFile.TabIndex = 4;
            this.gridETFFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewETFFile});
            // 
            // gridViewETFFile
            // 
            this.gridViewETFFile.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewETFFile.GridControl = this.gridETFFile;
            this.gridViewETFFile.Name = "gridViewETFFile";
            this.gridViewETFFile.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewETFFile.OptionsView.ShowGroupPanel = false;
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(772, 481);
            this.btnDownload.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnDownload.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDownload.Size = new System.Drawing.Size(50, 22);
            this.btnDownload.StyleController = this.layoutControl1;
            this.btnDownload.TabIndex = 6;
            this.btnDownload.Text = "下载";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.splitterItem1,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(908, 515);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridETFFile;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(888, 214);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridETFBasket;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 255);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(888, 214);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnDownload;
            this.layoutControlItem3.Location = new System.Drawing.Point(760, 469);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 469);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(760, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 232);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(888, 5);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(888, 18);
            this.simpleLabelItem1.Text = "变动基金列表";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 237);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(888, 18);
            this.simpleLabelItem2.Text = "成分股明细";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnDownloadAll;
            this.layoutControlItem5.Location = new System.Drawing.Point(814, 469);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // ETFBasketDiffView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ETFBasketDiffView";
            this.Size = new System.Drawing.Size(908, 515);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridETFBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETFBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridETFFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewETFFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridETFBasket;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewETFBasket;
        private DevExpress.XtraGrid.GridControl gridETFFile;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewETFFile;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraEditors.SimpleButton btnDownloadAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
