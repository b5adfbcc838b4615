namespace Jallazo.Arbitrage.suanfa
{
    partial class PovPgVw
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

        #region Control Constructor

        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            ck_POV_Inter = new DevExpress.XtraEditors.CheckEdit();
            ck_POV_Radio = new DevExpress.XtraEditors.CheckEdit();
            ck_POV_Depth = new DevExpress.XtraEditors.CheckEdit();
            spinTPOVFreq = new DevExpress.XtraEditors.SpinEdit();
            spinTPOVRatio = new DevExpress.XtraEditors.SpinEdit();
            cmbTPOVDepth = new DevExpress.XtraEditors.ComboBoxEdit();
            spTPOVRatio = new DevExpress.XtraEditors.SpinEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEdit14.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ck_POV_Inter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ck_POV_Radio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ck_POV_Depth.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinTPOVFreq.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinTPOVRatio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbTPOVDepth.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spTPOVRatio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem82).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem81).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.BackColor = System.Drawing.Color.Transparent;
            layoutControl1.Controls.Add(checkEdit14);
            layoutControl1.Controls.Add(ck_POV_Inter);
            layoutControl1.Controls.Add(ck_POV_Radio);
            layoutControl1.Controls.Add(ck_POV_Depth);
            layoutControl1.Controls.Add(spinTPOVFreq);
            layoutControl1.Controls.Add(spinTPOVRatio);
            layoutControl1.Controls.Add(cmbTPOVDepth);
            layoutControl1.Controls.Add(spTPOVRatio);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(399, 307);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // checkEdit14
            // 
            checkEdit14.Location = new System.Drawing.Point(12, 114);
            checkEdit14.Margin = new System.Windows.Forms.Padding(4);
            checkEdit14.Name = "checkEdit14";
            checkEdit14.Properties.Caption = "";
            checkEdit14.Size = new System.Drawing.Size(21, 21);
            checkEdit14.StyleController = layoutControl1;
            checkEdit14.TabIndex = 12;
            checkEdit14.Tag = "41";
            // 
            // ck_POV_Inter
            // 
            ck_POV_Inter.Location = new System.Drawing.Point(12, 80);
            ck_POV_Inter.Margin = new System.Windows.Forms.Padding(4);
            ck_POV_Inter.Name = "ck_POV_Inter";
            ck_POV_Inter.Properties.Caption = "";
            ck_POV_Inter.Size = new System.Drawing.Size(21, 21);
            ck_POV_Inter.StyleController = layoutControl1;
            ck_POV_Inter.TabIndex = 10;
            ck_POV_Inter.Tag = "3";
            // 
            // ck_POV_Radio
            // 
            ck_POV_Radio.Location = new System.Drawing.Point(12, 46);
            ck_POV_Radio.Margin = new System.Windows.Forms.Padding(4);
            ck_POV_Radio.Name = "ck_POV_Radio";
            ck_POV_Radio.Properties.Caption = "";
            ck_POV_Radio.Size = new System.Drawing.Size(21, 21);
            ck_POV_Radio.StyleController = layoutControl1;
            ck_POV_Radio.TabIndex = 9;
            ck_POV_Radio.Tag = "2";
            // 
            // ck_POV_Depth
            // 
            ck_POV_Depth.Location = new System.Drawing.Point(12, 12);
            ck_POV_Depth.Margin = new System.Windows.Forms.Padding(4);
            ck_POV_Depth.Name = "ck_POV_Depth";
            ck_POV_Depth.Properties.Caption = "";
            ck_POV_Depth.Size = new System.Drawing.Size(21, 21);
            ck_POV_Depth.StyleController = layoutControl1;
            ck_POV_Depth.TabIndex = 8;
            ck_POV_Depth.Tag = "1";
            // 
            // spinTPOVFreq
            // 
            spinTPOVFreq.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            spinTPOVFreq.Enabled = false;
            spinTPOVFreq.Location = new System.Drawing.Point(180, 80);
            spinTPOVFreq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            spinTPOVFreq.Name = "spinTPOVFreq";
            spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinTPOVFreq.Properties.IsFloatValue = false;
            spinTPOVFreq.Properties.Mask.EditMask = "N00";
            spinTPOVFreq.Size = new System.Drawing.Size(207, 30);
            spinTPOVFreq.StyleController = layoutControl1;
            spinTPOVFreq.TabIndex = 7;
            // 
            // spinTPOVRatio
            // 
            spinTPOVRatio.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinTPOVRatio.Enabled = false;
            spinTPOVRatio.Location = new System.Drawing.Point(180, 46);
            spinTPOVRatio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            spinTPOVRatio.Name = "spinTPOVRatio";
            spinTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            spinTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spinTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinTPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinTPOVRatio.Properties.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            spinTPOVRatio.Properties.IsFloatValue = false;
            spinTPOVRatio.Properties.Mask.EditMask = "N00";
            spinTPOVRatio.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spinTPOVRatio.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinTPOVRatio.Size = new System.Drawing.Size(207, 30);
            spinTPOVRatio.StyleController = layoutControl1;
            spinTPOVRatio.TabIndex = 5;
            // 
            // cmbTPOVDepth
            // 
            cmbTPOVDepth.EditValue = "对手价一";
            cmbTPOVDepth.Enabled = false;
            cmbTPOVDepth.Location = new System.Drawing.Point(180, 12);
            cmbTPOVDepth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            cmbTPOVDepth.Name = "cmbTPOVDepth";
            cmbTPOVDepth.Properties.AllowFocused = false;
            cmbTPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            cmbTPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbTPOVDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbTPOVDepth.Properties.Items.AddRange(new object[] { "对手价一", "对手价二", "对手价三", "对手价四", "对手价五" });
            cmbTPOVDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbTPOVDepth.Size = new System.Drawing.Size(207, 30);
            cmbTPOVDepth.StyleController = layoutControl1;
            cmbTPOVDepth.TabIndex = 4;
            // 
            // spTPOVRatio
            // 
            spTPOVRatio.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spTPOVRatio.Enabled = false;
            spTPOVRatio.Location = new System.Drawing.Point(180, 114);
            spTPOVRatio.Margin = new System.Windows.Forms.Padding(4);
            spTPOVRatio.Name = "spTPOVRatio";
            spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spTPOVRatio.Size = new System.Drawing.Size(207, 30);
            spTPOVRatio.StyleController = layoutControl1;
            spTPOVRatio.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem6, layoutControlItem19, emptySpaceItem1, layoutControlItem18, layoutControlItem23, layoutControlItem29, layoutControlItem82, layoutControlItem81 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(399, 307);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = cmbTPOVDepth;
            layoutControlItem4.Location = new System.Drawing.Point(25, 0);
            layoutControlItem4.Name = "layoutControlItem3";
            layoutControlItem4.Size = new System.Drawing.Size(354, 34);
            layoutControlItem4.Text = "触发深度";
            layoutControlItem4.TextSize = new System.Drawing.Size(140, 22);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = spinTPOVRatio;
            layoutControlItem6.CustomizationFormText = "执行比例(%)";
            layoutControlItem6.Location = new System.Drawing.Point(25, 34);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(354, 34);
            layoutControlItem6.Text = "执行比例(%)";
            layoutControlItem6.TextSize = new System.Drawing.Size(140, 22);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = spinTPOVFreq;
            layoutControlItem19.Location = new System.Drawing.Point(25, 68);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(354, 34);
            layoutControlItem19.Text = "下单间隔(秒)";
            layoutControlItem19.TextSize = new System.Drawing.Size(140, 22);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 136);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(379, 151);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = ck_POV_Depth;
            layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(25, 34);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = ck_POV_Radio;
            layoutControlItem23.Location = new System.Drawing.Point(0, 34);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(25, 34);
            layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.Control = ck_POV_Inter;
            layoutControlItem29.Location = new System.Drawing.Point(0, 68);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new System.Drawing.Size(25, 34);
            layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            layoutControlItem82.Control = spTPOVRatio;
            layoutControlItem82.CustomizationFormText = "价格浮动比例";
            layoutControlItem82.Location = new System.Drawing.Point(25, 102);
            layoutControlItem82.Name = "layoutControlItem82";
            layoutControlItem82.Size = new System.Drawing.Size(354, 34);
            layoutControlItem82.Text = "价格浮动比例(%)";
            layoutControlItem82.TextSize = new System.Drawing.Size(140, 22);
            layoutControlItem82.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem81
            // 
            layoutControlItem81.Control = checkEdit14;
            layoutControlItem81.Location = new System.Drawing.Point(0, 102);
            layoutControlItem81.Name = "layoutControlItem81";
            layoutControlItem81.Size = new System.Drawing.Size(25, 34);
            layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem81.TextVisible = false;
            layoutControlItem81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PovPgVw
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PovPgVw";
            Size = new System.Drawing.Size(399, 307);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEdit14.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ck_POV_Inter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ck_POV_Radio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ck_POV_Depth.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinTPOVFreq.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinTPOVRatio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbTPOVDepth.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spTPOVRatio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem82).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem81).EndInit();
            ResumeLayout(false);
        }

        #endregion Control Constructor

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
