namespace Jallazo.Credit
{
    partial class BatchCollateralTransfer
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcStatus = new DevExpress.XtraEditors.LabelControl();
            this.ceSelectOther = new DevExpress.XtraEditors.CheckEdit();
            this.gridBatchCollateralTransfer = new DevExpress.XtraGrid.GridControl();
            this.gridViewBatchCollateralTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDoTransfer = new DevExpress.XtraEditors.SimpleButton();
            this.rgTransferDirection = new DevExpress.XtraEditors.RadioGroup();
            this.ceSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelTransferTips = new DevExpress.XtraLayout.SimpleLabelItem();
            this.groupTransfer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelTransfer = new DevExpress.XtraLayout.SimpleLabelItem();
            this.comboBoxTransfer1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciTransfer1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxTransfer2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciTransfer2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatchCollateralTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBatchCollateralTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTransferDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTransferTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTransfer1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTransfer2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransfer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransfer2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lcStatus);
            this.layoutControl1.Controls.Add(this.ceSelectOther);
            this.layoutControl1.Controls.Add(this.gridBatchCollateralTransfer);
            this.layoutControl1.Controls.Add(this.btnDoTransfer);
            this.layoutControl1.Controls.Add(this.rgTransferDirection);
            this.layoutControl1.Controls.Add(this.ceSelectAll);
            this.layoutControl1.Controls.Add(this.comboBoxTransfer1);
            this.layoutControl1.Controls.Add(this.comboBoxTransfer2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(593, 347);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcStatus
            // 
            this.lcStatus.Appearance.Options.UseTextOptions = true;
            this.lcStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcStatus.Location = new System.Drawing.Point(112, 292);
            this.lcStatus.Name = "lcStatus";
            this.lcStatus.Size = new System.Drawing.Size(469, 14);
            this.lcStatus.StyleController = this.layoutControl1;
            this.lcStatus.TabIndex = 9;
            this.lcStatus.Text = "状态";
            // 
            // ceSelectOther
            // 
            this.ceSelectOther.Location = new System.Drawing.Point(62, 290);
            this.ceSelectOther.Name = "ceSelectOther";
            this.ceSelectOther.Properties.AllowFocused = false;
            this.ceSelectOther.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ceSelectOther.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceSelectOther.Properties.Appearance.Options.UseFont = true;
            this.ceSelectOther.Properties.Appearance.Options.UseForeColor = true;
            this.ceSelectOther.Properties.Caption = "反选";
            this.ceSelectOther.Size = new System.Drawing.Size(46, 19);
            this.ceSelectOther.StyleController = this.layoutControl1;
            this.ceSelectOther.TabIndex = 8;
            // 
            // gridBatchCollateralTransfer
            // 
            this.gridBatchCollateralTransfer.Location = new System.Drawing.Point(12, 41);
            this.gridBatchCollateralTransfer.MainView = this.gridViewBatchCollateralTransfer;
            this.gridBatchCollateralTransfer.Name = "gridBatchCollateralTransfer";
            this.gridBatchCollateralTransfer.Size = new System.Drawing.Size(569, 245);
            this.gridBatchCollateralTransfer.TabIndex = 4;
            this.gridBatchCollateralTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBatchCollateralTransfer});
            // 
            // gridViewBatchCollateralTransfer
            // 
            this.gridViewBatchCollateralTransfer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewBatchCollateralTransfer.GridControl = this.gridBatchCollateralTransfer;
            this.gridViewBatchCollateralTransfer.Name = "gridViewBatchCollateralTransfer";
            this.gridViewBatchCollateralTransfer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBatchCollateralTransfer.OptionsView.ShowGroupPanel = false;
            // 
            // btnDoTransfer
            // 
            this.btnDoTransfer.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.btnDoTransfer.Appearance.Options.UseFont = true;
            this.btnDoTransfer.Location = new System.Drawing.Point(511, 313);
            this.btnDoTransfer.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnDoTransfer.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnDoTransfer.Name = "btnDoTransfer";
            this.btnDoTransfer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnDoTransfer.Size = new System.Drawing.Size(70, 22);
            this.btnDoTransfer.StyleController = this.layoutControl1;
            this.btnDoTransfer.TabIndex = 5;
            this.btnDoTransfer.Text = "批量划转";
            // 
            // rgTransferDirection
            // 
            this.rgTransferDirection.Location = new System.Drawing.Point(12, 12);
            this.rgTransferDirection.Name = "rgTransferDirection";
            this.rgTransferDirection.Properties.AllowFocused = false;
            this.rgTransferDirection.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.rgTransferDirection.Properties.Appearance.Options.UseFont = true;
            this.rgTransferDirection.Properties.Columns = 2;
            this.rgTransferDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "普通转两融"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "两融转普通")});
            this.rgTransferDirection.Size = new System.Drawing.Size(184, 25);
            this.rgTransferDirection.StyleController = this.layoutControl1;
            this.rgTransferDirection.TabIndex = 6;
            // 
            // ceSelectAll
            // 
            this.ceSelectAll.EditValue = true;
            this.ceSelectAll.Location = new System.Drawing.Point(12, 290);
            this.ceSelectAll.MaximumSize = new System.Drawing.Size(46, 0);
            this.ceSelectAll.MinimumSize = new System.Drawing.Size(46, 0);
            this.ceSelectAll.Name = "ceSelectAll";
            this.ceSelectAll.Properties.AllowFocused = false;
            this.ceSelectAll.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ceSelectAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.ceSelectAll.Properties.Appearance.Options.UseFont = true;
            this.ceSelectAll.Properties.Appearance.Options.UseForeColor = true;
            this.ceSelectAll.Properties.Caption = "全选";
            this.ceSelectAll.Size = new System.Drawing.Size(46, 19);
            this.ceSelectAll.StyleController = this.layoutControl1;
            this.ceSelectAll.TabIndex = 7;
            // 
            // comboBoxTransfer1
            // 
            this.comboBoxTransfer1.Location = new System.Drawing.Point(301, 97);
            this.comboBoxTransfer1.Name = "comboBoxTransfer1";
            this.comboBoxTransfer1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBoxTransfer1.Properties.Appearance.Options.UseFont = true;
            this.comboBoxTransfer1.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxTransfer1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBoxTransfer1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxTransfer1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxTransfer1.Size = new System.Drawing.Size(244, 24);
            this.comboBoxTransfer1.StyleController = this.layoutControl1;
            this.comboBoxTransfer1.TabIndex = 10;
            // 
            // comboBoxTransfer2
            // 
            this.comboBoxTransfer2.Location = new System.Drawing.Point(301, 97);
            this.comboBoxTransfer2.Name = "comboBoxTransfer2";
            this.comboBoxTransfer2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBoxTransfer2.Properties.Appearance.Options.UseFont = true;
            this.comboBoxTransfer2.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxTransfer2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBoxTransfer2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxTransfer2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxTransfer2.Size = new System.Drawing.Size(244, 24);
            this.comboBoxTransfer2.StyleController = this.layoutControl1;
            this.comboBoxTransfer2.TabIndex = 10;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.labelTransferTips,
            this.groupTransfer});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(593, 347);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridBatchCollateralTransfer;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(573, 249);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnDoTransfer;
            this.layoutControlItem2.Location = new System.Drawing.Point(499, 301);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rgTransferDirection;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(188, 29);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(54, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(188, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(188, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 29);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 29);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // labelTransferTips
            // 
            this.labelTransferTips.Location = new System.Drawing.Point(198, 0);
            this.labelTransferTips.Name = "labelTransferTips";
            this.labelTransferTips.Size = new System.Drawing.Size(100, 29);
            this.labelTransferTips.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.labelTransferTips.TextSize = new System.Drawing.Size(0, 0);
            this.labelTransferTips.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelTransferTips.Text = "";
            this.labelTransferTips.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labelTransferTips.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTransferTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lcStatus;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6.Location = new System.Drawing.Point(100, 278);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(473, 23);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ceSelectAll;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 278);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(50, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ceSelectOther;
            this.layoutControlItem5.Location = new System.Drawing.Point(50, 278);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(50, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 301);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(499, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupTransfer
            // 
            this.groupTransfer.CustomizationFormText = "groupTransfer";
            this.groupTransfer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.labelTransfer,
            this.lciTransfer1,
            this.lciTransfer2});
            this.groupTransfer.Location = new System.Drawing.Point(298, 0);
            this.groupTransfer.Name = "groupTransfer";
            this.groupTransfer.Size = new System.Drawing.Size(375, 29);
            this.groupTransfer.GroupBordersVisible = false;
            this.groupTransfer.TextVisible = false;
            this.groupTransfer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTransfer1
            // 
            this.lciTransfer1.Control = this.comboBoxTransfer1;
            this.lciTransfer1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTransfer1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciTransfer1.Location = new System.Drawing.Point(0, 0);
            this.lciTransfer1.Name = "lciTransfer1";
            this.lciTransfer1.Size = new System.Drawing.Size(170, 23);
            this.lciTransfer1.TextSize = new System.Drawing.Size(50, 0);
            this.lciTransfer1.TextVisible = true;
            this.lciTransfer1.Text = "";
            this.lciTransfer1.TrimClientAreaToControl = true;
            // 
            // labelTransfer
            // 
            this.labelTransfer.Location = new System.Drawing.Point(170, 0);
            this.labelTransfer.Name = "labelTransfer";
            this.labelTransfer.Size = new System.Drawing.Size(35, 29);
            this.labelTransfer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.labelTransfer.TextSize = new System.Drawing.Size(0, 0);
            this.labelTransfer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.labelTransfer.Text = ">>";
            this.labelTransfer.AppearanceItemCaption.Options.UseTextOptions = true;
            this.labelTransfer.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelTransfer.MaxSize = new System.Drawing.Size(35, 29);
            this.labelTransfer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // lciTransfer2
            // 
            this.lciTransfer2.Control = this.comboBoxTransfer2;
            this.lciTransfer2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTransfer2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciTransfer2.Location = new System.Drawing.Point(205, 0);
            this.lciTransfer2.Name = "lciTransfer2";
            this.lciTransfer2.Size = new System.Drawing.Size(170, 23);
            this.lciTransfer2.TextSize = new System.Drawing.Size(50, 0);
            this.lciTransfer2.TextVisible = true;
            this.lciTransfer2.Text = "";
            this.lciTransfer2.TrimClientAreaToControl = true;
            // 
            // BatchCollateralTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BatchCollateralTransfer";
            this.Size = new System.Drawing.Size(593, 347);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBatchCollateralTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBatchCollateralTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTransferDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTransferTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTransfer1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTransfer2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransfer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransfer2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridBatchCollateralTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBatchCollateralTransfer;
        private DevExpress.XtraEditors.SimpleButton btnDoTransfer;
        private DevExpress.XtraEditors.RadioGroup rgTransferDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit ceSelectAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit ceSelectOther;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl lcStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleLabelItem labelTransferTips;
        private DevExpress.XtraLayout.LayoutControlGroup groupTransfer;
        private DevExpress.XtraLayout.SimpleLabelItem labelTransfer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTransfer1;
        private DevExpress.XtraLayout.LayoutControlItem lciTransfer1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTransfer2;
        private DevExpress.XtraLayout.LayoutControlItem lciTransfer2;
    }
}
