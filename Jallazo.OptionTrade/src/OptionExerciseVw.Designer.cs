namespace Jallazo.OptionTrade
{
    partial class OptionExerciseVw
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
            this.lblExeSecurity = new DevExpress.XtraEditors.LabelControl();
            this.gridExercises = new DevExpress.XtraGrid.GridControl();
            this.gvExercises = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridExeSecurity = new DevExpress.XtraGrid.GridControl();
            this.gvExeSecurity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbtnExercise = new DevExpress.XtraEditors.SimpleButton();
            this.seExeVolume = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExercises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExercises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExeSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExeSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seExeVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.lblExeSecurity);
            this.layoutControl1.Controls.Add(this.gridExercises);
            this.layoutControl1.Controls.Add(this.gridExeSecurity);
            this.layoutControl1.Controls.Add(this.sbtnExercise);
            this.layoutControl1.Controls.Add(this.seExeVolume);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(777, 552);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblExeSecurity
            // 
            this.lblExeSecurity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExeSecurity.Location = new System.Drawing.Point(34, 254);
            this.lblExeSecurity.Name = "lblExeSecurity";
            this.lblExeSecurity.Size = new System.Drawing.Size(203, 14);
            this.lblExeSecurity.StyleController = this.layoutControl1;
            this.lblExeSecurity.TabIndex = 7;
            this.lblExeSecurity.Text = "请选择可行权的期权合约";
            // 
            // gridExercises
            // 
            this.gridExercises.Location = new System.Drawing.Point(7, 276);
            this.gridExercises.MainView = this.gvExercises;
            this.gridExercises.Name = "gridExercises";
            this.gridExercises.Size = new System.Drawing.Size(763, 269);
            this.gridExercises.TabIndex = 5;
            this.gridExercises.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExercises});
            // 
            // gvExercises
            // 
            this.gvExercises.GridControl = this.gridExercises;
            this.gvExercises.Name = "gvExercises";
            this.gvExercises.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExercises.OptionsView.ShowGroupPanel = false;
            // 
            // gridExeSecurity
            // 
            this.gridExeSecurity.Location = new System.Drawing.Point(7, 7);
            this.gridExeSecurity.MainView = this.gvExeSecurity;
            this.gridExeSecurity.Name = "gridExeSecurity";
            this.gridExeSecurity.Size = new System.Drawing.Size(763, 234);
            this.gridExeSecurity.TabIndex = 4;
            this.gridExeSecurity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExeSecurity});
            // 
            // gvExeSecurity
            // 
            this.gvExeSecurity.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvExeSecurity.GridControl = this.gridExeSecurity;
            this.gvExeSecurity.Name = "gvExeSecurity";
            this.gvExeSecurity.OptionsBehavior.Editable = false;
            this.gvExeSecurity.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExeSecurity.OptionsView.ShowGroupPanel = false;
            // 
            // sbtnExercise
            // 
            this.sbtnExercise.Location = new System.Drawing.Point(720, 250);
            this.sbtnExercise.MaximumSize = new System.Drawing.Size(50, 22);
            this.sbtnExercise.MinimumSize = new System.Drawing.Size(50, 22);
            this.sbtnExercise.Name = "sbtnExercise";
            this.sbtnExercise.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnExercise.Size = new System.Drawing.Size(50, 22);
            this.sbtnExercise.StyleController = this.layoutControl1;
            this.sbtnExercise.TabIndex = 6;
            this.sbtnExercise.Text = "行权";
            // 
            // seExeVolume
            // 
            this.seExeVolume.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seExeVolume.Location = new System.Drawing.Point(268, 250);
            this.seExeVolume.Name = "seExeVolume";
            this.seExeVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seExeVolume.Properties.IsFloatValue = false;
            this.seExeVolume.Properties.Mask.EditMask = "N00";
            this.seExeVolume.Properties.MaxValue = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.seExeVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seExeVolume.Size = new System.Drawing.Size(67, 20);
            this.seExeVolume.StyleController = this.layoutControl1;
            this.seExeVolume.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(777, 552);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridExeSecurity;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(767, 238);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridExercises;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 269);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(767, 273);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbtnExercise;
            this.layoutControlItem3.Location = new System.Drawing.Point(713, 243);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblExeSecurity;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(234, 26);
            this.layoutControlItem4.Text = "合约";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.seExeVolume;
            this.layoutControlItem5.Location = new System.Drawing.Point(234, 243);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(98, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(98, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(98, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "数量";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(332, 243);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(381, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 238);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(767, 5);
            // 
            // OptionExerciseVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "OptionExerciseVw";
            this.Size = new System.Drawing.Size(777, 552);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExercises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExercises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExeSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExeSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seExeVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridExercises;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExercises;
        private DevExpress.XtraGrid.GridControl gridExeSecurity;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExeSecurity;
        private DevExpress.XtraEditors.SimpleButton sbtnExercise;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lblExeSecurity;
        private DevExpress.XtraEditors.SpinEdit seExeVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
