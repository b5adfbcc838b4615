namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.layoutControlItem201.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem201.TextVisible = false;
            this.layoutControlItem200.Control = this.lblToolTip1;
            this.layoutControlItem200.Location = new System.Drawing.Point(471, 96);
            this.layoutControlItem200.Name = "layoutControlItem200";
            this.layoutControlItem200.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem200.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem200.TextVisible = false;
            this.lci_TWAP_CheckMinVol1.Control = this.labelControl16;
            this.lci_TWAP_CheckMinVol1.Location = new System.Drawing.Point(0, 186);
            this.lci_TWAP_CheckMinVol1.Name = "lci_TWAP_CheckMinVol1";
            this.lci_TWAP_CheckMinVol1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lci_TWAP_CheckMinVol1.Size = new System.Drawing.Size(491, 18);
            this.lci_TWAP_CheckMinVol1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_TWAP_CheckMinVol1.TextVisible = false;
            this.lci_TWAP_CheckMinVol1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_TWAP_CheckMinVol3.Control = this.cbe_TWAP_CheckMinVol;
            this.lci_TWAP_CheckMinVol3.Location = new System.Drawing.Point(27, 204);
            this.lci_TWAP_CheckMinVol3.Name = "lci_TWAP_CheckMinVol3";
            this.lci_TWAP_CheckMinVol3.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lci_TWAP_CheckMinVol3.Size = new System.Drawing.Size(340, 24);
            this.lci_TWAP_CheckMinVol3.Text = "单笔最小委托数量";
            this.lci_TWAP_CheckMinVol3.TextSize = new System.Drawing.Size(96, 14);
            this.lci_TWAP_CheckMinVol3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_TWAP_CheckMinVol2.Control = this.ck_TWAP_CheckMinVol;
            this.lci_TWAP_CheckMinVol2.Location = new System.Drawing.Point(0, 204);
            this.lci_TWAP_CheckMinVol2.Name = "lci_TWAP_CheckMinVol2";
            this.lci_TWAP_CheckMinVol2.Size = new System.Drawing.Size(27, 24);
            this.lci_TWAP_CheckMinVol2.TextSize = new System.Drawing.Size(0, 0);
            this.lci_TWAP_CheckMinVol2.TextVisible = false;
            this.lci_TWAP_CheckMinVol2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_TWAP_CheckMinVol4.Control = this.txt_TWAP_CheckMinVol;
            this.lci_TWAP_CheckMinVol4.Location = new System.Drawing.Point(367, 204);
            this.lci_TWAP_CheckMinVol4.Name = "lci_TWAP_CheckMinVol4";
            this.lci_TWAP_CheckMinVol4.Size = new System.Drawing.Size(124, 24);
            this.lci_TWAP_CheckMinVol4.TextSize = new System.Drawing.Size(0, 0);
            this.lci_TWAP_CheckMinVol4.TextVisible = false;
            this.lci_TWAP_CheckMinVol4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem13.Control = this.sp_Twap_DelayBatch;
            this.layoutControlItem13.Location = new System.Drawing.Point(60, 96);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.tnpTWAPSellCfg.Caption = "卖出";
            this.tnpTWAPSellCfg.Controls.Add(this.layoutControl9);
            this.tnpTWAPSellCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpTWAPSellCfg.Name = "tnpTWAPSellCfg";
            this.tnpTWAPSellCfg.Size = new System.Drawing.Size(511, 348);

            this.layoutControl9.Controls.Add(this.sp_Twap_SellDelayBatch);
            this.layoutControl9.Controls.Add(this.txt_TWAPSell_CheckMinVol);
            this.layoutControl9.Controls.Add(this.ck_TWAPSell_CheckMinVol);
            this.layoutControl9.Controls.Add(this.cbe_TWAPSell_CheckMinVol);
            this.layoutControl9.Controls.Add(this.labelControl18);
            this.layoutControl9.Controls.Add(this.cbe_TwapIntetTimtType_Sell);
            this.layoutControl9.Controls.Add(this.labelControl23);
            this.layoutControl9.Controls.Add(this.lblToolTip4);
            this.layoutControl9.Controls.Add(this.labelControl21);
            this.layoutControl9.Controls.Add(this.lblToolTip3);
            this.layoutControl9.Controls.Add(this.sp_Twap_SellEndDelay);
            this.layoutControl9.Controls.Add(this.sp_Twap_SellDelay);
            this.layoutControl9.Controls.Add(this.cke_Twap_SellEndDelay);
            this.layoutControl9.Controls.Add(this.cke_Twap_SellDelay);
            this.layoutControl9.Controls.Add(this.ck_TWAP_PriceFloatTick_Sell);
            this.layoutControl9.Controls.Add(this.cmbTwapErroTryType_Sell);
            this.layoutControl9.Controls.Add(this.ck_TWAP_ErrNum_Sell);
            this.layoutControl9.Controls.Add(this.ck_TWAP_VolumeType_Sell);
            this.layoutControl9.Controls.Add(this.ck_TWAP_PriceType_Sell);
            this.layoutControl9.Controls.Add(this.ck_TWAP_Inter_Sell);
            this.layoutControl9.Controls.Add(this.ck_TWAP_EndTime_Sell);
            this.layoutControl9.Controls.Add(this.ck_TWAP_BeginTime_Sell);
            this.layoutControl9.Controls.Add(this.txtPrice_Sell);
            this.layoutControl9.Controls.Add(this.cbVolumeType_Sell);
            this.layoutControl9.Controls.Add(this.cbeTwapPriceType_Sell);
            this.layoutControl9.Controls.Add(this.timeNTWAPStart_Sell);
            this.layoutControl9.Controls.Add(this.timeNTWAPEnd_Sell);
            this.layoutControl9.Controls.Add(this.spinNTWAPFreq_Sell);
            this.layoutControl9.Controls.Add(this.spTWAPErroNum_Sell);
            this.layoutControl9.Controls.Add(this.cmbTwapRadioType_Sell);
            this.layoutControl9.Controls.Add(this.spTWAPRatio_Sell);
            this.layoutControl9.Controls.Add(this.lciTwapRadioTip_Sell);
            this.layoutControl9.Controls.Add(this.labelControl9);
            this.layoutControl9.Controls.Add(this.labelControl8);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup11;
            this.layoutControl9.Size = new System.Drawing.Size(511, 348);
            this.layoutControl9.TabIndex = 1;
            this.layoutControl9.Text = "layoutControl9";

            // 
            // sp_Twap_SellDelayBatch
            // 
            this.sp_Twap_SellDelayBatch.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.sp_Twap_SellDelayBatch.Location = new System.Drawing.Point(72, 108);
            this.sp_Twap_SellDelayBatch.Name = "sp_Twap_SellDelayBatch";
            this.sp_Twap_SellDelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_SellDelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_SellDelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_SellDelayBatch.Properties.IsFloatValue = false;
            this.sp_Twap_SellDelayBatch.Properties.Mask.EditMask = "N00";
            this.sp_Twap_SellDelayBatch.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.sp_Twap_SellDelayBatch.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Twap_SellDelayBatch.Size = new System.Drawing.Size(154, 20);
            this.sp_Twap_SellDelayBatch.StyleController = this.layoutControl9;
            this.sp_Twap_SellDelayBatch.TabIndex = 55;
            // 
            // txt_TWAPSell_CheckMinVol
            // 
            this.txt_TWAPSell_CheckMinVol.Location = new System.Drawing.Point(379, 216);
            this.txt_TWAPSell_CheckMinVol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt_TWAPSell_CheckMinVol.Name = "txt_TWAPSell_CheckMinVol";
            this.txt_TWAPSell_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TWAPSell_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_TWAPSell_CheckMinVol.Size = new System.Drawing.Size(120, 20);
            this.txt_TWAPSell_CheckMinVol.StyleController = this.layoutControl9;
            this.txt_TWAPSell_CheckMinVol.TabIndex = 54;
            // 
            // ck_TWAPSell_CheckMinVol
            // 
            this.ck_TWAPSell_CheckMinVol.Location = new System.Drawing.Point(12, 216);
            this.ck_TWAPSell_CheckMinVol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ck_TWAPSell_CheckMinVol.Name = "ck_TWAPSell_CheckMinVol";
            this.ck_TWAPSell_CheckMinVol.Properties.Caption = "";
            this.ck_TWAPSell_CheckMinVol.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAPSell_CheckMinVol.StyleController = this.layoutControl9;
            this.ck_TWAPSell_CheckMinVol.TabIndex = 53;
            this.ck_TWAPSell_CheckMinVol.Tag = "1062";
            this.ck_TWAPSell_CheckMinVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cbe_TWAPSell_CheckMinVol
            // 
            this.cbe_TWAPSell_CheckMinVol.EditValue = "不做限制";
            this.cbe_TWAPSell_CheckMinVol.Location = new System.Drawing.Point(164, 216);
            this.cbe_TWAPSell_CheckMinVol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_TWAPSell_CheckMinVol.Name = "cbe_TWAPSell_CheckMinVol";
            this.cbe_TWAPSell_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_TWAPSell_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_TWAPSell_CheckMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TWAPSell_CheckMinVol.Properties.Items.AddRange(new object[] {
            "不做限制",
            "指定数量"});
            this.cbe_TWAPSell_CheckMinVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_TWAPSell_CheckMinVol.Size = new System.Drawing.Size(211, 20);
            this.cbe_TWAPSell_CheckMinVol.StyleController = this.layoutControl9;
            this.cbe_TWAPSell_CheckMinVol.TabIndex = 52;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(20, 198);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.StyleController = this.layoutControl9;
            this.labelControl18.TabIndex = 51;
            this.labelControl18.Text = "数量设置";
            // 
            // cbe_TwapIntetTimtType_Sell
            // 
            this.cbe_TwapIntetTimtType_Sell.EditValue = "指定间隔";
            this.cbe_TwapIntetTimtType_Sell.Location = new System.Drawing.Point(138, 84);
            this.cbe_TwapIntetTimtType_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_TwapIntetTimtType_Sell.Name = "cbe_TwapIntetTimtType_Sell";
            this.cbe_TwapIntetTimtType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_TwapIntetTimtType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_TwapIntetTimtType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TwapIntetTimtType_Sell.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbe_TwapIntetTimtType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_TwapIntetTimtType_Sell.Size = new System.Drawing.Size(237, 20);
            this.cbe_TwapIntetTimtType_Sell.StyleController = this.layoutControl9;
            this.cbe_TwapIntetTimtType_Sell.TabIndex = 50;
            this.cbe_TwapIntetTimtType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbe_TwapIntetTimtType_Sell_SelectedIndexChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(467, 60);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(12, 14);
            this.labelControl23.StyleController = this.layoutControl9;
            this.labelControl23.TabIndex = 49;
            this.labelControl23.Text = "秒";
            // 
            // lblToolTip4
            // 
            this.lblToolTip4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip4.ImageOptions.Image")));
            this.lblToolTip4.Location = new System.Drawing.Point(483, 60);
            this.lblToolTip4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip4.Name = "lblToolTip4";
            this.lblToolTip4.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip4.StyleController = this.layoutControl9;
            this.lblToolTip4.TabIndex = 48;
            this.lblToolTip4.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(443, 108);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 14);
            this.labelControl21.StyleController = this.layoutControl9;
            this.labelControl21.TabIndex = 47;
            this.labelControl21.Text = "秒运行";
            // 
            // lblToolTip3
            // 
            this.lblToolTip3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip3.ImageOptions.Image")));
            this.lblToolTip3.Location = new System.Drawing.Point(483, 108);
            this.lblToolTip3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip3.Name = "lblToolTip3";
            this.lblToolTip3.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip3.StyleController = this.layoutControl9;
            this.lblToolTip3.TabIndex = 46;
            this.lblToolTip3.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // sp_Twap_SellEndDelay
            // 
            this.sp_Twap_SellEndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Twap_SellEndDelay.Location = new System.Drawing.Point(176, 60);
            this.sp_Twap_SellEndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_Twap_SellEndDelay.Name = "sp_Twap_SellEndDelay";
            this.sp_Twap_SellEndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_SellEndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_SellEndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_SellEndDelay.Properties.IsFloatValue = false;
            this.sp_Twap_SellEndDelay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_SellEndDelay.Size = new System.Drawing.Size(287, 20);
            this.sp_Twap_SellEndDelay.StyleController = this.layoutControl9;
            this.sp_Twap_SellEndDelay.TabIndex = 45;
            this.sp_Twap_SellEndDelay.Tag = "4";
            // 
            // sp_Twap_SellDelay
            // 
            this.sp_Twap_SellDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_Twap_SellDelay.Location = new System.Drawing.Point(329, 108);
            this.sp_Twap_SellDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_Twap_SellDelay.Name = "sp_Twap_SellDelay";
            this.sp_Twap_SellDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_SellDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_SellDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_SellDelay.Properties.IsFloatValue = false;
            this.sp_Twap_SellDelay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_SellDelay.Size = new System.Drawing.Size(110, 20);
            this.sp_Twap_SellDelay.StyleController = this.layoutControl9;
            this.sp_Twap_SellDelay.TabIndex = 44;
            this.sp_Twap_SellDelay.Tag = "3";
            // 
            // cke_Twap_SellEndDelay
            // 
            this.cke_Twap_SellEndDelay.Location = new System.Drawing.Point(34, 60);
            this.cke_Twap_SellEndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cke_Twap_SellEndDelay.Name = "cke_Twap_SellEndDelay";
            this.cke_Twap_SellEndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_Twap_SellEndDelay.Size = new System.Drawing.Size(138, 19);
            this.cke_Twap_SellEndDelay.StyleController = this.layoutControl9;
            this.cke_Twap_SellEndDelay.TabIndex = 43;
            // 
            // cke_Twap_SellDelay
            // 
            this.cke_Twap_SellDelay.Location = new System.Drawing.Point(34, 108);
            this.cke_Twap_SellDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cke_Twap_SellDelay.Name = "cke_Twap_SellDelay";
            this.cke_Twap_SellDelay.Properties.Caption = "每";
            this.cke_Twap_SellDelay.Size = new System.Drawing.Size(34, 19);
            this.cke_Twap_SellDelay.StyleController = this.layoutControl9;
            this.cke_Twap_SellDelay.TabIndex = 42;
            // 
            // ck_TWAP_PriceFloatTick_Sell
            // 
            this.ck_TWAP_PriceFloatTick_Sell.Location = new System.Drawing.Point(12, 174);
            this.ck_TWAP_PriceFloatTick_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAP_PriceFloatTick_Sell.Name = "ck_TWAP_PriceFloatTick_Sell";
            this.ck_TWAP_PriceFloatTick_Sell.Properties.Caption = "";
            this.ck_TWAP_PriceFloatTick_Sell.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAP_PriceFloatTick_Sell.StyleController = this.layoutControl9;
            this.ck_TWAP_PriceFloatTick_Sell.TabIndex = 37;
            this.ck_TWAP_PriceFloatTick_Sell.Tag = "1040";
            this.ck_TWAP_PriceFloatTick_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cmbTwapErroTryType_Sell
            // 
            this.cmbTwapErroTryType_Sell.EditValue = "总是重试";
            this.cmbTwapErroTryType_Sell.Location = new System.Drawing.Point(138, 282);
            this.cmbTwapErroTryType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTwapErroTryType_Sell.Name = "cmbTwapErroTryType_Sell";
            this.cmbTwapErroTryType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapErroTryType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapErroTryType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapErroTryType_Sell.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbTwapErroTryType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapErroTryType_Sell.Size = new System.Drawing.Size(237, 20);
            this.cmbTwapErroTryType_Sell.StyleController = this.layoutControl9;
            this.cmbTwapErroTryType_Sell.TabIndex = 16;
            this.cmbTwapErroTryType_Sell.SelectedIndexChanged += new System.EventHandler(this.cmbTwapErroTryType_Sell_SelectedIndexChanged);
            // 
            // ck_TWAP_ErrNum_Sell
            // 
            this.ck_TWAP_ErrNum_Sell.Location = new System.Drawing.Point(12, 282);
            this.ck_TWAP_ErrNum_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAP_ErrNum_Sell.Name = "ck_TWAP_ErrNum_Sell";
            this.ck_TWAP_ErrNum_Sell.Properties.Caption = "";
            this.ck_TWAP_ErrNum_Sell.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAP_ErrNum_Sell.StyleController = this.layoutControl9;
            this.ck_TWAP_ErrNum_Sell.TabIndex = 15;
            this.ck_TWAP_ErrNum_Sell.Tag = "1033";
            this.ck_TWAP_ErrNum_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_VolumeType_Sell
            // 
            this.ck_TWAP_VolumeType_Sell.Location = new System.Drawing.Point(12, 258);
            this.ck_TWAP_VolumeType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAP_VolumeType_Sell.Name = "ck_TWAP_VolumeType_Sell";
            this.ck_TWAP_VolumeType_Sell.Properties.Caption = "";
            this.ck_TWAP_VolumeType_Sell.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAP_VolumeType_Sell.StyleController = this.layoutControl9;
            this.ck_TWAP_VolumeType_Sell.TabIndex = 14;
            this.ck_TWAP_VolumeType_Sell.Tag = "1008";
            this.ck_TWAP_VolumeType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_PriceType_Sell
            // 
            this.ck_TWAP_PriceType_Sell.Location = new System.Drawing.Point(12, 150);
            this.ck_TWAP_PriceType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAP_PriceType_Sell.Name = "ck_TWAP_PriceType_Sell";
            this.ck_TWAP_PriceType_Sell.Properties.Caption = "";
            this.ck_TWAP_PriceType_Sell.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAP_PriceType_Sell.StyleController = this.layoutControl9;
            this.ck_TWAP_PriceType_Sell.TabIndex = 13;
            this.ck_TWAP_PriceType_Sell.Tag = "1007";
            this.ck_TWAP_PriceType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_Inter_Sell
            // 
            this.ck_TWAP_Inter_Sell.Location = new System.Drawing.Point(12, 84);
            this.ck_TWAP_Inter_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAP_Inter_Sell.Name = "ck_TWAP_Inter_Sell";
            this.ck_TWAP_Inter_Sell.Properties.Caption = "";
            this.ck_TWAP_Inter_Sell.Size = new System.Drawing.Size(23, 19);
            this.ck_TWAP_Inter_Sell.StyleController = this.layoutControl9;
            this.ck_TWAP_Inter_Sell.TabIndex = 12;
            this.ck_TWAP_Inter_Sell.Tag = "1006";
            this.ck_TWAP_Inter_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_EndTime_Sell
            // 
            this.ck_TWAP_EndTime_Sell.Location = new System.Drawing.Point(12, 36);
            this.ck_TWAP_EndTime_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAP_EndTime_Sell.Name = "ck_TWAP_EndTime_Sell";
            this.ck_TWAP_EndTime_Sell.Properties.Caption = "";
            this.ck_TWAP_EndTime_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_EndTime_Sell.StyleController = this.layoutControl9;
            this.ck_TWAP_EndTime_Sell.TabIndex = 11;
            this.ck_TWAP_EndTime_Sell.Tag = "1005";
            this.ck_TWAP_EndTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_BeginTime_Sell
            // 
            this.ck_TWAP_BeginTime_Sell.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAP_BeginTime_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_TWAP_BeginTime_Sell.Name = "ck_TWAP_BeginTime_Sell";
            this.ck_TWAP_BeginTime_Sell.Properties.Caption = "";
            this.ck_TWAP_BeginTime_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_BeginTime_Sell.StyleController = this.layoutControl9;
            this.ck_TWAP_BeginTime_Sell.TabIndex = 10;
            this.ck_TWAP_BeginTime_Sell.Tag = "1004";
            this.ck_TWAP_BeginTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // txtPrice_Sell
            // 
            this.txtPrice_Sell.Location = new System.Drawing.Point(379, 150);
            this.txtPrice_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.txtPrice_Sell.Name = "txtPrice_Sell";
            this.txtPrice_Sell.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtPrice_Sell.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrice_Sell.Size = new System.Drawing.Size(120, 20);
            this.txtPrice_Sell.StyleController = this.layoutControl9;
            this.txtPrice_Sell.TabIndex = 9;
            // 
            // cbVolumeType_Sell
            // 
            this.cbVolumeType_Sell.EditValue = "全部成交";
            this.cbVolumeType_Sell.Location = new System.Drawing.Point(138, 258);
            this.cbVolumeType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.cbVolumeType_Sell.Name = "cbVolumeType_Sell";
            this.cbVolumeType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVolumeType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVolumeType_Sell.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVolumeType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVolumeType_Sell.Size = new System.Drawing.Size(361, 20);
            this.cbVolumeType_Sell.StyleController = this.layoutControl9;
            this.cbVolumeType_Sell.TabIndex = 8;
            // 
            // cbeTwapPriceType_Sell
            // 
            this.cbeTwapPriceType_Sell.EditValue = "对手价一";
            this.cbeTwapPriceType_Sell.Location = new System.Drawing.Point(138, 150);
            this.cbeTwapPriceType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.cbeTwapPriceType_Sell.Name = "cbeTwapPriceType_Sell";
            this.cbeTwapPriceType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapPriceType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapPriceType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapPriceType_Sell.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五",
            "最新价",
            "本方价一",
            "本方价二",
            "本方价三",
            "本方价四",
            "本方价五",
            "本方最优",
            "对手方最优",
            "最优五档转撤销"});
            this.cbeTwapPriceType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapPriceType_Sell.Size = new System.Drawing.Size(237, 20);
            this.cbeTwapPriceType_Sell.StyleController = this.layoutControl9;
            this.cbeTwapPriceType_Sell.TabIndex = 7;
            this.cbeTwapPriceType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbPriceType_Sell_SelectedIndexChanged);
            // 
            // timeNTWAPStart_Sell
            // 
            this.timeNTWAPStart_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPStart_Sell.Location = new System.Drawing.Point(134, 12);
            this.timeNTWAPStart_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeNTWAPStart_Sell.Name = "timeNTWAPStart_Sell";
            this.timeNTWAPStart_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPStart_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPStart_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPStart_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPStart_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPStart_Sell.Size = new System.Drawing.Size(365, 20);
            this.timeNTWAPStart_Sell.StyleController = this.layoutControl9;
            this.timeNTWAPStart_Sell.TabIndex = 4;
            // 
            // timeNTWAPEnd_Sell
            // 
            this.timeNTWAPEnd_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPEnd_Sell.Location = new System.Drawing.Point(134, 36);
            this.timeNTWAPEnd_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeNTWAPEnd_Sell.Name = "timeNTWAPEnd_Sell";
            this.timeNTWAPEnd_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPEnd_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPEnd_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPEnd_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPEnd_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPEnd_Sell.Size = new System.Drawing.Size(365, 20);
            this.timeNTWAPEnd_Sell.StyleController = this.layoutControl9;
            this.timeNTWAPEnd_Sell.TabIndex = 5;
            // 
            // spinNTWAPFreq_Sell
            // 
            this.spinNTWAPFreq_Sell.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinNTWAPFreq_Sell.Location = new System.Drawing.Point(379, 84);
            this.spinNTWAPFreq_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinNTWAPFreq_Sell.Name = "spinNTWAPFreq_Sell";
            this.spinNTWAPFreq_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinNTWAPFreq_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinNTWAPFreq_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNTWAPFreq_Sell.Properties.IsFloatValue = false;
            this.spinNTWAPFreq_Sell.Properties.Mask.EditMask = "N00";
            this.spinNTWAPFreq_Sell.Size = new System.Drawing.Size(120, 20);
            this.spinNTWAPFreq_Sell.StyleController = this.layoutControl9;
            this.spinNTWAPFreq_Sell.TabIndex = 6;
            this.spinNTWAPFreq_Sell.EditValueChanged += new System.EventHandler(this.spinNTWAPFreq_Sell_EditValueChanged);
            // 
            // spTWAPErroNum_Sell
            // 
            this.spTWAPErroNum_Sell.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPErroNum_Sell.Location = new System.Drawing.Point(379, 282);
            this.spTWAPErroNum_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spTWAPErroNum_Sell.Name = "spTWAPErroNum_Sell";
            this.spTWAPErroNum_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPErroNum_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPErroNum_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPErroNum_Sell.Properties.IsFloatValue = false;
            this.spTWAPErroNum_Sell.Properties.Mask.EditMask = "N00";
            this.spTWAPErroNum_Sell.Properties.MaxLength = 7;
            this.spTWAPErroNum_Sell.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTWAPErroNum_Sell.Size = new System.Drawing.Size(120, 20);
            this.spTWAPErroNum_Sell.StyleController = this.layoutControl9;
            this.spTWAPErroNum_Sell.TabIndex = 6;
            this.spTWAPErroNum_Sell.EditValueChanged += new System.EventHandler(this.spTWAPErroNum_Sell_EditValueChanged);
            // 
            // cmbTwapRadioType_Sell
            // 
            this.cmbTwapRadioType_Sell.EditValue = "浮动";
            this.cmbTwapRadioType_Sell.Location = new System.Drawing.Point(164, 174);
            this.cmbTwapRadioType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTwapRadioType_Sell.Name = "cmbTwapRadioType_Sell";
            this.cmbTwapRadioType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapRadioType_Sell.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapRadioType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapRadioType_Sell.Size = new System.Drawing.Size(211, 20);
            this.cmbTwapRadioType_Sell.StyleController = this.layoutControl9;
            this.cmbTwapRadioType_Sell.TabIndex = 35;
            this.cmbTwapRadioType_Sell.SelectedIndexChanged += new System.EventHandler(this.cmbTwapRadioType_Sell_SelectedIndexChanged);
            // 
            // spTWAPRatio_Sell
            // 
            this.spTWAPRatio_Sell.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spTWAPRatio_Sell.Location = new System.Drawing.Point(379, 174);
            this.spTWAPRatio_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.spTWAPRatio_Sell.Name = "spTWAPRatio_Sell";
            this.spTWAPRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPRatio_Sell.Size = new System.Drawing.Size(93, 20);
            this.spTWAPRatio_Sell.StyleController = this.layoutControl9;
            this.spTWAPRatio_Sell.TabIndex = 20;
            // 
            // lciTwapRadioTip_Sell
            // 
            this.lciTwapRadioTip_Sell.Location = new System.Drawing.Point(476, 177);
            this.lciTwapRadioTip_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.lciTwapRadioTip_Sell.Name = "lciTwapRadioTip_Sell";
            this.lciTwapRadioTip_Sell.Size = new System.Drawing.Size(23, 14);
            this.lciTwapRadioTip_Sell.StyleController = this.layoutControl9;
            this.lciTwapRadioTip_Sell.TabIndex = 36;
            this.lciTwapRadioTip_Sell.Text = "Tick";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(20, 132);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.StyleController = this.layoutControl9;
            this.labelControl9.TabIndex = 40;
            this.labelControl9.Text = "价格设置";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(20, 240);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.StyleController = this.layoutControl9;
            this.labelControl8.TabIndex = 41;
            this.labelControl8.Text = "异常设置";
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem104,
            this.emptySpaceItem14,
            this.layoutControlItem105,
            this.lci_TwapIntetTimtType_Sell,
            this.layoutControlItem107,
            this.layoutControlItem108,
            this.layoutControlItem109,
            this.layoutControlItem110,
            this.layoutControlItem111,
            this.layoutControlItem112,
            this.layoutControlItem113,
            this.layoutControlItem114,
            this.LcTwapErroTryTypeTip_Sell,
            this.layoutControlItem116,
            this.layoutControlItem117,
            this.lciTWAPRadioType_Sell,
            this.LciDFloat_Sell,
            this.lciTWAPRadioTypeCheckedit_Sell,
            this.LciTWAPRadioTypePencet_Sell,
            this.layoutControlItem158,
            this.layoutControlItem159,
            this.layoutControlItem207,
            this.layoutControlItem209,
            this.layoutControlItem212,
            this.layoutControlItem213,
            this.cbe_TwapIntetTimtTyspe_Sell,
            this.layoutControlItem206,
            this.layoutControlItem208,
            this.layoutControlItem211,
            this.layoutControlItem210,
            this.lci_TWAPSell_CheckMinVol1,
            this.lci_TWAPSell_CheckMinVol3,
            this.lci_TWAPSell_CheckMinVol2,
            this.lci_TWAPSell_CheckMinVol4,
            this.layoutControlItem247});
            this.layoutControlGroup11.Name = "Root";
            this.layoutControlGroup11.Size = new System.Drawing.Size(511, 348);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.timeNTWAPStart_Sell;
            this.layoutControlItem104.CustomizationFormText = "开始时间";
            this.layoutControlItem104.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem104.Name = "layoutControlItem24";
            this.layoutControlItem104.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem104.Text = "开始时间";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(96, 14);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 294);
            this.emptySpaceItem14.Name = "emptySpaceItem9";
            this.emptySpaceItem14.Size = new System.Drawing.Size(491, 34);
            this.emptySpaceItem14.Text = "emptySpaceItem2";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.timeNTWAPEnd_Sell;
            this.layoutControlItem105.CustomizationFormText = "结束时间";
            this.layoutControlItem105.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem105.Name = "layoutControlItem25";
            this.layoutControlItem105.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem105.Text = "结束时间";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lci_TwapIntetTimtType_Sell
            // 
            this.lci_TwapIntetTimtType_Sell.Control = this.spinNTWAPFreq_Sell;
            this.lci_TwapIntetTimtType_Sell.CustomizationFormText = "下单间隔(秒)";
            this.lci_TwapIntetTimtType_Sell.Location = new System.Drawing.Point(367, 72);
            this.lci_TwapIntetTimtType_Sell.Name = "lci_TwapIntetTimtType_Sell";
            this.lci_TwapIntetTimtType_Sell.Size = new System.Drawing.Size(124, 24);
            this.lci_TwapIntetTimtType_Sell.Text = "下单间隔(秒)";
            this.lci_TwapIntetTimtType_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.lci_TwapIntetTimtType_Sell.TextVisible = false;
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.cbeTwapPriceType_Sell;
            this.layoutControlItem107.Location = new System.Drawing.Point(27, 138);
            this.layoutControlItem107.Name = "layoutControlItem27";
            this.layoutControlItem107.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem107.Text = "价格类型";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.cbVolumeType_Sell;
            this.layoutControlItem108.CustomizationFormText = "目标量设置";
            this.layoutControlItem108.Location = new System.Drawing.Point(27, 246);
            this.layoutControlItem108.Name = "layoutControlItem28";
            this.layoutControlItem108.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem108.Text = "暂停后运行";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(96, 14);
        }
    }
}
