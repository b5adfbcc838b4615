namespace Jallazo.S05TPOV.separate_make
{
    partial class S05CombOrderSettingForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05CombOrderSettingForm));
            this.lytTWAP.Controls.Add(this.labelControl40);
            this.lytTWAP.Controls.Add(this.cbeTwapInterTime);
            this.lytTWAP.Controls.Add(this.lblTwap3);
            this.lytTWAP.Controls.Add(this.lblTwap2);
            this.lytTWAP.Controls.Add(this.lblTwap1);
            this.lytTWAP.Controls.Add(this.labelControl33);
            this.lytTWAP.Controls.Add(this.labelControl5);
            this.lytTWAP.Controls.Add(this.spTWAPErroNum);
            this.lytTWAP.Controls.Add(this.cmbTwapTryErroType);
            this.lytTWAP.Controls.Add(this.labelControl3);
            this.lytTWAP.Controls.Add(this.cbVolumeType);
            this.lytTWAP.Controls.Add(this.lblTwap);
            this.lytTWAP.Controls.Add(this.labelControl16);
            this.lytTWAP.Controls.Add(this.txtTWAPDOWNPrice);
            this.lytTWAP.Controls.Add(this.labelControl15);
            this.lytTWAP.Controls.Add(this.txtTWAPUPPrice);
            this.lytTWAP.Controls.Add(this.cmbLimitPriceTypeTWAP);
            this.lytTWAP.Controls.Add(this.labelControl11);
            this.lytTWAP.Controls.Add(this.lciTwapRadioTip);
            this.lytTWAP.Controls.Add(this.spTWAPRatio);
            this.lytTWAP.Controls.Add(this.cmbTwapRadioType);
            this.lytTWAP.Controls.Add(this.cbTwapPriceType);
            this.lytTWAP.Controls.Add(this.timeTWAPStart);
            this.lytTWAP.Controls.Add(this.timeTWAPEnd);
            this.lytTWAP.Controls.Add(this.spinTWAPFreq);
            this.lytTWAP.Controls.Add(this.simpleButton2);
            this.lytTWAP.Controls.Add(this.PlaceTWAPOrderBtn);
            this.lytTWAP.Controls.Add(this.labelControl9);
            this.lytTWAP.Controls.Add(this.btn_TWAPDefault);
            this.lytTWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTWAP.Location = new System.Drawing.Point(0, 0);
            this.lytTWAP.Name = "lytTWAP";
            this.lytTWAP.Root = this.layoutControlGroup1;
            this.lytTWAP.Size = new System.Drawing.Size(393, 336);
            this.lytTWAP.TabIndex = 1;
            this.lytTWAP.Text = "layoutControl1";
            // 
            // spanTwapDelayBatch
            // 
            this.spanTwapDelayBatch.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spanTwapDelayBatch.Location = new System.Drawing.Point(70, 108);
            this.spanTwapDelayBatch.Name = "spanTwapDelayBatch";
            this.spanTwapDelayBatch.Properties.Appearance.Options.UseTextOptions = true;
            this.spanTwapDelayBatch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spanTwapDelayBatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spanTwapDelayBatch.Properties.IsFloatValue = false;
            this.spanTwapDelayBatch.Properties.Mask.EditMask = "N00";
            this.spanTwapDelayBatch.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spanTwapDelayBatch.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spanTwapDelayBatch.Size = new System.Drawing.Size(79, 20);
            this.spanTwapDelayBatch.StyleController = this.lytTWAP;
            this.spanTwapDelayBatch.TabIndex = 64;
            // 
            // cbe_TWAP_CheckMinVol
            // 
            this.cbe_TWAP_CheckMinVol.EditValue = "不做限制";
            this.cbe_TWAP_CheckMinVol.Location = new System.Drawing.Point(119, 300);
            this.cbe_TWAP_CheckMinVol.Name = "cbe_TWAP_CheckMinVol";
            this.cbe_TWAP_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_TWAP_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_TWAP_CheckMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TWAP_CheckMinVol.Properties.Items.AddRange(new object[] {
            "不做限制",
            "指定数量"});
            this.cbe_TWAP_CheckMinVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_TWAP_CheckMinVol.Size = new System.Drawing.Size(136, 20);
            this.cbe_TWAP_CheckMinVol.StyleController = this.lytTWAP;
            this.cbe_TWAP_CheckMinVol.TabIndex = 63;
            this.cbe_TWAP_CheckMinVol.SelectedIndexChanged += new System.EventHandler(this.cbe_TWAP_CheckMinVol_SelectedIndexChanged);
            // 
            // txt_TWAP_MinVol
            // 
            this.txt_TWAP_MinVol.EditValue = "0";
            this.txt_TWAP_MinVol.Location = new System.Drawing.Point(259, 300);
            this.txt_TWAP_MinVol.Name = "txt_TWAP_MinVol";
            this.txt_TWAP_MinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TWAP_MinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_TWAP_MinVol.Properties.Mask.EditMask = "[0-9]+";
            this.txt_TWAP_MinVol.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_TWAP_MinVol.Size = new System.Drawing.Size(105, 20);
            this.txt_TWAP_MinVol.StyleController = this.lytTWAP;
            this.txt_TWAP_MinVol.TabIndex = 62;
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl49.Appearance.Options.UseForeColor = true;
            this.labelControl49.Location = new System.Drawing.Point(20, 282);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(48, 14);
            this.labelControl49.StyleController = this.lytTWAP;
            this.labelControl49.TabIndex = 61;
            this.labelControl49.Text = "数量设置";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(12, 276);
            this.labelControl47.MaximumSize = new System.Drawing.Size(0, 2);
            this.labelControl47.MinimumSize = new System.Drawing.Size(0, 2);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(352, 2);
            this.labelControl47.StyleController = this.lytTWAP;
            this.labelControl47.TabIndex = 60;
            // 
            // lbl_Twap_EndDelay
            // 
            this.lbl_Twap_EndDelay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Twap_EndDelay.ImageOptions.Image")));
            this.lbl_Twap_EndDelay.Location = new System.Drawing.Point(351, 60);
            this.lbl_Twap_EndDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Twap_EndDelay.Name = "lbl_Twap_EndDelay";
            this.lbl_Twap_EndDelay.Size = new System.Drawing.Size(13, 13);
            this.lbl_Twap_EndDelay.StyleController = this.lytTWAP;
            this.lbl_Twap_EndDelay.TabIndex = 59;
            this.lbl_Twap_EndDelay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。" +
    "";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(335, 63);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(12, 14);
            this.labelControl48.StyleController = this.lytTWAP;
            this.labelControl48.TabIndex = 58;
            this.labelControl48.Text = "秒";
            // 
            // spTwapEndTimeDelay
            // 
            this.spTwapEndTimeDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTwapEndTimeDelay.Location = new System.Drawing.Point(178, 60);
            this.spTwapEndTimeDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTwapEndTimeDelay.Name = "spTwapEndTimeDelay";
            this.spTwapEndTimeDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapEndTimeDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapEndTimeDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTwapEndTimeDelay.Properties.IsFloatValue = false;
            this.spTwapEndTimeDelay.Properties.Mask.EditMask = "N00";
            this.spTwapEndTimeDelay.Size = new System.Drawing.Size(153, 20);
            this.spTwapEndTimeDelay.StyleController = this.lytTWAP;
            this.spTwapEndTimeDelay.TabIndex = 57;
            this.spTwapEndTimeDelay.Tag = "2";
            // 
            // ckeTwapEndTimeDelay
            // 
            this.ckeTwapEndTimeDelay.Location = new System.Drawing.Point(32, 60);
            this.ckeTwapEndTimeDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckeTwapEndTimeDelay.Name = "ckeTwapEndTimeDelay";
            this.ckeTwapEndTimeDelay.Properties.Caption = "结束时间按票依次后推";
            this.ckeTwapEndTimeDelay.Size = new System.Drawing.Size(142, 19);
            this.ckeTwapEndTimeDelay.StyleController = this.lytTWAP;
            this.ckeTwapEndTimeDelay.TabIndex = 56;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(311, 111);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(36, 14);
            this.labelControl46.StyleController = this.lytTWAP;
            this.labelControl46.TabIndex = 55;
            this.labelControl46.Text = "秒运行";
            // 
            // lbl_Twap_Delay
            // 
            this.lbl_Twap_Delay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Twap_Delay.ImageOptions.Image")));
            this.lbl_Twap_Delay.Location = new System.Drawing.Point(351, 108);
            this.lbl_Twap_Delay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbl_Twap_Delay.Name = "lbl_Twap_Delay";
            this.lbl_Twap_Delay.Size = new System.Drawing.Size(13, 19);
            this.lbl_Twap_Delay.StyleController = this.lytTWAP;
            this.lbl_Twap_Delay.TabIndex = 54;
            this.lbl_Twap_Delay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // spanTwapDelay
            // 
            this.spanTwapDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spanTwapDelay.Location = new System.Drawing.Point(252, 108);
            this.spanTwapDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spanTwapDelay.Name = "spanTwapDelay";
            this.spanTwapDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.spanTwapDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spanTwapDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spanTwapDelay.Properties.IsFloatValue = false;
            this.spanTwapDelay.Properties.Mask.EditMask = "N00";
            this.spanTwapDelay.Size = new System.Drawing.Size(55, 20);
            this.spanTwapDelay.StyleController = this.lytTWAP;
            this.spanTwapDelay.TabIndex = 52;
            this.spanTwapDelay.Tag = "1";
            // 
            // ckeTwapDelay
            // 
            this.ckeTwapDelay.Location = new System.Drawing.Point(32, 108);
            this.ckeTwapDelay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckeTwapDelay.Name = "ckeTwapDelay";
            this.ckeTwapDelay.Properties.Caption = "每";
            this.ckeTwapDelay.Size = new System.Drawing.Size(34, 19);
            this.ckeTwapDelay.StyleController = this.lytTWAP;
            this.ckeTwapDelay.TabIndex = 51;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(332, 87);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(12, 14);
            this.labelControl43.StyleController = this.lytTWAP;
            this.labelControl43.TabIndex = 50;
            this.labelControl43.Text = "秒";
            // 
            // lcTWAPPriceLmtUp
            // 
            this.lcTWAPPriceLmtUp.Location = new System.Drawing.Point(335, 231);
            this.lcTWAPPriceLmtUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcTWAPPriceLmtUp.Name = "lcTWAPPriceLmtUp";
            this.lcTWAPPriceLmtUp.Size = new System.Drawing.Size(12, 14);
            this.lcTWAPPriceLmtUp.StyleController = this.lytTWAP;
            this.lcTWAPPriceLmtUp.TabIndex = 49;
            this.lcTWAPPriceLmtUp.Text = "元";
            // 
            // lcTWAPPriceLmtDW
            // 
            this.lcTWAPPriceLmtDW.Location = new System.Drawing.Point(335, 255);
            this.lcTWAPPriceLmtDW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcTWAPPriceLmtDW.Name = "lcTWAPPriceLmtDW";
            this.lcTWAPPriceLmtDW.Size = new System.Drawing.Size(12, 14);
            this.lcTWAPPriceLmtDW.StyleController = this.lytTWAP;
            this.lcTWAPPriceLmtDW.TabIndex = 48;
            this.lcTWAPPriceLmtDW.Text = "元";
            // 
            // labelControl40
            // 
            this.labelControl40.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl40.ImageOptions.Image")));
            this.labelControl40.Location = new System.Drawing.Point(348, 86);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(16, 16);
            this.labelControl40.StyleController = this.lytTWAP;
            this.labelControl40.TabIndex = 46;
            this.labelControl40.ToolTip = "指定间隔：指定每次下单的时间间隔\r\n自动计算：根据指定时间和数量计算每次下单的间隔";
            // 
            // cbeTwapInterTime
            // 
            this.cbeTwapInterTime.EditValue = "指定间隔";
            this.cbeTwapInterTime.Location = new System.Drawing.Point(119, 84);
            this.cbeTwapInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapInterTime.Name = "cbeTwapInterTime";
            this.cbeTwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapInterTime.Size = new System.Drawing.Size(123, 20);
            this.cbeTwapInterTime.StyleController = this.lytTWAP;
            this.cbeTwapInterTime.TabIndex = 45;
            // 
            // lblTwap3
            // 
            this.lblTwap3.Location = new System.Drawing.Point(12, 396);
            this.lblTwap3.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTwap3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTwap3.Name = "lblTwap3";
            this.lblTwap3.Size = new System.Drawing.Size(352, 2);
            this.lblTwap3.StyleController = this.lytTWAP;
            this.lblTwap3.TabIndex = 44;
            // 
            // lblTwap2
            // 
            this.lblTwap2.Location = new System.Drawing.Point(12, 324);
            this.lblTwap2.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTwap2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTwap2.Name = "lblTwap2";
            this.lblTwap2.Size = new System.Drawing.Size(352, 2);
            this.lblTwap2.StyleController = this.lytTWAP;
            this.lblTwap2.TabIndex = 43;
            // 
            // lblTwap1
            // 
            this.lblTwap1.Location = new System.Drawing.Point(12, 132);
            this.lblTwap1.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTwap1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTwap1.Name = "lblTwap1";
            this.lblTwap1.Size = new System.Drawing.Size(352, 2);
            this.lblTwap1.StyleController = this.lytTWAP;
            this.lblTwap1.TabIndex = 42;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Location = new System.Drawing.Point(20, 330);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.StyleController = this.lytTWAP;
            this.labelControl33.TabIndex = 41;
            this.labelControl33.Text = "异常设置";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(351, 372);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(13, 15);
            this.labelControl5.StyleController = this.lytTWAP;
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Tag = "TWAP";
            this.labelControl5.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            // 
            // spTWAPErroNum
            // 
            this.spTWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPErroNum.Location = new System.Drawing.Point(259, 372);
            this.spTWAPErroNum.Name = "spTWAPErroNum";
            this.spTWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPErroNum.Properties.IsFloatValue = false;
            this.spTWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spTWAPErroNum.Properties.MaxLength = 7;
            this.spTWAPErroNum.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTWAPErroNum.Size = new System.Drawing.Size(88, 20);
            this.spTWAPErroNum.StyleController = this.lytTWAP;
            this.spTWAPErroNum.TabIndex = 14;
            this.spTWAPErroNum.EditValueChanged += new System.EventHandler(this.spTWAPErroNum_EditValueChanged);
            // 
            // cmbTwapTryErroType
            // 
            this.cmbTwapTryErroType.EditValue = "总是重试";
            this.cmbTwapTryErroType.Location = new System.Drawing.Point(119, 372);
            this.cmbTwapTryErroType.Name = "cmbTwapTryErroType";
            this.cmbTwapTryErroType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapTryErroType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapTryErroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapTryErroType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbTwapTryErroType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapTryErroType.Size = new System.Drawing.Size(137, 20);
            this.cmbTwapTryErroType.StyleController = this.lytTWAP;
            this.cmbTwapTryErroType.TabIndex = 34;
            this.cmbTwapTryErroType.SelectedIndexChanged += new System.EventHandler(this.cmbTryErroType_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(348, 348);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(16, 19);
            this.labelControl3.StyleController = this.lytTWAP;
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Tag = "TWAP";
            this.labelControl3.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际" +
    "运行时间/（结束时间-开始时间））*目标数量 ";
            // 
            // cbVolumeType
            // 
            this.cbVolumeType.EditValue = "全部成交";
            this.cbVolumeType.Location = new System.Drawing.Point(119, 348);
            this.cbVolumeType.Name = "cbVolumeType";
            this.cbVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVolumeType.Size = new System.Drawing.Size(226, 20);
            this.cbVolumeType.StyleController = this.lytTWAP;
            this.cbVolumeType.TabIndex = 21;
            // 
            // lblTwap
            // 
            this.lblTwap.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTwap.Appearance.Options.UseForeColor = true;
            this.lblTwap.Location = new System.Drawing.Point(20, 138);
            this.lblTwap.Name = "lblTwap";
            this.lblTwap.Size = new System.Drawing.Size(48, 14);
            this.lblTwap.StyleController = this.lytTWAP;
            this.lblTwap.TabIndex = 40;
            this.lblTwap.Text = "价格设置";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(351, 252);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl16.Size = new System.Drawing.Size(13, 18);
            this.labelControl16.StyleController = this.lytTWAP;
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Tag = "TWAP";
            this.labelControl16.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // txtTWAPDOWNPrice
            // 
            this.txtTWAPDOWNPrice.Location = new System.Drawing.Point(119, 252);
            this.txtTWAPDOWNPrice.Name = "txtTWAPDOWNPrice";
            this.txtTWAPDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPDOWNPrice.Size = new System.Drawing.Size(213, 20);
            this.txtTWAPDOWNPrice.StyleController = this.lytTWAP;
            this.txtTWAPDOWNPrice.TabIndex = 19;
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.ImageOptions.Image")));
            this.labelControl15.Location = new System.Drawing.Point(351, 228);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl15.Size = new System.Drawing.Size(13, 18);
            this.labelControl15.StyleController = this.lytTWAP;
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Tag = "TWAP";
            this.labelControl15.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // txtTWAPUPPrice
            // 
            this.txtTWAPUPPrice.Location = new System.Drawing.Point(119, 228);
            this.txtTWAPUPPrice.Name = "txtTWAPUPPrice";
            this.txtTWAPUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPUPPrice.Size = new System.Drawing.Size(213, 20);
            this.txtTWAPUPPrice.StyleController = this.lytTWAP;
            this.txtTWAPUPPrice.TabIndex = 18;
            // 
            // cmbLimitPriceTypeTWAP
            // 
            this.cmbLimitPriceTypeTWAP.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeTWAP.Location = new System.Drawing.Point(119, 204);
            this.cmbLimitPriceTypeTWAP.Name = "cmbLimitPriceTypeTWAP";
            this.cmbLimitPriceTypeTWAP.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeTWAP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeTWAP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeTWAP.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeTWAP.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启动价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeTWAP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeTWAP.Size = new System.Drawing.Size(246, 20);
            this.cmbLimitPriceTypeTWAP.StyleController = this.lytTWAP;
            this.cmbLimitPriceTypeTWAP.TabIndex = 17;
            this.cmbLimitPriceTypeTWAP.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeTWAP_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(351, 180);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl11.Size = new System.Drawing.Size(13, 19);
            this.labelControl11.StyleController = this.lytTWAP;
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Tag = "TWAP";
            this.labelControl11.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格" +
    "浮动Tick";
            // 
            // lciTwapRadioTip
            // 
            this.lciTwapRadioTip.Location = new System.Drawing.Point(324, 180);
            this.lciTwapRadioTip.Name = "lciTwapRadioTip";
            this.lciTwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapRadioTip.StyleController = this.lytTWAP;
            this.lciTwapRadioTip.TabIndex = 36;
            this.lciTwapRadioTip.Text = "Tick";
            // 
            // spTWAPRatio
            // 
            this.spTWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPRatio.Location = new System.Drawing.Point(245, 180);
            this.spTWAPRatio.Name = "spTWAPRatio";
            this.spTWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPRatio.Size = new System.Drawing.Size(75, 20);
            this.spTWAPRatio.StyleController = this.lytTWAP;
            this.spTWAPRatio.TabIndex = 20;
            // 
            // cmbTwapRadioType
            // 
            this.cmbTwapRadioType.EditValue = "浮动";
            this.cmbTwapRadioType.Location = new System.Drawing.Point(119, 180);
            this.cmbTwapRadioType.Name = "cmbTwapRadioType";
            this.cmbTwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapRadioType.Size = new System.Drawing.Size(123, 20);
            this.cmbTwapRadioType.StyleController = this.lytTWAP;
            this.cmbTwapRadioType.TabIndex = 35;
            this.cmbTwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);
            // 
            // cbTwapPriceType
            // 
            this.cbTwapPriceType.EditValue = "本方价一";
            this.cbTwapPriceType.Location = new System.Drawing.Point(119, 156);
            this.cbTwapPriceType.Name = "cbTwapPriceType";
            this.cbTwapPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapPriceType.Properties.DropDownRows = 12;
            this.cbTwapPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "本方价一",
            "最新价",
            "最优五档转撤销"});
            this.cbTwapPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapPriceType.Size = new System.Drawing.Size(246, 20);
            this.cbTwapPriceType.StyleController = this.lytTWAP;
            this.cbTwapPriceType.TabIndex = 15;
            this.cbTwapPriceType.SelectedIndexChanged += new System.EventHandler(this.cbPriceType_SelectedIndexChanged);
            // 
            // timeTWAPStart
            // 
            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(119, 12);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(246, 20);
            this.timeTWAPStart.StyleController = this.lytTWAP;
            this.timeTWAPStart.TabIndex = 12;
            // 
            // timeTWAPEnd
            // 
            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(119, 36);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(246, 20);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 13;
            // 
            // spinTWAPFreq
            // 
            this.spinTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPFreq.Location = new System.Drawing.Point(245, 84);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(84, 20);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 14;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(314, 412);
            this.simpleButton2.MaximumSize = new System.Drawing.Size(50, 23);
            this.simpleButton2.MinimumSize = new System.Drawing.Size(50, 23);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(50, 23);
            this.simpleButton2.StyleController = this.lytTWAP;
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // PlaceTWAPOrderBtn
            // 
            this.PlaceTWAPOrderBtn.Location = new System.Drawing.Point(260, 412);
            this.PlaceTWAPOrderBtn.MaximumSize = new System.Drawing.Size(50, 23);
            this.PlaceTWAPOrderBtn.MinimumSize = new System.Drawing.Size(50, 23);
            this.PlaceTWAPOrderBtn.Name = "PlaceTWAPOrderBtn";
            this.PlaceTWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPOrderBtn.Size = new System.Drawing.Size(50, 23);
            this.PlaceTWAPOrderBtn.StyleController = this.lytTWAP;
            this.PlaceTWAPOrderBtn.TabIndex = 7;
            this.PlaceTWAPOrderBtn.Text = "确认";
            this.PlaceTWAPOrderBtn.Click += new System.EventHandler(this.PlaceTWAPOrderBtn_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl9.ImageOptions.SvgImage")));
            this.labelControl9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl9.Location = new System.Drawing.Point(12, 413);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(98, 20);
            this.labelControl9.StyleController = this.lytTWAP;
            this.labelControl9.TabIndex = 33;
            this.labelControl9.Tag = "2";
            this.labelControl9.Text = "什么是TWAP?";
            this.labelControl9.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // btn_TWAPDefault
            // 
            this.btn_TWAPDefault.Location = new System.Drawing.Point(186, 412);
            this.btn_TWAPDefault.MaximumSize = new System.Drawing.Size(70, 23);
            this.btn_TWAPDefault.MinimumSize = new System.Drawing.Size(70, 23);
            this.btn_TWAPDefault.Name = "btn_TWAPDefault";
            this.btn_TWAPDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_TWAPDefault.Size = new System.Drawing.Size(70, 23);
            this.btn_TWAPDefault.StyleController = this.lytTWAP;
            this.btn_TWAPDefault.TabIndex = 37;
            this.btn_TWAPDefault.Text = "恢复默认";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.lcTwapInterTime,
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.emptySpaceItem32,
            this.layoutControlItem77,
            this.layoutControlItem87,
            this.emptySpaceItem12,
            this.layoutControlItem72,
            this.lciTWAPRadioType,
            this.LciDFloat,
            this.LciTWAPRadioTypePencet,
            this.LciDFloatTip,
            this.layoutControlItem107,
            this.LciTwap_UP,
            this.LciTwapTip_Up,
            this.LciTwap_Down,
            this.LciTwapTip_Down,
            this.layoutControlItem102,
            this.layoutControlItem74,
            this.layoutControlItem49,
            this.layoutControlItem119,
            this.layoutControlItem61,
            this.lcTryErroTip,
            this.layoutControlItem50,
            this.layoutControlItem122,
            this.lciTWAP_MinVol4,
            this.layoutControlItem124,
            this.layoutControlItem129,
            this.layoutControlItem138,
            this.LciTwap_Down2,
            this.LciTwap_UP2,
            this.clTwapInterSecond,
            this.lcckeTwapEndTimeDelay1,
            this.lcckeTwapEndTimeDelay2,
            this.lcckeTwapEndTimeDelay3,
            this.lcckeTwapEndTimeDelay4,
            this.lcckeTwapDelay1,
            this.lcckeTwapDelay2,
            this.lcckeTwapDelay4,
            this.lcckeTwapDelay3,
            this.layoutControlItem2,
            this.lciTWAP_MinVol1,
            this.lciTWAP_MinVol3,
            this.lciTWAP_MinVol2,
            this.lcckeTwapDelay5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(376, 447);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.timeTWAPStart;
            this.layoutControlItem66.CustomizationFormText = "开始时间";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem66.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem66.Text = "开始时间";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.timeTWAPEnd;
            this.layoutControlItem67.CustomizationFormText = "结束时间";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem67.Size = new System.Drawing.Size(356, 24);
            this.layoutControlItem67.Text = "结束时间";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lcTwapInterTime
            // 
            this.lcTwapInterTime.Control = this.spinTWAPFreq;
            this.lcTwapInterTime.CustomizationFormText = "下单间隔(秒)";
            this.lcTwapInterTime.Location = new System.Drawing.Point(233, 72);
            this.lcTwapInterTime.Name = "lcTwapInterTime";
            this.lcTwapInterTime.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.lcTwapInterTime.Size = new System.Drawing.Size(87, 24);
            this.lcTwapInterTime.Text = "下单间隔(秒)";
            this.lcTwapInterTime.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapInterTime.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.simpleButton2;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem69.Location = new System.Drawing.Point(302, 400);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem69.Text = "layoutControlItem31";
        }
    }
}
