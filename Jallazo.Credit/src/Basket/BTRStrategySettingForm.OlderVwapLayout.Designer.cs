namespace Jallazo.Credit.Basket
{
	partial class BTRStrategySettingForm
	{
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
			labelControl20.Size = new System.Drawing.Size(12, 14);
			labelControl20.StyleController = lytVWAP;
			labelControl20.TabIndex = 52;
			labelControl20.Text = "秒";
			sp_Vwap_Delay.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			sp_Vwap_Delay.Location = new System.Drawing.Point(198, 34);
			sp_Vwap_Delay.Margin = new System.Windows.Forms.Padding(2);
			sp_Vwap_Delay.Name = "sp_Vwap_Delay";
			sp_Vwap_Delay.Properties.Appearance.Options.UseTextOptions = true;
			sp_Vwap_Delay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			sp_Vwap_Delay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			sp_Vwap_Delay.Properties.IsFloatValue = false;
			sp_Vwap_Delay.Properties.Mask.EditMask = "N00";
			sp_Vwap_Delay.Size = new System.Drawing.Size(223, 20);
			sp_Vwap_Delay.StyleController = lytVWAP;
			sp_Vwap_Delay.TabIndex = 51;
			sp_Vwap_Delay.Tag = "3";
			// 
			// ck_Vwap_NDelay
			// 
			ck_Vwap_NDelay.Location = new System.Drawing.Point(48, 34);
			ck_Vwap_NDelay.Margin = new System.Windows.Forms.Padding(2);
			ck_Vwap_NDelay.Name = "ck_Vwap_NDelay";
			ck_Vwap_NDelay.Properties.Caption = "开始时间按票依次后推";
			ck_Vwap_NDelay.Size = new System.Drawing.Size(146, 19);
			ck_Vwap_NDelay.StyleController = lytVWAP;
			ck_Vwap_NDelay.TabIndex = 50;
			// 
			// ck_Vwap_Delay
			// 
			ck_Vwap_Delay.Location = new System.Drawing.Point(10, 34);
			ck_Vwap_Delay.Margin = new System.Windows.Forms.Padding(2);
			ck_Vwap_Delay.Name = "ck_Vwap_Delay";
			ck_Vwap_Delay.Properties.Caption = "";
			ck_Vwap_Delay.Size = new System.Drawing.Size(20, 19);
			ck_Vwap_Delay.StyleController = lytVWAP;
			ck_Vwap_Delay.TabIndex = 49;
			ck_Vwap_Delay.Tag = "64";
			ck_Vwap_Delay.CheckedChanged += Ck_CheckedChanged;
			// 
			// cbeVwapInterTime
			// 
			cbeVwapInterTime.EditValue = "指定间隔";
			cbeVwapInterTime.Location = new System.Drawing.Point(108, 106);
			cbeVwapInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			cbeVwapInterTime.Name = "cbeVwapInterTime";
			cbeVwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
			cbeVwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			cbeVwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			cbeVwapInterTime.Properties.Items.AddRange(new object[] { "指定间隔", "自动计算" });
			cbeVwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cbeVwapInterTime.Size = new System.Drawing.Size(214, 20);
			cbeVwapInterTime.StyleController = lytVWAP;
			cbeVwapInterTime.TabIndex = 46;
			//
			// labelControl10
			//
			labelControl10.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl10.ImageOptions.Image");
			labelControl10.Location = new System.Drawing.Point(441, 306);
			labelControl10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl10.Name = "labelControl10";
			labelControl10.Size = new System.Drawing.Size(16, 16);
			labelControl10.StyleController = lytVWAP;
			labelControl10.TabIndex = 45;
			labelControl10.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
			//
			// labelControl9
			//
			labelControl9.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl9.ImageOptions.Image");
			labelControl9.Location = new System.Drawing.Point(441, 282);
			labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new System.Drawing.Size(16, 16);
			labelControl9.StyleController = lytVWAP;
			labelControl9.TabIndex = 44;
			labelControl9.ToolTip = "目标量类型：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量";
			//
			// labelControl8
			//
			labelControl8.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl8.ImageOptions.Image");
			labelControl8.Location = new System.Drawing.Point(441, 240);
			labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl8.Name = "labelControl8";
			labelControl8.Size = new System.Drawing.Size(16, 16);
			labelControl8.StyleController = lytVWAP;
			labelControl8.TabIndex = 43;
			labelControl8.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
			//
			// labelControl7
			//
			labelControl7.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl7.ImageOptions.Image");
			labelControl7.Location = new System.Drawing.Point(441, 174);
			labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(16, 16);
			labelControl7.StyleController = lytVWAP;
			labelControl7.TabIndex = 42;
			labelControl7.ToolTip = "样本开始日期，统计历史交易量的结束日期";
			//
			// labelControl6
			//
			labelControl6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl6.ImageOptions.Image");
			labelControl6.Location = new System.Drawing.Point(441, 150);
			labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(16, 16);
			labelControl6.StyleController = lytVWAP;
			labelControl6.TabIndex = 41;
			labelControl6.ToolTip = "样本开始日期，统计历史交易量的开始日期";
			//
			// ck_VWAP_PriceFloatTick
			//
			ck_VWAP_PriceFloatTick.Location = new System.Drawing.Point(10, 238);
			ck_VWAP_PriceFloatTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ck_VWAP_PriceFloatTick.Name = "ck_VWAP_PriceFloatTick";
			ck_VWAP_PriceFloatTick.Properties.Caption = "";
			ck_VWAP_PriceFloatTick.Size = new System.Drawing.Size(20, 19);
			ck_VWAP_PriceFloatTick.StyleController = lytVWAP;
			ck_VWAP_PriceFloatTick.TabIndex = 40;
			ck_VWAP_PriceFloatTick.Tag = "42";
			ck_VWAP_PriceFloatTick.CheckedChanged += Ck_CheckedChanged;
			//
			// cmbVwapTryErroType
			//
			cmbVwapTryErroType.EditValue = "总是重试";
			cmbVwapTryErroType.Location = new System.Drawing.Point(108, 304);
			cmbVwapTryErroType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			cmbVwapTryErroType.Name = "cmbVwapTryErroType";
			cmbVwapTryErroType.Properties.Appearance.Options.UseTextOptions = true;
			cmbVwapTryErroType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			cmbVwapTryErroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			cmbVwapTryErroType.Properties.Items.AddRange(new object[] { "总是重试", "指定次数" });
			cmbVwapTryErroType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cmbVwapTryErroType.Size = new System.Drawing.Size(208, 20);
			cmbVwapTryErroType.StyleController = lytVWAP;
			cmbVwapTryErroType.TabIndex = 26;
			cmbVwapTryErroType.SelectedIndexChanged += cmbVwapTryErroType_SelectedIndexChanged;
			//
			// ck_VWAP_ErrNum
			//
			ck_VWAP_ErrNum.Location = new System.Drawing.Point(10, 304);
			ck_VWAP_ErrNum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ck_VWAP_ErrNum.Name = "ck_VWAP_ErrNum";
			ck_VWAP_ErrNum.Properties.Caption = "";
			ck_VWAP_ErrNum.Size = new System.Drawing.Size(20, 19);
			ck_VWAP_ErrNum.StyleController = lytVWAP;
			ck_VWAP_ErrNum.TabIndex = 25;
			ck_VWAP_ErrNum.Tag = "34";
			ck_VWAP_ErrNum.CheckedChanged += Ck_CheckedChanged;
			//
			// ck_VWAP_VolumeType
			//
			ck_VWAP_VolumeType.Location = new System.Drawing.Point(10, 280);
			ck_VWAP_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ck_VWAP_VolumeType.Name = "ck_VWAP_VolumeType";
			ck_VWAP_VolumeType.Properties.Caption = "";
			ck_VWAP_VolumeType.Size = new System.Drawing.Size(20, 19);
			ck_VWAP_VolumeType.StyleController = lytVWAP;
			ck_VWAP_VolumeType.TabIndex = 24;
			ck_VWAP_VolumeType.Tag = "23";
			ck_VWAP_VolumeType.CheckedChanged += Ck_CheckedChanged;
			//
			// ck_VWAP_PriceType
			//
			ck_VWAP_PriceType.Location = new System.Drawing.Point(10, 214);
			ck_VWAP_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ck_VWAP_PriceType.Name = "ck_VWAP_PriceType";
			ck_VWAP_PriceType.Properties.Caption = "";
			ck_VWAP_PriceType.Size = new System.Drawing.Size(20, 19);
			ck_VWAP_PriceType.StyleController = lytVWAP;
			ck_VWAP_PriceType.TabIndex = 23;
			ck_VWAP_PriceType.Tag = "22";
			ck_VWAP_PriceType.CheckedChanged += Ck_CheckedChanged;
			//
			// ck_VWAP_EndTime
			//
			ck_VWAP_EndTime.Location = new System.Drawing.Point(10, 58);
			ck_VWAP_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ck_VWAP_EndTime.Name = "ck_VWAP_EndTime";
			ck_VWAP_EndTime.Properties.Caption = "";
			ck_VWAP_EndTime.Size = new System.Drawing.Size(20, 19);
			ck_VWAP_EndTime.StyleController = lytVWAP;
			ck_VWAP_EndTime.TabIndex = 19;
			ck_VWAP_EndTime.Tag = "12";
			ck_VWAP_EndTime.CheckedChanged += Ck_CheckedChanged;
			//
			// ck_VWAP_EndDate
			//
			ck_VWAP_EndDate.Location = new System.Drawing.Point(10, 172);
			ck_VWAP_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ck_VWAP_EndDate.Name = "ck_VWAP_EndDate";
			ck_VWAP_EndDate.Properties.Caption = "";
			ck_VWAP_EndDate.Size = new System.Drawing.Size(20, 19);
			ck_VWAP_EndDate.StyleController = lytVWAP;
			ck_VWAP_EndDate.TabIndex = 18;
			ck_VWAP_EndDate.Tag = "10";
			ck_VWAP_EndDate.CheckedChanged += Ck_CheckedChanged;
			//
			// ck_VWAP_Inter
			//
			ck_VWAP_Inter.Location = new System.Drawing.Point(10, 106);
			ck_VWAP_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ck_VWAP_Inter.Name = "ck_VWAP_Inter";
			ck_VWAP_Inter.Properties.Caption = "";
			ck_VWAP_Inter.Size = new System.Drawing.Size(20, 19);
			ck_VWAP_Inter.StyleController = lytVWAP;
			ck_VWAP_Inter.TabIndex = 17;
			ck_VWAP_Inter.Tag = "13";
			ck_VWAP_Inter.CheckedChanged += Ck_CheckedChanged;
			//
			// ck_VWAP_BeginTime
			//
			ck_VWAP_BeginTime.Location = new System.Drawing.Point(10, 10);
			ck_VWAP_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ck_VWAP_BeginTime.Name = "ck_VWAP_BeginTime";
			ck_VWAP_BeginTime.Properties.Caption = "";
			ck_VWAP_BeginTime.Size = new System.Drawing.Size(20, 19);
			ck_VWAP_BeginTime.StyleController = lytVWAP;
			ck_VWAP_BeginTime.TabIndex = 16;
			ck_VWAP_BeginTime.Tag = "11";
			ck_VWAP_BeginTime.CheckedChanged += Ck_CheckedChanged;
			//
			// ck_VWAP_BeginDate
			//
			ck_VWAP_BeginDate.Location = new System.Drawing.Point(10, 148);
			ck_VWAP_BeginDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			ck_VWAP_BeginDate.Name = "ck_VWAP_BeginDate";
			ck_VWAP_BeginDate.Properties.Caption = "";
			ck_VWAP_BeginDate.Size = new System.Drawing.Size(20, 19);
			ck_VWAP_BeginDate.StyleController = lytVWAP;
			ck_VWAP_BeginDate.TabIndex = 15;
			ck_VWAP_BeginDate.Tag = "9";
			ck_VWAP_BeginDate.CheckedChanged += Ck_CheckedChanged;
			//
			// dateVWAPEnd
			//
			dateVWAPEnd.EditValue = null;
			dateVWAPEnd.Location = new System.Drawing.Point(108, 172);
			dateVWAPEnd.Name = "dateVWAPEnd";
			dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
			dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
			dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dateVWAPEnd.Size = new System.Drawing.Size(329, 20);
			dateVWAPEnd.StyleController = lytVWAP;
			dateVWAPEnd.TabIndex = 14;
			dateVWAPEnd.EditValueChanged += dateVWAPEnd_EditValueChanged;
			//
			// dateVWAPStart
			//
			dateVWAPStart.EditValue = null;
			dateVWAPStart.Location = new System.Drawing.Point(108, 148);
			dateVWAPStart.Name = "dateVWAPStart";
			dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
			dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
			dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			dateVWAPStart.Size = new System.Drawing.Size(329, 20);
			dateVWAPStart.StyleController = lytVWAP;
			dateVWAPStart.TabIndex = 13;
			dateVWAPStart.EditValueChanged += dateVWAPStart_EditValueChanged;
			//
			// timeVWAPEnd
			//
			timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			timeVWAPEnd.Location = new System.Drawing.Point(108, 58);
			timeVWAPEnd.Name = "timeVWAPEnd";
			timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
			timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			timeVWAPEnd.Size = new System.Drawing.Size(349, 20);
			timeVWAPEnd.StyleController = lytVWAP;
			timeVWAPEnd.TabIndex = 9;
			//
			// timeVWAPStart
			//
			timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			timeVWAPStart.Location = new System.Drawing.Point(108, 10);
			timeVWAPStart.Name = "timeVWAPStart";
			timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
			timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			timeVWAPStart.Size = new System.Drawing.Size(349, 20);
			timeVWAPStart.StyleController = lytVWAP;
			timeVWAPStart.TabIndex = 8;
			//
			// spinVWAPFreq
			//
			spinVWAPFreq.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
			spinVWAPFreq.Location = new System.Drawing.Point(326, 106);
			spinVWAPFreq.Name = "spinVWAPFreq";
			spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
			spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			spinVWAPFreq.Properties.IsFloatValue = false;
			spinVWAPFreq.Properties.Mask.EditMask = "N00";
			spinVWAPFreq.Size = new System.Drawing.Size(131, 20);
			spinVWAPFreq.StyleController = lytVWAP;
			spinVWAPFreq.TabIndex = 5;
			spinVWAPFreq.EditValueChanged += spinVWAPFreq_EditValueChanged;
			//
			// cbVWAPPriceType
			//
			cbVWAPPriceType.EditValue = "最优五档转撤销";
			cbVWAPPriceType.Location = new System.Drawing.Point(108, 214);
			cbVWAPPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			cbVWAPPriceType.Name = "cbVWAPPriceType";
			cbVWAPPriceType.Properties.Appearance.Options.UseTextOptions = true;
			cbVWAPPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			cbVWAPPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			cbVWAPPriceType.Properties.DropDownRows = 11;
			cbVWAPPriceType.Properties.Items.AddRange(
				new object[] {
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
			cbVWAPPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cbVWAPPriceType.Size = new System.Drawing.Size(349, 20);
			cbVWAPPriceType.StyleController = lytVWAP;
			cbVWAPPriceType.TabIndex = 20;
			cbVWAPPriceType.Tag = "";
			cbVWAPPriceType.SelectedIndexChanged += cbVWAPPriceType_SelectedIndexChanged;
			//
			// cbVWAPVolumeType
			//
			cbVWAPVolumeType.EditValue = "全部成交";
			cbVWAPVolumeType.Location = new System.Drawing.Point(108, 280);
			cbVWAPVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			cbVWAPVolumeType.Name = "cbVWAPVolumeType";
			cbVWAPVolumeType.Properties.Appearance.Options.UseTextOptions = true;
			cbVWAPVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			cbVWAPVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			cbVWAPVolumeType.Properties.Items.AddRange(new object[] { "全部成交", "时间比例" });
			cbVWAPVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cbVWAPVolumeType.Size = new System.Drawing.Size(329, 20);
			cbVWAPVolumeType.StyleController = lytVWAP;
			cbVWAPVolumeType.TabIndex = 22;
			cbVWAPVolumeType.Tag = "";
			//
			// spVWAPErroNum
			//
			spVWAPErroNum.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			spVWAPErroNum.Location = new System.Drawing.Point(320, 304);
			spVWAPErroNum.Name = "spVWAPErroNum";
			spVWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
			spVWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			spVWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			spVWAPErroNum.Properties.IsFloatValue = false;
			spVWAPErroNum.Properties.Mask.EditMask = "N00";
			spVWAPErroNum.Properties.MaxLength = 7;
			spVWAPErroNum.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
			spVWAPErroNum.Size = new System.Drawing.Size(117, 20);
			spVWAPErroNum.StyleController = lytVWAP;
			spVWAPErroNum.TabIndex = 5;
			spVWAPErroNum.EditValueChanged += spVWAPErroNum_EditValueChanged;
			//
			// cmbVwapRadioType
			//
			cmbVwapRadioType.EditValue = "浮动";
			cmbVwapRadioType.Location = new System.Drawing.Point(108, 238);
			cmbVwapRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			cmbVwapRadioType.Name = "cmbVwapRadioType";
			cmbVwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
			cmbVwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			cmbVwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			cmbVwapRadioType.Properties.Items.AddRange(new object[] { "比例", "浮动" });
			cmbVwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			cmbVwapRadioType.Size = new System.Drawing.Size(212, 20);
			cmbVwapRadioType.StyleController = lytVWAP;
			cmbVwapRadioType.TabIndex = 38;
			cmbVwapRadioType.SelectedIndexChanged += cmbVwapRadioType_SelectedIndexChanged;
			//
			// spVWAPRatio
			//
			spVWAPRatio.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			spVWAPRatio.Location = new System.Drawing.Point(324, 238);
			spVWAPRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			spVWAPRatio.Name = "spVWAPRatio";
			spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
			spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			spVWAPRatio.Size = new System.Drawing.Size(86, 20);
			spVWAPRatio.StyleController = lytVWAP;
			spVWAPRatio.TabIndex = 32;
			//
			// lciVwapRadioTip
			//
			lciVwapRadioTip.Location = new System.Drawing.Point(414, 241);
			lciVwapRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			lciVwapRadioTip.Name = "lciVwapRadioTip";
			lciVwapRadioTip.Size = new System.Drawing.Size(23, 14);
			lciVwapRadioTip.StyleController = lytVWAP;
			lciVwapRadioTip.TabIndex = 39;
			lciVwapRadioTip.Text = "Tick";
			//
			// labelControl35
			//
			labelControl35.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
			labelControl35.Appearance.Options.UseForeColor = true;
			labelControl35.Location = new System.Drawing.Point(17, 130);
			labelControl35.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			labelControl35.Name = "labelControl35";
			labelControl35.Size = new System.Drawing.Size(48, 14);
			labelControl35.StyleController = lytVWAP;
			labelControl35.TabIndex = 47;
			labelControl35.Text = "样本范围";
			//
			// lblVwap
			//
			lblVwap.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
			lblVwap.Appearance.Options.UseForeColor = true;
			lblVwap.Location = new System.Drawing.Point(17, 196);
			lblVwap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			lblVwap.Name = "lblVwap";
			lblVwap.Size = new System.Drawing.Size(48, 14);
			lblVwap.StyleController = lytVWAP;
			lblVwap.TabIndex = 46;
			lblVwap.Text = "价格设置";
			//
			// labelControl36
			//
			labelControl36.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
			labelControl36.Appearance.Options.UseForeColor = true;
			labelControl36.Location = new System.Drawing.Point(17, 262);
			labelControl36.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			labelControl36.Name = "labelControl36";
			labelControl36.Size = new System.Drawing.Size(48, 14);
			labelControl36.StyleController = lytVWAP;
			labelControl36.TabIndex = 48;
			labelControl36.Text = "异常设置";
			//
			// layoutControlGroup3
			//
			layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup3.GroupBordersVisible = false;
			layoutControlGroup3.Items.AddRange(
				new DevExpress.XtraLayout.BaseLayoutItem[] {
					layoutControlItem16,
					lcVwapIntetTip,
					emptySpaceItem8,
					layoutControlItem36,
					layoutControlItem37,
					layoutControlItem63,
					layoutControlItem65,
					layoutControlItem48,
					layoutControlItem49,
					layoutControlItem39,
					layoutControlItem17,
					LcVwapTryErroTypeTip,
					layoutControlItem71,
					layoutControlItem64,
					lciVWAPRadioType,
					LciVWAPDFloat,
					LciVWAPRadioTypePencet,
					lciVWAPRadioTypeCheckedit,
					LCVWAPTip1,
					layoutControlItem85,
					layoutControlItem86,
					layoutControlItem26,
					layoutControlItem106,
					layoutControlItem95,
					layoutControlItem35,
					layoutControlItem14,
					layoutControlItem68,
					layoutControlItem38,
					layoutControlItem15,
					layoutControlItem83,
					layoutControlItem117,
					lc_Vwap_Delay1,
					lc_Vwap_Delay2,
					lc_Vwap_Delay3,
					lc_Vwap_Delay4,
					lc_Vwap_Delay5,
					lc_Vwap_EndDelay1,
					lc_Vwap_EndDelay2,
					lc_Vwap_EndDelay3,
					lc_Vwap_EndDelay4,
					lc_Vwap_EndDelay5});
			layoutControlGroup3.Name = "Root";
			layoutControlGroup3.Size = new System.Drawing.Size(467, 351);
			layoutControlGroup3.TextVisible = false;
			//
			// layoutControlItem16
			//
			layoutControlItem16.Control = timeVWAPStart;
			layoutControlItem16.Location = new System.Drawing.Point(24, 0);
			layoutControlItem16.Name = "layoutControlItem16";
			layoutControlItem16.Size = new System.Drawing.Size(427, 24);
			layoutControlItem16.Text = "开始时间";
			layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
			//
			// lcVwapIntetTip
			//
			lcVwapIntetTip.Control = spinVWAPFreq;
			lcVwapIntetTip.Location = new System.Drawing.Point(316, 96);
			lcVwapIntetTip.Name = "lcVwapIntetTip";
			lcVwapIntetTip.Size = new System.Drawing.Size(135, 24);
			lcVwapIntetTip.Text = "下单间隔(秒)";
			lcVwapIntetTip.TextSize = new System.Drawing.Size(0, 0);
			lcVwapIntetTip.TextVisible = false;
			//
			// emptySpaceItem8
			//
			emptySpaceItem8.AllowHotTrack = false;
			emptySpaceItem8.Location = new System.Drawing.Point(0, 318);
			emptySpaceItem8.Name = "emptySpaceItem8";
			emptySpaceItem8.Size = new System.Drawing.Size(451, 17);
			emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
			//
			// layoutControlItem36
			//
			layoutControlItem36.Control = ck_VWAP_BeginTime;
			layoutControlItem36.Location = new System.Drawing.Point(0, 0);
			layoutControlItem36.Name = "layoutControlItem36";
			layoutControlItem36.Size = new System.Drawing.Size(24, 24);
			layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem36.TextVisible = false;
			//
			// layoutControlItem37
			//
			layoutControlItem37.Control = ck_VWAP_Inter;
			layoutControlItem37.Location = new System.Drawing.Point(0, 96);
			layoutControlItem37.Name = "layoutControlItem37";
			layoutControlItem37.Size = new System.Drawing.Size(24, 24);
			layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem37.TextVisible = false;
			//
			// layoutControlItem63
			//
			layoutControlItem63.Control = cbVWAPPriceType;
			layoutControlItem63.CustomizationFormText = "价格类型";
			layoutControlItem63.Location = new System.Drawing.Point(24, 204);
			layoutControlItem63.Name = "layoutControlItem63";
			layoutControlItem63.Size = new System.Drawing.Size(427, 24);
			layoutControlItem63.Text = "价格类型";
			layoutControlItem63.TextSize = new System.Drawing.Size(72, 14);
			//
			// layoutControlItem65
			//
			layoutControlItem65.Control = cbVWAPVolumeType;
			layoutControlItem65.CustomizationFormText = "目标量设置";
			layoutControlItem65.Location = new System.Drawing.Point(24, 270);
			layoutControlItem65.Name = "layoutControlItem65";
			layoutControlItem65.Size = new System.Drawing.Size(407, 24);
			layoutControlItem65.Text = "暂停后运行";
			layoutControlItem65.TextSize = new System.Drawing.Size(72, 14);
			//
			// layoutControlItem48
			//
			layoutControlItem48.Control = ck_VWAP_PriceType;
			layoutControlItem48.Location = new System.Drawing.Point(0, 204);
			layoutControlItem48.Name = "layoutControlItem48";
			layoutControlItem48.Size = new System.Drawing.Size(24, 24);
			layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem48.TextVisible = false;
			//
			// layoutControlItem49
			//
			layoutControlItem49.Control = ck_VWAP_VolumeType;
			layoutControlItem49.Location = new System.Drawing.Point(0, 270);
			layoutControlItem49.Name = "layoutControlItem49";
			layoutControlItem49.Size = new System.Drawing.Size(24, 24);
			layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem49.TextVisible = false;
			//
			// layoutControlItem39
			//
			layoutControlItem39.Control = ck_VWAP_EndTime;
			layoutControlItem39.Location = new System.Drawing.Point(0, 48);
			layoutControlItem39.Name = "layoutControlItem39";
			layoutControlItem39.Size = new System.Drawing.Size(24, 24);
			layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem39.TextVisible = false;
			//
			// layoutControlItem17
			//
			layoutControlItem17.Control = timeVWAPEnd;
			layoutControlItem17.Location = new System.Drawing.Point(24, 48);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Size = new System.Drawing.Size(427, 24);
			layoutControlItem17.Text = "结束时间";
			layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
			//
			// LcVwapTryErroTypeTip
			//
			LcVwapTryErroTypeTip.Control = spVWAPErroNum;
			LcVwapTryErroTypeTip.CustomizationFormText = "下单间隔(秒)";
			LcVwapTryErroTypeTip.Location = new System.Drawing.Point(310, 294);
			LcVwapTryErroTypeTip.Name = "LcVwapTryErroTypeTip";
			LcVwapTryErroTypeTip.Size = new System.Drawing.Size(121, 24);
			LcVwapTryErroTypeTip.Text = "错误重试次数";
			LcVwapTryErroTypeTip.TextSize = new System.Drawing.Size(0, 0);
			LcVwapTryErroTypeTip.TextVisible = false;
			LcVwapTryErroTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			//
			// layoutControlItem71
			//
			layoutControlItem71.Control = ck_VWAP_ErrNum;
			layoutControlItem71.Location = new System.Drawing.Point(0, 294);
			layoutControlItem71.Name = "layoutControlItem71";
			layoutControlItem71.Size = new System.Drawing.Size(24, 24);
			layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem71.TextVisible = false;
			//
			// layoutControlItem64
			//
			layoutControlItem64.Control = cmbVwapTryErroType;
			layoutControlItem64.Location = new System.Drawing.Point(24, 294);
			layoutControlItem64.Name = "layoutControlItem64";
			layoutControlItem64.Size = new System.Drawing.Size(286, 24);
			layoutControlItem64.Text = "错误重试";
			layoutControlItem64.TextSize = new System.Drawing.Size(72, 14);
			//
			// lciVWAPRadioType
			//
			lciVWAPRadioType.Control = cmbVwapRadioType;
			lciVWAPRadioType.CustomizationFormText = "价格浮动类型";
			lciVWAPRadioType.Location = new System.Drawing.Point(24, 228);
			lciVWAPRadioType.Name = "lciVWAPRadioType";
			lciVWAPRadioType.Size = new System.Drawing.Size(290, 24);
			lciVWAPRadioType.Text = "价格浮动类型";
			lciVWAPRadioType.TextSize = new System.Drawing.Size(72, 14);
			//
			// LciVWAPDFloat
			//
			LciVWAPDFloat.Control = spVWAPRatio;
			LciVWAPDFloat.CustomizationFormText = "价格浮动比例";
			LciVWAPDFloat.Location = new System.Drawing.Point(314, 228);
			LciVWAPDFloat.Name = "LciVWAPDFloat";
			LciVWAPDFloat.Size = new System.Drawing.Size(90, 24);
			LciVWAPDFloat.Text = "价格浮动比例(%)";
			LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
			LciVWAPDFloat.TextVisible = false;
			//
			// LciVWAPRadioTypePencet
			//
			LciVWAPRadioTypePencet.Control = lciVwapRadioTip;
			LciVWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			LciVWAPRadioTypePencet.CustomizationFormText = "LciVWAPRadioTypePencet";
			LciVWAPRadioTypePencet.Location = new System.Drawing.Point(404, 228);
			LciVWAPRadioTypePencet.Name = "LciVWAPRadioTypePencet";
			LciVWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
			LciVWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
			LciVWAPRadioTypePencet.TextVisible = false;
			LciVWAPRadioTypePencet.TrimClientAreaToControl = false;
			//
			// lciVWAPRadioTypeCheckedit
			//
			lciVWAPRadioTypeCheckedit.Control = ck_VWAP_PriceFloatTick;
			lciVWAPRadioTypeCheckedit.Location = new System.Drawing.Point(0, 228);
			lciVWAPRadioTypeCheckedit.Name = "lciVWAPRadioTypeCheckedit";
			lciVWAPRadioTypeCheckedit.Size = new System.Drawing.Size(24, 24);
			lciVWAPRadioTypeCheckedit.TextSize = new System.Drawing.Size(0, 0);
			lciVWAPRadioTypeCheckedit.TextVisible = false;
			//
			// LCVWAPTip1
			//
			LCVWAPTip1.Control = labelControl8;
			LCVWAPTip1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			LCVWAPTip1.Location = new System.Drawing.Point(431, 228);
			LCVWAPTip1.Name = "LCVWAPTip1";
			LCVWAPTip1.Size = new System.Drawing.Size(20, 24);
			LCVWAPTip1.TextSize = new System.Drawing.Size(0, 0);
			LCVWAPTip1.TextVisible = false;
			LCVWAPTip1.TrimClientAreaToControl = false;
			//
			// layoutControlItem85
			//
			layoutControlItem85.Control = labelControl9;
			layoutControlItem85.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			layoutControlItem85.Location = new System.Drawing.Point(431, 270);
			layoutControlItem85.Name = "layoutControlItem85";
			layoutControlItem85.Size = new System.Drawing.Size(20, 24);
			layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem85.TextVisible = false;
			layoutControlItem85.TrimClientAreaToControl = false;
			//
			// layoutControlItem86
			//
			layoutControlItem86.Control = labelControl10;
			layoutControlItem86.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			layoutControlItem86.Location = new System.Drawing.Point(431, 294);
			layoutControlItem86.Name = "layoutControlItem86";
			layoutControlItem86.Size = new System.Drawing.Size(20, 24);
			layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem86.TextVisible = false;
			layoutControlItem86.TrimClientAreaToControl = false;
			//
			// layoutControlItem26
			//
			layoutControlItem26.Control = cbeVwapInterTime;
			layoutControlItem26.Location = new System.Drawing.Point(24, 96);
			layoutControlItem26.Name = "layoutControlItem26";
			layoutControlItem26.Size = new System.Drawing.Size(292, 24);
			layoutControlItem26.Text = "下单间隔(秒)";
			layoutControlItem26.TextSize = new System.Drawing.Size(72, 14);
			//
			// layoutControlItem106
			//
			layoutControlItem106.Control = lblVwap;
			layoutControlItem106.CustomizationFormText = "layoutControlItem104";
			layoutControlItem106.Location = new System.Drawing.Point(0, 186);
			layoutControlItem106.Name = "layoutControlItem106";
			layoutControlItem106.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
			layoutControlItem106.Size = new System.Drawing.Size(451, 18);
			layoutControlItem106.Text = "layoutControlItem104";
			layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem106.TextVisible = false;
			//
			// layoutControlItem95
			//
			layoutControlItem95.Control = labelControl35;
			layoutControlItem95.CustomizationFormText = "layoutControlItem103";
			layoutControlItem95.Location = new System.Drawing.Point(0, 120);
			layoutControlItem95.Name = "layoutControlItem95";
			layoutControlItem95.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
			layoutControlItem95.Size = new System.Drawing.Size(451, 18);
		}
	}
}
