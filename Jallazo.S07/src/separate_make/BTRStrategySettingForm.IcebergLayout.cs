/*
 * Sets the ICE editors, their tagged checkboxes and layout items, then starts the hidden
 * normal-trade page.
 */
namespace Jallazo.S07.separate_make
{
	public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Must run after these controls are constructed, since it only sets their properties.
		/// </summary>
		private void InitializeComponentPart6()
		{
			this.spinICEPriceTick.TabIndex = 35;
			this.ck_Ice_MaxVol.Location = new System.Drawing.Point(12, 190);
			this.ck_Ice_MaxVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Ice_MaxVol.Name = "ck_Ice_MaxVol";
			this.ck_Ice_MaxVol.Properties.Caption = "";
			this.ck_Ice_MaxVol.Size = new System.Drawing.Size(20, 19);
			this.ck_Ice_MaxVol.StyleController = this.layoutControl5;
			this.ck_Ice_MaxVol.TabIndex = 34;
			this.ck_Ice_MaxVol.Tag = "30";
			this.ck_Ice_MaxVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_Ice_MinVol
			// 
			this.ck_Ice_MinVol.Location = new System.Drawing.Point(12, 166);
			this.ck_Ice_MinVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Ice_MinVol.Name = "ck_Ice_MinVol";
			this.ck_Ice_MinVol.Properties.Caption = "";
			this.ck_Ice_MinVol.Size = new System.Drawing.Size(20, 19);
			this.ck_Ice_MinVol.StyleController = this.layoutControl5;
			this.ck_Ice_MinVol.TabIndex = 33;
			this.ck_Ice_MinVol.Tag = "29";
			this.ck_Ice_MinVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// spinICEMaxVolume
			// 
			this.spinICEMaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinICEMaxVolume.Location = new System.Drawing.Point(111, 190);
			this.spinICEMaxVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.spinICEMaxVolume.Name = "spinICEMaxVolume";
			this.spinICEMaxVolume.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEMaxVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEMaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinICEMaxVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spinICEMaxVolume.Properties.IsFloatValue = false;
			this.spinICEMaxVolume.Properties.Mask.EditMask = "N00";
			this.spinICEMaxVolume.Size = new System.Drawing.Size(347, 20);
			this.spinICEMaxVolume.StyleController = this.layoutControl5;
			this.spinICEMaxVolume.TabIndex = 32;
			// 
			// rg_ICEVolumeType
			// 
			this.rg_ICEVolumeType.Location = new System.Drawing.Point(111, 137);
			this.rg_ICEVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rg_ICEVolumeType.Name = "rg_ICEVolumeType";
			this.rg_ICEVolumeType.Properties.Columns = 2;
			this.rg_ICEVolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
			this.rg_ICEVolumeType.Size = new System.Drawing.Size(347, 25);
			this.rg_ICEVolumeType.StyleController = this.layoutControl5;
			this.rg_ICEVolumeType.TabIndex = 31;
			this.rg_ICEVolumeType.SelectedIndexChanged += new System.EventHandler(this.rg_ICEVolumeType_SelectedIndexChanged);
			// 
			// rg_ICEInterTimeType
			// 
			this.rg_ICEInterTimeType.Location = new System.Drawing.Point(111, 60);
			this.rg_ICEInterTimeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.rg_ICEInterTimeType.Name = "rg_ICEInterTimeType";
			this.rg_ICEInterTimeType.Properties.Columns = 2;
			this.rg_ICEInterTimeType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
			this.rg_ICEInterTimeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
			this.rg_ICEInterTimeType.Size = new System.Drawing.Size(186, 25);
			this.rg_ICEInterTimeType.StyleController = this.layoutControl5;
			this.rg_ICEInterTimeType.TabIndex = 30;
			this.rg_ICEInterTimeType.SelectedIndexChanged += new System.EventHandler(this.rg_ICEInterTimeType_SelectedIndexChanged);
			// 
			// timeICEStart
			// 
			this.timeICEStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			this.timeICEStart.Location = new System.Drawing.Point(111, 12);
			this.timeICEStart.Name = "timeICEStart";
			this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
			this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.timeICEStart.Size = new System.Drawing.Size(347, 20);
			this.timeICEStart.StyleController = this.layoutControl5;
			this.timeICEStart.TabIndex = 4;
			// 
			// timeICEEnd
			// 
			this.timeICEEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
			this.timeICEEnd.Location = new System.Drawing.Point(111, 36);
			this.timeICEEnd.Name = "timeICEEnd";
			this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
			this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.timeICEEnd.Size = new System.Drawing.Size(347, 20);
			this.timeICEEnd.StyleController = this.layoutControl5;
			this.timeICEEnd.TabIndex = 5;
			// 
			// spinICEFreq
			// 
			this.spinICEFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.spinICEFreq.Location = new System.Drawing.Point(376, 62);
			this.spinICEFreq.Name = "spinICEFreq";
			this.spinICEFreq.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinICEFreq.Properties.IsFloatValue = false;
			this.spinICEFreq.Properties.Mask.EditMask = "N00";
			this.spinICEFreq.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.spinICEFreq.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.spinICEFreq.Size = new System.Drawing.Size(62, 20);
			this.spinICEFreq.StyleController = this.layoutControl5;
			this.spinICEFreq.TabIndex = 6;
			// 
			// cbICEPriceType
			// 
			this.cbICEPriceType.EditValue = "对手价一";
			this.cbICEPriceType.Location = new System.Drawing.Point(111, 89);
			this.cbICEPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbICEPriceType.Name = "cbICEPriceType";
			this.cbICEPriceType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbICEPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbICEPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbICEPriceType.Properties.DropDownRows = 11;
			this.cbICEPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "本方价一",
            "最新价"});
			this.cbICEPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbICEPriceType.Size = new System.Drawing.Size(347, 20);
			this.cbICEPriceType.StyleController = this.layoutControl5;
			this.cbICEPriceType.TabIndex = 20;
			// 
			// cbICEVolumeType
			// 
			this.cbICEVolumeType.EditValue = "全成即补";
			this.cbICEVolumeType.Location = new System.Drawing.Point(111, 214);
			this.cbICEVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cbICEVolumeType.Name = "cbICEVolumeType";
			this.cbICEVolumeType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbICEVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbICEVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbICEVolumeType.Properties.Items.AddRange(new object[] {
            "全成即补",
            "部成即补"});
			this.cbICEVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbICEVolumeType.Size = new System.Drawing.Size(327, 20);
			this.cbICEVolumeType.StyleController = this.layoutControl5;
			this.cbICEVolumeType.TabIndex = 22;
			// 
			// spinICEMinVolume
			// 
			this.spinICEMinVolume.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
			this.spinICEMinVolume.Location = new System.Drawing.Point(111, 166);
			this.spinICEMinVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.spinICEMinVolume.Name = "spinICEMinVolume";
			this.spinICEMinVolume.Properties.Appearance.Options.UseTextOptions = true;
			this.spinICEMinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spinICEMinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinICEMinVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spinICEMinVolume.Properties.IsFloatValue = false;
			this.spinICEMinVolume.Properties.Mask.EditMask = "N00";
			this.spinICEMinVolume.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
			this.spinICEMinVolume.Size = new System.Drawing.Size(347, 20);
			this.spinICEMinVolume.StyleController = this.layoutControl5;
			this.spinICEMinVolume.TabIndex = 23;
			// 
			// ck_Ice_BeginTime
			// 
			this.ck_Ice_BeginTime.Location = new System.Drawing.Point(12, 12);
			this.ck_Ice_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Ice_BeginTime.Name = "ck_Ice_BeginTime";
			this.ck_Ice_BeginTime.Properties.Caption = "";
			this.ck_Ice_BeginTime.Size = new System.Drawing.Size(20, 19);
			this.ck_Ice_BeginTime.StyleController = this.layoutControl5;
			this.ck_Ice_BeginTime.TabIndex = 24;
			this.ck_Ice_BeginTime.Tag = "24";
			this.ck_Ice_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_Ice_EndTime
			// 
			this.ck_Ice_EndTime.Location = new System.Drawing.Point(12, 36);
			this.ck_Ice_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Ice_EndTime.Name = "ck_Ice_EndTime";
			this.ck_Ice_EndTime.Properties.Caption = "";
			this.ck_Ice_EndTime.Size = new System.Drawing.Size(20, 19);
			this.ck_Ice_EndTime.StyleController = this.layoutControl5;
			this.ck_Ice_EndTime.TabIndex = 25;
			this.ck_Ice_EndTime.Tag = "25";
			this.ck_Ice_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_Ice_CancelType
			// 
			this.ck_Ice_CancelType.Location = new System.Drawing.Point(12, 60);
			this.ck_Ice_CancelType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Ice_CancelType.Name = "ck_Ice_CancelType";
			this.ck_Ice_CancelType.Properties.Caption = "";
			this.ck_Ice_CancelType.Size = new System.Drawing.Size(20, 19);
			this.ck_Ice_CancelType.StyleController = this.layoutControl5;
			this.ck_Ice_CancelType.TabIndex = 26;
			this.ck_Ice_CancelType.Tag = "26";
			this.ck_Ice_CancelType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_Ice_PriceType
			// 
			this.ck_Ice_PriceType.Location = new System.Drawing.Point(12, 89);
			this.ck_Ice_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Ice_PriceType.Name = "ck_Ice_PriceType";
			this.ck_Ice_PriceType.Properties.Caption = "";
			this.ck_Ice_PriceType.Size = new System.Drawing.Size(20, 19);
			this.ck_Ice_PriceType.StyleController = this.layoutControl5;
			this.ck_Ice_PriceType.TabIndex = 27;
			this.ck_Ice_PriceType.Tag = "27";
			this.ck_Ice_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_Ice_OrderType
			// 
			this.ck_Ice_OrderType.Location = new System.Drawing.Point(12, 214);
			this.ck_Ice_OrderType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Ice_OrderType.Name = "ck_Ice_OrderType";
			this.ck_Ice_OrderType.Properties.Caption = "";
			this.ck_Ice_OrderType.Size = new System.Drawing.Size(20, 19);
			this.ck_Ice_OrderType.StyleController = this.layoutControl5;
			this.ck_Ice_OrderType.TabIndex = 28;
			this.ck_Ice_OrderType.Tag = "28";
			this.ck_Ice_OrderType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_Ice_VolumeType
			// 
			this.ck_Ice_VolumeType.Location = new System.Drawing.Point(12, 137);
			this.ck_Ice_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Ice_VolumeType.Name = "ck_Ice_VolumeType";
			this.ck_Ice_VolumeType.Properties.Caption = "";
			this.ck_Ice_VolumeType.Size = new System.Drawing.Size(20, 19);
			this.ck_Ice_VolumeType.StyleController = this.layoutControl5;
			this.ck_Ice_VolumeType.TabIndex = 29;
			this.ck_Ice_VolumeType.Tag = "29";
			this.ck_Ice_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// cmbIceRadioType
			// 
			this.cmbIceRadioType.EditValue = "浮动";
			this.cmbIceRadioType.Location = new System.Drawing.Point(111, 113);
			this.cmbIceRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.cmbIceRadioType.Name = "cmbIceRadioType";
			this.cmbIceRadioType.Properties.Appearance.Options.UseTextOptions = true;
			this.cmbIceRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cmbIceRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbIceRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
			this.cmbIceRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbIceRadioType.Size = new System.Drawing.Size(186, 20);
			this.cmbIceRadioType.StyleController = this.layoutControl5;
			this.cmbIceRadioType.TabIndex = 45;
			this.cmbIceRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbIceRadioType_SelectedIndexChanged);
			// 
			// layoutControlGroup7
			// 
			this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup7.GroupBordersVisible = false;
			this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.lc_InterTime,
            this.layoutControlItem62,
            this.layoutControlItem53,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem59,
            this.emptySpaceItem3,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.lc_ICEMinVolume,
            this.lc_ICEMaxVolume,
            this.layoutControlItem67,
            this.lc_CK_MaxVolume,
            this.layoutControlItem70,
            this.layoutControlItem69,
            this.layoutControlItem58,
            this.layoutControlItem52,
            this.layoutControlItem54,
            this.lciICERadioType,
            this.layoutControlItem84,
            this.layoutControlItem87,
            this.layoutControlItem88});
			this.layoutControlGroup7.Name = "Root";
			this.layoutControlGroup7.Size = new System.Drawing.Size(470, 270);
			this.layoutControlGroup7.TextVisible = false;
			// 
			// layoutControlItem50
			// 
			this.layoutControlItem50.Control = this.timeICEStart;
			this.layoutControlItem50.CustomizationFormText = "开始时间";
			this.layoutControlItem50.Location = new System.Drawing.Point(24, 0);
			this.layoutControlItem50.Name = "layoutControlItem50";
			this.layoutControlItem50.Size = new System.Drawing.Size(426, 24);
			this.layoutControlItem50.Text = "开始时间";
			this.layoutControlItem50.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem51
			// 
			this.layoutControlItem51.Control = this.timeICEEnd;
			this.layoutControlItem51.CustomizationFormText = "结束时间";
			this.layoutControlItem51.Location = new System.Drawing.Point(24, 24);
			this.layoutControlItem51.Name = "layoutControlItem51";
			this.layoutControlItem51.Size = new System.Drawing.Size(426, 24);
			this.layoutControlItem51.Text = "结束时间";
			this.layoutControlItem51.TextSize = new System.Drawing.Size(72, 14);
			// 
			// lc_InterTime
			// 
			this.lc_InterTime.Control = this.spinICEFreq;
			this.lc_InterTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lc_InterTime.CustomizationFormText = "下单间隔(秒)";
			this.lc_InterTime.Location = new System.Drawing.Point(289, 48);
			this.lc_InterTime.Name = "lc_InterTime";
			this.lc_InterTime.Size = new System.Drawing.Size(141, 29);
			this.lc_InterTime.Text = "撤单间隔(秒)";
			this.lc_InterTime.TextSize = new System.Drawing.Size(72, 14);
			this.lc_InterTime.TrimClientAreaToControl = false;
			// 
			// layoutControlItem62
			// 
			this.layoutControlItem62.Control = this.cbICEPriceType;
			this.layoutControlItem62.CustomizationFormText = "价格类型";
			this.layoutControlItem62.Location = new System.Drawing.Point(24, 77);
			this.layoutControlItem62.Name = "layoutControlItem62";
			this.layoutControlItem62.Size = new System.Drawing.Size(426, 24);
			this.layoutControlItem62.Text = "价格类型";
			this.layoutControlItem62.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem53
			// 
			this.layoutControlItem53.Control = this.ck_Ice_BeginTime;
			this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
			this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem53.Name = "layoutControlItem53";
			this.layoutControlItem53.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem53.TextVisible = false;
			// 
			// layoutControlItem55
			// 
			this.layoutControlItem55.Control = this.ck_Ice_EndTime;
			this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
			this.layoutControlItem55.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem55.Name = "layoutControlItem55";
			this.layoutControlItem55.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem55.TextVisible = false;
			// 
			// layoutControlItem56
			// 
			this.layoutControlItem56.Control = this.ck_Ice_CancelType;
			this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
			this.layoutControlItem56.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem56.Name = "layoutControlItem56";
			this.layoutControlItem56.Size = new System.Drawing.Size(24, 29);
			this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem56.TextVisible = false;
			// 
			// layoutControlItem57
			// 
			this.layoutControlItem57.Control = this.ck_Ice_PriceType;
			this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
			this.layoutControlItem57.Location = new System.Drawing.Point(0, 77);
			this.layoutControlItem57.Name = "layoutControlItem57";
			this.layoutControlItem57.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem57.TextVisible = false;
			// 
			// layoutControlItem59
			// 
			this.layoutControlItem59.Control = this.ck_Ice_VolumeType;
			this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
			this.layoutControlItem59.Location = new System.Drawing.Point(0, 125);
			this.layoutControlItem59.Name = "layoutControlItem59";
			this.layoutControlItem59.Size = new System.Drawing.Size(24, 29);
			this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem59.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 226);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(450, 24);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem60
			// 
			this.layoutControlItem60.Control = this.rg_ICEInterTimeType;
			this.layoutControlItem60.Location = new System.Drawing.Point(24, 48);
			this.layoutControlItem60.Name = "layoutControlItem60";
			this.layoutControlItem60.Size = new System.Drawing.Size(265, 29);
			this.layoutControlItem60.Text = "自动撤单类型";
			this.layoutControlItem60.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem61
			// 
			this.layoutControlItem61.Control = this.rg_ICEVolumeType;
			this.layoutControlItem61.Location = new System.Drawing.Point(24, 125);
			this.layoutControlItem61.Name = "layoutControlItem61";
			this.layoutControlItem61.Size = new System.Drawing.Size(426, 29);
			this.layoutControlItem61.Text = "数量类型";
			this.layoutControlItem61.TextSize = new System.Drawing.Size(72, 14);
			// 
			// lc_ICEMinVolume
			// 
			this.lc_ICEMinVolume.Control = this.spinICEMinVolume;
			this.lc_ICEMinVolume.CustomizationFormText = "每单比例";
			this.lc_ICEMinVolume.Location = new System.Drawing.Point(24, 154);
			this.lc_ICEMinVolume.Name = "lc_ICEMinVolume";
			this.lc_ICEMinVolume.Size = new System.Drawing.Size(426, 24);
			this.lc_ICEMinVolume.Text = "固定数量";
			this.lc_ICEMinVolume.TextSize = new System.Drawing.Size(72, 14);
			// 
            // lc_ICEMaxVolume
            // 
            this.lc_ICEMaxVolume.Control = this.spinICEMaxVolume;
            this.lc_ICEMaxVolume.Location = new System.Drawing.Point(24, 178);
            this.lc_ICEMaxVolume.Name = "lc_ICEMaxVolume";
            this.lc_ICEMaxVolume.Size = new System.Drawing.Size(426, 24);
            this.lc_ICEMaxVolume.Text = "最大数量";
            this.lc_ICEMaxVolume.TextSize = new System.Drawing.Size(72, 14);
            this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem67
			// 
			this.layoutControlItem67.Control = this.ck_Ice_MinVol;
			this.layoutControlItem67.Location = new System.Drawing.Point(0, 154);
			this.layoutControlItem67.Name = "layoutControlItem67";
			this.layoutControlItem67.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem67.TextVisible = false;
			// 
			// lc_CK_MaxVolume
			// 
			this.lc_CK_MaxVolume.Control = this.ck_Ice_MaxVol;
			this.lc_CK_MaxVolume.Location = new System.Drawing.Point(0, 178);
			this.lc_CK_MaxVolume.Name = "lc_CK_MaxVolume";
			this.lc_CK_MaxVolume.Size = new System.Drawing.Size(24, 24);
			this.lc_CK_MaxVolume.TextSize = new System.Drawing.Size(0, 0);
			this.lc_CK_MaxVolume.TextVisible = false;
			this.lc_CK_MaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem70
			// 
			this.layoutControlItem70.Control = this.ck_Ice_PriceFloatType;
			this.layoutControlItem70.Location = new System.Drawing.Point(0, 101);
			this.layoutControlItem70.Name = "layoutControlItem70";
			this.layoutControlItem70.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem70.TextVisible = false;
			// 
			// layoutControlItem69
			// 
			this.layoutControlItem69.Control = this.spinICEPriceTick;
			this.layoutControlItem69.Location = new System.Drawing.Point(289, 101);
			this.layoutControlItem69.Name = "layoutControlItem69";
			this.layoutControlItem69.Size = new System.Drawing.Size(114, 24);
			this.layoutControlItem69.Text = "浮动价格比例";
			this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem69.TextVisible = false;
			// 
			// layoutControlItem58
			// 
			this.layoutControlItem58.Control = this.ck_Ice_OrderType;
			this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
			this.layoutControlItem58.Location = new System.Drawing.Point(0, 202);
			this.layoutControlItem58.Name = "layoutControlItem58";
			this.layoutControlItem58.Size = new System.Drawing.Size(24, 24);
			this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem58.TextVisible = false;
			// 
			// layoutControlItem52
			// 
			this.layoutControlItem52.Control = this.cbICEVolumeType;
			this.layoutControlItem52.CustomizationFormText = "目标量设置";
			this.layoutControlItem52.Location = new System.Drawing.Point(24, 202);
			this.layoutControlItem52.Name = "layoutControlItem52";
			this.layoutControlItem52.Size = new System.Drawing.Size(406, 24);
			this.layoutControlItem52.Text = "发单类型";
			this.layoutControlItem52.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem54
			// 
			this.layoutControlItem54.Control = this.lciIceRadioTip;
			this.layoutControlItem54.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem54.Location = new System.Drawing.Point(403, 101);
			this.layoutControlItem54.Name = "layoutControlItem54";
			this.layoutControlItem54.Size = new System.Drawing.Size(27, 24);
			this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem54.TextVisible = false;
			this.layoutControlItem54.TrimClientAreaToControl = false;
			// 
			// lciICERadioType
			// 
			this.lciICERadioType.Control = this.cmbIceRadioType;
			this.lciICERadioType.CustomizationFormText = "价格浮动类型";
			this.lciICERadioType.Location = new System.Drawing.Point(24, 101);
			this.lciICERadioType.Name = "lciICERadioType";
			this.lciICERadioType.Size = new System.Drawing.Size(265, 24);
			this.lciICERadioType.Text = "价格浮动类型";
			this.lciICERadioType.TextSize = new System.Drawing.Size(72, 14);
			// 
			// layoutControlItem84
			// 
			this.layoutControlItem84.Control = this.labelControl11;
			this.layoutControlItem84.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem84.Location = new System.Drawing.Point(430, 48);
			this.layoutControlItem84.Name = "layoutControlItem84";
			this.layoutControlItem84.Size = new System.Drawing.Size(20, 29);
			this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem84.TextVisible = false;
			this.layoutControlItem84.TrimClientAreaToControl = false;
			// 
			// layoutControlItem87
			// 
			this.layoutControlItem87.Control = this.labelControl12;
			this.layoutControlItem87.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem87.Location = new System.Drawing.Point(430, 101);
			this.layoutControlItem87.Name = "layoutControlItem87";
			this.layoutControlItem87.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem87.TextVisible = false;
			this.layoutControlItem87.TrimClientAreaToControl = false;
			// 
			// layoutControlItem88
			// 
			this.layoutControlItem88.Control = this.labelControl13;
			this.layoutControlItem88.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem88.Location = new System.Drawing.Point(430, 202);
			this.layoutControlItem88.Name = "layoutControlItem88";
			this.layoutControlItem88.Size = new System.Drawing.Size(20, 24);
			this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem88.TextVisible = false;
			this.layoutControlItem88.TrimClientAreaToControl = false;
			// 
			// NormalTradePage
			// 
			this.NormalTradePage.Caption = "普通委托";
			this.NormalTradePage.Controls.Add(this.layoutControl6);
			this.NormalTradePage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.NormalTradePage.Name = "NormalTradePage";
			this.NormalTradePage.PageVisible = false;
			this.NormalTradePage.Size = new System.Drawing.Size(470, 270);
			// 
			// layoutControl6
			// 
			this.layoutControl6.Controls.Add(this.ck_Nml_TriggerTime);
			this.layoutControl6.Controls.Add(this.labelControl2);
			this.layoutControl6.Controls.Add(this.ck_Nml_Price);
			this.layoutControl6.Controls.Add(this.ck_Nml_Volume);
			this.layoutControl6.Controls.Add(this.ck_Nml_Ticks);
			this.layoutControl6.Controls.Add(this.ck_Nml_PriceType);
			this.layoutControl6.Controls.Add(this.spTick);
			this.layoutControl6.Controls.Add(this.cbeNormalPriceType);
			this.layoutControl6.Controls.Add(this.teVolume);
			this.layoutControl6.Controls.Add(this.tePrice);
			this.layoutControl6.Controls.Add(this.teTriggerTime);
			this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl6.Location = new System.Drawing.Point(0, 0);
			this.layoutControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.layoutControl6.Name = "layoutControl6";
			this.layoutControl6.Root = this.layoutControlGroup8;
			this.layoutControl6.Size = new System.Drawing.Size(470, 270);
			this.layoutControl6.TabIndex = 0;
			this.layoutControl6.Text = "layoutControl6";
			// 
			// ck_Nml_TriggerTime
			// 
			this.ck_Nml_TriggerTime.Location = new System.Drawing.Point(12, 117);
			this.ck_Nml_TriggerTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Nml_TriggerTime.Name = "ck_Nml_TriggerTime";
			this.ck_Nml_TriggerTime.Properties.Caption = "";
			this.ck_Nml_TriggerTime.Size = new System.Drawing.Size(19, 19);
			this.ck_Nml_TriggerTime.StyleController = this.layoutControl6;
			this.ck_Nml_TriggerTime.TabIndex = 16;
			this.ck_Nml_TriggerTime.Tag = "39";
			this.ck_Nml_TriggerTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(446, 16);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(12, 14);
			this.labelControl2.StyleController = this.layoutControl6;
			this.labelControl2.TabIndex = 15;
			this.labelControl2.ToolTip = "当沪市价格类型为五档转撤销,五档转限价,本方最优,对手方最优\r\n时，保护价默认为对应的涨跌停价。";
			// 
			// ck_Nml_Price
			// 
			this.ck_Nml_Price.Location = new System.Drawing.Point(12, 39);
			this.ck_Nml_Price.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Nml_Price.Name = "ck_Nml_Price";
			this.ck_Nml_Price.Properties.Caption = "";
			this.ck_Nml_Price.Size = new System.Drawing.Size(19, 19);
			this.ck_Nml_Price.StyleController = this.layoutControl6;
			this.ck_Nml_Price.TabIndex = 14;
			this.ck_Nml_Price.Tag = "38";
			this.ck_Nml_Price.EditValueChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_Nml_Volume
			// 
			this.ck_Nml_Volume.Location = new System.Drawing.Point(12, 91);
			this.ck_Nml_Volume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Nml_Volume.Name = "ck_Nml_Volume";
			this.ck_Nml_Volume.Properties.Caption = "";
			this.ck_Nml_Volume.Size = new System.Drawing.Size(19, 19);
			this.ck_Nml_Volume.StyleController = this.layoutControl6;
			this.ck_Nml_Volume.TabIndex = 13;
			this.ck_Nml_Volume.Tag = "37";
			this.ck_Nml_Volume.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_Nml_Ticks
			// 
			this.ck_Nml_Ticks.Location = new System.Drawing.Point(12, 65);
			this.ck_Nml_Ticks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Nml_Ticks.Name = "ck_Nml_Ticks";
			this.ck_Nml_Ticks.Properties.Caption = "";
			this.ck_Nml_Ticks.Size = new System.Drawing.Size(19, 19);
			this.ck_Nml_Ticks.StyleController = this.layoutControl6;
			this.ck_Nml_Ticks.TabIndex = 12;
			this.ck_Nml_Ticks.Tag = "36";
			this.ck_Nml_Ticks.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// ck_Nml_PriceType
			// 
			this.ck_Nml_PriceType.Location = new System.Drawing.Point(12, 13);
			this.ck_Nml_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ck_Nml_PriceType.Name = "ck_Nml_PriceType";
			this.ck_Nml_PriceType.Properties.Caption = "";
			this.ck_Nml_PriceType.Size = new System.Drawing.Size(19, 19);
			this.ck_Nml_PriceType.StyleController = this.layoutControl6;
			this.ck_Nml_PriceType.TabIndex = 11;
			this.ck_Nml_PriceType.Tag = "35";
			this.ck_Nml_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
			// 
			// spTick
			// 
			this.spTick.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spTick.Location = new System.Drawing.Point(118, 64);
			this.spTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.spTick.Name = "spTick";
			this.spTick.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.spTick.Properties.Appearance.Options.UseFont = true;
			this.spTick.Properties.Appearance.Options.UseTextOptions = true;
			this.spTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.spTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spTick.Properties.IsFloatValue = false;
			this.spTick.Properties.Mask.EditMask = "N00";
			this.spTick.Size = new System.Drawing.Size(340, 22);
			this.spTick.StyleController = this.layoutControl6;
			this.spTick.TabIndex = 10;
			// 
			// cbeNormalPriceType
			// 
			this.cbeNormalPriceType.Location = new System.Drawing.Point(118, 12);
			this.cbeNormalPriceType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbeNormalPriceType.Name = "cbeNormalPriceType";
			this.cbeNormalPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.cbeNormalPriceType.Properties.Appearance.Options.UseFont = true;
			this.cbeNormalPriceType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeNormalPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cbeNormalPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbeNormalPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbeNormalPriceType.Size = new System.Drawing.Size(324, 22);
			this.cbeNormalPriceType.StyleController = this.layoutControl6;
			this.cbeNormalPriceType.TabIndex = 6;
			this.cbeNormalPriceType.SelectedIndexChanged += new System.EventHandler(this.cbePriceType_SelectedIndexChanged);
			// 
			// teVolume
			// 
			this.teVolume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.teVolume.Location = new System.Drawing.Point(118, 90);
			this.teVolume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.teVolume.Name = "teVolume";
			this.teVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.teVolume.Properties.Appearance.Options.UseFont = true;
			this.teVolume.Properties.Appearance.Options.UseTextOptions = true;
			this.teVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.teVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.teVolume.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.teVolume.Properties.IsFloatValue = false;
			this.teVolume.Properties.Mask.EditMask = "N00";
			this.teVolume.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.teVolume.Size = new System.Drawing.Size(340, 22);
			this.teVolume.StyleController = this.layoutControl6;
			this.teVolume.TabIndex = 9;
			// 
			// tePrice
			// 
			this.tePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.tePrice.Location = new System.Drawing.Point(118, 38);
			this.tePrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tePrice.Name = "tePrice";
			this.tePrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.tePrice.Properties.Appearance.Options.UseFont = true;
			this.tePrice.Properties.Appearance.Options.UseTextOptions = true;
			this.tePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.tePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tePrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.tePrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.tePrice.Size = new System.Drawing.Size(340, 22);
			this.tePrice.StyleController = this.layoutControl6;
			this.tePrice.TabIndex = 8;
			// 
			// teTriggerTime
			// 
			this.teTriggerTime.EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
			this.teTriggerTime.Location = new System.Drawing.Point(118, 116);
			this.teTriggerTime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.teTriggerTime.Name = "teTriggerTime";
			this.teTriggerTime.Properties.AllowFocused = false;
			this.teTriggerTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
			this.teTriggerTime.Properties.Appearance.Options.UseFont = true;
			this.teTriggerTime.Properties.Appearance.Options.UseTextOptions = true;
			this.teTriggerTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		}
	}
}
