/*
 * Configures the TWAP tab's editors and layout grid, then begins the Iceberg tab; every option
 * checkbox shares Ck_CheckedChanged and is told apart by its Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Framework;
namespace Jallazo.S07.separate_make
{
    public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only sets properties on existing controls; resources supplies the help icons' images.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
            this.layoutControlItem105.Text = "下单间隔";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(72, 14);
            // 
            // TWAPNPage
            // 
            this.TWAPNPage.Caption = "TWAP";
            this.TWAPNPage.Controls.Add(this.layoutControl4);
            this.TWAPNPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TWAPNPage.Name = "TWAPNPage";
            this.TWAPNPage.Size = new System.Drawing.Size(470, 242);
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.cbeTwapInterTime);
            this.layoutControl4.Controls.Add(this.labelControl5);
            this.layoutControl4.Controls.Add(this.labelControl4);
            this.layoutControl4.Controls.Add(this.labelControl3);
            this.layoutControl4.Controls.Add(this.ck_TWAP_PriceFloatTick);
            this.layoutControl4.Controls.Add(this.cmbTwapErroTryType);
            this.layoutControl4.Controls.Add(this.ck_TWAP_ErrNum);
            this.layoutControl4.Controls.Add(this.ck_TWAP_VolumeType);
            this.layoutControl4.Controls.Add(this.ck_TWAP_PriceType);
            this.layoutControl4.Controls.Add(this.ck_TWAP_Inter);
            this.layoutControl4.Controls.Add(this.ck_TWAP_EndTime);
            this.layoutControl4.Controls.Add(this.ck_TWAP_BeginTime);
            this.layoutControl4.Controls.Add(this.txtPrice);
            this.layoutControl4.Controls.Add(this.cbVolumeType);
            this.layoutControl4.Controls.Add(this.cbeTwapPriceType);
            this.layoutControl4.Controls.Add(this.timeNTWAPStart);
            this.layoutControl4.Controls.Add(this.timeNTWAPEnd);
            this.layoutControl4.Controls.Add(this.spinNTWAPFreq);
            this.layoutControl4.Controls.Add(this.spTWAPErroNum);
            this.layoutControl4.Controls.Add(this.cmbTwapRadioType);
            this.layoutControl4.Controls.Add(this.spTWAPRatio);
            this.layoutControl4.Controls.Add(this.lciTwapRadioTip);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup6;
            this.layoutControl4.Size = new System.Drawing.Size(470, 242);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // cbeTwapInterTime
            // 
            this.cbeTwapInterTime.EditValue = "指定间隔";
            this.cbeTwapInterTime.Location = new System.Drawing.Point(110, 60);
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
            this.cbeTwapInterTime.Size = new System.Drawing.Size(249, 20);
            this.cbeTwapInterTime.StyleController = this.layoutControl4;
            this.cbeTwapInterTime.TabIndex = 41;
            // 
            // labelControl5
            // 
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(442, 158);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 16);
            this.labelControl5.StyleController = this.layoutControl4;
            this.labelControl5.TabIndex = 40;
            this.labelControl5.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试" +
    "次数时，则终止。";
            // 
            // labelControl4
            // 
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(442, 134);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 16);
            this.labelControl4.StyleController = this.layoutControl4;
            this.labelControl4.TabIndex = 39;
            this.labelControl4.ToolTip = "目标量类型：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时" +
    "间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数" +
    "量";
            // 
            // labelControl3
            // 
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(442, 110);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 16);
            this.labelControl3.StyleController = this.layoutControl4;
            this.labelControl3.TabIndex = 38;
            this.labelControl3.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // ck_TWAP_PriceFloatTick
            // 
            this.ck_TWAP_PriceFloatTick.Location = new System.Drawing.Point(12, 108);
            this.ck_TWAP_PriceFloatTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_PriceFloatTick.Name = "ck_TWAP_PriceFloatTick";
            this.ck_TWAP_PriceFloatTick.Properties.Caption = "";
            this.ck_TWAP_PriceFloatTick.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_PriceFloatTick.StyleController = this.layoutControl4;
            this.ck_TWAP_PriceFloatTick.TabIndex = 37;
            this.ck_TWAP_PriceFloatTick.Tag = "40";
            this.ck_TWAP_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cmbTwapErroTryType
            // 
            this.cmbTwapErroTryType.EditValue = "总是重试";
            this.cmbTwapErroTryType.Location = new System.Drawing.Point(110, 156);
            this.cmbTwapErroTryType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapErroTryType.Name = "cmbTwapErroTryType";
            this.cmbTwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapErroTryType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapErroTryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapErroTryType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbTwapErroTryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapErroTryType.Size = new System.Drawing.Size(245, 20);
            this.cmbTwapErroTryType.StyleController = this.layoutControl4;
            this.cmbTwapErroTryType.TabIndex = 16;
            this.cmbTwapErroTryType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapErroTryType_SelectedIndexChanged);
            // 
            // ck_TWAP_ErrNum
            // 
            this.ck_TWAP_ErrNum.Location = new System.Drawing.Point(12, 156);
            this.ck_TWAP_ErrNum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_ErrNum.Name = "ck_TWAP_ErrNum";
            this.ck_TWAP_ErrNum.Properties.Caption = "";
            this.ck_TWAP_ErrNum.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_ErrNum.StyleController = this.layoutControl4;
            this.ck_TWAP_ErrNum.TabIndex = 15;
            this.ck_TWAP_ErrNum.Tag = "33";
            this.ck_TWAP_ErrNum.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_VolumeType
            // 
            this.ck_TWAP_VolumeType.Location = new System.Drawing.Point(12, 132);
            this.ck_TWAP_VolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_VolumeType.Name = "ck_TWAP_VolumeType";
            this.ck_TWAP_VolumeType.Properties.Caption = "";
            this.ck_TWAP_VolumeType.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_VolumeType.StyleController = this.layoutControl4;
            this.ck_TWAP_VolumeType.TabIndex = 14;
            this.ck_TWAP_VolumeType.Tag = "8";
            this.ck_TWAP_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_PriceType
            // 
            this.ck_TWAP_PriceType.Location = new System.Drawing.Point(12, 84);
            this.ck_TWAP_PriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_PriceType.Name = "ck_TWAP_PriceType";
            this.ck_TWAP_PriceType.Properties.Caption = "";
            this.ck_TWAP_PriceType.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_PriceType.StyleController = this.layoutControl4;
            this.ck_TWAP_PriceType.TabIndex = 13;
            this.ck_TWAP_PriceType.Tag = "7";
            this.ck_TWAP_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_Inter
            // 
            this.ck_TWAP_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_TWAP_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_Inter.Name = "ck_TWAP_Inter";
            this.ck_TWAP_Inter.Properties.Caption = "";
            this.ck_TWAP_Inter.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_Inter.StyleController = this.layoutControl4;
            this.ck_TWAP_Inter.TabIndex = 12;
            this.ck_TWAP_Inter.Tag = "6";
            this.ck_TWAP_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_EndTime
            // 
            this.ck_TWAP_EndTime.Location = new System.Drawing.Point(12, 36);
            this.ck_TWAP_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_EndTime.Name = "ck_TWAP_EndTime";
            this.ck_TWAP_EndTime.Properties.Caption = "";
            this.ck_TWAP_EndTime.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_EndTime.StyleController = this.layoutControl4;
            this.ck_TWAP_EndTime.TabIndex = 11;
            this.ck_TWAP_EndTime.Tag = "5";
            this.ck_TWAP_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_TWAP_BeginTime
            // 
            this.ck_TWAP_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAP_BeginTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAP_BeginTime.Name = "ck_TWAP_BeginTime";
            this.ck_TWAP_BeginTime.Properties.Caption = "";
            this.ck_TWAP_BeginTime.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAP_BeginTime.StyleController = this.layoutControl4;
            this.ck_TWAP_BeginTime.TabIndex = 10;
            this.ck_TWAP_BeginTime.Tag = "4";
            this.ck_TWAP_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(363, 84);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrice.Size = new System.Drawing.Size(95, 20);
            this.txtPrice.StyleController = this.layoutControl4;
            this.txtPrice.TabIndex = 9;
            // 
            // cbVolumeType
            // 
            this.cbVolumeType.EditValue = "全部成交";
            this.cbVolumeType.Location = new System.Drawing.Point(110, 132);
            this.cbVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVolumeType.Name = "cbVolumeType";
            this.cbVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVolumeType.Size = new System.Drawing.Size(328, 20);
            this.cbVolumeType.StyleController = this.layoutControl4;
            this.cbVolumeType.TabIndex = 8;
            // 
            // cbeTwapPriceType
            // 
            this.cbeTwapPriceType.EditValue = "对手价一";
            this.cbeTwapPriceType.Location = new System.Drawing.Point(110, 84);
            this.cbeTwapPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapPriceType.Name = "cbeTwapPriceType";
            this.cbeTwapPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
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
            this.cbeTwapPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapPriceType.Size = new System.Drawing.Size(249, 20);
            this.cbeTwapPriceType.StyleController = this.layoutControl4;
            this.cbeTwapPriceType.TabIndex = 7;
            this.cbeTwapPriceType.SelectedIndexChanged += new System.EventHandler(this.cbPriceType_SelectedIndexChanged);
            // 
            // timeNTWAPStart
            // 
            this.timeNTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPStart.Location = new System.Drawing.Point(110, 12);
            this.timeNTWAPStart.Name = "timeNTWAPStart";
            this.timeNTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPStart.Size = new System.Drawing.Size(348, 20);
            this.timeNTWAPStart.StyleController = this.layoutControl4;
            this.timeNTWAPStart.TabIndex = 4;
            // 
            // timeNTWAPEnd
            // 
            this.timeNTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeNTWAPEnd.Location = new System.Drawing.Point(110, 36);
            this.timeNTWAPEnd.Name = "timeNTWAPEnd";
            this.timeNTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeNTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeNTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeNTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeNTWAPEnd.Size = new System.Drawing.Size(348, 20);
            this.timeNTWAPEnd.StyleController = this.layoutControl4;
            this.timeNTWAPEnd.TabIndex = 5;
            // 
            // spinNTWAPFreq
            // 
            this.spinNTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinNTWAPFreq.Location = new System.Drawing.Point(363, 60);
            this.spinNTWAPFreq.Name = "spinNTWAPFreq";
            this.spinNTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinNTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinNTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNTWAPFreq.Properties.IsFloatValue = false;
            this.spinNTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinNTWAPFreq.Size = new System.Drawing.Size(95, 20);
            this.spinNTWAPFreq.StyleController = this.layoutControl4;
            this.spinNTWAPFreq.TabIndex = 6;
            this.spinNTWAPFreq.EditValueChanged += new System.EventHandler(this.spinNTWAPFreq_EditValueChanged);
            // 
            // spTWAPErroNum
            // 
            this.spTWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPErroNum.Location = new System.Drawing.Point(359, 156);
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
            this.spTWAPErroNum.Size = new System.Drawing.Size(79, 20);
            this.spTWAPErroNum.StyleController = this.layoutControl4;
            this.spTWAPErroNum.TabIndex = 6;
            this.spTWAPErroNum.EditValueChanged += new System.EventHandler(this.spTWAPErroNum_EditValueChanged);
            // 
            // cmbTwapRadioType
            // 
            this.cmbTwapRadioType.EditValue = "浮动";
            this.cmbTwapRadioType.Location = new System.Drawing.Point(110, 108);
            this.cmbTwapRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapRadioType.Name = "cmbTwapRadioType";
            this.cmbTwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapRadioType.Size = new System.Drawing.Size(245, 20);
            this.cmbTwapRadioType.StyleController = this.layoutControl4;
            this.cmbTwapRadioType.TabIndex = 35;
            this.cmbTwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);
            // 
            // spTWAPRatio
            // 
            this.spTWAPRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTWAPRatio.Location = new System.Drawing.Point(359, 108);
            this.spTWAPRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPRatio.Name = "spTWAPRatio";
            this.spTWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPRatio.Size = new System.Drawing.Size(52, 20);
            this.spTWAPRatio.StyleController = this.layoutControl4;
            this.spTWAPRatio.TabIndex = 20;
            this.spTWAPRatio.EditValueChanged += new System.EventHandler(this.spTWAPRatio_EditValueChanged);
            // 
            // lciTwapRadioTip
            // 
            this.lciTwapRadioTip.Location = new System.Drawing.Point(415, 111);
            this.lciTwapRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapRadioTip.Name = "lciTwapRadioTip";
            this.lciTwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapRadioTip.StyleController = this.layoutControl4;
            this.lciTwapRadioTip.TabIndex = 36;
            this.lciTwapRadioTip.Text = "Tick";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.emptySpaceItem9,
            this.layoutControlItem25,
            this.lcTwapIntertTip,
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
            this.LCTWAPTip1,
            this.layoutControlItem79,
            this.layoutControlItem80,
            this.layoutControlItem90});
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(470, 242);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.timeNTWAPStart;
            this.layoutControlItem24.CustomizationFormText = "开始时间";
            this.layoutControlItem24.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem24.Text = "开始时间";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(450, 54);
            this.emptySpaceItem9.Text = "emptySpaceItem2";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.timeNTWAPEnd;
            this.layoutControlItem25.CustomizationFormText = "结束时间";
            this.layoutControlItem25.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem25.Text = "结束时间";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lcTwapIntertTip
            // 
            this.lcTwapIntertTip.Control = this.spinNTWAPFreq;
            this.lcTwapIntertTip.CustomizationFormText = "下单间隔(秒)";
            this.lcTwapIntertTip.Location = new System.Drawing.Point(351, 48);
            this.lcTwapIntertTip.Name = "lcTwapIntertTip";
            this.lcTwapIntertTip.Size = new System.Drawing.Size(99, 24);
            this.lcTwapIntertTip.Text = "下单间隔(秒)";
            this.lcTwapIntertTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapIntertTip.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.cbeTwapPriceType;
            this.layoutControlItem27.Location = new System.Drawing.Point(23, 72);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(328, 24);
            this.layoutControlItem27.Text = "价格类型";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.cbVolumeType;
            this.layoutControlItem28.CustomizationFormText = "目标量设置";
            this.layoutControlItem28.Location = new System.Drawing.Point(23, 120);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(407, 24);
            this.layoutControlItem28.Text = "暂停后运行";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lcPrice
            // 
            this.lcPrice.Control = this.txtPrice;
            this.lcPrice.Location = new System.Drawing.Point(351, 72);
            this.lcPrice.Name = "lcPrice";
            this.lcPrice.Size = new System.Drawing.Size(99, 24);
            this.lcPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lcPrice.TextVisible = false;
            this.lcPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.ck_TWAP_BeginTime;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.ck_TWAP_EndTime;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.ck_TWAP_Inter;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.ck_TWAP_PriceType;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.ck_TWAP_VolumeType;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // LcTwapErroTryTypeTip
            // 
            this.LcTwapErroTryTypeTip.Control = this.spTWAPErroNum;
            this.LcTwapErroTryTypeTip.CustomizationFormText = "下单间隔(秒)";
            this.LcTwapErroTryTypeTip.Location = new System.Drawing.Point(347, 144);
            this.LcTwapErroTryTypeTip.Name = "LcTwapErroTryTypeTip";
            this.LcTwapErroTryTypeTip.Size = new System.Drawing.Size(83, 24);
            this.LcTwapErroTryTypeTip.Text = "错误重试次数";
            this.LcTwapErroTryTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.LcTwapErroTryTypeTip.TextVisible = false;
            this.LcTwapErroTryTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.ck_TWAP_ErrNum;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.cmbTwapErroTryType;
            this.layoutControlItem78.Location = new System.Drawing.Point(23, 144);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(324, 24);
            this.layoutControlItem78.Text = "错误重试";
            this.layoutControlItem78.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTWAPRadioType
            // 
            this.lciTWAPRadioType.Control = this.cmbTwapRadioType;
            this.lciTWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPRadioType.Location = new System.Drawing.Point(23, 96);
            this.lciTWAPRadioType.Name = "lciTWAPRadioType";
            this.lciTWAPRadioType.Size = new System.Drawing.Size(324, 24);
            this.lciTWAPRadioType.Text = "价格浮动类型";
            this.lciTWAPRadioType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LciDFloat
            // 
            this.LciDFloat.Control = this.spTWAPRatio;
            this.LciDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat.Location = new System.Drawing.Point(347, 96);
            this.LciDFloat.Name = "LciDFloat";
            this.LciDFloat.Size = new System.Drawing.Size(56, 24);
            this.LciDFloat.Text = "价格浮动比例(%)";
            this.LciDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloat.TextVisible = false;
            // 
            // lciTWAPRadioTypeCheckedit
            // 
            this.lciTWAPRadioTypeCheckedit.Control = this.ck_TWAP_PriceFloatTick;
            this.lciTWAPRadioTypeCheckedit.Location = new System.Drawing.Point(0, 96);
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
            this.LciTWAPRadioTypePencet.Location = new System.Drawing.Point(403, 96);
            this.LciTWAPRadioTypePencet.Name = "LciTWAPRadioTypePencet";
            this.LciTWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPRadioTypePencet.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet.TextVisible = false;
            this.LciTWAPRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // LCTWAPTip1
            // 
            this.LCTWAPTip1.Control = this.labelControl3;
            this.LCTWAPTip1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPTip1.Location = new System.Drawing.Point(430, 96);
            this.LCTWAPTip1.Name = "LCTWAPTip1";
            this.LCTWAPTip1.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPTip1.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPTip1.TextVisible = false;
            this.LCTWAPTip1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.labelControl4;
            this.layoutControlItem79.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem79.Location = new System.Drawing.Point(430, 120);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            this.layoutControlItem79.TrimClientAreaToControl = false;
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.labelControl5;
            this.layoutControlItem80.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem80.Location = new System.Drawing.Point(430, 144);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            this.layoutControlItem80.TrimClientAreaToControl = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.cbeTwapInterTime;
            this.layoutControlItem90.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(328, 24);
            this.layoutControlItem90.Text = "下单间隔";
            this.layoutControlItem90.TextSize = new System.Drawing.Size(72, 14);
            // 
            // ICEPage
            // 
            this.ICEPage.Caption = "Iceberg";
            this.ICEPage.Controls.Add(this.layoutControl5);
            this.ICEPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ICEPage.Name = "ICEPage";
            this.ICEPage.Size = new System.Drawing.Size(470, 270);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.labelControl13);
            this.layoutControl5.Controls.Add(this.labelControl12);
            this.layoutControl5.Controls.Add(this.labelControl11);
            this.layoutControl5.Controls.Add(this.lciIceRadioTip);
            this.layoutControl5.Controls.Add(this.ck_Ice_PriceFloatType);
            this.layoutControl5.Controls.Add(this.spinICEPriceTick);
            this.layoutControl5.Controls.Add(this.ck_Ice_MaxVol);
            this.layoutControl5.Controls.Add(this.ck_Ice_MinVol);
            this.layoutControl5.Controls.Add(this.spinICEMaxVolume);
            this.layoutControl5.Controls.Add(this.rg_ICEVolumeType);
            this.layoutControl5.Controls.Add(this.rg_ICEInterTimeType);
            this.layoutControl5.Controls.Add(this.timeICEStart);
            this.layoutControl5.Controls.Add(this.timeICEEnd);
            this.layoutControl5.Controls.Add(this.spinICEFreq);
            this.layoutControl5.Controls.Add(this.cbICEPriceType);
            this.layoutControl5.Controls.Add(this.cbICEVolumeType);
            this.layoutControl5.Controls.Add(this.spinICEMinVolume);
            this.layoutControl5.Controls.Add(this.ck_Ice_BeginTime);
            this.layoutControl5.Controls.Add(this.ck_Ice_EndTime);
            this.layoutControl5.Controls.Add(this.ck_Ice_CancelType);
            this.layoutControl5.Controls.Add(this.ck_Ice_PriceType);
            this.layoutControl5.Controls.Add(this.ck_Ice_OrderType);
            this.layoutControl5.Controls.Add(this.ck_Ice_VolumeType);
            this.layoutControl5.Controls.Add(this.cmbIceRadioType);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup7;
            this.layoutControl5.Size = new System.Drawing.Size(470, 270);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // labelControl13
            // 
            this.labelControl13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
            this.labelControl13.Location = new System.Drawing.Point(442, 216);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 16);
            this.labelControl13.StyleController = this.layoutControl5;
            this.labelControl13.TabIndex = 48;
            this.labelControl13.ToolTip = "发单类型:全成即补|部成即补\r\n全成即补：前一个子单全部成交完成，后一个子单才会发单。\r\n部成即补：前一个子单" +
    "部分成交，后一个子单即委托出去，但是必须等到第一个子单全部成交，第二个子单部分成交，才可以委托" +
    "第三个子单。";
            // 
            // labelControl12
            // 
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(442, 115);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(16, 16);
            this.labelControl12.StyleController = this.layoutControl5;
            this.labelControl12.TabIndex = 47;
            this.labelControl12.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // labelControl11
            // 
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(442, 64);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 16);
            this.labelControl11.StyleController = this.layoutControl5;
            this.labelControl11.TabIndex = 46;
            this.labelControl11.ToolTip = "时间触发：当达到撤单时间间隔时，撤销未成交委托并重新下单；\r\n行情触发：当行情最新价格发生变化时，撤销未" +
    "成交委托并重新下单；";
            // 
            // lciIceRadioTip
            // 
            this.lciIceRadioTip.Location = new System.Drawing.Point(415, 116);
            this.lciIceRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciIceRadioTip.Name = "lciIceRadioTip";
            this.lciIceRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciIceRadioTip.StyleController = this.layoutControl5;
            this.lciIceRadioTip.TabIndex = 37;
            this.lciIceRadioTip.Text = "Tick";
            // 
            // ck_Ice_PriceFloatType
            // 
            this.ck_Ice_PriceFloatType.Location = new System.Drawing.Point(12, 113);
            this.ck_Ice_PriceFloatType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_PriceFloatType.Name = "ck_Ice_PriceFloatType";
            this.ck_Ice_PriceFloatType.Properties.Caption = "";
            this.ck_Ice_PriceFloatType.Size = new System.Drawing.Size(20, 19);
            this.ck_Ice_PriceFloatType.StyleController = this.layoutControl5;
            this.ck_Ice_PriceFloatType.TabIndex = 36;
            this.ck_Ice_PriceFloatType.Tag = "31";
            this.ck_Ice_PriceFloatType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spinICEPriceTick
            // 
            this.spinICEPriceTick.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinICEPriceTick.Location = new System.Drawing.Point(301, 113);
            this.spinICEPriceTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinICEPriceTick.Name = "spinICEPriceTick";
            this.spinICEPriceTick.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEPriceTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEPriceTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEPriceTick.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinICEPriceTick.Properties.MinValue = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.spinICEPriceTick.Size = new System.Drawing.Size(110, 20);
            this.spinICEPriceTick.StyleController = this.layoutControl5;
        }
    }
}
