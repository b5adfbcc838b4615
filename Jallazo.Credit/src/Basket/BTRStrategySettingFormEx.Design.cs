namespace Jallazo.Credit.Basket
{
    partial class BTRStrategySettingFormEx
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.layoutControlItem153.TextVisible = false;
            this.layoutControlItem153.TrimClientAreaToControl = false;
            this.layoutControlItem153.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lciPrice_Sell
            //
            this.lciPrice_Sell.Control = this.tePrice_Sell;
            this.lciPrice_Sell.CustomizationFormText = "指定价格";
            this.lciPrice_Sell.Location = new System.Drawing.Point(23, 26);
            this.lciPrice_Sell.Name = "lciPrice_Sell";
            this.lciPrice_Sell.Size = new System.Drawing.Size(469, 26);
            this.lciPrice_Sell.Text = "价格";
            this.lciPrice_Sell.TextSize = new System.Drawing.Size(80, 14);
            //
            // lciPrice2_Sell
            //
            this.lciPrice2_Sell.Control = this.ck_Nml_Price_Sell;
            this.lciPrice2_Sell.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPrice2_Sell.Location = new System.Drawing.Point(0, 26);
            this.lciPrice2_Sell.Name = "lciPrice2_Sell";
            this.lciPrice2_Sell.Size = new System.Drawing.Size(23, 26);
            this.lciPrice2_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.lciPrice2_Sell.TextVisible = false;
            this.lciPrice2_Sell.TrimClientAreaToControl = false;
            //
            // layoutControlItem156
            //
            this.layoutControlItem156.Control = this.labelControl6;
            this.layoutControlItem156.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem156.Location = new System.Drawing.Point(472, 0);
            this.layoutControlItem156.Name = "layoutControlItem77";
            this.layoutControlItem156.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem156.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem156.TextVisible = false;
            this.layoutControlItem156.TrimClientAreaToControl = false;
            //
            // layoutControlItem157
            //
            this.layoutControlItem157.Control = this.teTriggerTime_Sell;
            this.layoutControlItem157.CustomizationFormText = "触发时间";
            this.layoutControlItem157.Location = new System.Drawing.Point(23, 104);
            this.layoutControlItem157.Name = "lciTriggerTime";
            this.layoutControlItem157.Size = new System.Drawing.Size(469, 26);
            this.layoutControlItem157.Text = "触发时间";
            this.layoutControlItem157.TextSize = new System.Drawing.Size(80, 14);
            this.layoutControlItem157.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem158
            //
            this.layoutControlItem158.Control = this.ck_Nml_TriggerTime_Sell;
            this.layoutControlItem158.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem158.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem158.Name = "lciTriggerTimeTip";
            this.layoutControlItem158.Size = new System.Drawing.Size(23, 26);
            this.layoutControlItem158.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem158.TextVisible = false;
            this.layoutControlItem158.TrimClientAreaToControl = false;
            this.layoutControlItem158.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // TWAPAddPage
            //
            this.TWAPAddPage.Caption = "TWAP+";
            this.TWAPAddPage.Controls.Add(this.tabPane6);
            this.TWAPAddPage.Name = "TWAPAddPage";
            this.TWAPAddPage.Size = new System.Drawing.Size(512, 391);
            //
            // tabPane6
            //
            this.tabPane6.Controls.Add(this.tnpTWAPAddBuyCfg);
            this.tabPane6.Controls.Add(this.tnpTWAPAddSellCfg);
            this.tabPane6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane6.Location = new System.Drawing.Point(0, 0);
            this.tabPane6.Name = "tabPane6";
            this.tabPane6.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpTWAPAddBuyCfg,
            this.tnpTWAPAddSellCfg});
            this.tabPane6.RegularSize = new System.Drawing.Size(512, 391);
            this.tabPane6.SelectedPage = this.tnpTWAPAddBuyCfg;
            this.tabPane6.Size = new System.Drawing.Size(512, 391);
            this.tabPane6.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane6.TabIndex = 1;
            this.tabPane6.Text = "tabPane6";
            //
            // tnpTWAPAddBuyCfg
            //
            this.tnpTWAPAddBuyCfg.Caption = "买入";
            this.tnpTWAPAddBuyCfg.Controls.Add(this.layoutControl12);
            this.tnpTWAPAddBuyCfg.Name = "tnpTWAPAddBuyCfg";
            this.tnpTWAPAddBuyCfg.Size = new System.Drawing.Size(512, 363);
            //
            // layoutControl12
            //
            this.layoutControl12.Controls.Add(this.cbeTwapAddIniterType);
            this.layoutControl12.Controls.Add(this.labelControl23);
            this.layoutControl12.Controls.Add(this.labelControl22);
            this.layoutControl12.Controls.Add(this.lblToolTip6);
            this.layoutControl12.Controls.Add(this.lblToolTip5);
            this.layoutControl12.Controls.Add(this.sp_TwapAdd_EndDelay);
            this.layoutControl12.Controls.Add(this.sp_TwapAdd_Delay);
            this.layoutControl12.Controls.Add(this.cke_TwapAdd_EndDelay);
            this.layoutControl12.Controls.Add(this.cke_TwapAdd_Delay);
            this.layoutControl12.Controls.Add(this.ckTwapAddRunVol);
            this.layoutControl12.Controls.Add(this.spTwapAddMaxVol);
            this.layoutControl12.Controls.Add(this.spTWAPAddMinVol);
            this.layoutControl12.Controls.Add(this.ck_TwapAddAutoVolType);
            this.layoutControl12.Controls.Add(this.cbeTwapAddAutoVol);
            this.layoutControl12.Controls.Add(this.timeTWAPAddStart);
            this.layoutControl12.Controls.Add(this.timeTWAPAddEnd);
            this.layoutControl12.Controls.Add(this.spinTWAPAddFreq);
            this.layoutControl12.Controls.Add(this.cbTwapAddPriceType);
            this.layoutControl12.Controls.Add(this.cmbTwapAddRadioType);
            this.layoutControl12.Controls.Add(this.spTWAPAddRatio);
            this.layoutControl12.Controls.Add(this.lciTwapAddRadioTip);
            this.layoutControl12.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl12.Controls.Add(this.cbTwapAddVolumeType);
            this.layoutControl12.Controls.Add(this.ck_TWAPAdd_BeginTime);
            this.layoutControl12.Controls.Add(this.ck_TWAPAdd_EndTime);
            this.layoutControl12.Controls.Add(this.ck_TWAPAdd_Inter);
            this.layoutControl12.Controls.Add(this.ck_TWAPAdd_PriceType);
            this.layoutControl12.Controls.Add(this.ck_TWAPAdd_PriceFloatTick);
            this.layoutControl12.Controls.Add(this.ck_TWAPAdd_VolumeType);
            this.layoutControl12.Controls.Add(this.ck_TWAPAdd_FinalTrade);
            this.layoutControl12.Controls.Add(this.labelControl31);
            this.layoutControl12.Controls.Add(this.labelControl39);
            this.layoutControl12.Controls.Add(this.lblTWAPAddss);
            this.layoutControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl12.Location = new System.Drawing.Point(0, 0);
            this.layoutControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.layoutControlGroup14;
            this.layoutControl12.Size = new System.Drawing.Size(512, 363);
            this.layoutControl12.TabIndex = 1;
            this.layoutControl12.Text = "layoutControl12";
            //
            // cbeTwapAddIniterType
            //
            this.cbeTwapAddIniterType.EditValue = "指定间隔";
            this.cbeTwapAddIniterType.Location = new System.Drawing.Point(111, 108);
            this.cbeTwapAddIniterType.Name = "cbeTwapAddIniterType";
            this.cbeTwapAddIniterType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddIniterType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddIniterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddIniterType.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapAddIniterType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddIniterType.Size = new System.Drawing.Size(293, 20);
            this.cbeTwapAddIniterType.StyleController = this.layoutControl12;
            this.cbeTwapAddIniterType.TabIndex = 65;
            this.cbeTwapAddIniterType.SelectedIndexChanged += new System.EventHandler(this.cbeTwapAddIniterType_SelectedIndexChanged);
            //
            // labelControl23
            //
            this.labelControl23.Location = new System.Drawing.Point(468, 84);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(12, 14);
            this.labelControl23.StyleController = this.layoutControl12;
            this.labelControl23.TabIndex = 64;
            this.labelControl23.Text = "秒";
            //
            // labelControl22
            //
            this.labelControl22.Location = new System.Drawing.Point(468, 36);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(12, 14);
            this.labelControl22.StyleController = this.layoutControl12;
            this.labelControl22.TabIndex = 63;
            this.labelControl22.Text = "秒";
            //
            // lblToolTip6
            //
            this.lblToolTip6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip6.ImageOptions.Image")));
            this.lblToolTip6.Location = new System.Drawing.Point(484, 84);
            this.lblToolTip6.Name = "lblToolTip6";
            this.lblToolTip6.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip6.StyleController = this.layoutControl12;
            this.lblToolTip6.TabIndex = 62;
            this.lblToolTip6.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            //
            // lblToolTip5
            //
            this.lblToolTip5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip5.ImageOptions.Image")));
            this.lblToolTip5.Location = new System.Drawing.Point(484, 36);
            this.lblToolTip5.Name = "lblToolTip5";
            this.lblToolTip5.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip5.StyleController = this.layoutControl12;
            this.lblToolTip5.TabIndex = 61;
            this.lblToolTip5.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            //
            // sp_TwapAdd_EndDelay
            //
            this.sp_TwapAdd_EndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_TwapAdd_EndDelay.Location = new System.Drawing.Point(157, 84);
            this.sp_TwapAdd_EndDelay.Name = "sp_TwapAdd_EndDelay";
            this.sp_TwapAdd_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_EndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_EndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_EndDelay.Properties.IsFloatValue = false;
            this.sp_TwapAdd_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_EndDelay.Size = new System.Drawing.Size(307, 20);
            this.sp_TwapAdd_EndDelay.StyleController = this.layoutControl12;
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
            this.sp_TwapAdd_Delay.Location = new System.Drawing.Point(157, 36);
            this.sp_TwapAdd_Delay.Name = "sp_TwapAdd_Delay";
            this.sp_TwapAdd_Delay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_Delay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_Delay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_Delay.Properties.IsFloatValue = false;
            this.sp_TwapAdd_Delay.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_Delay.Size = new System.Drawing.Size(307, 20);
            this.sp_TwapAdd_Delay.StyleController = this.layoutControl12;
            this.sp_TwapAdd_Delay.TabIndex = 59;
            this.sp_TwapAdd_Delay.Tag = "5";
            //
            // cke_TwapAdd_EndDelay
            //
            this.cke_TwapAdd_EndDelay.Location = new System.Drawing.Point(35, 84);
            this.cke_TwapAdd_EndDelay.Name = "cke_TwapAdd_EndDelay";
            this.cke_TwapAdd_EndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_TwapAdd_EndDelay.Size = new System.Drawing.Size(118, 19);
            this.cke_TwapAdd_EndDelay.StyleController = this.layoutControl12;
            this.cke_TwapAdd_EndDelay.TabIndex = 58;
            //
            // cke_TwapAdd_Delay
            //
            this.cke_TwapAdd_Delay.Location = new System.Drawing.Point(35, 36);
            this.cke_TwapAdd_Delay.Name = "cke_TwapAdd_Delay";
            this.cke_TwapAdd_Delay.Properties.Caption = "开始时间依次后推";
            this.cke_TwapAdd_Delay.Size = new System.Drawing.Size(118, 19);
            this.cke_TwapAdd_Delay.StyleController = this.layoutControl12;
            this.cke_TwapAdd_Delay.TabIndex = 57;
            //
            // ckTwapAddRunVol
            //
            this.ckTwapAddRunVol.Location = new System.Drawing.Point(12, 240);
            this.ckTwapAddRunVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckTwapAddRunVol.Name = "ckTwapAddRunVol";
            this.ckTwapAddRunVol.Properties.Caption = "";
            this.ckTwapAddRunVol.Size = new System.Drawing.Size(20, 19);
            this.ckTwapAddRunVol.StyleController = this.layoutControl12;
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
            this.spTwapAddMaxVol.Location = new System.Drawing.Point(345, 240);
            this.spTwapAddMaxVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.spTwapAddMaxVol.Size = new System.Drawing.Size(155, 20);
            this.spTwapAddMaxVol.StyleController = this.layoutControl12;
            this.spTwapAddMaxVol.TabIndex = 55;
            //
            // spTWAPAddMinVol
            //
            this.spTWAPAddMinVol.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTWAPAddMinVol.Location = new System.Drawing.Point(137, 240);
            this.spTWAPAddMinVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.spTWAPAddMinVol.Size = new System.Drawing.Size(129, 20);
            this.spTWAPAddMinVol.StyleController = this.layoutControl12;
            this.spTWAPAddMinVol.TabIndex = 54;
            //
            // ck_TwapAddAutoVolType
            //
            this.ck_TwapAddAutoVolType.Location = new System.Drawing.Point(12, 216);
            this.ck_TwapAddAutoVolType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TwapAddAutoVolType.Name = "ck_TwapAddAutoVolType";
            this.ck_TwapAddAutoVolType.Properties.Caption = "";
            this.ck_TwapAddAutoVolType.Size = new System.Drawing.Size(20, 19);
            this.ck_TwapAddAutoVolType.StyleController = this.layoutControl12;
            this.ck_TwapAddAutoVolType.TabIndex = 53;
            this.ck_TwapAddAutoVolType.Tag = "59";
            this.ck_TwapAddAutoVolType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // cbeTwapAddAutoVol
            //
            this.cbeTwapAddAutoVol.EditValue = "自动";
            this.cbeTwapAddAutoVol.Location = new System.Drawing.Point(111, 216);
            this.cbeTwapAddAutoVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.cbeTwapAddAutoVol.Size = new System.Drawing.Size(389, 20);
            this.cbeTwapAddAutoVol.StyleController = this.layoutControl12;
            this.cbeTwapAddAutoVol.TabIndex = 52;
            //
            // timeTWAPAddStart
            //
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(111, 12);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(389, 20);
            this.timeTWAPAddStart.StyleController = this.layoutControl12;
            this.timeTWAPAddStart.TabIndex = 12;
            //
            // timeTWAPAddEnd
            //
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(111, 60);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(389, 20);
            this.timeTWAPAddEnd.StyleController = this.layoutControl12;
            this.timeTWAPAddEnd.TabIndex = 13;
            //
            // spinTWAPAddFreq
            //
            this.spinTWAPAddFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(408, 108);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(92, 20);
            this.spinTWAPAddFreq.StyleController = this.layoutControl12;
            this.spinTWAPAddFreq.TabIndex = 14;
            //
            // cbTwapAddPriceType
            //
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(111, 150);
            this.cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(389, 20);
            this.cbTwapAddPriceType.StyleController = this.layoutControl12;
            this.cbTwapAddPriceType.TabIndex = 7;
            //
            // cmbTwapAddRadioType
            //
            this.cmbTwapAddRadioType.EditValue = "浮动";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(137, 174);
            this.cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(267, 20);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl12;
            this.cmbTwapAddRadioType.TabIndex = 35;
            //
            // spTWAPAddRatio
            //
            this.spTWAPAddRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddRatio.Location = new System.Drawing.Point(408, 174);
            this.spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddRatio.Size = new System.Drawing.Size(61, 20);
            this.spTWAPAddRatio.StyleController = this.layoutControl12;
            this.spTWAPAddRatio.TabIndex = 20;
            //
            // lciTwapAddRadioTip
            //
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(473, 177);
            this.lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(27, 14);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl12;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Ticks";
            //
            // cbeTwapAddLeftVolTradeType
            //
            this.cbeTwapAddLeftVolTradeType.EditValue = " 全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(111, 306);
            this.cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[] {
            " 全部成交",
            "忽略"});
            this.cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(389, 20);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl12;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;
            //
            // cbTwapAddVolumeType
            //
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(111, 282);
            this.cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(389, 20);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl12;
            this.cbTwapAddVolumeType.TabIndex = 21;
            //
            // ck_TWAPAdd_BeginTime
            //
            this.ck_TWAPAdd_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAPAdd_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_BeginTime.Name = "ck_TWAPAdd_BeginTime";
            this.ck_TWAPAdd_BeginTime.Properties.Caption = "";
            this.ck_TWAPAdd_BeginTime.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_BeginTime.StyleController = this.layoutControl12;
            this.ck_TWAPAdd_BeginTime.TabIndex = 41;
            this.ck_TWAPAdd_BeginTime.Tag = "50";
            this.ck_TWAPAdd_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_TWAPAdd_EndTime
            //
            this.ck_TWAPAdd_EndTime.Location = new System.Drawing.Point(12, 60);
            this.ck_TWAPAdd_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_EndTime.Name = "ck_TWAPAdd_EndTime";
            this.ck_TWAPAdd_EndTime.Properties.Caption = "";
            this.ck_TWAPAdd_EndTime.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_EndTime.StyleController = this.layoutControl12;
            this.ck_TWAPAdd_EndTime.TabIndex = 42;
            this.ck_TWAPAdd_EndTime.Tag = "51";
            this.ck_TWAPAdd_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_TWAPAdd_Inter
            //
            this.ck_TWAPAdd_Inter.Location = new System.Drawing.Point(12, 108);
            this.ck_TWAPAdd_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_Inter.Name = "ck_TWAPAdd_Inter";
            this.ck_TWAPAdd_Inter.Properties.Caption = "";
            this.ck_TWAPAdd_Inter.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_Inter.StyleController = this.layoutControl12;
            this.ck_TWAPAdd_Inter.TabIndex = 43;
            this.ck_TWAPAdd_Inter.Tag = "52";
            this.ck_TWAPAdd_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_TWAPAdd_PriceType
            //
            this.ck_TWAPAdd_PriceType.Location = new System.Drawing.Point(12, 150);
            this.ck_TWAPAdd_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_PriceType.Name = "ck_TWAPAdd_PriceType";
            this.ck_TWAPAdd_PriceType.Properties.Caption = "";
            this.ck_TWAPAdd_PriceType.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_PriceType.StyleController = this.layoutControl12;
            this.ck_TWAPAdd_PriceType.TabIndex = 44;
            this.ck_TWAPAdd_PriceType.Tag = "53";
            this.ck_TWAPAdd_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_TWAPAdd_PriceFloatTick
            //
            this.ck_TWAPAdd_PriceFloatTick.Location = new System.Drawing.Point(12, 174);
            this.ck_TWAPAdd_PriceFloatTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_PriceFloatTick.Name = "ck_TWAPAdd_PriceFloatTick";
            this.ck_TWAPAdd_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAPAdd_PriceFloatTick.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_PriceFloatTick.StyleController = this.layoutControl12;
            this.ck_TWAPAdd_PriceFloatTick.TabIndex = 45;
            this.ck_TWAPAdd_PriceFloatTick.Tag = "54";
            this.ck_TWAPAdd_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_TWAPAdd_VolumeType
            //
            this.ck_TWAPAdd_VolumeType.Location = new System.Drawing.Point(12, 282);
            this.ck_TWAPAdd_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_VolumeType.Name = "ck_TWAPAdd_VolumeType";
            this.ck_TWAPAdd_VolumeType.Properties.Caption = "";
            this.ck_TWAPAdd_VolumeType.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_VolumeType.StyleController = this.layoutControl12;
            this.ck_TWAPAdd_VolumeType.TabIndex = 50;
            this.ck_TWAPAdd_VolumeType.Tag = "56";
            this.ck_TWAPAdd_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // ck_TWAPAdd_FinalTrade
            //
            this.ck_TWAPAdd_FinalTrade.Location = new System.Drawing.Point(12, 306);
            this.ck_TWAPAdd_FinalTrade.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_FinalTrade.Name = "ck_TWAPAdd_FinalTrade";
            this.ck_TWAPAdd_FinalTrade.Properties.Caption = "";
            this.ck_TWAPAdd_FinalTrade.Size = new System.Drawing.Size(20, 19);
            this.ck_TWAPAdd_FinalTrade.StyleController = this.layoutControl12;
            this.ck_TWAPAdd_FinalTrade.TabIndex = 51;
            this.ck_TWAPAdd_FinalTrade.Tag = "57";
            this.ck_TWAPAdd_FinalTrade.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            //
            // labelControl31
            //
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl31.Appearance.Options.UseForeColor = true;
            this.labelControl31.Location = new System.Drawing.Point(20, 132);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.StyleController = this.layoutControl12;
            this.labelControl31.TabIndex = 43;
            this.labelControl31.Text = "价格设置";
            //
            // labelControl39
            //
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(20, 198);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(48, 14);
            this.labelControl39.StyleController = this.layoutControl12;
            this.labelControl39.TabIndex = 45;
            this.labelControl39.Text = "数量设置";
            //
            // lblTWAPAddss
            //
            this.lblTWAPAddss.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTWAPAddss.Appearance.Options.UseForeColor = true;
            this.lblTWAPAddss.Location = new System.Drawing.Point(20, 264);
            this.lblTWAPAddss.Name = "lblTWAPAddss";
            this.lblTWAPAddss.Size = new System.Drawing.Size(48, 14);
            this.lblTWAPAddss.StyleController = this.layoutControl12;
            this.lblTWAPAddss.TabIndex = 49;
            this.lblTWAPAddss.Text = "异常设置";
            //
            // layoutControlGroup14
            //
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem159,
            this.layoutControlItem160,
            this.lciTwapAddIniterType,
            this.layoutControlItem162,
            this.lciTWAPAddRadioType,
            this.LciTwapAddDFloat,
            this.LciTWAPAddRadioTypePencet,
            this.layoutControlItem163,
            this.layoutControlItem164,
            this.emptySpaceItem17,
            this.layoutControlItem165,
            this.layoutControlItem166,
            this.layoutControlItem167,
            this.layoutControlItem168,
            this.lciTWAPAddRadioTypeChk,
            this.layoutControlItem169,
            this.layoutControlItem170,
            this.layoutControlItem171,
            this.layoutControlItem172,
            this.lcTwapAddRunMinVol,
            this.lcTwapAddRunMaxVol,
            this.lcTwapAddRunVol,
            this.layoutControlItem173,
            this.layoutControlItem174,
            this.layoutControlItem175,
            this.layoutControlItem212,
            this.layoutControlItem213,
            this.layoutControlItem214,
            this.layoutControlItem215,
            this.layoutControlItem216,
            this.layoutControlItem217,
            this.layoutControlItem218,
            this.layoutControlItem219,
            this.layoutControlItem90});
            this.layoutControlGroup14.Name = "layoutControlGroup9";
            this.layoutControlGroup14.Size = new System.Drawing.Size(512, 363);
            this.layoutControlGroup14.TextVisible = false;
            //
            // layoutControlItem159
            //
            this.layoutControlItem159.Control = this.timeTWAPAddStart;
            this.layoutControlItem159.CustomizationFormText = "开始时间";
            this.layoutControlItem159.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem159.Name = "layoutControlItem68";
            this.layoutControlItem159.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem159.Text = "开始时间";
            this.layoutControlItem159.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem160
            //
            this.layoutControlItem160.Control = this.timeTWAPAddEnd;
            this.layoutControlItem160.CustomizationFormText = "结束时间";
            this.layoutControlItem160.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem160.Name = "layoutControlItem79";
            this.layoutControlItem160.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem160.Text = "结束时间";
            this.layoutControlItem160.TextSize = new System.Drawing.Size(72, 14);
            //
            // lciTwapAddIniterType
            //
            this.lciTwapAddIniterType.Control = this.spinTWAPAddFreq;
            this.lciTwapAddIniterType.CustomizationFormText = "下单间隔(秒)";
            this.lciTwapAddIniterType.Location = new System.Drawing.Point(396, 96);
            this.lciTwapAddIniterType.Name = "lciTwapAddIniterType";
            this.lciTwapAddIniterType.Size = new System.Drawing.Size(96, 24);
            this.lciTwapAddIniterType.Text = "下单间隔(秒)";
            this.lciTwapAddIniterType.TextSize = new System.Drawing.Size(0, 0);
            this.lciTwapAddIniterType.TextVisible = false;
            //
            // layoutControlItem162
            //
            this.layoutControlItem162.Control = this.cbTwapAddPriceType;
            this.layoutControlItem162.CustomizationFormText = "价格类型";
            this.layoutControlItem162.Location = new System.Drawing.Point(24, 138);
            this.layoutControlItem162.Name = "layoutControlItem83";
            this.layoutControlItem162.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem162.Text = "价格类型";
            this.layoutControlItem162.TextSize = new System.Drawing.Size(72, 14);
            //
            // lciTWAPAddRadioType
            //
            this.lciTWAPAddRadioType.Control = this.cmbTwapAddRadioType;
            this.lciTWAPAddRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPAddRadioType.Location = new System.Drawing.Point(24, 162);
            this.lciTWAPAddRadioType.Name = "lciTWAPAddRadioType";
            this.lciTWAPAddRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciTWAPAddRadioType.Size = new System.Drawing.Size(372, 24);
            this.lciTWAPAddRadioType.Text = "价格浮动类型";
            this.lciTWAPAddRadioType.TextSize = new System.Drawing.Size(72, 14);
            //
            // LciTwapAddDFloat
            //
            this.LciTwapAddDFloat.Control = this.spTWAPAddRatio;
            this.LciTwapAddDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciTwapAddDFloat.Location = new System.Drawing.Point(396, 162);
            this.LciTwapAddDFloat.Name = "LciTwapAddDFloat";
            this.LciTwapAddDFloat.Size = new System.Drawing.Size(65, 24);
            this.LciTwapAddDFloat.Text = "价格浮动比例(%)";
            this.LciTwapAddDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapAddDFloat.TextVisible = false;
            //
            // LciTWAPAddRadioTypePencet
            //
            this.LciTWAPAddRadioTypePencet.Control = this.lciTwapAddRadioTip;
            this.LciTWAPAddRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPAddRadioTypePencet.CustomizationFormText = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Location = new System.Drawing.Point(461, 162);
            this.LciTWAPAddRadioTypePencet.Name = "LciTWAPAddRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.Size = new System.Drawing.Size(31, 24);
            this.LciTWAPAddRadioTypePencet.Text = "LciTWAPRadioTypePencet";
            this.LciTWAPAddRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPAddRadioTypePencet.TextVisible = false;
            this.LciTWAPAddRadioTypePencet.TrimClientAreaToControl = false;
            //
            // layoutControlItem163
            //
            this.layoutControlItem163.Control = this.cbeTwapAddLeftVolTradeType;
            this.layoutControlItem163.CustomizationFormText = "尾单处理";
            this.layoutControlItem163.Location = new System.Drawing.Point(24, 294);
            this.layoutControlItem163.Name = "layoutControlItem84";
            this.layoutControlItem163.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem163.Text = "尾单处理";
            this.layoutControlItem163.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem164
            //
            this.layoutControlItem164.Control = this.cbTwapAddVolumeType;
            this.layoutControlItem164.CustomizationFormText = "目标量设置";
            this.layoutControlItem164.Location = new System.Drawing.Point(24, 270);
            this.layoutControlItem164.Name = "layoutControlItem85";
            this.layoutControlItem164.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem164.Text = "暂停后运行";
            this.layoutControlItem164.TextSize = new System.Drawing.Size(72, 14);
            //
            // emptySpaceItem17
            //
            this.emptySpaceItem17.AllowHotTrack = false;
        }
        #endregion
    }
}
