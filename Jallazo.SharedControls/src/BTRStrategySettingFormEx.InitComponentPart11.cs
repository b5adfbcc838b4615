/*
 * Places the buy-side controls in the ICE settings layout, then builds the sell tab, whose tagged
 * check boxes share the Ck_CheckedChanged handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {

        /// <summary>
        /// Every control and layout item it sets must already be created, or the first assignment
        /// throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem50, this.layoutControlItem51, this.layoutControlItem62, this.layoutControlItem53, this.layoutControlItem55, this.layoutControlItem57, this.layoutControlItem59, this.emptySpaceItem3, this.layoutControlItem61, this.lc_ICEMinVolume, this.lc_ICEMaxVolume, this.layoutControlItem67, this.lc_CK_MaxVolume, this.layoutControlItem70, this.layoutControlItem69, this.layoutControlItem58, this.layoutControlItem52, this.layoutControlItem54, this.lciICERadioType, this.layoutControlItem187, this.layoutControlItem189, this.layoutControlItem191, this.layoutControlItem56, this.layoutControlItem60, this.lc_InterTime });
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(511, 348);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.timeICEStart;
            this.layoutControlItem50.CustomizationFormText = "开始时间";
            this.layoutControlItem50.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem50.Text = "开始时间";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.timeICEEnd;
            this.layoutControlItem51.CustomizationFormText = "结束时间";
            this.layoutControlItem51.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem51.Text = "结束时间";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.cbICEPriceType;
            this.layoutControlItem62.CustomizationFormText = "价格类型";
            this.layoutControlItem62.Location = new System.Drawing.Point(23, 66);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem62.Text = "价格类型";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.ck_Ice_BeginTime;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.ck_Ice_EndTime;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.ck_Ice_PriceType;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.ck_Ice_VolumeType;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(23, 29);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 280);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(491, 48);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.rg_ICEVolumeType;
            this.layoutControlItem61.Location = new System.Drawing.Point(23, 132);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(468, 29);
            this.layoutControlItem61.Text = "数量类型";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lc_ICEMinVolume
            // 
            this.lc_ICEMinVolume.Control = this.spinICEMinVolume;
            this.lc_ICEMinVolume.CustomizationFormText = "每单比例";
            this.lc_ICEMinVolume.Location = new System.Drawing.Point(23, 161);
            this.lc_ICEMinVolume.Name = "lc_ICEMinVolume";
            this.lc_ICEMinVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lc_ICEMinVolume.Size = new System.Drawing.Size(468, 24);
            this.lc_ICEMinVolume.Text = "固定数量";
            this.lc_ICEMinVolume.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lc_ICEMaxVolume
            // 
            this.lc_ICEMaxVolume.Control = this.spinICEMaxVolume;
            this.lc_ICEMaxVolume.Location = new System.Drawing.Point(23, 185);
            this.lc_ICEMaxVolume.Name = "lc_ICEMaxVolume";
            this.lc_ICEMaxVolume.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lc_ICEMaxVolume.Size = new System.Drawing.Size(468, 24);
            this.lc_ICEMaxVolume.Text = "最大数量";
            this.lc_ICEMaxVolume.TextSize = new System.Drawing.Size(72, 14);
            this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.ck_Ice_MinVol;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            // 
            // lc_CK_MaxVolume
            // 
            this.lc_CK_MaxVolume.Control = this.ck_Ice_MaxVol;
            this.lc_CK_MaxVolume.Location = new System.Drawing.Point(0, 185);
            this.lc_CK_MaxVolume.MaxSize = new System.Drawing.Size(23, 23);
            this.lc_CK_MaxVolume.MinSize = new System.Drawing.Size(23, 23);
            this.lc_CK_MaxVolume.Name = "lc_CK_MaxVolume";
            this.lc_CK_MaxVolume.Size = new System.Drawing.Size(23, 24);
            this.lc_CK_MaxVolume.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_CK_MaxVolume.TextSize = new System.Drawing.Size(0, 0);
            this.lc_CK_MaxVolume.TextVisible = false;
            this.lc_CK_MaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.ck_Ice_PriceFloatType;
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem70.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.spinICEPriceTick;
            this.layoutControlItem69.Location = new System.Drawing.Point(396, 90);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(68, 24);
            this.layoutControlItem69.Text = "浮动价格比例";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.ck_Ice_OrderType;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 256);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.cbICEVolumeType;
            this.layoutControlItem52.CustomizationFormText = "目标量设置";
            this.layoutControlItem52.Location = new System.Drawing.Point(23, 256);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem52.Text = "发单类型";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.lciIceRadioTip;
            this.layoutControlItem54.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem54.Location = new System.Drawing.Point(464, 90);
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
            this.lciICERadioType.Location = new System.Drawing.Point(23, 90);
            this.lciICERadioType.Name = "lciICERadioType";
            this.lciICERadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciICERadioType.Size = new System.Drawing.Size(373, 24);
            this.lciICERadioType.Text = "价格浮动类型";
            this.lciICERadioType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem187
            // 
            this.layoutControlItem187.Control = this.labelControl37;
            this.layoutControlItem187.CustomizationFormText = "layoutControlItem105";
            this.layoutControlItem187.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem187.Name = "layoutControlItem187";
            this.layoutControlItem187.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem187.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem187.Text = "layoutControlItem105";
            this.layoutControlItem187.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem187.TextVisible = false;
            // 
            // layoutControlItem189
            // 
            this.layoutControlItem189.Control = this.labelControl32;
            this.layoutControlItem189.CustomizationFormText = "layoutControlItem110";
            this.layoutControlItem189.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem189.Name = "layoutControlItem189";
            this.layoutControlItem189.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem189.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem189.Text = "layoutControlItem110";
            this.layoutControlItem189.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem189.TextVisible = false;
            // 
            // layoutControlItem191
            // 
            this.layoutControlItem191.Control = this.labelControl38;
            this.layoutControlItem191.CustomizationFormText = "layoutControlItem114";
            this.layoutControlItem191.Location = new System.Drawing.Point(0, 209);
            this.layoutControlItem191.Name = "layoutControlItem191";
            this.layoutControlItem191.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem191.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem191.Text = "layoutControlItem114";
            this.layoutControlItem191.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem191.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.ck_Ice_CancelType;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 227);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(23, 29);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.rg_ICEInterTimeType;
            this.layoutControlItem60.Location = new System.Drawing.Point(23, 227);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(319, 29);
            this.layoutControlItem60.Text = "自动撤单类型";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lc_InterTime
            // 
            this.lc_InterTime.Control = this.spinICEFreq;
            this.lc_InterTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_InterTime.CustomizationFormText = "下单间隔(秒)";
            this.lc_InterTime.Location = new System.Drawing.Point(342, 227);
            this.lc_InterTime.Name = "lc_InterTime";
            this.lc_InterTime.Size = new System.Drawing.Size(149, 29);
            this.lc_InterTime.Text = "撤单间隔(秒)";
            this.lc_InterTime.TextSize = new System.Drawing.Size(72, 14);
            this.lc_InterTime.TrimClientAreaToControl = false;

            // 
            // tnpIceSellCfg
            // 
            this.tnpIceSellCfg.Caption = "卖出";
            this.tnpIceSellCfg.Controls.Add(this.layoutControl12);
            this.tnpIceSellCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpIceSellCfg.Name = "tnpIceSellCfg";
            this.tnpIceSellCfg.Size = new System.Drawing.Size(513, 312);
            // 
            // layoutControl12
            // 
            this.layoutControl12.Controls.Add(this.lciIceRadioTip_Sell);
            this.layoutControl12.Controls.Add(this.ck_Ice_PriceFloatType_Sell);
            this.layoutControl12.Controls.Add(this.spinICEPriceTick_Sell);
            this.layoutControl12.Controls.Add(this.ck_Ice_MaxVol_Sell);
            this.layoutControl12.Controls.Add(this.ck_Ice_MinVol_Sell);
            this.layoutControl12.Controls.Add(this.spinICEMaxVolume_Sell);
            this.layoutControl12.Controls.Add(this.rg_ICEVolumeType_Sell);
            this.layoutControl12.Controls.Add(this.rg_ICEInterTimeType_Sell);
            this.layoutControl12.Controls.Add(this.timeICEStart_Sell);
            this.layoutControl12.Controls.Add(this.timeICEEnd_Sell);
            this.layoutControl12.Controls.Add(this.spinICEFreq_Sell);
            this.layoutControl12.Controls.Add(this.cbICEPriceType_Sell);
            this.layoutControl12.Controls.Add(this.cbICEVolumeType_Sell);
            this.layoutControl12.Controls.Add(this.spinICEMinVolume_Sell);
            this.layoutControl12.Controls.Add(this.ck_Ice_BeginTime_Sell);
            this.layoutControl12.Controls.Add(this.ck_Ice_EndTime_Sell);
            this.layoutControl12.Controls.Add(this.ck_Ice_CancelType_Sell);
            this.layoutControl12.Controls.Add(this.ck_Ice_PriceType_Sell);
            this.layoutControl12.Controls.Add(this.ck_Ice_OrderType_Sell);
            this.layoutControl12.Controls.Add(this.ck_Ice_VolumeType_Sell);
            this.layoutControl12.Controls.Add(this.cmbIceRadioType_Sell);
            this.layoutControl12.Controls.Add(this.labelControl13);
            this.layoutControl12.Controls.Add(this.labelControl15);
            this.layoutControl12.Controls.Add(this.labelControl14);
            this.layoutControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl12.Location = new System.Drawing.Point(0, 0);
            this.layoutControl12.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.layoutControlGroup14;
            this.layoutControl12.Size = new System.Drawing.Size(513, 312);
            this.layoutControl12.TabIndex = 1;
            this.layoutControl12.Text = "layoutControl12";
            // 
            // lciIceRadioTip_Sell
            // 
            this.lciIceRadioTip_Sell.Location = new System.Drawing.Point(478, 105);
            this.lciIceRadioTip_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.lciIceRadioTip_Sell.Name = "lciIceRadioTip_Sell";
            this.lciIceRadioTip_Sell.Size = new System.Drawing.Size(23, 14);
            this.lciIceRadioTip_Sell.StyleController = this.layoutControl12;
            this.lciIceRadioTip_Sell.TabIndex = 37;
            this.lciIceRadioTip_Sell.Text = "Tick";
            // 
            // ck_Ice_PriceFloatType_Sell
            // 
            this.ck_Ice_PriceFloatType_Sell.Location = new System.Drawing.Point(12, 102);
            this.ck_Ice_PriceFloatType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_PriceFloatType_Sell.Name = "ck_Ice_PriceFloatType_Sell";
            this.ck_Ice_PriceFloatType_Sell.Properties.Caption = "";
            this.ck_Ice_PriceFloatType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_PriceFloatType_Sell.StyleController = this.layoutControl12;
            this.ck_Ice_PriceFloatType_Sell.TabIndex = 36;
            this.ck_Ice_PriceFloatType_Sell.Tag = "1031";
            this.ck_Ice_PriceFloatType_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // spinICEPriceTick_Sell
            // 
            this.spinICEPriceTick_Sell.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinICEPriceTick_Sell.Location = new System.Drawing.Point(410, 102);
            this.spinICEPriceTick_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.spinICEPriceTick_Sell.Name = "spinICEPriceTick_Sell";
            this.spinICEPriceTick_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEPriceTick_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEPriceTick_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEPriceTick_Sell.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.spinICEPriceTick_Sell.Properties.MinValue = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.spinICEPriceTick_Sell.Size = new System.Drawing.Size(64, 20);
            this.spinICEPriceTick_Sell.StyleController = this.layoutControl12;
            this.spinICEPriceTick_Sell.TabIndex = 35;
            // 
            // ck_Ice_MaxVol_Sell
            // 
            this.ck_Ice_MaxVol_Sell.Location = new System.Drawing.Point(12, 197);
            this.ck_Ice_MaxVol_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_MaxVol_Sell.Name = "ck_Ice_MaxVol_Sell";
            this.ck_Ice_MaxVol_Sell.Properties.Caption = "";
            this.ck_Ice_MaxVol_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_MaxVol_Sell.StyleController = this.layoutControl12;
            this.ck_Ice_MaxVol_Sell.TabIndex = 34;
            this.ck_Ice_MaxVol_Sell.Tag = "1030";
            this.ck_Ice_MaxVol_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Ice_MinVol_Sell
            // 
            this.ck_Ice_MinVol_Sell.Location = new System.Drawing.Point(12, 173);
            this.ck_Ice_MinVol_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_MinVol_Sell.Name = "ck_Ice_MinVol_Sell";
            this.ck_Ice_MinVol_Sell.Properties.Caption = "";
            this.ck_Ice_MinVol_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_MinVol_Sell.StyleController = this.layoutControl12;
            this.ck_Ice_MinVol_Sell.TabIndex = 33;
            this.ck_Ice_MinVol_Sell.Tag = "1058";
            this.ck_Ice_MinVol_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // spinICEMaxVolume_Sell
            // 
            this.spinICEMaxVolume_Sell.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinICEMaxVolume_Sell.Location = new System.Drawing.Point(136, 197);
            this.spinICEMaxVolume_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.spinICEMaxVolume_Sell.Name = "spinICEMaxVolume_Sell";
            this.spinICEMaxVolume_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEMaxVolume_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEMaxVolume_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEMaxVolume_Sell.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinICEMaxVolume_Sell.Properties.IsFloatValue = false;
            this.spinICEMaxVolume_Sell.Properties.Mask.EditMask = "N00";
            this.spinICEMaxVolume_Sell.Size = new System.Drawing.Size(365, 20);
            this.spinICEMaxVolume_Sell.StyleController = this.layoutControl12;
            this.spinICEMaxVolume_Sell.TabIndex = 32;
            // 
            // rg_ICEVolumeType_Sell
            // 
            this.rg_ICEVolumeType_Sell.Location = new System.Drawing.Point(110, 144);
            this.rg_ICEVolumeType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.rg_ICEVolumeType_Sell.Name = "rg_ICEVolumeType_Sell";
            this.rg_ICEVolumeType_Sell.Properties.Columns = 2;
            this.rg_ICEVolumeType_Sell.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义数量")});
            this.rg_ICEVolumeType_Sell.Size = new System.Drawing.Size(391, 25);
            this.rg_ICEVolumeType_Sell.StyleController = this.layoutControl12;
            this.rg_ICEVolumeType_Sell.TabIndex = 31;
            this.rg_ICEVolumeType_Sell.SelectedIndexChanged += new System.EventHandler(this.rg_ICEVolumeType_Sell_SelectedIndexChanged);
            // 
            // rg_ICEInterTimeType_Sell
            // 
            this.rg_ICEInterTimeType_Sell.Location = new System.Drawing.Point(110, 239);
            this.rg_ICEInterTimeType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.rg_ICEInterTimeType_Sell.Name = "rg_ICEInterTimeType_Sell";
            this.rg_ICEInterTimeType_Sell.Properties.Columns = 2;
            this.rg_ICEInterTimeType_Sell.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_ICEInterTimeType_Sell.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "时间驱动"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "行情驱动")});
            this.rg_ICEInterTimeType_Sell.Size = new System.Drawing.Size(242, 25);
            this.rg_ICEInterTimeType_Sell.StyleController = this.layoutControl12;
            this.rg_ICEInterTimeType_Sell.TabIndex = 30;
            this.rg_ICEInterTimeType_Sell.SelectedIndexChanged += new System.EventHandler(this.rg_ICEInterTimeType_Sell_SelectedIndexChanged);
            // 
            // timeICEStart_Sell
            // 
            this.timeICEStart_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEStart_Sell.Location = new System.Drawing.Point(110, 12);
            this.timeICEStart_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeICEStart_Sell.Name = "timeICEStart_Sell";
            this.timeICEStart_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEStart_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEStart_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEStart_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEStart_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEStart_Sell.Size = new System.Drawing.Size(391, 20);
            this.timeICEStart_Sell.StyleController = this.layoutControl12;
            this.timeICEStart_Sell.TabIndex = 4;
            // 
            // timeICEEnd_Sell
            // 
            this.timeICEEnd_Sell.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeICEEnd_Sell.Location = new System.Drawing.Point(110, 36);
            this.timeICEEnd_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeICEEnd_Sell.Name = "timeICEEnd_Sell";
            this.timeICEEnd_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.timeICEEnd_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeICEEnd_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeICEEnd_Sell.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeICEEnd_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeICEEnd_Sell.Size = new System.Drawing.Size(391, 20);
            this.timeICEEnd_Sell.StyleController = this.layoutControl12;
            this.timeICEEnd_Sell.TabIndex = 5;
            // 
            // spinICEFreq_Sell
            // 
            this.spinICEFreq_Sell.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinICEFreq_Sell.Location = new System.Drawing.Point(431, 241);
            this.spinICEFreq_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinICEFreq_Sell.Name = "spinICEFreq_Sell";
            this.spinICEFreq_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEFreq_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEFreq_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEFreq_Sell.Properties.IsFloatValue = false;
            this.spinICEFreq_Sell.Properties.Mask.EditMask = "N00";
            this.spinICEFreq_Sell.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.spinICEFreq_Sell.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinICEFreq_Sell.Size = new System.Drawing.Size(70, 20);
            this.spinICEFreq_Sell.StyleController = this.layoutControl12;
            this.spinICEFreq_Sell.TabIndex = 6;
            // 
            // cbICEPriceType_Sell
            // 
            this.cbICEPriceType_Sell.EditValue = "对手价一";
            this.cbICEPriceType_Sell.Location = new System.Drawing.Point(110, 78);
            this.cbICEPriceType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.cbICEPriceType_Sell.Name = "cbICEPriceType_Sell";
            this.cbICEPriceType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEPriceType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEPriceType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEPriceType_Sell.Properties.DropDownRows = 11;
            this.cbICEPriceType_Sell.Properties.Items.AddRange(new object[] {
            "对手价一",
            "本方价一",
            "最新价"});
            this.cbICEPriceType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEPriceType_Sell.Size = new System.Drawing.Size(391, 20);
            this.cbICEPriceType_Sell.StyleController = this.layoutControl12;
            this.cbICEPriceType_Sell.TabIndex = 20;
            // 
            // cbICEVolumeType_Sell
            // 
            this.cbICEVolumeType_Sell.EditValue = "全成即补";
            this.cbICEVolumeType_Sell.Location = new System.Drawing.Point(110, 268);
            this.cbICEVolumeType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.cbICEVolumeType_Sell.Name = "cbICEVolumeType_Sell";
            this.cbICEVolumeType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbICEVolumeType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbICEVolumeType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbICEVolumeType_Sell.Properties.Items.AddRange(new object[] {
            "全成即补",
            "部成即补"});
            this.cbICEVolumeType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbICEVolumeType_Sell.Size = new System.Drawing.Size(391, 20);
            this.cbICEVolumeType_Sell.StyleController = this.layoutControl12;
            this.cbICEVolumeType_Sell.TabIndex = 22;
            // 
            // spinICEMinVolume_Sell
            // 
            this.spinICEMinVolume_Sell.EditValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinICEMinVolume_Sell.Location = new System.Drawing.Point(136, 173);
            this.spinICEMinVolume_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.spinICEMinVolume_Sell.Name = "spinICEMinVolume_Sell";
            this.spinICEMinVolume_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinICEMinVolume_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinICEMinVolume_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinICEMinVolume_Sell.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinICEMinVolume_Sell.Properties.IsFloatValue = false;
            this.spinICEMinVolume_Sell.Properties.Mask.EditMask = "N00";
            this.spinICEMinVolume_Sell.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.spinICEMinVolume_Sell.Size = new System.Drawing.Size(365, 20);
            this.spinICEMinVolume_Sell.StyleController = this.layoutControl12;
            this.spinICEMinVolume_Sell.TabIndex = 23;
            // 
            // ck_Ice_BeginTime_Sell
            // 
            this.ck_Ice_BeginTime_Sell.Location = new System.Drawing.Point(12, 12);
            this.ck_Ice_BeginTime_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_BeginTime_Sell.Name = "ck_Ice_BeginTime_Sell";
            this.ck_Ice_BeginTime_Sell.Properties.Caption = "";
            this.ck_Ice_BeginTime_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_BeginTime_Sell.StyleController = this.layoutControl12;
            this.ck_Ice_BeginTime_Sell.TabIndex = 24;
            this.ck_Ice_BeginTime_Sell.Tag = "1024";
            this.ck_Ice_BeginTime_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Ice_EndTime_Sell
            // 
            this.ck_Ice_EndTime_Sell.Location = new System.Drawing.Point(12, 36);
            this.ck_Ice_EndTime_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_EndTime_Sell.Name = "ck_Ice_EndTime_Sell";
            this.ck_Ice_EndTime_Sell.Properties.Caption = "";
            this.ck_Ice_EndTime_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_EndTime_Sell.StyleController = this.layoutControl12;
            this.ck_Ice_EndTime_Sell.TabIndex = 25;
            this.ck_Ice_EndTime_Sell.Tag = "1025";
            this.ck_Ice_EndTime_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Ice_CancelType_Sell
            // 
            this.ck_Ice_CancelType_Sell.Location = new System.Drawing.Point(12, 239);
            this.ck_Ice_CancelType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_CancelType_Sell.Name = "ck_Ice_CancelType_Sell";
            this.ck_Ice_CancelType_Sell.Properties.Caption = "";
            this.ck_Ice_CancelType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_CancelType_Sell.StyleController = this.layoutControl12;
            this.ck_Ice_CancelType_Sell.TabIndex = 26;
            this.ck_Ice_CancelType_Sell.Tag = "1026";
            this.ck_Ice_CancelType_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Ice_PriceType_Sell
            // 
            this.ck_Ice_PriceType_Sell.Location = new System.Drawing.Point(12, 78);
            this.ck_Ice_PriceType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_PriceType_Sell.Name = "ck_Ice_PriceType_Sell";
            this.ck_Ice_PriceType_Sell.Properties.Caption = "";
            this.ck_Ice_PriceType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_PriceType_Sell.StyleController = this.layoutControl12;
            this.ck_Ice_PriceType_Sell.TabIndex = 27;
            this.ck_Ice_PriceType_Sell.Tag = "1027";
            this.ck_Ice_PriceType_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Ice_OrderType_Sell
            // 
            this.ck_Ice_OrderType_Sell.Location = new System.Drawing.Point(12, 268);
            this.ck_Ice_OrderType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_OrderType_Sell.Name = "ck_Ice_OrderType_Sell";
            this.ck_Ice_OrderType_Sell.Properties.Caption = "";
            this.ck_Ice_OrderType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_OrderType_Sell.StyleController = this.layoutControl12;
            this.ck_Ice_OrderType_Sell.TabIndex = 28;
            this.ck_Ice_OrderType_Sell.Tag = "1028";
            this.ck_Ice_OrderType_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Ice_VolumeType_Sell
            // 
            this.ck_Ice_VolumeType_Sell.Location = new System.Drawing.Point(12, 144);
            this.ck_Ice_VolumeType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.ck_Ice_VolumeType_Sell.Name = "ck_Ice_VolumeType_Sell";
            this.ck_Ice_VolumeType_Sell.Properties.Caption = "";
            this.ck_Ice_VolumeType_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_Ice_VolumeType_Sell.StyleController = this.layoutControl12;
            this.ck_Ice_VolumeType_Sell.TabIndex = 29;
            this.ck_Ice_VolumeType_Sell.Tag = "1029";
            this.ck_Ice_VolumeType_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // cmbIceRadioType_Sell
            // 
            this.cmbIceRadioType_Sell.EditValue = "浮动";
            this.cmbIceRadioType_Sell.Location = new System.Drawing.Point(136, 102);
            this.cmbIceRadioType_Sell.Margin = new System.Windows.Forms.Padding(2);
            this.cmbIceRadioType_Sell.Name = "cmbIceRadioType_Sell";
            this.cmbIceRadioType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbIceRadioType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbIceRadioType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIceRadioType_Sell.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbIceRadioType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIceRadioType_Sell.Size = new System.Drawing.Size(270, 20);
            this.cmbIceRadioType_Sell.StyleController = this.layoutControl12;
            this.cmbIceRadioType_Sell.TabIndex = 45;
            this.cmbIceRadioType_Sell.SelectedIndexChanged += new System.EventHandler(this.cmbIceRadioType_Sell_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(20, 60);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.StyleController = this.layoutControl12;
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Text = "价格设置";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(20, 126);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.StyleController = this.layoutControl12;
            this.labelControl15.TabIndex = 51;
            this.labelControl15.Text = "数量设置";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(20, 221);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.StyleController = this.layoutControl12;
            this.labelControl14.TabIndex = 53;
            this.labelControl14.Text = "交易设置";
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem164,
            this.layoutControlItem165,
            this.layoutControlItem167,
            this.layoutControlItem168,
            this.layoutControlItem169,
            this.layoutControlItem171,
            this.layoutControlItem172,
            this.emptySpaceItem17,
            this.layoutControlItem174,
            this.lc_ICEMinVolume_Sell,
            this.lc_ICEMaxVolume_Sell,
            this.layoutControlItem177,
            this.lc_CK_MaxVolume_Sell,
            this.layoutControlItem179,
            this.layoutControlItem180,
            this.layoutControlItem181,
            this.layoutControlItem182,
            this.layoutControlItem183,
            this.layoutControlItem184,
            this.layoutControlItem192,
            this.layoutControlItem196,
            this.layoutControlItem197,
            this.layoutControlItem170,
            this.layoutControlItem173,
            this.layoutControlItem166});
        }
    }
}
