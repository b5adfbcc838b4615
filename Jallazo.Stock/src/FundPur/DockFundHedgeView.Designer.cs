namespace Jallazo.Stock.FundPur
{
    partial class DockFundHedgeView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DockFundHedgeView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.bt_ETFValue = new DevExpress.XtraEditors.SimpleButton();
            this.lcPurRedList = new DevExpress.XtraEditors.LabelControl();
            this.lcHelp = new DevExpress.XtraEditors.LabelControl();
            this.btETFDiff = new DevExpress.XtraEditors.SimpleButton();
            this.btOneClickArbitrage = new DevExpress.XtraEditors.SimpleButton();
            this.pnDock = new System.Windows.Forms.Panel();
            this.gridCandETFFiles = new DevExpress.XtraGrid.GridControl();
            this.gridViewCandETFFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teETFFileSearch = new DevExpress.XtraEditors.TextEdit();
            this.btFeeSet = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCandETFFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCandETFFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teETFFileSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.bt_ETFValue);
            this.layoutControl1.Controls.Add(this.lcPurRedList);
            this.layoutControl1.Controls.Add(this.lcHelp);
            this.layoutControl1.Controls.Add(this.btETFDiff);
            this.layoutControl1.Controls.Add(this.btOneClickArbitrage);
            this.layoutControl1.Controls.Add(this.pnDock);
            this.layoutControl1.Controls.Add(this.gridCandETFFiles);
            this.layoutControl1.Controls.Add(this.teETFFileSearch);
            this.layoutControl1.Controls.Add(this.btFeeSet);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1157, 544);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.ImageOptions.ImageIndex = 0;
            this.labelControl1.ImageOptions.Images = this.imageCollection1;
            this.labelControl1.Location = new System.Drawing.Point(298, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 530);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "arr_lft.png");
            this.imageCollection1.Images.SetKeyName(1, "arr_rgt.png");
            // 
            // bt_ETFValue
            // 
            this.bt_ETFValue.Location = new System.Drawing.Point(86, 510);
            this.bt_ETFValue.MaximumSize = new System.Drawing.Size(60, 22);
            this.bt_ETFValue.MinimumSize = new System.Drawing.Size(60, 22);
            this.bt_ETFValue.Name = "bt_ETFValue";
            this.bt_ETFValue.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.bt_ETFValue.Size = new System.Drawing.Size(60, 22);
            this.bt_ETFValue.StyleController = this.layoutControl1;
            this.bt_ETFValue.TabIndex = 13;
            this.bt_ETFValue.Text = "ETF估值";
            // 
            // lcPurRedList
            // 
            this.lcPurRedList.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcPurRedList.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcPurRedList.Appearance.Options.UseFont = true;
            this.lcPurRedList.Appearance.Options.UseForeColor = true;
            this.lcPurRedList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcPurRedList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcPurRedList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcPurRedList.ImageOptions.SvgImage")));
            this.lcPurRedList.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcPurRedList.Location = new System.Drawing.Point(12, 55);
            this.lcPurRedList.Name = "lcPurRedList";
            this.lcPurRedList.Size = new System.Drawing.Size(81, 20);
            this.lcPurRedList.StyleController = this.layoutControl1;
            this.lcPurRedList.TabIndex = 12;
            this.lcPurRedList.Text = "可申赎列表";
            // 
            // lcHelp
            // 
            this.lcHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcHelp.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcHelp.Appearance.Options.UseFont = true;
            this.lcHelp.Appearance.Options.UseForeColor = true;
            this.lcHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcHelp.ImageOptions.SvgImage")));
            this.lcHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcHelp.Location = new System.Drawing.Point(170, 55);
            this.lcHelp.Name = "lcHelp";
            this.lcHelp.Size = new System.Drawing.Size(114, 20);
            this.lcHelp.StyleController = this.layoutControl1;
            this.lcHelp.TabIndex = 11;
            this.lcHelp.Text = "什么是ETF套利？";
            // 
            // btETFDiff
            // 
            this.btETFDiff.Location = new System.Drawing.Point(12, 510);
            this.btETFDiff.MaximumSize = new System.Drawing.Size(70, 22);
            this.btETFDiff.MinimumSize = new System.Drawing.Size(70, 22);
            this.btETFDiff.Name = "btETFDiff";
            this.btETFDiff.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btETFDiff.Size = new System.Drawing.Size(70, 22);
            this.btETFDiff.StyleController = this.layoutControl1;
            this.btETFDiff.TabIndex = 10;
            this.btETFDiff.Text = "成分股变动";
            // 
            // btOneClickArbitrage
            // 
            this.btOneClickArbitrage.Location = new System.Drawing.Point(224, 510);
            this.btOneClickArbitrage.MaximumSize = new System.Drawing.Size(60, 22);
            this.btOneClickArbitrage.MinimumSize = new System.Drawing.Size(60, 22);
            this.btOneClickArbitrage.Name = "btOneClickArbitrage";
            this.btOneClickArbitrage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btOneClickArbitrage.Size = new System.Drawing.Size(60, 22);
            this.btOneClickArbitrage.StyleController = this.layoutControl1;
            this.btOneClickArbitrage.TabIndex = 9;
            this.btOneClickArbitrage.Text = "一键套利";
            this.btOneClickArbitrage.ToolTip = "溢价/折价利润固定以买一/卖一价计算，不随选价的变动而变动";
            // 
            // pnDock
            // 
            this.pnDock.Location = new System.Drawing.Point(334, 7);
            this.pnDock.Name = "pnDock";
            this.pnDock.Size = new System.Drawing.Size(816, 530);
            this.pnDock.TabIndex = 8;
            // 
            // gridCandETFFiles
            // 
            this.gridCandETFFiles.Location = new System.Drawing.Point(12, 79);
            this.gridCandETFFiles.MainView = this.gridViewCandETFFiles;
            this.gridCandETFFiles.Name = "gridCandETFFiles";
            this.gridCandETFFiles.Size = new System.Drawing.Size(272, 427);
            this.gridCandETFFiles.TabIndex = 2;
            this.gridCandETFFiles.ToolTipController = this.toolTipController1;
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
            this.teETFFileSearch.Location = new System.Drawing.Point(12, 31);
            this.teETFFileSearch.Name = "teETFFileSearch";
            this.teETFFileSearch.Properties.NullText = "输入代码/名称完成搜索";
            this.teETFFileSearch.Size = new System.Drawing.Size(272, 20);
            this.teETFFileSearch.StyleController = this.layoutControl1;
            this.teETFFileSearch.TabIndex = 0;
            // 
            // btFeeSet
            // 
            this.btFeeSet.Location = new System.Drawing.Point(160, 510);
            this.btFeeSet.MaximumSize = new System.Drawing.Size(60, 22);
            this.btFeeSet.MinimumSize = new System.Drawing.Size(60, 22);
            this.btFeeSet.Name = "btFeeSet";
            this.btFeeSet.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btFeeSet.Size = new System.Drawing.Size(60, 22);
            this.btFeeSet.StyleController = this.layoutControl1;
            this.btFeeSet.TabIndex = 3;
            this.btFeeSet.Text = "利润试算";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem10,
            this.layoutControlGroup1,
            this.splitterItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1157, 544);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pnDock;
            this.layoutControlItem3.Location = new System.Drawing.Point(327, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(820, 534);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelControl1;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem10.Location = new System.Drawing.Point(291, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(36, 534);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(36, 534);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(36, 534);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.TrimClientAreaToControl = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(286, 534);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(138, 479);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.teETFFileSearch;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(276, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lcPurRedList;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(85, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(85, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(73, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lcHelp;
            this.layoutControlItem7.Location = new System.Drawing.Point(158, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(118, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridCandETFFiles;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(276, 431);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btETFDiff;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 479);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.bt_ETFValue;
            this.layoutControlItem9.Location = new System.Drawing.Point(74, 479);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btFeeSet;
            this.layoutControlItem4.Location = new System.Drawing.Point(148, 479);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btOneClickArbitrage;
            this.layoutControlItem5.Location = new System.Drawing.Point(212, 479);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(286, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(5, 534);
            // 
            // DockFundHedgeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "DockFundHedgeView";
            this.Size = new System.Drawing.Size(1157, 544);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCandETFFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCandETFFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teETFFileSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridCandETFFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCandETFFiles;
        private DevExpress.XtraEditors.TextEdit teETFFileSearch;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btFeeSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Panel pnDock;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btOneClickArbitrage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btETFDiff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl lcHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl lcPurRedList;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton bt_ETFValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
