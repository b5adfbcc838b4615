namespace Jallazo.Arbitrage.suanfa {
    partial class PovPgVw {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.ck_POV_Inter = new DevExpress.XtraEditors.CheckEdit();
            this.ck_POV_Radio = new DevExpress.XtraEditors.CheckEdit();
            this.ck_POV_Depth = new DevExpress.XtraEditors.CheckEdit();
            this.spinTPOVFreq = new DevExpress.XtraEditors.SpinEdit();
            this.spinTPOVRatio = new DevExpress.XtraEditors.SpinEdit();
            this.cmbTPOVDepth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spTPOVRatio = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Inter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Radio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Depth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTPOVDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTPOVRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.checkEdit14);
            this.layoutControl1.Controls.Add(this.ck_POV_Inter);
            this.layoutControl1.Controls.Add(this.ck_POV_Radio);
            this.layoutControl1.Controls.Add(this.ck_POV_Depth);
            this.layoutControl1.Controls.Add(this.spinTPOVFreq);
            this.layoutControl1.Controls.Add(this.spinTPOVRatio);
            this.layoutControl1.Controls.Add(this.cmbTPOVDepth);
            this.layoutControl1.Controls.Add(this.spTPOVRatio);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(399, 307);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // checkEdit14
            // 
            this.checkEdit14.Location = new System.Drawing.Point(12, 114);
            this.checkEdit14.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "";
            this.checkEdit14.Size = new System.Drawing.Size(21, 21);
            this.checkEdit14.StyleController = this.layoutControl1;
            this.checkEdit14.TabIndex = 12;
            this.checkEdit14.Tag = "41";
            // 
            // ck_POV_Inter
            // 
            this.ck_POV_Inter.Location = new System.Drawing.Point(12, 80);
            this.ck_POV_Inter.Margin = new System.Windows.Forms.Padding(4);
            this.ck_POV_Inter.Name = "ck_POV_Inter";
            this.ck_POV_Inter.Properties.Caption = "";
            this.ck_POV_Inter.Size = new System.Drawing.Size(21, 21);
            this.ck_POV_Inter.StyleController = this.layoutControl1;
            this.ck_POV_Inter.TabIndex = 10;
            this.ck_POV_Inter.Tag = "3";
            // 
            // ck_POV_Radio
            // 
            this.ck_POV_Radio.Location = new System.Drawing.Point(12, 46);
            this.ck_POV_Radio.Margin = new System.Windows.Forms.Padding(4);
            this.ck_POV_Radio.Name = "ck_POV_Radio";
            this.ck_POV_Radio.Properties.Caption = "";
            this.ck_POV_Radio.Size = new System.Drawing.Size(21, 21);
            this.ck_POV_Radio.StyleController = this.layoutControl1;
            this.ck_POV_Radio.TabIndex = 9;
            this.ck_POV_Radio.Tag = "2";
            // 
            // ck_POV_Depth
            // 
            this.ck_POV_Depth.Location = new System.Drawing.Point(12, 12);
            this.ck_POV_Depth.Margin = new System.Windows.Forms.Padding(4);
            this.ck_POV_Depth.Name = "ck_POV_Depth";
            this.ck_POV_Depth.Properties.Caption = "";
            this.ck_POV_Depth.Size = new System.Drawing.Size(21, 21);
            this.ck_POV_Depth.StyleController = this.layoutControl1;
            this.ck_POV_Depth.TabIndex = 8;
            this.ck_POV_Depth.Tag = "1";
            // 
            // spinTPOVFreq
            // 
            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Enabled = false;
            this.spinTPOVFreq.Location = new System.Drawing.Point(180, 80);
            this.spinTPOVFreq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(207, 30);
            this.spinTPOVFreq.StyleController = this.layoutControl1;
            this.spinTPOVFreq.TabIndex = 7;
            // 
            // spinTPOVRatio
            // 
            this.spinTPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Enabled = false;
            this.spinTPOVRatio.Location = new System.Drawing.Point(180, 46);
            this.spinTPOVRatio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.spinTPOVRatio.Name = "spinTPOVRatio";
            this.spinTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTPOVRatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.IsFloatValue = false;
            this.spinTPOVRatio.Properties.Mask.EditMask = "N00";
            this.spinTPOVRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVRatio.Size = new System.Drawing.Size(207, 30);
            this.spinTPOVRatio.StyleController = this.layoutControl1;
            this.spinTPOVRatio.TabIndex = 5;
            // 
            // cmbTPOVDepth
            // 
            this.cmbTPOVDepth.EditValue = "对手价一";
            this.cmbTPOVDepth.Enabled = false;
            this.cmbTPOVDepth.Location = new System.Drawing.Point(180, 12);
            this.cmbTPOVDepth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbTPOVDepth.Name = "cmbTPOVDepth";
            this.cmbTPOVDepth.Properties.AllowFocused = false;
            this.cmbTPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTPOVDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTPOVDepth.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTPOVDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTPOVDepth.Size = new System.Drawing.Size(207, 30);
            this.cmbTPOVDepth.StyleController = this.layoutControl1;
            this.cmbTPOVDepth.TabIndex = 4;
            // 
            // spTPOVRatio
            // 
            this.spTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio.Enabled = false;
            this.spTPOVRatio.Location = new System.Drawing.Point(180, 114);
            this.spTPOVRatio.Margin = new System.Windows.Forms.Padding(4);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(207, 30);
            this.spTPOVRatio.StyleController = this.layoutControl1;
            this.spTPOVRatio.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.layoutControlItem18,
            this.layoutControlItem23,
            this.layoutControlItem29,
            this.layoutControlItem82,
            this.layoutControlItem81});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(399, 307);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbTPOVDepth;
            this.layoutControlItem4.Location = new System.Drawing.Point(25, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(354, 34);
            this.layoutControlItem4.Text = "触发深度";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(140, 22);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem6.Location = new System.Drawing.Point(25, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(354, 34);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(140, 22);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(25, 68);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(354, 34);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(140, 22);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 136);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(379, 151);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.ck_POV_Depth;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ck_POV_Radio;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ck_POV_Inter;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.spTPOVRatio;
            this.layoutControlItem82.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem82.Location = new System.Drawing.Point(25, 102);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(354, 34);
            this.layoutControlItem82.Text = "价格浮动比例(%)";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(140, 22);
            this.layoutControlItem82.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.checkEdit14;
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;
            this.layoutControlItem81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PovPgVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "PovPgVw";
            this.Size = new System.Drawing.Size(399, 307);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Inter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Radio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_POV_Depth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTPOVDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Inter;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Radio;
        private DevExpress.XtraEditors.CheckEdit ck_POV_Depth;
        private DevExpress.XtraEditors.SpinEdit spinTPOVFreq;
        private DevExpress.XtraEditors.SpinEdit spinTPOVRatio;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTPOVDepth;
        private DevExpress.XtraEditors.SpinEdit spTPOVRatio;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
    }
}
