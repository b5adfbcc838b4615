namespace Jallazo.Framework.CommonPart
{
    partial class ModifyCondSettingForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModifyCondSettingForm));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcReboundRateUnit = new DevExpress.XtraEditors.LabelControl();
            this.lcCrossRateUnit = new DevExpress.XtraEditors.LabelControl();
            this.seReboundPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.seCrossPrice = new DevExpress.XtraEditors.SpinEdit();
            this.lcLine3 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine1 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lcPrice = new DevExpress.XtraEditors.LabelControl();
            this.cbeCondPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.sePriceTicks = new DevExpress.XtraEditors.SpinEdit();
            this.teTriggerTime = new DevExpress.XtraEditors.TimeEdit();
            this.cbeTriggerPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeOrderPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTriggerPrice = new DevExpress.XtraEditors.TextEdit();
            this.ceAutoAdjustIncrease = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbeMonitorPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceA1 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA2 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA3 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA4 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA5 = new DevExpress.XtraEditors.CheckEdit();
            this.ceB1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.rgDirection = new DevExpress.XtraEditors.RadioGroup();
            this.ceB2 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA6 = new DevExpress.XtraEditors.CheckEdit();
            this.cbeDynamicCondType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcReboundTickUnit = new DevExpress.XtraEditors.LabelControl();
            this.seReboundTick = new DevExpress.XtraEditors.SpinEdit();
            this.teStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.ceA7 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTriggerPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTicks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTickCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceTips = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossRateUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundRateUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAutoAdjustIncrease = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAutoAdjustIncreaseTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMonitorPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciB1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciB2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDynamicCondType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundTickUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTimeLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTimeTip = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoAdjustIncrease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeMonitorPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDynamicCondType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossRateUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundRateUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncrease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncreaseTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDynamicCondType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTickUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeTip)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.lcReboundRateUnit);
            this.layoutControl2.Controls.Add(this.lcCrossRateUnit);
            this.layoutControl2.Controls.Add(this.seReboundPrice);
            this.layoutControl2.Controls.Add(this.labelControl13);
            this.layoutControl2.Controls.Add(this.labelControl12);
            this.layoutControl2.Controls.Add(this.seCrossPrice);
            this.layoutControl2.Controls.Add(this.lcLine3);
            this.layoutControl2.Controls.Add(this.lcLine1);
            this.layoutControl2.Controls.Add(this.lcLine2);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.lcPrice);
            this.layoutControl2.Controls.Add(this.cbeCondPriceType);
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.sePriceTicks);
            this.layoutControl2.Controls.Add(this.teTriggerTime);
            this.layoutControl2.Controls.Add(this.cbeTriggerPriceType);
            this.layoutControl2.Controls.Add(this.cbeOrderPriceType);
            this.layoutControl2.Controls.Add(this.teTriggerPrice);
            this.layoutControl2.Controls.Add(this.ceAutoAdjustIncrease);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.cbeMonitorPriceType);
            this.layoutControl2.Controls.Add(this.ceA1);
            this.layoutControl2.Controls.Add(this.ceA2);
            this.layoutControl2.Controls.Add(this.ceA3);
            this.layoutControl2.Controls.Add(this.ceA4);
            this.layoutControl2.Controls.Add(this.ceA5);
            this.layoutControl2.Controls.Add(this.ceB1);
            this.layoutControl2.Controls.Add(this.btnConfirm);
            this.layoutControl2.Controls.Add(this.btnCancel);
            this.layoutControl2.Controls.Add(this.rgDirection);
            this.layoutControl2.Controls.Add(this.ceB2);
            this.layoutControl2.Controls.Add(this.ceA6);
            this.layoutControl2.Controls.Add(this.cbeDynamicCondType);
            this.layoutControl2.Controls.Add(this.lcReboundTickUnit);
            this.layoutControl2.Controls.Add(this.seReboundTick);
            this.layoutControl2.Controls.Add(this.teStartTime);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.teEndTime);
            this.layoutControl2.Controls.Add(this.labelControl6);
            this.layoutControl2.Controls.Add(this.ceA7);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(443, 121, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(470, 428);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lcReboundRateUnit
            // 
            this.lcReboundRateUnit.Location = new System.Drawing.Point(427, 138);
            this.lcReboundRateUnit.Name = "lcReboundRateUnit";
            this.lcReboundRateUnit.Size = new System.Drawing.Size(36, 14);
            this.lcReboundRateUnit.StyleController = this.layoutControl2;
            this.lcReboundRateUnit.TabIndex = 63;
            this.lcReboundRateUnit.Text = "%触发";
            // 
            // lcCrossRateUnit
            // 
            this.lcCrossRateUnit.Location = new System.Drawing.Point(427, 112);
            this.lcCrossRateUnit.Name = "lcCrossRateUnit";
            this.lcCrossRateUnit.Size = new System.Drawing.Size(36, 14);
            this.lcCrossRateUnit.StyleController = this.layoutControl2;
            this.lcCrossRateUnit.TabIndex = 62;
            this.lcCrossRateUnit.Text = "%触发";
            // 
            // seReboundPrice
            // 
            this.seReboundPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReboundPrice.Location = new System.Drawing.Point(117, 134);
            this.seReboundPrice.Margin = new System.Windows.Forms.Padding(2);
            this.seReboundPrice.Name = "seReboundPrice";
            this.seReboundPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReboundPrice.Properties.Appearance.Options.UseFont = true;
            this.seReboundPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seReboundPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReboundPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReboundPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seReboundPrice.Size = new System.Drawing.Size(306, 22);
            this.seReboundPrice.StyleController = this.layoutControl2;
            this.seReboundPrice.TabIndex = 23;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(7, 240);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.StyleController = this.layoutControl2;
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Text = "委托设置";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(7, 12);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.StyleController = this.layoutControl2;
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "触发设置";
            // 
            // seCrossPrice
            // 
            this.seCrossPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCrossPrice.Location = new System.Drawing.Point(117, 108);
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
            this.seCrossPrice.Size = new System.Drawing.Size(306, 22);
            this.seCrossPrice.StyleController = this.layoutControl2;
            this.seCrossPrice.TabIndex = 17;
            // 
            // lcLine3
            // 
            this.lcLine3.Location = new System.Drawing.Point(7, 340);
            this.lcLine3.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.Name = "lcLine3";
            this.lcLine3.Size = new System.Drawing.Size(456, 1);
            this.lcLine3.StyleController = this.layoutControl2;
            this.lcLine3.TabIndex = 50;
            // 
            // lcLine1
            // 
            this.lcLine1.Location = new System.Drawing.Point(7, 7);
            this.lcLine1.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.Name = "lcLine1";
            this.lcLine1.Size = new System.Drawing.Size(456, 1);
            this.lcLine1.StyleController = this.layoutControl2;
            this.lcLine1.TabIndex = 49;
            // 
            // lcLine2
            // 
            this.lcLine2.Location = new System.Drawing.Point(7, 235);
            this.lcLine2.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.Name = "lcLine2";
            this.lcLine2.Size = new System.Drawing.Size(456, 1);
            this.lcLine2.StyleController = this.layoutControl2;
            this.lcLine2.TabIndex = 48;
            // 
            // labelControl4
            // 
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(447, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 16);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 43;
            this.labelControl4.ToolTip = "触发价格 = 成本价 + 浮动比例 / 100  *  成本价\r\n\r\n注：成本价为摊薄成本价或开仓成本价。浮动比例\r\n为0时触发价格 = 成本价";
            // 
            // lcPrice
            // 
            this.lcPrice.Location = new System.Drawing.Point(431, 60);
            this.lcPrice.Name = "lcPrice";
            this.lcPrice.Size = new System.Drawing.Size(12, 14);
            this.lcPrice.StyleController = this.layoutControl2;
            this.lcPrice.TabIndex = 42;
            this.lcPrice.Text = "%";
            // 
            // cbeCondPriceType
            // 
            this.cbeCondPriceType.EditValue = "";
            this.cbeCondPriceType.Location = new System.Drawing.Point(235, 56);
            this.cbeCondPriceType.Name = "cbeCondPriceType";
            this.cbeCondPriceType.Properties.AllowFocused = false;
            this.cbeCondPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCondPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeCondPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCondPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCondPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCondPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCondPriceType.Size = new System.Drawing.Size(114, 22);
            this.cbeCondPriceType.StyleController = this.layoutControl2;
            this.cbeCondPriceType.TabIndex = 40;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(432, 284);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(31, 17);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "个tick";
            // 
            // sePriceTicks
            // 
            this.sePriceTicks.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePriceTicks.Location = new System.Drawing.Point(117, 284);
            this.sePriceTicks.Name = "sePriceTicks";
            this.sePriceTicks.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sePriceTicks.Properties.Appearance.Options.UseFont = true;
            this.sePriceTicks.Properties.Appearance.Options.UseTextOptions = true;
            this.sePriceTicks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePriceTicks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePriceTicks.Properties.IsFloatValue = false;
            this.sePriceTicks.Properties.Mask.EditMask = "N00";
            this.sePriceTicks.Size = new System.Drawing.Size(311, 22);
            this.sePriceTicks.StyleController = this.layoutControl2;
            this.sePriceTicks.TabIndex = 35;
            // 
            // teTriggerTime
            // 
            this.teTriggerTime.EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
            this.teTriggerTime.Location = new System.Drawing.Point(117, 82);
            this.teTriggerTime.Name = "teTriggerTime";
            this.teTriggerTime.Properties.AllowFocused = false;
            this.teTriggerTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerTime.Properties.Appearance.Options.UseFont = true;
            this.teTriggerTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teTriggerTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime.Size = new System.Drawing.Size(346, 22);
            this.teTriggerTime.StyleController = this.layoutControl2;
            this.teTriggerTime.TabIndex = 10;
            // 
            // cbeTriggerPriceType
            // 
            this.cbeTriggerPriceType.EditValue = "";
            this.cbeTriggerPriceType.Location = new System.Drawing.Point(117, 56);
            this.cbeTriggerPriceType.Name = "cbeTriggerPriceType";
            this.cbeTriggerPriceType.Properties.AllowFocused = false;
            this.cbeTriggerPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTriggerPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTriggerPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTriggerPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTriggerPriceType.Size = new System.Drawing.Size(114, 22);
            this.cbeTriggerPriceType.StyleController = this.layoutControl2;
            this.cbeTriggerPriceType.TabIndex = 8;
            // 
            // cbeOrderPriceType
            // 
            this.cbeOrderPriceType.Location = new System.Drawing.Point(117, 258);
            this.cbeOrderPriceType.Name = "cbeOrderPriceType";
            this.cbeOrderPriceType.Properties.AllowFocused = false;
            this.cbeOrderPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOrderPriceType.Size = new System.Drawing.Size(346, 22);
            this.cbeOrderPriceType.StyleController = this.layoutControl2;
            this.cbeOrderPriceType.TabIndex = 11;
            // 
            // teTriggerPrice
            // 
            this.teTriggerPrice.Location = new System.Drawing.Point(353, 56);
            this.teTriggerPrice.Name = "teTriggerPrice";
            this.teTriggerPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerPrice.Properties.Appearance.Options.UseFont = true;
            this.teTriggerPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerPrice.Size = new System.Drawing.Size(74, 22);
            this.teTriggerPrice.StyleController = this.layoutControl2;
            this.teTriggerPrice.TabIndex = 12;
            // 
            // ceAutoAdjustIncrease
            // 
            this.ceAutoAdjustIncrease.Location = new System.Drawing.Point(7, 212);
            this.ceAutoAdjustIncrease.MaximumSize = new System.Drawing.Size(142, 0);
            this.ceAutoAdjustIncrease.MinimumSize = new System.Drawing.Size(142, 0);
            this.ceAutoAdjustIncrease.Name = "ceAutoAdjustIncrease";
            this.ceAutoAdjustIncrease.Properties.AllowFocused = false;
            this.ceAutoAdjustIncrease.Properties.Caption = "根据停板自动调整幅度";
            this.ceAutoAdjustIncrease.Size = new System.Drawing.Size(142, 19);
            this.ceAutoAdjustIncrease.StyleController = this.layoutControl2;
            this.ceAutoAdjustIncrease.TabIndex = 45;
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(153, 213);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 46;
            this.labelControl1.ToolTip = "以普通股票的停板调整其他股票的比例。ST股为比例的一半，\r\n创业板、科创板为比例的2倍；\r\n例如：\r\n普通：最新价≤【指定幅度】幅度 【-0.8】%\r\nST：最新价≤【指定幅度】 幅度 【-0.4】%\r\n创业板、科创板：最新价≤【指定幅度】幅度 【-1.6】%\r\n北交所：最新价≤【指定幅度】幅度 【-2.4】%\r\n";
            // 
            // cbeMonitorPriceType
            // 
            this.cbeMonitorPriceType.EditValue = "";
            this.cbeMonitorPriceType.Location = new System.Drawing.Point(117, 30);
            this.cbeMonitorPriceType.Name = "cbeMonitorPriceType";
            this.cbeMonitorPriceType.Properties.AllowFocused = false;
            this.cbeMonitorPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeMonitorPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeMonitorPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeMonitorPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeMonitorPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeMonitorPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeMonitorPriceType.Size = new System.Drawing.Size(346, 22);
            this.cbeMonitorPriceType.StyleController = this.layoutControl2;
            this.cbeMonitorPriceType.TabIndex = 8;
            // 
            // ceA1
            // 
            this.ceA1.Location = new System.Drawing.Point(7, 31);
            this.ceA1.Name = "ceA1";
            this.ceA1.Properties.Caption = "";
            this.ceA1.Size = new System.Drawing.Size(19, 19);
            this.ceA1.StyleController = this.layoutControl2;
            this.ceA1.TabIndex = 64;
            this.ceA1.Tag = "A1";
            // 
            // ceA2
            // 
            this.ceA2.Location = new System.Drawing.Point(7, 57);
            this.ceA2.Name = "ceA2";
            this.ceA2.Properties.Caption = "";
            this.ceA2.Size = new System.Drawing.Size(19, 19);
            this.ceA2.StyleController = this.layoutControl2;
            this.ceA2.TabIndex = 64;
            this.ceA2.Tag = "A2";
            // 
            // ceA3
            // 
            this.ceA3.Location = new System.Drawing.Point(7, 83);
            this.ceA3.Name = "ceA3";
            this.ceA3.Properties.Caption = "";
            this.ceA3.Size = new System.Drawing.Size(19, 19);
            this.ceA3.StyleController = this.layoutControl2;
            this.ceA3.TabIndex = 64;
            this.ceA3.Tag = "A3";
            // 
            // ceA4
            // 
            this.ceA4.Location = new System.Drawing.Point(7, 109);
            this.ceA4.Name = "ceA4";
            this.ceA4.Properties.Caption = "";
            this.ceA4.Size = new System.Drawing.Size(19, 19);
            this.ceA4.StyleController = this.layoutControl2;
            this.ceA4.TabIndex = 64;
            this.ceA4.Tag = "A4";
            // 
            // ceA5
            // 
            this.ceA5.Location = new System.Drawing.Point(7, 135);
            this.ceA5.Name = "ceA5";
            this.ceA5.Properties.Caption = "";
            this.ceA5.Size = new System.Drawing.Size(19, 19);
            this.ceA5.StyleController = this.layoutControl2;
            this.ceA5.TabIndex = 64;
            this.ceA5.Tag = "A5";
            // 
            // ceB1
            // 
            this.ceB1.Location = new System.Drawing.Point(7, 259);
            this.ceB1.Name = "ceB1";
            this.ceB1.Properties.Caption = "";
            this.ceB1.Size = new System.Drawing.Size(19, 19);
            this.ceB1.StyleController = this.layoutControl2;
            this.ceB1.TabIndex = 64;
            this.ceB1.Tag = "B1";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(359, 399);
            this.btnConfirm.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnConfirm.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnConfirm.Size = new System.Drawing.Size(50, 22);
            this.btnConfirm.StyleController = this.layoutControl2;
            this.btnConfirm.TabIndex = 64;
            this.btnConfirm.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(413, 399);
            this.btnCancel.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnCancel.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCancel.Size = new System.Drawing.Size(50, 22);
            this.btnCancel.StyleController = this.layoutControl2;
            this.btnCancel.TabIndex = 65;
            this.btnCancel.Text = "取消";
            // 
            // rgDirection
            // 
            this.rgDirection.Location = new System.Drawing.Point(117, 310);
            this.rgDirection.Name = "rgDirection";
            this.rgDirection.Properties.AllowFocused = false;
            this.rgDirection.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgDirection.Properties.Appearance.Options.UseFont = true;
            this.rgDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rgDirection.Size = new System.Drawing.Size(346, 26);
            this.rgDirection.StyleController = this.layoutControl2;
            this.rgDirection.TabIndex = 68;
            // 
            // ceB2
            // 
            this.ceB2.Location = new System.Drawing.Point(7, 313);
            this.ceB2.Name = "ceB2";
            this.ceB2.Properties.Caption = "";
            this.ceB2.Size = new System.Drawing.Size(19, 19);
            this.ceB2.StyleController = this.layoutControl2;
            this.ceB2.TabIndex = 64;
            this.ceB2.Tag = "B2";
            // 
            // ceA6
            // 
            this.ceA6.Location = new System.Drawing.Point(7, 161);
            this.ceA6.Name = "ceA6";
            this.ceA6.Properties.Caption = "";
            this.ceA6.Size = new System.Drawing.Size(19, 19);
            this.ceA6.StyleController = this.layoutControl2;
            this.ceA6.TabIndex = 64;
            this.ceA6.Tag = "A6";
            // 
            // cbeDynamicCondType
            // 
            this.cbeDynamicCondType.EditValue = "指定Tick";
            this.cbeDynamicCondType.Location = new System.Drawing.Point(117, 160);
            this.cbeDynamicCondType.Name = "cbeDynamicCondType";
            this.cbeDynamicCondType.Properties.AllowFocused = false;
            this.cbeDynamicCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeDynamicCondType.Properties.Appearance.Options.UseFont = true;
            this.cbeDynamicCondType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeDynamicCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeDynamicCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDynamicCondType.Properties.Items.AddRange(new object[] {
            "指定Tick"});
            this.cbeDynamicCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDynamicCondType.Size = new System.Drawing.Size(114, 22);
            this.cbeDynamicCondType.StyleController = this.layoutControl2;
            this.cbeDynamicCondType.TabIndex = 8;
            // 
            // lcReboundTickUnit
            // 
            this.lcReboundTickUnit.Location = new System.Drawing.Point(405, 164);
            this.lcReboundTickUnit.Name = "lcReboundTickUnit";
            this.lcReboundTickUnit.Size = new System.Drawing.Size(58, 14);
            this.lcReboundTickUnit.StyleController = this.layoutControl2;
            this.lcReboundTickUnit.TabIndex = 63;
            this.lcReboundTickUnit.Text = "个Tick触发";
            // 
            // seReboundTick
            // 
            this.seReboundTick.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seReboundTick.Location = new System.Drawing.Point(235, 160);
            this.seReboundTick.Margin = new System.Windows.Forms.Padding(2);
            this.seReboundTick.Name = "seReboundTick";
            this.seReboundTick.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReboundTick.Properties.Appearance.Options.UseFont = true;
            this.seReboundTick.Properties.Appearance.Options.UseTextOptions = true;
            this.seReboundTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReboundTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReboundTick.Properties.IsFloatValue = false;
            this.seReboundTick.Properties.Mask.EditMask = "N00";
            this.seReboundTick.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seReboundTick.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seReboundTick.Size = new System.Drawing.Size(166, 22);
            this.seReboundTick.StyleController = this.layoutControl2;
            this.seReboundTick.TabIndex = 23;
            // 
            // teStartTime
            // 
            this.teStartTime.EditValue = new System.DateTime(2021, 7, 15, 9, 30, 3, 0);
            this.teStartTime.Location = new System.Drawing.Point(117, 186);
            this.teStartTime.Name = "teStartTime";
            this.teStartTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teStartTime.Properties.Appearance.Options.UseFont = true;
            this.teStartTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teStartTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teStartTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teStartTime.Size = new System.Drawing.Size(153, 22);
            this.teStartTime.StyleController = this.layoutControl2;
            this.teStartTime.TabIndex = 69;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(274, 190);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 71;
            this.labelControl2.Text = "—";
            // 
            // teEndTime
            // 
            this.teEndTime.EditValue = new System.DateTime(2021, 7, 15, 14, 56, 57, 0);
            this.teEndTime.Location = new System.Drawing.Point(290, 186);
            this.teEndTime.Name = "teEndTime";
            this.teEndTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teEndTime.Properties.Appearance.Options.UseFont = true;
            this.teEndTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teEndTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teEndTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teEndTime.Size = new System.Drawing.Size(153, 22);
            this.teEndTime.StyleController = this.layoutControl2;
            this.teEndTime.TabIndex = 70;
            // 
            // labelControl6
            // 
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(447, 189);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 16);
            this.labelControl6.StyleController = this.layoutControl2;
            this.labelControl6.TabIndex = 72;
            this.labelControl6.ToolTip = "开盘竞价阶段：9:15 — 9:25\r\n连续竞价阶段：9:30 — 11:30，13:00 — 14:57\r\n收盘竞价阶段：14:57 — 15:00";
            this.labelControl6.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 30000;
            // 
            // ceA7
            // 
            this.ceA7.Location = new System.Drawing.Point(7, 187);
            this.ceA7.Name = "ceA7";
            this.ceA7.Properties.Caption = "";
            this.ceA7.Size = new System.Drawing.Size(19, 19);
            this.ceA7.StyleController = this.layoutControl2;
            this.ceA7.TabIndex = 64;
            this.ceA7.Tag = "A7";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.lciTriggerPriceType,
            this.lciTriggerTime,
            this.lciOrderPriceType,
            this.lciPriceTicks,
            this.lciTickCount,
            this.layoutControlItem1,
            this.layoutControlItem15,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.lciCrossPrice,
            this.lciReboundPrice,
            this.lciCrossRateUnit,
            this.lciReboundRateUnit,
            this.lciAutoAdjustIncrease,
            this.lciAutoAdjustIncreaseTip,
            this.lciMonitorPriceType,
            this.lciCondPriceType,
            this.lciA1,
            this.lciA2,
            this.lciA3,
            this.lciA4,
            this.lciA5,
            this.lciB1,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.emptySpaceItem4,
            this.lciDirection,
            this.lciB2,
            this.lciA6,
            this.lciDynamicCondType,
            this.lciReboundTick,
            this.lciReboundTickUnit,
            this.lciA7,
            this.lciStartTime,
            this.lciTimeLine,
            this.lciEndTime,
            this.lciTimeTip,
            this.lciTriggerPrice,
            this.lciTriggerPriceText,
            this.lciTriggerPriceTips});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(470, 428);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 338);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(460, 54);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTriggerPriceType
            // 
            this.lciTriggerPriceType.Control = this.cbeTriggerPriceType;
            this.lciTriggerPriceType.Location = new System.Drawing.Point(23, 49);
            this.lciTriggerPriceType.Name = "lciTriggerPriceType";
            this.lciTriggerPriceType.Size = new System.Drawing.Size(205, 26);
            this.lciTriggerPriceType.Text = "触发价格";
            this.lciTriggerPriceType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciTriggerTime
            // 
            this.lciTriggerTime.Control = this.teTriggerTime;
            this.lciTriggerTime.Location = new System.Drawing.Point(23, 75);
            this.lciTriggerTime.Name = "lciTriggerTime";
            this.lciTriggerTime.Size = new System.Drawing.Size(437, 26);
            this.lciTriggerTime.Text = "触发时间";
            this.lciTriggerTime.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciOrderPriceType
            // 
            this.lciOrderPriceType.Control = this.cbeOrderPriceType;
            this.lciOrderPriceType.Location = new System.Drawing.Point(23, 251);
            this.lciOrderPriceType.Name = "lciOrderPriceType";
            this.lciOrderPriceType.Size = new System.Drawing.Size(437, 26);
            this.lciOrderPriceType.Text = "委托报价";
            this.lciOrderPriceType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciPriceTicks
            // 
            this.lciPriceTicks.Control = this.sePriceTicks;
            this.lciPriceTicks.Location = new System.Drawing.Point(23, 277);
            this.lciPriceTicks.Name = "lciPriceTicks";
            this.lciPriceTicks.Size = new System.Drawing.Size(402, 26);
            this.lciPriceTicks.Text = "价格浮动";
            this.lciPriceTicks.TextSize = new System.Drawing.Size(84, 14);
            this.lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTickCount
            // 
            this.lciTickCount.Control = this.labelControl10;
            this.lciTickCount.Location = new System.Drawing.Point(425, 277);
            this.lciTickCount.Name = "lciTickCount";
            this.lciTickCount.Size = new System.Drawing.Size(35, 26);
            this.lciTickCount.TextSize = new System.Drawing.Size(0, 0);
            this.lciTickCount.TextVisible = false;
            this.lciTickCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTriggerPrice
            // 
            this.lciTriggerPrice.Control = this.teTriggerPrice;
            this.lciTriggerPrice.Location = new System.Drawing.Point(346, 49);
            this.lciTriggerPrice.Name = "lciTriggerPrice";
            this.lciTriggerPrice.Size = new System.Drawing.Size(78, 26);
            this.lciTriggerPrice.Text = "指定幅度";
            this.lciTriggerPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPrice.TextVisible = false;
            // 
            // lciTriggerPriceTips
            // 
            this.lciTriggerPriceTips.Control = this.labelControl4;
            this.lciTriggerPriceTips.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciTriggerPriceTips.Location = new System.Drawing.Point(440, 49);
            this.lciTriggerPriceTips.Name = "lciTriggerPriceTips";
            this.lciTriggerPriceTips.Size = new System.Drawing.Size(20, 26);
            this.lciTriggerPriceTips.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceTips.TextVisible = false;
            this.lciTriggerPriceTips.TrimClientAreaToControl = false;
            this.lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTriggerPriceText
            // 
            this.lciTriggerPriceText.Control = this.lcPrice;
            this.lciTriggerPriceText.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciTriggerPriceText.Location = new System.Drawing.Point(424, 49);
            this.lciTriggerPriceText.Name = "lciTriggerPriceText";
            this.lciTriggerPriceText.Size = new System.Drawing.Size(16, 26);
            this.lciTriggerPriceText.Text = " ";
            this.lciTriggerPriceText.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceText.TextVisible = false;
            this.lciTriggerPriceText.TrimClientAreaToControl = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lcLine2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(460, 5);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lcLine1;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(460, 5);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lcLine3;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 333);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(460, 5);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.labelControl12;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 5);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(460, 18);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl13;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 233);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(460, 18);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // lciCrossPrice
            // 
            this.lciCrossPrice.Control = this.seCrossPrice;
            this.lciCrossPrice.Location = new System.Drawing.Point(23, 101);
            this.lciCrossPrice.Name = "lciCrossPrice";
            this.lciCrossPrice.Size = new System.Drawing.Size(397, 26);
            this.lciCrossPrice.Text = "最新涨幅上穿至";
            this.lciCrossPrice.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciReboundPrice
            // 
            this.lciReboundPrice.Control = this.seReboundPrice;
            this.lciReboundPrice.Location = new System.Drawing.Point(23, 127);
            this.lciReboundPrice.Name = "lciReboundPrice";
            this.lciReboundPrice.Size = new System.Drawing.Size(397, 26);
            this.lciReboundPrice.Text = "最新涨幅反弹至";
            this.lciReboundPrice.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciCrossRateUnit
            // 
            this.lciCrossRateUnit.Control = this.lcCrossRateUnit;
            this.lciCrossRateUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciCrossRateUnit.Location = new System.Drawing.Point(420, 101);
            this.lciCrossRateUnit.Name = "lciCrossRateUnit";
            this.lciCrossRateUnit.Size = new System.Drawing.Size(40, 26);
            this.lciCrossRateUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciCrossRateUnit.TextVisible = false;
            this.lciCrossRateUnit.TrimClientAreaToControl = false;
            // 
            // lciReboundRateUnit
            // 
            this.lciReboundRateUnit.Control = this.lcReboundRateUnit;
            this.lciReboundRateUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciReboundRateUnit.Location = new System.Drawing.Point(420, 127);
            this.lciReboundRateUnit.Name = "lciReboundRateUnit";
            this.lciReboundRateUnit.Size = new System.Drawing.Size(40, 26);
            this.lciReboundRateUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundRateUnit.TextVisible = false;
            this.lciReboundRateUnit.TrimClientAreaToControl = false;
            // 
            // lciAutoAdjustIncrease
            // 
            this.lciAutoAdjustIncrease.Control = this.ceAutoAdjustIncrease;
            this.lciAutoAdjustIncrease.CustomizationFormText = "layoutControlItem8";
            this.lciAutoAdjustIncrease.Location = new System.Drawing.Point(0, 205);
            this.lciAutoAdjustIncrease.Name = "lciAutoAdjustIncrease";
            this.lciAutoAdjustIncrease.Size = new System.Drawing.Size(146, 23);
            this.lciAutoAdjustIncrease.Text = "layoutControlItem8";
            this.lciAutoAdjustIncrease.TextSize = new System.Drawing.Size(0, 0);
            this.lciAutoAdjustIncrease.TextVisible = false;
            // 
            // lciAutoAdjustIncreaseTip
            // 
            this.lciAutoAdjustIncreaseTip.Control = this.labelControl1;
            this.lciAutoAdjustIncreaseTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciAutoAdjustIncreaseTip.CustomizationFormText = "layoutControlItem19";
            this.lciAutoAdjustIncreaseTip.Location = new System.Drawing.Point(146, 205);
            this.lciAutoAdjustIncreaseTip.Name = "lciAutoAdjustIncreaseTip";
            this.lciAutoAdjustIncreaseTip.Size = new System.Drawing.Size(314, 23);
            this.lciAutoAdjustIncreaseTip.Text = "layoutControlItem19";
            this.lciAutoAdjustIncreaseTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciAutoAdjustIncreaseTip.TextVisible = false;
            this.lciAutoAdjustIncreaseTip.TrimClientAreaToControl = false;
            // 
            // lciMonitorPriceType
            // 
            this.lciMonitorPriceType.Control = this.cbeMonitorPriceType;
            this.lciMonitorPriceType.CustomizationFormText = "   触发价格";
            this.lciMonitorPriceType.Location = new System.Drawing.Point(23, 23);
            this.lciMonitorPriceType.Name = "lciMonitorPriceType";
            this.lciMonitorPriceType.Size = new System.Drawing.Size(437, 26);
            this.lciMonitorPriceType.Text = "监控价格";
            this.lciMonitorPriceType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciCondPriceType
            // 
            this.lciCondPriceType.Control = this.cbeCondPriceType;
            this.lciCondPriceType.Location = new System.Drawing.Point(228, 49);
            this.lciCondPriceType.Name = "lciCondPriceType";
            this.lciCondPriceType.Size = new System.Drawing.Size(118, 26);
            this.lciCondPriceType.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondPriceType.TextVisible = false;
            // 
            // lciA1
            // 
            this.lciA1.Control = this.ceA1;
            this.lciA1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA1.CustomizationFormText = "layoutControlItem2";
            this.lciA1.Location = new System.Drawing.Point(0, 23);
            this.lciA1.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA1.MinSize = new System.Drawing.Size(23, 23);
            this.lciA1.Name = "lciA1";
            this.lciA1.Size = new System.Drawing.Size(23, 26);
            this.lciA1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA1.Text = "layoutControlItem2";
            this.lciA1.TextSize = new System.Drawing.Size(0, 0);
            this.lciA1.TextVisible = false;
            this.lciA1.TrimClientAreaToControl = false;
            // 
            // lciA2
            // 
            this.lciA2.Control = this.ceA2;
            this.lciA2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA2.CustomizationFormText = "layoutControlItem2";
            this.lciA2.Location = new System.Drawing.Point(0, 49);
            this.lciA2.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA2.MinSize = new System.Drawing.Size(23, 23);
            this.lciA2.Name = "lciA2";
            this.lciA2.Size = new System.Drawing.Size(23, 26);
            this.lciA2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA2.Text = "layoutControlItem2";
            this.lciA2.TextSize = new System.Drawing.Size(0, 0);
            this.lciA2.TextVisible = false;
            this.lciA2.TrimClientAreaToControl = false;
            // 
            // lciA3
            // 
            this.lciA3.Control = this.ceA3;
            this.lciA3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA3.CustomizationFormText = "layoutControlItem2";
            this.lciA3.Location = new System.Drawing.Point(0, 75);
            this.lciA3.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA3.MinSize = new System.Drawing.Size(23, 23);
            this.lciA3.Name = "lciA3";
            this.lciA3.Size = new System.Drawing.Size(23, 26);
            this.lciA3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA3.Text = "layoutControlItem2";
            this.lciA3.TextSize = new System.Drawing.Size(0, 0);
            this.lciA3.TextVisible = false;
            this.lciA3.TrimClientAreaToControl = false;
            // 
            // lciA4
            // 
            this.lciA4.Control = this.ceA4;
            this.lciA4.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA4.CustomizationFormText = "layoutControlItem2";
            this.lciA4.Location = new System.Drawing.Point(0, 101);
            this.lciA4.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA4.MinSize = new System.Drawing.Size(23, 23);
            this.lciA4.Name = "lciA4";
            this.lciA4.Size = new System.Drawing.Size(23, 26);
            this.lciA4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA4.Text = "layoutControlItem2";
            this.lciA4.TextSize = new System.Drawing.Size(0, 0);
            this.lciA4.TextVisible = false;
            this.lciA4.TrimClientAreaToControl = false;
            // 
            // lciA5
            // 
            this.lciA5.Control = this.ceA5;
            this.lciA5.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA5.CustomizationFormText = "layoutControlItem2";
            this.lciA5.Location = new System.Drawing.Point(0, 127);
            this.lciA5.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA5.MinSize = new System.Drawing.Size(23, 23);
            this.lciA5.Name = "lciA5";
            this.lciA5.Size = new System.Drawing.Size(23, 26);
            this.lciA5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA5.Text = "layoutControlItem2";
            this.lciA5.TextSize = new System.Drawing.Size(0, 0);
            this.lciA5.TextVisible = false;
            this.lciA5.TrimClientAreaToControl = false;
            // 
            // lciB1
            // 
            this.lciB1.Control = this.ceB1;
            this.lciB1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciB1.CustomizationFormText = "layoutControlItem2";
            this.lciB1.Location = new System.Drawing.Point(0, 251);
            this.lciB1.MaxSize = new System.Drawing.Size(23, 23);
            this.lciB1.MinSize = new System.Drawing.Size(23, 23);
            this.lciB1.Name = "lciB1";
            this.lciB1.Size = new System.Drawing.Size(23, 26);
            this.lciB1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciB1.Text = "layoutControlItem2";
            this.lciB1.TextSize = new System.Drawing.Size(0, 0);
            this.lciB1.TextVisible = false;
            this.lciB1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnConfirm;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(352, 392);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnCancel;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(406, 392);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 392);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(352, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 277);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(23, 26);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(23, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(23, 26);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciDirection
            // 
            this.lciDirection.Control = this.rgDirection;
            this.lciDirection.CustomizationFormText = "方向";
            this.lciDirection.Location = new System.Drawing.Point(23, 303);
            this.lciDirection.Name = "lciDirection";
            this.lciDirection.Size = new System.Drawing.Size(437, 30);
            this.lciDirection.Text = "方向";
            this.lciDirection.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciB2
            // 
            this.lciB2.Control = this.ceB2;
            this.lciB2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciB2.CustomizationFormText = "layoutControlItem2";
            this.lciB2.Location = new System.Drawing.Point(0, 303);
            this.lciB2.MaxSize = new System.Drawing.Size(23, 23);
            this.lciB2.MinSize = new System.Drawing.Size(23, 23);
            this.lciB2.Name = "lciB2";
            this.lciB2.Size = new System.Drawing.Size(23, 30);
            this.lciB2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciB2.Text = "layoutControlItem2";
            this.lciB2.TextSize = new System.Drawing.Size(0, 0);
            this.lciB2.TextVisible = false;
            this.lciB2.TrimClientAreaToControl = false;
            // 
            // lciA6
            // 
            this.lciA6.Control = this.ceA6;
            this.lciA6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA6.CustomizationFormText = "layoutControlItem2";
            this.lciA6.Location = new System.Drawing.Point(0, 153);
            this.lciA6.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA6.MinSize = new System.Drawing.Size(23, 23);
            this.lciA6.Name = "lciA6";
            this.lciA6.Size = new System.Drawing.Size(23, 26);
            this.lciA6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA6.Text = "layoutControlItem2";
            this.lciA6.TextSize = new System.Drawing.Size(0, 0);
            this.lciA6.TextVisible = false;
            this.lciA6.TrimClientAreaToControl = false;
            // 
            // lciDynamicCondType
            // 
            this.lciDynamicCondType.Control = this.cbeDynamicCondType;
            this.lciDynamicCondType.CustomizationFormText = "   触发价格";
            this.lciDynamicCondType.Location = new System.Drawing.Point(23, 153);
            this.lciDynamicCondType.Name = "lciDynamicCondType";
            this.lciDynamicCondType.Size = new System.Drawing.Size(205, 26);
            this.lciDynamicCondType.Text = "从最高点回落";
            this.lciDynamicCondType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciReboundTick
            // 
            this.lciReboundTick.Control = this.seReboundTick;
            this.lciReboundTick.CustomizationFormText = "lciReboundTick";
            this.lciReboundTick.Location = new System.Drawing.Point(228, 153);
            this.lciReboundTick.Name = "lciReboundTick";
            this.lciReboundTick.Size = new System.Drawing.Size(170, 26);
            this.lciReboundTick.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundTick.TextVisible = false;
            // 
            // lciReboundTickUnit
            // 
            this.lciReboundTickUnit.Control = this.lcReboundTickUnit;
            this.lciReboundTickUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciReboundTickUnit.CustomizationFormText = "lciReboundRateUnit";
            this.lciReboundTickUnit.Location = new System.Drawing.Point(398, 153);
            this.lciReboundTickUnit.Name = "lciReboundTickUnit";
            this.lciReboundTickUnit.Size = new System.Drawing.Size(62, 26);
            this.lciReboundTickUnit.Text = "lciReboundRateUnit";
            this.lciReboundTickUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundTickUnit.TextVisible = false;
            this.lciReboundTickUnit.TrimClientAreaToControl = false;
            // 
            // lciA7
            // 
            this.lciA7.Control = this.ceA7;
            this.lciA7.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA7.CustomizationFormText = "layoutControlItem2";
            this.lciA7.Location = new System.Drawing.Point(0, 179);
            this.lciA7.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA7.MinSize = new System.Drawing.Size(23, 23);
            this.lciA7.Name = "lciA7";
            this.lciA7.Size = new System.Drawing.Size(23, 26);
            this.lciA7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA7.Text = "layoutControlItem2";
            this.lciA7.TextSize = new System.Drawing.Size(0, 0);
            this.lciA7.TextVisible = false;
            this.lciA7.TrimClientAreaToControl = false;
            // 
            // lciStartTime
            // 
            this.lciStartTime.Control = this.teStartTime;
            this.lciStartTime.CustomizationFormText = "   生效时间";
            this.lciStartTime.Location = new System.Drawing.Point(23, 179);
            this.lciStartTime.Name = "lciStartTime";
            this.lciStartTime.Size = new System.Drawing.Size(244, 26);
            this.lciStartTime.Text = "生效时间";
            this.lciStartTime.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciTimeLine
            // 
            this.lciTimeLine.Control = this.labelControl2;
            this.lciTimeLine.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTimeLine.CustomizationFormText = "lciTimeLine";
            this.lciTimeLine.Location = new System.Drawing.Point(267, 179);
            this.lciTimeLine.Name = "lciTimeLine";
            this.lciTimeLine.Size = new System.Drawing.Size(16, 26);
            this.lciTimeLine.TextSize = new System.Drawing.Size(0, 0);
            this.lciTimeLine.TextVisible = false;
            this.lciTimeLine.TrimClientAreaToControl = false;
            // 
            // lciEndTime
            // 
            this.lciEndTime.Control = this.teEndTime;
            this.lciEndTime.CustomizationFormText = "lciEndTime";
            this.lciEndTime.Location = new System.Drawing.Point(283, 179);
            this.lciEndTime.Name = "lciEndTime";
            this.lciEndTime.Size = new System.Drawing.Size(157, 26);
            this.lciEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.lciEndTime.TextVisible = false;
            // 
            // lciTimeTip
            // 
            this.lciTimeTip.Control = this.labelControl6;
            this.lciTimeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTimeTip.CustomizationFormText = "lciTimeTip";
            this.lciTimeTip.Location = new System.Drawing.Point(440, 179);
            this.lciTimeTip.Name = "lciTimeTip";
            this.lciTimeTip.Size = new System.Drawing.Size(20, 26);
            this.lciTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTimeTip.TextVisible = false;
            this.lciTimeTip.TrimClientAreaToControl = false;
            // 
            // ModifyCondSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(470, 428);
            this.Controls.Add(this.layoutControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModifyCondSettingForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoAdjustIncrease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeMonitorPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDynamicCondType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossRateUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundRateUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncrease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncreaseTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDynamicCondType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTickUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeTip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl lcReboundRateUnit;
        private DevExpress.XtraEditors.LabelControl lcCrossRateUnit;
        private DevExpress.XtraEditors.SpinEdit seReboundPrice;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit seCrossPrice;
        private DevExpress.XtraEditors.LabelControl lcLine3;
        private DevExpress.XtraEditors.LabelControl lcLine1;
        private DevExpress.XtraEditors.LabelControl lcLine2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lcPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cbeCondPriceType;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit sePriceTicks;
        private DevExpress.XtraEditors.TimeEdit teTriggerTime;
        private DevExpress.XtraEditors.ComboBoxEdit cbeTriggerPriceType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeOrderPriceType;
        private DevExpress.XtraEditors.TextEdit teTriggerPrice;
        private DevExpress.XtraEditors.CheckEdit ceAutoAdjustIncrease;
        private DevExpress.XtraEditors.ComboBoxEdit cbeMonitorPriceType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerTime;
        private DevExpress.XtraLayout.LayoutControlItem lciOrderPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciPriceTicks;
        private DevExpress.XtraLayout.LayoutControlItem lciTickCount;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciCondPriceType;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPriceTips;
        private DevExpress.XtraLayout.LayoutControlItem lciTriggerPriceText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem lciCrossPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciCrossRateUnit;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundRateUnit;
        private DevExpress.XtraLayout.LayoutControlItem lciAutoAdjustIncrease;
        private DevExpress.XtraLayout.LayoutControlItem lciMonitorPriceType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem lciAutoAdjustIncreaseTip;
        private DevExpress.XtraEditors.CheckEdit ceA1;
        private DevExpress.XtraEditors.CheckEdit ceA2;
        private DevExpress.XtraEditors.CheckEdit ceA3;
        private DevExpress.XtraEditors.CheckEdit ceA4;
        private DevExpress.XtraEditors.CheckEdit ceA5;
        private DevExpress.XtraEditors.CheckEdit ceB1;
        private DevExpress.XtraLayout.LayoutControlItem lciA1;
        private DevExpress.XtraLayout.LayoutControlItem lciA2;
        private DevExpress.XtraLayout.LayoutControlItem lciA3;
        private DevExpress.XtraLayout.LayoutControlItem lciA4;
        private DevExpress.XtraLayout.LayoutControlItem lciA5;
        private DevExpress.XtraLayout.LayoutControlItem lciB1;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.RadioGroup rgDirection;
        private DevExpress.XtraLayout.LayoutControlItem lciDirection;
        private DevExpress.XtraEditors.CheckEdit ceB2;
        private DevExpress.XtraLayout.LayoutControlItem lciB2;
        private DevExpress.XtraEditors.CheckEdit ceA6;
        private DevExpress.XtraLayout.LayoutControlItem lciA6;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDynamicCondType;
        private DevExpress.XtraEditors.LabelControl lcReboundTickUnit;
        private DevExpress.XtraEditors.SpinEdit seReboundTick;
        private DevExpress.XtraLayout.LayoutControlItem lciDynamicCondType;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundTick;
        private DevExpress.XtraLayout.LayoutControlItem lciReboundTickUnit;
        private DevExpress.XtraEditors.TimeEdit teStartTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TimeEdit teEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.CheckEdit ceA7;
        private DevExpress.XtraLayout.LayoutControlItem lciStartTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTimeLine;
        private DevExpress.XtraLayout.LayoutControlItem lciEndTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTimeTip;
        private DevExpress.XtraLayout.LayoutControlItem lciA7;
    }
}
