/*
 * Lays out one order tab's editors in layout items, then builds the TWAP+ tab's editors, their
 * event handlers and its layout root.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
    public partial class S05CombOrderAllForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
    {

        /// <summary>
        /// Every control and layout item it touches must already be constructed, or the property
        /// assignments throw a NullReferenceException.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(S05CombOrderAllForm));
            layoutControlGroup7.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup7.GroupBordersVisible = (false);
            layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem18, this.layoutControlItem50, this.layoutControlItem56, this.layoutControlItem57, this.emptySpaceItem15, this.layoutControlItem60, this.lc_IMinVolume, this.layoutControlItem59, this.emptySpaceItem20, this.layoutControlItem61, this.layoutControlItem67, this.lc_IMaxVolume, this.layoutControlItem58, this.layoutControlItem62, this.lc_InterTime, this.es_InterTime, this.layoutControlItem69, this.layoutControlItem85, this.layoutControlItem86, this.layoutControlItem87, this.layoutControlItem88, this.layoutControlItem89, this.layoutControlItem90, this.layoutControlItem91, this.layoutControlItem92, this.layoutControlItem105, this.layoutControlItem106 });
            this.layoutControlGroup7.Name = "Root";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1024, 332);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.timeICEStart;
            this.layoutControlItem18.CustomizationFormText = "开始时间";
            this.layoutControlItem18.Location = new System.Drawing.Point(29, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem18.Text = "开始时间";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.timeICEEnd;
            this.layoutControlItem50.CustomizationFormText = "结束时间";
            this.layoutControlItem50.Location = new System.Drawing.Point(29, 28);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem50.Text = "结束时间";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.paceICECancleOrder;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem56.Location = new System.Drawing.Point(942, 284);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem56.Text = "layoutControlItem31";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.paceICEOrderBtn;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem57.Location = new System.Drawing.Point(876, 284);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(66, 32);
            this.layoutControlItem57.Text = "layoutControlItem11";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem15.Location = new System.Drawing.Point(94, 284);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(782, 32);
            this.emptySpaceItem15.Text = "emptySpaceItem4";
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.cbICEPriceType;
            this.layoutControlItem60.CustomizationFormText = "价格类型";
            this.layoutControlItem60.Location = new System.Drawing.Point(29, 116);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem60.Text = "价格类型";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lc_IMinVolume
            // 
            this.lc_IMinVolume.Control = this.spinICEMinVolume;
            this.lc_IMinVolume.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_IMinVolume.CustomizationFormText = "每单比例";
            this.lc_IMinVolume.Location = new System.Drawing.Point(496, 173);
            this.lc_IMinVolume.Name = "lc_IMinVolume";
            this.lc_IMinVolume.Size = new System.Drawing.Size(233, 32);
            this.lc_IMinVolume.Text = "固定数量";
            this.lc_IMinVolume.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lc_IMinVolume.TextSize = new System.Drawing.Size(60, 18);
            this.lc_IMinVolume.TextToControlDistance = 5;
            this.lc_IMinVolume.TrimClientAreaToControl = false;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.paceICESportMange;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 284);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(94, 24);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(94, 24);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(94, 32);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.Text = "layoutControlItem22";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            this.layoutControlItem59.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(0, 233);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(1008, 51);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.rg_InterTimeType;
            this.layoutControlItem61.Location = new System.Drawing.Point(29, 56);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(959, 32);
            this.layoutControlItem61.Text = "自动撤单类型";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.rg_VolumeType;
            this.layoutControlItem67.Location = new System.Drawing.Point(29, 173);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(467, 32);
            this.layoutControlItem67.Text = "委托数量类型";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lc_IMaxVolume
            // 
            this.lc_IMaxVolume.Control = this.spinICEMaxVolume;
            this.lc_IMaxVolume.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_IMaxVolume.Location = new System.Drawing.Point(729, 173);
            this.lc_IMaxVolume.Name = "lc_IMaxVolume";
            this.lc_IMaxVolume.Size = new System.Drawing.Size(279, 32);
            this.lc_IMaxVolume.Text = "最大数量";
            this.lc_IMaxVolume.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lc_IMaxVolume.TextSize = new System.Drawing.Size(60, 18);
            this.lc_IMaxVolume.TextToControlDistance = 5;
            this.lc_IMaxVolume.TrimClientAreaToControl = false;
            this.lc_IMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.spinICEPriceTick;
            this.layoutControlItem58.CustomizationFormText = "价格浮动(TICK)";
            this.layoutControlItem58.Location = new System.Drawing.Point(798, 144);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(174, 29);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(179, 29);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Text = "价格浮动比例(%)";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.cbICEVolumeType;
            this.layoutControlItem62.CustomizationFormText = "目标量设置";
            this.layoutControlItem62.Location = new System.Drawing.Point(29, 205);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(954, 28);
            this.layoutControlItem62.Text = "发单类型";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(90, 18);
            // 
            // lc_InterTime
            // 
            this.lc_InterTime.Control = this.spinICEFreq;
            this.lc_InterTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lc_InterTime.CustomizationFormText = "下单间隔(秒)";
            this.lc_InterTime.Location = new System.Drawing.Point(29, 88);
            this.lc_InterTime.Name = "lc_InterTime";
            this.lc_InterTime.Size = new System.Drawing.Size(979, 28);
            this.lc_InterTime.Text = "撤单间隔(秒)";
            this.lc_InterTime.TextSize = new System.Drawing.Size(90, 18);
            this.lc_InterTime.TrimClientAreaToControl = false;
            // 
            // es_InterTime
            // 
            this.es_InterTime.Control = this.labelControl4;
            this.es_InterTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.es_InterTime.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("es_InterTime.ImageOptions.Image")));
            this.es_InterTime.Location = new System.Drawing.Point(988, 56);
            this.es_InterTime.Name = "es_InterTime";
            this.es_InterTime.Size = new System.Drawing.Size(20, 32);
            this.es_InterTime.TextSize = new System.Drawing.Size(0, 0);
            this.es_InterTime.TextVisible = false;
            this.es_InterTime.TrimClientAreaToControl = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.labelControl7;
            this.layoutControlItem69.Location = new System.Drawing.Point(983, 205);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(25, 28);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.checkEdit16;
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.checkEdit17;
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.checkEdit18;
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(29, 32);
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.checkEdit19;
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.checkEdit20;
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.checkEdit21;
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(29, 29);
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.checkEdit22;
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(29, 32);
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.checkEdit23;
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 205);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(29, 28);
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.cmbIceRadioType;
            this.layoutControlItem105.CustomizationFormText = "价格浮动类型";
            this.layoutControlItem105.Location = new System.Drawing.Point(29, 144);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(769, 29);
            this.layoutControlItem105.Text = "价格浮动类型";
            this.layoutControlItem105.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.lciIceRadioTip;
            this.layoutControlItem106.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem106.CustomizationFormText = "%";
            this.layoutControlItem106.Location = new System.Drawing.Point(977, 144);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(31, 29);
            this.layoutControlItem106.Text = "%";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem106.TextVisible = false;
            this.layoutControlItem106.TrimClientAreaToControl = false;
            // 
            // TwapAddPage
            // 
            this.TwapAddPage.Caption = "TWAP+";
            this.TwapAddPage.Controls.Add(this.layoutControl2);
            this.TwapAddPage.Margin = new System.Windows.Forms.Padding(4);
            this.TwapAddPage.Name = "TwapAddPage";
            this.TwapAddPage.Size = new System.Drawing.Size(1024, 332);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.cbeTwapAddInterTime);
            this.layoutControl2.Controls.Add(this.checkEdit34);
            this.layoutControl2.Controls.Add(this.cbeTwapAddAutoVol);
            this.layoutControl2.Controls.Add(this.checkEdit39);
            this.layoutControl2.Controls.Add(this.checkEdit38);
            this.layoutControl2.Controls.Add(this.checkEdit33);
            this.layoutControl2.Controls.Add(this.checkEdit32);
            this.layoutControl2.Controls.Add(this.checkEdit31);
            this.layoutControl2.Controls.Add(this.checkEdit30);
            this.layoutControl2.Controls.Add(this.checkEdit29);
            this.layoutControl2.Controls.Add(this.timeTWAPAddStart);
            this.layoutControl2.Controls.Add(this.timeTWAPAddEnd);
            this.layoutControl2.Controls.Add(this.spinTWAPAddFreq);
            this.layoutControl2.Controls.Add(this.cbTwapAddPriceType);
            this.layoutControl2.Controls.Add(this.cmbTwapAddRadioType);
            this.layoutControl2.Controls.Add(this.spTWAPAddRatio);
            this.layoutControl2.Controls.Add(this.lciTwapAddRadioTip);
            this.layoutControl2.Controls.Add(this.cbeTwapAddLeftVolTradeType);
            this.layoutControl2.Controls.Add(this.cbTwapAddVolumeType);
            this.layoutControl2.Controls.Add(this.labelControl26);
            this.layoutControl2.Controls.Add(this.labelControl27);
            this.layoutControl2.Controls.Add(this.PlaceTWAPAddCancleBtn);
            this.layoutControl2.Controls.Add(this.PlaceTWAPAddOrderBtn);
            this.layoutControl2.Controls.Add(this.btn_TwapAddBasketSport);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(1024, 332);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelControl10
            // 
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(998, 69);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 18);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 55;
            this.labelControl10.ToolTip = "指定间隔：指定每次下单的时间间隔\r\n自动计算：根据指定时间和数量计算每次下单的间隔";
            // 
            // cbeTwapAddInterTime
            // 
            this.cbeTwapAddInterTime.EditValue = "指定间隔";
            this.cbeTwapAddInterTime.Location = new System.Drawing.Point(131, 66);
            this.cbeTwapAddInterTime.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cbeTwapAddInterTime.Name = "cbeTwapAddInterTime";
            this.cbeTwapAddInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapAddInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddInterTime.Size = new System.Drawing.Size(671, 24);
            this.cbeTwapAddInterTime.StyleController = this.layoutControl2;
            this.cbeTwapAddInterTime.TabIndex = 54;
            // 
            // checkEdit34
            // 
            this.checkEdit34.Location = new System.Drawing.Point(10, 150);
            this.checkEdit34.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit34.Name = "checkEdit34";
            this.checkEdit34.Properties.Caption = "";
            this.checkEdit34.Size = new System.Drawing.Size(25, 19);
            this.checkEdit34.StyleController = this.layoutControl2;
            this.checkEdit34.TabIndex = 53;
            this.checkEdit34.Tag = "42";
            // 
            // cbeTwapAddAutoVol
            // 
            this.cbeTwapAddAutoVol.EditValue = "自动";
            this.cbeTwapAddAutoVol.Location = new System.Drawing.Point(131, 150);
            this.cbeTwapAddAutoVol.Margin = new System.Windows.Forms.Padding(4);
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
            this.cbeTwapAddAutoVol.Size = new System.Drawing.Size(883, 24);
            this.cbeTwapAddAutoVol.StyleController = this.layoutControl2;
            this.cbeTwapAddAutoVol.TabIndex = 52;
            this.cbeTwapAddAutoVol.SelectedIndexChanged += new System.EventHandler(this.cbeTwapAddAutoVol_SelectedIndexChanged);
            // 
            // checkEdit39
            // 
            this.checkEdit39.Location = new System.Drawing.Point(10, 206);
            this.checkEdit39.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit39.Name = "checkEdit39";
            this.checkEdit39.Properties.Caption = "";
            this.checkEdit39.Size = new System.Drawing.Size(25, 19);
            this.checkEdit39.StyleController = this.layoutControl2;
            this.checkEdit39.TabIndex = 51;
            this.checkEdit39.Tag = "41";
            // 
            // checkEdit38
            // 
            this.checkEdit38.Location = new System.Drawing.Point(10, 178);
            this.checkEdit38.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit38.Name = "checkEdit38";
            this.checkEdit38.Properties.Caption = "";
            this.checkEdit38.Size = new System.Drawing.Size(25, 19);
            this.checkEdit38.StyleController = this.layoutControl2;
            this.checkEdit38.TabIndex = 50;
            this.checkEdit38.Tag = "40";
            // 
            // checkEdit33
            // 
            this.checkEdit33.Location = new System.Drawing.Point(10, 122);
            this.checkEdit33.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit33.Name = "checkEdit33";
            this.checkEdit33.Properties.Caption = "";
            this.checkEdit33.Size = new System.Drawing.Size(25, 19);
            this.checkEdit33.StyleController = this.layoutControl2;
            this.checkEdit33.TabIndex = 45;
            this.checkEdit33.Tag = "37";
            // 
            // checkEdit32
            // 
            this.checkEdit32.Location = new System.Drawing.Point(10, 94);
            this.checkEdit32.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit32.Name = "checkEdit32";
            this.checkEdit32.Properties.Caption = "";
            this.checkEdit32.Size = new System.Drawing.Size(25, 19);
            this.checkEdit32.StyleController = this.layoutControl2;
            this.checkEdit32.TabIndex = 44;
            this.checkEdit32.Tag = "36";
            // 
            // checkEdit31
            // 
            this.checkEdit31.Location = new System.Drawing.Point(10, 66);
            this.checkEdit31.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit31.Name = "checkEdit31";
            this.checkEdit31.Properties.Caption = "";
            this.checkEdit31.Size = new System.Drawing.Size(25, 19);
            this.checkEdit31.StyleController = this.layoutControl2;
            this.checkEdit31.TabIndex = 43;
            this.checkEdit31.Tag = "35";
            // 
            // checkEdit30
            // 
            this.checkEdit30.Location = new System.Drawing.Point(10, 38);
            this.checkEdit30.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit30.Name = "checkEdit30";
            this.checkEdit30.Properties.Caption = "";
            this.checkEdit30.Size = new System.Drawing.Size(25, 19);
            this.checkEdit30.StyleController = this.layoutControl2;
            this.checkEdit30.TabIndex = 42;
            this.checkEdit30.Tag = "34";
            // 
            // checkEdit29
            // 
            this.checkEdit29.Location = new System.Drawing.Point(10, 10);
            this.checkEdit29.Margin = new System.Windows.Forms.Padding(4);
            this.checkEdit29.Name = "checkEdit29";
            this.checkEdit29.Properties.Caption = "";
            this.checkEdit29.Size = new System.Drawing.Size(25, 19);
            this.checkEdit29.StyleController = this.layoutControl2;
            this.checkEdit29.TabIndex = 41;
            this.checkEdit29.Tag = "33";
            // 
            // timeTWAPAddStart
            // 
            this.timeTWAPAddStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddStart.Location = new System.Drawing.Point(131, 10);
            this.timeTWAPAddStart.Margin = new System.Windows.Forms.Padding(4);
            this.timeTWAPAddStart.Name = "timeTWAPAddStart";
            this.timeTWAPAddStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddStart.Size = new System.Drawing.Size(883, 24);
            this.timeTWAPAddStart.StyleController = this.layoutControl2;
            this.timeTWAPAddStart.TabIndex = 12;
            // 
            // timeTWAPAddEnd
            // 
            this.timeTWAPAddEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPAddEnd.Location = new System.Drawing.Point(131, 38);
            this.timeTWAPAddEnd.Margin = new System.Windows.Forms.Padding(4);
            this.timeTWAPAddEnd.Name = "timeTWAPAddEnd";
            this.timeTWAPAddEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPAddEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPAddEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPAddEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPAddEnd.Size = new System.Drawing.Size(883, 24);
            this.timeTWAPAddEnd.StyleController = this.layoutControl2;
            this.timeTWAPAddEnd.TabIndex = 13;
            // 
            // spinTWAPAddFreq
            // 
            this.spinTWAPAddFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPAddFreq.Location = new System.Drawing.Point(806, 66);
            this.spinTWAPAddFreq.Margin = new System.Windows.Forms.Padding(4);
            this.spinTWAPAddFreq.Name = "spinTWAPAddFreq";
            this.spinTWAPAddFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPAddFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPAddFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPAddFreq.Properties.IsFloatValue = false;
            this.spinTWAPAddFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPAddFreq.Size = new System.Drawing.Size(188, 24);
            this.spinTWAPAddFreq.StyleController = this.layoutControl2;
            this.spinTWAPAddFreq.TabIndex = 14;
            // 
            // cbTwapAddPriceType
            // 
            this.cbTwapAddPriceType.EditValue = "本方价一";
            this.cbTwapAddPriceType.Location = new System.Drawing.Point(131, 94);
            this.cbTwapAddPriceType.Margin = new System.Windows.Forms.Padding(4);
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
            this.cbTwapAddPriceType.Size = new System.Drawing.Size(883, 24);
            this.cbTwapAddPriceType.StyleController = this.layoutControl2;
            this.cbTwapAddPriceType.TabIndex = 15;
            this.cbTwapAddPriceType.SelectedIndexChanged += new System.EventHandler(this.cbTwapAddPriceType_SelectedIndexChanged);
            // 
            // cmbTwapAddRadioType
            // 
            this.cmbTwapAddRadioType.EditValue = "浮动";
            this.cmbTwapAddRadioType.Location = new System.Drawing.Point(131, 122);
            this.cmbTwapAddRadioType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTwapAddRadioType.Name = "cmbTwapAddRadioType";
            this.cmbTwapAddRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapAddRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapAddRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapAddRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapAddRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapAddRadioType.Size = new System.Drawing.Size(671, 24);
            this.cmbTwapAddRadioType.StyleController = this.layoutControl2;
            this.cmbTwapAddRadioType.TabIndex = 35;
            this.cmbTwapAddRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapAddRadioType_SelectedIndexChanged);
            // 
            // spTWAPAddRatio
            // 
            this.spTWAPAddRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPAddRatio.Location = new System.Drawing.Point(806, 122);
            this.spTWAPAddRatio.Margin = new System.Windows.Forms.Padding(4);
            this.spTWAPAddRatio.Name = "spTWAPAddRatio";
            this.spTWAPAddRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPAddRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPAddRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPAddRatio.Size = new System.Drawing.Size(177, 24);
            this.spTWAPAddRatio.StyleController = this.layoutControl2;
            this.spTWAPAddRatio.TabIndex = 20;
            this.spTWAPAddRatio.EditValueChanged += new System.EventHandler(this.spTWAPAddRatio_EditValueChanged);
            // 
            // lciTwapAddRadioTip
            // 
            this.lciTwapAddRadioTip.Location = new System.Drawing.Point(987, 125);
            this.lciTwapAddRadioTip.Margin = new System.Windows.Forms.Padding(4);
            this.lciTwapAddRadioTip.Name = "lciTwapAddRadioTip";
            this.lciTwapAddRadioTip.Size = new System.Drawing.Size(27, 18);
            this.lciTwapAddRadioTip.StyleController = this.layoutControl2;
            this.lciTwapAddRadioTip.TabIndex = 36;
            this.lciTwapAddRadioTip.Text = "Tick";
            // 
            // cbeTwapAddLeftVolTradeType
            // 
            this.cbeTwapAddLeftVolTradeType.EditValue = " 全部成交";
            this.cbeTwapAddLeftVolTradeType.Location = new System.Drawing.Point(131, 206);
            this.cbeTwapAddLeftVolTradeType.Margin = new System.Windows.Forms.Padding(4);
            this.cbeTwapAddLeftVolTradeType.Name = "cbeTwapAddLeftVolTradeType";
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapAddLeftVolTradeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapAddLeftVolTradeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapAddLeftVolTradeType.Properties.DropDownRows = 2;
            this.cbeTwapAddLeftVolTradeType.Properties.Items.AddRange(new object[] {
            " 全部成交",
            "忽略"});
            this.cbeTwapAddLeftVolTradeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapAddLeftVolTradeType.Size = new System.Drawing.Size(858, 24);
            this.cbeTwapAddLeftVolTradeType.StyleController = this.layoutControl2;
            this.cbeTwapAddLeftVolTradeType.TabIndex = 39;
            this.cbeTwapAddLeftVolTradeType.SelectedIndexChanged += new System.EventHandler(this.cbeTwapAddLeftVolTradeType_SelectedIndexChanged);
            // 
            // cbTwapAddVolumeType
            // 
            this.cbTwapAddVolumeType.EditValue = "全部成交";
            this.cbTwapAddVolumeType.Location = new System.Drawing.Point(131, 178);
            this.cbTwapAddVolumeType.Margin = new System.Windows.Forms.Padding(4);
            this.cbTwapAddVolumeType.Name = "cbTwapAddVolumeType";
            this.cbTwapAddVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapAddVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapAddVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapAddVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbTwapAddVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapAddVolumeType.Size = new System.Drawing.Size(858, 24);
            this.cbTwapAddVolumeType.StyleController = this.layoutControl2;
            this.cbTwapAddVolumeType.TabIndex = 21;
            this.cbTwapAddVolumeType.SelectedIndexChanged += new System.EventHandler(this.cbTwapAddVolumeType_SelectedIndexChanged);
            // 
            // labelControl26
            // 
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl26.ImageOptions.Image")));
            this.labelControl26.Location = new System.Drawing.Point(993, 178);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl26.Size = new System.Drawing.Size(21, 22);
            this.labelControl26.StyleController = this.layoutControl2;
            this.labelControl26.TabIndex = 23;
            this.labelControl26.Tag = "TWAP";
            this.labelControl26.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间" +
    "，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ";
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl27.ImageOptions.Image")));
            this.labelControl27.Location = new System.Drawing.Point(993, 206);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl27.Size = new System.Drawing.Size(21, 22);
            this.labelControl27.StyleController = this.layoutControl2;
            this.labelControl27.TabIndex = 23;
            this.labelControl27.Tag = "TWAP";
            this.labelControl27.ToolTip = "尾单处理，最后一个时间片时，剩余数量的处理方式\r\n忽略：不处理\r\n全部成交：全部以市价单委托";
            // 
            // PlaceTWAPAddCancleBtn
            // 
            this.PlaceTWAPAddCancleBtn.Location = new System.Drawing.Point(952, 294);
            this.PlaceTWAPAddCancleBtn.Margin = new System.Windows.Forms.Padding(4);
            this.PlaceTWAPAddCancleBtn.MaximumSize = new System.Drawing.Size(62, 28);
            this.PlaceTWAPAddCancleBtn.MinimumSize = new System.Drawing.Size(62, 28);
            this.PlaceTWAPAddCancleBtn.Name = "PlaceTWAPAddCancleBtn";
            this.PlaceTWAPAddCancleBtn.Size = new System.Drawing.Size(62, 28);
            this.PlaceTWAPAddCancleBtn.StyleController = this.layoutControl2;
            this.PlaceTWAPAddCancleBtn.TabIndex = 8;
            this.PlaceTWAPAddCancleBtn.Text = "取消";
            this.PlaceTWAPAddCancleBtn.Click += new System.EventHandler(this.PlaceTWAPAddCancleBtn_Click);
            // 
            // PlaceTWAPAddOrderBtn
            // 
            this.PlaceTWAPAddOrderBtn.Location = new System.Drawing.Point(886, 294);
            this.PlaceTWAPAddOrderBtn.Margin = new System.Windows.Forms.Padding(4);
            this.PlaceTWAPAddOrderBtn.MaximumSize = new System.Drawing.Size(62, 28);
            this.PlaceTWAPAddOrderBtn.MinimumSize = new System.Drawing.Size(62, 28);
            this.PlaceTWAPAddOrderBtn.Name = "PlaceTWAPAddOrderBtn";
            this.PlaceTWAPAddOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPAddOrderBtn.Size = new System.Drawing.Size(62, 28);
            this.PlaceTWAPAddOrderBtn.StyleController = this.layoutControl2;
            this.PlaceTWAPAddOrderBtn.TabIndex = 7;
            this.PlaceTWAPAddOrderBtn.Text = "确认";
            this.PlaceTWAPAddOrderBtn.Click += new System.EventHandler(this.PlaceTWAPAddOrderBtn_Click);
            // 
            // btn_TwapAddBasketSport
            // 
            this.btn_TwapAddBasketSport.Location = new System.Drawing.Point(10, 294);
            this.btn_TwapAddBasketSport.Margin = new System.Windows.Forms.Padding(4);
            this.btn_TwapAddBasketSport.MaximumSize = new System.Drawing.Size(88, 28);
            this.btn_TwapAddBasketSport.MinimumSize = new System.Drawing.Size(88, 28);
            this.btn_TwapAddBasketSport.Name = "btn_TwapAddBasketSport";
            this.btn_TwapAddBasketSport.Size = new System.Drawing.Size(88, 28);
            this.btn_TwapAddBasketSport.StyleController = this.layoutControl2;
            this.btn_TwapAddBasketSport.TabIndex = 9;
            this.btn_TwapAddBasketSport.Text = "篮子设置";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lcTwapAddInterTip,
            this.layoutControlItem29,
            this.lciTWAPAddRadioType,
            this.LciTwapAddDFloat,
            this.LciTWAPAddRadioTypePencet,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.emptySpaceItem6,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem49,
            this.layoutControlItem51,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.emptySpaceItem7,
            this.layoutControlItem52,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem10,
            this.layoutControlItem26});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1024, 332);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.timeTWAPAddStart;
            this.layoutControlItem2.CustomizationFormText = "开始时间";
            this.layoutControlItem2.Location = new System.Drawing.Point(29, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem2.Text = "开始时间";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(90, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeTWAPAddEnd;
            this.layoutControlItem3.CustomizationFormText = "结束时间";
            this.layoutControlItem3.Location = new System.Drawing.Point(29, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(979, 28);
            this.layoutControlItem3.Text = "结束时间";
        }
    }
}
