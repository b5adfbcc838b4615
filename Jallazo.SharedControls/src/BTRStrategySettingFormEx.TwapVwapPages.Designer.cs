using System.Drawing;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace Jallazo.SharedControls
{
    public partial class BTRStrategySettingFormEx
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTRStrategySettingFormEx));
            this.layoutControlItem98.Control = this.spinTPOVFreq_Sell;
            this.layoutControlItem98.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem98.Name = "layoutControlItem19";
            this.layoutControlItem98.Size = new System.Drawing.Size(468, 24);
            this.layoutControlItem98.Text = "下单间隔(秒)";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(94, 14);
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 114);
            this.emptySpaceItem13.Name = "emptySpaceItem1";
            this.emptySpaceItem13.Size = new System.Drawing.Size(491, 214);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.Control = this.ck_POV_Depth_Sell;
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem99.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem99.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem99.Name = "layoutControlItem18";
            this.layoutControlItem99.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem99.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextVisible = false;
            this.layoutControlItem100.Control = this.ck_POV_Radio_Sell;
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem100.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem100.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem100.Name = "layoutControlItem23";
            this.layoutControlItem100.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem100.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextVisible = false;
            this.layoutControlItem101.Control = this.ck_POV_Inter_Sell;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem101.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem101.MinSize = new System.Drawing.Size(23, 23);
            this.layoutControlItem101.Name = "layoutControlItem29";
            this.layoutControlItem101.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem101.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem101.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem101.TextVisible = false;
            this.layoutControlItem102.Control = this.spTPOVRatio_Sell;
            this.layoutControlItem102.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem102.Location = new System.Drawing.Point(27, 90);
            this.layoutControlItem102.Name = "layoutControlItem82";
            this.layoutControlItem102.Size = new System.Drawing.Size(464, 24);
            this.layoutControlItem102.Text = "价格浮动比例(%)";
            this.layoutControlItem102.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem102.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem103.Control = this.checkEdit1;
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem103.Name = "layoutControlItem81";
            this.layoutControlItem103.Size = new System.Drawing.Size(27, 24);
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            this.layoutControlItem103.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem157.Control = this.labelControl6;
            this.layoutControlItem157.CustomizationFormText = "layoutControlItem120";
            this.layoutControlItem157.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem157.Name = "layoutControlItem157";
            this.layoutControlItem157.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem157.Size = new System.Drawing.Size(491, 18);
            this.layoutControlItem157.Text = "layoutControlItem120";
            this.layoutControlItem157.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem157.TextVisible = false;
            this.layoutControlItem157.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.twapPage.Caption = "TWAP";
            this.twapPage.Controls.Add(this.lytTWAP);
            this.twapPage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.twapPage.Name = "twapPage";
            this.twapPage.PageVisible = false;
            this.twapPage.Size = new System.Drawing.Size(511, 239);

            this.lytTWAP.AllowCustomization = false;
            this.lytTWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytTWAP.Controls.Add(this.spinTWAPFreq);
            this.lytTWAP.Controls.Add(this.timeTWAPEnd);
            this.lytTWAP.Controls.Add(this.timeTWAPStart);
            this.lytTWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTWAP.Location = new System.Drawing.Point(0, 0);
            this.lytTWAP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lytTWAP.Name = "lytTWAP";
            this.lytTWAP.Root = this.layoutControlGroup2;
            this.lytTWAP.Size = new System.Drawing.Size(511, 239);
            this.lytTWAP.TabIndex = 1;
            this.lytTWAP.Text = "layoutControl1";
            this.spinTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPFreq.Location = new System.Drawing.Point(85, 60);
            this.spinTWAPFreq.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(414, 20);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 6;
            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(85, 36);
            this.timeTWAPEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(414, 20);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 5;
            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(85, 12);
            this.timeTWAPStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(414, 20);
            this.timeTWAPStart.StyleController = this.lytTWAP;
            this.timeTWAPStart.TabIndex = 4;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(511, 239);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItem8.Control = this.timeTWAPStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(491, 24);
            this.layoutControlItem8.Text = "开始时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 14);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(491, 147);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.Control = this.timeTWAPEnd;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(491, 24);
            this.layoutControlItem9.Text = "结束时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 14);
            this.layoutControlItem10.Control = this.spinTWAPFreq;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(491, 24);
            this.layoutControlItem10.Text = "下单间隔(秒)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(70, 14);
            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.tabPane4);
            this.vwapPage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(511, 376);

            this.tabPane4.Controls.Add(this.tnpVWAPBuyCfg);
            this.tabPane4.Controls.Add(this.tnpVWAPSellCfg);
            this.tabPane4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane4.Location = new System.Drawing.Point(0, 0);
            this.tabPane4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPane4.Name = "tabPane4";
            this.tabPane4.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpVWAPBuyCfg,
            this.tnpVWAPSellCfg});
            this.tabPane4.RegularSize = new System.Drawing.Size(512, 376);
            this.tabPane4.SelectedPage = this.tnpVWAPBuyCfg;
            this.tabPane4.Size = new System.Drawing.Size(511, 376);
            this.tabPane4.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane4.TabIndex = 0;
            this.tabPane4.Text = "tabPane4";
            this.tnpVWAPBuyCfg.Caption = "买入";
            this.tnpVWAPBuyCfg.Controls.Add(this.lytVWAP);
            this.tnpVWAPBuyCfg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tnpVWAPBuyCfg.Name = "tnpVWAPBuyCfg";
            this.tnpVWAPBuyCfg.Size = new System.Drawing.Size(511, 348);

            this.lytVWAP.AllowCustomization = false;
            this.lytVWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytVWAP.Controls.Add(this.sp_VwapAdd_DelayBatch);
            this.lytVWAP.Controls.Add(this.txt_VWAP_CheckMinVol);
            this.lytVWAP.Controls.Add(this.ck_VWAP_CheckMinVol);
            this.lytVWAP.Controls.Add(this.cbe_VWAP_CheckMinVol);
            this.lytVWAP.Controls.Add(this.labelControl20);
            this.lytVWAP.Controls.Add(this.cbe_VwapIniterType);
            this.lytVWAP.Controls.Add(this.labelControl44);
            this.lytVWAP.Controls.Add(this.labelControl43);
            this.lytVWAP.Controls.Add(this.lblToolTip10);
            this.lytVWAP.Controls.Add(this.lblToolTip9);
            this.lytVWAP.Controls.Add(this.sp_VwapAdd_EndDelay);
            this.lytVWAP.Controls.Add(this.sp_VwapAdd_Delay);
            this.lytVWAP.Controls.Add(this.cke_VwapAdd_EndDelay);
            this.lytVWAP.Controls.Add(this.cke_VwapAdd_Delay);
            this.lytVWAP.Controls.Add(this.ck_VWAP_PriceFloatTick);
            this.lytVWAP.Controls.Add(this.cmbVwapTryErroType);
            this.lytVWAP.Controls.Add(this.ck_VWAP_ErrNum);
            this.lytVWAP.Controls.Add(this.ck_VWAP_VolumeType);
            this.lytVWAP.Controls.Add(this.ck_VWAP_PriceType);
            this.lytVWAP.Controls.Add(this.ck_VWAP_EndTime);
            this.lytVWAP.Controls.Add(this.ck_VWAP_EndDate);
            this.lytVWAP.Controls.Add(this.ck_VWAP_Inter);
            this.lytVWAP.Controls.Add(this.ck_VWAP_BeginTime);
            this.lytVWAP.Controls.Add(this.ck_VWAP_BeginDate);
            this.lytVWAP.Controls.Add(this.dateVWAPEnd);
            this.lytVWAP.Controls.Add(this.dateVWAPStart);
            this.lytVWAP.Controls.Add(this.timeVWAPEnd);
            this.lytVWAP.Controls.Add(this.timeVWAPStart);
            this.lytVWAP.Controls.Add(this.spinVWAPFreq);
            this.lytVWAP.Controls.Add(this.cbVWAPPriceType);
            this.lytVWAP.Controls.Add(this.cbVWAPVolumeType);
            this.lytVWAP.Controls.Add(this.spVWAPErroNum);
            this.lytVWAP.Controls.Add(this.cmbVwapRadioType);
            this.lytVWAP.Controls.Add(this.spVWAPRatio);
            this.lytVWAP.Controls.Add(this.lciVwapRadioTip);
            this.lytVWAP.Controls.Add(this.labelControl35);
            this.lytVWAP.Controls.Add(this.lblVwap);
            this.lytVWAP.Controls.Add(this.labelControl36);
            this.lytVWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytVWAP.Location = new System.Drawing.Point(0, 0);
            this.lytVWAP.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lytVWAP.Name = "lytVWAP";
            this.lytVWAP.Root = this.layoutControlGroup3;
            this.lytVWAP.Size = new System.Drawing.Size(511, 348);
            this.lytVWAP.TabIndex = 2;
            this.lytVWAP.Text = "layoutControl1";
            this.txt_VWAP_CheckMinVol.Location = new System.Drawing.Point(330, 282);
            this.txt_VWAP_CheckMinVol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt_VWAP_CheckMinVol.Name = "txt_VWAP_CheckMinVol";
            this.txt_VWAP_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_VWAP_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_VWAP_CheckMinVol.Size = new System.Drawing.Size(152, 20);
            this.txt_VWAP_CheckMinVol.StyleController = this.lytVWAP;
            this.txt_VWAP_CheckMinVol.TabIndex = 61;
            this.ck_VWAP_CheckMinVol.Location = new System.Drawing.Point(12, 282);
            this.ck_VWAP_CheckMinVol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ck_VWAP_CheckMinVol.Name = "ck_VWAP_CheckMinVol";
            this.ck_VWAP_CheckMinVol.Properties.Caption = "";
            this.ck_VWAP_CheckMinVol.Size = new System.Drawing.Size(23, 19);
            this.ck_VWAP_CheckMinVol.StyleController = this.lytVWAP;
            this.ck_VWAP_CheckMinVol.TabIndex = 60;
            this.ck_VWAP_CheckMinVol.Tag = "63";
            this.ck_VWAP_CheckMinVol.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.cbe_VWAP_CheckMinVol.EditValue = "不做限制";
            this.cbe_VWAP_CheckMinVol.Location = new System.Drawing.Point(138, 282);
            this.cbe_VWAP_CheckMinVol.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_VWAP_CheckMinVol.Name = "cbe_VWAP_CheckMinVol";
            this.cbe_VWAP_CheckMinVol.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_VWAP_CheckMinVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_VWAP_CheckMinVol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_VWAP_CheckMinVol.Properties.Items.AddRange(new object[] {
            "不做限制",
            "指定数量"});
            this.cbe_VWAP_CheckMinVol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_VWAP_CheckMinVol.Size = new System.Drawing.Size(188, 20);
            this.cbe_VWAP_CheckMinVol.StyleController = this.lytVWAP;
            this.cbe_VWAP_CheckMinVol.TabIndex = 59;
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(20, 264);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.StyleController = this.lytVWAP;
            this.labelControl20.TabIndex = 58;
            this.labelControl20.Text = "数量设置";
            this.cbe_VwapIniterType.EditValue = "指定间隔";
            this.cbe_VwapIniterType.Location = new System.Drawing.Point(134, 84);
            this.cbe_VwapIniterType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbe_VwapIniterType.Name = "cbe_VwapIniterType";
            this.cbe_VwapIniterType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbe_VwapIniterType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbe_VwapIniterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_VwapIniterType.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbe_VwapIniterType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbe_VwapIniterType.Size = new System.Drawing.Size(192, 20);
            this.cbe_VwapIniterType.StyleController = this.lytVWAP;
            this.cbe_VwapIniterType.TabIndex = 57;
            this.cbe_VwapIniterType.SelectedIndexChanged += new System.EventHandler(this.cbe_VwapIniterType_SelectedIndexChanged);
            this.labelControl44.Location = new System.Drawing.Point(450, 60);
            this.labelControl44.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(12, 14);
            this.labelControl44.StyleController = this.lytVWAP;
            this.labelControl44.TabIndex = 56;
            this.labelControl44.Text = "秒";
            this.labelControl43.Location = new System.Drawing.Point(426, 108);
            this.labelControl43.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(36, 14);
            this.labelControl43.StyleController = this.lytVWAP;
            this.labelControl43.TabIndex = 55;
            this.labelControl43.Text = "秒运行";
            this.lblToolTip10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip10.ImageOptions.Image")));
            this.lblToolTip10.Location = new System.Drawing.Point(466, 60);
            this.lblToolTip10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip10.Name = "lblToolTip10";
            this.lblToolTip10.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip10.StyleController = this.lytVWAP;
            this.lblToolTip10.TabIndex = 54;
            this.lblToolTip10.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，时间按股票顺序依次向后延1秒，能平缓交易曲线。\r\n" +
    "\r\n";
            this.lblToolTip9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblToolTip9.ImageOptions.Image")));
            this.lblToolTip9.Location = new System.Drawing.Point(466, 108);
            this.lblToolTip9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblToolTip9.Name = "lblToolTip9";
            this.lblToolTip9.Size = new System.Drawing.Size(16, 16);
            this.lblToolTip9.StyleController = this.lytVWAP;
            this.lblToolTip9.TabIndex = 53;
            this.lblToolTip9.ToolTip = "同开始时间同下单间隔的批量股票，在同一时间触发可能引起交易延迟。\r\n从第二支票开始，开始时间按股票顺序依次向后延1秒，能平缓交易曲线。\r\n" +
    "\r\n";
            this.sp_VwapAdd_EndDelay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_EndDelay.Location = new System.Drawing.Point(177, 60);
            this.sp_VwapAdd_EndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_VwapAdd_EndDelay.Name = "sp_VwapAdd_EndDelay";
            this.sp_VwapAdd_EndDelay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_EndDelay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_EndDelay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_EndDelay.Properties.IsFloatValue = false;
            this.sp_VwapAdd_EndDelay.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_EndDelay.Size = new System.Drawing.Size(269, 20);
            this.sp_VwapAdd_EndDelay.StyleController = this.lytVWAP;
            this.sp_VwapAdd_EndDelay.TabIndex = 52;
            this.sp_VwapAdd_EndDelay.Tag = "10";
            this.sp_VwapAdd_Delay.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sp_VwapAdd_Delay.Location = new System.Drawing.Point(330, 108);
            this.sp_VwapAdd_Delay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.sp_VwapAdd_Delay.Name = "sp_VwapAdd_Delay";
            this.sp_VwapAdd_Delay.Properties.Appearance.Options.UseTextOptions = true;
            this.sp_VwapAdd_Delay.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sp_VwapAdd_Delay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sp_VwapAdd_Delay.Properties.IsFloatValue = false;
            this.sp_VwapAdd_Delay.Properties.Mask.EditMask = "N00";
            this.sp_VwapAdd_Delay.Size = new System.Drawing.Size(92, 20);
            this.sp_VwapAdd_Delay.StyleController = this.lytVWAP;
            this.sp_VwapAdd_Delay.TabIndex = 51;
            this.sp_VwapAdd_Delay.Tag = "9";
            this.cke_VwapAdd_EndDelay.Location = new System.Drawing.Point(34, 60);
            this.cke_VwapAdd_EndDelay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cke_VwapAdd_EndDelay.Name = "cke_VwapAdd_EndDelay";
            this.cke_VwapAdd_EndDelay.Properties.Caption = "结束时间依次后推";
            this.cke_VwapAdd_EndDelay.Size = new System.Drawing.Size(139, 19);
            this.cke_VwapAdd_EndDelay.StyleController = this.lytVWAP;
            this.cke_VwapAdd_EndDelay.TabIndex = 50;
            this.cke_VwapAdd_Delay.Location = new System.Drawing.Point(34, 108);
            this.cke_VwapAdd_Delay.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cke_VwapAdd_Delay.Name = "cke_VwapAdd_Delay";
            this.cke_VwapAdd_Delay.Properties.Caption = "每";
            this.cke_VwapAdd_Delay.Size = new System.Drawing.Size(34, 19);
            this.cke_VwapAdd_Delay.StyleController = this.lytVWAP;
            this.cke_VwapAdd_Delay.TabIndex = 49;
            this.ck_VWAP_PriceFloatTick.Location = new System.Drawing.Point(12, 240);
            this.ck_VWAP_PriceFloatTick.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAP_PriceFloatTick.Name = "ck_VWAP_PriceFloatTick";
            this.ck_VWAP_PriceFloatTick.Properties.Caption = "";
            this.ck_VWAP_PriceFloatTick.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_PriceFloatTick.StyleController = this.lytVWAP;
            this.ck_VWAP_PriceFloatTick.TabIndex = 40;
            this.ck_VWAP_PriceFloatTick.Tag = "42";
            this.ck_VWAP_PriceFloatTick.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.cmbVwapTryErroType.EditValue = "总是重试";
            this.cmbVwapTryErroType.Location = new System.Drawing.Point(134, 348);
            this.cmbVwapTryErroType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbVwapTryErroType.Name = "cmbVwapTryErroType";
            this.cmbVwapTryErroType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbVwapTryErroType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbVwapTryErroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVwapTryErroType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbVwapTryErroType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVwapTryErroType.Size = new System.Drawing.Size(192, 20);
            this.cmbVwapTryErroType.StyleController = this.lytVWAP;
            this.cmbVwapTryErroType.TabIndex = 26;
            this.cmbVwapTryErroType.SelectedIndexChanged += new System.EventHandler(this.cmbVwapTryErroType_SelectedIndexChanged);
            this.ck_VWAP_ErrNum.Location = new System.Drawing.Point(12, 348);
            this.ck_VWAP_ErrNum.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAP_ErrNum.Name = "ck_VWAP_ErrNum";
            this.ck_VWAP_ErrNum.Properties.Caption = "";
            this.ck_VWAP_ErrNum.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_ErrNum.StyleController = this.lytVWAP;
            this.ck_VWAP_ErrNum.TabIndex = 25;
            this.ck_VWAP_ErrNum.Tag = "34";
            this.ck_VWAP_ErrNum.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_VWAP_VolumeType.Location = new System.Drawing.Point(12, 324);
            this.ck_VWAP_VolumeType.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAP_VolumeType.Name = "ck_VWAP_VolumeType";
            this.ck_VWAP_VolumeType.Properties.Caption = "";
            this.ck_VWAP_VolumeType.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_VolumeType.StyleController = this.lytVWAP;
            this.ck_VWAP_VolumeType.TabIndex = 24;
            this.ck_VWAP_VolumeType.Tag = "23";
            this.ck_VWAP_VolumeType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_VWAP_PriceType.Location = new System.Drawing.Point(12, 216);
            this.ck_VWAP_PriceType.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAP_PriceType.Name = "ck_VWAP_PriceType";
            this.ck_VWAP_PriceType.Properties.Caption = "";
            this.ck_VWAP_PriceType.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_PriceType.StyleController = this.lytVWAP;
            this.ck_VWAP_PriceType.TabIndex = 23;
            this.ck_VWAP_PriceType.Tag = "22";
            this.ck_VWAP_PriceType.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_VWAP_EndTime.Location = new System.Drawing.Point(12, 36);
            this.ck_VWAP_EndTime.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAP_EndTime.Name = "ck_VWAP_EndTime";
            this.ck_VWAP_EndTime.Properties.Caption = "";
            this.ck_VWAP_EndTime.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_EndTime.StyleController = this.lytVWAP;
            this.ck_VWAP_EndTime.TabIndex = 19;
            this.ck_VWAP_EndTime.Tag = "12";
            this.ck_VWAP_EndTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_VWAP_EndDate.Location = new System.Drawing.Point(12, 174);
            this.ck_VWAP_EndDate.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAP_EndDate.Name = "ck_VWAP_EndDate";
            this.ck_VWAP_EndDate.Properties.Caption = "";
            this.ck_VWAP_EndDate.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_EndDate.StyleController = this.lytVWAP;
            this.ck_VWAP_EndDate.TabIndex = 18;
            this.ck_VWAP_EndDate.Tag = "10";
            this.ck_VWAP_EndDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_VWAP_Inter.Location = new System.Drawing.Point(12, 84);
            this.ck_VWAP_Inter.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAP_Inter.Name = "ck_VWAP_Inter";
            this.ck_VWAP_Inter.Properties.Caption = "";
            this.ck_VWAP_Inter.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_Inter.StyleController = this.lytVWAP;
            this.ck_VWAP_Inter.TabIndex = 17;
            this.ck_VWAP_Inter.Tag = "13";
            this.ck_VWAP_Inter.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_VWAP_BeginTime.Location = new System.Drawing.Point(12, 12);
            this.ck_VWAP_BeginTime.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAP_BeginTime.Name = "ck_VWAP_BeginTime";
            this.ck_VWAP_BeginTime.Properties.Caption = "";
            this.ck_VWAP_BeginTime.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_BeginTime.StyleController = this.lytVWAP;
            this.ck_VWAP_BeginTime.TabIndex = 16;
            this.ck_VWAP_BeginTime.Tag = "11";
            this.ck_VWAP_BeginTime.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.ck_VWAP_BeginDate.Location = new System.Drawing.Point(12, 150);
            this.ck_VWAP_BeginDate.Margin = new System.Windows.Forms.Padding(2);
            this.ck_VWAP_BeginDate.Name = "ck_VWAP_BeginDate";
            this.ck_VWAP_BeginDate.Properties.Caption = "";
            this.ck_VWAP_BeginDate.Size = new System.Drawing.Size(19, 19);
            this.ck_VWAP_BeginDate.StyleController = this.lytVWAP;
            this.ck_VWAP_BeginDate.TabIndex = 15;
            this.ck_VWAP_BeginDate.Tag = "9";
            this.ck_VWAP_BeginDate.CheckedChanged += new System.EventHandler(this.Ck_CheckedChanged);
            this.dateVWAPEnd.EditValue = null;
            this.dateVWAPEnd.Location = new System.Drawing.Point(134, 174);
            this.dateVWAPEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateVWAPEnd.Name = "dateVWAPEnd";
            this.dateVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPEnd.Size = new System.Drawing.Size(348, 20);
            this.dateVWAPEnd.StyleController = this.lytVWAP;
            this.dateVWAPEnd.TabIndex = 14;
            this.dateVWAPEnd.EditValueChanged += new System.EventHandler(this.dateVWAPEnd_EditValueChanged);
            this.dateVWAPStart.EditValue = null;
            this.dateVWAPStart.Location = new System.Drawing.Point(134, 150);
            this.dateVWAPStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dateVWAPStart.Name = "dateVWAPStart";
            this.dateVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.dateVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateVWAPStart.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateVWAPStart.Size = new System.Drawing.Size(348, 20);
            this.dateVWAPStart.StyleController = this.lytVWAP;
            this.dateVWAPStart.TabIndex = 13;
            this.dateVWAPStart.EditValueChanged += new System.EventHandler(this.dateVWAPStart_EditValueChanged);
            this.timeVWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPEnd.Location = new System.Drawing.Point(134, 36);
            this.timeVWAPEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeVWAPEnd.Name = "timeVWAPEnd";
            this.timeVWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPEnd.Size = new System.Drawing.Size(348, 20);
            this.timeVWAPEnd.StyleController = this.lytVWAP;
            this.timeVWAPEnd.TabIndex = 9;
            this.timeVWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeVWAPStart.Location = new System.Drawing.Point(134, 12);
            this.timeVWAPStart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.timeVWAPStart.Name = "timeVWAPStart";
            this.timeVWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeVWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeVWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeVWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeVWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeVWAPStart.Size = new System.Drawing.Size(348, 20);
            this.timeVWAPStart.StyleController = this.lytVWAP;
            this.timeVWAPStart.TabIndex = 8;
            this.spinVWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinVWAPFreq.Location = new System.Drawing.Point(330, 84);
            this.spinVWAPFreq.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinVWAPFreq.Name = "spinVWAPFreq";
            this.spinVWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinVWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinVWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVWAPFreq.Properties.IsFloatValue = false;
            this.spinVWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinVWAPFreq.Size = new System.Drawing.Size(152, 20);
            this.spinVWAPFreq.StyleController = this.lytVWAP;
            this.spinVWAPFreq.TabIndex = 5;
            this.spinVWAPFreq.EditValueChanged += new System.EventHandler(this.spinVWAPFreq_EditValueChanged);
            this.cbVWAPPriceType.EditValue = "最优五档转撤销";
            this.cbVWAPPriceType.Location = new System.Drawing.Point(134, 216);
            this.cbVWAPPriceType.Margin = new System.Windows.Forms.Padding(2);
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
        }
    }
}
