/*
 * Lays out VWAPPLUS, TWAPPLUS and TWAP setting editors and wires their checkbox handlers.
 */
namespace Jallazo.S05TPOV.separate_make
{
   	public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// All fields it sets must already be constructed before this runs.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager btrstrategySettingForm_0003_resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
			(this.layoutControlItem21).Text = "开始日期";
			(this.layoutControlItem21).TextSize = new System.Drawing.Size(70, 14);
			this.layoutControlItem22.Control = this.dateVWAPPLUSEnd;
			(this.layoutControlItem22).CustomizationFormText = "结束日期";
			(this.layoutControlItem22).Location = new System.Drawing.Point(267, 0);
			(this.layoutControlItem22).Name = "layoutControlItem22";
			(this.layoutControlItem22).Size = new System.Drawing.Size(228, 24);
			(this.layoutControlItem22).Text = "结束日期";
			(this.layoutControlItem22).TextSize = new System.Drawing.Size(70, 14);
			(this.emptySpaceItem5).AllowHotTrack = false;
			(this.emptySpaceItem5).CustomizationFormText = "emptySpaceItem3";
			(this.emptySpaceItem5).Location = new System.Drawing.Point(0, 211);
			(this.emptySpaceItem5).Name = "emptySpaceItem5";
			(this.emptySpaceItem5).Size = new System.Drawing.Size(495, 14);
			(this.emptySpaceItem5).Text = "emptySpaceItem3";
			(this.emptySpaceItem5).TextSize = new System.Drawing.Size(0, 0);
			(this.emptySpaceItem6).AllowHotTrack = false;
			(this.emptySpaceItem6).CustomizationFormText = "emptySpaceItem8";
			(this.emptySpaceItem6).Location = new System.Drawing.Point(0, 225);
			(this.emptySpaceItem6).Name = "emptySpaceItem6";
			(this.emptySpaceItem6).Size = new System.Drawing.Size(495, 12);
			(this.emptySpaceItem6).Text = "emptySpaceItem8";
			(this.emptySpaceItem6).TextSize = new System.Drawing.Size(0, 0);
			(this.emptySpaceItem7).AllowHotTrack = false;
			(this.emptySpaceItem7).Location = new System.Drawing.Point(0, 72);
			(this.emptySpaceItem7).Name = "emptySpaceItem7";
			(this.emptySpaceItem7).Size = new System.Drawing.Size(495, 139);
			(this.emptySpaceItem7).TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem43.Control = this.ck_VWAPPLUS_BedinDate;
			(this.layoutControlItem43).Location = new System.Drawing.Point(0, 0);
			(this.layoutControlItem43).Name = "layoutControlItem43";
			(this.layoutControlItem43).Size = new System.Drawing.Size(23, 24);
			(this.layoutControlItem43).TextSize = new System.Drawing.Size(0, 0);
			(this.layoutControlItem43).TextVisible = false;
			this.layoutControlItem44.Control = this.ck_VWAPPLUS_BedinTime;
			(this.layoutControlItem44).Location = new System.Drawing.Point(0, 24);
			(this.layoutControlItem44).Name = "layoutControlItem44";
			(this.layoutControlItem44).Size = new System.Drawing.Size(23, 24);
			(this.layoutControlItem44).TextSize = new System.Drawing.Size(0, 0);
			(this.layoutControlItem44).TextVisible = false;
			this.layoutControlItem45.Control = this.ck_VWAPPLUS_Inter;
			(this.layoutControlItem45).Location = new System.Drawing.Point(0, 48);
			(this.layoutControlItem45).Name = "layoutControlItem45";
			(this.layoutControlItem45).Size = new System.Drawing.Size(23, 24);
			(this.layoutControlItem45).TextSize = new System.Drawing.Size(0, 0);
			(this.layoutControlItem45).TextVisible = false;
			this.layoutControlItem46.Control = this.ck_VWAPPLUS_EndDate;
			(this.layoutControlItem46).Location = new System.Drawing.Point(244, 0);
			(this.layoutControlItem46).Name = "layoutControlItem46";
			(this.layoutControlItem46).Size = new System.Drawing.Size(23, 24);
			(this.layoutControlItem46).TextSize = new System.Drawing.Size(0, 0);
			(this.layoutControlItem46).TextVisible = false;
			this.layoutControlItem47.Control = this.ck_VWAPPLUS_EndTime;
			(this.layoutControlItem47).Location = new System.Drawing.Point(244, 24);
			(this.layoutControlItem47).Name = "layoutControlItem47";
			(this.layoutControlItem47).Size = new System.Drawing.Size(23, 24);
			(this.layoutControlItem47).TextSize = new System.Drawing.Size(0, 0);
			(this.layoutControlItem47).TextVisible = false;
			(this.TWAPPLUSPage).Caption = "TWAPPLUS";
			(this.TWAPPLUSPage).Controls.Add(this.layoutControl3);
			(this.TWAPPLUSPage).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.TWAPPLUSPage).Name = "TWAPPLUSPage";
			(this.TWAPPLUSPage).PageVisible = false;
			(this.TWAPPLUSPage).Size = new System.Drawing.Size(515, 257);
			(this.layoutControl3).Controls.Add(this.ck_TWAPPLUS_Inter);
			(this.layoutControl3).Controls.Add(this.ck_TWAPPLUS_EndTime);
			(this.layoutControl3).Controls.Add(this.ck_TWAPPLUS_BeiginTime);
			(this.layoutControl3).Controls.Add(this.timeTWAPPLUSStart);
			(this.layoutControl3).Controls.Add(this.timeTWAPPLUSEnd);
			(this.layoutControl3).Controls.Add(this.spinTWAPPLUSFreq);
			(this.layoutControl3).Dock = System.Windows.Forms.DockStyle.Fill;
			(this.layoutControl3).Location = new System.Drawing.Point(0, 0);
			(this.layoutControl3).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.layoutControl3).Name = "layoutControl3";
			this.layoutControl3.Root = this.layoutControlGroup5;
			(this.layoutControl3).Size = new System.Drawing.Size(515, 257);
			(this.layoutControl3).TabIndex = 0;
			(this.layoutControl3).Text = "layoutControl3";
			(this.ck_TWAPPLUS_Inter).Location = new System.Drawing.Point(12, 60);
			(this.ck_TWAPPLUS_Inter).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAPPLUS_Inter).Name = "ck_TWAPPLUS_Inter";
			(this.ck_TWAPPLUS_Inter.Properties).Caption = "";
			(this.ck_TWAPPLUS_Inter).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAPPLUS_Inter).StyleController = this.layoutControl3;
			(this.ck_TWAPPLUS_Inter).TabIndex = 9;
			(this.ck_TWAPPLUS_Inter).Tag = "16";
			this.ck_TWAPPLUS_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.ck_TWAPPLUS_EndTime).Location = new System.Drawing.Point(12, 36);
			(this.ck_TWAPPLUS_EndTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAPPLUS_EndTime).Name = "ck_TWAPPLUS_EndTime";
			(this.ck_TWAPPLUS_EndTime.Properties).Caption = "";
			(this.ck_TWAPPLUS_EndTime).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAPPLUS_EndTime).StyleController = this.layoutControl3;
			(this.ck_TWAPPLUS_EndTime).TabIndex = 8;
			(this.ck_TWAPPLUS_EndTime).Tag = "15";
			this.ck_TWAPPLUS_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.ck_TWAPPLUS_BeiginTime).Location = new System.Drawing.Point(12, 12);
			(this.ck_TWAPPLUS_BeiginTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAPPLUS_BeiginTime).Name = "ck_TWAPPLUS_BeiginTime";
			(this.ck_TWAPPLUS_BeiginTime.Properties).Caption = "";
			(this.ck_TWAPPLUS_BeiginTime).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAPPLUS_BeiginTime).StyleController = this.layoutControl3;
			(this.ck_TWAPPLUS_BeiginTime).TabIndex = 7;
			(this.ck_TWAPPLUS_BeiginTime).Tag = "14";
			this.ck_TWAPPLUS_BeiginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.timeTWAPPLUSStart).EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			(this.timeTWAPPLUSStart).Location = new System.Drawing.Point(108, 12);
			(this.timeTWAPPLUSStart).Name = "timeTWAPPLUSStart";
			(this.timeTWAPPLUSStart.Properties).Appearance.Options.UseTextOptions = true;
			(this.timeTWAPPLUSStart.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.timeTWAPPLUSStart.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			(this.timeTWAPPLUSStart.Properties).DisplayFormat.FormatString = "HH:mm:ss";
			(this.timeTWAPPLUSStart.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			(this.timeTWAPPLUSStart).Size = new System.Drawing.Size(395, 20);
			(this.timeTWAPPLUSStart).StyleController = this.layoutControl3;
			(this.timeTWAPPLUSStart).TabIndex = 4;
			(this.timeTWAPPLUSStart).Tag = "14";
			(this.timeTWAPPLUSEnd).EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			(this.timeTWAPPLUSEnd).Location = new System.Drawing.Point(108, 36);
			(this.timeTWAPPLUSEnd).Name = "timeTWAPPLUSEnd";
			(this.timeTWAPPLUSEnd.Properties).Appearance.Options.UseTextOptions = true;
			(this.timeTWAPPLUSEnd.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.timeTWAPPLUSEnd.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			(this.timeTWAPPLUSEnd.Properties).DisplayFormat.FormatString = "HH:mm:ss";
			(this.timeTWAPPLUSEnd.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			(this.timeTWAPPLUSEnd).Size = new System.Drawing.Size(395, 20);
			(this.timeTWAPPLUSEnd).StyleController = this.layoutControl3;
			(this.timeTWAPPLUSEnd).TabIndex = 5;
			(this.timeTWAPPLUSEnd).Tag = "15";
			(this.spinTWAPPLUSFreq).EditValue = new decimal(new int[] {
														30,
														0,
														0,
														0});
			(this.spinTWAPPLUSFreq).Location = new System.Drawing.Point(108, 60);
			(this.spinTWAPPLUSFreq).Name = "spinTWAPPLUSFreq";
			(this.spinTWAPPLUSFreq.Properties).Appearance.Options.UseTextOptions = true;
			(this.spinTWAPPLUSFreq.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.spinTWAPPLUSFreq.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			(this.spinTWAPPLUSFreq.Properties).IsFloatValue = false;
			(this.spinTWAPPLUSFreq.Properties).Mask.EditMask = "N00";
			(this.spinTWAPPLUSFreq).Size = new System.Drawing.Size(395, 20);
			(this.spinTWAPPLUSFreq).StyleController = this.layoutControl3;
			(this.spinTWAPPLUSFreq).TabIndex = 6;
			(this.layoutControlGroup5).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			(this.layoutControlGroup5).GroupBordersVisible = false;
			(this.layoutControlGroup5).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem3,
			this.layoutControlItem5,
			this.layoutControlItem7,
			this.layoutControlItem40,
			this.layoutControlItem41,
			this.emptySpaceItem10,
			this.layoutControlItem42});
			(this.layoutControlGroup5).Name = "layoutControlGroup5";
			(this.layoutControlGroup5).Size = new System.Drawing.Size(515, 257);
			(this.layoutControlGroup5).TextVisible = false;
			this.layoutControlItem3.Control = this.timeTWAPPLUSStart;
			(this.layoutControlItem3).CustomizationFormText = "开始时间";
			(this.layoutControlItem3).Location = new System.Drawing.Point(23, 0);
			(this.layoutControlItem3).Name = "layoutControlItem3";
			(this.layoutControlItem3).Size = new System.Drawing.Size(472, 24);
			(this.layoutControlItem3).Text = "开始时间";
			(this.layoutControlItem3).TextSize = new System.Drawing.Size(70, 14);
			this.layoutControlItem5.Control = this.timeTWAPPLUSEnd;
			(this.layoutControlItem5).CustomizationFormText = "结束时间";
			(this.layoutControlItem5).Location = new System.Drawing.Point(23, 24);
			(this.layoutControlItem5).Name = "layoutControlItem5";
			(this.layoutControlItem5).Size = new System.Drawing.Size(472, 24);
			(this.layoutControlItem5).Text = "结束时间";
			(this.layoutControlItem5).TextSize = new System.Drawing.Size(70, 14);
			this.layoutControlItem7.Control = this.spinTWAPPLUSFreq;
			(this.layoutControlItem7).CustomizationFormText = "下单间隔(秒)";
			(this.layoutControlItem7).Location = new System.Drawing.Point(23, 48);
			(this.layoutControlItem7).Name = "layoutControlItem7";
			(this.layoutControlItem7).Size = new System.Drawing.Size(472, 24);
			(this.layoutControlItem7).Text = "下单间隔(秒)";
			(this.layoutControlItem7).TextSize = new System.Drawing.Size(70, 14);
			this.layoutControlItem40.Control = this.ck_TWAPPLUS_BeiginTime;
			(this.layoutControlItem40).Location = new System.Drawing.Point(0, 0);
			(this.layoutControlItem40).Name = "layoutControlItem40";
			(this.layoutControlItem40).Size = new System.Drawing.Size(23, 24);
			(this.layoutControlItem40).TextSize = new System.Drawing.Size(0, 0);
			(this.layoutControlItem40).TextVisible = false;
			this.layoutControlItem41.Control = this.ck_TWAPPLUS_EndTime;
			(this.layoutControlItem41).Location = new System.Drawing.Point(0, 24);
			(this.layoutControlItem41).Name = "layoutControlItem41";
			(this.layoutControlItem41).Size = new System.Drawing.Size(23, 24);
			(this.layoutControlItem41).TextSize = new System.Drawing.Size(0, 0);
			(this.layoutControlItem41).TextVisible = false;
			(this.emptySpaceItem10).AllowHotTrack = false;
			(this.emptySpaceItem10).Location = new System.Drawing.Point(0, 72);
			(this.emptySpaceItem10).Name = "emptySpaceItem10";
			(this.emptySpaceItem10).Size = new System.Drawing.Size(495, 165);
			(this.emptySpaceItem10).TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem42.Control = this.ck_TWAPPLUS_Inter;
			(this.layoutControlItem42).Location = new System.Drawing.Point(0, 48);
			(this.layoutControlItem42).Name = "layoutControlItem42";
			(this.layoutControlItem42).Size = new System.Drawing.Size(23, 24);
			(this.layoutControlItem42).Tag = "16";
			(this.layoutControlItem42).TextSize = new System.Drawing.Size(0, 0);
			(this.layoutControlItem42).TextVisible = false;
			(this.TWAPNPage).Caption = "TWAP";
			(this.TWAPNPage).Controls.Add(this.layoutControl4);
			(this.TWAPNPage).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.TWAPNPage).Name = "TWAPNPage";
			(this.TWAPNPage).Size = new System.Drawing.Size(512, 220);
			(this.layoutControl4).Controls.Add(this.labelControl18);
			(this.layoutControl4).Controls.Add(this.cbeTwapInterTime);
			(this.layoutControl4).Controls.Add(this.labelControl5);
			(this.layoutControl4).Controls.Add(this.labelControl4);
			(this.layoutControl4).Controls.Add(this.labelControl3);
			(this.layoutControl4).Controls.Add(this.ck_TWAP_PriceFloatTick);
			(this.layoutControl4).Controls.Add(this.cmbTwapErroTryType);
			(this.layoutControl4).Controls.Add(this.ck_TWAP_ErrNum);
			(this.layoutControl4).Controls.Add(this.ck_TWAP_VolumeType);
			(this.layoutControl4).Controls.Add(this.ck_TWAP_PriceType);
			(this.layoutControl4).Controls.Add(this.ck_TWAP_Inter);
			(this.layoutControl4).Controls.Add(this.ck_TWAP_EndTime);
			(this.layoutControl4).Controls.Add(this.ck_TWAP_BeginTime);
			(this.layoutControl4).Controls.Add(this.txtPrice);
			(this.layoutControl4).Controls.Add(this.cbVolumeType);
			(this.layoutControl4).Controls.Add(this.cbeTwapPriceType);
			(this.layoutControl4).Controls.Add(this.timeNTWAPStart);
			(this.layoutControl4).Controls.Add(this.timeNTWAPEnd);
			(this.layoutControl4).Controls.Add(this.spinNTWAPFreq);
			(this.layoutControl4).Controls.Add(this.spTWAPErroNum);
			(this.layoutControl4).Controls.Add(this.cmbTwapRadioType);
			(this.layoutControl4).Controls.Add(this.spTWAPRatio);
			(this.layoutControl4).Controls.Add(this.lciTwapRadioTip);
			(this.layoutControl4).Dock = System.Windows.Forms.DockStyle.Fill;
			(this.layoutControl4).Location = new System.Drawing.Point(0, 0);
			(this.layoutControl4).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.layoutControl4).Name = "layoutControl4";
			this.layoutControl4.Root = this.layoutControlGroup6;
			(this.layoutControl4).Size = new System.Drawing.Size(512, 220);
			(this.layoutControl4).TabIndex = 0;
			(this.layoutControl4).Text = "layoutControl4";
			(this.labelControl18.ImageOptions).Image = ((System.Drawing.Image)(btrstrategySettingForm_0003_resources.GetObject("labelControl18.ImageOptions.Image")));
			(this.labelControl18).Location = new System.Drawing.Point(484, 62);
			(this.labelControl18).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.labelControl18).Name = "labelControl18";
			(this.labelControl18).Size = new System.Drawing.Size(16, 16);
			(this.labelControl18).StyleController = this.layoutControl4;
			(this.labelControl18).TabIndex = 42;
			(this.labelControl18).ToolTip = "指定间隔：指定每次下单的时间间隔" + "\r\n" + "自动计算：根据指定时间和数量计算每次下单的间隔";
			(this.cbeTwapInterTime).EditValue = "指定间隔";
			(this.cbeTwapInterTime).Location = new System.Drawing.Point(110, 60);
			(this.cbeTwapInterTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.cbeTwapInterTime).Name = "cbeTwapInterTime";
			(this.cbeTwapInterTime.Properties).Appearance.Options.UseTextOptions = true;
			(this.cbeTwapInterTime.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.cbeTwapInterTime.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeTwapInterTime.Properties.Items.AddRange(new object[] {
			"指定间隔",
			"自动计算"});
			(this.cbeTwapInterTime.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			(this.cbeTwapInterTime).Size = new System.Drawing.Size(264, 20);
			(this.cbeTwapInterTime).StyleController = this.layoutControl4;
			(this.cbeTwapInterTime).TabIndex = 41;
			(this.labelControl5.ImageOptions).Image = ((System.Drawing.Image)(btrstrategySettingForm_0003_resources.GetObject("labelControl5.ImageOptions.Image")));
			(this.labelControl5).Location = new System.Drawing.Point(484, 158);
			(this.labelControl5).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.labelControl5).Name = "labelControl5";
			(this.labelControl5).Size = new System.Drawing.Size(16, 16);
			(this.labelControl5).StyleController = this.layoutControl4;
			(this.labelControl5).TabIndex = 40;
			(this.labelControl5).ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。" + "\r\n" + "重试次数，当超出此重试次数时，则终止。";
			(this.labelControl4.ImageOptions).Image = ((System.Drawing.Image)(btrstrategySettingForm_0003_resources.GetObject("labelControl4.ImageOptions.Image")));
			(this.labelControl4).Location = new System.Drawing.Point(484, 134);
			(this.labelControl4).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.labelControl4).Name = "labelControl4";
			(this.labelControl4).Size = new System.Drawing.Size(16, 16);
			(this.labelControl4).StyleController = this.layoutControl4;
			(this.labelControl4).TabIndex = 39;
			(this.labelControl4).ToolTip = "暂停后运行：全部成交|时间比例" + "\r\n" + "全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；" + "\r\n" + "时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 " +
				"";
			(this.labelControl3.ImageOptions).Image = ((System.Drawing.Image)(btrstrategySettingForm_0003_resources.GetObject("labelControl3.ImageOptions.Image")));
			(this.labelControl3).Location = new System.Drawing.Point(484, 110);
			(this.labelControl3).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.labelControl3).Name = "labelControl3";
			(this.labelControl3).Size = new System.Drawing.Size(16, 16);
			(this.labelControl3).StyleController = this.layoutControl4;
			(this.labelControl3).TabIndex = 38;
			(this.labelControl3).ToolTip = "当价格浮动类型为比例时" + "\r\n" + "委托价格=指定价格*（1+价格浮动比例）" + "\r\n" + "当价格浮动类型为浮动时" + "\r\n" + "委托价格=指定价格+价格浮动Tick";
			(this.ck_TWAP_PriceFloatTick).Location = new System.Drawing.Point(12, 108);
			(this.ck_TWAP_PriceFloatTick).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAP_PriceFloatTick).Name = "ck_TWAP_PriceFloatTick";
			(this.ck_TWAP_PriceFloatTick.Properties).Caption = "";
			(this.ck_TWAP_PriceFloatTick).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAP_PriceFloatTick).StyleController = this.layoutControl4;
			(this.ck_TWAP_PriceFloatTick).TabIndex = 37;
			(this.ck_TWAP_PriceFloatTick).Tag = "40";
			this.ck_TWAP_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.cmbTwapErroTryType).EditValue = "总是重试";
			(this.cmbTwapErroTryType).Location = new System.Drawing.Point(110, 156);
			(this.cmbTwapErroTryType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.cmbTwapErroTryType).Name = "cmbTwapErroTryType";
			(this.cmbTwapErroTryType.Properties).Appearance.Options.UseTextOptions = true;
			(this.cmbTwapErroTryType.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.cmbTwapErroTryType.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTwapErroTryType.Properties.Items.AddRange(new object[] {
			"总是重试",
			"指定次数"});
			(this.cmbTwapErroTryType.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			(this.cmbTwapErroTryType).Size = new System.Drawing.Size(261, 20);
			(this.cmbTwapErroTryType).StyleController = this.layoutControl4;
			(this.cmbTwapErroTryType).TabIndex = 16;
			this.cmbTwapErroTryType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapErroTryType_SelectedIndexChanged);
			(this.ck_TWAP_ErrNum).Location = new System.Drawing.Point(12, 156);
			(this.ck_TWAP_ErrNum).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAP_ErrNum).Name = "ck_TWAP_ErrNum";
			(this.ck_TWAP_ErrNum.Properties).Caption = "";
			(this.ck_TWAP_ErrNum).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAP_ErrNum).StyleController = this.layoutControl4;
			(this.ck_TWAP_ErrNum).TabIndex = 15;
			(this.ck_TWAP_ErrNum).Tag = "33";
			this.ck_TWAP_ErrNum.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.ck_TWAP_VolumeType).Location = new System.Drawing.Point(12, 132);
			(this.ck_TWAP_VolumeType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAP_VolumeType).Name = "ck_TWAP_VolumeType";
			(this.ck_TWAP_VolumeType.Properties).Caption = "";
			(this.ck_TWAP_VolumeType).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAP_VolumeType).StyleController = this.layoutControl4;
			(this.ck_TWAP_VolumeType).TabIndex = 14;
			(this.ck_TWAP_VolumeType).Tag = "8";
			this.ck_TWAP_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.ck_TWAP_PriceType).Location = new System.Drawing.Point(12, 84);
			(this.ck_TWAP_PriceType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAP_PriceType).Name = "ck_TWAP_PriceType";
			(this.ck_TWAP_PriceType.Properties).Caption = "";
			(this.ck_TWAP_PriceType).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAP_PriceType).StyleController = this.layoutControl4;
			(this.ck_TWAP_PriceType).TabIndex = 13;
			(this.ck_TWAP_PriceType).Tag = "7";
			this.ck_TWAP_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.ck_TWAP_Inter).Location = new System.Drawing.Point(12, 60);
			(this.ck_TWAP_Inter).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAP_Inter).Name = "ck_TWAP_Inter";
			(this.ck_TWAP_Inter.Properties).Caption = "";
			(this.ck_TWAP_Inter).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAP_Inter).StyleController = this.layoutControl4;
			(this.ck_TWAP_Inter).TabIndex = 12;
			(this.ck_TWAP_Inter).Tag = "6";
			this.ck_TWAP_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.ck_TWAP_EndTime).Location = new System.Drawing.Point(12, 36);
			(this.ck_TWAP_EndTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAP_EndTime).Name = "ck_TWAP_EndTime";
			(this.ck_TWAP_EndTime.Properties).Caption = "";
			(this.ck_TWAP_EndTime).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAP_EndTime).StyleController = this.layoutControl4;
			(this.ck_TWAP_EndTime).TabIndex = 11;
			(this.ck_TWAP_EndTime).Tag = "5";
			this.ck_TWAP_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.ck_TWAP_BeginTime).Location = new System.Drawing.Point(12, 12);
			(this.ck_TWAP_BeginTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.ck_TWAP_BeginTime).Name = "ck_TWAP_BeginTime";
			(this.ck_TWAP_BeginTime.Properties).Caption = "";
			(this.ck_TWAP_BeginTime).Size = new System.Drawing.Size(19, 19);
			(this.ck_TWAP_BeginTime).StyleController = this.layoutControl4;
			(this.ck_TWAP_BeginTime).TabIndex = 10;
			(this.ck_TWAP_BeginTime).Tag = "4";
			this.ck_TWAP_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			(this.txtPrice).Location = new System.Drawing.Point(378, 84);
			(this.txtPrice).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.txtPrice).Name = "txtPrice";
			this.txtPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
			this.txtPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			(this.txtPrice).Size = new System.Drawing.Size(122, 20);
			(this.txtPrice).StyleController = this.layoutControl4;
			(this.txtPrice).TabIndex = 9;
			(this.cbVolumeType).EditValue = "全部成交";
			(this.cbVolumeType).Location = new System.Drawing.Point(110, 132);
			(this.cbVolumeType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.cbVolumeType).Name = "cbVolumeType";
			(this.cbVolumeType.Properties).Appearance.Options.UseTextOptions = true;
			(this.cbVolumeType.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.cbVolumeType.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbVolumeType.Properties.Items.AddRange(new object[] {
			"全部成交",
			"时间比例"});
			(this.cbVolumeType.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			(this.cbVolumeType).Size = new System.Drawing.Size(370, 20);
			(this.cbVolumeType).StyleController = this.layoutControl4;
			(this.cbVolumeType).TabIndex = 8;
			(this.cbeTwapPriceType).EditValue = "对手价一";
			(this.cbeTwapPriceType).Location = new System.Drawing.Point(110, 84);
			(this.cbeTwapPriceType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.cbeTwapPriceType).Name = "cbeTwapPriceType";
			(this.cbeTwapPriceType.Properties).Appearance.Options.UseTextOptions = true;
			(this.cbeTwapPriceType.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.cbeTwapPriceType.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeTwapPriceType.Properties.Items.AddRange(new object[] {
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
			(this.cbeTwapPriceType.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			(this.cbeTwapPriceType).Size = new System.Drawing.Size(264, 20);
			(this.cbeTwapPriceType).StyleController = this.layoutControl4;
			(this.cbeTwapPriceType).TabIndex = 7;
			this.cbeTwapPriceType.SelectedIndexChanged += new System.EventHandler(this.cbPriceType_SelectedIndexChanged);
			(this.timeNTWAPStart).EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			(this.timeNTWAPStart).Location = new System.Drawing.Point(110, 12);
			(this.timeNTWAPStart).Name = "timeNTWAPStart";
			(this.timeNTWAPStart.Properties).Appearance.Options.UseTextOptions = true;
			(this.timeNTWAPStart.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.timeNTWAPStart.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			(this.timeNTWAPStart.Properties).DisplayFormat.FormatString = "HH:mm:ss";
			(this.timeNTWAPStart.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			(this.timeNTWAPStart).Size = new System.Drawing.Size(390, 20);
			(this.timeNTWAPStart).StyleController = this.layoutControl4;
			(this.timeNTWAPStart).TabIndex = 4;
			(this.timeNTWAPEnd).EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			(this.timeNTWAPEnd).Location = new System.Drawing.Point(110, 36);
			(this.timeNTWAPEnd).Name = "timeNTWAPEnd";
			(this.timeNTWAPEnd.Properties).Appearance.Options.UseTextOptions = true;
			(this.timeNTWAPEnd.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.timeNTWAPEnd.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			(this.timeNTWAPEnd.Properties).DisplayFormat.FormatString = "HH:mm:ss";
			(this.timeNTWAPEnd.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			(this.timeNTWAPEnd).Size = new System.Drawing.Size(390, 20);
			(this.timeNTWAPEnd).StyleController = this.layoutControl4;
			(this.timeNTWAPEnd).TabIndex = 5;
			(this.spinNTWAPFreq).EditValue = new decimal(new int[] {
														30,
														0,
														0,
														0});
			(this.spinNTWAPFreq).Location = new System.Drawing.Point(378, 60);
			(this.spinNTWAPFreq).Name = "spinNTWAPFreq";
			(this.spinNTWAPFreq.Properties).Appearance.Options.UseTextOptions = true;
			(this.spinNTWAPFreq.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.spinNTWAPFreq.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			(this.spinNTWAPFreq.Properties).IsFloatValue = false;
			(this.spinNTWAPFreq.Properties).Mask.EditMask = "N00";
			(this.spinNTWAPFreq).Size = new System.Drawing.Size(102, 20);
			(this.spinNTWAPFreq).StyleController = this.layoutControl4;
			(this.spinNTWAPFreq).TabIndex = 6;
			this.spinNTWAPFreq.EditValueChanged += new System.EventHandler(this.spinNTWAPFreq_EditValueChanged);
			(this.spTWAPErroNum).EditValue = new decimal(new int[] {
														1,
														0,
														0,
														0});
			(this.spTWAPErroNum).Location = new System.Drawing.Point(375, 156);
			(this.spTWAPErroNum).Name = "spTWAPErroNum";
			(this.spTWAPErroNum.Properties).Appearance.Options.UseTextOptions = true;
			(this.spTWAPErroNum.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.spTWAPErroNum.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			(this.spTWAPErroNum.Properties).IsFloatValue = false;
			(this.spTWAPErroNum.Properties).Mask.EditMask = "N00";
			(this.spTWAPErroNum.Properties).MaxLength = 7;
			(this.spTWAPErroNum.Properties).MaxValue = new decimal(new int[] {
														1000000,
														0,
														0,
														0});
			(this.spTWAPErroNum).Size = new System.Drawing.Size(105, 20);
			(this.spTWAPErroNum).StyleController = this.layoutControl4;
			(this.spTWAPErroNum).TabIndex = 6;
			this.spTWAPErroNum.EditValueChanged += new System.EventHandler(this.spTWAPErroNum_EditValueChanged);
			(this.cmbTwapRadioType).EditValue = "浮动";
			(this.cmbTwapRadioType).Location = new System.Drawing.Point(136, 108);
			(this.cmbTwapRadioType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.cmbTwapRadioType).Name = "cmbTwapRadioType";
			(this.cmbTwapRadioType.Properties).Appearance.Options.UseTextOptions = true;
			(this.cmbTwapRadioType.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.cmbTwapRadioType.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTwapRadioType.Properties.Items.AddRange(new object[] {
			"比例",
			"浮动"});
			(this.cmbTwapRadioType.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			(this.cmbTwapRadioType).Size = new System.Drawing.Size(235, 20);
			(this.cmbTwapRadioType).StyleController = this.layoutControl4;
			(this.cmbTwapRadioType).TabIndex = 35;
			this.cmbTwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);
			(this.spTWAPRatio).EditValue = new decimal(new int[] {
														0,
														0,
														0,
														0});
			(this.spTWAPRatio).Location = new System.Drawing.Point(375, 108);
			(this.spTWAPRatio).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.spTWAPRatio).Name = "spTWAPRatio";
			(this.spTWAPRatio.Properties).Appearance.Options.UseTextOptions = true;
			(this.spTWAPRatio.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			(this.spTWAPRatio.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			(this.spTWAPRatio).Size = new System.Drawing.Size(78, 20);
			(this.spTWAPRatio).StyleController = this.layoutControl4;
			(this.spTWAPRatio).TabIndex = 20;
			this.spTWAPRatio.EditValueChanged += new System.EventHandler(this.spTWAPRatio_EditValueChanged);
			(this.lciTwapRadioTip).Location = new System.Drawing.Point(457, 111);
			(this.lciTwapRadioTip).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			(this.lciTwapRadioTip).Name = "lciTwapRadioTip";
			(this.lciTwapRadioTip).Size = new System.Drawing.Size(23, 14);
			(this.lciTwapRadioTip).StyleController = this.layoutControl4;
			(this.lciTwapRadioTip).TabIndex = 36;
			(this.lciTwapRadioTip).Text = "Tick";
			(this.layoutControlGroup6).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			(this.layoutControlGroup6).GroupBordersVisible = false;
			(this.layoutControlGroup6).Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem24,
			this.emptySpaceItem9,
			this.layoutControlItem25,
			this.lcTwapInterTimeTip,
			this.layoutControlItem27,
			this.layoutControlItem28,
			this.lcPrice,
			this.layoutControlItem30,
			this.layoutControlItem31,
			this.layoutControlItem32,
			this.layoutControlItem33,
			this.layoutControlItem34,
			this.LcTwapErroTryTypeTip,
			this.layoutControlItem66,
			this.layoutControlItem78,
			this.lciTWAPRadioType,
			this.LciDFloat,
			this.lciTWAPRadioTypeCheckedit,
			this.LciTWAPRadioTypePencet,
			this.lcTWAPTip,
			this.LCTWAPTip2,
			this.LCTWAPTip3,
			this.layoutControlItem100,
			this.lcTwapInterTimeTip2});
			(this.layoutControlGroup6).Name = "Root";
			(this.layoutControlGroup6).Size = new System.Drawing.Size(512, 220);
			(this.layoutControlGroup6).TextVisible = false;
			this.layoutControlItem24.Control = this.timeNTWAPStart;
			(this.layoutControlItem24).CustomizationFormText = "开始时间";
			(this.layoutControlItem24).Location = new System.Drawing.Point(23, 0);
			(this.layoutControlItem24).Name = "layoutControlItem24";
			(this.layoutControlItem24).Size = new System.Drawing.Size(469, 24);
			(this.layoutControlItem24).Text = "开始时间";
			(this.layoutControlItem24).TextSize = new System.Drawing.Size(72, 14);
			(this.emptySpaceItem9).AllowHotTrack = false;
			(this.emptySpaceItem9).CustomizationFormText = "emptySpaceItem2";
			(this.emptySpaceItem9).Location = new System.Drawing.Point(0, 168);
			(this.emptySpaceItem9).Name = "emptySpaceItem9";
			(this.emptySpaceItem9).Size = new System.Drawing.Size(492, 32);
			(this.emptySpaceItem9).Text = "emptySpaceItem2";
			(this.emptySpaceItem9).TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem25.Control = this.timeNTWAPEnd;
			(this.layoutControlItem25).CustomizationFormText = "结束时间";
			(this.layoutControlItem25).Location = new System.Drawing.Point(23, 24);
			(this.layoutControlItem25).Name = "layoutControlItem25";
			(this.layoutControlItem25).Size = new System.Drawing.Size(469, 24);
			(this.layoutControlItem25).Text = "结束时间";
			(this.layoutControlItem25).TextSize = new System.Drawing.Size(72, 14);
			this.lcTwapInterTimeTip.Control = this.spinNTWAPFreq;
			(this.lcTwapInterTimeTip).CustomizationFormText = "下单间隔(秒)";
			(this.lcTwapInterTimeTip).Location = new System.Drawing.Point(366, 48);
			(this.lcTwapInterTimeTip).Name = "lcTwapInterTimeTip";
			(this.lcTwapInterTimeTip).Size = new System.Drawing.Size(106, 24);
			(this.lcTwapInterTimeTip).Text = "下单间隔(秒)";
			(this.lcTwapInterTimeTip).TextSize = new System.Drawing.Size(0, 0);
			(this.lcTwapInterTimeTip).TextVisible = false;
			this.layoutControlItem27.Control = this.cbeTwapPriceType;
			(this.layoutControlItem27).Location = new System.Drawing.Point(23, 72);
			(this.layoutControlItem27).Name = "layoutControlItem27";
			(this.layoutControlItem27).Size = new System.Drawing.Size(343, 24);
			(this.layoutControlItem27).Text = "价格类型";
			(this.layoutControlItem27).TextSize = new System.Drawing.Size(72, 14);
			this.layoutControlItem28.Control = this.cbVolumeType;
			(this.layoutControlItem28).CustomizationFormText = "目标量设置";
			(this.layoutControlItem28).Location = new System.Drawing.Point(23, 120);
			(this.layoutControlItem28).Name = "layoutControlItem28";
			(this.layoutControlItem28).Size = new System.Drawing.Size(449, 24);
			(this.layoutControlItem28).Text = "暂停后运行";
		}
	}
}
