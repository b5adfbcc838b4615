namespace Jallazo.Credit.BelsaRio
{
    partial class GtSettleVw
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
            this.ct_lb_security = new DevExpress.XtraEditors.LabelControl();
            this.vw_market = new Jallazo.SharedControls.MarketBookControl();
            this.ct_priceTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ct_price = new DevExpress.XtraEditors.SpinEdit();
            this.ct_volume = new DevExpress.XtraEditors.SpinEdit();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_ct_price = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ct_priceTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ct_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.ct_lb_security);
            this.layoutControl1.Controls.Add(this.vw_market);
            this.layoutControl1.Controls.Add(this.ct_priceTypes);
            this.layoutControl1.Controls.Add(this.ct_price);
            this.layoutControl1.Controls.Add(this.ct_volume);
            this.layoutControl1.Controls.Add(this.btn1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(400, 400);
            this.layoutControl1.TabIndex = 39;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ct_lb_security
            // 
            this.ct_lb_security.Appearance.Options.UseTextOptions = true;
            this.ct_lb_security.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ct_lb_security.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ct_lb_security.Location = new System.Drawing.Point(39, 12);
            this.ct_lb_security.Name = "ct_lb_security";
            this.ct_lb_security.Size = new System.Drawing.Size(349, 14);
            this.ct_lb_security.StyleController = this.layoutControl1;
            this.ct_lb_security.TabIndex = 39;
            this.ct_lb_security.Text = "----";
            // 
            // vw_market
            // 
            this.vw_market.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vw_market.BackColor = System.Drawing.Color.Transparent;
            this.vw_market.Font = new System.Drawing.Font("宋体", 9F);
            this.vw_market.Location = new System.Drawing.Point(12, 183);
            this.vw_market.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.vw_market.Name = "vw_market";
            this.vw_market.Padding = new System.Windows.Forms.Padding(2);
            this.vw_market.Size = new System.Drawing.Size(376, 205);
            this.vw_market.TabIndex = 38;
            // 
            // ct_priceTypes
            // 
            this.ct_priceTypes.Location = new System.Drawing.Point(39, 30);
            this.ct_priceTypes.Name = "ct_priceTypes";
            this.ct_priceTypes.Properties.Appearance.Options.UseTextOptions = true;
            this.ct_priceTypes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ct_priceTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ct_priceTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ct_priceTypes.Size = new System.Drawing.Size(349, 20);
            this.ct_priceTypes.StyleController = this.layoutControl1;
            this.ct_priceTypes.TabIndex = 40;
            this.ct_priceTypes.SelectedIndexChanged += new System.EventHandler(this.ct_priceTypes_SelectedIndexChanged);
            // 
            // ct_price
            // 
            this.ct_price.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ct_price.Location = new System.Drawing.Point(39, 54);
            this.ct_price.Name = "ct_price";
            this.ct_price.Properties.Appearance.Options.UseTextOptions = true;
            this.ct_price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ct_price.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ct_price.Size = new System.Drawing.Size(349, 20);
            this.ct_price.StyleController = this.layoutControl1;
            this.ct_price.TabIndex = 41;
            // 
            // ct_volume
            // 
            this.ct_volume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ct_volume.Location = new System.Drawing.Point(39, 78);
            this.ct_volume.Name = "ct_volume";
            this.ct_volume.Properties.Appearance.Options.UseTextOptions = true;
            this.ct_volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ct_volume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ct_volume.Properties.IsFloatValue = false;
            this.ct_volume.Properties.Mask.EditMask = "N00";
            this.ct_volume.Size = new System.Drawing.Size(349, 20);
            this.ct_volume.StyleController = this.layoutControl1;
            this.ct_volume.TabIndex = 42;
            // 
            // btn1
            // 
            this.btn1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btn1.Appearance.Options.UseFont = true;
            this.btn1.Location = new System.Drawing.Point(12, 123);
            this.btn1.MaximumSize = new System.Drawing.Size(0, 36);
            this.btn1.MinimumSize = new System.Drawing.Size(0, 36);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(376, 36);
            this.btn1.StyleController = this.layoutControl1;
            this.btn1.TabIndex = 43;
            this.btn1.Text = "买入";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.lci_ct_price,
            this.layoutControlItem7,
            this.emptySpaceItem3,
            this.layoutControlItem8});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(400, 400);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(380, 21);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.vw_market;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 171);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(380, 209);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ct_lb_security;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(380, 18);
            this.layoutControlItem4.Text = "代码";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ct_priceTypes;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 18);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem5.Text = "报价";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(24, 14);
            // 
            // lci_ct_price
            // 
            this.lci_ct_price.Control = this.ct_price;
            this.lci_ct_price.Location = new System.Drawing.Point(0, 42);
            this.lci_ct_price.Name = "lci_ct_price";
            this.lci_ct_price.Size = new System.Drawing.Size(380, 24);
            this.lci_ct_price.Text = "价格";
            this.lci_ct_price.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ct_volume;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem7.Text = "数量";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(24, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 151);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(380, 20);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn1;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(380, 40);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // GtSettleVw
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "GtSettleVw";
            this.Size = new System.Drawing.Size(400, 400);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ct_priceTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ct_volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ct_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
        }

        private Jallazo.SharedControls.MarketBookControl vw_market;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl ct_lb_security;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit ct_priceTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SpinEdit ct_price;
        private DevExpress.XtraEditors.SpinEdit ct_volume;
        private DevExpress.XtraLayout.LayoutControlItem lci_ct_price;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
