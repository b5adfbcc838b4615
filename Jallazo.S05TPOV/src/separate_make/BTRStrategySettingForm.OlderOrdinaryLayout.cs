/*
 * Sets DevExpress layout items and editor properties for a hidden normal-order page and a TWAP+
 * page; each option checkbox carries a numeric string Tag and routes to one shared handler.
 */
namespace Jallazo.S05TPOV.separate_make
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.Remoting.Messaging;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraDataLayout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;
    using Google.Protobuf.Collections;
    using Jallazo.SharedControls;
    
    public partial class BTRStrategySettingForm : XtraForm
    {

        /// <summary>
        /// Loads the TWAP+ tooltip icons from the form's embedded resources.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
            // 
            // lc_CK_MaxVolume
            // 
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
            this.layoutControlItem69.Location = new System.Drawing.Point(328, 101);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(123, 24);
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
            this.layoutControlItem52.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem52.Text = "发单类型";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.lciIceRadioTip;
            this.layoutControlItem54.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem54.Location = new System.Drawing.Point(451, 101);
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
            this.lciICERadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciICERadioType.Size = new System.Drawing.Size(304, 24);
            this.lciICERadioType.Text = "价格浮动类型";
            this.lciICERadioType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LCICETip1
            // 
            this.LCICETip1.Control = this.labelControl15;
            this.LCICETip1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCICETip1.Location = new System.Drawing.Point(478, 101);
            this.LCICETip1.MaxSize = new System.Drawing.Size(17, 17);
            this.LCICETip1.MinSize = new System.Drawing.Size(17, 17);
            this.LCICETip1.Name = "LCICETip1";
            this.LCICETip1.Size = new System.Drawing.Size(17, 24);
            this.LCICETip1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCICETip1.TextSize = new System.Drawing.Size(0, 0);
            this.LCICETip1.TextVisible = false;
            this.LCICETip1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.labelControl16;
            this.layoutControlItem103.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem103.Location = new System.Drawing.Point(478, 48);
            this.layoutControlItem103.MaxSize = new System.Drawing.Size(17, 17);
            this.layoutControlItem103.MinSize = new System.Drawing.Size(17, 17);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(17, 29);
            this.layoutControlItem103.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            this.layoutControlItem103.TrimClientAreaToControl = false;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.labelControl17;
            this.layoutControlItem104.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem104.Location = new System.Drawing.Point(478, 202);
            this.layoutControlItem104.MaxSize = new System.Drawing.Size(17, 17);
            this.layoutControlItem104.MinSize = new System.Drawing.Size(17, 17);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem104.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            this.layoutControlItem104.TrimClientAreaToControl = false;
            // 
            // NormalTradePage
            // 
            this.NormalTradePage.Caption = "普通委托";
            this.NormalTradePage.Controls.Add(this.layoutControl6);
            this.NormalTradePage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.NormalTradePage.Name = "NormalTradePage";
            this.NormalTradePage.PageVisible = false;
            this.NormalTradePage.Size = new System.Drawing.Size(515, 257);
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
            this.layoutControl6.Size = new System.Drawing.Size(515, 257);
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
            this.labelControl2.Location = new System.Drawing.Point(490, 16);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(13, 14);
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
            this.spTick.Size = new System.Drawing.Size(385, 22);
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
            this.cbeNormalPriceType.Size = new System.Drawing.Size(368, 22);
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
            this.teVolume.Size = new System.Drawing.Size(385, 22);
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
            this.tePrice.Size = new System.Drawing.Size(385, 22);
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
            this.teTriggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teTriggerTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime.Size = new System.Drawing.Size(385, 22);
            this.teTriggerTime.StyleController = this.layoutControl6;
            this.teTriggerTime.TabIndex = 10;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                            this.layoutControlItem72,
                            this.layoutControlItem73,
                            this.emptySpaceItem11,
                            this.lcTip,
                            this.layoutControlItem74,
                            this.LcTip2,
                            this.layoutControlItem76,
                            this.lciPrice,
                            this.lciPrice2,
                            this.layoutControlItem77,
                            this.lciTriggerTime,
                            this.lciTriggerTimeTip});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Size = new System.Drawing.Size(515, 257);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.cbeNormalPriceType;
            this.layoutControlItem72.CustomizationFormText = "报价";
            this.layoutControlItem72.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(455, 26);
            this.layoutControlItem72.Text = "价格类型";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.teVolume;
            this.layoutControlItem73.CustomizationFormText = "数量";
            this.layoutControlItem73.Location = new System.Drawing.Point(23, 78);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(472, 26);
            this.layoutControlItem73.Text = "委托数量";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(80, 14);
            this.layoutControlItem73.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(495, 107);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcTip
            // 
            this.lcTip.Control = this.spTick;
            this.lcTip.Location = new System.Drawing.Point(23, 52);
            this.lcTip.Name = "lcTip";
            this.lcTip.Size = new System.Drawing.Size(472, 26);
            this.lcTip.Text = "价格浮动(Tick)";
            this.lcTip.TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.ck_Nml_PriceType;
            this.layoutControlItem74.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(23, 26);
            this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.TextVisible = false;
            this.layoutControlItem74.TrimClientAreaToControl = false;
            // 
            // LcTip2
            // 
            this.LcTip2.Control = this.ck_Nml_Ticks;
            this.LcTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LcTip2.Location = new System.Drawing.Point(0, 52);
            this.LcTip2.Name = "LcTip2";
            this.LcTip2.Size = new System.Drawing.Size(23, 26);
            this.LcTip2.TextSize = new System.Drawing.Size(0, 0);
            this.LcTip2.TextVisible = false;
            this.LcTip2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.ck_Nml_Volume;
            this.layoutControlItem76.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(23, 26);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            this.layoutControlItem76.TrimClientAreaToControl = false;
            this.layoutControlItem76.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPrice
            // 
            this.lciPrice.Control = this.tePrice;
            this.lciPrice.CustomizationFormText = "指定价格";
            this.lciPrice.Location = new System.Drawing.Point(23, 26);
            this.lciPrice.Name = "lciPrice";
            this.lciPrice.Size = new System.Drawing.Size(472, 26);
            this.lciPrice.Text = "价格";
            this.lciPrice.TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciPrice2
            // 
            this.lciPrice2.Control = this.ck_Nml_Price;
            this.lciPrice2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPrice2.Location = new System.Drawing.Point(0, 26);
            this.lciPrice2.Name = "lciPrice2";
            this.lciPrice2.Size = new System.Drawing.Size(23, 26);
            this.lciPrice2.TextSize = new System.Drawing.Size(0, 0);
            this.lciPrice2.TextVisible = false;
            this.lciPrice2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.labelControl2;
            this.layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem77.Location = new System.Drawing.Point(478, 0);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(17, 26);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            this.layoutControlItem77.TrimClientAreaToControl = false;
            // 
            // lciTriggerTime
            // 
            this.lciTriggerTime.Control = this.teTriggerTime;
            this.lciTriggerTime.CustomizationFormText = "触发时间";
            this.lciTriggerTime.Location = new System.Drawing.Point(23, 104);
            this.lciTriggerTime.Name = "lciTriggerTime";
            this.lciTriggerTime.Size = new System.Drawing.Size(472, 26);
            this.lciTriggerTime.Text = "触发时间";
            this.lciTriggerTime.TextSize = new System.Drawing.Size(80, 14);
            this.lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTriggerTimeTip
            // 
            this.lciTriggerTimeTip.Control = this.ck_Nml_TriggerTime;
            this.lciTriggerTimeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTriggerTimeTip.Location = new System.Drawing.Point(0, 104);
            this.lciTriggerTimeTip.Name = "lciTriggerTimeTip";
            this.lciTriggerTimeTip.Size = new System.Drawing.Size(23, 26);
            this.lciTriggerTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerTimeTip.TextVisible = false;
            this.lciTriggerTimeTip.TrimClientAreaToControl = false;
            this.lciTriggerTimeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TWAPAddPage
            // 
            this.TWAPAddPage.Caption = "TWAP+";
            this.TWAPAddPage.Controls.Add(this.layoutControl7);
            this.TWAPAddPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TWAPAddPage.Name = "TWAPAddPage";
            this.TWAPAddPage.Size = new System.Drawing.Size(512, 220);
            // 
            // layoutControl7
            // 
            this.layoutControl7.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl7.Controls.Add(this.cbeTwapAddInterTime);
            this.layoutControl7.Controls.Add(this.labelControl9);
            this.layoutControl7.Controls.Add(this.labelControl8);
            this.layoutControl7.Controls.Add(this.labelControl7);
            this.layoutControl7.Controls.Add(this.labelControl6);
            this.layoutControl7.Controls.Add(this.ckTwapAddRunVol);
            this.layoutControl7.Controls.Add(this.spTwapAddMaxVol);
            this.layoutControl7.Controls.Add(this.spTWAPAddMinVol);
            this.layoutControl7.Controls.Add(this.ck_TwapAddAutoVolType);
            this.layoutControl7.Controls.Add(this.cbeTwapAddAutoVol);
            this.layoutControl7.Controls.Add(this.timeTWAPAddStart);
            this.layoutControl7.Controls.Add(this.timeTWAPAddEnd);
            this.layoutControl7.Controls.Add(this.spinTWAPAddFreq);
            this.layoutControl7.Controls.Add(this.cbTwapAddPriceType);
            this.layoutControl7.Controls.Add(this.cmbTwapAddRadioType);
            this.layoutControl7.Controls.Add(this.spTWAPAddRatio);
            this.layoutControl7.Controls.Add(this.lciTwapAddRadioTip);
            this.layoutControl7.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl7.Controls.Add(this.cbTwapAddVolumeType);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_BeginTime);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_EndTime);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_Inter);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_PriceType);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_PriceFloatTick);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_VolumeType);
            this.layoutControl7.Controls.Add(this.ck_TWAPAdd_FinalTrade);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup9;
            this.layoutControl7.Size = new System.Drawing.Size(512, 220);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // cbeTwapAddInterTime
            // 
            this.cbeTwapAddInterTime.EditValue = "指定间隔";
            this.cbeTwapAddInterTime.Location = new System.Drawing.Point(110, 60);
            this.cbeTwapAddInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddInterTime.Name = "cbeTwapAddInterTime";
            this.cbeTwapAddInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddInterTime.Properties.Items.AddRange(new object[] {
                            "指定间隔",
                            "自动计算"});
            this.cbeTwapAddInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddInterTime.Size = new System.Drawing.Size(222, 20);
            this.cbeTwapAddInterTime.StyleController = this.layoutControl7;
            this.cbeTwapAddInterTime.TabIndex = 61;
            // 
            // labelControl9
            // 
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(467, 134);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 16);
            this.labelControl9.StyleController = this.layoutControl7;
            this.labelControl9.TabIndex = 60;
            this.labelControl9.ToolTip = "低费用：按最小费用拆单；\r\n低冲击：按最低冲击拆单；\r\n自动：根据时间和数量自动选择拆单数量；";
            // 
            // labelControl8
            // 
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(467, 206);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 16);
            this.labelControl8.StyleController = this.layoutControl7;
            this.labelControl8.TabIndex = 59;
            this.labelControl8.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            // 
            // labelControl7
            // 
            this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
            this.labelControl7.Location = new System.Drawing.Point(467, 180);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 20);
            this.labelControl7.StyleController = this.layoutControl7;
            this.labelControl7.TabIndex = 58;
            this.labelControl7.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（" +
                "实际运行时间/（结束时间-开始时间））*目标数量 ";
            // 
            // labelControl6
            // 
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(467, 110);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 16);
            this.labelControl6.StyleController = this.layoutControl7;
            this.labelControl6.TabIndex = 57;
            this.labelControl6.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            // 
            // ckTwapAddRunVol
            // 
            this.ckTwapAddRunVol.Location = new System.Drawing.Point(12, 156);
            this.ckTwapAddRunVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckTwapAddRunVol.Name = "ckTwapAddRunVol";
            this.ckTwapAddRunVol.Properties.Caption = "";
            this.ckTwapAddRunVol.Size = new System.Drawing.Size(19, 19);
            this.ckTwapAddRunVol.StyleController = this.layoutControl7;
            this.ckTwapAddRunVol.TabIndex = 56;
            this.ckTwapAddRunVol.Tag = "60";
            this.ckTwapAddRunVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // spTwapAddMaxVol
            // 
            this.spTwapAddMaxVol.EditValue = new decimal(new int[] {
                            100,
                            0,
                            0,
                            0});
            this.spTwapAddMaxVol.Location = new System.Drawing.Point(335, 156);
            this.spTwapAddMaxVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTwapAddMaxVol.Name = "spTwapAddMaxVol";
            this.spTwapAddMaxVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTwapAddMaxVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTwapAddMaxVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTwapAddMaxVol.Properties.Increment = new decimal(new int[] {
                            100,
                            0,
                            0,
                            0});
            this.spTwapAddMaxVol.Properties.Mask.EditMask = "N00";
            this.spTwapAddMaxVol.Properties.MaxValue = new decimal(new int[] {
                            1000000,
                            0,
                            0,
                            0});
            this.spTwapAddMaxVol.Properties.MinValue = new decimal(new int[] {
                            1,
                            0,
                            0,
                            0});
            this.spTwapAddMaxVol.Size = new System.Drawing.Size(148, 20);
            this.spTwapAddMaxVol.StyleController = this.layoutControl7;
            this.spTwapAddMaxVol.TabIndex = 55;
            // 
            // spTWAPAddMinVol
            // 
            this.spTWAPAddMinVol.EditValue = new decimal(new int[] {
                            100,
                            0,
                            0,
                            0});
            this.spTWAPAddMinVol.Location = new System.Drawing.Point(136, 156);
            this.spTWAPAddMinVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTWAPAddMinVol.Name = "spTWAPAddMinVol";
            this.spTWAPAddMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddMinVol.Properties.Increment = new decimal(new int[] {
                            100,
                            0,
                            0,
                            0});
            this.spTWAPAddMinVol.Properties.Mask.EditMask = "N00";
            this.spTWAPAddMinVol.Properties.MaxValue = new decimal(new int[] {
                            1000000,
                            0,
                            0,
                            0});
            this.spTWAPAddMinVol.Properties.MinValue = new decimal(new int[] {
                            1,
                            0,
                            0,
                            0});
            this.spTWAPAddMinVol.Size = new System.Drawing.Size(120, 20);
            this.spTWAPAddMinVol.StyleController = this.layoutControl7;
            this.spTWAPAddMinVol.TabIndex = 54;
            // 
            // ck_TwapAddAutoVolType
            // 
            this.ck_TwapAddAutoVolType.Location = new System.Drawing.Point(12, 132);
            this.ck_TwapAddAutoVolType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_TwapAddAutoVolType.Name = "ck_TwapAddAutoVolType";
            this.ck_TwapAddAutoVolType.Properties.Caption = "";
            this.ck_TwapAddAutoVolType.Size = new System.Drawing.Size(19, 19);
            this.ck_TwapAddAutoVolType.StyleController = this.layoutControl7;
            this.ck_TwapAddAutoVolType.TabIndex = 53;
            this.ck_TwapAddAutoVolType.Tag = "59";
            this.ck_TwapAddAutoVolType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // cbeTwapAddAutoVol
            // 
            this.cbeTwapAddAutoVol.EditValue = "自动";
            this.cbeTwapAddAutoVol.Location = new System.Drawing.Point(110, 132);
            this.cbeTwapAddAutoVol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapAddAutoVol.Name = "cbeTwapAddAutoVol";
            this.cbeTwapAddAutoVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddAutoVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddAutoVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddAutoVol.Properties.Items.AddRange(new object[] {
                            "自动",
                            "低费用",
                            "低冲击"});
            this.cbeTwapAddAutoVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddAutoVol.Size = new System.Drawing.Size(353, 20);
            this.cbeTwapAddAutoVol.StyleController = this.layoutControl7;
            this.cbeTwapAddAutoVol.TabIndex = 52;
            // 
            // timeTWAPAddStart
            // 
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(110, 12);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(373, 20);
            this.timeTWAPAddStart.StyleController = this.layoutControl7;
            this.timeTWAPAddStart.TabIndex = 12;
            // 
            // timeTWAPAddEnd
            // 
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(110, 36);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(373, 20);
            this.timeTWAPAddEnd.StyleController = this.layoutControl7;
            this.timeTWAPAddEnd.TabIndex = 13;
            // 
            // spinTWAPAddFreq
            // 
            this.spinTWAPAddFreq.EditValue = new decimal(new int[] {
                            30,
                            0,
                            0,
                            0});
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(336, 60);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(147, 20);
            this.spinTWAPAddFreq.StyleController = this.layoutControl7;
            this.spinTWAPAddFreq.TabIndex = 14;
            this.spinTWAPAddFreq.EditValueChanged += new System.EventHandler(this.spinTWAPAddFreq_EditValueChanged);
            // 
            // cbTwapAddPriceType
            // 
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(110, 84);
            this.cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbTwapAddPriceType.Name = "cbTwapAddPriceType";
            this.cbTwapAddPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddPriceType.Properties.DropDownRows = 12;
            this.cbTwapAddPriceType.Properties.Items.AddRange(new object[] {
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
            this.cbTwapAddPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(373, 20);
            this.cbTwapAddPriceType.StyleController = this.layoutControl7;
            this.cbTwapAddPriceType.TabIndex = 7;
            this.cbTwapAddPriceType.SelectedIndexChanged += new System.EventHandler(this.cbTwapAddPriceType_SelectedIndexChanged);
        }
}
}
