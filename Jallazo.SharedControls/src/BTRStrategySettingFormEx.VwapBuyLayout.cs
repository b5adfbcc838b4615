/*
 * Sets up the VWAP buy tab's editors and section labels, places them in a layout grid, hides
 * several rows, then begins the sell tab's layout control.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each row puts a 23-pixel checkbox at x 0 and its editor at x 23. Items set to
        /// LayoutVisibility.Never are built but not shown.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.cbVWAPPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPPriceType.Size = new System.Drawing.Size(348, 20);
            this.cbVWAPPriceType.StyleController = this.lytVWAP;
            this.cbVWAPPriceType.TabIndex = 20;
            this.cbVWAPPriceType.Tag = "";
            this.cbVWAPPriceType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            this.cbVWAPVolumeType.EditValue = "全部成交";
            this.cbVWAPVolumeType.Location = new System.Drawing.Point(134, 324);
            this.cbVWAPVolumeType.Margin = new System.Windows.Forms.Padding(2);
            this.cbVWAPVolumeType.Name = "cbVWAPVolumeType";
            this.cbVWAPVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVWAPVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPVolumeType.Size = new System.Drawing.Size(348, 20);
            this.cbVWAPVolumeType.StyleController = this.lytVWAP;
            this.cbVWAPVolumeType.TabIndex = 22;
            this.cbVWAPVolumeType.Tag = "";
            this.spVWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPErroNum.Location = new System.Drawing.Point(330, 348);
            this.spVWAPErroNum.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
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
            this.spVWAPErroNum.Size = new System.Drawing.Size(152, 20);
            this.spVWAPErroNum.StyleController = this.lytVWAP;
            this.spVWAPErroNum.TabIndex = 5;
            this.spVWAPErroNum.EditValueChanged += new System.EventHandler(this.spVWAPErroNum_EditValueChanged);
            this.cmbVwapRadioType.EditValue = "浮动";
            this.cmbVwapRadioType.Location = new System.Drawing.Point(160, 240);
            this.cmbVwapRadioType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbVwapRadioType.Name = "cmbVwapRadioType";
            this.cmbVwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbVwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapRadioType.Size = new System.Drawing.Size(166, 20);
            this.cmbVwapRadioType.StyleController = this.lytVWAP;
            this.cmbVwapRadioType.TabIndex = 38;
            this.cmbVwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapRadioType_SelectedIndexChanged);
            this.spVWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPRatio.Location = new System.Drawing.Point(330, 240);
            this.spVWAPRatio.Margin = new System.Windows.Forms.Padding(2);
            this.spVWAPRatio.Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio.Size = new System.Drawing.Size(125, 20);
            this.spVWAPRatio.StyleController = this.lytVWAP;
            this.spVWAPRatio.TabIndex = 32;
            this.lciVwapRadioTip.Location = new System.Drawing.Point(459, 243);
            this.lciVwapRadioTip.Margin = new System.Windows.Forms.Padding(2);
            this.lciVwapRadioTip.Name = "lciVwapRadioTip";
            this.lciVwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciVwapRadioTip.StyleController = this.lytVWAP;
            this.lciVwapRadioTip.TabIndex = 39;
            this.lciVwapRadioTip.Text = "Tick";
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Location = new System.Drawing.Point(20, 132);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(48, 14);
            this.labelControl35.StyleController = this.lytVWAP;
            this.labelControl35.TabIndex = 47;
            this.labelControl35.Text = "样本范围";
            this.lblVwap.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblVwap.Appearance.Options.UseForeColor = true;
            this.lblVwap.Location = new System.Drawing.Point(20, 198);
            this.lblVwap.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblVwap.Name = "lblVwap";
            this.lblVwap.Size = new System.Drawing.Size(48, 14);
            this.lblVwap.StyleController = this.lytVWAP;
            this.lblVwap.TabIndex = 46;
            this.lblVwap.Text = "价格设置";
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl36.Appearance.Options.UseForeColor = true;
            this.labelControl36.Location = new System.Drawing.Point(20, 306);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(48, 14);
            this.labelControl36.StyleController = this.lytVWAP;
            this.labelControl36.TabIndex = 48;
            this.labelControl36.Text = "异常设置";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.lci_VwapIniterType,
            this.emptySpaceItem8,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem63,
            this.layoutControlItem65,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem39,
            this.layoutControlItem17,
            this.LcVwapTryErroTypeTip,
            this.layoutControlItem71,
            this.layoutControlItem64,
            this.lciVWAPRadioType,
            this.LciVWAPDFloat,
            this.LciVWAPRadioTypePencet,
            this.lciVWAPRadioTypeCheckedit,
            this.layoutControlItem14,
            this.layoutControlItem35,
            this.layoutControlItem15,
            this.layoutControlItem38,
            this.layoutControlItem135,
            this.layoutControlItem153,
            this.layoutControlItem156,
            this.layoutControlItem231,
            this.layoutControlItem233,
            this.layoutControlItem235,
            this.layoutControlItem237,
            this.layoutControlItem106,
            this.layoutControlItem230,
            this.layoutControlItem232,
            this.layoutControlItem236,
            this.layoutControlItem234,
            this.lci_VWAP_CheckMinVol1,
            this.lci_VWAP_CheckMinVol3,
            this.lci_VWAP_CheckMinVol2,
            this.lci_VWAP_CheckMinVol4,
            this.layoutControlItem249});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Size = new System.Drawing.Size(494, 390);
            this.layoutControlGroup3.TextVisible = false;
            this.layoutControlItem16.Control = this.timeVWAPStart;
            this.layoutControlItem16.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem16.Text = "开始时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(96, 14);
            this.lci_VwapIniterType.Control = this.spinVWAPFreq;
            this.lci_VwapIniterType.Location = new System.Drawing.Point(318, 72);
            this.lci_VwapIniterType.Name = "lci_VwapIniterType";
            this.lci_VwapIniterType.Size = new System.Drawing.Size(156, 24);
            this.lci_VwapIniterType.Text = "下单间隔(秒)";
            this.lci_VwapIniterType.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VwapIniterType.TextVisible = false;
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 360);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(474, 10);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.Control = this.ck_VWAP_BeginTime;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            this.layoutControlItem37.Control = this.ck_VWAP_Inter;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            this.layoutControlItem63.Control = this.cbVWAPPriceType;
            this.layoutControlItem63.CustomizationFormText = "价格类型";
            this.layoutControlItem63.Location = new System.Drawing.Point(23, 204);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem63.Text = "价格类型";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem65.Control = this.cbVWAPVolumeType;
            this.layoutControlItem65.CustomizationFormText = "目标量设置";
            this.layoutControlItem65.Location = new System.Drawing.Point(23, 312);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem65.Text = "暂停后运行";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem48.Control = this.ck_VWAP_PriceType;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            this.layoutControlItem49.Control = this.ck_VWAP_VolumeType;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            this.layoutControlItem39.Control = this.ck_VWAP_EndTime;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            this.layoutControlItem17.Control = this.timeVWAPEnd;
            this.layoutControlItem17.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem17.Text = "结束时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(96, 14);
            this.LcVwapTryErroTypeTip.Control = this.spVWAPErroNum;
            this.LcVwapTryErroTypeTip.CustomizationFormText = "下单间隔(秒)";
            this.LcVwapTryErroTypeTip.Location = new System.Drawing.Point(318, 336);
            this.LcVwapTryErroTypeTip.Name = "LcVwapTryErroTypeTip";
            this.LcVwapTryErroTypeTip.Size = new System.Drawing.Size(156, 24);
            this.LcVwapTryErroTypeTip.Text = "错误重试次数";
            this.LcVwapTryErroTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.LcVwapTryErroTypeTip.TextVisible = false;
            this.LcVwapTryErroTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem71.Control = this.ck_VWAP_ErrNum;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem71.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            this.layoutControlItem64.Control = this.cmbVwapTryErroType;
            this.layoutControlItem64.Location = new System.Drawing.Point(23, 336);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem64.Text = "错误重试";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(96, 14);
            this.lciVWAPRadioType.Control = this.cmbVwapRadioType;
            this.lciVWAPRadioType.CustomizationFormText = "价格浮动类型";
            this.lciVWAPRadioType.Location = new System.Drawing.Point(23, 228);
            this.lciVWAPRadioType.Name = "lciVWAPRadioType";
            this.lciVWAPRadioType.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 2, 2, 2);
            this.lciVWAPRadioType.Size = new System.Drawing.Size(295, 24);
            this.lciVWAPRadioType.Text = "价格浮动类型";
            this.lciVWAPRadioType.TextSize = new System.Drawing.Size(96, 14);
            this.LciVWAPDFloat.Control = this.spVWAPRatio;
            this.LciVWAPDFloat.CustomizationFormText = "价格浮动比例";
            this.LciVWAPDFloat.Location = new System.Drawing.Point(318, 228);
            this.LciVWAPDFloat.Name = "LciVWAPDFloat";
            this.LciVWAPDFloat.Size = new System.Drawing.Size(129, 24);
            this.LciVWAPDFloat.Text = "价格浮动比例(%)";
            this.LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloat.TextVisible = false;
            this.LciVWAPRadioTypePencet.Control = this.lciVwapRadioTip;
            this.LciVWAPRadioTypePencet.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciVWAPRadioTypePencet.CustomizationFormText = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Location = new System.Drawing.Point(447, 228);
            this.LciVWAPRadioTypePencet.Name = "LciVWAPRadioTypePencet";
            this.LciVWAPRadioTypePencet.Size = new System.Drawing.Size(27, 24);
            this.LciVWAPRadioTypePencet.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPRadioTypePencet.TextVisible = false;
            this.LciVWAPRadioTypePencet.TrimClientAreaToControl = false;
            this.lciVWAPRadioTypeCheckedit.Control = this.ck_VWAP_PriceFloatTick;
            this.lciVWAPRadioTypeCheckedit.Location = new System.Drawing.Point(0, 228);
            this.lciVWAPRadioTypeCheckedit.MaxSize = new System.Drawing.Size(23, 23);
            this.lciVWAPRadioTypeCheckedit.MinSize = new System.Drawing.Size(23, 23);
            this.lciVWAPRadioTypeCheckedit.Name = "lciVWAPRadioTypeCheckedit";
            this.lciVWAPRadioTypeCheckedit.Size = new System.Drawing.Size(23, 24);
            this.lciVWAPRadioTypeCheckedit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciVWAPRadioTypeCheckedit.TextSize = new System.Drawing.Size(0, 0);
            this.lciVWAPRadioTypeCheckedit.TextVisible = false;
            this.layoutControlItem14.Control = this.dateVWAPStart;
            this.layoutControlItem14.Location = new System.Drawing.Point(23, 138);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem14.Text = "样本开始日期";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem35.Control = this.ck_VWAP_BeginDate;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            this.layoutControlItem15.Location = new System.Drawing.Point(23, 162);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(451, 24);
            this.layoutControlItem15.Text = "样本结束日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem38.Control = this.ck_VWAP_EndDate;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 162);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            this.layoutControlItem135.Control = this.labelControl35;
            this.layoutControlItem135.CustomizationFormText = "layoutControlItem103";
            this.layoutControlItem135.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem135.Name = "layoutControlItem135";
            this.layoutControlItem135.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem135.Size = new System.Drawing.Size(474, 18);
            this.layoutControlItem135.Text = "layoutControlItem103";
            this.layoutControlItem135.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem135.TextVisible = false;
            this.layoutControlItem153.Control = this.lblVwap;
            this.layoutControlItem153.CustomizationFormText = "layoutControlItem104";
            this.layoutControlItem153.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem153.Name = "layoutControlItem153";
            this.layoutControlItem153.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem153.Size = new System.Drawing.Size(474, 18);
            this.layoutControlItem153.Text = "layoutControlItem104";
            this.layoutControlItem153.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem153.TextVisible = false;
            this.layoutControlItem156.Control = this.labelControl36;
            this.layoutControlItem156.CustomizationFormText = "layoutControlItem117";
            this.layoutControlItem156.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem156.Name = "layoutControlItem156";
            this.layoutControlItem156.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem156.Size = new System.Drawing.Size(474, 18);
            this.layoutControlItem156.Text = "layoutControlItem117";
            this.layoutControlItem156.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem156.TextVisible = false;
            this.layoutControlItem231.Control = this.cke_VwapAdd_EndDelay;
            this.layoutControlItem231.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem231.Name = "layoutControlItem231";
            this.layoutControlItem231.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem231.Size = new System.Drawing.Size(165, 24);
            this.layoutControlItem231.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem231.TextVisible = false;
            this.layoutControlItem231.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem233.Control = this.sp_VwapAdd_EndDelay;
            this.layoutControlItem233.Location = new System.Drawing.Point(165, 48);
            this.layoutControlItem233.Name = "layoutControlItem233";
            this.layoutControlItem233.Size = new System.Drawing.Size(273, 24);
            this.layoutControlItem233.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem233.TextVisible = false;
            this.layoutControlItem233.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem235.Control = this.lblToolTip10;
            this.layoutControlItem235.Location = new System.Drawing.Point(454, 48);
            this.layoutControlItem235.Name = "layoutControlItem235";
            this.layoutControlItem235.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem235.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem235.TextVisible = false;
            this.layoutControlItem235.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem237.Control = this.labelControl44;
            this.layoutControlItem237.Location = new System.Drawing.Point(438, 48);
            this.layoutControlItem237.Name = "layoutControlItem237";
            this.layoutControlItem237.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem237.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem237.TextVisible = false;
            this.layoutControlItem237.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem106.Control = this.cbe_VwapIniterType;
            this.layoutControlItem106.Location = new System.Drawing.Point(23, 72);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem106.Text = "下单间隔(秒)";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem230.Control = this.cke_VwapAdd_Delay;
            this.layoutControlItem230.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem230.Name = "layoutControlItem230";
            this.layoutControlItem230.Padding = new DevExpress.XtraLayout.Utils.Padding(24, 2, 2, 2);
            this.layoutControlItem230.Size = new System.Drawing.Size(60, 24);
            this.layoutControlItem230.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem230.TextVisible = false;
            this.layoutControlItem232.Control = this.sp_VwapAdd_Delay;
            this.layoutControlItem232.Location = new System.Drawing.Point(219, 96);
            this.layoutControlItem232.Name = "layoutControlItem232";
            this.layoutControlItem232.Size = new System.Drawing.Size(195, 24);
            this.layoutControlItem232.Text = "只成分股依次后退";
            this.layoutControlItem232.TextSize = new System.Drawing.Size(96, 14);
            this.layoutControlItem236.Control = this.labelControl43;
            this.layoutControlItem236.Location = new System.Drawing.Point(414, 96);
            this.layoutControlItem236.Name = "layoutControlItem236";
            this.layoutControlItem236.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem236.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem236.TextVisible = false;
            this.layoutControlItem234.Control = this.lblToolTip9;
            this.layoutControlItem234.Location = new System.Drawing.Point(454, 96);
            this.layoutControlItem234.Name = "layoutControlItem234";
            this.layoutControlItem234.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem234.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem234.TextVisible = false;
            this.lci_VWAP_CheckMinVol1.Control = this.labelControl20;
            this.lci_VWAP_CheckMinVol1.Location = new System.Drawing.Point(0, 252);
            this.lci_VWAP_CheckMinVol1.Name = "lci_VWAP_CheckMinVol1";
            this.lci_VWAP_CheckMinVol1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.lci_VWAP_CheckMinVol1.Size = new System.Drawing.Size(474, 18);
            this.lci_VWAP_CheckMinVol1.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VWAP_CheckMinVol1.TextVisible = false;
            this.lci_VWAP_CheckMinVol1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_VWAP_CheckMinVol3.Control = this.cbe_VWAP_CheckMinVol;
            this.lci_VWAP_CheckMinVol3.Location = new System.Drawing.Point(27, 270);
            this.lci_VWAP_CheckMinVol3.Name = "lci_VWAP_CheckMinVol3";
            this.lci_VWAP_CheckMinVol3.Size = new System.Drawing.Size(291, 24);
            this.lci_VWAP_CheckMinVol3.Text = "单笔最小委托数量";
            this.lci_VWAP_CheckMinVol3.TextSize = new System.Drawing.Size(96, 14);
            this.lci_VWAP_CheckMinVol3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_VWAP_CheckMinVol2.Control = this.ck_VWAP_CheckMinVol;
            this.lci_VWAP_CheckMinVol2.Location = new System.Drawing.Point(0, 270);
            this.lci_VWAP_CheckMinVol2.Name = "lci_VWAP_CheckMinVol2";
            this.lci_VWAP_CheckMinVol2.Size = new System.Drawing.Size(27, 24);
            this.lci_VWAP_CheckMinVol2.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VWAP_CheckMinVol2.TextVisible = false;
            this.lci_VWAP_CheckMinVol2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_VWAP_CheckMinVol4.Control = this.txt_VWAP_CheckMinVol;
            this.lci_VWAP_CheckMinVol4.Location = new System.Drawing.Point(318, 270);
            this.lci_VWAP_CheckMinVol4.Name = "lci_VWAP_CheckMinVol4";
            this.lci_VWAP_CheckMinVol4.Size = new System.Drawing.Size(156, 24);
            this.lci_VWAP_CheckMinVol4.TextSize = new System.Drawing.Size(0, 0);
            this.lci_VWAP_CheckMinVol4.TextVisible = false;
            this.lci_VWAP_CheckMinVol4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.tnpVWAPSellCfg.Caption = "卖出";
            this.tnpVWAPSellCfg.Controls.Add(this.layoutControl11);
            this.tnpVWAPSellCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpVWAPSellCfg.Name = "tnpVWAPSellCfg";
            this.tnpVWAPSellCfg.Size = new System.Drawing.Size(511, 348);
            this.layoutControl11.AllowCustomization = false;
            this.layoutControl11.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl11.Controls.Add(this.sp_VwapAdd_SellDelayBatch);
            this.layoutControl11.Controls.Add(this.cbe_VwapIniterType_Sell);
            this.layoutControl11.Controls.Add(this.labelControl48);
            this.layoutControl11.Controls.Add(this.labelControl47);
            this.layoutControl11.Controls.Add(this.lblToolTip12);
            this.layoutControl11.Controls.Add(this.lblToolTip11);
            this.layoutControl11.Controls.Add(this.sp_VwapAdd_SellEndDelay);
            this.layoutControl11.Controls.Add(this.sp_VwapAdd_SellDelay);
            this.layoutControl11.Controls.Add(this.cke_VwapAdd_SellEndDelay);
            this.layoutControl11.Controls.Add(this.cke_VwapAdd_SellDelay);
            this.layoutControl11.Controls.Add(this.ck_VWAP_PriceFloatTick_Sell);
            this.layoutControl11.Controls.Add(this.cmbVwapTryErroType_Sell);
            this.layoutControl11.Controls.Add(this.ck_VWAP_ErrNum_Sell);
            this.layoutControl11.Controls.Add(this.ck_VWAP_VolumeType_Sell);
            this.layoutControl11.Controls.Add(this.ck_VWAP_PriceType_Sell);
            this.layoutControl11.Controls.Add(this.ck_VWAP_EndTime_Sell);
            this.layoutControl11.Controls.Add(this.ck_VWAP_EndDate_Sell);
            this.layoutControl11.Controls.Add(this.ck_VWAP_Inter_Sell);
            this.layoutControl11.Controls.Add(this.ck_VWAP_BeginTime_Sell);
            this.layoutControl11.Controls.Add(this.ck_VWAP_BeginDate_Sell);
            this.layoutControl11.Controls.Add(this.dateVWAPEnd_Sell);
            this.layoutControl11.Controls.Add(this.dateVWAPStart_Sell);
            this.layoutControl11.Controls.Add(this.timeVWAPEnd_Sell);
            this.layoutControl11.Controls.Add(this.timeVWAPStart_Sell);
            this.layoutControl11.Controls.Add(this.spinVWAPFreq_Sell);
            this.layoutControl11.Controls.Add(this.cbVWAPPriceType_Sell);
            this.layoutControl11.Controls.Add(this.cbVWAPVolumeType_Sell);
            this.layoutControl11.Controls.Add(this.spVWAPErroNum_Sell);
            this.layoutControl11.Controls.Add(this.cmbVwapRadioType_Sell);
            this.layoutControl11.Controls.Add(this.spVWAPRatio_Sell);
            this.layoutControl11.Controls.Add(this.lciVwapRadioTip_Sell);
            this.layoutControl11.Controls.Add(this.labelControl10);
            this.layoutControl11.Controls.Add(this.labelControl12);
            this.layoutControl11.Controls.Add(this.labelControl11);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(0, 0);
            this.layoutControl11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup13;
            this.layoutControl11.Size = new System.Drawing.Size(511, 348);
            this.layoutControl11.TabIndex = 2;
            this.layoutControl11.Text = "layoutControl1";
            this.cbe_VwapIniterType_Sell.EditValue = "指定间隔";
            this.cbe_VwapIniterType_Sell.Location = new System.Drawing.Point(134, 84);
            this.cbe_VwapIniterType_Sell.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_VwapIniterType_Sell.Name = "cbe_VwapIniterType_Sell";
            this.cbe_VwapIniterType_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_VwapIniterType_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_VwapIniterType_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_VwapIniterType_Sell.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbe_VwapIniterType_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_VwapIniterType_Sell.Size = new System.Drawing.Size(203, 20);
            this.cbe_VwapIniterType_Sell.StyleController = this.layoutControl11;
            this.cbe_VwapIniterType_Sell.TabIndex = 57;
            this.cbe_VwapIniterType_Sell.SelectedIndexChanged += new System.EventHandler(this.cbe_VwapIniterType_Sell_SelectedIndexChanged);
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(467, 60);
            this.labelControl48.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(12, 14);
            this.labelControl48.StyleController = this.layoutControl11;
            this.labelControl48.TabIndex = 56;
            this.labelControl48.Text = "秒";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(443, 108);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(36, 14);
            this.labelControl47.StyleController = this.layoutControl11;
            this.labelControl47.TabIndex = 55;
            this.labelControl47.Text = "秒运行";
            this.lblToolTip12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip12.ImageOptions.Image")));
            this.lblToolTip12.Location = new System.Drawing.Point(483, 60);
            this.lblToolTip12.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip12.Name = "lblToolTip12";
            this.lblToolTip12.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip12.StyleController = this.layoutControl11;
            this.lblToolTip12.TabIndex = 54;
            this.lblToolTip12.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，结束时间按股票顺序依次向后延1秒，能平缓交易曲线。\r\n\r\n";
            this.lblToolTip11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip11.ImageOptions.Image")));
            this.lblToolTip11.Location = new System.Drawing.Point(483, 108);
            this.lblToolTip11.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip11.Name = "lblToolTip11";
            this.lblToolTip11.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip11.StyleController = this.layoutControl11;
            this.lblToolTip11.TabIndex = 53;
            this.lblToolTip11.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。\r\n\r\n";
            this.sp_VwapAdd_SellEndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_SellEndDelay.Location = new System.Drawing.Point(176, 60);
            this.sp_VwapAdd_SellEndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_VwapAdd_SellEndDelay.Name = "sp_VwapAdd_SellEndDelay";
            this.sp_VwapAdd_SellEndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_SellEndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_SellEndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_SellEndDelay.Properties.IsFloatValue = false;
            this.sp_VwapAdd_SellEndDelay.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_SellEndDelay.Size = new System.Drawing.Size(287, 20);
            this.sp_VwapAdd_SellEndDelay.StyleController = this.layoutControl11;
            this.sp_VwapAdd_SellEndDelay.TabIndex = 52;
            this.sp_VwapAdd_SellEndDelay.Tag = "12";
            this.sp_VwapAdd_SellDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_SellDelay.Location = new System.Drawing.Point(308, 108);
            this.sp_VwapAdd_SellDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_VwapAdd_SellDelay.Name = "sp_VwapAdd_SellDelay";
            this.sp_VwapAdd_SellDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_SellDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_SellDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_SellDelay.Properties.IsFloatValue = false;
            this.sp_VwapAdd_SellDelay.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_SellDelay.Size = new System.Drawing.Size(131, 20);
            this.sp_VwapAdd_SellDelay.StyleController = this.layoutControl11;
            this.sp_VwapAdd_SellDelay.TabIndex = 51;
            this.sp_VwapAdd_SellDelay.Tag = "11";
            this.cke_VwapAdd_SellEndDelay.Location = new System.Drawing.Point(34, 60);
            this.cke_VwapAdd_SellEndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cke_VwapAdd_SellEndDelay.Name = "cke_VwapAdd_SellEndDelay";
            this.cke_VwapAdd_SellEndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_VwapAdd_SellEndDelay.Size = new System.Drawing.Size(138, 19);
            this.cke_VwapAdd_SellEndDelay.StyleController = this.layoutControl11;
            this.cke_VwapAdd_SellEndDelay.TabIndex = 50;
            this.cke_VwapAdd_SellDelay.Location = new System.Drawing.Point(34, 108);
        }
    }
}
