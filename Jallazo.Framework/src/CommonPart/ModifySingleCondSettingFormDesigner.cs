namespace Jallazo.Framework.CommonPart
{
    partial class ModifySingleCondSettingForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModifySingleCondSettingForm));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcReboundPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lcCrossPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lcPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lcSecurity = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine3 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine1 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lcPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcTriggerPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.cbeCondPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lcTick = new DevExpress.XtraEditors.LabelControl();
            this.sePriceTicks = new DevExpress.XtraEditors.SpinEdit();
            this.teTriggerTime = new DevExpress.XtraEditors.TimeEdit();
            this.cbeTriggerPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeOrderPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTriggerPrice = new DevExpress.XtraEditors.TextEdit();
            this.teOrderPrice = new DevExpress.XtraEditors.TextEdit();
            this.teOrderVolume = new DevExpress.XtraEditors.TextEdit();
            this.teMonitorPrice = new DevExpress.XtraEditors.TextEdit();
            this.cbeMonitorPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceA1 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA2 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA3 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA4 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA5 = new DevExpress.XtraEditors.CheckEdit();
            this.ceB1 = new DevExpress.XtraEditors.CheckEdit();
            this.ceB3 = new DevExpress.XtraEditors.CheckEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.rgDirection = new DevExpress.XtraEditors.RadioGroup();
            this.ceB2 = new DevExpress.XtraEditors.CheckEdit();
            this.teProtectPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.cbeCrossCondType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeReboundCondType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seCrossPrice = new DevExpress.XtraEditors.SpinEdit();
            this.seReboundPrice = new DevExpress.XtraEditors.SpinEdit();
            this.lcCrossPriceUnit = new DevExpress.XtraEditors.LabelControl();
            this.lcReboundPriceUnit = new DevExpress.XtraEditors.LabelControl();
            this.cbeDynamicCondType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcReboundTickUnit = new DevExpress.XtraEditors.LabelControl();
            this.seReboundTick = new DevExpress.XtraEditors.SpinEdit();
            this.ceA6 = new DevExpress.XtraEditors.CheckEdit();
            this.textPrice = new DevExpress.XtraEditors.TextEdit();
            this.textVolume = new DevExpress.XtraEditors.TextEdit();
            this.lcOrderDirection = new DevExpress.XtraEditors.LabelControl();
            this.textPriceCond = new DevExpress.XtraEditors.TextEdit();
            this.textVolumeCond = new DevExpress.XtraEditors.TextEdit();
            this.lcCondDirection = new DevExpress.XtraEditors.LabelControl();
            this.rgOrderType = new DevExpress.XtraEditors.RadioGroup();
            this.ceA7 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA8 = new DevExpress.XtraEditors.CheckEdit();
            this.ceA9 = new DevExpress.XtraEditors.CheckEdit();
            this.teStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.teEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController2 = new DevExpress.Utils.ToolTipController(this.components);
            this.ceA10 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTriggerPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTicks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTickCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLine2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLine1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLine3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerSetting = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderSetting = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMonitorPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMonitorPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciB1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciB3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciB2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciProtectPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProtectPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCrossCondType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundCondType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDynamicCondType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossPriceUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundPriceUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundTickUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceCond = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondOrderPriceCond = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolumeCond = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciA10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTimeLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTimeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceTips = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMonitorPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeMonitorPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProtectPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCrossCondType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeReboundCondType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDynamicCondType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolumeCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossCondType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundCondType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDynamicCondType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPriceUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPriceUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTickUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondOrderPriceCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPriceTip)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.lcReboundPriceTip);
            this.layoutControl2.Controls.Add(this.lcCrossPriceTip);
            this.layoutControl2.Controls.Add(this.lcPriceTip);
            this.layoutControl2.Controls.Add(this.lcSecurity);
            this.layoutControl2.Controls.Add(this.labelControl13);
            this.layoutControl2.Controls.Add(this.labelControl12);
            this.layoutControl2.Controls.Add(this.lcLine3);
            this.layoutControl2.Controls.Add(this.lcLine1);
            this.layoutControl2.Controls.Add(this.lcLine2);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.lcPrice);
            this.layoutControl2.Controls.Add(this.lcTriggerPriceTip);
            this.layoutControl2.Controls.Add(this.cbeCondPriceType);
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.lcTick);
            this.layoutControl2.Controls.Add(this.sePriceTicks);
            this.layoutControl2.Controls.Add(this.teTriggerTime);
            this.layoutControl2.Controls.Add(this.cbeTriggerPriceType);
            this.layoutControl2.Controls.Add(this.cbeOrderPriceType);
            this.layoutControl2.Controls.Add(this.teTriggerPrice);
            this.layoutControl2.Controls.Add(this.teOrderPrice);
            this.layoutControl2.Controls.Add(this.teOrderVolume);
            this.layoutControl2.Controls.Add(this.teMonitorPrice);
            this.layoutControl2.Controls.Add(this.cbeMonitorPriceType);
            this.layoutControl2.Controls.Add(this.ceA1);
            this.layoutControl2.Controls.Add(this.ceA2);
            this.layoutControl2.Controls.Add(this.ceA3);
            this.layoutControl2.Controls.Add(this.ceA4);
            this.layoutControl2.Controls.Add(this.ceA5);
            this.layoutControl2.Controls.Add(this.ceB1);
            this.layoutControl2.Controls.Add(this.ceB3);
            this.layoutControl2.Controls.Add(this.btnConfirm);
            this.layoutControl2.Controls.Add(this.btnCancel);
            this.layoutControl2.Controls.Add(this.rgDirection);
            this.layoutControl2.Controls.Add(this.ceB2);
            this.layoutControl2.Controls.Add(this.teProtectPrice);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.cbeCrossCondType);
            this.layoutControl2.Controls.Add(this.cbeReboundCondType);
            this.layoutControl2.Controls.Add(this.seCrossPrice);
            this.layoutControl2.Controls.Add(this.seReboundPrice);
            this.layoutControl2.Controls.Add(this.lcCrossPriceUnit);
            this.layoutControl2.Controls.Add(this.lcReboundPriceUnit);
            this.layoutControl2.Controls.Add(this.cbeDynamicCondType);
            this.layoutControl2.Controls.Add(this.lcReboundTickUnit);
            this.layoutControl2.Controls.Add(this.seReboundTick);
            this.layoutControl2.Controls.Add(this.ceA6);
            this.layoutControl2.Controls.Add(this.textPrice);
            this.layoutControl2.Controls.Add(this.textVolume);
            this.layoutControl2.Controls.Add(this.lcOrderDirection);
            this.layoutControl2.Controls.Add(this.textPriceCond);
            this.layoutControl2.Controls.Add(this.textVolumeCond);
            this.layoutControl2.Controls.Add(this.lcCondDirection);
            this.layoutControl2.Controls.Add(this.rgOrderType);
            this.layoutControl2.Controls.Add(this.ceA7);
            this.layoutControl2.Controls.Add(this.ceA8);
            this.layoutControl2.Controls.Add(this.ceA9);
            this.layoutControl2.Controls.Add(this.teStartTime);
            this.layoutControl2.Controls.Add(this.teEndTime);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.labelControl6);
            this.layoutControl2.Controls.Add(this.ceA10);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(443, 121, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(470, 448);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lcReboundPriceTip
            // 
            this.lcReboundPriceTip.Location = new System.Drawing.Point(165, 216);
            this.lcReboundPriceTip.Name = "lcReboundPriceTip";
            this.lcReboundPriceTip.Size = new System.Drawing.Size(122, 14);
            this.lcReboundPriceTip.StyleController = this.layoutControl2;
            this.lcReboundPriceTip.TabIndex = 85;
            this.lcReboundPriceTip.Text = "最新价 ≤ 0(0, 0.00%)";
            // 
            // lcCrossPriceTip
            // 
            this.lcCrossPriceTip.Location = new System.Drawing.Point(165, 172);
            this.lcCrossPriceTip.Name = "lcCrossPriceTip";
            this.lcCrossPriceTip.Size = new System.Drawing.Size(122, 14);
            this.lcCrossPriceTip.StyleController = this.layoutControl2;
            this.lcCrossPriceTip.TabIndex = 84;
            this.lcCrossPriceTip.Text = "最新价 ≥ 0(0, 0.00%)";
            // 
            // lcPriceTip
            // 
            this.lcPriceTip.Location = new System.Drawing.Point(348, 421);
            this.lcPriceTip.Name = "lcPriceTip";
            this.lcPriceTip.Size = new System.Drawing.Size(98, 14);
            this.lcPriceTip.StyleController = this.layoutControl2;
            this.lcPriceTip.TabIndex = 82;
            this.lcPriceTip.Text = "触发价(0, 0.00%)";
            // 
            // lcSecurity
            // 
            this.lcSecurity.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lcSecurity.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcSecurity.Appearance.Options.UseFont = true;
            this.lcSecurity.Appearance.Options.UseForeColor = true;
            this.lcSecurity.Appearance.Options.UseTextOptions = true;
            this.lcSecurity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcSecurity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcSecurity.Location = new System.Drawing.Point(82, 7);
            this.lcSecurity.Name = "lcSecurity";
            this.lcSecurity.Size = new System.Drawing.Size(364, 16);
            this.lcSecurity.StyleController = this.layoutControl2;
            this.lcSecurity.TabIndex = 64;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(7, 373);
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
            this.labelControl12.Location = new System.Drawing.Point(7, 32);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.StyleController = this.layoutControl2;
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "触发设置";
            // 
            // lcLine3
            // 
            this.lcLine3.Location = new System.Drawing.Point(7, 551);
            this.lcLine3.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.Name = "lcLine3";
            this.lcLine3.Size = new System.Drawing.Size(439, 1);
            this.lcLine3.StyleController = this.layoutControl2;
            this.lcLine3.TabIndex = 50;
            // 
            // lcLine1
            // 
            this.lcLine1.Location = new System.Drawing.Point(7, 27);
            this.lcLine1.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.Name = "lcLine1";
            this.lcLine1.Size = new System.Drawing.Size(439, 1);
            this.lcLine1.StyleController = this.layoutControl2;
            this.lcLine1.TabIndex = 49;
            // 
            // lcLine2
            // 
            this.lcLine2.Location = new System.Drawing.Point(7, 368);
            this.lcLine2.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.Name = "lcLine2";
            this.lcLine2.Size = new System.Drawing.Size(439, 1);
            this.lcLine2.StyleController = this.layoutControl2;
            this.lcLine2.TabIndex = 48;
            // 
            // labelControl4
            // 
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(430, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 16);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 43;
            this.labelControl4.ToolTip = "触发价格 = 成本价 + 浮动比例 / 100  *  成本价\r\n\r\n注：成本价为摊薄成本价或开仓成本价。浮动比例\r\n为0时触发价格 = 成本价";
            // 
            // lcPrice
            // 
            this.lcPrice.Location = new System.Drawing.Point(414, 80);
            this.lcPrice.Name = "lcPrice";
            this.lcPrice.Size = new System.Drawing.Size(12, 14);
            this.lcPrice.StyleController = this.layoutControl2;
            this.lcPrice.TabIndex = 42;
            this.lcPrice.Text = "元";
            // 
            // lcTriggerPriceTip
            // 
            this.lcTriggerPriceTip.Appearance.Options.UseTextOptions = true;
            this.lcTriggerPriceTip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTriggerPriceTip.Location = new System.Drawing.Point(165, 102);
            this.lcTriggerPriceTip.Name = "lcTriggerPriceTip";
            this.lcTriggerPriceTip.Size = new System.Drawing.Size(122, 14);
            this.lcTriggerPriceTip.StyleController = this.layoutControl2;
            this.lcTriggerPriceTip.TabIndex = 41;
            this.lcTriggerPriceTip.Text = "最新价 ≥ 0(0, 0.00%)";
            // 
            // cbeCondPriceType
            // 
            this.cbeCondPriceType.EditValue = "";
            this.cbeCondPriceType.Location = new System.Drawing.Point(222, 76);
            this.cbeCondPriceType.Name = "cbeCondPriceType";
            this.cbeCondPriceType.Properties.AllowFocused = false;
            this.cbeCondPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCondPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeCondPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCondPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCondPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCondPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCondPriceType.Size = new System.Drawing.Size(116, 22);
            this.cbeCondPriceType.StyleController = this.layoutControl2;
            this.cbeCondPriceType.TabIndex = 40;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(365, 469);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(31, 17);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "个tick";
            // 
            // lcTick
            // 
            this.lcTick.Location = new System.Drawing.Point(400, 469);
            this.lcTick.Name = "lcTick";
            this.lcTick.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lcTick.Size = new System.Drawing.Size(46, 17);
            this.lcTick.StyleController = this.layoutControl2;
            this.lcTick.TabIndex = 36;
            this.lcTick.Text = "(不浮动)";
            // 
            // sePriceTicks
            // 
            this.sePriceTicks.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePriceTicks.Location = new System.Drawing.Point(105, 469);
            this.sePriceTicks.Name = "sePriceTicks";
            this.sePriceTicks.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sePriceTicks.Properties.Appearance.Options.UseFont = true;
            this.sePriceTicks.Properties.Appearance.Options.UseTextOptions = true;
            this.sePriceTicks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePriceTicks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePriceTicks.Properties.IsFloatValue = false;
            this.sePriceTicks.Properties.Mask.EditMask = "N00";
            this.sePriceTicks.Size = new System.Drawing.Size(256, 22);
            this.sePriceTicks.StyleController = this.layoutControl2;
            this.sePriceTicks.TabIndex = 35;
            // 
            // teTriggerTime
            // 
            this.teTriggerTime.EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
            this.teTriggerTime.Location = new System.Drawing.Point(105, 120);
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
            this.teTriggerTime.Size = new System.Drawing.Size(341, 22);
            this.teTriggerTime.StyleController = this.layoutControl2;
            this.teTriggerTime.TabIndex = 10;
            // 
            // cbeTriggerPriceType
            // 
            this.cbeTriggerPriceType.EditValue = "";
            this.cbeTriggerPriceType.Location = new System.Drawing.Point(105, 76);
            this.cbeTriggerPriceType.Name = "cbeTriggerPriceType";
            this.cbeTriggerPriceType.Properties.AllowFocused = false;
            this.cbeTriggerPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTriggerPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTriggerPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTriggerPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTriggerPriceType.Size = new System.Drawing.Size(113, 22);
            this.cbeTriggerPriceType.StyleController = this.layoutControl2;
            this.cbeTriggerPriceType.TabIndex = 8;
            // 
            // cbeOrderPriceType
            // 
            this.cbeOrderPriceType.Location = new System.Drawing.Point(105, 391);
            this.cbeOrderPriceType.Name = "cbeOrderPriceType";
            this.cbeOrderPriceType.Properties.AllowFocused = false;
            this.cbeOrderPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOrderPriceType.Size = new System.Drawing.Size(341, 22);
            this.cbeOrderPriceType.StyleController = this.layoutControl2;
            this.cbeOrderPriceType.TabIndex = 11;
            // 
            // teTriggerPrice
            // 
            this.teTriggerPrice.Location = new System.Drawing.Point(342, 76);
            this.teTriggerPrice.Name = "teTriggerPrice";
            this.teTriggerPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerPrice.Properties.Appearance.Options.UseFont = true;
            this.teTriggerPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerPrice.Size = new System.Drawing.Size(68, 22);
            this.teTriggerPrice.StyleController = this.layoutControl2;
            this.teTriggerPrice.TabIndex = 12;
            // 
            // teOrderPrice
            // 
            this.teOrderPrice.Location = new System.Drawing.Point(105, 417);
            this.teOrderPrice.Name = "teOrderPrice";
            this.teOrderPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderPrice.Properties.Appearance.Options.UseFont = true;
            this.teOrderPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderPrice.Size = new System.Drawing.Size(239, 22);
            this.teOrderPrice.StyleController = this.layoutControl2;
            this.teOrderPrice.TabIndex = 13;
            // 
            // teOrderVolume
            // 
            this.teOrderVolume.Location = new System.Drawing.Point(105, 525);
            this.teOrderVolume.Name = "teOrderVolume";
            this.teOrderVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderVolume.Properties.Appearance.Options.UseFont = true;
            this.teOrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderVolume.Size = new System.Drawing.Size(341, 22);
            this.teOrderVolume.StyleController = this.layoutControl2;
            this.teOrderVolume.TabIndex = 14;
            // 
            // teMonitorPrice
            // 
            this.teMonitorPrice.Location = new System.Drawing.Point(222, 50);
            this.teMonitorPrice.Name = "teMonitorPrice";
            this.teMonitorPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teMonitorPrice.Properties.Appearance.Options.UseFont = true;
            this.teMonitorPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teMonitorPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teMonitorPrice.Size = new System.Drawing.Size(224, 22);
            this.teMonitorPrice.StyleController = this.layoutControl2;
            this.teMonitorPrice.TabIndex = 13;
            // 
            // cbeMonitorPriceType
            // 
            this.cbeMonitorPriceType.EditValue = "";
            this.cbeMonitorPriceType.Location = new System.Drawing.Point(105, 50);
            this.cbeMonitorPriceType.Name = "cbeMonitorPriceType";
            this.cbeMonitorPriceType.Properties.AllowFocused = false;
            this.cbeMonitorPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeMonitorPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeMonitorPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeMonitorPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeMonitorPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeMonitorPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeMonitorPriceType.Size = new System.Drawing.Size(113, 22);
            this.cbeMonitorPriceType.StyleController = this.layoutControl2;
            this.cbeMonitorPriceType.TabIndex = 8;
            // 
            // ceA1
            // 
            this.ceA1.Location = new System.Drawing.Point(7, 51);
            this.ceA1.Name = "ceA1";
            this.ceA1.Properties.Caption = "";
            this.ceA1.Size = new System.Drawing.Size(19, 19);
            this.ceA1.StyleController = this.layoutControl2;
            this.ceA1.TabIndex = 64;
            this.ceA1.Tag = "A1";
            // 
            // ceA2
            // 
            this.ceA2.Location = new System.Drawing.Point(7, 77);
            this.ceA2.Name = "ceA2";
            this.ceA2.Properties.Caption = "";
            this.ceA2.Size = new System.Drawing.Size(19, 19);
            this.ceA2.StyleController = this.layoutControl2;
            this.ceA2.TabIndex = 64;
            this.ceA2.Tag = "A2";
            // 
            // ceA3
            // 
            this.ceA3.Location = new System.Drawing.Point(7, 121);
            this.ceA3.Name = "ceA3";
            this.ceA3.Properties.Caption = "";
            this.ceA3.Size = new System.Drawing.Size(19, 19);
            this.ceA3.StyleController = this.layoutControl2;
            this.ceA3.TabIndex = 64;
            this.ceA3.Tag = "A3";
            // 
            // ceA4
            // 
            this.ceA4.Location = new System.Drawing.Point(7, 147);
            this.ceA4.Name = "ceA4";
            this.ceA4.Properties.Caption = "";
            this.ceA4.Size = new System.Drawing.Size(19, 19);
            this.ceA4.StyleController = this.layoutControl2;
            this.ceA4.TabIndex = 64;
            this.ceA4.Tag = "A4";
            // 
            // ceA5
            // 
            this.ceA5.Location = new System.Drawing.Point(7, 191);
            this.ceA5.Name = "ceA5";
            this.ceA5.Properties.Caption = "";
            this.ceA5.Size = new System.Drawing.Size(19, 19);
            this.ceA5.StyleController = this.layoutControl2;
            this.ceA5.TabIndex = 64;
            this.ceA5.Tag = "A5";
            // 
            // ceB1
            // 
            this.ceB1.Location = new System.Drawing.Point(7, 392);
            this.ceB1.Name = "ceB1";
            this.ceB1.Properties.Caption = "";
            this.ceB1.Size = new System.Drawing.Size(19, 19);
            this.ceB1.StyleController = this.layoutControl2;
            this.ceB1.TabIndex = 64;
            this.ceB1.Tag = "B1";
            // 
            // ceB3
            // 
            this.ceB3.Location = new System.Drawing.Point(7, 526);
            this.ceB3.Name = "ceB3";
            this.ceB3.Properties.Caption = "";
            this.ceB3.Size = new System.Drawing.Size(19, 19);
            this.ceB3.StyleController = this.layoutControl2;
            this.ceB3.TabIndex = 64;
            this.ceB3.Tag = "B3";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(342, 566);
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
            this.btnCancel.Location = new System.Drawing.Point(396, 566);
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
            this.rgDirection.Location = new System.Drawing.Point(105, 495);
            this.rgDirection.Name = "rgDirection";
            this.rgDirection.Properties.AllowFocused = false;
            this.rgDirection.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgDirection.Properties.Appearance.Options.UseFont = true;
            this.rgDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rgDirection.Size = new System.Drawing.Size(341, 26);
            this.rgDirection.StyleController = this.layoutControl2;
            this.rgDirection.TabIndex = 68;
            // 
            // ceB2
            // 
            this.ceB2.Location = new System.Drawing.Point(7, 498);
            this.ceB2.Name = "ceB2";
            this.ceB2.Properties.Caption = "";
            this.ceB2.Size = new System.Drawing.Size(19, 19);
            this.ceB2.StyleController = this.layoutControl2;
            this.ceB2.TabIndex = 64;
            this.ceB2.Tag = "B2";
            // 
            // teProtectPrice
            // 
            this.teProtectPrice.Location = new System.Drawing.Point(105, 443);
            this.teProtectPrice.Name = "teProtectPrice";
            this.teProtectPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teProtectPrice.Properties.Appearance.Options.UseFont = true;
            this.teProtectPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teProtectPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teProtectPrice.Size = new System.Drawing.Size(321, 22);
            this.teProtectPrice.StyleController = this.layoutControl2;
            this.teProtectPrice.TabIndex = 13;
            // 
            // labelControl9
            // 
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(430, 446);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 16);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 19;
            this.labelControl9.ToolTip = "上交所、北交所市价单需要填写保护价。您可以选择不填写，\r\n下条件单时系统会默认根据买入填入涨停价，卖出\r\n填入跌停价。";
            this.labelControl9.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 30000;
            // 
            // cbeCrossCondType
            // 
            this.cbeCrossCondType.EditValue = "";
            this.cbeCrossCondType.Location = new System.Drawing.Point(105, 146);
            this.cbeCrossCondType.Name = "cbeCrossCondType";
            this.cbeCrossCondType.Properties.AllowFocused = false;
            this.cbeCrossCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCrossCondType.Properties.Appearance.Options.UseFont = true;
            this.cbeCrossCondType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCrossCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCrossCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCrossCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCrossCondType.Size = new System.Drawing.Size(144, 22);
            this.cbeCrossCondType.StyleController = this.layoutControl2;
            this.cbeCrossCondType.TabIndex = 8;
            // 
            // cbeReboundCondType
            // 
            this.cbeReboundCondType.EditValue = "";
            this.cbeReboundCondType.Location = new System.Drawing.Point(105, 190);
            this.cbeReboundCondType.Name = "cbeReboundCondType";
            this.cbeReboundCondType.Properties.AllowFocused = false;
            this.cbeReboundCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeReboundCondType.Properties.Appearance.Options.UseFont = true;
            this.cbeReboundCondType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeReboundCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeReboundCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeReboundCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeReboundCondType.Size = new System.Drawing.Size(144, 22);
            this.cbeReboundCondType.StyleController = this.layoutControl2;
            this.cbeReboundCondType.TabIndex = 8;
            // 
            // seCrossPrice
            // 
            this.seCrossPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCrossPrice.Location = new System.Drawing.Point(253, 146);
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
            this.seCrossPrice.Size = new System.Drawing.Size(153, 22);
            this.seCrossPrice.StyleController = this.layoutControl2;
            this.seCrossPrice.TabIndex = 18;
            // 
            // seReboundPrice
            // 
            this.seReboundPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReboundPrice.Location = new System.Drawing.Point(253, 190);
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
            this.seReboundPrice.Size = new System.Drawing.Size(153, 22);
            this.seReboundPrice.StyleController = this.layoutControl2;
            this.seReboundPrice.TabIndex = 29;
            // 
            // lcCrossPriceUnit
            // 
            this.lcCrossPriceUnit.Location = new System.Drawing.Point(410, 150);
            this.lcCrossPriceUnit.Name = "lcCrossPriceUnit";
            this.lcCrossPriceUnit.Size = new System.Drawing.Size(36, 14);
            this.lcCrossPriceUnit.StyleController = this.layoutControl2;
            this.lcCrossPriceUnit.TabIndex = 62;
            this.lcCrossPriceUnit.Text = "%触发";
            // 
            // lcReboundPriceUnit
            // 
            this.lcReboundPriceUnit.Location = new System.Drawing.Point(410, 194);
            this.lcReboundPriceUnit.Name = "lcReboundPriceUnit";
            this.lcReboundPriceUnit.Size = new System.Drawing.Size(36, 14);
            this.lcReboundPriceUnit.StyleController = this.layoutControl2;
            this.lcReboundPriceUnit.TabIndex = 63;
            this.lcReboundPriceUnit.Text = "%触发";
            // 
            // cbeDynamicCondType
            // 
            this.cbeDynamicCondType.EditValue = "";
            this.cbeDynamicCondType.Location = new System.Drawing.Point(105, 234);
            this.cbeDynamicCondType.Name = "cbeDynamicCondType";
            this.cbeDynamicCondType.Properties.AllowFocused = false;
            this.cbeDynamicCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeDynamicCondType.Properties.Appearance.Options.UseFont = true;
            this.cbeDynamicCondType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeDynamicCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeDynamicCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDynamicCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDynamicCondType.Size = new System.Drawing.Size(144, 22);
            this.cbeDynamicCondType.StyleController = this.layoutControl2;
            this.cbeDynamicCondType.TabIndex = 8;
            // 
            // lcReboundTickUnit
            // 
            this.lcReboundTickUnit.Location = new System.Drawing.Point(388, 238);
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
            this.seReboundTick.Location = new System.Drawing.Point(253, 234);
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
            this.seReboundTick.Size = new System.Drawing.Size(131, 22);
            this.seReboundTick.StyleController = this.layoutControl2;
            this.seReboundTick.TabIndex = 23;
            // 
            // ceA6
            // 
            this.ceA6.Location = new System.Drawing.Point(7, 235);
            this.ceA6.Name = "ceA6";
            this.ceA6.Properties.Caption = "";
            this.ceA6.Size = new System.Drawing.Size(19, 19);
            this.ceA6.StyleController = this.layoutControl2;
            this.ceA6.TabIndex = 64;
            this.ceA6.Tag = "A6";
            // 
            // textPrice
            // 
            this.textPrice.Location = new System.Drawing.Point(105, 260);
            this.textPrice.Name = "textPrice";
            this.textPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textPrice.Properties.Appearance.Options.UseFont = true;
            this.textPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.textPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textPrice.Size = new System.Drawing.Size(144, 22);
            this.textPrice.StyleController = this.layoutControl2;
            this.textPrice.TabIndex = 3;
            // 
            // textVolume
            // 
            this.textVolume.Location = new System.Drawing.Point(283, 260);
            this.textVolume.Name = "textVolume";
            this.textVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textVolume.Properties.Appearance.Options.UseFont = true;
            this.textVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.textVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textVolume.Size = new System.Drawing.Size(146, 22);
            this.textVolume.StyleController = this.layoutControl2;
            this.textVolume.TabIndex = 4;
            // 
            // lcOrderDirection
            // 
            this.lcOrderDirection.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(60)))), ((int)(((byte)(64)))));
            this.lcOrderDirection.Appearance.Options.UseForeColor = true;
            this.lcOrderDirection.Appearance.Options.UseTextOptions = true;
            this.lcOrderDirection.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcOrderDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcOrderDirection.Location = new System.Drawing.Point(253, 264);
            this.lcOrderDirection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lcOrderDirection.Name = "lcOrderDirection";
            this.lcOrderDirection.Size = new System.Drawing.Size(26, 14);
            this.lcOrderDirection.StyleController = this.layoutControl2;
            this.lcOrderDirection.TabIndex = 15;
            this.lcOrderDirection.Text = "买入";
            // 
            // textPriceCond
            // 
            this.textPriceCond.Location = new System.Drawing.Point(105, 286);
            this.textPriceCond.Name = "textPriceCond";
            this.textPriceCond.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textPriceCond.Properties.Appearance.Options.UseFont = true;
            this.textPriceCond.Properties.Appearance.Options.UseTextOptions = true;
            this.textPriceCond.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textPriceCond.Size = new System.Drawing.Size(144, 22);
            this.textPriceCond.StyleController = this.layoutControl2;
            this.textPriceCond.TabIndex = 5;
            // 
            // textVolumeCond
            // 
            this.textVolumeCond.Enabled = false;
            this.textVolumeCond.Location = new System.Drawing.Point(283, 286);
            this.textVolumeCond.Name = "textVolumeCond";
            this.textVolumeCond.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.textVolumeCond.Properties.Appearance.Options.UseFont = true;
            this.textVolumeCond.Properties.Appearance.Options.UseTextOptions = true;
            this.textVolumeCond.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textVolumeCond.Size = new System.Drawing.Size(146, 22);
            this.textVolumeCond.StyleController = this.layoutControl2;
            this.textVolumeCond.TabIndex = 17;
            // 
            // lcCondDirection
            // 
            this.lcCondDirection.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(170)))), ((int)(((byte)(105)))));
            this.lcCondDirection.Appearance.Options.UseForeColor = true;
            this.lcCondDirection.Appearance.Options.UseTextOptions = true;
            this.lcCondDirection.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcCondDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcCondDirection.Location = new System.Drawing.Point(253, 290);
            this.lcCondDirection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lcCondDirection.Name = "lcCondDirection";
            this.lcCondDirection.Size = new System.Drawing.Size(26, 14);
            this.lcCondDirection.StyleController = this.layoutControl2;
            this.lcCondDirection.TabIndex = 18;
            this.lcCondDirection.Text = "卖出";
            // 
            // rgOrderType
            // 
            this.rgOrderType.EditValue = 0;
            this.rgOrderType.Location = new System.Drawing.Point(105, 312);
            this.rgOrderType.Margin = new System.Windows.Forms.Padding(2);
            this.rgOrderType.Name = "rgOrderType";
            this.rgOrderType.Properties.AllowFocused = false;
            this.rgOrderType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgOrderType.Properties.Appearance.Options.UseFont = true;
            this.rgOrderType.Properties.Columns = 2;
            this.rgOrderType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgOrderType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(0)), "先买后卖"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1)), "先卖后买")});
            this.rgOrderType.Size = new System.Drawing.Size(341, 26);
            this.rgOrderType.StyleController = this.layoutControl2;
            this.rgOrderType.TabIndex = 23;
            // 
            // ceA7
            // 
            this.ceA7.Location = new System.Drawing.Point(7, 261);
            this.ceA7.Name = "ceA7";
            this.ceA7.Properties.Caption = "";
            this.ceA7.Size = new System.Drawing.Size(19, 19);
            this.ceA7.StyleController = this.layoutControl2;
            this.ceA7.TabIndex = 64;
            this.ceA7.Tag = "A7";
            // 
            // ceA8
            // 
            this.ceA8.Location = new System.Drawing.Point(7, 287);
            this.ceA8.Name = "ceA8";
            this.ceA8.Properties.Caption = "";
            this.ceA8.Size = new System.Drawing.Size(19, 19);
            this.ceA8.StyleController = this.layoutControl2;
            this.ceA8.TabIndex = 64;
            this.ceA8.Tag = "A8";
            // 
            // ceA9
            // 
            this.ceA9.Location = new System.Drawing.Point(7, 315);
            this.ceA9.Name = "ceA9";
            this.ceA9.Properties.Caption = "";
            this.ceA9.Size = new System.Drawing.Size(19, 19);
            this.ceA9.StyleController = this.layoutControl2;
            this.ceA9.TabIndex = 64;
            this.ceA9.Tag = "A9";
            // 
            // teStartTime
            // 
            this.teStartTime.EditValue = new System.DateTime(2021, 7, 15, 9, 30, 3, 0);
            this.teStartTime.Location = new System.Drawing.Point(105, 342);
            this.teStartTime.Name = "teStartTime";
            this.teStartTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teStartTime.Properties.Appearance.Options.UseFont = true;
            this.teStartTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teStartTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teStartTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teStartTime.Size = new System.Drawing.Size(150, 22);
            this.teStartTime.StyleController = this.layoutControl2;
            this.teStartTime.TabIndex = 69;
            // 
            // teEndTime
            // 
            this.teEndTime.EditValue = new System.DateTime(2021, 7, 15, 14, 56, 57, 0);
            this.teEndTime.Location = new System.Drawing.Point(275, 342);
            this.teEndTime.Name = "teEndTime";
            this.teEndTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teEndTime.Properties.Appearance.Options.UseFont = true;
            this.teEndTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teEndTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teEndTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teEndTime.Size = new System.Drawing.Size(151, 22);
            this.teEndTime.StyleController = this.layoutControl2;
            this.teEndTime.TabIndex = 70;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(259, 346);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 71;
            this.labelControl1.Text = "—";
            // 
            // labelControl6
            // 
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(430, 345);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 16);
            this.labelControl6.StyleController = this.layoutControl2;
            this.labelControl6.TabIndex = 72;
            this.labelControl6.ToolTip = "开盘竞价阶段：9:15 — 9:25\r\n连续竞价阶段：9:30 — 11:30，13:00 — 14:57\r\n收盘竞价阶段：14:57 — 15:00";
            this.labelControl6.ToolTipController = this.toolTipController2;
            // 
            // toolTipController2
            // 
            this.toolTipController2.AutoPopDelay = 30000;
            // 
            // ceA10
            // 
            this.ceA10.Location = new System.Drawing.Point(7, 343);
            this.ceA10.Name = "ceA10";
            this.ceA10.Properties.Caption = "";
            this.ceA10.Size = new System.Drawing.Size(19, 19);
            this.ceA10.StyleController = this.layoutControl2;
            this.ceA10.TabIndex = 64;
            this.ceA10.Tag = "A10";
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
            this.lciOrderPrice,
            this.lciOrderVolume,
            this.lciPriceTicks,
            this.lciTick,
            this.lciTickCount,
            this.lciCondPriceType,
            this.lciTriggerPriceTip,
            this.lciLine2,
            this.lciLine1,
            this.lciLine3,
            this.lciTriggerSetting,
            this.lciOrderSetting,
            this.lciMonitorPrice,
            this.lciMonitorPriceType,
            this.layoutControlItem2,
            this.lciA1,
            this.lciA2,
            this.lciA3,
            this.lciA4,
            this.lciA5,
            this.lciB1,
            this.lciB3,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.lciB2,
            this.lciDirection,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.lciProtectPrice,
            this.lciProtectPriceTip,
            this.emptySpaceItem6,
            this.lciCrossCondType,
            this.lciReboundCondType,
            this.lciDynamicCondType,
            this.lciReboundTick,
            this.lciCrossPriceUnit,
            this.lciCrossPrice,
            this.lciReboundPrice,
            this.lciReboundPriceUnit,
            this.lciReboundTickUnit,
            this.lciA6,
            this.lciOrderPriceCond,
            this.lciOrderDirection,
            this.lciVolume,
            this.lciCondOrderPriceCond,
            this.lciCondDirection,
            this.lciVolumeCond,
            this.lciOrderType,
            this.lciA7,
            this.lciA8,
            this.lciA9,
            this.lciA10,
            this.lciStartTime,
            this.lciTimeLine,
            this.lciEndTime,
            this.lciTimeTip,
            this.lciTriggerPrice,
            this.lciTriggerPriceText,
            this.lciTriggerPriceTips,
            this.lciPriceTip,
            this.lciCrossPriceTip,
            this.lciReboundPriceTip});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(453, 595);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 549);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(443, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTriggerPriceType
            // 
            this.lciTriggerPriceType.Control = this.cbeTriggerPriceType;
            this.lciTriggerPriceType.Location = new System.Drawing.Point(23, 69);
            this.lciTriggerPriceType.Name = "lciTriggerPriceType";
            this.lciTriggerPriceType.Size = new System.Drawing.Size(192, 26);
            this.lciTriggerPriceType.Text = "触发价格";
            this.lciTriggerPriceType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTriggerTime
            // 
            this.lciTriggerTime.Control = this.teTriggerTime;
            this.lciTriggerTime.Location = new System.Drawing.Point(23, 113);
            this.lciTriggerTime.Name = "lciTriggerTime";
            this.lciTriggerTime.Size = new System.Drawing.Size(420, 26);
            this.lciTriggerTime.Text = "触发时间";
            this.lciTriggerTime.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciOrderPriceType
            // 
            this.lciOrderPriceType.Control = this.cbeOrderPriceType;
            this.lciOrderPriceType.Location = new System.Drawing.Point(23, 384);
            this.lciOrderPriceType.Name = "lciOrderPriceType";
            this.lciOrderPriceType.Size = new System.Drawing.Size(420, 26);
            this.lciOrderPriceType.Text = "委托报价";
            this.lciOrderPriceType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciOrderPrice
            // 
            this.lciOrderPrice.Control = this.teOrderPrice;
            this.lciOrderPrice.Location = new System.Drawing.Point(23, 410);
            this.lciOrderPrice.Name = "lciOrderPrice";
            this.lciOrderPrice.Size = new System.Drawing.Size(318, 26);
            this.lciOrderPrice.Text = "价格";
            this.lciOrderPrice.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciOrderVolume
            // 
            this.lciOrderVolume.Control = this.teOrderVolume;
            this.lciOrderVolume.Location = new System.Drawing.Point(23, 518);
            this.lciOrderVolume.Name = "lciOrderVolume";
            this.lciOrderVolume.Size = new System.Drawing.Size(420, 26);
            this.lciOrderVolume.Text = "委托数量";
            this.lciOrderVolume.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciPriceTicks
            // 
            this.lciPriceTicks.Control = this.sePriceTicks;
            this.lciPriceTicks.Location = new System.Drawing.Point(23, 462);
            this.lciPriceTicks.Name = "lciPriceTicks";
            this.lciPriceTicks.Size = new System.Drawing.Size(335, 26);
            this.lciPriceTicks.Text = "价格浮动";
            this.lciPriceTicks.TextSize = new System.Drawing.Size(72, 14);
            this.lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTick
            // 
            this.lciTick.Control = this.lcTick;
            this.lciTick.Location = new System.Drawing.Point(393, 462);
            this.lciTick.Name = "lciTick";
            this.lciTick.Size = new System.Drawing.Size(50, 26);
            this.lciTick.TextSize = new System.Drawing.Size(0, 0);
            this.lciTick.TextVisible = false;
            this.lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTickCount
            // 
            this.lciTickCount.Control = this.labelControl10;
            this.lciTickCount.Location = new System.Drawing.Point(358, 462);
            this.lciTickCount.Name = "lciTickCount";
            this.lciTickCount.Size = new System.Drawing.Size(35, 26);
            this.lciTickCount.TextSize = new System.Drawing.Size(0, 0);
            this.lciTickCount.TextVisible = false;
            this.lciTickCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCondPriceType
            // 
            this.lciCondPriceType.Control = this.cbeCondPriceType;
            this.lciCondPriceType.Location = new System.Drawing.Point(215, 69);
            this.lciCondPriceType.Name = "lciCondPriceType";
            this.lciCondPriceType.Size = new System.Drawing.Size(120, 26);
            this.lciCondPriceType.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondPriceType.TextVisible = false;
            // 
            // lciTriggerPriceTip
            // 
            this.lciTriggerPriceTip.Control = this.lcTriggerPriceTip;
            this.lciTriggerPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTriggerPriceTip.Location = new System.Drawing.Point(0, 95);
            this.lciTriggerPriceTip.Name = "lciTriggerPriceTip";
            this.lciTriggerPriceTip.Size = new System.Drawing.Size(443, 18);
            this.lciTriggerPriceTip.Text = " ";
            this.lciTriggerPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceTip.TextVisible = false;
            this.lciTriggerPriceTip.TrimClientAreaToControl = false;
            // 
            // lciLine2
            // 
            this.lciLine2.Control = this.lcLine2;
            this.lciLine2.Location = new System.Drawing.Point(0, 361);
            this.lciLine2.Name = "lciLine2";
            this.lciLine2.Size = new System.Drawing.Size(443, 5);
            this.lciLine2.TextSize = new System.Drawing.Size(0, 0);
            this.lciLine2.TextVisible = false;
            // 
            // lciLine1
            // 
            this.lciLine1.Control = this.lcLine1;
            this.lciLine1.Location = new System.Drawing.Point(0, 20);
            this.lciLine1.Name = "lciLine1";
            this.lciLine1.Size = new System.Drawing.Size(443, 5);
            this.lciLine1.TextSize = new System.Drawing.Size(0, 0);
            this.lciLine1.TextVisible = false;
            // 
            // lciLine3
            // 
            this.lciLine3.Control = this.lcLine3;
            this.lciLine3.Location = new System.Drawing.Point(0, 544);
            this.lciLine3.Name = "lciLine3";
            this.lciLine3.Size = new System.Drawing.Size(443, 5);
            this.lciLine3.TextSize = new System.Drawing.Size(0, 0);
            this.lciLine3.TextVisible = false;
            // 
            // lciTriggerSetting
            // 
            this.lciTriggerSetting.Control = this.labelControl12;
            this.lciTriggerSetting.Location = new System.Drawing.Point(0, 25);
            this.lciTriggerSetting.Name = "lciTriggerSetting";
            this.lciTriggerSetting.Size = new System.Drawing.Size(443, 18);
            this.lciTriggerSetting.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerSetting.TextVisible = false;
            // 
            // lciOrderSetting
            // 
            this.lciOrderSetting.Control = this.labelControl13;
            this.lciOrderSetting.Location = new System.Drawing.Point(0, 366);
            this.lciOrderSetting.Name = "lciOrderSetting";
            this.lciOrderSetting.Size = new System.Drawing.Size(443, 18);
            this.lciOrderSetting.TextSize = new System.Drawing.Size(0, 0);
            this.lciOrderSetting.TextVisible = false;
            // 
            // lciMonitorPrice
            // 
            this.lciMonitorPrice.Control = this.teMonitorPrice;
            this.lciMonitorPrice.CustomizationFormText = "   价格";
            this.lciMonitorPrice.Location = new System.Drawing.Point(215, 43);
            this.lciMonitorPrice.Name = "lciMonitorPrice";
            this.lciMonitorPrice.Size = new System.Drawing.Size(228, 26);
            this.lciMonitorPrice.Text = "   监控价格";
            this.lciMonitorPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciMonitorPrice.TextVisible = false;
            // 
            // lciMonitorPriceType
            // 
            this.lciMonitorPriceType.Control = this.cbeMonitorPriceType;
            this.lciMonitorPriceType.CustomizationFormText = "   触发价格";
            this.lciMonitorPriceType.Location = new System.Drawing.Point(23, 43);
            this.lciMonitorPriceType.Name = "lciMonitorPriceType";
            this.lciMonitorPriceType.Size = new System.Drawing.Size(192, 26);
            this.lciMonitorPriceType.Text = "监控价格";
            this.lciMonitorPriceType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lcSecurity;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(443, 20);
            this.layoutControlItem2.Text = "代码";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciA1
            // 
            this.lciA1.Control = this.ceA1;
            this.lciA1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA1.CustomizationFormText = "layoutControlItem2";
            this.lciA1.Location = new System.Drawing.Point(0, 43);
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
            this.lciA2.Location = new System.Drawing.Point(0, 69);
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
            this.lciA3.Location = new System.Drawing.Point(0, 113);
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
            this.lciA4.Location = new System.Drawing.Point(0, 139);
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
            this.lciA5.Location = new System.Drawing.Point(0, 183);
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
            this.lciB1.Location = new System.Drawing.Point(0, 384);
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
            // lciB3
            // 
            this.lciB3.Control = this.ceB3;
            this.lciB3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciB3.CustomizationFormText = "layoutControlItem2";
            this.lciB3.Location = new System.Drawing.Point(0, 518);
            this.lciB3.MaxSize = new System.Drawing.Size(23, 23);
            this.lciB3.MinSize = new System.Drawing.Size(23, 23);
            this.lciB3.Name = "lciB3";
            this.lciB3.Size = new System.Drawing.Size(23, 26);
            this.lciB3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciB3.Text = "layoutControlItem2";
            this.lciB3.TextSize = new System.Drawing.Size(0, 0);
            this.lciB3.TextVisible = false;
            this.lciB3.TrimClientAreaToControl = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnConfirm;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(335, 559);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnCancel;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(389, 559);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 559);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(335, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciB2
            // 
            this.lciB2.Control = this.ceB2;
            this.lciB2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciB2.CustomizationFormText = "layoutControlItem2";
            this.lciB2.Location = new System.Drawing.Point(0, 488);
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
            // lciDirection
            // 
            this.lciDirection.Control = this.rgDirection;
            this.lciDirection.CustomizationFormText = "方向";
            this.lciDirection.Location = new System.Drawing.Point(23, 488);
            this.lciDirection.Name = "lciDirection";
            this.lciDirection.Size = new System.Drawing.Size(420, 30);
            this.lciDirection.Text = "方向";
            this.lciDirection.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 410);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(23, 26);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(23, 26);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(23, 26);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.Text = "emptySpaceItem1";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 462);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(23, 26);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(23, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(23, 26);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.Text = "emptySpaceItem1";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciProtectPrice
            // 
            this.lciProtectPrice.Control = this.teProtectPrice;
            this.lciProtectPrice.CustomizationFormText = "价格";
            this.lciProtectPrice.Location = new System.Drawing.Point(23, 436);
            this.lciProtectPrice.Name = "lciProtectPrice";
            this.lciProtectPrice.Size = new System.Drawing.Size(400, 26);
            this.lciProtectPrice.Text = "保护价";
            this.lciProtectPrice.TextSize = new System.Drawing.Size(72, 14);
            this.lciProtectPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciProtectPriceTip
            // 
            this.lciProtectPriceTip.Control = this.labelControl9;
            this.lciProtectPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciProtectPriceTip.CustomizationFormText = "layoutControlItem3";
            this.lciProtectPriceTip.Location = new System.Drawing.Point(423, 436);
            this.lciProtectPriceTip.Name = "lciProtectPriceTip";
            this.lciProtectPriceTip.Size = new System.Drawing.Size(20, 26);
            this.lciProtectPriceTip.Text = "layoutControlItem3";
            this.lciProtectPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciProtectPriceTip.TextVisible = false;
            this.lciProtectPriceTip.TrimClientAreaToControl = false;
            this.lciProtectPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 436);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(23, 26);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(23, 26);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(23, 26);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem1";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCrossCondType
            // 
            this.lciCrossCondType.Control = this.cbeCrossCondType;
            this.lciCrossCondType.CustomizationFormText = "   触发价格";
            this.lciCrossCondType.Location = new System.Drawing.Point(23, 139);
            this.lciCrossCondType.Name = "lciCrossCondType";
            this.lciCrossCondType.Size = new System.Drawing.Size(223, 26);
            this.lciCrossCondType.Text = "最新价上穿至";
            this.lciCrossCondType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciReboundCondType
            // 
            this.lciReboundCondType.Control = this.cbeReboundCondType;
            this.lciReboundCondType.CustomizationFormText = "   触发价格";
            this.lciReboundCondType.Location = new System.Drawing.Point(23, 183);
            this.lciReboundCondType.Name = "lciReboundCondType";
            this.lciReboundCondType.Size = new System.Drawing.Size(223, 26);
            this.lciReboundCondType.Text = "最新价反弹至";
            this.lciReboundCondType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciDynamicCondType
            // 
            this.lciDynamicCondType.Control = this.cbeDynamicCondType;
            this.lciDynamicCondType.CustomizationFormText = "   触发价格";
            this.lciDynamicCondType.Location = new System.Drawing.Point(23, 227);
            this.lciDynamicCondType.Name = "lciDynamicCondType";
            this.lciDynamicCondType.Size = new System.Drawing.Size(223, 26);
            this.lciDynamicCondType.Text = "从最高点回落";
            this.lciDynamicCondType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciReboundTick
            // 
            this.lciReboundTick.Control = this.seReboundTick;
            this.lciReboundTick.CustomizationFormText = "lciReboundTick";
            this.lciReboundTick.Location = new System.Drawing.Point(246, 227);
            this.lciReboundTick.Name = "lciReboundTick";
            this.lciReboundTick.Size = new System.Drawing.Size(135, 26);
            this.lciReboundTick.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundTick.TextVisible = false;
            // 
            // lciCrossPriceUnit
            // 
            this.lciCrossPriceUnit.Control = this.lcCrossPriceUnit;
            this.lciCrossPriceUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciCrossPriceUnit.CustomizationFormText = "lciCrossPriceUnit";
            this.lciCrossPriceUnit.Location = new System.Drawing.Point(403, 139);
            this.lciCrossPriceUnit.Name = "lciCrossPriceUnit";
            this.lciCrossPriceUnit.Size = new System.Drawing.Size(40, 26);
            this.lciCrossPriceUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciCrossPriceUnit.TextVisible = false;
            this.lciCrossPriceUnit.TrimClientAreaToControl = false;
            // 
            // lciCrossPrice
            // 
            this.lciCrossPrice.Control = this.seCrossPrice;
            this.lciCrossPrice.CustomizationFormText = "lciCrossPrice";
            this.lciCrossPrice.Location = new System.Drawing.Point(246, 139);
            this.lciCrossPrice.Name = "lciCrossPrice";
            this.lciCrossPrice.Size = new System.Drawing.Size(157, 26);
            this.lciCrossPrice.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciCrossPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciCrossPrice.TextVisible = false;
            // 
            // lciReboundPrice
            // 
            this.lciReboundPrice.Control = this.seReboundPrice;
            this.lciReboundPrice.CustomizationFormText = "lciReboundPrice";
            this.lciReboundPrice.Location = new System.Drawing.Point(246, 183);
            this.lciReboundPrice.Name = "lciReboundPrice";
            this.lciReboundPrice.Size = new System.Drawing.Size(157, 26);
            this.lciReboundPrice.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciReboundPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundPrice.TextVisible = false;
            // 
            // lciReboundPriceUnit
            // 
            this.lciReboundPriceUnit.Control = this.lcReboundPriceUnit;
            this.lciReboundPriceUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciReboundPriceUnit.CustomizationFormText = "lciReboundPriceUnit";
            this.lciReboundPriceUnit.Location = new System.Drawing.Point(403, 183);
            this.lciReboundPriceUnit.Name = "lciReboundPriceUnit";
            this.lciReboundPriceUnit.Size = new System.Drawing.Size(40, 26);
            this.lciReboundPriceUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundPriceUnit.TextVisible = false;
            this.lciReboundPriceUnit.TrimClientAreaToControl = false;
            // 
            // lciReboundTickUnit
            // 
            this.lciReboundTickUnit.Control = this.lcReboundTickUnit;
            this.lciReboundTickUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciReboundTickUnit.CustomizationFormText = "lciReboundRateUnit";
            this.lciReboundTickUnit.Location = new System.Drawing.Point(381, 227);
            this.lciReboundTickUnit.Name = "lciReboundTickUnit";
            this.lciReboundTickUnit.Size = new System.Drawing.Size(62, 26);
            this.lciReboundTickUnit.Text = "lciReboundRateUnit";
            this.lciReboundTickUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundTickUnit.TextVisible = false;
            this.lciReboundTickUnit.TrimClientAreaToControl = false;
            // 
            // lciA6
            // 
            this.lciA6.Control = this.ceA6;
            this.lciA6.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA6.CustomizationFormText = "layoutControlItem2";
            this.lciA6.Location = new System.Drawing.Point(0, 227);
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
            // lciOrderPriceCond
            // 
            this.lciOrderPriceCond.Control = this.textPrice;
            this.lciOrderPriceCond.CustomizationFormText = "最新价 ≤";
            this.lciOrderPriceCond.Location = new System.Drawing.Point(23, 253);
            this.lciOrderPriceCond.Name = "lciOrderPriceCond";
            this.lciOrderPriceCond.Size = new System.Drawing.Size(223, 26);
            this.lciOrderPriceCond.Text = "最新价 ≤";
            this.lciOrderPriceCond.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciOrderDirection
            // 
            this.lciOrderDirection.Control = this.lcOrderDirection;
            this.lciOrderDirection.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciOrderDirection.CustomizationFormText = "layoutControlItem5";
            this.lciOrderDirection.Location = new System.Drawing.Point(246, 253);
            this.lciOrderDirection.MaxSize = new System.Drawing.Size(30, 18);
            this.lciOrderDirection.MinSize = new System.Drawing.Size(30, 18);
            this.lciOrderDirection.Name = "lciOrderDirection";
            this.lciOrderDirection.Size = new System.Drawing.Size(30, 26);
            this.lciOrderDirection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOrderDirection.Text = "layoutControlItem5";
            this.lciOrderDirection.TextSize = new System.Drawing.Size(0, 0);
            this.lciOrderDirection.TextVisible = false;
            this.lciOrderDirection.TrimClientAreaToControl = false;
            // 
            // lciVolume
            // 
            this.lciVolume.Control = this.textVolume;
            this.lciVolume.CustomizationFormText = "股";
            this.lciVolume.Location = new System.Drawing.Point(276, 253);
            this.lciVolume.Name = "lciVolume";
            this.lciVolume.Size = new System.Drawing.Size(167, 26);
            this.lciVolume.Text = "股";
            this.lciVolume.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciVolume.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciVolume.TextSize = new System.Drawing.Size(12, 14);
            this.lciVolume.TextToControlDistance = 5;
            // 
            // lciCondOrderPriceCond
            // 
            this.lciCondOrderPriceCond.Control = this.textPriceCond;
            this.lciCondOrderPriceCond.CustomizationFormText = "最新价 ≥";
            this.lciCondOrderPriceCond.Location = new System.Drawing.Point(23, 279);
            this.lciCondOrderPriceCond.Name = "lciCondOrderPriceCond";
            this.lciCondOrderPriceCond.Size = new System.Drawing.Size(223, 26);
            this.lciCondOrderPriceCond.Text = "最新价 ≥";
            this.lciCondOrderPriceCond.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciCondDirection
            // 
            this.lciCondDirection.Control = this.lcCondDirection;
            this.lciCondDirection.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciCondDirection.CustomizationFormText = "layoutControlItem12";
            this.lciCondDirection.Location = new System.Drawing.Point(246, 279);
            this.lciCondDirection.MaxSize = new System.Drawing.Size(30, 18);
            this.lciCondDirection.MinSize = new System.Drawing.Size(30, 18);
            this.lciCondDirection.Name = "lciCondDirection";
            this.lciCondDirection.Size = new System.Drawing.Size(30, 26);
            this.lciCondDirection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCondDirection.Text = "layoutControlItem12";
            this.lciCondDirection.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondDirection.TextVisible = false;
            this.lciCondDirection.TrimClientAreaToControl = false;
            // 
            // lciVolumeCond
            // 
            this.lciVolumeCond.Control = this.textVolumeCond;
            this.lciVolumeCond.CustomizationFormText = "股";
            this.lciVolumeCond.Location = new System.Drawing.Point(276, 279);
            this.lciVolumeCond.Name = "lciVolumeCond";
            this.lciVolumeCond.Size = new System.Drawing.Size(167, 26);
            this.lciVolumeCond.Text = "股";
            this.lciVolumeCond.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciVolumeCond.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciVolumeCond.TextSize = new System.Drawing.Size(12, 14);
            this.lciVolumeCond.TextToControlDistance = 5;
            // 
            // lciOrderType
            // 
            this.lciOrderType.Control = this.rgOrderType;
            this.lciOrderType.CustomizationFormText = "策略";
            this.lciOrderType.Location = new System.Drawing.Point(23, 305);
            this.lciOrderType.MaxSize = new System.Drawing.Size(0, 30);
            this.lciOrderType.MinSize = new System.Drawing.Size(49, 30);
            this.lciOrderType.Name = "lciOrderType";
            this.lciOrderType.Size = new System.Drawing.Size(420, 30);
            this.lciOrderType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOrderType.Text = "策略";
            this.lciOrderType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciA7
            // 
            this.lciA7.Control = this.ceA7;
            this.lciA7.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA7.CustomizationFormText = "layoutControlItem2";
            this.lciA7.Location = new System.Drawing.Point(0, 253);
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
            // lciA8
            // 
            this.lciA8.Control = this.ceA8;
            this.lciA8.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA8.CustomizationFormText = "layoutControlItem2";
            this.lciA8.Location = new System.Drawing.Point(0, 279);
            this.lciA8.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA8.MinSize = new System.Drawing.Size(23, 23);
            this.lciA8.Name = "lciA8";
            this.lciA8.Size = new System.Drawing.Size(23, 26);
            this.lciA8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA8.Text = "layoutControlItem2";
            this.lciA8.TextSize = new System.Drawing.Size(0, 0);
            this.lciA8.TextVisible = false;
            this.lciA8.TrimClientAreaToControl = false;
            // 
            // lciA9
            // 
            this.lciA9.Control = this.ceA9;
            this.lciA9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA9.CustomizationFormText = "layoutControlItem2";
            this.lciA9.Location = new System.Drawing.Point(0, 305);
            this.lciA9.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA9.MinSize = new System.Drawing.Size(23, 23);
            this.lciA9.Name = "lciA9";
            this.lciA9.Size = new System.Drawing.Size(23, 30);
            this.lciA9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA9.Text = "layoutControlItem2";
            this.lciA9.TextSize = new System.Drawing.Size(0, 0);
            this.lciA9.TextVisible = false;
            this.lciA9.TrimClientAreaToControl = false;
            // 
            // lciA10
            // 
            this.lciA10.Control = this.ceA10;
            this.lciA10.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciA10.CustomizationFormText = "layoutControlItem2";
            this.lciA10.Location = new System.Drawing.Point(0, 335);
            this.lciA10.MaxSize = new System.Drawing.Size(23, 23);
            this.lciA10.MinSize = new System.Drawing.Size(23, 23);
            this.lciA10.Name = "lciA10";
            this.lciA10.Size = new System.Drawing.Size(23, 26);
            this.lciA10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciA10.Text = "layoutControlItem2";
            this.lciA10.TextSize = new System.Drawing.Size(0, 0);
            this.lciA10.TextVisible = false;
            this.lciA10.TrimClientAreaToControl = false;
            // 
            // lciStartTime
            // 
            this.lciStartTime.Control = this.teStartTime;
            this.lciStartTime.CustomizationFormText = "   生效时间";
            this.lciStartTime.Location = new System.Drawing.Point(23, 335);
            this.lciStartTime.Name = "lciStartTime";
            this.lciStartTime.Size = new System.Drawing.Size(229, 26);
            this.lciStartTime.Text = "生效时间";
            this.lciStartTime.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTimeLine
            // 
            this.lciTimeLine.Control = this.labelControl1;
            this.lciTimeLine.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTimeLine.CustomizationFormText = "lciTimeLine";
            this.lciTimeLine.Location = new System.Drawing.Point(252, 335);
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
            this.lciEndTime.Location = new System.Drawing.Point(268, 335);
            this.lciEndTime.Name = "lciEndTime";
            this.lciEndTime.Size = new System.Drawing.Size(155, 26);
            this.lciEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.lciEndTime.TextVisible = false;
            // 
            // lciTimeTip
            // 
            this.lciTimeTip.Control = this.labelControl6;
            this.lciTimeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTimeTip.CustomizationFormText = "lciTimeTip";
            this.lciTimeTip.Location = new System.Drawing.Point(423, 335);
            this.lciTimeTip.Name = "lciTimeTip";
            this.lciTimeTip.Size = new System.Drawing.Size(20, 26);
            this.lciTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTimeTip.TextVisible = false;
            this.lciTimeTip.TrimClientAreaToControl = false;
            // 
            // lciTriggerPrice
            // 
            this.lciTriggerPrice.Control = this.teTriggerPrice;
            this.lciTriggerPrice.Location = new System.Drawing.Point(335, 69);
            this.lciTriggerPrice.Name = "lciTriggerPrice";
            this.lciTriggerPrice.Size = new System.Drawing.Size(72, 26);
            this.lciTriggerPrice.Text = "指定价格";
            this.lciTriggerPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPrice.TextVisible = false;
            // 
            // lciTriggerPriceText
            // 
            this.lciTriggerPriceText.Control = this.lcPrice;
            this.lciTriggerPriceText.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciTriggerPriceText.Location = new System.Drawing.Point(407, 69);
            this.lciTriggerPriceText.Name = "lciTriggerPriceText";
            this.lciTriggerPriceText.Size = new System.Drawing.Size(16, 26);
            this.lciTriggerPriceText.Text = " ";
            this.lciTriggerPriceText.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceText.TextVisible = false;
            this.lciTriggerPriceText.TrimClientAreaToControl = false;
            // 
            // lciTriggerPriceTips
            // 
            this.lciTriggerPriceTips.Control = this.labelControl4;
            this.lciTriggerPriceTips.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciTriggerPriceTips.Location = new System.Drawing.Point(423, 69);
            this.lciTriggerPriceTips.Name = "lciTriggerPriceTips";
            this.lciTriggerPriceTips.Size = new System.Drawing.Size(20, 26);
            this.lciTriggerPriceTips.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceTips.TextVisible = false;
            this.lciTriggerPriceTips.TrimClientAreaToControl = false;
            this.lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPriceTip
            // 
            this.lciPriceTip.Control = this.lcPriceTip;
            this.lciPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPriceTip.Location = new System.Drawing.Point(341, 410);
            this.lciPriceTip.Name = "lciPriceTip";
            this.lciPriceTip.Size = new System.Drawing.Size(102, 26);
            this.lciPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciPriceTip.TextVisible = false;
            this.lciPriceTip.TrimClientAreaToControl = false;
            this.lciPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCrossPriceTip
            // 
            this.lciCrossPriceTip.Control = this.lcCrossPriceTip;
            this.lciCrossPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciCrossPriceTip.Location = new System.Drawing.Point(0, 165);
            this.lciCrossPriceTip.Name = "lciCrossPriceTip";
            this.lciCrossPriceTip.Size = new System.Drawing.Size(443, 18);
            this.lciCrossPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciCrossPriceTip.TextVisible = false;
            // 
            // lciReboundPriceTip
            // 
            this.lciReboundPriceTip.Control = this.lcReboundPriceTip;
            this.lciReboundPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciReboundPriceTip.Location = new System.Drawing.Point(0, 209);
            this.lciReboundPriceTip.Name = "lciReboundPriceTip";
            this.lciReboundPriceTip.Size = new System.Drawing.Size(443, 18);
            this.lciReboundPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundPriceTip.TextVisible = false;
            // 
            // ModifySingleCondSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(470, 448);
            this.Controls.Add(this.layoutControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModifySingleCondSettingForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMonitorPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeMonitorPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceB2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProtectPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCrossCondType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeReboundCondType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDynamicCondType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPriceCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVolumeCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceA10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossCondType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundCondType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDynamicCondType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPriceUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPriceUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTickUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondOrderPriceCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciA10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPriceTip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
