/*
 * Continues the designer setup of the VWAP tab's editors and layout grid, configures the hidden
 * VWAPPLUS page, and starts the TWAP+ page.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.S07.separate_make
{
    public partial class BTRStrategySettingForm : XtraForm
    {
        /// <summary>
        /// The controls it configures must already be constructed; a null field throws
        /// NullReferenceException on its first property assignment.
        /// </summary>
        void InitializeComponentPart3()
        {

            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart.Size = new System.Drawing.Size(343, 20);
            this.timeVWAPStart.StyleController = this.lytVWAP;
            this.timeVWAPStart.TabIndex = 8;
            // spinVWAPFreq
            // 
            this.spinVWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinVWAPFreq.Location = new System.Drawing.Point(324, 108);
            this.spinVWAPFreq.Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq.Size = new System.Drawing.Size(130, 20);
            this.spinVWAPFreq.StyleController = this.lytVWAP;
            this.spinVWAPFreq.TabIndex = 5;
            this.spinVWAPFreq.EditValueChanged += new System.EventHandler(this.spinVWAPFreq_EditValueChanged);
            // 
            // cbVWAPPriceType
            // 
            this.cbVWAPPriceType.EditValue = "最优五档转撤销";
            this.cbVWAPPriceType.Location = new System.Drawing.Point(111, 132);
            this.cbVWAPPriceType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVWAPPriceType.Name = "cbVWAPPriceType";
            this.cbVWAPPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPPriceType.Properties.DropDownRows = 11;
            this.cbVWAPPriceType.Properties.Items.AddRange(new object[] {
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
            this.cbVWAPPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPPriceType.Size = new System.Drawing.Size(343, 20);
            this.cbVWAPPriceType.StyleController = this.lytVWAP;
            this.cbVWAPPriceType.TabIndex = 20;
            this.cbVWAPPriceType.Tag = "";
            this.cbVWAPPriceType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            // 
            // cbVWAPVolumeType
            // 
            this.cbVWAPVolumeType.EditValue = "全部成交";
            this.cbVWAPVolumeType.Location = new System.Drawing.Point(111, 180);
            this.cbVWAPVolumeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbVWAPVolumeType.Name = "cbVWAPVolumeType";
            this.cbVWAPVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVWAPVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPVolumeType.Size = new System.Drawing.Size(323, 20);
            this.cbVWAPVolumeType.StyleController = this.lytVWAP;
            this.cbVWAPVolumeType.TabIndex = 22;
            this.cbVWAPVolumeType.Tag = "";
            // 
            // spVWAPErroNum
            // 
            this.spVWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPErroNum.Location = new System.Drawing.Point(319, 204);
            this.spVWAPErroNum.Name = "spVWAPErroNum";
            this.spVWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPErroNum.Properties.IsFloatValue = false;
            this.spVWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spVWAPErroNum.Properties.MaxLength = 7;
            this.spVWAPErroNum.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spVWAPErroNum.Size = new System.Drawing.Size(115, 20);
            this.spVWAPErroNum.StyleController = this.lytVWAP;
            this.spVWAPErroNum.TabIndex = 5;
            this.spVWAPErroNum.EditValueChanged += new System.EventHandler(this.spVWAPErroNum_EditValueChanged);

            // 
            // cmbVwapRadioType
            // 
            this.cmbVwapRadioType.EditValue = "浮动";
            this.cmbVwapRadioType.Location = new System.Drawing.Point(111, 156);
            this.cmbVwapRadioType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbVwapRadioType.Name = "cmbVwapRadioType";
            this.cmbVwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbVwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapRadioType.Size = new System.Drawing.Size(204, 20);
            this.cmbVwapRadioType.StyleController = this.lytVWAP;
            this.cmbVwapRadioType.TabIndex = 38;
            this.cmbVwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapRadioType_SelectedIndexChanged);
            // 
            // spVWAPRatio
            // 
            this.spVWAPRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVWAPRatio.Location = new System.Drawing.Point(319, 156);
            this.spVWAPRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spVWAPRatio.Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio.Size = new System.Drawing.Size(88, 20);
            this.spVWAPRatio.StyleController = this.lytVWAP;
            this.spVWAPRatio.TabIndex = 32;

            // 
            // lciVwapRadioTip
            // 
            this.lciVwapRadioTip.Location = new System.Drawing.Point(411, 159);
            this.lciVwapRadioTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lciVwapRadioTip.Name = "lciVwapRadioTip";
            this.lciVwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciVwapRadioTip.StyleController = this.lytVWAP;
            this.lciVwapRadioTip.TabIndex = 39;
            this.lciVwapRadioTip.Text = "Tick";

            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.lcVwapIntetTip,
            this.layoutControlItem14,
            this.emptySpaceItem8,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem63,
            this.layoutControlItem65,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem38,
            this.layoutControlItem15,
            this.layoutControlItem39,
            this.layoutControlItem17,
            this.LcVwapTryErroTypeTip,
            this.layoutControlItem71,
            this.layoutControlItem64,
            this.lciVWAPRadioType,
            this.LciVWAPDFloat,
            this.LciVWAPRadioTypePencet,
            this.lciVWAPRadioTypeCheckedit,
            this.layoutControlItem68,
            this.layoutControlItem83,
            this.LCVWAPTip1,
            this.layoutControlItem85,
            this.layoutControlItem86,
            this.layoutControlItem26});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(466, 246);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.timeVWAPStart;
            this.layoutControlItem16.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem16.Text = "开始时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lcVwapIntetTip
            // 
            this.lcVwapIntetTip.Control = this.spinVWAPFreq;
            this.lcVwapIntetTip.Location = new System.Drawing.Point(312, 96);
            this.lcVwapIntetTip.Name = "lcVwapIntetTip";
            this.lcVwapIntetTip.Size = new System.Drawing.Size(134, 24);
            this.lcVwapIntetTip.Text = "下单间隔(秒)";
            this.lcVwapIntetTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcVwapIntetTip.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dateVWAPStart;
            this.layoutControlItem14.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem14.Text = "开始日期";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(446, 10);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.ck_VWAP_BeginDate;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.ck_VWAP_BeginTime;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.ck_VWAP_Inter;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.cbVWAPPriceType;
            this.layoutControlItem63.CustomizationFormText = "价格类型";
            this.layoutControlItem63.Location = new System.Drawing.Point(24, 120);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem63.Text = "价格类型";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.cbVWAPVolumeType;
            this.layoutControlItem65.CustomizationFormText = "目标量设置";
            this.layoutControlItem65.Location = new System.Drawing.Point(24, 168);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem65.Text = "暂停后运行";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.ck_VWAP_PriceType;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.ck_VWAP_VolumeType;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.ck_VWAP_EndDate;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            this.layoutControlItem15.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem15.Text = "结束日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.ck_VWAP_EndTime;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.timeVWAPEnd;
            this.layoutControlItem17.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(422, 24);
            this.layoutControlItem17.Text = "结束时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LcVwapTryErroTypeTip
            // 
            this.LcVwapTryErroTypeTip.Control = this.spVWAPErroNum;
            this.LcVwapTryErroTypeTip.CustomizationFormText = "下单间隔(秒)";
            this.LcVwapTryErroTypeTip.Location = new System.Drawing.Point(307, 192);
            this.LcVwapTryErroTypeTip.Name = "LcVwapTryErroTypeTip";
            this.LcVwapTryErroTypeTip.Size = new System.Drawing.Size(119, 24);
            this.LcVwapTryErroTypeTip.Text = "错误重试次数";
            this.LcVwapTryErroTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.LcVwapTryErroTypeTip.TextVisible = false;
            this.LcVwapTryErroTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.ck_VWAP_ErrNum;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.cmbVwapTryErroType;
            this.layoutControlItem64.Location = new System.Drawing.Point(24, 192);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(283, 24);
            this.layoutControlItem64.Text = "错误重试";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lciVWAPRadioType
            // 
            this.lciVWAPRadioType.Control = this.cmbVwapRadioType;
            this.lciVWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciVWAPRadioType.Location = new System.Drawing.Point(24, 144);
            this.lciVWAPRadioType.Name = "lciVWAPRadioType";
            this.lciVWAPRadioType.Size = new System.Drawing.Size(283, 24);
            this.lciVWAPRadioType.Text = "价格浮动类型";
            this.lciVWAPRadioType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // LciVWAPDFloat
            // 
            this.LciVWAPDFloat.Control = this.spVWAPRatio;
            this.LciVWAPDFloat.CustomizationFormText = "价格浮动比例";
            this.LciVWAPDFloat.Location = new System.Drawing.Point(307, 144);
            this.LciVWAPDFloat.Name = "LciVWAPDFloat";
            this.LciVWAPDFloat.Size = new System.Drawing.Size(92, 24);
            this.LciVWAPDFloat.Text = "价格浮动比例(%)";
            this.LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloat.TextVisible = false;
            // 
            // LciVWAPRadioTypePencet
            // 
            this.LciVWAPRadioTypePencet.Control = this.lciVwapRadioTip;
            this.LciVWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciVWAPRadioTypePencet.CustomizationFormText = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Location = new System.Drawing.Point(399, 144);
            this.LciVWAPRadioTypePencet.Name = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciVWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPRadioTypePencet.TextVisible = false;
            this.LciVWAPRadioTypePencet.TrimClientAreaToControl = false;
            // 
            // lciVWAPRadioTypeCheckedit
            // 
            this.lciVWAPRadioTypeCheckedit.Control = this.ck_VWAP_PriceFloatTick;
            this.lciVWAPRadioTypeCheckedit.Location = new System.Drawing.Point(0, 144);
            this.lciVWAPRadioTypeCheckedit.Name = "lciVWAPRadioTypeCheckedit";
            this.lciVWAPRadioTypeCheckedit.Size = new System.Drawing.Size(24, 24);
            this.lciVWAPRadioTypeCheckedit.TextSize = new System.Drawing.Size(0, 0);
            this.lciVWAPRadioTypeCheckedit.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.labelControl6;
            this.layoutControlItem68.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem68.Location = new System.Drawing.Point(426, 0);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            this.layoutControlItem68.TrimClientAreaToControl = false;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.labelControl7;
            this.layoutControlItem83.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem83.Location = new System.Drawing.Point(426, 24);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem83.TextVisible = false;
            this.layoutControlItem83.TrimClientAreaToControl = false;
            // 
            // LCVWAPTip1
            // 
            this.LCVWAPTip1.Control = this.labelControl8;
            this.LCVWAPTip1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCVWAPTip1.Location = new System.Drawing.Point(426, 144);
            this.LCVWAPTip1.Name = "LCVWAPTip1";
            this.LCVWAPTip1.Size = new System.Drawing.Size(20, 24);
            this.LCVWAPTip1.TextSize = new System.Drawing.Size(0, 0);
            this.LCVWAPTip1.TextVisible = false;
            this.LCVWAPTip1.TrimClientAreaToControl = false;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.labelControl9;
            this.layoutControlItem85.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem85.Location = new System.Drawing.Point(426, 168);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            this.layoutControlItem85.TrimClientAreaToControl = false;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.labelControl10;
            this.layoutControlItem86.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem86.Location = new System.Drawing.Point(426, 192);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            this.layoutControlItem86.TrimClientAreaToControl = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cbeVwapInterTime;
            this.layoutControlItem26.Location = new System.Drawing.Point(24, 96);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(288, 24);
            this.layoutControlItem26.Text = "下单间隔";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(72, 14);


            // 
            // VWAPPLUSPage
            // 
            this.VWAPPLUSPage.Caption = "VWAPPLUS";
            this.VWAPPLUSPage.Controls.Add(this.layoutControl2);
            this.VWAPPLUSPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.VWAPPLUSPage.Name = "VWAPPLUSPage";
            this.VWAPPLUSPage.PageVisible = false;
            this.VWAPPLUSPage.Size = new System.Drawing.Size(470, 270);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ck_VWAPPLUS_EndTime);
            this.layoutControl2.Controls.Add(this.ck_VWAPPLUS_EndDate);
            this.layoutControl2.Controls.Add(this.ck_VWAPPLUS_Inter);
            this.layoutControl2.Controls.Add(this.ck_VWAPPLUS_BedinTime);
            this.layoutControl2.Controls.Add(this.ck_VWAPPLUS_BedinDate);
            this.layoutControl2.Controls.Add(this.timeVWAPPLUSStart);
            this.layoutControl2.Controls.Add(this.spinVWAPPLUSFreq);
            this.layoutControl2.Controls.Add(this.timeVWAPPLUSEnd);
            this.layoutControl2.Controls.Add(this.dateVWAPPLUSStart);
            this.layoutControl2.Controls.Add(this.dateVWAPPLUSEnd);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(470, 270);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ck_VWAPPLUS_EndTime
            // 
            this.ck_VWAPPLUS_EndTime.Location = new System.Drawing.Point(236, 36);
            this.ck_VWAPPLUS_EndTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAPPLUS_EndTime.Name = "ck_VWAPPLUS_EndTime";
            this.ck_VWAPPLUS_EndTime.Properties.Caption = "";
            this.ck_VWAPPLUS_EndTime.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAPPLUS_EndTime.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_EndTime.TabIndex = 19;
            this.ck_VWAPPLUS_EndTime.Tag = "20";
            this.ck_VWAPPLUS_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAPPLUS_EndDate
            // 
            this.ck_VWAPPLUS_EndDate.Location = new System.Drawing.Point(236, 12);
            this.ck_VWAPPLUS_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAPPLUS_EndDate.Name = "ck_VWAPPLUS_EndDate";
            this.ck_VWAPPLUS_EndDate.Properties.Caption = "";
            this.ck_VWAPPLUS_EndDate.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAPPLUS_EndDate.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_EndDate.TabIndex = 18;
            this.ck_VWAPPLUS_EndDate.Tag = "18";
            this.ck_VWAPPLUS_EndDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAPPLUS_Inter
            // 
            this.ck_VWAPPLUS_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_VWAPPLUS_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAPPLUS_Inter.Name = "ck_VWAPPLUS_Inter";
            this.ck_VWAPPLUS_Inter.Properties.Caption = "";
            this.ck_VWAPPLUS_Inter.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAPPLUS_Inter.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_Inter.TabIndex = 17;
            this.ck_VWAPPLUS_Inter.Tag = "21";
            this.ck_VWAPPLUS_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAPPLUS_BedinTime
            // 
            this.ck_VWAPPLUS_BedinTime.Location = new System.Drawing.Point(12, 36);
            this.ck_VWAPPLUS_BedinTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAPPLUS_BedinTime.Name = "ck_VWAPPLUS_BedinTime";
            this.ck_VWAPPLUS_BedinTime.Properties.Caption = "";
            this.ck_VWAPPLUS_BedinTime.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAPPLUS_BedinTime.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_BedinTime.TabIndex = 16;
            this.ck_VWAPPLUS_BedinTime.Tag = "19";
            this.ck_VWAPPLUS_BedinTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // ck_VWAPPLUS_BedinDate
            // 
            this.ck_VWAPPLUS_BedinDate.Location = new System.Drawing.Point(12, 12);
            this.ck_VWAPPLUS_BedinDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_VWAPPLUS_BedinDate.Name = "ck_VWAPPLUS_BedinDate";
            this.ck_VWAPPLUS_BedinDate.Properties.Caption = "";
            this.ck_VWAPPLUS_BedinDate.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAPPLUS_BedinDate.StyleController = this.layoutControl2;
            this.ck_VWAPPLUS_BedinDate.TabIndex = 15;
            this.ck_VWAPPLUS_BedinDate.Tag = "17";
            this.ck_VWAPPLUS_BedinDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            // 
            // timeVWAPPLUSStart
            // 
            this.timeVWAPPLUSStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSStart.Location = new System.Drawing.Point(108, 36);
            this.timeVWAPPLUSStart.Name = "timeVWAPPLUSStart";
            this.timeVWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSStart.Size = new System.Drawing.Size(124, 20);
            this.timeVWAPPLUSStart.StyleController = this.layoutControl2;
            this.timeVWAPPLUSStart.TabIndex = 8;
            // 
            // spinVWAPPLUSFreq
            // 
            this.spinVWAPPLUSFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinVWAPPLUSFreq.Location = new System.Drawing.Point(108, 60);
            this.spinVWAPPLUSFreq.Name = "spinVWAPPLUSFreq";
            this.spinVWAPPLUSFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPPLUSFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPPLUSFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPPLUSFreq.Properties.IsFloatValue = false;
            this.spinVWAPPLUSFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPPLUSFreq.Size = new System.Drawing.Size(350, 20);
            this.spinVWAPPLUSFreq.StyleController = this.layoutControl2;
            this.spinVWAPPLUSFreq.TabIndex = 5;
            // 
            // timeVWAPPLUSEnd
            // 
            this.timeVWAPPLUSEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPPLUSEnd.Location = new System.Drawing.Point(332, 36);
            this.timeVWAPPLUSEnd.Name = "timeVWAPPLUSEnd";
            this.timeVWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPPLUSEnd.Size = new System.Drawing.Size(126, 20);
            this.timeVWAPPLUSEnd.StyleController = this.layoutControl2;
            this.timeVWAPPLUSEnd.TabIndex = 9;
            // 
            // dateVWAPPLUSStart
            // 
            this.dateVWAPPLUSStart.EditValue = null;
            this.dateVWAPPLUSStart.Location = new System.Drawing.Point(108, 12);
            this.dateVWAPPLUSStart.Name = "dateVWAPPLUSStart";
            this.dateVWAPPLUSStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPPLUSStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPPLUSStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPPLUSStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPPLUSStart.Size = new System.Drawing.Size(124, 20);
            this.dateVWAPPLUSStart.StyleController = this.layoutControl2;
            this.dateVWAPPLUSStart.TabIndex = 13;
            this.dateVWAPPLUSStart.EditValueChanged += new System.EventHandler(this.dateVWAPPLUSStart_EditValueChanged);
            // 
            // dateVWAPPLUSEnd
            // 
            this.dateVWAPPLUSEnd.EditValue = null;
            this.dateVWAPPLUSEnd.Location = new System.Drawing.Point(332, 12);
            this.dateVWAPPLUSEnd.Name = "dateVWAPPLUSEnd";
            this.dateVWAPPLUSEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPPLUSEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPPLUSEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPPLUSEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPPLUSEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPPLUSEnd.Size = new System.Drawing.Size(126, 20);
            this.dateVWAPPLUSEnd.StyleController = this.layoutControl2;
            this.dateVWAPPLUSEnd.TabIndex = 14;
            this.dateVWAPPLUSEnd.EditValueChanged += new System.EventHandler(this.dateVWAPPLUSEnd_EditValueChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(470, 270);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.timeVWAPPLUSStart;
            this.layoutControlItem11.CustomizationFormText = "开始时间";
            this.layoutControlItem11.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem11.Text = "开始时间";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.spinVWAPPLUSFreq;
            this.layoutControlItem12.CustomizationFormText = "下单间隔(秒)";
            this.layoutControlItem12.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem12.Text = "下单间隔(秒)";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.timeVWAPPLUSEnd;
            this.layoutControlItem20.CustomizationFormText = "结束时间";
            this.layoutControlItem20.Location = new System.Drawing.Point(247, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem20.Text = "结束时间";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.dateVWAPPLUSStart;
            this.layoutControlItem21.CustomizationFormText = "开始日期";
            this.layoutControlItem21.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem21.Text = "开始日期";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.dateVWAPPLUSEnd;
            this.layoutControlItem22.CustomizationFormText = "结束日期";
            this.layoutControlItem22.Location = new System.Drawing.Point(247, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem22.Text = "结束日期";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 222);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(450, 15);
            this.emptySpaceItem5.Text = "emptySpaceItem3";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 237);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(450, 13);
            this.emptySpaceItem6.Text = "emptySpaceItem8";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(450, 150);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.ck_VWAPPLUS_BedinDate;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.ck_VWAPPLUS_BedinTime;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.ck_VWAPPLUS_Inter;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.ck_VWAPPLUS_EndDate;
            this.layoutControlItem46.Location = new System.Drawing.Point(224, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.ck_VWAPPLUS_EndTime;
            this.layoutControlItem47.Location = new System.Drawing.Point(224, 24);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            //
            // TWAPAddPage
            // 
            this.TWAPAddPage.Caption = "TWAP+";
            this.TWAPAddPage.Controls.Add(this.layoutControl7);
            this.TWAPAddPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TWAPAddPage.Name = "TWAPAddPage";
            this.TWAPAddPage.Size = new System.Drawing.Size(466, 246);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.cbeTwapAddInterTime);
            this.layoutControl7.Controls.Add(this.labelControl14);
            this.layoutControl7.Controls.Add(this.labelControl15);
            this.layoutControl7.Controls.Add(this.labelControl16);
        }
    }
}
