namespace Jallazo.Credit.Basket {
    partial class BTRStrategySettingFormEx {
        /// <summary>
        /// 必需的Designer变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            // 
            // LciDFloat
            // 
            this.LciDFloat.Size = new System.Drawing.Size(70, 24);
            this.LciDFloat.Text = "价格浮动比例(%)";
            this.LciDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloat.TextVisible = false;
            // 
            // lciTWAPRadioTypeCheckedit
            // 
            this.lciTWAPRadioTypeCheckedit.Control = this.ck_TWAP_PriceFloatTick;
            this.lciTWAPRadioTypeCheckedit.Location = new System.Drawing.Point(0, 162);
            this.lciTWAPRadioTypeCheckedit.Name = "lciTWAPRadioTypeCheckedit";
            this.lciTWAPRadioTypeCheckedit.Size = new System.Drawing.Size(23, 24);
            this.lciTWAPRadioTypeCheckedit.TextSize = new System.Drawing.Size(0, 0);
            this.lciTWAPRadioTypeCheckedit.TextVisible = false;
            // 
            // LciTWAPRadioTypePencet
            // 
            this.LciTWAPRadioTypePencet.Control = this.lciTwapRadioTip;
            this.LciTWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciTWAPRadioTypePencet.CustomizationFormText = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.Location = new System.Drawing.Point(465, 162);
            this.LciTWAPRadioTypePencet.Name = "LciTWAPRadioTypePencet";
            this.LciTWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPRadioTypePencet.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet.TextVisible = false;
            this.LciTWAPRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.lblTwap;
            this.layoutControlItem102.CustomizationFormText = "layoutControlItem102";
            this.layoutControlItem102.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Padding = new DevExpress.XtraLayout.Utils.Padding( 9, 1, 2, 2);
            this.layoutControlItem102.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem102.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem102.TextVisible = false;
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.labelControl33;
            this.layoutControlItem103.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Padding = new DevExpress.XtraLayout.Utils.Padding( 9, 1, 2, 2);
            this.layoutControlItem103.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem103.Text = "layoutControlItem119";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            // 
            // layoutControlItem196
            // 
            this.layoutControlItem196.Control = this.cke_Twap_Delay;
            this.layoutControlItem196.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem196.Name = "layoutControlItem196";
            this.layoutControlItem196.Padding = new DevExpress.XtraLayout.Utils.Padding( 25, 2, 2, 2);
            this.layoutControlItem196.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem196.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem196.TextVisible = false;
            // 
            // layoutControlItem197
            // 
            this.layoutControlItem197.Control = this.cke_Twap_EndDelay;
            this.layoutControlItem197.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem197.Name = "layoutControlItem197";
            this.layoutControlItem197.Padding = new DevExpress.XtraLayout.Utils.Padding( 25, 2, 2, 2);
            this.layoutControlItem197.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem197.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem197.TextVisible = false;
            // 
            // layoutControlItem198
            // 
            this.layoutControlItem198.Control = this.sp_Twap_Delay;
            this.layoutControlItem198.Location = new System.Drawing.Point(145, 24);
            this.layoutControlItem198.Name = "layoutControlItem198";
            this.layoutControlItem198.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem198.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem198.TextVisible = false;
            // 
            // layoutControlItem199
            // 
            this.layoutControlItem199.Control = this.sp_Twap_EndDelay;
            this.layoutControlItem199.Location = new System.Drawing.Point(145, 72);
            this.layoutControlItem199.Name = "layoutControlItem199";
            this.layoutControlItem199.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem199.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem199.TextVisible = false;
            // 
            // layoutControlItem200
            // 
            this.layoutControlItem200.Control = this.lblToolTip1;
            this.layoutControlItem200.Location = new System.Drawing.Point(472, 24);
            this.layoutControlItem200.Name = "layoutControlItem200";
            this.layoutControlItem200.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem200.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem200.TextVisible = false;
            // 
            // layoutControlItem201
            // 
            this.layoutControlItem201.Control = this.lblToolTip2;
            this.layoutControlItem201.Location = new System.Drawing.Point(472, 72);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem201.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem201.TextVisible = false;
            // 
            // layoutControlItem202
            // 
            this.layoutControlItem202.Control = this.labelControl18;
            this.layoutControlItem202.Location = new System.Drawing.Point(456, 24);
            this.layoutControlItem202.Name = "layoutControlItem202";
            this.layoutControlItem202.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem202.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem202.TextVisible = false;
            // 
            // layoutControlItem203
            // 
            this.layoutControlItem203.Control = this.labelControl19;
            this.layoutControlItem203.Location = new System.Drawing.Point(456, 72);
            this.layoutControlItem203.Name = "layoutControlItem203";
            this.layoutControlItem203.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem203.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem203.TextVisible = false;
            // 
            // layoutControlItem244
            // 
            this.layoutControlItem244.Control = this.cbeTwapIntetType;
            this.layoutControlItem244.Location = new System.Drawing.Point(23, 96);
            this.layoutControlItem244.Name = "layoutControlItem244";
            this.layoutControlItem244.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem244.Text = "下单间隔(秒)";
            this.layoutControlItem244.TextSize = new System.Drawing.Size(72, 14);
            // 
            // tnpTWAPSellCfg
            // 
            this.tnpTWAPSellCfg.Caption = "卖出";
            this.tnpTWAPSellCfg.Controls.Add(this.layoutControl8);
            this.tnpTWAPSellCfg.Name = "tnpTWAPSellCfg";
            this.tnpTWAPSellCfg.Size = new System.Drawing.Size(512, 363);
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.cbeTwapIntetType_Sell);
            this.layoutControl8.Controls.Add(this.labelControl21);
            this.layoutControl8.Controls.Add(this.labelControl20);
            this.layoutControl8.Controls.Add(this.lblToolTip4);
            this.layoutControl8.Controls.Add(this.lblToolTip3);
            this.layoutControl8.Controls.Add(this.sp_Twap_SellEndDelay);
            this.layoutControl8.Controls.Add(this.sp_Twap_SellDelay);
            this.layoutControl8.Controls.Add(this.cke_Twap_SellEndDelay);
            this.layoutControl8.Controls.Add(this.cke_Twap_SellDelay);
            this.layoutControl8.Controls.Add(this.ck_TWAP_PriceFloatTick_Sell);
            this.layoutControl8.Controls.Add(this.cmbTwapErroTryType_Sell);
            this.layoutControl8.Controls.Add(this.ck_TWAP_ErrNum_Sell);
            this.layoutControl8.Controls.Add(this.ck_TWAP_VolumeType_Sell);
            this.layoutControl8.Controls.Add(this.ck_TWAP_PriceType_Sell);
            this.layoutControl8.Controls.Add(this.ck_TWAP_Inter_Sell);
            this.layoutControl8.Controls.Add(this.ck_TWAP_EndTime_Sell);
            this.layoutControl8.Controls.Add(this.ck_TWAP_BeginTime_Sell);
            this.layoutControl8.Controls.Add(this.txtPrice_Sell);
            this.layoutControl8.Controls.Add(this.cbVolumeType_Sell);
            this.layoutControl8.Controls.Add(this.cbeTwapPriceType_Sell);
            this.layoutControl8.Controls.Add(this.timeNTWAPStart_Sell);
            this.layoutControl8.Controls.Add(this.timeNTWAPEnd_Sell);
            this.layoutControl8.Controls.Add(this.spinNTWAPFreq_Sell);
            this.layoutControl8.Controls.Add(this.spTWAPErroNum_Sell);
            this.layoutControl8.Controls.Add(this.cmbTwapRadioType_Sell);
            this.layoutControl8.Controls.Add(this.spTWAPRatio_Sell);
            this.layoutControl8.Controls.Add(this.lciTwapRadioTip_Sell);
            this.layoutControl8.Controls.Add(this.labelControl5);
            this.layoutControl8.Controls.Add(this.labelControl4);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup10;
            this.layoutControl8.Size = new System.Drawing.Size(512, 363);
            this.layoutControl8.TabIndex = 1;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // cbeTwapIntetType_Sell
            // 
            this.cbeTwapIntetType_Sell.EditValue = "指定间隔";
            this.cbeTwapIntetType_Sell.Location = new System.Drawing.Point(110, 108);
            this.cbeTwapIntetType_Sell.Name = "cbeTwapIntetType_Sell";
            this.cbeTwapIntetType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapIntetType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapIntetType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapIntetType_Sell.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapIntetType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapIntetType_Sell.Size = new System.Drawing.Size(296, 20);
            this.cbeTwapIntetType_Sell.StyleController = this.layoutControl8;
            this.cbeTwapIntetType_Sell.TabIndex = 50;
            this.cbeTwapIntetType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbeTwapIntetType_Sell_SelectedIndexChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(468, 84);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(12, 14);
            this.labelControl21.StyleController = this.layoutControl8;
            this.labelControl21.TabIndex = 49;
            this.labelControl21.Text = "秒";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(468, 36);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(12, 14);
            this.labelControl20.StyleController = this.layoutControl8;
            this.labelControl20.TabIndex = 48;
            this.labelControl20.Text = "秒";
            // 
            // lblToolTip4
            // 
            this.lblToolTip4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip4.ImageOptions.Image")));
            this.lblToolTip4.Location = new System.Drawing.Point(484, 84);
            this.lblToolTip4.Name = "lblToolTip4";
            this.lblToolTip4.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip4.StyleController = this.layoutControl8;
            this.lblToolTip4.TabIndex = 47;
            this.lblToolTip4.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // lblToolTip3
            // 
            this.lblToolTip3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip3.ImageOptions.Image")));
            this.lblToolTip3.Location = new System.Drawing.Point(484, 36);
            this.lblToolTip3.Name = "lblToolTip3";
            this.lblToolTip3.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip3.StyleController = this.layoutControl8;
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
            this.sp_Twap_SellEndDelay.Location = new System.Drawing.Point(157, 84);
            this.sp_Twap_SellEndDelay.Name = "sp_Twap_SellEndDelay";
            this.sp_Twap_SellEndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_SellEndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_SellEndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_SellEndDelay.Properties.IsFloatValue = false;
            this.sp_Twap_SellEndDelay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_SellEndDelay.Size = new System.Drawing.Size(307, 20);
            this.sp_Twap_SellEndDelay.StyleController = this.layoutControl8;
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
            this.sp_Twap_SellDelay.Location = new System.Drawing.Point(157, 36);
            this.sp_Twap_SellDelay.Name = "sp_Twap_SellDelay";
            this.sp_Twap_SellDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_SellDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_SellDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_Twap_SellDelay.Properties.IsFloatValue = false;
            this.sp_Twap_SellDelay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_SellDelay.Size = new System.Drawing.Size(307, 20);
            this.sp_Twap_SellDelay.StyleController = this.layoutControl8;
            this.sp_Twap_SellDelay.TabIndex = 44;
            this.sp_Twap_SellDelay.Tag = "3";
            // 
            // cke_Twap_SellEndDelay
            // 
            this.cke_Twap_SellEndDelay.Location = new System.Drawing.Point(35, 84);
            this.cke_Twap_SellEndDelay.Name = "cke_Twap_SellEndDelay";
            this.cke_Twap_SellEndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_Twap_SellEndDelay.Size = new System.Drawing.Size(118, 19);
            this.cke_Twap_SellEndDelay.StyleController = this.layoutControl8;
            this.cke_Twap_SellEndDelay.TabIndex = 43;
            // 
            // cke_Twap_SellDelay
            // 
            this.cke_Twap_SellDelay.Location = new System.Drawing.Point(35, 36);
            this.cke_Twap_SellDelay.Name = "cke_Twap_SellDelay";
            this.cke_Twap_SellDelay.Properties.Caption = "开始时间依次后推";
            this.cke_Twap_SellDelay.Size = new System.Drawing.Size(118, 19);
            this.cke_Twap_SellDelay.StyleController = this.layoutControl8;
            this.cke_Twap_SellDelay.TabIndex = 42;
            // 
            // ck_TWAP_PriceFloatTick_Sell
            // 
            this.ck_TWAP_PriceFloatTick_Sell.Location = new System.Drawing.Point(12, 174);
            this.ck_TWAP_PriceFloatTick_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_PriceFloatTick_Sell.Name = "ck_TWAP_PriceFloatTick_Sell";
            this.ck_TWAP_PriceFloatTick_Sell.Properties.Caption = "";
            this.ck_TWAP_PriceFloatTick_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_PriceFloatTick_Sell.StyleController = this.layoutControl8;
            this.ck_TWAP_PriceFloatTick_Sell.TabIndex = 37;
            this.ck_TWAP_PriceFloatTick_Sell.Tag = "1040";
            this.ck_TWAP_PriceFloatTick_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cmbTwapErroTryType_Sell
            // 
            this.cmbTwapErroTryType_Sell.EditValue = "总是重试";
            this.cmbTwapErroTryType_Sell.Location = new System.Drawing.Point(110, 240);
            this.cmbTwapErroTryType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapErroTryType_Sell.Name = "cmbTwapErroTryType_Sell";
            this.cmbTwapErroTryType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapErroTryType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapErroTryType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapErroTryType_Sell.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbTwapErroTryType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapErroTryType_Sell.Size = new System.Drawing.Size(296, 20);
            this.cmbTwapErroTryType_Sell.StyleController = this.layoutControl8;
            this.cmbTwapErroTryType_Sell.TabIndex = 16;
            this.cmbTwapErroTryType_Sell.SelectedIndexChanged += new System.EventHandler(this.cmbTwapErroTryType_Sell_SelectedIndexChanged);
            // 
            // ck_TWAP_ErrNum_Sell
            // 
            this.ck_TWAP_ErrNum_Sell.Location = new System.Drawing.Point(12, 240);
            this.ck_TWAP_ErrNum_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_ErrNum_Sell.Name = "ck_TWAP_ErrNum_Sell";
            this.ck_TWAP_ErrNum_Sell.Properties.Caption = "";
            this.ck_TWAP_ErrNum_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_ErrNum_Sell.StyleController = this.layoutControl8;
            this.ck_TWAP_ErrNum_Sell.TabIndex = 15;
            this.ck_TWAP_ErrNum_Sell.Tag = "1033";
            this.ck_TWAP_ErrNum_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_VolumeType_Sell
            // 
            this.ck_TWAP_VolumeType_Sell.Location = new System.Drawing.Point(12, 216);
            this.ck_TWAP_VolumeType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_VolumeType_Sell.Name = "ck_TWAP_VolumeType_Sell";
            this.ck_TWAP_VolumeType_Sell.Properties.Caption = "";
            this.ck_TWAP_VolumeType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_VolumeType_Sell.StyleController = this.layoutControl8;
            this.ck_TWAP_VolumeType_Sell.TabIndex = 14;
            this.ck_TWAP_VolumeType_Sell.Tag = "1008";
            this.ck_TWAP_VolumeType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_PriceType_Sell
            // 
            this.ck_TWAP_PriceType_Sell.Location = new System.Drawing.Point(12, 150);
            this.ck_TWAP_PriceType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_PriceType_Sell.Name = "ck_TWAP_PriceType_Sell";
            this.ck_TWAP_PriceType_Sell.Properties.Caption = "";
            this.ck_TWAP_PriceType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_PriceType_Sell.StyleController = this.layoutControl8;
            this.ck_TWAP_PriceType_Sell.TabIndex = 13;
            this.ck_TWAP_PriceType_Sell.Tag = "1007";
            this.ck_TWAP_PriceType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_Inter_Sell
            // 
            this.ck_TWAP_Inter_Sell.Location = new System.Drawing.Point(12, 108);
            this.ck_TWAP_Inter_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_Inter_Sell.Name = "ck_TWAP_Inter_Sell";
            this.ck_TWAP_Inter_Sell.Properties.Caption = "";
            this.ck_TWAP_Inter_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_Inter_Sell.StyleController = this.layoutControl8;
            this.ck_TWAP_Inter_Sell.TabIndex = 12;
            this.ck_TWAP_Inter_Sell.Tag = "1006";
            this.ck_TWAP_Inter_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_EndTime_Sell
            // 
            this.ck_TWAP_EndTime_Sell.Location = new System.Drawing.Point(12, 60);
            this.ck_TWAP_EndTime_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_EndTime_Sell.Name = "ck_TWAP_EndTime_Sell";
            this.ck_TWAP_EndTime_Sell.Properties.Caption = "";
            this.ck_TWAP_EndTime_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_EndTime_Sell.StyleController = this.layoutControl8;
            this.ck_TWAP_EndTime_Sell.TabIndex = 11;
            this.ck_TWAP_EndTime_Sell.Tag = "1005";
            this.ck_TWAP_EndTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_BeginTime_Sell
            // 
            this.ck_TWAP_BeginTime_Sell.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAP_BeginTime_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_BeginTime_Sell.Name = "ck_TWAP_BeginTime_Sell";
            this.ck_TWAP_BeginTime_Sell.Properties.Caption = "";
            this.ck_TWAP_BeginTime_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_BeginTime_Sell.StyleController = this.layoutControl8;
            this.ck_TWAP_BeginTime_Sell.TabIndex = 10;
            this.ck_TWAP_BeginTime_Sell.Tag = "1004";
            this.ck_TWAP_BeginTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // txtPrice_Sell
            // 
            this.txtPrice_Sell.Location = new System.Drawing.Point(410, 150);
            this.txtPrice_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrice_Sell.Name = "txtPrice_Sell";
            this.txtPrice_Sell.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtPrice_Sell.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrice_Sell.Size = new System.Drawing.Size(90, 20);
            this.txtPrice_Sell.StyleController = this.layoutControl8;
            this.txtPrice_Sell.TabIndex = 9;
            // 
            // cbVolumeType_Sell
            // 
            this.cbVolumeType_Sell.EditValue = "全部成交";
            this.cbVolumeType_Sell.Location = new System.Drawing.Point(110, 216);
            this.cbVolumeType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVolumeType_Sell.Name = "cbVolumeType_Sell";
            this.cbVolumeType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVolumeType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVolumeType_Sell.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVolumeType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVolumeType_Sell.Size = new System.Drawing.Size(390, 20);
            this.cbVolumeType_Sell.StyleController = this.layoutControl8;
            this.cbVolumeType_Sell.TabIndex = 8;
            // 
            // cbeTwapPriceType_Sell
            // 
            this.cbeTwapPriceType_Sell.EditValue = "对手价一";
            this.cbeTwapPriceType_Sell.Location = new System.Drawing.Point(110, 150);
            this.cbeTwapPriceType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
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
            this.cbeTwapPriceType_Sell.Size = new System.Drawing.Size(296, 20);
            this.cbeTwapPriceType_Sell.StyleController = this.layoutControl8;
            this.cbeTwapPriceType_Sell.TabIndex = 7;
            this.cbeTwapPriceType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbPriceType_Sell_SelectedIndexChanged);
            // 
            // timeNTWAPStart_Sell
            // 
            this.timeNTWAPStart_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPStart_Sell.Location = new System.Drawing.Point(110, 12);
            this.timeNTWAPStart_Sell.Name = "timeNTWAPStart_Sell";
            this.timeNTWAPStart_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPStart_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPStart_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPStart_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPStart_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPStart_Sell.Size = new System.Drawing.Size(390, 20);
            this.timeNTWAPStart_Sell.StyleController = this.layoutControl8;
            this.timeNTWAPStart_Sell.TabIndex = 4;
            // 
            // timeNTWAPEnd_Sell
            // 
            this.timeNTWAPEnd_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPEnd_Sell.Location = new System.Drawing.Point(110, 60);
            this.timeNTWAPEnd_Sell.Name = "timeNTWAPEnd_Sell";
            this.timeNTWAPEnd_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPEnd_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPEnd_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPEnd_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPEnd_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPEnd_Sell.Size = new System.Drawing.Size(390, 20);
            this.timeNTWAPEnd_Sell.StyleController = this.layoutControl8;
            this.timeNTWAPEnd_Sell.TabIndex = 5;
            // 
            // spinNTWAPFreq_Sell
            // 
            this.spinNTWAPFreq_Sell.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinNTWAPFreq_Sell.Location = new System.Drawing.Point(410, 108);
            this.spinNTWAPFreq_Sell.Name = "spinNTWAPFreq_Sell";
            this.spinNTWAPFreq_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinNTWAPFreq_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinNTWAPFreq_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNTWAPFreq_Sell.Properties.IsFloatValue = false;
            this.spinNTWAPFreq_Sell.Properties.Mask.EditMask = "N00";
            this.spinNTWAPFreq_Sell.Size = new System.Drawing.Size(90, 20);
            this.spinNTWAPFreq_Sell.StyleController = this.layoutControl8;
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
            this.spTWAPErroNum_Sell.Location = new System.Drawing.Point(410, 240);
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
            this.spTWAPErroNum_Sell.Size = new System.Drawing.Size(90, 20);
            this.spTWAPErroNum_Sell.StyleController = this.layoutControl8;
            this.spTWAPErroNum_Sell.TabIndex = 6;
            this.spTWAPErroNum_Sell.EditValueChanged += new System.EventHandler(this.spTWAPErroNum_Sell_EditValueChanged);
            // 
            // cmbTwapRadioType_Sell
            // 
            this.cmbTwapRadioType_Sell.EditValue = "浮动";
            this.cmbTwapRadioType_Sell.Location = new System.Drawing.Point(110, 174);
            this.cmbTwapRadioType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapRadioType_Sell.Name = "cmbTwapRadioType_Sell";
            this.cmbTwapRadioType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapRadioType_Sell.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapRadioType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapRadioType_Sell.Size = new System.Drawing.Size(296, 20);
            this.cmbTwapRadioType_Sell.StyleController = this.layoutControl8;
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
            this.spTWAPRatio_Sell.Location = new System.Drawing.Point(410, 174);
            this.spTWAPRatio_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPRatio_Sell.Name = "spTWAPRatio_Sell";
            this.spTWAPRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPRatio_Sell.Size = new System.Drawing.Size(63, 20);
            this.spTWAPRatio_Sell.StyleController = this.layoutControl8;
            this.spTWAPRatio_Sell.TabIndex = 20;
            // 
            // lciTwapRadioTip_Sell
            // 
            this.lciTwapRadioTip_Sell.Location = new System.Drawing.Point(477, 177);
            this.lciTwapRadioTip_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapRadioTip_Sell.Name = "lciTwapRadioTip_Sell";
            this.lciTwapRadioTip_Sell.Size = new System.Drawing.Size(23, 14);
            this.lciTwapRadioTip_Sell.StyleController = this.layoutControl8;
            this.lciTwapRadioTip_Sell.TabIndex = 36;
            this.lciTwapRadioTip_Sell.Text = "Tick";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(19, 132);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.StyleController = this.layoutControl8;
            this.labelControl5.TabIndex = 40;
            this.labelControl5.Text = "价格设置";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(19, 198);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.StyleController = this.layoutControl8;
            this.labelControl4.TabIndex = 41;
            this.labelControl4.Text = "异常设置";
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem88,
            this.emptySpaceItem13,
            this.layoutControlItem89,
            this.lciTwapIntetType_Sell,
            this.layoutControlItem91,
            this.layoutControlItem92,
            this.layoutControlItem93,
            this.layoutControlItem94,
            this.layoutControlItem95,
            this.layoutControlItem96,
            this.layoutControlItem97,
            this.layoutControlItem98,
            this.LcTwapErroTryTypeTip_Sell,
            this.layoutControlItem100,
            this.layoutControlItem101,
            this.lciTWAPRadioType_Sell,
            this.LciDFloat_Sell,
            this.lciTWAPRadioTypeCheckedit_Sell,
            this.LciTWAPRadioTypePencet_Sell,
            this.layoutControlItem104,
            this.layoutControlItem105,
            this.layoutControlItem204,
            this.layoutControlItem205,
            this.layoutControlItem206,
            this.layoutControlItem207,
            this.layoutControlItem208,
            this.layoutControlItem209,
            this.layoutControlItem210,
            this.layoutControlItem211,
            this.layoutControlItem26});
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(512, 363);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.timeNTWAPStart_Sell;
            this.layoutControlItem88.CustomizationFormText = "开始时间";
            this.layoutControlItem88.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem88.Name = "layoutControlItem24";
            this.layoutControlItem88.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem88.Text = "开始时间";
            this.layoutControlItem88.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem13.Name = "emptySpaceItem9";
            this.emptySpaceItem13.Size = new System.Drawing.Size(492, 91);
            this.emptySpaceItem13.Text = "emptySpaceItem2";
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.timeNTWAPEnd_Sell;
            this.layoutControlItem89.CustomizationFormText = "结束时间";
            this.layoutControlItem89.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem89.Name = "layoutControlItem25";
            this.layoutControlItem89.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem89.Text = "结束时间";
            this.layoutControlItem89.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTwapIntetType_Sell
            // 
            this.lciTwapIntetType_Sell.Control = this.spinNTWAPFreq_Sell;
            this.lciTwapIntetType_Sell.CustomizationFormText = "下单间隔(秒)";
            this.lciTwapIntetType_Sell.Location = new System.Drawing.Point(398, 96);
            this.lciTwapIntetType_Sell.Name = "lciTwapIntetType_Sell";
            this.lciTwapIntetType_Sell.Size = new System.Drawing.Size(94, 24);
            this.lciTwapIntetType_Sell.Text = "下单间隔(秒)";
            this.lciTwapIntetType_Sell.TextSize = new System.Drawing.Size(0, 0);
            this.lciTwapIntetType_Sell.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.cbeTwapPriceType_Sell;
            this.layoutControlItem91.Location = new System.Drawing.Point(23, 138);
            this.layoutControlItem91.Name = "layoutControlItem27";
            this.layoutControlItem91.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem91.Text = "价格类型";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.cbVolumeType_Sell;
            this.layoutControlItem92.CustomizationFormText = "目标量设置";
            this.layoutControlItem92.Location = new System.Drawing.Point(23, 204);
            this.layoutControlItem92.Name = "layoutControlItem28";
            this.layoutControlItem92.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem92.Text = "目标量设置";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.txtPrice_Sell;
            this.layoutControlItem93.Location = new System.Drawing.Point(398, 138);
            this.layoutControlItem93.Name = "lcPrice";
            this.layoutControlItem93.Size = new System.Drawing.Size(94, 24);
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            this.layoutControlItem93.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.ck_TWAP_BeginTime_Sell;
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem94.Name = "layoutControlItem30";
            this.layoutControlItem94.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.ck_TWAP_EndTime_Sell;
            this.layoutControlItem95.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem95.Name = "layoutControlItem31";
            this.layoutControlItem95.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.ck_TWAP_Inter_Sell;
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem96.Name = "layoutControlItem32";
            this.layoutControlItem96.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextVisible = false;
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.ck_TWAP_PriceType_Sell;
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem97.Name = "layoutControlItem33";
            this.layoutControlItem97.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem97.TextVisible = false;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.ck_TWAP_VolumeType_Sell;
            this.layoutControlItem98.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem98.Name = "layoutControlItem34";
            this.layoutControlItem98.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
        }

        #endregion
    }
}
