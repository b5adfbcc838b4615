namespace Jallazo.Stock.FundPur
{
    partial class DiscountArbitrageCtrl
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

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SpinEdit seETFOrderVolume;
        private DevExpress.XtraEditors.SpinEdit seETFOrderPrice;
        private DevExpress.XtraEditors.CheckEdit ceSellBasket;
        private DevExpress.XtraEditors.CheckEdit ceBuyETF;
        private DevExpress.XtraEditors.SpinEdit seBasketPriceFloat;
        private DevExpress.XtraEditors.CheckEdit ceRedETF;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBasketPriceType;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountArbitrageCtrl));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcLockPriceSet = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.seTradePercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcZDCDFlag = new DevExpress.XtraEditors.LabelControl();
            this.ceZDCBFlag = new DevExpress.XtraEditors.CheckEdit();
            this.ceAutoFillVolume = new DevExpress.XtraEditors.CheckEdit();
            this.seETFOrderVolume = new DevExpress.XtraEditors.SpinEdit();
            this.seETFOrderPrice = new DevExpress.XtraEditors.SpinEdit();
            this.ceSellBasket = new DevExpress.XtraEditors.CheckEdit();
            this.ceBuyETF = new DevExpress.XtraEditors.CheckEdit();
            this.seBasketPriceFloat = new DevExpress.XtraEditors.SpinEdit();
            this.ceRedETF = new DevExpress.XtraEditors.CheckEdit();
            this.cbeBasketPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcBuyEnable = new DevExpress.XtraEditors.LabelControl();
            this.lblRtRedVolume = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRtRedVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTradePercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceZDCBFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoFillVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seETFOrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seETFOrderPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBuyETF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketPriceFloat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRedETF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRtRedVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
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
            this.layoutControl2.Controls.Add(this.ceAutoFillVolume);
            this.layoutControl2.Controls.Add(this.seETFOrderVolume);
            this.layoutControl2.Controls.Add(this.seETFOrderPrice);
            this.layoutControl2.Controls.Add(this.ceSellBasket);
            this.layoutControl2.Controls.Add(this.ceBuyETF);
            this.layoutControl2.Controls.Add(this.seBasketPriceFloat);
            this.layoutControl2.Controls.Add(this.ceRedETF);
            this.layoutControl2.Controls.Add(this.cbeBasketPriceType);
            this.layoutControl2.Controls.Add(this.lcBuyEnable);
            this.layoutControl2.Controls.Add(this.lblRtRedVolume);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(363, 104, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup7;
            this.layoutControl2.Size = new System.Drawing.Size(315, 300);
            this.layoutControl2.TabIndex = 43;
            this.layoutControl2.Text = "layoutControl6";
            // 
            // lcLockPriceSet
            // 
            this.lcLockPriceSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcLockPriceSet.ImageOptions.ImageIndex = 1;
            this.lcLockPriceSet.ImageOptions.Images = this.imageCollection1;
            this.lcLockPriceSet.Location = new System.Drawing.Point(297, 31);
            this.lcLockPriceSet.Name = "lcLockPriceSet";
            this.lcLockPriceSet.Size = new System.Drawing.Size(16, 16);
            this.lcLockPriceSet.StyleController = this.layoutControl2;
            this.lcLockPriceSet.TabIndex = 46;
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
            this.labelControl2.Location = new System.Drawing.Point(131, 250);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "%后自动撤补";
            // 
            // seTradePercent
            // 
            this.seTradePercent.EditValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.seTradePercent.Location = new System.Drawing.Point(73, 247);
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
            this.seTradePercent.Size = new System.Drawing.Size(54, 20);
            this.seTradePercent.StyleController = this.layoutControl2;
            this.seTradePercent.TabIndex = 44;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 250);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 43;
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
            this.lcZDCDFlag.Location = new System.Drawing.Point(299, 251);
            this.lcZDCDFlag.Margin = new System.Windows.Forms.Padding(2);
            this.lcZDCDFlag.Name = "lcZDCDFlag";
            this.lcZDCDFlag.Size = new System.Drawing.Size(16, 16);
            this.lcZDCDFlag.StyleController = this.layoutControl2;
            this.lcZDCDFlag.TabIndex = 38;
            // 
            // ceZDCBFlag
            // 
            this.ceZDCBFlag.Location = new System.Drawing.Point(0, 249);
            this.ceZDCBFlag.Margin = new System.Windows.Forms.Padding(2);
            this.ceZDCBFlag.Name = "ceZDCBFlag";
            this.ceZDCBFlag.Properties.AllowFocused = false;
            this.ceZDCBFlag.Properties.Caption = "";
            this.ceZDCBFlag.Size = new System.Drawing.Size(19, 19);
            this.ceZDCBFlag.StyleController = this.layoutControl2;
            this.ceZDCBFlag.TabIndex = 36;
            // 
            // ceAutoFillVolume
            // 
            this.ceAutoFillVolume.EditValue = true;
            this.ceAutoFillVolume.Location = new System.Drawing.Point(2, 80);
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
            this.seETFOrderVolume.Location = new System.Drawing.Point(41, 54);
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
            this.seETFOrderPrice.Location = new System.Drawing.Point(41, 28);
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
            // ceSellBasket
            // 
            this.ceSellBasket.EditValue = true;
            this.ceSellBasket.Enabled = false;
            this.ceSellBasket.Location = new System.Drawing.Point(2, 169);
            this.ceSellBasket.Name = "ceSellBasket";
            this.ceSellBasket.Properties.AllowFocused = false;
            this.ceSellBasket.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ceSellBasket.Properties.Appearance.Options.UseFont = true;
            this.ceSellBasket.Properties.Caption = "步骤3: 卖出篮子";
            this.ceSellBasket.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.ceSellBasket.Size = new System.Drawing.Size(311, 22);
            this.ceSellBasket.StyleController = this.layoutControl2;
            this.ceSellBasket.TabIndex = 17;
            // 
            // ceBuyETF
            // 
            this.ceBuyETF.EditValue = true;
            this.ceBuyETF.Enabled = false;
            this.ceBuyETF.Location = new System.Drawing.Point(2, 2);
            this.ceBuyETF.Name = "ceBuyETF";
            this.ceBuyETF.Properties.AllowFocused = false;
            this.ceBuyETF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ceBuyETF.Properties.Appearance.Options.UseFont = true;
            this.ceBuyETF.Properties.Caption = "步骤1: 买入ETF";
            this.ceBuyETF.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.ceBuyETF.Size = new System.Drawing.Size(311, 22);
            this.ceBuyETF.StyleController = this.layoutControl2;
            this.ceBuyETF.TabIndex = 15;
            // 
            // seBasketPriceFloat
            // 
            this.seBasketPriceFloat.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seBasketPriceFloat.Location = new System.Drawing.Point(41, 221);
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
            // ceRedETF
            // 
            this.ceRedETF.EditValue = true;
            this.ceRedETF.Location = new System.Drawing.Point(2, 121);
            this.ceRedETF.Name = "ceRedETF";
            this.ceRedETF.Properties.AllowFocused = false;
            this.ceRedETF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ceRedETF.Properties.Appearance.Options.UseFont = true;
            this.ceRedETF.Properties.Caption = "步骤2: 赎回ETF";
            this.ceRedETF.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.ceRedETF.Size = new System.Drawing.Size(311, 22);
            this.ceRedETF.StyleController = this.layoutControl2;
            this.ceRedETF.TabIndex = 16;
            // 
            // cbeBasketPriceType
            // 
            this.cbeBasketPriceType.Location = new System.Drawing.Point(41, 195);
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
            // lcBuyEnable
            // 
            this.lcBuyEnable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcBuyEnable.Location = new System.Drawing.Point(55, 103);
            this.lcBuyEnable.Name = "lcBuyEnable";
            this.lcBuyEnable.Size = new System.Drawing.Size(258, 14);
            this.lcBuyEnable.StyleController = this.layoutControl2;
            this.lcBuyEnable.TabIndex = 7;
            this.lcBuyEnable.Text = "0";
            // 
            // lblRtRedVolume
            // 
            this.lblRtRedVolume.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblRtRedVolume.Name = "lblRtRedVolume";
            this.lblRtRedVolume.StyleController = this.layoutControl2;
            this.lblRtRedVolume.Text = "实时赎回 0";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.lciRtRedVolume,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem38,
            this.layoutControlItem13,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.layoutControlItem14});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(315, 300);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ceBuyETF;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ceRedETF;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lciRtRedVolume
            // 
            this.lciRtRedVolume.Control = this.lblRtRedVolume;
            this.lciRtRedVolume.Location = new System.Drawing.Point(0, 145);
            this.lciRtRedVolume.Name = "lciRtRedVolume";
            this.lciRtRedVolume.Size = new System.Drawing.Size(315, 22);
            this.lciRtRedVolume.TextSize = new System.Drawing.Size(0, 0);
            this.lciRtRedVolume.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ceSellBasket;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.seETFOrderPrice;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(295, 26);
            this.layoutControlItem7.Text = "委托价";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cbeBasketPriceType;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem11.Text = "卖出价";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.seBasketPriceFloat;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem12.Text = "浮动";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(36, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 270);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(315, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ceAutoFillVolume;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(315, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.lcBuyEnable;
            this.layoutControlItem38.CustomizationFormText = "代码";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(315, 18);
            this.layoutControlItem38.Text = "可买数量";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.seETFOrderVolume;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(315, 26);
            this.layoutControlItem13.Text = "委托量";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ceZDCBFlag;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 245);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(19, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(19, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(19, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lcZDCDFlag;
            this.layoutControlItem4.Location = new System.Drawing.Point(299, 245);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(16, 25);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelControl1;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem10.Location = new System.Drawing.Point(19, 245);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(52, 25);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.TrimClientAreaToControl = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.seTradePercent;
            this.layoutControlItem9.Location = new System.Drawing.Point(71, 245);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(58, 25);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl2;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(129, 245);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(76, 25);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(205, 245);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(94, 25);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lcLockPriceSet;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem14.Location = new System.Drawing.Point(295, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem14.TrimClientAreaToControl = false;
            // 
            // DiscountArbitrageCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Name = "DiscountArbitrageCtrl";
            this.Size = new System.Drawing.Size(315, 300);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seTradePercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceZDCBFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoFillVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seETFOrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seETFOrderPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSellBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBuyETF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketPriceFloat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRedETF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRtRedVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit ceAutoFillVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl lcBuyEnable;
        private DevExpress.XtraEditors.LabelControl lblRtRedVolume;
        private DevExpress.XtraLayout.LayoutControlItem lciRtRedVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;

        #endregion

        private DevExpress.XtraEditors.CheckEdit ceZDCBFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl lcZDCDFlag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit seTradePercent;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lcLockPriceSet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
