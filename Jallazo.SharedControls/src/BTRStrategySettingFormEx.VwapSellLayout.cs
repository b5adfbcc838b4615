/*
 * Sets up the sell-side VWAP editors, wiring each checkbox to the shared Ck_CheckedChanged
 * handler, and arranges them in one layout group.
 */
namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only assigns properties, so every control must already be constructed.
        /// </summary>
        private void InitializeComponentPart6()
        {
            cke_VwapAdd_SellDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            cke_VwapAdd_SellDelay.Name = "cke_VwapAdd_SellDelay";
            cke_VwapAdd_SellDelay.Properties.Caption = "每";
            cke_VwapAdd_SellDelay.Size = new System.Drawing.Size(34, 19);
            cke_VwapAdd_SellDelay.StyleController = layoutControl11;
            cke_VwapAdd_SellDelay.TabIndex = 49;
            // 
            // ck_VWAP_PriceFloatTick_Sell
            // 
            ck_VWAP_PriceFloatTick_Sell.Location = new System.Drawing.Point(12, 240);
            ck_VWAP_PriceFloatTick_Sell.Margin = new System.Windows.Forms.Padding(2);
            ck_VWAP_PriceFloatTick_Sell.Name = "ck_VWAP_PriceFloatTick_Sell";
            ck_VWAP_PriceFloatTick_Sell.Properties.Caption = "";
            ck_VWAP_PriceFloatTick_Sell.Size = new System.Drawing.Size(19, 19);
            ck_VWAP_PriceFloatTick_Sell.StyleController = layoutControl11;
            ck_VWAP_PriceFloatTick_Sell.TabIndex = 40;
            ck_VWAP_PriceFloatTick_Sell.Tag = "1042";
            ck_VWAP_PriceFloatTick_Sell.CheckedChanged += Ck_CheckedChanged;
            // 
            // cmbVwapTryErroType_Sell
            // 
            cmbVwapTryErroType_Sell.EditValue = "总是重试";
            cmbVwapTryErroType_Sell.Location = new System.Drawing.Point(134, 306);
            cmbVwapTryErroType_Sell.Margin = new System.Windows.Forms.Padding(2);
            cmbVwapTryErroType_Sell.Name = "cmbVwapTryErroType_Sell";
            cmbVwapTryErroType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            cmbVwapTryErroType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbVwapTryErroType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbVwapTryErroType_Sell.Properties.Items.AddRange(new object[] { "总是重试", "指定次数" });
            cmbVwapTryErroType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbVwapTryErroType_Sell.Size = new System.Drawing.Size(203, 20);
            cmbVwapTryErroType_Sell.StyleController = layoutControl11;
            cmbVwapTryErroType_Sell.TabIndex = 26;
            cmbVwapTryErroType_Sell.SelectedIndexChanged += cmbVwapTryErroType_Sell_SelectedIndexChanged;
            // 
            // ck_VWAP_ErrNum_Sell
            // 
            ck_VWAP_ErrNum_Sell.Location = new System.Drawing.Point(12, 306);
            ck_VWAP_ErrNum_Sell.Margin = new System.Windows.Forms.Padding(2);
            ck_VWAP_ErrNum_Sell.Name = "ck_VWAP_ErrNum_Sell";
            ck_VWAP_ErrNum_Sell.Properties.Caption = "";
            ck_VWAP_ErrNum_Sell.Size = new System.Drawing.Size(19, 19);
            ck_VWAP_ErrNum_Sell.StyleController = layoutControl11;
            ck_VWAP_ErrNum_Sell.TabIndex = 25;
            ck_VWAP_ErrNum_Sell.Tag = "1034";
            ck_VWAP_ErrNum_Sell.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAP_VolumeType_Sell
            // 
            ck_VWAP_VolumeType_Sell.Location = new System.Drawing.Point(12, 282);
            ck_VWAP_VolumeType_Sell.Margin = new System.Windows.Forms.Padding(2);
            ck_VWAP_VolumeType_Sell.Name = "ck_VWAP_VolumeType_Sell";
            ck_VWAP_VolumeType_Sell.Properties.Caption = "";
            ck_VWAP_VolumeType_Sell.Size = new System.Drawing.Size(19, 19);
            ck_VWAP_VolumeType_Sell.StyleController = layoutControl11;
            ck_VWAP_VolumeType_Sell.TabIndex = 24;
            ck_VWAP_VolumeType_Sell.Tag = "1023";
            ck_VWAP_VolumeType_Sell.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAP_PriceType_Sell
            // 
            ck_VWAP_PriceType_Sell.Location = new System.Drawing.Point(12, 216);
            ck_VWAP_PriceType_Sell.Margin = new System.Windows.Forms.Padding(2);
            ck_VWAP_PriceType_Sell.Name = "ck_VWAP_PriceType_Sell";
            ck_VWAP_PriceType_Sell.Properties.Caption = "";
            ck_VWAP_PriceType_Sell.Size = new System.Drawing.Size(19, 19);
            ck_VWAP_PriceType_Sell.StyleController = layoutControl11;
            ck_VWAP_PriceType_Sell.TabIndex = 23;
            ck_VWAP_PriceType_Sell.Tag = "1022";
            ck_VWAP_PriceType_Sell.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAP_EndTime_Sell
            // 
            ck_VWAP_EndTime_Sell.Location = new System.Drawing.Point(12, 36);
            ck_VWAP_EndTime_Sell.Margin = new System.Windows.Forms.Padding(2);
            ck_VWAP_EndTime_Sell.Name = "ck_VWAP_EndTime_Sell";
            ck_VWAP_EndTime_Sell.Properties.Caption = "";
            ck_VWAP_EndTime_Sell.Size = new System.Drawing.Size(19, 19);
            ck_VWAP_EndTime_Sell.StyleController = layoutControl11;
            ck_VWAP_EndTime_Sell.TabIndex = 19;
            ck_VWAP_EndTime_Sell.Tag = "1012";
            ck_VWAP_EndTime_Sell.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAP_EndDate_Sell
            // 
            ck_VWAP_EndDate_Sell.Location = new System.Drawing.Point(12, 174);
            ck_VWAP_EndDate_Sell.Margin = new System.Windows.Forms.Padding(2);
            ck_VWAP_EndDate_Sell.Name = "ck_VWAP_EndDate_Sell";
            ck_VWAP_EndDate_Sell.Properties.Caption = "";
            ck_VWAP_EndDate_Sell.Size = new System.Drawing.Size(19, 19);
            ck_VWAP_EndDate_Sell.StyleController = layoutControl11;
            ck_VWAP_EndDate_Sell.TabIndex = 18;
            ck_VWAP_EndDate_Sell.Tag = "1010";
            ck_VWAP_EndDate_Sell.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAP_Inter_Sell
            // 
            ck_VWAP_Inter_Sell.Location = new System.Drawing.Point(12, 84);
            ck_VWAP_Inter_Sell.Margin = new System.Windows.Forms.Padding(2);
            ck_VWAP_Inter_Sell.Name = "ck_VWAP_Inter_Sell";
            ck_VWAP_Inter_Sell.Properties.Caption = "";
            ck_VWAP_Inter_Sell.Size = new System.Drawing.Size(19, 19);
            ck_VWAP_Inter_Sell.StyleController = layoutControl11;
            ck_VWAP_Inter_Sell.TabIndex = 17;
            ck_VWAP_Inter_Sell.Tag = "1013";
            ck_VWAP_Inter_Sell.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAP_BeginTime_Sell
            // 
            ck_VWAP_BeginTime_Sell.Location = new System.Drawing.Point(12, 12);
            ck_VWAP_BeginTime_Sell.Margin = new System.Windows.Forms.Padding(2);
            ck_VWAP_BeginTime_Sell.Name = "ck_VWAP_BeginTime_Sell";
            ck_VWAP_BeginTime_Sell.Properties.Caption = "";
            ck_VWAP_BeginTime_Sell.Size = new System.Drawing.Size(19, 19);
            ck_VWAP_BeginTime_Sell.StyleController = layoutControl11;
            ck_VWAP_BeginTime_Sell.TabIndex = 16;
            ck_VWAP_BeginTime_Sell.Tag = "1011";
            ck_VWAP_BeginTime_Sell.CheckedChanged += Ck_CheckedChanged;
            // 
            // ck_VWAP_BeginDate_Sell
            // 
            ck_VWAP_BeginDate_Sell.Location = new System.Drawing.Point(12, 150);
            ck_VWAP_BeginDate_Sell.Margin = new System.Windows.Forms.Padding(2);
            ck_VWAP_BeginDate_Sell.Name = "ck_VWAP_BeginDate_Sell";
            ck_VWAP_BeginDate_Sell.Properties.Caption = "";
            ck_VWAP_BeginDate_Sell.Size = new System.Drawing.Size(19, 19);
            ck_VWAP_BeginDate_Sell.StyleController = layoutControl11;
            ck_VWAP_BeginDate_Sell.TabIndex = 15;
            ck_VWAP_BeginDate_Sell.Tag = "1009";
            ck_VWAP_BeginDate_Sell.CheckedChanged += Ck_CheckedChanged;
            // 
            // dateVWAPEnd_Sell
            // 
            dateVWAPEnd_Sell.EditValue = null;
            dateVWAPEnd_Sell.Location = new System.Drawing.Point(134, 174);
            dateVWAPEnd_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            dateVWAPEnd_Sell.Name = "dateVWAPEnd_Sell";
            dateVWAPEnd_Sell.Properties.Appearance.Options.UseTextOptions = true;
            dateVWAPEnd_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dateVWAPEnd_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateVWAPEnd_Sell.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateVWAPEnd_Sell.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            dateVWAPEnd_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateVWAPEnd_Sell.Size = new System.Drawing.Size(365, 20);
            dateVWAPEnd_Sell.StyleController = layoutControl11;
            dateVWAPEnd_Sell.TabIndex = 14;
            dateVWAPEnd_Sell.EditValueChanged += dateVWAPEnd_Sell_EditValueChanged;
            // 
            // dateVWAPStart_Sell
            // 
            dateVWAPStart_Sell.EditValue = null;
            dateVWAPStart_Sell.Location = new System.Drawing.Point(134, 150);
            dateVWAPStart_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            dateVWAPStart_Sell.Name = "dateVWAPStart_Sell";
            dateVWAPStart_Sell.Properties.Appearance.Options.UseTextOptions = true;
            dateVWAPStart_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dateVWAPStart_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateVWAPStart_Sell.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateVWAPStart_Sell.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            dateVWAPStart_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateVWAPStart_Sell.Size = new System.Drawing.Size(365, 20);
            dateVWAPStart_Sell.StyleController = layoutControl11;
            dateVWAPStart_Sell.TabIndex = 13;
            dateVWAPStart_Sell.EditValueChanged += dateVWAPStart_Sell_EditValueChanged;
            // 
            // timeVWAPEnd_Sell
            // 
            timeVWAPEnd_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            timeVWAPEnd_Sell.Location = new System.Drawing.Point(134, 36);
            timeVWAPEnd_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            timeVWAPEnd_Sell.Name = "timeVWAPEnd_Sell";
            timeVWAPEnd_Sell.Properties.Appearance.Options.UseTextOptions = true;
            timeVWAPEnd_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            timeVWAPEnd_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            timeVWAPEnd_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            timeVWAPEnd_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            timeVWAPEnd_Sell.Size = new System.Drawing.Size(365, 20);
            timeVWAPEnd_Sell.StyleController = layoutControl11;
            timeVWAPEnd_Sell.TabIndex = 9;
            // 
            // timeVWAPStart_Sell
            // 
            timeVWAPStart_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            timeVWAPStart_Sell.Location = new System.Drawing.Point(134, 12);
            timeVWAPStart_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            timeVWAPStart_Sell.Name = "timeVWAPStart_Sell";
            timeVWAPStart_Sell.Properties.Appearance.Options.UseTextOptions = true;
            timeVWAPStart_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            timeVWAPStart_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            timeVWAPStart_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            timeVWAPStart_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            timeVWAPStart_Sell.Size = new System.Drawing.Size(365, 20);
            timeVWAPStart_Sell.StyleController = layoutControl11;
            timeVWAPStart_Sell.TabIndex = 8;
            // 
            // spinVWAPFreq_Sell
            // 
            spinVWAPFreq_Sell.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            spinVWAPFreq_Sell.Location = new System.Drawing.Point(341, 84);
            spinVWAPFreq_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            spinVWAPFreq_Sell.Name = "spinVWAPFreq_Sell";
            spinVWAPFreq_Sell.Properties.Appearance.Options.UseTextOptions = true;
            spinVWAPFreq_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spinVWAPFreq_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spinVWAPFreq_Sell.Properties.IsFloatValue = false;
            spinVWAPFreq_Sell.Properties.Mask.EditMask = "N00";
            spinVWAPFreq_Sell.Size = new System.Drawing.Size(158, 20);
            spinVWAPFreq_Sell.StyleController = layoutControl11;
            spinVWAPFreq_Sell.TabIndex = 5;
            spinVWAPFreq_Sell.EditValueChanged += spinVWAPFreq_Sell_EditValueChanged;
            // 
            // cbVWAPPriceType_Sell
            // 
            cbVWAPPriceType_Sell.EditValue = "最优五档转撤销";
            cbVWAPPriceType_Sell.Location = new System.Drawing.Point(134, 216);
            cbVWAPPriceType_Sell.Margin = new System.Windows.Forms.Padding(2);
            cbVWAPPriceType_Sell.Name = "cbVWAPPriceType_Sell";
            cbVWAPPriceType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            cbVWAPPriceType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbVWAPPriceType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbVWAPPriceType_Sell.Properties.DropDownRows = 11;
            cbVWAPPriceType_Sell.Properties.Items.AddRange(new object[] { "对手价一", "对手价二", "对手价三", "对手价四", "对手价五", "最优五档转撤销", "本方价一", "本方价二", "本方价三", "本方价四", "本方价五", "最新价", "本方最优", "对手方最优" });
            cbVWAPPriceType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbVWAPPriceType_Sell.Size = new System.Drawing.Size(365, 20);
            cbVWAPPriceType_Sell.StyleController = layoutControl11;
            cbVWAPPriceType_Sell.TabIndex = 20;
            cbVWAPPriceType_Sell.Tag = "";
            cbVWAPPriceType_Sell.SelectedIndexChanged += cbVWAPPriceType_Sell_SelectedIndexChanged;
            // 
            // cbVWAPVolumeType_Sell
            // 
            cbVWAPVolumeType_Sell.EditValue = "全部成交";
            cbVWAPVolumeType_Sell.Location = new System.Drawing.Point(134, 282);
            cbVWAPVolumeType_Sell.Margin = new System.Windows.Forms.Padding(2);
            cbVWAPVolumeType_Sell.Name = "cbVWAPVolumeType_Sell";
            cbVWAPVolumeType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            cbVWAPVolumeType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbVWAPVolumeType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbVWAPVolumeType_Sell.Properties.Items.AddRange(new object[] { "全部成交", "时间比例" });
            cbVWAPVolumeType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbVWAPVolumeType_Sell.Size = new System.Drawing.Size(365, 20);
            cbVWAPVolumeType_Sell.StyleController = layoutControl11;
            cbVWAPVolumeType_Sell.TabIndex = 22;
            cbVWAPVolumeType_Sell.Tag = "";
            // 
            // spVWAPErroNum_Sell
            // 
            spVWAPErroNum_Sell.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spVWAPErroNum_Sell.Location = new System.Drawing.Point(341, 306);
            spVWAPErroNum_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            spVWAPErroNum_Sell.Name = "spVWAPErroNum_Sell";
            spVWAPErroNum_Sell.Properties.Appearance.Options.UseTextOptions = true;
            spVWAPErroNum_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spVWAPErroNum_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spVWAPErroNum_Sell.Properties.IsFloatValue = false;
            spVWAPErroNum_Sell.Properties.Mask.EditMask = "N00";
            spVWAPErroNum_Sell.Properties.MaxLength = 7;
            spVWAPErroNum_Sell.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            spVWAPErroNum_Sell.Size = new System.Drawing.Size(158, 20);
            spVWAPErroNum_Sell.StyleController = layoutControl11;
            spVWAPErroNum_Sell.TabIndex = 5;
            spVWAPErroNum_Sell.EditValueChanged += spVWAPErroNum_Sell_EditValueChanged;
            // 
            // cmbVwapRadioType_Sell
            // 
            cmbVwapRadioType_Sell.EditValue = "浮动";
            cmbVwapRadioType_Sell.Location = new System.Drawing.Point(160, 240);
            cmbVwapRadioType_Sell.Margin = new System.Windows.Forms.Padding(2);
            cmbVwapRadioType_Sell.Name = "cmbVwapRadioType_Sell";
            cmbVwapRadioType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            cmbVwapRadioType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbVwapRadioType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbVwapRadioType_Sell.Properties.Items.AddRange(new object[] { "比例", "浮动" });
            cmbVwapRadioType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbVwapRadioType_Sell.Size = new System.Drawing.Size(177, 20);
            cmbVwapRadioType_Sell.StyleController = layoutControl11;
            cmbVwapRadioType_Sell.TabIndex = 38;
            cmbVwapRadioType_Sell.SelectedIndexChanged += cmbVwapRadioType_Sell_SelectedIndexChanged;
            // 
            // spVWAPRatio_Sell
            // 
            spVWAPRatio_Sell.EditValue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            spVWAPRatio_Sell.Location = new System.Drawing.Point(341, 240);
            spVWAPRatio_Sell.Margin = new System.Windows.Forms.Padding(2);
            spVWAPRatio_Sell.Name = "spVWAPRatio_Sell";
            spVWAPRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
            spVWAPRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            spVWAPRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spVWAPRatio_Sell.Size = new System.Drawing.Size(131, 20);
            spVWAPRatio_Sell.StyleController = layoutControl11;
            spVWAPRatio_Sell.TabIndex = 32;
            // 
            // lciVwapRadioTip_Sell
            // 
            lciVwapRadioTip_Sell.Location = new System.Drawing.Point(476, 243);
            lciVwapRadioTip_Sell.Margin = new System.Windows.Forms.Padding(2);
            lciVwapRadioTip_Sell.Name = "lciVwapRadioTip_Sell";
            lciVwapRadioTip_Sell.Size = new System.Drawing.Size(23, 14);
            lciVwapRadioTip_Sell.StyleController = layoutControl11;
            lciVwapRadioTip_Sell.TabIndex = 39;
            lciVwapRadioTip_Sell.Text = "Tick";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            labelControl10.Appearance.Options.UseForeColor = true;
            labelControl10.Location = new System.Drawing.Point(20, 132);
            labelControl10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(48, 14);
            labelControl10.StyleController = layoutControl11;
            labelControl10.TabIndex = 47;
            labelControl10.Text = "样本范围";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            labelControl12.Appearance.Options.UseForeColor = true;
            labelControl12.Location = new System.Drawing.Point(20, 198);
            labelControl12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(48, 14);
            labelControl12.StyleController = layoutControl11;
            labelControl12.TabIndex = 46;
            labelControl12.Text = "价格设置";
            // 
            // labelControl11
            // 
            labelControl11.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            labelControl11.Appearance.Options.UseForeColor = true;
            labelControl11.Location = new System.Drawing.Point(20, 264);
            labelControl11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(48, 14);
            labelControl11.StyleController = layoutControl11;
            labelControl11.TabIndex = 48;
            labelControl11.Text = "异常设置";
            // 
            // Root
            // 
            layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup13.GroupBordersVisible = false;
            layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem143, lci_VwapIniterType_Sell, emptySpaceItem16, layoutControlItem145, layoutControlItem146, layoutControlItem147, layoutControlItem148, layoutControlItem149, layoutControlItem150, layoutControlItem151, layoutControlItem152, LcVwapTryErroTypeTip_Sell, layoutControlItem154, layoutControlItem155, lciVWAPRadioType_Sell, LciVWAPDFloat_Sell, LciVWAPRadioTypePencet_Sell, lciVWAPRadioTypeCheckedit_Sell, layoutControlItem160, layoutControlItem161, layoutControlItem162, layoutControlItem163, layoutControlItem175, layoutControlItem176, layoutControlItem178, layoutControlItem239, layoutControlItem241, layoutControlItem243, layoutControlItem245, layoutControlItem124, layoutControlItem238, layoutControlItem240, layoutControlItem244, layoutControlItem242, layoutControlItem250 });
            layoutControlGroup13.Name = "Root";
            layoutControlGroup13.Size = new System.Drawing.Size(511, 348);
            layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem143
            // 
            layoutControlItem143.Control = timeVWAPStart_Sell;
            layoutControlItem143.Location = new System.Drawing.Point(23, 0);
            layoutControlItem143.Name = "layoutControlItem16";
            layoutControlItem143.Size = new System.Drawing.Size(468, 24);
            layoutControlItem143.Text = "开始时间";
            layoutControlItem143.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lci_VwapIniterType_Sell
            // 
            lci_VwapIniterType_Sell.Control = spinVWAPFreq_Sell;
            lci_VwapIniterType_Sell.Location = new System.Drawing.Point(329, 72);
            lci_VwapIniterType_Sell.Name = "lci_VwapIniterType_Sell";
            lci_VwapIniterType_Sell.Size = new System.Drawing.Size(162, 24);
            lci_VwapIniterType_Sell.Text = "下单间隔(秒)";
            lci_VwapIniterType_Sell.TextSize = new System.Drawing.Size(0, 0);
            lci_VwapIniterType_Sell.TextVisible = false;
            // 
            // emptySpaceItem16
            // 
            emptySpaceItem16.AllowHotTrack = false;
            emptySpaceItem16.Location = new System.Drawing.Point(0, 318);
            emptySpaceItem16.Name = "emptySpaceItem8";
            emptySpaceItem16.Size = new System.Drawing.Size(491, 10);
            emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem145
            // 
            layoutControlItem145.Control = ck_VWAP_BeginTime_Sell;
            layoutControlItem145.Location = new System.Drawing.Point(0, 0);
            layoutControlItem145.MaxSize = new System.Drawing.Size(23, 23);
            layoutControlItem145.MinSize = new System.Drawing.Size(23, 23);
            layoutControlItem145.Name = "layoutControlItem36";
            layoutControlItem145.Size = new System.Drawing.Size(23, 24);
            layoutControlItem145.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem145.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem145.TextVisible = false;
            // 
            // layoutControlItem146
            // 
            layoutControlItem146.Control = ck_VWAP_Inter_Sell;
            layoutControlItem146.Location = new System.Drawing.Point(0, 72);
            layoutControlItem146.MaxSize = new System.Drawing.Size(23, 23);
            layoutControlItem146.MinSize = new System.Drawing.Size(23, 23);
            layoutControlItem146.Name = "layoutControlItem37";
            layoutControlItem146.Size = new System.Drawing.Size(23, 24);
            layoutControlItem146.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem146.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem146.TextVisible = false;
            // 
            // layoutControlItem147
            // 
            layoutControlItem147.Control = cbVWAPPriceType_Sell;
            layoutControlItem147.CustomizationFormText = "价格类型";
            layoutControlItem147.Location = new System.Drawing.Point(23, 204);
            layoutControlItem147.Name = "layoutControlItem63";
            layoutControlItem147.Size = new System.Drawing.Size(468, 24);
            layoutControlItem147.Text = "价格类型";
            layoutControlItem147.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem148
            // 
            layoutControlItem148.Control = cbVWAPVolumeType_Sell;
            layoutControlItem148.CustomizationFormText = "目标量设置";
            layoutControlItem148.Location = new System.Drawing.Point(23, 270);
            layoutControlItem148.Name = "layoutControlItem65";
            layoutControlItem148.Size = new System.Drawing.Size(468, 24);
            layoutControlItem148.Text = "暂停后运行";
            layoutControlItem148.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem149
            // 
            layoutControlItem149.Control = ck_VWAP_PriceType_Sell;
            layoutControlItem149.Location = new System.Drawing.Point(0, 204);
            layoutControlItem149.MaxSize = new System.Drawing.Size(23, 23);
            layoutControlItem149.MinSize = new System.Drawing.Size(23, 23);
            layoutControlItem149.Name = "layoutControlItem48";
            layoutControlItem149.Size = new System.Drawing.Size(23, 24);
            layoutControlItem149.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem149.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem149.TextVisible = false;
            // 
            // layoutControlItem150
            // 
            layoutControlItem150.Control = ck_VWAP_VolumeType_Sell;
            layoutControlItem150.Location = new System.Drawing.Point(0, 270);
            layoutControlItem150.MaxSize = new System.Drawing.Size(23, 23);
            layoutControlItem150.MinSize = new System.Drawing.Size(23, 23);
            layoutControlItem150.Name = "layoutControlItem49";
            layoutControlItem150.Size = new System.Drawing.Size(23, 24);
            layoutControlItem150.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem150.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem150.TextVisible = false;
            // 
            // layoutControlItem151
            // 
            layoutControlItem151.Control = ck_VWAP_EndTime_Sell;
            layoutControlItem151.Location = new System.Drawing.Point(0, 24);
            layoutControlItem151.MaxSize = new System.Drawing.Size(23, 23);
            layoutControlItem151.MinSize = new System.Drawing.Size(23, 23);
            layoutControlItem151.Name = "layoutControlItem39";
            layoutControlItem151.Size = new System.Drawing.Size(23, 24);
            layoutControlItem151.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem151.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem151.TextVisible = false;
            // 
            // layoutControlItem152
            // 
            layoutControlItem152.Control = timeVWAPEnd_Sell;
            layoutControlItem152.Location = new System.Drawing.Point(23, 24);
            layoutControlItem152.Name = "layoutControlItem17";
            layoutControlItem152.Size = new System.Drawing.Size(468, 24);
            layoutControlItem152.Text = "结束时间";
            layoutControlItem152.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LcVwapTryErroTypeTip_Sell
            // 
            LcVwapTryErroTypeTip_Sell.Control = spVWAPErroNum_Sell;
            LcVwapTryErroTypeTip_Sell.CustomizationFormText = "下单间隔(秒)";
            LcVwapTryErroTypeTip_Sell.Location = new System.Drawing.Point(329, 294);
            LcVwapTryErroTypeTip_Sell.Name = "LcVwapTryErroTypeTip_Sell";
            LcVwapTryErroTypeTip_Sell.Size = new System.Drawing.Size(162, 24);
            LcVwapTryErroTypeTip_Sell.Text = "错误重试次数";
            LcVwapTryErroTypeTip_Sell.TextSize = new System.Drawing.Size(0, 0);
            LcVwapTryErroTypeTip_Sell.TextVisible = false;
            LcVwapTryErroTypeTip_Sell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem154
            // 
            layoutControlItem154.Control = ck_VWAP_ErrNum_Sell;
            layoutControlItem154.Location = new System.Drawing.Point(0, 294);
            layoutControlItem154.MaxSize = new System.Drawing.Size(23, 23);
            layoutControlItem154.MinSize = new System.Drawing.Size(23, 23);
            layoutControlItem154.Name = "layoutControlItem71";
            layoutControlItem154.Size = new System.Drawing.Size(23, 24);
            layoutControlItem154.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem154.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem154.TextVisible = false;
            // 
            // layoutControlItem155
            // 
            layoutControlItem155.Control = cmbVwapTryErroType_Sell;
            layoutControlItem155.Location = new System.Drawing.Point(23, 294);
            layoutControlItem155.Name = "layoutControlItem64";
            layoutControlItem155.Size = new System.Drawing.Size(306, 24);
            layoutControlItem155.Text = "错误重试";
            layoutControlItem155.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciVWAPRadioType_Sell
            // 
            lciVWAPRadioType_Sell.Control = cmbVwapRadioType_Sell;
            lciVWAPRadioType_Sell.CustomizationFormText = "价格浮动类型";
            lciVWAPRadioType_Sell.Location = new System.Drawing.Point(23, 228);
            lciVWAPRadioType_Sell.Name = "lciVWAPRadioType_Sell";
            lciVWAPRadioType_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            lciVWAPRadioType_Sell.Size = new System.Drawing.Size(306, 24);
            lciVWAPRadioType_Sell.Text = "价格浮动类型";
            lciVWAPRadioType_Sell.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciVWAPDFloat_Sell
            // 
            LciVWAPDFloat_Sell.Control = spVWAPRatio_Sell;
            LciVWAPDFloat_Sell.CustomizationFormText = "价格浮动比例";
            LciVWAPDFloat_Sell.Location = new System.Drawing.Point(329, 228);
            LciVWAPDFloat_Sell.Name = "LciVWAPDFloat_Sell";
            LciVWAPDFloat_Sell.Size = new System.Drawing.Size(135, 24);
            LciVWAPDFloat_Sell.Text = "价格浮动比例(%)";
            LciVWAPDFloat_Sell.TextSize = new System.Drawing.Size(0, 0);
            LciVWAPDFloat_Sell.TextVisible = false;
            // 
            // LciVWAPRadioTypePencet_Sell
            // 
            LciVWAPRadioTypePencet_Sell.Control = lciVwapRadioTip_Sell;
            LciVWAPRadioTypePencet_Sell.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            LciVWAPRadioTypePencet_Sell.CustomizationFormText = "LciVWAPRadioTypePencet";
            LciVWAPRadioTypePencet_Sell.Location = new System.Drawing.Point(464, 228);
            LciVWAPRadioTypePencet_Sell.Name = "LciVWAPRadioTypePencet_Sell";
            LciVWAPRadioTypePencet_Sell.Size = new System.Drawing.Size(27, 24);
            LciVWAPRadioTypePencet_Sell.TextSize = new System.Drawing.Size(0, 0);
            LciVWAPRadioTypePencet_Sell.TextVisible = false;
            LciVWAPRadioTypePencet_Sell.TrimClientAreaToControl = false;
            // 
            // lciVWAPRadioTypeCheckedit_Sell
            // 
            lciVWAPRadioTypeCheckedit_Sell.Control = ck_VWAP_PriceFloatTick_Sell;
            lciVWAPRadioTypeCheckedit_Sell.Location = new System.Drawing.Point(0, 228);
            lciVWAPRadioTypeCheckedit_Sell.MaxSize = new System.Drawing.Size(23, 23);
            lciVWAPRadioTypeCheckedit_Sell.MinSize = new System.Drawing.Size(23, 23);
            lciVWAPRadioTypeCheckedit_Sell.Name = "lciVWAPRadioTypeCheckedit_Sell";
            lciVWAPRadioTypeCheckedit_Sell.Size = new System.Drawing.Size(23, 24);
            lciVWAPRadioTypeCheckedit_Sell.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciVWAPRadioTypeCheckedit_Sell.TextSize = new System.Drawing.Size(0, 0);
            lciVWAPRadioTypeCheckedit_Sell.TextVisible = false;
            // 
            // layoutControlItem160
            // 
            layoutControlItem160.Control = dateVWAPStart_Sell;
            layoutControlItem160.Location = new System.Drawing.Point(23, 138);
            layoutControlItem160.Name = "layoutControlItem14";
            layoutControlItem160.Size = new System.Drawing.Size(468, 24);
            layoutControlItem160.Text = "样本开始日期";
            layoutControlItem160.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem161
            // 
            layoutControlItem161.Control = ck_VWAP_BeginDate_Sell;
            layoutControlItem161.Location = new System.Drawing.Point(0, 138);
            layoutControlItem161.MaxSize = new System.Drawing.Size(23, 23);
            layoutControlItem161.MinSize = new System.Drawing.Size(23, 23);
            layoutControlItem161.Name = "layoutControlItem35";
            layoutControlItem161.Size = new System.Drawing.Size(23, 24);
            layoutControlItem161.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem161.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem161.TextVisible = false;
            // 
            // layoutControlItem162
            // 
            layoutControlItem162.Control = dateVWAPEnd_Sell;
            layoutControlItem162.Location = new System.Drawing.Point(23, 162);
            layoutControlItem162.Name = "layoutControlItem15";
            layoutControlItem162.Size = new System.Drawing.Size(468, 24);
            layoutControlItem162.Text = "样本结束日期";
            layoutControlItem162.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem163
            // 
            layoutControlItem163.Control = ck_VWAP_EndDate_Sell;
            layoutControlItem163.Location = new System.Drawing.Point(0, 162);
            layoutControlItem163.MaxSize = new System.Drawing.Size(23, 23);
            layoutControlItem163.MinSize = new System.Drawing.Size(23, 23);
            layoutControlItem163.Name = "layoutControlItem38";
            layoutControlItem163.Size = new System.Drawing.Size(23, 24);
            layoutControlItem163.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem163.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem163.TextVisible = false;
            // 
            // layoutControlItem175
            // 
            layoutControlItem175.Control = labelControl10;
            layoutControlItem175.CustomizationFormText = "layoutControlItem103";
            layoutControlItem175.Location = new System.Drawing.Point(0, 120);
            layoutControlItem175.Name = "layoutControlItem175";
            layoutControlItem175.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            layoutControlItem175.Size = new System.Drawing.Size(491, 18);
            layoutControlItem175.Text = "layoutControlItem103";
            layoutControlItem175.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem175.TextVisible = false;
            // 
            // layoutControlItem176
            // 
            layoutControlItem176.Control = labelControl12;
            layoutControlItem176.CustomizationFormText = "layoutControlItem104";
            layoutControlItem176.Location = new System.Drawing.Point(0, 186);
            layoutControlItem176.Name = "layoutControlItem176";
            layoutControlItem176.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            layoutControlItem176.Size = new System.Drawing.Size(491, 18);
            layoutControlItem176.Text = "layoutControlItem104";
            layoutControlItem176.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem176.TextVisible = false;
            // 
            // layoutControlItem178
            // 
            layoutControlItem178.Control = labelControl11;
            layoutControlItem178.CustomizationFormText = "layoutControlItem117";
            layoutControlItem178.Location = new System.Drawing.Point(0, 252);
            layoutControlItem178.Name = "layoutControlItem178";
            layoutControlItem178.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            layoutControlItem178.Size = new System.Drawing.Size(491, 18);
            layoutControlItem178.Text = "layoutControlItem117";
            layoutControlItem178.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem178.TextVisible = false;
            // layoutControlItem239
            // 
            layoutControlItem239.Control = cke_VwapAdd_SellEndDelay;
            layoutControlItem239.Location = new System.Drawing.Point(0, 48);
            layoutControlItem239.Name = "layoutControlItem239";
            layoutControlItem239.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            layoutControlItem239.Size = new System.Drawing.Size(164, 24);
            layoutControlItem239.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem239.TextVisible = false;
            layoutControlItem239.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // layoutControlItem241
            // 
            layoutControlItem241.Control = sp_VwapAdd_SellEndDelay;
            layoutControlItem241.Location = new System.Drawing.Point(164, 48);
            layoutControlItem241.Name = "layoutControlItem241";
            layoutControlItem241.Size = new System.Drawing.Size(291, 24);
            layoutControlItem241.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem241.TextVisible = false;
            layoutControlItem241.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // layoutControlItem243
            // 
            layoutControlItem243.Control = lblToolTip12;
            layoutControlItem243.Location = new System.Drawing.Point(471, 48);
            layoutControlItem243.Name = "layoutControlItem243";
            layoutControlItem243.Size = new System.Drawing.Size(20, 24);
            layoutControlItem243.TextSize = new System.Drawing.Size(0, 0);

        }
    }
}
