namespace SynoRia.conditional
{
    partial class ConditionalInputCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionalInputCtrl));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcLine3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine1 = new DevExpress.XtraEditors.LabelControl();
            this.marketBook = new Jallazo.SharedControls.MarketBookControlOfUserControl();
            this.luePosition = new DevExpress.XtraEditors.LookUpEdit();
            this.bsPosition = new System.Windows.Forms.BindingSource(this.components);
            this.rgOffsetFlag = new DevExpress.XtraEditors.RadioGroup();
            this.rgDirection = new DevExpress.XtraEditors.RadioGroup();
            this.cbeOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelStockPrice = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seBrokenRate = new DevExpress.XtraEditors.SpinEdit();
            this.seBrokenPrice = new DevExpress.XtraEditors.SpinEdit();
            this.seCrossRate = new DevExpress.XtraEditors.SpinEdit();
            this.seCrossPrice = new DevExpress.XtraEditors.SpinEdit();
            this.ceBrokenTrans = new DevExpress.XtraEditors.CheckEdit();
            this.ceCrossTrans = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeTriggerPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeOrderPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTriggerPrice = new DevExpress.XtraEditors.TextEdit();
            this.teOrderPrice = new DevExpress.XtraEditors.TextEdit();
            this.teOrderVolume = new DevExpress.XtraEditors.TextEdit();
            this.cbeTriggerType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.rgPositionOffsetFlag = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTriggerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciStockPriceCond = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceTypeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPositionOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnBuy = new DevExpress.XtraEditors.SimpleButton();
            this.lciBtnBuy = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSell = new DevExpress.XtraEditors.SimpleButton();
            this.lciBtnSell = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOffsetFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderType.Properties)).BeginInit();
            this.panelStockPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBrokenTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCrossTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPositionOffsetFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStockPriceCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceTypeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.btnSell);
            this.layoutControl2.Controls.Add(this.btnBuy);
            this.layoutControl2.Controls.Add(this.lcLine3);
            this.layoutControl2.Controls.Add(this.labelControl13);
            this.layoutControl2.Controls.Add(this.lcLine2);
            this.layoutControl2.Controls.Add(this.labelControl12);
            this.layoutControl2.Controls.Add(this.lcLine1);
            this.layoutControl2.Controls.Add(this.marketBook);
            this.layoutControl2.Controls.Add(this.luePosition);
            this.layoutControl2.Controls.Add(this.rgOffsetFlag);
            this.layoutControl2.Controls.Add(this.rgDirection);
            this.layoutControl2.Controls.Add(this.cbeOrderType);
            this.layoutControl2.Controls.Add(this.panelStockPrice);
            this.layoutControl2.Controls.Add(this.cbeTriggerPriceType);
            this.layoutControl2.Controls.Add(this.cbeOrderPriceType);
            this.layoutControl2.Controls.Add(this.teTriggerPrice);
            this.layoutControl2.Controls.Add(this.teOrderPrice);
            this.layoutControl2.Controls.Add(this.teOrderVolume);
            this.layoutControl2.Controls.Add(this.cbeTriggerType);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.lueSecurity);
            this.layoutControl2.Controls.Add(this.rgPositionOffsetFlag);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(334, 800);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lcLine3
            // 
            this.lcLine3.Location = new System.Drawing.Point(7, 454);
            this.lcLine3.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.Name = "lcLine3";
            this.lcLine3.Size = new System.Drawing.Size(320, 1);
            this.lcLine3.StyleController = this.layoutControl2;
            this.lcLine3.TabIndex = 55;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(7, 277);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.StyleController = this.layoutControl2;
            this.labelControl13.TabIndex = 54;
            this.labelControl13.Text = "委托设置";
            // 
            // lcLine2
            // 
            this.lcLine2.Location = new System.Drawing.Point(7, 272);
            this.lcLine2.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.Name = "lcLine2";
            this.lcLine2.Size = new System.Drawing.Size(320, 1);
            this.lcLine2.StyleController = this.layoutControl2;
            this.lcLine2.TabIndex = 53;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(7, 90);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.StyleController = this.layoutControl2;
            this.labelControl12.TabIndex = 52;
            this.labelControl12.Text = "触发设置";
            // 
            // lcLine1
            // 
            this.lcLine1.Location = new System.Drawing.Point(7, 85);
            this.lcLine1.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.Name = "lcLine1";
            this.lcLine1.Size = new System.Drawing.Size(320, 1);
            this.lcLine1.StyleController = this.layoutControl2;
            this.lcLine1.TabIndex = 50;
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Location = new System.Drawing.Point(7, 572);
            this.marketBook.Margin = new System.Windows.Forms.Padding(2);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(1);
            this.marketBook.Size = new System.Drawing.Size(320, 154);
            this.marketBook.TabIndex = 28;
            // 
            // luePosition
            // 
            this.luePosition.Location = new System.Drawing.Point(70, 33);
            this.luePosition.Margin = new System.Windows.Forms.Padding(2);
            this.luePosition.Name = "luePosition";
            this.luePosition.Properties.AllowFocused = false;
            this.luePosition.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.luePosition.Properties.Appearance.Options.UseFont = true;
            this.luePosition.Properties.Appearance.Options.UseTextOptions = true;
            this.luePosition.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.luePosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePosition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityID", "期货代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SecurityName", "期货名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CtpDirectionStr", "多空"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AvailablePosition", "可用持仓")});
            this.luePosition.Properties.DataSource = this.bsPosition;
            this.luePosition.Properties.DisplayMember = "FutureDisplayMember";
            this.luePosition.Properties.NullText = "请选择持仓";
            this.luePosition.Properties.ValueMember = "PrmKey";
            this.luePosition.Size = new System.Drawing.Size(257, 22);
            this.luePosition.StyleController = this.layoutControl2;
            this.luePosition.TabIndex = 27;
            // 
            // bsPosition
            // 
            this.bsPosition.DataSource = typeof(Jallazo.Common.MetaData.AppCommonPositionData);
            // 
            // rgOffsetFlag
            // 
            this.rgOffsetFlag.Location = new System.Drawing.Point(70, 400);
            this.rgOffsetFlag.Margin = new System.Windows.Forms.Padding(2);
            this.rgOffsetFlag.Name = "rgOffsetFlag";
            this.rgOffsetFlag.Properties.AllowFocused = false;
            this.rgOffsetFlag.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgOffsetFlag.Properties.Appearance.Options.UseFont = true;
            this.rgOffsetFlag.Properties.Columns = 3;
            this.rgOffsetFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开仓"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "平仓")});
            this.rgOffsetFlag.Size = new System.Drawing.Size(257, 23);
            this.rgOffsetFlag.StyleController = this.layoutControl2;
            this.rgOffsetFlag.TabIndex = 25;
            // 
            // rgDirection
            // 
            this.rgDirection.Location = new System.Drawing.Point(70, 373);
            this.rgDirection.Margin = new System.Windows.Forms.Padding(2);
            this.rgDirection.Name = "rgDirection";
            this.rgDirection.Properties.AllowFocused = false;
            this.rgDirection.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgDirection.Properties.Appearance.Options.UseFont = true;
            this.rgDirection.Properties.Columns = 2;
            this.rgDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rgDirection.Size = new System.Drawing.Size(257, 23);
            this.rgDirection.StyleController = this.layoutControl2;
            this.rgDirection.TabIndex = 24;
            // 
            // cbeOrderType
            // 
            this.cbeOrderType.EditValue = "止盈单";
            this.cbeOrderType.Location = new System.Drawing.Point(70, 59);
            this.cbeOrderType.Margin = new System.Windows.Forms.Padding(2);
            this.cbeOrderType.Name = "cbeOrderType";
            this.cbeOrderType.Properties.AllowFocused = false;
            this.cbeOrderType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderType.Properties.AutoHeight = false;
            this.cbeOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOrderType.Properties.Items.AddRange(new object[] {
            "止盈单",
            "止损单"});
            this.cbeOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeOrderType.Size = new System.Drawing.Size(257, 22);
            this.cbeOrderType.StyleController = this.layoutControl2;
            this.cbeOrderType.TabIndex = 23;
            // 
            // panelStockPrice
            // 
            this.panelStockPrice.Controls.Add(this.layoutControl1);
            this.panelStockPrice.Location = new System.Drawing.Point(7, 160);
            this.panelStockPrice.Margin = new System.Windows.Forms.Padding(2);
            this.panelStockPrice.Name = "panelStockPrice";
            this.panelStockPrice.Size = new System.Drawing.Size(320, 108);
            this.panelStockPrice.TabIndex = 20;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl7);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Controls.Add(this.seBrokenRate);
            this.layoutControl1.Controls.Add(this.seBrokenPrice);
            this.layoutControl1.Controls.Add(this.seCrossRate);
            this.layoutControl1.Controls.Add(this.seCrossPrice);
            this.layoutControl1.Controls.Add(this.ceBrokenTrans);
            this.layoutControl1.Controls.Add(this.ceCrossTrans);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(748, 48, 812, 500);
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(320, 108);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(138, 80);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(41, 17);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "元/涨幅";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(138, 28);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(41, 17);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "元/涨幅";
            // 
            // seBrokenRate
            // 
            this.seBrokenRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seBrokenRate.Location = new System.Drawing.Point(183, 80);
            this.seBrokenRate.Margin = new System.Windows.Forms.Padding(2);
            this.seBrokenRate.Name = "seBrokenRate";
            this.seBrokenRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seBrokenRate.Properties.Appearance.Options.UseFont = true;
            this.seBrokenRate.Properties.Appearance.Options.UseTextOptions = true;
            this.seBrokenRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBrokenRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBrokenRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seBrokenRate.Size = new System.Drawing.Size(60, 22);
            this.seBrokenRate.StyleController = this.layoutControl1;
            this.seBrokenRate.TabIndex = 20;
            this.seBrokenRate.EditValueChanged += new System.EventHandler(this.seBrokenRate_EditValueChanged);
            this.seBrokenRate.Enter += new System.EventHandler(this.seSPCTriggerRate_Enter);
            // 
            // seBrokenPrice
            // 
            this.seBrokenPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seBrokenPrice.Location = new System.Drawing.Point(77, 80);
            this.seBrokenPrice.Margin = new System.Windows.Forms.Padding(2);
            this.seBrokenPrice.Name = "seBrokenPrice";
            this.seBrokenPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seBrokenPrice.Properties.Appearance.Options.UseFont = true;
            this.seBrokenPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seBrokenPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBrokenPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBrokenPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seBrokenPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seBrokenPrice.Size = new System.Drawing.Size(58, 22);
            this.seBrokenPrice.StyleController = this.layoutControl1;
            this.seBrokenPrice.TabIndex = 19;
            this.seBrokenPrice.EditValueChanged += new System.EventHandler(this.seBrokenPrice_EditValueChanged);
            this.seBrokenPrice.Enter += new System.EventHandler(this.seSPCTriggerPrice_Enter);
            // 
            // seCrossRate
            // 
            this.seCrossRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCrossRate.Location = new System.Drawing.Point(183, 28);
            this.seCrossRate.Margin = new System.Windows.Forms.Padding(2);
            this.seCrossRate.Name = "seCrossRate";
            this.seCrossRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seCrossRate.Properties.Appearance.Options.UseFont = true;
            this.seCrossRate.Properties.Appearance.Options.UseTextOptions = true;
            this.seCrossRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seCrossRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCrossRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seCrossRate.Size = new System.Drawing.Size(60, 22);
            this.seCrossRate.StyleController = this.layoutControl1;
            this.seCrossRate.TabIndex = 18;
            this.seCrossRate.EditValueChanged += new System.EventHandler(this.seCrossRate_EditValueChanged);
            this.seCrossRate.Enter += new System.EventHandler(this.seSPCTriggerRate_Enter);
            // 
            // seCrossPrice
            // 
            this.seCrossPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCrossPrice.Location = new System.Drawing.Point(77, 28);
            this.seCrossPrice.Margin = new System.Windows.Forms.Padding(2);
            this.seCrossPrice.Name = "seCrossPrice";
            this.seCrossPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seCrossPrice.Properties.Appearance.Options.UseFont = true;
            this.seCrossPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seCrossPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seCrossPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCrossPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seCrossPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seCrossPrice.Size = new System.Drawing.Size(58, 22);
            this.seCrossPrice.StyleController = this.layoutControl1;
            this.seCrossPrice.TabIndex = 17;
            this.seCrossPrice.EditValueChanged += new System.EventHandler(this.seCrossPrice_EditValueChanged);
            this.seCrossPrice.Enter += new System.EventHandler(this.seSPCTriggerPrice_Enter);
            // 
            // ceBrokenTrans
            // 
            this.ceBrokenTrans.Location = new System.Drawing.Point(2, 54);
            this.ceBrokenTrans.Margin = new System.Windows.Forms.Padding(2);
            this.ceBrokenTrans.Name = "ceBrokenTrans";
            this.ceBrokenTrans.Properties.AllowFocused = false;
            this.ceBrokenTrans.Properties.Caption = "下破买卖";
            this.ceBrokenTrans.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)5;
            this.ceBrokenTrans.Properties.RadioGroupIndex = 1;
            this.ceBrokenTrans.Size = new System.Drawing.Size(316, 22);
            this.ceBrokenTrans.StyleController = this.layoutControl1;
            this.ceBrokenTrans.TabIndex = 15;
            this.ceBrokenTrans.TabStop = false;
            this.ceBrokenTrans.CheckedChanged += new System.EventHandler(this.ceBrokenTrans_CheckedChanged);
            // 
            // ceCrossTrans
            // 
            this.ceCrossTrans.EditValue = true;
            this.ceCrossTrans.Location = new System.Drawing.Point(2, 2);
            this.ceCrossTrans.Margin = new System.Windows.Forms.Padding(2);
            this.ceCrossTrans.Name = "ceCrossTrans";
            this.ceCrossTrans.Properties.AllowFocused = false;
            this.ceCrossTrans.Properties.Caption = "上穿买卖";
            this.ceCrossTrans.Properties.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)5;
            this.ceCrossTrans.Properties.RadioGroupIndex = 1;
            this.ceCrossTrans.Size = new System.Drawing.Size(316, 22);
            this.ceCrossTrans.StyleController = this.layoutControl1;
            this.ceCrossTrans.TabIndex = 14;
            this.ceCrossTrans.CheckedChanged += new System.EventHandler(this.ceCrossTrans_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem16,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(320, 108);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ceCrossTrans;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(320, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ceBrokenTrans;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(320, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.seCrossPrice;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem16.Text = "最新价上穿至";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.seCrossRate;
            this.layoutControlItem7.CustomizationFormText = "%执行";
            this.layoutControlItem7.Location = new System.Drawing.Point(181, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(139, 26);
            this.layoutControlItem7.Text = "%执行";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.seBrokenPrice;
            this.layoutControlItem8.Enabled = false;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(136, 30);
            this.layoutControlItem8.Text = "最新价下破至";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.seBrokenRate;
            this.layoutControlItem17.CustomizationFormText = "元涨幅";
            this.layoutControlItem17.Enabled = false;
            this.layoutControlItem17.Location = new System.Drawing.Point(181, 78);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(139, 30);
            this.layoutControlItem17.Text = "%执行";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl6;
            this.layoutControlItem19.Location = new System.Drawing.Point(136, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(45, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl7;
            this.layoutControlItem20.Location = new System.Drawing.Point(136, 78);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(45, 30);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // cbeTriggerPriceType
            // 
            this.cbeTriggerPriceType.Location = new System.Drawing.Point(70, 134);
            this.cbeTriggerPriceType.Name = "cbeTriggerPriceType";
            this.cbeTriggerPriceType.Properties.AllowFocused = false;
            this.cbeTriggerPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTriggerPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTriggerPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTriggerPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeTriggerPriceType.Size = new System.Drawing.Size(164, 22);
            this.cbeTriggerPriceType.StyleController = this.layoutControl2;
            this.cbeTriggerPriceType.TabIndex = 8;
            // 
            // cbeOrderPriceType
            // 
            this.cbeOrderPriceType.EditValue = "限价";
            this.cbeOrderPriceType.Location = new System.Drawing.Point(70, 295);
            this.cbeOrderPriceType.Name = "cbeOrderPriceType";
            this.cbeOrderPriceType.Properties.AllowFocused = false;
            this.cbeOrderPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOrderPriceType.Properties.Items.AddRange(new object[] {
            "限价",
            "市价(涨跌停价)"});
            this.cbeOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeOrderPriceType.Size = new System.Drawing.Size(237, 22);
            this.cbeOrderPriceType.StyleController = this.layoutControl2;
            this.cbeOrderPriceType.TabIndex = 11;
            // 
            // teTriggerPrice
            // 
            this.teTriggerPrice.Location = new System.Drawing.Point(238, 134);
            this.teTriggerPrice.Name = "teTriggerPrice";
            this.teTriggerPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerPrice.Properties.Appearance.Options.UseFont = true;
            this.teTriggerPrice.Size = new System.Drawing.Size(89, 22);
            this.teTriggerPrice.StyleController = this.layoutControl2;
            this.teTriggerPrice.TabIndex = 12;
            // 
            // teOrderPrice
            // 
            this.teOrderPrice.Location = new System.Drawing.Point(70, 321);
            this.teOrderPrice.Name = "teOrderPrice";
            this.teOrderPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderPrice.Properties.Appearance.Options.UseFont = true;
            this.teOrderPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderPrice.Size = new System.Drawing.Size(257, 22);
            this.teOrderPrice.StyleController = this.layoutControl2;
            this.teOrderPrice.TabIndex = 13;
            // 
            // teOrderVolume
            // 
            this.teOrderVolume.Location = new System.Drawing.Point(70, 347);
            this.teOrderVolume.Name = "teOrderVolume";
            this.teOrderVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderVolume.Properties.Appearance.Options.UseFont = true;
            this.teOrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderVolume.Size = new System.Drawing.Size(257, 22);
            this.teOrderVolume.StyleController = this.layoutControl2;
            this.teOrderVolume.TabIndex = 14;
            // 
            // cbeTriggerType
            // 
            this.cbeTriggerType.EditValue = "价格触发";
            this.cbeTriggerType.Location = new System.Drawing.Point(70, 108);
            this.cbeTriggerType.Name = "cbeTriggerType";
            this.cbeTriggerType.Properties.AllowFocused = false;
            this.cbeTriggerType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeTriggerType.Properties.Appearance.Options.UseFont = true;
            this.cbeTriggerType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTriggerType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTriggerType.Properties.AutoHeight = false;
            this.cbeTriggerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTriggerType.Properties.Items.AddRange(new object[] {
            "价格触发"});
            this.cbeTriggerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeTriggerType.Size = new System.Drawing.Size(257, 22);
            this.cbeTriggerType.StyleController = this.layoutControl2;
            this.cbeTriggerType.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(311, 298);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 16);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 19;
            this.labelControl2.ToolTip = "限价没有滑点，成交几率最低\r\n市价有滑点，最大程度保证成交";
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(70, 7);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(257, 22);
            this.lueSecurity.TabIndex = 4;
            // 
            // rgPositionOffsetFlag
            // 
            this.rgPositionOffsetFlag.Location = new System.Drawing.Point(70, 427);
            this.rgPositionOffsetFlag.Margin = new System.Windows.Forms.Padding(2);
            this.rgPositionOffsetFlag.Name = "rgPositionOffsetFlag";
            this.rgPositionOffsetFlag.Properties.AllowFocused = false;
            this.rgPositionOffsetFlag.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgPositionOffsetFlag.Properties.Appearance.Options.UseFont = true;
            this.rgPositionOffsetFlag.Properties.Columns = 2;
            this.rgPositionOffsetFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "平仓"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "平今")});
            this.rgPositionOffsetFlag.Size = new System.Drawing.Size(257, 23);
            this.rgPositionOffsetFlag.StyleController = this.layoutControl2;
            this.rgPositionOffsetFlag.TabIndex = 25;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.lciTriggerType,
            this.lciTriggerPriceType,
            this.lciOrderPriceType,
            this.lciOrderPrice,
            this.layoutControlItem11,
            this.lciTriggerPrice,
            this.emptySpaceItem4,
            this.lciStockPriceCond,
            this.lciOrderType,
            this.lciOrderPriceTypeTip,
            this.lciSecurity,
            this.lciDirection,
            this.lciOffset,
            this.lciPosition,
            this.lciPositionOffset,
            this.lciMarketBook,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.lciBtnBuy,
            this.lciBtnSell,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(334, 800);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 723);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(324, 67);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTriggerType
            // 
            this.lciTriggerType.Control = this.cbeTriggerType;
            this.lciTriggerType.Location = new System.Drawing.Point(0, 101);
            this.lciTriggerType.MaxSize = new System.Drawing.Size(0, 26);
            this.lciTriggerType.MinSize = new System.Drawing.Size(97, 26);
            this.lciTriggerType.Name = "lciTriggerType";
            this.lciTriggerType.Size = new System.Drawing.Size(324, 26);
            this.lciTriggerType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTriggerType.Text = "   触发条件";
            this.lciTriggerType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciTriggerPriceType
            // 
            this.lciTriggerPriceType.Control = this.cbeTriggerPriceType;
            this.lciTriggerPriceType.Location = new System.Drawing.Point(0, 127);
            this.lciTriggerPriceType.Name = "lciTriggerPriceType";
            this.lciTriggerPriceType.Size = new System.Drawing.Size(231, 26);
            this.lciTriggerPriceType.Text = "   触发价格";
            this.lciTriggerPriceType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciOrderPriceType
            // 
            this.lciOrderPriceType.Control = this.cbeOrderPriceType;
            this.lciOrderPriceType.Location = new System.Drawing.Point(0, 288);
            this.lciOrderPriceType.Name = "lciOrderPriceType";
            this.lciOrderPriceType.Size = new System.Drawing.Size(304, 26);
            this.lciOrderPriceType.Text = "   报价";
            this.lciOrderPriceType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciOrderPrice
            // 
            this.lciOrderPrice.Control = this.teOrderPrice;
            this.lciOrderPrice.Location = new System.Drawing.Point(0, 314);
            this.lciOrderPrice.Name = "lciOrderPrice";
            this.lciOrderPrice.Size = new System.Drawing.Size(324, 26);
            this.lciOrderPrice.Text = "   价格";
            this.lciOrderPrice.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.teOrderVolume;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(324, 26);
            this.layoutControlItem11.Text = "   数量";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciTriggerPrice
            // 
            this.lciTriggerPrice.Control = this.teTriggerPrice;
            this.lciTriggerPrice.Location = new System.Drawing.Point(231, 127);
            this.lciTriggerPrice.Name = "lciTriggerPrice";
            this.lciTriggerPrice.Size = new System.Drawing.Size(93, 26);
            this.lciTriggerPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPrice.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 452);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(324, 20);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciStockPriceCond
            // 
            this.lciStockPriceCond.Control = this.panelStockPrice;
            this.lciStockPriceCond.Location = new System.Drawing.Point(0, 153);
            this.lciStockPriceCond.MaxSize = new System.Drawing.Size(0, 112);
            this.lciStockPriceCond.MinSize = new System.Drawing.Size(78, 112);
            this.lciStockPriceCond.Name = "lciStockPriceCond";
            this.lciStockPriceCond.Size = new System.Drawing.Size(324, 112);
            this.lciStockPriceCond.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciStockPriceCond.TextSize = new System.Drawing.Size(0, 0);
            this.lciStockPriceCond.TextVisible = false;
            // 
            // lciOrderType
            // 
            this.lciOrderType.Control = this.cbeOrderType;
            this.lciOrderType.Location = new System.Drawing.Point(0, 52);
            this.lciOrderType.MaxSize = new System.Drawing.Size(0, 26);
            this.lciOrderType.MinSize = new System.Drawing.Size(97, 26);
            this.lciOrderType.Name = "lciOrderType";
            this.lciOrderType.Size = new System.Drawing.Size(324, 26);
            this.lciOrderType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOrderType.Text = "报单类型";
            this.lciOrderType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciOrderPriceTypeTip
            // 
            this.lciOrderPriceTypeTip.Control = this.labelControl2;
            this.lciOrderPriceTypeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciOrderPriceTypeTip.CustomizationFormText = "layoutControlItem3";
            this.lciOrderPriceTypeTip.Location = new System.Drawing.Point(304, 288);
            this.lciOrderPriceTypeTip.Name = "lciOrderPriceTypeTip";
            this.lciOrderPriceTypeTip.Size = new System.Drawing.Size(20, 26);
            this.lciOrderPriceTypeTip.Text = "layoutControlItem3";
            this.lciOrderPriceTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciOrderPriceTypeTip.TextVisible = false;
            this.lciOrderPriceTypeTip.TrimClientAreaToControl = false;
            // 
            // lciSecurity
            // 
            this.lciSecurity.Control = this.lueSecurity;
            this.lciSecurity.CustomizationFormText = "代码";
            this.lciSecurity.Location = new System.Drawing.Point(0, 0);
            this.lciSecurity.MaxSize = new System.Drawing.Size(0, 26);
            this.lciSecurity.MinSize = new System.Drawing.Size(116, 26);
            this.lciSecurity.Name = "lciSecurity";
            this.lciSecurity.Size = new System.Drawing.Size(324, 26);
            this.lciSecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSecurity.Text = "期货代码";
            this.lciSecurity.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciDirection
            // 
            this.lciDirection.Control = this.rgDirection;
            this.lciDirection.Location = new System.Drawing.Point(0, 366);
            this.lciDirection.MaxSize = new System.Drawing.Size(0, 27);
            this.lciDirection.MinSize = new System.Drawing.Size(97, 27);
            this.lciDirection.Name = "lciDirection";
            this.lciDirection.Size = new System.Drawing.Size(324, 27);
            this.lciDirection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDirection.Text = "   买卖";
            this.lciDirection.TextSize = new System.Drawing.Size(60, 14);
            this.lciDirection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciOffset
            // 
            this.lciOffset.Control = this.rgOffsetFlag;
            this.lciOffset.Location = new System.Drawing.Point(0, 393);
            this.lciOffset.MaxSize = new System.Drawing.Size(0, 27);
            this.lciOffset.MinSize = new System.Drawing.Size(97, 27);
            this.lciOffset.Name = "lciOffset";
            this.lciOffset.Size = new System.Drawing.Size(324, 27);
            this.lciOffset.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOffset.Text = "   开平";
            this.lciOffset.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciPosition
            // 
            this.lciPosition.Control = this.luePosition;
            this.lciPosition.Location = new System.Drawing.Point(0, 26);
            this.lciPosition.Name = "lciPosition";
            this.lciPosition.Size = new System.Drawing.Size(324, 26);
            this.lciPosition.Text = "持仓";
            this.lciPosition.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciPositionOffset
            // 
            this.lciPositionOffset.Control = this.rgPositionOffsetFlag;
            this.lciPositionOffset.CustomizationFormText = "开平";
            this.lciPositionOffset.Location = new System.Drawing.Point(0, 420);
            this.lciPositionOffset.MaxSize = new System.Drawing.Size(0, 27);
            this.lciPositionOffset.MinSize = new System.Drawing.Size(97, 27);
            this.lciPositionOffset.Name = "lciPositionOffset";
            this.lciPositionOffset.Size = new System.Drawing.Size(324, 27);
            this.lciPositionOffset.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPositionOffset.Text = "   开平";
            this.lciPositionOffset.TextSize = new System.Drawing.Size(60, 14);
            this.lciPositionOffset.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 565);
            this.lciMarketBook.MaxSize = new System.Drawing.Size(0, 158);
            this.lciMarketBook.MinSize = new System.Drawing.Size(104, 158);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(324, 158);
            this.lciMarketBook.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 555);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(324, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem3";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lcLine1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(324, 5);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl12;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(324, 18);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lcLine2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 265);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(324, 5);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl13;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(324, 18);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lcLine3;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 447);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(324, 5);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // btnBuy
            // 
            this.btnBuy.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnBuy.Appearance.Options.UseFont = true;
            this.btnBuy.Location = new System.Drawing.Point(7, 479);
            this.btnBuy.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnBuy.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnBuy.Size = new System.Drawing.Size(320, 30);
            this.btnBuy.StyleController = this.layoutControl2;
            this.btnBuy.TabIndex = 56;
            this.btnBuy.Text = "买入";
            // 
            // lciBtnBuy
            // 
            this.lciBtnBuy.Control = this.btnBuy;
            this.lciBtnBuy.Location = new System.Drawing.Point(0, 472);
            this.lciBtnBuy.Name = "lciBtnBuy";
            this.lciBtnBuy.Size = new System.Drawing.Size(324, 34);
            this.lciBtnBuy.TextSize = new System.Drawing.Size(0, 0);
            this.lciBtnBuy.TextVisible = false;
            // 
            // btnSell
            // 
            this.btnSell.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnSell.Appearance.Options.UseFont = true;
            this.btnSell.Location = new System.Drawing.Point(7, 528);
            this.btnSell.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnSell.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnSell.Name = "btnSell";
            this.btnSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSell.Size = new System.Drawing.Size(320, 30);
            this.btnSell.StyleController = this.layoutControl2;
            this.btnSell.TabIndex = 57;
            this.btnSell.Text = "卖出";
            // 
            // lciBtnSell
            // 
            this.lciBtnSell.Control = this.btnSell;
            this.lciBtnSell.Location = new System.Drawing.Point(0, 521);
            this.lciBtnSell.Name = "lciBtnSell";
            this.lciBtnSell.Size = new System.Drawing.Size(324, 34);
            this.lciBtnSell.TextSize = new System.Drawing.Size(0, 0);
            this.lciBtnSell.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 506);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(324, 15);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem4";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ConditionalInputCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Name = "ConditionalInputCtrl";
            this.Size = new System.Drawing.Size(334, 800);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.luePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOffsetFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderType.Properties)).EndInit();
            this.panelStockPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBrokenTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCrossTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPositionOffsetFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStockPriceCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTriggerPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOrderPriceType;
        private DevExpress.XtraEditors.TextEdit teTriggerPrice;
        private DevExpress.XtraEditors.TextEdit teOrderPrice;
        private DevExpress.XtraEditors.TextEdit teOrderVolume;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTriggerType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerType;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPrice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.Panel panelStockPrice;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lciStockPriceCond;
        private DevExpress.XtraEditors.CheckEdit ceBrokenTrans;
        private DevExpress.XtraEditors.CheckEdit ceCrossTrans;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SpinEdit seCrossRate;
        private DevExpress.XtraEditors.SpinEdit seCrossPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SpinEdit seBrokenRate;
        private DevExpress.XtraEditors.SpinEdit seBrokenPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOrderType;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPriceTypeTip;
        private Jallazo.SharedControls.SecurityLookupEditor lueSecurity;
        private DevExpress.XtraLayout.LayoutControlItem lciSecurity;
        private DevExpress.XtraEditors.RadioGroup rgOffsetFlag;
        private DevExpress.XtraEditors.RadioGroup rgDirection;
        private DevExpress.XtraLayout.LayoutControlItem lciDirection;
        private DevExpress.XtraLayout.LayoutControlItem lciOffset;
        private DevExpress.XtraEditors.LookUpEdit luePosition;
        private DevExpress.XtraLayout.LayoutControlItem lciPosition;
        private System.Windows.Forms.BindingSource bsPosition;
        private DevExpress.XtraEditors.RadioGroup rgPositionOffsetFlag;
        private DevExpress.XtraLayout.LayoutControlItem lciPositionOffset;
        private Jallazo.SharedControls.MarketBookControlOfUserControl marketBook;
        private DevExpress.XtraLayout.LayoutControlItem lciMarketBook;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl lcLine1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lcLine2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl lcLine3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnBuy;
        private DevExpress.XtraLayout.LayoutControlItem lciBtnBuy;
        private DevExpress.XtraEditors.SimpleButton btnSell;
        private DevExpress.XtraLayout.LayoutControlItem lciBtnSell;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
