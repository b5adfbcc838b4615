using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Jallazo.Credit.Basket
{
	public partial class BTRStrategySettingForm : XtraForm
	{
		private void InitializeComponentPart6()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BTRStrategySettingForm));
			((BaseLayoutItem)this.lc_TwapAdd_Delay2).Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
			((BaseLayoutItem)this.lc_TwapAdd_Delay2).Size = new System.Drawing.Size(165, 24);
			((BaseLayoutItem)this.lc_TwapAdd_Delay2).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lc_TwapAdd_Delay2).TextVisible = false;
			((BaseLayoutItem)this.lc_TwapAdd_Delay2).Visibility = LayoutVisibility.Never;
			this.lc_TwapAdd_Delay3.Control = this.sp_TwapAdd_Delay;
			((BaseLayoutItem)this.lc_TwapAdd_Delay3).Location = new System.Drawing.Point(189, 24);
			((BaseLayoutItem)this.lc_TwapAdd_Delay3).Name = "lc_TwapAdd_Delay3";
			((BaseLayoutItem)this.lc_TwapAdd_Delay3).Size = new System.Drawing.Size(229, 24);
			((BaseLayoutItem)this.lc_TwapAdd_Delay3).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lc_TwapAdd_Delay3).TextVisible = false;
			((BaseLayoutItem)this.lc_TwapAdd_Delay3).Visibility = LayoutVisibility.Never;
			this.lc_TwapAdd_Delay4.Control = this.labelControl22;
			((BaseLayoutItem)this.lc_TwapAdd_Delay4).Location = new System.Drawing.Point(418, 24);
			((BaseLayoutItem)this.lc_TwapAdd_Delay4).Name = "lc_TwapAdd_Delay4";
			((BaseLayoutItem)this.lc_TwapAdd_Delay4).Size = new System.Drawing.Size(16, 24);
			((BaseLayoutItem)this.lc_TwapAdd_Delay4).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lc_TwapAdd_Delay4).TextVisible = false;
			((BaseLayoutItem)this.lc_TwapAdd_Delay4).Visibility = LayoutVisibility.Never;
			this.lc_TwapAdd_Delay5.Control = this.lbl_TwapAdd_Delay;
			((BaseLayoutItem)this.lc_TwapAdd_Delay5).Location = new System.Drawing.Point(434, 24);
			((BaseLayoutItem)this.lc_TwapAdd_Delay5).Name = "lc_TwapAdd_Delay5";
			((BaseLayoutItem)this.lc_TwapAdd_Delay5).Size = new System.Drawing.Size(20, 24);
			((BaseLayoutItem)this.lc_TwapAdd_Delay5).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lc_TwapAdd_Delay5).TextVisible = false;
			((BaseLayoutItem)this.lc_TwapAdd_Delay5).Visibility = LayoutVisibility.Never;
			this.lc_TwapAdd_EndDelay1.Control = this.ck_TwapAdd_EndDelay;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay1).Location = new System.Drawing.Point(0, 72);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay1).Name = "lc_TwapAdd_EndDelay1";
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay1).Size = new System.Drawing.Size(24, 24);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay1).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay1).TextVisible = false;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay1).Visibility = LayoutVisibility.Never;
			this.lc_TwapAdd_EndDelay2.Control = this.ck_TwapAdd_NEndDelay;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay2).Location = new System.Drawing.Point(24, 72);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay2).Name = "lc_TwapAdd_EndDelay2";
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay2).Padding = new DevExpress.XtraLayout.Utils.Padding(16, 2, 2, 2);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay2).Size = new System.Drawing.Size(165, 24);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay2).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay2).TextVisible = false;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay2).Visibility = LayoutVisibility.Never;
			this.lc_TwapAdd_EndDelay3.Control = this.sp_TwapAdd_EndDelay;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay3).Location = new System.Drawing.Point(189, 72);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay3).Name = "lc_TwapAdd_EndDelay3";
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay3).Size = new System.Drawing.Size(229, 24);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay3).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay3).TextVisible = false;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay3).Visibility = LayoutVisibility.Never;
			this.lc_TwapAdd_EndDelay4.Control = this.labelControl23;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay4).Location = new System.Drawing.Point(418, 72);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay4).Name = "lc_TwapAdd_EndDelay4";
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay4).Size = new System.Drawing.Size(16, 24);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay4).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay4).TextVisible = false;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay4).Visibility = LayoutVisibility.Never;
			this.lc_TwapAdd_EndDelay5.Control = this.lbl_TwapAdd_EndDelay;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay5).Location = new System.Drawing.Point(434, 72);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay5).Name = "lc_TwapAdd_EndDelay5";
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay5).Size = new System.Drawing.Size(20, 24);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay5).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay5).TextVisible = false;
			((BaseLayoutItem)this.lc_TwapAdd_EndDelay5).Visibility = LayoutVisibility.Never;
			((NavigationPageBase)this.TWAPNPage).Caption = "TWAP";
			((Control)this.TWAPNPage).Controls.Add(this.layoutControl4);
			((Control)this.TWAPNPage).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.TWAPNPage).Name = "TWAPNPage";
			((NavigationPageBase)this.TWAPNPage).Size = new System.Drawing.Size(467, 351);
			((Control)this.layoutControl4).Controls.Add(this.lbl_Twap_EndDelay);
			((Control)this.layoutControl4).Controls.Add(this.labelControl19);
			((Control)this.layoutControl4).Controls.Add(this.sp_Twap_EndDelay);
			((Control)this.layoutControl4).Controls.Add(this.ck_Twap_NEndDelay);
			((Control)this.layoutControl4).Controls.Add(this.ck_Twap_EndDelay);
			((Control)this.layoutControl4).Controls.Add(this.lbl_Twap_Delay);
			((Control)this.layoutControl4).Controls.Add(this.labelControl18);
			((Control)this.layoutControl4).Controls.Add(this.sp_Twap_Delay);
			((Control)this.layoutControl4).Controls.Add(this.ck_Twap_NDelay);
			((Control)this.layoutControl4).Controls.Add(this.ck_Twap_Delay);
			((Control)this.layoutControl4).Controls.Add(this.cbeTwapInterTime);
			((Control)this.layoutControl4).Controls.Add(this.labelControl5);
			((Control)this.layoutControl4).Controls.Add(this.labelControl4);
			((Control)this.layoutControl4).Controls.Add(this.labelControl3);
			((Control)this.layoutControl4).Controls.Add(this.ck_TWAP_PriceFloatTick);
			((Control)this.layoutControl4).Controls.Add(this.cmbTwapErroTryType);
			((Control)this.layoutControl4).Controls.Add(this.ck_TWAP_ErrNum);
			((Control)this.layoutControl4).Controls.Add(this.ck_TWAP_VolumeType);
			((Control)this.layoutControl4).Controls.Add(this.ck_TWAP_PriceType);
			((Control)this.layoutControl4).Controls.Add(this.ck_TWAP_Inter);
			((Control)this.layoutControl4).Controls.Add(this.ck_TWAP_EndTime);
			((Control)this.layoutControl4).Controls.Add(this.ck_TWAP_BeginTime);
			((Control)this.layoutControl4).Controls.Add(this.txtPrice);
			((Control)this.layoutControl4).Controls.Add(this.cbVolumeType);
			((Control)this.layoutControl4).Controls.Add(this.cbeTwapPriceType);
			((Control)this.layoutControl4).Controls.Add(this.timeNTWAPStart);
			((Control)this.layoutControl4).Controls.Add(this.timeNTWAPEnd);
			((Control)this.layoutControl4).Controls.Add(this.spinNTWAPFreq);
			((Control)this.layoutControl4).Controls.Add(this.spTWAPErroNum);
			((Control)this.layoutControl4).Controls.Add(this.cmbTwapRadioType);
			((Control)this.layoutControl4).Controls.Add(this.spTWAPRatio);
			((Control)this.layoutControl4).Controls.Add(this.lciTwapRadioTip);
			((Control)this.layoutControl4).Controls.Add(this.lblTwap);
			((Control)this.layoutControl4).Controls.Add(this.labelControl33);
			((Control)this.layoutControl4).Dock = DockStyle.Fill;
			((Control)this.layoutControl4).Location = new System.Drawing.Point(0, 0);
			((Control)this.layoutControl4).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.layoutControl4).Name = "layoutControl4";
			this.layoutControl4.Root = this.layoutControlGroup6;
			((Control)this.layoutControl4).Size = new System.Drawing.Size(467, 351);
			((Control)this.layoutControl4).TabIndex = 0;
			((Control)this.layoutControl4).Text = "layoutControl4";
			this.lbl_Twap_EndDelay.ImageOptions.Image = ((Image)resources.GetObject("lbl_Twap_EndDelay.ImageOptions.Image"));
			((Control)this.lbl_Twap_EndDelay).Location = new System.Drawing.Point(441, 82);
			((Control)this.lbl_Twap_EndDelay).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.lbl_Twap_EndDelay).Name = "lbl_Twap_EndDelay";
			((Control)this.lbl_Twap_EndDelay).Size = new System.Drawing.Size(16, 16);
			this.lbl_Twap_EndDelay.StyleController = this.layoutControl4;
			((Control)this.lbl_Twap_EndDelay).TabIndex = 51;
			this.lbl_Twap_EndDelay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
			((Control)this.labelControl19).Location = new System.Drawing.Point(425, 82);
			((Control)this.labelControl19).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.labelControl19).Name = "labelControl19";
			((Control)this.labelControl19).Size = new System.Drawing.Size(12, 14);
			this.labelControl19.StyleController = this.layoutControl4;
			((Control)this.labelControl19).TabIndex = 50;
			((LabelControl)this.labelControl19).Text = "秒";
			this.sp_Twap_EndDelay.EditValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			((Control)this.sp_Twap_EndDelay).Location = new System.Drawing.Point(193, 82);
			((Control)this.sp_Twap_EndDelay).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.sp_Twap_EndDelay).Name = "sp_Twap_EndDelay";
			this.sp_Twap_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
			this.sp_Twap_EndDelay.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.sp_Twap_EndDelay.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.sp_Twap_EndDelay.Properties.IsFloatValue = false;
			this.sp_Twap_EndDelay.Properties.Mask.EditMask = "N00";
			((Control)this.sp_Twap_EndDelay).Size = new System.Drawing.Size(228, 20);
			this.sp_Twap_EndDelay.StyleController = this.layoutControl4;
			((Control)this.sp_Twap_EndDelay).TabIndex = 49;
			((Control)this.sp_Twap_EndDelay).Tag = "2";
			((Control)this.ck_Twap_NEndDelay).Location = new System.Drawing.Point(47, 82);
			((Control)this.ck_Twap_NEndDelay).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.ck_Twap_NEndDelay).Name = "ck_Twap_NEndDelay";
			this.ck_Twap_NEndDelay.Properties.Caption = "结束时间按票依次后推";
			((Control)this.ck_Twap_NEndDelay).Size = new System.Drawing.Size(142, 19);
			this.ck_Twap_NEndDelay.StyleController = this.layoutControl4;
			((Control)this.ck_Twap_NEndDelay).TabIndex = 48;
			((Control)this.ck_Twap_EndDelay).Location = new System.Drawing.Point(10, 82);
			((Control)this.ck_Twap_EndDelay).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.ck_Twap_EndDelay).Name = "ck_Twap_EndDelay";
			this.ck_Twap_EndDelay.Properties.Caption = "";
			((Control)this.ck_Twap_EndDelay).Size = new System.Drawing.Size(19, 19);
			this.ck_Twap_EndDelay.StyleController = this.layoutControl4;
			((Control)this.ck_Twap_EndDelay).TabIndex = 47;
			((Control)this.ck_Twap_EndDelay).Tag = "63";
			this.ck_Twap_EndDelay.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
			this.lbl_Twap_Delay.ImageOptions.Image = ((Image)resources.GetObject("lbl_Twap_Delay.ImageOptions.Image"));
			((Control)this.lbl_Twap_Delay).Location = new System.Drawing.Point(441, 34);
			((Control)this.lbl_Twap_Delay).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.lbl_Twap_Delay).Name = "lbl_Twap_Delay";
			((Control)this.lbl_Twap_Delay).Size = new System.Drawing.Size(16, 16);
			this.lbl_Twap_Delay.StyleController = this.layoutControl4;
			((Control)this.lbl_Twap_Delay).TabIndex = 46;
			this.lbl_Twap_Delay.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
			((Control)this.labelControl18).Location = new System.Drawing.Point(425, 34);
			((Control)this.labelControl18).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.labelControl18).Name = "labelControl18";
			((Control)this.labelControl18).Size = new System.Drawing.Size(12, 14);
			this.labelControl18.StyleController = this.layoutControl4;
			((Control)this.labelControl18).TabIndex = 45;
			((LabelControl)this.labelControl18).Text = "秒";
			this.sp_Twap_Delay.EditValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			((Control)this.sp_Twap_Delay).Location = new System.Drawing.Point(193, 34);
			((Control)this.sp_Twap_Delay).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.sp_Twap_Delay).Name = "sp_Twap_Delay";
			this.sp_Twap_Delay.Properties.Appearance.Options.UseTextOptions = true;
			this.sp_Twap_Delay.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.sp_Twap_Delay.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.sp_Twap_Delay.Properties.IsFloatValue = false;
			this.sp_Twap_Delay.Properties.Mask.EditMask = "N00";
			((Control)this.sp_Twap_Delay).Size = new System.Drawing.Size(228, 20);
			this.sp_Twap_Delay.StyleController = this.layoutControl4;
			((Control)this.sp_Twap_Delay).TabIndex = 44;
			((Control)this.sp_Twap_Delay).Tag = "1";
			((Control)this.ck_Twap_NDelay).Location = new System.Drawing.Point(47, 34);
			((Control)this.ck_Twap_NDelay).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.ck_Twap_NDelay).Name = "ck_Twap_NDelay";
			this.ck_Twap_NDelay.Properties.Caption = "开始时间按票依次后推";
			((Control)this.ck_Twap_NDelay).Size = new System.Drawing.Size(142, 19);
			this.ck_Twap_NDelay.StyleController = this.layoutControl4;
			((Control)this.ck_Twap_NDelay).TabIndex = 43;
			((Control)this.ck_Twap_Delay).Location = new System.Drawing.Point(10, 34);
			((Control)this.ck_Twap_Delay).Margin = new System.Windows.Forms.Padding(2);
			((Control)this.ck_Twap_Delay).Name = "ck_Twap_Delay";
			this.ck_Twap_Delay.Properties.Caption = "";
			((Control)this.ck_Twap_Delay).Size = new System.Drawing.Size(19, 19);
			this.ck_Twap_Delay.StyleController = this.layoutControl4;
			((Control)this.ck_Twap_Delay).TabIndex = 42;
			((Control)this.ck_Twap_Delay).Tag = "62";
			this.ck_Twap_Delay.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
			this.cbeTwapInterTime.EditValue = "指定间隔";
			((Control)this.cbeTwapInterTime).Location = new System.Drawing.Point(107, 106);
			((Control)this.cbeTwapInterTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.cbeTwapInterTime).Name = "cbeTwapInterTime";
			this.cbeTwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeTwapInterTime.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.cbeTwapInterTime.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cbeTwapInterTime.Properties.Items.AddRange(new object[]
			{
				"指定间隔",
				"自动计算"
			});
			this.cbeTwapInterTime.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cbeTwapInterTime).Size = new System.Drawing.Size(251, 20);
			this.cbeTwapInterTime.StyleController = this.layoutControl4;
			((Control)this.cbeTwapInterTime).TabIndex = 41;
			this.labelControl5.ImageOptions.Image = ((Image)resources.GetObject("labelControl5.ImageOptions.Image"));
			((Control)this.labelControl5).Location = new System.Drawing.Point(441, 240);
			((Control)this.labelControl5).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.labelControl5).Name = "labelControl5";
			((Control)this.labelControl5).Size = new System.Drawing.Size(16, 16);
			this.labelControl5.StyleController = this.layoutControl4;
			((Control)this.labelControl5).TabIndex = 40;
			this.labelControl5.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
			this.labelControl4.ImageOptions.Image = ((Image)resources.GetObject("labelControl4.ImageOptions.Image"));
			((Control)this.labelControl4).Location = new System.Drawing.Point(441, 216);
			((Control)this.labelControl4).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.labelControl4).Name = "labelControl4";
			((Control)this.labelControl4).Size = new System.Drawing.Size(16, 16);
			this.labelControl4.StyleController = this.layoutControl4;
			((Control)this.labelControl4).TabIndex = 39;
			this.labelControl4.ToolTip = "目标量类型：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量";
			this.labelControl3.ImageOptions.Image = ((Image)resources.GetObject("labelControl3.ImageOptions.Image"));
			((Control)this.labelControl3).Location = new System.Drawing.Point(441, 174);
			((Control)this.labelControl3).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.labelControl3).Name = "labelControl3";
			((Control)this.labelControl3).Size = new System.Drawing.Size(16, 16);
			this.labelControl3.StyleController = this.layoutControl4;
			((Control)this.labelControl3).TabIndex = 38;
			this.labelControl3.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
			((Control)this.ck_TWAP_PriceFloatTick).Location = new System.Drawing.Point(10, 172);
			((Control)this.ck_TWAP_PriceFloatTick).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.ck_TWAP_PriceFloatTick).Name = "ck_TWAP_PriceFloatTick";
			this.ck_TWAP_PriceFloatTick.Properties.Caption = "";
			((Control)this.ck_TWAP_PriceFloatTick).Size = new System.Drawing.Size(19, 19);
			this.ck_TWAP_PriceFloatTick.StyleController = this.layoutControl4;
			((Control)this.ck_TWAP_PriceFloatTick).TabIndex = 37;
			((Control)this.ck_TWAP_PriceFloatTick).Tag = "40";
			this.ck_TWAP_PriceFloatTick.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
			this.cmbTwapErroTryType.EditValue = "总是重试";
			((Control)this.cmbTwapErroTryType).Location = new System.Drawing.Point(107, 238);
			((Control)this.cmbTwapErroTryType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.cmbTwapErroTryType).Name = "cmbTwapErroTryType";
			this.cmbTwapErroTryType.Properties.Appearance.Options.UseTextOptions = true;
			this.cmbTwapErroTryType.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.cmbTwapErroTryType.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbTwapErroTryType.Properties.Items.AddRange(new object[]
			{
				"总是重试",
				"指定次数"
			});
			this.cmbTwapErroTryType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cmbTwapErroTryType).Size = new System.Drawing.Size(247, 20);
			this.cmbTwapErroTryType.StyleController = this.layoutControl4;
			((Control)this.cmbTwapErroTryType).TabIndex = 16;
			this.cmbTwapErroTryType.SelectedIndexChanged += new EventHandler(this.cmbTwapErroTryType_SelectedIndexChanged);
			((Control)this.ck_TWAP_ErrNum).Location = new System.Drawing.Point(10, 238);
			((Control)this.ck_TWAP_ErrNum).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.ck_TWAP_ErrNum).Name = "ck_TWAP_ErrNum";
			this.ck_TWAP_ErrNum.Properties.Caption = "";
			((Control)this.ck_TWAP_ErrNum).Size = new System.Drawing.Size(19, 19);
			this.ck_TWAP_ErrNum.StyleController = this.layoutControl4;
			((Control)this.ck_TWAP_ErrNum).TabIndex = 15;
			((Control)this.ck_TWAP_ErrNum).Tag = "33";
			this.ck_TWAP_ErrNum.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
			((Control)this.ck_TWAP_VolumeType).Location = new System.Drawing.Point(10, 214);
			((Control)this.ck_TWAP_VolumeType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.ck_TWAP_VolumeType).Name = "ck_TWAP_VolumeType";
			this.ck_TWAP_VolumeType.Properties.Caption = "";
			((Control)this.ck_TWAP_VolumeType).Size = new System.Drawing.Size(19, 19);
			this.ck_TWAP_VolumeType.StyleController = this.layoutControl4;
			((Control)this.ck_TWAP_VolumeType).TabIndex = 14;
			((Control)this.ck_TWAP_VolumeType).Tag = "8";
			this.ck_TWAP_VolumeType.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
			((Control)this.ck_TWAP_PriceType).Location = new System.Drawing.Point(10, 148);
			((Control)this.ck_TWAP_PriceType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.ck_TWAP_PriceType).Name = "ck_TWAP_PriceType";
			this.ck_TWAP_PriceType.Properties.Caption = "";
			((Control)this.ck_TWAP_PriceType).Size = new System.Drawing.Size(19, 19);
			this.ck_TWAP_PriceType.StyleController = this.layoutControl4;
			((Control)this.ck_TWAP_PriceType).TabIndex = 13;
			((Control)this.ck_TWAP_PriceType).Tag = "7";
			this.ck_TWAP_PriceType.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
			((Control)this.ck_TWAP_Inter).Location = new System.Drawing.Point(10, 106);
			((Control)this.ck_TWAP_Inter).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.ck_TWAP_Inter).Name = "ck_TWAP_Inter";
			this.ck_TWAP_Inter.Properties.Caption = "";
			((Control)this.ck_TWAP_Inter).Size = new System.Drawing.Size(19, 19);
			this.ck_TWAP_Inter.StyleController = this.layoutControl4;
			((Control)this.ck_TWAP_Inter).TabIndex = 12;
			((Control)this.ck_TWAP_Inter).Tag = "6";
			this.ck_TWAP_Inter.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
			((Control)this.ck_TWAP_EndTime).Location = new System.Drawing.Point(10, 58);
			((Control)this.ck_TWAP_EndTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.ck_TWAP_EndTime).Name = "ck_TWAP_EndTime";
			this.ck_TWAP_EndTime.Properties.Caption = "";
			((Control)this.ck_TWAP_EndTime).Size = new System.Drawing.Size(19, 19);
			this.ck_TWAP_EndTime.StyleController = this.layoutControl4;
			((Control)this.ck_TWAP_EndTime).TabIndex = 11;
			((Control)this.ck_TWAP_EndTime).Tag = "5";
			this.ck_TWAP_EndTime.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
			((Control)this.ck_TWAP_BeginTime).Location = new System.Drawing.Point(10, 10);
			((Control)this.ck_TWAP_BeginTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.ck_TWAP_BeginTime).Name = "ck_TWAP_BeginTime";
			this.ck_TWAP_BeginTime.Properties.Caption = "";
			((Control)this.ck_TWAP_BeginTime).Size = new System.Drawing.Size(19, 19);
			this.ck_TWAP_BeginTime.StyleController = this.layoutControl4;
			((Control)this.ck_TWAP_BeginTime).TabIndex = 10;
			((Control)this.ck_TWAP_BeginTime).Tag = "4";
			this.ck_TWAP_BeginTime.CheckedChanged += new EventHandler(this.Ck_CheckedChanged);
			((Control)this.txtPrice).Location = new System.Drawing.Point(362, 148);
			((Control)this.txtPrice).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.txtPrice).Name = "txtPrice";
			this.txtPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
			this.txtPrice.Properties.Mask.MaskType = MaskType.RegEx;
			((Control)this.txtPrice).Size = new System.Drawing.Size(95, 20);
			this.txtPrice.StyleController = this.layoutControl4;
			((Control)this.txtPrice).TabIndex = 9;
			this.cbVolumeType.EditValue = "全部成交";
			((Control)this.cbVolumeType).Location = new System.Drawing.Point(107, 214);
			((Control)this.cbVolumeType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.cbVolumeType).Name = "cbVolumeType";
			this.cbVolumeType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbVolumeType.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.cbVolumeType.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cbVolumeType.Properties.Items.AddRange(new object[]
			{
				"全部成交",
				"时间比例"
			});
			this.cbVolumeType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cbVolumeType).Size = new System.Drawing.Size(330, 20);
			this.cbVolumeType.StyleController = this.layoutControl4;
			((Control)this.cbVolumeType).TabIndex = 8;
			this.cbeTwapPriceType.EditValue = "对手价一";
			((Control)this.cbeTwapPriceType).Location = new System.Drawing.Point(107, 148);
			((Control)this.cbeTwapPriceType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.cbeTwapPriceType).Name = "cbeTwapPriceType";
			this.cbeTwapPriceType.Properties.Appearance.Options.UseTextOptions = true;
			this.cbeTwapPriceType.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.cbeTwapPriceType.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cbeTwapPriceType.Properties.Items.AddRange(new object[]
			{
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
				"最优五档转撤销"
			});
			this.cbeTwapPriceType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cbeTwapPriceType).Size = new System.Drawing.Size(251, 20);
			this.cbeTwapPriceType.StyleController = this.layoutControl4;
			((Control)this.cbeTwapPriceType).TabIndex = 7;
			this.cbeTwapPriceType.SelectedIndexChanged += new EventHandler(this.cbPriceType_SelectedIndexChanged);
			this.timeNTWAPStart.EditValue = new DateTime(2020, 5, 22, 0, 0, 0, 0);
			((Control)this.timeNTWAPStart).Location = new System.Drawing.Point(107, 10);
			((Control)this.timeNTWAPStart).Name = "timeNTWAPStart";
			this.timeNTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
			this.timeNTWAPStart.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.timeNTWAPStart.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.timeNTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeNTWAPStart.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			((Control)this.timeNTWAPStart).Size = new System.Drawing.Size(350, 20);
			this.timeNTWAPStart.StyleController = this.layoutControl4;
			((Control)this.timeNTWAPStart).TabIndex = 4;
			this.timeNTWAPEnd.EditValue = new DateTime(2020, 5, 22, 0, 0, 0, 0);
			((Control)this.timeNTWAPEnd).Location = new System.Drawing.Point(107, 58);
			((Control)this.timeNTWAPEnd).Name = "timeNTWAPEnd";
			this.timeNTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
			this.timeNTWAPEnd.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.timeNTWAPEnd.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.timeNTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
			this.timeNTWAPEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			((Control)this.timeNTWAPEnd).Size = new System.Drawing.Size(350, 20);
			this.timeNTWAPEnd.StyleController = this.layoutControl4;
			((Control)this.timeNTWAPEnd).TabIndex = 5;
			this.spinNTWAPFreq.EditValue = new decimal(new int[]
			{
				30,
				0,
				0,
				0
			});
			((Control)this.spinNTWAPFreq).Location = new System.Drawing.Point(362, 106);
			((Control)this.spinNTWAPFreq).Name = "spinNTWAPFreq";
			this.spinNTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
			this.spinNTWAPFreq.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.spinNTWAPFreq.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.spinNTWAPFreq.Properties.IsFloatValue = false;
			this.spinNTWAPFreq.Properties.Mask.EditMask = "N00";
			((Control)this.spinNTWAPFreq).Size = new System.Drawing.Size(95, 20);
			this.spinNTWAPFreq.StyleController = this.layoutControl4;
			((Control)this.spinNTWAPFreq).TabIndex = 6;
			this.spinNTWAPFreq.EditValueChanged += new EventHandler(this.spinNTWAPFreq_EditValueChanged);
			this.spTWAPErroNum.EditValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			((Control)this.spTWAPErroNum).Location = new System.Drawing.Point(358, 238);
			((Control)this.spTWAPErroNum).Name = "spTWAPErroNum";
			this.spTWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
			this.spTWAPErroNum.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.spTWAPErroNum.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.spTWAPErroNum.Properties.IsFloatValue = false;
			this.spTWAPErroNum.Properties.Mask.EditMask = "N00";
			this.spTWAPErroNum.Properties.MaxLength = 7;
			this.spTWAPErroNum.Properties.MaxValue = new decimal(new int[]
			{
				1000000,
				0,
				0,
				0
			});
			((Control)this.spTWAPErroNum).Size = new System.Drawing.Size(79, 20);
			this.spTWAPErroNum.StyleController = this.layoutControl4;
			((Control)this.spTWAPErroNum).TabIndex = 6;
			this.spTWAPErroNum.EditValueChanged += new EventHandler(this.spTWAPErroNum_EditValueChanged);
			this.cmbTwapRadioType.EditValue = "浮动";
			((Control)this.cmbTwapRadioType).Location = new System.Drawing.Point(107, 172);
			((Control)this.cmbTwapRadioType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.cmbTwapRadioType).Name = "cmbTwapRadioType";
			this.cmbTwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
			this.cmbTwapRadioType.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.cmbTwapRadioType.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbTwapRadioType.Properties.Items.AddRange(new object[]
			{
				"比例",
				"浮动"
			});
			this.cmbTwapRadioType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			((Control)this.cmbTwapRadioType).Size = new System.Drawing.Size(248, 20);
			this.cmbTwapRadioType.StyleController = this.layoutControl4;
			((Control)this.cmbTwapRadioType).TabIndex = 35;
			this.cmbTwapRadioType.SelectedIndexChanged += new EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);
			this.spTWAPRatio.EditValue = new decimal(new int[4]);
			((Control)this.spTWAPRatio).Location = new System.Drawing.Point(359, 172);
			((Control)this.spTWAPRatio).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.spTWAPRatio).Name = "spTWAPRatio";
			this.spTWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
			this.spTWAPRatio.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.spTWAPRatio.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			((Control)this.spTWAPRatio).Size = new System.Drawing.Size(51, 20);
			this.spTWAPRatio.StyleController = this.layoutControl4;
			((Control)this.spTWAPRatio).TabIndex = 20;
			this.spTWAPRatio.EditValueChanged += new EventHandler(this.spTWAPRatio_EditValueChanged);
			((Control)this.lciTwapRadioTip).Location = new System.Drawing.Point(414, 175);
			((Control)this.lciTwapRadioTip).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			((Control)this.lciTwapRadioTip).Name = "lciTwapRadioTip";
			((Control)this.lciTwapRadioTip).Size = new System.Drawing.Size(23, 14);
			this.lciTwapRadioTip.StyleController = this.layoutControl4;
			((Control)this.lciTwapRadioTip).TabIndex = 36;
			((LabelControl)this.lciTwapRadioTip).Text = "Tick";
			this.lblTwap.Appearance.ForeColor = Color.DarkGoldenrod;
			this.lblTwap.Appearance.Options.UseForeColor = true;
			((Control)this.lblTwap).Location = new System.Drawing.Point(17, 130);
			((Control)this.lblTwap).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			((Control)this.lblTwap).Name = "lblTwap";
			((Control)this.lblTwap).Size = new System.Drawing.Size(48, 14);
			this.lblTwap.StyleController = this.layoutControl4;
			((Control)this.lblTwap).TabIndex = 40;
			((LabelControl)this.lblTwap).Text = "价格设置";
			this.labelControl33.Appearance.ForeColor = Color.DarkGoldenrod;
			this.labelControl33.Appearance.Options.UseForeColor = true;
			((Control)this.labelControl33).Location = new System.Drawing.Point(17, 196);
			((Control)this.labelControl33).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			((Control)this.labelControl33).Name = "labelControl33";
			((Control)this.labelControl33).Size = new System.Drawing.Size(48, 14);
			this.labelControl33.StyleController = this.layoutControl4;
			((Control)this.labelControl33).TabIndex = 41;
			((LabelControl)this.labelControl33).Text = "异常设置";
			this.layoutControlGroup6.EnableIndentsWithoutBorders = DefaultBoolean.True;
			this.layoutControlGroup6.GroupBordersVisible = false;
			((BaseItemCollection)this.layoutControlGroup6.Items).AddRange(new BaseLayoutItem[]
			{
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
				this.layoutControlItem90,
				this.layoutControlItem13,
				this.layoutControlItem119,
				this.lc_Twap_Delay1,
				this.lc_Twap_Delay2,
				this.lc_Twap_Delay3,
				this.lc_Twap_Delay4,
				this.lc_Twap_Delay5,
				this.lc_Twap_EndDelay1,
				this.lc_Twap_EndDelay2,
				this.lc_Twap_EndDelay3,
				this.lc_Twap_EndDelay4,
				this.lc_Twap_EndDelay5
			});
			this.layoutControlGroup6.Name = "Root";
			((BaseLayoutItem)this.layoutControlGroup6).Size = new System.Drawing.Size(467, 351);
			((BaseLayoutItem)this.layoutControlGroup6).TextVisible = false;
			this.layoutControlItem24.Control = this.timeNTWAPStart;
			((BaseLayoutItem)this.layoutControlItem24).CustomizationFormText = "开始时间";
			((BaseLayoutItem)this.layoutControlItem24).Location = new System.Drawing.Point(23, 0);
			((BaseLayoutItem)this.layoutControlItem24).Name = "layoutControlItem24";
			((BaseLayoutItem)this.layoutControlItem24).Size = new System.Drawing.Size(428, 24);
			((BaseLayoutItem)this.layoutControlItem24).Text = "开始时间";
			((BaseLayoutItem)this.layoutControlItem24).TextSize = new System.Drawing.Size(72, 14);
			this.emptySpaceItem9.AllowHotTrack = false;
			((BaseLayoutItem)this.emptySpaceItem9).CustomizationFormText = "emptySpaceItem2";
			((BaseLayoutItem)this.emptySpaceItem9).Location = new System.Drawing.Point(0, 252);
			((BaseLayoutItem)this.emptySpaceItem9).Name = "emptySpaceItem9";
			((BaseLayoutItem)this.emptySpaceItem9).Size = new System.Drawing.Size(451, 83);
			((BaseLayoutItem)this.emptySpaceItem9).Text = "emptySpaceItem2";
			((BaseLayoutItem)this.emptySpaceItem9).TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem25.Control = this.timeNTWAPEnd;
			((BaseLayoutItem)this.layoutControlItem25).CustomizationFormText = "结束时间";
			((BaseLayoutItem)this.layoutControlItem25).Location = new System.Drawing.Point(23, 48);
			((BaseLayoutItem)this.layoutControlItem25).Name = "layoutControlItem25";
			((BaseLayoutItem)this.layoutControlItem25).Size = new System.Drawing.Size(428, 24);
			((BaseLayoutItem)this.layoutControlItem25).Text = "结束时间";
			((BaseLayoutItem)this.layoutControlItem25).TextSize = new System.Drawing.Size(72, 14);
			this.lcTwapIntertTip.Control = this.spinNTWAPFreq;
			((BaseLayoutItem)this.lcTwapIntertTip).CustomizationFormText = "下单间隔(秒)";
			((BaseLayoutItem)this.lcTwapIntertTip).Location = new System.Drawing.Point(352, 96);
			((BaseLayoutItem)this.lcTwapIntertTip).Name = "lcTwapIntertTip";
			((BaseLayoutItem)this.lcTwapIntertTip).Size = new System.Drawing.Size(99, 24);
			((BaseLayoutItem)this.lcTwapIntertTip).Text = "下单间隔(秒)";
			((BaseLayoutItem)this.lcTwapIntertTip).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lcTwapIntertTip).TextVisible = false;
			this.layoutControlItem27.Control = this.cbeTwapPriceType;
			((BaseLayoutItem)this.layoutControlItem27).Location = new System.Drawing.Point(23, 138);
			((BaseLayoutItem)this.layoutControlItem27).Name = "layoutControlItem27";
			((BaseLayoutItem)this.layoutControlItem27).Size = new System.Drawing.Size(329, 24);
			((BaseLayoutItem)this.layoutControlItem27).Text = "价格类型";
			((BaseLayoutItem)this.layoutControlItem27).TextSize = new System.Drawing.Size(72, 14);
			this.layoutControlItem28.Control = this.cbVolumeType;
			((BaseLayoutItem)this.layoutControlItem28).CustomizationFormText = "目标量设置";
			((BaseLayoutItem)this.layoutControlItem28).Location = new System.Drawing.Point(23, 204);
			((BaseLayoutItem)this.layoutControlItem28).Name = "layoutControlItem28";
			((BaseLayoutItem)this.layoutControlItem28).Size = new System.Drawing.Size(408, 24);
			((BaseLayoutItem)this.layoutControlItem28).Text = "暂停后运行";
			((BaseLayoutItem)this.layoutControlItem28).TextSize = new System.Drawing.Size(72, 14);
			this.lcPrice.Control = this.txtPrice;
			((BaseLayoutItem)this.lcPrice).Location = new System.Drawing.Point(352, 138);
			((BaseLayoutItem)this.lcPrice).Name = "lcPrice";
			((BaseLayoutItem)this.lcPrice).Size = new System.Drawing.Size(99, 24);
			((BaseLayoutItem)this.lcPrice).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.lcPrice).TextVisible = false;
			((BaseLayoutItem)this.lcPrice).Visibility = LayoutVisibility.Never;
			this.layoutControlItem30.Control = this.ck_TWAP_BeginTime;
			((BaseLayoutItem)this.layoutControlItem30).Location = new System.Drawing.Point(0, 0);
			((BaseLayoutItem)this.layoutControlItem30).Name = "layoutControlItem30";
			((BaseLayoutItem)this.layoutControlItem30).Size = new System.Drawing.Size(23, 24);
			((BaseLayoutItem)this.layoutControlItem30).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.layoutControlItem30).TextVisible = false;
			this.layoutControlItem31.Control = this.ck_TWAP_EndTime;
			((BaseLayoutItem)this.layoutControlItem31).Location = new System.Drawing.Point(0, 48);
			((BaseLayoutItem)this.layoutControlItem31).Name = "layoutControlItem31";
			((BaseLayoutItem)this.layoutControlItem31).Size = new System.Drawing.Size(23, 24);
			((BaseLayoutItem)this.layoutControlItem31).TextSize = new System.Drawing.Size(0, 0);
			((BaseLayoutItem)this.layoutControlItem31).TextVisible = false;
			this.layoutControlItem32.Control = this.ck_TWAP_Inter;
		}
	}
}
