namespace SynoRia
{
    partial class TranditionalKeyOrderModel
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
            this.components = new System.ComponentModel.Container();
            this.mainLayout = new DevExpress.XtraLayout.LayoutControl();
            this.pceCTPSecurity = new DevExpress.XtraEditors.PopupContainerEdit();
            this.btn_PlaceOrder = new System.Windows.Forms.Button();
            this.btn_ChkClose = new System.Windows.Forms.Button();
            this.btn_ChkCloseToday = new System.Windows.Forms.Button();
            this.btn_ChkOpen = new System.Windows.Forms.Button();
            this.btn_ChkSell = new System.Windows.Forms.Button();
            this.btn_ChkBuy = new System.Windows.Forms.Button();
            this.spePrice = new DevExpress.XtraEditors.SpinEdit();
            this.speVolume = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.appInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayout)).BeginInit();
            this.mainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceCTPSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainLayout
            // 
            this.mainLayout.AllowCustomization = false;
            this.mainLayout.BackColor = System.Drawing.Color.Transparent;
            this.mainLayout.Controls.Add(this.pceCTPSecurity);
            this.mainLayout.Controls.Add(this.btn_PlaceOrder);
            this.mainLayout.Controls.Add(this.btn_ChkClose);
            this.mainLayout.Controls.Add(this.btn_ChkCloseToday);
            this.mainLayout.Controls.Add(this.btn_ChkOpen);
            this.mainLayout.Controls.Add(this.btn_ChkSell);
            this.mainLayout.Controls.Add(this.btn_ChkBuy);
            this.mainLayout.Controls.Add(this.spePrice);
            this.mainLayout.Controls.Add(this.speVolume);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Margin = new System.Windows.Forms.Padding(4);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.Root = this.Root;
            this.mainLayout.Size = new System.Drawing.Size(440, 518);
            this.mainLayout.TabIndex = 0;
            this.mainLayout.Text = "layoutControl1";
            // 
            // pceCTPSecurity
            // 
            this.pceCTPSecurity.EditValue = "输入合约代码";
            this.pceCTPSecurity.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.pceCTPSecurity.Location = new System.Drawing.Point(36, 9);
            this.pceCTPSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.pceCTPSecurity.Name = "pceCTPSecurity";
            this.pceCTPSecurity.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.pceCTPSecurity.Properties.Appearance.Options.UseFont = true;
            this.pceCTPSecurity.Properties.Appearance.Options.UseTextOptions = true;
            this.pceCTPSecurity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pceCTPSecurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceCTPSecurity.Properties.NullText = "输入合约代码/名称/简称";
            this.pceCTPSecurity.Properties.PopupFormSize = new System.Drawing.Size(300, 450);
            this.pceCTPSecurity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pceCTPSecurity.Size = new System.Drawing.Size(395, 22);
            this.pceCTPSecurity.StyleController = this.mainLayout;
            this.pceCTPSecurity.TabIndex = 30;
            // 
            // btn_PlaceOrder
            // 
            this.btn_PlaceOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_PlaceOrder.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_PlaceOrder.Location = new System.Drawing.Point(9, 274);
            this.btn_PlaceOrder.Margin = new System.Windows.Forms.Padding(4);
            this.btn_PlaceOrder.MaximumSize = new System.Drawing.Size(0, 30);
            this.btn_PlaceOrder.MinimumSize = new System.Drawing.Size(0, 30);
            this.btn_PlaceOrder.Name = "btn_PlaceOrder";
            this.btn_PlaceOrder.Size = new System.Drawing.Size(422, 30);
            this.btn_PlaceOrder.TabIndex = 28;
            this.btn_PlaceOrder.Text = "下单";
            this.btn_PlaceOrder.UseVisualStyleBackColor = false;
            // 
            // btn_ChkClose
            // 
            this.btn_ChkClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ChkClose.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_ChkClose.Location = new System.Drawing.Point(293, 200);
            this.btn_ChkClose.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ChkClose.MaximumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkClose.MinimumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkClose.Name = "btn_ChkClose";
            this.btn_ChkClose.Size = new System.Drawing.Size(138, 30);
            this.btn_ChkClose.TabIndex = 27;
            this.btn_ChkClose.Text = "平仓";
            this.btn_ChkClose.UseVisualStyleBackColor = false;
            // 
            // btn_ChkCloseToday
            // 
            this.btn_ChkCloseToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ChkCloseToday.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_ChkCloseToday.Location = new System.Drawing.Point(151, 200);
            this.btn_ChkCloseToday.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ChkCloseToday.MaximumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkCloseToday.MinimumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkCloseToday.Name = "btn_ChkCloseToday";
            this.btn_ChkCloseToday.Size = new System.Drawing.Size(138, 30);
            this.btn_ChkCloseToday.TabIndex = 26;
            this.btn_ChkCloseToday.Text = "平今";
            this.btn_ChkCloseToday.UseVisualStyleBackColor = false;
            // 
            // btn_ChkOpen
            // 
            this.btn_ChkOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ChkOpen.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_ChkOpen.Location = new System.Drawing.Point(9, 200);
            this.btn_ChkOpen.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ChkOpen.MaximumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkOpen.MinimumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkOpen.Name = "btn_ChkOpen";
            this.btn_ChkOpen.Size = new System.Drawing.Size(138, 30);
            this.btn_ChkOpen.TabIndex = 25;
            this.btn_ChkOpen.Text = "开仓";
            this.btn_ChkOpen.UseVisualStyleBackColor = false;
            // 
            // btn_ChkSell
            // 
            this.btn_ChkSell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ChkSell.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_ChkSell.Location = new System.Drawing.Point(222, 166);
            this.btn_ChkSell.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ChkSell.MaximumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkSell.MinimumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkSell.Name = "btn_ChkSell";
            this.btn_ChkSell.Size = new System.Drawing.Size(209, 30);
            this.btn_ChkSell.TabIndex = 24;
            this.btn_ChkSell.Text = "卖出";
            this.btn_ChkSell.UseVisualStyleBackColor = false;
            // 
            // btn_ChkBuy
            // 
            this.btn_ChkBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ChkBuy.Font = new System.Drawing.Font("宋体", 12F);
            this.btn_ChkBuy.Location = new System.Drawing.Point(9, 166);
            this.btn_ChkBuy.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ChkBuy.MaximumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkBuy.MinimumSize = new System.Drawing.Size(0, 30);
            this.btn_ChkBuy.Name = "btn_ChkBuy";
            this.btn_ChkBuy.Size = new System.Drawing.Size(209, 30);
            this.btn_ChkBuy.TabIndex = 23;
            this.btn_ChkBuy.Text = "买入";
            this.btn_ChkBuy.UseVisualStyleBackColor = false;
            // 
            // spePrice
            // 
            this.spePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spePrice.Location = new System.Drawing.Point(36, 100);
            this.spePrice.Margin = new System.Windows.Forms.Padding(4);
            this.spePrice.Name = "spePrice";
            this.spePrice.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.spePrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.spePrice.Properties.Appearance.Options.UseBackColor = true;
            this.spePrice.Properties.Appearance.Options.UseFont = true;
            this.spePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.spePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spePrice.Size = new System.Drawing.Size(395, 22);
            this.spePrice.StyleController = this.mainLayout;
            this.spePrice.TabIndex = 7;
            // 
            // speVolume
            // 
            this.speVolume.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speVolume.Location = new System.Drawing.Point(36, 74);
            this.speVolume.Margin = new System.Windows.Forms.Padding(4);
            this.speVolume.Name = "speVolume";
            this.speVolume.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.speVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.speVolume.Properties.Appearance.Options.UseBackColor = true;
            this.speVolume.Properties.Appearance.Options.UseFont = true;
            this.speVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.speVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speVolume.Properties.IsFloatValue = false;
            this.speVolume.Properties.Mask.EditMask = "N00";
            this.speVolume.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.speVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speVolume.Size = new System.Drawing.Size(395, 22);
            this.speVolume.StyleController = this.mainLayout;
            this.speVolume.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(440, 518);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.speVolume;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(426, 26);
            this.layoutControlItem2.Text = "数量";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(24, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spePrice;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 91);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(426, 26);
            this.layoutControlItem4.Text = "价格";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(24, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 117);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 40);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(15, 40);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(426, 40);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_ChkBuy;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(213, 34);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_ChkSell;
            this.layoutControlItem5.Location = new System.Drawing.Point(213, 157);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(213, 34);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btn_ChkOpen;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(142, 34);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btn_ChkCloseToday;
            this.layoutControlItem15.Location = new System.Drawing.Point(142, 191);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(142, 34);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btn_ChkClose;
            this.layoutControlItem16.Location = new System.Drawing.Point(284, 191);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(142, 34);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btn_PlaceOrder;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 265);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(426, 34);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 299);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(426, 205);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 225);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 40);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 40);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(426, 40);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.pceCTPSecurity;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(426, 26);
            this.layoutControlItem6.Text = "代码";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(24, 14);
            // 
            // appInstrumentDataBindingSource
            // 
            this.appInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppInstrumentData);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 39);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(144, 39);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(426, 39);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TranditionalKeyOrderModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mainLayout);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TranditionalKeyOrderModel";
            this.Size = new System.Drawing.Size(440, 518);
            ((System.ComponentModel.ISupportInitialize)(this.mainLayout)).EndInit();
            this.mainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pceCTPSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl mainLayout;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit speVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SpinEdit spePrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.BindingSource appInstrumentDataBindingSource;
        private System.Windows.Forms.Button btn_ChkSell;
        private System.Windows.Forms.Button btn_ChkBuy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.Button btn_PlaceOrder;
        private System.Windows.Forms.Button btn_ChkClose;
        private System.Windows.Forms.Button btn_ChkCloseToday;
        private System.Windows.Forms.Button btn_ChkOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PopupContainerEdit pceCTPSecurity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
