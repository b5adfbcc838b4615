namespace Jallazo.Stock.FundPur
{
    partial class PremiumArbitrageCtrl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PremiumArbitrageCtrl));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcLockPriceSet = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seTradePercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcZDCDFlag = new DevExpress.XtraEditors.LabelControl();
            this.ceZDCBFlag = new DevExpress.XtraEditors.CheckEdit();
            this.lcMaxcashratio = new DevExpress.XtraEditors.LabelControl();
            this.ceAutoFillVolume = new DevExpress.XtraEditors.CheckEdit();
            this.seETFOrderVolume = new DevExpress.XtraEditors.SpinEdit();
            this.seETFOrderPrice = new DevExpress.XtraEditors.SpinEdit();
            this.ceSellETF = new DevExpress.XtraEditors.CheckEdit();
            this.ceBuyBasket = new DevExpress.XtraEditors.CheckEdit();
            this.seBasketPriceFloat = new DevExpress.XtraEditors.SpinEdit();
            this.cePurETF = new DevExpress.XtraEditors.CheckEdit();
            this.cbeBasketPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcSellEnable = new DevExpress.XtraEditors.LabelControl();
            this.lblRtPurVolume = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRtPurVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTradePercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceZDCBFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoFillVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seETFOrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seETFOrderPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellETF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBuyBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketPriceFloat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePurETF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRtPurVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lcLockPriceSet);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.seTradePercent);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.lcZDCDFlag);
            this.layoutControl2.Controls.Add(this.ceZDCBFlag);
            this.layoutControl2.Controls.Add(this.lcMaxcashratio);
            this.layoutControl2.Controls.Add(this.ceAutoFillVolume);
            this.layoutControl2.Controls.Add(this.seETFOrderVolume);
            this.layoutControl2.Controls.Add(this.seETFOrderPrice);
            this.layoutControl2.Controls.Add(this.ceSellETF);
            this.layoutControl2.Controls.Add(this.ceBuyBasket);
            this.layoutControl2.Controls.Add(this.seBasketPriceFloat);
            this.layoutControl2.Controls.Add(this.cePurETF);
            this.layoutControl2.Controls.Add(this.cbeBasketPriceType);
            this.layoutControl2.Controls.Add(this.lcSellEnable);
            this.layoutControl2.Controls.Add(this.lblRtPurVolume);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(363, 26, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup7;
            this.layoutControl2.Size = new System.Drawing.Size(315, 292);
            this.layoutControl2.TabIndex = 43;
            this.layoutControl2.Text = "layoutControl6";
            // 
            // lcLockPriceSet
            // 
            this.lcLockPriceSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcLockPriceSet.ImageOptions.ImageIndex = 1;
            this.lcLockPriceSet.ImageOptions.Images = this.imageCollection1;
            this.lcLockPriceSet.Location = new System.Drawing.Point(297, 200);
            this.lcLockPriceSet.Name = "lcLockPriceSet";
            this.lcLockPriceSet.Size = new System.Drawing.Size(16, 16);
            this.lcLockPriceSet.StyleController = this.layoutControl2;
            this.lcLockPriceSet.TabIndex = 43;
            this.lcLockPriceSet.Tag = "1";
            this.lcLockPriceSet.Click += new System.EventHandler(this.lcLockPriceSet_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "lock.png");
            this.imageCollection1.Images.SetKeyName(1, "unlock.png");
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(152, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 42;
            this.labelControl2.Text = "%后自动撤补";
            // 
            // seTradePercent
            // 
            this.seTradePercent.EditValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.seTradePercent.Location = new System.Drawing.Point(74, 80);
            this.seTradePercent.Name = "seTradePercent";
            this.seTradePercent.Properties.Appearance.Options.UseTextOptions = true;
            this.seTradePercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seTradePercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seTradePercent.Properties.IsFloatValue = false;
            this.seTradePercent.Properties.Mask.EditMask = "N00";
            this.seTradePercent.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seTradePercent.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seTradePercent.Size = new System.Drawing.Size(74, 20);
            this.seTradePercent.StyleController = this.layoutControl2;
            this.seTradePercent.TabIndex = 41;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 80);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 21);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "篮子完成";
            // 
            // lcZDCDFlag
            // 
            this.lcZDCDFlag.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcZDCDFlag.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcZDCDFlag.Appearance.Options.UseFont = true;
            this.lcZDCDFlag.Appearance.Options.UseForeColor = true;
            this.lcZDCDFlag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcZDCDFlag.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcZDCDFlag.ImageOptions.Image")));
            this.lcZDCDFlag.Location = new System.Drawing.Point(299, 84);
            this.lcZDCDFlag.Margin = new System.Windows.Forms.Padding(2);
            this.lcZDCDFlag.Name = "lcZDCDFlag";
            this.lcZDCDFlag.Size = new System.Drawing.Size(16, 16);
            this.lcZDCDFlag.StyleController = this.layoutControl2;
            this.lcZDCDFlag.TabIndex = 39;
            // 
            // ceZDCBFlag
            // 
            this.ceZDCBFlag.Location = new System.Drawing.Point(0, 82);
            this.ceZDCBFlag.Name = "ceZDCBFlag";
            this.ceZDCBFlag.Properties.AllowFocused = false;
            this.ceZDCBFlag.Properties.Caption = "";
            this.ceZDCBFlag.Size = new System.Drawing.Size(19, 19);
            this.ceZDCBFlag.StyleController = this.layoutControl2;
            this.ceZDCBFlag.TabIndex = 37;
            // 
            // lcMaxcashratio
            // 
            this.lcMaxcashratio.Location = new System.Drawing.Point(2, 153);
            this.lcMaxcashratio.Name = "lcMaxcashratio";
            this.lcMaxcashratio.Size = new System.Drawing.Size(137, 14);
            this.lcMaxcashratio.StyleController = this.layoutControl2;
            this.lcMaxcashratio.TabIndex = 36;
            this.lcMaxcashratio.Text = "现金替代比例上限 0.00%";
            // 
            // ceAutoFillVolume
            // 
            this.ceAutoFillVolume.EditValue = true;
            this.ceAutoFillVolume.Location = new System.Drawing.Point(2, 249);
            this.ceAutoFillVolume.Margin = new System.Windows.Forms.Padding(2);
            this.ceAutoFillVolume.Name = "ceAutoFillVolume";
            this.ceAutoFillVolume.Properties.AllowFocused = false;
            this.ceAutoFillVolume.Properties.Caption = "自动填入默认份数";
            this.ceAutoFillVolume.Size = new System.Drawing.Size(311, 19);
            this.ceAutoFillVolume.StyleController = this.layoutControl2;
            this.ceAutoFillVolume.TabIndex = 35;
            // 
            // seETFOrderVolume
            // 
            this.seETFOrderVolume.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seETFOrderVolume.Location = new System.Drawing.Point(41, 223);
            this.seETFOrderVolume.Name = "seETFOrderVolume";
            this.seETFOrderVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seETFOrderVolume.Properties.Appearance.Options.UseFont = true;
            this.seETFOrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.seETFOrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seETFOrderVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seETFOrderVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.seETFOrderVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seETFOrderVolume.Size = new System.Drawing.Size(272, 22);
            this.seETFOrderVolume.StyleController = this.layoutControl2;
            this.seETFOrderVolume.TabIndex = 6;
            // 
            // seETFOrderPrice
            // 
            this.seETFOrderPrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.seETFOrderPrice.Location = new System.Drawing.Point(41, 197);
            this.seETFOrderPrice.Name = "seETFOrderPrice";
            this.seETFOrderPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seETFOrderPrice.Properties.Appearance.Options.UseFont = true;
            this.seETFOrderPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seETFOrderPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seETFOrderPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seETFOrderPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.seETFOrderPrice.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seETFOrderPrice.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.seETFOrderPrice.Size = new System.Drawing.Size(252, 22);
            this.seETFOrderPrice.StyleController = this.layoutControl2;
            this.seETFOrderPrice.TabIndex = 5;
            // 
            // ceSellETF
            // 
            this.ceSellETF.EditValue = true;
            this.ceSellETF.Location = new System.Drawing.Point(2, 171);
            this.ceSellETF.Name = "ceSellETF";
            this.ceSellETF.Properties.AllowFocused = false;
            this.ceSellETF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ceSellETF.Properties.Appearance.Options.UseFont = true;
            this.ceSellETF.Properties.Caption = "步骤3: 卖出ETF";
            this.ceSellETF.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgFlag1;
            this.ceSellETF.Size = new System.Drawing.Size(311, 22);
            this.ceSellETF.StyleController = this.layoutControl2;
            this.ceSellETF.TabIndex = 17;
            // 
            // ceBuyBasket
            // 
            this.ceBuyBasket.EditValue = true;
            this.ceBuyBasket.Enabled = false;
            this.ceBuyBasket.Location = new System.Drawing.Point(2, 2);
            this.ceBuyBasket.Name = "ceBuyBasket";
            this.ceBuyBasket.Properties.AllowFocused = false;
            this.ceBuyBasket.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ceBuyBasket.Properties.Appearance.Options.UseFont = true;
            this.ceBuyBasket.Properties.Caption = "步骤1: 买入篮子";
            this.ceBuyBasket.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgFlag1;
            this.ceBuyBasket.Size = new System.Drawing.Size(311, 22);
            this.ceBuyBasket.StyleController = this.layoutControl2;
            this.ceBuyBasket.TabIndex = 15;
            // 
            // seBasketPriceFloat
            // 
            this.seBasketPriceFloat.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seBasketPriceFloat.Location = new System.Drawing.Point(41, 54);
            this.seBasketPriceFloat.Name = "seBasketPriceFloat";
            this.seBasketPriceFloat.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seBasketPriceFloat.Properties.Appearance.Options.UseFont = true;
            this.seBasketPriceFloat.Properties.Appearance.Options.UseTextOptions = true;
            this.seBasketPriceFloat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBasketPriceFloat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBasketPriceFloat.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seBasketPriceFloat.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.seBasketPriceFloat.Properties.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.seBasketPriceFloat.Size = new System.Drawing.Size(272, 22);
            this.seBasketPriceFloat.StyleController = this.layoutControl2;
            this.seBasketPriceFloat.TabIndex = 17;
            // 
            // cePurETF
            // 
            this.cePurETF.EditValue = true;
            this.cePurETF.Enabled = false;
            this.cePurETF.Location = new System.Drawing.Point(2, 105);
            this.cePurETF.Name = "cePurETF";
            this.cePurETF.Properties.AllowFocused = false;
            this.cePurETF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.cePurETF.Properties.Appearance.Options.UseFont = true;
            this.cePurETF.Properties.Caption = "步骤2: 申购ETF";
            this.cePurETF.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgFlag1;
            this.cePurETF.Size = new System.Drawing.Size(311, 22);
            this.cePurETF.StyleController = this.layoutControl2;
            this.cePurETF.TabIndex = 16;
            this.cePurETF.CheckedChanged += new System.EventHandler(this.cePurETF_CheckedChanged);
            // 
            // cbeBasketPriceType
            // 
            this.cbeBasketPriceType.Location = new System.Drawing.Point(41, 28);
            this.cbeBasketPriceType.Name = "cbeBasketPriceType";
            this.cbeBasketPriceType.Properties.AllowFocused = false;
            this.cbeBasketPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeBasketPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeBasketPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBasketPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBasketPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBasketPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBasketPriceType.Size = new System.Drawing.Size(272, 22);
            this.cbeBasketPriceType.StyleController = this.layoutControl2;
            this.cbeBasketPriceType.TabIndex = 16;
            // 
            // lcSellEnable
            // 
            this.lcSellEnable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcSellEnable.Location = new System.Drawing.Point(55, 272);
            this.lcSellEnable.Name = "lcSellEnable";
            this.lcSellEnable.Size = new System.Drawing.Size(258, 14);
            this.lcSellEnable.StyleController = this.layoutControl2;
            this.lcSellEnable.TabIndex = 7;
            this.lcSellEnable.Text = "0";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem6,
            this.lciRtPurVolume,
            this.layoutControlItem12,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem13,
            this.layoutControlItem8,
            this.layoutControlItem39,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem14,
            this.emptySpaceItem2,
            this.layoutControlItem15});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(315, 292);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ceBuyBasket;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cbeBasketPriceType;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem11.Text = "买入价";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cePurETF;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 103);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lblRtPurVolume
            // 
            this.lblRtPurVolume.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRtPurVolume.Name = "lblRtPurVolume";
            this.lblRtPurVolume.StyleController = this.layoutControl2;
            this.lblRtPurVolume.Text = "实时申购 0";
            // 
            // lciRtPurVolume
            // 
            this.lciRtPurVolume.Control = this.lblRtPurVolume;
            this.lciRtPurVolume.Location = new System.Drawing.Point(0, 129);
            this.lciRtPurVolume.Name = "lciRtPurVolume";
            this.lciRtPurVolume.Size = new System.Drawing.Size(315, 22);
            this.lciRtPurVolume.TextSize = new System.Drawing.Size(0, 0);
            this.lciRtPurVolume.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.seBasketPriceFloat;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem12.Text = "浮动";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ceSellETF;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.seETFOrderPrice;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 195);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(295, 26);
            this.layoutControlItem7.Text = "委托价";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.seETFOrderVolume;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem13.Text = "委托量";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ceAutoFillVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 247);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(315, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.lcSellEnable;
            this.layoutControlItem39.CustomizationFormText = "代码";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(315, 18);
            this.layoutControlItem39.Text = "可用持仓";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 288);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(315, 4);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lcMaxcashratio;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 18);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lcZDCDFlag;
            this.layoutControlItem4.Location = new System.Drawing.Point(299, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(16, 25);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ceZDCBFlag;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(19, 25);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(19, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(19, 25);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl1;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem9.Location = new System.Drawing.Point(19, 78);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(52, 18);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(53, 25);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem9.TrimClientAreaToControl = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.seTradePercent;
            this.layoutControlItem10.Location = new System.Drawing.Point(72, 78);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(78, 25);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.labelControl2;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem14.Location = new System.Drawing.Point(150, 78);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(76, 25);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem14.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(226, 78);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(73, 25);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lcLockPriceSet;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem15.Location = new System.Drawing.Point(295, 195);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.TrimClientAreaToControl = false;
            // 
            // PremiumArbitrageCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Name = "PremiumArbitrageCtrl";
            this.Size = new System.Drawing.Size(315, 292);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTradePercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceZDCBFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoFillVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seETFOrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seETFOrderPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellETF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBuyBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketPriceFloat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePurETF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRtPurVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SpinEdit seETFOrderVolume;
        private DevExpress.XtraEditors.SpinEdit seETFOrderPrice;
        private DevExpress.XtraEditors.CheckEdit ceSellETF;
        private DevExpress.XtraEditors.CheckEdit ceBuyBasket;
        private DevExpress.XtraEditors.SpinEdit seBasketPriceFloat;
        private DevExpress.XtraEditors.CheckEdit cePurETF;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketPriceType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl lblRtPurVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciRtPurVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit ceAutoFillVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lcSellEnable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.LabelControl lcMaxcashratio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit ceZDCBFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lcZDCDFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seTradePercent;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lcLockPriceSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
