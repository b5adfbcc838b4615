/*
 * Sets up the VWAP settings panel's editors and layout items, including default values, date and
 * time formats, dropdown choices, positions and change handlers; several layout items start
 * hidden.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using Jallazo.Common;
using Jallazo.BizAdapter;
using System.Drawing;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        /// <summary>
        /// Every control and layout item referenced here must already exist, because this method
        /// creates none of them.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S07CombOrderSettingForm));
            this.btn_Cancle3.Name = "btn_Cancle3";
            this.btn_Cancle3.Size = new System.Drawing.Size(50, 22);
            this.btn_Cancle3.StyleController = this.lytVWAP;
            this.btn_Cancle3.TabIndex = 15;
            this.btn_Cancle3.Text = "取消";
            this.btn_Cancle3.Click += new System.EventHandler(this.btn_Cancle3_Click);
            // 
            // dateVWAPEnd
            // 
            this.dateVWAPEnd.EditValue = null;
            this.dateVWAPEnd.Location = new System.Drawing.Point(127, 180);
            this.dateVWAPEnd.Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            });
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            });
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd.Size = new System.Drawing.Size(182, 20);
            this.dateVWAPEnd.StyleController = this.lytVWAP;
            this.dateVWAPEnd.TabIndex = 14;
            this.dateVWAPEnd.EditValueChanged += new System.EventHandler(this.dateVWAPEnd_EditValueChanged);
            // 
            // dateVWAPStart
            // 
            this.dateVWAPStart.EditValue = null;
            this.dateVWAPStart.Location = new System.Drawing.Point(127, 156);
            this.dateVWAPStart.Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            });
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            });
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart.Size = new System.Drawing.Size(202, 20);
            this.dateVWAPStart.StyleController = this.lytVWAP;
            this.dateVWAPStart.TabIndex = 13;
            this.dateVWAPStart.EditValueChanged += new System.EventHandler(this.dateVWAPStart_EditValueChanged);
            // 
            // timeVWAPEnd
            // 
            this.timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd.Location = new System.Drawing.Point(127, 36);
            this.timeVWAPEnd.Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd.Size = new System.Drawing.Size(222, 20);
            this.timeVWAPEnd.StyleController = this.lytVWAP;
            this.timeVWAPEnd.TabIndex = 9;
            this.timeVWAPEnd.EditValueChanged += new System.EventHandler(this.timeVWAPEnd_EditValueChanged);
            // 
            // timeVWAPStart
            // 
            this.timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart.Location = new System.Drawing.Point(127, 12);
            this.timeVWAPStart.Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart.Size = new System.Drawing.Size(222, 20);
            this.timeVWAPStart.StyleController = this.lytVWAP;
            this.timeVWAPStart.TabIndex = 8;
            this.timeVWAPStart.EditValueChanged += new System.EventHandler(this.timeVWAPStart_EditValueChanged);
            // 
            // spinVWAPFreq
            // 
            this.spinVWAPFreq.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinVWAPFreq.Location = new System.Drawing.Point(254, 84);
            this.spinVWAPFreq.Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq.Size = new System.Drawing.Size(79, 20);
            this.spinVWAPFreq.StyleController = this.lytVWAP;
            this.spinVWAPFreq.TabIndex = 5;
            // 
            // PlaceVWAPOrderBtn
            // 
            this.PlaceVWAPOrderBtn.Location = new System.Drawing.Point(245, 484);
            this.PlaceVWAPOrderBtn.MaximumSize = new System.Drawing.Size(50, 22);
            this.PlaceVWAPOrderBtn.MinimumSize = new System.Drawing.Size(50, 22);
            this.PlaceVWAPOrderBtn.Name = "PlaceVWAPOrderBtn";
            this.PlaceVWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceVWAPOrderBtn.Size = new System.Drawing.Size(50, 22);
            this.PlaceVWAPOrderBtn.StyleController = this.lytVWAP;
            this.PlaceVWAPOrderBtn.TabIndex = 4;
            this.PlaceVWAPOrderBtn.Text = "确认";
            this.PlaceVWAPOrderBtn.Click += new System.EventHandler(this.PlaceVWAPOrderBtn_Click);
            // 
            // cbVWAPPriceType
            // 
            this.cbVWAPPriceType.EditValue = "本方价一";
            this.cbVWAPPriceType.Location = new System.Drawing.Point(127, 228);
            this.cbVWAPPriceType.Name = "cbVWAPPriceType";
            this.cbVWAPPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPPriceType.Properties.DropDownRows = 12;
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
            this.cbVWAPPriceType.Size = new System.Drawing.Size(222, 20);
            this.cbVWAPPriceType.StyleController = this.lytVWAP;
            this.cbVWAPPriceType.TabIndex = 20;
            this.cbVWAPPriceType.SelectedIndexChanged += new System.EventHandler(this.cbVWAPPriceType_SelectedIndexChanged);
            // 
            // cbVWAPVolumeType
            // 
            this.cbVWAPVolumeType.Location = new System.Drawing.Point(127, 420);
            this.cbVWAPVolumeType.Name = "cbVWAPVolumeType";
            this.cbVWAPVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVWAPVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVWAPVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVWAPVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVWAPVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVWAPVolumeType.Size = new System.Drawing.Size(199, 20);
            this.cbVWAPVolumeType.StyleController = this.lytVWAP;
            this.cbVWAPVolumeType.TabIndex = 22;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(330, 420);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(19, 19);
            this.labelControl2.StyleController = this.lytVWAP;
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Tag = "VWAP";
            this.labelControl2.ToolTip = "目标量类型：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送" +
    "（实际运行时间/（结束时间-开始时间））*目标数量 ";
            // 
            // cmbLimitPriceTypeVWAP
            // 
            this.cmbLimitPriceTypeVWAP.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeVWAP.Location = new System.Drawing.Point(127, 276);
            this.cmbLimitPriceTypeVWAP.Name = "cmbLimitPriceTypeVWAP";
            this.cmbLimitPriceTypeVWAP.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeVWAP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeVWAP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeVWAP.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeVWAP.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启用价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeVWAP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeVWAP.Size = new System.Drawing.Size(222, 20);
            this.cmbLimitPriceTypeVWAP.StyleController = this.lytVWAP;
            this.cmbLimitPriceTypeVWAP.TabIndex = 24;
            this.cmbLimitPriceTypeVWAP.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeVWAP_SelectedIndexChanged);
            // 
            // txtVWAPUPPrice
            // 
            this.txtVWAPUPPrice.Location = new System.Drawing.Point(127, 300);
            this.txtVWAPUPPrice.Name = "txtVWAPUPPrice";
            this.txtVWAPUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVWAPUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVWAPUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtVWAPUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVWAPUPPrice.Size = new System.Drawing.Size(189, 20);
            this.txtVWAPUPPrice.StyleController = this.lytVWAP;
            this.txtVWAPUPPrice.TabIndex = 25;
            // 
            // txtVWAPDOWNPrice
            // 
            this.txtVWAPDOWNPrice.Location = new System.Drawing.Point(127, 324);
            this.txtVWAPDOWNPrice.Name = "txtVWAPDOWNPrice";
            this.txtVWAPDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVWAPDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtVWAPDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtVWAPDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVWAPDOWNPrice.Size = new System.Drawing.Size(189, 20);
            this.txtVWAPDOWNPrice.StyleController = this.lytVWAP;
            this.txtVWAPDOWNPrice.TabIndex = 26;
            // 
            // spVWAPRatio
            // 
            this.spVWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spVWAPRatio.Location = new System.Drawing.Point(239, 252);
            this.spVWAPRatio.Name = "spVWAPRatio";
            this.spVWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spVWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spVWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVWAPRatio.Size = new System.Drawing.Size(66, 20);
            this.spVWAPRatio.StyleController = this.lytVWAP;
            this.spVWAPRatio.TabIndex = 27;
            // 
            // spVWAPErroNum
            // 
            this.spVWAPErroNum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVWAPErroNum.Location = new System.Drawing.Point(252, 444);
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
            this.spVWAPErroNum.Size = new System.Drawing.Size(79, 20);
            this.spVWAPErroNum.StyleController = this.lytVWAP;
            this.spVWAPErroNum.TabIndex = 5;
            this.spVWAPErroNum.EditValueChanged += new System.EventHandler(this.spVWAPErroNum_EditValueChanged);
            // 
            // cmbVwapRadioType
            // 
            this.cmbVwapRadioType.EditValue = "浮动";
            this.cmbVwapRadioType.Location = new System.Drawing.Point(127, 252);
            this.cmbVwapRadioType.Name = "cmbVwapRadioType";
            this.cmbVwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbVwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapRadioType.Size = new System.Drawing.Size(108, 20);
            this.cmbVwapRadioType.StyleController = this.lytVWAP;
            this.cmbVwapRadioType.TabIndex = 38;
            this.cmbVwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapRadioType_SelectedIndexChanged);
            // 
            // lciVwapRadioTip
            // 
            this.lciVwapRadioTip.Location = new System.Drawing.Point(309, 255);
            this.lciVwapRadioTip.Name = "lciVwapRadioTip";
            this.lciVwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciVwapRadioTip.StyleController = this.lytVWAP;
            this.lciVwapRadioTip.TabIndex = 39;
            this.lciVwapRadioTip.Text = "Tick";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlItem32,
            this.layoutControlItem12,
            this.layoutControlItem87,
            this.emptySpaceItem17,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.LciVwapType,
            this.LciVwap_UP,
            this.LciVwap_Down,
            this.layoutControlItem85,
            this.lciVwapErroTryTip,
            this.layoutControlItem91,
            this.layoutControlItem93,
            this.layoutControlItem84,
            this.layoutControlItem97,
            this.LciVWAPDFloat,
            this.layoutControlItem98,
            this.layoutControlItem86,
            this.layoutControlItem103,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem13,
            this.layoutControlItem109,
            this.layoutControlItem111,
            this.layoutControlItem113,
            this.layoutControlItem150,
            this.layoutControlItem108,
            this.layoutControlItem110,
            this.layoutControlItem112,
            this.layoutControlItem151,
            this.LciVwap_Down2,
            this.LciVWAPDFloatTip,
            this.LciVwap_UP2,
            this.LciVwapTip_UP,
            this.LciVwapTip_Down,
            this.layoutControlItem102,
            this.layoutControlItem52,
            this.clTwapInterSecond,
            this.lc_Vwap_EndDelay1,
            this.lc_Vwap_EndDelay2,
            this.lc_Vwap_EndDelay3,
            this.lc_Vwap_EndDelay4,
            this.lc_Vwap_Delay1,
            this.lc_Vwap_Delay2,
            this.lc_Vwap_Delay3,
            this.lc_Vwap_Delay4,
            this.lci_VWAP_CheckMinVol1,
            this.lci_VWAP_CheckMinVol2,
            this.lci_VWAP_CheckMinVol3,
            this.lci_VWAP_CheckMinVol4,
            this.lc_Vwap_Delay5});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(361, 518);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(108, 472);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(51, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btn_Cancle3;
            this.layoutControlItem32.Location = new System.Drawing.Point(287, 472);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.PlaceVWAPOrderBtn;
            this.layoutControlItem12.Location = new System.Drawing.Point(233, 472);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.cbVWAPVolumeType;
            this.layoutControlItem87.CustomizationFormText = "目标量设置";
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(318, 24);
            this.layoutControlItem87.Text = "    暂停后运行";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(112, 14);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 462);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(341, 10);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dateVWAPStart;
            this.layoutControlItem14.CustomizationFormText = "样本开始日期";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(321, 24);
            this.layoutControlItem14.Text = "    样本开始日期";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(112, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(301, 24);
            this.layoutControlItem15.Text = "    样本结束日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(112, 14);
            // 
            // LciVwapType
            // 
            this.LciVwapType.Control = this.cmbLimitPriceTypeVWAP;
            this.LciVwapType.CustomizationFormText = "价格区间";
            this.LciVwapType.Location = new System.Drawing.Point(0, 264);
            this.LciVwapType.Name = "LciVwapType";
            this.LciVwapType.Size = new System.Drawing.Size(341, 24);
            this.LciVwapType.Text = "    价格区间";
            this.LciVwapType.TextSize = new System.Drawing.Size(112, 14);
            // 
            // LciVwap_UP
            // 
            this.LciVwap_UP.Control = this.txtVWAPUPPrice;
            this.LciVwap_UP.CustomizationFormText = "价格区间上限";
            this.LciVwap_UP.Location = new System.Drawing.Point(0, 288);
            this.LciVwap_UP.Name = "LciVwap_UP";
            this.LciVwap_UP.Size = new System.Drawing.Size(308, 24);
            this.LciVwap_UP.Text = "        价格区间上限";
            this.LciVwap_UP.TextSize = new System.Drawing.Size(112, 14);
            // 
            // LciVwap_Down
            // 
            this.LciVwap_Down.Control = this.txtVWAPDOWNPrice;
            this.LciVwap_Down.CustomizationFormText = "价格区间下限";
            this.LciVwap_Down.Location = new System.Drawing.Point(0, 312);
            this.LciVwap_Down.Name = "LciVwap_Down";
            this.LciVwap_Down.Size = new System.Drawing.Size(308, 24);
            this.LciVwap_Down.Text = "        价格区间下限";
            this.LciVwap_Down.TextSize = new System.Drawing.Size(112, 14);
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.cbVWAPPriceType;
            this.layoutControlItem85.CustomizationFormText = "价格类型";
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem85.Text = "    价格类型";
            this.layoutControlItem85.TextSize = new System.Drawing.Size(112, 14);
            // 
            // lciVwapErroTryTip
            // 
            this.lciVwapErroTryTip.Control = this.spVWAPErroNum;
            this.lciVwapErroTryTip.CustomizationFormText = "下单间隔(秒)";
            this.lciVwapErroTryTip.Location = new System.Drawing.Point(240, 432);
            this.lciVwapErroTryTip.Name = "lciVwapErroTryTip";
            this.lciVwapErroTryTip.Size = new System.Drawing.Size(83, 24);
            this.lciVwapErroTryTip.Text = "错误重试次数";
            this.lciVwapErroTryTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciVwapErroTryTip.TextVisible = false;
            this.lciVwapErroTryTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.labelControl9;
            this.layoutControlItem91.Location = new System.Drawing.Point(323, 432);
            this.layoutControlItem91.MaxSize = new System.Drawing.Size(18, 22);
            this.layoutControlItem91.MinSize = new System.Drawing.Size(18, 22);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(18, 24);
            this.layoutControlItem91.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.labelControl20;
            this.layoutControlItem93.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 472);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(108, 26);
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            this.layoutControlItem93.TrimClientAreaToControl = false;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.cmbVwapErroTryType;
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 432);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem84.Text = "    错误重试";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(112, 14);
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.cmbVwapRadioType;
            this.layoutControlItem97.CustomizationFormText = "价格浮动类型";
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(227, 24);
            this.layoutControlItem97.Text = "        价格浮动类型";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(112, 14);
            // 
            // LciVWAPDFloat
            // 
            this.LciVWAPDFloat.Control = this.spVWAPRatio;
            this.LciVWAPDFloat.CustomizationFormText = "价格浮动比例";
            this.LciVWAPDFloat.Location = new System.Drawing.Point(227, 240);
            this.LciVWAPDFloat.Name = "LciVWAPDFloat";
            this.LciVWAPDFloat.Size = new System.Drawing.Size(70, 24);
            this.LciVWAPDFloat.Text = "价格浮动比例(%)";
            this.LciVWAPDFloat.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloat.TextVisible = false;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.lciVwapRadioTip;
            this.layoutControlItem98.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem98.CustomizationFormText = "layoutControlItem83";
            this.layoutControlItem98.Location = new System.Drawing.Point(297, 240);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem98.Text = "layoutControlItem83";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextVisible = false;
            this.layoutControlItem98.TrimClientAreaToControl = false;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.btn_VWAPDefault;
            this.layoutControlItem86.Location = new System.Drawing.Point(159, 472);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextVisible = false;
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.labelControl24;
            this.layoutControlItem103.Location = new System.Drawing.Point(301, 168);
            this.layoutControlItem103.MinSize = new System.Drawing.Size(3, 19);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem103.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.timeVWAPStart;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem16.Text = "开始时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(112, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.timeVWAPEnd;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem17.Text = "结束时间";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(112, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.spinVWAPFreq;
            this.layoutControlItem13.Location = new System.Drawing.Point(242, 72);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(83, 24);
            this.layoutControlItem13.Text = "下单间隔(秒)";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.labelControl29;
            this.layoutControlItem109.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(341, 18);
            this.layoutControlItem109.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem109.TextVisible = false;
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.labelControl31;
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(341, 18);
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextVisible = false;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.labelControl33;
            this.layoutControlItem113.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(341, 18);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlItem150
            // 
            this.layoutControlItem150.Control = this.labelControl30;
            this.layoutControlItem150.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem150.Name = "layoutControlItem150";
            this.layoutControlItem150.Size = new System.Drawing.Size(341, 6);
            this.layoutControlItem150.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem150.TextVisible = false;
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.labelControl32;
            this.layoutControlItem108.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(341, 6);
            this.layoutControlItem108.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem108.TextVisible = false;
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.labelControl34;
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(341, 6);
            this.layoutControlItem110.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem110.TextVisible = false;
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.labelControl36;
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 456);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(341, 6);
            this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem112.TextVisible = false;
            // 
            // layoutControlItem151
            // 
            this.layoutControlItem151.Control = this.cbeVwapInterTime;
            this.layoutControlItem151.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem151.Name = "layoutControlItem151";
            this.layoutControlItem151.Size = new System.Drawing.Size(242, 24);
            this.layoutControlItem151.Text = "下单间隔";
            this.layoutControlItem151.TextSize = new System.Drawing.Size(112, 14);
            // 
            // LciVwap_Down2
            // 
            this.LciVwap_Down2.Control = this.lcIVWAPPriceLmtDW;
            this.LciVwap_Down2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciVwap_Down2.Location = new System.Drawing.Point(308, 312);
            this.LciVwap_Down2.Name = "LciVwap_Down2";
            this.LciVwap_Down2.Size = new System.Drawing.Size(16, 24);
            this.LciVwap_Down2.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwap_Down2.TextVisible = false;
            this.LciVwap_Down2.TrimClientAreaToControl = false;
            // 
            // LciVWAPDFloatTip
            // 
            this.LciVWAPDFloatTip.Control = this.labelControl12;
            this.LciVWAPDFloatTip.Location = new System.Drawing.Point(324, 240);
            this.LciVWAPDFloatTip.MaxSize = new System.Drawing.Size(17, 22);
            this.LciVWAPDFloatTip.MinSize = new System.Drawing.Size(17, 22);
            this.LciVWAPDFloatTip.Name = "LciVWAPDFloatTip";
            this.LciVWAPDFloatTip.Size = new System.Drawing.Size(17, 24);
            this.LciVWAPDFloatTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciVWAPDFloatTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciVWAPDFloatTip.TextVisible = false;
            // 
            // LciVwap_UP2
            // 
            this.LciVwap_UP2.Control = this.lcIVWAPPriceLmtUp;
            this.LciVwap_UP2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LciVwap_UP2.Location = new System.Drawing.Point(308, 288);
            this.LciVwap_UP2.Name = "LciVwap_UP2";
            this.LciVwap_UP2.Size = new System.Drawing.Size(16, 24);
            this.LciVwap_UP2.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwap_UP2.TextVisible = false;
            this.LciVwap_UP2.TrimClientAreaToControl = false;
            // 
            // LciVwapTip_UP
            // 
            this.LciVwapTip_UP.Control = this.labelControl13;
            this.LciVwapTip_UP.Location = new System.Drawing.Point(324, 288);
            this.LciVwapTip_UP.MaxSize = new System.Drawing.Size(17, 22);
            this.LciVwapTip_UP.MinSize = new System.Drawing.Size(17, 22);
            this.LciVwapTip_UP.Name = "LciVwapTip_UP";
            this.LciVwapTip_UP.Size = new System.Drawing.Size(17, 24);
            this.LciVwapTip_UP.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciVwapTip_UP.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwapTip_UP.TextVisible = false;
            // 
            // LciVwapTip_Down
            // 
            this.LciVwapTip_Down.Control = this.labelControl14;
            this.LciVwapTip_Down.Location = new System.Drawing.Point(324, 312);
            this.LciVwapTip_Down.MaxSize = new System.Drawing.Size(17, 22);
            this.LciVwapTip_Down.MinSize = new System.Drawing.Size(17, 22);
            this.LciVwapTip_Down.Name = "LciVwapTip_Down";
            this.LciVwapTip_Down.Size = new System.Drawing.Size(17, 24);
            this.LciVwapTip_Down.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciVwapTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwapTip_Down.TextVisible = false;
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.labelControl23;
            this.layoutControlItem102.Location = new System.Drawing.Point(321, 144);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem102.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem102.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.labelControl2;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem52.Location = new System.Drawing.Point(318, 408);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem52.Text = "layoutControlItem51";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // clTwapInterSecond
            // 
            this.clTwapInterSecond.Control = this.labelControl19;
            this.clTwapInterSecond.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.clTwapInterSecond.Location = new System.Drawing.Point(325, 72);
            this.clTwapInterSecond.Name = "clTwapInterSecond";
            this.clTwapInterSecond.Size = new System.Drawing.Size(16, 24);
            this.clTwapInterSecond.TextSize = new System.Drawing.Size(0, 0);
            this.clTwapInterSecond.TextVisible = false;
            this.clTwapInterSecond.TrimClientAreaToControl = false;
            // 
            // lc_Vwap_EndDelay1
            // 
            this.lc_Vwap_EndDelay1.Control = this.ck_Vwap_EndDelay;
            this.lc_Vwap_EndDelay1.Location = new System.Drawing.Point(0, 48);
            this.lc_Vwap_EndDelay1.Name = "lc_Vwap_EndDelay1";
            this.lc_Vwap_EndDelay1.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            this.lc_Vwap_EndDelay1.Size = new System.Drawing.Size(189, 24);
            this.lc_Vwap_EndDelay1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_EndDelay1.TextVisible = false;
            this.lc_Vwap_EndDelay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Vwap_EndDelay2
            // 
            this.lc_Vwap_EndDelay2.Control = this.sp_Vwap_EndDelay;
            this.lc_Vwap_EndDelay2.Location = new System.Drawing.Point(189, 48);
            this.lc_Vwap_EndDelay2.Name = "lc_Vwap_EndDelay2";
            this.lc_Vwap_EndDelay2.Size = new System.Drawing.Size(116, 24);
            this.lc_Vwap_EndDelay2.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_EndDelay2.TextVisible = false;
            this.lc_Vwap_EndDelay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Vwap_EndDelay3
            // 
            this.lc_Vwap_EndDelay3.Control = this.labelControl67;
            this.lc_Vwap_EndDelay3.Location = new System.Drawing.Point(305, 48);
            this.lc_Vwap_EndDelay3.Name = "lc_Vwap_EndDelay3";
            this.lc_Vwap_EndDelay3.Size = new System.Drawing.Size(16, 24);
            this.lc_Vwap_EndDelay3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_EndDelay3.TextVisible = false;
            this.lc_Vwap_EndDelay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Vwap_EndDelay4
            // 
            this.lc_Vwap_EndDelay4.Control = this.lbl_Vwap_EndDelay;
            this.lc_Vwap_EndDelay4.Location = new System.Drawing.Point(321, 48);
            this.lc_Vwap_EndDelay4.Name = "lc_Vwap_EndDelay4";
            this.lc_Vwap_EndDelay4.Size = new System.Drawing.Size(20, 24);
            this.lc_Vwap_EndDelay4.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_EndDelay4.TextVisible = false;
            this.lc_Vwap_EndDelay4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Vwap_Delay1
            // 
            this.lc_Vwap_Delay1.Control = this.ck_Vwap_Delay;
            this.lc_Vwap_Delay1.Location = new System.Drawing.Point(0, 96);
            this.lc_Vwap_Delay1.Name = "lc_Vwap_Delay1";
            this.lc_Vwap_Delay1.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            this.lc_Vwap_Delay1.Size = new System.Drawing.Size(58, 24);
            this.lc_Vwap_Delay1.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_Delay1.TextVisible = false;
            this.lc_Vwap_Delay1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Vwap_Delay2
            // 
            this.lc_Vwap_Delay2.Control = this.sp_Vwap_Delay;
            this.lc_Vwap_Delay2.Location = new System.Drawing.Point(112, 96);
            this.lc_Vwap_Delay2.Name = "lc_Vwap_Delay2";
            this.lc_Vwap_Delay2.Size = new System.Drawing.Size(169, 24);
            this.lc_Vwap_Delay2.Text = "只成分股依次后退";
            this.lc_Vwap_Delay2.TextSize = new System.Drawing.Size(112, 14);
            this.lc_Vwap_Delay2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Vwap_Delay3
            // 
            this.lc_Vwap_Delay3.Control = this.labelControl65;
            this.lc_Vwap_Delay3.Location = new System.Drawing.Point(281, 96);
            this.lc_Vwap_Delay3.Name = "lc_Vwap_Delay3";
            this.lc_Vwap_Delay3.Size = new System.Drawing.Size(40, 24);
            this.lc_Vwap_Delay3.TextSize = new System.Drawing.Size(0, 0);
            this.lc_Vwap_Delay3.TextVisible = false;
            this.lc_Vwap_Delay3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lc_Vwap_Delay4
            // 
            this.lc_Vwap_Delay4.Control = this.lbl_Vwap_Delay;
        }
    }
}
