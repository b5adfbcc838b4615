/*
 * Sets positions, captions, defaults and layout items for the stock trading settings controls:
 * order amend, fill, close, display, reconnect and asset pages.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Windows.Forms;
using Jallazo.Framework;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm
    {


        /// <summary>
        /// Label images come from the form's resources by key string, so renaming a control
        /// requires renaming its resource entry.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigForm));
            labelControl24.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl24.ImageOptions.Image")));
            labelControl24.Location = new System.Drawing.Point(66, 60);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new System.Drawing.Size(457, 16);
            labelControl24.StyleController = this.layoutControl6;
            labelControl24.TabIndex = 63;
            labelControl24.ToolTip = "点击成交时，撤单并以原委托数据新建委托的默认参数；";
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl23.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl23.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl23.ImageOptions.Image")));
            this.labelControl23.Location = new System.Drawing.Point(66, 12);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(457, 16);
            this.labelControl23.StyleController = this.layoutControl6;
            this.labelControl23.TabIndex = 62;
            this.labelControl23.ToolTip = "委托界面点击改单时允许修改的默认参数；";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 171);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.StyleController = this.layoutControl6;
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "平仓类型";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 79);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.StyleController = this.layoutControl6;
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "成交类型";
            // 
            // rg_TradeComSet_PriceAndVolumeSet
            // 
            this.rg_TradeComSet_PriceAndVolumeSet.Location = new System.Drawing.Point(27, 31);
            this.rg_TradeComSet_PriceAndVolumeSet.Margin = new System.Windows.Forms.Padding(1);
            this.rg_TradeComSet_PriceAndVolumeSet.Name = "rg_TradeComSet_PriceAndVolumeSet";
            this.rg_TradeComSet_PriceAndVolumeSet.Properties.Columns = 2;
            this.rg_TradeComSet_PriceAndVolumeSet.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "修改价格"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "修改价格和数量")});
            this.rg_TradeComSet_PriceAndVolumeSet.Size = new System.Drawing.Size(497, 26);
            this.rg_TradeComSet_PriceAndVolumeSet.StyleController = this.layoutControl6;
            this.rg_TradeComSet_PriceAndVolumeSet.TabIndex = 32;
            // 
            // rg_TradeComSet_DirectFill_Stock
            // 
            this.rg_TradeComSet_DirectFill_Stock.Location = new System.Drawing.Point(101, 95);
            this.rg_TradeComSet_DirectFill_Stock.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rg_TradeComSet_DirectFill_Stock.Name = "rg_TradeComSet_DirectFill_Stock";
            this.rg_TradeComSet_DirectFill_Stock.Properties.Columns = 2;
            this.rg_TradeComSet_DirectFill_Stock.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "五档转撤销          "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "沪市/京市五档转限价，深市五档转撤销")});
            this.rg_TradeComSet_DirectFill_Stock.Size = new System.Drawing.Size(423, 26);
            this.rg_TradeComSet_DirectFill_Stock.StyleController = this.layoutControl6;
            this.rg_TradeComSet_DirectFill_Stock.TabIndex = 29;
            this.rg_TradeComSet_DirectFill_Stock.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Columns;
            // 
            // rg_TradeComSet_DirectFill_ZQ
            // 
            this.rg_TradeComSet_DirectFill_ZQ.Location = new System.Drawing.Point(101, 123);
            this.rg_TradeComSet_DirectFill_ZQ.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rg_TradeComSet_DirectFill_ZQ.Name = "rg_TradeComSet_DirectFill_ZQ";
            this.rg_TradeComSet_DirectFill_ZQ.Properties.Columns = 5;
            this.rg_TradeComSet_DirectFill_ZQ.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价5")});
            this.rg_TradeComSet_DirectFill_ZQ.Size = new System.Drawing.Size(423, 26);
            this.rg_TradeComSet_DirectFill_ZQ.StyleController = this.layoutControl6;
            this.rg_TradeComSet_DirectFill_ZQ.TabIndex = 29;
            // 
            // rg_TradeComSet_DirectClose_Stock
            // 
            this.rg_TradeComSet_DirectClose_Stock.Location = new System.Drawing.Point(101, 187);
            this.rg_TradeComSet_DirectClose_Stock.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rg_TradeComSet_DirectClose_Stock.Name = "rg_TradeComSet_DirectClose_Stock";
            this.rg_TradeComSet_DirectClose_Stock.Properties.Columns = 2;
            this.rg_TradeComSet_DirectClose_Stock.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "五档转撤销          "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "沪市/京市五档转限价，深市五档转撤销")});
            this.rg_TradeComSet_DirectClose_Stock.Size = new System.Drawing.Size(423, 26);
            this.rg_TradeComSet_DirectClose_Stock.StyleController = this.layoutControl6;
            this.rg_TradeComSet_DirectClose_Stock.TabIndex = 29;
            this.rg_TradeComSet_DirectClose_Stock.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Columns;
            // 
            // rg_TradeComSet_DirectClose_ZQ
            // 
            this.rg_TradeComSet_DirectClose_ZQ.Location = new System.Drawing.Point(101, 215);
            this.rg_TradeComSet_DirectClose_ZQ.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rg_TradeComSet_DirectClose_ZQ.Name = "rg_TradeComSet_DirectClose_ZQ";
            this.rg_TradeComSet_DirectClose_ZQ.Properties.Columns = 5;
            this.rg_TradeComSet_DirectClose_ZQ.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价5")});
            this.rg_TradeComSet_DirectClose_ZQ.Size = new System.Drawing.Size(423, 26);
            this.rg_TradeComSet_DirectClose_ZQ.StyleController = this.layoutControl6;
            this.rg_TradeComSet_DirectClose_ZQ.TabIndex = 29;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.simpleLabelItem3,
            this.layoutControlItem45,
            this.layoutControlItem28,
            this.layoutControlItem46,
            this.emptySpaceItem4,
            this.layoutControlItem25,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem143,
            this.layoutControlItem145,
            this.layoutControlItem152});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(535, 284);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.rg_TradeComSet_DirectFill_Stock;
            this.layoutControlItem20.CustomizationFormText = "支持五档价";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(180, 28);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem20.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "支持五档价";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(72, 13);
            this.layoutControlItem20.TextToControlDistance = 2;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(54, 20);
            this.simpleLabelItem1.Text = "改单设置";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 48);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(54, 20);
            this.simpleLabelItem2.Text = "成交设置";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.CustomizationFormText = "平仓类型";
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 140);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(54, 20);
            this.simpleLabelItem3.Text = "平仓设置";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.rg_TradeComSet_PriceAndVolumeSet;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(69, 28);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem45.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.Text = "改单类型";
            this.layoutControlItem45.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.rg_TradeComSet_DirectFill_ZQ;
            this.layoutControlItem28.CustomizationFormText = "股票";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(180, 28);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem28.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "不支持五档价";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(72, 13);
            this.layoutControlItem28.TextToControlDistance = 2;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.rg_TradeComSet_DirectClose_Stock;
            this.layoutControlItem46.CustomizationFormText = "股票";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(180, 28);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem46.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "支持五档价";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(72, 13);
            this.layoutControlItem46.TextToControlDistance = 2;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 232);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(515, 32);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.rg_TradeComSet_DirectClose_ZQ;
            this.layoutControlItem25.CustomizationFormText = "股票";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(180, 28);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem25.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "不支持五档价";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(72, 13);
            this.layoutControlItem25.TextToControlDistance = 2;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.labelControl1;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem48.Size = new System.Drawing.Size(515, 16);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            this.layoutControlItem48.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.labelControl2;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem49.Size = new System.Drawing.Size(515, 16);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            this.layoutControlItem49.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem143
            // 
            this.layoutControlItem143.Control = this.labelControl23;
            this.layoutControlItem143.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem143.Location = new System.Drawing.Point(54, 0);
            this.layoutControlItem143.Name = "layoutControlItem143";
            this.layoutControlItem143.Size = new System.Drawing.Size(461, 20);
            this.layoutControlItem143.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem143.TextVisible = false;
            this.layoutControlItem143.TrimClientAreaToControl = false;
            // 
            // layoutControlItem145
            // 
            this.layoutControlItem145.Control = this.labelControl24;
            this.layoutControlItem145.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem145.Location = new System.Drawing.Point(54, 48);
            this.layoutControlItem145.Name = "layoutControlItem145";
            this.layoutControlItem145.Size = new System.Drawing.Size(461, 20);
            this.layoutControlItem145.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem145.TextVisible = false;
            this.layoutControlItem145.TrimClientAreaToControl = false;
            // 
            // layoutControlItem152
            // 
            this.layoutControlItem152.Control = this.labelControl25;
            this.layoutControlItem152.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem152.Location = new System.Drawing.Point(54, 140);
            this.layoutControlItem152.Name = "layoutControlItem152";
            this.layoutControlItem152.Size = new System.Drawing.Size(461, 20);
            this.layoutControlItem152.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem152.TextVisible = false;
            this.layoutControlItem152.TrimClientAreaToControl = false;
            // 
            // tnpGui
            // 
            this.tnpGui.Caption = "其他功能";
            this.tnpGui.Controls.Add(this.layoutControl17);
            this.tnpGui.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tnpGui.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tnpGui.Name = "tnpGui";
            this.tnpGui.Size = new System.Drawing.Size(535, 256);
            // 
            // layoutControl17
            // 
            this.layoutControl17.AllowCustomization = false;
            this.layoutControl17.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl17.Controls.Add(this.cke_deepCheck_Stock);
            this.layoutControl17.Controls.Add(this.labelControl49);
            this.layoutControl17.Controls.Add(this.te_Reconnect_Stock);
            this.layoutControl17.Controls.Add(this.ce_mergeAssetAndPosition_Stock);
            this.layoutControl17.Controls.Add(this.ck_STKAsset0NotDisplayed);
            this.layoutControl17.Controls.Add(this.labelControl5);
            this.layoutControl17.Controls.Add(this.rg_TradeComSet_ymd_mode_Stock);
            this.layoutControl17.Controls.Add(this.ce_showUnfilledOrderInDifferentColor_Stock);
            this.layoutControl17.Controls.Add(this.ce_showAssetPositionInDifferentColor_Stock);
            this.layoutControl17.Controls.Add(this.ce_showAssetOrderInDifferentColor_Stock);
            this.layoutControl17.Controls.Add(this.ce_showAssetTradeInDifferentColor_Stock);
            this.layoutControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl17.Location = new System.Drawing.Point(0, 0);
            this.layoutControl17.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl17.Name = "layoutControl17";
            this.layoutControl17.Root = this.layoutControlGroup23;
            this.layoutControl17.Size = new System.Drawing.Size(535, 256);
            this.layoutControl17.TabIndex = 0;
            this.layoutControl17.Text = "layoutControl17";
            // 
            // te_Reconnect_Stock
            // 
            this.te_Reconnect_Stock.EditValue = "30";
            this.te_Reconnect_Stock.Location = new System.Drawing.Point(70, 269);
            this.te_Reconnect_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.te_Reconnect_Stock.Name = "te_Reconnect_Stock";
            this.te_Reconnect_Stock.Properties.Mask.EditMask = "[0-9]*";
            this.te_Reconnect_Stock.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.te_Reconnect_Stock.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.te_Reconnect_Stock.Size = new System.Drawing.Size(54, 20);
            this.te_Reconnect_Stock.StyleController = this.layoutControl17;
            this.te_Reconnect_Stock.TabIndex = 70;
            this.te_Reconnect_Stock.TextChanged += new System.EventHandler(this.te_Reconnect_Stock_TextChanged);
            // 
            // ce_mergeAssetAndPosition_Stock
            // 
            this.ce_mergeAssetAndPosition_Stock.EditValue = true;
            this.ce_mergeAssetAndPosition_Stock.Location = new System.Drawing.Point(30, 188);
            this.ce_mergeAssetAndPosition_Stock.Name = "ce_mergeAssetAndPosition_Stock";
            this.ce_mergeAssetAndPosition_Stock.Properties.Caption = "资金和持仓合并为资产";
            this.ce_mergeAssetAndPosition_Stock.Size = new System.Drawing.Size(493, 19);
            this.ce_mergeAssetAndPosition_Stock.StyleController = this.layoutControl17;
            this.ce_mergeAssetAndPosition_Stock.TabIndex = 69;
            // 
            // ck_STKAsset0NotDisplayed
            // 
            this.ck_STKAsset0NotDisplayed.Location = new System.Drawing.Point(30, 229);
            this.ck_STKAsset0NotDisplayed.Name = "ck_STKAsset0NotDisplayed";
            this.ck_STKAsset0NotDisplayed.Properties.Caption = "显示统计信息";
            this.ck_STKAsset0NotDisplayed.Size = new System.Drawing.Size(493, 19);
            this.ck_STKAsset0NotDisplayed.StyleController = this.layoutControl17;
            this.ck_STKAsset0NotDisplayed.TabIndex = 68;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(64, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(459, 16);
            this.labelControl5.StyleController = this.layoutControl17;
            this.labelControl5.TabIndex = 66;
            this.labelControl5.ToolTip = "设置功能界面的显示形式；";
            // 
            // rg_TradeComSet_ymd_mode_Stock
            // 
            this.rg_TradeComSet_ymd_mode_Stock.Location = new System.Drawing.Point(81, 31);
            this.rg_TradeComSet_ymd_mode_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.rg_TradeComSet_ymd_mode_Stock.Name = "rg_TradeComSet_ymd_mode_Stock";
            this.rg_TradeComSet_ymd_mode_Stock.Properties.AllowFocused = false;
            this.rg_TradeComSet_ymd_mode_Stock.Properties.Columns = 2;
            this.rg_TradeComSet_ymd_mode_Stock.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "分页"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对话框")});
            this.rg_TradeComSet_ymd_mode_Stock.Size = new System.Drawing.Size(443, 26);
            this.rg_TradeComSet_ymd_mode_Stock.StyleController = this.layoutControl17;
            this.rg_TradeComSet_ymd_mode_Stock.TabIndex = 35;
            // 
            // ce_showUnfilledOrderInDifferentColor_Stock
            // 
            this.ce_showUnfilledOrderInDifferentColor_Stock.EditValue = true;
            this.ce_showUnfilledOrderInDifferentColor_Stock.Location = new System.Drawing.Point(30, 101);
            this.ce_showUnfilledOrderInDifferentColor_Stock.Name = "ce_showUnfilledOrderInDifferentColor_Stock";
            this.ce_showUnfilledOrderInDifferentColor_Stock.Properties.Caption = "以不同颜色区分有效委托的买卖";
            this.ce_showUnfilledOrderInDifferentColor_Stock.Size = new System.Drawing.Size(493, 19);
            this.ce_showUnfilledOrderInDifferentColor_Stock.StyleController = this.layoutControl17;
            this.ce_showUnfilledOrderInDifferentColor_Stock.TabIndex = 67;
            // 
            // ce_showAssetPositionInDifferentColor_Stock
            // 
            this.ce_showAssetPositionInDifferentColor_Stock.EditValue = true;
            this.ce_showAssetPositionInDifferentColor_Stock.Location = new System.Drawing.Point(30, 78);
            this.ce_showAssetPositionInDifferentColor_Stock.Name = "ce_showAssetPositionInDifferentColor_Stock";
            this.ce_showAssetPositionInDifferentColor_Stock.Properties.Caption = "以不同颜色区分持仓信息";
            this.ce_showAssetPositionInDifferentColor_Stock.Size = new System.Drawing.Size(493, 19);
            this.ce_showAssetPositionInDifferentColor_Stock.StyleController = this.layoutControl17;
            this.ce_showAssetPositionInDifferentColor_Stock.TabIndex = 67;
            // 
            // ce_showAssetOrderInDifferentColor_Stock
            // 
            this.ce_showAssetOrderInDifferentColor_Stock.EditValue = true;
            this.ce_showAssetOrderInDifferentColor_Stock.Location = new System.Drawing.Point(30, 124);
            this.ce_showAssetOrderInDifferentColor_Stock.Name = "ce_showAssetOrderInDifferentColor_Stock";
            this.ce_showAssetOrderInDifferentColor_Stock.Properties.Caption = "以不同颜色区分委托信息的买卖";
            this.ce_showAssetOrderInDifferentColor_Stock.Size = new System.Drawing.Size(493, 19);
            this.ce_showAssetOrderInDifferentColor_Stock.StyleController = this.layoutControl17;
            this.ce_showAssetOrderInDifferentColor_Stock.TabIndex = 67;
            // 
            // ce_showAssetTradeInDifferentColor_Stock
            // 
            this.ce_showAssetTradeInDifferentColor_Stock.EditValue = true;
            this.ce_showAssetTradeInDifferentColor_Stock.Location = new System.Drawing.Point(30, 147);
            this.ce_showAssetTradeInDifferentColor_Stock.Name = "ce_showAssetTradeInDifferentColor_Stock";
            this.ce_showAssetTradeInDifferentColor_Stock.Properties.Caption = "以不同颜色区分成交信息的买卖";
            this.ce_showAssetTradeInDifferentColor_Stock.Size = new System.Drawing.Size(493, 19);
            this.ce_showAssetTradeInDifferentColor_Stock.StyleController = this.layoutControl17;
            this.ce_showAssetTradeInDifferentColor_Stock.TabIndex = 67;
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup23.GroupBordersVisible = false;
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem17,
            this.simpleLabelItem21,
            this.layoutControlItem110,
            this.layoutControlItem111,
            this.simpleLabelItem10,
            this.layoutControlItem104,
            this.layoutControlItem118,
            this.layoutControlItem121,
            this.layoutControlItem172,
            this.layoutControlItem114,
            this.simpleLabelItem17,
            this.simpleLabelItem29,
            this.layoutControlItem202,
            this.simpleLabelItem401,
            this.layoutControlItem402,
            this.simpleLabelItem403,
            this.layoutControlItem217,
            this.layoutControlItem218});
            this.layoutControlGroup23.Name = "Root";
            this.layoutControlGroup23.Size = new System.Drawing.Size(535, 351);
            this.layoutControlGroup23.TextVisible = false;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 321);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(515, 10);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem21
            // 
            this.simpleLabelItem21.AllowHotTrack = false;
            this.simpleLabelItem21.CustomizationFormText = "界面配置";
            this.simpleLabelItem21.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem21.Name = "simpleLabelItem21";
            this.simpleLabelItem21.Size = new System.Drawing.Size(52, 20);
            this.simpleLabelItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.simpleLabelItem21.Text = "预埋单";
            this.simpleLabelItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem21.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.labelControl5;
            this.layoutControlItem110.Location = new System.Drawing.Point(52, 0);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(463, 20);
            this.layoutControlItem110.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem110.TextVisible = false;
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.rg_TradeComSet_ymd_mode_Stock;
            this.layoutControlItem111.CustomizationFormText = "预埋单";
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem111.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem111.MinSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Padding = new DevExpress.XtraLayout.Utils.Padding(18, 1, 1, 1);
            this.layoutControlItem111.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem111.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem111.Text = "页面类型";
            this.layoutControlItem111.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem111.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem111.TextToControlDistance = 5;
            // 
            // simpleLabelItem10
            // 
            this.simpleLabelItem10.AllowHotTrack = false;
            this.simpleLabelItem10.CustomizationFormText = "证券交易";
            this.simpleLabelItem10.Location = new System.Drawing.Point(0, 48);
            this.simpleLabelItem10.Name = "simpleLabelItem10";
            this.simpleLabelItem10.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem10.Text = "颜色区分";
            this.simpleLabelItem10.TextSize = new System.Drawing.Size(116, 14);
            this.simpleLabelItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.ce_showAssetPositionInDifferentColor_Stock;
            this.layoutControlItem104.CustomizationFormText = "layoutControlItem114";
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem104.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem104.Text = "layoutControlItem114";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            this.layoutControlItem104.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.ce_showAssetOrderInDifferentColor_Stock;
            this.layoutControlItem118.CustomizationFormText = "layoutControlItem114";
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem118.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem118.Text = "layoutControlItem114";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem118.TextVisible = false;
            this.layoutControlItem118.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.ce_showAssetTradeInDifferentColor_Stock;
            this.layoutControlItem121.CustomizationFormText = "layoutControlItem114";
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem121.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem121.Text = "layoutControlItem114";
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextVisible = false;
            this.layoutControlItem121.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem172
            // 
            this.layoutControlItem172.Control = this.ck_STKAsset0NotDisplayed;
            this.layoutControlItem172.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItem172.Name = "layoutControlItem172";
            this.layoutControlItem172.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem172.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem172.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem172.TextVisible = false;
            this.layoutControlItem172.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.ce_showUnfilledOrderInDifferentColor_Stock;
            this.layoutControlItem114.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem114.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextVisible = false;
            this.layoutControlItem114.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // simpleLabelItem17
            // 
            this.simpleLabelItem17.AllowHotTrack = false;
            this.simpleLabelItem17.CustomizationFormText = "证券交易";
            this.simpleLabelItem17.Location = new System.Drawing.Point(0, 199);
            this.simpleLabelItem17.Name = "simpleLabelItem17";
            this.simpleLabelItem17.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem17.Text = "我的资产";
            this.simpleLabelItem17.TextSize = new System.Drawing.Size(116, 14);
            this.simpleLabelItem17.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // simpleLabelItem29
            // 
            this.simpleLabelItem29.AllowHotTrack = false;
            this.simpleLabelItem29.CustomizationFormText = "证券交易";
            this.simpleLabelItem29.Location = new System.Drawing.Point(0, 158);
            this.simpleLabelItem29.Name = "simpleLabelItem29";
            this.simpleLabelItem29.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem29.Text = "交易信息";
            this.simpleLabelItem29.TextSize = new System.Drawing.Size(116, 14);
            this.simpleLabelItem29.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem202
            // 
            this.layoutControlItem202.Control = this.ce_mergeAssetAndPosition_Stock;
            this.layoutControlItem202.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem202.Name = "layoutControlItem202";
            this.layoutControlItem202.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem202.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem202.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem202.TextVisible = false;
            this.layoutControlItem202.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // simpleLabelItem401
            // 
            this.simpleLabelItem401.AllowHotTrack = false;
            this.simpleLabelItem401.CustomizationFormText = "证券交易";
            this.simpleLabelItem401.Location = new System.Drawing.Point(0, 240);
            this.simpleLabelItem401.Name = "simpleLabelItem401";
            this.simpleLabelItem401.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem401.Text = "登录";
            this.simpleLabelItem401.TextSize = new System.Drawing.Size(116, 14);
            // 
            // layoutControlItem402
            // 
            this.layoutControlItem402.Control = this.te_Reconnect_Stock;
            this.layoutControlItem402.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem402.Name = "layoutControlItem402";
            this.layoutControlItem402.Padding = new DevExpress.XtraLayout.Utils.Padding(18, 1, 1, 1);
            this.layoutControlItem402.Size = new System.Drawing.Size(115, 22);
            this.layoutControlItem402.Text = "断线后";
            this.layoutControlItem402.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem402.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem402.TextToControlDistance = 6;
            // 
            // simpleLabelItem403
            // 
            this.simpleLabelItem403.AllowHotTrack = false;
            this.simpleLabelItem403.Location = new System.Drawing.Point(115, 258);
            this.simpleLabelItem403.Name = "simpleLabelItem403";
            this.simpleLabelItem403.Size = new System.Drawing.Size(400, 22);
            this.simpleLabelItem403.Text = "秒自动登录(30-3600)";
            this.simpleLabelItem403.TextSize = new System.Drawing.Size(116, 14);
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(12, 197);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(60, 14);
            this.labelControl49.StyleController = this.layoutControl17;
            this.labelControl49.TabIndex = 71;
            this.labelControl49.Text = "第三方厂商";
            // 
            // layoutControlItem217
            // 
            this.layoutControlItem217.Control = this.labelControl49;
            this.layoutControlItem217.Location = new System.Drawing.Point(0, 280);
            this.layoutControlItem217.Name = "layoutControlItem217";
            this.layoutControlItem217.Size = new System.Drawing.Size(515, 18);
            this.layoutControlItem217.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem217.TextVisible = false;
            // 
            // cke_deepCheck_Stock
            // 
            this.cke_deepCheck_Stock.Location = new System.Drawing.Point(30, 215);
            this.cke_deepCheck_Stock.Name = "cke_deepCheck_Stock";
            this.cke_deepCheck_Stock.Properties.Caption = "深度秩序";
            this.cke_deepCheck_Stock.Size = new System.Drawing.Size(493, 19);
            this.cke_deepCheck_Stock.StyleController = this.layoutControl17;
            this.cke_deepCheck_Stock.TabIndex = 72;
            // 
            // layoutControlItem218
            // 
            this.layoutControlItem218.Control = this.cke_deepCheck_Stock;
            this.layoutControlItem218.Location = new System.Drawing.Point(0, 298);
            this.layoutControlItem218.Name = "layoutControlItem218";
            this.layoutControlItem218.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem218.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem218.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem218.TextVisible = false;
            // 
            // pgStkProfitCalc
            // 
            this.pgStkProfitCalc.Caption = "资产";
            this.pgStkProfitCalc.Controls.Add(this.layoutControl19);
            this.pgStkProfitCalc.Name = "pgStkProfitCalc";
            this.pgStkProfitCalc.Size = new System.Drawing.Size(535, 284);
            //
            // layoutControl19
            //
            layoutControl19.AllowCustomization = false;
            layoutControl19.Controls.Add(seETFRetainageP);
            layoutControl19.Controls.Add(ceStatisticRetainage);
            layoutControl19.Controls.Add(this.rg_StkPrftCalc_Cost);
            this.layoutControl19.Controls.Add(this.te_profitRefFreq_Stock);
            this.layoutControl19.Controls.Add(this.ck_StockZeroPositionType_New);
            this.layoutControl19.Controls.Add(this.ck_StockZeroPositionType_Close);
            this.layoutControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl19.Location = new System.Drawing.Point(0, 0);
            this.layoutControl19.Name = "layoutControl19";
            this.layoutControl19.Root = this.layoutControlGroup25;
            this.layoutControl19.Size = new System.Drawing.Size(535, 284);
            this.layoutControl19.TabIndex = 0;
            this.layoutControl19.Text = "layoutControl19";
            // 
            // seETFRetainageP
            // 
            this.seETFRetainageP.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seETFRetainageP.Location = new System.Drawing.Point(308, 88);
            this.seETFRetainageP.Name = "seETFRetainageP";
            this.seETFRetainageP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seETFRetainageP.Properties.IsFloatValue = false;
            this.seETFRetainageP.Properties.Mask.EditMask = "N00";
            this.seETFRetainageP.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seETFRetainageP.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seETFRetainageP.Size = new System.Drawing.Size(215, 20);
            this.seETFRetainageP.StyleController = this.layoutControl19;
            this.seETFRetainageP.TabIndex = 11;
            // 
            // ceStatisticRetainage
            // 
            this.ceStatisticRetainage.Location = new System.Drawing.Point(71, 88);
            this.ceStatisticRetainage.Margin = new System.Windows.Forms.Padding(1);
            this.ceStatisticRetainage.Name = "ceStatisticRetainage";
            this.ceStatisticRetainage.Properties.Caption = "资产包括ETF套利暂扣款";
            this.ceStatisticRetainage.Size = new System.Drawing.Size(137, 19);
            this.ceStatisticRetainage.StyleController = this.layoutControl19;
            this.ceStatisticRetainage.TabIndex = 10;
            // 
            // rg_StkPrftCalc_Cost
            // 
            this.rg_StkPrftCalc_Cost.Location = new System.Drawing.Point(66, 12);
            this.rg_StkPrftCalc_Cost.Name = "rg_StkPrftCalc_Cost";
            this.rg_StkPrftCalc_Cost.Properties.Columns = 3;
            this.rg_StkPrftCalc_Cost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "摊薄成本"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开仓成本"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义成本")});
            this.rg_StkPrftCalc_Cost.Size = new System.Drawing.Size(457, 24);
            this.rg_StkPrftCalc_Cost.StyleController = this.layoutControl19;
            this.rg_StkPrftCalc_Cost.TabIndex = 4;
            // 
            // te_profitRefFreq_Stock
            // 
            this.te_profitRefFreq_Stock.EditValue = "5";
            this.te_profitRefFreq_Stock.Location = new System.Drawing.Point(66, 40);
        }
    }
}
