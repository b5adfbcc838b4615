namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx
    {
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.ck_Nml_Price_Sell.Size = new System.Drawing.Size(23, 19);
            this.ck_Nml_Price_Sell.StyleController = this.layoutControl13;
            this.ck_Nml_Price_Sell.TabIndex = 14;
            this.ck_Nml_Price_Sell.Tag = "1038";
            this.ck_Nml_Price_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Nml_Volume_Sell
            // 
            this.ck_Nml_Volume_Sell.Location = new System.Drawing.Point(12, 91);
            this.ck_Nml_Volume_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Nml_Volume_Sell.Name = "ck_Nml_Volume_Sell";
            this.ck_Nml_Volume_Sell.Properties.Caption = "";
            this.ck_Nml_Volume_Sell.Size = new System.Drawing.Size(23, 19);
            this.ck_Nml_Volume_Sell.StyleController = this.layoutControl13;
            this.ck_Nml_Volume_Sell.TabIndex = 13;
            this.ck_Nml_Volume_Sell.Tag = "1037";
            this.ck_Nml_Volume_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Nml_Ticks_Sell
            // 
            this.ck_Nml_Ticks_Sell.Location = new System.Drawing.Point(12, 65);
            this.ck_Nml_Ticks_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Nml_Ticks_Sell.Name = "ck_Nml_Ticks_Sell";
            this.ck_Nml_Ticks_Sell.Properties.Caption = "";
            this.ck_Nml_Ticks_Sell.Size = new System.Drawing.Size(23, 19);
            this.ck_Nml_Ticks_Sell.StyleController = this.layoutControl13;
            this.ck_Nml_Ticks_Sell.TabIndex = 12;
            this.ck_Nml_Ticks_Sell.Tag = "1036";
            this.ck_Nml_Ticks_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_Nml_PriceType_Sell
            // 
            this.ck_Nml_PriceType_Sell.Location = new System.Drawing.Point(12, 13);
            this.ck_Nml_PriceType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Nml_PriceType_Sell.Name = "ck_Nml_PriceType_Sell";
            this.ck_Nml_PriceType_Sell.Properties.Caption = "";
            this.ck_Nml_PriceType_Sell.Size = new System.Drawing.Size(23, 19);
            this.ck_Nml_PriceType_Sell.StyleController = this.layoutControl13;
            this.ck_Nml_PriceType_Sell.TabIndex = 11;
            this.ck_Nml_PriceType_Sell.Tag = "1035";
            this.ck_Nml_PriceType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spTick_Sell
            // 
            this.spTick_Sell.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTick_Sell.Location = new System.Drawing.Point(122, 64);
            this.spTick_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.spTick_Sell.Name = "spTick_Sell";
            this.spTick_Sell.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.spTick_Sell.Properties.Appearance.Options.UseFont = true;
            this.spTick_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spTick_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTick_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTick_Sell.Properties.IsFloatValue = false;
            this.spTick_Sell.Properties.Mask.EditMask = "N00";
            this.spTick_Sell.Size = new System.Drawing.Size(377, 22);
            this.spTick_Sell.StyleController = this.layoutControl13;
            this.spTick_Sell.TabIndex = 10;
            // 
            // cbeNormalPriceType_Sell
            // 
            this.cbeNormalPriceType_Sell.Location = new System.Drawing.Point(122, 12);
            this.cbeNormalPriceType_Sell.Name = "cbeNormalPriceType_Sell";
            this.cbeNormalPriceType_Sell.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeNormalPriceType_Sell.Properties.Appearance.Options.UseFont = true;
            this.cbeNormalPriceType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeNormalPriceType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeNormalPriceType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeNormalPriceType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeNormalPriceType_Sell.Size = new System.Drawing.Size(357, 22);
            this.cbeNormalPriceType_Sell.StyleController = this.layoutControl13;
            this.cbeNormalPriceType_Sell.TabIndex = 6;
            this.cbeNormalPriceType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbePriceType_Sell_SelectedIndexChanged);
            // 
            // teVolume_Sell
            // 
            this.teVolume_Sell.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.teVolume_Sell.Location = new System.Drawing.Point(122, 90);
            this.teVolume_Sell.Name = "teVolume_Sell";
            this.teVolume_Sell.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teVolume_Sell.Properties.Appearance.Options.UseFont = true;
            this.teVolume_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.teVolume_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teVolume_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teVolume_Sell.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.teVolume_Sell.Properties.IsFloatValue = false;
            this.teVolume_Sell.Properties.Mask.EditMask = "N00";
            this.teVolume_Sell.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.teVolume_Sell.Size = new System.Drawing.Size(377, 22);
            this.teVolume_Sell.StyleController = this.layoutControl13;
            this.teVolume_Sell.TabIndex = 9;
            // 
            // tePrice_Sell
            // 
            this.tePrice_Sell.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tePrice_Sell.Location = new System.Drawing.Point(122, 38);
            this.tePrice_Sell.Name = "tePrice_Sell";
            this.tePrice_Sell.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.tePrice_Sell.Properties.Appearance.Options.UseFont = true;
            this.tePrice_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.tePrice_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePrice_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePrice_Sell.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.tePrice_Sell.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.tePrice_Sell.Size = new System.Drawing.Size(377, 22);
            this.tePrice_Sell.StyleController = this.layoutControl13;
            this.tePrice_Sell.TabIndex = 8;
            // 
            // teTriggerTime_Sell
            // 
            this.teTriggerTime_Sell.EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
            this.teTriggerTime_Sell.Location = new System.Drawing.Point(122, 116);
            this.teTriggerTime_Sell.Name = "teTriggerTime_Sell";
            this.teTriggerTime_Sell.Properties.AllowFocused = false;
            this.teTriggerTime_Sell.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerTime_Sell.Properties.Appearance.Options.UseFont = true;
            this.teTriggerTime_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerTime_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerTime_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTriggerTime_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teTriggerTime_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime_Sell.Size = new System.Drawing.Size(377, 22);
            this.teTriggerTime_Sell.StyleController = this.layoutControl13;
            this.teTriggerTime_Sell.TabIndex = 10;
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem185,
            this.layoutControlItem186,
            this.emptySpaceItem18,
            this.lcTip_Sell,
            this.layoutControlItem188,
            this.LcTip2_Sell,
            this.layoutControlItem190,
            this.lciPrice_Sell,
            this.lciPrice2_Sell,
            this.layoutControlItem193,
            this.layoutControlItem194,
            this.layoutControlItem195});
            this.layoutControlGroup15.Name = "Root";
            this.layoutControlGroup15.Size = new System.Drawing.Size(511, 348);
            this.layoutControlGroup15.TextVisible = false;
            // 
            // layoutControlItem185
            // 
            this.layoutControlItem185.Control = this.cbeNormalPriceType_Sell;
            this.layoutControlItem185.CustomizationFormText = "报价";
            this.layoutControlItem185.Location = new System.Drawing.Point(27, 0);
            this.layoutControlItem185.Name = "layoutControlItem72";
            this.layoutControlItem185.Size = new System.Drawing.Size(444, 26);
            this.layoutControlItem185.Text = "价格类型";
            this.layoutControlItem185.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem186
            // 
            this.layoutControlItem186.Control = this.teVolume_Sell;
            this.layoutControlItem186.CustomizationFormText = "数量";
            this.layoutControlItem186.Location = new System.Drawing.Point(27, 78);
            this.layoutControlItem186.Name = "layoutControlItem73";
            this.layoutControlItem186.Size = new System.Drawing.Size(464, 26);
            this.layoutControlItem186.Text = "委托数量";
            this.layoutControlItem186.TextSize = new System.Drawing.Size(80, 14);
            this.layoutControlItem186.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem18.Name = "emptySpaceItem11";
            this.emptySpaceItem18.Size = new System.Drawing.Size(491, 198);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcTip_Sell
            // 
            this.lcTip_Sell.Control = this.spTick_Sell;
            this.lcTip_Sell.Location = new System.Drawing.Point(27, 52);
            this.lcTip_Sell.Name = "lcTip_Sell";
            this.lcTip_Sell.Size = new System.Drawing.Size(464, 26);
            this.lcTip_Sell.Text = "价格浮动(Tick)";
            this.lcTip_Sell.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem188
            // 
            this.layoutControlItem188.Control = this.ck_Nml_PriceType_Sell;
            this.layoutControlItem188.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem188.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem188.Name = "layoutControlItem74";
            this.layoutControlItem188.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem188.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem188.TextVisible = false;
            this.layoutControlItem188.TrimClientAreaToControl = false;
            // 
            // LcTip2_Sell
            // 
            this.LcTip2_Sell.Control = this.ck_Nml_Ticks_Sell;
            this.LcTip2_Sell.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LcTip2_Sell.Location = new System.Drawing.Point(0, 52);
            this.LcTip2_Sell.Name = "LcTip2_Sell";
            this.LcTip2_Sell.Size = new System.Drawing.Size(27, 26);
            this.LcTip2_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.LcTip2_Sell.TextVisible = false;
            this.LcTip2_Sell.TrimClientAreaToControl = false;
            // 
            // layoutControlItem190
            // 
            this.layoutControlItem190.Control = this.ck_Nml_Volume_Sell;
            this.layoutControlItem190.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem190.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem190.Name = "layoutControlItem76";
            this.layoutControlItem190.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem190.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem190.TextVisible = false;
            this.layoutControlItem190.TrimClientAreaToControl = false;
            this.layoutControlItem190.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPrice_Sell
            // 
            this.lciPrice_Sell.Control = this.tePrice_Sell;
            this.lciPrice_Sell.CustomizationFormText = "指定价格";
            this.lciPrice_Sell.Location = new System.Drawing.Point(27, 26);
            this.lciPrice_Sell.Name = "lciPrice_Sell";
            this.lciPrice_Sell.Size = new System.Drawing.Size(464, 26);
            this.lciPrice_Sell.Text = "价格";
            this.lciPrice_Sell.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciPrice2_Sell
            // 
            this.lciPrice2_Sell.Control = this.ck_Nml_Price_Sell;
            this.lciPrice2_Sell.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPrice2_Sell.Location = new System.Drawing.Point(0, 26);
            this.lciPrice2_Sell.Name = "lciPrice2_Sell";
            this.lciPrice2_Sell.Size = new System.Drawing.Size(27, 26);
            this.lciPrice2_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.lciPrice2_Sell.TextVisible = false;
            this.lciPrice2_Sell.TrimClientAreaToControl = false;
            // 
            // layoutControlItem193
            // 
            this.layoutControlItem193.Control = this.labelControl7;
            this.layoutControlItem193.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem193.Location = new System.Drawing.Point(471, 0);
            this.layoutControlItem193.Name = "layoutControlItem77";
            this.layoutControlItem193.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem193.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem193.TextVisible = false;
            this.layoutControlItem193.TrimClientAreaToControl = false;
            // 
            // layoutControlItem194
            // 
            this.layoutControlItem194.Control = this.teTriggerTime_Sell;
            this.layoutControlItem194.CustomizationFormText = "触发时间";
            this.layoutControlItem194.Location = new System.Drawing.Point(27, 104);
            this.layoutControlItem194.Name = "lciTriggerTime";
            this.layoutControlItem194.Size = new System.Drawing.Size(464, 26);
            this.layoutControlItem194.Text = "触发时间";
            this.layoutControlItem194.TextSize = new System.Drawing.Size(80, 14);
            this.layoutControlItem194.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem195
            // 
            this.layoutControlItem195.Control = this.ck_Nml_TriggerTime_Sell;
            this.layoutControlItem195.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem195.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem195.Name = "lciTriggerTimeTip";
            this.layoutControlItem195.Size = new System.Drawing.Size(27, 26);
            this.layoutControlItem195.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem195.TextVisible = false;
            this.layoutControlItem195.TrimClientAreaToControl = false;
            this.layoutControlItem195.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TWAPAddPage
            // 
            this.TWAPAddPage.Caption = "TWAP+";
            this.TWAPAddPage.Controls.Add(this.tabPane3);
            this.TWAPAddPage.Margin = new System.Windows.Forms.Padding(2);
            this.TWAPAddPage.Name = "TWAPAddPage";
            this.TWAPAddPage.Size = new System.Drawing.Size(511, 376);
            // 
            // tabPane3
            // 
            this.tabPane3.Controls.Add(this.tnpTWAPAddBuyCfg);
            this.tabPane3.Controls.Add(this.tnpTWAPAddSellCfg);
            this.tabPane3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane3.Location = new System.Drawing.Point(0, 0);
            this.tabPane3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPane3.Name = "tabPane3";
            this.tabPane3.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpTWAPAddBuyCfg,
            this.tnpTWAPAddSellCfg});
            this.tabPane3.RegularSize = new System.Drawing.Size(512, 376);
            this.tabPane3.SelectedPage = this.tnpTWAPAddBuyCfg;
            this.tabPane3.Size = new System.Drawing.Size(511, 376);
            this.tabPane3.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane3.TabIndex = 0;
            this.tabPane3.Text = "tabPane3";
            this.tabPane3.Click += new System.EventHandler(this.tabPane3_Click);
            // 
            // tnpTWAPAddBuyCfg
            // 
            this.tnpTWAPAddBuyCfg.Caption = "买入";
            this.tnpTWAPAddBuyCfg.Controls.Add(this.layoutControl7);
            this.tnpTWAPAddBuyCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpTWAPAddBuyCfg.Name = "tnpTWAPAddBuyCfg";
            this.tnpTWAPAddBuyCfg.Size = new System.Drawing.Size(511, 348);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.sp_TwapAdd_DelayBatch);
            this.layoutControl7.Controls.Add(this.cbe_TwapAddIniterType);
            this.layoutControl7.Controls.Add(this.labelControl27);
            this.layoutControl7.Controls.Add(this.lblToolTip6);
            this.layoutControl7.Controls.Add(this.labelControl25);
            this.layoutControl7.Controls.Add(this.lblToolTip5);
            this.layoutControl7.Controls.Add(this.sp_TwapAdd_EndDelay);
            this.layoutControl7.Controls.Add(this.sp_TwapAdd_Delay);
            this.layoutControl7.Controls.Add(this.cke_TwapAdd_EndDelay);
            this.layoutControl7.Controls.Add(this.cke_TwapAdd_Delay);
            this.layoutControl7.Controls.Add(this.ckTwapAddRunVol);
            this.layoutControl7.Controls.Add(this.spTwapAddMaxVol);
            this.layoutControl7.Controls.Add(this.spTWAPAddMinVol);
            this.layoutControl7.Controls.Add(this.ck_TwapAddAutoVolType);
            this.layoutControl7.Controls.Add(this.cbeTwapAddAutoVol);
            this.layoutControl7.Controls.Add(this.timeTWAPAddStart);
            this.layoutControl7.Controls.Add(this.timeTWAPAddEnd);
            this.layoutControl7.Controls.Add(this.spinTWAPAddFreq);
            this.layoutControl7.Controls.Add(this.cbTwapAddPriceType);
            this.layoutControl7.Controls.Add(this.cmbTwapAddRadioType);
            this.layoutControl7.Controls.Add(this.spTWAPAddRatio);
            this.layoutControl7.Controls.Add(this.lciTwapAddRadioTip);
            this.layoutControl7.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl7.Controls.Add(this.cbTwapAddVolumeType);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_BeginTime);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_EndTime);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_Inter);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_PriceType);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_PriceFloatTick);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_VolumeType);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_FinalTrade);
            this.layoutControl7.Controls.Add(this.labelControl31);
            this.layoutControl7.Controls.Add(this.labelControl39);
            this.layoutControl7.Controls.Add(this.lblTWAPAddss);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup9;
            this.layoutControl7.Size = new System.Drawing.Size(511, 348);
            this.layoutControl7.TabIndex = 1;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // sp_TwapAdd_DelayBatch
            // 
            this.sp_TwapAdd_DelayBatch.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.sp_TwapAdd_DelayBatch.Location = new System.Drawing.Point(72, 108);
            this.sp_TwapAdd_DelayBatch.Name = "sp_TwapAdd_DelayBatch";
            this.sp_TwapAdd_DelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_DelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_DelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_DelayBatch.Properties.IsFloatValue = false;
            this.sp_TwapAdd_DelayBatch.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_DelayBatch.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.sp_TwapAdd_DelayBatch.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_TwapAdd_DelayBatch.Size = new System.Drawing.Size(162, 20);
            this.sp_TwapAdd_DelayBatch.StyleController = this.layoutControl7;
            this.sp_TwapAdd_DelayBatch.TabIndex = 66;
            // 
            // cbe_TwapAddIniterType
            // 
            this.cbe_TwapAddIniterType.EditValue = "指定间隔";
            this.cbe_TwapAddIniterType.Location = new System.Drawing.Point(138, 84);
            this.cbe_TwapAddIniterType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_TwapAddIniterType.Name = "cbe_TwapAddIniterType";
            this.cbe_TwapAddIniterType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_TwapAddIniterType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_TwapAddIniterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TwapAddIniterType.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbe_TwapAddIniterType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_TwapAddIniterType.Size = new System.Drawing.Size(257, 20);
            this.cbe_TwapAddIniterType.StyleController = this.layoutControl7;
            this.cbe_TwapAddIniterType.TabIndex = 65;
            this.cbe_TwapAddIniterType.SelectedIndexChanged += new System.EventHandler(this.cbe_TwapAddIniterType_SelectedIndexChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(467, 60);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(12, 14);
            this.labelControl27.StyleController = this.layoutControl7;
            this.labelControl27.TabIndex = 64;
            this.labelControl27.Text = "秒";
            // 
            // lblToolTip6
            // 
            this.lblToolTip6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip6.ImageOptions.Image")));
            this.lblToolTip6.Location = new System.Drawing.Point(483, 60);
            this.lblToolTip6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip6.Name = "lblToolTip6";
            this.lblToolTip6.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip6.StyleController = this.layoutControl7;
            this.lblToolTip6.TabIndex = 63;
            this.lblToolTip6.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。\r\n";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(443, 108);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(36, 14);
            this.labelControl25.StyleController = this.layoutControl7;
            this.labelControl25.TabIndex = 62;
            this.labelControl25.Text = "秒运行";
            // 
            // lblToolTip5
            // 
            this.lblToolTip5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip5.ImageOptions.Image")));
            this.lblToolTip5.Location = new System.Drawing.Point(483, 108);
            this.lblToolTip5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip5.Name = "lblToolTip5";
            this.lblToolTip5.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip5.StyleController = this.layoutControl7;
            this.lblToolTip5.TabIndex = 61;
            this.lblToolTip5.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。\r\n";
            // 
            // sp_TwapAdd_EndDelay
            // 
            this.sp_TwapAdd_EndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_TwapAdd_EndDelay.Location = new System.Drawing.Point(176, 60);
            this.sp_TwapAdd_EndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_TwapAdd_EndDelay.Name = "sp_TwapAdd_EndDelay";
            this.sp_TwapAdd_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_EndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_EndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_EndDelay.Properties.IsFloatValue = false;
            this.sp_TwapAdd_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_EndDelay.Size = new System.Drawing.Size(287, 20);
            this.sp_TwapAdd_EndDelay.StyleController = this.layoutControl7;
            this.sp_TwapAdd_EndDelay.TabIndex = 60;
            this.sp_TwapAdd_EndDelay.Tag = "6";
            // 
            // sp_TwapAdd_Delay
            // 
            this.sp_TwapAdd_Delay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_TwapAdd_Delay.Location = new System.Drawing.Point(337, 108);
            this.sp_TwapAdd_Delay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_TwapAdd_Delay.Name = "sp_TwapAdd_Delay";
            this.sp_TwapAdd_Delay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_Delay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_Delay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_Delay.Properties.IsFloatValue = false;
            this.sp_TwapAdd_Delay.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_Delay.Size = new System.Drawing.Size(102, 20);
            this.sp_TwapAdd_Delay.StyleController = this.layoutControl7;
            this.sp_TwapAdd_Delay.TabIndex = 59;
            this.sp_TwapAdd_Delay.Tag = "5";
            // 
            // cke_TwapAdd_EndDelay
            // 
            this.cke_TwapAdd_EndDelay.Location = new System.Drawing.Point(34, 60);
            this.cke_TwapAdd_EndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cke_TwapAdd_EndDelay.Name = "cke_TwapAdd_EndDelay";
            this.cke_TwapAdd_EndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_TwapAdd_EndDelay.Size = new System.Drawing.Size(138, 19);
            this.cke_TwapAdd_EndDelay.StyleController = this.layoutControl7;
            this.cke_TwapAdd_EndDelay.TabIndex = 58;
            // 
            // cke_TwapAdd_Delay
            // 
            this.cke_TwapAdd_Delay.Location = new System.Drawing.Point(34, 108);
            this.cke_TwapAdd_Delay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cke_TwapAdd_Delay.Name = "cke_TwapAdd_Delay";
            this.cke_TwapAdd_Delay.Properties.Caption = "每";
            this.cke_TwapAdd_Delay.Size = new System.Drawing.Size(34, 19);
            this.cke_TwapAdd_Delay.StyleController = this.layoutControl7;
            this.cke_TwapAdd_Delay.TabIndex = 57;
            // 
            // ckTwapAddRunVol
            // 
            this.ckTwapAddRunVol.Location = new System.Drawing.Point(12, 240);
            this.ckTwapAddRunVol.Margin = new System.Windows.Forms.Padding(2);
            this.ckTwapAddRunVol.Name = "ckTwapAddRunVol";
            this.ckTwapAddRunVol.Properties.Caption = "";
            this.ckTwapAddRunVol.Size = new System.Drawing.Size(23, 19);
            this.ckTwapAddRunVol.StyleController = this.layoutControl7;
            this.ckTwapAddRunVol.TabIndex = 56;
            this.ckTwapAddRunVol.Tag = "60";
            this.ckTwapAddRunVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spTwapAddMaxVol
            // 
            this.spTwapAddMaxVol.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTwapAddMaxVol.Location = new System.Drawing.Point(360, 240);
            this.spTwapAddMaxVol.Margin = new System.Windows.Forms.Padding(2);
            this.spTwapAddMaxVol.Name = "spTwapAddMaxVol";
            this.spTwapAddMaxVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapAddMaxVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapAddMaxVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTwapAddMaxVol.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTwapAddMaxVol.Properties.Mask.EditMask = "N00";
            this.spTwapAddMaxVol.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTwapAddMaxVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTwapAddMaxVol.Size = new System.Drawing.Size(139, 20);
            this.spTwapAddMaxVol.StyleController = this.layoutControl7;
            this.spTwapAddMaxVol.TabIndex = 55;
            // 
            // spTWAPAddMinVol
            // 
            this.spTWAPAddMinVol.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTWAPAddMinVol.Location = new System.Drawing.Point(164, 240);
            this.spTWAPAddMinVol.Margin = new System.Windows.Forms.Padding(2);
            this.spTWAPAddMinVol.Name = "spTWAPAddMinVol";
            this.spTWAPAddMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddMinVol.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTWAPAddMinVol.Properties.Mask.EditMask = "N00";
            this.spTWAPAddMinVol.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTWAPAddMinVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddMinVol.Size = new System.Drawing.Size(93, 20);
            this.spTWAPAddMinVol.StyleController = this.layoutControl7;
            this.spTWAPAddMinVol.TabIndex = 54;
            // 
            // ck_TwapAddAutoVolType
            // 
            this.ck_TwapAddAutoVolType.Location = new System.Drawing.Point(12, 216);
            this.ck_TwapAddAutoVolType.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TwapAddAutoVolType.Name = "ck_TwapAddAutoVolType";
            this.ck_TwapAddAutoVolType.Properties.Caption = "";
            this.ck_TwapAddAutoVolType.Size = new System.Drawing.Size(23, 19);
            this.ck_TwapAddAutoVolType.StyleController = this.layoutControl7;
            this.ck_TwapAddAutoVolType.TabIndex = 53;
            this.ck_TwapAddAutoVolType.Tag = "59";
            this.ck_TwapAddAutoVolType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cbeTwapAddAutoVol
            // 
            this.cbeTwapAddAutoVol.EditValue = "自动";
            this.cbeTwapAddAutoVol.Location = new System.Drawing.Point(138, 216);
            this.cbeTwapAddAutoVol.Margin = new System.Windows.Forms.Padding(2);
            this.cbeTwapAddAutoVol.Name = "cbeTwapAddAutoVol";
            this.cbeTwapAddAutoVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddAutoVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddAutoVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddAutoVol.Properties.Items.AddRange(new object[] {
            "自动",
            "低费用",
            "低冲击"});
            this.cbeTwapAddAutoVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddAutoVol.Size = new System.Drawing.Size(361, 20);
            this.cbeTwapAddAutoVol.StyleController = this.layoutControl7;
            this.cbeTwapAddAutoVol.TabIndex = 52;
            // 
            // timeTWAPAddStart
            // 
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(138, 12);
            this.timeTWAPAddStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(361, 20);
            this.timeTWAPAddStart.StyleController = this.layoutControl7;
            this.timeTWAPAddStart.TabIndex = 12;
            // 
            // timeTWAPAddEnd
            // 
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(138, 36);
            this.timeTWAPAddEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(361, 20);
            this.timeTWAPAddEnd.StyleController = this.layoutControl7;
            this.timeTWAPAddEnd.TabIndex = 13;
            // 
            // spinTWAPAddFreq
            // 
            this.spinTWAPAddFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(399, 84);
            this.spinTWAPAddFreq.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(100, 20);
            this.spinTWAPAddFreq.StyleController = this.layoutControl7;
            this.spinTWAPAddFreq.TabIndex = 14;
            this.spinTWAPAddFreq.EditValueChanged += new System.EventHandler(this.spinTWAPAddFreq_EditValueChanged);
            // 
            // cbTwapAddPriceType
            // 
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(138, 150);
            this.cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(2);
            this.cbTwapAddPriceType.Name = "cbTwapAddPriceType";
            this.cbTwapAddPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddPriceType.Properties.DropDownRows = 12;
            this.cbTwapAddPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "最优五档转撤销",
            "本方价一",
            "本方价二",
            "本方价三",
            "本方价四",
            "本方价五",
            "最新价",
            "本方最优",
            "对手方最优"});
            this.cbTwapAddPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(361, 20);
            this.cbTwapAddPriceType.StyleController = this.layoutControl7;
            this.cbTwapAddPriceType.TabIndex = 7;
            this.cbTwapAddPriceType.SelectedIndexChanged += new System.EventHandler(this.cbTwapAddPriceType_SelectedIndexChanged);
            // 
            // cmbTwapAddRadioType
            // 
            this.cmbTwapAddRadioType.EditValue = "浮动";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(164, 174);
            this.cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(231, 20);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl7;
            this.cmbTwapAddRadioType.TabIndex = 35;
            this.cmbTwapAddRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapAddRadioType_SelectedIndexChanged);
            // 
            // spTWAPAddRatio
            // 
            this.spTWAPAddRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddRatio.Location = new System.Drawing.Point(399, 174);
            this.spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(2);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        }
    }
}
