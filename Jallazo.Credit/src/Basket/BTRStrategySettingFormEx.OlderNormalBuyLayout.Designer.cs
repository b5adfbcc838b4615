using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf.Collections;
using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx
    {
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            #region 备注：普通委托下单选项
            // 
            // lciICERadioType_Sell
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)lciICERadioType_Sell).Size = new System.Drawing.Size(388, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciICERadioType_Sell).Text = "价格浮动类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)lciICERadioType_Sell).TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem152
            // 
            layoutControlItem152.Control = labelControl11;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem152).CustomizationFormText = "layoutControlItem105";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem152).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem152).Name = "layoutControlItem152";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem152).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem152).Size = new System.Drawing.Size(492, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem152).Text = "layoutControlItem105";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem152).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem152).TextVisible = false;
            // 
            // layoutControlItem154
            // 
            layoutControlItem154.Control = labelControl12;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem154).CustomizationFormText = "layoutControlItem110";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem154).Location = new System.Drawing.Point(0, 114);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem154).Name = "layoutControlItem154";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem154).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem154).Size = new System.Drawing.Size(492, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem154).Text = "layoutControlItem110";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem154).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem154).TextVisible = false;
            // 
            // layoutControlItem155
            // 
            layoutControlItem155.Control = labelControl10;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem155).CustomizationFormText = "layoutControlItem114";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem155).Location = new System.Drawing.Point(0, 209);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem155).Name = "layoutControlItem155";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem155).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem155).Size = new System.Drawing.Size(492, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem155).Text = "layoutControlItem114";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem155).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem155).TextVisible = false;
            // 
            // layoutControlItem133
            // 
            layoutControlItem133.Control = ck_Ice_CancelType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem133).CustomizationFormText = "layoutControlItem56";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem133).Location = new System.Drawing.Point(0, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem133).Name = "layoutControlItem56";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem133).Size = new System.Drawing.Size(23, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem133).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem133).TextVisible = false;
            // 
            // layoutControlItem136
            // 
            layoutControlItem136.Control = rg_ICEInterTimeType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem136).Location = new System.Drawing.Point(23, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem136).Name = "layoutControlItem60";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem136).Size = new System.Drawing.Size(234, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem136).Text = "自动撤单类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem136).TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem129
            // 
            layoutControlItem129.Control = spinICEFreq_Sell;
            layoutControlItem129.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem129).CustomizationFormText = "下单间隔(秒)";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem129).Location = new System.Drawing.Point(257, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem129).Name = "lc_InterTime";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem129).Size = new System.Drawing.Size(235, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem129).Text = "撤单间隔(秒)";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem129).TextSize = new System.Drawing.Size(72, 14);
            layoutControlItem129.TrimClientAreaToControl = false;
            // 
            // NormalTradePage
            // 
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)NormalTradePage).Caption = "普通委托";
            ((Control)NormalTradePage).Controls.Add(tabPane5);
            ((Control)NormalTradePage).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)NormalTradePage).Name = "NormalTradePage";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)NormalTradePage).Size = new System.Drawing.Size(512, 391);
            // 
            // tabPane5
            //
            ((Control)tabPane5).Controls.Add(tnpNormalBuyCfg);
            ((Control)tabPane5).Controls.Add(tnpNormalSellCfg);
            ((Control)tabPane5).Dock = System.Windows.Forms.DockStyle.Fill;
            ((Control)tabPane5).Location = new System.Drawing.Point(0, 0);
            ((Control)tabPane5).Name = "tabPane5";
            ((DevExpress.XtraBars.Docking2010.Base.BaseMutableList<DevExpress.XtraBars.Navigation.NavigationPageBase>)((DevExpress.XtraBars.Navigation.NavigationFrame)tabPane5).Pages).AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            tnpNormalBuyCfg,
            tnpNormalSellCfg});
            ((DevExpress.XtraBars.Navigation.NavigationPane)tabPane5).RegularSize = new System.Drawing.Size(512, 391);
            tabPane5.SelectedPage = tnpNormalBuyCfg;
            ((Control)tabPane5).Size = new System.Drawing.Size(512, 391);
            tabPane5.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            ((Control)tabPane5).TabIndex = 0;
            ((Control)tabPane5).Text = "tabPane5";
            // 
            // tnpNormalBuyCfg
            // 
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)tnpNormalBuyCfg).Caption = "买入";
            ((Control)tnpNormalBuyCfg).Controls.Add(layoutControl6);
            ((Control)tnpNormalBuyCfg).Name = "tnpNormalBuyCfg";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)tnpNormalBuyCfg).Size = new System.Drawing.Size(512, 363);
            // 
            // layoutControl6
            // 
            ((Control)layoutControl6).Controls.Add(ck_Nml_TriggerTime);
            ((Control)layoutControl6).Controls.Add(labelControl2);
            ((Control)layoutControl6).Controls.Add(ck_Nml_Price);
            ((Control)layoutControl6).Controls.Add(ck_Nml_Volume);
            ((Control)layoutControl6).Controls.Add(ck_Nml_Ticks);
            ((Control)layoutControl6).Controls.Add(ck_Nml_PriceType);
            ((Control)layoutControl6).Controls.Add(spTick);
            ((Control)layoutControl6).Controls.Add(cbeNormalPriceType);
            ((Control)layoutControl6).Controls.Add(teVolume);
            ((Control)layoutControl6).Controls.Add(tePrice);
            ((Control)layoutControl6).Controls.Add(teTriggerTime);
            ((Control)layoutControl6).Dock = System.Windows.Forms.DockStyle.Fill;
            ((Control)layoutControl6).Location = new System.Drawing.Point(0, 0);
            ((Control)layoutControl6).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)layoutControl6).Name = "layoutControl6";
            layoutControl6.Root = layoutControlGroup8;
            ((Control)layoutControl6).Size = new System.Drawing.Size(512, 363);
            ((Control)layoutControl6).TabIndex = 1;
            ((Control)layoutControl6).Text = "layoutControl6";
            // 
            // ck_Nml_TriggerTime
            // 
            ((Control)ck_Nml_TriggerTime).Location = new System.Drawing.Point(12, 117);
            ((Control)ck_Nml_TriggerTime).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_TriggerTime).Name = "ck_Nml_TriggerTime";
            ck_Nml_TriggerTime.Properties.Caption = "";
            ((Control)ck_Nml_TriggerTime).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_TriggerTime).StyleController = layoutControl6;
            ((Control)ck_Nml_TriggerTime).TabIndex = 16;
            ((Control)ck_Nml_TriggerTime).Tag = "39";
            ck_Nml_TriggerTime.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // labelControl2
            //
            labelControl2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl2.ImageOptions.Image");
            ((Control)labelControl2).Location = new System.Drawing.Point(484, 15);
            ((Control)labelControl2).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)labelControl2).Name = "labelControl2";
            ((Control)labelControl2).Size = new System.Drawing.Size(16, 16);
            ((BaseControl)labelControl2).StyleController = layoutControl6;
            ((Control)labelControl2).TabIndex = 15;
            ((BaseControl)labelControl2).ToolTip = "当沪市价格类型为五档转撤销,五档转限价,本方最优,对手方最优\r\n时，保护价默认为对应的涨跌停价。";
            // 
            // ck_Nml_Price
            // 
            ((Control)ck_Nml_Price).Location = new System.Drawing.Point(12, 39);
            ((Control)ck_Nml_Price).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_Price).Name = "ck_Nml_Price";
            ck_Nml_Price.Properties.Caption = "";
            ((Control)ck_Nml_Price).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_Price).StyleController = layoutControl6;
            ((Control)ck_Nml_Price).TabIndex = 14;
            ((Control)ck_Nml_Price).Tag = "38";
            ck_Nml_Price.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Nml_Volume
            // 
            ((Control)ck_Nml_Volume).Location = new System.Drawing.Point(12, 91);
            ((Control)ck_Nml_Volume).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_Volume).Name = "ck_Nml_Volume";
            ck_Nml_Volume.Properties.Caption = "";
            ((Control)ck_Nml_Volume).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_Volume).StyleController = layoutControl6;
            ((Control)ck_Nml_Volume).TabIndex = 13;
            ((Control)ck_Nml_Volume).Tag = "37";
            ck_Nml_Volume.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Nml_Ticks
            // 
            ((Control)ck_Nml_Ticks).Location = new System.Drawing.Point(12, 65);
            ((Control)ck_Nml_Ticks).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_Ticks).Name = "ck_Nml_Ticks";
            ck_Nml_Ticks.Properties.Caption = "";
            ((Control)ck_Nml_Ticks).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_Ticks).StyleController = layoutControl6;
            ((Control)ck_Nml_Ticks).TabIndex = 12;
            ((Control)ck_Nml_Ticks).Tag = "36";
            ck_Nml_Ticks.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Nml_PriceType
            // 
            ((Control)ck_Nml_PriceType).Location = new System.Drawing.Point(12, 13);
            ((Control)ck_Nml_PriceType).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_PriceType).Name = "ck_Nml_PriceType";
            ck_Nml_PriceType.Properties.Caption = "";
            ((Control)ck_Nml_PriceType).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_PriceType).StyleController = layoutControl6;
            ((Control)ck_Nml_PriceType).TabIndex = 11;
            ((Control)ck_Nml_PriceType).Tag = "35";
            ck_Nml_PriceType.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // spTick
            // 
            ((BaseEdit)spTick).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)spTick).Location = new System.Drawing.Point(118, 64);
            ((Control)spTick).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)spTick).Name = "spTick";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spTick.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spTick.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spTick.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spTick.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)spTick.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spTick.Properties.IsFloatValue = false;
            ((RepositoryItemTextEdit)spTick.Properties).Mask.EditMask = "N00";
            ((Control)spTick).Size = new System.Drawing.Size(382, 22);
            ((BaseControl)spTick).StyleController = layoutControl6;
            ((Control)spTick).TabIndex = 10;
            // 
            // cbeNormalPriceType
            // 
            ((Control)cbeNormalPriceType).Location = new System.Drawing.Point(118, 12);
            ((Control)cbeNormalPriceType).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((Control)cbeNormalPriceType).Name = "cbeNormalPriceType";
            ((RepositoryItem)cbeNormalPriceType.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((RepositoryItem)cbeNormalPriceType.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)cbeNormalPriceType.Properties).Appearance.Options.UseTextOptions = true;
            ((RepositoryItem)cbeNormalPriceType.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)cbeNormalPriceType.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((RepositoryItemButtonEdit)cbeNormalPriceType.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((Control)cbeNormalPriceType).Size = new System.Drawing.Size(362, 22);
            ((BaseControl)cbeNormalPriceType).StyleController = layoutControl6;
            ((Control)cbeNormalPriceType).TabIndex = 6;
            cbeNormalPriceType.SelectedIndexChanged += new System.EventHandler(cbePriceType_SelectedIndexChanged);
            // 
            // teVolume
            // 
            ((BaseEdit)teVolume).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)teVolume).Location = new System.Drawing.Point(118, 90);
            ((Control)teVolume).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((Control)teVolume).Name = "teVolume";
            ((RepositoryItem)teVolume.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((RepositoryItem)teVolume.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)teVolume.Properties).Appearance.Options.UseTextOptions = true;
            ((RepositoryItem)teVolume.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)teVolume.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((RepositoryItem)teVolume.Properties).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            teVolume.Properties.IsFloatValue = false;
            ((RepositoryItemTextEdit)teVolume.Properties).Mask.EditMask = "N00";
            ((RepositoryItemTextEdit)teVolume.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((Control)teVolume).Size = new System.Drawing.Size(382, 22);
            ((BaseControl)teVolume).StyleController = layoutControl6;
            ((Control)teVolume).TabIndex = 9;
            // 
            // tePrice
            // 
            ((BaseEdit)tePrice).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)tePrice).Location = new System.Drawing.Point(118, 38);
            ((Control)tePrice).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((Control)tePrice).Name = "tePrice";
            ((RepositoryItem)tePrice.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((RepositoryItem)tePrice.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)tePrice.Properties).Appearance.Options.UseTextOptions = true;
            ((RepositoryItem)tePrice.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)tePrice.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((RepositoryItem)tePrice.Properties).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            ((RepositoryItemTextEdit)tePrice.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((Control)tePrice).Size = new System.Drawing.Size(382, 22);
            ((BaseControl)tePrice).StyleController = layoutControl6;
            ((Control)tePrice).TabIndex = 8;
            // 
            // teTriggerTime
            // 
            ((BaseEdit)teTriggerTime).EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
            ((Control)teTriggerTime).Location = new System.Drawing.Point(118, 116);
            ((Control)teTriggerTime).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((Control)teTriggerTime).Name = "teTriggerTime";
            ((RepositoryItem)teTriggerTime.Properties).AllowFocused = false;
            ((RepositoryItem)teTriggerTime.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((RepositoryItem)teTriggerTime.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)teTriggerTime.Properties).Appearance.Options.UseTextOptions = true;
            ((RepositoryItem)teTriggerTime.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)teTriggerTime.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((RepositoryItem)teTriggerTime.Properties).DisplayFormat.FormatString = "HH:mm:ss";
            ((RepositoryItem)teTriggerTime.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((Control)teTriggerTime).Size = new System.Drawing.Size(382, 22);
            ((BaseControl)teTriggerTime).StyleController = layoutControl6;
            ((Control)teTriggerTime).TabIndex = 10;
            // 
            // layoutControlGroup8
            // 
            ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup8).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup8).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)layoutControlGroup8.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem72,
            layoutControlItem73,
            emptySpaceItem11,
            lcTip,
            layoutControlItem74,
            LcTip2,
            layoutControlItem76,
            lciPrice,
            lciPrice2,
            layoutControlItem77,
            lciTriggerTime,
            lciTriggerTimeTip});
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup8).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup8).Size = new System.Drawing.Size(512, 363);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup8).TextVisible = false;
            // 
            // layoutControlItem72
            // 
            layoutControlItem72.Control = cbeNormalPriceType;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem72).CustomizationFormText = "报价";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem72).Location = new System.Drawing.Point(23, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem72).Name = "layoutControlItem72";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem72).Size = new System.Drawing.Size(449, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem72).Text = "价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem72).TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem73
            // 
            layoutControlItem73.Control = teVolume;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem73).CustomizationFormText = "数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem73).Location = new System.Drawing.Point(23, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem73).Name = "layoutControlItem73";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem73).Size = new System.Drawing.Size(469, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem73).Text = "委托数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem73).TextSize = new System.Drawing.Size(80, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem73).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem11
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)emptySpaceItem11).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem11).Location = new System.Drawing.Point(0, 130);
            ((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem11).Name = "emptySpaceItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem11).Size = new System.Drawing.Size(492, 213);
            ((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem11).TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcTip
            // 
            lcTip.Control = spTick;
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip).Location = new System.Drawing.Point(23, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip).Name = "lcTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip).Size = new System.Drawing.Size(469, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip).Text = "价格浮动(Tick)";
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip).TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem74
            // 
            layoutControlItem74.Control = ck_Nml_PriceType;
            layoutControlItem74.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem74).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem74).Name = "layoutControlItem74";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem74).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem74).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem74).TextVisible = false;
            layoutControlItem74.TrimClientAreaToControl = false;
            // 
            // LcTip2
            // 
            LcTip2.Control = ck_Nml_Ticks;
            LcTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2).Location = new System.Drawing.Point(0, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2).Name = "LcTip2";
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2).TextVisible = false;
            LcTip2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem76
            // 
            layoutControlItem76.Control = ck_Nml_Volume;
            layoutControlItem76.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem76).Location = new System.Drawing.Point(0, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem76).Name = "layoutControlItem76";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem76).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem76).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem76).TextVisible = false;
            layoutControlItem76.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem76).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPrice
            // 
            lciPrice.Control = tePrice;
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice).CustomizationFormText = "指定价格";
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice).Location = new System.Drawing.Point(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice).Name = "lciPrice";
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice).Size = new System.Drawing.Size(469, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice).Text = "价格";
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice).TextSize = new System.Drawing.Size(80, 14);
            // 
            // lciPrice2
            // 
            lciPrice2.Control = ck_Nml_Price;
            lciPrice2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice2).Location = new System.Drawing.Point(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice2).Name = "lciPrice2";
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice2).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice2).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciPrice2).TextVisible = false;
            lciPrice2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem77
            // 
            layoutControlItem77.Control = labelControl2;
            layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem77).Location = new System.Drawing.Point(472, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem77).Name = "layoutControlItem77";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem77).Size = new System.Drawing.Size(20, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem77).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem77).TextVisible = false;
            layoutControlItem77.TrimClientAreaToControl = false;
            // 
            // lciTriggerTime
            // 
            lciTriggerTime.Control = teTriggerTime;
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTime).CustomizationFormText = "触发时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTime).Location = new System.Drawing.Point(23, 104);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTime).Name = "lciTriggerTime";
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTime).Size = new System.Drawing.Size(469, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTime).Text = "触发时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTime).TextSize = new System.Drawing.Size(80, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTime).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTriggerTimeTip
            // 
            lciTriggerTimeTip.Control = ck_Nml_TriggerTime;
            lciTriggerTimeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTimeTip).Location = new System.Drawing.Point(0, 104);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTimeTip).Name = "lciTriggerTimeTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTimeTip).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTimeTip).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTimeTip).TextVisible = false;
            lciTriggerTimeTip.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)lciTriggerTimeTip).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tnpNormalSellCfg
            // 
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)tnpNormalSellCfg).Caption = "卖出";
            ((Control)tnpNormalSellCfg).Controls.Add(layoutControl11);
            ((Control)tnpNormalSellCfg).Name = "tnpNormalSellCfg";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)tnpNormalSellCfg).Size = new System.Drawing.Size(512, 363);
            // 
            // layoutControl11
            // 
            ((Control)layoutControl11).Controls.Add(ck_Nml_TriggerTime_Sell);
            ((Control)layoutControl11).Controls.Add(labelControl6);
            ((Control)layoutControl11).Controls.Add(ck_Nml_Price_Sell);
            ((Control)layoutControl11).Controls.Add(ck_Nml_Volume_Sell);
            ((Control)layoutControl11).Controls.Add(ck_Nml_Ticks_Sell);
            ((Control)layoutControl11).Controls.Add(ck_Nml_PriceType_Sell);
            ((Control)layoutControl11).Controls.Add(spTick_Sell);
            ((Control)layoutControl11).Controls.Add(cbeNormalPriceType_Sell);
            ((Control)layoutControl11).Controls.Add(teVolume_Sell);
            ((Control)layoutControl11).Controls.Add(tePrice_Sell);
            ((Control)layoutControl11).Controls.Add(teTriggerTime_Sell);
            ((Control)layoutControl11).Dock = System.Windows.Forms.DockStyle.Fill;
            ((Control)layoutControl11).Location = new System.Drawing.Point(0, 0);
            ((Control)layoutControl11).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)layoutControl11).Name = "layoutControl11";
            layoutControl11.Root = layoutControlGroup13;
            ((Control)layoutControl11).Size = new System.Drawing.Size(512, 363);
            ((Control)layoutControl11).TabIndex = 1;
            ((Control)layoutControl11).Text = "layoutControl11";
            // 
            // ck_Nml_TriggerTime_Sell
            // 
            ((Control)ck_Nml_TriggerTime_Sell).Location = new System.Drawing.Point(12, 117);
            ((Control)ck_Nml_TriggerTime_Sell).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_TriggerTime_Sell).Name = "ck_Nml_TriggerTime_Sell";
            ck_Nml_TriggerTime_Sell.Properties.Caption = "";
            ((Control)ck_Nml_TriggerTime_Sell).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_TriggerTime_Sell).StyleController = layoutControl11;
            ((Control)ck_Nml_TriggerTime_Sell).TabIndex = 16;
            ((Control)ck_Nml_TriggerTime_Sell).Tag = "1039";
            ck_Nml_TriggerTime_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // labelControl6
            //
            labelControl6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl6.ImageOptions.Image");
            ((Control)labelControl6).Location = new System.Drawing.Point(484, 15);
            ((Control)labelControl6).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)labelControl6).Name = "labelControl6";
            ((Control)labelControl6).Size = new System.Drawing.Size(16, 16);
            ((BaseControl)labelControl6).StyleController = layoutControl11;
            ((Control)labelControl6).TabIndex = 15;
            ((BaseControl)labelControl6).ToolTip = "当沪市价格类型为五档转撤销,五档转限价,本方最优,对手方最优\r\n时，保护价默认为对应的涨跌停价。";
            // 
            // ck_Nml_Price_Sell
            // 
            ((Control)ck_Nml_Price_Sell).Location = new System.Drawing.Point(12, 39);
            ((Control)ck_Nml_Price_Sell).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_Price_Sell).Name = "ck_Nml_Price_Sell";
            ck_Nml_Price_Sell.Properties.Caption = "";
            ((Control)ck_Nml_Price_Sell).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_Price_Sell).StyleController = layoutControl11;
            ((Control)ck_Nml_Price_Sell).TabIndex = 14;
            ((Control)ck_Nml_Price_Sell).Tag = "1038";
            ck_Nml_Price_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Nml_Volume_Sell
            // 
            ((Control)ck_Nml_Volume_Sell).Location = new System.Drawing.Point(12, 91);
            ((Control)ck_Nml_Volume_Sell).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_Volume_Sell).Name = "ck_Nml_Volume_Sell";
            ck_Nml_Volume_Sell.Properties.Caption = "";
            ((Control)ck_Nml_Volume_Sell).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_Volume_Sell).StyleController = layoutControl11;
            ((Control)ck_Nml_Volume_Sell).TabIndex = 13;
            ((Control)ck_Nml_Volume_Sell).Tag = "1037";
            ck_Nml_Volume_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Nml_Ticks_Sell
            // 
            ((Control)ck_Nml_Ticks_Sell).Location = new System.Drawing.Point(12, 65);
            ((Control)ck_Nml_Ticks_Sell).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_Ticks_Sell).Name = "ck_Nml_Ticks_Sell";
            ck_Nml_Ticks_Sell.Properties.Caption = "";
            ((Control)ck_Nml_Ticks_Sell).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_Ticks_Sell).StyleController = layoutControl11;
            ((Control)ck_Nml_Ticks_Sell).TabIndex = 12;
            ((Control)ck_Nml_Ticks_Sell).Tag = "1036";
            ck_Nml_Ticks_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // ck_Nml_PriceType_Sell
            // 
            ((Control)ck_Nml_PriceType_Sell).Location = new System.Drawing.Point(12, 13);
            ((Control)ck_Nml_PriceType_Sell).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)ck_Nml_PriceType_Sell).Name = "ck_Nml_PriceType_Sell";
            ck_Nml_PriceType_Sell.Properties.Caption = "";
            ((Control)ck_Nml_PriceType_Sell).Size = new System.Drawing.Size(19, 19);
            ((BaseControl)ck_Nml_PriceType_Sell).StyleController = layoutControl11;
            ((Control)ck_Nml_PriceType_Sell).TabIndex = 11;
            ((Control)ck_Nml_PriceType_Sell).Tag = "1035";
            ck_Nml_PriceType_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // spTick_Sell
            // 
            ((BaseEdit)spTick_Sell).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)spTick_Sell).Location = new System.Drawing.Point(118, 64);
            ((Control)spTick_Sell).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((Control)spTick_Sell).Name = "spTick_Sell";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spTick_Sell.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spTick_Sell.Properties).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spTick_Sell.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)spTick_Sell.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)spTick_Sell.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spTick_Sell.Properties.IsFloatValue = false;
            ((RepositoryItemTextEdit)spTick_Sell.Properties).Mask.EditMask = "N00";
            ((Control)spTick_Sell).Size = new System.Drawing.Size(382, 22);
            ((BaseControl)spTick_Sell).StyleController = layoutControl11;
            ((Control)spTick_Sell).TabIndex = 10;
            // 
            // cbeNormalPriceType_Sell
            // 
            ((Control)cbeNormalPriceType_Sell).Location = new System.Drawing.Point(118, 12);
            ((Control)cbeNormalPriceType_Sell).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((Control)cbeNormalPriceType_Sell).Name = "cbeNormalPriceType_Sell";
            ((RepositoryItem)cbeNormalPriceType_Sell.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((RepositoryItem)cbeNormalPriceType_Sell.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)cbeNormalPriceType_Sell.Properties).Appearance.Options.UseTextOptions = true;
            ((RepositoryItem)cbeNormalPriceType_Sell.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)cbeNormalPriceType_Sell.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((RepositoryItemButtonEdit)cbeNormalPriceType_Sell.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((Control)cbeNormalPriceType_Sell).Size = new System.Drawing.Size(362, 22);
            ((BaseControl)cbeNormalPriceType_Sell).StyleController = layoutControl11;
            ((Control)cbeNormalPriceType_Sell).TabIndex = 6;
            cbeNormalPriceType_Sell.SelectedIndexChanged += new System.EventHandler(cbePriceType_Sell_SelectedIndexChanged);
            // 
            // teVolume_Sell
            // 
            ((BaseEdit)teVolume_Sell).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)teVolume_Sell).Location = new System.Drawing.Point(118, 90);
            ((Control)teVolume_Sell).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((Control)teVolume_Sell).Name = "teVolume_Sell";
            ((RepositoryItem)teVolume_Sell.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((RepositoryItem)teVolume_Sell.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)teVolume_Sell.Properties).Appearance.Options.UseTextOptions = true;
            ((RepositoryItem)teVolume_Sell.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)teVolume_Sell.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((RepositoryItem)teVolume_Sell.Properties).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            teVolume_Sell.Properties.IsFloatValue = false;
            ((RepositoryItemTextEdit)teVolume_Sell.Properties).Mask.EditMask = "N00";
            ((RepositoryItemTextEdit)teVolume_Sell.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((Control)teVolume_Sell).Size = new System.Drawing.Size(382, 22);
            ((BaseControl)teVolume_Sell).StyleController = layoutControl11;
            ((Control)teVolume_Sell).TabIndex = 9;
            // 
            // tePrice_Sell
            // 
            ((BaseEdit)tePrice_Sell).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((Control)tePrice_Sell).Location = new System.Drawing.Point(118, 38);
            ((Control)tePrice_Sell).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((Control)tePrice_Sell).Name = "tePrice_Sell";
            ((RepositoryItem)tePrice_Sell.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((RepositoryItem)tePrice_Sell.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)tePrice_Sell.Properties).Appearance.Options.UseTextOptions = true;
            ((RepositoryItem)tePrice_Sell.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)tePrice_Sell.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((RepositoryItem)tePrice_Sell.Properties).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            ((RepositoryItemTextEdit)tePrice_Sell.Properties).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((Control)tePrice_Sell).Size = new System.Drawing.Size(382, 22);
            ((BaseControl)tePrice_Sell).StyleController = layoutControl11;
            ((Control)tePrice_Sell).TabIndex = 8;
            // 
            // teTriggerTime_Sell
            // 
            ((BaseEdit)teTriggerTime_Sell).EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
            ((Control)teTriggerTime_Sell).Location = new System.Drawing.Point(118, 116);
            ((Control)teTriggerTime_Sell).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((Control)teTriggerTime_Sell).Name = "teTriggerTime_Sell";
            ((RepositoryItem)teTriggerTime_Sell.Properties).AllowFocused = false;
            ((RepositoryItem)teTriggerTime_Sell.Properties).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((RepositoryItem)teTriggerTime_Sell.Properties).Appearance.Options.UseFont = true;
            ((RepositoryItem)teTriggerTime_Sell.Properties).Appearance.Options.UseTextOptions = true;
            ((RepositoryItem)teTriggerTime_Sell.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((RepositoryItemButtonEdit)teTriggerTime_Sell.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((RepositoryItem)teTriggerTime_Sell.Properties).DisplayFormat.FormatString = "HH:mm:ss";
            ((RepositoryItem)teTriggerTime_Sell.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((Control)teTriggerTime_Sell).Size = new System.Drawing.Size(382, 22);
            ((BaseControl)teTriggerTime_Sell).StyleController = layoutControl11;
            ((Control)teTriggerTime_Sell).TabIndex = 10;
            // 
            // layoutControlGroup13
            // 
            ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup13).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)layoutControlGroup13).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)layoutControlGroup13.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem148,
            layoutControlItem149,
            emptySpaceItem16,
            lcTip_Sell,
            layoutControlItem151,
            LcTip2_Sell,
            layoutControlItem153,
            lciPrice_Sell,
            lciPrice2_Sell,
            layoutControlItem156,
            layoutControlItem157,
            layoutControlItem158});
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup13).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup13).Size = new System.Drawing.Size(512, 363);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlGroup13).TextVisible = false;
            // 
            // layoutControlItem148
            // 
            layoutControlItem148.Control = cbeNormalPriceType_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem148).CustomizationFormText = "报价";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem148).Location = new System.Drawing.Point(23, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem148).Name = "layoutControlItem72";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem148).Size = new System.Drawing.Size(449, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem148).Text = "价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem148).TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem149
            // 
            layoutControlItem149.Control = teVolume_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem149).CustomizationFormText = "数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem149).Location = new System.Drawing.Point(23, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem149).Name = "layoutControlItem73";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem149).Size = new System.Drawing.Size(469, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem149).Text = "委托数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem149).TextSize = new System.Drawing.Size(80, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem149).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem16
            // 
            ((DevExpress.XtraLayout.LayoutControlItem)emptySpaceItem16).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem16).Location = new System.Drawing.Point(0, 130);
            ((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem16).Name = "emptySpaceItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem16).Size = new System.Drawing.Size(492, 213);
            ((DevExpress.XtraLayout.BaseLayoutItem)emptySpaceItem16).TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcTip_Sell
            // 
            lcTip_Sell.Control = spTick_Sell;
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip_Sell).Location = new System.Drawing.Point(23, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip_Sell).Name = "lcTip_Sell";
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip_Sell).Size = new System.Drawing.Size(469, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip_Sell).Text = "价格浮动(Tick)";
            ((DevExpress.XtraLayout.BaseLayoutItem)lcTip_Sell).TextSize = new System.Drawing.Size(80, 14);
            // 
            // layoutControlItem151
            // 
            layoutControlItem151.Control = ck_Nml_PriceType_Sell;
            layoutControlItem151.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem151).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem151).Name = "layoutControlItem74";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem151).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem151).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem151).TextVisible = false;
            layoutControlItem151.TrimClientAreaToControl = false;
            // 
            // LcTip2_Sell
            // 
            LcTip2_Sell.Control = ck_Nml_Ticks_Sell;
            LcTip2_Sell.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2_Sell).Location = new System.Drawing.Point(0, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2_Sell).Name = "LcTip2_Sell";
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2_Sell).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2_Sell).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)LcTip2_Sell).TextVisible = false;
            LcTip2_Sell.TrimClientAreaToControl = false;
            // 
            // layoutControlItem153
            // 
            layoutControlItem153.Control = ck_Nml_Volume_Sell;
            layoutControlItem153.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem153).Location = new System.Drawing.Point(0, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem153).Name = "layoutControlItem76";
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem153).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)layoutControlItem153).TextSize = new System.Drawing.Size(0, 0);
            #endregion
        }
    }
}
