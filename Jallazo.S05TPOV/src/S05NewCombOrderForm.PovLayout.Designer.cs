using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    partial class S05NewCombOrderForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05NewCombOrderForm));
            this.layoutControlItem70.TextVisible = false;
            this.emptySpaceItem32.AllowHotTrack = false;
            this.emptySpaceItem32.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem32.Location = new System.Drawing.Point(102, 399);
            this.emptySpaceItem32.Name = "emptySpaceItem32";
            this.emptySpaceItem32.Size = new System.Drawing.Size(135, 27);
            this.emptySpaceItem32.Text = "emptySpaceItem4";
            this.emptySpaceItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.Control = this.labelControl9;
            this.layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 399);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(102, 27);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            this.layoutControlItem77.TrimClientAreaToControl = false;
            this.layoutControlItem87.Control = this.btn_TWAPDefault;
            this.layoutControlItem87.Location = new System.Drawing.Point(237, 399);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(74, 27);
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 294);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(419, 105);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.Control = this.cbTwapPriceType;
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem72.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem72.Text = "   价格类型";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(96, 14);
            this.lciTWAPRadioType.Control = this.cmbTwapRadioType;
            this.lciTWAPRadioType.Location = new System.Drawing.Point(0, 120);
            this.lciTWAPRadioType.Name = "lciTWAPRadioType";
            this.lciTWAPRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lciTWAPRadioType.Size = new System.Drawing.Size(286, 24);
            this.lciTWAPRadioType.Text = "      价格浮动类型";
            this.lciTWAPRadioType.TextSize = new System.Drawing.Size(96, 14);
            this.LciDFloat.Control = this.spTWAPRatio;
            this.LciDFloat.Location = new System.Drawing.Point(286, 120);
            this.LciDFloat.Name = "LciDFloat";
            this.LciDFloat.Size = new System.Drawing.Size(89, 24);
            this.LciDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloat.TextVisible = false;
            this.LciTWAPRadioTypePencet.Control = this.lciTwapRadioTip;
            this.LciTWAPRadioTypePencet.Location = new System.Drawing.Point(375, 120);
            this.LciTWAPRadioTypePencet.Name = "LciTWAPRadioTypePencet";
            this.LciTWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciTWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciTWAPRadioTypePencet.TextVisible = false;
            this.LciDFloatTip.Control = this.labelControl11;
            this.LciDFloatTip.Location = new System.Drawing.Point(402, 120);
            this.LciDFloatTip.MaxSize = new System.Drawing.Size(17, 23);
            this.LciDFloatTip.MinSize = new System.Drawing.Size(17, 23);
            this.LciDFloatTip.Name = "LciDFloatTip";
            this.LciDFloatTip.Size = new System.Drawing.Size(17, 24);
            this.LciDFloatTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciDFloatTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciDFloatTip.TextVisible = false;
            this.layoutControlItem107.Control = this.cmbLimitPriceTypeTWAP;
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem107.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem107.Text = "   价格区间";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(96, 14);
            this.LciTwap_UP.Control = this.txtTWAPUPPrice;
            this.LciTwap_UP.Location = new System.Drawing.Point(0, 168);
            this.LciTwap_UP.Name = "LciTwap_UP";
            this.LciTwap_UP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciTwap_UP.Size = new System.Drawing.Size(399, 24);
            this.LciTwap_UP.Text = "      价格区间上限";
            this.LciTwap_UP.TextSize = new System.Drawing.Size(96, 14);
            this.LciTwapTip_Up.Control = this.labelControl15;
            this.LciTwapTip_Up.Location = new System.Drawing.Point(399, 168);
            this.LciTwapTip_Up.Name = "LciTwapTip_Up";
            this.LciTwapTip_Up.Size = new System.Drawing.Size(20, 24);
            this.LciTwapTip_Up.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapTip_Up.TextVisible = false;
            this.LciTwap_Down.Control = this.txtTWAPDOWNPrice;
            this.LciTwap_Down.Location = new System.Drawing.Point(0, 192);
            this.LciTwap_Down.Name = "LciTwap_Down";
            this.LciTwap_Down.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciTwap_Down.Size = new System.Drawing.Size(399, 24);
            this.LciTwap_Down.Text = "      价格区间下限";
            this.LciTwap_Down.TextSize = new System.Drawing.Size(96, 14);
            this.LciTwapTip_Down.Control = this.labelControl16;
            this.LciTwapTip_Down.Location = new System.Drawing.Point(399, 192);
            this.LciTwapTip_Down.Name = "LciTwapTip_Down";
            this.LciTwapTip_Down.Size = new System.Drawing.Size(20, 24);
            this.LciTwapTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciTwapTip_Down.TextVisible = false;
            this.layoutControlItem102.Control = this.lblTwap;
            this.layoutControlItem102.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem102.Size = new System.Drawing.Size(419, 18);
            this.layoutControlItem102.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem102.TextVisible = false;
            this.layoutControlItem74.Control = this.cbVolumeType;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem74.Size = new System.Drawing.Size(399, 24);
            this.layoutControlItem74.Text = "   暂停后运行";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem49.Control = this.labelControl3;
            this.layoutControlItem49.Location = new System.Drawing.Point(399, 240);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            this.layoutControlItem119.Control = this.labelControl33;
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 222);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem119.Size = new System.Drawing.Size(419, 18);
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextVisible = false;
            this.layoutControlItem61.Control = this.cmbTwapTryErroType;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem61.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem61.Text = "   错误重试";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(96, 14);
            this.lcTryErroTip.Control = this.spTWAPErroNum;
            this.lcTryErroTip.Location = new System.Drawing.Point(292, 264);
            this.lcTryErroTip.Name = "lcTryErroTip";
            this.lcTryErroTip.Size = new System.Drawing.Size(110, 24);
            this.lcTryErroTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcTryErroTip.TextVisible = false;
            this.lcTryErroTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem50.Control = this.labelControl5;
            this.layoutControlItem50.Location = new System.Drawing.Point(402, 264);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(17, 19);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(17, 19);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            this.layoutControlItem122.Control = this.lblTwap1;
            this.layoutControlItem122.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem122.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem122.TextVisible = false;
            this.layoutControlItem123.Control = this.lblTwap2;
            this.layoutControlItem123.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem123.TextVisible = false;
            this.layoutControlItem124.Control = this.lblTwap3;
            this.layoutControlItem124.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem124.Name = "layoutControlItem124";
            this.layoutControlItem124.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem124.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem124.TextVisible = false;
            this.layoutControlItem129.Control = this.cbeTwapInterTime;
            this.layoutControlItem129.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem129.Name = "layoutControlItem129";
            this.layoutControlItem129.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem129.Size = new System.Drawing.Size(286, 24);
            this.layoutControlItem129.Text = "下单间隔";
            this.layoutControlItem129.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem138.Control = this.labelControl40;
            this.layoutControlItem138.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem138.Location = new System.Drawing.Point(399, 48);
            this.layoutControlItem138.Name = "layoutControlItem138";
            this.layoutControlItem138.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem138.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem138.TextVisible = false;
            this.layoutControlItem138.TrimClientAreaToControl = false;



            //
            // tpovPage
            // 
            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.lytTPOV);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(439, 446);
            this.tpovPage.ToolTip = "POV：比例成交算法，根据行情盘口按比例下单。";
            // 
            // lytTPOV
            // 
            this.lytTPOV.AllowCustomization = false;
            this.lytTPOV.BackColor = System.Drawing.Color.Transparent;
            this.lytTPOV.Controls.Add(this.lblPOV2);
            this.lytTPOV.Controls.Add(this.labelControl34);
            this.lytTPOV.Controls.Add(this.lblPOV1);
            this.lytTPOV.Controls.Add(this.labelControl8);
            this.lytTPOV.Controls.Add(this.labelControl14);
            this.lytTPOV.Controls.Add(this.labelControl13);
            this.lytTPOV.Controls.Add(this.labelControl10);
            this.lytTPOV.Controls.Add(this.btn_TPOVCancle);
            this.lytTPOV.Controls.Add(this.spinTPOVFreq);
            this.lytTPOV.Controls.Add(this.PlaceTPOVOrderBtn);
            this.lytTPOV.Controls.Add(this.spinTPOVRatio);
            this.lytTPOV.Controls.Add(this.cmbTPOVDepth);
            this.lytTPOV.Controls.Add(this.cmbLimitPriceTypeTPOV);
            this.lytTPOV.Controls.Add(this.txtTPOVUPPrice);
            this.lytTPOV.Controls.Add(this.txtTPOVDOWNPrice);
            this.lytTPOV.Controls.Add(this.spTPOVRatio);
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.Root = this.Root;
            this.lytTPOV.Size = new System.Drawing.Size(439, 446);
            this.lytTPOV.TabIndex = 0;
            this.lytTPOV.Text = "layoutControl1";
            // 
            // lblPOV2
            // 
            this.lblPOV2.Location = new System.Drawing.Point(12, 180);
            this.lblPOV2.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblPOV2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblPOV2.Name = "lblPOV2";
            this.lblPOV2.Size = new System.Drawing.Size(415, 2);
            this.lblPOV2.StyleController = this.lytTPOV;
            this.lblPOV2.TabIndex = 35;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl34.Appearance.Options.UseForeColor = true;
            this.labelControl34.Location = new System.Drawing.Point(20, 90);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.StyleController = this.lytTPOV;
            this.labelControl34.TabIndex = 34;
            this.labelControl34.Text = "价格设置";
            // 
            // lblPOV1
            // 
            this.lblPOV1.Location = new System.Drawing.Point(12, 84);
            this.lblPOV1.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblPOV1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblPOV1.Name = "lblPOV1";
            this.lblPOV1.Size = new System.Drawing.Size(415, 2);
            this.lblPOV1.StyleController = this.lytTPOV;
            this.lblPOV1.TabIndex = 33;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl8.ImageOptions.SvgImage")));
            this.labelControl8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl8.Location = new System.Drawing.Point(12, 412);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(87, 20);
            this.labelControl8.StyleController = this.lytTPOV;
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Tag = "1";
            this.labelControl8.Text = "什么是POV?";
            this.labelControl8.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(404, 132);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl14.Size = new System.Drawing.Size(23, 19);
            this.labelControl14.StyleController = this.lytTPOV;
            this.labelControl14.TabIndex = 31;
            this.labelControl14.Tag = "TWAP";
            this.labelControl14.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
            this.labelControl13.Location = new System.Drawing.Point(404, 156);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl13.Size = new System.Drawing.Size(23, 19);
            this.labelControl13.StyleController = this.lytTPOV;
            this.labelControl13.TabIndex = 30;
            this.labelControl13.Tag = "TWAP";
            this.labelControl13.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(404, 186);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(23, 19);
            this.labelControl10.StyleController = this.lytTPOV;
            this.labelControl10.TabIndex = 29;
            this.labelControl10.Tag = "TWAP";
            this.labelControl10.ToolTip = "委托价格=指定价格*（1+价格浮动比例）";
            // 
            // btn_TPOVCancle
            // 
            this.btn_TPOVCancle.Location = new System.Drawing.Point(377, 411);
            this.btn_TPOVCancle.MaximumSize = new System.Drawing.Size(50, 23);
            this.btn_TPOVCancle.MinimumSize = new System.Drawing.Size(50, 23);
            this.btn_TPOVCancle.Name = "btn_TPOVCancle";
            this.btn_TPOVCancle.Size = new System.Drawing.Size(50, 23);
            this.btn_TPOVCancle.StyleController = this.lytTPOV;
            this.btn_TPOVCancle.TabIndex = 8;
            this.btn_TPOVCancle.Text = "取消";
            this.btn_TPOVCancle.Click += new System.EventHandler(this.btn_TPOVCancle_Click);
            // 
            // spinTPOVFreq
            // 
            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Location = new System.Drawing.Point(119, 60);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(309, 20);
            this.spinTPOVFreq.StyleController = this.lytTPOV;
            this.spinTPOVFreq.TabIndex = 7;
            // 
            // PlaceTPOVOrderBtn
            // 
            this.PlaceTPOVOrderBtn.Location = new System.Drawing.Point(323, 411);
            this.PlaceTPOVOrderBtn.MaximumSize = new System.Drawing.Size(50, 23);
            this.PlaceTPOVOrderBtn.MinimumSize = new System.Drawing.Size(50, 23);
            this.PlaceTPOVOrderBtn.Name = "PlaceTPOVOrderBtn";
            this.PlaceTPOVOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTPOVOrderBtn.Size = new System.Drawing.Size(50, 23);
            this.PlaceTPOVOrderBtn.StyleController = this.lytTPOV;
            this.PlaceTPOVOrderBtn.TabIndex = 6;
            this.PlaceTPOVOrderBtn.Text = "确认";
            this.PlaceTPOVOrderBtn.Click += new System.EventHandler(this.PlaceTPOVOrderBtn_Click);
            // 
            // spinTPOVRatio
            // 
            this.spinTPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Location = new System.Drawing.Point(119, 36);
            this.spinTPOVRatio.Name = "spinTPOVRatio";
            this.spinTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTPOVRatio.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.IsFloatValue = false;
            this.spinTPOVRatio.Properties.Mask.EditMask = "N00";
            this.spinTPOVRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVRatio.Size = new System.Drawing.Size(309, 20);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 6;
            // 
            // cmbTPOVDepth
            // 
            this.cmbTPOVDepth.EditValue = "对手价三";
            this.cmbTPOVDepth.Location = new System.Drawing.Point(119, 12);
            this.cmbTPOVDepth.Name = "cmbTPOVDepth";
            this.cmbTPOVDepth.Properties.AllowFocused = false;
            this.cmbTPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTPOVDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTPOVDepth.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTPOVDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTPOVDepth.Size = new System.Drawing.Size(309, 20);
            this.cmbTPOVDepth.StyleController = this.lytTPOV;
            this.cmbTPOVDepth.TabIndex = 5;
            // 
            // cmbLimitPriceTypeTPOV
            // 
            this.cmbLimitPriceTypeTPOV.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeTPOV.Location = new System.Drawing.Point(119, 108);
            this.cmbLimitPriceTypeTPOV.Name = "cmbLimitPriceTypeTPOV";
            this.cmbLimitPriceTypeTPOV.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeTPOV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeTPOV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeTPOV.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeTPOV.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启用价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeTPOV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeTPOV.Size = new System.Drawing.Size(309, 20);
            this.cmbLimitPriceTypeTPOV.StyleController = this.lytTPOV;
            this.cmbLimitPriceTypeTPOV.TabIndex = 8;
            this.cmbLimitPriceTypeTPOV.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeTPOV_SelectedIndexChanged);
            // 
            // txtTPOVUPPrice
            // 
            this.txtTPOVUPPrice.Location = new System.Drawing.Point(119, 132);
            this.txtTPOVUPPrice.Name = "txtTPOVUPPrice";
            this.txtTPOVUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTPOVUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTPOVUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTPOVUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTPOVUPPrice.Size = new System.Drawing.Size(282, 20);
            this.txtTPOVUPPrice.StyleController = this.lytTPOV;
            this.txtTPOVUPPrice.TabIndex = 9;
            // 
            // txtTPOVDOWNPrice
            // 
            this.txtTPOVDOWNPrice.Location = new System.Drawing.Point(119, 156);
            this.txtTPOVDOWNPrice.Name = "txtTPOVDOWNPrice";
            this.txtTPOVDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTPOVDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTPOVDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTPOVDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTPOVDOWNPrice.Size = new System.Drawing.Size(282, 20);
            this.txtTPOVDOWNPrice.StyleController = this.lytTPOV;
            this.txtTPOVDOWNPrice.TabIndex = 10;
            // 
            // spTPOVRatio
            // 
            this.spTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio.Location = new System.Drawing.Point(119, 186);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(282, 20);
            this.spTPOVRatio.StyleController = this.lytTPOV;
            this.spTPOVRatio.TabIndex = 11;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem30,
            this.layoutControlItem7,
            this.layoutControlItem79,
            this.lciTPOV_UP,
            this.LciTPOV_Down,
            this.layoutControlItem82,
            this.LciTPOVTIP_UP,
            this.LciTPOVTIP_Down,
            this.layoutControlItem90,
            this.layoutControlItem76,
            this.layoutControlItem112,
            this.layoutControlItem120,
            this.layoutControlItem121});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(439, 446);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbTPOVDepth;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem3.Text = "触发深度";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem6.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem19.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(96, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(91, 399);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(91, 18);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(220, 27);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(419, 201);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.btn_TPOVCancle;
            this.layoutControlItem30.Location = new System.Drawing.Point(365, 399);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PlaceTPOVOrderBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(311, 399);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.cmbLimitPriceTypeTPOV;
            this.layoutControlItem79.CustomizationFormText = "价格区间";
            this.layoutControlItem79.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem79.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem79.Text = "   价格区间";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciTPOV_UP
            // 
            this.lciTPOV_UP.Control = this.txtTPOVUPPrice;
            this.lciTPOV_UP.CustomizationFormText = "  价格区间上限";
            this.lciTPOV_UP.Location = new System.Drawing.Point(0, 120);
            this.lciTPOV_UP.Name = "lciTPOV_UP";
            this.lciTPOV_UP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lciTPOV_UP.Size = new System.Drawing.Size(392, 24);
            this.lciTPOV_UP.Text = "      价格区间上限";
            this.lciTPOV_UP.TextSize = new System.Drawing.Size(96, 14);
            this.lciTPOV_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LciTPOV_Down
            // 
            this.LciTPOV_Down.Control = this.txtTPOVDOWNPrice;
            this.LciTPOV_Down.CustomizationFormText = "价格区间下限";
            this.LciTPOV_Down.Location = new System.Drawing.Point(0, 144);
            this.LciTPOV_Down.Name = "LciTPOV_Down";
            this.LciTPOV_Down.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciTPOV_Down.Size = new System.Drawing.Size(392, 24);
            this.LciTPOV_Down.Text = "      价格区间下限";
            this.LciTPOV_Down.TextSize = new System.Drawing.Size(96, 14);
            this.LciTPOV_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.spTPOVRatio;
            this.layoutControlItem82.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem82.Size = new System.Drawing.Size(392, 24);
            this.layoutControlItem82.Text = "价格浮动比例(%)";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem82.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LciTPOVTIP_UP
            // 
            this.LciTPOVTIP_UP.Control = this.labelControl14;
            this.LciTPOVTIP_UP.Location = new System.Drawing.Point(392, 120);
            this.LciTPOVTIP_UP.Name = "LciTPOVTIP_UP";
            this.LciTPOVTIP_UP.Size = new System.Drawing.Size(27, 24);
            this.LciTPOVTIP_UP.TextSize = new System.Drawing.Size(0, 0);
            this.LciTPOVTIP_UP.TextVisible = false;
            this.LciTPOVTIP_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LciTPOVTIP_Down
            // 
            this.LciTPOVTIP_Down.Control = this.labelControl13;
            this.LciTPOVTIP_Down.Location = new System.Drawing.Point(392, 144);
            this.LciTPOVTIP_Down.Name = "LciTPOVTIP_Down";
            this.LciTPOVTIP_Down.Size = new System.Drawing.Size(27, 24);
            this.LciTPOVTIP_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciTPOVTIP_Down.TextVisible = false;
            this.LciTPOVTIP_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.labelControl10;
            this.layoutControlItem90.Location = new System.Drawing.Point(392, 174);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            this.layoutControlItem90.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.labelControl8;
            this.layoutControlItem76.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 399);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(91, 27);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            this.layoutControlItem76.TrimClientAreaToControl = false;
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.lblPOV1;
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem112.TextVisible = false;
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.labelControl34;
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem120.Size = new System.Drawing.Size(419, 18);
            this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem120.TextVisible = false;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.lblPOV2;
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextVisible = false;
            // 
            // PPLUSStart
            // 
            this.PPLUSStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PPLUSStart.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.PPLUSStart.Appearance.Options.UseForeColor = true;
            this.PPLUSStart.Controls.Add(this.tpovPage);
            this.PPLUSStart.Controls.Add(this.twapPage);
            this.PPLUSStart.Controls.Add(this.vwapPage);
            this.PPLUSStart.Controls.Add(this.tabNavigationPage2);
            this.PPLUSStart.Controls.Add(this.TWAPPLUSPage);
            this.PPLUSStart.Controls.Add(this.vwapplusPage);
            this.PPLUSStart.Controls.Add(this.ICEPage);
            this.PPLUSStart.Controls.Add(this.TwapAddPage);
            this.PPLUSStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.PPLUSStart.Location = new System.Drawing.Point(12, 161);
            this.PPLUSStart.Name = "PPLUSStart";
            this.PPLUSStart.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tpovPage,
            this.twapPage,
            this.vwapPage,
            this.tabNavigationPage2,
            this.TWAPPLUSPage,
            this.vwapplusPage,
            this.ICEPage,
            this.TwapAddPage});
            this.PPLUSStart.RegularSize = new System.Drawing.Size(441, 478);
            this.PPLUSStart.SelectedPage = this.tpovPage;
            this.PPLUSStart.Size = new System.Drawing.Size(439, 474);
            this.PPLUSStart.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.PPLUSStart.TabIndex = 0;
            this.PPLUSStart.Text = "tabPane1";
            this.PPLUSStart.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.PPLUSStart_SelectedPageChanged);
            //
            // TwapAddPage
            //
            this.TwapAddPage.Caption = "TWAP+";
            this.TwapAddPage.Controls.Add(layoutControl6);
            this.TwapAddPage.Name = "TwapAddPage";
            this.TwapAddPage.Size = new System.Drawing.Size(442, 461);

            this.layoutControl6.Controls.Add(this.labelControl42);
            this.layoutControl6.Controls.Add(this.cbeTwapAddInterTime);
            this.layoutControl6.Controls.Add(this.lblTWAPAdd4);
            this.layoutControl6.Controls.Add(this.lblTWAPAddss);
            this.layoutControl6.Controls.Add(this.lblTWAPAdd3);
            this.layoutControl6.Controls.Add(this.lblTWAPAdd2);
            this.layoutControl6.Controls.Add(this.lblTWAPAdd1);
            this.layoutControl6.Controls.Add(this.labelControl27);
            this.layoutControl6.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl6.Controls.Add(this.labelControl26);

        }
    }
}
