/*
 * Places layout cells for the unsuffixed add-TWAP controls, then builds the sell tab's editors
 * with their defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each sell checkbox here shares the Ck_CheckedChanged handler but carries its own numeric
        /// Tag string.
        /// </summary>
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.emptySpaceItem17.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 318);
            this.emptySpaceItem17.Name = "emptySpaceItem12";
            this.emptySpaceItem17.Size = new System.Drawing.Size(492, 25);
            this.emptySpaceItem17.Text = "emptySpaceItem6";
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem165.Control = this.ck_TWAPAdd_BeginTime;
            this.layoutControlItem165.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem165.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem165.Name = "layoutControlItem86";
            this.layoutControlItem165.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem165.Text = "layoutControlItem38";
            this.layoutControlItem165.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem165.TextVisible = false;
            this.layoutControlItem166.Control = this.ck_TWAPAdd_EndTime;
            this.layoutControlItem166.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem166.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem166.Name = "layoutControlItem87";
            this.layoutControlItem166.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem166.Text = "layoutControlItem39";
            this.layoutControlItem166.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem166.TextVisible = false;
            this.layoutControlItem167.Control = this.ck_TWAPAdd_Inter;
            this.layoutControlItem167.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem167.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem167.Name = "layoutControlItem88";
            this.layoutControlItem167.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem167.Text = "layoutControlItem42";
            this.layoutControlItem167.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem167.TextVisible = false;
            this.layoutControlItem168.Control = this.ck_TWAPAdd_PriceType;
            this.layoutControlItem168.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem168.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem168.Name = "layoutControlItem89";
            this.layoutControlItem168.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem168.Text = "layoutControlItem43";
            this.layoutControlItem168.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem168.TextVisible = false;
            this.lciTWAPAddRadioTypeChk.Control = this.ck_TWAPAdd_PriceFloatTick;
            this.lciTWAPAddRadioTypeChk.CustomizationFormText = "layoutControlItem44";
            this.lciTWAPAddRadioTypeChk.Location = new System.Drawing.Point(0, 162);
            this.lciTWAPAddRadioTypeChk.Name = "lciTWAPAddRadioTypeChk";
            this.lciTWAPAddRadioTypeChk.Size = new System.Drawing.Size(24, 24);
            this.lciTWAPAddRadioTypeChk.Text = "layoutControlItem44";
            this.lciTWAPAddRadioTypeChk.TextSize = new System.Drawing.Size(0, 0);
            this.lciTWAPAddRadioTypeChk.TextVisible = false;
            this.layoutControlItem169.Control = this.ck_TWAPAdd_VolumeType;
            this.layoutControlItem169.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem169.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem169.Name = "layoutControlItem92";
            this.layoutControlItem169.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem169.Text = "layoutControlItem49";
            this.layoutControlItem169.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem169.TextVisible = false;
            this.layoutControlItem170.Control = this.ck_TWAPAdd_FinalTrade;
            this.layoutControlItem170.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem170.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem170.Name = "layoutControlItem93";
            this.layoutControlItem170.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem170.Text = "layoutControlItem51";
            this.layoutControlItem170.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem170.TextVisible = false;
            this.layoutControlItem171.Control = this.cbeTwapAddAutoVol;
            this.layoutControlItem171.Location = new System.Drawing.Point(24, 204);
            this.layoutControlItem171.Name = "layoutControlItem91";
            this.layoutControlItem171.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem171.Text = "数量计算";
            this.layoutControlItem171.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem172.Control = this.ck_TwapAddAutoVolType;
            this.layoutControlItem172.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem172.Name = "layoutControlItem94";
            this.layoutControlItem172.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem172.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem172.TextVisible = false;
            this.lcTwapAddRunMinVol.Control = this.spTWAPAddMinVol;
            this.lcTwapAddRunMinVol.Location = new System.Drawing.Point(24, 228);
            this.lcTwapAddRunMinVol.Name = "lcTwapAddRunMinVol";
            this.lcTwapAddRunMinVol.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lcTwapAddRunMinVol.Size = new System.Drawing.Size(234, 24);
            this.lcTwapAddRunMinVol.Text = "单笔最小数量";
            this.lcTwapAddRunMinVol.TextSize = new System.Drawing.Size(72, 14);
            this.lcTwapAddRunMinVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcTwapAddRunMaxVol.Control = this.spTwapAddMaxVol;
            this.lcTwapAddRunMaxVol.Location = new System.Drawing.Point(258, 228);
            this.lcTwapAddRunMaxVol.Name = "lcTwapAddRunMaxVol";
            this.lcTwapAddRunMaxVol.Size = new System.Drawing.Size(234, 24);
            this.lcTwapAddRunMaxVol.Text = "单笔最大数量";
            this.lcTwapAddRunMaxVol.TextSize = new System.Drawing.Size(72, 14);
            this.lcTwapAddRunMaxVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcTwapAddRunVol.Control = this.ckTwapAddRunVol;
            this.lcTwapAddRunVol.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcTwapAddRunVol.Location = new System.Drawing.Point(0, 228);
            this.lcTwapAddRunVol.Name = "lcTwapAddRunVol";
            this.lcTwapAddRunVol.Size = new System.Drawing.Size(24, 24);
            this.lcTwapAddRunVol.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapAddRunVol.TextVisible = false;
            this.lcTwapAddRunVol.TrimClientAreaToControl = false;
            this.lcTwapAddRunVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem173.Control = this.labelControl31;
            this.layoutControlItem173.CustomizationFormText = "layoutControlItem111";
            this.layoutControlItem173.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem173.Name = "layoutControlItem115";
            this.layoutControlItem173.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem173.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem173.Text = "layoutControlItem111";
            this.layoutControlItem173.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem173.TextVisible = false;
            this.layoutControlItem174.Control = this.labelControl39;
            this.layoutControlItem174.CustomizationFormText = "layoutControlItem113";
            this.layoutControlItem174.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem174.Name = "layoutControlItem118";
            this.layoutControlItem174.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem174.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem174.Text = "layoutControlItem113";
            this.layoutControlItem174.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem174.TextVisible = false;
            this.layoutControlItem175.Control = this.lblTWAPAddss;
            this.layoutControlItem175.CustomizationFormText = "layoutControlItem118";
            this.layoutControlItem175.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem175.Name = "layoutControlItem121";
            this.layoutControlItem175.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem175.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem175.Text = "layoutControlItem118";
            this.layoutControlItem175.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem175.TextVisible = false;
            this.layoutControlItem212.Control = this.cke_TwapAdd_Delay;
            this.layoutControlItem212.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem212.Name = "layoutControlItem212";
            this.layoutControlItem212.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItem212.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem212.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem212.TextVisible = false;
            this.layoutControlItem213.Control = this.cke_TwapAdd_EndDelay;
            this.layoutControlItem213.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem213.Name = "layoutControlItem213";
            this.layoutControlItem213.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItem213.Size = new System.Drawing.Size(145, 24);
            this.layoutControlItem213.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem213.TextVisible = false;
            this.layoutControlItem214.Control = this.sp_TwapAdd_Delay;
            this.layoutControlItem214.Location = new System.Drawing.Point(145, 24);
            this.layoutControlItem214.Name = "layoutControlItem214";
            this.layoutControlItem214.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem214.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem214.TextVisible = false;
            this.layoutControlItem215.Control = this.sp_TwapAdd_EndDelay;
            this.layoutControlItem215.Location = new System.Drawing.Point(145, 72);
            this.layoutControlItem215.Name = "layoutControlItem215";
            this.layoutControlItem215.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem215.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem215.TextVisible = false;
            this.layoutControlItem216.Control = this.lblToolTip5;
            this.layoutControlItem216.Location = new System.Drawing.Point(472, 24);
            this.layoutControlItem216.Name = "layoutControlItem216";
            this.layoutControlItem216.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem216.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem216.TextVisible = false;
            this.layoutControlItem217.Control = this.lblToolTip6;
            this.layoutControlItem217.Location = new System.Drawing.Point(472, 72);
            this.layoutControlItem217.Name = "layoutControlItem217";
            this.layoutControlItem217.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem217.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem217.TextVisible = false;
            this.layoutControlItem218.Control = this.labelControl22;
            this.layoutControlItem218.Location = new System.Drawing.Point(456, 24);
            this.layoutControlItem218.Name = "layoutControlItem218";
            this.layoutControlItem218.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem218.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem218.TextVisible = false;
            this.layoutControlItem219.Control = this.labelControl23;
            this.layoutControlItem219.Location = new System.Drawing.Point(456, 72);
            this.layoutControlItem219.Name = "layoutControlItem219";
            this.layoutControlItem219.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem219.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem219.TextVisible = false;
            this.layoutControlItem90.Control = this.cbeTwapAddIniterType;
            this.layoutControlItem90.Location = new System.Drawing.Point(24, 96);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem90.Text = "下单间隔(秒)";
            this.layoutControlItem90.TextSize = new System.Drawing.Size(72, 14);
            this.tnpTWAPAddSellCfg.Caption = "卖出";
            this.tnpTWAPAddSellCfg.Controls.Add(this.layoutControl13);
            this.tnpTWAPAddSellCfg.Name = "tnpTWAPAddSellCfg";
            this.tnpTWAPAddSellCfg.Size = new System.Drawing.Size(512, 363);
            this.layoutControl13.Controls.Add(this.cbeTwapAddIniterType_Sell);
            this.layoutControl13.Controls.Add(this.labelControl25);
            this.layoutControl13.Controls.Add(this.labelControl24);
            this.layoutControl13.Controls.Add(this.lblToolTip8);
            this.layoutControl13.Controls.Add(this.lblToolTip7);
            this.layoutControl13.Controls.Add(this.sp_TwapAdd_SellEndDelay);
            this.layoutControl13.Controls.Add(this.sp_TwapAdd_SellDelay);
            this.layoutControl13.Controls.Add(this.cke_TwapAdd_SellEndDelay);
            this.layoutControl13.Controls.Add(this.cke_TwapAdd_SellDelay);
            this.layoutControl13.Controls.Add(this.ckTwapAddRunVol_Sell);
            this.layoutControl13.Controls.Add(this.spTwapAddMaxVol_Sell);
            this.layoutControl13.Controls.Add(this.spTWAPAddMinVol_Sell);
            this.layoutControl13.Controls.Add(this.ck_TwapAddAutoVolType_Sell);
            this.layoutControl13.Controls.Add(this.cbeTwapAddAutoVol_Sell);
            this.layoutControl13.Controls.Add(this.timeTWAPAddStart_Sell);
            this.layoutControl13.Controls.Add(this.timeTWAPAddEnd_Sell);
            this.layoutControl13.Controls.Add(this.spinTWAPAddFreq_Sell);
            this.layoutControl13.Controls.Add(this.cbTwapAddPriceType_Sell);
            this.layoutControl13.Controls.Add(this.cmbTwapAddRadioType_Sell);
            this.layoutControl13.Controls.Add(this.spTWAPAddRatio_Sell);
            this.layoutControl13.Controls.Add(this.lciTwapAddRadioTip_Sell);
            this.layoutControl13.Controls.Add(this.cbeTwapAddLeftVolTradeType_Sell);
            this.layoutControl13.Controls.Add(this.cbTwapAddVolumeType_Sell);
            this.layoutControl13.Controls.Add(this.ck_TWAPAdd_BeginTime_Sell);
            this.layoutControl13.Controls.Add(this.ck_TWAPAdd_EndTime_Sell);
            this.layoutControl13.Controls.Add(this.ck_TWAPAdd_Inter_Sell);
            this.layoutControl13.Controls.Add(this.ck_TWAPAdd_PriceType_Sell);
            this.layoutControl13.Controls.Add(this.ck_TWAPAdd_PriceFloatTick_Sell);
            this.layoutControl13.Controls.Add(this.ck_TWAPAdd_VolumeType_Sell);
            this.layoutControl13.Controls.Add(this.ck_TWAPAdd_FinalTrade_Sell);
            this.layoutControl13.Controls.Add(this.labelControl13);
            this.layoutControl13.Controls.Add(this.labelControl14);
            this.layoutControl13.Controls.Add(this.labelControl15);
            this.layoutControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl13.Location = new System.Drawing.Point(0, 0);
            this.layoutControl13.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup15;
            this.layoutControl13.Size = new System.Drawing.Size(512, 363);
            this.layoutControl13.TabIndex = 1;
            this.layoutControl13.Text = "layoutControl10";
            this.cbeTwapAddIniterType_Sell.EditValue = "指定间隔";
            this.cbeTwapAddIniterType_Sell.Location = new System.Drawing.Point(110, 108);
            this.cbeTwapAddIniterType_Sell.Name = "cbeTwapAddIniterType_Sell";
            this.cbeTwapAddIniterType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddIniterType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddIniterType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddIniterType_Sell.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapAddIniterType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddIniterType_Sell.Size = new System.Drawing.Size(286, 20);
            this.cbeTwapAddIniterType_Sell.StyleController = this.layoutControl13;
            this.cbeTwapAddIniterType_Sell.TabIndex = 65;
            this.cbeTwapAddIniterType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbeTwapAddIniterType_Sell_SelectedIndexChanged);
            this.labelControl25.Location = new System.Drawing.Point(468, 84);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(12, 14);
            this.labelControl25.StyleController = this.layoutControl13;
            this.labelControl25.TabIndex = 64;
            this.labelControl25.Text = "秒";
            this.labelControl24.Location = new System.Drawing.Point(468, 36);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(12, 14);
            this.labelControl24.StyleController = this.layoutControl13;
            this.labelControl24.TabIndex = 63;
            this.labelControl24.Text = "秒";
            this.lblToolTip8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip8.ImageOptions.Image")));
            this.lblToolTip8.Location = new System.Drawing.Point(484, 84);
            this.lblToolTip8.Name = "lblToolTip8";
            this.lblToolTip8.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip8.StyleController = this.layoutControl13;
            this.lblToolTip8.TabIndex = 62;
            this.lblToolTip8.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            this.lblToolTip7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip7.ImageOptions.Image")));
            this.lblToolTip7.Location = new System.Drawing.Point(484, 36);
            this.lblToolTip7.Name = "lblToolTip7";
            this.lblToolTip7.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip7.StyleController = this.layoutControl13;
            this.lblToolTip7.TabIndex = 61;
            this.lblToolTip7.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。";
            this.sp_TwapAdd_SellEndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_TwapAdd_SellEndDelay.Location = new System.Drawing.Point(157, 84);
            this.sp_TwapAdd_SellEndDelay.Name = "sp_TwapAdd_SellEndDelay";
            this.sp_TwapAdd_SellEndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_SellEndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_SellEndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_SellEndDelay.Properties.IsFloatValue = false;
            this.sp_TwapAdd_SellEndDelay.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_SellEndDelay.Size = new System.Drawing.Size(307, 20);
            this.sp_TwapAdd_SellEndDelay.StyleController = this.layoutControl13;
            this.sp_TwapAdd_SellEndDelay.TabIndex = 60;
            this.sp_TwapAdd_SellEndDelay.Tag = "8";
            this.sp_TwapAdd_SellDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_TwapAdd_SellDelay.Location = new System.Drawing.Point(157, 36);
            this.sp_TwapAdd_SellDelay.Name = "sp_TwapAdd_SellDelay";
            this.sp_TwapAdd_SellDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_TwapAdd_SellDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_TwapAdd_SellDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_TwapAdd_SellDelay.Properties.IsFloatValue = false;
            this.sp_TwapAdd_SellDelay.Properties.Mask.EditMask = "N00";
            this.sp_TwapAdd_SellDelay.Size = new System.Drawing.Size(307, 20);
            this.sp_TwapAdd_SellDelay.StyleController = this.layoutControl13;
            this.sp_TwapAdd_SellDelay.TabIndex = 59;
            this.sp_TwapAdd_SellDelay.Tag = "7";
            this.cke_TwapAdd_SellEndDelay.Location = new System.Drawing.Point(35, 84);
            this.cke_TwapAdd_SellEndDelay.Name = "cke_TwapAdd_SellEndDelay";
            this.cke_TwapAdd_SellEndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_TwapAdd_SellEndDelay.Size = new System.Drawing.Size(118, 19);
            this.cke_TwapAdd_SellEndDelay.StyleController = this.layoutControl13;
            this.cke_TwapAdd_SellEndDelay.TabIndex = 58;
            this.cke_TwapAdd_SellDelay.Location = new System.Drawing.Point(35, 36);
            this.cke_TwapAdd_SellDelay.Name = "cke_TwapAdd_SellDelay";
            this.cke_TwapAdd_SellDelay.Properties.Caption = "开始时间依次后推";
            this.cke_TwapAdd_SellDelay.Size = new System.Drawing.Size(118, 19);
            this.cke_TwapAdd_SellDelay.StyleController = this.layoutControl13;
            this.cke_TwapAdd_SellDelay.TabIndex = 57;
            this.ckTwapAddRunVol_Sell.Location = new System.Drawing.Point(12, 240);
            this.ckTwapAddRunVol_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckTwapAddRunVol_Sell.Name = "ckTwapAddRunVol_Sell";
            this.ckTwapAddRunVol_Sell.Properties.Caption = "";
            this.ckTwapAddRunVol_Sell.Size = new System.Drawing.Size(19, 19);
            this.ckTwapAddRunVol_Sell.StyleController = this.layoutControl13;
            this.ckTwapAddRunVol_Sell.TabIndex = 56;
            this.ckTwapAddRunVol_Sell.Tag = "1060";
            this.ckTwapAddRunVol_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.spTwapAddMaxVol_Sell.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTwapAddMaxVol_Sell.Location = new System.Drawing.Point(341, 240);
            this.spTwapAddMaxVol_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTwapAddMaxVol_Sell.Name = "spTwapAddMaxVol_Sell";
            this.spTwapAddMaxVol_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapAddMaxVol_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapAddMaxVol_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTwapAddMaxVol_Sell.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTwapAddMaxVol_Sell.Properties.Mask.EditMask = "N00";
            this.spTwapAddMaxVol_Sell.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTwapAddMaxVol_Sell.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTwapAddMaxVol_Sell.Size = new System.Drawing.Size(159, 20);
            this.spTwapAddMaxVol_Sell.StyleController = this.layoutControl13;
            this.spTwapAddMaxVol_Sell.TabIndex = 55;
            this.spTWAPAddMinVol_Sell.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTWAPAddMinVol_Sell.Location = new System.Drawing.Point(136, 240);
            this.spTWAPAddMinVol_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddMinVol_Sell.Name = "spTWAPAddMinVol_Sell";
            this.spTWAPAddMinVol_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddMinVol_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddMinVol_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddMinVol_Sell.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spTWAPAddMinVol_Sell.Properties.Mask.EditMask = "N00";
            this.spTWAPAddMinVol_Sell.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTWAPAddMinVol_Sell.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddMinVol_Sell.Size = new System.Drawing.Size(126, 20);
            this.spTWAPAddMinVol_Sell.StyleController = this.layoutControl13;
            this.spTWAPAddMinVol_Sell.TabIndex = 54;
            this.ck_TwapAddAutoVolType_Sell.Location = new System.Drawing.Point(12, 216);
            this.ck_TwapAddAutoVolType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TwapAddAutoVolType_Sell.Name = "ck_TwapAddAutoVolType_Sell";
            this.ck_TwapAddAutoVolType_Sell.Properties.Caption = "";
            this.ck_TwapAddAutoVolType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TwapAddAutoVolType_Sell.StyleController = this.layoutControl13;
            this.ck_TwapAddAutoVolType_Sell.TabIndex = 53;
            this.ck_TwapAddAutoVolType_Sell.Tag = "1059";
            this.ck_TwapAddAutoVolType_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.cbeTwapAddAutoVol_Sell.EditValue = "自动";
            this.cbeTwapAddAutoVol_Sell.Location = new System.Drawing.Point(110, 216);
            this.cbeTwapAddAutoVol_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddAutoVol_Sell.Name = "cbeTwapAddAutoVol_Sell";
            this.cbeTwapAddAutoVol_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddAutoVol_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddAutoVol_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddAutoVol_Sell.Properties.Items.AddRange(new object[] {
            "自动",
            "低费用",
            "低冲击"});
            this.cbeTwapAddAutoVol_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddAutoVol_Sell.Size = new System.Drawing.Size(390, 20);
            this.cbeTwapAddAutoVol_Sell.StyleController = this.layoutControl13;
            this.cbeTwapAddAutoVol_Sell.TabIndex = 52;
            this.timeTWAPAddStart_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart_Sell.Location = new System.Drawing.Point(110, 12);
            this.timeTWAPAddStart_Sell.Name = "timeTWAPAddStart_Sell";
            this.timeTWAPAddStart_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddStart_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart_Sell.Size = new System.Drawing.Size(390, 20);
            this.timeTWAPAddStart_Sell.StyleController = this.layoutControl13;
            this.timeTWAPAddStart_Sell.TabIndex = 12;
            this.timeTWAPAddEnd_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd_Sell.Location = new System.Drawing.Point(110, 60);
            this.timeTWAPAddEnd_Sell.Name = "timeTWAPAddEnd_Sell";
            this.timeTWAPAddEnd_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddEnd_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd_Sell.Size = new System.Drawing.Size(390, 20);
            this.timeTWAPAddEnd_Sell.StyleController = this.layoutControl13;
            this.timeTWAPAddEnd_Sell.TabIndex = 13;
            this.spinTWAPAddFreq_Sell.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPAddFreq_Sell.Location = new System.Drawing.Point(400, 108);
            this.spinTWAPAddFreq_Sell.Name = "spinTWAPAddFreq_Sell";
            this.spinTWAPAddFreq_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPAddFreq_Sell.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq_Sell.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq_Sell.Size = new System.Drawing.Size(100, 20);
            this.spinTWAPAddFreq_Sell.StyleController = this.layoutControl13;
            this.spinTWAPAddFreq_Sell.TabIndex = 14;
            this.cbTwapAddPriceType_Sell.EditValue = "本方价一";
            this.cbTwapAddPriceType_Sell.Location = new System.Drawing.Point(110, 150);
            this.cbTwapAddPriceType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddPriceType_Sell.Name = "cbTwapAddPriceType_Sell";
            this.cbTwapAddPriceType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddPriceType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddPriceType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddPriceType_Sell.Properties.DropDownRows = 12;
            this.cbTwapAddPriceType_Sell.Properties.Items.AddRange(new object[] {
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
            this.cbTwapAddPriceType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddPriceType_Sell.Size = new System.Drawing.Size(390, 20);
            this.cbTwapAddPriceType_Sell.StyleController = this.layoutControl13;
            this.cbTwapAddPriceType_Sell.TabIndex = 7;
            this.cmbTwapAddRadioType_Sell.EditValue = "浮动";
            this.cmbTwapAddRadioType_Sell.Location = new System.Drawing.Point(136, 174);
            this.cmbTwapAddRadioType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTwapAddRadioType_Sell.Name = "cmbTwapAddRadioType_Sell";
            this.cmbTwapAddRadioType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapAddRadioType_Sell.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapAddRadioType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType_Sell.Size = new System.Drawing.Size(260, 20);
            this.cmbTwapAddRadioType_Sell.StyleController = this.layoutControl13;
            this.cmbTwapAddRadioType_Sell.TabIndex = 35;
            this.spTWAPAddRatio_Sell.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spTWAPAddRatio_Sell.Location = new System.Drawing.Point(400, 174);
            this.spTWAPAddRatio_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddRatio_Sell.Name = "spTWAPAddRatio_Sell";
            this.spTWAPAddRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddRatio_Sell.Size = new System.Drawing.Size(69, 20);
            this.spTWAPAddRatio_Sell.StyleController = this.layoutControl13;
            this.spTWAPAddRatio_Sell.TabIndex = 20;
            this.lciTwapAddRadioTip_Sell.Location = new System.Drawing.Point(473, 177);
            this.lciTwapAddRadioTip_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciTwapAddRadioTip_Sell.Name = "lciTwapAddRadioTip_Sell";
            this.lciTwapAddRadioTip_Sell.Size = new System.Drawing.Size(27, 14);
            this.lciTwapAddRadioTip_Sell.StyleController = this.layoutControl13;
            this.lciTwapAddRadioTip_Sell.TabIndex = 36;
            this.lciTwapAddRadioTip_Sell.Text = "Ticks";
            this.cbeTwapAddLeftVolTradeType_Sell.EditValue = " 全部成交";
            this.cbeTwapAddLeftVolTradeType_Sell.Location = new System.Drawing.Point(110, 306);
            this.cbeTwapAddLeftVolTradeType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddLeftVolTradeType_Sell.Name = "cbeTwapAddLeftVolTradeType_Sell";
            this.cbeTwapAddLeftVolTradeType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddLeftVolTradeType_Sell.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType_Sell.Properties.Items.AddRange(new object[] {
            " 全部成交",
            "忽略"});
            this.cbeTwapAddLeftVolTradeType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType_Sell.Size = new System.Drawing.Size(390, 20);
            this.cbeTwapAddLeftVolTradeType_Sell.StyleController = this.layoutControl13;
            this.cbeTwapAddLeftVolTradeType_Sell.TabIndex = 39;
            this.cbTwapAddVolumeType_Sell.EditValue = "全部成交";
            this.cbTwapAddVolumeType_Sell.Location = new System.Drawing.Point(110, 282);
            this.cbTwapAddVolumeType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddVolumeType_Sell.Name = "cbTwapAddVolumeType_Sell";
            this.cbTwapAddVolumeType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddVolumeType_Sell.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbTwapAddVolumeType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType_Sell.Size = new System.Drawing.Size(390, 20);
            this.cbTwapAddVolumeType_Sell.StyleController = this.layoutControl13;
            this.cbTwapAddVolumeType_Sell.TabIndex = 21;
            this.ck_TWAPAdd_BeginTime_Sell.Location = new System.Drawing.Point(12, 12);
            this.ck_TWAPAdd_BeginTime_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_BeginTime_Sell.Name = "ck_TWAPAdd_BeginTime_Sell";
            this.ck_TWAPAdd_BeginTime_Sell.Properties.Caption = "";
            this.ck_TWAPAdd_BeginTime_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_BeginTime_Sell.StyleController = this.layoutControl13;
            this.ck_TWAPAdd_BeginTime_Sell.TabIndex = 41;
            this.ck_TWAPAdd_BeginTime_Sell.Tag = "1050";
            this.ck_TWAPAdd_BeginTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_TWAPAdd_EndTime_Sell.Location = new System.Drawing.Point(12, 60);
            this.ck_TWAPAdd_EndTime_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_EndTime_Sell.Name = "ck_TWAPAdd_EndTime_Sell";
            this.ck_TWAPAdd_EndTime_Sell.Properties.Caption = "";
            this.ck_TWAPAdd_EndTime_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_EndTime_Sell.StyleController = this.layoutControl13;
            this.ck_TWAPAdd_EndTime_Sell.TabIndex = 42;
            this.ck_TWAPAdd_EndTime_Sell.Tag = "1051";
            this.ck_TWAPAdd_EndTime_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_TWAPAdd_Inter_Sell.Location = new System.Drawing.Point(12, 108);
            this.ck_TWAPAdd_Inter_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TWAPAdd_Inter_Sell.Name = "ck_TWAPAdd_Inter_Sell";
            this.ck_TWAPAdd_Inter_Sell.Properties.Caption = "";
            this.ck_TWAPAdd_Inter_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_TWAPAdd_Inter_Sell.StyleController = this.layoutControl13;
            this.ck_TWAPAdd_Inter_Sell.TabIndex = 43;
            this.ck_TWAPAdd_Inter_Sell.Tag = "1052";
            this.ck_TWAPAdd_Inter_Sell.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_TWAPAdd_PriceType_Sell.Location = new System.Drawing.Point(12, 150);
            this.ck_TWAPAdd_PriceType_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        }
    }
}
