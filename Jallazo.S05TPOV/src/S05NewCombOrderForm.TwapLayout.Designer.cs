namespace Jallazo.S05TPOV
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraBars;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common.Mvp;
    using Jallazo.Framework;
    using Jallazo.SharedControls;
    using Jallazo.Common;
    using Jallazo.BizAdapter;

    public partial class S05NewCombOrderForm : XtraForm, IS05EditView<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>, IView<StockMaxOrderQueryPresenter>
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S05NewCombOrderForm));
            this.LciVwap_UP.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciVwap_UP.Size = new System.Drawing.Size(398, 24);
            this.LciVwap_UP.Text = "      价格区间上限";
            this.LciVwap_UP.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciVwapTip_Up
            // 
            this.LciVwapTip_Up.Control = this.labelControl17;
            this.LciVwapTip_Up.Location = new System.Drawing.Point(398, 240);
            this.LciVwapTip_Up.Name = "LciVwapTip_Up";
            this.LciVwapTip_Up.Size = new System.Drawing.Size(21, 24);
            this.LciVwapTip_Up.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwapTip_Up.TextVisible = false;
            // 
            // LciVwap_Down
            // 
            this.LciVwap_Down.Control = this.txtVWAPDOWNPrice;
            this.LciVwap_Down.Location = new System.Drawing.Point(0, 264);
            this.LciVwap_Down.Name = "LciVwap_Down";
            this.LciVwap_Down.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.LciVwap_Down.Size = new System.Drawing.Size(398, 24);
            this.LciVwap_Down.Text = "      价格区间下限";
            this.LciVwap_Down.TextSize = new System.Drawing.Size(96, 14);
            // 
            // LciVwapTip_Down
            // 
            this.LciVwapTip_Down.Control = this.labelControl18;
            this.LciVwapTip_Down.Location = new System.Drawing.Point(398, 264);
            this.LciVwapTip_Down.Name = "LciVwapTip_Down";
            this.LciVwapTip_Down.Size = new System.Drawing.Size(21, 24);
            this.LciVwapTip_Down.TextSize = new System.Drawing.Size(0, 0);
            this.LciVwapTip_Down.TextVisible = false;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.lblVwap;
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem104.Size = new System.Drawing.Size(419, 18);
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dateVWAPStart;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem14.Size = new System.Drawing.Size(399, 24);
            this.layoutControlItem14.Text = "   样本开始日期";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.labelControl28;
            this.layoutControlItem93.Location = new System.Drawing.Point(399, 96);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.dateVWAPEnd;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(399, 24);
            this.layoutControlItem15.Text = "   样本结束日期";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.labelControl29;
            this.layoutControlItem94.Location = new System.Drawing.Point(399, 120);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.labelControl35;
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem103.Size = new System.Drawing.Size(419, 18);
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.cbVWAPVolumeType;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem65.Size = new System.Drawing.Size(398, 24);
            this.layoutControlItem65.Text = "   暂停后运行";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.labelControl2;
            this.layoutControlItem18.Location = new System.Drawing.Point(398, 312);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(21, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmbVwapTryErroType;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(303, 24);
            this.layoutControlItem10.Text = "   错误重试";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lciVwapTryErroTip
            // 
            this.lciVwapTryErroTip.Control = this.spVWAPErroNum;
            this.lciVwapTryErroTip.Location = new System.Drawing.Point(303, 336);
            this.lciVwapTryErroTip.Name = "lciVwapTryErroTip";
            this.lciVwapTryErroTip.Size = new System.Drawing.Size(99, 24);
            this.lciVwapTryErroTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciVwapTryErroTip.TextVisible = false;
            this.lciVwapTryErroTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.labelControl6;
            this.layoutControlItem75.Location = new System.Drawing.Point(402, 336);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(17, 23);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(17, 23);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(17, 24);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem117
            // 
            this.layoutControlItem117.Control = this.labelControl36;
            this.layoutControlItem117.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem117.Name = "layoutControlItem117";
            this.layoutControlItem117.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem117.Size = new System.Drawing.Size(419, 18);
            this.layoutControlItem117.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem117.TextVisible = false;
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.lblVWAP1;
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem125.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem125.TextVisible = false;
            // 
            // layoutControlItem126
            // 
            this.layoutControlItem126.Control = this.lblVWAP2;
            this.layoutControlItem126.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem126.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem126.TextVisible = false;
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.lblVWAP3;
            this.layoutControlItem127.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem127.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem127.TextVisible = false;
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.lblVWAP4;
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Size = new System.Drawing.Size(419, 6);
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.cbeVwapInterTime;
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem68.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem68.Text = "下单间隔";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem139
            // 
            this.layoutControlItem139.Control = this.labelControl41;
            this.layoutControlItem139.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem139.Location = new System.Drawing.Point(399, 48);
            this.layoutControlItem139.Name = "layoutControlItem139";
            this.layoutControlItem139.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem139.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem139.TextVisible = false;
            this.layoutControlItem139.TrimClientAreaToControl = false;
            // 
            // twapPage
            // 
            this.twapPage.Caption = "TWAP";
            this.twapPage.Controls.Add(this.lytTWAP);
            this.twapPage.Name = "twapPage";
            this.twapPage.Size = new System.Drawing.Size(439, 446);
            this.twapPage.ToolTip = "TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。";
            // 
            // lytTWAP
            // 
            this.lytTWAP.AllowCustomization = false;
            this.lytTWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytTWAP.Controls.Add(this.labelControl40);
            this.lytTWAP.Controls.Add(this.cbeTwapInterTime);
            this.lytTWAP.Controls.Add(this.lblTwap3);
            this.lytTWAP.Controls.Add(this.lblTwap2);
            this.lytTWAP.Controls.Add(this.lblTwap1);
            this.lytTWAP.Controls.Add(this.labelControl33);
            this.lytTWAP.Controls.Add(this.labelControl5);
            this.lytTWAP.Controls.Add(this.spTWAPErroNum);
            this.lytTWAP.Controls.Add(this.cmbTwapTryErroType);
            this.lytTWAP.Controls.Add(this.labelControl3);
            this.lytTWAP.Controls.Add(this.cbVolumeType);
            this.lytTWAP.Controls.Add(this.lblTwap);
            this.lytTWAP.Controls.Add(this.labelControl16);
            this.lytTWAP.Controls.Add(this.txtTWAPDOWNPrice);
            this.lytTWAP.Controls.Add(this.labelControl15);
            this.lytTWAP.Controls.Add(this.txtTWAPUPPrice);
            this.lytTWAP.Controls.Add(this.cmbLimitPriceTypeTWAP);
            this.lytTWAP.Controls.Add(this.labelControl11);
            this.lytTWAP.Controls.Add(this.lciTwapRadioTip);
            this.lytTWAP.Controls.Add(this.spTWAPRatio);
            this.lytTWAP.Controls.Add(this.cmbTwapRadioType);
            this.lytTWAP.Controls.Add(this.cbTwapPriceType);
            this.lytTWAP.Controls.Add(this.timeTWAPStart);
            this.lytTWAP.Controls.Add(this.timeTWAPEnd);
            this.lytTWAP.Controls.Add(this.spinTWAPFreq);
            this.lytTWAP.Controls.Add(this.simpleButton2);
            this.lytTWAP.Controls.Add(this.PlaceTWAPOrderBtn);
            this.lytTWAP.Controls.Add(this.labelControl9);
            this.lytTWAP.Controls.Add(this.btn_TWAPDefault);
            this.lytTWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTWAP.Location = new System.Drawing.Point(0, 0);
            this.lytTWAP.Name = "lytTWAP";
            this.lytTWAP.Root = this.layoutControlGroup1;
            this.lytTWAP.Size = new System.Drawing.Size(439, 446);
            this.lytTWAP.TabIndex = 1;
            this.lytTWAP.Text = "layoutControl1";
            // 
            // labelControl40
            // 
            this.labelControl40.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl40.ImageOptions.Image")));
            this.labelControl40.Location = new System.Drawing.Point(411, 62);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(16, 16);
            this.labelControl40.StyleController = this.lytTWAP;
            this.labelControl40.TabIndex = 46;
            this.labelControl40.ToolTip = "指定间隔：指定每次下单的时间间隔\r\n自动计算：根据指定时间和数量计算每次下单的间隔";
            // 
            // cbeTwapInterTime
            // 
            this.cbeTwapInterTime.EditValue = "指定间隔";
            this.cbeTwapInterTime.Location = new System.Drawing.Point(119, 60);
            this.cbeTwapInterTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeTwapInterTime.Name = "cbeTwapInterTime";
            this.cbeTwapInterTime.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTwapInterTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTwapInterTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTwapInterTime.Properties.Items.AddRange(new object[] {
            "指定间隔",
            "自动计算"});
            this.cbeTwapInterTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTwapInterTime.Size = new System.Drawing.Size(176, 20);
            this.cbeTwapInterTime.StyleController = this.lytTWAP;
            this.cbeTwapInterTime.TabIndex = 45;
            // 
            // lblTwap3
            // 
            this.lblTwap3.Location = new System.Drawing.Point(12, 300);
            this.lblTwap3.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTwap3.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTwap3.Name = "lblTwap3";
            this.lblTwap3.Size = new System.Drawing.Size(415, 2);
            this.lblTwap3.StyleController = this.lytTWAP;
            this.lblTwap3.TabIndex = 44;
            // 
            // lblTwap2
            // 
            this.lblTwap2.Location = new System.Drawing.Point(12, 228);
            this.lblTwap2.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTwap2.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTwap2.Name = "lblTwap2";
            this.lblTwap2.Size = new System.Drawing.Size(415, 2);
            this.lblTwap2.StyleController = this.lytTWAP;
            this.lblTwap2.TabIndex = 43;
            // 
            // lblTwap1
            // 
            this.lblTwap1.Location = new System.Drawing.Point(12, 84);
            this.lblTwap1.MaximumSize = new System.Drawing.Size(0, 2);
            this.lblTwap1.MinimumSize = new System.Drawing.Size(0, 2);
            this.lblTwap1.Name = "lblTwap1";
            this.lblTwap1.Size = new System.Drawing.Size(415, 2);
            this.lblTwap1.StyleController = this.lytTWAP;
            this.lblTwap1.TabIndex = 42;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Location = new System.Drawing.Point(20, 234);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.StyleController = this.lytTWAP;
            this.labelControl33.TabIndex = 41;
            this.labelControl33.Text = "异常设置";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(414, 276);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(13, 15);
            this.labelControl5.StyleController = this.lytTWAP;
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Tag = "TWAP";
            this.labelControl5.ToolTip = "总是重试，即发生错误后，总在后一个时间片内重新计算并处理。\r\n重试次数，当超出此重试次数时，则终止。";
            // 
            // spTWAPErroNum
            // 
            this.spTWAPErroNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPErroNum.Location = new System.Drawing.Point(304, 276);
            this.spTWAPErroNum.Name = "spTWAPErroNum";
            this.spTWAPErroNum.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPErroNum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPErroNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPErroNum.Properties.IsFloatValue = false;
            this.spTWAPErroNum.Properties.Mask.EditMask = "N00";
            this.spTWAPErroNum.Properties.MaxLength = 7;
            this.spTWAPErroNum.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.spTWAPErroNum.Size = new System.Drawing.Size(106, 20);
            this.spTWAPErroNum.StyleController = this.lytTWAP;
            this.spTWAPErroNum.TabIndex = 14;
            this.spTWAPErroNum.EditValueChanged += new System.EventHandler(this.spTWAPErroNum_EditValueChanged);
            // 
            // cmbTwapTryErroType
            // 
            this.cmbTwapTryErroType.EditValue = "总是重试";
            this.cmbTwapTryErroType.Location = new System.Drawing.Point(119, 276);
            this.cmbTwapTryErroType.Name = "cmbTwapTryErroType";
            this.cmbTwapTryErroType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapTryErroType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapTryErroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapTryErroType.Properties.Items.AddRange(new object[] {
            "总是重试",
            "指定次数"});
            this.cmbTwapTryErroType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapTryErroType.Size = new System.Drawing.Size(182, 20);
            this.cmbTwapTryErroType.StyleController = this.lytTWAP;
            this.cmbTwapTryErroType.TabIndex = 34;
            this.cmbTwapTryErroType.SelectedIndexChanged += new System.EventHandler(this.cmbTryErroType_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(411, 252);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(16, 19);
            this.labelControl3.StyleController = this.lytTWAP;
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Tag = "TWAP";
            this.labelControl3.ToolTip = "暂停后运行：全部成交|时间比例\r\n全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；\r\n时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标" +
    "数量 ";
            // 
            // cbVolumeType
            // 
            this.cbVolumeType.EditValue = "全部成交";
            this.cbVolumeType.Location = new System.Drawing.Point(119, 252);
            this.cbVolumeType.Name = "cbVolumeType";
            this.cbVolumeType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbVolumeType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbVolumeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVolumeType.Properties.Items.AddRange(new object[] {
            "全部成交",
            "时间比例"});
            this.cbVolumeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbVolumeType.Size = new System.Drawing.Size(289, 20);
            this.cbVolumeType.StyleController = this.lytTWAP;
            this.cbVolumeType.TabIndex = 21;
            // 
            // lblTwap
            // 
            this.lblTwap.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.lblTwap.Appearance.Options.UseForeColor = true;
            this.lblTwap.Location = new System.Drawing.Point(20, 90);
            this.lblTwap.Name = "lblTwap";
            this.lblTwap.Size = new System.Drawing.Size(48, 14);
            this.lblTwap.StyleController = this.lytTWAP;
            this.lblTwap.TabIndex = 40;
            this.lblTwap.Text = "价格设置";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(411, 204);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl16.Size = new System.Drawing.Size(16, 19);
            this.labelControl16.StyleController = this.lytTWAP;
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Tag = "TWAP";
            this.labelControl16.ToolTip = "启用后，当行情最新价大于等于此价格才下单";
            // 
            // txtTWAPDOWNPrice
            // 
            this.txtTWAPDOWNPrice.Location = new System.Drawing.Point(119, 204);
            this.txtTWAPDOWNPrice.Name = "txtTWAPDOWNPrice";
            this.txtTWAPDOWNPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPDOWNPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPDOWNPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPDOWNPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPDOWNPrice.Size = new System.Drawing.Size(289, 20);
            this.txtTWAPDOWNPrice.StyleController = this.lytTWAP;
            this.txtTWAPDOWNPrice.TabIndex = 19;
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.ImageOptions.Image")));
            this.labelControl15.Location = new System.Drawing.Point(411, 180);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl15.Size = new System.Drawing.Size(16, 19);
            this.labelControl15.StyleController = this.lytTWAP;
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Tag = "TWAP";
            this.labelControl15.ToolTip = "启用后，当行情最新价小于等于此价格才下单";
            // 
            // txtTWAPUPPrice
            // 
            this.txtTWAPUPPrice.Location = new System.Drawing.Point(119, 180);
            this.txtTWAPUPPrice.Name = "txtTWAPUPPrice";
            this.txtTWAPUPPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTWAPUPPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTWAPUPPrice.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.txtTWAPUPPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTWAPUPPrice.Size = new System.Drawing.Size(289, 20);
            this.txtTWAPUPPrice.StyleController = this.lytTWAP;
            this.txtTWAPUPPrice.TabIndex = 18;
            // 
            // cmbLimitPriceTypeTWAP
            // 
            this.cmbLimitPriceTypeTWAP.EditValue = "不启用价格限制";
            this.cmbLimitPriceTypeTWAP.Location = new System.Drawing.Point(119, 156);
            this.cmbLimitPriceTypeTWAP.Name = "cmbLimitPriceTypeTWAP";
            this.cmbLimitPriceTypeTWAP.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLimitPriceTypeTWAP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLimitPriceTypeTWAP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLimitPriceTypeTWAP.Properties.DropDownRows = 4;
            this.cmbLimitPriceTypeTWAP.Properties.Items.AddRange(new object[] {
            "不启用价格限制",
            "仅启动价格上限",
            "仅启用价格下限",
            "启用价格上下限"});
            this.cmbLimitPriceTypeTWAP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLimitPriceTypeTWAP.Size = new System.Drawing.Size(309, 20);
            this.cmbLimitPriceTypeTWAP.StyleController = this.lytTWAP;
            this.cmbLimitPriceTypeTWAP.TabIndex = 17;
            this.cmbLimitPriceTypeTWAP.SelectedIndexChanged += new System.EventHandler(this.cmbLimitPriceTypeTWAP_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(414, 132);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl11.Size = new System.Drawing.Size(13, 19);
            this.labelControl11.StyleController = this.lytTWAP;
            this.labelControl11.TabIndex = 30;
            this.labelControl11.Tag = "TWAP";
            this.labelControl11.ToolTip = "当价格浮动类型为比例时\r\n委托价格=指定价格*（1+价格浮动比例）\r\n当价格浮动类型为浮动时\r\n委托价格=指定价格+价格浮动Tick";
            // 
            // lciTwapRadioTip
            // 
            this.lciTwapRadioTip.Location = new System.Drawing.Point(387, 132);
            this.lciTwapRadioTip.Name = "lciTwapRadioTip";
            this.lciTwapRadioTip.Size = new System.Drawing.Size(23, 14);
            this.lciTwapRadioTip.StyleController = this.lytTWAP;
            this.lciTwapRadioTip.TabIndex = 36;
            this.lciTwapRadioTip.Text = "Tick";
            // 
            // spTWAPRatio
            // 
            this.spTWAPRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spTWAPRatio.Location = new System.Drawing.Point(298, 132);
            this.spTWAPRatio.Name = "spTWAPRatio";
            this.spTWAPRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTWAPRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTWAPRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTWAPRatio.Size = new System.Drawing.Size(85, 20);
            this.spTWAPRatio.StyleController = this.lytTWAP;
            this.spTWAPRatio.TabIndex = 20;
            // 
            // cmbTwapRadioType
            // 
            this.cmbTwapRadioType.EditValue = "浮动";
            this.cmbTwapRadioType.Location = new System.Drawing.Point(119, 132);
            this.cmbTwapRadioType.Name = "cmbTwapRadioType";
            this.cmbTwapRadioType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTwapRadioType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTwapRadioType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTwapRadioType.Properties.Items.AddRange(new object[] {
            "比例",
            "浮动"});
            this.cmbTwapRadioType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTwapRadioType.Size = new System.Drawing.Size(176, 20);
            this.cmbTwapRadioType.StyleController = this.lytTWAP;
            this.cmbTwapRadioType.TabIndex = 35;
            this.cmbTwapRadioType.SelectedIndexChanged += new System.EventHandler(this.cmbTwapRadioType_SelectedIndexChanged);
            // 
            // cbTwapPriceType
            // 
            this.cbTwapPriceType.EditValue = "本方价一";
            this.cbTwapPriceType.Location = new System.Drawing.Point(119, 108);
            this.cbTwapPriceType.Name = "cbTwapPriceType";
            this.cbTwapPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbTwapPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbTwapPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTwapPriceType.Properties.DropDownRows = 12;
            this.cbTwapPriceType.Properties.Items.AddRange(new object[] {
            "对手价一",
            "本方价一",
            "最新价",
            "最优五档转撤销"});
            this.cbTwapPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTwapPriceType.Size = new System.Drawing.Size(309, 20);
            this.cbTwapPriceType.StyleController = this.lytTWAP;
            this.cbTwapPriceType.TabIndex = 15;
            this.cbTwapPriceType.SelectedIndexChanged += new System.EventHandler(this.cbPriceType_SelectedIndexChanged);
            // 
            // timeTWAPStart
            // 
            this.timeTWAPStart.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(119, 12);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(309, 20);
            this.timeTWAPStart.StyleController = this.lytTWAP;
            this.timeTWAPStart.TabIndex = 12;
            // 
            // timeTWAPEnd
            // 
            this.timeTWAPEnd.EditValue = new System.DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(119, 36);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(309, 20);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 13;
            // 
            // spinTWAPFreq
            // 
            this.spinTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPFreq.Location = new System.Drawing.Point(298, 60);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(110, 20);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 14;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(377, 411);
            this.simpleButton2.MaximumSize = new System.Drawing.Size(50, 23);
            this.simpleButton2.MinimumSize = new System.Drawing.Size(50, 23);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(50, 23);
            this.simpleButton2.StyleController = this.lytTWAP;
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // PlaceTWAPOrderBtn
            // 
            this.PlaceTWAPOrderBtn.Location = new System.Drawing.Point(323, 411);
            this.PlaceTWAPOrderBtn.MaximumSize = new System.Drawing.Size(50, 23);
            this.PlaceTWAPOrderBtn.MinimumSize = new System.Drawing.Size(50, 23);
            this.PlaceTWAPOrderBtn.Name = "PlaceTWAPOrderBtn";
            this.PlaceTWAPOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.PlaceTWAPOrderBtn.Size = new System.Drawing.Size(50, 23);
            this.PlaceTWAPOrderBtn.StyleController = this.lytTWAP;
            this.PlaceTWAPOrderBtn.TabIndex = 7;
            this.PlaceTWAPOrderBtn.Text = "确认";
            this.PlaceTWAPOrderBtn.Click += new System.EventHandler(this.PlaceTWAPOrderBtn_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl9.ImageOptions.SvgImage")));
            this.labelControl9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl9.Location = new System.Drawing.Point(12, 412);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(98, 20);
            this.labelControl9.StyleController = this.lytTWAP;
            this.labelControl9.TabIndex = 33;
            this.labelControl9.Tag = "2";
            this.labelControl9.Text = "什么是TWAP?";
            this.labelControl9.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // btn_TWAPDefault
            // 
            this.btn_TWAPDefault.Location = new System.Drawing.Point(249, 411);
            this.btn_TWAPDefault.MaximumSize = new System.Drawing.Size(70, 23);
            this.btn_TWAPDefault.MinimumSize = new System.Drawing.Size(70, 23);
            this.btn_TWAPDefault.Name = "btn_TWAPDefault";
            this.btn_TWAPDefault.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btn_TWAPDefault.Size = new System.Drawing.Size(70, 23);
            this.btn_TWAPDefault.StyleController = this.lytTWAP;
            this.btn_TWAPDefault.TabIndex = 37;
            this.btn_TWAPDefault.Text = "恢复默认";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.lcTwapInterTime,
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.emptySpaceItem32,
            this.layoutControlItem77,
            this.layoutControlItem87,
            this.emptySpaceItem12,
            this.layoutControlItem72,
            this.lciTWAPRadioType,
            this.LciDFloat,
            this.LciTWAPRadioTypePencet,
            this.LciDFloatTip,
            this.layoutControlItem107,
            this.LciTwap_UP,
            this.LciTwapTip_Up,
            this.LciTwap_Down,
            this.LciTwapTip_Down,
            this.layoutControlItem102,
            this.layoutControlItem74,
            this.layoutControlItem49,
            this.layoutControlItem119,
            this.layoutControlItem61,
            this.lcTryErroTip,
            this.layoutControlItem50,
            this.layoutControlItem122,
            this.layoutControlItem123,
            this.layoutControlItem124,
            this.layoutControlItem129,
            this.layoutControlItem138});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(439, 446);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.timeTWAPStart;
            this.layoutControlItem66.CustomizationFormText = "开始时间";
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem66.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem66.Text = "开始时间";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(96, 14);
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.timeTWAPEnd;
            this.layoutControlItem67.CustomizationFormText = "结束时间";
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 1, 2, 2);
            this.layoutControlItem67.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem67.Text = "结束时间";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(96, 14);
            // 
            // lcTwapInterTime
            // 
            this.lcTwapInterTime.Control = this.spinTWAPFreq;
            this.lcTwapInterTime.CustomizationFormText = "下单间隔(秒)";
            this.lcTwapInterTime.Location = new System.Drawing.Point(286, 48);
            this.lcTwapInterTime.Name = "lcTwapInterTime";
            this.lcTwapInterTime.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.lcTwapInterTime.Size = new System.Drawing.Size(113, 24);
            this.lcTwapInterTime.Text = "下单间隔(秒)";
            this.lcTwapInterTime.TextSize = new System.Drawing.Size(0, 0);
            this.lcTwapInterTime.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.simpleButton2;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem69.Location = new System.Drawing.Point(365, 399);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem69.Text = "layoutControlItem31";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.PlaceTWAPOrderBtn;
            this.layoutControlItem70.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem70.Location = new System.Drawing.Point(311, 399);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(54, 27);
            this.layoutControlItem70.Text = "layoutControlItem11";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
        }
    }
}
