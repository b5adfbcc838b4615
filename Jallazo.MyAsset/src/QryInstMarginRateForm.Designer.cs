namespace Jallazo.MyAsset
{
    partial class QryInstMarginRateForm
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
            this.lcMargin = new DevExpress.XtraEditors.LabelControl();
            this.lcMarginRate = new DevExpress.XtraEditors.LabelControl();
            this.btnQry = new DevExpress.XtraEditors.SimpleButton();
            this.teVolume = new DevExpress.XtraEditors.TextEdit();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarginRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarginRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lcMargin);
            this.layoutControl1.Controls.Add(this.lcMarginRate);
            this.layoutControl1.Controls.Add(this.btnQry);
            this.layoutControl1.Controls.Add(this.teVolume);
            this.layoutControl1.Controls.Add(this.lueSecurity);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(390, 226);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcMargin
            // 
            this.lcMargin.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcMargin.Appearance.Options.UseFont = true;
            this.lcMargin.Appearance.Options.UseTextOptions = true;
            this.lcMargin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcMargin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcMargin.Location = new System.Drawing.Point(90, 169);
            this.lcMargin.Name = "lcMargin";
            this.lcMargin.Size = new System.Drawing.Size(288, 20);
            this.lcMargin.StyleController = this.layoutControl1;
            this.lcMargin.TabIndex = 8;
            // 
            // lcMarginRate
            // 
            this.lcMarginRate.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcMarginRate.Appearance.Options.UseFont = true;
            this.lcMarginRate.Appearance.Options.UseTextOptions = true;
            this.lcMarginRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcMarginRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcMarginRate.Location = new System.Drawing.Point(90, 145);
            this.lcMarginRate.Name = "lcMarginRate";
            this.lcMarginRate.Size = new System.Drawing.Size(288, 20);
            this.lcMarginRate.StyleController = this.layoutControl1;
            this.lcMarginRate.TabIndex = 7;
            // 
            // btnQry
            // 
            this.btnQry.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnQry.Appearance.Options.UseFont = true;
            this.btnQry.Location = new System.Drawing.Point(12, 94);
            this.btnQry.Name = "btnQry";
            this.btnQry.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnQry.Size = new System.Drawing.Size(366, 27);
            this.btnQry.StyleController = this.layoutControl1;
            this.btnQry.TabIndex = 6;
            this.btnQry.Text = "查询";
            // 
            // teVolume
            // 
            this.teVolume.EditValue = "1";
            this.teVolume.Location = new System.Drawing.Point(90, 44);
            this.teVolume.Name = "teVolume";
            this.teVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolume.Properties.Appearance.Options.UseFont = true;
            this.teVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolume.Size = new System.Drawing.Size(288, 26);
            this.teVolume.StyleController = this.layoutControl1;
            this.teVolume.TabIndex = 5;
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(91, 12);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(5);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(286, 28);
            this.lueSecurity.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciVolume,
            this.layoutControlItem3,
            this.lciMarginRate,
            this.lciMargin,
            this.lciSecurity,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(390, 226);
            this.Root.TextVisible = false;
            // 
            // lciVolume
            // 
            this.lciVolume.Control = this.teVolume;
            this.lciVolume.Location = new System.Drawing.Point(0, 32);
            this.lciVolume.Name = "lciVolume";
            this.lciVolume.Size = new System.Drawing.Size(370, 30);
            this.lciVolume.Text = "手数";
            this.lciVolume.TextSize = new System.Drawing.Size(75, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnQry;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(370, 31);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciMarginRate
            // 
            this.lciMarginRate.Control = this.lcMarginRate;
            this.lciMarginRate.Location = new System.Drawing.Point(0, 133);
            this.lciMarginRate.Name = "lciMarginRate";
            this.lciMarginRate.Size = new System.Drawing.Size(370, 24);
            this.lciMarginRate.Text = "保证金率";
            this.lciMarginRate.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciMargin
            // 
            this.lciMargin.Control = this.lcMargin;
            this.lciMargin.Location = new System.Drawing.Point(0, 157);
            this.lciMargin.Name = "lciMargin";
            this.lciMargin.Size = new System.Drawing.Size(370, 24);
            this.lciMargin.Text = "预计保证金";
            this.lciMargin.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciSecurity
            // 
            this.lciSecurity.Control = this.lueSecurity;
            this.lciSecurity.CustomizationFormText = "代码";
            this.lciSecurity.Location = new System.Drawing.Point(0, 0);
            this.lciSecurity.MaxSize = new System.Drawing.Size(0, 32);
            this.lciSecurity.MinSize = new System.Drawing.Size(155, 32);
            this.lciSecurity.Name = "lciSecurity";
            this.lciSecurity.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.lciSecurity.Size = new System.Drawing.Size(370, 32);
            this.lciSecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSecurity.Text = "合约代码";
            this.lciSecurity.TextSize = new System.Drawing.Size(75, 18);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 181);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(370, 25);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 62);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(370, 20);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 113);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(370, 20);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem2";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // QryInstMarginRateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(390, 226);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QryInstMarginRateForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "保证金率查询";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarginRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnQry;
        private DevExpress.XtraEditors.TextEdit teVolume;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lcMargin;
        private DevExpress.XtraEditors.LabelControl lcMarginRate;
        private DevExpress.XtraLayout.LayoutControlItem lciMarginRate;
        private DevExpress.XtraLayout.LayoutControlItem lciMargin;
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem lciSecurity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
