namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.tabPane3.Size = new System.Drawing.Size(512, 391);
            this.tabPane3.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tabPane3.TabIndex = 0;
            this.tabPane3.Text = "tabPane3";
            // 
            // tnpVWAPBuyCfg
            // 
            this.tnpVWAPBuyCfg.Caption = "买入";
            this.tnpVWAPBuyCfg.Controls.Add(this.lytVWAP);
            this.tnpVWAPBuyCfg.Name = "tnpVWAPBuyCfg";
            this.tnpVWAPBuyCfg.Size = new System.Drawing.Size(512, 363);
            // 
            // lytVWAP
            // 
            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytVWAP.Controls.Add(this.cbeVwapIntetType);
            this.lytVWAP.Controls.Add(this.labelControl27);
            this.lytVWAP.Controls.Add(this.labelControl26);
            this.lytVWAP.Controls.Add(this.lblToolTip10);
            this.lytVWAP.Controls.Add(this.lblToolTip9);
            this.lytVWAP.Controls.Add(this.sp_VwapAdd_EndDelay);
            this.lytVWAP.Controls.Add(this.sp_VwapAdd_Delay);
            this.lytVWAP.Controls.Add(this.cke_VwapAdd_EndDelay);
            this.lytVWAP.Controls.Add(this.cke_VwapAdd_Delay);
            this.lytVWAP.Controls.Add(this.ck_VWAP_PriceFloatTick);
            this.lytVWAP.Controls.Add(this.cmbVwapTryErroType);
            this.lytVWAP.Controls.Add(this.ck_VWAP_ErrNum);
            this.lytVWAP.Controls.Add(this.ck_VWAP_VolumeType);
            this.lytVWAP.Controls.Add(this.ck_VWAP_PriceType);
            this.lytVWAP.Controls.Add(this.ck_VWAP_EndTime);
            this.lytVWAP.Controls.Add(this.ck_VWAP_EndDate);
            this.lytVWAP.Controls.Add(this.ck_VWAP_Inter);
            this.lytVWAP.Controls.Add(this.ck_VWAP_BeginTime);
            this.lytVWAP.Controls.Add(this.ck_VWAP_BeginDate);
            this.lytVWAP.Controls.Add(this.dateVWAPEnd);
            this.lytVWAP.Controls.Add(this.dateVWAPStart);
            this.lytVWAP.Controls.Add(this.timeVWAPEnd);
            this.lytVWAP.Controls.Add(this.timeVWAPStart);
            this.lytVWAP.Controls.Add(this.spinVWAPFreq);
            this.lytVWAP.Controls.Add(this.cbVWAPPriceType);
            this.lytVWAP.Controls.Add(this.cbVWAPVolumeType);
            this.lytVWAP.Controls.Add(this.spVWAPErroNum);
            this.lytVWAP.Controls.Add(this.cmbVwapRadioType);
            this.lytVWAP.Controls.Add(this.spVWAPRatio);
            this.lytVWAP.Controls.Add(this.lciVwapRadioTip);
            this.lytVWAP.Controls.Add(this.lblVwap);
            this.lytVWAP.Controls.Add(this.labelControl35);
            this.lytVWAP.Controls.Add(this.labelControl36);
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup3;
            this.lytVWAP.Size = new System.Drawing.Size(512, 363);
            this.lytVWAP.TabIndex = 2;
            this.lytVWAP.Text = "layoutControl1";
            // 
            // cbeVwapIntetType
            // 
            this.cbeVwapIntetType.EditValue = "指定间隔";
            this.cbeVwapIntetType.Location = new System.Drawing.Point(110, 108);
            this.cbeVwapIntetType.Name = "cbeVwapIntetType";
            this.cbeVwapIntetType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeVwapIntetType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeVwapIntetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeVwapIntetType.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeVwapIntetType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeVwapIntetType.Size = new System.Drawing.Size(291, 20);
            this.cbeVwapIntetType.StyleController = this.lytVWAP;
            this.cbeVwapIntetType.TabIndex = 57;
            this.cbeVwapIntetType.SelectedIndexChanged += new System.EventHandler(this.cbeVwapIntetType_SelectedIndexChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(468, 84);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(12, 14);
            this.labelControl27.StyleController = this.lytVWAP;
            this.labelControl27.TabIndex = 56;
            this.labelControl27.Text = "秒";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(468, 36);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(12, 14);
            this.labelControl26.StyleController = this.lytVWAP;
            this.labelControl26.TabIndex = 55;
            this.labelControl26.Text = "秒";
            // 
            // lblToolTip10
            // 
            this.lblToolTip10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip10.ImageOptions.Image")));
            this.lblToolTip10.Location = new System.Drawing.Point(484, 84);
            this.lblToolTip10.Name = "lblToolTip10";
            this.lblToolTip10.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip10.StyleController = this.lytVWAP;
            this.lblToolTip10.TabIndex = 54;
            this.lblToolTip10.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // lblToolTip9
            // 
            this.lblToolTip9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip9.ImageOptions.Image")));
            this.lblToolTip9.Location = new System.Drawing.Point(484, 36);
            this.lblToolTip9.Name = "lblToolTip9";
            this.lblToolTip9.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip9.StyleController = this.lytVWAP;
            this.lblToolTip9.TabIndex = 53;
            this.lblToolTip9.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            // 
            // sp_VwapAdd_EndDelay
            // 
            this.sp_VwapAdd_EndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_EndDelay.Location = new System.Drawing.Point(157, 84);
            this.sp_VwapAdd_EndDelay.Name = "sp_VwapAdd_EndDelay";
            this.sp_VwapAdd_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_EndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_EndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_EndDelay.Properties.IsFloatValue = false;
            this.sp_VwapAdd_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_EndDelay.Size = new System.Drawing.Size(307, 20);
            this.sp_VwapAdd_EndDelay.StyleController = this.lytVWAP;
            this.sp_VwapAdd_EndDelay.TabIndex = 52;
            this.sp_VwapAdd_EndDelay.Tag = "10";
            // 
            // sp_VwapAdd_Delay
            // 
            this.sp_VwapAdd_Delay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_Delay.Location = new System.Drawing.Point(157, 36);
            this.sp_VwapAdd_Delay.Name = "sp_VwapAdd_Delay";
            this.sp_VwapAdd_Delay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_Delay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_Delay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_Delay.Properties.IsFloatValue = false;
            this.sp_VwapAdd_Delay.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_Delay.Size = new System.Drawing.Size(307, 20);
            this.sp_VwapAdd_Delay.StyleController = this.lytVWAP;
            this.sp_VwapAdd_Delay.TabIndex = 51;
            this.sp_VwapAdd_Delay.Tag = "9";
            // 
            // cke_VwapAdd_EndDelay
            // 
            this.cke_VwapAdd_EndDelay.Location = new System.Drawing.Point(35, 84);
            this.cke_VwapAdd_EndDelay.Name = "cke_VwapAdd_EndDelay";
            this.cke_VwapAdd_EndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_VwapAdd_EndDelay.Size = new System.Drawing.Size(118, 19);
            this.cke_VwapAdd_EndDelay.StyleController = this.lytVWAP;
            this.cke_VwapAdd_EndDelay.TabIndex = 50;
            // 
            // cke_VwapAdd_Delay
            // 
            this.cke_VwapAdd_Delay.Location = new System.Drawing.Point(35, 36);
            this.cke_VwapAdd_Delay.Name = "cke_VwapAdd_Delay";
            this.cke_VwapAdd_Delay.Properties.Caption = "开始时间依次后推";
            this.cke_VwapAdd_Delay.Size = new System.Drawing.Size(118, 19);
            this.cke_VwapAdd_Delay.StyleController = this.lytVWAP;
            this.cke_VwapAdd_Delay.TabIndex = 49;
            // 
            // ck_VWAP_PriceFloatTick
            // 
            this.ck_VWAP_PriceFloatTick.Location = new System.Drawing.Point(12, 240);
            this.ck_VWAP_PriceFloatTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_PriceFloatTick.Name = "ck_VWAP_PriceFloatTick";
            this.ck_VWAP_PriceFloatTick.Properties.Caption = "";
            this.ck_VWAP_PriceFloatTick.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_PriceFloatTick.StyleController = this.lytVWAP;
            this.ck_VWAP_PriceFloatTick.TabIndex = 40;
            this.ck_VWAP_PriceFloatTick.Tag = "42";
            this.ck_VWAP_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cmbVwapTryErroType
            // 
            this.cmbVwapTryErroType.EditValue = "总是重试";
            this.cmbVwapTryErroType.Location = new System.Drawing.Point(110, 306);
            this.cmbVwapTryErroType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbVwapTryErroType.Name = "cmbVwapTryErroType";
            this.cmbVwapTryErroType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapTryErroType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapTryErroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapTryErroType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapTryErroType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapTryErroType.Size = new System.Drawing.Size(291, 20);
            this.cmbVwapTryErroType.StyleController = this.lytVWAP;
            this.cmbVwapTryErroType.TabIndex = 26;
            this.cmbVwapTryErroType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapTryErroType_SelectedIndexChanged);
            // 
            // ck_VWAP_ErrNum
            // 
            this.ck_VWAP_ErrNum.Location = new System.Drawing.Point(12, 306);
            this.ck_VWAP_ErrNum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_ErrNum.Name = "ck_VWAP_ErrNum";
            this.ck_VWAP_ErrNum.Properties.Caption = "";
            this.ck_VWAP_ErrNum.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_ErrNum.StyleController = this.lytVWAP;
            this.ck_VWAP_ErrNum.TabIndex = 25;
            this.ck_VWAP_ErrNum.Tag = "34";
            this.ck_VWAP_ErrNum.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_VolumeType
            // 
            this.ck_VWAP_VolumeType.Location = new System.Drawing.Point(12, 282);
            this.ck_VWAP_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_VolumeType.Name = "ck_VWAP_VolumeType";
            this.ck_VWAP_VolumeType.Properties.Caption = "";
            this.ck_VWAP_VolumeType.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_VolumeType.StyleController = this.lytVWAP;
            this.ck_VWAP_VolumeType.TabIndex = 24;
            this.ck_VWAP_VolumeType.Tag = "23";
            this.ck_VWAP_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_PriceType
            // 
            this.ck_VWAP_PriceType.Location = new System.Drawing.Point(12, 216);
            this.ck_VWAP_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_PriceType.Name = "ck_VWAP_PriceType";
            this.ck_VWAP_PriceType.Properties.Caption = "";
            this.ck_VWAP_PriceType.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_PriceType.StyleController = this.lytVWAP;
            this.ck_VWAP_PriceType.TabIndex = 23;
            this.ck_VWAP_PriceType.Tag = "22";
            this.ck_VWAP_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_EndTime
            // 
            this.ck_VWAP_EndTime.Location = new System.Drawing.Point(12, 60);
            this.ck_VWAP_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_EndTime.Name = "ck_VWAP_EndTime";
            this.ck_VWAP_EndTime.Properties.Caption = "";
            this.ck_VWAP_EndTime.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_EndTime.StyleController = this.lytVWAP;
            this.ck_VWAP_EndTime.TabIndex = 19;
            this.ck_VWAP_EndTime.Tag = "12";
            this.ck_VWAP_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_EndDate
            // 
            this.ck_VWAP_EndDate.Location = new System.Drawing.Point(12, 174);
            this.ck_VWAP_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_EndDate.Name = "ck_VWAP_EndDate";
            this.ck_VWAP_EndDate.Properties.Caption = "";
            this.ck_VWAP_EndDate.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_EndDate.StyleController = this.lytVWAP;
            this.ck_VWAP_EndDate.TabIndex = 18;
            this.ck_VWAP_EndDate.Tag = "10";
            this.ck_VWAP_EndDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_Inter
            // 
            this.ck_VWAP_Inter.Location = new System.Drawing.Point(12, 108);
            this.ck_VWAP_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_Inter.Name = "ck_VWAP_Inter";
            this.ck_VWAP_Inter.Properties.Caption = "";
            this.ck_VWAP_Inter.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_Inter.StyleController = this.lytVWAP;
            this.ck_VWAP_Inter.TabIndex = 17;
            this.ck_VWAP_Inter.Tag = "13";
            this.ck_VWAP_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_BeginTime
            // 
            this.ck_VWAP_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_VWAP_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_BeginTime.Name = "ck_VWAP_BeginTime";
            this.ck_VWAP_BeginTime.Properties.Caption = "";
            this.ck_VWAP_BeginTime.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_BeginTime.StyleController = this.lytVWAP;
            this.ck_VWAP_BeginTime.TabIndex = 16;
            this.ck_VWAP_BeginTime.Tag = "11";
            this.ck_VWAP_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAP_BeginDate
            // 
            this.ck_VWAP_BeginDate.Location = new System.Drawing.Point(12, 150);
            this.ck_VWAP_BeginDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAP_BeginDate.Name = "ck_VWAP_BeginDate";
            this.ck_VWAP_BeginDate.Properties.Caption = "";
            this.ck_VWAP_BeginDate.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_BeginDate.StyleController = this.lytVWAP;
            this.ck_VWAP_BeginDate.TabIndex = 15;
            this.ck_VWAP_BeginDate.Tag = "9";
            this.ck_VWAP_BeginDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // dateVWAPEnd
            // 
            this.dateVWAPEnd.EditValue = null;
            this.dateVWAPEnd.Location = new System.Drawing.Point(110, 174);
            this.dateVWAPEnd.Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd.Size = new System.Drawing.Size(390, 20);
            this.dateVWAPEnd.StyleController = this.lytVWAP;
            this.dateVWAPEnd.TabIndex = 14;
            this.dateVWAPEnd.EditValueChanged += new System.EventHandler(this.dateVWAPEnd_EditValueChanged);
            // 
            // dateVWAPStart
            // 
            this.dateVWAPStart.EditValue = null;
            this.dateVWAPStart.Location = new System.Drawing.Point(110, 150);
            this.dateVWAPStart.Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart.Size = new System.Drawing.Size(390, 20);
            this.dateVWAPStart.StyleController = this.lytVWAP;
            this.dateVWAPStart.TabIndex = 13;
            this.dateVWAPStart.EditValueChanged += new System.EventHandler(this.dateVWAPStart_EditValueChanged);
            // 
            // timeVWAPEnd
            // 
            this.timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd.Location = new System.Drawing.Point(110, 60);
            this.timeVWAPEnd.Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd.Size = new System.Drawing.Size(390, 20);
            this.timeVWAPEnd.StyleController = this.lytVWAP;
            this.timeVWAPEnd.TabIndex = 9;
            // 
            // timeVWAPStart
            // 
            this.timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart.Location = new System.Drawing.Point(110, 12);
            this.timeVWAPStart.Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart.Size = new System.Drawing.Size(390, 20);
            this.timeVWAPStart.StyleController = this.lytVWAP;
            this.timeVWAPStart.TabIndex = 8;
            // 
            // spinVWAPFreq
            // 
            this.spinVWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinVWAPFreq.Location = new System.Drawing.Point(405, 108);
            this.spinVWAPFreq.Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq.Size = new System.Drawing.Size(95, 20);
            this.spinVWAPFreq.StyleController = this.lytVWAP;
            this.spinVWAPFreq.TabIndex = 5;
            this.spinVWAPFreq.EditValueChanged += new System.EventHandler(this.spinVWAPFreq_EditValueChanged);
            // 
            // cbVWAPPriceType
            // 
            this.cbVWAPPriceType.EditValue = "最优五档转撤销";
            this.cbVWAPPriceType.Location = new System.Drawing.Point(110, 216);
            this.cbVWAPPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVWAPPriceType.Name = "cbVWAPPriceType";
            this.cbVWAPPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPPriceType.Properties.DropDownRows = 11;
            this.cbVWAPPriceType.Properties.Items.AddRange(new object[] {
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
            this.cbVWAPPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPPriceType.Size = new System.Drawing.Size(390, 20);
            this.cbVWAPPriceType.StyleController = this.lytVWAP;
            this.cbVWAPPriceType.TabIndex = 20;
            this.cbVWAPPriceType.Tag = "";
            this.cbVWAPPriceType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            // 
            // cbVWAPVolumeType
            // 
            this.cbVWAPVolumeType.EditValue = "全部成交";
            this.cbVWAPVolumeType.Location = new System.Drawing.Point(110, 282);
            this.cbVWAPVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVWAPVolumeType.Name = "cbVWAPVolumeType";
            this.cbVWAPVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVWAPVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPVolumeType.Size = new System.Drawing.Size(390, 20);
            this.cbVWAPVolumeType.StyleController = this.lytVWAP;
            this.cbVWAPVolumeType.TabIndex = 22;
            this.cbVWAPVolumeType.Tag = "";
            // 
            // spVWAPErroNum
            // 
            this.spVWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPErroNum.Location = new System.Drawing.Point(405, 306);
            this.spVWAPErroNum.Name = "spVWAPErroNum";
            this.spVWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPErroNum.Properties.IsFloatValue = false;
            this.spVWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spVWAPErroNum.Properties.MaxLength = 7;
            this.spVWAPErroNum.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spVWAPErroNum.Size = new System.Drawing.Size(95, 20);
            this.spVWAPErroNum.StyleController = this.lytVWAP;
            this.spVWAPErroNum.TabIndex = 5;
            this.spVWAPErroNum.EditValueChanged += new System.EventHandler(this.spVWAPErroNum_EditValueChanged);
            // 
            // cmbVwapRadioType
            // 
            this.cmbVwapRadioType.EditValue = "浮动";
            this.cmbVwapRadioType.Location = new System.Drawing.Point(110, 240);
            this.cmbVwapRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbVwapRadioType.Name = "cmbVwapRadioType";
            this.cmbVwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbVwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapRadioType.Size = new System.Drawing.Size(291, 20);
            this.cmbVwapRadioType.StyleController = this.lytVWAP;
            this.cmbVwapRadioType.TabIndex = 38;
            this.cmbVwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapRadioType_SelectedIndexChanged);
            // 
            // spVWAPRatio
            // 
            this.spVWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPRatio.Location = new System.Drawing.Point(405, 240);
            this.spVWAPRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spVWAPRatio.Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio.Size = new System.Drawing.Size(68, 20);
            this.spVWAPRatio.StyleController = this.lytVWAP;
            this.spVWAPRatio.TabIndex = 32;
            // 
            // lciVwapRadioTip
            // 
            this.lciVwapRadioTip.Location = new System.Drawing.Point(477, 243);
            this.lciVwapRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciVwapRadioTip.Name = "lciVwapRadioTip";
            this.lciVwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciVwapRadioTip.StyleController = this.lytVWAP;
            this.lciVwapRadioTip.TabIndex = 39;
            this.lciVwapRadioTip.Text = "Tick";
            // 
            // lblVwap
            // 
            this.lblVwap.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblVwap.Appearance.Options.UseForeColor = true;
            this.lblVwap.Location = new System.Drawing.Point(19, 198);
            this.lblVwap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblVwap.Name = "lblVwap";
            this.lblVwap.Size = new System.Drawing.Size(48, 14);
            this.lblVwap.StyleController = this.lytVWAP;
            this.lblVwap.TabIndex = 46;
            this.lblVwap.Text = "价格设置";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Location = new System.Drawing.Point(19, 132);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(48, 14);
            this.labelControl35.StyleController = this.lytVWAP;
            this.labelControl35.TabIndex = 47;
            this.labelControl35.Text = "样本范围";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl36.Appearance.Options.UseForeColor = true;
            this.labelControl36.Location = new System.Drawing.Point(19, 264);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.StyleController = this.lytVWAP;
            this.labelControl36.TabIndex = 48;
            this.labelControl36.Text = "异常设置";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.lciVwapIntetType,
            this.emptySpaceItem8,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem63,
            this.layoutControlItem65,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem39,
            this.layoutControlItem17,
            this.LcVwapTryErroTypeTip,
            this.layoutControlItem71,
            this.layoutControlItem64,
            this.lciVWAPRadioType,
            this.LciVWAPDFloat,
            this.LciVWAPRadioTypePencet,
            this.lciVWAPRadioTypeCheckedit,
            this.layoutControlItem124,
            this.layoutControlItem123,
            this.layoutControlItem35,
            this.layoutControlItem14,
            this.layoutControlItem38,
            this.layoutControlItem15,
            this.layoutControlItem125,
            this.layoutControlItem228,
            this.layoutControlItem229,
            this.layoutControlItem230,
            this.layoutControlItem231,
            this.layoutControlItem232,
            this.layoutControlItem233,
            this.layoutControlItem234,
            this.layoutControlItem235,
            this.layoutControlItem161});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(512, 363);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.timeVWAPStart;
            this.layoutControlItem16.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem16.Text = "开始时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciVwapIntetType
            // 
            this.lciVwapIntetType.Control = this.spinVWAPFreq;
            this.lciVwapIntetType.Location = new System.Drawing.Point(393, 96);
            this.lciVwapIntetType.Name = "lciVwapIntetType";
            this.lciVwapIntetType.Size = new System.Drawing.Size(99, 24);
            this.lciVwapIntetType.Text = "下单间隔(秒)";
            this.lciVwapIntetType.TextSize = new System.Drawing.Size(0, 0);
            this.lciVwapIntetType.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 318);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(492, 25);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.ck_VWAP_BeginTime;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.ck_VWAP_Inter;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.cbVWAPPriceType;
            this.layoutControlItem63.CustomizationFormText = "价格类型";
            this.layoutControlItem63.Location = new System.Drawing.Point(23, 204);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem63.Text = "价格类型";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.cbVWAPVolumeType;
            this.layoutControlItem65.CustomizationFormText = "目标量设置";
            this.layoutControlItem65.Location = new System.Drawing.Point(23, 270);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem65.Text = "目标量设置";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.ck_VWAP_PriceType;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.ck_VWAP_VolumeType;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.ck_VWAP_EndTime;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.timeVWAPEnd;
            this.layoutControlItem17.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem17.Text = "结束时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LcVwapTryErroTypeTip
            // 
            this.LcVwapTryErroTypeTip.Control = this.spVWAPErroNum;
            this.LcVwapTryErroTypeTip.CustomizationFormText = "下单间隔(秒)";
            this.LcVwapTryErroTypeTip.Location = new System.Drawing.Point(393, 294);
            this.LcVwapTryErroTypeTip.Name = "LcVwapTryErroTypeTip";
            this.LcVwapTryErroTypeTip.Size = new System.Drawing.Size(99, 24);
            this.LcVwapTryErroTypeTip.Text = "错误重试次数";
            this.LcVwapTryErroTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.LcVwapTryErroTypeTip.TextVisible = false;
            this.LcVwapTryErroTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.ck_VWAP_ErrNum;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.cmbVwapTryErroType;
            this.layoutControlItem64.Location = new System.Drawing.Point(23, 294);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem64.Text = "错误重试";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciVWAPRadioType
            // 
            this.lciVWAPRadioType.Control = this.cmbVwapRadioType;
            this.lciVWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciVWAPRadioType.Location = new System.Drawing.Point(23, 228);
            this.lciVWAPRadioType.Name = "lciVWAPRadioType";
            this.lciVWAPRadioType.Size = new System.Drawing.Size(370, 24);
            this.lciVWAPRadioType.Text = "价格浮动类型";
            this.lciVWAPRadioType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LciVWAPDFloat
            // 
            this.LciVWAPDFloat.Control = this.spVWAPRatio;
            this.LciVWAPDFloat.CustomizationFormText = "价格浮动比例";
            this.LciVWAPDFloat.Location = new System.Drawing.Point(393, 228);
            this.LciVWAPDFloat.Name = "LciVWAPDFloat";
            this.LciVWAPDFloat.Size = new System.Drawing.Size(72, 24);
            this.LciVWAPDFloat.Text = "价格浮动比例(%)";
            this.LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloat.TextVisible = false;
            // 
            // LciVWAPRadioTypePencet
            // 
            this.LciVWAPRadioTypePencet.Control = this.lciVwapRadioTip;
            this.LciVWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciVWAPRadioTypePencet.CustomizationFormText = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Location = new System.Drawing.Point(465, 228);
            this.LciVWAPRadioTypePencet.Name = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciVWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPRadioTypePencet.TextVisible = false;
            this.LciVWAPRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // lciVWAPRadioTypeCheckedit
            // 
            this.lciVWAPRadioTypeCheckedit.Control = this.ck_VWAP_PriceFloatTick;
            this.lciVWAPRadioTypeCheckedit.Location = new System.Drawing.Point(0, 228);
            this.lciVWAPRadioTypeCheckedit.Name = "lciVWAPRadioTypeCheckedit";
            this.lciVWAPRadioTypeCheckedit.Size = new System.Drawing.Size(23, 24);
            this.lciVWAPRadioTypeCheckedit.TextSize = new System.Drawing.Size(0, 0);
            this.lciVWAPRadioTypeCheckedit.TextVisible = false;
            // 
            // layoutControlItem124
            // 
            this.layoutControlItem124.Control = this.labelControl35;
            this.layoutControlItem124.CustomizationFormText = "layoutControlItem103";
            this.layoutControlItem124.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem124.Name = "layoutControlItem124";
            this.layoutControlItem124.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem124.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem124.Text = "layoutControlItem103";
        }
    }
}
