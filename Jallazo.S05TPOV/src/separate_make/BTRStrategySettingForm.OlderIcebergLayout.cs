/*
 * Continues the designer setup by placing the TWAP layout items and building the Iceberg tab. Each
 * option row pairs a tagged checkbox, wired to Ck_CheckedChanged, with its editor.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common;
using Jallazo.Framework;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// Only sets properties on existing fields, so those fields must already be created before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lcPrice
            // 
            this.lcPrice.Control = this.txtPrice;
            this.lcPrice.Location = new System.Drawing.Point(366, 72);
            this.lcPrice.Name = "lcPrice";
            this.lcPrice.Size = new System.Drawing.Size(126, 24);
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
            this.LcTwapErroTryTypeTip.Location = new System.Drawing.Point(363, 144);
            this.LcTwapErroTryTypeTip.Name = "LcTwapErroTryTypeTip";
            this.LcTwapErroTryTypeTip.Size = new System.Drawing.Size(109, 24);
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
            this.layoutControlItem78.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem78.Text = "错误重试";
            this.layoutControlItem78.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciTWAPRadioType
            // 
            this.lciTWAPRadioType.Control = this.cmbTwapRadioType;
            this.lciTWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciTWAPRadioType.Location = new System.Drawing.Point(23, 96);
            this.lciTWAPRadioType.Name = "lciTWAPRadioType";
            this.lciTWAPRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciTWAPRadioType.Size = new System.Drawing.Size(340, 24);
            this.lciTWAPRadioType.Text = "价格浮动类型";
            this.lciTWAPRadioType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LciDFloat
            // 
            this.LciDFloat.Control = this.spTWAPRatio;
            this.LciDFloat.CustomizationFormText = "价格浮动比例(%)";
            this.LciDFloat.Location = new System.Drawing.Point(363, 96);
            this.LciDFloat.Name = "LciDFloat";
            this.LciDFloat.Size = new System.Drawing.Size(82, 24);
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
            this.LciTWAPRadioTypePencet.Location = new System.Drawing.Point(445, 96);
            this.LciTWAPRadioTypePencet.Name = "LciTWAPRadioTypePencet";
            this.LciTWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPRadioTypePencet.Text = "layoutControlItem64";
            this.LciTWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet.TextVisible = false;
            this.LciTWAPRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // lcTWAPTip
            // 
            this.lcTWAPTip.Control = this.labelControl3;
            this.lcTWAPTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTWAPTip.Location = new System.Drawing.Point(472, 96);
            this.lcTWAPTip.Name = "lcTWAPTip";
            this.lcTWAPTip.Size = new System.Drawing.Size(20, 24);
            this.lcTWAPTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcTWAPTip.TextVisible = false;
            this.lcTWAPTip.TrimClientAreaToControl = false;
            // 
            // LCTWAPTip2
            // 
            this.LCTWAPTip2.Control = this.labelControl4;
            this.LCTWAPTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPTip2.Location = new System.Drawing.Point(472, 120);
            this.LCTWAPTip2.Name = "LCTWAPTip2";
            this.LCTWAPTip2.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPTip2.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPTip2.TextVisible = false;
            this.LCTWAPTip2.TrimClientAreaToControl = false;
            // 
            // LCTWAPTip3
            // 
            this.LCTWAPTip3.Control = this.labelControl5;
            this.LCTWAPTip3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCTWAPTip3.Location = new System.Drawing.Point(472, 144);
            this.LCTWAPTip3.Name = "LCTWAPTip3";
            this.LCTWAPTip3.Size = new System.Drawing.Size(20, 24);
            this.LCTWAPTip3.TextSize = new System.Drawing.Size(0, 0);
            this.LCTWAPTip3.TextVisible = false;
            this.LCTWAPTip3.TrimClientAreaToControl = false;
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.Control = this.cbeTwapInterTime;
            this.layoutControlItem100.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(343, 24);
            this.layoutControlItem100.Text = "下单间隔";
            this.layoutControlItem100.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lcTwapInterTimeTip2
            // 
            this.lcTwapInterTimeTip2.Control = this.labelControl18;
            this.lcTwapInterTimeTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTwapInterTimeTip2.Location = new System.Drawing.Point(472, 48);
            this.lcTwapInterTimeTip2.Name = "lcTwapInterTimeTip2";
            this.lcTwapInterTimeTip2.Size = new System.Drawing.Size(20, 24);
            this.lcTwapInterTimeTip2.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapInterTimeTip2.TextVisible = false;
            this.lcTwapInterTimeTip2.TrimClientAreaToControl = false;
            // 
            // ICEPage
            // 
            this.ICEPage.Caption = "Iceberg";
            this.ICEPage.Controls.Add(this.layoutControl5);
            this.ICEPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ICEPage.Name = "ICEPage";
            this.ICEPage.Size = new System.Drawing.Size(515, 230);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.labelControl17);
            this.layoutControl5.Controls.Add(this.labelControl16);
            this.layoutControl5.Controls.Add(this.labelControl15);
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
            this.layoutControl5.Dock = DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup7;
            this.layoutControl5.Size = new System.Drawing.Size(515, 230);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // labelControl17
            // 
            this.labelControl17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.ImageOptions.Image")));
            this.labelControl17.Location = new System.Drawing.Point(490, 217);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(13, 13);
            this.labelControl17.StyleController = this.layoutControl5;
            this.labelControl17.TabIndex = 48;
            this.labelControl17.ToolTip = "发单类型:全成即补|部成即补\r\n全成即补：前一个子单全部成交完成，后一个子单才会发单。\r\n部成即补：前一个子单部分成交，后一个子单即委托出去，但是必须等到第一个子单全部成交，第二个子单部分成交，才可以委托第三个子单。";
            // 
            // labelControl16
            // 
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(490, 66);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(13, 13);
            this.labelControl16.StyleController = this.layoutControl5;
            this.labelControl16.TabIndex = 47;
            this.labelControl16.ToolTip = "时间触发：当达到撤单时间间隔时，撤销未成交委托并重新下单；\r\n价格触发：当行情最新价格发生变化时，撤销未成交委托并重新下单；";
            // 
            // labelControl15
            // 
            this.labelControl15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.ImageOptions.Image")));
            this.labelControl15.Location = new System.Drawing.Point(490, 116);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(13, 13);
            this.labelControl15.StyleController = this.layoutControl5;
            this.labelControl15.TabIndex = 46;
            this.labelControl15.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            // 
            // lciIceRadioTip
            // 
            this.lciIceRadioTip.Location = new System.Drawing.Point(463, 116);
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
            this.ck_Ice_PriceFloatType.CheckedChanged += Ck_CheckedChanged;
            // 
            // spinICEPriceTick
            // 
            this.spinICEPriceTick.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinICEPriceTick.Location = new System.Drawing.Point(340, 113);
            this.spinICEPriceTick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinICEPriceTick.Name = "spinICEPriceTick";
            this.spinICEPriceTick.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEPriceTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEPriceTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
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
            this.spinICEPriceTick.Size = new System.Drawing.Size(119, 20);
            this.spinICEPriceTick.StyleController = this.layoutControl5;
            this.spinICEPriceTick.TabIndex = 35;
            // 
            // ck_Ice_MaxVol
            // 
            this.ck_Ice_MaxVol.Location = new System.Drawing.Point(12, 190);
            this.ck_Ice_MaxVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_Ice_MaxVol.Name = "ck_Ice_MaxVol";
            this.ck_Ice_MaxVol.Properties.Caption = "";
            this.ck_Ice_MaxVol.Size = new System.Drawing.Size(20, 19);
            this.ck_Ice_MaxVol.StyleController = this.layoutControl5;
            this.ck_Ice_MaxVol.TabIndex = 34;
            this.ck_Ice_MaxVol.Tag = "30";
            this.ck_Ice_MaxVol.CheckedChanged += Ck_CheckedChanged;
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
            this.ck_Ice_MinVol.Tag = "58";
            this.ck_Ice_MinVol.CheckedChanged += Ck_CheckedChanged;
            // 
            // spinICEMaxVolume
            // 
            this.spinICEMaxVolume.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinICEMaxVolume.Location = new System.Drawing.Point(137, 190);
            this.spinICEMaxVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinICEMaxVolume.Name = "spinICEMaxVolume";
            this.spinICEMaxVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEMaxVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEMaxVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinICEMaxVolume.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinICEMaxVolume.Properties.IsFloatValue = false;
            this.spinICEMaxVolume.Properties.Mask.EditMask = "N00";
            this.spinICEMaxVolume.Size = new System.Drawing.Size(366, 20);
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
            this.rg_ICEVolumeType.Size = new System.Drawing.Size(392, 25);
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
            this.rg_ICEInterTimeType.Size = new System.Drawing.Size(225, 25);
            this.rg_ICEInterTimeType.StyleController = this.layoutControl5;
            this.rg_ICEInterTimeType.TabIndex = 30;
            this.rg_ICEInterTimeType.SelectedIndexChanged += rg_ICEInterTimeType_SelectedIndexChanged;
            // 
            // timeICEStart
            // 
            this.timeICEStart.EditValue = new DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEStart.Location = new System.Drawing.Point(111, 12);
            this.timeICEStart.Name = "timeICEStart";
            this.timeICEStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.timeICEStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEStart.Size = new System.Drawing.Size(392, 20);
            this.timeICEStart.StyleController = this.layoutControl5;
            this.timeICEStart.TabIndex = 4;
            // 
            // timeICEEnd
            // 
            this.timeICEEnd.EditValue = new DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEEnd.Location = new System.Drawing.Point(111, 36);
            this.timeICEEnd.Name = "timeICEEnd";
            this.timeICEEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.timeICEEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEEnd.Size = new System.Drawing.Size(392, 20);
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
            this.spinICEFreq.Location = new System.Drawing.Point(415, 62);
            this.spinICEFreq.Name = "spinICEFreq";
            this.spinICEFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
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
            this.spinICEFreq.Size = new System.Drawing.Size(71, 20);
            this.spinICEFreq.StyleController = this.layoutControl5;
            this.spinICEFreq.TabIndex = 6;
            // 
            // cbICEPriceType
            // 
            this.cbICEPriceType.EditValue = "本方价一";
            this.cbICEPriceType.Location = new System.Drawing.Point(111, 89);
            this.cbICEPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbICEPriceType.Name = "cbICEPriceType";
            this.cbICEPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbICEPriceType.Properties.DropDownRows = 11;
            this.cbICEPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "本方价一",
            "最新价"});
            this.cbICEPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEPriceType.Size = new System.Drawing.Size(392, 20);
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
            this.cbICEVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbICEVolumeType.Properties.Items.AddRange(new object[] {
            "全成即补",
            "部成即补"});
            this.cbICEVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEVolumeType.Size = new System.Drawing.Size(375, 20);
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
            this.spinICEMinVolume.Location = new System.Drawing.Point(137, 166);
            this.spinICEMinVolume.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinICEMinVolume.Name = "spinICEMinVolume";
            this.spinICEMinVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEMinVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEMinVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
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
            this.spinICEMinVolume.Size = new System.Drawing.Size(366, 20);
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
            this.ck_Ice_BeginTime.CheckedChanged += Ck_CheckedChanged;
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
            this.ck_Ice_EndTime.CheckedChanged += Ck_CheckedChanged;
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
            this.ck_Ice_CancelType.CheckedChanged += Ck_CheckedChanged;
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
            this.ck_Ice_PriceType.CheckedChanged += Ck_CheckedChanged;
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
            this.ck_Ice_OrderType.CheckedChanged += Ck_CheckedChanged;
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
            this.ck_Ice_VolumeType.CheckedChanged += Ck_CheckedChanged;
            // 
            // cmbIceRadioType
            // 
            this.cmbIceRadioType.EditValue = "浮动";
            this.cmbIceRadioType.Location = new System.Drawing.Point(137, 113);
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
            this.cmbIceRadioType.Size = new System.Drawing.Size(199, 20);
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
            this.LCICETip1,
            this.layoutControlItem103,
            this.layoutControlItem104});
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(515, 256);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.timeICEStart;
            this.layoutControlItem50.CustomizationFormText = "开始时间";
            this.layoutControlItem50.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem50.Text = "开始时间";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.timeICEEnd;
            this.layoutControlItem51.CustomizationFormText = "结束时间";
            this.layoutControlItem51.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(471, 24);
            this.layoutControlItem51.Text = "结束时间";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lc_InterTime
            // 
            this.lc_InterTime.Control = this.spinICEFreq;
            this.lc_InterTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_InterTime.CustomizationFormText = "下单间隔(秒)";
            this.lc_InterTime.Location = new System.Drawing.Point(328, 48);
            this.lc_InterTime.Name = "lc_InterTime";
            this.lc_InterTime.Size = new System.Drawing.Size(150, 29);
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
            this.layoutControlItem62.Size = new System.Drawing.Size(471, 24);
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
            this.emptySpaceItem3.Size = new System.Drawing.Size(495, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.rg_ICEInterTimeType;
            this.layoutControlItem60.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(304, 29);
            this.layoutControlItem60.Text = "自动撤单类型";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.rg_ICEVolumeType;
            this.layoutControlItem61.Location = new System.Drawing.Point(24, 125);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(471, 29);
            this.layoutControlItem61.Text = "数量类型";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lc_ICEMinVolume
            // 
            this.lc_ICEMinVolume.Control = this.spinICEMinVolume;
            this.lc_ICEMinVolume.CustomizationFormText = "每单比例";
            this.lc_ICEMinVolume.Location = new System.Drawing.Point(24, 154);
            this.lc_ICEMinVolume.Name = "lc_ICEMinVolume";
            this.lc_ICEMinVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lc_ICEMinVolume.Size = new System.Drawing.Size(471, 24);
            this.lc_ICEMinVolume.Text = "固定数量";
            this.lc_ICEMinVolume.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lc_ICEMaxVolume
            // 
            this.lc_ICEMaxVolume.Control = this.spinICEMaxVolume;
            this.lc_ICEMaxVolume.Location = new System.Drawing.Point(24, 178);
            this.lc_ICEMaxVolume.Name = "lc_ICEMaxVolume";
            this.lc_ICEMaxVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lc_ICEMaxVolume.Size = new System.Drawing.Size(471, 24);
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
        }
    }
}
