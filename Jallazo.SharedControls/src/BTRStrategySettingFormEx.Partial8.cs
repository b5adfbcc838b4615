/*
 * Sets up the TWAP panel's time, interval, price, volume and retry editors, their change handlers
 * and their layout items in layoutControl4.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx
    {
        /// <summary>
        /// Only assigns properties and handlers, so every referenced control and layout item must
        /// already be constructed.
        /// </summary>
        private void InitializeComponentPart8()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BTRStrategySettingFormEx));

            // cbe_TWAP_CheckMinVol
            this.cbe_TWAP_CheckMinVol.StyleController = this.layoutControl4;
            this.cbe_TWAP_CheckMinVol.TabIndex = 52;

            // labelControl16
            this.labelControl16.Appearance.ForeColor = Color.DarkGoldenrod;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new Point(20, 198);
            this.labelControl16.Margin = new Padding(2, 3, 2, 3);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(48, 14);
            this.labelControl16.StyleController = this.layoutControl4;
            this.labelControl16.TabIndex = 51;
            this.labelControl16.Text = "数量设置";

            // cbe_TwapIntetTimtType
            this.cbe_TwapIntetTimtType.EditValue = "指定间隔";
            this.cbe_TwapIntetTimtType.Location = new Point(138, 84);
            this.cbe_TwapIntetTimtType.Margin = new Padding(2, 3, 2, 3);
            this.cbe_TwapIntetTimtType.Name = "cbe_TwapIntetTimtType";
            this.cbe_TwapIntetTimtType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_TwapIntetTimtType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_TwapIntetTimtType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbe_TwapIntetTimtType.Properties.Items.AddRange(new object[] {
                "指定间隔",
                "自动计算"});
            this.cbe_TwapIntetTimtType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbe_TwapIntetTimtType.Size = new Size(237, 20);
            this.cbe_TwapIntetTimtType.StyleController = this.layoutControl4;
            this.cbe_TwapIntetTimtType.TabIndex = 50;
            this.cbe_TwapIntetTimtType.SelectedIndexChanged += new EventHandler(this.cbe_TwapIntetTimtType_SelectedIndexChanged);

            // labelControl19
            this.labelControl19.Location = new Point(467, 60);
            this.labelControl19.Margin = new Padding(2, 3, 2, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(12, 14);
            this.labelControl19.StyleController = this.layoutControl4;
            this.labelControl19.TabIndex = 49;
            this.labelControl19.Text = "秒";

            // lblToolTip2
            this.lblToolTip2.ImageOptions.Image = ((Image)(resources.GetObject("lblToolTip2.ImageOptions.Image")));
            this.lblToolTip2.Location = new Point(483, 60);
            this.lblToolTip2.Margin = new Padding(2, 3, 2, 3);
            this.lblToolTip2.Name = "lblToolTip2";
            this.lblToolTip2.Size = new Size(16, 16);
            this.lblToolTip2.StyleController = this.layoutControl4;
            this.lblToolTip2.TabIndex = 48;
            this.lblToolTip2.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";

            // sp_Twap_EndDelay
            this.sp_Twap_EndDelay.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.sp_Twap_EndDelay.Location = new Point(176, 60);
            this.sp_Twap_EndDelay.Margin = new Padding(2, 3, 2, 3);
            this.sp_Twap_EndDelay.Name = "sp_Twap_EndDelay";
            this.sp_Twap_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_EndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_EndDelay.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.sp_Twap_EndDelay.Properties.IsFloatValue = false;
            this.sp_Twap_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_EndDelay.Size = new Size(287, 20);
            this.sp_Twap_EndDelay.StyleController = this.layoutControl4;
            this.sp_Twap_EndDelay.TabIndex = 47;
            this.sp_Twap_EndDelay.Tag = "2";

            // cke_Twap_EndDelay
            this.cke_Twap_EndDelay.Location = new Point(34, 60);
            this.cke_Twap_EndDelay.Margin = new Padding(2, 3, 2, 3);
            this.cke_Twap_EndDelay.Name = "cke_Twap_EndDelay";
            this.cke_Twap_EndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_Twap_EndDelay.Size = new Size(138, 19);
            this.cke_Twap_EndDelay.StyleController = this.layoutControl4;
            this.cke_Twap_EndDelay.TabIndex = 46;

            // labelControl17
            this.labelControl17.Location = new Point(443, 108);
            this.labelControl17.Margin = new Padding(2, 3, 2, 3);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(36, 14);
            this.labelControl17.StyleController = this.layoutControl4;
            this.labelControl17.TabIndex = 45;
            this.labelControl17.Text = "秒运行";

            // lblToolTip1
            this.lblToolTip1.ImageOptions.Image = ((Image)(resources.GetObject("lblToolTip1.ImageOptions.Image")));
            this.lblToolTip1.Location = new Point(483, 108);
            this.lblToolTip1.Margin = new Padding(2, 3, 2, 3);
            this.lblToolTip1.Name = "lblToolTip1";
            this.lblToolTip1.Size = new Size(16, 16);
            this.lblToolTip1.StyleController = this.layoutControl4;
            this.lblToolTip1.TabIndex = 44;
            this.lblToolTip1.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";

            // sp_Twap_Delay
            this.sp_Twap_Delay.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.sp_Twap_Delay.Location = new Point(330, 108);
            this.sp_Twap_Delay.Margin = new Padding(2, 3, 2, 3);
            this.sp_Twap_Delay.Name = "sp_Twap_Delay";
            this.sp_Twap_Delay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_Twap_Delay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_Twap_Delay.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.sp_Twap_Delay.Properties.IsFloatValue = false;
            this.sp_Twap_Delay.Properties.Mask.EditMask = "N00";
            this.sp_Twap_Delay.Size = new Size(109, 20);
            this.sp_Twap_Delay.StyleController = this.layoutControl4;
            this.sp_Twap_Delay.TabIndex = 43;
            this.sp_Twap_Delay.Tag = "1";
            this.sp_Twap_Delay.EditValueChanged += new EventHandler(this.sp_Twap_Delay_EditValueChanged);

            // cke_Twap_Delay
            this.cke_Twap_Delay.Location = new Point(34, 108);
            this.cke_Twap_Delay.Margin = new Padding(2, 3, 2, 3);
            this.cke_Twap_Delay.Name = "cke_Twap_Delay";
            this.cke_Twap_Delay.Properties.Caption = "每";
            this.cke_Twap_Delay.Size = new Size(34, 19);
            this.cke_Twap_Delay.StyleController = this.layoutControl4;
            this.cke_Twap_Delay.TabIndex = 42;

            // ck_TWAP_PriceFloatTick
            this.ck_TWAP_PriceFloatTick.Location = new Point(12, 174);
            this.ck_TWAP_PriceFloatTick.Margin = new Padding(2);
            this.ck_TWAP_PriceFloatTick.Name = "ck_TWAP_PriceFloatTick";
            this.ck_TWAP_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAP_PriceFloatTick.Size = new Size(23, 19);
            this.ck_TWAP_PriceFloatTick.StyleController = this.layoutControl4;
            this.ck_TWAP_PriceFloatTick.TabIndex = 37;
            this.ck_TWAP_PriceFloatTick.Tag = "40";
            this.ck_TWAP_PriceFloatTick.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);

            // cmbTwapErroTryType
            this.cmbTwapErroTryType.EditValue = "总是重试";
            this.cmbTwapErroTryType.Location = new Point(138, 282);
            this.cmbTwapErroTryType.Margin = new Padding(2);
            this.cmbTwapErroTryType.Name = "cmbTwapErroTryType";
            this.cmbTwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapErroTryType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapErroTryType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbTwapErroTryType.Properties.Items.AddRange(new object[] {
                "总是重试",
                "指定次数"});
            this.cmbTwapErroTryType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbTwapErroTryType.Size = new Size(237, 20);
            this.cmbTwapErroTryType.StyleController = this.layoutControl4;
            this.cmbTwapErroTryType.TabIndex = 16;
            this.cmbTwapErroTryType.SelectedIndexChanged += new EventHandler(this.cmbTwapErroTryType_SelectedIndexChanged);

            // ck_TWAP_ErrNum
            this.ck_TWAP_ErrNum.Location = new Point(12, 282);
            this.ck_TWAP_ErrNum.Margin = new Padding(2);
            this.ck_TWAP_ErrNum.Name = "ck_TWAP_ErrNum";
            this.ck_TWAP_ErrNum.Properties.Caption = "";
            this.ck_TWAP_ErrNum.Size = new Size(23, 19);
            this.ck_TWAP_ErrNum.StyleController = this.layoutControl4;
            this.ck_TWAP_ErrNum.TabIndex = 15;
            this.ck_TWAP_ErrNum.Tag = "33";
            this.ck_TWAP_ErrNum.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);

            // ck_TWAP_VolumeType
            this.ck_TWAP_VolumeType.Location = new Point(12, 258);
            this.ck_TWAP_VolumeType.Margin = new Padding(2);
            this.ck_TWAP_VolumeType.Name = "ck_TWAP_VolumeType";
            this.ck_TWAP_VolumeType.Properties.Caption = "";
            this.ck_TWAP_VolumeType.Size = new Size(23, 19);
            this.ck_TWAP_VolumeType.StyleController = this.layoutControl4;
            this.ck_TWAP_VolumeType.TabIndex = 14;
            this.ck_TWAP_VolumeType.Tag = "8";
            this.ck_TWAP_VolumeType.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);

            // ck_TWAP_PriceType
            this.ck_TWAP_PriceType.Location = new Point(12, 150);
            this.ck_TWAP_PriceType.Margin = new Padding(2);
            this.ck_TWAP_PriceType.Name = "ck_TWAP_PriceType";
            this.ck_TWAP_PriceType.Properties.Caption = "";
            this.ck_TWAP_PriceType.Size = new Size(23, 19);
            this.ck_TWAP_PriceType.StyleController = this.layoutControl4;
            this.ck_TWAP_PriceType.TabIndex = 13;
            this.ck_TWAP_PriceType.Tag = "7";
            this.ck_TWAP_PriceType.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);

            // ck_TWAP_Inter
            this.ck_TWAP_Inter.Location = new Point(12, 84);
            this.ck_TWAP_Inter.Margin = new Padding(2);
            this.ck_TWAP_Inter.Name = "ck_TWAP_Inter";
            this.ck_TWAP_Inter.Properties.Caption = "";
            this.ck_TWAP_Inter.Size = new Size(23, 19);
            this.ck_TWAP_Inter.StyleController = this.layoutControl4;
            this.ck_TWAP_Inter.TabIndex = 12;
            this.ck_TWAP_Inter.Tag = "6";
            this.ck_TWAP_Inter.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);

            // ck_TWAP_EndTime
            this.ck_TWAP_EndTime.Location = new Point(12, 36);
            this.ck_TWAP_EndTime.Margin = new Padding(2);
            this.ck_TWAP_EndTime.Name = "ck_TWAP_EndTime";
            this.ck_TWAP_EndTime.Properties.Caption = "";
            this.ck_TWAP_EndTime.Size = new Size(23, 19);
            this.ck_TWAP_EndTime.StyleController = this.layoutControl4;
            this.ck_TWAP_EndTime.TabIndex = 11;
            this.ck_TWAP_EndTime.Tag = "5";
            this.ck_TWAP_EndTime.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);

            // ck_TWAP_BeginTime
            this.ck_TWAP_BeginTime.Location = new Point(12, 12);
            this.ck_TWAP_BeginTime.Margin = new Padding(2);
            this.ck_TWAP_BeginTime.Name = "ck_TWAP_BeginTime";
            this.ck_TWAP_BeginTime.Properties.Caption = "";
            this.ck_TWAP_BeginTime.Size = new Size(23, 19);
            this.ck_TWAP_BeginTime.StyleController = this.layoutControl4;
            this.ck_TWAP_BeginTime.TabIndex = 10;
            this.ck_TWAP_BeginTime.Tag = "4";
            this.ck_TWAP_BeginTime.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);

            // txtPrice
            this.txtPrice.Location = new Point(379, 150);
            this.txtPrice.Margin = new Padding(2);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrice.Size = new Size(120, 20);
            this.txtPrice.StyleController = this.layoutControl4;
            this.txtPrice.TabIndex = 9;

            // cbVolumeType
            this.cbVolumeType.EditValue = "全部成交";
            this.cbVolumeType.Location = new Point(138, 258);
            this.cbVolumeType.Margin = new Padding(2);
            this.cbVolumeType.Name = "cbVolumeType";
            this.cbVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVolumeType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbVolumeType.Properties.Items.AddRange(new object[] {
                "全部成交",
                "时间比例"});
            this.cbVolumeType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbVolumeType.Size = new Size(361, 20);
            this.cbVolumeType.StyleController = this.layoutControl4;
            this.cbVolumeType.TabIndex = 8;

            // cbeTwapPriceType
            this.cbeTwapPriceType.EditValue = "对手价一";
            this.cbeTwapPriceType.Location = new Point(138, 150);
            this.cbeTwapPriceType.Margin = new Padding(2);
            this.cbeTwapPriceType.Name = "cbeTwapPriceType";
            this.cbeTwapPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapPriceType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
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
            this.cbeTwapPriceType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbeTwapPriceType.Size = new Size(237, 20);
            this.cbeTwapPriceType.StyleController = this.layoutControl4;
            this.cbeTwapPriceType.TabIndex = 7;
            this.cbeTwapPriceType.SelectedIndexChanged += new EventHandler(this.cbPriceType_SelectedIndexChanged);

            // timeNTWAPStart
            this.timeNTWAPStart.EditValue = new DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPStart.Location = new Point(138, 12);
            this.timeNTWAPStart.Margin = new Padding(2, 3, 2, 3);
            this.timeNTWAPStart.Name = "timeNTWAPStart";
            this.timeNTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPStart.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.timeNTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPStart.Size = new Size(361, 20);
            this.timeNTWAPStart.StyleController = this.layoutControl4;
            this.timeNTWAPStart.TabIndex = 4;

            // timeNTWAPEnd
            this.timeNTWAPEnd.EditValue = new DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPEnd.Location = new Point(138, 36);
            this.timeNTWAPEnd.Margin = new Padding(2, 3, 2, 3);
            this.timeNTWAPEnd.Name = "timeNTWAPEnd";
            this.timeNTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPEnd.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPEnd.Size = new Size(361, 20);
            this.timeNTWAPEnd.StyleController = this.layoutControl4;
            this.timeNTWAPEnd.TabIndex = 5;

            // spinNTWAPFreq
            this.spinNTWAPFreq.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
            this.spinNTWAPFreq.Location = new Point(379, 84);
            this.spinNTWAPFreq.Margin = new Padding(2, 3, 2, 3);
            this.spinNTWAPFreq.Name = "spinNTWAPFreq";
            this.spinNTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinNTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinNTWAPFreq.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.spinNTWAPFreq.Properties.IsFloatValue = false;
            this.spinNTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinNTWAPFreq.Size = new Size(120, 20);
            this.spinNTWAPFreq.StyleController = this.layoutControl4;
            this.spinNTWAPFreq.TabIndex = 6;
            this.spinNTWAPFreq.EditValueChanged += new EventHandler(this.spinNTWAPFreq_EditValueChanged);

            // spTWAPErroNum
            this.spTWAPErroNum.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spTWAPErroNum.Location = new Point(379, 282);
            this.spTWAPErroNum.Margin = new Padding(2, 3, 2, 3);
            this.spTWAPErroNum.Name = "spTWAPErroNum";
            this.spTWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPErroNum.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.spTWAPErroNum.Properties.IsFloatValue = false;
            this.spTWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spTWAPErroNum.Properties.MaxLength = 7;
            this.spTWAPErroNum.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.spTWAPErroNum.Size = new Size(120, 20);
            this.spTWAPErroNum.StyleController = this.layoutControl4;
            this.spTWAPErroNum.TabIndex = 6;
            this.spTWAPErroNum.EditValueChanged += new EventHandler(this.spTWAPErroNum_EditValueChanged);

            // cmbTwapRadioType
            this.cmbTwapRadioType.EditValue = "浮动";
            this.cmbTwapRadioType.Location = new Point(164, 174);
            this.cmbTwapRadioType.Margin = new Padding(2);
            this.cmbTwapRadioType.Name = "cmbTwapRadioType";
            this.cmbTwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbTwapRadioType.Properties.Items.AddRange(new object[] {
                "比例",
                "浮动"});
            this.cmbTwapRadioType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbTwapRadioType.Size = new Size(211, 20);
            this.cmbTwapRadioType.StyleController = this.layoutControl4;
            this.cmbTwapRadioType.TabIndex = 35;
            this.cmbTwapRadioType.SelectedIndexChanged += new EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);

            // spTWAPRatio
            this.spTWAPRatio.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spTWAPRatio.Location = new Point(379, 174);
            this.spTWAPRatio.Margin = new Padding(2);
            this.spTWAPRatio.Name = "spTWAPRatio";
            this.spTWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.spTWAPRatio.Size = new Size(93, 20);
            this.spTWAPRatio.StyleController = this.layoutControl4;
            this.spTWAPRatio.TabIndex = 20;

            // lciTwapRadioTip
            this.lciTwapRadioTip.Location = new Point(476, 177);
            this.lciTwapRadioTip.Margin = new Padding(2);
            this.lciTwapRadioTip.Name = "lciTwapRadioTip";
            this.lciTwapRadioTip.Size = new Size(23, 14);
            this.lciTwapRadioTip.StyleController = this.layoutControl4;
            this.lciTwapRadioTip.TabIndex = 36;
            this.lciTwapRadioTip.Text = "Tick";

            // labelControl33
            this.labelControl33.Appearance.ForeColor = Color.DarkGoldenrod;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Location = new Point(20, 240);
            this.labelControl33.Margin = new Padding(2, 3, 2, 3);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new Size(48, 14);
            this.labelControl33.StyleController = this.layoutControl4;
            this.labelControl33.TabIndex = 41;
            this.labelControl33.Text = "异常设置";

            // lblTwap
            this.lblTwap.Appearance.ForeColor = Color.DarkGoldenrod;
            this.lblTwap.Appearance.Options.UseForeColor = true;
            this.lblTwap.Location = new Point(20, 132);
            this.lblTwap.Margin = new Padding(2, 3, 2, 3);
            this.lblTwap.Name = "lblTwap";
            this.lblTwap.Size = new Size(48, 14);
            this.lblTwap.StyleController = this.layoutControl4;
            this.lblTwap.TabIndex = 40;
            this.lblTwap.Text = "价格设置";

            // layoutControlGroup6
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem24,
            this.emptySpaceItem9,
            this.layoutControlItem25,
            this.lci_TwapIntetTimtType,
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
            this.layoutControlItem90,
            this.layoutControlItem119,
            this.layoutControlItem202,
            this.layoutControlItem203,
            this.layoutControlItem204,
            this.layoutControlItem205,
            this.layoutControlItem246,
            this.layoutControlItem198,
            this.layoutControlItem199,
            this.layoutControlItem201,
            this.layoutControlItem200,
            this.lci_TWAP_CheckMinVol1,
            this.lci_TWAP_CheckMinVol3,
            this.lci_TWAP_CheckMinVol2,
            this.lci_TWAP_CheckMinVol4,
            this.layoutControlItem13});
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new Size(511, 348);
            this.layoutControlGroup6.TextVisible = false;

            // layoutControlItem24
            this.layoutControlItem24.Control = this.timeNTWAPStart;
            this.layoutControlItem24.CustomizationFormText = "开始时间";
            this.layoutControlItem24.Location = new Point(27, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new Size(464, 24);
            this.layoutControlItem24.Text = "开始时间";
            this.layoutControlItem24.TextSize = new Size(96, 14);

            // emptySpaceItem9
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem9.Location = new Point(0, 294);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new Size(491, 34);
            this.emptySpaceItem9.Text = "emptySpaceItem2";
            this.emptySpaceItem9.TextSize = new Size(0, 0);

            // layoutControlItem25
            this.layoutControlItem25.Control = this.timeNTWAPEnd;
            this.layoutControlItem25.CustomizationFormText = "结束时间";
            this.layoutControlItem25.Location = new Point(27, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new Size(464, 24);
            this.layoutControlItem25.Text = "结束时间";
            this.layoutControlItem25.TextSize = new Size(96, 14);

            // lci_TwapIntetTimtType
            this.lci_TwapIntetTimtType.Control = this.spinNTWAPFreq;
            this.lci_TwapIntetTimtType.CustomizationFormText = "下单间隔(秒)";
            this.lci_TwapIntetTimtType.Location = new Point(367, 72);
            this.lci_TwapIntetTimtType.Name = "lci_TwapIntetTimtType";
            this.lci_TwapIntetTimtType.Size = new Size(124, 24);
            this.lci_TwapIntetTimtType.Text = "下单间隔(秒)";
            this.lci_TwapIntetTimtType.TextSize = new Size(0, 0);
            this.lci_TwapIntetTimtType.TextVisible = false;

            // layoutControlItem27
            this.layoutControlItem27.Control = this.cbeTwapPriceType;
            this.layoutControlItem27.Location = new Point(27, 138);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new Size(340, 24);
            this.layoutControlItem27.Text = "价格类型";
            this.layoutControlItem27.TextSize = new Size(96, 14);

            // layoutControlItem28
            this.layoutControlItem28.Control = this.cbVolumeType;
            this.layoutControlItem28.CustomizationFormText = "目标量设置";
            this.layoutControlItem28.Location = new Point(27, 246);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new Size(464, 24);
            this.layoutControlItem28.Text = "暂停后运行";
            this.layoutControlItem28.TextSize = new Size(96, 14);

            // lcPrice
            this.lcPrice.Control = this.txtPrice;
            this.lcPrice.Location = new Point(367, 138);
            this.lcPrice.Name = "lcPrice";
            this.lcPrice.Size = new Size(124, 24);
            this.lcPrice.TextSize = new Size(0, 0);
            this.lcPrice.TextVisible = false;
            this.lcPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // layoutControlItem30
            this.layoutControlItem30.Control = this.ck_TWAP_BeginTime;
            this.layoutControlItem30.Location = new Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new Size(27, 24);
            this.layoutControlItem30.TextSize = new Size(0, 0);
            this.layoutControlItem30.TextVisible = false;

            // layoutControlItem31
            this.layoutControlItem31.Control = this.ck_TWAP_EndTime;
            this.layoutControlItem31.Location = new Point(0, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new Size(27, 24);
            this.layoutControlItem31.TextSize = new Size(0, 0);
            this.layoutControlItem31.TextVisible = false;

            // layoutControlItem32
            this.layoutControlItem32.Control = this.ck_TWAP_Inter;
            this.layoutControlItem32.Location = new Point(0, 72);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new Size(27, 24);
            this.layoutControlItem32.TextSize = new Size(0, 0);
            this.layoutControlItem32.TextVisible = false;

            // layoutControlItem33
            this.layoutControlItem33.Control = this.ck_TWAP_PriceType;
            this.layoutControlItem33.Location = new Point(0, 138);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new Size(27, 24);
            this.layoutControlItem33.TextSize = new Size(0, 0);
            this.layoutControlItem33.TextVisible = false;

            // layoutControlItem34
            this.layoutControlItem34.Control = this.ck_TWAP_VolumeType;
            this.layoutControlItem34.Location = new Point(0, 246);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new Size(27, 24);
            this.layoutControlItem34.TextSize = new Size(0, 0);
            this.layoutControlItem34.TextVisible = false;

            // LcTwapErroTryTypeTip
            this.LcTwapErroTryTypeTip.Control = this.spTWAPErroNum;
            this.LcTwapErroTryTypeTip.CustomizationFormText = "下单间隔(秒)";
            this.LcTwapErroTryTypeTip.Location = new Point(367, 270);
            this.LcTwapErroTryTypeTip.Name = "LcTwapErroTryTypeTip";
            this.LcTwapErroTryTypeTip.Size = new Size(124, 24);
            this.LcTwapErroTryTypeTip.Text = "错误重试次数";
            this.LcTwapErroTryTypeTip.TextSize = new Size(0, 0);
            this.LcTwapErroTryTypeTip.TextVisible = false;
            this.LcTwapErroTryTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // layoutControlItem66
            this.layoutControlItem66.Control = this.ck_TWAP_ErrNum;
            this.layoutControlItem66.Location = new Point(0, 270);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new Size(27, 24);
            this.layoutControlItem66.TextSize = new Size(0, 0);
            this.layoutControlItem66.TextVisible = false;

            // layoutControlItem78
            this.layoutControlItem78.Control = this.cmbTwapErroTryType;
            this.layoutControlItem78.Location = new Point(27, 270);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new Size(340, 24);
            this.layoutControlItem78.Text = "错误重试";
            this.layoutControlItem78.TextSize = new Size(96, 14);

            // lciTWAPRadioType
            this.lciTWAPRadioType.Control = this.cmbTwapRadioType;
            this.lciTWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPRadioType.Location = new Point(27, 162);
            this.lciTWAPRadioType.Name = "lciTWAPRadioType";
            this.lciTWAPRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciTWAPRadioType.Size = new Size(340, 24);
            this.lciTWAPRadioType.Text = "价格浮动类型";
            this.lciTWAPRadioType.TextSize = new Size(96, 14);

            // LciDFloat
            this.LciDFloat.Control = this.spTWAPRatio;
            this.LciDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat.Location = new Point(367, 162);
            this.LciDFloat.Name = "LciDFloat";
            this.LciDFloat.Size = new Size(97, 24);
            this.LciDFloat.Text = "价格浮动比例(%)";
            this.LciDFloat.TextSize = new Size(0, 0);
            this.LciDFloat.TextVisible = false;

            // lciTWAPRadioTypeCheckedit
            this.lciTWAPRadioTypeCheckedit.Control = this.ck_TWAP_PriceFloatTick;
            this.lciTWAPRadioTypeCheckedit.Location = new Point(0, 162);
            this.lciTWAPRadioTypeCheckedit.Name = "lciTWAPRadioTypeCheckedit";
            this.lciTWAPRadioTypeCheckedit.Size = new Size(27, 24);
            this.lciTWAPRadioTypeCheckedit.TextSize = new Size(0, 0);
            this.lciTWAPRadioTypeCheckedit.TextVisible = false;

            // LciTWAPRadioTypePencet
            this.LciTWAPRadioTypePencet.Control = this.lciTwapRadioTip;
            this.LciTWAPRadioTypePencet.ControlAlignment = ContentAlignment.MiddleCenter;
            this.LciTWAPRadioTypePencet.CustomizationFormText = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.Location = new Point(464, 162);
            this.LciTWAPRadioTypePencet.Name = "LciTWAPRadioTypePencet";
            this.LciTWAPRadioTypePencet.Size = new Size(27, 24);
            this.LciTWAPRadioTypePencet.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.TextSize = new Size(0, 0);
            this.LciTWAPRadioTypePencet.TextVisible = false;
            this.LciTWAPRadioTypePencet.TrimClientAreaToControl = false;

            // layoutControlItem90
            this.layoutControlItem90.Control = this.lblTwap;
            this.layoutControlItem90.CustomizationFormText = "layoutControlItem102";
            this.layoutControlItem90.Location = new Point(0, 120);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem90.Size = new Size(491, 18);
            this.layoutControlItem90.Text = "layoutControlItem102";
            this.layoutControlItem90.TextSize = new Size(0, 0);
            this.layoutControlItem90.TextVisible = false;

            // layoutControlItem119
            this.layoutControlItem119.Control = this.labelControl33;
            this.layoutControlItem119.CustomizationFormText = "layoutControlItem119";
            this.layoutControlItem119.Location = new Point(0, 228);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem119.Size = new Size(491, 18);
            this.layoutControlItem119.TextSize = new Size(0, 0);
            this.layoutControlItem119.TextVisible = false;

            // layoutControlItem202
            this.layoutControlItem202.Control = this.cke_Twap_EndDelay;
            this.layoutControlItem202.Location = new Point(0, 48);
            this.layoutControlItem202.Name = "layoutControlItem202";
            this.layoutControlItem202.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem202.Size = new Size(164, 24);
            this.layoutControlItem202.TextSize = new Size(0, 0);
            this.layoutControlItem202.TextVisible = false;
            this.layoutControlItem202.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // layoutControlItem203
            this.layoutControlItem203.Control = this.sp_Twap_EndDelay;
            this.layoutControlItem203.Location = new Point(164, 48);
            this.layoutControlItem203.Name = "layoutControlItem203";
            this.layoutControlItem203.Size = new Size(291, 24);
            this.layoutControlItem203.TextSize = new Size(0, 0);
            this.layoutControlItem203.TextVisible = false;
            this.layoutControlItem203.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // layoutControlItem204
            this.layoutControlItem204.Control = this.lblToolTip2;
            this.layoutControlItem204.Location = new Point(471, 48);
            this.layoutControlItem204.Name = "layoutControlItem204";
            this.layoutControlItem204.Size = new Size(20, 24);
            this.layoutControlItem204.TextSize = new Size(0, 0);
            this.layoutControlItem204.TextVisible = false;
            this.layoutControlItem204.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // layoutControlItem205
            this.layoutControlItem205.Control = this.labelControl19;
            this.layoutControlItem205.Location = new Point(455, 48);
            this.layoutControlItem205.Name = "layoutControlItem205";
            this.layoutControlItem205.Size = new Size(16, 24);
            this.layoutControlItem205.TextSize = new Size(0, 0);
            this.layoutControlItem205.TextVisible = false;
            this.layoutControlItem205.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // layoutControlItem246
            this.layoutControlItem246.Control = this.cbe_TwapIntetTimtType;
            this.layoutControlItem246.Location = new Point(27, 72);
            this.layoutControlItem246.Name = "layoutControlItem246";
            this.layoutControlItem246.Size = new Size(340, 24);
            this.layoutControlItem246.Text = "下单间隔(秒)";
            this.layoutControlItem246.TextSize = new Size(96, 14);

            // layoutControlItem198
            this.layoutControlItem198.Control = this.cke_Twap_Delay;
            this.layoutControlItem198.Location = new Point(0, 96);
            this.layoutControlItem198.Name = "layoutControlItem198";
            this.layoutControlItem198.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem198.Size = new Size(60, 24);
            this.layoutControlItem198.TextSize = new Size(0, 0);
            this.layoutControlItem198.TextVisible = false;

            // layoutControlItem199
            this.layoutControlItem199.Control = this.sp_Twap_Delay;
            this.layoutControlItem199.Location = new Point(219, 96);
            this.layoutControlItem199.Name = "layoutControlItem199";
            this.layoutControlItem199.Size = new Size(212, 24);
            this.layoutControlItem199.Text = "只成分股依次后退";
            this.layoutControlItem199.TextSize = new Size(96, 14);

            // layoutControlItem201
            this.layoutControlItem201.Control = this.labelControl17;
            this.layoutControlItem201.Location = new Point(431, 96);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Size = new Size(40, 24);
        }
    }
}
