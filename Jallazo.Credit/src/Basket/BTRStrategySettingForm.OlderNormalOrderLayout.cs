/*
 * Positions and captions the form's order-setting editors, wiring check boxes to
 * Ck_CheckedChanged.
 */
namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Assumes every referenced control and layout item already exists.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingForm));
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).CustomizationFormText = "价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Location = new System.Drawing.Point(23, 66);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Name = "layoutControlItem62";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Size = new System.Drawing.Size(431, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).Text = "价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem62)).TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem53.Control = this.ck_Ice_BeginTime;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).CustomizationFormText = "layoutControlItem53";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).Name = "layoutControlItem53";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem53)).TextVisible = false;
            this.layoutControlItem55.Control = this.ck_Ice_EndTime;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem55)).CustomizationFormText = "layoutControlItem55";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem55)).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem55)).Name = "layoutControlItem55";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem55)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem55)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem55)).TextVisible = false;
            this.layoutControlItem57.Control = this.ck_Ice_PriceType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).CustomizationFormText = "layoutControlItem57";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).Location = new System.Drawing.Point(0, 66);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).Name = "layoutControlItem57";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem57)).TextVisible = false;
            this.layoutControlItem59.Control = this.ck_Ice_VolumeType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).CustomizationFormText = "layoutControlItem59";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Location = new System.Drawing.Point(0, 132);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Name = "layoutControlItem59";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).Size = new System.Drawing.Size(23, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem59)).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem3)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).CustomizationFormText = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Location = new System.Drawing.Point(0, 280);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Name = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Size = new System.Drawing.Size(454, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.Control = this.rg_ICEVolumeType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Location = new System.Drawing.Point(23, 132);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Name = "layoutControlItem61";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Size = new System.Drawing.Size(431, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).Text = "数量类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem61)).TextSize = new System.Drawing.Size(72, 14);
            this.lc_ICEMinVolume.Control = this.spinICEMinVolume;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume)).CustomizationFormText = "每单比例";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume)).Location = new System.Drawing.Point(23, 161);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume)).Name = "lc_ICEMinVolume";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume)).Size = new System.Drawing.Size(431, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume)).Text = "固定数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMinVolume)).TextSize = new System.Drawing.Size(72, 14);
            this.lc_ICEMaxVolume.Control = this.spinICEMaxVolume;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume)).Location = new System.Drawing.Point(23, 185);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume)).Name = "lc_ICEMaxVolume";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume)).Size = new System.Drawing.Size(431, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume)).Text = "最大数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume)).TextSize = new System.Drawing.Size(72, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_ICEMaxVolume)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem67.Control = this.ck_Ice_MinVol;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).Location = new System.Drawing.Point(0, 161);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).Name = "layoutControlItem67";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem67)).TextVisible = false;
            this.lc_CK_MaxVolume.Control = this.ck_Ice_MaxVol;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume)).Location = new System.Drawing.Point(0, 185);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume)).Name = "lc_CK_MaxVolume";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_CK_MaxVolume)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem70.Control = this.ck_Ice_PriceFloatType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Location = new System.Drawing.Point(0, 90);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Name = "layoutControlItem70";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).TextVisible = false;
            this.layoutControlItem69.Control = this.spinICEPriceTick;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Location = new System.Drawing.Point(352, 90);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Name = "layoutControlItem69";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Size = new System.Drawing.Size(55, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Text = "浮动价格比例";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).TextVisible = false;
            this.layoutControlItem58.Control = this.ck_Ice_OrderType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).CustomizationFormText = "layoutControlItem58";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).Location = new System.Drawing.Point(0, 256);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).Name = "layoutControlItem58";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).Size = new System.Drawing.Size(23, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem58)).TextVisible = false;
            this.layoutControlItem52.Control = this.cbICEVolumeType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).CustomizationFormText = "目标量设置";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).Location = new System.Drawing.Point(23, 256);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).Name = "layoutControlItem52";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).Size = new System.Drawing.Size(411, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).Text = "发单类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem52)).TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem54.Control = this.lciIceRadioTip;
            this.layoutControlItem54.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).Location = new System.Drawing.Point(407, 90);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).Name = "layoutControlItem54";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).Size = new System.Drawing.Size(27, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem54)).TextVisible = false;
            this.layoutControlItem54.TrimClientAreaToControl = false;
            this.lciICERadioType.Control = this.cmbIceRadioType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciICERadioType)).CustomizationFormText = "价格浮动类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciICERadioType)).Location = new System.Drawing.Point(23, 90);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciICERadioType)).Name = "lciICERadioType";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciICERadioType)).Size = new System.Drawing.Size(329, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciICERadioType)).Text = "价格浮动类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciICERadioType)).TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem87.Control = this.labelControl12;
            this.layoutControlItem87.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Location = new System.Drawing.Point(434, 90);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Name = "layoutControlItem87";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Size = new System.Drawing.Size(20, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).TextVisible = false;
            this.layoutControlItem87.TrimClientAreaToControl = false;
            this.layoutControlItem88.Control = this.labelControl13;
            this.layoutControlItem88.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).Location = new System.Drawing.Point(434, 256);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).Name = "layoutControlItem88";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).Size = new System.Drawing.Size(20, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).TextVisible = false;
            this.layoutControlItem88.TrimClientAreaToControl = false;
            this.layoutControlItem107.Control = this.labelControl37;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).CustomizationFormText = "layoutControlItem105";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Name = "layoutControlItem107";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Size = new System.Drawing.Size(454, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).Text = "layoutControlItem105";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem107)).TextVisible = false;
            this.layoutControlItem110.Control = this.labelControl32;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem110)).CustomizationFormText = "layoutControlItem110";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem110)).Location = new System.Drawing.Point(0, 114);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem110)).Name = "layoutControlItem110";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem110)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem110)).Size = new System.Drawing.Size(454, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem110)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem110)).TextVisible = false;
            this.layoutControlItem114.Control = this.labelControl38;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem114)).CustomizationFormText = "layoutControlItem114";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem114)).Location = new System.Drawing.Point(0, 209);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem114)).Name = "layoutControlItem114";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem114)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem114)).Size = new System.Drawing.Size(454, 18);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem114)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem114)).TextVisible = false;
            this.layoutControlItem56.Control = this.ck_Ice_CancelType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem56)).CustomizationFormText = "layoutControlItem56";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem56)).Location = new System.Drawing.Point(0, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem56)).Name = "layoutControlItem56";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem56)).Size = new System.Drawing.Size(23, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem56)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem56)).TextVisible = false;
            this.layoutControlItem60.Control = this.rg_ICEInterTimeType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).Location = new System.Drawing.Point(23, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).Name = "layoutControlItem60";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).Size = new System.Drawing.Size(281, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).Text = "自动撤单类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem60)).TextSize = new System.Drawing.Size(72, 14);
            this.lc_InterTime.Control = this.spinICEFreq;
            this.lc_InterTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_InterTime)).CustomizationFormText = "下单间隔(秒)";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_InterTime)).Location = new System.Drawing.Point(304, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_InterTime)).Name = "lc_InterTime";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_InterTime)).Size = new System.Drawing.Size(130, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_InterTime)).Text = "撤单间隔(秒)";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_InterTime)).TextSize = new System.Drawing.Size(72, 14);
            this.lc_InterTime.TrimClientAreaToControl = false;
            this.layoutControlItem84.Control = this.labelControl11;
            this.layoutControlItem84.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem84)).Location = new System.Drawing.Point(434, 227);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem84)).Name = "layoutControlItem84";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem84)).Size = new System.Drawing.Size(20, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem84)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem84)).TextVisible = false;
            this.layoutControlItem84.TrimClientAreaToControl = false;
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.NormalTradePage)).Caption = "普通委托";
            ((System.Windows.Forms.Control)(this.NormalTradePage)).Controls.Add(this.layoutControl6);
            ((System.Windows.Forms.Control)(this.NormalTradePage)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.NormalTradePage)).Name = "NormalTradePage";
            ((DevExpress.XtraBars.Navigation.NavigationPageBase)(this.NormalTradePage)).Size = new System.Drawing.Size(470, 335);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_TriggerTime);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.labelControl2);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_Price);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_Volume);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_Ticks);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.ck_Nml_PriceType);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.spTick);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.cbeNormalPriceType);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.teVolume);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.tePrice);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Controls.Add(this.teTriggerTime);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.layoutControl6)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.layoutControl6)).Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup8;
            ((System.Windows.Forms.Control)(this.layoutControl6)).Size = new System.Drawing.Size(470, 335);
            ((System.Windows.Forms.Control)(this.layoutControl6)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.layoutControl6)).Text = "layoutControl6";
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Location = new System.Drawing.Point(10, 115);
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Name = "ck_Nml_TriggerTime";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_TriggerTime.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_TriggerTime)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).TabIndex = 16;
            ((System.Windows.Forms.Control)(this.ck_Nml_TriggerTime)).Tag = "39";
            this.ck_Nml_TriggerTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            ((DevExpress.Utils.ImageOptions)(this.labelControl2.ImageOptions)).Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            ((System.Windows.Forms.Control)(this.labelControl2)).Location = new System.Drawing.Point(444, 13);
            ((System.Windows.Forms.Control)(this.labelControl2)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.labelControl2)).Name = "labelControl2";
            ((System.Windows.Forms.Control)(this.labelControl2)).Size = new System.Drawing.Size(16, 16);
            ((DevExpress.XtraEditors.BaseControl)(this.labelControl2)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.labelControl2)).TabIndex = 15;
            ((DevExpress.XtraEditors.BaseControl)(this.labelControl2)).ToolTip = "当沪市价格类型为五档转撤销,五档转限价,本方最优,对手方最优\r\n时，保护价默认为" +
        "对应的涨跌停价。";
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Location = new System.Drawing.Point(10, 37);
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Name = "ck_Nml_Price";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_Price.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_Price)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).TabIndex = 14;
            ((System.Windows.Forms.Control)(this.ck_Nml_Price)).Tag = "38";
            ((DevExpress.XtraEditors.BaseEdit)(this.ck_Nml_Price)).EditValueChanged += new System.EventHandler(this.Ck_CheckedChanged);
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Location = new System.Drawing.Point(10, 89);
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Name = "ck_Nml_Volume";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_Volume.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_Volume)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).TabIndex = 13;
            ((System.Windows.Forms.Control)(this.ck_Nml_Volume)).Tag = "37";
            this.ck_Nml_Volume.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Location = new System.Drawing.Point(10, 63);
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Name = "ck_Nml_Ticks";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_Ticks.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_Ticks)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).TabIndex = 12;
            ((System.Windows.Forms.Control)(this.ck_Nml_Ticks)).Tag = "36";
            this.ck_Nml_Ticks.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Location = new System.Drawing.Point(10, 11);
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Name = "ck_Nml_PriceType";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Nml_PriceType.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Nml_PriceType)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).TabIndex = 11;
            ((System.Windows.Forms.Control)(this.ck_Nml_PriceType)).Tag = "35";
            this.ck_Nml_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            ((DevExpress.XtraEditors.BaseEdit)(this.spTick)).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.spTick)).Location = new System.Drawing.Point(115, 62);
            ((System.Windows.Forms.Control)(this.spTick)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.spTick)).Name = "spTick";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spTick.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spTick.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spTick.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spTick.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spTick.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTick.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spTick.Properties)).Mask.EditMask = "N00";
            ((System.Windows.Forms.Control)(this.spTick)).Size = new System.Drawing.Size(345, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.spTick)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.spTick)).TabIndex = 10;
            ((System.Windows.Forms.Control)(this.cbeNormalPriceType)).Location = new System.Drawing.Point(115, 10);
            ((System.Windows.Forms.Control)(this.cbeNormalPriceType)).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((System.Windows.Forms.Control)(this.cbeNormalPriceType)).Name = "cbeNormalPriceType";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cbeNormalPriceType.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cbeNormalPriceType.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cbeNormalPriceType.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cbeNormalPriceType.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.cbeNormalPriceType.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.cbeNormalPriceType.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)(this.cbeNormalPriceType)).Size = new System.Drawing.Size(325, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.cbeNormalPriceType)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.cbeNormalPriceType)).TabIndex = 6;
            this.cbeNormalPriceType.SelectedIndexChanged += new System.EventHandler(this.cbePriceType_SelectedIndexChanged);
            ((DevExpress.XtraEditors.BaseEdit)(this.teVolume)).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.teVolume)).Location = new System.Drawing.Point(115, 88);
            ((System.Windows.Forms.Control)(this.teVolume)).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((System.Windows.Forms.Control)(this.teVolume)).Name = "teVolume";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.teVolume.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teVolume.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.teVolume.Properties.IsFloatValue = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.teVolume.Properties)).Mask.EditMask = "N00";
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.teVolume.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.teVolume)).Size = new System.Drawing.Size(345, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.teVolume)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.teVolume)).TabIndex = 9;
            ((DevExpress.XtraEditors.BaseEdit)(this.tePrice)).EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.tePrice)).Location = new System.Drawing.Point(115, 36);
            ((System.Windows.Forms.Control)(this.tePrice)).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((System.Windows.Forms.Control)(this.tePrice)).Name = "tePrice";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.tePrice.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.tePrice.Properties)).EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.tePrice.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            ((System.Windows.Forms.Control)(this.tePrice)).Size = new System.Drawing.Size(345, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.tePrice)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.tePrice)).TabIndex = 8;
            ((DevExpress.XtraEditors.BaseEdit)(this.teTriggerTime)).EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
            ((System.Windows.Forms.Control)(this.teTriggerTime)).Location = new System.Drawing.Point(115, 114);
            ((System.Windows.Forms.Control)(this.teTriggerTime)).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((System.Windows.Forms.Control)(this.teTriggerTime)).Name = "teTriggerTime";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).AllowFocused = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).Appearance.Font = new System.Drawing.Font("宋体", 12F);
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.teTriggerTime.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).DisplayFormat.FormatString = "HH:mm:ss";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.teTriggerTime.Properties)).DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            ((System.Windows.Forms.Control)(this.teTriggerTime)).Size = new System.Drawing.Size(345, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.teTriggerTime)).StyleController = this.layoutControl6;
            ((System.Windows.Forms.Control)(this.teTriggerTime)).TabIndex = 10;
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup8)).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup8)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup8.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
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
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).Size = new System.Drawing.Size(470, 335);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup8)).TextVisible = false;
            this.layoutControlItem72.Control = this.cbeNormalPriceType;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).CustomizationFormText = "报价";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Location = new System.Drawing.Point(23, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Name = "layoutControlItem72";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Size = new System.Drawing.Size(411, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Text = "价格类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).TextSize = new System.Drawing.Size(80, 14);
            this.layoutControlItem73.Control = this.teVolume;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).CustomizationFormText = "数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Location = new System.Drawing.Point(23, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Name = "layoutControlItem73";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Size = new System.Drawing.Size(431, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Text = "委托数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).TextSize = new System.Drawing.Size(80, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem11)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).Location = new System.Drawing.Point(0, 130);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).Name = "emptySpaceItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).Size = new System.Drawing.Size(454, 189);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).TextSize = new System.Drawing.Size(0, 0);
            this.lcTip.Control = this.spTick;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).Location = new System.Drawing.Point(23, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).Name = "lcTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).Size = new System.Drawing.Size(431, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).Text = "价格浮动(Tick)";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lcTip)).TextSize = new System.Drawing.Size(80, 14);
            this.layoutControlItem74.Control = this.ck_Nml_PriceType;
            this.layoutControlItem74.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Name = "layoutControlItem74";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).TextVisible = false;
            this.layoutControlItem74.TrimClientAreaToControl = false;
            this.LcTip2.Control = this.ck_Nml_Ticks;
            this.LcTip2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).Location = new System.Drawing.Point(0, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).Name = "LcTip2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.LcTip2)).TextVisible = false;
            this.LcTip2.TrimClientAreaToControl = false;
            this.layoutControlItem76.Control = this.ck_Nml_Volume;
            this.layoutControlItem76.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Location = new System.Drawing.Point(0, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Name = "layoutControlItem76";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).TextVisible = false;
            this.layoutControlItem76.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciPrice.Control = this.tePrice;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).CustomizationFormText = "指定价格";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).Location = new System.Drawing.Point(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).Name = "lciPrice";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).Size = new System.Drawing.Size(431, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).Text = "价格";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice)).TextSize = new System.Drawing.Size(80, 14);
            this.lciPrice2.Control = this.ck_Nml_Price;
            this.lciPrice2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).Location = new System.Drawing.Point(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).Name = "lciPrice2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciPrice2)).TextVisible = false;
            this.lciPrice2.TrimClientAreaToControl = false;
            this.layoutControlItem77.Control = this.labelControl2;
            this.layoutControlItem77.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Location = new System.Drawing.Point(434, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Name = "layoutControlItem77";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Size = new System.Drawing.Size(20, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).TextVisible = false;
            this.layoutControlItem77.TrimClientAreaToControl = false;
            this.lciTriggerTime.Control = this.teTriggerTime;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).CustomizationFormText = "触发时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Location = new System.Drawing.Point(23, 104);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Name = "lciTriggerTime";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Size = new System.Drawing.Size(431, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Text = "触发时间";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).TextSize = new System.Drawing.Size(80, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTime)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciTriggerTimeTip.Control = this.ck_Nml_TriggerTime;
            this.lciTriggerTimeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).Location = new System.Drawing.Point(0, 104);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).Name = "lciTriggerTimeTip";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).TextVisible = false;
            this.lciTriggerTimeTip.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lciTriggerTimeTip)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ((System.Windows.Forms.Control)(this.btConfirm)).Location = new System.Drawing.Point(376, 469);
            ((System.Windows.Forms.Control)(this.btConfirm)).MaximumSize = new System.Drawing.Size(50, 22);
            ((System.Windows.Forms.Control)(this.btConfirm)).MinimumSize = new System.Drawing.Size(50, 22);
            ((System.Windows.Forms.Control)(this.btConfirm)).Name = "btConfirm";
            ((System.Windows.Forms.Control)(this.btConfirm)).Size = new System.Drawing.Size(50, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.btConfirm)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.btConfirm)).TabIndex = 18;
            ((System.Windows.Forms.Control)(this.btConfirm)).Text = "确定";
            ((System.Windows.Forms.Control)(this.rg_Direction)).Location = new System.Drawing.Point(83, 39);
            ((System.Windows.Forms.Control)(this.rg_Direction)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.rg_Direction)).Name = "rg_Direction";
            this.rg_Direction.Properties.Columns = 3;
            this.rg_Direction.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rg_Direction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入")});
            ((System.Windows.Forms.Control)(this.rg_Direction)).Size = new System.Drawing.Size(397, 22);
            ((DevExpress.XtraEditors.BaseControl)(this.rg_Direction)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.rg_Direction)).TabIndex = 20;
            this.rg_Direction.SelectedIndexChanged += new System.EventHandler(this.rg_Direction_SelectedIndexChanged);
            ((System.Windows.Forms.Control)(this.ck_Direction)).Location = new System.Drawing.Point(10, 40);
            ((System.Windows.Forms.Control)(this.ck_Direction)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.ck_Direction)).Name = "ck_Direction";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_Direction.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_Direction)).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_Direction)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.ck_Direction)).TabIndex = 21;
            ((System.Windows.Forms.Control)(this.ck_Direction)).Tag = "43";
            this.ck_Direction.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            ((System.Windows.Forms.Control)(this.cbePostionExcuteType)).Location = new System.Drawing.Point(83, 10);
            ((System.Windows.Forms.Control)(this.cbePostionExcuteType)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.cbePostionExcuteType)).Name = "cbePostionExcuteType";
            this.cbePostionExcuteType.Properties.Columns = 2;
            this.cbePostionExcuteType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cbePostionExcuteType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "执行仓位"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "目标仓位")});
            ((System.Windows.Forms.Control)(this.cbePostionExcuteType)).Size = new System.Drawing.Size(377, 25);
            ((DevExpress.XtraEditors.BaseControl)(this.cbePostionExcuteType)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.cbePostionExcuteType)).TabIndex = 20;
            ((System.Windows.Forms.Control)(this.cbePostionExcuteType)).Tag = "44";
            ((DevExpress.XtraEditors.BaseEdit)(this.spExcuteVol)).EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.spExcuteVol)).Location = new System.Drawing.Point(83, 65);
            ((System.Windows.Forms.Control)(this.spExcuteVol)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.spExcuteVol)).Name = "spExcuteVol";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spExcuteVol.Properties)).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.spExcuteVol.Properties)).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.spExcuteVol.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spExcuteVol.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.spExcuteVol.Properties)).Mask.EditMask = "N00";
            this.spExcuteVol.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spExcuteVol.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.spExcuteVol)).Size = new System.Drawing.Size(397, 20);
            ((DevExpress.XtraEditors.BaseControl)(this.spExcuteVol)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.spExcuteVol)).TabIndex = 26;
            ((System.Windows.Forms.Control)(this.ck_ExcuteVol)).Location = new System.Drawing.Point(10, 65);
            ((System.Windows.Forms.Control)(this.ck_ExcuteVol)).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)(this.ck_ExcuteVol)).Name = "ck_ExcuteVol";
            ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)(this.ck_ExcuteVol.Properties)).Caption = "";
            ((System.Windows.Forms.Control)(this.ck_ExcuteVol)).Size = new System.Drawing.Size(19, 19);
            ((DevExpress.XtraEditors.BaseControl)(this.ck_ExcuteVol)).StyleController = this.layoutControl1;
            ((System.Windows.Forms.Control)(this.ck_ExcuteVol)).TabIndex = 27;
            ((System.Windows.Forms.Control)(this.ck_ExcuteVol)).Tag = "61";
            this.ck_ExcuteVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            ((DevExpress.XtraLayout.LayoutGroup)(this.Root)).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)(this.Root)).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.Root.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlItem75,
            this.lc_DirectionTp1,
            this.lc_DirectionTip2,
            this.lc_Dir1,
            this.lc_Dir2,
            this.lc_Dir3,
            this.lcExcuteVol2,
            this.lcExcuteVol,
            this.lcBtnDefault,
            this.lci_lb_link});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.Root)).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.Root)).Size = new System.Drawing.Size(490, 501);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.Root)).TextVisible = false;
            this.layoutControlItem1.Control = this.sfTabPanel;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Location = new System.Drawing.Point(0, 79);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Name = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Size = new System.Drawing.Size(474, 380);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextVisible = false;
            this.layoutControlItem2.Control = this.btConfirm;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Location = new System.Drawing.Point(366, 459);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Name = "layoutControlItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Size = new System.Drawing.Size(54, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).Text = "确定";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem2)).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem4)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Location = new System.Drawing.Point(25, 459);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Name = "emptySpaceItem4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).Size = new System.Drawing.Size(267, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem4)).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.Control = this.btnCancle;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Location = new System.Drawing.Point(420, 459);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Name = "layoutControlItem75";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Size = new System.Drawing.Size(54, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).TextVisible = false;
            this.lc_DirectionTp1.Control = this.ck_Direction;
            this.lc_DirectionTp1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTp1)).CustomizationFormText = "lc_DirectionTp1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTp1)).Location = new System.Drawing.Point(0, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTp1)).Name = "lc_DirectionTp1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTp1)).Size = new System.Drawing.Size(23, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTp1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTp1)).TextVisible = false;
            this.lc_DirectionTp1.TrimClientAreaToControl = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTp1)).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_DirectionTip2.Control = this.rg_Direction;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTip2)).CustomizationFormText = "委托方向";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTip2)).Location = new System.Drawing.Point(23, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTip2)).MaxSize = new System.Drawing.Size(0, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.lc_DirectionTip2)).MinSize = new System.Drawing.Size(113, 26);
        }
    }
}
