namespace Jallazo.Arbitrage.suanfa
{
    partial class NormalPgVw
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
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NormalPgVw));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ck_Nml_Price = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Nml_Ticks = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Nml_PriceType = new DevExpress.XtraEditors.CheckEdit();
            this.spTick = new DevExpress.XtraEditors.SpinEdit();
            this.cbeNormalPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tePrice = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LcTip2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrice2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Ticks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_PriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNormalPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.ck_Nml_Price);
            this.layoutControl1.Controls.Add(this.ck_Nml_Ticks);
            this.layoutControl1.Controls.Add(this.ck_Nml_PriceType);
            this.layoutControl1.Controls.Add(this.spTick);
            this.layoutControl1.Controls.Add(this.cbeNormalPriceType);
            this.layoutControl1.Controls.Add(this.tePrice);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup8;
            this.layoutControl1.Size = new System.Drawing.Size(454, 222);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl6";
            // 
            // labelControl2
            // 
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(426, 16);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 22);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 15;
            this.labelControl2.ToolTip = "当沪市价格类型为五档转撤销,五档转限价,本方最优,对手方最优\r\n时，保护价默认为对应的涨跌停价。";
            // 
            // ck_Nml_Price
            // 
            this.ck_Nml_Price.Location = new System.Drawing.Point(12, 50);
            this.ck_Nml_Price.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Nml_Price.Name = "ck_Nml_Price";
            this.ck_Nml_Price.Properties.Caption = "";
            this.ck_Nml_Price.Size = new System.Drawing.Size(21, 21);
            this.ck_Nml_Price.StyleController = this.layoutControl1;
            this.ck_Nml_Price.TabIndex = 14;
            this.ck_Nml_Price.Tag = "38";
            // 
            // ck_Nml_Ticks
            // 
            this.ck_Nml_Ticks.Location = new System.Drawing.Point(12, 84);
            this.ck_Nml_Ticks.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Nml_Ticks.Name = "ck_Nml_Ticks";
            this.ck_Nml_Ticks.Properties.Caption = "";
            this.ck_Nml_Ticks.Size = new System.Drawing.Size(21, 21);
            this.ck_Nml_Ticks.StyleController = this.layoutControl1;
            this.ck_Nml_Ticks.TabIndex = 12;
            this.ck_Nml_Ticks.Tag = "36";
            // 
            // ck_Nml_PriceType
            // 
            this.ck_Nml_PriceType.Location = new System.Drawing.Point(12, 16);
            this.ck_Nml_PriceType.Margin = new System.Windows.Forms.Padding(4);
            this.ck_Nml_PriceType.Name = "ck_Nml_PriceType";
            this.ck_Nml_PriceType.Properties.Caption = "";
            this.ck_Nml_PriceType.Size = new System.Drawing.Size(21, 21);
            this.ck_Nml_PriceType.StyleController = this.layoutControl1;
            this.ck_Nml_PriceType.TabIndex = 11;
            this.ck_Nml_PriceType.Tag = "35";
            // 
            // spTick
            // 
            this.spTick.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTick.Location = new System.Drawing.Point(158, 80);
            this.spTick.Margin = new System.Windows.Forms.Padding(4);
            this.spTick.Name = "spTick";
            this.spTick.Properties.Appearance.Options.UseTextOptions = true;
            this.spTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTick.Properties.IsFloatValue = false;
            this.spTick.Properties.Mask.EditMask = "N00";
            this.spTick.Size = new System.Drawing.Size(284, 30);
            this.spTick.StyleController = this.layoutControl1;
            this.spTick.TabIndex = 10;
            // 
            // cbeNormalPriceType
            // 
            this.cbeNormalPriceType.Location = new System.Drawing.Point(158, 12);
            this.cbeNormalPriceType.Margin = new System.Windows.Forms.Padding(5);
            this.cbeNormalPriceType.Name = "cbeNormalPriceType";
            this.cbeNormalPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeNormalPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeNormalPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeNormalPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeNormalPriceType.Size = new System.Drawing.Size(264, 30);
            this.cbeNormalPriceType.StyleController = this.layoutControl1;
            this.cbeNormalPriceType.TabIndex = 6;
            // 
            // tePrice
            // 
            this.tePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tePrice.Location = new System.Drawing.Point(158, 46);
            this.tePrice.Margin = new System.Windows.Forms.Padding(5);
            this.tePrice.Name = "tePrice";
            this.tePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.tePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.tePrice.Size = new System.Drawing.Size(284, 30);
            this.tePrice.StyleController = this.layoutControl1;
            this.tePrice.TabIndex = 8;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem72,
            this.emptySpaceItem11,
            this.lcTip,
            this.layoutControlItem74,
            this.LcTip2,
            this.lciPrice,
            this.lciPrice2,
            this.layoutControlItem77});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Size = new System.Drawing.Size(454, 222);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.cbeNormalPriceType;
            this.layoutControlItem72.CustomizationFormText = "报价";
            this.layoutControlItem72.Location = new System.Drawing.Point(25, 0);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(389, 34);
            this.layoutControlItem72.Text = "价格类型";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(118, 22);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(434, 100);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcTip
            // 
            this.lcTip.Control = this.spTick;
            this.lcTip.Location = new System.Drawing.Point(25, 68);
            this.lcTip.Name = "lcTip";
            this.lcTip.Size = new System.Drawing.Size(409, 34);
            this.lcTip.Text = "价格浮动(Tick)";
            this.lcTip.TextSize = new System.Drawing.Size(118, 22);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.ck_Nml_PriceType;
            this.layoutControlItem74.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(25, 34);
            this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.TextVisible = false;
            this.layoutControlItem74.TrimClientAreaToControl = false;
            // 
            // LcTip2
            // 
            this.LcTip2.Control = this.ck_Nml_Ticks;
            this.LcTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LcTip2.Location = new System.Drawing.Point(0, 68);
            this.LcTip2.Name = "LcTip2";
            this.LcTip2.Size = new System.Drawing.Size(25, 34);
            this.LcTip2.TextSize = new System.Drawing.Size(0, 0);
            this.LcTip2.TextVisible = false;
            this.LcTip2.TrimClientAreaToControl = false;
            // 
            // lciPrice
            // 
            this.lciPrice.Control = this.tePrice;
            this.lciPrice.CustomizationFormText = "指定价格";
            this.lciPrice.Location = new System.Drawing.Point(25, 34);
            this.lciPrice.Name = "lciPrice";
            this.lciPrice.Size = new System.Drawing.Size(409, 34);
            this.lciPrice.Text = "价格";
            this.lciPrice.TextSize = new System.Drawing.Size(118, 22);
            // 
            // lciPrice2
            // 
            this.lciPrice2.Control = this.ck_Nml_Price;
            this.lciPrice2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPrice2.Location = new System.Drawing.Point(0, 34);
            this.lciPrice2.Name = "lciPrice2";
            this.lciPrice2.Size = new System.Drawing.Size(25, 34);
            this.lciPrice2.TextSize = new System.Drawing.Size(0, 0);
            this.lciPrice2.TextVisible = false;
            this.lciPrice2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.labelControl2;
            this.layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem77.Location = new System.Drawing.Point(414, 0);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(20, 34);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            this.layoutControlItem77.TrimClientAreaToControl = false;
            // 
            // NormalPgVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "NormalPgVw";
            this.Size = new System.Drawing.Size(454, 222);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_Ticks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Nml_PriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNormalPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LcTip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Price;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_Ticks;
        private DevExpress.XtraEditors.CheckEdit ck_Nml_PriceType;
        private DevExpress.XtraEditors.SpinEdit spTick;
        private DevExpress.XtraEditors.ComboBoxEdit cbeNormalPriceType;
        private DevExpress.XtraEditors.SpinEdit tePrice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem lcTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem LcTip2;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciPrice2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
    }
}
