namespace Jallazo.MyAsset
{
    partial class QryInstCommissionRateForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lcOpenRatioByVolume = new DevExpress.XtraEditors.LabelControl();
            this.lcOpenRatioByMoney = new DevExpress.XtraEditors.LabelControl();
            this.btnQry = new DevExpress.XtraEditors.SimpleButton();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.lcCloseRatioByMoney = new DevExpress.XtraEditors.LabelControl();
            this.lcCloseRatioByVolume = new DevExpress.XtraEditors.LabelControl();
            this.lcCloseTodayRatioByMoney = new DevExpress.XtraEditors.LabelControl();
            this.lcCloseTodayRatioByVolume = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOpenRatioByMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOpenRatioByVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCloseRatioByMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCloseRatioByVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCloseTodayRatioByMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCloseTodayRatioByVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpenRatioByMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpenRatioByVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseRatioByMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseRatioByVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseTodayRatioByMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseTodayRatioByVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lcOpenRatioByVolume);
            this.layoutControl1.Controls.Add(this.lcOpenRatioByMoney);
            this.layoutControl1.Controls.Add(this.btnQry);
            this.layoutControl1.Controls.Add(this.lueSecurity);
            this.layoutControl1.Controls.Add(this.lcCloseRatioByMoney);
            this.layoutControl1.Controls.Add(this.lcCloseRatioByVolume);
            this.layoutControl1.Controls.Add(this.lcCloseTodayRatioByMoney);
            this.layoutControl1.Controls.Add(this.lcCloseTodayRatioByVolume);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(390, 286);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcOpenRatioByVolume
            // 
            this.lcOpenRatioByVolume.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcOpenRatioByVolume.Appearance.Options.UseFont = true;
            this.lcOpenRatioByVolume.Appearance.Options.UseTextOptions = true;
            this.lcOpenRatioByVolume.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcOpenRatioByVolume.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcOpenRatioByVolume.Location = new System.Drawing.Point(105, 139);
            this.lcOpenRatioByVolume.Name = "lcOpenRatioByVolume";
            this.lcOpenRatioByVolume.Size = new System.Drawing.Size(273, 20);
            this.lcOpenRatioByVolume.StyleController = this.layoutControl1;
            this.lcOpenRatioByVolume.TabIndex = 8;
            // 
            // lcOpenRatioByMoney
            // 
            this.lcOpenRatioByMoney.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcOpenRatioByMoney.Appearance.Options.UseFont = true;
            this.lcOpenRatioByMoney.Appearance.Options.UseTextOptions = true;
            this.lcOpenRatioByMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcOpenRatioByMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcOpenRatioByMoney.Location = new System.Drawing.Point(105, 115);
            this.lcOpenRatioByMoney.Name = "lcOpenRatioByMoney";
            this.lcOpenRatioByMoney.Size = new System.Drawing.Size(273, 20);
            this.lcOpenRatioByMoney.StyleController = this.layoutControl1;
            this.lcOpenRatioByMoney.TabIndex = 7;
            // 
            // btnQry
            // 
            this.btnQry.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnQry.Appearance.Options.UseFont = true;
            this.btnQry.Location = new System.Drawing.Point(12, 64);
            this.btnQry.Name = "btnQry";
            this.btnQry.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btnQry.Size = new System.Drawing.Size(366, 27);
            this.btnQry.StyleController = this.layoutControl1;
            this.btnQry.TabIndex = 6;
            this.btnQry.Text = "查询";
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(106, 12);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(5);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(271, 28);
            this.lueSecurity.TabIndex = 4;
            // 
            // lcCloseRatioByMoney
            // 
            this.lcCloseRatioByMoney.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcCloseRatioByMoney.Appearance.Options.UseFont = true;
            this.lcCloseRatioByMoney.Appearance.Options.UseTextOptions = true;
            this.lcCloseRatioByMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCloseRatioByMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcCloseRatioByMoney.Location = new System.Drawing.Point(105, 163);
            this.lcCloseRatioByMoney.Name = "lcCloseRatioByMoney";
            this.lcCloseRatioByMoney.Size = new System.Drawing.Size(273, 20);
            this.lcCloseRatioByMoney.StyleController = this.layoutControl1;
            this.lcCloseRatioByMoney.TabIndex = 7;
            // 
            // lcCloseRatioByVolume
            // 
            this.lcCloseRatioByVolume.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcCloseRatioByVolume.Appearance.Options.UseFont = true;
            this.lcCloseRatioByVolume.Appearance.Options.UseTextOptions = true;
            this.lcCloseRatioByVolume.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCloseRatioByVolume.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcCloseRatioByVolume.Location = new System.Drawing.Point(105, 187);
            this.lcCloseRatioByVolume.Name = "lcCloseRatioByVolume";
            this.lcCloseRatioByVolume.Size = new System.Drawing.Size(273, 20);
            this.lcCloseRatioByVolume.StyleController = this.layoutControl1;
            this.lcCloseRatioByVolume.TabIndex = 7;
            // 
            // lcCloseTodayRatioByMoney
            // 
            this.lcCloseTodayRatioByMoney.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcCloseTodayRatioByMoney.Appearance.Options.UseFont = true;
            this.lcCloseTodayRatioByMoney.Appearance.Options.UseTextOptions = true;
            this.lcCloseTodayRatioByMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCloseTodayRatioByMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcCloseTodayRatioByMoney.Location = new System.Drawing.Point(105, 211);
            this.lcCloseTodayRatioByMoney.Name = "lcCloseTodayRatioByMoney";
            this.lcCloseTodayRatioByMoney.Size = new System.Drawing.Size(273, 20);
            this.lcCloseTodayRatioByMoney.StyleController = this.layoutControl1;
            this.lcCloseTodayRatioByMoney.TabIndex = 7;
            // 
            // lcCloseTodayRatioByVolume
            // 
            this.lcCloseTodayRatioByVolume.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcCloseTodayRatioByVolume.Appearance.Options.UseFont = true;
            this.lcCloseTodayRatioByVolume.Appearance.Options.UseTextOptions = true;
            this.lcCloseTodayRatioByVolume.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCloseTodayRatioByVolume.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcCloseTodayRatioByVolume.Location = new System.Drawing.Point(105, 235);
            this.lcCloseTodayRatioByVolume.Name = "lcCloseTodayRatioByVolume";
            this.lcCloseTodayRatioByVolume.Size = new System.Drawing.Size(273, 20);
            this.lcCloseTodayRatioByVolume.StyleController = this.layoutControl1;
            this.lcCloseTodayRatioByVolume.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.lciOpenRatioByMoney,
            this.lciOpenRatioByVolume,
            this.lciSecurity,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.lciCloseRatioByMoney,
            this.lciCloseRatioByVolume,
            this.lciCloseTodayRatioByMoney,
            this.lciCloseTodayRatioByVolume,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(390, 286);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnQry;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(370, 31);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciOpenRatioByMoney
            // 
            this.lciOpenRatioByMoney.Control = this.lcOpenRatioByMoney;
            this.lciOpenRatioByMoney.Location = new System.Drawing.Point(0, 103);
            this.lciOpenRatioByMoney.Name = "lciOpenRatioByMoney";
            this.lciOpenRatioByMoney.Size = new System.Drawing.Size(370, 24);
            this.lciOpenRatioByMoney.Text = "开仓手续费率";
            this.lciOpenRatioByMoney.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lciOpenRatioByVolume
            // 
            this.lciOpenRatioByVolume.Control = this.lcOpenRatioByVolume;
            this.lciOpenRatioByVolume.Location = new System.Drawing.Point(0, 127);
            this.lciOpenRatioByVolume.Name = "lciOpenRatioByVolume";
            this.lciOpenRatioByVolume.Size = new System.Drawing.Size(370, 24);
            this.lciOpenRatioByVolume.Text = "开仓手续费";
            this.lciOpenRatioByVolume.TextSize = new System.Drawing.Size(90, 18);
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
            this.lciSecurity.TextSize = new System.Drawing.Size(90, 18);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 32);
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
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 83);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(370, 20);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.Text = "emptySpaceItem2";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCloseRatioByMoney
            // 
            this.lciCloseRatioByMoney.Control = this.lcCloseRatioByMoney;
            this.lciCloseRatioByMoney.CustomizationFormText = "保证金率";
            this.lciCloseRatioByMoney.Location = new System.Drawing.Point(0, 151);
            this.lciCloseRatioByMoney.Name = "lciCloseRatioByMoney";
            this.lciCloseRatioByMoney.Size = new System.Drawing.Size(370, 24);
            this.lciCloseRatioByMoney.Text = "平仓手续费率";
            this.lciCloseRatioByMoney.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lciCloseRatioByVolume
            // 
            this.lciCloseRatioByVolume.Control = this.lcCloseRatioByVolume;
            this.lciCloseRatioByVolume.CustomizationFormText = "保证金率";
            this.lciCloseRatioByVolume.Location = new System.Drawing.Point(0, 175);
            this.lciCloseRatioByVolume.Name = "lciCloseRatioByVolume";
            this.lciCloseRatioByVolume.Size = new System.Drawing.Size(370, 24);
            this.lciCloseRatioByVolume.Text = "平仓手续费";
            this.lciCloseRatioByVolume.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lciCloseTodayRatioByMoney
            // 
            this.lciCloseTodayRatioByMoney.Control = this.lcCloseTodayRatioByMoney;
            this.lciCloseTodayRatioByMoney.CustomizationFormText = "保证金率";
            this.lciCloseTodayRatioByMoney.Location = new System.Drawing.Point(0, 199);
            this.lciCloseTodayRatioByMoney.Name = "lciCloseTodayRatioByMoney";
            this.lciCloseTodayRatioByMoney.Size = new System.Drawing.Size(370, 24);
            this.lciCloseTodayRatioByMoney.Text = "平今手续费率";
            this.lciCloseTodayRatioByMoney.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lciCloseTodayRatioByVolume
            // 
            this.lciCloseTodayRatioByVolume.Control = this.lcCloseTodayRatioByVolume;
            this.lciCloseTodayRatioByVolume.CustomizationFormText = "保证金率";
            this.lciCloseTodayRatioByVolume.Location = new System.Drawing.Point(0, 223);
            this.lciCloseTodayRatioByVolume.Name = "lciCloseTodayRatioByVolume";
            this.lciCloseTodayRatioByVolume.Size = new System.Drawing.Size(370, 24);
            this.lciCloseTodayRatioByVolume.Text = "平今手续费";
            this.lciCloseTodayRatioByVolume.TextSize = new System.Drawing.Size(90, 18);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 247);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(370, 19);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // QryInstCommissionRateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(390, 286);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QryInstCommissionRateForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手续费率查询";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpenRatioByMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOpenRatioByVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseRatioByMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseRatioByVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseTodayRatioByMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseTodayRatioByVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnQry;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lcOpenRatioByVolume;
        private DevExpress.XtraEditors.LabelControl lcOpenRatioByMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciOpenRatioByMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciOpenRatioByVolume;
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem lciSecurity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lcCloseRatioByMoney;
        private DevExpress.XtraEditors.LabelControl lcCloseRatioByVolume;
        private DevExpress.XtraEditors.LabelControl lcCloseTodayRatioByMoney;
        private DevExpress.XtraEditors.LabelControl lcCloseTodayRatioByVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciCloseRatioByMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciCloseRatioByVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciCloseTodayRatioByMoney;
        private DevExpress.XtraLayout.LayoutControlItem lciCloseTodayRatioByVolume;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
